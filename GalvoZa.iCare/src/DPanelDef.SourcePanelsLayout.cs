/*
 * Sets position, size, tab order, text and event handlers for the controls on the provider,
 * appointment, personal list, register, template and inpatient panels, each of which docks to the
 * top of its parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using RDM = ReportDataManager;
using CRF = GalvoZa.ClinicalReporting.FormRpcObjects;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using LaunchManager;
using GalvoZa.ClinicalReporting.Construct.LexiconComponents;
using GalvoZa.ClinicalReporting.Construct;
using PanelItemType = GalvoZa.ClinicalReporting.Construct.LexiconComponents.PanelItemType;
using GalvoZa.iCare.PanelDef;
using GalvoZa.iCare.Util;

namespace GalvoZa.iCare
{
    public partial class DPanelDef : System.Windows.Forms.Form, IPanelDefHost, ISetError
    {
        /// <summary>
        /// Assigns properties to existing control fields without creating them, so those controls
        /// must be constructed before this runs; only the Appearance objects for ucboQMan are built
        /// here.
        /// </summary>
        private void InitializeComponentPart2()
        {
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            lblTeamSelected.Name = "lblTeamSelected";
            lblTeamSelected.Size = new System.Drawing.Size(125, 13);
            lblTeamSelected.TabIndex = 59;
            lblTeamSelected.Text = "Selected Team Includes:";
            lblTeamSelected.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lstSelectedTeamProvs
            // 
            lstSelectedTeamProvs.Enabled = false;
            lstSelectedTeamProvs.FormattingEnabled = true;
            lstSelectedTeamProvs.Location = new System.Drawing.Point(258, 211);
            lstSelectedTeamProvs.Name = "lstSelectedTeamProvs";
            lstSelectedTeamProvs.Size = new System.Drawing.Size(168, 69);
            lstSelectedTeamProvs.TabIndex = 58;
            lstSelectedTeamProvs.TabStop = false;
            // 
            // lblReq2
            // 
            lblReq2.BackColor = System.Drawing.Color.Transparent;
            lblReq2.Enabled = false;
            lblReq2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReq2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            lblReq2.Location = new System.Drawing.Point(237, 37);
            lblReq2.Name = "lblReq2";
            lblReq2.Size = new System.Drawing.Size(10, 18);
            lblReq2.TabIndex = 56;
            lblReq2.Text = "*";
            // 
            // ubtnEditPatsAssignedProvs
            // 
            this.ubtnEditPatsAssignedProvs.Enabled = false;
            this.ubtnEditPatsAssignedProvs.Location = new System.Drawing.Point(31, 54);
            this.ubtnEditPatsAssignedProvs.Name = "ubtnEditPatsAssignedProvs";
            this.ubtnEditPatsAssignedProvs.Size = new System.Drawing.Size(54, 23);
            this.ubtnEditPatsAssignedProvs.TabIndex = 53;
            this.ubtnEditPatsAssignedProvs.Text = "Edit";
            this.ubtnEditPatsAssignedProvs.Click += new System.EventHandler(this.ubtnEditPatsAssignedProvs_Click);
            // 
            // lstPatsAssignedProvs
            // 
            lstPatsAssignedProvs.Enabled = false;
            lstPatsAssignedProvs.FormattingEnabled = true;
            lstPatsAssignedProvs.Location = new System.Drawing.Point(91, 32);
            lstPatsAssignedProvs.Name = "lstPatsAssignedProvs";
            lstPatsAssignedProvs.Size = new System.Drawing.Size(144, 82);
            lstPatsAssignedProvs.TabIndex = 54;
            lstPatsAssignedProvs.TabStop = false;
            // 
            // radPatsAssignedToTeam
            // 
            radPatsAssignedToTeam.AutoSize = true;
            radPatsAssignedToTeam.Location = new System.Drawing.Point(13, 193);
            radPatsAssignedToTeam.Name = "radPatsAssignedToTeam";
            radPatsAssignedToTeam.Size = new System.Drawing.Size(55, 17);
            radPatsAssignedToTeam.TabIndex = 52;
            radPatsAssignedToTeam.Text = "Team:";
            radPatsAssignedToTeam.CheckedChanged += new System.EventHandler(this.radPatsAssignedToTeam_CheckedChanged);
            // 
            // radPatsAssignedToProviders
            // 
            radPatsAssignedToProviders.AutoSize = true;
            radPatsAssignedToProviders.Location = new System.Drawing.Point(13, 32);
            radPatsAssignedToProviders.Name = "radPatsAssignedToProviders";
            radPatsAssignedToProviders.Size = new System.Drawing.Size(72, 17);
            radPatsAssignedToProviders.TabIndex = 51;
            radPatsAssignedToProviders.Text = "Providers:";
            radPatsAssignedToProviders.CheckedChanged += new System.EventHandler(this.radPatsAssignedToProviders_CheckedChanged);
            // 
            // radPatsNotAssigned
            // 
            radPatsNotAssigned.AutoSize = true;
            radPatsNotAssigned.Checked = true;
            radPatsNotAssigned.Location = new System.Drawing.Point(13, 9);
            radPatsNotAssigned.Name = "radPatsNotAssigned";
            radPatsNotAssigned.Size = new System.Drawing.Size(188, 17);
            radPatsNotAssigned.TabIndex = 50;
            radPatsNotAssigned.TabStop = true;
            radPatsNotAssigned.Text = "Patients NOT Assigned to a DPCP";
            // 
            // lblReqSpecProvTypes
            // 
            lblReqSpecProvTypes.BackColor = System.Drawing.Color.Transparent;
            lblReqSpecProvTypes.Enabled = false;
            lblReqSpecProvTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReqSpecProvTypes.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            lblReqSpecProvTypes.Location = new System.Drawing.Point(624, 63);
            lblReqSpecProvTypes.Name = "lblReqSpecProvTypes";
            lblReqSpecProvTypes.Size = new System.Drawing.Size(10, 18);
            lblReqSpecProvTypes.TabIndex = 49;
            lblReqSpecProvTypes.Text = "*";
            // 
            // lblSpecProvType
            // 
            lblSpecProvType.BackColor = System.Drawing.Color.Transparent;
            lblSpecProvType.Enabled = false;
            lblSpecProvType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSpecProvType.Location = new System.Drawing.Point(407, 63);
            lblSpecProvType.Name = "lblSpecProvType";
            lblSpecProvType.Size = new System.Drawing.Size(61, 30);
            lblSpecProvType.TabIndex = 48;
            lblSpecProvType.Text = "Provider Category:";
            lblSpecProvType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ubtnEditSpecProv
            // 
            this.ubtnEditSpecProv.Enabled = false;
            this.ubtnEditSpecProv.Location = new System.Drawing.Point(420, 96);
            this.ubtnEditSpecProv.Name = "ubtnEditSpecProv";
            this.ubtnEditSpecProv.Size = new System.Drawing.Size(48, 23);
            this.ubtnEditSpecProv.TabIndex = 5;
            this.ubtnEditSpecProv.Text = "Edit";
            this.ubtnEditSpecProv.Click += new System.EventHandler(this.ubtnEditSpecProvTypes_Click);
            this.ubtnEditSpecProv.Enter += new System.EventHandler(this.ubtnEditSpecProv_Enter);
            // 
            // lstSpecProvTypes
            // 
            lstSpecProvTypes.Enabled = false;
            lstSpecProvTypes.FormattingEnabled = true;
            lstSpecProvTypes.Location = new System.Drawing.Point(474, 63);
            lstSpecProvTypes.Name = "lstSpecProvTypes";
            lstSpecProvTypes.Size = new System.Drawing.Size(144, 43);
            lstSpecProvTypes.TabIndex = 47;
            lstSpecProvTypes.TabStop = false;
            // 
            // lblPatsAssignedToProv
            // 
            lblPatsAssignedToProv.AutoSize = true;
            lblPatsAssignedToProv.Location = new System.Drawing.Point(201, 11);
            lblPatsAssignedToProv.Name = "lblPatsAssignedToProv";
            lblPatsAssignedToProv.Size = new System.Drawing.Size(58, 13);
            lblPatsAssignedToProv.TabIndex = 0;
            lblPatsAssignedToProv.Text = "*Providers:";
            lblPatsAssignedToProv.Visible = false;
            // 
            // lblSelectTypeMsg2
            // 
            lblSelectTypeMsg2.AutoSize = true;
            lblSelectTypeMsg2.BackColor = System.Drawing.Color.Transparent;
            lblSelectTypeMsg2.Enabled = false;
            lblSelectTypeMsg2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSelectTypeMsg2.ForeColor = System.Drawing.SystemColors.ControlText;
            lblSelectTypeMsg2.Location = new System.Drawing.Point(339, 37);
            lblSelectTypeMsg2.Name = "lblSelectTypeMsg2";
            lblSelectTypeMsg2.Size = new System.Drawing.Size(118, 13);
            lblSelectTypeMsg2.TabIndex = 45;
            lblSelectTypeMsg2.Text = "Select at least one type";
            // 
            // lblReqBothTmframe2
            // 
            lblReqBothTmframe2.BackColor = System.Drawing.Color.Transparent;
            lblReqBothTmframe2.Enabled = false;
            lblReqBothTmframe2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReqBothTmframe2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            lblReqBothTmframe2.Location = new System.Drawing.Point(624, 163);
            lblReqBothTmframe2.Name = "lblReqBothTmframe2";
            lblReqBothTmframe2.Size = new System.Drawing.Size(10, 18);
            lblReqBothTmframe2.TabIndex = 44;
            lblReqBothTmframe2.Text = "*";
            // 
            // lblReqPrimTmframe2
            // 
            lblReqPrimTmframe2.BackColor = System.Drawing.Color.Transparent;
            lblReqPrimTmframe2.Enabled = false;
            lblReqPrimTmframe2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReqPrimTmframe2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            lblReqPrimTmframe2.Location = new System.Drawing.Point(624, 139);
            lblReqPrimTmframe2.Name = "lblReqPrimTmframe2";
            lblReqPrimTmframe2.Size = new System.Drawing.Size(10, 18);
            lblReqPrimTmframe2.TabIndex = 43;
            lblReqPrimTmframe2.Text = "*";
            // 
            // lblReqBothNum2
            // 
            lblReqBothNum2.BackColor = System.Drawing.Color.Transparent;
            lblReqBothNum2.Enabled = false;
            lblReqBothNum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReqBothNum2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            lblReqBothNum2.Location = new System.Drawing.Point(520, 163);
            lblReqBothNum2.Name = "lblReqBothNum2";
            lblReqBothNum2.Size = new System.Drawing.Size(10, 18);
            lblReqBothNum2.TabIndex = 42;
            lblReqBothNum2.Text = "*";
            // 
            // lblReqPrimNum2
            // 
            lblReqPrimNum2.BackColor = System.Drawing.Color.Transparent;
            lblReqPrimNum2.Enabled = false;
            lblReqPrimNum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReqPrimNum2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            lblReqPrimNum2.Location = new System.Drawing.Point(520, 139);
            lblReqPrimNum2.Name = "lblReqPrimNum2";
            lblReqPrimNum2.Size = new System.Drawing.Size(10, 18);
            lblReqPrimNum2.TabIndex = 41;
            lblReqPrimNum2.Text = "*";
            // 
            // cboPrimTimeframe2
            // 
            cboPrimTimeframe2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cboPrimTimeframe2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboPrimTimeframe2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPrimTimeframe2.Enabled = false;
            cboPrimTimeframe2.Location = new System.Drawing.Point(535, 138);
            cboPrimTimeframe2.Name = "cboPrimTimeframe2";
            cboPrimTimeframe2.Size = new System.Drawing.Size(84, 21);
            cboPrimTimeframe2.TabIndex = 8;
            cboPrimTimeframe2.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
            cboPrimTimeframe2.Enter += new System.EventHandler(this.ClearErrorOnControl);
            // 
            // cboBothNumOfVisits2
            // 
            cboBothNumOfVisits2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cboBothNumOfVisits2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboBothNumOfVisits2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboBothNumOfVisits2.Enabled = false;
            cboBothNumOfVisits2.Location = new System.Drawing.Point(474, 161);
            cboBothNumOfVisits2.Name = "cboBothNumOfVisits2";
            cboBothNumOfVisits2.Size = new System.Drawing.Size(42, 21);
            cboBothNumOfVisits2.TabIndex = 10;
            cboBothNumOfVisits2.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
            cboBothNumOfVisits2.Enter += new System.EventHandler(this.ClearErrorOnControl);
            // 
            // cboPatsAssignedProv2
            // 
            cboPatsAssignedProv2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cboPatsAssignedProv2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboPatsAssignedProv2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPatsAssignedProv2.Location = new System.Drawing.Point(258, 8);
            cboPatsAssignedProv2.Name = "cboPatsAssignedProv2";
            cboPatsAssignedProv2.Size = new System.Drawing.Size(156, 21);
            cboPatsAssignedProv2.TabIndex = 1;
            cboPatsAssignedProv2.Visible = false;
            cboPatsAssignedProv2.DropDown += new System.EventHandler(this.cboPatsAssignedProv2_DropDown);
            cboPatsAssignedProv2.SelectedIndexChanged += new System.EventHandler(this.cboPatsAssignedProv2_SelectedIndexChanged);
            cboPatsAssignedProv2.Enter += new System.EventHandler(this.cboPatsAssignedProv2_Enter);
            // 
            // cboBothTimeframe2
            // 
            cboBothTimeframe2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cboBothTimeframe2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboBothTimeframe2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboBothTimeframe2.Enabled = false;
            cboBothTimeframe2.Location = new System.Drawing.Point(535, 161);
            cboBothTimeframe2.Name = "cboBothTimeframe2";
            cboBothTimeframe2.Size = new System.Drawing.Size(84, 21);
            cboBothTimeframe2.TabIndex = 11;
            cboBothTimeframe2.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
            cboBothTimeframe2.Enter += new System.EventHandler(this.ClearErrorOnControl);
            // 
            // cboPrimNumOfVisits2
            // 
            cboPrimNumOfVisits2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cboPrimNumOfVisits2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboPrimNumOfVisits2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPrimNumOfVisits2.Enabled = false;
            cboPrimNumOfVisits2.Location = new System.Drawing.Point(474, 138);
            cboPrimNumOfVisits2.Name = "cboPrimNumOfVisits2";
            cboPrimNumOfVisits2.Size = new System.Drawing.Size(42, 21);
            cboPrimNumOfVisits2.TabIndex = 7;
            cboPrimNumOfVisits2.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
            cboPrimNumOfVisits2.Enter += new System.EventHandler(this.ClearErrorOnControl);
            // 
            // lblNumOfVisits2
            // 
            lblNumOfVisits2.AutoSize = true;
            lblNumOfVisits2.BackColor = System.Drawing.Color.Transparent;
            lblNumOfVisits2.Enabled = false;
            lblNumOfVisits2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblNumOfVisits2.Location = new System.Drawing.Point(453, 122);
            lblNumOfVisits2.Name = "lblNumOfVisits2";
            lblNumOfVisits2.Size = new System.Drawing.Size(159, 13);
            lblNumOfVisits2.TabIndex = 26;
            lblNumOfVisits2.Text = "*Min # of Visits within Timeframe";
            lblNumOfVisits2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType2
            // 
            lblType2.BackColor = System.Drawing.Color.Transparent;
            lblType2.Enabled = false;
            lblType2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblType2.Location = new System.Drawing.Point(253, 34);
            lblType2.Name = "lblType2";
            lblType2.Size = new System.Drawing.Size(23, 15);
            lblType2.TabIndex = 2;
            lblType2.Text = "As";
            lblType2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkCaseManager2
            // 
            chkCaseManager2.AutoSize = true;
            chkCaseManager2.BackColor = System.Drawing.Color.Transparent;
            chkCaseManager2.Enabled = false;
            chkCaseManager2.Location = new System.Drawing.Point(282, 58);
            chkCaseManager2.Name = "chkCaseManager2";
            chkCaseManager2.Size = new System.Drawing.Size(111, 17);
            chkCaseManager2.TabIndex = 4;
            chkCaseManager2.Text = "Specialty Provider";
            chkCaseManager2.UseVisualStyleBackColor = false;
            chkCaseManager2.CheckedChanged += new System.EventHandler(this.chkCaseManager2_CheckedChanged);
            // 
            // chkBoth2
            // 
            chkBoth2.AutoSize = true;
            chkBoth2.BackColor = System.Drawing.Color.Transparent;
            chkBoth2.Enabled = false;
            chkBoth2.Location = new System.Drawing.Point(282, 165);
            chkBoth2.Name = "chkBoth2";
            chkBoth2.Size = new System.Drawing.Size(180, 17);
            chkBoth2.TabIndex = 9;
            chkBoth2.Text = "Primary/Secondary Visit Provider";
            chkBoth2.UseVisualStyleBackColor = false;
            chkBoth2.CheckedChanged += new System.EventHandler(this.chkBoth2_CheckedChanged);
            chkBoth2.EnabledChanged += new System.EventHandler(this.chkBoth2_EnabledChanged);
            // 
            // chkDPCP2
            // 
            chkDPCP2.AutoSize = true;
            chkDPCP2.BackColor = System.Drawing.Color.Transparent;
            chkDPCP2.Enabled = false;
            chkDPCP2.Location = new System.Drawing.Point(282, 35);
            chkDPCP2.Name = "chkDPCP2";
            chkDPCP2.Size = new System.Drawing.Size(55, 17);
            chkDPCP2.TabIndex = 3;
            chkDPCP2.Text = "DPCP";
            chkDPCP2.UseVisualStyleBackColor = false;
            chkDPCP2.CheckedChanged += new System.EventHandler(this.chkDPCP2_CheckedChanged);
            // 
            // chkPrimary2
            // 
            chkPrimary2.AutoSize = true;
            chkPrimary2.BackColor = System.Drawing.Color.Transparent;
            chkPrimary2.Enabled = false;
            chkPrimary2.Location = new System.Drawing.Point(282, 142);
            chkPrimary2.Name = "chkPrimary2";
            chkPrimary2.Size = new System.Drawing.Size(124, 17);
            chkPrimary2.TabIndex = 6;
            chkPrimary2.Text = "Primary Visit Provider";
            chkPrimary2.UseVisualStyleBackColor = false;
            chkPrimary2.CheckedChanged += new System.EventHandler(this.chkPrimary2_CheckedChanged);
            chkPrimary2.EnabledChanged += new System.EventHandler(this.chkPrimary2_EnabledChanged);
            // 
            // pnlSchedAppts2
            // 
            pnlSchedAppts2.BackColor = System.Drawing.Color.Transparent;
            pnlSchedAppts2.Controls.Add(ugbApptRange2);
            pnlSchedAppts2.Controls.Add(ugbApptLocations);
            pnlSchedAppts2.Controls.Add(lblSelectLocationMsg);
            pnlSchedAppts2.Dock = DockStyle.Top;
            pnlSchedAppts2.Location = new System.Drawing.Point(0, 802);
            pnlSchedAppts2.Name = "pnlSchedAppts2";
            pnlSchedAppts2.Size = new System.Drawing.Size(0, 214);
            pnlSchedAppts2.TabIndex = 2;
            pnlSchedAppts2.TabStop = true;
            // 
            // ugbApptRange2
            // 
            ugbApptRange2.Controls.Add(radApptRangeByDate);
            ugbApptRange2.Controls.Add(cboApptTmframe);
            ugbApptRange2.Controls.Add(radApptRangeByTmframe);
            ugbApptRange2.Controls.Add(udtApptDtTo2);
            ugbApptRange2.Controls.Add(this.udtApptDtFrom2);
            ugbApptRange2.Controls.Add(lblApptDtTo2);
            ugbApptRange2.Location = new System.Drawing.Point(7, 6);
            ugbApptRange2.Name = "ugbApptRange2";
            ugbApptRange2.Size = new System.Drawing.Size(330, 75);
            ugbApptRange2.TabIndex = 0;
            ugbApptRange2.Text = "*Appointment Range";
            // 
            // radApptRangeByDate
            // 
            radApptRangeByDate.AutoSize = true;
            radApptRangeByDate.Checked = true;
            radApptRangeByDate.Location = new System.Drawing.Point(6, 19);
            radApptRangeByDate.Name = "radApptRangeByDate";
            radApptRangeByDate.Size = new System.Drawing.Size(63, 17);
            radApptRangeByDate.TabIndex = 0;
            radApptRangeByDate.TabStop = true;
            radApptRangeByDate.Text = "By Date";
            radApptRangeByDate.CheckedChanged += new System.EventHandler(this.radApptRangeByDate_CheckedChanged);
            // 
            // cboApptTmframe
            // 
            cboApptTmframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cboApptTmframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboApptTmframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboApptTmframe.Enabled = false;
            cboApptTmframe.Location = new System.Drawing.Point(99, 44);
            cboApptTmframe.Name = "cboApptTmframe";
            cboApptTmframe.Size = new System.Drawing.Size(210, 21);
            cboApptTmframe.TabIndex = 4;
            cboApptTmframe.Tag = "AGEQ";
            cboApptTmframe.DropDown += new System.EventHandler(this.cboApptTmframe_DropDown);
            cboApptTmframe.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
            cboApptTmframe.Enter += new System.EventHandler(this.cboApptTmframe_Enter);
            // 
            // radApptRangeByTmframe
            // 
            radApptRangeByTmframe.AutoSize = true;
            radApptRangeByTmframe.Location = new System.Drawing.Point(6, 45);
            radApptRangeByTmframe.Name = "radApptRangeByTmframe";
            radApptRangeByTmframe.Size = new System.Drawing.Size(89, 17);
            radApptRangeByTmframe.TabIndex = 1;
            radApptRangeByTmframe.Text = "By Timeframe";
            radApptRangeByTmframe.CheckedChanged += new System.EventHandler(this.radApptRangeByTmframe_CheckedChanged);
            // 
            // udtApptDtTo2
            // 
            udtApptDtTo2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            udtApptDtTo2.Location = new System.Drawing.Point(221, 17);
            udtApptDtTo2.Name = "udtApptDtTo2";
            udtApptDtTo2.NullText = "(none)";
            udtApptDtTo2.Size = new System.Drawing.Size(88, 21);
            udtApptDtTo2.TabIndex = 3;
            udtApptDtTo2.Value = null;
            udtApptDtTo2.ValueChanged += new System.EventHandler(this.udtApptDtTo2_ValueChanged);
            udtApptDtTo2.Enter += new System.EventHandler(this.ClearErrorOnControl);
            udtApptDtTo2.Leave += new System.EventHandler(this.udtApptDtTo2_Leave);
            // 
            // udtApptDtFrom2
            // 
            udtApptDtFrom2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            udtApptDtFrom2.Location = new System.Drawing.Point(99, 17);
            udtApptDtFrom2.Name = "udtApptDtFrom2";
            udtApptDtFrom2.NullText = "(none)";
            udtApptDtFrom2.Size = new System.Drawing.Size(88, 21);
            udtApptDtFrom2.TabIndex = 2;
            udtApptDtFrom2.Value = null; ;
            udtApptDtFrom2.ValueChanged += new System.EventHandler(this.udtApptDtFrom2_ValueChanged);
            udtApptDtFrom2.Enter += new System.EventHandler(this.ClearErrorOnControl);
            udtApptDtFrom2.Leave += new System.EventHandler(this.udtApptDtFrom2_Leave);
            // 
            // lblApptDtTo2
            // 
            lblApptDtTo2.Location = new System.Drawing.Point(204, 19);
            lblApptDtTo2.Name = "lblApptDtTo2";
            lblApptDtTo2.Size = new System.Drawing.Size(16, 16);
            lblApptDtTo2.TabIndex = 70;
            lblApptDtTo2.Text = "to";
            // 
            // ugbApptLocations
            // 
            ugbApptLocations.Controls.Add(ubtnApptStatusEdit);
            ugbApptLocations.Controls.Add(radByClinic2);
            ugbApptLocations.Controls.Add(lstSchedApptStatuses);
            ugbApptLocations.Controls.Add(lblApptStatus);
            ugbApptLocations.Controls.Add(radByStopCode2);
            ugbApptLocations.Controls.Add(lstSchedApptsParams2);
            ugbApptLocations.Controls.Add(ubtnSchedEdit2);
            ugbApptLocations.Location = new System.Drawing.Point(7, 87);
            ugbApptLocations.Name = "ugbApptLocations";
            ugbApptLocations.Size = new System.Drawing.Size(591, 111);
            ugbApptLocations.TabIndex = 2;
            ugbApptLocations.Text = "*Appointment Location(s)";
            // 
            // ubtnApptStatusEdit
            // 
            this.ubtnApptStatusEdit.Location = new System.Drawing.Point(340, 70);
            this.ubtnApptStatusEdit.Name = "ubtnApptStatusEdit";
            this.ubtnApptStatusEdit.Size = new System.Drawing.Size(64, 21);
            this.ubtnApptStatusEdit.TabIndex = 120;
            this.ubtnApptStatusEdit.Text = "Edit";
            this.ubtnApptStatusEdit.Click += new System.EventHandler(this.ubtnApptStatusEdit_Click);
            // 
            // radByClinic2
            // 
            radByClinic2.AutoSize = true;
            radByClinic2.Checked = true;
            radByClinic2.Location = new System.Drawing.Point(6, 22);
            radByClinic2.Name = "radByClinic2";
            radByClinic2.Size = new System.Drawing.Size(121, 17);
            radByClinic2.TabIndex = 0;
            radByClinic2.TabStop = true;
            radByClinic2.Text = "By Scheduling Clinic";
            radByClinic2.CheckedChanged += new System.EventHandler(this.radApptByClinic_CheckedChanged);
            // 
            // lstSchedApptStatuses
            // 
            lstSchedApptStatuses.Name = "lstSchedApptStatuses";
            lstSchedApptStatuses.Size = new System.Drawing.Size(162, 69);
            lstSchedApptStatuses.TabIndex = 119;
            lstSchedApptStatuses.TabStop = false;
            lstSchedApptStatuses.Location = new System.Drawing.Point(410, 22);
            lstSchedApptStatuses.SelectionMode = SelectionMode.None;
            // 
            // lblApptStatus
            //             
            lblApptStatus.Location = new System.Drawing.Point(333, 22);
            lblApptStatus.Name = "lblApptStatus";
            lblApptStatus.Size = new System.Drawing.Size(71, 40);
            lblApptStatus.TabIndex = 118;
            lblApptStatus.Text = "Appointment Status:";
            lblApptStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radByStopCode2
            // 
            radByStopCode2.AutoSize = true;
            radByStopCode2.Location = new System.Drawing.Point(6, 45);
            radByStopCode2.Name = "radByStopCode2";
            radByStopCode2.Size = new System.Drawing.Size(87, 17);
            radByStopCode2.TabIndex = 1;
            radByStopCode2.Text = "By Visit Clinic";
            radByStopCode2.CheckedChanged += new System.EventHandler(this.radApptByStopCode_CheckedChanged);
            // 
            // lstSchedApptsParams2
            //             
            lstSchedApptsParams2.Location = new System.Drawing.Point(133, 22);
            lstSchedApptsParams2.Name = "lstSchedApptsParams2";
            lstSchedApptsParams2.Size = new System.Drawing.Size(176, 69);
            lstSchedApptsParams2.TabIndex = 3;
            lstSchedApptsParams2.TabStop = false;
            lstSchedApptsParams2.SelectionMode = SelectionMode.None;
            // 
            // ubtnSchedEdit2
            // 
            this.ubtnSchedEdit2.Location = new System.Drawing.Point(57, 70);
            this.ubtnSchedEdit2.Name = "ubtnSchedEdit2";
            this.ubtnSchedEdit2.Size = new System.Drawing.Size(70, 21);
            this.ubtnSchedEdit2.TabIndex = 2;
            this.ubtnSchedEdit2.Text = "Edit";
            this.ubtnSchedEdit2.Click += new System.EventHandler(this.ubtnSchedEdit2_Click);
            this.ubtnSchedEdit2.Enter += new System.EventHandler(this.ubtnSchedEdit2_Enter);
            // 
            // lblSelectLocationMsg
            // 
            lblSelectLocationMsg.BackColor = System.Drawing.Color.Transparent;
            lblSelectLocationMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSelectLocationMsg.ForeColor = System.Drawing.SystemColors.ControlText;
            lblSelectLocationMsg.Location = new System.Drawing.Point(343, 61);
            lblSelectLocationMsg.Name = "lblSelectLocationMsg";
            lblSelectLocationMsg.Size = new System.Drawing.Size(141, 18);
            lblSelectLocationMsg.TabIndex = 117;
            lblSelectLocationMsg.Text = "Select at least one location";
            lblSelectLocationMsg.Visible = false;
            // 
            // pnlEHRPersonalList
            // 
            pnlEHRPersonalList.Controls.Add(ubtnEditEHRPersonalList);
            pnlEHRPersonalList.Controls.Add(lstEHRPersonalLists);
            pnlEHRPersonalList.Controls.Add(lblEHRPersonalList);
            pnlEHRPersonalList.Dock = DockStyle.Top;
            pnlEHRPersonalList.Location = new System.Drawing.Point(0, 717);
            pnlEHRPersonalList.Name = "pnlEHRPersonalList";
            pnlEHRPersonalList.Size = new System.Drawing.Size(0, 85);
            pnlEHRPersonalList.TabIndex = 5;
            pnlEHRPersonalList.TabStop = true;
            // 
            // ubtnEditEHRPersonalList
            // 
            this.ubtnEditEHRPersonalList.Location = new System.Drawing.Point(28, 26);
            this.ubtnEditEHRPersonalList.Name = "ubtnEditEHRPersonalList";
            this.ubtnEditEHRPersonalList.Size = new System.Drawing.Size(48, 23);
            this.ubtnEditEHRPersonalList.TabIndex = 48;
            this.ubtnEditEHRPersonalList.Text = "Edit";
            this.ubtnEditEHRPersonalList.Click += new System.EventHandler(this.ubtnEditEHRPersonalList_Click);
            // 
            // lstEHRPersonalLists
            // 
            lstEHRPersonalLists.FormattingEnabled = true;
            lstEHRPersonalLists.Location = new System.Drawing.Point(83, 10);
            lstEHRPersonalLists.Name = "lstEHRPersonalLists";
            lstEHRPersonalLists.Size = new System.Drawing.Size(144, 56);
            lstEHRPersonalLists.TabIndex = 49;
            lstEHRPersonalLists.TabStop = false;
            // 
            // lblEHRPersonalList
            // 
            lblEHRPersonalList.AutoSize = true;
            lblEHRPersonalList.Location = new System.Drawing.Point(3, 10);
            lblEHRPersonalList.Name = "lblEHRPersonalList";
            lblEHRPersonalList.Size = new System.Drawing.Size(74, 13);
            lblEHRPersonalList.TabIndex = 11;
            lblEHRPersonalList.Text = "*Personal List:";
            // 
            // pnlRegister2
            // 
            pnlRegister2.BackColor = System.Drawing.Color.Transparent;
            pnlRegister2.Controls.Add(lstRegisterStatus2);
            pnlRegister2.Controls.Add(ubtnRegisterStatusEdit2);
            pnlRegister2.Controls.Add(lblRegisterStatus2);
            pnlRegister2.Controls.Add(cboRegister2);
            pnlRegister2.Controls.Add(cboSubRegister2);
            pnlRegister2.Controls.Add(lblSubRegister2);
            pnlRegister2.Controls.Add(lblRegister);
            pnlRegister2.Dock = DockStyle.Top;            
            pnlRegister2.Location = new System.Drawing.Point(0, 630);
            pnlRegister2.Name = "pnlRegister2";
            pnlRegister2.Size = new System.Drawing.Size(0, 87);
            pnlRegister2.TabIndex = 4;
            pnlRegister2.TabStop = true;
            // 
            // lstRegisterStatus2

            lstRegisterStatus2.Location = new System.Drawing.Point(477, 6);
            lstRegisterStatus2.Name = "lstRegisterStatus2";
            lstRegisterStatus2.Size = new System.Drawing.Size(127, 43);
            lstRegisterStatus2.TabIndex = 102;
            lstRegisterStatus2.SelectionMode = SelectionMode.None;
            lstRegisterStatus2.TabStop = false;
            lstRegisterStatus2.Visible = false;
            // 
            // ubtnRegisterStatusEdit2
            // 
            this.ubtnRegisterStatusEdit2.Location = new System.Drawing.Point(407, 24);
            this.ubtnRegisterStatusEdit2.Name = "ubtnRegisterStatusEdit2";
            this.ubtnRegisterStatusEdit2.Size = new System.Drawing.Size(64, 23);
            this.ubtnRegisterStatusEdit2.TabIndex = 102;
            this.ubtnRegisterStatusEdit2.Text = "Edit";
            this.ubtnRegisterStatusEdit2.Visible = false;
            this.ubtnRegisterStatusEdit2.Click += new System.EventHandler(this.ubtnRegisterStatusEdit2_Click);
            // 
            // lblRegisterStatus2
            // 
            lblRegisterStatus2.Location = new System.Drawing.Point(404, 6);
            lblRegisterStatus2.Name = "lblRegisterStatus2";
            lblRegisterStatus2.Size = new System.Drawing.Size(41, 16);
            lblRegisterStatus2.TabIndex = 96;
            lblRegisterStatus2.Text = "Status:";
            lblRegisterStatus2.Visible = false;
            // 
            // cboRegister2
            // 
            cboRegister2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cboRegister2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboRegister2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboRegister2.Location = new System.Drawing.Point(105, 6);
            cboRegister2.Name = "cboRegister2";
            cboRegister2.Size = new System.Drawing.Size(277, 21);
            cboRegister2.TabIndex = 61;
            cboRegister2.Tag = "REG";
            cboRegister2.DropDown += new System.EventHandler(this.cboRegister2_DropDown);
            cboRegister2.SelectedIndexChanged += new System.EventHandler(this.cboRegister2_SelectedIndexChanged);
            cboRegister2.Enter += new System.EventHandler(this.cboRegister2_Enter);
            cboRegister2.Leave += new System.EventHandler(this.cboRegister2_Leave);
            // 
            // cboSubRegister2
            // 
            cboSubRegister2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cboSubRegister2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboSubRegister2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboSubRegister2.Location = new System.Drawing.Point(105, 33);
            cboSubRegister2.Name = "cboSubRegister2";
            cboSubRegister2.Size = new System.Drawing.Size(277, 21);
            cboSubRegister2.TabIndex = 62;
            cboSubRegister2.Tag = "REG";
            cboSubRegister2.Visible = false;
            cboSubRegister2.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
            cboSubRegister2.Enter += new System.EventHandler(this.ClearErrorOnControl);
            // 
            // lblSubRegister2
            // 
            lblSubRegister2.AutoSize = true;
            lblSubRegister2.Location = new System.Drawing.Point(4, 36);
            lblSubRegister2.Name = "lblSubRegister2";
            lblSubRegister2.Size = new System.Drawing.Size(75, 13);
            lblSubRegister2.TabIndex = 95;
            lblSubRegister2.Text = "*Sub Register:";
            lblSubRegister2.Visible = false;
            // 
            // lblRegister
            // 
            lblRegister.AutoSize = true;
            lblRegister.Location = new System.Drawing.Point(4, 9);
            lblRegister.Name = "lblRegister";
            lblRegister.Size = new System.Drawing.Size(84, 13);
            lblRegister.TabIndex = 103;
            lblRegister.Text = "*Register Name:";
            // 
            // pnlQMan2
            // 
            pnlQMan2.Controls.Add(ucboQMan);
            pnlQMan2.Controls.Add(lblQMan);
            pnlQMan2.Dock = System.Windows.Forms.DockStyle.Top;
            pnlQMan2.Location = new System.Drawing.Point(0, 586);
            pnlQMan2.Name = "pnlQMan2";
            pnlQMan2.Size = new System.Drawing.Size(0, 44);
            pnlQMan2.TabIndex = 3;
            pnlQMan2.TabStop = true;
            // 
            // ucboQMan
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucboQMan.DisplayLayout.Appearance = appearance25;
            this.ucboQMan.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucboQMan.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ucboQMan.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucboQMan.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ucboQMan.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucboQMan.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ucboQMan.DisplayLayout.MaxColScrollRegions = 1;
            this.ucboQMan.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucboQMan.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucboQMan.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ucboQMan.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucboQMan.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ucboQMan.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucboQMan.DisplayLayout.Override.CellAppearance = appearance32;
            this.ucboQMan.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ucboQMan.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ucboQMan.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ucboQMan.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ucboQMan.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucboQMan.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ucboQMan.DisplayLayout.Override.RowAppearance = appearance35;
            this.ucboQMan.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucboQMan.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ucboQMan.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucboQMan.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucboQMan.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucboQMan.DisplayMember = "QMAN_TEMPLATE_NAME";
            this.ucboQMan.Location = new System.Drawing.Point(105, 6);
            this.ucboQMan.Name = "ucboQMan";
            this.ucboQMan.Size = new System.Drawing.Size(499, 22);
            this.ucboQMan.TabIndex = 12;
            this.ucboQMan.ValueMember = "QMAN_IEN";
            this.ucboQMan.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.ucboQMan_BeforeDropDown);
            this.ucboQMan.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.ucboQMan_RowSelected);
            this.ucboQMan.Enter += new System.EventHandler(this.ucboQMan_Enter);
            // 
            // lblQMan
            // 
            lblQMan.AutoSize = true;
            lblQMan.Location = new System.Drawing.Point(3, 10);
            lblQMan.Name = "lblQMan";
            lblQMan.Size = new System.Drawing.Size(89, 13);
            lblQMan.TabIndex = 11;
            lblQMan.Text = "*Template Name:";
            // 
            // pnlInpatient
            // 
            pnlInpatient.Controls.Add(chkInpatientCurrent);
            pnlInpatient.Controls.Add(ugbInpatientDischargeRange);
            pnlInpatient.Controls.Add(ugbInpatientAdmitRange);
            pnlInpatient.Controls.Add(ugbInpatientOther);
            pnlInpatient.Dock = DockStyle.Top;
            pnlInpatient.Location = new System.Drawing.Point(0, 329);
            pnlInpatient.Name = "pnlInpatient";
            pnlInpatient.Size = new System.Drawing.Size(0, 257);
            pnlInpatient.TabIndex = 6;
            pnlInpatient.TabStop = true;
            // 
            // chkInpatientCurrent
            // 
            chkInpatientCurrent.AutoSize = true;
            chkInpatientCurrent.BackColor = System.Drawing.Color.Transparent;
            chkInpatientCurrent.Location = new System.Drawing.Point(13, 9);
            chkInpatientCurrent.Name = "chkInpatientCurrent";
            chkInpatientCurrent.Size = new System.Drawing.Size(110, 17);
            chkInpatientCurrent.TabIndex = 0;
            chkInpatientCurrent.Text = "Current Inpatient?";
            chkInpatientCurrent.UseVisualStyleBackColor = false;
            chkInpatientCurrent.CheckedChanged += new System.EventHandler(this.chkInpatientCurrent_CheckedChanged);
            // 
            // ugbInpatientDischargeRange
            // 
            ugbInpatientDischargeRange.Controls.Add(radInpatientDischargeByDate);
            ugbInpatientDischargeRange.Controls.Add(cboInpatientDischargeTimeframe);
            ugbInpatientDischargeRange.Controls.Add(radInpatientDischargeByTimeframe);
            ugbInpatientDischargeRange.Controls.Add(udtInpatientDischargeDateTo);
            ugbInpatientDischargeRange.Controls.Add(udtInpatientDischargeDateFrom);
            ugbInpatientDischargeRange.Controls.Add(lblInpatientDischargeTo);
            ugbInpatientDischargeRange.Location = new System.Drawing.Point(352, 32);
            ugbInpatientDischargeRange.Name = "ugbInpatientDischargeRange";
            ugbInpatientDischargeRange.Size = new System.Drawing.Size(330, 75);
            ugbInpatientDischargeRange.TabIndex = 2;
            ugbInpatientDischargeRange.Text = "*Discharge Range";
            // 
            // radInpatientDischargeByDate
            // 
            radInpatientDischargeByDate.AutoSize = true;
            radInpatientDischargeByDate.Checked = true;
            radInpatientDischargeByDate.Location = new System.Drawing.Point(6, 19);
            radInpatientDischargeByDate.Name = "radInpatientDischargeByDate";
            radInpatientDischargeByDate.Size = new System.Drawing.Size(63, 17);
            radInpatientDischargeByDate.TabIndex = 0;
            radInpatientDischargeByDate.TabStop = true;
            radInpatientDischargeByDate.Text = "By Date";
            radInpatientDischargeByDate.CheckedChanged += new System.EventHandler(this.radInpatientDischargeByDate_CheckedChanged);
            // 
            // cboInpatientDischargeTimeframe
            // 
            cboInpatientDischargeTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cboInpatientDischargeTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboInpatientDischargeTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboInpatientDischargeTimeframe.Enabled = false;
            cboInpatientDischargeTimeframe.Items.AddRange(new object[] {
            "",
            "Today",
            "Tomorrow",
            "This Week",
            "Next Week",
            "Next 30 Days",
            "Yesterday",
            "Last Week",
            "Last 2 Weeks",
            "Last 30 Days"});
            cboInpatientDischargeTimeframe.Location = new System.Drawing.Point(99, 44);
            cboInpatientDischargeTimeframe.Name = "cboInpatientDischargeTimeframe";
            cboInpatientDischargeTimeframe.Size = new System.Drawing.Size(210, 21);
            cboInpatientDischargeTimeframe.TabIndex = 4;
            cboInpatientDischargeTimeframe.Tag = "AGEQ";
            cboInpatientDischargeTimeframe.DropDown += new System.EventHandler(this.cboInpatientDischargeTimeframe_DropDown);
            cboInpatientDischargeTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboInpatientDischargeTimeframe_SelectedIndexChanged);
            cboInpatientDischargeTimeframe.Leave += new System.EventHandler(this.cboInpatientDischargeTimeframe_Leave);
            // 
            // radInpatientDischargeByTimeframe
            // 
            radInpatientDischargeByTimeframe.AutoSize = true;
            radInpatientDischargeByTimeframe.Location = new System.Drawing.Point(6, 45);
            radInpatientDischargeByTimeframe.Name = "radInpatientDischargeByTimeframe";
            radInpatientDischargeByTimeframe.Size = new System.Drawing.Size(89, 17);
            radInpatientDischargeByTimeframe.TabIndex = 3;
            radInpatientDischargeByTimeframe.Text = "By Timeframe";
            radInpatientDischargeByTimeframe.CheckedChanged += new System.EventHandler(this.radInpatientDischargeByTimeframe_CheckedChanged);
            // 
            // udtInpatientDischargeDateTo
            // 
            udtInpatientDischargeDateTo.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            udtInpatientDischargeDateTo.Location = new System.Drawing.Point(221, 17);
            udtInpatientDischargeDateTo.Name = "udtInpatientDischargeDateTo";
            udtInpatientDischargeDateTo.NullText = "(none)";
            udtInpatientDischargeDateTo.Size = new System.Drawing.Size(88, 21);
            udtInpatientDischargeDateTo.TabIndex = 2;
            udtInpatientDischargeDateTo.Value = null;
            udtInpatientDischargeDateTo.ValueChanged += new System.EventHandler(this.udtInpatientDischargeDateTo_ValueChanged);
            udtInpatientDischargeDateTo.Leave += new System.EventHandler(this.udtInpatientDischargeDateTo_Leave);
            // 
            // udtInpatientDischargeDateFrom
            // 
            udtInpatientDischargeDateFrom.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            udtInpatientDischargeDateFrom.Location = new System.Drawing.Point(99, 17);
            udtInpatientDischargeDateFrom.Name = "udtInpatientDischargeDateFrom";
            udtInpatientDischargeDateFrom.NullText = "(none)";
            udtInpatientDischargeDateFrom.Size = new System.Drawing.Size(88, 21);
            udtInpatientDischargeDateFrom.TabIndex = 1;
            udtInpatientDischargeDateFrom.Value = null;
            udtInpatientDischargeDateFrom.ValueChanged += new System.EventHandler(this.udtInpatientDischargeDateFrom_ValueChanged);
            udtInpatientDischargeDateFrom.Leave += new System.EventHandler(this.udtInpatientDischargeDateFrom_Leave);
            // 
            // lblInpatientDischargeTo
            // 
            lblInpatientDischargeTo.Location = new System.Drawing.Point(204, 19);
            lblInpatientDischargeTo.Name = "lblInpatientDischargeTo";
            lblInpatientDischargeTo.Size = new System.Drawing.Size(16, 16);
            lblInpatientDischargeTo.TabIndex = 70;
            lblInpatientDischargeTo.Text = "to";
            // 
            // ugbInpatientAdmitRange
            // 
            ugbInpatientAdmitRange.Controls.Add(radInpatientAdmitByDate);
            ugbInpatientAdmitRange.Controls.Add(cboInpatientAdmitTimeframe);
            ugbInpatientAdmitRange.Controls.Add(radInpatientAdmitByTimeframe);
            ugbInpatientAdmitRange.Controls.Add(udtInpatientAdmitDateTo);
            ugbInpatientAdmitRange.Controls.Add(udtInpatientAdmitDateFrom);
            ugbInpatientAdmitRange.Controls.Add(lblInpatientAdmitTo);
            ugbInpatientAdmitRange.Location = new System.Drawing.Point(7, 32);
            ugbInpatientAdmitRange.Name = "ugbInpatientAdmitRange";
            ugbInpatientAdmitRange.Size = new System.Drawing.Size(330, 75);
            ugbInpatientAdmitRange.TabIndex = 1;
            ugbInpatientAdmitRange.Text = "*Admit Range";
            // 
            // radInpatientAdmitByDate
            // 
            radInpatientAdmitByDate.AutoSize = true;
            radInpatientAdmitByDate.Checked = true;
            radInpatientAdmitByDate.Location = new System.Drawing.Point(6, 19);
            radInpatientAdmitByDate.Name = "radInpatientAdmitByDate";
            radInpatientAdmitByDate.Size = new System.Drawing.Size(63, 17);
            radInpatientAdmitByDate.TabIndex = 0;
            radInpatientAdmitByDate.TabStop = true;
            radInpatientAdmitByDate.Text = "By Date";
            radInpatientAdmitByDate.CheckedChanged += new System.EventHandler(this.radInpatientAdmitByDate_CheckedChanged);
            // 
            // cboInpatientAdmitTimeframe
            // 
            cboInpatientAdmitTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cboInpatientAdmitTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboInpatientAdmitTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboInpatientAdmitTimeframe.Enabled = false;
            cboInpatientAdmitTimeframe.Items.AddRange(new object[] {
            "",
            "Today",
            "Tomorrow",
            "This Week",
            "Next Week",
            "Next 30 Days",
            "Yesterday",
            "Last Week",
            "Last 2 Weeks",
            "Last 30 Days"});
            cboInpatientAdmitTimeframe.Location = new System.Drawing.Point(99, 44);
            cboInpatientAdmitTimeframe.Name = "cboInpatientAdmitTimeframe";
            cboInpatientAdmitTimeframe.Size = new System.Drawing.Size(210, 21);
            cboInpatientAdmitTimeframe.TabIndex = 4;
            cboInpatientAdmitTimeframe.Tag = "AGEQ";
            cboInpatientAdmitTimeframe.DropDown += new System.EventHandler(this.cboInpatientAdmitTimeframe_DropDown);
            cboInpatientAdmitTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboInpatientAdmitTimeframe_SelectedIndexChanged);
            cboInpatientAdmitTimeframe.Leave += new System.EventHandler(this.cboInpatientAdmitTimeframe_Leave);
            // 
            // radInpatientAdmitByTimeframe
            // 
            radInpatientAdmitByTimeframe.AutoSize = true;
            radInpatientAdmitByTimeframe.Location = new System.Drawing.Point(6, 45);
            radInpatientAdmitByTimeframe.Name = "radInpatientAdmitByTimeframe";
            radInpatientAdmitByTimeframe.Size = new System.Drawing.Size(89, 17);
            radInpatientAdmitByTimeframe.TabIndex = 3;
            radInpatientAdmitByTimeframe.Text = "By Timeframe";
            radInpatientAdmitByTimeframe.CheckedChanged += new System.EventHandler(this.radInpatientAdmitByTimeframe_CheckedChanged);
            // 
            // udtInpatientAdmitDateTo
            // 
            udtInpatientAdmitDateTo.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            udtInpatientAdmitDateTo.Location = new System.Drawing.Point(221, 17);
            udtInpatientAdmitDateTo.Name = "udtInpatientAdmitDateTo";
            udtInpatientAdmitDateTo.NullText = "(none)";
            udtInpatientAdmitDateTo.Size = new System.Drawing.Size(88, 21);
            udtInpatientAdmitDateTo.TabIndex = 2;
            udtInpatientAdmitDateTo.Value = null;
            udtInpatientAdmitDateTo.ValueChanged += new System.EventHandler(this.udtInpatientAdmitDateTo_ValueChanged);
            udtInpatientAdmitDateTo.Leave += new System.EventHandler(this.udtInpatientAdmitDateTo_Leave);
            // 
            // udtInpatientAdmitDateFrom
            // 
            udtInpatientAdmitDateFrom.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            udtInpatientAdmitDateFrom.Location = new System.Drawing.Point(99, 17);
            udtInpatientAdmitDateFrom.Name = "udtInpatientAdmitDateFrom";
            udtInpatientAdmitDateFrom.NullText = "(none)";
            udtInpatientAdmitDateFrom.Size = new System.Drawing.Size(88, 21);
            udtInpatientAdmitDateFrom.TabIndex = 1;
            udtInpatientAdmitDateFrom.Value = null;
            udtInpatientAdmitDateFrom.ValueChanged += new System.EventHandler(this.udtInpatientAdmitDateFrom_ValueChanged);
            udtInpatientAdmitDateFrom.Leave += new System.EventHandler(this.udtInpatientAdmitDateFrom_Leave);
            // 
            // lblInpatientAdmitTo
            // 
            lblInpatientAdmitTo.Location = new System.Drawing.Point(204, 19);
            lblInpatientAdmitTo.Name = "lblInpatientAdmitTo";
            lblInpatientAdmitTo.Size = new System.Drawing.Size(16, 16);
            lblInpatientAdmitTo.TabIndex = 70;
            lblInpatientAdmitTo.Text = "to";
            // 
            // ugbInpatientOther
            // 
            ugbInpatientOther.Controls.Add(lblNurse);
            ugbInpatientOther.Controls.Add(lstNurses);
            ugbInpatientOther.Controls.Add(ubtnEditNurses);
            ugbInpatientOther.Controls.Add(ubtnEditSpecialty);
            ugbInpatientOther.Controls.Add(lstSpecialties);
            ugbInpatientOther.Controls.Add(lblSpecialty);
            ugbInpatientOther.Controls.Add(lblAttending);
            ugbInpatientOther.Controls.Add(ubtnEditWard);
            ugbInpatientOther.Controls.Add(lstWards);
            ugbInpatientOther.Controls.Add(lblWard);
            ugbInpatientOther.Controls.Add(lstAttendings);
            ugbInpatientOther.Controls.Add(ubtnEditAttending);
            ugbInpatientOther.Controls.Add(lblAdmitType);
            ugbInpatientOther.Controls.Add(ubtnEditDisposition);
            ugbInpatientOther.Controls.Add(lstDispositionTypes);
            ugbInpatientOther.Controls.Add(lblDispositionType);
            ugbInpatientOther.Controls.Add(lstAdmitTypes);
            ugbInpatientOther.Controls.Add(ubtnEditAdmitType);
            ugbInpatientOther.Enabled = false;
            ugbInpatientOther.Location = new System.Drawing.Point(7, 113);
            ugbInpatientOther.Name = "ugbInpatientOther";            
        }
    }
}
