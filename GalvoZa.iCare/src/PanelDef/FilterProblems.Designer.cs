using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace GalvoZa.iCare.PanelDef {
    partial class FilterProblems {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pnlProblems = new System.Windows.Forms.Panel();
            this.lstProblemSubsetSelectionItems = new System.Windows.Forms.ListBox();
            this.lblProblemSubsetSelectionIncludes = new System.Windows.Forms.Label();
            this.cboProblemSubsets = new System.Windows.Forms.ComboBox();
            this.radProblemBySubset = new System.Windows.Forms.RadioButton();
            this.radProblemBySNOMED = new System.Windows.Forms.RadioButton();
            this.chkProblemSNOMEDUseAND = new System.Windows.Forms.CheckBox();
            this.ubtnEditProblemSNOMEDs = new Infragistics.Win.Misc.UltraButton();
            this.lstSelectedProblemSNOMEDs = new System.Windows.Forms.ListBox();
            this.lstProblemTaxonomyItems = new System.Windows.Forms.ListBox();
            this.lblProblemSelectedTaxonomy = new System.Windows.Forms.Label();
            this.cboProblemTaxonomies = new System.Windows.Forms.ComboBox();
            this.radProblemByTaxonomy = new System.Windows.Forms.RadioButton();
            this.radProblemByName = new System.Windows.Forms.RadioButton();
            this.ubtnEditProblemStatus = new Infragistics.Win.Misc.UltraButton();
            this.lblProblemStatus = new System.Windows.Forms.Label();
            this.lstSelectedProblemStatuses = new System.Windows.Forms.ListBox();
            this.chkProblemUseAND = new System.Windows.Forms.CheckBox();
            this.ubtnEditProblems = new Infragistics.Win.Misc.UltraButton();
            this.lstSelectedProblems = new System.Windows.Forms.ListBox();
            this.ugbProblemRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.udtProblemDateTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtProblemDateFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cboProblemTimeframe = new System.Windows.Forms.ComboBox();
            this.radProblemByTimeframe = new System.Windows.Forms.RadioButton();
            this.radProblemByDate = new System.Windows.Forms.RadioButton();
            this.lblProblemDateTo = new System.Windows.Forms.Label();
            this.ugbProblemReviewed = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkProblemListNotReviewed = new System.Windows.Forms.CheckBox();
            this.chkNoActiveProblems = new System.Windows.Forms.CheckBox();
            this.chkNoDocumentedProblems = new System.Windows.Forms.CheckBox();
            this.pnlProblems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbProblemRange)).BeginInit();
            this.ugbProblemRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtProblemDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtProblemDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbProblemReviewed)).BeginInit();
            this.ugbProblemReviewed.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlProblems
            // 
            this.pnlProblems.Controls.Add(this.lstProblemSubsetSelectionItems);
            this.pnlProblems.Controls.Add(this.lblProblemSubsetSelectionIncludes);
            this.pnlProblems.Controls.Add(this.cboProblemSubsets);
            this.pnlProblems.Controls.Add(this.radProblemBySubset);
            this.pnlProblems.Controls.Add(this.radProblemBySNOMED);
            this.pnlProblems.Controls.Add(this.chkProblemSNOMEDUseAND);
            this.pnlProblems.Controls.Add(this.ubtnEditProblemSNOMEDs);
            this.pnlProblems.Controls.Add(this.lstSelectedProblemSNOMEDs);
            this.pnlProblems.Controls.Add(this.lstProblemTaxonomyItems);
            this.pnlProblems.Controls.Add(this.lblProblemSelectedTaxonomy);
            this.pnlProblems.Controls.Add(this.cboProblemTaxonomies);
            this.pnlProblems.Controls.Add(this.radProblemByTaxonomy);
            this.pnlProblems.Controls.Add(this.radProblemByName);
            this.pnlProblems.Controls.Add(this.ubtnEditProblemStatus);
            this.pnlProblems.Controls.Add(this.lblProblemStatus);
            this.pnlProblems.Controls.Add(this.lstSelectedProblemStatuses);
            this.pnlProblems.Controls.Add(this.chkProblemUseAND);
            this.pnlProblems.Controls.Add(this.ubtnEditProblems);
            this.pnlProblems.Controls.Add(this.lstSelectedProblems);
            this.pnlProblems.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProblems.Enabled = false;
            this.pnlProblems.Location = new System.Drawing.Point(0, 90);
            this.pnlProblems.Name = "pnlProblems";
            this.pnlProblems.Size = new System.Drawing.Size(765, 314);
            this.pnlProblems.TabIndex = 2;
            // 
            // lstProblemSubsetSelectionItems
            // 
            this.lstProblemSubsetSelectionItems.BackColor = System.Drawing.SystemColors.Window;
            this.lstProblemSubsetSelectionItems.Enabled = false;
            this.lstProblemSubsetSelectionItems.Location = new System.Drawing.Point(444, 149);
            this.lstProblemSubsetSelectionItems.Name = "lstProblemSubsetSelectionItems";
            this.lstProblemSubsetSelectionItems.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstProblemSubsetSelectionItems.Size = new System.Drawing.Size(306, 95);
            this.lstProblemSubsetSelectionItems.TabIndex = 136;
            // 
            // lblProblemSubsetSelectionIncludes
            // 
            this.lblProblemSubsetSelectionIncludes.AutoSize = true;
            this.lblProblemSubsetSelectionIncludes.Enabled = false;
            this.lblProblemSubsetSelectionIncludes.Location = new System.Drawing.Point(441, 120);
            this.lblProblemSubsetSelectionIncludes.Name = "lblProblemSubsetSelectionIncludes";
            this.lblProblemSubsetSelectionIncludes.Size = new System.Drawing.Size(133, 13);
            this.lblProblemSubsetSelectionIncludes.TabIndex = 135;
            this.lblProblemSubsetSelectionIncludes.Text = "Subset Selection Includes:";
            // 
            // cboProblemSubsets
            // 
            this.cboProblemSubsets.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboProblemSubsets.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProblemSubsets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProblemSubsets.Enabled = false;
            this.cboProblemSubsets.Location = new System.Drawing.Point(148, 118);
            this.cboProblemSubsets.Name = "cboProblemSubsets";
            this.cboProblemSubsets.Size = new System.Drawing.Size(267, 21);
            this.cboProblemSubsets.TabIndex = 134;
            this.cboProblemSubsets.Tag = "";
            this.cboProblemSubsets.SelectedIndexChanged += new System.EventHandler(this.cboProblemSubsets_SelectedIndexChanged);
            // 
            // radProblemBySubset
            // 
            this.radProblemBySubset.AutoSize = true;
            this.radProblemBySubset.Location = new System.Drawing.Point(16, 118);
            this.radProblemBySubset.Name = "radProblemBySubset";
            this.radProblemBySubset.Size = new System.Drawing.Size(123, 17);
            this.radProblemBySubset.TabIndex = 133;
            this.radProblemBySubset.Text = "By SNOMED Subset";
            this.radProblemBySubset.CheckedChanged += new System.EventHandler(this.radProblemBySubset_CheckedChanged);
            // 
            // radProblemBySNOMED
            // 
            this.radProblemBySNOMED.AutoSize = true;
            this.radProblemBySNOMED.Location = new System.Drawing.Point(16, 145);
            this.radProblemBySNOMED.Name = "radProblemBySNOMED";
            this.radProblemBySNOMED.Size = new System.Drawing.Size(87, 17);
            this.radProblemBySNOMED.TabIndex = 137;
            this.radProblemBySNOMED.Text = "By SNOMED";
            this.radProblemBySNOMED.CheckedChanged += new System.EventHandler(this.radProblemBySNOMED_CheckedChanged);
            // 
            // chkProblemSNOMEDUseAND
            // 
            this.chkProblemSNOMEDUseAND.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkProblemSNOMEDUseAND.Enabled = false;
            this.chkProblemSNOMEDUseAND.Location = new System.Drawing.Point(58, 197);
            this.chkProblemSNOMEDUseAND.Name = "chkProblemSNOMEDUseAND";
            this.chkProblemSNOMEDUseAND.Size = new System.Drawing.Size(81, 21);
            this.chkProblemSNOMEDUseAND.TabIndex = 139;
            this.chkProblemSNOMEDUseAND.Text = "Use AND?";
            this.chkProblemSNOMEDUseAND.UseVisualStyleBackColor = true;
            this.chkProblemSNOMEDUseAND.CheckedChanged += new System.EventHandler(this.chkProblemSNOMEDUseAND_CheckedChanged);
            // 
            // ubtnEditProblemSNOMEDs
            // 
            this.ubtnEditProblemSNOMEDs.Enabled = false;
            this.ubtnEditProblemSNOMEDs.Location = new System.Drawing.Point(84, 168);
            this.ubtnEditProblemSNOMEDs.Name = "ubtnEditProblemSNOMEDs";
            this.ubtnEditProblemSNOMEDs.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditProblemSNOMEDs.TabIndex = 138;
            this.ubtnEditProblemSNOMEDs.Text = "Edit";
            this.ubtnEditProblemSNOMEDs.Click += new System.EventHandler(this.ubtnEditProblemSNOMEDs_Click);
            // 
            // lstSelectedProblemSNOMEDs
            // 
            this.lstSelectedProblemSNOMEDs.Enabled = false;
            this.lstSelectedProblemSNOMEDs.Location = new System.Drawing.Point(148, 149);
            this.lstSelectedProblemSNOMEDs.Name = "lstSelectedProblemSNOMEDs";
            this.lstSelectedProblemSNOMEDs.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedProblemSNOMEDs.Size = new System.Drawing.Size(267, 95);
            this.lstSelectedProblemSNOMEDs.TabIndex = 140;
            this.lstSelectedProblemSNOMEDs.TabStop = false;
            // 
            // lstProblemTaxonomyItems
            // 
            this.lstProblemTaxonomyItems.BackColor = System.Drawing.SystemColors.Window;
            this.lstProblemTaxonomyItems.Location = new System.Drawing.Point(444, 38);
            this.lstProblemTaxonomyItems.Name = "lstProblemTaxonomyItems";
            this.lstProblemTaxonomyItems.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstProblemTaxonomyItems.Size = new System.Drawing.Size(306, 69);
            this.lstProblemTaxonomyItems.TabIndex = 4;
            // 
            // lblProblemSelectedTaxonomy
            // 
            this.lblProblemSelectedTaxonomy.AutoSize = true;
            this.lblProblemSelectedTaxonomy.Location = new System.Drawing.Point(441, 14);
            this.lblProblemSelectedTaxonomy.Name = "lblProblemSelectedTaxonomy";
            this.lblProblemSelectedTaxonomy.Size = new System.Drawing.Size(147, 13);
            this.lblProblemSelectedTaxonomy.TabIndex = 119;
            this.lblProblemSelectedTaxonomy.Text = "Selected Taxonomy Includes:";
            // 
            // cboProblemTaxonomies
            // 
            this.cboProblemTaxonomies.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboProblemTaxonomies.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProblemTaxonomies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProblemTaxonomies.Location = new System.Drawing.Point(148, 11);
            this.cboProblemTaxonomies.Name = "cboProblemTaxonomies";
            this.cboProblemTaxonomies.Size = new System.Drawing.Size(267, 21);
            this.cboProblemTaxonomies.TabIndex = 118;
            this.cboProblemTaxonomies.Tag = "";
            this.cboProblemTaxonomies.SelectedIndexChanged += new System.EventHandler(this.cboProblemTaxonomies_SelectedIndexChanged);
            // 
            // radProblemByTaxonomy
            // 
            this.radProblemByTaxonomy.AutoSize = true;
            this.radProblemByTaxonomy.Location = new System.Drawing.Point(16, 12);
            this.radProblemByTaxonomy.Name = "radProblemByTaxonomy";
            this.radProblemByTaxonomy.Size = new System.Drawing.Size(110, 17);
            this.radProblemByTaxonomy.TabIndex = 117;
            this.radProblemByTaxonomy.Text = "By ICD Taxonomy";
            this.radProblemByTaxonomy.CheckedChanged += new System.EventHandler(this.radProblemByTaxonomy_CheckedChanged);
            // 
            // radProblemByName
            // 
            this.radProblemByName.AutoSize = true;
            this.radProblemByName.Checked = true;
            this.radProblemByName.Location = new System.Drawing.Point(16, 35);
            this.radProblemByName.Name = "radProblemByName";
            this.radProblemByName.Size = new System.Drawing.Size(58, 17);
            this.radProblemByName.TabIndex = 5;
            this.radProblemByName.TabStop = true;
            this.radProblemByName.Text = "By ICD";
            this.radProblemByName.CheckedChanged += new System.EventHandler(this.radProblemByName_CheckedChanged);
            // 
            // ubtnEditProblemStatus
            // 
            this.ubtnEditProblemStatus.Enabled = false;
            this.ubtnEditProblemStatus.Location = new System.Drawing.Point(84, 270);
            this.ubtnEditProblemStatus.Name = "ubtnEditProblemStatus";
            this.ubtnEditProblemStatus.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditProblemStatus.TabIndex = 114;
            this.ubtnEditProblemStatus.Text = "Edit";
            this.ubtnEditProblemStatus.Click += new System.EventHandler(this.ubtnEditProblemStatus_Click);
            // 
            // lblProblemStatus
            // 
            this.lblProblemStatus.AutoSize = true;
            this.lblProblemStatus.Location = new System.Drawing.Point(16, 250);
            this.lblProblemStatus.Name = "lblProblemStatus";
            this.lblProblemStatus.Size = new System.Drawing.Size(40, 13);
            this.lblProblemStatus.TabIndex = 115;
            this.lblProblemStatus.Text = "Status:";
            // 
            // lstSelectedProblemStatuses
            // 
            this.lstSelectedProblemStatuses.Enabled = false;
            this.lstSelectedProblemStatuses.Location = new System.Drawing.Point(148, 250);
            this.lstSelectedProblemStatuses.Name = "lstSelectedProblemStatuses";
            this.lstSelectedProblemStatuses.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedProblemStatuses.Size = new System.Drawing.Size(188, 56);
            this.lstSelectedProblemStatuses.TabIndex = 116;
            this.lstSelectedProblemStatuses.TabStop = false;
            // 
            // chkProblemUseAND
            // 
            this.chkProblemUseAND.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkProblemUseAND.Enabled = false;
            this.chkProblemUseAND.Location = new System.Drawing.Point(58, 86);
            this.chkProblemUseAND.Name = "chkProblemUseAND";
            this.chkProblemUseAND.Size = new System.Drawing.Size(81, 21);
            this.chkProblemUseAND.TabIndex = 113;
            this.chkProblemUseAND.Text = "Use AND?";
            this.chkProblemUseAND.UseVisualStyleBackColor = true;
            this.chkProblemUseAND.CheckedChanged += new System.EventHandler(this.chkProblemUseAND_CheckedChanged);
            // 
            // ubtnEditProblems
            // 
            this.ubtnEditProblems.Location = new System.Drawing.Point(84, 58);
            this.ubtnEditProblems.Name = "ubtnEditProblems";
            this.ubtnEditProblems.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditProblems.TabIndex = 0;
            this.ubtnEditProblems.Text = "Edit";
            this.ubtnEditProblems.Click += new System.EventHandler(this.ubtnEditProblems_Click);
            // 
            // lstSelectedProblems
            // 
            this.lstSelectedProblems.Location = new System.Drawing.Point(148, 38);
            this.lstSelectedProblems.Name = "lstSelectedProblems";
            this.lstSelectedProblems.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedProblems.Size = new System.Drawing.Size(267, 69);
            this.lstSelectedProblems.TabIndex = 112;
            this.lstSelectedProblems.TabStop = false;
            // 
            // ugbProblemRange
            // 
            this.ugbProblemRange.Controls.Add(this.udtProblemDateTo);
            this.ugbProblemRange.Controls.Add(this.udtProblemDateFrom);
            this.ugbProblemRange.Controls.Add(this.cboProblemTimeframe);
            this.ugbProblemRange.Controls.Add(this.radProblemByTimeframe);
            this.ugbProblemRange.Controls.Add(this.radProblemByDate);
            this.ugbProblemRange.Controls.Add(this.lblProblemDateTo);
            this.ugbProblemRange.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbProblemRange.Location = new System.Drawing.Point(0, 30);
            this.ugbProblemRange.Name = "ugbProblemRange";
            this.ugbProblemRange.Size = new System.Drawing.Size(765, 60);
            this.ugbProblemRange.TabIndex = 1;
            this.ugbProblemRange.Text = "Range";
            this.ugbProblemRange.EnabledChanged += new System.EventHandler(this.ugbProblemRange_EnabledChanged);
            // 
            // udtProblemDateTo
            // 
            this.udtProblemDateTo.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtProblemDateTo.Location = new System.Drawing.Point(209, 18);
            this.udtProblemDateTo.Name = "udtProblemDateTo";
            this.udtProblemDateTo.NullText = "(none)";
            this.udtProblemDateTo.Size = new System.Drawing.Size(88, 21);
            this.udtProblemDateTo.TabIndex = 3;
            this.udtProblemDateTo.Value = null;
            this.udtProblemDateTo.ValueChanged += new System.EventHandler(this.udtProblemDateTo_ValueChanged);
            this.udtProblemDateTo.Leave += new System.EventHandler(this.udtProblemDateTo_Leave);
            // 
            // udtProblemDateFrom
            // 
            this.udtProblemDateFrom.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtProblemDateFrom.Location = new System.Drawing.Point(85, 18);
            this.udtProblemDateFrom.Name = "udtProblemDateFrom";
            this.udtProblemDateFrom.NullText = "(none)";
            this.udtProblemDateFrom.Size = new System.Drawing.Size(88, 21);
            this.udtProblemDateFrom.TabIndex = 1;
            this.udtProblemDateFrom.Value = null;
            this.udtProblemDateFrom.ValueChanged += new System.EventHandler(this.udtProblemDateFrom_ValueChanged);
            this.udtProblemDateFrom.Leave += new System.EventHandler(this.udtProblemDateFrom_Leave);
            // 
            // cboProblemTimeframe
            // 
            this.cboProblemTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboProblemTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProblemTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProblemTimeframe.Enabled = false;
            this.cboProblemTimeframe.Location = new System.Drawing.Point(412, 19);
            this.cboProblemTimeframe.Name = "cboProblemTimeframe";
            this.cboProblemTimeframe.Size = new System.Drawing.Size(133, 21);
            this.cboProblemTimeframe.TabIndex = 5;
            this.cboProblemTimeframe.Tag = "VTMFRAME";
            this.cboProblemTimeframe.DropDown += new System.EventHandler(this.cboProblemTimeframe_DropDown);
            this.cboProblemTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboProblemTimeframe_SelectedIndexChanged);
            // 
            // radProblemByTimeframe
            // 
            this.radProblemByTimeframe.AutoSize = true;
            this.radProblemByTimeframe.Location = new System.Drawing.Point(317, 20);
            this.radProblemByTimeframe.Name = "radProblemByTimeframe";
            this.radProblemByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radProblemByTimeframe.TabIndex = 4;
            this.radProblemByTimeframe.Text = "By Timeframe";
            this.radProblemByTimeframe.CheckedChanged += new System.EventHandler(this.radProblemByTimeframe_CheckedChanged);
            // 
            // radProblemByDate
            // 
            this.radProblemByDate.AutoSize = true;
            this.radProblemByDate.Checked = true;
            this.radProblemByDate.Location = new System.Drawing.Point(16, 20);
            this.radProblemByDate.Name = "radProblemByDate";
            this.radProblemByDate.Size = new System.Drawing.Size(63, 17);
            this.radProblemByDate.TabIndex = 0;
            this.radProblemByDate.TabStop = true;
            this.radProblemByDate.Text = "By Date";
            this.radProblemByDate.CheckedChanged += new System.EventHandler(this.radProblemByDate_CheckedChanged);
            // 
            // lblProblemDateTo
            // 
            this.lblProblemDateTo.Location = new System.Drawing.Point(187, 22);
            this.lblProblemDateTo.Name = "lblProblemDateTo";
            this.lblProblemDateTo.Size = new System.Drawing.Size(16, 16);
            this.lblProblemDateTo.TabIndex = 2;
            this.lblProblemDateTo.Text = "to";
            // 
            // ugbProblemReviewed
            // 
            this.ugbProblemReviewed.Controls.Add(this.chkProblemListNotReviewed);
            this.ugbProblemReviewed.Controls.Add(this.chkNoActiveProblems);
            this.ugbProblemReviewed.Controls.Add(this.chkNoDocumentedProblems);
            this.ugbProblemReviewed.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbProblemReviewed.Location = new System.Drawing.Point(0, 0);
            this.ugbProblemReviewed.Name = "ugbProblemReviewed";
            this.ugbProblemReviewed.Size = new System.Drawing.Size(765, 30);
            this.ugbProblemReviewed.TabIndex = 0;
            // 
            // chkProblemListNotReviewed
            // 
            this.chkProblemListNotReviewed.AutoSize = true;
            this.chkProblemListNotReviewed.Location = new System.Drawing.Point(297, 4);
            this.chkProblemListNotReviewed.Name = "chkProblemListNotReviewed";
            this.chkProblemListNotReviewed.Size = new System.Drawing.Size(236, 17);
            this.chkProblemListNotReviewed.TabIndex = 2;
            this.chkProblemListNotReviewed.Text = "Problem List Not Reviewed in Last 365 Days";
            this.chkProblemListNotReviewed.UseVisualStyleBackColor = true;
            this.chkProblemListNotReviewed.CheckedChanged += new System.EventHandler(this.chkProblemListNotReviewed_CheckedChanged);
            // 
            // chkNoActiveProblems
            // 
            this.chkNoActiveProblems.AutoSize = true;
            this.chkNoActiveProblems.Location = new System.Drawing.Point(172, 4);
            this.chkNoActiveProblems.Name = "chkNoActiveProblems";
            this.chkNoActiveProblems.Size = new System.Drawing.Size(119, 17);
            this.chkNoActiveProblems.TabIndex = 1;
            this.chkNoActiveProblems.Text = "No Active Problems";
            this.chkNoActiveProblems.UseVisualStyleBackColor = true;
            this.chkNoActiveProblems.CheckedChanged += new System.EventHandler(this.chkNoActiveProblems_CheckedChanged);
            // 
            // chkNoDocumentedProblems
            // 
            this.chkNoDocumentedProblems.AutoSize = true;
            this.chkNoDocumentedProblems.Location = new System.Drawing.Point(16, 4);
            this.chkNoDocumentedProblems.Name = "chkNoDocumentedProblems";
            this.chkNoDocumentedProblems.Size = new System.Drawing.Size(150, 17);
            this.chkNoDocumentedProblems.TabIndex = 0;
            this.chkNoDocumentedProblems.Text = "No Documented Problems";
            this.chkNoDocumentedProblems.UseVisualStyleBackColor = true;
            this.chkNoDocumentedProblems.CheckedChanged += new System.EventHandler(this.chkProblemsNoneDocumented_CheckedChanged);
            // 
            // FilterProblems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlProblems);
            this.Controls.Add(this.ugbProblemRange);
            this.Controls.Add(this.ugbProblemReviewed);
            this.Name = "FilterProblems";
            this.Size = new System.Drawing.Size(765, 411);
            this.pnlProblems.ResumeLayout(false);
            this.pnlProblems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbProblemRange)).EndInit();
            this.ugbProblemRange.ResumeLayout(false);
            this.ugbProblemRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtProblemDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtProblemDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbProblemReviewed)).EndInit();
            this.ugbProblemReviewed.ResumeLayout(false);
            this.ugbProblemReviewed.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private RadioButton radProblemByDate;
        private RadioButton radProblemByTimeframe;
        private Label lblProblemDateTo;
        private ComboBox cboProblemTimeframe;
        private UltraGroupBox ugbProblemReviewed;
        private UltraGroupBox ugbProblemRange;
        private UltraDateTimeEditor udtProblemDateTo;
        private UltraDateTimeEditor udtProblemDateFrom;
        private Panel pnlProblems;
        private CheckBox chkProblemListNotReviewed;
        private CheckBox chkNoActiveProblems;
        private CheckBox chkNoDocumentedProblems;
        private ListBox lstProblemTaxonomyItems;
        private Label lblProblemSelectedTaxonomy;
        private ComboBox cboProblemTaxonomies;
        private RadioButton radProblemByTaxonomy;
        private RadioButton radProblemByName;
        private UltraButton ubtnEditProblemStatus;
        private Label lblProblemStatus;
        private ListBox lstSelectedProblemStatuses;
        private CheckBox chkProblemUseAND;
        private UltraButton ubtnEditProblems;
        private ListBox lstSelectedProblems;
        private ListBox lstProblemSubsetSelectionItems;
        private Label lblProblemSubsetSelectionIncludes;
        private ComboBox cboProblemSubsets;
        private RadioButton radProblemBySubset;
        private RadioButton radProblemBySNOMED;
        private CheckBox chkProblemSNOMEDUseAND;
        private UltraButton ubtnEditProblemSNOMEDs;
        private ListBox lstSelectedProblemSNOMEDs;
    }
}
