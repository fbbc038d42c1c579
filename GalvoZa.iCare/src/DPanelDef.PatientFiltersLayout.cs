/*
 * Lays out the patient filter section of the panel definition form and its four-tab control, and
 * wires filter and tab events to the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GalvoZa.iCare.Printing;
using GalvoZa.iCare.Util;
using Infragistics.Win.UltraWinGrid;
using GalvoZa.iCare.PanelDef;
using HealthePeople.WaitingList.Util;

namespace GalvoZa.iCare
{
    public partial class DPanelDef : System.Windows.Forms.Form, GalvoZa.iCare.PanelDef.IPanelDefHost, ISetError
    {
        /// <summary>
        /// Top-docked group boxes are added in reverse on-screen order because the last-added
        /// sibling docks uppermost, which the rising Location values show.
        /// </summary>
        private void InitializeComponentPart4()
        {
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ulayout1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ulayout2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ulayout3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ulayout4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.uegbMeasurements.Size = new System.Drawing.Size(858, 21);
            this.uegbMeasurements.TabIndex = 3;
            this.uegbMeasurements.Text = "Measurements";
            this.uegbMeasurements.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbpMeasurements.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpMeasurements.Name = "uegbpMeasurements";
            this.uegbpMeasurements.Size = new System.Drawing.Size(852, 400);
            this.uegbpMeasurements.TabIndex = 0;
            this.uegbpMeasurements.Visible = false;
            // 
            // uegbLabs
            // 
            this.uegbLabs.Controls.Add(this.uegbpLabs);
            this.uegbLabs.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbLabs.Expanded = false;
            this.uegbLabs.ExpandedSize = new System.Drawing.Size(858, 600);
            this.uegbLabs.Location = new System.Drawing.Point(0, 84);
            this.uegbLabs.Name = "uegbLabs";
            this.uegbLabs.Size = new System.Drawing.Size(858, 21);
            this.uegbLabs.TabIndex = 2;
            this.uegbLabs.Text = "Lab Tests";
            this.uegbLabs.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbpLabs.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpLabs.Name = "uegbpLabs";
            this.uegbpLabs.Size = new System.Drawing.Size(852, 578);
            this.uegbpLabs.TabIndex = 0;
            this.uegbpLabs.Visible = false;
            // 
            // uegbImmunizations
            // 
            this.uegbImmunizations.Controls.Add(this.uegbpImmunizations);
            this.uegbImmunizations.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbImmunizations.Expanded = false;
            this.uegbImmunizations.ExpandedSize = new System.Drawing.Size(858, 450);
            appearance89.FontData.BoldAsString = "False";
            this.uegbImmunizations.HeaderAppearance = appearance89;
            this.uegbImmunizations.Location = new System.Drawing.Point(0, 63);
            this.uegbImmunizations.Name = "uegbImmunizations";
            this.uegbImmunizations.Size = new System.Drawing.Size(858, 21);
            this.uegbImmunizations.TabIndex = 3;
            this.uegbImmunizations.Text = "Immunizations";
            this.uegbImmunizations.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbpImmunizations.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpImmunizations.Name = "uegbpImmunizations";
            this.uegbpImmunizations.Size = new System.Drawing.Size(852, 428);
            this.uegbpImmunizations.TabIndex = 0;
            this.uegbpImmunizations.Visible = false;
            // 
            // uegbHealthFactors
            // 
            this.uegbHealthFactors.Controls.Add(this.uegbpHealthFactors);
            this.uegbHealthFactors.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbHealthFactors.Expanded = false;
            this.uegbHealthFactors.ExpandedSize = new System.Drawing.Size(858, 400);
            this.uegbHealthFactors.Location = new System.Drawing.Point(0, 42);
            this.uegbHealthFactors.Name = "uegbHealthFactors";
            this.uegbHealthFactors.Size = new System.Drawing.Size(858, 21);
            this.uegbHealthFactors.TabIndex = 6;
            this.uegbHealthFactors.Text = "Health Factors";
            this.uegbHealthFactors.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbpHealthFactors.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpHealthFactors.Name = "uegbpHealthFactors";
            this.uegbpHealthFactors.Size = new System.Drawing.Size(852, 378);
            this.uegbpHealthFactors.TabIndex = 0;
            this.uegbpHealthFactors.Visible = false;
            // 
            // uegbExams
            // 
            this.uegbExams.Controls.Add(this.uegbpExams);
            this.uegbExams.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbExams.Expanded = false;
            this.uegbExams.ExpandedSize = new System.Drawing.Size(858, 444);
            this.uegbExams.Location = new System.Drawing.Point(0, 21);
            this.uegbExams.Name = "uegbExams";
            this.uegbExams.Size = new System.Drawing.Size(858, 21);
            this.uegbExams.TabIndex = 1;
            this.uegbExams.Text = "Exams";
            this.uegbExams.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbpExams.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpExams.Name = "uegbpExams";
            this.uegbpExams.Size = new System.Drawing.Size(852, 422);
            this.uegbpExams.TabIndex = 0;
            this.uegbpExams.Visible = false;
            // 
            // uegbCPT
            // 
            this.uegbCPT.Controls.Add(this.uegbpCPT);
            this.uegbCPT.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbCPT.Expanded = false;
            this.uegbCPT.ExpandedSize = new System.Drawing.Size(858, 262);
            this.uegbCPT.Location = new System.Drawing.Point(0, 0);
            this.uegbCPT.Name = "uegbCPT";
            this.uegbCPT.Size = new System.Drawing.Size(858, 21);
            this.uegbCPT.TabIndex = 0;
            this.uegbCPT.Text = "CPTs";
            this.uegbCPT.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbpCPT.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpCPT.Name = "uegbpCPT";
            this.uegbpCPT.Size = new System.Drawing.Size(852, 240);
            this.uegbpCPT.TabIndex = 0;
            this.uegbpCPT.Visible = false;
            // 
            // uegbPatientFilters
            // 
            appearance77.BorderColor = System.Drawing.Color.Black;
            this.uegbPatientFilters.Appearance = appearance77;
            this.uegbPatientFilters.Controls.Add(this.uegbpPatientFilters);
            this.uegbPatientFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbPatientFilters.ExpandedSize = new System.Drawing.Size(864, 400);
            appearance78.FontData.BoldAsString = "True";
            appearance78.FontData.Name = "Microsoft Sans Serif";
            appearance78.FontData.SizeInPoints = 8.25F;
            this.uegbPatientFilters.HeaderAppearance = appearance78;
            this.uegbPatientFilters.Location = new System.Drawing.Point(0, 0);
            this.uegbPatientFilters.Name = "uegbPatientFilters";
            this.uegbPatientFilters.Size = new System.Drawing.Size(864, 400);
            this.uegbPatientFilters.TabIndex = 0;
            this.uegbPatientFilters.Text = "Patient";
            this.uegbPatientFilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // uegbpPatientFilters
            // 
            this.uegbpPatientFilters.AutoSize = true;
            this.uegbpPatientFilters.Controls.Add(this.uegbTribes);
            this.uegbpPatientFilters.Controls.Add(this.uegbBeneficiary);
            this.uegbpPatientFilters.Controls.Add(this.uegbRace);
            this.uegbpPatientFilters.Controls.Add(this.uegbEthnicity);
            this.uegbpPatientFilters.Controls.Add(this.uegbAllergies);
            this.uegbpPatientFilters.Controls.Add(this.uegbHighRisk);
            this.uegbpPatientFilters.Controls.Add(this.uegbDxTag);
            this.uegbpPatientFilters.Controls.Add(this.uegbCommunity);
            this.uegbpPatientFilters.Controls.Add(this.uegbDemo);
            this.uegbpPatientFilters.Controls.Add(this.uegbHRN);
            this.uegbpPatientFilters.Controls.Add(this.uegbCategory);
            this.uegbpPatientFilters.Controls.Add(this.pnlPatientFilters);
            this.uegbpPatientFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpPatientFilters.Location = new System.Drawing.Point(3, 19);
            this.uegbpPatientFilters.Name = "uegbpPatientFilters";
            this.uegbpPatientFilters.Size = new System.Drawing.Size(858, 378);
            this.uegbpPatientFilters.TabIndex = 0;
            // 
            // uegbTribes
            // 
            this.uegbTribes.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.uegbTribes.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbTribes.Expanded = false;
            this.uegbTribes.ExpandedSize = new System.Drawing.Size(858, 90);
            this.uegbTribes.Location = new System.Drawing.Point(0, 328);
            this.uegbTribes.Name = "uegbTribes";
            this.uegbTribes.Size = new System.Drawing.Size(858, 21);
            this.uegbTribes.TabIndex = 12;
            this.uegbTribes.Text = "Tribe";
            this.uegbTribes.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(852, 68);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // uegbBeneficiary
            // 
            this.uegbBeneficiary.Controls.Add(this.uegbpBeneficiary);
            this.uegbBeneficiary.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbBeneficiary.Expanded = false;
            this.uegbBeneficiary.ExpandedSize = new System.Drawing.Size(858, 90);
            this.uegbBeneficiary.Location = new System.Drawing.Point(0, 307);
            this.uegbBeneficiary.Name = "uegbBeneficiary";
            this.uegbBeneficiary.Size = new System.Drawing.Size(858, 21);
            this.uegbBeneficiary.TabIndex = 10;
            this.uegbBeneficiary.Text = "Beneficiary";
            this.uegbBeneficiary.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbpBeneficiary.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpBeneficiary.Name = "uegbpBeneficiary";
            this.uegbpBeneficiary.Size = new System.Drawing.Size(852, 68);
            this.uegbpBeneficiary.TabIndex = 0;
            this.uegbpBeneficiary.Visible = false;
            // 
            // uegbRace
            // 
            this.uegbRace.Controls.Add(this.uegbpRace);
            this.uegbRace.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbRace.Expanded = false;
            this.uegbRace.ExpandedSize = new System.Drawing.Size(858, 90);
            this.uegbRace.Location = new System.Drawing.Point(0, 286);
            this.uegbRace.Name = "uegbRace";
            this.uegbRace.Size = new System.Drawing.Size(858, 21);
            this.uegbRace.TabIndex = 9;
            this.uegbRace.Text = "Race";
            this.uegbRace.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbpRace.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpRace.Name = "uegbpRace";
            this.uegbpRace.Size = new System.Drawing.Size(852, 68);
            this.uegbpRace.TabIndex = 0;
            this.uegbpRace.Visible = false;
            // 
            // uegbEthnicity
            // 
            this.uegbEthnicity.Controls.Add(this.uegbpEthnicity);
            this.uegbEthnicity.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbEthnicity.Expanded = false;
            this.uegbEthnicity.ExpandedSize = new System.Drawing.Size(858, 90);
            this.uegbEthnicity.Location = new System.Drawing.Point(0, 265);
            this.uegbEthnicity.Name = "uegbEthnicity";
            this.uegbEthnicity.Size = new System.Drawing.Size(858, 21);
            this.uegbEthnicity.TabIndex = 8;
            this.uegbEthnicity.Text = "Ethnicity";
            this.uegbEthnicity.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbpEthnicity.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpEthnicity.Name = "uegbpEthnicity";
            this.uegbpEthnicity.Size = new System.Drawing.Size(852, 68);
            this.uegbpEthnicity.TabIndex = 0;
            this.uegbpEthnicity.Visible = false;
            // 
            // uegbAllergies
            // 
            this.uegbAllergies.Controls.Add(this.uegbpAllergies);
            this.uegbAllergies.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbAllergies.Expanded = false;
            this.uegbAllergies.ExpandedSize = new System.Drawing.Size(858, 160);
            this.uegbAllergies.Location = new System.Drawing.Point(0, 244);
            this.uegbAllergies.Name = "uegbAllergies";
            this.uegbAllergies.Size = new System.Drawing.Size(858, 21);
            this.uegbAllergies.TabIndex = 6;
            this.uegbAllergies.Text = "Allergies";
            this.uegbAllergies.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbpAllergies.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpAllergies.Name = "uegbpAllergies";
            this.uegbpAllergies.Size = new System.Drawing.Size(852, 138);
            this.uegbpAllergies.TabIndex = 0;
            this.uegbpAllergies.Visible = false;
            // 
            // uegbHighRisk
            // 
            this.uegbHighRisk.Controls.Add(this.uegbpHighRisk);
            this.uegbHighRisk.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbHighRisk.Expanded = false;
            this.uegbHighRisk.ExpandedSize = new System.Drawing.Size(858, 160);
            this.uegbHighRisk.Location = new System.Drawing.Point(0, 223);
            this.uegbHighRisk.Name = "uegbHighRisk";
            this.uegbHighRisk.Size = new System.Drawing.Size(858, 21);
            this.uegbHighRisk.TabIndex = 11;
            this.uegbHighRisk.Text = "High Risk\\Immunocompromised";
            this.uegbHighRisk.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbpHighRisk.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpHighRisk.Name = "uegbpHighRisk";
            this.uegbpHighRisk.Size = new System.Drawing.Size(852, 259);
            this.uegbpHighRisk.TabIndex = 0;
            this.uegbpHighRisk.Visible = false;
            // 
            // uegbDxTag
            // 
            this.uegbDxTag.Controls.Add(this.uegbpDxTag);
            this.uegbDxTag.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbDxTag.Expanded = false;
            this.uegbDxTag.ExpandedSize = new System.Drawing.Size(858, 150);
            this.uegbDxTag.Location = new System.Drawing.Point(0, 202);
            this.uegbDxTag.Name = "uegbDxTag";
            this.uegbDxTag.Size = new System.Drawing.Size(858, 21);
            this.uegbDxTag.TabIndex = 5;
            this.uegbDxTag.Text = "Diagnostic Tag";
            this.uegbDxTag.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbpDxTag.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpDxTag.Name = "uegbpDxTag";
            this.uegbpDxTag.Size = new System.Drawing.Size(852, 128);
            this.uegbpDxTag.TabIndex = 0;
            this.uegbpDxTag.Visible = false;
            // 
            // uegbCommunity
            // 
            this.uegbCommunity.Controls.Add(this.uegbpCommunity);
            this.uegbCommunity.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbCommunity.Expanded = false;
            this.uegbCommunity.ExpandedSize = new System.Drawing.Size(858, 180);
            this.uegbCommunity.Location = new System.Drawing.Point(0, 181);
            this.uegbCommunity.Name = "uegbCommunity";
            this.uegbCommunity.Size = new System.Drawing.Size(858, 21);
            this.uegbCommunity.TabIndex = 4;
            this.uegbCommunity.Text = "Community";
            this.uegbCommunity.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbpCommunity.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpCommunity.Name = "uegbpCommunity";
            this.uegbpCommunity.Size = new System.Drawing.Size(852, 158);
            this.uegbpCommunity.TabIndex = 0;
            this.uegbpCommunity.Visible = false;
            // 
            // uegbDemo
            // 
            this.uegbDemo.Controls.Add(this.uegbpDemo);
            this.uegbDemo.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbDemo.Expanded = false;
            this.uegbDemo.ExpandedSize = new System.Drawing.Size(858, 58);
            this.uegbDemo.Location = new System.Drawing.Point(0, 160);
            this.uegbDemo.Name = "uegbDemo";
            this.uegbDemo.Size = new System.Drawing.Size(858, 21);
            this.uegbDemo.TabIndex = 3;
            this.uegbDemo.Text = "Demo";
            this.uegbDemo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbpDemo.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpDemo.Name = "uegbpDemo";
            this.uegbpDemo.Size = new System.Drawing.Size(852, 36);
            this.uegbpDemo.TabIndex = 0;
            this.uegbpDemo.Visible = false;
            // 
            // uegbHRN
            // 
            this.uegbHRN.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.uegbHRN.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbHRN.Expanded = false;
            this.uegbHRN.ExpandedSize = new System.Drawing.Size(858, 120);
            this.uegbHRN.Location = new System.Drawing.Point(0, 139);
            this.uegbHRN.Name = "uegbHRN";
            this.uegbHRN.Size = new System.Drawing.Size(858, 21);
            this.uegbHRN.TabIndex = 13;
            this.uegbHRN.Text = "HRN";
            this.uegbHRN.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(852, 98);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel2.Visible = false;
            // 
            // uegbCategory
            // 
            this.uegbCategory.Controls.Add(this.uegbpCategory);
            this.uegbCategory.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbCategory.Expanded = false;
            this.uegbCategory.ExpandedSize = new System.Drawing.Size(858, 120);
            this.uegbCategory.Location = new System.Drawing.Point(0, 118);
            this.uegbCategory.Name = "uegbCategory";
            this.uegbCategory.Size = new System.Drawing.Size(858, 21);
            this.uegbCategory.TabIndex = 2;
            this.uegbCategory.Text = "Category";
            this.uegbCategory.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbpCategory.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpCategory.Name = "uegbpCategory";
            this.uegbpCategory.Size = new System.Drawing.Size(852, 98);
            this.uegbpCategory.TabIndex = 0;
            this.uegbpCategory.Visible = false;
            // 
            // pnlPatientFilters
            // 
            this.pnlPatientFilters.Controls.Add(this.cboByBirthMonth);
            this.pnlPatientFilters.Controls.Add(this.radByBirthMonth);
            this.pnlPatientFilters.Controls.Add(this.cboPrefLanguage);
            this.pnlPatientFilters.Controls.Add(this.lblPrefLanguage);
            this.pnlPatientFilters.Controls.Add(this.cboPrefCommMethod);
            this.pnlPatientFilters.Controls.Add(this.lblPrefCommMethod);
            this.pnlPatientFilters.Controls.Add(this.udtDOBTo);
            this.pnlPatientFilters.Controls.Add(this.udtDOBFrom);
            this.pnlPatientFilters.Controls.Add(this.lblDOB);
            this.pnlPatientFilters.Controls.Add(this.lblDOBTo);
            this.pnlPatientFilters.Controls.Add(this.radByDOB);
            this.pnlPatientFilters.Controls.Add(this.radByAge);
            this.pnlPatientFilters.Controls.Add(this.txtAgeTo2);
            this.pnlPatientFilters.Controls.Add(this.lblAgeTo2);
            this.pnlPatientFilters.Controls.Add(this.txtAgeFrom2);
            this.pnlPatientFilters.Controls.Add(this.cboAgeQual2);
            this.pnlPatientFilters.Controls.Add(this.cboAgeFromType2);
            this.pnlPatientFilters.Controls.Add(this.cboAgeToType2);
            this.pnlPatientFilters.Controls.Add(this.cboGender2);
            this.pnlPatientFilters.Controls.Add(this.lblGender2);
            this.pnlPatientFilters.Controls.Add(this.lblAge2);
            this.pnlPatientFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPatientFilters.Location = new System.Drawing.Point(0, 0);
            this.pnlPatientFilters.Name = "pnlPatientFilters";
            this.pnlPatientFilters.Size = new System.Drawing.Size(858, 118);
            this.pnlPatientFilters.TabIndex = 1;
            // cboByBirthMonth
            // 
            this.cboByBirthMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboByBirthMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboByBirthMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboByBirthMonth.Items.AddRange(new object[] {
            "",
            "less than",
            "less than or equal to",
            "equal to",
            "greater than or equal to",
            "greater than",
            "in range (inclusive)",
            "out of range (exclusive)"});
            this.cboByBirthMonth.Location = new System.Drawing.Point(288, 53);
            this.cboByBirthMonth.Name = "cboByBirthMonth";
            this.cboByBirthMonth.Size = new System.Drawing.Size(140, 21);
            this.cboByBirthMonth.TabIndex = 131;
            this.cboByBirthMonth.Tag = "AGEQ";
            this.cboByBirthMonth.DropDown += new System.EventHandler(this.cboByBirthMonth_DropDown);
            this.cboByBirthMonth.SelectedIndexChanged += new System.EventHandler(this.cboByBirthMonth_SelectedIndexChanged);
            this.cboByBirthMonth.Leave += new System.EventHandler(this.cboByBirthMonth_Leave);
            // 
            // radByBirthMonth
            // 
            this.radByBirthMonth.AutoSize = true;
            this.radByBirthMonth.Location = new System.Drawing.Point(180, 52);
            this.radByBirthMonth.Name = "radByBirthMonth";
            this.radByBirthMonth.Size = new System.Drawing.Size(094, 17);
            this.radByBirthMonth.TabIndex = 130;
            this.radByBirthMonth.Text = "By Birth Month";
            this.radByBirthMonth.CheckedChanged += new System.EventHandler(this.radByAge_CheckedChanged);
            // 
            // cboPrefLanguage
            // 
            this.cboPrefLanguage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboPrefLanguage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPrefLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrefLanguage.Location = new System.Drawing.Point(494, 80);
            this.cboPrefLanguage.Name = "cboPrefLanguage";
            this.cboPrefLanguage.Size = new System.Drawing.Size(140, 21);
            this.cboPrefLanguage.TabIndex = 12;
            this.cboPrefLanguage.Tag = "AGEQ";
            this.cboPrefLanguage.DropDown += new System.EventHandler(this.cboPrefLanguage_DropDown);
            this.cboPrefLanguage.SelectedIndexChanged += new System.EventHandler(this.cboPrefLanguage_SelectedIndexChanged);
            // 
            // lblPrefLanguage
            // 
            this.lblPrefLanguage.AutoSize = true;
            this.lblPrefLanguage.Location = new System.Drawing.Point(357, 83);
            this.lblPrefLanguage.Name = "lblPrefLanguage";
            this.lblPrefLanguage.Size = new System.Drawing.Size(104, 13);
            this.lblPrefLanguage.TabIndex = 129;
            this.lblPrefLanguage.Text = "Preferred Language:";
            // 
            // cboPrefCommMethod
            // 
            this.cboPrefCommMethod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboPrefCommMethod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPrefCommMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrefCommMethod.Location = new System.Drawing.Point(196, 80);
            this.cboPrefCommMethod.Name = "cboPrefCommMethod";
            this.cboPrefCommMethod.Size = new System.Drawing.Size(140, 21);
            this.cboPrefCommMethod.TabIndex = 11;
            this.cboPrefCommMethod.Tag = "AGEQ";
            this.cboPrefCommMethod.DropDown += new System.EventHandler(this.cboPrefCommMethod_DropDown);
            this.cboPrefCommMethod.SelectedIndexChanged += new System.EventHandler(this.cboPrefCommMethod_SelectedIndexChanged);
            // 
            // lblPrefCommMethod
            // 
            this.lblPrefCommMethod.AutoSize = true;
            this.lblPrefCommMethod.Location = new System.Drawing.Point(5, 83);
            this.lblPrefCommMethod.Name = "lblPrefCommMethod";
            this.lblPrefCommMethod.Size = new System.Drawing.Size(167, 13);
            this.lblPrefCommMethod.TabIndex = 127;
            this.lblPrefCommMethod.Text = "Preferred Communication Method:";
            // 
            // udtDOBTo
            // 
            this.udtDOBTo.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtDOBTo.Enabled = false;
            this.udtDOBTo.Location = new System.Drawing.Point(494, 28);
            this.udtDOBTo.Name = "udtDOBTo";
            this.udtDOBTo.NullText = "(none)";
            this.udtDOBTo.Size = new System.Drawing.Size(88, 21);
            this.udtDOBTo.TabIndex = 10;
            this.udtDOBTo.Value = null;
            this.udtDOBTo.ValueChanged += new System.EventHandler(this.udtDOBTo_ValueChanged);
            this.udtDOBTo.Leave += new System.EventHandler(this.udtDOBTo_Leave);
            // 
            // udtDOBFrom
            // 
            this.udtDOBFrom.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtDOBFrom.Enabled = false;
            this.udtDOBFrom.Location = new System.Drawing.Point(340, 28);
            this.udtDOBFrom.Name = "udtDOBFrom";
            this.udtDOBFrom.NullText = "(none)";
            this.udtDOBFrom.Size = new System.Drawing.Size(88, 21);
            this.udtDOBFrom.TabIndex = 9;
            this.udtDOBFrom.Value = null;
            this.udtDOBFrom.ValueChanged += new System.EventHandler(this.udtDOBFrom_ValueChanged);
            this.udtDOBFrom.Leave += new System.EventHandler(this.udtDOBFrom_Leave);
            // 
            // lblDOB
            // 
            this.lblDOB.AutoSize = true;
            this.lblDOB.Location = new System.Drawing.Point(253, 32);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Size = new System.Drawing.Size(69, 13);
            this.lblDOB.TabIndex = 123;
            this.lblDOB.Text = "Date of Birth:";
            // 
            // lblDOBTo
            // 
            this.lblDOBTo.Location = new System.Drawing.Point(458, 29);
            this.lblDOBTo.Name = "lblDOBTo";
            this.lblDOBTo.Size = new System.Drawing.Size(31, 16);
            this.lblDOBTo.TabIndex = 125;
            this.lblDOBTo.Text = "to";
            // 
            // radByDOB
            // 
            this.radByDOB.AutoSize = true;
            this.radByDOB.Location = new System.Drawing.Point(180, 29);
            this.radByDOB.Name = "radByDOB";
            this.radByDOB.Size = new System.Drawing.Size(63, 17);
            this.radByDOB.TabIndex = 8;
            this.radByDOB.Text = "By DOB";
            this.radByDOB.CheckedChanged += new System.EventHandler(this.radByAge_CheckedChanged);
            // 
            // radByAge
            // 
            this.radByAge.AutoSize = true;
            this.radByAge.Checked = true;
            this.radByAge.Location = new System.Drawing.Point(180, 5);
            this.radByAge.Name = "radByAge";
            this.radByAge.Size = new System.Drawing.Size(59, 17);
            this.radByAge.TabIndex = 2;
            this.radByAge.TabStop = true;
            this.radByAge.Text = "By Age";
            this.radByAge.CheckedChanged += new System.EventHandler(this.radByAge_CheckedChanged);
            // 
            // txtAgeTo2
            // 
            this.txtAgeTo2.Location = new System.Drawing.Point(599, 2);
            this.txtAgeTo2.MaxLength = 3;
            this.txtAgeTo2.Name = "txtAgeTo2";
            this.txtAgeTo2.Size = new System.Drawing.Size(27, 20);
            this.txtAgeTo2.TabIndex = 6;
            this.txtAgeTo2.Tag = "AGE2";
            this.txtAgeTo2.Visible = false;
            this.txtAgeTo2.TextChanged += new System.EventHandler(this.txtAgeTo2_TextChanged);
            this.txtAgeTo2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtAgeTo2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumOnly_KeyPress);
            this.txtAgeTo2.Leave += new System.EventHandler(this.txtAgeTo2_Leave);
            // 
            // lblAgeTo2
            // 
            this.lblAgeTo2.Location = new System.Drawing.Point(564, 6);
            this.lblAgeTo2.Name = "lblAgeTo2";
            this.lblAgeTo2.Size = new System.Drawing.Size(28, 16);
            this.lblAgeTo2.TabIndex = 102;
            this.lblAgeTo2.Text = "to";
            this.lblAgeTo2.Visible = false;
            // 
            // txtAgeFrom2
            // 
            this.txtAgeFrom2.Location = new System.Drawing.Point(447, 3);
            this.txtAgeFrom2.MaxLength = 3;
            this.txtAgeFrom2.Name = "txtAgeFrom2";
            this.txtAgeFrom2.Size = new System.Drawing.Size(27, 20);
            this.txtAgeFrom2.TabIndex = 4;
            this.txtAgeFrom2.Tag = "AGE1";
            this.txtAgeFrom2.TextChanged += new System.EventHandler(this.txtAgeFrom2_TextChanged);
            this.txtAgeFrom2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtAgeFrom2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumOnly_KeyPress);
            this.txtAgeFrom2.Leave += new System.EventHandler(this.txtAgeFrom2_Leave);
            // 
            // cboAgeQual2
            // 
            this.cboAgeQual2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboAgeQual2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgeQual2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAgeQual2.Items.AddRange(new object[] {
            "",
            "less than",
            "less than or equal to",
            "equal to",
            "greater than or equal to",
            "greater than",
            "in range (inclusive)",
            "out of range (exclusive)"});
            this.cboAgeQual2.Location = new System.Drawing.Point(288, 3);
            this.cboAgeQual2.Name = "cboAgeQual2";
            this.cboAgeQual2.Size = new System.Drawing.Size(140, 21);
            this.cboAgeQual2.TabIndex = 3;
            this.cboAgeQual2.Tag = "AGEQ";
            this.cboAgeQual2.SelectedIndexChanged += new System.EventHandler(this.cboAgeQual2_SelectedIndexChanged);
            this.cboAgeQual2.Enter += new System.EventHandler(this.ClearErrorOnControl);
            this.cboAgeQual2.Leave += new System.EventHandler(this.cboAgeQual2_Leave);
            // 
            // cboAgeFromType2
            // 
            this.cboAgeFromType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAgeFromType2.Items.AddRange(new object[] {
            "YRS",
            "MOS",
            "DYS"});
            this.cboAgeFromType2.Location = new System.Drawing.Point(494, 3);
            this.cboAgeFromType2.Name = "cboAgeFromType2";
            this.cboAgeFromType2.Size = new System.Drawing.Size(54, 21);
            this.cboAgeFromType2.TabIndex = 5;
            this.cboAgeFromType2.Tag = "AGEQ";
            this.cboAgeFromType2.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
            // 
            // cboAgeToType2
            // 
            this.cboAgeToType2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboAgeToType2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgeToType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAgeToType2.Items.AddRange(new object[] {
            "YRS",
            "MOS",
            "DYS"});
            this.cboAgeToType2.Location = new System.Drawing.Point(646, 3);
            this.cboAgeToType2.Name = "cboAgeToType2";
            this.cboAgeToType2.Size = new System.Drawing.Size(54, 21);
            this.cboAgeToType2.TabIndex = 7;
            this.cboAgeToType2.Tag = "AGEQ";
            this.cboAgeToType2.Visible = false;
            // 
            // cboGender2
            // 
            this.cboGender2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboGender2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGender2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGender2.Location = new System.Drawing.Point(40, 4);
            this.cboGender2.Name = "cboGender2";
            this.cboGender2.Size = new System.Drawing.Size(124, 21);
            this.cboGender2.TabIndex = 1;
            this.cboGender2.Tag = "SEX";
            this.cboGender2.DropDown += new System.EventHandler(this.cboGender2_DropDown);
            this.cboGender2.SelectedIndexChanged += new System.EventHandler(this.cboGender2_SelectedIndexChanged);
            this.cboGender2.Leave += new System.EventHandler(this.cboGender2_Leave);
            // 
            // lblGender2
            // 
            this.lblGender2.AutoSize = true;
            this.lblGender2.Location = new System.Drawing.Point(5, 8);
            this.lblGender2.Name = "lblGender2";
            this.lblGender2.Size = new System.Drawing.Size(28, 13);
            this.lblGender2.TabIndex = 109;
            this.lblGender2.Text = "Sex:";
            // 
            // lblAge2
            // 
            this.lblAge2.AutoSize = true;
            this.lblAge2.Location = new System.Drawing.Point(253, 7);
            this.lblAge2.Name = "lblAge2";
            this.lblAge2.Size = new System.Drawing.Size(29, 13);
            this.lblAge2.TabIndex = 119;
            this.lblAge2.Text = "Age:";
            // 
            // lblGeneratedDesc2
            // 
            this.lblGeneratedDesc2.AutoSize = true;
            this.lblGeneratedDesc2.BackColor = System.Drawing.Color.Transparent;
            this.lblGeneratedDesc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneratedDesc2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblGeneratedDesc2.Location = new System.Drawing.Point(803, 8);
            this.lblGeneratedDesc2.Name = "lblGeneratedDesc2";
            this.lblGeneratedDesc2.Size = new System.Drawing.Size(64, 13);
            this.lblGeneratedDesc2.TabIndex = 6;
            this.lblGeneratedDesc2.Text = "Properties";
            this.lblGeneratedDesc2.Visible = false;
            // 
            // lblPanelName2
            // 
            this.lblPanelName2.AutoSize = true;
            this.lblPanelName2.BackColor = System.Drawing.Color.Transparent;
            this.lblPanelName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPanelName2.Location = new System.Drawing.Point(3, 8);
            this.lblPanelName2.Name = "lblPanelName2";
            this.lblPanelName2.Size = new System.Drawing.Size(84, 13);
            this.lblPanelName2.TabIndex = 0;
            this.lblPanelName2.Text = "*Panel Name:";
            // 
            // txtPanelName2
            // 
            this.txtPanelName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtPanelName2.Location = new System.Drawing.Point(141, 4);
            this.txtPanelName2.MaxLength = 120;
            this.txtPanelName2.Name = "txtPanelName2";
            this.txtPanelName2.Size = new System.Drawing.Size(196, 22);
            this.txtPanelName2.TabIndex = 1;
            this.txtPanelName2.TextChanged += new System.EventHandler(this.txtPanelName2_TextChanged);
            this.txtPanelName2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtPanelName2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            this.txtPanelName2.Leave += new System.EventHandler(this.txtPanelName2_Leave);
            // 
            // txtPanelDesc2
            // 
            this.txtPanelDesc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtPanelDesc2.Location = new System.Drawing.Point(141, 30);
            this.txtPanelDesc2.MaxLength = 250;
            this.txtPanelDesc2.Name = "txtPanelDesc2";
            this.txtPanelDesc2.Size = new System.Drawing.Size(731, 22);
            this.txtPanelDesc2.TabIndex = 8;
            this.txtPanelDesc2.TextChanged += new System.EventHandler(this.txtPanelDesc2_TextChanged);
            this.txtPanelDesc2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtPanelDesc2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            this.txtPanelDesc2.Leave += new System.EventHandler(this.txtPanelDesc2_Leave);
            // 
            // lblPanelDesc2
            // 
            this.lblPanelDesc2.AutoSize = true;
            this.lblPanelDesc2.BackColor = System.Drawing.Color.Transparent;
            this.lblPanelDesc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPanelDesc2.Location = new System.Drawing.Point(3, 35);
            this.lblPanelDesc2.Name = "lblPanelDesc2";
            this.lblPanelDesc2.Size = new System.Drawing.Size(111, 13);
            this.lblPanelDesc2.TabIndex = 7;
            this.lblPanelDesc2.Text = "Panel Description:";
            // 
            // utpcLayouts
            // 
            this.utpcLayouts.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcLayouts.Name = "utpcLayouts";
            this.utpcLayouts.Size = new System.Drawing.Size(1075, 640);
            // 
            // utpcSharing
            // 
            this.utpcSharing.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcSharing.Name = "utpcSharing";
            this.utpcSharing.Size = new System.Drawing.Size(1075, 640);
            // 
            // utpcAutoRefresh
            // 
            this.utpcAutoRefresh.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcAutoRefresh.Name = "utpcAutoRefresh";
            this.utpcAutoRefresh.Size = new System.Drawing.Size(1075, 640);

            // utpcDefinition_New
            // 
            this.utpcDefinition_New.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcDefinition_New.Name = "utpcDefinition_New";
            this.utpcDefinition_New.Size = new System.Drawing.Size(786, 503);
            // 
            // utpcLayout
            // 
            this.utpcLayout.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcLayout.Name = "utpcLayout";
            this.utpcLayout.Size = new System.Drawing.Size(786, 503);
            // utpcReminders
            // 
            this.utpcReminders.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcReminders.Name = "utpcReminders";
            this.utpcReminders.Size = new System.Drawing.Size(786, 503);
            // 
            // utpcGPRA
            // 
            this.utpcGPRA.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcGPRA.Name = "utpcGPRA";
            this.utpcGPRA.Size = new System.Drawing.Size(786, 503);
            // 
            // utpcMyMeasures
            // 
            this.utpcMyMeasures.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcMyMeasures.Name = "utpcMyMeasures";
            this.utpcMyMeasures.Size = new System.Drawing.Size(786, 503);
            // 
            // mnuContext
            // 
            this.mnuContext.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuContextEdit,
            this.mnuContextRemove,
            this.mnuSeparator,
            this.mnuContextFind});
            // 
            // mnuContextEdit
            // 
            this.mnuContextEdit.Index = 0;
            this.mnuContextEdit.Text = "Edit";
            // 
            // mnuContextRemove
            // 
            this.mnuContextRemove.Index = 1;
            this.mnuContextRemove.Text = "Remove";
            // 
            // mnuSeparator
            // 
            this.mnuSeparator.Index = 2;
            this.mnuSeparator.Text = "-";
            // 
            // mnuContextFind
            // 
            this.mnuContextFind.Index = 3;
            this.mnuContextFind.Text = "Find";
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(987, 699);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(80, 26);
            this.ubtnCancel.TabIndex = 10;
            this.ubtnCancel.Text = "Cancel";
            // 
            // ubtnSave
            // 
            this.ubtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnSave.Location = new System.Drawing.Point(899, 699);
            this.ubtnSave.Name = "ubtnSave";
            this.ubtnSave.Size = new System.Drawing.Size(80, 26);
            this.ubtnSave.TabIndex = 9;
            this.ubtnSave.Text = "OK";
            this.ubtnSave.Click += new System.EventHandler(this.ubtnSave_Click);
            // 
            // utcPanelDef
            // 
            this.utcPanelDef.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.utcPanelDef.Controls.Add(this.utpcSharing);
            this.utcPanelDef.Controls.Add(this.utpcAutoRefresh);
            this.utcPanelDef.Controls.Add(this.utscpPanelDef);
            this.utcPanelDef.Controls.Add(this.utpcLayouts);
            this.utcPanelDef.Controls.Add(this.utpcDefinition2);
            this.utcPanelDef.Location = new System.Drawing.Point(0, 0);
            this.utcPanelDef.Name = "utcPanelDef";
            appearance53.TextHAlignAsString = "Left";
            appearance53.TextTrimming = Infragistics.Win.TextTrimming.None;
            this.utcPanelDef.SelectedTabAppearance = appearance53;
            this.utcPanelDef.SharedControlsPage = this.utscpPanelDef;
            this.utcPanelDef.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.utcPanelDef.Size = new System.Drawing.Size(1079, 693);
            this.utcPanelDef.TabIndex = 0;
            ulayout1.Key = "Definition2";
            ulayout1.TabPage = this.utpcDefinition2;
            ulayout1.Text = "Definition";
            ulayout2.Key = "Layouts";
            ulayout2.TabPage = this.utpcLayouts;
            ulayout2.Text = "Layouts";
            ulayout3.Key = "Sharing";
            ulayout3.TabPage = this.utpcSharing;
            ulayout3.Text = "Sharing";
            ulayout4.Key = "Auto Refresh";
            ulayout4.TabPage = this.utpcAutoRefresh;
            ulayout4.Text = "Auto Repopulate Options";
            this.utcPanelDef.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ulayout1,
            ulayout2,
            ulayout3,
            ulayout4});
            this.utcPanelDef.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            this.utcPanelDef.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(utcPanelDef_SelectedTabChanging);
            this.utcPanelDef.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(utcPanelDef_OnSelectedTabChanged);
        }
    }
}
