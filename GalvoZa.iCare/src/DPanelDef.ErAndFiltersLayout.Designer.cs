using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using GalvoZa.ClinicalPackages;
using GalvoZa.ClinicalPackages.Logic;

namespace GalvoZa.iCare
{
    partial class DPanelDef
    {
		private void InitializeComponentPart3()
        {
            this.ugbInpatientOther.Size = new System.Drawing.Size(665, 138);
            this.ugbInpatientOther.TabIndex = 3;
            this.lblNurse.Location = new System.Drawing.Point(218, 69);
            this.lblNurse.Name = "lblNurse";
            this.lblNurse.Size = new System.Drawing.Size(70, 23);
            this.lblNurse.TabIndex = 133;
            this.lblNurse.Text = "Nurse:";
            this.lblNurse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lstNurses.Location = new System.Drawing.Point(297, 68);
            this.lstNurses.Name = "lstNurses";
            this.lstNurses.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstNurses.Size = new System.Drawing.Size(120, 43);
            this.lstNurses.TabIndex = 9;
            this.lstNurses.TabStop = false;
            this.ubtnEditNurses.Location = new System.Drawing.Point(221, 104);
            this.ubtnEditNurses.Name = "ubtnEditNurses";
            this.ubtnEditNurses.Size = new System.Drawing.Size(64, 21);
            this.ubtnEditNurses.TabIndex = 8;
            this.ubtnEditNurses.Text = "Edit";
            this.ubtnEditNurses.Click += new System.EventHandler(this.ubtnEditNurses_Click);
            this.ubtnEditSpecialty.Location = new System.Drawing.Point(434, 41);
            this.ubtnEditSpecialty.Name = "ubtnEditSpecialty";
            this.ubtnEditSpecialty.Size = new System.Drawing.Size(64, 21);
            this.ubtnEditSpecialty.TabIndex = 4;
            this.ubtnEditSpecialty.Text = "Edit";
            this.ubtnEditSpecialty.Click += new System.EventHandler(this.ubtnEditSpecialty_Click);
            this.lstSpecialties.Location = new System.Drawing.Point(504, 6);
            this.lstSpecialties.Name = "lstSpecialties";
            this.lstSpecialties.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSpecialties.Size = new System.Drawing.Size(120, 43);
            this.lstSpecialties.TabIndex = 5;
            this.lstSpecialties.TabStop = false;
            this.lblSpecialty.Location = new System.Drawing.Point(431, 6);
            this.lblSpecialty.Name = "lblSpecialty";
            this.lblSpecialty.Size = new System.Drawing.Size(73, 23);
            this.lblSpecialty.TabIndex = 128;
            this.lblSpecialty.Text = "Specialty:";
            this.lblSpecialty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAttending.Location = new System.Drawing.Point(218, 6);
            this.lblAttending.Name = "lblAttending";
            this.lblAttending.Size = new System.Drawing.Size(70, 32);
            this.lblAttending.TabIndex = 127;
            this.lblAttending.Text = "Attending Provider:";
            this.lblAttending.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ubtnEditWard.Location = new System.Drawing.Point(9, 103);
            this.ubtnEditWard.Name = "ubtnEditWard";
            this.ubtnEditWard.Size = new System.Drawing.Size(64, 21);
            this.ubtnEditWard.TabIndex = 6;
            this.ubtnEditWard.Text = "Edit";
            this.ubtnEditWard.Click += new System.EventHandler(this.ubtnEditWard_Click);
            this.lstWards.Location = new System.Drawing.Point(84, 69);
            this.lstWards.Name = "lstWards";
            this.lstWards.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstWards.Size = new System.Drawing.Size(120, 43);
            this.lstWards.TabIndex = 7;
            this.lstWards.TabStop = false;
            this.lblWard.Location = new System.Drawing.Point(8, 69);
            this.lblWard.Name = "lblWard";
            this.lblWard.Size = new System.Drawing.Size(74, 23);
            this.lblWard.TabIndex = 124;
            this.lblWard.Text = "Ward:";
            this.lblWard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lstAttendings.Location = new System.Drawing.Point(297, 6);
            this.lstAttendings.Name = "lstAttendings";
            this.lstAttendings.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstAttendings.Size = new System.Drawing.Size(120, 43);
            this.lstAttendings.TabIndex = 3;
            this.lstAttendings.TabStop = false;
            this.ubtnEditAttending.Location = new System.Drawing.Point(221, 41);
            this.ubtnEditAttending.Name = "ubtnEditAttending";
            this.ubtnEditAttending.Size = new System.Drawing.Size(64, 21);
            this.ubtnEditAttending.TabIndex = 2;
            this.ubtnEditAttending.Text = "Edit";
            this.ubtnEditAttending.Click += new System.EventHandler(this.ubtnEditAttending_Click);
            this.lblAdmitType.Location = new System.Drawing.Point(6, 3);
            this.lblAdmitType.Name = "lblAdmitType";
            this.lblAdmitType.Size = new System.Drawing.Size(70, 20);
            this.lblAdmitType.TabIndex = 121;
            this.lblAdmitType.Text = "Admit Type:";
            this.lblAdmitType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ubtnEditDisposition.Location = new System.Drawing.Point(434, 104);
            this.ubtnEditDisposition.Name = "ubtnEditDisposition";
            this.ubtnEditDisposition.Size = new System.Drawing.Size(64, 21);
            this.ubtnEditDisposition.TabIndex = 10;
            this.ubtnEditDisposition.Text = "Edit";
            this.ubtnEditDisposition.Click += new System.EventHandler(this.ubtnEditDisposition_Click);
            this.lstDispositionTypes.Location = new System.Drawing.Point(504, 68);
            this.lstDispositionTypes.Name = "lstDispositionTypes";
            this.lstDispositionTypes.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstDispositionTypes.Size = new System.Drawing.Size(120, 43);
            this.lstDispositionTypes.TabIndex = 11;
            this.lstDispositionTypes.TabStop = false;
            this.lblDispositionType.Location = new System.Drawing.Point(431, 68);
            this.lblDispositionType.Name = "lblDispositionType";
            this.lblDispositionType.Size = new System.Drawing.Size(64, 33);
            this.lblDispositionType.TabIndex = 118;
            this.lblDispositionType.Text = "Disposition Type:";
            this.lblDispositionType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lstAdmitTypes.Location = new System.Drawing.Point(84, 6);
            this.lstAdmitTypes.Name = "lstAdmitTypes";
            this.lstAdmitTypes.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstAdmitTypes.Size = new System.Drawing.Size(120, 43);
            this.lstAdmitTypes.TabIndex = 1;
            this.lstAdmitTypes.TabStop = false;
            this.ubtnEditAdmitType.Location = new System.Drawing.Point(9, 41);
            this.ubtnEditAdmitType.Name = "ubtnEditAdmitType";
            this.ubtnEditAdmitType.Size = new System.Drawing.Size(64, 21);
            this.ubtnEditAdmitType.TabIndex = 0;
            this.ubtnEditAdmitType.Text = "Edit";
            this.ubtnEditAdmitType.Click += new System.EventHandler(this.ubtnEditAdmitType_Click);
            // 
            // pnlER
            // 
            this.pnlER.Controls.Add(this.chkERCurrent);
            this.pnlER.Controls.Add(this.ugbERDischargeRange);
            this.pnlER.Controls.Add(this.ugbERAdmitRange);
            this.pnlER.Controls.Add(this.ugbEROther);
            this.pnlER.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlER.Location = new System.Drawing.Point(0, 127);
            this.pnlER.Name = "pnlER";
            this.pnlER.Size = new System.Drawing.Size(0, 202);
            this.pnlER.TabIndex = 7;
            this.pnlER.TabStop = true;
            // 
            // chkERCurrent
            // 
            this.chkERCurrent.AutoSize = true;
            this.chkERCurrent.BackColor = System.Drawing.Color.Transparent;
            this.chkERCurrent.Location = new System.Drawing.Point(13, 14);
            this.chkERCurrent.Name = "chkERCurrent";
            this.chkERCurrent.Size = new System.Drawing.Size(141, 17);
            this.chkERCurrent.TabIndex = 121;
            this.chkERCurrent.Text = "Currently Admitted to ER";
            this.chkERCurrent.UseVisualStyleBackColor = false;
            this.chkERCurrent.CheckedChanged += new System.EventHandler(this.chkERCurrent_CheckedChanged);
            // 
            // ugbERDischargeRange
            // 
            this.ugbERDischargeRange.Controls.Add(this.radERDischargeRangeByDate);
            this.ugbERDischargeRange.Controls.Add(this.cboERDischargeRangeTimeframe);
            this.ugbERDischargeRange.Controls.Add(this.radERDischargeRangeByTimeframe);
            this.ugbERDischargeRange.Controls.Add(this.udtERDischargeRangeDateTo);
            this.ugbERDischargeRange.Controls.Add(this.udtERDischargeRangeDateFrom);
            this.ugbERDischargeRange.Controls.Add(this.lblERDischargeTo);
            this.ugbERDischargeRange.Location = new System.Drawing.Point(342, 37);
            this.ugbERDischargeRange.Name = "ugbERDischargeRange";
            this.ugbERDischargeRange.Size = new System.Drawing.Size(330, 75);
            this.ugbERDischargeRange.TabIndex = 120;
            this.ugbERDischargeRange.Text = "*Discharge Range";
            // 
            // radERDischargeRangeByDate
            // 
            this.radERDischargeRangeByDate.AutoSize = true;
            this.radERDischargeRangeByDate.Checked = true;
            this.radERDischargeRangeByDate.Location = new System.Drawing.Point(6, 19);
            this.radERDischargeRangeByDate.Name = "radERDischargeRangeByDate";
            this.radERDischargeRangeByDate.Size = new System.Drawing.Size(63, 17);
            this.radERDischargeRangeByDate.TabIndex = 0;
            this.radERDischargeRangeByDate.TabStop = true;
            this.radERDischargeRangeByDate.Text = "By Date";
            this.radERDischargeRangeByDate.CheckedChanged += new System.EventHandler(this.radERDischargeRangeByDate_CheckedChanged);
            // 
            // cboERDischargeRangeTimeframe
            // 
            this.cboERDischargeRangeTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboERDischargeRangeTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboERDischargeRangeTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboERDischargeRangeTimeframe.Enabled = false;
            this.cboERDischargeRangeTimeframe.Items.AddRange(new object[] {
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
            this.cboERDischargeRangeTimeframe.Location = new System.Drawing.Point(99, 44);
            this.cboERDischargeRangeTimeframe.Name = "cboERDischargeRangeTimeframe";
            this.cboERDischargeRangeTimeframe.Size = new System.Drawing.Size(210, 21);
            this.cboERDischargeRangeTimeframe.TabIndex = 4;
            this.cboERDischargeRangeTimeframe.Tag = "AGEQ";
            this.cboERDischargeRangeTimeframe.DropDown += new System.EventHandler(this.cboERDischargeRangeTimeframe_DropDown);
            this.cboERDischargeRangeTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboERDischargeRangeTimeframe_SelectedIndexChanged);
            this.cboERDischargeRangeTimeframe.Leave += new System.EventHandler(this.cboERDischargeRangeTimeframe_Leave);
            // 
            // radERDischargeRangeByTimeframe
            // 
            this.radERDischargeRangeByTimeframe.AutoSize = true;
            this.radERDischargeRangeByTimeframe.Location = new System.Drawing.Point(6, 45);
            this.radERDischargeRangeByTimeframe.Name = "radERDischargeRangeByTimeframe";
            this.radERDischargeRangeByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radERDischargeRangeByTimeframe.TabIndex = 1;
            this.radERDischargeRangeByTimeframe.Text = "By Timeframe";
            this.radERDischargeRangeByTimeframe.CheckedChanged += new System.EventHandler(this.radERDischargeRangeByTimeframe_CheckedChanged);
            // 
            // udtERDischargeRangeDateTo
            // 
            this.udtERDischargeRangeDateTo.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtERDischargeRangeDateTo.Location = new System.Drawing.Point(221, 17);
            this.udtERDischargeRangeDateTo.Name = "udtERDischargeRangeDateTo";
            this.udtERDischargeRangeDateTo.NullText = "(none)";
            this.udtERDischargeRangeDateTo.Size = new System.Drawing.Size(88, 21);
            this.udtERDischargeRangeDateTo.TabIndex = 3;
            this.udtERDischargeRangeDateTo.Value = null;
            this.udtERDischargeRangeDateTo.ValueChanged += new System.EventHandler(this.udtERDischargeRangeDateTo_ValueChanged);
            this.udtERDischargeRangeDateTo.Leave += new System.EventHandler(this.udtERDischargeRangeDateTo_Leave);
            // 
            // udtERDischargeRangeDateFrom
            // 
            this.udtERDischargeRangeDateFrom.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtERDischargeRangeDateFrom.Location = new System.Drawing.Point(99, 17);
            this.udtERDischargeRangeDateFrom.Name = "udtERDischargeRangeDateFrom";
            this.udtERDischargeRangeDateFrom.NullText = "(none)";
            this.udtERDischargeRangeDateFrom.Size = new System.Drawing.Size(88, 21);
            this.udtERDischargeRangeDateFrom.TabIndex = 2;
            this.udtERDischargeRangeDateFrom.Value = null;
            this.udtERDischargeRangeDateFrom.ValueChanged += new System.EventHandler(this.udtERDischargeRangeDateFrom_ValueChanged);
            this.udtERDischargeRangeDateFrom.Leave += new System.EventHandler(this.udtERDischargeRangeDateFrom_Leave);
            // 
            // lblERDischargeTo
            // 
            this.lblERDischargeTo.Location = new System.Drawing.Point(204, 19);
            this.lblERDischargeTo.Name = "lblERDischargeTo";
            this.lblERDischargeTo.Size = new System.Drawing.Size(16, 16);
            this.lblERDischargeTo.TabIndex = 70;
            this.lblERDischargeTo.Text = "to";
            // 
            // ugbERAdmitRange
            // 
            this.ugbERAdmitRange.Controls.Add(this.radERAdmitRangeByDate);
            this.ugbERAdmitRange.Controls.Add(this.cboERAdmitTimeframe);
            this.ugbERAdmitRange.Controls.Add(this.radERAdmitRangeByTimeframe);
            this.ugbERAdmitRange.Controls.Add(this.udtERAdmitRangeDateTo);
            this.ugbERAdmitRange.Controls.Add(this.udtERAdmitDateFrom);
            this.ugbERAdmitRange.Controls.Add(this.lblERAdmitTo);
            this.ugbERAdmitRange.Location = new System.Drawing.Point(7, 37);
            this.ugbERAdmitRange.Name = "ugbERAdmitRange";
            this.ugbERAdmitRange.Size = new System.Drawing.Size(330, 75);
            this.ugbERAdmitRange.TabIndex = 118;
            this.ugbERAdmitRange.Text = "*Admit Range - Does not include currently admitted patients ";
            // 
            // radERAdmitRangeByDate
            // 
            this.radERAdmitRangeByDate.AutoSize = true;
            this.radERAdmitRangeByDate.Checked = true;
            this.radERAdmitRangeByDate.Location = new System.Drawing.Point(6, 19);
            this.radERAdmitRangeByDate.Name = "radERAdmitRangeByDate";
            this.radERAdmitRangeByDate.Size = new System.Drawing.Size(63, 17);
            this.radERAdmitRangeByDate.TabIndex = 0;
            this.radERAdmitRangeByDate.TabStop = true;
            this.radERAdmitRangeByDate.Text = "By Date";
            this.radERAdmitRangeByDate.CheckedChanged += new System.EventHandler(this.radERAdmitRangeByDate_CheckedChanged);
            // 
            // cboERAdmitTimeframe
            // 
            this.cboERAdmitTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboERAdmitTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboERAdmitTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboERAdmitTimeframe.Enabled = false;
            this.cboERAdmitTimeframe.Items.AddRange(new object[] {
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
            this.cboERAdmitTimeframe.Location = new System.Drawing.Point(99, 44);
            this.cboERAdmitTimeframe.Name = "cboERAdmitTimeframe";
            this.cboERAdmitTimeframe.Size = new System.Drawing.Size(210, 21);
            this.cboERAdmitTimeframe.TabIndex = 4;
            this.cboERAdmitTimeframe.Tag = "AGEQ";
            this.cboERAdmitTimeframe.DropDown += new System.EventHandler(this.cboERAdmitTimeframe_DropDown);
            this.cboERAdmitTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboERAdmitTimeframe_SelectedIndexChanged);
            this.cboERAdmitTimeframe.Leave += new System.EventHandler(this.cboERAdmitTimeframe_Leave);
            // 
            // radERAdmitRangeByTimeframe
            // 
            this.radERAdmitRangeByTimeframe.AutoSize = true;
            this.radERAdmitRangeByTimeframe.Location = new System.Drawing.Point(6, 45);
            this.radERAdmitRangeByTimeframe.Name = "radERAdmitRangeByTimeframe";
            this.radERAdmitRangeByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radERAdmitRangeByTimeframe.TabIndex = 1;
            this.radERAdmitRangeByTimeframe.Text = "By Timeframe";
            this.radERAdmitRangeByTimeframe.CheckedChanged += new System.EventHandler(this.radERAdmitRangeByTimeframe_CheckedChanged);
            // 
            // udtERAdmitRangeDateTo
            // 
            this.udtERAdmitRangeDateTo.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtERAdmitRangeDateTo.Location = new System.Drawing.Point(221, 17);
            this.udtERAdmitRangeDateTo.Name = "udtERAdmitRangeDateTo";
            this.udtERAdmitRangeDateTo.NullText = "(none)";
            this.udtERAdmitRangeDateTo.Size = new System.Drawing.Size(88, 21);
            this.udtERAdmitRangeDateTo.TabIndex = 3;
            this.udtERAdmitRangeDateTo.Value = null;
            this.udtERAdmitRangeDateTo.ValueChanged += new System.EventHandler(this.udtERAdmitRangeDateTo_ValueChanged);
            this.udtERAdmitRangeDateTo.Leave += new System.EventHandler(this.udtERAdmitRangeDateTo_Leave);
            // 
            // udtERAdmitDateFrom
            // 
            this.udtERAdmitDateFrom.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtERAdmitDateFrom.Location = new System.Drawing.Point(99, 17);
            this.udtERAdmitDateFrom.Name = "udtERAdmitDateFrom";
            this.udtERAdmitDateFrom.NullText = "(none)";
            this.udtERAdmitDateFrom.Size = new System.Drawing.Size(88, 21);
            this.udtERAdmitDateFrom.TabIndex = 2;
            this.udtERAdmitDateFrom.Value = null;
            this.udtERAdmitDateFrom.ValueChanged += new System.EventHandler(this.udtERAdmitDateFrom_ValueChanged);
            this.udtERAdmitDateFrom.Leave += new System.EventHandler(this.udtERAdmitDateFrom_Leave);
            // 
            // lblERAdmitTo
            // 
            this.lblERAdmitTo.Location = new System.Drawing.Point(204, 19);
            this.lblERAdmitTo.Name = "lblERAdmitTo";
            this.lblERAdmitTo.Size = new System.Drawing.Size(16, 16);
            this.lblERAdmitTo.TabIndex = 70;
            this.lblERAdmitTo.Text = "to";
            // 
            // ugbEROther
            // 
            this.ugbEROther.Controls.Add(this.ubtnEditDischargeAcuities);
            this.ugbEROther.Controls.Add(this.lstDischargeAcuities);
            this.ugbEROther.Controls.Add(this.lblDischargeAcuity);
            this.ugbEROther.Controls.Add(this.lblERVisitType);
            this.ugbEROther.Controls.Add(this.ubtnEditDischargeType);
            this.ugbEROther.Controls.Add(this.lstDischargeTypes);
            this.ugbEROther.Controls.Add(this.lblERDischargeType);
            this.ugbEROther.Controls.Add(this.lstVisitTypes);
            this.ugbEROther.Controls.Add(this.ubtnEditVisitType);
            this.ugbEROther.Enabled = false;
            this.ugbEROther.Location = new System.Drawing.Point(7, 126);
            this.ugbEROther.Name = "ugbEROther";
            this.ugbEROther.Size = new System.Drawing.Size(665, 69);
            this.ugbEROther.TabIndex = 119;
            // 
            // ubtnEditDischargeAcuities
            // 
            this.ubtnEditDischargeAcuities.Location = new System.Drawing.Point(436, 35);
            this.ubtnEditDischargeAcuities.Name = "ubtnEditDischargeAcuities";
            this.ubtnEditDischargeAcuities.Size = new System.Drawing.Size(72, 21);
            this.ubtnEditDischargeAcuities.TabIndex = 141;
            this.ubtnEditDischargeAcuities.Text = "Edit";
            this.ubtnEditDischargeAcuities.Click += new System.EventHandler(this.ubtnEditDischargeAcuities_Click);
            // 
            // lstDischargeAcuities
            // 
            this.lstDischargeAcuities.Location = new System.Drawing.Point(516, 0);
            this.lstDischargeAcuities.Name = "lstDischargeAcuities";
            this.lstDischargeAcuities.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstDischargeAcuities.Size = new System.Drawing.Size(130, 56);
            this.lstDischargeAcuities.TabIndex = 140;
            this.lstDischargeAcuities.TabStop = false;
            // 
            // lblDischargeAcuity
            // 
            this.lblDischargeAcuity.Location = new System.Drawing.Point(436, 2);
            this.lblDischargeAcuity.Name = "lblDischargeAcuity";
            this.lblDischargeAcuity.Size = new System.Drawing.Size(62, 31);
            this.lblDischargeAcuity.TabIndex = 139;
            this.lblDischargeAcuity.Text = "Discharge Acuity:";
            this.lblDischargeAcuity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblERVisitType
            // 
            this.lblERVisitType.Location = new System.Drawing.Point(6, 0);
            this.lblERVisitType.Name = "lblERVisitType";
            this.lblERVisitType.Size = new System.Drawing.Size(70, 20);
            this.lblERVisitType.TabIndex = 121;
            this.lblERVisitType.Text = "Visit Type:";
            this.lblERVisitType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ubtnEditDischargeType
            // 
            this.ubtnEditDischargeType.Location = new System.Drawing.Point(221, 35);
            this.ubtnEditDischargeType.Name = "ubtnEditDischargeType";
            this.ubtnEditDischargeType.Size = new System.Drawing.Size(72, 21);
            this.ubtnEditDischargeType.TabIndex = 120;
            this.ubtnEditDischargeType.Text = "Edit";
            this.ubtnEditDischargeType.Click += new System.EventHandler(this.ubtnEditDischargeType_Click);
            // 
            // lstDischargeTypes
            // 
            this.lstDischargeTypes.Location = new System.Drawing.Point(300, 0);
            this.lstDischargeTypes.Name = "lstDischargeTypes";
            this.lstDischargeTypes.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstDischargeTypes.Size = new System.Drawing.Size(130, 56);
            this.lstDischargeTypes.TabIndex = 119;
            this.lstDischargeTypes.TabStop = false;
            // 
            // lblERDischargeType
            // 
            this.lblERDischargeType.Location = new System.Drawing.Point(218, 0);
            this.lblERDischargeType.Name = "lblERDischargeType";
            this.lblERDischargeType.Size = new System.Drawing.Size(83, 33);
            this.lblERDischargeType.TabIndex = 118;
            this.lblERDischargeType.Text = "Discharge Type:";
            this.lblERDischargeType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstVisitTypes
            // 
            this.lstVisitTypes.Location = new System.Drawing.Point(82, 0);
            this.lstVisitTypes.Name = "lstVisitTypes";
            this.lstVisitTypes.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstVisitTypes.Size = new System.Drawing.Size(122, 56);
            this.lstVisitTypes.TabIndex = 3;
            this.lstVisitTypes.TabStop = false;
            // 
            // ubtnEditVisitType
            // 
            this.ubtnEditVisitType.Location = new System.Drawing.Point(6, 35);
            this.ubtnEditVisitType.Name = "ubtnEditVisitType";
            this.ubtnEditVisitType.Size = new System.Drawing.Size(70, 21);
            this.ubtnEditVisitType.TabIndex = 2;
            this.ubtnEditVisitType.Text = "Edit";
            this.ubtnEditVisitType.Click += new System.EventHandler(this.ubtnEditVisitType_Click);
            // 
            // pnlReminders
            // 
            this.pnlReminders.Controls.Add(this.ugbRemindersRange);
            this.pnlReminders.Controls.Add(this.lblReminderProvider);
            this.pnlReminders.Controls.Add(this.cboRemindersProvider);
            this.pnlReminders.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReminders.Location = new System.Drawing.Point(0, 0);
            this.pnlReminders.Name = "pnlReminders";
            this.pnlReminders.Size = new System.Drawing.Size(0, 127);
            this.pnlReminders.TabIndex = 8;
            this.pnlReminders.TabStop = true;
            this.pnlReminders.Visible = false;
            // 
            // ugbRemindersRange
            // 
            this.ugbRemindersRange.Controls.Add(this.radRemindersByDate);
            this.ugbRemindersRange.Controls.Add(this.radRemindersByTimeframe);
            this.ugbRemindersRange.Controls.Add(this.udtRemindersDateTo);
            this.ugbRemindersRange.Controls.Add(this.udtRemindersDateFrom);
            this.ugbRemindersRange.Controls.Add(this.lblRemindersTo);
            this.ugbRemindersRange.Controls.Add(this.cboRemindersTimeframe);
            this.ugbRemindersRange.Controls.Add(this.cboRemindersMinNumOfVisits);
            this.ugbRemindersRange.Location = new System.Drawing.Point(265, 7);
            this.ugbRemindersRange.Name = "ugbRemindersRange";
            this.ugbRemindersRange.Size = new System.Drawing.Size(407, 75);
            this.ugbRemindersRange.TabIndex = 4;
            this.ugbRemindersRange.Text = "Min # of Visits with Provider within Range";
            this.ugbRemindersRange.Visible = false;
            // 
            // radRemindersByDate
            // 
            this.radRemindersByDate.AutoSize = true;
            this.radRemindersByDate.Checked = true;
            this.radRemindersByDate.Location = new System.Drawing.Point(70, 19);
            this.radRemindersByDate.Name = "radRemindersByDate";
            this.radRemindersByDate.Size = new System.Drawing.Size(63, 17);
            this.radRemindersByDate.TabIndex = 1;
            this.radRemindersByDate.TabStop = true;
            this.radRemindersByDate.Text = "By Date";
            // 
            // radRemindersByTimeframe
            // 
            this.radRemindersByTimeframe.AutoSize = true;
            this.radRemindersByTimeframe.Location = new System.Drawing.Point(70, 47);
            this.radRemindersByTimeframe.Name = "radRemindersByTimeframe";
            this.radRemindersByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radRemindersByTimeframe.TabIndex = 4;
            this.radRemindersByTimeframe.Text = "By Timeframe";
            this.radRemindersByTimeframe.CheckedChanged += new System.EventHandler(this.radRemindersByTimeframe_CheckedChanged);
            // 
            // udtRemindersDateTo
            // 
            this.udtRemindersDateTo.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtRemindersDateTo.Location = new System.Drawing.Point(284, 17);
            this.udtRemindersDateTo.Name = "udtRemindersDateTo";
            this.udtRemindersDateTo.NullText = "(none)";
            this.udtRemindersDateTo.Size = new System.Drawing.Size(88, 21);
            this.udtRemindersDateTo.TabIndex = 3;
            this.udtRemindersDateTo.Value = null;
            this.udtRemindersDateTo.ValueChanged += new System.EventHandler(this.udtRemindersDateTo_ValueChanged);
            this.udtRemindersDateTo.Leave += new System.EventHandler(this.udtRemindersDateTo_Leave);
            // 
            // udtRemindersDateFrom
            // 
            this.udtRemindersDateFrom.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtRemindersDateFrom.Location = new System.Drawing.Point(163, 17);
            this.udtRemindersDateFrom.Name = "udtRemindersDateFrom";
            this.udtRemindersDateFrom.NullText = "(none)";
            this.udtRemindersDateFrom.Size = new System.Drawing.Size(88, 21);
            this.udtRemindersDateFrom.TabIndex = 2;
            this.udtRemindersDateFrom.Value = null;
            this.udtRemindersDateFrom.ValueChanged += new System.EventHandler(this.udtRemindersDateFrom_ValueChanged);
            this.udtRemindersDateFrom.Leave += new System.EventHandler(this.udtRemindersDateFrom_Leave);
            // 
            // lblRemindersTo
            // 
            this.lblRemindersTo.Location = new System.Drawing.Point(268, 21);
            this.lblRemindersTo.Name = "lblRemindersTo";
            this.lblRemindersTo.Size = new System.Drawing.Size(16, 16);
            this.lblRemindersTo.TabIndex = 70;
            this.lblRemindersTo.Text = "to";
            // 
            // cboRemindersTimeframe
            // 
            this.cboRemindersTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboRemindersTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRemindersTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRemindersTimeframe.Enabled = false;
            this.cboRemindersTimeframe.Items.AddRange(new object[] {
            "Last Year",
            "Last Two Years",
            "Last Three Years",
            "Ever"});
            this.cboRemindersTimeframe.Location = new System.Drawing.Point(0, 0);
            this.cboRemindersTimeframe.Name = "cboRemindersTimeframe";
            this.cboRemindersTimeframe.Size = new System.Drawing.Size(120, 21);
            this.cboRemindersTimeframe.TabIndex = 5;
            this.cboRemindersTimeframe.DropDown += new System.EventHandler(this.cboRemindersTimeframe_DropDown);
            this.cboRemindersTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboRemindersTimeframe_SelectedIndexChanged);
            // 
            // cboRemindersMinNumOfVisits
            // 
            this.cboRemindersMinNumOfVisits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboRemindersMinNumOfVisits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRemindersMinNumOfVisits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRemindersMinNumOfVisits.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cboRemindersMinNumOfVisits.Location = new System.Drawing.Point(10, 18);
            this.cboRemindersMinNumOfVisits.Name = "cboRemindersMinNumOfVisits";
            this.cboRemindersMinNumOfVisits.Size = new System.Drawing.Size(42, 21);
            this.cboRemindersMinNumOfVisits.TabIndex = 0;
            this.cboRemindersMinNumOfVisits.SelectedIndexChanged += new System.EventHandler(this.cboRemindersMinNumOfVisits_SelectedIndexChanged);
            // 
            // lblReminderProvider
            // 
            this.lblReminderProvider.AutoSize = true;
            this.lblReminderProvider.Location = new System.Drawing.Point(4, 31);
            this.lblReminderProvider.Name = "lblReminderProvider";
            this.lblReminderProvider.Size = new System.Drawing.Size(49, 13);
            this.lblReminderProvider.TabIndex = 0;
            this.lblReminderProvider.Text = "Provider:";
            this.lblReminderProvider.Visible = false;
            // 
            // cboRemindersProvider
            // 
            this.cboRemindersProvider.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboRemindersProvider.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRemindersProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRemindersProvider.Location = new System.Drawing.Point(64, 25);
            this.cboRemindersProvider.Name = "cboRemindersProvider";
            this.cboRemindersProvider.Size = new System.Drawing.Size(195, 21);
            this.cboRemindersProvider.TabIndex = 0;
            this.cboRemindersProvider.Visible = false;
            this.cboRemindersProvider.DropDown += new System.EventHandler(this.cboRemindersProvider_DropDown);
            this.cboRemindersProvider.SelectedIndexChanged += new System.EventHandler(this.cboRemindersProvider_SelectedIndexChanged);
            // 
            // uegbFilters
            // 
            this.uegbFilters.Appearance = new Infragistics.Win.Appearance()
            {                
                BackColor = System.Drawing.Color.FromArgb(221, 232, 244),
                BackColorAlpha = Infragistics.Win.Alpha.Transparent,
                BackGradientStyle = Infragistics.Win.GradientStyle.None,
            };
            this.uegbFilters.Controls.Add(this.uegbpFilters);
            this.uegbFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbFilters.Enabled = false;
            this.uegbFilters.ExpandedSize = new System.Drawing.Size(887, 582);
            this.uegbFilters.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uegbFilters.Location = new System.Drawing.Point(0, 0);
            this.uegbFilters.Name = "uegbFilters";
            this.uegbFilters.Size = new System.Drawing.Size(887, 582);
            this.uegbFilters.TabIndex = 12;
            this.uegbFilters.Text = "Filters - n/a";
            this.uegbFilters.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            this.uegbFilters.ExpandedStateChanged += new System.EventHandler(this.uegbFilters_ExpandedStateChanged);
            this.uegbFilters.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbFilters_ExpandedStateChanging);
            // 
            // uegbpFilters
            // 
            this.uegbpFilters.AutoScroll = true;
            this.uegbpFilters.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.uegbpFilters.Controls.Add(this.uegbOtherFilters);
            this.uegbpFilters.Controls.Add(this.uegbCRS);
            this.uegbpFilters.Controls.Add(this.uegbConsults);
            this.uegbpFilters.Controls.Add(this.uegbReferrals);
            this.uegbpFilters.Controls.Add(this.uegbWaitlistFilters);
            this.uegbpFilters.Controls.Add(this.uegbNotesFilters);
            this.uegbpFilters.Controls.Add(this.uegbOrdersFilters);
            this.uegbpFilters.Controls.Add(this.uegbVisitFilters);
            this.uegbpFilters.Controls.Add(this.uegbReminders);
            this.uegbpFilters.Controls.Add(this.uegbPOVFilters);
            this.uegbpFilters.Controls.Add(this.uegbProblemFilters);
            this.uegbpFilters.Controls.Add(this.uegbPCCFilters);
            this.uegbpFilters.Controls.Add(this.uegbPatientFilters);
            this.uegbpFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpFilters.Location = new System.Drawing.Point(3, 20);
            this.uegbpFilters.Name = "uegbpFilters";
            this.uegbpFilters.Size = new System.Drawing.Size(881, 559);
            this.uegbpFilters.TabIndex = 0;
            // 
            // uegbOtherFilters
            //            
            this.uegbOtherFilters.Appearance = new Infragistics.Win.Appearance()
            {               
                BorderColor = System.Drawing.Color.Black,
            };
            this.uegbOtherFilters.Controls.Add(this.uegbpOtherFilters);
            this.uegbOtherFilters.Dock = System.Windows.Forms.DockStyle.Top;            
            this.uegbOtherFilters.Expanded = false;
            this.uegbOtherFilters.ExpandedSize = new System.Drawing.Size(864, 102);
            this.uegbOtherFilters.HeaderAppearance = new Infragistics.Win.Appearance()
            {
                FontData =
                {
                    BoldAsString = "True",
                }
            };
            this.uegbOtherFilters.Location = new System.Drawing.Point(0, 822);
            this.uegbOtherFilters.Name = "uegbOtherFilters";
            this.uegbOtherFilters.Size = new System.Drawing.Size(864, 21);
            this.uegbOtherFilters.TabIndex = 6;
            this.uegbOtherFilters.Text = "Other";
            this.uegbOtherFilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            
            this.uegbpOtherFilters.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpOtherFilters.Name = "uegbpOtherFilters";
            this.uegbpOtherFilters.Size = new System.Drawing.Size(749, 55);
            this.uegbpOtherFilters.TabIndex = 0;
            this.uegbpOtherFilters.Visible = false;
            // 
            // uegbCRS
            // 
            this.uegbCRS.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.uegbCRS.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbCRS.Expanded = false;
            this.uegbCRS.ExpandedSize = new System.Drawing.Size(864, 262);
            this.uegbCRS.HeaderAppearance = new Infragistics.Win.Appearance()
            {
                FontData =
                {
                    BoldAsString = "True",
                }
            };
            this.uegbCRS.Location = new System.Drawing.Point(0, 801);
            this.uegbCRS.Name = "uegbCRS";
            this.uegbCRS.Size = new System.Drawing.Size(864, 21);
            this.uegbCRS.TabIndex = 7;
            this.uegbCRS.Text = "CRS Measure";
            this.uegbCRS.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;

            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(852, 240);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel4.Visible = false;
            // 
            // uegbConsults
            // 
            this.uegbConsults.Controls.Add(this.ultraExpandableGroupBoxPanel5);
            this.uegbConsults.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbConsults.Expanded = false;
            this.uegbConsults.ExpandedSize = new System.Drawing.Size(864, 114);
            this.uegbConsults.HeaderAppearance = new Infragistics.Win.Appearance()
            {
                FontData =
                {
                    BoldAsString = "True",
                }
            };
            this.uegbConsults.Location = new System.Drawing.Point(0, 780);
            this.uegbConsults.Name = "uegbConsults";
            this.uegbConsults.Size = new System.Drawing.Size(864, 21);
            this.uegbConsults.TabIndex = 13;
            this.uegbConsults.Text = "Consults";
            this.uegbConsults.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            
            this.ultraExpandableGroupBoxPanel5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel5.Name = "ultraExpandableGroupBoxPanel5";
            this.ultraExpandableGroupBoxPanel5.Size = new System.Drawing.Size(847, 92);
            this.ultraExpandableGroupBoxPanel5.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel5.Visible = false;
            // 
            // uegbReferrals
            // 
            this.uegbReferrals.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.uegbReferrals.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbReferrals.Expanded = false;
            this.uegbReferrals.ExpandedSize = new System.Drawing.Size(864, 114);
            this.uegbReferrals.HeaderAppearance = new Infragistics.Win.Appearance()
            {
                FontData =
                {
                    BoldAsString = "True",
                }
            };
            this.uegbReferrals.Location = new System.Drawing.Point(0, 759);
            this.uegbReferrals.Name = "uegbReferrals";
            this.uegbReferrals.Size = new System.Drawing.Size(864, 21);
            this.uegbReferrals.TabIndex = 12;
            this.uegbReferrals.Text = "Referrals";
            this.uegbReferrals.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(847, 92);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel3.Visible = false;
            // 
            // uegbWaitlistFilters
            // 
            this.uegbWaitlistFilters.Controls.Add(this.uegbpWaitlistFilters);
            this.uegbWaitlistFilters.Dock = System.Windows.Forms.DockStyle.Top;            
            this.uegbWaitlistFilters.Expanded = false;
            this.uegbWaitlistFilters.ExpandedSize = new System.Drawing.Size(864, 114);
            this.uegbWaitlistFilters.HeaderAppearance = new Infragistics.Win.Appearance()
            {
                FontData =
                {
                    BoldAsString = "True",
                }
            };
            this.uegbWaitlistFilters.Location = new System.Drawing.Point(0, 738);
            this.uegbWaitlistFilters.Name = "uegbWaitlistFilters";
            this.uegbWaitlistFilters.Size = new System.Drawing.Size(864, 21);
            this.uegbWaitlistFilters.TabIndex = 11;
            this.uegbWaitlistFilters.Text = "Waitlist";
            this.uegbWaitlistFilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            
            this.uegbpWaitlistFilters.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpWaitlistFilters.Name = "uegbpWaitlistFilters";
            this.uegbpWaitlistFilters.Size = new System.Drawing.Size(847, 92);
            this.uegbpWaitlistFilters.TabIndex = 0;
            this.uegbpWaitlistFilters.Visible = false;
            // 
            // uegbNotesFilters
            // 
            this.uegbNotesFilters.Controls.Add(this.uegbpNotesFilters);
            this.uegbNotesFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbNotesFilters.Expanded = false;
            this.uegbNotesFilters.ExpandedSize = new System.Drawing.Size(864, 500);
            this.uegbNotesFilters.HeaderAppearance = new Infragistics.Win.Appearance()
            {
                FontData =
                {
                    BoldAsString = "True",
                }
            };
            this.uegbNotesFilters.Location = new System.Drawing.Point(0, 717);
            this.uegbNotesFilters.Name = "uegbNotesFilters";
            this.uegbNotesFilters.Size = new System.Drawing.Size(864, 21);
            this.uegbNotesFilters.TabIndex = 8;
            this.uegbNotesFilters.Text = "Notes";
            this.uegbNotesFilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            
            this.uegbpNotesFilters.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpNotesFilters.Name = "uegbpNotesFilters";
            this.uegbpNotesFilters.Size = new System.Drawing.Size(858, 478);
            this.uegbpNotesFilters.TabIndex = 0;
            this.uegbpNotesFilters.Visible = false;
            // 
            // uegbOrdersFilters
            //            
            this.uegbOrdersFilters.Appearance = new Infragistics.Win.Appearance()
            {                
                BorderColor = System.Drawing.Color.Black,
            };
            this.uegbOrdersFilters.Controls.Add(this.uegbpOrders);
            this.uegbOrdersFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbOrdersFilters.Expanded = false;
            this.uegbOrdersFilters.ExpandedSize = new System.Drawing.Size(864, 625);
            this.uegbOrdersFilters.HeaderAppearance = new Infragistics.Win.Appearance()
            {
                FontData =
                {
                    BoldAsString = "True",
                }
            };
            this.uegbOrdersFilters.Location = new System.Drawing.Point(0, 696);
            this.uegbOrdersFilters.Name = "uegbOrdersFilters";
            this.uegbOrdersFilters.Size = new System.Drawing.Size(864, 21);
            this.uegbOrdersFilters.TabIndex = 7;
            this.uegbOrdersFilters.Text = "Orders";
            this.uegbOrdersFilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            
            this.uegbpOrders.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpOrders.Name = "uegbpOrders";
            this.uegbpOrders.Size = new System.Drawing.Size(858, 603);
            this.uegbpOrders.TabIndex = 0;
            this.uegbpOrders.Visible = false;
            // 
            // uegbVisitFilters
            //            
            this.uegbVisitFilters.Appearance = new Infragistics.Win.Appearance()
            {                
                BorderColor = System.Drawing.Color.Black,
            };
            this.uegbVisitFilters.Controls.Add(this.uegbpVisitFilters);
            this.uegbVisitFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbVisitFilters.Expanded = false;
            this.uegbVisitFilters.ExpandedSize = new System.Drawing.Size(864, 299);
            this.uegbVisitFilters.HeaderAppearance = new Infragistics.Win.Appearance()
            {
                FontData =
                {
                    BoldAsString = "True",
                }
            };
            this.uegbVisitFilters.Location = new System.Drawing.Point(0, 675);
            this.uegbVisitFilters.Name = "uegbVisitFilters";
            this.uegbVisitFilters.Size = new System.Drawing.Size(864, 21);
            this.uegbVisitFilters.TabIndex = 5;
            this.uegbVisitFilters.Text = "Visit";
            this.uegbVisitFilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            
            this.uegbpVisitFilters.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpVisitFilters.Name = "uegbpVisitFilters";
            this.uegbpVisitFilters.Size = new System.Drawing.Size(858, 277);
            this.uegbpVisitFilters.TabIndex = 0;
            this.uegbpVisitFilters.Visible = false;
            // 
            // uegbReminders
            //            
            this.uegbReminders.Appearance = new Infragistics.Win.Appearance()
            {                
                BorderColor = System.Drawing.Color.Black,
            };
            this.uegbReminders.Controls.Add(this.uegbpReminder);
            this.uegbReminders.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbReminders.Expanded = false;
            this.uegbReminders.ExpandedSize = new System.Drawing.Size(864, 158);
            this.uegbReminders.HeaderAppearance = new Infragistics.Win.Appearance()
            {
                FontData =
                {
                    BoldAsString = "True",
                }
            };
            this.uegbReminders.Location = new System.Drawing.Point(0, 654);
            this.uegbReminders.Name = "uegbReminders";
            this.uegbReminders.Size = new System.Drawing.Size(864, 21);
            this.uegbReminders.TabIndex = 4;
            this.uegbReminders.Text = "Reminder";
            this.uegbReminders.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            
            this.uegbpReminder.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpReminder.Name = "uegbpReminder";
            this.uegbpReminder.Size = new System.Drawing.Size(858, 136);
            this.uegbpReminder.TabIndex = 0;
            this.uegbpReminder.Visible = false;
            // 
            // uegbPOVFilters
            // 
            this.uegbPOVFilters.Controls.Add(this.uegbpPOV);
            this.uegbPOVFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbPOVFilters.Expanded = false;
            this.uegbPOVFilters.ExpandedSize = new System.Drawing.Size(864, 450);
            this.uegbPOVFilters.HeaderAppearance = new Infragistics.Win.Appearance()
            {
                FontData =
                {
                    BoldAsString = "True",
                }
            };
            this.uegbPOVFilters.Location = new System.Drawing.Point(0, 633);
            this.uegbPOVFilters.Name = "uegbPOVFilters";
            this.uegbPOVFilters.Size = new System.Drawing.Size(864, 21);
            this.uegbPOVFilters.TabIndex = 3;
            this.uegbPOVFilters.Text = "POV";
            this.uegbPOVFilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            
            this.uegbpPOV.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpPOV.Name = "uegbpPOV";
            this.uegbpPOV.Size = new System.Drawing.Size(858, 428);
            this.uegbpPOV.TabIndex = 0;
            this.uegbpPOV.Visible = false;
            // 
            // uegbProblemFilters
            //            
            this.uegbProblemFilters.Controls.Add(this.uegbpProblemFilters);
            this.uegbProblemFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbProblemFilters.Expanded = false;
            this.uegbProblemFilters.ExpandedSize = new System.Drawing.Size(864, 301);
            this.uegbProblemFilters.HeaderAppearance = new Infragistics.Win.Appearance()
            {
                FontData =
                {
                    BoldAsString = "True",
                }
            };
            this.uegbProblemFilters.Location = new System.Drawing.Point(0, 612);
            this.uegbProblemFilters.Name = "uegbProblemFilters";
            this.uegbProblemFilters.Size = new System.Drawing.Size(864, 21);
            this.uegbProblemFilters.TabIndex = 2;
            this.uegbProblemFilters.Text = "Problem";
            this.uegbProblemFilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
           
            this.uegbpProblemFilters.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpProblemFilters.Name = "uegbpProblemFilters";
            this.uegbpProblemFilters.Size = new System.Drawing.Size(858, 279);
            this.uegbpProblemFilters.TabIndex = 0;
            this.uegbpProblemFilters.Visible = false;
            // 
            // uegbPCCFilters
            //           
            this.uegbPCCFilters.Appearance = new Infragistics.Win.Appearance()
            {                
                BorderColor = System.Drawing.Color.Black,
            };
            this.uegbPCCFilters.Controls.Add(this.uegbpPCC);
            this.uegbPCCFilters.Dock = System.Windows.Forms.DockStyle.Top;            
            this.uegbPCCFilters.ExpandedSize = new System.Drawing.Size(864, 212);
            this.uegbPCCFilters.HeaderAppearance = new Infragistics.Win.Appearance()
            {
                FontData =
                {
                    BoldAsString = "True",
                }
            };
            this.uegbPCCFilters.Location = new System.Drawing.Point(0, 400);
            this.uegbPCCFilters.MinimumSize = new System.Drawing.Size(0, 24);
            this.uegbPCCFilters.Name = "uegbPCCFilters";
            this.uegbPCCFilters.Size = new System.Drawing.Size(864, 212);
            this.uegbPCCFilters.TabIndex = 1;
            this.uegbPCCFilters.Text = "PCC";
            this.uegbPCCFilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            
            this.uegbpPCC.Controls.Add(this.uegbPatientEd);
            this.uegbpPCC.Controls.Add(this.uegbMedications);
            this.uegbpPCC.Controls.Add(this.uegbMeasurements);
            this.uegbpPCC.Controls.Add(this.uegbLabs);
            this.uegbpPCC.Controls.Add(this.uegbImmunizations);
            this.uegbpPCC.Controls.Add(this.uegbHealthFactors);
            this.uegbpPCC.Controls.Add(this.uegbExams);
            this.uegbpPCC.Controls.Add(this.uegbCPT);
            this.uegbpPCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpPCC.Location = new System.Drawing.Point(3, 19);
            this.uegbpPCC.Name = "uegbpPCC";
            this.uegbpPCC.Size = new System.Drawing.Size(858, 190);
            this.uegbpPCC.TabIndex = 0;
            // 
            // uegbPatientEd
            // 
            this.uegbPatientEd.Controls.Add(this.uegbpPatientEd);
            this.uegbPatientEd.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbPatientEd.Expanded = false;
            this.uegbPatientEd.ExpandedSize = new System.Drawing.Size(858, 360);
            this.uegbPatientEd.Location = new System.Drawing.Point(0, 147);
            this.uegbPatientEd.Name = "uegbPatientEd";
            this.uegbPatientEd.Size = new System.Drawing.Size(858, 21);
            this.uegbPatientEd.TabIndex = 5;
            this.uegbPatientEd.Text = "Patient Education";
            this.uegbPatientEd.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            
            this.uegbpPatientEd.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpPatientEd.Name = "uegbpPatientEd";
            this.uegbpPatientEd.Size = new System.Drawing.Size(852, 338);
            this.uegbpPatientEd.TabIndex = 0;
            this.uegbpPatientEd.Visible = false;
            // 
            // uegbMedications
            // 
            this.uegbMedications.Controls.Add(this.uegbpMedications);
            this.uegbMedications.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbMedications.Expanded = false;
            this.uegbMedications.ExpandedSize = new System.Drawing.Size(858, 319);
            this.uegbMedications.Location = new System.Drawing.Point(0, 126);
            this.uegbMedications.Name = "uegbMedications";
            this.uegbMedications.Size = new System.Drawing.Size(858, 21);
            this.uegbMedications.TabIndex = 4;
            this.uegbMedications.Text = "Medications";
            this.uegbMedications.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            
            this.uegbpMedications.Location = new System.Drawing.Point(-10000, -10000);
            this.uegbpMedications.Name = "uegbpMedications";
            this.uegbpMedications.Size = new System.Drawing.Size(743, 198);
            this.uegbpMedications.TabIndex = 0;
            this.uegbpMedications.Visible = false;
            // 
            // uegbMeasurements
            // 
            this.uegbMeasurements.Controls.Add(this.uegbpMeasurements);
            this.uegbMeasurements.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbMeasurements.Expanded = false;
            this.uegbMeasurements.ExpandedSize = new System.Drawing.Size(858, 422);
            this.uegbMeasurements.Location = new System.Drawing.Point(0, 105);
            this.uegbMeasurements.Name = "uegbMeasurements";
        }
    }
}
