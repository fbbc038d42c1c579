namespace GalvoZa.iCare
{
    partial class DCommAlerts
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel DCommAlerts_Fill_Panel;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmCommAlerts;
        private GalvoZa.iCare.Controls.ultraGridToolbar ugtbCommAlerts;
        private System.Windows.Forms.ImageList imageListCommAlerts;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdCommAlerts;
        private System.Windows.Forms.ToolTip ttpCommAlerts;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DCommAlerts_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DCommAlerts_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DCommAlerts_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DCommAlerts_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Label lblHeader1;
        private System.Windows.Forms.Label lblHeader2;
        private Infragistics.Win.Misc.UltraLabel ulblCommunityAlertsHeader;
        private System.Windows.Forms.Label label1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMMUNITY", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ALERT_TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE_LINK");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DX_CAT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NUM_CASES");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TWEN_CASES");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISITDATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMMUNITY_TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DFN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMM_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAB_NUM");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DCommAlerts));
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("DiCareMain");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("CommunityAlertsHeader");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("CommunityAlertsHeader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.DCommAlerts_Fill_Panel = new System.Windows.Forms.Panel();
            this.ugdCommAlerts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblHeader2 = new System.Windows.Forms.Label();
            this.lblHeader1 = new System.Windows.Forms.Label();
            this.imageListCommAlerts = new System.Windows.Forms.ImageList(this.components);
            this.ttpCommAlerts = new System.Windows.Forms.ToolTip(this.components);
            this.ugtbCommAlerts = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this.ulblCommunityAlertsHeader = new Infragistics.Win.Misc.UltraLabel();
            this._DCommAlerts_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmCommAlerts = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._DCommAlerts_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DCommAlerts_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DCommAlerts_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.label1 = new System.Windows.Forms.Label();
            this.DCommAlerts_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCommAlerts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbmCommAlerts)).BeginInit();
            this.SuspendLayout();
            // 
            // DCommAlerts_Fill_Panel
            // 
            this.DCommAlerts_Fill_Panel.Controls.Add(this.ugdCommAlerts);
            this.DCommAlerts_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.DCommAlerts_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.DCommAlerts_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DCommAlerts_Fill_Panel.Location = new System.Drawing.Point(0, 41);
            this.DCommAlerts_Fill_Panel.Name = "DCommAlerts_Fill_Panel";
            this.DCommAlerts_Fill_Panel.Size = new System.Drawing.Size(840, 411);
            this.DCommAlerts_Fill_Panel.TabIndex = 0;
            // 
            // ugdCommAlerts
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdCommAlerts.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeaderLines = 2;
            appearance2.TextHAlignAsString = "Left";
            ultraGridColumn1.Header.Appearance = appearance2;
            ultraGridColumn1.Header.Caption = "Community";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn1.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameText;
            ultraGridColumn1.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn1.Width = 132;
            ultraGridColumn2.Header.Caption = "Type";
            ultraGridColumn2.Header.VisiblePosition = 7;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn2.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn2.Width = 91;
            ultraGridColumn3.Header.VisiblePosition = 8;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn3.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn3.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
            ultraGridColumn4.Header.Caption = "Diagnosis";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.OnlyWhenSorted;
            ultraGridColumn4.Width = 160;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn5.CellAppearance = appearance3;
            ultraGridColumn5.Header.Caption = "Cases Past 30 Days";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 92;
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn6.CellAppearance = appearance4;
            ultraGridColumn6.Header.Caption = "Cases Yesterday";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 89;
            ultraGridColumn7.Header.Caption = "Most Recent Occurrence";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 136;
            ultraGridColumn8.Header.Caption = "Type";
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn8.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameText;
            ultraGridColumn8.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn8.Width = 156;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 88;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.Caption = "Lab Confirmed";
            ultraGridColumn11.Header.VisiblePosition = 3;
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
            ultraGridColumn11});
            appearance5.TextHAlignAsString = "Left";
            ultraGridBand1.Header.Appearance = appearance5;
            this.ugdCommAlerts.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdCommAlerts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdCommAlerts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCommAlerts.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCommAlerts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.ugdCommAlerts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdCommAlerts.DisplayLayout.GroupByBox.Hidden = true;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCommAlerts.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.ugdCommAlerts.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdCommAlerts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdCommAlerts.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdCommAlerts.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.ugdCommAlerts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdCommAlerts.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ugdCommAlerts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdCommAlerts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCommAlerts.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCommAlerts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCommAlerts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdCommAlerts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.ugdCommAlerts.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisPath;
            this.ugdCommAlerts.DisplayLayout.Override.CellAppearance = appearance12;
            this.ugdCommAlerts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdCommAlerts.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCommAlerts.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.TextHAlignAsString = "Left";
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.None;
            this.ugdCommAlerts.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ugdCommAlerts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdCommAlerts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdCommAlerts.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.ugdCommAlerts.DisplayLayout.Override.RowAppearance = appearance15;
            this.ugdCommAlerts.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdCommAlerts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCommAlerts.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdCommAlerts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdCommAlerts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdCommAlerts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdCommAlerts.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.ugdCommAlerts.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCommAlerts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdCommAlerts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdCommAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdCommAlerts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdCommAlerts.Location = new System.Drawing.Point(0, 139);
            this.ugdCommAlerts.Name = "ugdCommAlerts";
            this.ugdCommAlerts.Size = new System.Drawing.Size(840, 272);
            this.ugdCommAlerts.TabIndex = 0;
            this.ugdCommAlerts.Text = "ultraGrid1";
            this.ugdCommAlerts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdCommAlerts_InitializeLayout);
            this.ugdCommAlerts.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdCommAlerts_BeforeCellActivate);
            this.ugdCommAlerts.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdCommAlerts.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdCommAlerts_MouseEnterElement);
            this.ugdCommAlerts.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdCommAlerts_MouseLeaveElement);
            // 
            // ultraGroupBox1
            // 
            appearance17.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance17.ImageBackground")));
            this.ultraGroupBox1.Appearance = appearance17;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.ContentPadding.Left = 10;
            this.ultraGroupBox1.ContentPadding.Top = 10;
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.lblHeader2);
            this.ultraGroupBox1.Controls.Add(this.lblHeader1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(840, 139);
            this.ultraGroupBox1.TabIndex = 93;
            // 
            // lblHeader2
            // 
            this.lblHeader2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeader2.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader2.Location = new System.Drawing.Point(0, 36);
            this.lblHeader2.Name = "lblHeader2";
            this.lblHeader2.Padding = new System.Windows.Forms.Padding(25, 0, 25, 0);
            this.lblHeader2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHeader2.Size = new System.Drawing.Size(840, 39);
            this.lblHeader2.TabIndex = 0;
            this.lblHeader2.Text = resources.GetString("lblHeader2.Text");
            // 
            // lblHeader1
            // 
            this.lblHeader1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeader1.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblHeader1.ImageKey = "(none)";
            this.lblHeader1.Location = new System.Drawing.Point(0, 10);
            this.lblHeader1.Name = "lblHeader1";
            this.lblHeader1.Padding = new System.Windows.Forms.Padding(25, 0, 25, 0);
            this.lblHeader1.Size = new System.Drawing.Size(840, 24);
            this.lblHeader1.TabIndex = 0;
            this.lblHeader1.Text = "COMMUNITY ALERTS";
            this.lblHeader1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imageListCommAlerts
            // 
            this.imageListCommAlerts.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListCommAlerts.ImageStream")));
            this.imageListCommAlerts.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListCommAlerts.Images.SetKeyName(0, "");
            this.imageListCommAlerts.Images.SetKeyName(1, "");
            this.imageListCommAlerts.Images.SetKeyName(2, "");
            this.imageListCommAlerts.Images.SetKeyName(3, "");
            this.imageListCommAlerts.Images.SetKeyName(4, "");
            this.imageListCommAlerts.Images.SetKeyName(5, "");
            this.imageListCommAlerts.Images.SetKeyName(6, "");
            this.imageListCommAlerts.Images.SetKeyName(7, "");
            this.imageListCommAlerts.Images.SetKeyName(8, "");
            this.imageListCommAlerts.Images.SetKeyName(9, "");
            this.imageListCommAlerts.Images.SetKeyName(10, "");
            this.imageListCommAlerts.Images.SetKeyName(11, "");
            this.imageListCommAlerts.Images.SetKeyName(12, "");
            this.imageListCommAlerts.Images.SetKeyName(13, "");
            this.imageListCommAlerts.Images.SetKeyName(14, "");
            this.imageListCommAlerts.Images.SetKeyName(15, "");
            this.imageListCommAlerts.Images.SetKeyName(16, "");
            this.imageListCommAlerts.Images.SetKeyName(17, "");
            this.imageListCommAlerts.Images.SetKeyName(18, "");
            this.imageListCommAlerts.Images.SetKeyName(19, "");
            this.imageListCommAlerts.Images.SetKeyName(20, "");
            this.imageListCommAlerts.Images.SetKeyName(21, "");
            this.imageListCommAlerts.Images.SetKeyName(22, "");
            this.imageListCommAlerts.Images.SetKeyName(23, "");
            this.imageListCommAlerts.Images.SetKeyName(24, "");
            this.imageListCommAlerts.Images.SetKeyName(25, "");
            this.imageListCommAlerts.Images.SetKeyName(26, "");
            this.imageListCommAlerts.Images.SetKeyName(27, "");
            this.imageListCommAlerts.Images.SetKeyName(28, "");
            this.imageListCommAlerts.Images.SetKeyName(29, "");
            this.imageListCommAlerts.Images.SetKeyName(30, "");
            this.imageListCommAlerts.Images.SetKeyName(31, "");
            this.imageListCommAlerts.Images.SetKeyName(32, "");
            this.imageListCommAlerts.Images.SetKeyName(33, "");
            this.imageListCommAlerts.Images.SetKeyName(34, "");
            this.imageListCommAlerts.Images.SetKeyName(35, "");
            this.imageListCommAlerts.Images.SetKeyName(36, "");
            this.imageListCommAlerts.Images.SetKeyName(37, "Alert.bmp");
            // 
            // ugtbCommAlerts
            // 
            this.ugtbCommAlerts.BackColor = System.Drawing.Color.Transparent;
            this.ugtbCommAlerts.ExcelExportConfHeader = "";
            this.ugtbCommAlerts.ExcelExportDocumentTitle = "";
            this.ugtbCommAlerts.IsAutoPositioning = false;
            this.ugtbCommAlerts.Location = new System.Drawing.Point(700, 0);
            this.ugtbCommAlerts.Name = "ugtbCommAlerts";
            this.ugtbCommAlerts.PreventHeader = false;
            this.ugtbCommAlerts.Size = new System.Drawing.Size(96, 22);
            this.ugtbCommAlerts.TabIndex = 88;
            this.ugtbCommAlerts.TabStop = false;
            this.ugtbCommAlerts.ultraGridBinding = this.ugdCommAlerts;
            this.ugtbCommAlerts.UserInitials = "";
            // 
            // ulblCommunityAlertsHeader
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Left";
            appearance18.TextVAlignAsString = "Middle";
            this.ulblCommunityAlertsHeader.Appearance = appearance18;
            this.ulblCommunityAlertsHeader.AutoSize = true;
            this.ulblCommunityAlertsHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ulblCommunityAlertsHeader.Location = new System.Drawing.Point(75, 12);
            this.ulblCommunityAlertsHeader.Name = "ulblCommunityAlertsHeader";
            this.ulblCommunityAlertsHeader.Size = new System.Drawing.Size(8, 0);
            this.ulblCommunityAlertsHeader.TabIndex = 94;
            // 
            // _DCommAlerts_Toolbars_Dock_Area_Left
            // 
            this._DCommAlerts_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DCommAlerts_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._DCommAlerts_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._DCommAlerts_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DCommAlerts_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 41);
            this._DCommAlerts_Toolbars_Dock_Area_Left.Name = "_DCommAlerts_Toolbars_Dock_Area_Left";
            this._DCommAlerts_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 411);
            this._DCommAlerts_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmCommAlerts;
            // 
            // utbmCommAlerts
            // 
            this.utbmCommAlerts.DesignerFlags = 1;
            this.utbmCommAlerts.DockWithinContainer = this;
            this.utbmCommAlerts.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbmCommAlerts.ImageListSmall = this.imageListCommAlerts;
            this.utbmCommAlerts.LockToolbars = true;
            this.utbmCommAlerts.MdiMergeable = false;
            this.utbmCommAlerts.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.utbmCommAlerts.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmCommAlerts.ShowFullMenusDelay = 500;
            this.utbmCommAlerts.ShowQuickCustomizeButton = false;
            this.utbmCommAlerts.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsStockToolbar = false;
            controlContainerTool1.ControlName = "ulblCommunityAlertsHeader";
            controlContainerTool1.InstanceProps.IsFirstInGroup = true;
            controlContainerTool1.InstanceProps.Width = 8;
            labelTool1.InstanceProps.Spring = Infragistics.Win.DefaultableBoolean.True;
            labelTool1.InstanceProps.Width = 29;
            controlContainerTool2.ControlName = "ugtbCommAlerts";
            controlContainerTool2.InstanceProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
            controlContainerTool2.InstanceProps.Spring = Infragistics.Win.DefaultableBoolean.False;
            controlContainerTool2.InstanceProps.Width = 96;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            controlContainerTool1,
            labelTool1,
            controlContainerTool2});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.ShowInToolbarList = false;
            ultraToolbar1.Text = "Community Alerts";
            this.utbmCommAlerts.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.utbmCommAlerts.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmCommAlerts.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
            this.utbmCommAlerts.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.utbmCommAlerts.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance19.Image = 21;
            buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            buttonTool1.SharedPropsInternal.Caption = "Refresh";
            buttonTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool1.SharedPropsInternal.ToolTipText = "Refresh";
            controlContainerTool3.ControlName = "ugtbCommAlerts";
            controlContainerTool3.SharedPropsInternal.Width = 96;
            labelTool2.SharedPropsInternal.Caption = " ";
            labelTool2.SharedPropsInternal.Spring = true;
            controlContainerTool4.ControlName = "ulblCommunityAlertsHeader";
            controlContainerTool4.SharedPropsInternal.Caption = "CommunityAlertsHeader";
            controlContainerTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool4.SharedPropsInternal.Width = 8;
            appearance20.Image = 10;
            buttonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool2.SharedPropsInternal.Caption = "&Glossary";
            this.utbmCommAlerts.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            controlContainerTool3,
            labelTool2,
            controlContainerTool4,
            buttonTool2});
            this.utbmCommAlerts.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmCommAlerts_ToolClick);
            // 
            // _DCommAlerts_Toolbars_Dock_Area_Right
            // 
            this._DCommAlerts_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DCommAlerts_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._DCommAlerts_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._DCommAlerts_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DCommAlerts_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(840, 41);
            this._DCommAlerts_Toolbars_Dock_Area_Right.Name = "_DCommAlerts_Toolbars_Dock_Area_Right";
            this._DCommAlerts_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 411);
            this._DCommAlerts_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmCommAlerts;
            // 
            // _DCommAlerts_Toolbars_Dock_Area_Top
            // 
            this._DCommAlerts_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DCommAlerts_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._DCommAlerts_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._DCommAlerts_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DCommAlerts_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._DCommAlerts_Toolbars_Dock_Area_Top.Name = "_DCommAlerts_Toolbars_Dock_Area_Top";
            this._DCommAlerts_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(840, 41);
            this._DCommAlerts_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmCommAlerts;
            // 
            // _DCommAlerts_Toolbars_Dock_Area_Bottom
            // 
            this._DCommAlerts_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DCommAlerts_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._DCommAlerts_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._DCommAlerts_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DCommAlerts_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 452);
            this._DCommAlerts_Toolbars_Dock_Area_Bottom.Name = "_DCommAlerts_Toolbars_Dock_Area_Bottom";
            this._DCommAlerts_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(840, 0);
            this._DCommAlerts_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmCommAlerts;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 78);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(25, 0, 25, 0);
            this.label1.Size = new System.Drawing.Size(840, 58);
            this.label1.TabIndex = 4;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // DCommAlerts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 452);
            this.Controls.Add(this.ulblCommunityAlertsHeader);
            this.Controls.Add(this.ugtbCommAlerts);
            this.Controls.Add(this.DCommAlerts_Fill_Panel);
            this.Controls.Add(this._DCommAlerts_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._DCommAlerts_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._DCommAlerts_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._DCommAlerts_Toolbars_Dock_Area_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DCommAlerts";
            this.Text = "iCare Community Alerts";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DCommAlerts_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DCommAlerts_KeyUp);
            this.DCommAlerts_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdCommAlerts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utbmCommAlerts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
