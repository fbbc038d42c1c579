namespace GalvoZa.iCare.PanelDef
{
	partial class FilterCPT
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
            this.ugbCPTRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.radCPTByDate = new System.Windows.Forms.RadioButton();
            this.radCPTByTimeframe = new System.Windows.Forms.RadioButton();
            this.cboCPTTimeframe = new System.Windows.Forms.ComboBox();
            this.udtCPTFromDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtCPTToDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblCPTTo = new System.Windows.Forms.Label();
            this.pnlCPT = new System.Windows.Forms.Panel();
            this.lblCPTNOTHelpText = new System.Windows.Forms.Label();
            this.chkCPTNOTOperator = new System.Windows.Forms.CheckBox();
            this.lblCPTSelectedTaxIncl = new System.Windows.Forms.Label();
            this.cboCPTTaxonomies = new System.Windows.Forms.ComboBox();
            this.lstCPTTaxItems = new System.Windows.Forms.ListBox();
            this.radCPTByTaxonomy = new System.Windows.Forms.RadioButton();
            this.ubtnEditCPTs = new Infragistics.Win.Misc.UltraButton();
            this.radCPTByName = new System.Windows.Forms.RadioButton();
            this.lstSelectedCPTs = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.ugbCPTRange)).BeginInit();
            this.ugbCPTRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtCPTFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtCPTToDate)).BeginInit();
            this.pnlCPT.SuspendLayout();
            this.SuspendLayout();
            // 
            // ugbCPTRange
            // 
            this.ugbCPTRange.Controls.Add(this.radCPTByDate);
            this.ugbCPTRange.Controls.Add(this.radCPTByTimeframe);
            this.ugbCPTRange.Controls.Add(this.cboCPTTimeframe);
            this.ugbCPTRange.Controls.Add(this.udtCPTFromDate);
            this.ugbCPTRange.Controls.Add(this.udtCPTToDate);
            this.ugbCPTRange.Controls.Add(this.lblCPTTo);
            this.ugbCPTRange.Location = new System.Drawing.Point(2, 0);
            this.ugbCPTRange.Name = "ugbCPTRange";
            this.ugbCPTRange.Size = new System.Drawing.Size(558, 60);
            this.ugbCPTRange.TabIndex = 0;
            this.ugbCPTRange.Text = "Range";
            // 
            // radCPTByDate
            // 
            this.radCPTByDate.AutoSize = true;
            this.radCPTByDate.Checked = true;
            this.radCPTByDate.Location = new System.Drawing.Point(8, 20);
            this.radCPTByDate.Name = "radCPTByDate";
            this.radCPTByDate.Size = new System.Drawing.Size(63, 17);
            this.radCPTByDate.TabIndex = 0;
            this.radCPTByDate.TabStop = true;
            this.radCPTByDate.Text = "By Date";
            this.radCPTByDate.CheckedChanged += new System.EventHandler(this.radCPTByDate_CheckedChanged);
            // 
            // radCPTByTimeframe
            // 
            this.radCPTByTimeframe.AutoSize = true;
            this.radCPTByTimeframe.Location = new System.Drawing.Point(317, 20);
            this.radCPTByTimeframe.Name = "radCPTByTimeframe";
            this.radCPTByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radCPTByTimeframe.TabIndex = 3;
            this.radCPTByTimeframe.Text = "By Timeframe";
            this.radCPTByTimeframe.CheckedChanged += new System.EventHandler(this.radCPTByTimeframe_CheckedChanged);
            // 
            // cboCPTTimeframe
            // 
            this.cboCPTTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboCPTTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCPTTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTTimeframe.Enabled = false;
            this.cboCPTTimeframe.Location = new System.Drawing.Point(412, 19);
            this.cboCPTTimeframe.Name = "cboCPTTimeframe";
            this.cboCPTTimeframe.Size = new System.Drawing.Size(133, 21);
            this.cboCPTTimeframe.TabIndex = 4;
            this.cboCPTTimeframe.Tag = "VTMFRAME";
            this.cboCPTTimeframe.DropDown += new System.EventHandler(this.cboCPTTimeframe_DropDown);
            this.cboCPTTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboCPTTimeframe_SelectedIndexChanged);
            // 
            // udtCPTFromDate
            // 
            this.udtCPTFromDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtCPTFromDate.Location = new System.Drawing.Point(100, 17);
            this.udtCPTFromDate.Name = "udtCPTFromDate";
            this.udtCPTFromDate.NullText = "(none)";
            this.udtCPTFromDate.Size = new System.Drawing.Size(88, 21);
            this.udtCPTFromDate.TabIndex = 1;
            this.udtCPTFromDate.Value = null;
            this.udtCPTFromDate.ValueChanged += new System.EventHandler(this.udtCPTFromDate_ValueChanged);
            this.udtCPTFromDate.Leave += new System.EventHandler(this.udtCPTFromDate_Leave);
            // 
            // udtCPTToDate
            // 
            this.udtCPTToDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtCPTToDate.Location = new System.Drawing.Point(216, 17);
            this.udtCPTToDate.Name = "udtCPTToDate";
            this.udtCPTToDate.NullText = "(none)";
            this.udtCPTToDate.Size = new System.Drawing.Size(88, 21);
            this.udtCPTToDate.TabIndex = 2;
            this.udtCPTToDate.Value = null;
            this.udtCPTToDate.ValueChanged += new System.EventHandler(this.udtCPTToDate_ValueChanged);
            this.udtCPTToDate.Leave += new System.EventHandler(this.udtCPTToDate_Leave);
            // 
            // lblCPTTo
            // 
            this.lblCPTTo.Location = new System.Drawing.Point(194, 17);
            this.lblCPTTo.Name = "lblCPTTo";
            this.lblCPTTo.Size = new System.Drawing.Size(16, 16);
            this.lblCPTTo.TabIndex = 2;
            this.lblCPTTo.Text = "to";
            // 
            // pnlCPT
            // 
            this.pnlCPT.Controls.Add(this.lblCPTNOTHelpText);
            this.pnlCPT.Controls.Add(this.chkCPTNOTOperator);
            this.pnlCPT.Controls.Add(this.lblCPTSelectedTaxIncl);
            this.pnlCPT.Controls.Add(this.cboCPTTaxonomies);
            this.pnlCPT.Controls.Add(this.lstCPTTaxItems);
            this.pnlCPT.Controls.Add(this.radCPTByTaxonomy);
            this.pnlCPT.Controls.Add(this.ubtnEditCPTs);
            this.pnlCPT.Controls.Add(this.radCPTByName);
            this.pnlCPT.Controls.Add(this.lstSelectedCPTs);
            this.pnlCPT.Enabled = false;
            this.pnlCPT.Location = new System.Drawing.Point(2, 66);
            this.pnlCPT.Name = "pnlCPT";
            this.pnlCPT.Size = new System.Drawing.Size(742, 129);
            this.pnlCPT.TabIndex = 1;
            // 
            // lblCPTNOTHelpText
            // 
            this.lblCPTNOTHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCPTNOTHelpText.Location = new System.Drawing.Point(390, 5);
            this.lblCPTNOTHelpText.Name = "lblCPTNOTHelpText";
            this.lblCPTNOTHelpText.Size = new System.Drawing.Size(348, 16);
            this.lblCPTNOTHelpText.TabIndex = 8;
            this.lblCPTNOTHelpText.Text = "***Excludes CPTs from Panel View - Definition Details tab";
            // 
            // chkCPTNOTOperator
            // 
            this.chkCPTNOTOperator.AutoSize = true;
            this.chkCPTNOTOperator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCPTNOTOperator.Location = new System.Drawing.Point(3, 4);
            this.chkCPTNOTOperator.Name = "chkCPTNOTOperator";
            this.chkCPTNOTOperator.Size = new System.Drawing.Size(366, 17);
            this.chkCPTNOTOperator.TabIndex = 0;
            this.chkCPTNOTOperator.Text = "Patient(s) did NOT have the following CPT(s) during the selected range?";
            this.chkCPTNOTOperator.UseVisualStyleBackColor = true;
            this.chkCPTNOTOperator.CheckedChanged += new System.EventHandler(this.chkCPTNOTOperator_CheckedChanged);
            // 
            // lblCPTSelectedTaxIncl
            // 
            this.lblCPTSelectedTaxIncl.AutoSize = true;
            this.lblCPTSelectedTaxIncl.Location = new System.Drawing.Point(316, 30);
            this.lblCPTSelectedTaxIncl.Name = "lblCPTSelectedTaxIncl";
            this.lblCPTSelectedTaxIncl.Size = new System.Drawing.Size(147, 13);
            this.lblCPTSelectedTaxIncl.TabIndex = 3;
            this.lblCPTSelectedTaxIncl.Text = "Selected Taxonomy Includes:";
            // 
            // cboCPTTaxonomies
            // 
            this.cboCPTTaxonomies.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboCPTTaxonomies.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCPTTaxonomies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTTaxonomies.Enabled = false;
            this.cboCPTTaxonomies.Location = new System.Drawing.Point(99, 27);
            this.cboCPTTaxonomies.Name = "cboCPTTaxonomies";
            this.cboCPTTaxonomies.Size = new System.Drawing.Size(204, 21);
            this.cboCPTTaxonomies.TabIndex = 2;
            this.cboCPTTaxonomies.Tag = "";
            this.cboCPTTaxonomies.SelectedIndexChanged += new System.EventHandler(this.cboCPTTaxonomies_SelectedIndexChanged);
            // 
            // lstCPTTaxItems
            // 
            this.lstCPTTaxItems.BackColor = System.Drawing.SystemColors.Window;
            this.lstCPTTaxItems.Enabled = false;
            this.lstCPTTaxItems.Location = new System.Drawing.Point(316, 54);
            this.lstCPTTaxItems.Name = "lstCPTTaxItems";
            this.lstCPTTaxItems.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstCPTTaxItems.Size = new System.Drawing.Size(228, 56);
            this.lstCPTTaxItems.TabIndex = 4;
            // 
            // radCPTByTaxonomy
            // 
            this.radCPTByTaxonomy.AutoSize = true;
            this.radCPTByTaxonomy.Location = new System.Drawing.Point(4, 28);
            this.radCPTByTaxonomy.Name = "radCPTByTaxonomy";
            this.radCPTByTaxonomy.Size = new System.Drawing.Size(89, 17);
            this.radCPTByTaxonomy.TabIndex = 1;
            this.radCPTByTaxonomy.Text = "By Taxonomy";
            this.radCPTByTaxonomy.CheckedChanged += new System.EventHandler(this.radCPTByTaxonomy_CheckedChanged);
            // 
            // ubtnEditCPTs
            // 
            this.ubtnEditCPTs.Location = new System.Drawing.Point(26, 87);
            this.ubtnEditCPTs.Name = "ubtnEditCPTs";
            this.ubtnEditCPTs.Size = new System.Drawing.Size(67, 23);
            this.ubtnEditCPTs.TabIndex = 6;
            this.ubtnEditCPTs.Text = "Edit";
            this.ubtnEditCPTs.Click += new System.EventHandler(this.ubtnEditCPTs_Click);
            // 
            // radCPTByName
            // 
            this.radCPTByName.AutoSize = true;
            this.radCPTByName.Checked = true;
            this.radCPTByName.Location = new System.Drawing.Point(4, 55);
            this.radCPTByName.Name = "radCPTByName";
            this.radCPTByName.Size = new System.Drawing.Size(68, 17);
            this.radCPTByName.TabIndex = 5;
            this.radCPTByName.TabStop = true;
            this.radCPTByName.Text = "By Name";
            this.radCPTByName.CheckedChanged += new System.EventHandler(this.radCPTByName_CheckedChanged);
            // 
            // lstSelectedCPTs
            // 
            this.lstSelectedCPTs.BackColor = System.Drawing.SystemColors.Window;
            this.lstSelectedCPTs.Location = new System.Drawing.Point(99, 54);
            this.lstSelectedCPTs.Name = "lstSelectedCPTs";
            this.lstSelectedCPTs.Size = new System.Drawing.Size(204, 56);
            this.lstSelectedCPTs.TabIndex = 7;
            // 
            // FilterCPT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ugbCPTRange);
            this.Controls.Add(this.pnlCPT);
            this.Name = "FilterCPT";
            this.Size = new System.Drawing.Size(673, 183);
            ((System.ComponentModel.ISupportInitialize)(this.ugbCPTRange)).EndInit();
            this.ugbCPTRange.ResumeLayout(false);
            this.ugbCPTRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtCPTFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtCPTToDate)).EndInit();
            this.pnlCPT.ResumeLayout(false);
            this.pnlCPT.PerformLayout();
            this.ResumeLayout(false);

		}
        #endregion
        private System.Windows.Forms.ComboBox cboCPTTaxonomies;
        private System.Windows.Forms.ComboBox cboCPTTimeframe;
        private System.Windows.Forms.CheckBox chkCPTNOTOperator;
        private System.Windows.Forms.Label lblCPTNOTHelpText;
        private System.Windows.Forms.Label lblCPTSelectedTaxIncl;
        private System.Windows.Forms.Label lblCPTTo;
        private System.Windows.Forms.ListBox lstCPTTaxItems;
        private System.Windows.Forms.ListBox lstSelectedCPTs;
        private System.Windows.Forms.Panel pnlCPT;
        private System.Windows.Forms.RadioButton radCPTByDate;
        private System.Windows.Forms.RadioButton radCPTByName;
        private System.Windows.Forms.RadioButton radCPTByTaxonomy;
        private System.Windows.Forms.RadioButton radCPTByTimeframe;
        private Infragistics.Win.Misc.UltraButton ubtnEditCPTs;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtCPTFromDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtCPTToDate;
        private Infragistics.Win.Misc.UltraGroupBox ugbCPTRange;



    }
}
