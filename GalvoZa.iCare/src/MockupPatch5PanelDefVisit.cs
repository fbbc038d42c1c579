/*
 * Builds a Windows Forms window that lays out visit filter controls. These cover a visit range
 * chosen by date or timeframe, a visit count with a comparison qualifier, and selections for
 * provider, service category, location, hospital location and clinic, each shown in a
 * non-selectable list beside an Edit button. The constructor runs InitializeComponent, which nests
 * every control under one expandable "Visit" group box docked in a panel that fills the form.
 */
namespace GalvoZa.iCare
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;

    public class MockupPatch5PanelDefVisit : Form
    {
        private Panel pnlInpatient;
        private UltraExpandableGroupBox uegbVisitFilters;
        private UltraExpandableGroupBoxPanel uegbpVisitFilters;
        private UltraGroupBox ugbVisitRange2;
        private UltraGroupBox ugbVisitRangeButtons;
        /// <summary>
        /// Sits with radVisitByTmframe in its own borderless group box, so these two toggle only
        /// each other.
        /// </summary>
        private RadioButton radVisitByDate;
        private RadioButton radVisitByTmframe;
        private ComboBox cboVisitTmframe;
        /// <summary>
        /// Both date editors start with a null value, shown as "(none)".
        /// </summary>
        private UltraDateTimeEditor udtVisitDtFrom2;
        private UltraDateTimeEditor udtVisitDtTo2;
        private Label lblVisitDtTo2;
        private RadioButton radioButton1;
        private UltraButton ultraButton1;
        private ListBox lstSelectedServiceCategory;
        private RadioButton radProblemByName;
        private UltraButton ubtnEditProblems;
        private ListBox lstSelectedLocation;
        private UltraButton ultraButton2;
        private ListBox lstSelectedProviders;
        private Label lblNumOfVisits;
        /// <summary>
        /// Starts hidden together with lblNumVisitsTo, and takes three digits while txtNumVisits
        /// takes two.
        /// </summary>
        private TextBox txtNumVisitsTo;
        private Label lblNumVisitsTo;
        private ComboBox cboNumVisitsQual;
        private TextBox txtNumVisits;
        private RadioButton radioButton4;
        private UltraButton ultraButton4;
        private ListBox lstSelectedVisitClinic;
        private RadioButton radioButton3;
        private UltraButton ultraButton3;
        private ListBox lstSelectedHospitalLocation;
        private RadioButton radioButton2;
        private Label label1;
        private UltraGroupBox ultraGroupBox1;
        private CheckBox chkVisitOperator;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private System.ComponentModel.IContainer components = null;

        public MockupPatch5PanelDefVisit()
        {
            // Every control field stays null until this call creates it.
            this.InitializeComponent();
        }

        private void uegbVisitFilters_ExpandedStateChanging(object sender, CancelEventArgs e)
        {

        }

        private void ultraGroupBox1_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path, where managed objects must not be touched.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance uegbVisitFiltersAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance uegbVisitFiltersHeaderAppearance = new Infragistics.Win.Appearance();
            this.pnlInpatient = new System.Windows.Forms.Panel();
            this.uegbVisitFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpVisitFilters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lstSelectedVisitClinic = new System.Windows.Forms.ListBox();
            this.lblNumOfVisits = new System.Windows.Forms.Label();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.txtNumVisitsTo = new System.Windows.Forms.TextBox();
            this.lstSelectedHospitalLocation = new System.Windows.Forms.ListBox();
            this.lblNumVisitsTo = new System.Windows.Forms.Label();
            this.cboNumVisitsQual = new System.Windows.Forms.ComboBox();
            this.txtNumVisits = new System.Windows.Forms.TextBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.lstSelectedProviders = new System.Windows.Forms.ListBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.lstSelectedServiceCategory = new System.Windows.Forms.ListBox();
            this.radProblemByName = new System.Windows.Forms.RadioButton();
            this.ubtnEditProblems = new Infragistics.Win.Misc.UltraButton();
            this.lstSelectedLocation = new System.Windows.Forms.ListBox();
            this.ugbVisitRange2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugbVisitRangeButtons = new Infragistics.Win.Misc.UltraGroupBox();
            this.radVisitByDate = new System.Windows.Forms.RadioButton();
            this.radVisitByTmframe = new System.Windows.Forms.RadioButton();
            this.cboVisitTmframe = new System.Windows.Forms.ComboBox();
            this.udtVisitDtFrom2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtVisitDtTo2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblVisitDtTo2 = new System.Windows.Forms.Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkVisitOperator = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.pnlInpatient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbVisitFilters)).BeginInit();
            this.uegbVisitFilters.SuspendLayout();
            this.uegbpVisitFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVisitRange2)).BeginInit();
            this.ugbVisitRange2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVisitRangeButtons)).BeginInit();
            this.ugbVisitRangeButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtVisitDtFrom2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtVisitDtTo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInpatient
            // 
            this.pnlInpatient.Controls.Add(this.uegbVisitFilters);
            this.pnlInpatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInpatient.Location = new System.Drawing.Point(0, 0);
            this.pnlInpatient.Name = "pnlInpatient";
            this.pnlInpatient.Size = new System.Drawing.Size(887, 701);
            this.pnlInpatient.TabIndex = 7;
            this.pnlInpatient.TabStop = true;
            // 
            // uegbVisitFilters
            // 
            uegbVisitFiltersAppearance.BorderColor = System.Drawing.Color.Black;
            this.uegbVisitFilters.Appearance = uegbVisitFiltersAppearance;
            this.uegbVisitFilters.Controls.Add(this.uegbpVisitFilters);
            this.uegbVisitFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbVisitFilters.ExpandedSize = new System.Drawing.Size(887, 698);
            uegbVisitFiltersHeaderAppearance.FontData.BoldAsString = "True";
            this.uegbVisitFilters.HeaderAppearance = uegbVisitFiltersHeaderAppearance;
            this.uegbVisitFilters.Location = new System.Drawing.Point(0, 0);
            this.uegbVisitFilters.Name = "uegbVisitFilters";
            this.uegbVisitFilters.Size = new System.Drawing.Size(887, 698);
            this.uegbVisitFilters.TabIndex = 6;
            this.uegbVisitFilters.Text = "Visit";
            this.uegbVisitFilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uegbVisitFilters.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbVisitFilters_ExpandedStateChanging);
            // 
            // uegbpVisitFilters
            // 
            this.uegbpVisitFilters.Controls.Add(this.ultraGroupBox1);
            this.uegbpVisitFilters.Controls.Add(this.radioButton4);
            this.uegbpVisitFilters.Controls.Add(this.ultraButton4);
            this.uegbpVisitFilters.Controls.Add(this.label1);
            this.uegbpVisitFilters.Controls.Add(this.lstSelectedVisitClinic);
            this.uegbpVisitFilters.Controls.Add(this.radioButton3);
            this.uegbpVisitFilters.Controls.Add(this.ultraButton3);
            this.uegbpVisitFilters.Controls.Add(this.lstSelectedHospitalLocation);
            this.uegbpVisitFilters.Controls.Add(this.radioButton1);
            this.uegbpVisitFilters.Controls.Add(this.ultraButton1);
            this.uegbpVisitFilters.Controls.Add(this.lstSelectedServiceCategory);
            this.uegbpVisitFilters.Controls.Add(this.radProblemByName);
            this.uegbpVisitFilters.Controls.Add(this.ubtnEditProblems);
            this.uegbpVisitFilters.Controls.Add(this.lstSelectedLocation);
            this.uegbpVisitFilters.Controls.Add(this.ugbVisitRange2);
            this.uegbpVisitFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpVisitFilters.Location = new System.Drawing.Point(3, 19);
            this.uegbpVisitFilters.Name = "uegbpVisitFilters";
            this.uegbpVisitFilters.Size = new System.Drawing.Size(881, 676);
            this.uegbpVisitFilters.TabIndex = 0;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(12, 563);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(87, 17);
            this.radioButton4.TabIndex = 139;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "By Visit Clinic";
            // 
            // ultraButton4
            // 
            this.ultraButton4.Location = new System.Drawing.Point(87, 609);
            this.ultraButton4.Name = "ultraButton4";
            this.ultraButton4.Size = new System.Drawing.Size(55, 23);
            this.ultraButton4.TabIndex = 138;
            this.ultraButton4.Text = "Edit";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 416);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(325, 13);
            this.label1.TabIndex = 143;
            this.label1.Text = "Warning that filtering on locations can prevent user seeing any data";
            // 
            // lstSelectedVisitClinic
            // 
            this.lstSelectedVisitClinic.Location = new System.Drawing.Point(160, 563);
            this.lstSelectedVisitClinic.Name = "lstSelectedVisitClinic";
            this.lstSelectedVisitClinic.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedVisitClinic.Size = new System.Drawing.Size(204, 95);
            this.lstSelectedVisitClinic.TabIndex = 140;
            this.lstSelectedVisitClinic.TabStop = false;
            // 
            // lblNumOfVisits
            // 
            this.lblNumOfVisits.AutoSize = true;
            this.lblNumOfVisits.Location = new System.Drawing.Point(6, 80);
            this.lblNumOfVisits.Name = "lblNumOfVisits";
            this.lblNumOfVisits.Size = new System.Drawing.Size(60, 13);
            this.lblNumOfVisits.TabIndex = 140;
            this.lblNumOfVisits.Text = "# of Visits*:";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(386, 448);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(122, 17);
            this.radioButton3.TabIndex = 136;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "By Hospital Location";
            // 
            // ultraButton3
            // 
            this.ultraButton3.Location = new System.Drawing.Point(453, 487);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(55, 23);
            this.ultraButton3.TabIndex = 135;
            this.ultraButton3.Text = "Edit";
            // 
            // txtNumVisitsTo
            // 
            this.txtNumVisitsTo.Location = new System.Drawing.Point(311, 76);
            this.txtNumVisitsTo.MaxLength = 3;
            this.txtNumVisitsTo.Name = "txtNumVisitsTo";
            this.txtNumVisitsTo.Size = new System.Drawing.Size(27, 20);
            this.txtNumVisitsTo.TabIndex = 138;
            this.txtNumVisitsTo.Tag = "NUMVISTO";
            this.txtNumVisitsTo.Visible = false;
            // 
            // lstSelectedHospitalLocation
            // 
            this.lstSelectedHospitalLocation.Location = new System.Drawing.Point(528, 449);
            this.lstSelectedHospitalLocation.Name = "lstSelectedHospitalLocation";
            this.lstSelectedHospitalLocation.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedHospitalLocation.Size = new System.Drawing.Size(204, 95);
            this.lstSelectedHospitalLocation.TabIndex = 137;
            this.lstSelectedHospitalLocation.TabStop = false;
            // 
            // lblNumVisitsTo
            // 
            this.lblNumVisitsTo.Location = new System.Drawing.Point(289, 79);
            this.lblNumVisitsTo.Name = "lblNumVisitsTo";
            this.lblNumVisitsTo.Size = new System.Drawing.Size(16, 16);
            this.lblNumVisitsTo.TabIndex = 139;
            this.lblNumVisitsTo.Text = "to";
            this.lblNumVisitsTo.Visible = false;
            // 
            // cboNumVisitsQual
            // 
            this.cboNumVisitsQual.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboNumVisitsQual.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboNumVisitsQual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNumVisitsQual.Items.AddRange(new object[] {
            "less than",
            "less than or equal to",
            "equal to",
            "greater than or equal to",
            "greater than",
            "in range (inclusive)",
            "out of range (exclusive)"});
            this.cboNumVisitsQual.Location = new System.Drawing.Point(110, 76);
            this.cboNumVisitsQual.Name = "cboNumVisitsQual";
            this.cboNumVisitsQual.Size = new System.Drawing.Size(140, 21);
            this.cboNumVisitsQual.TabIndex = 136;
            this.cboNumVisitsQual.Tag = "NUMVISQ";
            // 
            // txtNumVisits
            // 
            this.txtNumVisits.Location = new System.Drawing.Point(256, 77);
            this.txtNumVisits.MaxLength = 2;
            this.txtNumVisits.Name = "txtNumVisits";
            this.txtNumVisits.Size = new System.Drawing.Size(27, 20);
            this.txtNumVisits.TabIndex = 137;
            this.txtNumVisits.Tag = "NUMVIS";
            this.txtNumVisits.Text = "1";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(6, 59);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(110, 17);
            this.radioButton2.TabIndex = 125;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "By Provider Name";
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(84, 97);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(55, 23);
            this.ultraButton2.TabIndex = 124;
            this.ultraButton2.Text = "Edit";
            // 
            // lstSelectedProviders
            // 
            this.lstSelectedProviders.Location = new System.Drawing.Point(157, 59);
            this.lstSelectedProviders.Name = "lstSelectedProviders";
            this.lstSelectedProviders.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedProviders.Size = new System.Drawing.Size(204, 95);
            this.lstSelectedProviders.TabIndex = 126;
            this.lstSelectedProviders.TabStop = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(8, 124);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(121, 17);
            this.radioButton1.TabIndex = 121;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "By Service Category";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(75, 171);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(55, 23);
            this.ultraButton1.TabIndex = 120;
            this.ultraButton1.Text = "Edit";
            // 
            // lstSelectedServiceCategory
            // 
            this.lstSelectedServiceCategory.Location = new System.Drawing.Point(150, 124);
            this.lstSelectedServiceCategory.Name = "lstSelectedServiceCategory";
            this.lstSelectedServiceCategory.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedServiceCategory.Size = new System.Drawing.Size(204, 95);
            this.lstSelectedServiceCategory.TabIndex = 122;
            this.lstSelectedServiceCategory.TabStop = false;
            // 
            // radProblemByName
            // 
            this.radProblemByName.AutoSize = true;
            this.radProblemByName.Checked = true;
            this.radProblemByName.Location = new System.Drawing.Point(9, 448);
            this.radProblemByName.Name = "radProblemByName";
            this.radProblemByName.Size = new System.Drawing.Size(145, 17);
            this.radProblemByName.TabIndex = 117;
            this.radProblemByName.TabStop = true;
            this.radProblemByName.Text = "By Location of Encounter";
            // 
            // ubtnEditProblems
            // 
            this.ubtnEditProblems.Location = new System.Drawing.Point(87, 487);
            this.ubtnEditProblems.Name = "ubtnEditProblems";
            this.ubtnEditProblems.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditProblems.TabIndex = 116;
            this.ubtnEditProblems.Text = "Edit";
            // 
            // lstSelectedLocation
            // 
            this.lstSelectedLocation.Location = new System.Drawing.Point(160, 449);
            this.lstSelectedLocation.Name = "lstSelectedLocation";
            this.lstSelectedLocation.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedLocation.Size = new System.Drawing.Size(204, 95);
            this.lstSelectedLocation.TabIndex = 118;
            this.lstSelectedLocation.TabStop = false;
            // 
            // ugbVisitRange2
            // 
            this.ugbVisitRange2.Controls.Add(this.ugbVisitRangeButtons);
            this.ugbVisitRange2.Controls.Add(this.cboVisitTmframe);
            this.ugbVisitRange2.Controls.Add(this.udtVisitDtFrom2);
            this.ugbVisitRange2.Controls.Add(this.udtVisitDtTo2);
            this.ugbVisitRange2.Controls.Add(this.lblVisitDtTo2);
            this.ugbVisitRange2.Controls.Add(this.lblNumOfVisits);
            this.ugbVisitRange2.Controls.Add(this.txtNumVisits);
            this.ugbVisitRange2.Controls.Add(this.cboNumVisitsQual);
            this.ugbVisitRange2.Controls.Add(this.txtNumVisitsTo);
            this.ugbVisitRange2.Controls.Add(this.lblNumVisitsTo);
            this.ugbVisitRange2.Location = new System.Drawing.Point(3, 3);
            this.ugbVisitRange2.Name = "ugbVisitRange2";
            this.ugbVisitRange2.Size = new System.Drawing.Size(790, 115);
            this.ugbVisitRange2.TabIndex = 0;
            this.ugbVisitRange2.Text = "Visit Range";
            // 
            // ugbVisitRangeButtons
            // 
            this.ugbVisitRangeButtons.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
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
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.checkBox2);
            this.ultraGroupBox1.Controls.Add(this.checkBox1);
            this.ultraGroupBox1.Controls.Add(this.chkVisitOperator);
            this.ultraGroupBox1.Controls.Add(this.radioButton2);
            this.ultraGroupBox1.Controls.Add(this.lstSelectedProviders);
            this.ultraGroupBox1.Controls.Add(this.ultraButton2);
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 228);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(790, 162);
            this.ultraGroupBox1.TabIndex = 144;
            this.ultraGroupBox1.Text = "Provider Type\\Name";
            this.ultraGroupBox1.Click += new System.EventHandler(this.ultraGroupBox1_Click);
            // 
            // chkVisitOperator
            // 
            this.chkVisitOperator.Enabled = false;
            this.chkVisitOperator.Location = new System.Drawing.Point(9, 19);
            this.chkVisitOperator.Name = "chkVisitOperator";
            this.chkVisitOperator.Size = new System.Drawing.Size(61, 34);
            this.chkVisitOperator.TabIndex = 145;
            this.chkVisitOperator.Text = "DPCP";
            this.chkVisitOperator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVisitOperator.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(100, 19);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(150, 34);
            this.checkBox1.TabIndex = 146;
            this.checkBox1.Text = "Primary Visit Provider";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Enabled = false;
            this.checkBox2.Location = new System.Drawing.Point(292, 19);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(199, 34);
            this.checkBox2.TabIndex = 147;
            this.checkBox2.Text = "Primary/Secondary Visit Provider";
            this.checkBox2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // MockupPatch5PanelDefVisit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 701);
            this.Controls.Add(this.pnlInpatient);
            this.Name = "MockupPatch5PanelDefVisit";
            this.Text = "Problem";
            this.pnlInpatient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbVisitFilters)).EndInit();
            this.uegbVisitFilters.ResumeLayout(false);
            this.uegbpVisitFilters.ResumeLayout(false);
            this.uegbpVisitFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVisitRange2)).EndInit();
            this.ugbVisitRange2.ResumeLayout(false);
            this.ugbVisitRange2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVisitRangeButtons)).EndInit();
            this.ugbVisitRangeButtons.ResumeLayout(false);
            this.ugbVisitRangeButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtVisitDtFrom2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtVisitDtTo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
