/*
 * Lays out a static Windows Forms screen for choosing inpatient filters. A panel filling the form
 * holds two radio buttons, "Current Inpatient" and "Inpatient History", each above a group box of
 * filters. The upper box has an admit range; the lower box has admit and discharge ranges. Both
 * boxes also hold read-only lists, each paired with an Edit button. The upper group box starts
 * disabled, and all setup happens in InitializeComponent, called once from the constructor.
 */
namespace GalvoZa.iCare
{
    using Infragistics.Win;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class MockupCurrentInpatientTest : Form
    {
        /// <summary>
        /// Container for disposable components; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components;
        private Panel pnlInpatient;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Label lblNurse;
        /// <summary>
        /// Like every list here, selection is turned off and Tab skips it, so it only displays
        /// entries.
        /// </summary>
        private ListBox lstNurses;
        private Infragistics.Win.Misc.UltraButton ubtnEditNurses;
        private Infragistics.Win.Misc.UltraButton ubtnEditSpecialty;
        private ListBox lstSpecialties;
        private Label lblSpecialty;
        private Label lblAttending;
        private Infragistics.Win.Misc.UltraButton ubtnEditWard;
        private ListBox lstWards;
        private Label lblWard;
        private ListBox lstAttendings;
        private Infragistics.Win.Misc.UltraButton ubtnEditAttending;
        private Label lblAdmitType;
        private Infragistics.Win.Misc.UltraButton ubtnEditDisposition;
        private ListBox lstDispositionTypes;
        private Label lblDispositionType;
        private ListBox lstAdmitTypes;
        private Infragistics.Win.Misc.UltraButton ubtnEditAdmitType;
        /// <summary>
        /// Starts with By Date checked, the timeframe combo disabled and both date editors empty,
        /// showing "(none)".
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ugbInpatientDischargeRange;
        private RadioButton radInpatientDischargeByDate;
        private ComboBox cboInpatientDischargeTimeframe;
        private RadioButton radInpatientDischargeByTimeframe;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtInpatientDischargeDateTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtInpatientDischargeDateFrom;
        private Label lblInpatientDischargeTo;
        private Infragistics.Win.Misc.UltraGroupBox ugbInpatientAdmitRange;
        private RadioButton radInpatientAdmitByDate;
        private ComboBox cboInpatientAdmitTimeframe;
        private RadioButton radInpatientAdmitByTimeframe;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtInpatientAdmitDateTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtInpatientAdmitDateFrom;
        private Label lblInpatientAdmitTo;
        
        /// <summary>
        /// Created with Enabled false, so every control inside it also starts unusable.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private ListBox listBox2;
        private Label label2;
        private Label label3;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private ListBox listBox3;
        private Label label4;
        private ListBox listBox4;
        private Infragistics.Win.Misc.UltraButton ultraButton4;
        private Label label5;
        private ListBox listBox6;
        private Infragistics.Win.Misc.UltraButton ultraButton6;
        private RadioButton radioButton1;
        /// <summary>
        /// This and radioButton1 share pnlInpatient as parent, so checking one clears the other;
        /// neither starts checked.
        /// </summary>
        private RadioButton radMyPatients2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private RadioButton radioButton2;
        private ComboBox comboBox1;
        private RadioButton radioButton3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
        private Label label1;
        
        public MockupCurrentInpatientTest()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                IContainer components = this.components;
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs for both values of disposing so the form's own resources are always released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout of the panel, group boxes and form is suspended, and the Infragistics group boxes
        /// and date editors get BeginInit, before any property is set. The matching EndInit and
        /// ResumeLayout calls come last, so layout runs once with all children in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlInpatient = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.listBox4 = new System.Windows.Forms.ListBox();
            this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.label5 = new System.Windows.Forms.Label();
            this.listBox6 = new System.Windows.Forms.ListBox();
            this.ultraButton6 = new Infragistics.Win.Misc.UltraButton();
            this.label4 = new System.Windows.Forms.Label();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugbInpatientDischargeRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.radInpatientDischargeByDate = new System.Windows.Forms.RadioButton();
            this.cboInpatientDischargeTimeframe = new System.Windows.Forms.ComboBox();
            this.radInpatientDischargeByTimeframe = new System.Windows.Forms.RadioButton();
            this.udtInpatientDischargeDateTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtInpatientDischargeDateFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblInpatientDischargeTo = new System.Windows.Forms.Label();
            this.ugbInpatientAdmitRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.radInpatientAdmitByDate = new System.Windows.Forms.RadioButton();
            this.cboInpatientAdmitTimeframe = new System.Windows.Forms.ComboBox();
            this.radInpatientAdmitByTimeframe = new System.Windows.Forms.RadioButton();
            this.udtInpatientAdmitDateTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtInpatientAdmitDateFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblInpatientAdmitTo = new System.Windows.Forms.Label();
            this.lblNurse = new System.Windows.Forms.Label();
            this.lstNurses = new System.Windows.Forms.ListBox();
            this.ubtnEditNurses = new Infragistics.Win.Misc.UltraButton();
            this.ubtnEditSpecialty = new Infragistics.Win.Misc.UltraButton();
            this.lstSpecialties = new System.Windows.Forms.ListBox();
            this.lblSpecialty = new System.Windows.Forms.Label();
            this.lblAttending = new System.Windows.Forms.Label();
            this.ubtnEditWard = new Infragistics.Win.Misc.UltraButton();
            this.lstWards = new System.Windows.Forms.ListBox();
            this.lblWard = new System.Windows.Forms.Label();
            this.lstAttendings = new System.Windows.Forms.ListBox();
            this.ubtnEditAttending = new Infragistics.Win.Misc.UltraButton();
            this.lblAdmitType = new System.Windows.Forms.Label();
            this.ubtnEditDisposition = new Infragistics.Win.Misc.UltraButton();
            this.lstDispositionTypes = new System.Windows.Forms.ListBox();
            this.lblDispositionType = new System.Windows.Forms.Label();
            this.lstAdmitTypes = new System.Windows.Forms.ListBox();
            this.ubtnEditAdmitType = new Infragistics.Win.Misc.UltraButton();
            this.radMyPatients2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlInpatient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInpatientDischargeRange)).BeginInit();
            this.ugbInpatientDischargeRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtInpatientDischargeDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtInpatientDischargeDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInpatientAdmitRange)).BeginInit();
            this.ugbInpatientAdmitRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtInpatientAdmitDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtInpatientAdmitDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlInpatient
            // 
            this.pnlInpatient.Controls.Add(this.radioButton1);
            this.pnlInpatient.Controls.Add(this.radMyPatients2);
            this.pnlInpatient.Controls.Add(this.ultraGroupBox2);
            this.pnlInpatient.Controls.Add(this.ultraGroupBox1);
            this.pnlInpatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInpatient.Location = new System.Drawing.Point(0, 0);
            this.pnlInpatient.Name = "pnlInpatient";
            this.pnlInpatient.Size = new System.Drawing.Size(887, 607);
            this.pnlInpatient.TabIndex = 7;
            this.pnlInpatient.TabStop = true;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(ultraGroupBox3);
            this.ultraGroupBox1.Controls.Add(this.ultraButton2);
            this.ultraGroupBox1.Controls.Add(this.listBox2);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.label3);
            this.ultraGroupBox1.Controls.Add(this.ultraButton3);
            this.ultraGroupBox1.Controls.Add(this.listBox3);
            this.ultraGroupBox1.Controls.Add(this.label4);
            this.ultraGroupBox1.Controls.Add(this.listBox4);
            this.ultraGroupBox1.Controls.Add(this.ultraButton4);
            this.ultraGroupBox1.Controls.Add(this.label5);
            this.ultraGroupBox1.Controls.Add(this.listBox6);
            this.ultraGroupBox1.Controls.Add(this.ultraButton6);
            this.ultraGroupBox1.Enabled = false;
            this.ultraGroupBox1.Location = new System.Drawing.Point(21, 44);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(714, 250);
            this.ultraGroupBox1.TabIndex = 134;
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(317, 207);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(64, 21);
            this.ultraButton2.TabIndex = 4;
            this.ultraButton2.Text = "Edit";
            // 
            // listBox2
            // 
            this.listBox2.Location = new System.Drawing.Point(387, 172);
            this.listBox2.Name = "listBox2";
            this.listBox2.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBox2.Size = new System.Drawing.Size(228, 43);
            this.listBox2.TabIndex = 5;
            this.listBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(314, 172);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 23);
            this.label2.TabIndex = 128;
            this.label2.Text = "Specialty:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(307, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 32);
            this.label3.TabIndex = 127;
            this.label3.Text = "Attending Provider:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listBox4
            // 
            this.listBox4.Location = new System.Drawing.Point(386, 109);
            this.listBox4.Name = "listBox4";
            this.listBox4.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBox4.Size = new System.Drawing.Size(229, 43);
            this.listBox4.TabIndex = 3;
            this.listBox4.TabStop = false;
            // 
            // ultraButton4
            // 
            this.ultraButton4.Location = new System.Drawing.Point(310, 144);
            this.ultraButton4.Name = "ultraButton4";
            this.ultraButton4.Size = new System.Drawing.Size(64, 21);
            this.ultraButton4.TabIndex = 2;
            this.ultraButton4.Text = "Edit";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.TabIndex = 121;
            this.label5.Text = "Admit Type:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listBox6
            // 
            this.listBox6.Location = new System.Drawing.Point(86, 109);
            this.listBox6.Name = "listBox6";
            this.listBox6.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBox6.Size = new System.Drawing.Size(190, 43);
            this.listBox6.TabIndex = 1;
            this.listBox6.TabStop = false;
            // 
            // ultraButton6
            // 
            this.ultraButton6.Location = new System.Drawing.Point(11, 144);
            this.ultraButton6.Name = "ultraButton6";
            this.ultraButton6.Size = new System.Drawing.Size(64, 21);
            this.ultraButton6.TabIndex = 0;
            this.ultraButton6.Text = "Edit";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 172);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 23);
            this.label4.TabIndex = 124;
            this.label4.Text = "Ward:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listBox3
            // 
            this.listBox3.Location = new System.Drawing.Point(86, 172);
            this.listBox3.Name = "listBox3";
            this.listBox3.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBox3.Size = new System.Drawing.Size(190, 43);
            this.listBox3.TabIndex = 7;
            this.listBox3.TabStop = false;
            // 
            // ultraButton3
            // 
            this.ultraButton3.Location = new System.Drawing.Point(11, 206);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(64, 21);
            this.ultraButton3.TabIndex = 6;
            this.ultraButton3.Text = "Edit";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.lblNurse);
            this.ultraGroupBox2.Controls.Add(this.lstNurses);
            this.ultraGroupBox2.Controls.Add(this.ubtnEditNurses);
            this.ultraGroupBox2.Controls.Add(this.ubtnEditSpecialty);
            this.ultraGroupBox2.Controls.Add(this.lstSpecialties);
            this.ultraGroupBox2.Controls.Add(this.lblSpecialty);
            this.ultraGroupBox2.Controls.Add(this.lblAttending);
            this.ultraGroupBox2.Controls.Add(this.ubtnEditWard);
            this.ultraGroupBox2.Controls.Add(this.lstWards);
            this.ultraGroupBox2.Controls.Add(this.lblWard);
            this.ultraGroupBox2.Controls.Add(this.lstAttendings);
            this.ultraGroupBox2.Controls.Add(this.ubtnEditAttending);
            this.ultraGroupBox2.Controls.Add(this.lblAdmitType);
            this.ultraGroupBox2.Controls.Add(this.ubtnEditDisposition);
            this.ultraGroupBox2.Controls.Add(this.lstDispositionTypes);
            this.ultraGroupBox2.Controls.Add(this.lblDispositionType);
            this.ultraGroupBox2.Controls.Add(this.lstAdmitTypes);
            this.ultraGroupBox2.Controls.Add(this.ubtnEditAdmitType);
            this.ultraGroupBox2.Controls.Add(this.ugbInpatientDischargeRange);
            this.ultraGroupBox2.Controls.Add(this.ugbInpatientAdmitRange);
            this.ultraGroupBox2.Location = new System.Drawing.Point(13, 332);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(713, 252);
            this.ultraGroupBox2.TabIndex = 71;
            // 
            // ugbInpatientDischargeRange
            // 
            this.ugbInpatientDischargeRange.Controls.Add(this.radInpatientDischargeByDate);
            this.ugbInpatientDischargeRange.Controls.Add(this.cboInpatientDischargeTimeframe);
            this.ugbInpatientDischargeRange.Controls.Add(this.radInpatientDischargeByTimeframe);
            this.ugbInpatientDischargeRange.Controls.Add(this.udtInpatientDischargeDateTo);
            this.ugbInpatientDischargeRange.Controls.Add(this.udtInpatientDischargeDateFrom);
            this.ugbInpatientDischargeRange.Controls.Add(this.lblInpatientDischargeTo);
            this.ugbInpatientDischargeRange.Location = new System.Drawing.Point(355, 19);
            this.ugbInpatientDischargeRange.Name = "ugbInpatientDischargeRange";
            this.ugbInpatientDischargeRange.Size = new System.Drawing.Size(330, 75);
            this.ugbInpatientDischargeRange.TabIndex = 4;
            this.ugbInpatientDischargeRange.Text = "Discharge Range";

            // 
            // radInpatientDischargeByDate
            // 
            this.radInpatientDischargeByDate.AutoSize = true;
            this.radInpatientDischargeByDate.Checked = true;
            this.radInpatientDischargeByDate.Location = new System.Drawing.Point(6, 19);
            this.radInpatientDischargeByDate.Name = "radInpatientDischargeByDate";
            this.radInpatientDischargeByDate.Size = new System.Drawing.Size(63, 17);
            this.radInpatientDischargeByDate.TabIndex = 0;
            this.radInpatientDischargeByDate.TabStop = true;
            this.radInpatientDischargeByDate.Text = "By Date";

            // 
            // cboInpatientDischargeTimeframe
            // 
            this.cboInpatientDischargeTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboInpatientDischargeTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboInpatientDischargeTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInpatientDischargeTimeframe.Enabled = false;
            this.cboInpatientDischargeTimeframe.Items.AddRange(new object[] {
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
            this.cboInpatientDischargeTimeframe.Location = new System.Drawing.Point(99, 44);
            this.cboInpatientDischargeTimeframe.Name = "cboInpatientDischargeTimeframe";
            this.cboInpatientDischargeTimeframe.Size = new System.Drawing.Size(210, 21);
            this.cboInpatientDischargeTimeframe.TabIndex = 4;
            this.cboInpatientDischargeTimeframe.Tag = "AGEQ";
            // 
            // radInpatientDischargeByTimeframe
            // 
            this.radInpatientDischargeByTimeframe.AutoSize = true;
            this.radInpatientDischargeByTimeframe.Location = new System.Drawing.Point(6, 45);
            this.radInpatientDischargeByTimeframe.Name = "radInpatientDischargeByTimeframe";
            this.radInpatientDischargeByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radInpatientDischargeByTimeframe.TabIndex = 3;
            this.radInpatientDischargeByTimeframe.Text = "By Timeframe";

            // 
            // udtInpatientDischargeDateTo
            // 
            this.udtInpatientDischargeDateTo.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtInpatientDischargeDateTo.Location = new System.Drawing.Point(221, 17);
            this.udtInpatientDischargeDateTo.Name = "udtInpatientDischargeDateTo";
            this.udtInpatientDischargeDateTo.NullText = "(none)";
            this.udtInpatientDischargeDateTo.Size = new System.Drawing.Size(88, 21);
            this.udtInpatientDischargeDateTo.TabIndex = 2;
            this.udtInpatientDischargeDateTo.Value = null;
            // 
            // udtInpatientDischargeDateFrom
            // 
            this.udtInpatientDischargeDateFrom.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtInpatientDischargeDateFrom.Location = new System.Drawing.Point(99, 17);
            this.udtInpatientDischargeDateFrom.Name = "udtInpatientDischargeDateFrom";
            this.udtInpatientDischargeDateFrom.NullText = "(none)";
            this.udtInpatientDischargeDateFrom.Size = new System.Drawing.Size(88, 21);
            this.udtInpatientDischargeDateFrom.TabIndex = 1;
            this.udtInpatientDischargeDateFrom.Value = null;
            // 
            // lblInpatientDischargeTo
            // 
            this.lblInpatientDischargeTo.Location = new System.Drawing.Point(204, 19);
            this.lblInpatientDischargeTo.Name = "lblInpatientDischargeTo";
            this.lblInpatientDischargeTo.Size = new System.Drawing.Size(16, 16);
            this.lblInpatientDischargeTo.TabIndex = 70;
            this.lblInpatientDischargeTo.Text = "to";
            // 
            // ugbInpatientAdmitRange
            // 
            this.ugbInpatientAdmitRange.Controls.Add(this.radInpatientAdmitByDate);
            this.ugbInpatientAdmitRange.Controls.Add(this.cboInpatientAdmitTimeframe);
            this.ugbInpatientAdmitRange.Controls.Add(this.radInpatientAdmitByTimeframe);
            this.ugbInpatientAdmitRange.Controls.Add(this.udtInpatientAdmitDateTo);
            this.ugbInpatientAdmitRange.Controls.Add(this.udtInpatientAdmitDateFrom);
            this.ugbInpatientAdmitRange.Controls.Add(this.lblInpatientAdmitTo);
            this.ugbInpatientAdmitRange.Location = new System.Drawing.Point(10, 19);
            this.ugbInpatientAdmitRange.Name = "ugbInpatientAdmitRange";
            this.ugbInpatientAdmitRange.Size = new System.Drawing.Size(330, 75);
            this.ugbInpatientAdmitRange.TabIndex = 3;
            this.ugbInpatientAdmitRange.Text = "Admit Range";

            // 
            // radInpatientAdmitByDate
            // 
            this.radInpatientAdmitByDate.AutoSize = true;
            this.radInpatientAdmitByDate.Checked = true;
            this.radInpatientAdmitByDate.Location = new System.Drawing.Point(6, 19);
            this.radInpatientAdmitByDate.Name = "radInpatientAdmitByDate";
            this.radInpatientAdmitByDate.Size = new System.Drawing.Size(63, 17);
            this.radInpatientAdmitByDate.TabIndex = 0;
            this.radInpatientAdmitByDate.TabStop = true;
            this.radInpatientAdmitByDate.Text = "By Date";

            // 
            // cboInpatientAdmitTimeframe
            // 
            this.cboInpatientAdmitTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboInpatientAdmitTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboInpatientAdmitTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInpatientAdmitTimeframe.Enabled = false;
            this.cboInpatientAdmitTimeframe.Items.AddRange(new object[] {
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
            this.cboInpatientAdmitTimeframe.Location = new System.Drawing.Point(99, 44);
            this.cboInpatientAdmitTimeframe.Name = "cboInpatientAdmitTimeframe";
            this.cboInpatientAdmitTimeframe.Size = new System.Drawing.Size(210, 21);
            this.cboInpatientAdmitTimeframe.TabIndex = 4;
            this.cboInpatientAdmitTimeframe.Tag = "AGEQ";
            
            // 
            // radInpatientAdmitByTimeframe
            // 
            this.radInpatientAdmitByTimeframe.AutoSize = true;
            this.radInpatientAdmitByTimeframe.Location = new System.Drawing.Point(6, 45);
            this.radInpatientAdmitByTimeframe.Name = "radInpatientAdmitByTimeframe";
            this.radInpatientAdmitByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radInpatientAdmitByTimeframe.TabIndex = 3;
            this.radInpatientAdmitByTimeframe.Text = "By Timeframe";
            
            // 
            // udtInpatientAdmitDateTo
            // 
            this.udtInpatientAdmitDateTo.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtInpatientAdmitDateTo.Location = new System.Drawing.Point(221, 17);
            this.udtInpatientAdmitDateTo.Name = "udtInpatientAdmitDateTo";
            this.udtInpatientAdmitDateTo.NullText = "(none)";
            this.udtInpatientAdmitDateTo.Size = new System.Drawing.Size(88, 21);
            this.udtInpatientAdmitDateTo.TabIndex = 2;
            this.udtInpatientAdmitDateTo.Value = null;
            // 
            // udtInpatientAdmitDateFrom
            // 
            this.udtInpatientAdmitDateFrom.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtInpatientAdmitDateFrom.Location = new System.Drawing.Point(99, 17);
            this.udtInpatientAdmitDateFrom.Name = "udtInpatientAdmitDateFrom";
            this.udtInpatientAdmitDateFrom.NullText = "(none)";
            this.udtInpatientAdmitDateFrom.Size = new System.Drawing.Size(88, 21);
            this.udtInpatientAdmitDateFrom.TabIndex = 1;
            this.udtInpatientAdmitDateFrom.Value = null;
            // 
            // lblInpatientAdmitTo
            // 
            this.lblInpatientAdmitTo.Location = new System.Drawing.Point(204, 19);
            this.lblInpatientAdmitTo.Name = "lblInpatientAdmitTo";
            this.lblInpatientAdmitTo.Size = new System.Drawing.Size(16, 16);
            this.lblInpatientAdmitTo.TabIndex = 70;
            this.lblInpatientAdmitTo.Text = "to";
            // 
            // lblNurse
            // 
            this.lblNurse.Location = new System.Drawing.Point(225, 175);
            this.lblNurse.Name = "lblNurse";
            this.lblNurse.Size = new System.Drawing.Size(70, 23);
            this.lblNurse.TabIndex = 151;
            this.lblNurse.Text = "Nurse:";
            this.lblNurse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstNurses
            // 
            this.lstNurses.Location = new System.Drawing.Point(304, 174);
            this.lstNurses.Name = "lstNurses";
            this.lstNurses.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstNurses.Size = new System.Drawing.Size(120, 43);
            this.lstNurses.TabIndex = 143;
            this.lstNurses.TabStop = false;
            // 
            // ubtnEditNurses
            // 
            this.ubtnEditNurses.Location = new System.Drawing.Point(228, 210);
            this.ubtnEditNurses.Name = "ubtnEditNurses";
            this.ubtnEditNurses.Size = new System.Drawing.Size(64, 21);
            this.ubtnEditNurses.TabIndex = 142;
            this.ubtnEditNurses.Text = "Edit";
            // 
            // ubtnEditSpecialty
            // 
            this.ubtnEditSpecialty.Location = new System.Drawing.Point(441, 147);
            this.ubtnEditSpecialty.Name = "ubtnEditSpecialty";
            this.ubtnEditSpecialty.Size = new System.Drawing.Size(64, 21);
            this.ubtnEditSpecialty.TabIndex = 138;
            this.ubtnEditSpecialty.Text = "Edit";
            // 
            // lstSpecialties
            // 
            this.lstSpecialties.Location = new System.Drawing.Point(511, 112);
            this.lstSpecialties.Name = "lstSpecialties";
            this.lstSpecialties.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSpecialties.Size = new System.Drawing.Size(120, 43);
            this.lstSpecialties.TabIndex = 139;
            this.lstSpecialties.TabStop = false;
            // 
            // lblSpecialty
            // 
            this.lblSpecialty.Location = new System.Drawing.Point(438, 112);
            this.lblSpecialty.Name = "lblSpecialty";
            this.lblSpecialty.Size = new System.Drawing.Size(73, 23);
            this.lblSpecialty.TabIndex = 150;
            this.lblSpecialty.Text = "Specialty:";
            this.lblSpecialty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAttending
            // 
            this.lblAttending.Location = new System.Drawing.Point(225, 112);
            this.lblAttending.Name = "lblAttending";
            this.lblAttending.Size = new System.Drawing.Size(70, 32);
            this.lblAttending.TabIndex = 149;
            this.lblAttending.Text = "Attending Provider:";
            this.lblAttending.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ubtnEditWard
            // 
            this.ubtnEditWard.Location = new System.Drawing.Point(16, 209);
            this.ubtnEditWard.Name = "ubtnEditWard";
            this.ubtnEditWard.Size = new System.Drawing.Size(64, 21);
            this.ubtnEditWard.TabIndex = 140;
            this.ubtnEditWard.Text = "Edit";
            // 
            // lstWards
            // 
            this.lstWards.Location = new System.Drawing.Point(91, 175);
            this.lstWards.Name = "lstWards";
            this.lstWards.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstWards.Size = new System.Drawing.Size(120, 43);
            this.lstWards.TabIndex = 141;
            this.lstWards.TabStop = false;
            // 
            // lblWard
            // 
            this.lblWard.Location = new System.Drawing.Point(15, 175);
            this.lblWard.Name = "lblWard";
            this.lblWard.Size = new System.Drawing.Size(74, 23);
            this.lblWard.TabIndex = 148;
            this.lblWard.Text = "Ward:";
            this.lblWard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstAttendings
            // 
            this.lstAttendings.Location = new System.Drawing.Point(304, 112);
            this.lstAttendings.Name = "lstAttendings";
            this.lstAttendings.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstAttendings.Size = new System.Drawing.Size(120, 43);
            this.lstAttendings.TabIndex = 137;
            this.lstAttendings.TabStop = false;
            // 
            // ubtnEditAttending
            // 
            this.ubtnEditAttending.Location = new System.Drawing.Point(228, 147);
            this.ubtnEditAttending.Name = "ubtnEditAttending";
            this.ubtnEditAttending.Size = new System.Drawing.Size(64, 21);
            this.ubtnEditAttending.TabIndex = 136;
            this.ubtnEditAttending.Text = "Edit";
            // 
            // lblAdmitType
            // 
            this.lblAdmitType.Location = new System.Drawing.Point(13, 109);
            this.lblAdmitType.Name = "lblAdmitType";
            this.lblAdmitType.Size = new System.Drawing.Size(70, 20);
            this.lblAdmitType.TabIndex = 147;
            this.lblAdmitType.Text = "Admit Type:";
            this.lblAdmitType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ubtnEditDisposition
            // 
            this.ubtnEditDisposition.Location = new System.Drawing.Point(441, 210);
            this.ubtnEditDisposition.Name = "ubtnEditDisposition";
            this.ubtnEditDisposition.Size = new System.Drawing.Size(64, 21);
            this.ubtnEditDisposition.TabIndex = 144;
            this.ubtnEditDisposition.Text = "Edit";
            // 
            // lstDispositionTypes
            // 
            this.lstDispositionTypes.Location = new System.Drawing.Point(511, 174);
            this.lstDispositionTypes.Name = "lstDispositionTypes";
            this.lstDispositionTypes.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstDispositionTypes.Size = new System.Drawing.Size(120, 43);
            this.lstDispositionTypes.TabIndex = 145;
            this.lstDispositionTypes.TabStop = false;
            // 
            // lblDispositionType
            // 
            this.lblDispositionType.Location = new System.Drawing.Point(438, 174);
            this.lblDispositionType.Name = "lblDispositionType";
            this.lblDispositionType.Size = new System.Drawing.Size(64, 33);
            this.lblDispositionType.TabIndex = 146;
            this.lblDispositionType.Text = "Disposition Type:";
            this.lblDispositionType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstAdmitTypes
            // 
            this.lstAdmitTypes.Location = new System.Drawing.Point(91, 112);
            this.lstAdmitTypes.Name = "lstAdmitTypes";
            this.lstAdmitTypes.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstAdmitTypes.Size = new System.Drawing.Size(120, 43);
            this.lstAdmitTypes.TabIndex = 135;
            this.lstAdmitTypes.TabStop = false;
            // 
            // ubtnEditAdmitType
            // 
            this.ubtnEditAdmitType.Location = new System.Drawing.Point(16, 147);
            this.ubtnEditAdmitType.Name = "ubtnEditAdmitType";
            this.ubtnEditAdmitType.Size = new System.Drawing.Size(64, 21);
            this.ubtnEditAdmitType.TabIndex = 134;
            this.ubtnEditAdmitType.Text = "Edit";
            // 
            // radMyPatients2
            // 
            this.radMyPatients2.Location = new System.Drawing.Point(21, 12);
            this.radMyPatients2.Name = "radMyPatients2";
            this.radMyPatients2.Size = new System.Drawing.Size(178, 26);
            this.radMyPatients2.TabIndex = 135;
            this.radMyPatients2.Text = "Current Inpatient";

            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(12, 300);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(178, 26);
            this.radioButton1.TabIndex = 136;
            this.radioButton1.Text = "Inpatient History";

            // 
            // ultraGroupBox3
            // 

            this.ultraGroupBox3.Controls.Add(this.radioButton2);
            this.ultraGroupBox3.Controls.Add(comboBox1);
            this.ultraGroupBox3.Controls.Add(this.radioButton3);
            this.ultraGroupBox3.Controls.Add(ultraDateTimeEditor1);
            this.ultraGroupBox3.Controls.Add(ultraDateTimeEditor2);
            this.ultraGroupBox3.Controls.Add(label1);
            this.ultraGroupBox3.Location = new System.Drawing.Point(11, 17);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(330, 75);
            this.ultraGroupBox3.TabIndex = 137;
            this.ultraGroupBox3.Text = "Admit Range";

            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(6, 19);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(63, 17);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "By Date";
            
            // 
            // comboBox1
            // 
            comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox1.Enabled = false;
            comboBox1.Items.AddRange(new object[] {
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
            comboBox1.Location = new System.Drawing.Point(99, 44);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(210, 21);
            comboBox1.TabIndex = 4;
            comboBox1.Tag = "AGEQ";
            
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(6, 45);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(89, 17);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.Text = "By Timeframe";
            
            // 
            // ultraDateTimeEditor1
            // 
            ultraDateTimeEditor1.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            ultraDateTimeEditor1.Location = new System.Drawing.Point(221, 17);
            ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            ultraDateTimeEditor1.NullText = "(none)";
            ultraDateTimeEditor1.Size = new System.Drawing.Size(88, 21);
            ultraDateTimeEditor1.TabIndex = 2;
            ultraDateTimeEditor1.Value = null;
            // 
            // ultraDateTimeEditor2
            // 
            ultraDateTimeEditor2.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            ultraDateTimeEditor2.Location = new System.Drawing.Point(99, 17);
            ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
            ultraDateTimeEditor2.NullText = "(none)";
            ultraDateTimeEditor2.Size = new System.Drawing.Size(88, 21);
            ultraDateTimeEditor2.TabIndex = 1;
            ultraDateTimeEditor2.Value = null;
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(204, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(16, 16);
            label1.TabIndex = 70;
            label1.Text = "to";

            
            // 
            // CurrentInpatientTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 607);
            this.Controls.Add(this.pnlInpatient);
            this.Name = "CurrentInpatientTest";
            this.Text = "CurrentInpatientTest";
            this.pnlInpatient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbInpatientDischargeRange)).EndInit();
            this.ugbInpatientDischargeRange.ResumeLayout(false);
            this.ugbInpatientDischargeRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtInpatientDischargeDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtInpatientDischargeDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInpatientAdmitRange)).EndInit();
            this.ugbInpatientAdmitRange.ResumeLayout(false);
            this.ugbInpatientAdmitRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtInpatientAdmitDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtInpatientAdmitDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox3)).EndInit();
            ultraGroupBox3.ResumeLayout(false);
            ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDateTimeEditor2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
