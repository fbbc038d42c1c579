namespace GalvoZa.iCare.PanelDef
{
    partial class FilterWaitlist
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.Override _override4 = new Infragistics.Win.UltraWinTree.Override();
            this.ugbVisitRange2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugbVisitRangeButtons = new Infragistics.Win.Misc.UltraGroupBox();
            this.radAddedByDate = new System.Windows.Forms.RadioButton();
            this.radAddedByTimeframe = new System.Windows.Forms.RadioButton();
            this.cboDateAdded = new System.Windows.Forms.ComboBox();
            this.udtAddedFromDt = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtAddedToDt = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblVisitDtTo2 = new System.Windows.Forms.Label();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.radRemovedByDate = new System.Windows.Forms.RadioButton();
            this.radRemovedByTimeframe = new System.Windows.Forms.RadioButton();
            this.cboDateRemoved = new System.Windows.Forms.ComboBox();
            this.udtRemovedFromDt = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtRemovedToDt = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.radRecallByDate = new System.Windows.Forms.RadioButton();
            this.radRecallByTimeframe = new System.Windows.Forms.RadioButton();
            this.cboDateRecalled = new System.Windows.Forms.ComboBox();
            this.udtRecallFromDt = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtRecallToDt = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.ubtnEditRemoveReasons = new Infragistics.Win.Misc.UltraButton();
            this.lstRemoveReasons = new System.Windows.Forms.ListBox();
            this.ubtnEditAddReasons = new Infragistics.Win.Misc.UltraButton();
            this.lstAddReasons = new System.Windows.Forms.ListBox();
            this.lblLocationsFilterWarning = new System.Windows.Forms.Label();
            this.ubtnEditClinics = new Infragistics.Win.Misc.UltraButton();
            this.ubtnEditProviders = new Infragistics.Win.Misc.UltraButton();
            this.lstProviders = new System.Windows.Forms.ListBox();
            this.ubtnEditPriorities = new Infragistics.Win.Misc.UltraButton();
            this.lstPriorities = new System.Windows.Forms.ListBox();
            this.chkNoProvider = new System.Windows.Forms.CheckBox();
            this.ubtnEditRemovedBy = new Infragistics.Win.Misc.UltraButton();
            this.lstRemovedBy = new System.Windows.Forms.ListBox();
            this.ubtnEditAddedBy = new Infragistics.Win.Misc.UltraButton();
            this.lstAddedBy = new System.Windows.Forms.ListBox();
            this.lblClinics = new System.Windows.Forms.Label();
            this.lblProviders = new System.Windows.Forms.Label();
            this.lblAddReason = new System.Windows.Forms.Label();
            this.lblRemoveReason = new System.Windows.Forms.Label();
            this.lblAddedBy = new System.Windows.Forms.Label();
            this.lblRemovedBy = new System.Windows.Forms.Label();
            this.lblPriority = new System.Windows.Forms.Label();
            this.utrClinics = new Infragistics.Win.UltraWinTree.UltraTree();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVisitRange2)).BeginInit();
            this.ugbVisitRange2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVisitRangeButtons)).BeginInit();
            this.ugbVisitRangeButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtAddedFromDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtAddedToDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtRemovedFromDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtRemovedToDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtRecallFromDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtRecallToDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utrClinics)).BeginInit();
            this.SuspendLayout();
            // 
            // ugbVisitRange2
            // 
            this.ugbVisitRange2.Controls.Add(this.ugbVisitRangeButtons);
            this.ugbVisitRange2.Controls.Add(this.cboDateAdded);
            this.ugbVisitRange2.Controls.Add(this.udtAddedFromDt);
            this.ugbVisitRange2.Controls.Add(this.udtAddedToDt);
            this.ugbVisitRange2.Controls.Add(this.lblVisitDtTo2);
            this.ugbVisitRange2.Location = new System.Drawing.Point(12, 9);
            this.ugbVisitRange2.Name = "ugbVisitRange2";
            this.ugbVisitRange2.Size = new System.Drawing.Size(344, 74);
            this.ugbVisitRange2.TabIndex = 1;
            this.ugbVisitRange2.Text = "Date Added to List";
            // 
            // ugbVisitRangeButtons
            // 
            this.ugbVisitRangeButtons.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularEtched;
            this.ugbVisitRangeButtons.Controls.Add(this.radAddedByDate);
            this.ugbVisitRangeButtons.Controls.Add(this.radAddedByTimeframe);
            this.ugbVisitRangeButtons.Location = new System.Drawing.Point(6, 17);
            this.ugbVisitRangeButtons.Name = "ugbVisitRangeButtons";
            this.ugbVisitRangeButtons.Size = new System.Drawing.Size(89, 51);
            this.ugbVisitRangeButtons.TabIndex = 1;
            // 
            // radAddedByDate
            // 
            this.radAddedByDate.AutoSize = true;
            this.radAddedByDate.Checked = true;
            this.radAddedByDate.Location = new System.Drawing.Point(0, 3);
            this.radAddedByDate.Name = "radAddedByDate";
            this.radAddedByDate.Size = new System.Drawing.Size(63, 17);
            this.radAddedByDate.TabIndex = 0;
            this.radAddedByDate.TabStop = true;
            this.radAddedByDate.Text = "By Date";
            // 
            // radAddedByTimeframe
            // 
            this.radAddedByTimeframe.AutoSize = true;
            this.radAddedByTimeframe.Location = new System.Drawing.Point(0, 29);
            this.radAddedByTimeframe.Name = "radAddedByTimeframe";
            this.radAddedByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radAddedByTimeframe.TabIndex = 3;
            this.radAddedByTimeframe.Text = "By Timeframe";
            // 
            // cboDateAdded
            // 
            this.cboDateAdded.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboDateAdded.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDateAdded.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDateAdded.Enabled = false;
            this.cboDateAdded.Location = new System.Drawing.Point(100, 44);
            this.cboDateAdded.Name = "cboDateAdded";
            this.cboDateAdded.Size = new System.Drawing.Size(213, 21);
            this.cboDateAdded.TabIndex = 4;
            this.cboDateAdded.Tag = "VTMFRAME";
            // 
            // udtAddedFromDt
            // 
            this.udtAddedFromDt.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtAddedFromDt.Location = new System.Drawing.Point(101, 17);
            this.udtAddedFromDt.Name = "udtAddedFromDt";
            this.udtAddedFromDt.NullText = "(none)";
            this.udtAddedFromDt.Size = new System.Drawing.Size(88, 21);
            this.udtAddedFromDt.TabIndex = 2;
            this.udtAddedFromDt.Value = null;
            // 
            // udtAddedToDt
            // 
            this.udtAddedToDt.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtAddedToDt.Location = new System.Drawing.Point(225, 17);
            this.udtAddedToDt.Name = "udtAddedToDt";
            this.udtAddedToDt.NullText = "(none)";
            this.udtAddedToDt.Size = new System.Drawing.Size(88, 21);
            this.udtAddedToDt.TabIndex = 3;
            this.udtAddedToDt.Value = null;
            // 
            // lblVisitDtTo2
            // 
            this.lblVisitDtTo2.Location = new System.Drawing.Point(203, 21);
            this.lblVisitDtTo2.Name = "lblVisitDtTo2";
            this.lblVisitDtTo2.Size = new System.Drawing.Size(16, 16);
            this.lblVisitDtTo2.TabIndex = 45;
            this.lblVisitDtTo2.Text = "to";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.ultraGroupBox4);
            this.ultraGroupBox3.Controls.Add(this.cboDateRemoved);
            this.ultraGroupBox3.Controls.Add(this.udtRemovedFromDt);
            this.ultraGroupBox3.Controls.Add(this.udtRemovedToDt);
            this.ultraGroupBox3.Controls.Add(this.label3);
            this.ultraGroupBox3.Location = new System.Drawing.Point(12, 89);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(344, 74);
            this.ultraGroupBox3.TabIndex = 146;
            this.ultraGroupBox3.Text = "Date Removed from List";
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularEtched;
            this.ultraGroupBox4.Controls.Add(this.radRemovedByDate);
            this.ultraGroupBox4.Controls.Add(this.radRemovedByTimeframe);
            this.ultraGroupBox4.Location = new System.Drawing.Point(6, 17);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(89, 51);
            this.ultraGroupBox4.TabIndex = 1;
            // 
            // radRemovedByDate
            // 
            this.radRemovedByDate.AutoSize = true;
            this.radRemovedByDate.Checked = true;
            this.radRemovedByDate.Location = new System.Drawing.Point(0, 3);
            this.radRemovedByDate.Name = "radRemovedByDate";
            this.radRemovedByDate.Size = new System.Drawing.Size(63, 17);
            this.radRemovedByDate.TabIndex = 0;
            this.radRemovedByDate.TabStop = true;
            this.radRemovedByDate.Text = "By Date";
            // 
            // radRemovedByTimeframe
            // 
            this.radRemovedByTimeframe.AutoSize = true;
            this.radRemovedByTimeframe.Location = new System.Drawing.Point(0, 29);
            this.radRemovedByTimeframe.Name = "radRemovedByTimeframe";
            this.radRemovedByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radRemovedByTimeframe.TabIndex = 3;
            this.radRemovedByTimeframe.Text = "By Timeframe";
            // 
            // cboDateRemoved
            // 
            this.cboDateRemoved.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboDateRemoved.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDateRemoved.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDateRemoved.Enabled = false;
            this.cboDateRemoved.Location = new System.Drawing.Point(100, 44);
            this.cboDateRemoved.Name = "cboDateRemoved";
            this.cboDateRemoved.Size = new System.Drawing.Size(213, 21);
            this.cboDateRemoved.TabIndex = 4;
            this.cboDateRemoved.Tag = "VTMFRAME";
            // 
            // udtRemovedFromDt
            // 
            this.udtRemovedFromDt.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtRemovedFromDt.Location = new System.Drawing.Point(101, 17);
            this.udtRemovedFromDt.Name = "udtRemovedFromDt";
            this.udtRemovedFromDt.NullText = "(none)";
            this.udtRemovedFromDt.Size = new System.Drawing.Size(88, 21);
            this.udtRemovedFromDt.TabIndex = 2;
            this.udtRemovedFromDt.Value = null;
            // 
            // udtRemovedToDt
            // 
            this.udtRemovedToDt.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtRemovedToDt.Location = new System.Drawing.Point(225, 17);
            this.udtRemovedToDt.Name = "udtRemovedToDt";
            this.udtRemovedToDt.NullText = "(none)";
            this.udtRemovedToDt.Size = new System.Drawing.Size(88, 21);
            this.udtRemovedToDt.TabIndex = 3;
            this.udtRemovedToDt.Value = null;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(203, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 16);
            this.label3.TabIndex = 45;
            this.label3.Text = "to";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBox1.Controls.Add(this.cboDateRecalled);
            this.ultraGroupBox1.Controls.Add(this.udtRecallFromDt);
            this.ultraGroupBox1.Controls.Add(this.udtRecallToDt);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Location = new System.Drawing.Point(394, 9);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(344, 74);
            this.ultraGroupBox1.TabIndex = 145;
            this.ultraGroupBox1.Text = "Recall Date";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularEtched;
            this.ultraGroupBox2.Controls.Add(this.radRecallByDate);
            this.ultraGroupBox2.Controls.Add(this.radRecallByTimeframe);
            this.ultraGroupBox2.Location = new System.Drawing.Point(6, 17);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(89, 51);
            this.ultraGroupBox2.TabIndex = 1;
            // 
            // radRecallByDate
            // 
            this.radRecallByDate.AutoSize = true;
            this.radRecallByDate.Checked = true;
            this.radRecallByDate.Location = new System.Drawing.Point(0, 3);
            this.radRecallByDate.Name = "radRecallByDate";
            this.radRecallByDate.Size = new System.Drawing.Size(63, 17);
            this.radRecallByDate.TabIndex = 0;
            this.radRecallByDate.TabStop = true;
            this.radRecallByDate.Text = "By Date";
            // 
            // radRecallByTimeframe
            // 
            this.radRecallByTimeframe.AutoSize = true;
            this.radRecallByTimeframe.Location = new System.Drawing.Point(0, 29);
            this.radRecallByTimeframe.Name = "radRecallByTimeframe";
            this.radRecallByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radRecallByTimeframe.TabIndex = 3;
            this.radRecallByTimeframe.Text = "By Timeframe";
            // 
            // cboDateRecalled
            // 
            this.cboDateRecalled.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboDateRecalled.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDateRecalled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDateRecalled.Enabled = false;
            this.cboDateRecalled.Location = new System.Drawing.Point(100, 44);
            this.cboDateRecalled.Name = "cboDateRecalled";
            this.cboDateRecalled.Size = new System.Drawing.Size(213, 21);
            this.cboDateRecalled.TabIndex = 4;
            this.cboDateRecalled.Tag = "VTMFRAME";
            // 
            // udtRecallFromDt
            // 
            this.udtRecallFromDt.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtRecallFromDt.Location = new System.Drawing.Point(101, 17);
            this.udtRecallFromDt.Name = "udtRecallFromDt";
            this.udtRecallFromDt.NullText = "(none)";
            this.udtRecallFromDt.Size = new System.Drawing.Size(88, 21);
            this.udtRecallFromDt.TabIndex = 2;
            this.udtRecallFromDt.Value = null;
            // 
            // udtRecallToDt
            // 
            this.udtRecallToDt.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtRecallToDt.Location = new System.Drawing.Point(225, 17);
            this.udtRecallToDt.Name = "udtRecallToDt";
            this.udtRecallToDt.NullText = "(none)";
            this.udtRecallToDt.Size = new System.Drawing.Size(88, 21);
            this.udtRecallToDt.TabIndex = 3;
            this.udtRecallToDt.Value = null;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(203, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 16);
            this.label2.TabIndex = 45;
            this.label2.Text = "to";
            // 
            // ubtnEditRemoveReasons
            // 
            this.ubtnEditRemoveReasons.Location = new System.Drawing.Point(461, 326);
            this.ubtnEditRemoveReasons.Name = "ubtnEditRemoveReasons";
            this.ubtnEditRemoveReasons.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditRemoveReasons.TabIndex = 164;
            this.ubtnEditRemoveReasons.Text = "Edit";
            this.ubtnEditRemoveReasons.Click += new System.EventHandler(this.ubtnEditRemoveReasons_Click);
            // 
            // lstRemoveReasons
            // 
            this.lstRemoveReasons.Location = new System.Drawing.Point(522, 296);
            this.lstRemoveReasons.Name = "lstRemoveReasons";
            this.lstRemoveReasons.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstRemoveReasons.Size = new System.Drawing.Size(204, 95);
            this.lstRemoveReasons.TabIndex = 166;
            this.lstRemoveReasons.TabStop = false;
            // 
            // ubtnEditAddReasons
            // 
            this.ubtnEditAddReasons.Location = new System.Drawing.Point(99, 326);
            this.ubtnEditAddReasons.Name = "ubtnEditAddReasons";
            this.ubtnEditAddReasons.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditAddReasons.TabIndex = 161;
            this.ubtnEditAddReasons.Text = "Edit";
            this.ubtnEditAddReasons.Click += new System.EventHandler(this.ubtnEditAddReasons_Click);
            // 
            // lstAddReasons
            // 
            this.lstAddReasons.Location = new System.Drawing.Point(160, 296);
            this.lstAddReasons.Name = "lstAddReasons";
            this.lstAddReasons.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstAddReasons.Size = new System.Drawing.Size(204, 95);
            this.lstAddReasons.TabIndex = 163;
            this.lstAddReasons.TabStop = false;
            // 
            // lblLocationsFilterWarning
            // 
            this.lblLocationsFilterWarning.AutoSize = true;
            this.lblLocationsFilterWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationsFilterWarning.Location = new System.Drawing.Point(14, 166);
            this.lblLocationsFilterWarning.Name = "lblLocationsFilterWarning";
            this.lblLocationsFilterWarning.Size = new System.Drawing.Size(500, 20);
            this.lblLocationsFilterWarning.TabIndex = 160;
            this.lblLocationsFilterWarning.Text = "Warning: Searching by location can filter out expected results";
            // 
            // ubtnEditClinics
            // 
            this.ubtnEditClinics.Location = new System.Drawing.Point(99, 225);
            this.ubtnEditClinics.Name = "ubtnEditClinics";
            this.ubtnEditClinics.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditClinics.TabIndex = 157;
            this.ubtnEditClinics.Text = "Edit";
            this.ubtnEditClinics.Click += new System.EventHandler(this.ubtnEditClinics_Click);
            // 
            // ubtnEditProviders
            // 
            this.ubtnEditProviders.Location = new System.Drawing.Point(461, 225);
            this.ubtnEditProviders.Name = "ubtnEditProviders";
            this.ubtnEditProviders.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditProviders.TabIndex = 154;
            this.ubtnEditProviders.Text = "Edit";
            this.ubtnEditProviders.Click += new System.EventHandler(this.ubtnEditProviders_Click);
            // 
            // lstProviders
            // 
            this.lstProviders.Location = new System.Drawing.Point(522, 195);
            this.lstProviders.Name = "lstProviders";
            this.lstProviders.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstProviders.Size = new System.Drawing.Size(204, 95);
            this.lstProviders.TabIndex = 156;
            this.lstProviders.TabStop = false;
            // 
            // ubtnEditPriorities
            // 
            this.ubtnEditPriorities.Location = new System.Drawing.Point(99, 528);
            this.ubtnEditPriorities.Name = "ubtnEditPriorities";
            this.ubtnEditPriorities.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditPriorities.TabIndex = 151;
            this.ubtnEditPriorities.Text = "Edit";
            this.ubtnEditPriorities.Click += new System.EventHandler(this.ubtnEditPriorities_Click);
            // 
            // lstPriorities
            // 
            this.lstPriorities.Location = new System.Drawing.Point(160, 498);
            this.lstPriorities.Name = "lstPriorities";
            this.lstPriorities.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstPriorities.Size = new System.Drawing.Size(204, 95);
            this.lstPriorities.TabIndex = 153;
            this.lstPriorities.TabStop = false;
            // 
            // chkNoProvider
            // 
            this.chkNoProvider.AutoSize = true;
            this.chkNoProvider.Location = new System.Drawing.Point(434, 269);
            this.chkNoProvider.Name = "chkNoProvider";
            this.chkNoProvider.Size = new System.Drawing.Size(82, 17);
            this.chkNoProvider.TabIndex = 167;
            this.chkNoProvider.Text = "No Provider";
            this.chkNoProvider.UseVisualStyleBackColor = true;
            this.chkNoProvider.CheckedChanged += new System.EventHandler(this.chkNoProvider_CheckedChanged);
            // 
            // ubtnEditRemovedBy
            // 
            this.ubtnEditRemovedBy.Location = new System.Drawing.Point(461, 427);
            this.ubtnEditRemovedBy.Name = "ubtnEditRemovedBy";
            this.ubtnEditRemovedBy.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditRemovedBy.TabIndex = 171;
            this.ubtnEditRemovedBy.Text = "Edit";
            this.ubtnEditRemovedBy.Click += new System.EventHandler(this.ubtnEditRemovedBy_Click);
            // 
            // lstRemovedBy
            // 
            this.lstRemovedBy.Location = new System.Drawing.Point(522, 397);
            this.lstRemovedBy.Name = "lstRemovedBy";
            this.lstRemovedBy.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstRemovedBy.Size = new System.Drawing.Size(204, 95);
            this.lstRemovedBy.TabIndex = 173;
            this.lstRemovedBy.TabStop = false;
            // 
            // ubtnEditAddedBy
            // 
            this.ubtnEditAddedBy.Location = new System.Drawing.Point(99, 427);
            this.ubtnEditAddedBy.Name = "ubtnEditAddedBy";
            this.ubtnEditAddedBy.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditAddedBy.TabIndex = 168;
            this.ubtnEditAddedBy.Text = "Edit";
            this.ubtnEditAddedBy.Click += new System.EventHandler(this.ubtnEditAddedBy_Click);
            // 
            // lstAddedBy
            // 
            this.lstAddedBy.Location = new System.Drawing.Point(160, 397);
            this.lstAddedBy.Name = "lstAddedBy";
            this.lstAddedBy.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstAddedBy.Size = new System.Drawing.Size(204, 95);
            this.lstAddedBy.TabIndex = 170;
            this.lstAddedBy.TabStop = false;
            // 
            // lblClinics
            // 
            this.lblClinics.AutoSize = true;
            this.lblClinics.Location = new System.Drawing.Point(15, 202);
            this.lblClinics.Name = "lblClinics";
            this.lblClinics.Size = new System.Drawing.Size(89, 13);
            this.lblClinics.TabIndex = 174;
            this.lblClinics.Text = "By Waitlist Clinics";
            // 
            // lblProviders
            // 
            this.lblProviders.AutoSize = true;
            this.lblProviders.Location = new System.Drawing.Point(388, 196);
            this.lblProviders.Name = "lblProviders";
            this.lblProviders.Size = new System.Drawing.Size(66, 13);
            this.lblProviders.TabIndex = 175;
            this.lblProviders.Text = "By Providers";
            // 
            // lblAddReason
            // 
            this.lblAddReason.AutoSize = true;
            this.lblAddReason.Location = new System.Drawing.Point(15, 299);
            this.lblAddReason.Name = "lblAddReason";
            this.lblAddReason.Size = new System.Drawing.Size(107, 13);
            this.lblAddReason.TabIndex = 176;
            this.lblAddReason.Text = "Add WaitList Reason";
            // 
            // lblRemoveReason
            // 
            this.lblRemoveReason.AutoSize = true;
            this.lblRemoveReason.Location = new System.Drawing.Point(388, 299);
            this.lblRemoveReason.Name = "lblRemoveReason";
            this.lblRemoveReason.Size = new System.Drawing.Size(128, 13);
            this.lblRemoveReason.TabIndex = 177;
            this.lblRemoveReason.Text = "Remove WaitList Reason";
            // 
            // lblAddedBy
            // 
            this.lblAddedBy.AutoSize = true;
            this.lblAddedBy.Location = new System.Drawing.Point(15, 397);
            this.lblAddedBy.Name = "lblAddedBy";
            this.lblAddedBy.Size = new System.Drawing.Size(53, 13);
            this.lblAddedBy.TabIndex = 178;
            this.lblAddedBy.Text = "Added By";
            // 
            // lblRemovedBy
            // 
            this.lblRemovedBy.AutoSize = true;
            this.lblRemovedBy.Location = new System.Drawing.Point(388, 397);
            this.lblRemovedBy.Name = "lblRemovedBy";
            this.lblRemovedBy.Size = new System.Drawing.Size(68, 13);
            this.lblRemovedBy.TabIndex = 179;
            this.lblRemovedBy.Text = "Removed By";
            // 
            // lblPriority
            // 
            this.lblPriority.AutoSize = true;
            this.lblPriority.Location = new System.Drawing.Point(15, 498);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new System.Drawing.Size(38, 13);
            this.lblPriority.TabIndex = 180;
            this.lblPriority.Text = "Priority";
            // 
            // utrClinics
            // 
            this.utrClinics.FullRowSelect = true;
            this.utrClinics.HideExpansionIndicators = Infragistics.Win.UltraWinTree.HideExpansionIndicators.True;
            this.utrClinics.HideSelection = false;
            this.utrClinics.Location = new System.Drawing.Point(160, 195);
            this.utrClinics.Name = "utrClinics";
            _override4.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
            _override4.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            this.utrClinics.Override = _override4;
            this.utrClinics.ShowLines = false;
            this.utrClinics.ShowRootLines = false;
            this.utrClinics.Size = new System.Drawing.Size(204, 95);
            this.utrClinics.TabIndex = 182;
            // 
            // FilterWaitlist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.utrClinics);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.lblRemovedBy);
            this.Controls.Add(this.lblAddedBy);
            this.Controls.Add(this.lblRemoveReason);
            this.Controls.Add(this.lblAddReason);
            this.Controls.Add(this.lblProviders);
            this.Controls.Add(this.lblClinics);
            this.Controls.Add(this.ubtnEditRemovedBy);
            this.Controls.Add(this.lstRemovedBy);
            this.Controls.Add(this.ubtnEditAddedBy);
            this.Controls.Add(this.lstAddedBy);
            this.Controls.Add(this.chkNoProvider);
            this.Controls.Add(this.ubtnEditRemoveReasons);
            this.Controls.Add(this.lstRemoveReasons);
            this.Controls.Add(this.ubtnEditAddReasons);
            this.Controls.Add(this.lstAddReasons);
            this.Controls.Add(this.lblLocationsFilterWarning);
            this.Controls.Add(this.ubtnEditClinics);
            this.Controls.Add(this.ubtnEditProviders);
            this.Controls.Add(this.lstProviders);
            this.Controls.Add(this.ubtnEditPriorities);
            this.Controls.Add(this.lstPriorities);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ugbVisitRange2);
            this.Name = "FilterWaitlist";
            this.Size = new System.Drawing.Size(874, 609);
            ((System.ComponentModel.ISupportInitialize)(this.ugbVisitRange2)).EndInit();
            this.ugbVisitRange2.ResumeLayout(false);
            this.ugbVisitRange2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVisitRangeButtons)).EndInit();
            this.ugbVisitRangeButtons.ResumeLayout(false);
            this.ugbVisitRangeButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtAddedFromDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtAddedToDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtRemovedFromDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtRemovedToDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtRecallFromDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtRecallToDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utrClinics)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ugbVisitRange2;
        private Infragistics.Win.Misc.UltraGroupBox ugbVisitRangeButtons;
        private System.Windows.Forms.RadioButton radAddedByDate;
        private System.Windows.Forms.RadioButton radAddedByTimeframe;
        private System.Windows.Forms.ComboBox cboDateAdded;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtAddedFromDt;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtAddedToDt;
        private System.Windows.Forms.Label lblVisitDtTo2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.RadioButton radRemovedByDate;
        private System.Windows.Forms.RadioButton radRemovedByTimeframe;
        private System.Windows.Forms.ComboBox cboDateRemoved;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtRemovedFromDt;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtRemovedToDt;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.RadioButton radRecallByDate;
        private System.Windows.Forms.RadioButton radRecallByTimeframe;
        private System.Windows.Forms.ComboBox cboDateRecalled;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtRecallFromDt;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtRecallToDt;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.Misc.UltraButton ubtnEditRemoveReasons;
        private System.Windows.Forms.ListBox lstRemoveReasons;
        private Infragistics.Win.Misc.UltraButton ubtnEditAddReasons;
        private System.Windows.Forms.ListBox lstAddReasons;
        private System.Windows.Forms.Label lblLocationsFilterWarning;
        private Infragistics.Win.Misc.UltraButton ubtnEditClinics;
        private Infragistics.Win.Misc.UltraButton ubtnEditProviders;
        private System.Windows.Forms.ListBox lstProviders;
        private Infragistics.Win.Misc.UltraButton ubtnEditPriorities;
        private System.Windows.Forms.ListBox lstPriorities;
        private System.Windows.Forms.CheckBox chkNoProvider;
        private Infragistics.Win.Misc.UltraButton ubtnEditRemovedBy;
        private System.Windows.Forms.ListBox lstRemovedBy;
        private Infragistics.Win.Misc.UltraButton ubtnEditAddedBy;
        private System.Windows.Forms.ListBox lstAddedBy;
        private System.Windows.Forms.Label lblClinics;
        private System.Windows.Forms.Label lblProviders;
        private System.Windows.Forms.Label lblAddReason;
        private System.Windows.Forms.Label lblRemoveReason;
        private System.Windows.Forms.Label lblAddedBy;
        private System.Windows.Forms.Label lblRemovedBy;
        private System.Windows.Forms.Label lblPriority;
        private Infragistics.Win.UltraWinTree.UltraTree utrClinics;
        private readonly Util.TreeColumnNameMap _clinicColumnMap = new Util.TreeColumnNameMap("IEN", "Column1", "SITE");
    }
}
