using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare.PanelDef {
    partial class FilterMeasurements {
        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("IEN");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("Column1");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("QUAL");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("FROM");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("TO");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("SEL_VALS");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("MEAS_RNG");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("MEAS_RNG_DISP");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("TYPE_IEN");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("DISPLAY_NAME");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("TYPE", 0);
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("VALUE", 1);
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("QUAL2", 2);
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("FROM2", 3);
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("TO2", 4);
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("MEAS_RNG_DISP2", 5);
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("MEAS_RNG2", 6);
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("USEAND", 7);
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("PARENT_IEN", 8);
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
            this.ugbMeasurementRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.radMeasurementByDate = new System.Windows.Forms.RadioButton();
            this.radMeasurementByTimeframe = new System.Windows.Forms.RadioButton();
            this.cboMeasurementTimeframe = new System.Windows.Forms.ComboBox();
            this.udtMeasurementFromDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtMeasurementToDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblMeasurementTo = new System.Windows.Forms.Label();
            this.pnlMeasurements = new System.Windows.Forms.Panel();
            this.lblMeasurementNOTHelpText = new System.Windows.Forms.Label();
            this.chkMeasurementValues = new System.Windows.Forms.CheckBox();
            this.uegbMeasurementDetail = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpMeasurementDetail = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ugdMeasurementValueRanges = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnMeasurementValueDelete = new Infragistics.Win.Misc.UltraButton();
            this.ubtnMeasurementValueEdit = new Infragistics.Win.Misc.UltraButton();
            this.chkMeasurementOperator = new System.Windows.Forms.CheckBox();
            this.chkMeasurementNOTOperator = new System.Windows.Forms.CheckBox();
            this.ubtnEditMeasurements = new Infragistics.Win.Misc.UltraButton();
            this.lstSelectedMeasurements = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.ugbMeasurementRange)).BeginInit();
            this.ugbMeasurementRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtMeasurementFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtMeasurementToDate)).BeginInit();
            this.pnlMeasurements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbMeasurementDetail)).BeginInit();
            this.uegbMeasurementDetail.SuspendLayout();
            this.uegbpMeasurementDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdMeasurementValueRanges)).BeginInit();
            this.SuspendLayout();
            // 
            // ugbMeasurementRange
            // 
            this.ugbMeasurementRange.Controls.Add(this.radMeasurementByDate);
            this.ugbMeasurementRange.Controls.Add(this.radMeasurementByTimeframe);
            this.ugbMeasurementRange.Controls.Add(this.cboMeasurementTimeframe);
            this.ugbMeasurementRange.Controls.Add(this.udtMeasurementFromDate);
            this.ugbMeasurementRange.Controls.Add(this.udtMeasurementToDate);
            this.ugbMeasurementRange.Controls.Add(this.lblMeasurementTo);
            this.ugbMeasurementRange.Location = new System.Drawing.Point(2, 0);
            this.ugbMeasurementRange.Name = "ugbMeasurementRange";
            this.ugbMeasurementRange.Size = new System.Drawing.Size(558, 60);
            this.ugbMeasurementRange.TabIndex = 0;
            this.ugbMeasurementRange.Text = "Range";
            // 
            // radMeasurementByDate
            // 
            this.radMeasurementByDate.AutoSize = true;
            this.radMeasurementByDate.Checked = true;
            this.radMeasurementByDate.Location = new System.Drawing.Point(8, 20);
            this.radMeasurementByDate.Name = "radMeasurementByDate";
            this.radMeasurementByDate.Size = new System.Drawing.Size(63, 17);
            this.radMeasurementByDate.TabIndex = 0;
            this.radMeasurementByDate.TabStop = true;
            this.radMeasurementByDate.Text = "By Date";
            this.radMeasurementByDate.CheckedChanged += new System.EventHandler(this.radMeasurementByDate_CheckedChanged);
            // 
            // radMeasurementByTimeframe
            // 
            this.radMeasurementByTimeframe.AutoSize = true;
            this.radMeasurementByTimeframe.Location = new System.Drawing.Point(317, 20);
            this.radMeasurementByTimeframe.Name = "radMeasurementByTimeframe";
            this.radMeasurementByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radMeasurementByTimeframe.TabIndex = 4;
            this.radMeasurementByTimeframe.Text = "By Timeframe";
            this.radMeasurementByTimeframe.CheckedChanged += new System.EventHandler(this.radMeasurementByTimeframe_CheckedChanged);
            // 
            // cboMeasurementTimeframe
            // 
            this.cboMeasurementTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboMeasurementTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMeasurementTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeasurementTimeframe.Enabled = false;
            this.cboMeasurementTimeframe.Location = new System.Drawing.Point(412, 19);
            this.cboMeasurementTimeframe.Name = "cboMeasurementTimeframe";
            this.cboMeasurementTimeframe.Size = new System.Drawing.Size(133, 21);
            this.cboMeasurementTimeframe.TabIndex = 5;
            this.cboMeasurementTimeframe.Tag = "VTMFRAME";
            this.cboMeasurementTimeframe.DropDown += new System.EventHandler(this.cboMeasurementTimeframe_DropDown);
            this.cboMeasurementTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboMeasurementTimeframe_SelectedIndexChanged);
            // 
            // udtMeasurementFromDate
            // 
            this.udtMeasurementFromDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtMeasurementFromDate.Location = new System.Drawing.Point(100, 17);
            this.udtMeasurementFromDate.Name = "udtMeasurementFromDate";
            this.udtMeasurementFromDate.NullText = "(none)";
            this.udtMeasurementFromDate.Size = new System.Drawing.Size(88, 21);
            this.udtMeasurementFromDate.TabIndex = 1;
            this.udtMeasurementFromDate.Value = null;
            this.udtMeasurementFromDate.ValueChanged += new System.EventHandler(this.udtMeasurementFromDate_ValueChanged);
            this.udtMeasurementFromDate.Leave += new System.EventHandler(this.udtMeasurementFromDate_Leave);
            // 
            // udtMeasurementToDate
            // 
            this.udtMeasurementToDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtMeasurementToDate.Location = new System.Drawing.Point(216, 17);
            this.udtMeasurementToDate.Name = "udtMeasurementToDate";
            this.udtMeasurementToDate.NullText = "(none)";
            this.udtMeasurementToDate.Size = new System.Drawing.Size(88, 21);
            this.udtMeasurementToDate.TabIndex = 3;
            this.udtMeasurementToDate.Value = null;
            this.udtMeasurementToDate.ValueChanged += new System.EventHandler(this.udtMeasurementToDate_ValueChanged);
            this.udtMeasurementToDate.Leave += new System.EventHandler(this.udtMeasurementToDate_Leave);
            // 
            // lblMeasurementTo
            // 
            this.lblMeasurementTo.Location = new System.Drawing.Point(194, 17);
            this.lblMeasurementTo.Name = "lblMeasurementTo";
            this.lblMeasurementTo.Size = new System.Drawing.Size(16, 16);
            this.lblMeasurementTo.TabIndex = 2;
            this.lblMeasurementTo.Text = "to";
            // 
            // pnlMeasurements
            // 
            this.pnlMeasurements.Controls.Add(this.lblMeasurementNOTHelpText);
            this.pnlMeasurements.Controls.Add(this.chkMeasurementValues);
            this.pnlMeasurements.Controls.Add(this.uegbMeasurementDetail);
            this.pnlMeasurements.Controls.Add(this.chkMeasurementOperator);
            this.pnlMeasurements.Controls.Add(this.chkMeasurementNOTOperator);
            this.pnlMeasurements.Controls.Add(this.ubtnEditMeasurements);
            this.pnlMeasurements.Controls.Add(this.lstSelectedMeasurements);
            this.pnlMeasurements.Enabled = false;
            this.pnlMeasurements.Location = new System.Drawing.Point(3, 66);
            this.pnlMeasurements.Name = "pnlMeasurements";
            this.pnlMeasurements.Size = new System.Drawing.Size(790, 306);
            this.pnlMeasurements.TabIndex = 1;
            // 
            // lblMeasurementNOTHelpText
            // 
            this.lblMeasurementNOTHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeasurementNOTHelpText.Location = new System.Drawing.Point(432, 4);
            this.lblMeasurementNOTHelpText.Name = "lblMeasurementNOTHelpText";
            this.lblMeasurementNOTHelpText.Size = new System.Drawing.Size(355, 16);
            this.lblMeasurementNOTHelpText.TabIndex = 118;
            this.lblMeasurementNOTHelpText.Text = "***Excludes measurements from Panel View - Definition Details tab";
            // 
            // chkMeasurementValues
            // 
            this.chkMeasurementValues.AutoSize = true;
            this.chkMeasurementValues.Enabled = false;
            this.chkMeasurementValues.Location = new System.Drawing.Point(7, 123);
            this.chkMeasurementValues.Name = "chkMeasurementValues";
            this.chkMeasurementValues.Size = new System.Drawing.Size(165, 17);
            this.chkMeasurementValues.TabIndex = 117;
            this.chkMeasurementValues.Text = "Filter on Measurement Values";
            this.chkMeasurementValues.UseVisualStyleBackColor = true;
            this.chkMeasurementValues.CheckedChanged += new System.EventHandler(this.chkMeasurementValues_CheckedChanged);
            // 
            // uegbMeasurementDetail
            // 
            this.uegbMeasurementDetail.Controls.Add(this.uegbpMeasurementDetail);
            this.uegbMeasurementDetail.Enabled = false;
            this.uegbMeasurementDetail.ExpandedSize = new System.Drawing.Size(650, 130);
            this.uegbMeasurementDetail.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.CheckBox;
            this.uegbMeasurementDetail.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.Toggle;
            this.uegbMeasurementDetail.Location = new System.Drawing.Point(34, 150);
            this.uegbMeasurementDetail.Name = "uegbMeasurementDetail";
            this.uegbMeasurementDetail.Size = new System.Drawing.Size(650, 130);
            this.uegbMeasurementDetail.TabIndex = 116;
            this.uegbMeasurementDetail.Text = "Measurement Ranges";
            this.uegbMeasurementDetail.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // uegbpMeasurementDetail
            // 
            this.uegbpMeasurementDetail.Controls.Add(this.ugdMeasurementValueRanges);
            this.uegbpMeasurementDetail.Controls.Add(this.ubtnMeasurementValueDelete);
            this.uegbpMeasurementDetail.Controls.Add(this.ubtnMeasurementValueEdit);
            this.uegbpMeasurementDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpMeasurementDetail.Location = new System.Drawing.Point(3, 16);
            this.uegbpMeasurementDetail.Name = "uegbpMeasurementDetail";
            this.uegbpMeasurementDetail.Size = new System.Drawing.Size(644, 111);
            this.uegbpMeasurementDetail.TabIndex = 0;
            // 
            // ugdMeasurementValueRanges
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdMeasurementValueRanges.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 7;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Measurement";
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
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.Caption = "Alt Range";
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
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
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            appearance2.TextHAlignAsString = "Center";
            ultraGridBand1.Header.Appearance = appearance2;
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridBand1.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdMeasurementValueRanges.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdMeasurementValueRanges.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdMeasurementValueRanges.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdMeasurementValueRanges.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdMeasurementValueRanges.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugdMeasurementValueRanges.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdMeasurementValueRanges.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugdMeasurementValueRanges.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdMeasurementValueRanges.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugdMeasurementValueRanges.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ExtendFirstColumn;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdMeasurementValueRanges.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugdMeasurementValueRanges.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdMeasurementValueRanges.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdMeasurementValueRanges.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.ugdMeasurementValueRanges.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdMeasurementValueRanges.Location = new System.Drawing.Point(65, 0);
            this.ugdMeasurementValueRanges.Name = "ugdMeasurementValueRanges";
            this.ugdMeasurementValueRanges.Size = new System.Drawing.Size(550, 104);
            this.ugdMeasurementValueRanges.TabIndex = 6;
            this.ugdMeasurementValueRanges.Tag = "NUMVIS";
            // 
            // ubtnMeasurementValueDelete
            // 
            this.ubtnMeasurementValueDelete.Location = new System.Drawing.Point(5, 25);
            this.ubtnMeasurementValueDelete.Name = "ubtnMeasurementValueDelete";
            this.ubtnMeasurementValueDelete.Size = new System.Drawing.Size(54, 23);
            this.ubtnMeasurementValueDelete.TabIndex = 3;
            this.ubtnMeasurementValueDelete.Text = "Delete";
            this.ubtnMeasurementValueDelete.Click += new System.EventHandler(this.ubtnMeasurementValueDelete_Click);
            // 
            // ubtnMeasurementValueEdit
            // 
            this.ubtnMeasurementValueEdit.Location = new System.Drawing.Point(5, 3);
            this.ubtnMeasurementValueEdit.Name = "ubtnMeasurementValueEdit";
            this.ubtnMeasurementValueEdit.Size = new System.Drawing.Size(54, 23);
            this.ubtnMeasurementValueEdit.TabIndex = 2;
            this.ubtnMeasurementValueEdit.Text = "Edit";
            this.ubtnMeasurementValueEdit.Click += new System.EventHandler(this.ubtnMeasurementValueEdit_Click);
            // 
            // chkMeasurementOperator
            // 
            this.chkMeasurementOperator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMeasurementOperator.Enabled = false;
            this.chkMeasurementOperator.Location = new System.Drawing.Point(26, 57);
            this.chkMeasurementOperator.Name = "chkMeasurementOperator";
            this.chkMeasurementOperator.Size = new System.Drawing.Size(67, 40);
            this.chkMeasurementOperator.TabIndex = 4;
            this.chkMeasurementOperator.Text = "Use AND?";
            this.chkMeasurementOperator.UseVisualStyleBackColor = true;
            this.chkMeasurementOperator.CheckedChanged += new System.EventHandler(this.chkMeasurementOperator_CheckedChanged);
            // 
            // chkMeasurementNOTOperator
            // 
            this.chkMeasurementNOTOperator.AutoSize = true;
            this.chkMeasurementNOTOperator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMeasurementNOTOperator.Location = new System.Drawing.Point(3, 4);
            this.chkMeasurementNOTOperator.Name = "chkMeasurementNOTOperator";
            this.chkMeasurementNOTOperator.Size = new System.Drawing.Size(408, 17);
            this.chkMeasurementNOTOperator.TabIndex = 0;
            this.chkMeasurementNOTOperator.Text = "Patient(s) did NOT have the following measurement(s) during the selected range?";
            this.chkMeasurementNOTOperator.UseVisualStyleBackColor = true;
            this.chkMeasurementNOTOperator.CheckedChanged += new System.EventHandler(this.chkMeasurementNOTOperator_CheckedChanged);
            // 
            // ubtnEditMeasurements
            // 
            this.ubtnEditMeasurements.Location = new System.Drawing.Point(26, 28);
            this.ubtnEditMeasurements.Name = "ubtnEditMeasurements";
            this.ubtnEditMeasurements.Size = new System.Drawing.Size(67, 23);
            this.ubtnEditMeasurements.TabIndex = 6;
            this.ubtnEditMeasurements.Text = "Edit";
            this.ubtnEditMeasurements.Click += new System.EventHandler(this.ubtnEditMeasurements_Click);
            // 
            // lstSelectedMeasurements
            // 
            this.lstSelectedMeasurements.BackColor = System.Drawing.SystemColors.Window;
            this.lstSelectedMeasurements.Location = new System.Drawing.Point(99, 28);
            this.lstSelectedMeasurements.Name = "lstSelectedMeasurements";
            this.lstSelectedMeasurements.Size = new System.Drawing.Size(204, 69);
            this.lstSelectedMeasurements.TabIndex = 7;
            // 
            // FilterMeasurements
            // 
            this.Controls.Add(this.ugbMeasurementRange);
            this.Controls.Add(this.pnlMeasurements);
            this.Name = "FilterMeasurements";
            this.Size = new System.Drawing.Size(765, 354);
            ((System.ComponentModel.ISupportInitialize)(this.ugbMeasurementRange)).EndInit();
            this.ugbMeasurementRange.ResumeLayout(false);
            this.ugbMeasurementRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtMeasurementFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtMeasurementToDate)).EndInit();
            this.pnlMeasurements.ResumeLayout(false);
            this.pnlMeasurements.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbMeasurementDetail)).EndInit();
            this.uegbMeasurementDetail.ResumeLayout(false);
            this.uegbpMeasurementDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdMeasurementValueRanges)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ugbMeasurementRange;
        private System.Windows.Forms.RadioButton radMeasurementByDate;
        private System.Windows.Forms.RadioButton radMeasurementByTimeframe;
        private System.Windows.Forms.ComboBox cboMeasurementTimeframe;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtMeasurementFromDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtMeasurementToDate;
        private System.Windows.Forms.Label lblMeasurementTo;
        private System.Windows.Forms.Panel pnlMeasurements;
        private System.Windows.Forms.ListBox lstSelectedMeasurements;
        private System.Windows.Forms.CheckBox chkMeasurementNOTOperator;
        private System.Windows.Forms.CheckBox chkMeasurementOperator;
        private Infragistics.Win.Misc.UltraButton ubtnEditMeasurements;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbMeasurementDetail;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpMeasurementDetail;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdMeasurementValueRanges;
        private Infragistics.Win.Misc.UltraButton ubtnMeasurementValueDelete;
        private Infragistics.Win.Misc.UltraButton ubtnMeasurementValueEdit;
        private System.Windows.Forms.CheckBox chkMeasurementValues;
        private System.Windows.Forms.Label lblMeasurementNOTHelpText;
    }
}
