/*
 * A Windows Forms window that lays out a lab-test criteria screen: a date or timeframe range,
 * selection by taxonomy or by test tree, a NOT checkbox, and a read-only grid of lab result
 * ranges. The constructor builds every control through InitializeComponent, and Dispose releases
 * the component container before the base form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Summary description for Microbiology.
    /// </summary>
    public class Microbiology : System.Windows.Forms.Form
    {

        /// <summary>
        /// Never assigned in InitializeComponent, so it remains null unless set elsewhere.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        public Microbiology()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // While components is still null this check skips disposal, so no exception is
                // thrown.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true, so the base form always releases its own
            // resources.
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Containers are suspended and initialized before their properties are set, then ended and
        /// resumed in reverse, so layout runs once. Only the Lab Test and Range grid columns are
        /// visible. The test panel and the result box start disabled, and both date editors start
        /// empty, showing "(none)".
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column1", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QUAL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FROM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SEL_VALS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAB_RNG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAB_RNG_DISP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VALUE", 1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            this.pnlInpatient = new System.Windows.Forms.Panel();
            this.uegbLabs = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpLabs = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ugbLabRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.radLabByDate = new System.Windows.Forms.RadioButton();
            this.radLabByTimeframe = new System.Windows.Forms.RadioButton();
            this.cboLabTimeframe = new System.Windows.Forms.ComboBox();
            this.udtLabFromDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtLabToDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblLabTo = new System.Windows.Forms.Label();
            this.pnlLabTests = new System.Windows.Forms.Panel();
            this.lblLabTestNOTHelpText = new System.Windows.Forms.Label();
            this.chkLabNOTOperator = new System.Windows.Forms.CheckBox();
            this.lblLabSelectedTaxIncl = new System.Windows.Forms.Label();
            this.cboLabTaxonomies = new System.Windows.Forms.ComboBox();
            this.radLabsByTaxonomy = new System.Windows.Forms.RadioButton();
            this.uegbpLabResultDetail = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ugdLabResultRanges = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnLabResultEdit = new Infragistics.Win.Misc.UltraButton();
            this.ubtnLabResultDelete = new Infragistics.Win.Misc.UltraButton();
            this.uegbLabResultDetail = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.chkLabResults = new System.Windows.Forms.CheckBox();
            this.lblOrderableItemsLimit = new System.Windows.Forms.Label();
            this.ubtnEditOrdersTree = new Infragistics.Win.Misc.UltraButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.utrOrdersTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lstLabTaxItems = new System.Windows.Forms.ListBox();
            this.pnlInpatient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbLabs)).BeginInit();
            this.uegbLabs.SuspendLayout();
            this.uegbpLabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbLabRange)).BeginInit();
            this.ugbLabRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtLabFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtLabToDate)).BeginInit();
            this.pnlLabTests.SuspendLayout();
            this.uegbpLabResultDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdLabResultRanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbLabResultDetail)).BeginInit();
            this.uegbLabResultDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utrOrdersTree)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlInpatient
            // 
            this.pnlInpatient.Controls.Add(this.uegbLabs);
            this.pnlInpatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInpatient.Location = new System.Drawing.Point(0, 0);
            this.pnlInpatient.Name = "pnlInpatient";
            this.pnlInpatient.Size = new System.Drawing.Size(887, 607);
            this.pnlInpatient.TabIndex = 7;
            this.pnlInpatient.TabStop = true;
            // 
            // uegbLabs
            // 
            this.uegbLabs.Controls.Add(this.uegbpLabs);
            this.uegbLabs.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbLabs.ExpandedSize = new System.Drawing.Size(887, 572);
            this.uegbLabs.Location = new System.Drawing.Point(0, 0);
            this.uegbLabs.Name = "uegbLabs";
            this.uegbLabs.Size = new System.Drawing.Size(887, 572);
            this.uegbLabs.TabIndex = 3;
            this.uegbLabs.Text = "Labt Tests";
            this.uegbLabs.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // uegbpLabs
            // 
            this.uegbpLabs.Controls.Add(this.ugbLabRange);
            this.uegbpLabs.Controls.Add(this.pnlLabTests);
            this.uegbpLabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpLabs.Location = new System.Drawing.Point(3, 19);
            this.uegbpLabs.Name = "uegbpLabs";
            this.uegbpLabs.Size = new System.Drawing.Size(881, 550);
            this.uegbpLabs.TabIndex = 0;
            // 
            // ugbLabRange
            // 
            this.ugbLabRange.Controls.Add(this.radLabByDate);
            this.ugbLabRange.Controls.Add(this.radLabByTimeframe);
            this.ugbLabRange.Controls.Add(this.cboLabTimeframe);
            this.ugbLabRange.Controls.Add(this.udtLabFromDate);
            this.ugbLabRange.Controls.Add(this.udtLabToDate);
            this.ugbLabRange.Controls.Add(this.lblLabTo);
            this.ugbLabRange.Location = new System.Drawing.Point(2, 0);
            this.ugbLabRange.Name = "ugbLabRange";
            this.ugbLabRange.Size = new System.Drawing.Size(558, 60);
            this.ugbLabRange.TabIndex = 0;
            this.ugbLabRange.Text = "Range";
            // 
            // radLabByDate
            // 
            this.radLabByDate.AutoSize = true;
            this.radLabByDate.Checked = true;
            this.radLabByDate.Location = new System.Drawing.Point(8, 20);
            this.radLabByDate.Name = "radLabByDate";
            this.radLabByDate.Size = new System.Drawing.Size(63, 17);
            this.radLabByDate.TabIndex = 0;
            this.radLabByDate.TabStop = true;
            this.radLabByDate.Text = "By Date";
            // 
            // radLabByTimeframe
            // 
            this.radLabByTimeframe.AutoSize = true;
            this.radLabByTimeframe.Location = new System.Drawing.Point(317, 20);
            this.radLabByTimeframe.Name = "radLabByTimeframe";
            this.radLabByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radLabByTimeframe.TabIndex = 4;
            this.radLabByTimeframe.Text = "By Timeframe";
            // 
            // cboLabTimeframe
            // 
            this.cboLabTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboLabTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLabTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabTimeframe.Enabled = false;
            this.cboLabTimeframe.Location = new System.Drawing.Point(412, 19);
            this.cboLabTimeframe.Name = "cboLabTimeframe";
            this.cboLabTimeframe.Size = new System.Drawing.Size(133, 21);
            this.cboLabTimeframe.TabIndex = 5;
            this.cboLabTimeframe.Tag = "VTMFRAME";
            // 
            // udtLabFromDate
            // 
            this.udtLabFromDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtLabFromDate.Location = new System.Drawing.Point(100, 17);
            this.udtLabFromDate.Name = "udtLabFromDate";
            this.udtLabFromDate.NullText = "(none)";
            this.udtLabFromDate.Size = new System.Drawing.Size(88, 21);
            this.udtLabFromDate.TabIndex = 1;
            this.udtLabFromDate.Value = null;
            // 
            // udtLabToDate
            // 
            this.udtLabToDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtLabToDate.Location = new System.Drawing.Point(216, 17);
            this.udtLabToDate.Name = "udtLabToDate";
            this.udtLabToDate.NullText = "(none)";
            this.udtLabToDate.Size = new System.Drawing.Size(88, 21);
            this.udtLabToDate.TabIndex = 3;
            this.udtLabToDate.Value = null;
            // 
            // lblLabTo
            // 
            this.lblLabTo.Location = new System.Drawing.Point(194, 17);
            this.lblLabTo.Name = "lblLabTo";
            this.lblLabTo.Size = new System.Drawing.Size(16, 16);
            this.lblLabTo.TabIndex = 2;
            this.lblLabTo.Text = "to";
            // 
            // pnlLabTests
            // 
            this.pnlLabTests.Controls.Add(this.lstLabTaxItems);
            this.pnlLabTests.Controls.Add(this.label3);
            this.pnlLabTests.Controls.Add(this.label2);
            this.pnlLabTests.Controls.Add(this.label1);
            this.pnlLabTests.Controls.Add(this.radioButton1);
            this.pnlLabTests.Controls.Add(this.lblOrderableItemsLimit);
            this.pnlLabTests.Controls.Add(this.lblLabTestNOTHelpText);
            this.pnlLabTests.Controls.Add(this.chkLabResults);
            this.pnlLabTests.Controls.Add(this.utrOrdersTree);
            this.pnlLabTests.Controls.Add(this.uegbLabResultDetail);
            this.pnlLabTests.Controls.Add(this.chkLabNOTOperator);
            this.pnlLabTests.Controls.Add(this.ubtnEditOrdersTree);
            this.pnlLabTests.Controls.Add(this.lblLabSelectedTaxIncl);
            this.pnlLabTests.Controls.Add(this.cboLabTaxonomies);
            this.pnlLabTests.Controls.Add(this.radLabsByTaxonomy);
            this.pnlLabTests.Enabled = false;
            this.pnlLabTests.Location = new System.Drawing.Point(3, 66);
            this.pnlLabTests.Name = "pnlLabTests";
            this.pnlLabTests.Size = new System.Drawing.Size(738, 481);
            this.pnlLabTests.TabIndex = 1;
            // 
            // lblLabTestNOTHelpText
            // 
            this.lblLabTestNOTHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLabTestNOTHelpText.Location = new System.Drawing.Point(410, 5);
            this.lblLabTestNOTHelpText.Name = "lblLabTestNOTHelpText";
            this.lblLabTestNOTHelpText.Size = new System.Drawing.Size(324, 16);
            this.lblLabTestNOTHelpText.TabIndex = 118;
            this.lblLabTestNOTHelpText.Text = "***Excludes lab tests from Panel View - Definition Details tab";
            // 
            // chkLabNOTOperator
            // 
            this.chkLabNOTOperator.AutoSize = true;
            this.chkLabNOTOperator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLabNOTOperator.Location = new System.Drawing.Point(3, 4);
            this.chkLabNOTOperator.Name = "chkLabNOTOperator";
            this.chkLabNOTOperator.Size = new System.Drawing.Size(379, 17);
            this.chkLabNOTOperator.TabIndex = 0;
            this.chkLabNOTOperator.Text = "Patient(s) did NOT have the following lab test(s) during the selected range?";
            this.chkLabNOTOperator.UseVisualStyleBackColor = true;
            // 
            // lblLabSelectedTaxIncl
            // 
            this.lblLabSelectedTaxIncl.AutoSize = true;
            this.lblLabSelectedTaxIncl.Location = new System.Drawing.Point(410, 31);
            this.lblLabSelectedTaxIncl.Name = "lblLabSelectedTaxIncl";
            this.lblLabSelectedTaxIncl.Size = new System.Drawing.Size(147, 13);
            this.lblLabSelectedTaxIncl.TabIndex = 3;
            this.lblLabSelectedTaxIncl.Text = "Selected Taxonomy Includes:";
            // 
            // cboLabTaxonomies
            // 
            this.cboLabTaxonomies.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboLabTaxonomies.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLabTaxonomies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabTaxonomies.Location = new System.Drawing.Point(110, 26);
            this.cboLabTaxonomies.Name = "cboLabTaxonomies";
            this.cboLabTaxonomies.Size = new System.Drawing.Size(274, 21);
            this.cboLabTaxonomies.TabIndex = 2;
            this.cboLabTaxonomies.Tag = "";
            // 
            // radLabsByTaxonomy
            // 
            this.radLabsByTaxonomy.AutoSize = true;
            this.radLabsByTaxonomy.Location = new System.Drawing.Point(15, 27);
            this.radLabsByTaxonomy.Name = "radLabsByTaxonomy";
            this.radLabsByTaxonomy.Size = new System.Drawing.Size(89, 17);
            this.radLabsByTaxonomy.TabIndex = 1;
            this.radLabsByTaxonomy.Text = "By Taxonomy";
            // 
            // uegbpLabResultDetail
            // 
            this.uegbpLabResultDetail.Controls.Add(this.ubtnLabResultDelete);
            this.uegbpLabResultDetail.Controls.Add(this.ubtnLabResultEdit);
            this.uegbpLabResultDetail.Controls.Add(this.ugdLabResultRanges);
            this.uegbpLabResultDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpLabResultDetail.Location = new System.Drawing.Point(3, 16);
            this.uegbpLabResultDetail.Name = "uegbpLabResultDetail";
            this.uegbpLabResultDetail.Size = new System.Drawing.Size(644, 111);
            this.uegbpLabResultDetail.TabIndex = 0;
            // 
            // ugdLabResultRanges
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdLabResultRanges.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 7;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Lab Test";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Width = 182;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn8.Header.Caption = "Range";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.Width = 345;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            appearance2.TextHAlignAsString = "Center";
            ultraGridBand1.Header.Appearance = appearance2;
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridBand1.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdLabResultRanges.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdLabResultRanges.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdLabResultRanges.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdLabResultRanges.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdLabResultRanges.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugdLabResultRanges.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdLabResultRanges.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugdLabResultRanges.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdLabResultRanges.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdLabResultRanges.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            this.ugdLabResultRanges.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdLabResultRanges.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdLabResultRanges.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdLabResultRanges.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugdLabResultRanges.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdLabResultRanges.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdLabResultRanges.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugdLabResultRanges.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdLabResultRanges.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugdLabResultRanges.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdLabResultRanges.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdLabResultRanges.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugdLabResultRanges.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugdLabResultRanges.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdLabResultRanges.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdLabResultRanges.DisplayLayout.Override.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugdLabResultRanges.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugdLabResultRanges.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdLabResultRanges.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdLabResultRanges.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ugdLabResultRanges.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdLabResultRanges.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdLabResultRanges.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugdLabResultRanges.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdLabResultRanges.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugdLabResultRanges.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdLabResultRanges.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdLabResultRanges.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.ugdLabResultRanges.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdLabResultRanges.Location = new System.Drawing.Point(65, 0);
            this.ugdLabResultRanges.Name = "ugdLabResultRanges";
            this.ugdLabResultRanges.Size = new System.Drawing.Size(550, 104);
            this.ugdLabResultRanges.TabIndex = 5;
            this.ugdLabResultRanges.Tag = "NUMVIS";
            // 
            // ubtnLabResultEdit
            // 
            this.ubtnLabResultEdit.Location = new System.Drawing.Point(5, 3);
            this.ubtnLabResultEdit.Name = "ubtnLabResultEdit";
            this.ubtnLabResultEdit.Size = new System.Drawing.Size(54, 23);
            this.ubtnLabResultEdit.TabIndex = 2;
            this.ubtnLabResultEdit.Text = "Edit";
            // 
            // ubtnLabResultDelete
            // 
            this.ubtnLabResultDelete.Location = new System.Drawing.Point(5, 26);
            this.ubtnLabResultDelete.Name = "ubtnLabResultDelete";
            this.ubtnLabResultDelete.Size = new System.Drawing.Size(54, 23);
            this.ubtnLabResultDelete.TabIndex = 3;
            this.ubtnLabResultDelete.Text = "Delete";
            // 
            // uegbLabResultDetail
            // 
            this.uegbLabResultDetail.Controls.Add(this.uegbpLabResultDetail);
            this.uegbLabResultDetail.Enabled = false;
            this.uegbLabResultDetail.ExpandedSize = new System.Drawing.Size(650, 130);
            this.uegbLabResultDetail.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Near;
            this.uegbLabResultDetail.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.None;
            this.uegbLabResultDetail.Location = new System.Drawing.Point(34, 330);
            this.uegbLabResultDetail.Name = "uegbLabResultDetail";
            this.uegbLabResultDetail.Size = new System.Drawing.Size(650, 130);
            this.uegbLabResultDetail.TabIndex = 116;
            this.uegbLabResultDetail.Text = "Lab Result Ranges";
            this.uegbLabResultDetail.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkLabResults
            // 
            this.chkLabResults.AutoSize = true;
            this.chkLabResults.Enabled = false;
            this.chkLabResults.Location = new System.Drawing.Point(7, 303);
            this.chkLabResults.Name = "chkLabResults";
            this.chkLabResults.Size = new System.Drawing.Size(386, 17);
            this.chkLabResults.TabIndex = 117;
            this.chkLabResults.Text = "Filter on Lab Results/Values.   Only Lab with (N) and (S) are valid for filtering.";
            this.chkLabResults.UseVisualStyleBackColor = true;
            // 
            // lblOrderableItemsLimit
            // 
            this.lblOrderableItemsLimit.AutoSize = true;
            this.lblOrderableItemsLimit.Location = new System.Drawing.Point(109, 269);
            this.lblOrderableItemsLimit.Name = "lblOrderableItemsLimit";
            this.lblOrderableItemsLimit.Size = new System.Drawing.Size(100, 13);
            this.lblOrderableItemsLimit.TabIndex = 190;
            this.lblOrderableItemsLimit.Text = "Limited to 100 items";
            // 
            // ubtnEditOrdersTree
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ubtnEditOrdersTree.Appearance = appearance13;
            this.ubtnEditOrdersTree.Location = new System.Drawing.Point(21, 90);
            this.ubtnEditOrdersTree.Name = "ubtnEditOrdersTree";
            this.ubtnEditOrdersTree.Size = new System.Drawing.Size(64, 23);
            this.ubtnEditOrdersTree.TabIndex = 187;
            this.ubtnEditOrdersTree.Text = "Edit";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(15, 64);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(61, 17);
            this.radioButton1.TabIndex = 191;
            this.radioButton1.Text = "By Test";
            // 
            // utrOrdersTree
            // 
            this.utrOrdersTree.HideSelection = false;
            this.utrOrdersTree.Location = new System.Drawing.Point(110, 64);
            this.utrOrdersTree.Name = "utrOrdersTree";
            override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            override1.Sort = Infragistics.Win.UltraWinTree.SortType.Descending;
            this.utrOrdersTree.Override = override1;
            this.utrOrdersTree.ShowLines = false;
            this.utrOrdersTree.ShowRootLines = false;
            this.utrOrdersTree.Size = new System.Drawing.Size(274, 195);
            this.utrOrdersTree.TabIndex = 188;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(423, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(244, 37);
            this.label1.TabIndex = 192;
            this.label1.Text = "<-- Track using LAB vs LABM + ID";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(425, 215);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(244, 37);
            this.label2.TabIndex = 193;
            this.label2.Text = "<-- Categories Microbiology vs Non-microbiology";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(460, 283);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(244, 37);
            this.label3.TabIndex = 194;
            this.label3.Text = "Add to Result, new column for catgory (LAB vs LABM)";
            // 
            // lstLabTaxItems
            // 
            this.lstLabTaxItems.BackColor = System.Drawing.SystemColors.Window;
            this.lstLabTaxItems.Location = new System.Drawing.Point(413, 64);
            this.lstLabTaxItems.Name = "lstLabTaxItems";
            this.lstLabTaxItems.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstLabTaxItems.Size = new System.Drawing.Size(228, 95);
            this.lstLabTaxItems.TabIndex = 195;
            // 
            // Microbiology
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 607);
            this.Controls.Add(this.pnlInpatient);
            this.Name = "Microbiology";
            this.Text = "Panel Def, PCC, Lab Tests";
            this.pnlInpatient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbLabs)).EndInit();
            this.uegbLabs.ResumeLayout(false);
            this.uegbpLabs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbLabRange)).EndInit();
            this.ugbLabRange.ResumeLayout(false);
            this.ugbLabRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtLabFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtLabToDate)).EndInit();
            this.pnlLabTests.ResumeLayout(false);
            this.pnlLabTests.PerformLayout();
            this.uegbpLabResultDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdLabResultRanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbLabResultDetail)).EndInit();
            this.uegbLabResultDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utrOrdersTree)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion

        #region /* REMOVE */

        private System.Windows.Forms.Panel pnlInpatient;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbLabs;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpLabs;
        private Infragistics.Win.Misc.UltraGroupBox ugbLabRange;
        private System.Windows.Forms.RadioButton radLabByDate;
        private System.Windows.Forms.RadioButton radLabByTimeframe;
        private System.Windows.Forms.ComboBox cboLabTimeframe;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtLabFromDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtLabToDate;
        private System.Windows.Forms.Label lblLabTo;
        private System.Windows.Forms.Panel pnlLabTests;
        private System.Windows.Forms.Label lblLabTestNOTHelpText;
        private System.Windows.Forms.CheckBox chkLabNOTOperator;
        private System.Windows.Forms.Label lblLabSelectedTaxIncl;
        private System.Windows.Forms.ComboBox cboLabTaxonomies;
        private System.Windows.Forms.RadioButton radLabsByTaxonomy;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label lblOrderableItemsLimit;
        private System.Windows.Forms.CheckBox chkLabResults;
        private Infragistics.Win.UltraWinTree.UltraTree utrOrdersTree;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbLabResultDetail;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpLabResultDetail;
        private Infragistics.Win.Misc.UltraButton ubtnLabResultDelete;
        private Infragistics.Win.Misc.UltraButton ubtnLabResultEdit;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdLabResultRanges;
        private Infragistics.Win.Misc.UltraButton ubtnEditOrdersTree;
        private System.Windows.Forms.ListBox lstLabTaxItems;
        #endregion

    }
}
