namespace GalvoZa.iCare.PanelDef
{
    partial class FilterHealthFactors
    {
        private System.ComponentModel.IContainer components = null;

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
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboHealthFactorsTimeframe = new System.Windows.Forms.ComboBox();
            this.radHealthFactorsByTimeframe = new System.Windows.Forms.RadioButton();
            this.udtHealthFactorsToDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblHealthFactorsTo = new System.Windows.Forms.Label();
            this.udtHealthFactorsFromDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.radHealthFactorsByDate = new System.Windows.Forms.RadioButton();
            this.pnlHealthFactors = new System.Windows.Forms.Panel();
            this.chkHealthFactorsByCategoryUseAND = new System.Windows.Forms.CheckBox();
            this.ubtnHealthFactorsByCategoryEdit = new Infragistics.Win.Misc.UltraButton();
            this.lstHealthFactorsByCategory = new System.Windows.Forms.ListBox();
            this.lblHealthFactorsNOTHelpText = new System.Windows.Forms.Label();
            this.chkHealthFactorsByNameUseAND = new System.Windows.Forms.CheckBox();
            this.radHealthFactorsByCategory = new System.Windows.Forms.RadioButton();
            this.chkHealthFactorsNOT = new System.Windows.Forms.CheckBox();
            this.lblHealthFactorsSelectedItems = new System.Windows.Forms.Label();
            this.lstHealthFactorsTaxItems = new System.Windows.Forms.ListBox();
            this.ubtnHealthFactorsByNameEdit = new Infragistics.Win.Misc.UltraButton();
            this.cboHealthFactorsTaxonomy = new System.Windows.Forms.ComboBox();
            this.radHealthFactorsByName = new System.Windows.Forms.RadioButton();
            this.lstHealthFactorsByName = new System.Windows.Forms.ListBox();
            this.radHealthFactorsByTaxonomy = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtHealthFactorsToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtHealthFactorsFromDate)).BeginInit();
            this.pnlHealthFactors.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.cboHealthFactorsTimeframe);
            this.ultraGroupBox1.Controls.Add(this.radHealthFactorsByTimeframe);
            this.ultraGroupBox1.Controls.Add(this.udtHealthFactorsToDate);
            this.ultraGroupBox1.Controls.Add(this.lblHealthFactorsTo);
            this.ultraGroupBox1.Controls.Add(this.udtHealthFactorsFromDate);
            this.ultraGroupBox1.Controls.Add(this.radHealthFactorsByDate);
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(558, 60);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Range";
            // 
            // cboHealthFactorsTimeframe
            // 
            this.cboHealthFactorsTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboHealthFactorsTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboHealthFactorsTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHealthFactorsTimeframe.Enabled = false;
            this.cboHealthFactorsTimeframe.Items.AddRange(new object[] {
            "",
            "Last Week",
            "Last 2 Weeks",
            "Last Month",
            "Last 6 Months",
            "Last Year",
            "Ever"});
            this.cboHealthFactorsTimeframe.Location = new System.Drawing.Point(412, 18);
            this.cboHealthFactorsTimeframe.Name = "cboHealthFactorsTimeframe";
            this.cboHealthFactorsTimeframe.Size = new System.Drawing.Size(133, 21);
            this.cboHealthFactorsTimeframe.TabIndex = 5;
            this.cboHealthFactorsTimeframe.Tag = "VTMFRAME";
            this.cboHealthFactorsTimeframe.DropDown += new System.EventHandler(this.cboHealthFactorsTimeframe_DropDown);
            this.cboHealthFactorsTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboHealthFactorsTimeframe_SelectedIndexChanged);
            // 
            // radHealthFactorsByTimeframe
            // 
            this.radHealthFactorsByTimeframe.AutoSize = true;
            this.radHealthFactorsByTimeframe.Location = new System.Drawing.Point(317, 19);
            this.radHealthFactorsByTimeframe.Name = "radHealthFactorsByTimeframe";
            this.radHealthFactorsByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radHealthFactorsByTimeframe.TabIndex = 4;
            this.radHealthFactorsByTimeframe.Text = "By Timeframe";
            this.radHealthFactorsByTimeframe.CheckedChanged += new System.EventHandler(this.radHealthFactorsByTimeframe_CheckedChanged);
            // 
            // udtHealthFactorsToDate
            // 
            this.udtHealthFactorsToDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtHealthFactorsToDate.Location = new System.Drawing.Point(216, 17);
            this.udtHealthFactorsToDate.Name = "udtHealthFactorsToDate";
            this.udtHealthFactorsToDate.NullText = "(none)";
            this.udtHealthFactorsToDate.Size = new System.Drawing.Size(88, 21);
            this.udtHealthFactorsToDate.TabIndex = 3;
            this.udtHealthFactorsToDate.Value = null;
            this.udtHealthFactorsToDate.ValueChanged += new System.EventHandler(this.udtHealthFactorsToDate_ValueChanged);
            this.udtHealthFactorsToDate.Leave += new System.EventHandler(this.udtHealthFactorsToDate_Leave);
            // 
            // lblHealthFactorsTo
            // 
            this.lblHealthFactorsTo.Location = new System.Drawing.Point(194, 19);
            this.lblHealthFactorsTo.Name = "lblHealthFactorsTo";
            this.lblHealthFactorsTo.Size = new System.Drawing.Size(16, 16);
            this.lblHealthFactorsTo.TabIndex = 2;
            this.lblHealthFactorsTo.Text = "to";
            // 
            // udtHealthFactorsFromDate
            // 
            this.udtHealthFactorsFromDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtHealthFactorsFromDate.Location = new System.Drawing.Point(98, 17);
            this.udtHealthFactorsFromDate.Name = "udtHealthFactorsFromDate";
            this.udtHealthFactorsFromDate.NullText = "(none)";
            this.udtHealthFactorsFromDate.Size = new System.Drawing.Size(88, 21);
            this.udtHealthFactorsFromDate.TabIndex = 1;
            this.udtHealthFactorsFromDate.Value = null;
            this.udtHealthFactorsFromDate.ValueChanged += new System.EventHandler(this.udtHealthFactorsFromDate_ValueChanged);
            this.udtHealthFactorsFromDate.Leave += new System.EventHandler(this.udtHealthFactorsFromDate_Leave);
            // 
            // radHealthFactorsByDate
            // 
            this.radHealthFactorsByDate.AutoSize = true;
            this.radHealthFactorsByDate.Checked = true;
            this.radHealthFactorsByDate.Location = new System.Drawing.Point(7, 19);
            this.radHealthFactorsByDate.Name = "radHealthFactorsByDate";
            this.radHealthFactorsByDate.Size = new System.Drawing.Size(63, 17);
            this.radHealthFactorsByDate.TabIndex = 0;
            this.radHealthFactorsByDate.TabStop = true;
            this.radHealthFactorsByDate.Text = "By Date";
            this.radHealthFactorsByDate.CheckedChanged += new System.EventHandler(this.radHealthFactorsByDate_CheckedChanged);
            // 
            // pnlHealthFactors
            // 
            this.pnlHealthFactors.Controls.Add(this.chkHealthFactorsByCategoryUseAND);
            this.pnlHealthFactors.Controls.Add(this.ubtnHealthFactorsByCategoryEdit);
            this.pnlHealthFactors.Controls.Add(this.lstHealthFactorsByCategory);
            this.pnlHealthFactors.Controls.Add(this.lblHealthFactorsNOTHelpText);
            this.pnlHealthFactors.Controls.Add(this.chkHealthFactorsByNameUseAND);
            this.pnlHealthFactors.Controls.Add(this.radHealthFactorsByCategory);
            this.pnlHealthFactors.Controls.Add(this.chkHealthFactorsNOT);
            this.pnlHealthFactors.Controls.Add(this.lblHealthFactorsSelectedItems);
            this.pnlHealthFactors.Controls.Add(this.lstHealthFactorsTaxItems);
            this.pnlHealthFactors.Controls.Add(this.ubtnHealthFactorsByNameEdit);
            this.pnlHealthFactors.Controls.Add(this.cboHealthFactorsTaxonomy);
            this.pnlHealthFactors.Controls.Add(this.radHealthFactorsByName);
            this.pnlHealthFactors.Controls.Add(this.lstHealthFactorsByName);
            this.pnlHealthFactors.Controls.Add(this.radHealthFactorsByTaxonomy);
            this.pnlHealthFactors.Enabled = false;
            this.pnlHealthFactors.Location = new System.Drawing.Point(2, 66);
            this.pnlHealthFactors.Name = "pnlHealthFactors";
            this.pnlHealthFactors.Size = new System.Drawing.Size(846, 268);
            this.pnlHealthFactors.TabIndex = 1;
            // 
            // chkHealthFactorsByCategoryUseAND
            // 
            this.chkHealthFactorsByCategoryUseAND.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHealthFactorsByCategoryUseAND.Enabled = false;
            this.chkHealthFactorsByCategoryUseAND.Location = new System.Drawing.Point(25, 117);
            this.chkHealthFactorsByCategoryUseAND.Name = "chkHealthFactorsByCategoryUseAND";
            this.chkHealthFactorsByCategoryUseAND.Size = new System.Drawing.Size(77, 18);
            this.chkHealthFactorsByCategoryUseAND.TabIndex = 13;
            this.chkHealthFactorsByCategoryUseAND.Text = "Use AND?";
            this.chkHealthFactorsByCategoryUseAND.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkHealthFactorsByCategoryUseAND.UseVisualStyleBackColor = true;
            this.chkHealthFactorsByCategoryUseAND.CheckedChanged += new System.EventHandler(this.chkHealthFactorsByCategoryUseAND_CheckedChanged);
            // 
            // ubtnHealthFactorsByCategoryEdit
            // 
            this.ubtnHealthFactorsByCategoryEdit.Enabled = false;
            this.ubtnHealthFactorsByCategoryEdit.Location = new System.Drawing.Point(25, 88);
            this.ubtnHealthFactorsByCategoryEdit.Name = "ubtnHealthFactorsByCategoryEdit";
            this.ubtnHealthFactorsByCategoryEdit.Size = new System.Drawing.Size(67, 23);
            this.ubtnHealthFactorsByCategoryEdit.TabIndex = 12;
            this.ubtnHealthFactorsByCategoryEdit.Text = "Edit";
            this.ubtnHealthFactorsByCategoryEdit.Click += new System.EventHandler(this.ubtnHealthFactorsByCategoryEdit_Click);
            // 
            // lstHealthFactorsByCategory
            // 
            this.lstHealthFactorsByCategory.BackColor = System.Drawing.SystemColors.Window;
            this.lstHealthFactorsByCategory.Location = new System.Drawing.Point(119, 65);
            this.lstHealthFactorsByCategory.Name = "lstHealthFactorsByCategory";
            this.lstHealthFactorsByCategory.Size = new System.Drawing.Size(255, 69);
            this.lstHealthFactorsByCategory.TabIndex = 14;
            // 
            // lblHealthFactorsNOTHelpText
            // 
            this.lblHealthFactorsNOTHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHealthFactorsNOTHelpText.Location = new System.Drawing.Point(454, 4);
            this.lblHealthFactorsNOTHelpText.Name = "lblHealthFactorsNOTHelpText";
            this.lblHealthFactorsNOTHelpText.Size = new System.Drawing.Size(342, 16);
            this.lblHealthFactorsNOTHelpText.TabIndex = 11;
            this.lblHealthFactorsNOTHelpText.Text = "***Excludes Health Factors from Panel View - Definition Details tab";
            // 
            // chkHealthFactorsByNameUseAND
            // 
            this.chkHealthFactorsByNameUseAND.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHealthFactorsByNameUseAND.Enabled = false;
            this.chkHealthFactorsByNameUseAND.Location = new System.Drawing.Point(25, 202);
            this.chkHealthFactorsByNameUseAND.Name = "chkHealthFactorsByNameUseAND";
            this.chkHealthFactorsByNameUseAND.Size = new System.Drawing.Size(77, 18);
            this.chkHealthFactorsByNameUseAND.TabIndex = 2;
            this.chkHealthFactorsByNameUseAND.Text = "Use AND?";
            this.chkHealthFactorsByNameUseAND.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkHealthFactorsByNameUseAND.UseVisualStyleBackColor = true;
            this.chkHealthFactorsByNameUseAND.CheckedChanged += new System.EventHandler(this.chkHealthFactorsByNameUseAND_CheckedChanged);
            // 
            // radHealthFactorsByCategory
            // 
            this.radHealthFactorsByCategory.AutoSize = true;
            this.radHealthFactorsByCategory.Location = new System.Drawing.Point(7, 65);
            this.radHealthFactorsByCategory.Name = "radHealthFactorsByCategory";
            this.radHealthFactorsByCategory.Size = new System.Drawing.Size(82, 17);
            this.radHealthFactorsByCategory.TabIndex = 4;
            this.radHealthFactorsByCategory.Text = "By Category";
            this.radHealthFactorsByCategory.CheckedChanged += new System.EventHandler(this.radHealthFactorsByCategory_CheckedChanged);
            // 
            // chkHealthFactorsNOT
            // 
            this.chkHealthFactorsNOT.AutoSize = true;
            this.chkHealthFactorsNOT.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHealthFactorsNOT.Location = new System.Drawing.Point(3, 3);
            this.chkHealthFactorsNOT.Name = "chkHealthFactorsNOT";
            this.chkHealthFactorsNOT.Size = new System.Drawing.Size(404, 17);
            this.chkHealthFactorsNOT.TabIndex = 0;
            this.chkHealthFactorsNOT.Text = "Patient(s) did NOT have the following health factor(s) during the selected range?";
            this.chkHealthFactorsNOT.UseVisualStyleBackColor = true;
            this.chkHealthFactorsNOT.CheckedChanged += new System.EventHandler(this.chkHealthFactorsNOT_CheckedChanged);
            // 
            // lblHealthFactorsSelectedItems
            // 
            this.lblHealthFactorsSelectedItems.Location = new System.Drawing.Point(380, 32);
            this.lblHealthFactorsSelectedItems.Name = "lblHealthFactorsSelectedItems";
            this.lblHealthFactorsSelectedItems.Size = new System.Drawing.Size(67, 39);
            this.lblHealthFactorsSelectedItems.TabIndex = 3;
            this.lblHealthFactorsSelectedItems.Text = "Selection Includes:";
            // 
            // lstHealthFactorsTaxItems
            // 
            this.lstHealthFactorsTaxItems.BackColor = System.Drawing.SystemColors.Window;
            this.lstHealthFactorsTaxItems.Location = new System.Drawing.Point(454, 29);
            this.lstHealthFactorsTaxItems.Name = "lstHealthFactorsTaxItems";
            this.lstHealthFactorsTaxItems.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstHealthFactorsTaxItems.Size = new System.Drawing.Size(255, 82);
            this.lstHealthFactorsTaxItems.TabIndex = 10;
            // 
            // ubtnHealthFactorsByNameEdit
            // 
            this.ubtnHealthFactorsByNameEdit.Location = new System.Drawing.Point(25, 173);
            this.ubtnHealthFactorsByNameEdit.Name = "ubtnHealthFactorsByNameEdit";
            this.ubtnHealthFactorsByNameEdit.Size = new System.Drawing.Size(67, 23);
            this.ubtnHealthFactorsByNameEdit.TabIndex = 1;
            this.ubtnHealthFactorsByNameEdit.Text = "Edit";
            this.ubtnHealthFactorsByNameEdit.Click += new System.EventHandler(this.ubtnHealthFactorsByNameEdit_Click);
            // 
            // cboHealthFactorsTaxonomy
            // 
            this.cboHealthFactorsTaxonomy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboHealthFactorsTaxonomy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboHealthFactorsTaxonomy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHealthFactorsTaxonomy.Enabled = false;
            this.cboHealthFactorsTaxonomy.Location = new System.Drawing.Point(119, 32);
            this.cboHealthFactorsTaxonomy.Name = "cboHealthFactorsTaxonomy";
            this.cboHealthFactorsTaxonomy.Size = new System.Drawing.Size(255, 21);
            this.cboHealthFactorsTaxonomy.TabIndex = 9;
            this.cboHealthFactorsTaxonomy.Tag = "";
            this.cboHealthFactorsTaxonomy.SelectedIndexChanged += new System.EventHandler(this.cboHealthFactorsTaxonomy_SelectedIndexChanged);
            // 
            // radHealthFactorsByName
            // 
            this.radHealthFactorsByName.AutoSize = true;
            this.radHealthFactorsByName.Checked = true;
            this.radHealthFactorsByName.Location = new System.Drawing.Point(7, 150);
            this.radHealthFactorsByName.Name = "radHealthFactorsByName";
            this.radHealthFactorsByName.Size = new System.Drawing.Size(68, 17);
            this.radHealthFactorsByName.TabIndex = 0;
            this.radHealthFactorsByName.TabStop = true;
            this.radHealthFactorsByName.Text = "By Name";
            this.radHealthFactorsByName.CheckedChanged += new System.EventHandler(this.radHealthFactorsByName_CheckedChanged);
            // 
            // lstHealthFactorsByName
            // 
            this.lstHealthFactorsByName.BackColor = System.Drawing.SystemColors.Window;
            this.lstHealthFactorsByName.Location = new System.Drawing.Point(119, 150);
            this.lstHealthFactorsByName.Name = "lstHealthFactorsByName";
            this.lstHealthFactorsByName.Size = new System.Drawing.Size(255, 69);
            this.lstHealthFactorsByName.TabIndex = 3;
            // 
            // radHealthFactorsByTaxonomy
            // 
            this.radHealthFactorsByTaxonomy.AutoSize = true;
            this.radHealthFactorsByTaxonomy.Location = new System.Drawing.Point(7, 32);
            this.radHealthFactorsByTaxonomy.Name = "radHealthFactorsByTaxonomy";
            this.radHealthFactorsByTaxonomy.Size = new System.Drawing.Size(89, 17);
            this.radHealthFactorsByTaxonomy.TabIndex = 8;
            this.radHealthFactorsByTaxonomy.Text = "By Taxonomy";
            this.radHealthFactorsByTaxonomy.CheckedChanged += new System.EventHandler(this.radHealthFactorsByTaxonomy_CheckedChanged);
            // 
            // FilterHealthFactors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.pnlHealthFactors);
            this.Name = "FilterHealthFactors";
            this.Size = new System.Drawing.Size(785, 299);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtHealthFactorsToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtHealthFactorsFromDate)).EndInit();
            this.pnlHealthFactors.ResumeLayout(false);
            this.pnlHealthFactors.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cboHealthFactorsTaxonomy;
        private System.Windows.Forms.ComboBox cboHealthFactorsTimeframe;
        private System.Windows.Forms.CheckBox chkHealthFactorsByCategoryUseAND;
        private System.Windows.Forms.CheckBox chkHealthFactorsByNameUseAND;
        private System.Windows.Forms.CheckBox chkHealthFactorsNOT;
        private System.Windows.Forms.Label lblHealthFactorsNOTHelpText;
        private System.Windows.Forms.Label lblHealthFactorsSelectedItems;
        private System.Windows.Forms.Label lblHealthFactorsTo;
        private System.Windows.Forms.ListBox lstHealthFactorsByCategory;
        private System.Windows.Forms.ListBox lstHealthFactorsByName;
        private System.Windows.Forms.ListBox lstHealthFactorsTaxItems;
        private System.Windows.Forms.Panel pnlHealthFactors;
        private System.Windows.Forms.RadioButton radHealthFactorsByCategory;
        private System.Windows.Forms.RadioButton radHealthFactorsByDate;
        private System.Windows.Forms.RadioButton radHealthFactorsByName;
        private System.Windows.Forms.RadioButton radHealthFactorsByTaxonomy;
        private System.Windows.Forms.RadioButton radHealthFactorsByTimeframe;
        private Infragistics.Win.Misc.UltraButton ubtnHealthFactorsByCategoryEdit;
        private Infragistics.Win.Misc.UltraButton ubtnHealthFactorsByNameEdit;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtHealthFactorsFromDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtHealthFactorsToDate;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpHealthFactors;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    }
}
