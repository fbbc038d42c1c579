/*
 * Builds a fixed layout of problem filters on a form. Inside a bold "Problem" expandable group,
 * three strips are docked: review checkboxes, a date or timeframe range, and a panel of taxonomy,
 * name, status and SNOMED selectors. InitializeComponent creates and nests every control, and
 * Dispose releases them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace GalvoZa.iCare
{
    public class MockupPatch5PanelDefProbem : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel pnlInpatient;
        private UltraExpandableGroupBox uegbProblemFilters;
        private UltraExpandableGroupBoxPanel uegbpProblemFilters;
        /// <summary>
        /// Created with Enabled = false, so every selector inside it stays unusable until this
        /// panel is enabled.
        /// </summary>
        private System.Windows.Forms.Panel pnlProblems;
        private System.Windows.Forms.ListBox lstProblemTaxonomyItems;
        private System.Windows.Forms.Label lblProblemSelectedTaxonomy;
        private System.Windows.Forms.ComboBox cboProblemTaxonomies;
        /// <summary>
        /// All four radio buttons, including the two SNOMED ones, share pnlProblems as their
        /// container, so WinForms treats them as one mutually exclusive group.
        /// </summary>
        private System.Windows.Forms.RadioButton radProblemByTaxonomy;
        private System.Windows.Forms.RadioButton radProblemByName;
        private UltraButton ubtnEditProblemStatus;
        private System.Windows.Forms.Label lblProblemStatus;
        private System.Windows.Forms.ListBox lstSelectedProblemStatuses;
        private System.Windows.Forms.CheckBox chkProblemUseAND;
        private UltraButton ubtnEditProblems;
        private System.Windows.Forms.ListBox lstSelectedProblems;
        private UltraGroupBox ugbProblemRange;
        /// <summary>
        /// Value is set to null after DateTime, so both editors open showing "(none)".
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtProblemDateTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtProblemDateFrom;
        /// <summary>
        /// Starts disabled because By Date is the checked option. Its Tag holds the string
        /// "VTMFRAME".
        /// </summary>
        private System.Windows.Forms.ComboBox cboProblemTimeframe;
        private System.Windows.Forms.RadioButton radProblemByTimeframe;
        private System.Windows.Forms.RadioButton radProblemByDate;
        private System.Windows.Forms.Label lblProblemDateTo;
        private UltraGroupBox ugbProblemReviewed;
        private System.Windows.Forms.CheckBox chkProblemListNotReviewed;
        private System.Windows.Forms.CheckBox chkNoActiveProblems;
        private System.Windows.Forms.CheckBox chkNoDocumentedProblems;
        private System.Windows.Forms.ListBox lstPOVSubsetSelectionItems;
        private System.Windows.Forms.Label lblPOVSubsetSelectionIncludes;
        private System.Windows.Forms.ComboBox cboPOVSubsets;
        private System.Windows.Forms.RadioButton radPOVBySubset;
        private System.Windows.Forms.RadioButton radPOVBySNOMED;
        private System.Windows.Forms.CheckBox chkPOVSNOMEDUseAND;
        private UltraButton ubtnEditPOVSNOMEDs;
        private System.Windows.Forms.ListBox lstSelectedPOVSNOMEDs;
        /// <summary>
        /// No component is ever added here, so it stays null, and Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MockupPatch5PanelDefProbem()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
		/// <summary>
		/// Top-docked siblings are added in order Problems, Range, Reviewed. The last one added
		/// docks first, so Reviewed sits at y 0, Range at 30 (0+30) and Problems at 90 (30+60).
		/// </summary>
		private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlInpatient = new System.Windows.Forms.Panel();
            this.uegbProblemFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpProblemFilters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.pnlProblems = new System.Windows.Forms.Panel();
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
            this.lstPOVSubsetSelectionItems = new System.Windows.Forms.ListBox();
            this.lblPOVSubsetSelectionIncludes = new System.Windows.Forms.Label();
            this.cboPOVSubsets = new System.Windows.Forms.ComboBox();
            this.radPOVBySubset = new System.Windows.Forms.RadioButton();
            this.radPOVBySNOMED = new System.Windows.Forms.RadioButton();
            this.chkPOVSNOMEDUseAND = new System.Windows.Forms.CheckBox();
            this.ubtnEditPOVSNOMEDs = new Infragistics.Win.Misc.UltraButton();
            this.lstSelectedPOVSNOMEDs = new System.Windows.Forms.ListBox();
            this.pnlInpatient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbProblemFilters)).BeginInit();
            this.uegbProblemFilters.SuspendLayout();
            this.uegbpProblemFilters.SuspendLayout();
            this.pnlProblems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbProblemRange)).BeginInit();
            this.ugbProblemRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtProblemDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtProblemDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbProblemReviewed)).BeginInit();
            this.ugbProblemReviewed.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInpatient
            // 
            this.pnlInpatient.Controls.Add(this.uegbProblemFilters);
            this.pnlInpatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInpatient.Location = new System.Drawing.Point(0, 0);
            this.pnlInpatient.Name = "pnlInpatient";
            this.pnlInpatient.Size = new System.Drawing.Size(887, 385);
            this.pnlInpatient.TabIndex = 7;
            this.pnlInpatient.TabStop = true;
            // 
            // uegbProblemFilters
            // 
            this.uegbProblemFilters.Controls.Add(this.uegbpProblemFilters);
            this.uegbProblemFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbProblemFilters.ExpandedSize = new System.Drawing.Size(887, 381);
            appearance1.FontData.BoldAsString = "True";
            this.uegbProblemFilters.HeaderAppearance = appearance1;
            this.uegbProblemFilters.Location = new System.Drawing.Point(0, 0);
            this.uegbProblemFilters.Name = "uegbProblemFilters";
            this.uegbProblemFilters.Size = new System.Drawing.Size(887, 381);
            this.uegbProblemFilters.TabIndex = 3;
            this.uegbProblemFilters.Text = "Problem";
            this.uegbProblemFilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // uegbpProblemFilters
            // 
            this.uegbpProblemFilters.Controls.Add(this.pnlProblems);
            this.uegbpProblemFilters.Controls.Add(this.ugbProblemRange);
            this.uegbpProblemFilters.Controls.Add(this.ugbProblemReviewed);
            this.uegbpProblemFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpProblemFilters.Location = new System.Drawing.Point(3, 19);
            this.uegbpProblemFilters.Name = "uegbpProblemFilters";
            this.uegbpProblemFilters.Size = new System.Drawing.Size(881, 359);
            this.uegbpProblemFilters.TabIndex = 0;
            // 
            // pnlProblems
            // 
            this.pnlProblems.Controls.Add(this.lstPOVSubsetSelectionItems);
            this.pnlProblems.Controls.Add(this.lblPOVSubsetSelectionIncludes);
            this.pnlProblems.Controls.Add(this.cboPOVSubsets);
            this.pnlProblems.Controls.Add(this.radPOVBySubset);
            this.pnlProblems.Controls.Add(this.radPOVBySNOMED);
            this.pnlProblems.Controls.Add(this.chkPOVSNOMEDUseAND);
            this.pnlProblems.Controls.Add(this.ubtnEditPOVSNOMEDs);
            this.pnlProblems.Controls.Add(this.lstSelectedPOVSNOMEDs);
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
            this.pnlProblems.Size = new System.Drawing.Size(881, 268);
            this.pnlProblems.TabIndex = 2;
            // 
            // lstProblemTaxonomyItems
            // 
            this.lstProblemTaxonomyItems.BackColor = System.Drawing.SystemColors.Window;
            this.lstProblemTaxonomyItems.Location = new System.Drawing.Point(331, 35);
            this.lstProblemTaxonomyItems.Name = "lstProblemTaxonomyItems";
            this.lstProblemTaxonomyItems.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstProblemTaxonomyItems.Size = new System.Drawing.Size(214, 69);
            this.lstProblemTaxonomyItems.TabIndex = 4;
            // 
            // lblProblemSelectedTaxonomy
            // 
            this.lblProblemSelectedTaxonomy.AutoSize = true;
            this.lblProblemSelectedTaxonomy.Location = new System.Drawing.Point(328, 11);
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
            this.cboProblemTaxonomies.Location = new System.Drawing.Point(111, 8);
            this.cboProblemTaxonomies.Name = "cboProblemTaxonomies";
            this.cboProblemTaxonomies.Size = new System.Drawing.Size(204, 21);
            this.cboProblemTaxonomies.TabIndex = 118;
            this.cboProblemTaxonomies.Tag = "";
            // 
            // radProblemByTaxonomy
            // 
            this.radProblemByTaxonomy.AutoSize = true;
            this.radProblemByTaxonomy.Location = new System.Drawing.Point(16, 9);
            this.radProblemByTaxonomy.Name = "radProblemByTaxonomy";
            this.radProblemByTaxonomy.Size = new System.Drawing.Size(89, 17);
            this.radProblemByTaxonomy.TabIndex = 117;
            this.radProblemByTaxonomy.Text = "By Taxonomy";
            // 
            // radProblemByName
            // 
            this.radProblemByName.AutoSize = true;
            this.radProblemByName.Checked = true;
            this.radProblemByName.Location = new System.Drawing.Point(16, 32);
            this.radProblemByName.Name = "radProblemByName";
            this.radProblemByName.Size = new System.Drawing.Size(68, 17);
            this.radProblemByName.TabIndex = 5;
            this.radProblemByName.TabStop = true;
            this.radProblemByName.Text = "By Name";
            // 
            // ubtnEditProblemStatus
            // 
            this.ubtnEditProblemStatus.Enabled = false;
            this.ubtnEditProblemStatus.Location = new System.Drawing.Point(551, 55);
            this.ubtnEditProblemStatus.Name = "ubtnEditProblemStatus";
            this.ubtnEditProblemStatus.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditProblemStatus.TabIndex = 114;
            this.ubtnEditProblemStatus.Text = "Edit";
            // 
            // lblProblemStatus
            // 
            this.lblProblemStatus.AutoSize = true;
            this.lblProblemStatus.Location = new System.Drawing.Point(551, 35);
            this.lblProblemStatus.Name = "lblProblemStatus";
            this.lblProblemStatus.Size = new System.Drawing.Size(40, 13);
            this.lblProblemStatus.TabIndex = 115;
            this.lblProblemStatus.Text = "Status:";
            // 
            // lstSelectedProblemStatuses
            // 
            this.lstSelectedProblemStatuses.Enabled = false;
            this.lstSelectedProblemStatuses.Location = new System.Drawing.Point(612, 35);
            this.lstSelectedProblemStatuses.Name = "lstSelectedProblemStatuses";
            this.lstSelectedProblemStatuses.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedProblemStatuses.Size = new System.Drawing.Size(120, 30);
            this.lstSelectedProblemStatuses.TabIndex = 116;
            this.lstSelectedProblemStatuses.TabStop = false;
            // 
            // chkProblemUseAND
            // 
            this.chkProblemUseAND.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkProblemUseAND.Enabled = false;
            this.chkProblemUseAND.Location = new System.Drawing.Point(49, 84);
            this.chkProblemUseAND.Name = "chkProblemUseAND";
            this.chkProblemUseAND.Size = new System.Drawing.Size(56, 32);
            this.chkProblemUseAND.TabIndex = 113;
            this.chkProblemUseAND.Text = "Use AND?";
            this.chkProblemUseAND.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkProblemUseAND.UseVisualStyleBackColor = true;
            // 
            // ubtnEditProblems
            // 
            this.ubtnEditProblems.Location = new System.Drawing.Point(50, 55);
            this.ubtnEditProblems.Name = "ubtnEditProblems";
            this.ubtnEditProblems.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditProblems.TabIndex = 0;
            this.ubtnEditProblems.Text = "Edit";
            // 
            // lstSelectedProblems
            // 
            this.lstSelectedProblems.Location = new System.Drawing.Point(111, 35);
            this.lstSelectedProblems.Name = "lstSelectedProblems";
            this.lstSelectedProblems.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedProblems.Size = new System.Drawing.Size(204, 69);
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
            this.ugbProblemRange.Size = new System.Drawing.Size(881, 60);
            this.ugbProblemRange.TabIndex = 1;
            this.ugbProblemRange.Text = "Range";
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
            // 
            // radProblemByTimeframe
            // 
            this.radProblemByTimeframe.AutoSize = true;
            this.radProblemByTimeframe.Location = new System.Drawing.Point(317, 20);
            this.radProblemByTimeframe.Name = "radProblemByTimeframe";
            this.radProblemByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radProblemByTimeframe.TabIndex = 4;
            this.radProblemByTimeframe.Text = "By Timeframe";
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
            this.ugbProblemReviewed.Size = new System.Drawing.Size(881, 30);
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
            // 
            // lstPOVSubsetSelectionItems
            // 
            this.lstPOVSubsetSelectionItems.BackColor = System.Drawing.SystemColors.Window;
            this.lstPOVSubsetSelectionItems.Enabled = false;
            this.lstPOVSubsetSelectionItems.Location = new System.Drawing.Point(444, 153);
            this.lstPOVSubsetSelectionItems.Name = "lstPOVSubsetSelectionItems";
            this.lstPOVSubsetSelectionItems.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstPOVSubsetSelectionItems.Size = new System.Drawing.Size(306, 95);
            this.lstPOVSubsetSelectionItems.TabIndex = 136;
            // 
            // lblPOVSubsetSelectionIncludes
            // 
            this.lblPOVSubsetSelectionIncludes.AutoSize = true;
            this.lblPOVSubsetSelectionIncludes.Enabled = false;
            this.lblPOVSubsetSelectionIncludes.Location = new System.Drawing.Point(441, 124);
            this.lblPOVSubsetSelectionIncludes.Name = "lblPOVSubsetSelectionIncludes";
            this.lblPOVSubsetSelectionIncludes.Size = new System.Drawing.Size(133, 13);
            this.lblPOVSubsetSelectionIncludes.TabIndex = 135;
            this.lblPOVSubsetSelectionIncludes.Text = "Subset Selection Includes:";
            // 
            // cboPOVSubsets
            // 
            this.cboPOVSubsets.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboPOVSubsets.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPOVSubsets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOVSubsets.Enabled = false;
            this.cboPOVSubsets.Location = new System.Drawing.Point(148, 122);
            this.cboPOVSubsets.Name = "cboPOVSubsets";
            this.cboPOVSubsets.Size = new System.Drawing.Size(267, 21);
            this.cboPOVSubsets.TabIndex = 134;
            this.cboPOVSubsets.Tag = "";
            // 
            // radPOVBySubset
            // 
            this.radPOVBySubset.AutoSize = true;
            this.radPOVBySubset.Location = new System.Drawing.Point(16, 122);
            this.radPOVBySubset.Name = "radPOVBySubset";
            this.radPOVBySubset.Size = new System.Drawing.Size(123, 17);
            this.radPOVBySubset.TabIndex = 133;
            this.radPOVBySubset.Text = "By SNOMED Subset";
            // 
            // radPOVBySNOMED
            // 
            this.radPOVBySNOMED.AutoSize = true;
            this.radPOVBySNOMED.Location = new System.Drawing.Point(16, 149);
            this.radPOVBySNOMED.Name = "radPOVBySNOMED";
            this.radPOVBySNOMED.Size = new System.Drawing.Size(87, 17);
            this.radPOVBySNOMED.TabIndex = 137;
            this.radPOVBySNOMED.Text = "By SNOMED";
            // 
            // chkPOVSNOMEDUseAND
            // 
            this.chkPOVSNOMEDUseAND.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPOVSNOMEDUseAND.Enabled = false;
            this.chkPOVSNOMEDUseAND.Location = new System.Drawing.Point(83, 201);
            this.chkPOVSNOMEDUseAND.Name = "chkPOVSNOMEDUseAND";
            this.chkPOVSNOMEDUseAND.Size = new System.Drawing.Size(56, 32);
            this.chkPOVSNOMEDUseAND.TabIndex = 139;
            this.chkPOVSNOMEDUseAND.Text = "Use AND?";
            this.chkPOVSNOMEDUseAND.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkPOVSNOMEDUseAND.UseVisualStyleBackColor = true;
            // 
            // ubtnEditPOVSNOMEDs
            // 
            this.ubtnEditPOVSNOMEDs.Enabled = false;
            this.ubtnEditPOVSNOMEDs.Location = new System.Drawing.Point(84, 172);
            this.ubtnEditPOVSNOMEDs.Name = "ubtnEditPOVSNOMEDs";
            this.ubtnEditPOVSNOMEDs.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditPOVSNOMEDs.TabIndex = 138;
            this.ubtnEditPOVSNOMEDs.Text = "Edit";
            // 
            // lstSelectedPOVSNOMEDs
            // 
            this.lstSelectedPOVSNOMEDs.Enabled = false;
            this.lstSelectedPOVSNOMEDs.Location = new System.Drawing.Point(148, 153);
            this.lstSelectedPOVSNOMEDs.Name = "lstSelectedPOVSNOMEDs";
            this.lstSelectedPOVSNOMEDs.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedPOVSNOMEDs.Size = new System.Drawing.Size(267, 82);
            this.lstSelectedPOVSNOMEDs.TabIndex = 140;
            this.lstSelectedPOVSNOMEDs.TabStop = false;
            // 
            // MockupPanelDefProbem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 385);
            this.Controls.Add(this.pnlInpatient);
            this.Name = "MockupPanelDefProbem";
            this.Text = "Problem";
            this.pnlInpatient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbProblemFilters)).EndInit();
            this.uegbProblemFilters.ResumeLayout(false);
            this.uegbpProblemFilters.ResumeLayout(false);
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
    }
}
