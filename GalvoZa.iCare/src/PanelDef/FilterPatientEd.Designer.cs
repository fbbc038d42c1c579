namespace GalvoZa.iCare.PanelDef
{
	partial class FilterPatientEd
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.ugbPatientEdRange = new Infragistics.Win.Misc.UltraGroupBox();
			this.cboPatientEdTimeframe = new System.Windows.Forms.ComboBox();
			this.radPatientEdByTimeframe = new System.Windows.Forms.RadioButton();
			this.udtPatientEdToDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblPatientEdTo = new System.Windows.Forms.Label();
			this.udtPatientEdFromDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.radPatientEdByDate = new System.Windows.Forms.RadioButton();
			this.pnlPatientEd = new System.Windows.Forms.Panel();
			this.lblPatEdNOTHelpText = new System.Windows.Forms.Label();
			this.chkPatientEdUseAND = new System.Windows.Forms.CheckBox();
			this.cboPatEdTopic = new System.Windows.Forms.ComboBox();
			this.radPatEdByTopic = new System.Windows.Forms.RadioButton();
			this.cboPatEdEHRPickList = new System.Windows.Forms.ComboBox();
			this.radPatEdByEHRPickList = new System.Windows.Forms.RadioButton();
			this.chkPatientEdNOT = new System.Windows.Forms.CheckBox();
			this.lblPatientEdSelectedItems = new System.Windows.Forms.Label();
			this.lstPatientEdByOther = new System.Windows.Forms.ListBox();
			this.ubtnPatientEdEdit = new Infragistics.Win.Misc.UltraButton();
			this.cboPatientEdTaxonomy = new System.Windows.Forms.ComboBox();
			this.radPatientEdByName = new System.Windows.Forms.RadioButton();
			this.lstPatientEdByName = new System.Windows.Forms.ListBox();
			this.radPatientEdByTaxonomy = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.ugbPatientEdRange)).BeginInit();
			this.ugbPatientEdRange.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.udtPatientEdToDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udtPatientEdFromDate)).BeginInit();
			this.pnlPatientEd.SuspendLayout();
			this.SuspendLayout();
			// 
			// ugbPatientEdRange
			// 
			this.ugbPatientEdRange.Controls.Add(this.cboPatientEdTimeframe);
			this.ugbPatientEdRange.Controls.Add(this.radPatientEdByTimeframe);
			this.ugbPatientEdRange.Controls.Add(this.udtPatientEdToDate);
			this.ugbPatientEdRange.Controls.Add(this.lblPatientEdTo);
			this.ugbPatientEdRange.Controls.Add(this.udtPatientEdFromDate);
			this.ugbPatientEdRange.Controls.Add(this.radPatientEdByDate);
			this.ugbPatientEdRange.Location = new System.Drawing.Point(2, 0);
			this.ugbPatientEdRange.Name = "ugbPatientEdRange";
			this.ugbPatientEdRange.Size = new System.Drawing.Size(558, 60);
			this.ugbPatientEdRange.TabIndex = 0;
			this.ugbPatientEdRange.Text = "Range";
			// 
			// cboPatientEdTimeframe
			// 
			this.cboPatientEdTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboPatientEdTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboPatientEdTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPatientEdTimeframe.Enabled = false;
			this.cboPatientEdTimeframe.Items.AddRange(new object[] {
            "",
            "Last Week",
            "Last 2 Weeks",
            "Last Month",
            "Last 6 Months",
            "Last Year",
            "Ever"});
			this.cboPatientEdTimeframe.Location = new System.Drawing.Point(412, 18);
			this.cboPatientEdTimeframe.Name = "cboPatientEdTimeframe";
			this.cboPatientEdTimeframe.Size = new System.Drawing.Size(133, 21);
			this.cboPatientEdTimeframe.TabIndex = 5;
			this.cboPatientEdTimeframe.Tag = "VTMFRAME";
			this.cboPatientEdTimeframe.DropDown += new System.EventHandler(this.cboPatientEdTimeframe_DropDown);
			this.cboPatientEdTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboPatientEdTimeframe_SelectedIndexChanged);
			// 
			// radPatientEdByTimeframe
			// 
			this.radPatientEdByTimeframe.AutoSize = true;
			this.radPatientEdByTimeframe.Location = new System.Drawing.Point(317, 19);
			this.radPatientEdByTimeframe.Name = "radPatientEdByTimeframe";
			this.radPatientEdByTimeframe.Size = new System.Drawing.Size(89, 17);
			this.radPatientEdByTimeframe.TabIndex = 4;
			this.radPatientEdByTimeframe.Text = "By Timeframe";
			this.radPatientEdByTimeframe.CheckedChanged += new System.EventHandler(this.radPatientEdByTimeframe_CheckedChanged);
			// 
			// udtPatientEdToDate
			// 
			this.udtPatientEdToDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.udtPatientEdToDate.Location = new System.Drawing.Point(216, 17);
			this.udtPatientEdToDate.Name = "udtPatientEdToDate";
			this.udtPatientEdToDate.NullText = "(none)";
			this.udtPatientEdToDate.Size = new System.Drawing.Size(88, 21);
			this.udtPatientEdToDate.TabIndex = 3;
			this.udtPatientEdToDate.Value = null;
			this.udtPatientEdToDate.ValueChanged += new System.EventHandler(this.udtPatientEdToDate_ValueChanged);
			this.udtPatientEdToDate.Leave += new System.EventHandler(this.udtPatientEdToDate_Leave);
			// 
			// lblPatientEdTo
			// 
			this.lblPatientEdTo.Location = new System.Drawing.Point(194, 19);
			this.lblPatientEdTo.Name = "lblPatientEdTo";
			this.lblPatientEdTo.Size = new System.Drawing.Size(16, 16);
			this.lblPatientEdTo.TabIndex = 2;
			this.lblPatientEdTo.Text = "to";
			// 
			// udtPatientEdFromDate
			// 
			this.udtPatientEdFromDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.udtPatientEdFromDate.Location = new System.Drawing.Point(98, 17);
			this.udtPatientEdFromDate.Name = "udtPatientEdFromDate";
			this.udtPatientEdFromDate.NullText = "(none)";
			this.udtPatientEdFromDate.Size = new System.Drawing.Size(88, 21);
			this.udtPatientEdFromDate.TabIndex = 1;
			this.udtPatientEdFromDate.Value = null;
			this.udtPatientEdFromDate.ValueChanged += new System.EventHandler(this.udtPatientEdFromDate_ValueChanged);
			this.udtPatientEdFromDate.Leave += new System.EventHandler(this.udtPatientEdFromDate_Leave);
			// 
			// radPatientEdByDate
			// 
			this.radPatientEdByDate.AutoSize = true;
			this.radPatientEdByDate.Checked = true;
			this.radPatientEdByDate.Location = new System.Drawing.Point(7, 19);
			this.radPatientEdByDate.Name = "radPatientEdByDate";
			this.radPatientEdByDate.Size = new System.Drawing.Size(63, 17);
			this.radPatientEdByDate.TabIndex = 0;
			this.radPatientEdByDate.TabStop = true;
			this.radPatientEdByDate.Text = "By Date";
			this.radPatientEdByDate.CheckedChanged += new System.EventHandler(this.radPatientEdByDate_CheckedChanged);
			// 
			// pnlPatientEd
			// 
			this.pnlPatientEd.Controls.Add(this.lblPatEdNOTHelpText);
			this.pnlPatientEd.Controls.Add(this.chkPatientEdUseAND);
			this.pnlPatientEd.Controls.Add(this.cboPatEdTopic);
			this.pnlPatientEd.Controls.Add(this.radPatEdByTopic);
			this.pnlPatientEd.Controls.Add(this.cboPatEdEHRPickList);
			this.pnlPatientEd.Controls.Add(this.radPatEdByEHRPickList);
			this.pnlPatientEd.Controls.Add(this.chkPatientEdNOT);
			this.pnlPatientEd.Controls.Add(this.lblPatientEdSelectedItems);
			this.pnlPatientEd.Controls.Add(this.lstPatientEdByOther);
			this.pnlPatientEd.Controls.Add(this.ubtnPatientEdEdit);
			this.pnlPatientEd.Controls.Add(this.cboPatientEdTaxonomy);
			this.pnlPatientEd.Controls.Add(this.radPatientEdByName);
			this.pnlPatientEd.Controls.Add(this.lstPatientEdByName);
			this.pnlPatientEd.Controls.Add(this.radPatientEdByTaxonomy);
			this.pnlPatientEd.Enabled = false;
			this.pnlPatientEd.Location = new System.Drawing.Point(2, 66);
			this.pnlPatientEd.Name = "pnlPatientEd";
			this.pnlPatientEd.Size = new System.Drawing.Size(846, 218);
			this.pnlPatientEd.TabIndex = 1;
			// 
			// lblPatEdNOTHelpText
			// 
			this.lblPatEdNOTHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPatEdNOTHelpText.Location = new System.Drawing.Point(454, 4);
			this.lblPatEdNOTHelpText.Name = "lblPatEdNOTHelpText";
			this.lblPatEdNOTHelpText.Size = new System.Drawing.Size(342, 16);
			this.lblPatEdNOTHelpText.TabIndex = 11;
			this.lblPatEdNOTHelpText.Text = "***Excludes education from Panel View - Definition Details tab";
			// 
			// chkPatientEdUseAND
			// 
			this.chkPatientEdUseAND.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkPatientEdUseAND.Enabled = false;
			this.chkPatientEdUseAND.Location = new System.Drawing.Point(28, 78);
			this.chkPatientEdUseAND.Name = "chkPatientEdUseAND";
			this.chkPatientEdUseAND.Size = new System.Drawing.Size(77, 18);
			this.chkPatientEdUseAND.TabIndex = 2;
			this.chkPatientEdUseAND.Text = "Use AND?";
			this.chkPatientEdUseAND.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkPatientEdUseAND.UseVisualStyleBackColor = true;
			this.chkPatientEdUseAND.CheckedChanged += new System.EventHandler(this.chkPatientEdUseAND_CheckedChanged);
			// 
			// cboPatEdTopic
			// 
			this.cboPatEdTopic.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboPatEdTopic.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboPatEdTopic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPatEdTopic.Enabled = false;
			this.cboPatEdTopic.Location = new System.Drawing.Point(122, 149);
			this.cboPatEdTopic.Name = "cboPatEdTopic";
			this.cboPatEdTopic.Size = new System.Drawing.Size(255, 21);
			this.cboPatEdTopic.TabIndex = 7;
			this.cboPatEdTopic.Tag = "";
			this.cboPatEdTopic.SelectedIndexChanged += new System.EventHandler(this.cboPatEdTopic_SelectedIndexChanged);
			// 
			// radPatEdByTopic
			// 
			this.radPatEdByTopic.AutoSize = true;
			this.radPatEdByTopic.Location = new System.Drawing.Point(10, 149);
			this.radPatEdByTopic.Name = "radPatEdByTopic";
			this.radPatEdByTopic.Size = new System.Drawing.Size(67, 17);
			this.radPatEdByTopic.TabIndex = 6;
			this.radPatEdByTopic.Text = "By Topic";
			this.radPatEdByTopic.CheckedChanged += new System.EventHandler(this.radPatEdByTopic_CheckedChanged);
			// 
			// cboPatEdEHRPickList
			// 
			this.cboPatEdEHRPickList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboPatEdEHRPickList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboPatEdEHRPickList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPatEdEHRPickList.Enabled = false;
			this.cboPatEdEHRPickList.Location = new System.Drawing.Point(122, 114);
			this.cboPatEdEHRPickList.Name = "cboPatEdEHRPickList";
			this.cboPatEdEHRPickList.Size = new System.Drawing.Size(255, 21);
			this.cboPatEdEHRPickList.TabIndex = 5;
			this.cboPatEdEHRPickList.Tag = "";
			this.cboPatEdEHRPickList.SelectedIndexChanged += new System.EventHandler(this.cboPatEdEHRPickList_SelectedIndexChanged);
			// 
			// radPatEdByEHRPickList
			// 
			this.radPatEdByEHRPickList.AutoSize = true;
			this.radPatEdByEHRPickList.Location = new System.Drawing.Point(10, 115);
			this.radPatEdByEHRPickList.Name = "radPatEdByEHRPickList";
			this.radPatEdByEHRPickList.Size = new System.Drawing.Size(106, 17);
			this.radPatEdByEHRPickList.TabIndex = 4;
			this.radPatEdByEHRPickList.Text = "By EHR Pick List";
			this.radPatEdByEHRPickList.CheckedChanged += new System.EventHandler(this.radPatEdByEHRPickList_CheckedChanged);
			// 
			// chkPatientEdNOT
			// 
			this.chkPatientEdNOT.AutoSize = true;
			this.chkPatientEdNOT.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkPatientEdNOT.Location = new System.Drawing.Point(3, 3);
			this.chkPatientEdNOT.Name = "chkPatientEdNOT";
			this.chkPatientEdNOT.Size = new System.Drawing.Size(425, 17);
			this.chkPatientEdNOT.TabIndex = 0;
			this.chkPatientEdNOT.Text = "Patient(s) did NOT attend the following education classes during the selected range?";
			this.chkPatientEdNOT.UseVisualStyleBackColor = true;
			this.chkPatientEdNOT.CheckedChanged += new System.EventHandler(this.chkPatientEdNOT_CheckedChanged);
			// 
			// lblPatientEdSelectedItems
			// 
			this.lblPatientEdSelectedItems.Location = new System.Drawing.Point(383, 117);
			this.lblPatientEdSelectedItems.Name = "lblPatientEdSelectedItems";
			this.lblPatientEdSelectedItems.Size = new System.Drawing.Size(67, 39);
			this.lblPatientEdSelectedItems.TabIndex = 3;
			this.lblPatientEdSelectedItems.Text = "Selection Includes:";
			// 
			// lstPatientEdByOther
			// 
			this.lstPatientEdByOther.BackColor = System.Drawing.SystemColors.Window;
			this.lstPatientEdByOther.Location = new System.Drawing.Point(457, 114);
			this.lstPatientEdByOther.Name = "lstPatientEdByOther";
			this.lstPatientEdByOther.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.lstPatientEdByOther.Size = new System.Drawing.Size(255, 82);
			this.lstPatientEdByOther.TabIndex = 10;
			// 
			// ubtnPatientEdEdit
			// 
			this.ubtnPatientEdEdit.Location = new System.Drawing.Point(28, 49);
			this.ubtnPatientEdEdit.Name = "ubtnPatientEdEdit";
			this.ubtnPatientEdEdit.Size = new System.Drawing.Size(67, 23);
			this.ubtnPatientEdEdit.TabIndex = 1;
			this.ubtnPatientEdEdit.Text = "Edit";
			this.ubtnPatientEdEdit.Click += new System.EventHandler(this.ubtnPatientEdEdit_Click);
			// 
			// cboPatientEdTaxonomy
			// 
			this.cboPatientEdTaxonomy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboPatientEdTaxonomy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboPatientEdTaxonomy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPatientEdTaxonomy.Enabled = false;
			this.cboPatientEdTaxonomy.Location = new System.Drawing.Point(122, 182);
			this.cboPatientEdTaxonomy.Name = "cboPatientEdTaxonomy";
			this.cboPatientEdTaxonomy.Size = new System.Drawing.Size(255, 21);
			this.cboPatientEdTaxonomy.TabIndex = 9;
			this.cboPatientEdTaxonomy.Tag = "";
			this.cboPatientEdTaxonomy.SelectedIndexChanged += new System.EventHandler(this.cboPatientEdTaxonomy_SelectedIndexChanged);
			// 
			// radPatientEdByName
			// 
			this.radPatientEdByName.AutoSize = true;
			this.radPatientEdByName.Checked = true;
			this.radPatientEdByName.Location = new System.Drawing.Point(10, 26);
			this.radPatientEdByName.Name = "radPatientEdByName";
			this.radPatientEdByName.Size = new System.Drawing.Size(68, 17);
			this.radPatientEdByName.TabIndex = 0;
			this.radPatientEdByName.TabStop = true;
			this.radPatientEdByName.Text = "By Name";
			this.radPatientEdByName.CheckedChanged += new System.EventHandler(this.radPatientEdByName_CheckedChanged);
			// 
			// lstPatientEdByName
			// 
			this.lstPatientEdByName.BackColor = System.Drawing.SystemColors.Window;
			this.lstPatientEdByName.Location = new System.Drawing.Point(122, 26);
			this.lstPatientEdByName.Name = "lstPatientEdByName";
			this.lstPatientEdByName.Size = new System.Drawing.Size(255, 69);
			this.lstPatientEdByName.TabIndex = 3;
			// 
			// radPatientEdByTaxonomy
			// 
			this.radPatientEdByTaxonomy.AutoSize = true;
			this.radPatientEdByTaxonomy.Location = new System.Drawing.Point(9, 182);
			this.radPatientEdByTaxonomy.Name = "radPatientEdByTaxonomy";
			this.radPatientEdByTaxonomy.Size = new System.Drawing.Size(89, 17);
			this.radPatientEdByTaxonomy.TabIndex = 8;
			this.radPatientEdByTaxonomy.Text = "By Taxonomy";
			this.radPatientEdByTaxonomy.CheckedChanged += new System.EventHandler(this.radPatientEdByTaxonomy_CheckedChanged);
			// 
			// FilterPatientEd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ugbPatientEdRange);
			this.Controls.Add(this.pnlPatientEd);
			this.Name = "FilterPatientEd";
			this.Size = new System.Drawing.Size(850, 286);
			((System.ComponentModel.ISupportInitialize)(this.ugbPatientEdRange)).EndInit();
			this.ugbPatientEdRange.ResumeLayout(false);
			this.ugbPatientEdRange.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.udtPatientEdToDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udtPatientEdFromDate)).EndInit();
			this.pnlPatientEd.ResumeLayout(false);
			this.pnlPatientEd.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.ComboBox cboPatEdEHRPickList;
		private System.Windows.Forms.ComboBox cboPatEdTopic;
		private System.Windows.Forms.ComboBox cboPatientEdTaxonomy;
		private System.Windows.Forms.ComboBox cboPatientEdTimeframe;
		private System.Windows.Forms.CheckBox chkPatientEdNOT;
		private System.Windows.Forms.CheckBox chkPatientEdUseAND;
		private System.Windows.Forms.Label lblPatEdNOTHelpText;
		private System.Windows.Forms.Label lblPatientEdSelectedItems;
		private System.Windows.Forms.Label lblPatientEdTo;
		private System.Windows.Forms.ListBox lstPatientEdByName;
		private System.Windows.Forms.ListBox lstPatientEdByOther;
		private System.Windows.Forms.Panel pnlPatientEd;
		private System.Windows.Forms.RadioButton radPatEdByEHRPickList;
		private System.Windows.Forms.RadioButton radPatEdByTopic;
		private System.Windows.Forms.RadioButton radPatientEdByDate;
		private System.Windows.Forms.RadioButton radPatientEdByName;
		private System.Windows.Forms.RadioButton radPatientEdByTaxonomy;
		private System.Windows.Forms.RadioButton radPatientEdByTimeframe;
		private Infragistics.Win.Misc.UltraButton ubtnPatientEdEdit;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPatientEdFromDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtPatientEdToDate;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpPatientEd;
		private Infragistics.Win.Misc.UltraGroupBox ugbPatientEdRange;
	}
}
