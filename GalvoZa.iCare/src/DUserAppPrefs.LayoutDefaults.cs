/*
 * Builds the layout-defaults tab, where labelled drop-down lists offer "(none)" or a default
 * template, each tagged with a short code, and then starts the nested CMET and IPC tab controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BMX;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using DataLayer;
using Infragistics.Win.UltraWinTabControl;
using Numeric = BMX.XE.Numeric;
namespace GalvoZa.iCare
{
    public partial class DUserAppPrefs : System.Windows.Forms.Form
    {
        /// <summary>
        /// Many of the lists share the cboDefault_SelectedIndexChanged handler, and the Tag code is
        /// the one setting here that differs between them apart from name, position and items.
        /// </summary>
        private void InitializeComponentPart6()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();

            this.utpcLayouts.Controls.Add(this.cboImmunizationsDefault);
            this.utpcLayouts.Controls.Add(this.lblImmunizations);
            this.utpcLayouts.Controls.Add(this.cboDiabetesDefault);
            this.utpcLayouts.Controls.Add(this.lblDiabetes);
            this.utpcLayouts.Controls.Add(this.cboCOPDDefault);
            this.utpcLayouts.Controls.Add(this.lblCOPD);
            this.utpcLayouts.Controls.Add(this.lblLayoutsText);
            this.utpcLayouts.Controls.Add(this.cboPlannedEventsDefault);
            this.utpcLayouts.Controls.Add(this.lblPlannedEvents);
            this.utpcLayouts.Controls.Add(this.cboTrackedEventsDefault);
            this.utpcLayouts.Controls.Add(this.lblTrackedEvents);
            this.utpcLayouts.Controls.Add(this.label3);
            this.utpcLayouts.Controls.Add(this.cboQueuedEventsDefault);
            this.utpcLayouts.Controls.Add(this.lblQueuedEvents);
            this.utpcLayouts.Controls.Add(this.cboHIVAIDSDefault);
            this.utpcLayouts.Controls.Add(this.lblHIVAIDS);
            this.utpcLayouts.Controls.Add(this.lblAsthma);
            this.utpcLayouts.Controls.Add(this.cboAsthmaDefault);
            this.utpcLayouts.Controls.Add(this.lblCareMgmtGrp);
            this.utpcLayouts.Controls.Add(this.lblDefault);
            this.utpcLayouts.Controls.Add(this.lblLayout);
            this.utpcLayouts.Controls.Add(this.lblNatlMeasures);
            this.utpcLayouts.Controls.Add(this.cboNatlMeasuresDefault);
            this.utpcLayouts.Controls.Add(this.lblReminders);
            this.utpcLayouts.Controls.Add(this.cboRemindersDefault);
            this.utpcLayouts.Controls.Add(this.lblPatientList);
            this.utpcLayouts.Controls.Add(this.cboPatientListDefault);
            this.utpcLayouts.Location = new System.Drawing.Point(2, 21);
            this.utpcLayouts.Name = "utpcLayouts";
            this.utpcLayouts.Size = new System.Drawing.Size(1052, 633);
            this.utpcLayouts.Paint += new System.Windows.Forms.PaintEventHandler(utpcLayouts_Paint);
            this.cboDDConsultsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDConsultsDefault.FormattingEnabled = true;
            this.cboDDConsultsDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Sched Appts Default"});
            this.cboDDConsultsDefault.Location = new System.Drawing.Point(836, 120);
            this.cboDDConsultsDefault.Name = "cboDDConsultsDefault";
            this.cboDDConsultsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDConsultsDefault.TabIndex = 117;
            this.cboDDConsultsDefault.Tag = "CD";
            this.lblDDConsults.AutoSize = true;
            this.lblDDConsults.BackColor = System.Drawing.Color.Transparent;
            this.lblDDConsults.Location = new System.Drawing.Point(728, 123);
            this.lblDDConsults.Name = "lblDDConsults";
            this.lblDDConsults.Size = new System.Drawing.Size(47, 13);
            this.lblDDConsults.TabIndex = 116;
            this.lblDDConsults.Text = "Consults";
            this.cboDDReferralsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDReferralsDefault.FormattingEnabled = true;
            this.cboDDReferralsDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Visits Default"});
            this.cboDDReferralsDefault.Location = new System.Drawing.Point(836, 531);
            this.cboDDReferralsDefault.Name = "cboDDReferralsDefault";
            this.cboDDReferralsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDReferralsDefault.TabIndex = 115;
            this.cboDDReferralsDefault.Tag = "RFD";
            this.cboDDReferralsDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDReferrals.AutoSize = true;
            this.lblDDReferrals.BackColor = System.Drawing.Color.Transparent;
            this.lblDDReferrals.Location = new System.Drawing.Point(728, 534);
            this.lblDDReferrals.Name = "lblDDReferrals";
            this.lblDDReferrals.Size = new System.Drawing.Size(49, 13);
            this.lblDDReferrals.TabIndex = 114;
            this.lblDDReferrals.Text = "Referrals";
            this.cboDDWaitListsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDWaitListsDefault.FormattingEnabled = true;
            this.cboDDWaitListsDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Visits Default"});
            this.cboDDWaitListsDefault.Location = new System.Drawing.Point(836, 609);
            this.cboDDWaitListsDefault.Name = "cboDDWaitListsDefault";
            this.cboDDWaitListsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDWaitListsDefault.TabIndex = 113;
            this.cboDDWaitListsDefault.Tag = "WL";
            this.cboDDWaitListsDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDWaitLists.AutoSize = true;
            this.lblDDWaitLists.BackColor = System.Drawing.Color.Transparent;
            this.lblDDWaitLists.Location = new System.Drawing.Point(728, 612);
            this.lblDDWaitLists.Name = "lblDDWaitLists";
            this.lblDDWaitLists.Size = new System.Drawing.Size(46, 13);
            this.lblDDWaitLists.TabIndex = 112;
            this.lblDDWaitLists.Text = "Waitlists";
            this.cboDDSchedApptsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDSchedApptsDefault.FormattingEnabled = true;
            this.cboDDSchedApptsDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Sched Appts Default"});
            this.cboDDSchedApptsDefault.Location = new System.Drawing.Point(836, 93);
            this.cboDDSchedApptsDefault.Name = "cboDDSchedApptsDefault";
            this.cboDDSchedApptsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDSchedApptsDefault.TabIndex = 111;
            this.cboDDSchedApptsDefault.Tag = "AP";
            this.cboDDSchedApptsDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDSchedAppts.AutoSize = true;
            this.lblDDSchedAppts.BackColor = System.Drawing.Color.Transparent;
            this.lblDDSchedAppts.Location = new System.Drawing.Point(728, 96);
            this.lblDDSchedAppts.Name = "lblDDSchedAppts";
            this.lblDDSchedAppts.Size = new System.Drawing.Size(68, 13);
            this.lblDDSchedAppts.TabIndex = 110;
            this.lblDDSchedAppts.Text = "Sched Appts";
            this.cboDDVisitsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDVisitsDefault.FormattingEnabled = true;
            this.cboDDVisitsDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Visits Default"});
            this.cboDDVisitsDefault.Location = new System.Drawing.Point(836, 583);
            this.cboDDVisitsDefault.Name = "cboDDVisitsDefault";
            this.cboDDVisitsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDVisitsDefault.TabIndex = 109;
            this.cboDDVisitsDefault.Tag = "VS";
            this.cboDDVisitsDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDVisits.AutoSize = true;
            this.lblDDVisits.BackColor = System.Drawing.Color.Transparent;
            this.lblDDVisits.Location = new System.Drawing.Point(728, 586);
            this.lblDDVisits.Name = "lblDDVisits";
            this.lblDDVisits.Size = new System.Drawing.Size(31, 13);
            this.lblDDVisits.TabIndex = 108;
            this.lblDDVisits.Text = "Visits";
            this.cboSTISTDDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSTISTDDefault.FormattingEnabled = true;
            this.cboSTISTDDefault.Items.AddRange(new object[] {
            "(none)",
            "STI/STD Default"});
            this.cboSTISTDDefault.Location = new System.Drawing.Point(486, 420);
            this.cboSTISTDDefault.Name = "cboSTISTDDefault";
            this.cboSTISTDDefault.Size = new System.Drawing.Size(175, 21);
            this.cboSTISTDDefault.TabIndex = 107;
            this.cboSTISTDDefault.Tag = "ST";
            this.cboSTISTDDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblSTISTD.AutoSize = true;
            this.lblSTISTD.BackColor = System.Drawing.Color.Transparent;
            this.lblSTISTD.Location = new System.Drawing.Point(378, 423);
            this.lblSTISTD.Name = "lblSTISTD";
            this.lblSTISTD.Size = new System.Drawing.Size(51, 13);
            this.lblSTISTD.TabIndex = 106;
            this.lblSTISTD.Text = "STI/STD";
            this.cboPainManagementDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPainManagementDefault.FormattingEnabled = true;
            this.cboPainManagementDefault.Items.AddRange(new object[] {
            "(none)",
            "Pain Management Default"});
            this.cboPainManagementDefault.Location = new System.Drawing.Point(486, 345);
            this.cboPainManagementDefault.Name = "cboPainManagementDefault";
            this.cboPainManagementDefault.Size = new System.Drawing.Size(175, 21);
            this.cboPainManagementDefault.TabIndex = 105;
            this.cboPainManagementDefault.Tag = "PM";
            this.cboPainManagementDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblPainManagement.AutoSize = true;
            this.lblPainManagement.BackColor = System.Drawing.Color.Transparent;
            this.lblPainManagement.Location = new System.Drawing.Point(378, 348);
            this.lblPainManagement.Name = "lblPainManagement";
            this.lblPainManagement.Size = new System.Drawing.Size(93, 13);
            this.lblPainManagement.TabIndex = 104;
            this.lblPainManagement.Text = "Pain Management";
            this.cboChildhoodImmunDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChildhoodImmunDefault.FormattingEnabled = true;
            this.cboChildhoodImmunDefault.Items.AddRange(new object[] {
            "(none)",
            "COPD Default"});
            this.cboChildhoodImmunDefault.Location = new System.Drawing.Point(486, 95);
            this.cboChildhoodImmunDefault.Name = "cboChildhoodImmunDefault";
            this.cboChildhoodImmunDefault.Size = new System.Drawing.Size(175, 21);
            this.cboChildhoodImmunDefault.TabIndex = 103;
            this.cboChildhoodImmunDefault.Tag = "CH";
            this.cboChildhoodImmunDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblChildhoodImmun.AutoSize = true;
            this.lblChildhoodImmun.BackColor = System.Drawing.Color.Transparent;
            this.lblChildhoodImmun.Location = new System.Drawing.Point(378, 98);
            this.lblChildhoodImmun.Name = "lblChildhoodImmun";
            this.lblChildhoodImmun.Size = new System.Drawing.Size(88, 13);
            this.lblChildhoodImmun.TabIndex = 102;
            this.lblChildhoodImmun.Text = "Childhood Immun";
            this.lblOrders.AutoSize = true;
            this.lblOrders.BackColor = System.Drawing.Color.Transparent;
            this.lblOrders.Location = new System.Drawing.Point(33, 174);
            this.lblOrders.Name = "lblOrders";
            this.lblOrders.Size = new System.Drawing.Size(38, 13);
            this.lblOrders.TabIndex = 101;
            this.lblOrders.Text = "Orders";
            this.cboOrdersDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrdersDefault.FormattingEnabled = true;
            this.cboOrdersDefault.Items.AddRange(new object[] {
            "(none)",
            "Orders Default"});
            this.cboOrdersDefault.Location = new System.Drawing.Point(156, 171);
            this.cboOrdersDefault.Name = "cboOrdersDefault";
            this.cboOrdersDefault.Size = new System.Drawing.Size(175, 21);
            this.cboOrdersDefault.TabIndex = 100;
            this.cboOrdersDefault.Tag = "ORP";
            this.cboOrdersDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.cboDDOrdersDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDOrdersDefault.FormattingEnabled = true;
            this.cboDDOrdersDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Orders Default"});
            this.cboDDOrdersDefault.Location = new System.Drawing.Point(836, 426);
            this.cboDDOrdersDefault.Name = "cboDDOrdersDefault";
            this.cboDDOrdersDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDOrdersDefault.TabIndex = 99;
            this.cboDDOrdersDefault.Tag = "ORD";
            this.cboDDOrdersDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDOrders.AutoSize = true;
            this.lblDDOrders.BackColor = System.Drawing.Color.Transparent;
            this.lblDDOrders.Location = new System.Drawing.Point(728, 429);
            this.lblDDOrders.Name = "lblDDOrders";
            this.lblDDOrders.Size = new System.Drawing.Size(38, 13);
            this.lblDDOrders.TabIndex = 98;
            this.lblDDOrders.Text = "Orders";
            this.cboDDNotesDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDNotesDefault.FormattingEnabled = true;
            this.cboDDNotesDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Notes Default"});
            this.cboDDNotesDefault.Location = new System.Drawing.Point(836, 401);
            this.cboDDNotesDefault.Name = "cboDDNotesDefault";
            this.cboDDNotesDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDNotesDefault.TabIndex = 97;
            this.cboDDNotesDefault.Tag = "NT";
            this.cboDDNotesDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDNotes.AutoSize = true;
            this.lblDDNotes.BackColor = System.Drawing.Color.Transparent;
            this.lblDDNotes.Location = new System.Drawing.Point(728, 404);
            this.lblDDNotes.Name = "lblDDNotes";
            this.lblDDNotes.Size = new System.Drawing.Size(35, 13);
            this.lblDDNotes.TabIndex = 96;
            this.lblDDNotes.Text = "Notes";
            this.cboDDImmunizationsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDImmunizationsDefault.FormattingEnabled = true;
            this.cboDDImmunizationsDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Immunizations Default"});
            this.cboDDImmunizationsDefault.Location = new System.Drawing.Point(836, 273);
            this.cboDDImmunizationsDefault.Name = "cboDDImmunizationsDefault";
            this.cboDDImmunizationsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDImmunizationsDefault.TabIndex = 95;
            this.cboDDImmunizationsDefault.Tag = "I";
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(728, 276);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(73, 13);
            this.label24.TabIndex = 94;
            this.label24.Text = "Immunizations";
            this.cboDDHealthFactorsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDHealthFactorsDefault.FormattingEnabled = true;
            this.cboDDHealthFactorsDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details HealthFactors Default"});
            this.cboDDHealthFactorsDefault.Location = new System.Drawing.Point(836, 223);
            this.cboDDHealthFactorsDefault.Name = "cboDDHealthFactorsDefault";
            this.cboDDHealthFactorsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDHealthFactorsDefault.TabIndex = 93;
            this.cboDDHealthFactorsDefault.Tag = "HF";
            this.lblDDHealthFactors.AutoSize = true;
            this.lblDDHealthFactors.BackColor = System.Drawing.Color.Transparent;
            this.lblDDHealthFactors.Location = new System.Drawing.Point(728, 226);
            this.lblDDHealthFactors.Name = "lblDDHealthFactors";
            this.lblDDHealthFactors.Size = new System.Drawing.Size(76, 13);
            this.lblDDHealthFactors.TabIndex = 92;
            this.lblDDHealthFactors.Text = "Health Factors";
            this.cboDDHighRiskDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDHighRiskDefault.FormattingEnabled = true;
            this.cboDDHighRiskDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details High Risk Default"});
            this.cboDDHighRiskDefault.Location = new System.Drawing.Point(836, 248);
            this.cboDDHighRiskDefault.Name = "cboDDHighRiskDefault";
            this.cboDDHighRiskDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDHighRiskDefault.TabIndex = 93;
            this.cboDDHighRiskDefault.Tag = "HR";
            this.lblDDHighRisk.AutoSize = true;
            this.lblDDHighRisk.BackColor = System.Drawing.Color.Transparent;
            this.lblDDHighRisk.Location = new System.Drawing.Point(728, 251);
            this.lblDDHighRisk.Name = "lblDDHighRisk";
            this.lblDDHighRisk.Size = new System.Drawing.Size(53, 13);
            this.lblDDHighRisk.TabIndex = 92;
            this.lblDDHighRisk.Text = "High Risk";
            this.cboCOVIDDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCOVIDDefault.FormattingEnabled = true;
            this.cboCOVIDDefault.Items.AddRange(new object[] {
            "(none)",
            "COVID Default"});
            this.cboCOVIDDefault.Location = new System.Drawing.Point(486, 145);
            this.cboCOVIDDefault.Name = "cboCOVIDDefault";
            this.cboCOVIDDefault.Size = new System.Drawing.Size(175, 21);
            this.cboCOVIDDefault.TabIndex = 91;
            this.cboCOVIDDefault.Tag = "CV";
            this.cboCOVIDDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblCOVID.AutoSize = true;
            this.lblCOVID.BackColor = System.Drawing.Color.Transparent;
            this.lblCOVID.Location = new System.Drawing.Point(378, 148);
            this.lblCOVID.Name = "lblCOVID";
            this.lblCOVID.Size = new System.Drawing.Size(40, 13);
            this.lblCOVID.TabIndex = 90;
            this.lblCOVID.Text = "COVID";
            this.cboDDExamsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDExamsDefault.FormattingEnabled = true;
            this.cboDDExamsDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Exams Default"});
            this.cboDDExamsDefault.Location = new System.Drawing.Point(836, 197);
            this.cboDDExamsDefault.Name = "cboDDExamsDefault";
            this.cboDDExamsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDExamsDefault.TabIndex = 89;
            this.cboDDExamsDefault.Tag = "EX";
            this.cboDDExamsDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDExams.AutoSize = true;
            this.lblDDExams.BackColor = System.Drawing.Color.Transparent;
            this.lblDDExams.Location = new System.Drawing.Point(728, 200);
            this.lblDDExams.Name = "lblDDExams";
            this.lblDDExams.Size = new System.Drawing.Size(38, 13);
            this.lblDDExams.TabIndex = 88;
            this.lblDDExams.Text = "Exams";
            this.cboDDMeasurementsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDMeasurementsDefault.FormattingEnabled = true;
            this.cboDDMeasurementsDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Measurements Default"});
            this.cboDDMeasurementsDefault.Location = new System.Drawing.Point(836, 349);
            this.cboDDMeasurementsDefault.Name = "cboDDMeasurementsDefault";
            this.cboDDMeasurementsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDMeasurementsDefault.TabIndex = 87;
            this.cboDDMeasurementsDefault.Tag = "MS";
            this.cboDDMeasurementsDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDMeasurements.AutoSize = true;
            this.lblDDMeasurements.BackColor = System.Drawing.Color.Transparent;
            this.lblDDMeasurements.Location = new System.Drawing.Point(728, 352);
            this.lblDDMeasurements.Name = "lblDDMeasurements";
            this.lblDDMeasurements.Size = new System.Drawing.Size(76, 13);
            this.lblDDMeasurements.TabIndex = 86;
            this.lblDDMeasurements.Text = "Measurements";
            this.cboDDPOVDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDPOVDefault.FormattingEnabled = true;
            this.cboDDPOVDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details POVs Default"});
            this.cboDDPOVDefault.Location = new System.Drawing.Point(836, 478);
            this.cboDDPOVDefault.Name = "cboDDPOVDefault";
            this.cboDDPOVDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDPOVDefault.TabIndex = 85;
            this.cboDDPOVDefault.Tag = "DX";
            this.lblDDPOV.AutoSize = true;
            this.lblDDPOV.BackColor = System.Drawing.Color.Transparent;
            this.lblDDPOV.Location = new System.Drawing.Point(728, 481);
            this.lblDDPOV.Name = "lblDDPOV";
            this.lblDDPOV.Size = new System.Drawing.Size(29, 13);
            this.lblDDPOV.TabIndex = 84;
            this.lblDDPOV.Text = "POV";
            this.cboVisionDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVisionDefault.FormattingEnabled = true;
            this.cboVisionDefault.Items.AddRange(new object[] {
            "(none)",
            "Vision Default"});
            this.cboVisionDefault.Location = new System.Drawing.Point(486, 474);
            this.cboVisionDefault.Name = "cboVisionDefault";
            this.cboVisionDefault.Size = new System.Drawing.Size(175, 21);
            this.cboVisionDefault.TabIndex = 83;
            this.cboVisionDefault.Tag = "V";
            this.cboVisionDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblVision.AutoSize = true;
            this.lblVision.BackColor = System.Drawing.Color.Transparent;
            this.lblVision.Location = new System.Drawing.Point(378, 477);
            this.lblVision.Name = "lblVision";
            this.lblVision.Size = new System.Drawing.Size(35, 13);
            this.lblVision.TabIndex = 82;
            this.lblVision.Text = "Vision";
            this.cboPediatricDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPediatricDefault.FormattingEnabled = true;
            this.cboPediatricDefault.Items.AddRange(new object[] {
            "(none)",
            "Pediatric Default"});
            this.cboPediatricDefault.Location = new System.Drawing.Point(486, 370);
            this.cboPediatricDefault.Name = "cboPediatricDefault";
            this.cboPediatricDefault.Size = new System.Drawing.Size(175, 21);
            this.cboPediatricDefault.TabIndex = 81;
            this.cboPediatricDefault.Tag = "P";
            this.cboPediatricDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblPediatric.AutoSize = true;
            this.lblPediatric.BackColor = System.Drawing.Color.Transparent;
            this.lblPediatric.Location = new System.Drawing.Point(378, 373);
            this.lblPediatric.Name = "lblPediatric";
            this.lblPediatric.Size = new System.Drawing.Size(48, 13);
            this.lblPediatric.TabIndex = 80;
            this.lblPediatric.Text = "Pediatric";
            this.cboMensHealthDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMensHealthDefault.FormattingEnabled = true;
            this.cboMensHealthDefault.Items.AddRange(new object[] {
            "(none)",
            "Men\'s Health Default"});
            this.cboMensHealthDefault.Location = new System.Drawing.Point(486, 320);
            this.cboMensHealthDefault.Name = "cboMensHealthDefault";
            this.cboMensHealthDefault.Size = new System.Drawing.Size(175, 21);
            this.cboMensHealthDefault.TabIndex = 79;
            this.cboMensHealthDefault.Tag = "MH";
            this.cboMensHealthDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblMensHealth.AutoSize = true;
            this.lblMensHealth.BackColor = System.Drawing.Color.Transparent;
            this.lblMensHealth.Location = new System.Drawing.Point(378, 323);
            this.lblMensHealth.Name = "lblMensHealth";
            this.lblMensHealth.Size = new System.Drawing.Size(69, 13);
            this.lblMensHealth.TabIndex = 78;
            this.lblMensHealth.Text = "Men\'s Health";
            this.cboHepCDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHepCDefault.FormattingEnabled = true;
            this.cboHepCDefault.Items.AddRange(new object[] {
            "(none)",
            "Hep C Default"});
            this.cboHepCDefault.Location = new System.Drawing.Point(486, 220);
            this.cboHepCDefault.Name = "cboHepCDefault";
            this.cboHepCDefault.Size = new System.Drawing.Size(175, 21);
            this.cboHepCDefault.TabIndex = 77;
            this.cboHepCDefault.Tag = "HC";
            this.cboHepCDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblHepC.AutoSize = true;
            this.lblHepC.BackColor = System.Drawing.Color.Transparent;
            this.lblHepC.Location = new System.Drawing.Point(378, 223);
            this.lblHepC.Name = "lblHepC";
            this.lblHepC.Size = new System.Drawing.Size(37, 13);
            this.lblHepC.TabIndex = 76;
            this.lblHepC.Text = "Hep C";
            this.lblConsults.AutoSize = true;
            this.lblConsults.BackColor = System.Drawing.Color.Transparent;
            this.lblConsults.Location = new System.Drawing.Point(33, 147);
            this.lblConsults.Name = "lblConsults";
            this.lblConsults.Size = new System.Drawing.Size(47, 13);
            this.lblConsults.TabIndex = 75;
            this.lblConsults.Text = "Consults";
            this.cboConsultsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConsultsDefault.FormattingEnabled = true;
            this.cboConsultsDefault.Items.AddRange(new object[] {
            "(none)",
            "Consults Default"});
            this.cboConsultsDefault.Location = new System.Drawing.Point(156, 144);
            this.cboConsultsDefault.Name = "cboConsultsDefault";
            this.cboConsultsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboConsultsDefault.TabIndex = 74;
            this.cboConsultsDefault.Tag = "CN";
            this.cboConsultsDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblReferrals.AutoSize = true;
            this.lblReferrals.BackColor = System.Drawing.Color.Transparent;
            this.lblReferrals.Location = new System.Drawing.Point(33, 120);
            this.lblReferrals.Name = "lblReferrals";
            this.lblReferrals.Size = new System.Drawing.Size(49, 13);
            this.lblReferrals.TabIndex = 73;
            this.lblReferrals.Text = "Referrals";
            this.cboReferralsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReferralsDefault.FormattingEnabled = true;
            this.cboReferralsDefault.Items.AddRange(new object[] {
            "(none)",
            "Referrals Default"});
            this.cboReferralsDefault.Location = new System.Drawing.Point(156, 117);
            this.cboReferralsDefault.Name = "cboReferralsDefault";
            this.cboReferralsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboReferralsDefault.TabIndex = 72;
            this.cboReferralsDefault.Tag = "RF";
            this.cboReferralsDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.cboDMAuditDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDMAuditDefault.FormattingEnabled = true;
            this.cboDMAuditDefault.Items.AddRange(new object[] {
            "(none)",
            "DM Audit Default"});
            this.cboDMAuditDefault.Location = new System.Drawing.Point(486, 195);
            this.cboDMAuditDefault.Name = "cboDMAuditDefault";
            this.cboDMAuditDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDMAuditDefault.TabIndex = 71;
            this.cboDMAuditDefault.Tag = "DM";
            this.cboDMAuditDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDMAudit.AutoSize = true;
            this.lblDMAudit.BackColor = System.Drawing.Color.Transparent;
            this.lblDMAudit.Location = new System.Drawing.Point(378, 198);
            this.lblDMAudit.Name = "lblDMAudit";
            this.lblDMAudit.Size = new System.Drawing.Size(51, 13);
            this.lblDMAudit.TabIndex = 70;
            this.lblDMAudit.Text = "DM Audit";
            this.cboHIVQoCDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHIVQoCDefault.FormattingEnabled = true;
            this.cboHIVQoCDefault.Items.AddRange(new object[] {
            "(none)",
            "HIV/AIDS Default"});
            this.cboHIVQoCDefault.Location = new System.Drawing.Point(486, 270);
            this.cboHIVQoCDefault.Name = "cboHIVQoCDefault";
            this.cboHIVQoCDefault.Size = new System.Drawing.Size(175, 21);
            this.cboHIVQoCDefault.TabIndex = 69;
            this.cboHIVQoCDefault.Tag = "QC";
            this.cboHIVQoCDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblHIVQoC.AutoSize = true;
            this.lblHIVQoC.BackColor = System.Drawing.Color.Transparent;
            this.lblHIVQoC.Location = new System.Drawing.Point(378, 273);
            this.lblHIVQoC.Name = "lblHIVQoC";
            this.lblHIVQoC.Size = new System.Drawing.Size(49, 13);
            this.lblHIVQoC.TabIndex = 68;
            this.lblHIVQoC.Text = "HIV QoC";
            this.cboPrenatalDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrenatalDefault.FormattingEnabled = true;
            this.cboPrenatalDefault.Items.AddRange(new object[] {
            "(none)",
            "Prenatal Default"});
            this.cboPrenatalDefault.Location = new System.Drawing.Point(486, 395);
            this.cboPrenatalDefault.Name = "cboPrenatalDefault";
            this.cboPrenatalDefault.Size = new System.Drawing.Size(175, 21);
            this.cboPrenatalDefault.TabIndex = 67;
            this.cboPrenatalDefault.Tag = "PG";
            this.cboPrenatalDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblPrenatal.AutoSize = true;
            this.lblPrenatal.BackColor = System.Drawing.Color.Transparent;
            this.lblPrenatal.Location = new System.Drawing.Point(378, 398);
            this.lblPrenatal.Name = "lblPrenatal";
            this.lblPrenatal.Size = new System.Drawing.Size(46, 13);
            this.lblPrenatal.TabIndex = 66;
            this.lblPrenatal.Text = "Prenatal";
            this.cboDDPatientEducationDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDPatientEducationDefault.FormattingEnabled = true;
            this.cboDDPatientEducationDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Patient Education Default"});
            this.cboDDPatientEducationDefault.Location = new System.Drawing.Point(836, 453);
            this.cboDDPatientEducationDefault.Name = "cboDDPatientEducationDefault";
            this.cboDDPatientEducationDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDPatientEducationDefault.TabIndex = 65;
            this.cboDDPatientEducationDefault.Tag = "ED";
            this.cboDDPatientEducationDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDPatientEducation.AutoSize = true;
            this.lblDDPatientEducation.BackColor = System.Drawing.Color.Transparent;
            this.lblDDPatientEducation.Location = new System.Drawing.Point(728, 456);
            this.lblDDPatientEducation.Name = "lblDDPatientEducation";
            this.lblDDPatientEducation.Size = new System.Drawing.Size(91, 13);
            this.lblDDPatientEducation.TabIndex = 64;
            this.lblDDPatientEducation.Text = "Patient Education";
            this.cboDDRemindersDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDRemindersDefault.FormattingEnabled = true;
            this.cboDDRemindersDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Reminders Default"});
            this.cboDDRemindersDefault.Location = new System.Drawing.Point(836, 558);
            this.cboDDRemindersDefault.Name = "cboDDRemindersDefault";
            this.cboDDRemindersDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDRemindersDefault.TabIndex = 63;
            this.cboDDRemindersDefault.Tag = "RE";
            this.cboDDRemindersDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDReminders.AutoSize = true;
            this.lblDDReminders.BackColor = System.Drawing.Color.Transparent;
            this.lblDDReminders.Location = new System.Drawing.Point(728, 561);
            this.lblDDReminders.Name = "lblDDReminders";
            this.lblDDReminders.Size = new System.Drawing.Size(57, 13);
            this.lblDDReminders.TabIndex = 62;
            this.lblDDReminders.Text = "Reminders";
            this.cboDDProblemsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDProblemsDefault.FormattingEnabled = true;
            this.cboDDProblemsDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Problems Default"});
            this.cboDDProblemsDefault.Location = new System.Drawing.Point(836, 504);
            this.cboDDProblemsDefault.Name = "cboDDProblemsDefault";
            this.cboDDProblemsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDProblemsDefault.TabIndex = 61;
            this.cboDDProblemsDefault.Tag = "PR";
            this.cboDDProblemsDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDProblems.AutoSize = true;
            this.lblDDProblems.BackColor = System.Drawing.Color.Transparent;
            this.lblDDProblems.Location = new System.Drawing.Point(728, 507);
            this.lblDDProblems.Name = "lblDDProblems";
            this.lblDDProblems.Size = new System.Drawing.Size(50, 13);
            this.lblDDProblems.TabIndex = 60;
            this.lblDDProblems.Text = "Problems";
            this.cboDDMedicationsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDMedicationsDefault.FormattingEnabled = true;
            this.cboDDMedicationsDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Medications Default"});
            this.cboDDMedicationsDefault.Location = new System.Drawing.Point(836, 375);
            this.cboDDMedicationsDefault.Name = "cboDDMedicationsDefault";
            this.cboDDMedicationsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDMedicationsDefault.TabIndex = 59;
            this.cboDDMedicationsDefault.Tag = "ME";
            this.cboDDMedicationsDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDMedications.AutoSize = true;
            this.lblDDMedications.BackColor = System.Drawing.Color.Transparent;
            this.lblDDMedications.Location = new System.Drawing.Point(728, 378);
            this.lblDDMedications.Name = "lblDDMedications";
            this.lblDDMedications.Size = new System.Drawing.Size(64, 13);
            this.lblDDMedications.TabIndex = 58;
            this.lblDDMedications.Text = "Medications";
            this.cboDDLabsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDLabsDefault.FormattingEnabled = true;
            this.cboDDLabsDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Labs Default"});
            this.cboDDLabsDefault.Location = new System.Drawing.Point(836, 323);
            this.cboDDLabsDefault.Name = "cboDDLabsDefault";
            this.cboDDLabsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDLabsDefault.TabIndex = 57;
            this.cboDDLabsDefault.Tag = "LA";
            this.cboDDLabsDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDLabs.AutoSize = true;
            this.lblDDLabs.BackColor = System.Drawing.Color.Transparent;
            this.lblDDLabs.Location = new System.Drawing.Point(728, 326);
            this.lblDDLabs.Name = "lblDDLabs";
            this.lblDDLabs.Size = new System.Drawing.Size(30, 13);
            this.lblDDLabs.TabIndex = 56;
            this.lblDDLabs.Text = "Labs";
            this.cboDDInpatientDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDInpatientDefault.FormattingEnabled = true;
            this.cboDDInpatientDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Inpatient Default"});
            this.cboDDInpatientDefault.Location = new System.Drawing.Point(836, 298);
            this.cboDDInpatientDefault.Name = "cboDDInpatientDefault";
            this.cboDDInpatientDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDInpatientDefault.TabIndex = 55;
            this.cboDDInpatientDefault.Tag = "IN";
            this.cboDDInpatientDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDInpatient.AutoSize = true;
            this.lblDDInpatient.BackColor = System.Drawing.Color.Transparent;
            this.lblDDInpatient.Location = new System.Drawing.Point(728, 301);
            this.lblDDInpatient.Name = "lblDDInpatient";
            this.lblDDInpatient.Size = new System.Drawing.Size(48, 13);
            this.lblDDInpatient.TabIndex = 54;
            this.lblDDInpatient.Text = "Inpatient";
            this.cboDDERDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDERDefault.FormattingEnabled = true;
            this.cboDDERDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details ER Default"});
            this.cboDDERDefault.Location = new System.Drawing.Point(836, 172);
            this.cboDDERDefault.Name = "cboDDERDefault";
            this.cboDDERDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDERDefault.TabIndex = 53;
            this.cboDDERDefault.Tag = "ER";
            this.cboDDERDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDER.AutoSize = true;
            this.lblDDER.BackColor = System.Drawing.Color.Transparent;
            this.lblDDER.Location = new System.Drawing.Point(728, 175);
            this.lblDDER.Name = "lblDDER";
            this.lblDDER.Size = new System.Drawing.Size(22, 13);
            this.lblDDER.TabIndex = 52;
            this.lblDDER.Text = "ER";
            this.cboDDCPTDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDCPTDefault.FormattingEnabled = true;
            this.cboDDCPTDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details CPT Default"});
            this.cboDDCPTDefault.Location = new System.Drawing.Point(836, 147);
            this.cboDDCPTDefault.Name = "cboDDCPTDefault";
            this.cboDDCPTDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDCPTDefault.TabIndex = 51;
            this.cboDDCPTDefault.Tag = "CP";
            this.cboDDCPTDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDCPT.AutoSize = true;
            this.lblDDCPT.BackColor = System.Drawing.Color.Transparent;
            this.lblDDCPT.Location = new System.Drawing.Point(728, 150);
            this.lblDDCPT.Name = "lblDDCPT";
            this.lblDDCPT.Size = new System.Drawing.Size(28, 13);
            this.lblDDCPT.TabIndex = 50;
            this.lblDDCPT.Text = "CPT";
            this.lblDefinitionDetailsGrp.AutoSize = true;
            this.lblDefinitionDetailsGrp.BackColor = System.Drawing.Color.Transparent;
            this.lblDefinitionDetailsGrp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefinitionDetailsGrp.Location = new System.Drawing.Point(737, 51);
            this.lblDefinitionDetailsGrp.Name = "lblDefinitionDetailsGrp";
            this.lblDefinitionDetailsGrp.Size = new System.Drawing.Size(111, 13);
            this.lblDefinitionDetailsGrp.TabIndex = 49;
            this.lblDefinitionDetailsGrp.Text = "Definition Details (DD)";
            this.cboDDAllergiesDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDAllergiesDefault.FormattingEnabled = true;
            this.cboDDAllergiesDefault.Items.AddRange(new object[] {
            "(none)",
            "Definition Details Allergies Default"});
            this.cboDDAllergiesDefault.Location = new System.Drawing.Point(836, 69);
            this.cboDDAllergiesDefault.Name = "cboDDAllergiesDefault";
            this.cboDDAllergiesDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDDAllergiesDefault.TabIndex = 48;
            this.cboDDAllergiesDefault.Tag = "AL";
            this.cboDDAllergiesDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDDAllergies.AutoSize = true;
            this.lblDDAllergies.BackColor = System.Drawing.Color.Transparent;
            this.lblDDAllergies.Location = new System.Drawing.Point(728, 72);
            this.lblDDAllergies.Name = "lblDDAllergies";
            this.lblDDAllergies.Size = new System.Drawing.Size(46, 13);
            this.lblDDAllergies.TabIndex = 47;
            this.lblDDAllergies.Text = "Allergies";
            this.cboImmunizationsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImmunizationsDefault.FormattingEnabled = true;
            this.cboImmunizationsDefault.Items.AddRange(new object[] {
            "(none)",
            "Immunizations Default"});
            this.cboImmunizationsDefault.Location = new System.Drawing.Point(486, 295);
            this.cboImmunizationsDefault.Name = "cboImmunizationsDefault";
            this.cboImmunizationsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboImmunizationsDefault.TabIndex = 46;
            this.cboImmunizationsDefault.Tag = "I";
            this.cboImmunizationsDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblImmunizations.AutoSize = true;
            this.lblImmunizations.BackColor = System.Drawing.Color.Transparent;
            this.lblImmunizations.Location = new System.Drawing.Point(378, 298);
            this.lblImmunizations.Name = "lblImmunizations";
            this.lblImmunizations.Size = new System.Drawing.Size(73, 13);
            this.lblImmunizations.TabIndex = 45;
            this.lblImmunizations.Text = "Immunizations";
            this.cboDiabetesDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDiabetesDefault.FormattingEnabled = true;
            this.cboDiabetesDefault.Items.AddRange(new object[] {
            "(none)",
            "Diabetes Default"});
            this.cboDiabetesDefault.Location = new System.Drawing.Point(486, 170);
            this.cboDiabetesDefault.Name = "cboDiabetesDefault";
            this.cboDiabetesDefault.Size = new System.Drawing.Size(175, 21);
            this.cboDiabetesDefault.TabIndex = 44;
            this.cboDiabetesDefault.Tag = "B";
            this.cboDiabetesDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblDiabetes.AutoSize = true;
            this.lblDiabetes.BackColor = System.Drawing.Color.Transparent;
            this.lblDiabetes.Location = new System.Drawing.Point(378, 173);
            this.lblDiabetes.Name = "lblDiabetes";
            this.lblDiabetes.Size = new System.Drawing.Size(49, 13);
            this.lblDiabetes.TabIndex = 43;
            this.lblDiabetes.Text = "Diabetes";
            this.cboCOPDDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCOPDDefault.FormattingEnabled = true;
            this.cboCOPDDefault.Items.AddRange(new object[] {
            "(none)",
            "Childhood Immun Default"});
            this.cboCOPDDefault.Location = new System.Drawing.Point(486, 120);
            this.cboCOPDDefault.Name = "cboCOPDDefault";
            this.cboCOPDDefault.Size = new System.Drawing.Size(175, 21);
            this.cboCOPDDefault.TabIndex = 42;
            this.cboCOPDDefault.Tag = "CO";
            this.cboCOPDDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblCOPD.AutoSize = true;
            this.lblCOPD.BackColor = System.Drawing.Color.Transparent;
            this.lblCOPD.Location = new System.Drawing.Point(378, 123);
            this.lblCOPD.Name = "lblCOPD";
            this.lblCOPD.Size = new System.Drawing.Size(37, 13);
            this.lblCOPD.TabIndex = 41;
            this.lblCOPD.Text = "COPD";
            this.lblLayoutsText.BackColor = System.Drawing.Color.Transparent;
            this.lblLayoutsText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLayoutsText.Location = new System.Drawing.Point(354, 10);
            this.lblLayoutsText.Name = "lblLayoutsText";
            this.lblLayoutsText.Size = new System.Drawing.Size(490, 28);
            this.lblLayoutsText.TabIndex = 39;
            this.lblLayoutsText.Text = "There are system default templates for the various customizable views in iCare. I" +
    "f preferred, you can choose to create your own templates and then set them as yo" +
    "ur personal defaults. ";
            this.cboPlannedEventsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlannedEventsDefault.FormattingEnabled = true;
            this.cboPlannedEventsDefault.Items.AddRange(new object[] {
            "(none)",
            "Tracked Events Default"});
            this.cboPlannedEventsDefault.Location = new System.Drawing.Point(156, 268);
            this.cboPlannedEventsDefault.Name = "cboPlannedEventsDefault";
            this.cboPlannedEventsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboPlannedEventsDefault.TabIndex = 36;
            this.cboPlannedEventsDefault.Tag = "N";
            this.cboPlannedEventsDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblPlannedEvents.AutoSize = true;
            this.lblPlannedEvents.BackColor = System.Drawing.Color.Transparent;
            this.lblPlannedEvents.Location = new System.Drawing.Point(48, 271);
            this.lblPlannedEvents.Name = "lblPlannedEvents";
            this.lblPlannedEvents.Size = new System.Drawing.Size(88, 13);
            this.lblPlannedEvents.TabIndex = 35;
            this.lblPlannedEvents.Text = "Follow-up Events";
            this.cboTrackedEventsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrackedEventsDefault.FormattingEnabled = true;
            this.cboTrackedEventsDefault.Items.AddRange(new object[] {
            "(none)",
            "Tracked Events Default"});
            this.cboTrackedEventsDefault.Location = new System.Drawing.Point(156, 243);
            this.cboTrackedEventsDefault.Name = "cboTrackedEventsDefault";
            this.cboTrackedEventsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboTrackedEventsDefault.TabIndex = 32;
            this.cboTrackedEventsDefault.Tag = "T";
            this.cboTrackedEventsDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblTrackedEvents.AutoSize = true;
            this.lblTrackedEvents.BackColor = System.Drawing.Color.Transparent;
            this.lblTrackedEvents.Location = new System.Drawing.Point(48, 246);
            this.lblTrackedEvents.Name = "lblTrackedEvents";
            this.lblTrackedEvents.Size = new System.Drawing.Size(83, 13);
            this.lblTrackedEvents.TabIndex = 31;
            this.lblTrackedEvents.Text = "Tracked Events";
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(33, 200);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 30;
            this.label3.Text = "CMET";
            this.cboQueuedEventsDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQueuedEventsDefault.FormattingEnabled = true;
            this.cboQueuedEventsDefault.Items.AddRange(new object[] {
            "(none)",
            "Queued Events Default"});
            this.cboQueuedEventsDefault.Location = new System.Drawing.Point(156, 218);
            this.cboQueuedEventsDefault.Name = "cboQueuedEventsDefault";
            this.cboQueuedEventsDefault.Size = new System.Drawing.Size(175, 21);
            this.cboQueuedEventsDefault.TabIndex = 27;
            this.cboQueuedEventsDefault.Tag = "Q";
            this.cboQueuedEventsDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblQueuedEvents.AutoSize = true;
            this.lblQueuedEvents.BackColor = System.Drawing.Color.Transparent;
            this.lblQueuedEvents.Location = new System.Drawing.Point(48, 221);
            this.lblQueuedEvents.Name = "lblQueuedEvents";
            this.lblQueuedEvents.Size = new System.Drawing.Size(40, 13);
            this.lblQueuedEvents.TabIndex = 26;
            this.lblQueuedEvents.Text = "Events";
            this.cboHIVAIDSDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHIVAIDSDefault.FormattingEnabled = true;
            this.cboHIVAIDSDefault.Items.AddRange(new object[] {
            "(none)",
            "HIV/AIDS Default"});
            this.cboHIVAIDSDefault.Location = new System.Drawing.Point(486, 245);
            this.cboHIVAIDSDefault.Name = "cboHIVAIDSDefault";
            this.cboHIVAIDSDefault.Size = new System.Drawing.Size(175, 21);
            this.cboHIVAIDSDefault.TabIndex = 19;
            this.cboHIVAIDSDefault.Tag = "H";
            this.cboHIVAIDSDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblHIVAIDS.AutoSize = true;
            this.lblHIVAIDS.BackColor = System.Drawing.Color.Transparent;
            this.lblHIVAIDS.Location = new System.Drawing.Point(378, 248);
            this.lblHIVAIDS.Name = "lblHIVAIDS";
            this.lblHIVAIDS.Size = new System.Drawing.Size(55, 13);
            this.lblHIVAIDS.TabIndex = 18;
            this.lblHIVAIDS.Text = "HIV/AIDS";
            this.lblAsthma.AutoSize = true;
            this.lblAsthma.BackColor = System.Drawing.Color.Transparent;
            this.lblAsthma.Location = new System.Drawing.Point(378, 73);
            this.lblAsthma.Name = "lblAsthma";
            this.lblAsthma.Size = new System.Drawing.Size(42, 13);
            this.lblAsthma.TabIndex = 17;
            this.lblAsthma.Text = "Asthma";
            this.cboAsthmaDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAsthmaDefault.FormattingEnabled = true;
            this.cboAsthmaDefault.Items.AddRange(new object[] {
            "(none)",
            "Asthma Default"});
            this.cboAsthmaDefault.Location = new System.Drawing.Point(486, 70);
            this.cboAsthmaDefault.Name = "cboAsthmaDefault";
            this.cboAsthmaDefault.Size = new System.Drawing.Size(175, 21);
            this.cboAsthmaDefault.TabIndex = 14;
            this.cboAsthmaDefault.Tag = "A";
            this.cboAsthmaDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblCareMgmtGrp.AutoSize = true;
            this.lblCareMgmtGrp.BackColor = System.Drawing.Color.Transparent;
            this.lblCareMgmtGrp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCareMgmtGrp.Location = new System.Drawing.Point(363, 51);
            this.lblCareMgmtGrp.Name = "lblCareMgmtGrp";
            this.lblCareMgmtGrp.Size = new System.Drawing.Size(120, 13);
            this.lblCareMgmtGrp.TabIndex = 13;
            this.lblCareMgmtGrp.Text = "Care Mgmt Groups (CM)";
            this.lblDefault.BackColor = System.Drawing.Color.Transparent;
            this.lblDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefault.Location = new System.Drawing.Point(153, 16);
            this.lblDefault.Name = "lblDefault";
            this.lblDefault.Size = new System.Drawing.Size(138, 22);
            this.lblDefault.TabIndex = 10;
            this.lblDefault.Text = "Default Template";
            this.lblLayout.BackColor = System.Drawing.Color.Transparent;
            this.lblLayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLayout.Location = new System.Drawing.Point(33, 16);
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.Size = new System.Drawing.Size(69, 22);
            this.lblLayout.TabIndex = 9;
            this.lblLayout.Text = "Layout";
            this.lblNatlMeasures.AutoSize = true;
            this.lblNatlMeasures.BackColor = System.Drawing.Color.Transparent;
            this.lblNatlMeasures.Location = new System.Drawing.Point(33, 93);
            this.lblNatlMeasures.Name = "lblNatlMeasures";
            this.lblNatlMeasures.Size = new System.Drawing.Size(75, 13);
            this.lblNatlMeasures.TabIndex = 8;
            this.lblNatlMeasures.Text = "Natl Measures";
            this.cboNatlMeasuresDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNatlMeasuresDefault.FormattingEnabled = true;
            this.cboNatlMeasuresDefault.Items.AddRange(new object[] {
            "(none)",
            "Natl Measures Default"});
            this.cboNatlMeasuresDefault.Location = new System.Drawing.Point(156, 90);
            this.cboNatlMeasuresDefault.Name = "cboNatlMeasuresDefault";
            this.cboNatlMeasuresDefault.Size = new System.Drawing.Size(175, 21);
            this.cboNatlMeasuresDefault.TabIndex = 6;
            this.cboNatlMeasuresDefault.Tag = "G";
            this.cboNatlMeasuresDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblReminders.AutoSize = true;
            this.lblReminders.BackColor = System.Drawing.Color.Transparent;
            this.lblReminders.Location = new System.Drawing.Point(33, 68);
            this.lblReminders.Name = "lblReminders";
            this.lblReminders.Size = new System.Drawing.Size(57, 13);
            this.lblReminders.TabIndex = 5;
            this.lblReminders.Text = "Reminders";
            this.cboRemindersDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRemindersDefault.FormattingEnabled = true;
            this.cboRemindersDefault.Items.AddRange(new object[] {
            "(none)",
            "Reminders Default"});
            this.cboRemindersDefault.Location = new System.Drawing.Point(156, 65);
            this.cboRemindersDefault.Name = "cboRemindersDefault";
            this.cboRemindersDefault.Size = new System.Drawing.Size(175, 21);
            this.cboRemindersDefault.TabIndex = 3;
            this.cboRemindersDefault.Tag = "R";
            this.cboRemindersDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.lblPatientList.AutoSize = true;
            this.lblPatientList.BackColor = System.Drawing.Color.Transparent;
            this.lblPatientList.Location = new System.Drawing.Point(33, 43);
            this.lblPatientList.Name = "lblPatientList";
            this.lblPatientList.Size = new System.Drawing.Size(59, 13);
            this.lblPatientList.TabIndex = 2;
            this.lblPatientList.Text = "Patient List";
            this.cboPatientListDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPatientListDefault.FormattingEnabled = true;
            this.cboPatientListDefault.Items.AddRange(new object[] {
            "(none)",
            "Patient Default"});
            this.cboPatientListDefault.Location = new System.Drawing.Point(156, 40);
            this.cboPatientListDefault.Name = "cboPatientListDefault";
            this.cboPatientListDefault.Size = new System.Drawing.Size(175, 21);
            this.cboPatientListDefault.TabIndex = 0;
            this.cboPatientListDefault.Tag = "D";
            this.cboPatientListDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            this.ultraTabPageControl4.Controls.Add(this.utcCMET);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1052, 633);
            this.utcCMET.Controls.Add(this.ultraTabSharedControlsPage6);
            this.utcCMET.Controls.Add(this.utpcMainView);
            this.utcCMET.Controls.Add(this.utpcPanelView);
            this.utcCMET.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcCMET.Location = new System.Drawing.Point(0, 20);
            this.utcCMET.Name = "utcCMET";
            this.utcCMET.SharedControlsPage = this.ultraTabSharedControlsPage6;
            this.utcCMET.Size = new System.Drawing.Size(1052, 613);
            this.utcCMET.TabIndex = 132;
            ultraTab14.Key = "Main";
            ultraTab14.TabPage = this.utpcMainView;
            ultraTab14.Text = "Main View";
            ultraTab15.Key = "Panel View";
            ultraTab15.TabPage = this.utpcPanelView;
            ultraTab15.Text = "Panel View";
            this.utcCMET.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab14,
            ultraTab15});
            this.utcCMET.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            this.ultraTabSharedControlsPage6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage6.Name = "ultraTabSharedControlsPage6";
            this.ultraTabSharedControlsPage6.Size = new System.Drawing.Size(1048, 590);
            this.ultraTabPageControl3.Controls.Add(this.utcIPC);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1052, 633);
            this.utcIPC.Controls.Add(this.ultraTabSharedControlsPage4);
            this.utcIPC.Controls.Add(this.ultraTabPageControl8);
            this.utcIPC.Controls.Add(this.ultraTabPageControl9);
            this.utcIPC.Controls.Add(this.ultraTabPageControl5);
            this.utcIPC.Controls.Add(this.ultraTabPageControl6);
            this.utcIPC.Controls.Add(this.ultraTabPageControl7);
        }
    }
}
