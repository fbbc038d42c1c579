using System;

namespace GalvoZa.iCare
{
    public class MockupPatch5PanelDefWaitList: System.Windows.Forms.Form
    {
	    private System.Windows.Forms.Panel pnlInpatient;
	    private Infragistics.Win.Misc.UltraExpandableGroupBox uegbVisitFilters;
	    private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpVisitFilters;
        private Infragistics.Win.Misc.UltraGroupBox ugbVisitRange2;
	    private Infragistics.Win.Misc.UltraGroupBox ugbVisitRangeButtons;
	    private System.Windows.Forms.RadioButton radVisitByDate;
	    private System.Windows.Forms.RadioButton radVisitByTmframe;
	    private System.Windows.Forms.ComboBox cboVisitTmframe;
	    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtVisitDtFrom2;
	    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtVisitDtTo2;
	    private System.Windows.Forms.Label lblVisitDtTo2;
        private Infragistics.Win.Misc.UltraButton ubtnEditProblems;
        private System.Windows.Forms.ListBox lstSelectedPriority;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private System.Windows.Forms.ListBox lstSelectedProviders;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private System.Windows.Forms.ListBox lstSelectedWaitListClinics;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraButton ultraButton4;
        private System.Windows.Forms.ListBox listBox2;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.ListBox listBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.ComboBox comboBox2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor4;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.ComboBox comboBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.Misc.UltraButton ultraButton6;
        private System.Windows.Forms.ListBox listBox4;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.Misc.UltraButton ultraButton5;
        private System.Windows.Forms.ListBox listBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;

        private System.ComponentModel.IContainer components = null;
        public MockupPatch5PanelDefWaitList()
        {
            InitializeComponent();
        }

        private void uegbVisitFilters_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void radProblemByName_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void lstSelectedPriority_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ubtnEditProblems_Click(object sender, EventArgs e)
        {

        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.pnlInpatient = new System.Windows.Forms.Panel();
            this.uegbVisitFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpVisitFilters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.ultraDateTimeEditor3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDateTimeEditor4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.lstSelectedWaitListClinics = new System.Windows.Forms.ListBox();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.lstSelectedProviders = new System.Windows.Forms.ListBox();
            this.ubtnEditProblems = new Infragistics.Win.Misc.UltraButton();
            this.lstSelectedPriority = new System.Windows.Forms.ListBox();
            this.ugbVisitRange2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugbVisitRangeButtons = new Infragistics.Win.Misc.UltraGroupBox();
            this.radVisitByDate = new System.Windows.Forms.RadioButton();
            this.radVisitByTmframe = new System.Windows.Forms.RadioButton();
            this.cboVisitTmframe = new System.Windows.Forms.ComboBox();
            this.udtVisitDtFrom2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtVisitDtTo2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblVisitDtTo2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ultraButton5 = new Infragistics.Win.Misc.UltraButton();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ultraButton6 = new Infragistics.Win.Misc.UltraButton();
            this.listBox4 = new System.Windows.Forms.ListBox();
            this.pnlInpatient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbVisitFilters)).BeginInit();
            this.uegbVisitFilters.SuspendLayout();
            this.uegbpVisitFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVisitRange2)).BeginInit();
            this.ugbVisitRange2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVisitRangeButtons)).BeginInit();
            this.ugbVisitRangeButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtVisitDtFrom2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtVisitDtTo2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlInpatient
            // 
            this.pnlInpatient.Controls.Add(this.uegbVisitFilters);
            this.pnlInpatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInpatient.Location = new System.Drawing.Point(0, 0);
            this.pnlInpatient.Name = "pnlInpatient";
            this.pnlInpatient.Size = new System.Drawing.Size(887, 636);
            this.pnlInpatient.TabIndex = 7;
            this.pnlInpatient.TabStop = true;
            // 
            // uegbVisitFilters
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.uegbVisitFilters.Appearance = appearance1;
            this.uegbVisitFilters.Controls.Add(this.uegbpVisitFilters);
            this.uegbVisitFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbVisitFilters.ExpandedSize = new System.Drawing.Size(887, 636);
            appearance2.FontData.BoldAsString = "True";
            this.uegbVisitFilters.HeaderAppearance = appearance2;
            this.uegbVisitFilters.Location = new System.Drawing.Point(0, 0);
            this.uegbVisitFilters.Name = "uegbVisitFilters";
            this.uegbVisitFilters.Size = new System.Drawing.Size(887, 636);
            this.uegbVisitFilters.TabIndex = 6;
            this.uegbVisitFilters.Text = "Waitlist";
            this.uegbVisitFilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbVisitFilters.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbVisitFilters_ExpandedStateChanging);

            // 
            // uegbpVisitFilters
            // 
            this.uegbpVisitFilters.Controls.Add(this.label10);
            this.uegbpVisitFilters.Controls.Add(this.ultraButton6);
            this.uegbpVisitFilters.Controls.Add(this.listBox4);
            this.uegbpVisitFilters.Controls.Add(this.label9);
            this.uegbpVisitFilters.Controls.Add(this.ultraButton5);
            this.uegbpVisitFilters.Controls.Add(this.listBox3);
            this.uegbpVisitFilters.Controls.Add(this.label8);
            this.uegbpVisitFilters.Controls.Add(this.label7);
            this.uegbpVisitFilters.Controls.Add(this.label6);
            this.uegbpVisitFilters.Controls.Add(this.label5);
            this.uegbpVisitFilters.Controls.Add(this.label4);
            this.uegbpVisitFilters.Controls.Add(this.ultraButton4);
            this.uegbpVisitFilters.Controls.Add(this.listBox2);
            this.uegbpVisitFilters.Controls.Add(this.ultraButton1);
            this.uegbpVisitFilters.Controls.Add(this.listBox1);
            this.uegbpVisitFilters.Controls.Add(this.ultraGroupBox3);
            this.uegbpVisitFilters.Controls.Add(this.ultraGroupBox1);
            this.uegbpVisitFilters.Controls.Add(this.label1);
            this.uegbpVisitFilters.Controls.Add(this.ultraButton3);
            this.uegbpVisitFilters.Controls.Add(this.lstSelectedWaitListClinics);
            this.uegbpVisitFilters.Controls.Add(this.ultraButton2);
            this.uegbpVisitFilters.Controls.Add(this.lstSelectedProviders);
            this.uegbpVisitFilters.Controls.Add(this.ubtnEditProblems);
            this.uegbpVisitFilters.Controls.Add(this.lstSelectedPriority);
            this.uegbpVisitFilters.Controls.Add(this.ugbVisitRange2);
            this.uegbpVisitFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpVisitFilters.Location = new System.Drawing.Point(3, 19);
            this.uegbpVisitFilters.Name = "uegbpVisitFilters";
            this.uegbpVisitFilters.Size = new System.Drawing.Size(881, 614);
            this.uegbpVisitFilters.TabIndex = 0;
            // 
            // ultraButton4
            // 
            this.ultraButton4.Location = new System.Drawing.Point(484, 304);
            this.ultraButton4.Name = "ultraButton4";
            this.ultraButton4.Size = new System.Drawing.Size(55, 23);
            this.ultraButton4.TabIndex = 148;
            this.ultraButton4.Text = "Edit";
            // 
            // listBox2
            // 
            this.listBox2.Location = new System.Drawing.Point(557, 266);
            this.listBox2.Name = "listBox2";
            this.listBox2.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBox2.Size = new System.Drawing.Size(204, 95);
            this.listBox2.TabIndex = 150;
            this.listBox2.TabStop = false;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(78, 303);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(55, 23);
            this.ultraButton1.TabIndex = 145;
            this.ultraButton1.Text = "Edit";
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(151, 265);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBox1.Size = new System.Drawing.Size(204, 95);
            this.listBox1.TabIndex = 147;
            this.listBox1.TabStop = false;
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.ultraGroupBox4);
            this.ultraGroupBox3.Controls.Add(this.comboBox2);
            this.ultraGroupBox3.Controls.Add(this.ultraDateTimeEditor3);
            this.ultraGroupBox3.Controls.Add(this.ultraDateTimeEditor4);
            this.ultraGroupBox3.Controls.Add(this.label3);
            this.ultraGroupBox3.Location = new System.Drawing.Point(3, 83);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(344, 74);
            this.ultraGroupBox3.TabIndex = 144;
            this.ultraGroupBox3.Text = "Date Removed from List";
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3;
            this.ultraGroupBox4.Controls.Add(this.radioButton5);
            this.ultraGroupBox4.Controls.Add(this.radioButton6);
            this.ultraGroupBox4.Location = new System.Drawing.Point(6, 17);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(89, 51);
            this.ultraGroupBox4.TabIndex = 1;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new System.Drawing.Point(0, 3);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(63, 17);
            this.radioButton5.TabIndex = 0;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "By Date";
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(0, 29);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(89, 17);
            this.radioButton6.TabIndex = 3;
            this.radioButton6.Text = "By Timeframe";
            // 
            // comboBox2
            // 
            this.comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Enabled = false;
            this.comboBox2.Location = new System.Drawing.Point(100, 44);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(213, 21);
            this.comboBox2.TabIndex = 4;
            this.comboBox2.Tag = "VTMFRAME";
            // 
            // ultraDateTimeEditor3
            // 
            this.ultraDateTimeEditor3.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.ultraDateTimeEditor3.Location = new System.Drawing.Point(101, 17);
            this.ultraDateTimeEditor3.Name = "ultraDateTimeEditor3";
            this.ultraDateTimeEditor3.NullText = "(none)";
            this.ultraDateTimeEditor3.Size = new System.Drawing.Size(88, 21);
            this.ultraDateTimeEditor3.TabIndex = 2;
            this.ultraDateTimeEditor3.Value = null;

            // 
            // ultraDateTimeEditor4
            // 
            this.ultraDateTimeEditor4.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.ultraDateTimeEditor4.Location = new System.Drawing.Point(225, 17);
            this.ultraDateTimeEditor4.Name = "ultraDateTimeEditor4";
            this.ultraDateTimeEditor4.NullText = "(none)";
            this.ultraDateTimeEditor4.Size = new System.Drawing.Size(88, 21);
            this.ultraDateTimeEditor4.TabIndex = 3;
            this.ultraDateTimeEditor4.Value = null;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(206, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 16);
            this.label3.TabIndex = 45;
            this.label3.Text = "to";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBox1.Controls.Add(this.comboBox1);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Location = new System.Drawing.Point(385, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(344, 74);
            this.ultraGroupBox1.TabIndex = 46;
            this.ultraGroupBox1.Text = "Recall Date";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3;
            this.ultraGroupBox2.Controls.Add(this.radioButton1);
            this.ultraGroupBox2.Controls.Add(this.radioButton4);
            this.ultraGroupBox2.Location = new System.Drawing.Point(6, 17);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(89, 51);
            this.ultraGroupBox2.TabIndex = 1;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(0, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(63, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "By Date";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(0, 29);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(89, 17);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.Text = "By Timeframe";
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Enabled = false;
            this.comboBox1.Location = new System.Drawing.Point(100, 44);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(213, 21);
            this.comboBox1.TabIndex = 4;
            this.comboBox1.Tag = "VTMFRAME";
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(101, 17);
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.NullText = "(none)";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(88, 21);
            this.ultraDateTimeEditor1.TabIndex = 2;
            this.ultraDateTimeEditor1.Value = null;
            // 
            // ultraDateTimeEditor2
            // 
            this.ultraDateTimeEditor2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.ultraDateTimeEditor2.Location = new System.Drawing.Point(225, 17);
            this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
            this.ultraDateTimeEditor2.NullText = "(none)";
            this.ultraDateTimeEditor2.Size = new System.Drawing.Size(88, 21);
            this.ultraDateTimeEditor2.TabIndex = 3;
            this.ultraDateTimeEditor2.Value = null;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(206, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 16);
            this.label2.TabIndex = 45;
            this.label2.Text = "to";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(547, 584);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(325, 13);
            this.label1.TabIndex = 143;
            this.label1.Text = "Warning that filtering on locations can prevent user seeing any data";
            // 
            // ultraButton3
            // 
            this.ultraButton3.Location = new System.Drawing.Point(76, 202);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(55, 23);
            this.ultraButton3.TabIndex = 135;
            this.ultraButton3.Text = "Edit";
            // 
            // lstSelectedWaitListClinics
            // 
            this.lstSelectedWaitListClinics.Location = new System.Drawing.Point(151, 164);
            this.lstSelectedWaitListClinics.Name = "lstSelectedWaitListClinics";
            this.lstSelectedWaitListClinics.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedWaitListClinics.Size = new System.Drawing.Size(204, 95);
            this.lstSelectedWaitListClinics.TabIndex = 137;
            this.lstSelectedWaitListClinics.TabStop = false;
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(484, 202);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(55, 23);
            this.ultraButton2.TabIndex = 124;
            this.ultraButton2.Text = "Edit";
            // 
            // lstSelectedProviders
            // 
            this.lstSelectedProviders.Location = new System.Drawing.Point(557, 164);
            this.lstSelectedProviders.Name = "lstSelectedProviders";
            this.lstSelectedProviders.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedProviders.Size = new System.Drawing.Size(204, 95);
            this.lstSelectedProviders.TabIndex = 126;
            this.lstSelectedProviders.TabStop = false;
            // 
            // ubtnEditProblems
            // 
            this.ubtnEditProblems.Location = new System.Drawing.Point(78, 404);
            this.ubtnEditProblems.Name = "ubtnEditProblems";
            this.ubtnEditProblems.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditProblems.TabIndex = 116;
            this.ubtnEditProblems.Text = "Edit";
            this.ubtnEditProblems.Click += new System.EventHandler(this.ubtnEditProblems_Click);
            // 
            // lstSelectedPriority
            // 
            this.lstSelectedPriority.Location = new System.Drawing.Point(151, 366);
            this.lstSelectedPriority.Name = "lstSelectedPriority";
            this.lstSelectedPriority.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedPriority.Size = new System.Drawing.Size(204, 95);
            this.lstSelectedPriority.TabIndex = 118;
            this.lstSelectedPriority.TabStop = false;
            this.lstSelectedPriority.SelectedIndexChanged += new System.EventHandler(this.lstSelectedPriority_SelectedIndexChanged);
            // 
            // ugbVisitRange2
            // 
            this.ugbVisitRange2.Controls.Add(this.ugbVisitRangeButtons);
            this.ugbVisitRange2.Controls.Add(this.cboVisitTmframe);
            this.ugbVisitRange2.Controls.Add(this.udtVisitDtFrom2);
            this.ugbVisitRange2.Controls.Add(this.udtVisitDtTo2);
            this.ugbVisitRange2.Controls.Add(this.lblVisitDtTo2);
            this.ugbVisitRange2.Location = new System.Drawing.Point(3, 3);
            this.ugbVisitRange2.Name = "ugbVisitRange2";
            this.ugbVisitRange2.Size = new System.Drawing.Size(344, 74);
            this.ugbVisitRange2.TabIndex = 0;
            this.ugbVisitRange2.Text = "Date Added to List";
            // 
            // ugbVisitRangeButtons
            // 
            this.ugbVisitRangeButtons.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3;
            this.ugbVisitRangeButtons.Controls.Add(this.radVisitByDate);
            this.ugbVisitRangeButtons.Controls.Add(this.radVisitByTmframe);
            this.ugbVisitRangeButtons.Location = new System.Drawing.Point(6, 17);
            this.ugbVisitRangeButtons.Name = "ugbVisitRangeButtons";
            this.ugbVisitRangeButtons.Size = new System.Drawing.Size(89, 51);
            this.ugbVisitRangeButtons.TabIndex = 1;
            // 
            // radVisitByDate
            // 
            this.radVisitByDate.AutoSize = true;
            this.radVisitByDate.Checked = true;
            this.radVisitByDate.Location = new System.Drawing.Point(0, 3);
            this.radVisitByDate.Name = "radVisitByDate";
            this.radVisitByDate.Size = new System.Drawing.Size(63, 17);
            this.radVisitByDate.TabIndex = 0;
            this.radVisitByDate.TabStop = true;
            this.radVisitByDate.Text = "By Date";
            // 
            // radVisitByTmframe
            // 
            this.radVisitByTmframe.AutoSize = true;
            this.radVisitByTmframe.Location = new System.Drawing.Point(0, 29);
            this.radVisitByTmframe.Name = "radVisitByTmframe";
            this.radVisitByTmframe.Size = new System.Drawing.Size(89, 17);
            this.radVisitByTmframe.TabIndex = 3;
            this.radVisitByTmframe.Text = "By Timeframe";
            // 
            // cboVisitTmframe
            // 
            this.cboVisitTmframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboVisitTmframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVisitTmframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVisitTmframe.Enabled = false;
            this.cboVisitTmframe.Location = new System.Drawing.Point(100, 44);
            this.cboVisitTmframe.Name = "cboVisitTmframe";
            this.cboVisitTmframe.Size = new System.Drawing.Size(213, 21);
            this.cboVisitTmframe.TabIndex = 4;
            this.cboVisitTmframe.Tag = "VTMFRAME";
            // 
            // udtVisitDtFrom2
            // 
            this.udtVisitDtFrom2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtVisitDtFrom2.Location = new System.Drawing.Point(101, 17);
            this.udtVisitDtFrom2.Name = "udtVisitDtFrom2";
            this.udtVisitDtFrom2.NullText = "(none)";
            this.udtVisitDtFrom2.Size = new System.Drawing.Size(88, 21);
            this.udtVisitDtFrom2.TabIndex = 2;
            this.udtVisitDtFrom2.Value = null;
            // 
            // udtVisitDtTo2
            // 
            this.udtVisitDtTo2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtVisitDtTo2.Location = new System.Drawing.Point(225, 17);
            this.udtVisitDtTo2.Name = "udtVisitDtTo2";
            this.udtVisitDtTo2.NullText = "(none)";
            this.udtVisitDtTo2.Size = new System.Drawing.Size(88, 21);
            this.udtVisitDtTo2.TabIndex = 3;
            this.udtVisitDtTo2.Value = null;
            // 
            // lblVisitDtTo2
            // 
            this.lblVisitDtTo2.Location = new System.Drawing.Point(206, 18);
            this.lblVisitDtTo2.Name = "lblVisitDtTo2";
            this.lblVisitDtTo2.Size = new System.Drawing.Size(16, 16);
            this.lblVisitDtTo2.TabIndex = 45;
            this.lblVisitDtTo2.Text = "to";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 13);
            this.label4.TabIndex = 151;
            this.label4.Text = "By WaitList Clinics";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(402, 167);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 152;
            this.label5.Text = "By Providers";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(402, 267);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 13);
            this.label6.TabIndex = 153;
            this.label6.Text = "Remove WaitList Reason";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 267);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 13);
            this.label7.TabIndex = 154;
            this.label7.Text = "Add WaitList Reason";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 366);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 155;
            this.label8.Text = "Priority";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 472);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 158;
            this.label9.Text = "Added by";
            // 
            // ultraButton5
            // 
            this.ultraButton5.Location = new System.Drawing.Point(78, 510);
            this.ultraButton5.Name = "ultraButton5";
            this.ultraButton5.Size = new System.Drawing.Size(55, 23);
            this.ultraButton5.TabIndex = 156;
            this.ultraButton5.Text = "Edit";
            // 
            // listBox3
            // 
            this.listBox3.Location = new System.Drawing.Point(151, 472);
            this.listBox3.Name = "listBox3";
            this.listBox3.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBox3.Size = new System.Drawing.Size(204, 95);
            this.listBox3.TabIndex = 157;
            this.listBox3.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(402, 475);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 13);
            this.label10.TabIndex = 161;
            this.label10.Text = "Removed By";
            // 
            // ultraButton6
            // 
            this.ultraButton6.Location = new System.Drawing.Point(484, 510);
            this.ultraButton6.Name = "ultraButton6";
            this.ultraButton6.Size = new System.Drawing.Size(55, 23);
            this.ultraButton6.TabIndex = 159;
            this.ultraButton6.Text = "Edit";
            // 
            // listBox4
            // 
            this.listBox4.Location = new System.Drawing.Point(557, 472);
            this.listBox4.Name = "listBox4";
            this.listBox4.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBox4.Size = new System.Drawing.Size(204, 95);
            this.listBox4.TabIndex = 160;
            this.listBox4.TabStop = false;
            // 
            // MockupPatch5PanelDefWaitList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 636);
            this.Controls.Add(this.pnlInpatient);
            this.Name = "MockupPatch5PanelDefWaitList";
            this.Text = "Waitlist";
            this.pnlInpatient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbVisitFilters)).EndInit();
            this.uegbVisitFilters.ResumeLayout(false);
            this.uegbpVisitFilters.ResumeLayout(false);
            this.uegbpVisitFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVisitRange2)).EndInit();
            this.ugbVisitRange2.ResumeLayout(false);
            this.ugbVisitRange2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVisitRangeButtons)).EndInit();
            this.ugbVisitRangeButtons.ResumeLayout(false);
            this.ugbVisitRangeButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtVisitDtFrom2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtVisitDtTo2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
