namespace GalvoZa.iCare
{
	public partial class mdiMeaningfulUse : System.Windows.Forms.Form
	{
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiMeaningfulUse));
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbGPRA");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool10 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Division");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool11 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("FacilityTimeFrame");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool12 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Period");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool13 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("FacilityLoadingHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool14 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool15 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool16 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool17 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool18 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("FacilityLoadingHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool19 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("FacilityTimeFrame");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool20 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Period");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool21 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Division");
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel10 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel11 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel12 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel13 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override override38 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab16 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab17 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab18 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab19 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab20 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            this.ugdHospitalCQ.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdHospitalCQ.DisplayLayout.GroupByBox.Hidden = true;
            appearance76.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance76.BackColor2 = System.Drawing.SystemColors.Control;
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance76.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdHospitalCQ.DisplayLayout.GroupByBox.PromptAppearance = appearance76;
            this.ugdHospitalCQ.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdHospitalCQ.DisplayLayout.MaxRowScrollRegions = 1;
            appearance69.BackColor = System.Drawing.SystemColors.Window;
            appearance69.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdHospitalCQ.DisplayLayout.Override.ActiveCellAppearance = appearance69;
            this.ugdHospitalCQ.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdHospitalCQ.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ugdHospitalCQ.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdHospitalCQ.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdHospitalCQ.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdHospitalCQ.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdHospitalCQ.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdHospitalCQ.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance118.BackColor = System.Drawing.SystemColors.Window;
            this.ugdHospitalCQ.DisplayLayout.Override.CardAreaAppearance = appearance118;
            appearance119.BorderColor = System.Drawing.Color.Silver;
            appearance119.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdHospitalCQ.DisplayLayout.Override.CellAppearance = appearance119;
            this.ugdHospitalCQ.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdHospitalCQ.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdHospitalCQ.DisplayLayout.Override.CellPadding = 0;
            appearance120.BackColor = System.Drawing.SystemColors.Control;
            appearance120.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance120.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance120.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance120.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdHospitalCQ.DisplayLayout.Override.GroupByRowAppearance = appearance120;
            appearance121.TextHAlignAsString = "Left";
            appearance121.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdHospitalCQ.DisplayLayout.Override.HeaderAppearance = appearance121;
            this.ugdHospitalCQ.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdHospitalCQ.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdHospitalCQ.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            appearance122.BackColor = System.Drawing.SystemColors.Window;
            appearance122.BorderColor = System.Drawing.Color.Silver;
            this.ugdHospitalCQ.DisplayLayout.Override.RowAppearance = appearance122;
            this.ugdHospitalCQ.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdHospitalCQ.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdHospitalCQ.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance123.BackColor = System.Drawing.SystemColors.Highlight;
            appearance123.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdHospitalCQ.DisplayLayout.Override.SelectedRowAppearance = appearance123;
            this.ugdHospitalCQ.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdHospitalCQ.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdHospitalCQ.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance124.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdHospitalCQ.DisplayLayout.Override.TemplateAddRowAppearance = appearance124;
            this.ugdHospitalCQ.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdHospitalCQ.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugdHospitalCQ.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdHospitalCQ.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdHospitalCQ.DisplayLayout.UseFixedHeaders = true;
            this.ugdHospitalCQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdHospitalCQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdHospitalCQ.ImageList = this.imageListProcedure;
            this.ugdHospitalCQ.Location = new System.Drawing.Point(0, 44);
            this.ugdHospitalCQ.Name = "ugdHospitalCQ";
            this.ugdHospitalCQ.Size = new System.Drawing.Size(616, 349);
            this.ugdHospitalCQ.TabIndex = 85;
            this.ugdHospitalCQ.Text = "ultraGrid1";
            this.ugdHospitalCQ.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
            this.ugdHospitalCQ.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdHospitalCQ.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdHospitalCQ.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
            this.ugdHospitalCQ.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdHospitalCQ.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdHospitalCQ.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdHospitalCQ_MouseEnterElement);
            this.ugdHospitalCQ.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdHospitalCQ_MouseLeaveElement);
            this.ugdHospitalCQ.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdHospitalCQ.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // tftbHospitalCQ
            // 
            appearance125.FontData.BoldAsString = "True";
            this.tftbHospitalCQ.Appearance = appearance125;
            this.tftbHospitalCQ.AutoSize = true;
            this.tftbHospitalCQ.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftbHospitalCQ.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbHospitalCQ.Location = new System.Drawing.Point(0, 41);
            this.tftbHospitalCQ.Name = "tftbHospitalCQ";
            this.tftbHospitalCQ.ReadOnly = true;
            this.tftbHospitalCQ.Size = new System.Drawing.Size(616, 3);
            this.tftbHospitalCQ.TabIndex = 84;
            this.tftbHospitalCQ.TabStop = false;
            this.tftbHospitalCQ.Value = "";
            // 
            // ugdtHospitalCQ
            // 
            this.ugdtHospitalCQ.BackColor = System.Drawing.Color.Transparent;
            this.ugdtHospitalCQ.ExcelExportConfHeader = "";
            this.ugdtHospitalCQ.ExcelExportDocumentTitle = "";
            this.ugdtHospitalCQ.IsAutoPositioning = false;
            this.ugdtHospitalCQ.Location = new System.Drawing.Point(-10000, -10000);
            this.ugdtHospitalCQ.Name = "ugdtHospitalCQ";
            this.ugdtHospitalCQ.PreventHeader = false;
            this.ugdtHospitalCQ.Size = new System.Drawing.Size(175, 22);
            this.ugdtHospitalCQ.TabIndex = 93;
            this.ugdtHospitalCQ.TabStop = false;
            this.ugdtHospitalCQ.ultraGridBinding = this.ugdHospitalCQ;
            this.ugdtHospitalCQ.UserInitials = "";
            // 
            // _pnlHospitalsCQgrid_Toolbars_Dock_Area_Left
            // 
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 41);
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Left.Name = "_pnlHospitalsCQgrid_Toolbars_Dock_Area_Left";
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 352);
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmHospitalCQ;
            // 
            // utbmHospitalCQ
            // 
            this.utbmHospitalCQ.DesignerFlags = 1;
            this.utbmHospitalCQ.DockWithinContainer = this.pnlHospitalsCQgrid;
            this.utbmHospitalCQ.ImageListSmall = this.imageListProcedure;
            this.utbmHospitalCQ.LockToolbars = true;
            this.utbmHospitalCQ.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmHospitalCQ.ShowFullMenusDelay = 500;
            this.utbmHospitalCQ.ShowQuickCustomizeButton = false;
            this.utbmHospitalCQ.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsStockToolbar = false;
            controlContainerTool10.ControlName = "cboHospitalCQMDivisions";
            controlContainerTool10.InstanceProps.Width = 250;
            controlContainerTool11.ControlName = "cboHospitalCQTimeframe";
            controlContainerTool12.ControlName = "cboFacilityCQPeriod";
            controlContainerTool12.InstanceProps.Width = 180;
            controlContainerTool13.ControlName = "ulblHospitalCQ";
            controlContainerTool13.InstanceProps.Width = 8;
            controlContainerTool14.ControlName = "pictureUpdateAnimHospitalCQ";
            controlContainerTool14.InstanceProps.Width = 48;
            labelTool1.InstanceProps.Width = 29;
            controlContainerTool15.ControlName = "ugdtHospitalCQ";
            controlContainerTool15.InstanceProps.Width = 175;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            controlContainerTool10,
            controlContainerTool11,
            controlContainerTool12,
            buttonTool32,
            controlContainerTool13,
            controlContainerTool14,
            labelTool1,
            controlContainerTool15});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            ultraToolbar1.Text = "utbGPRA";
            this.utbmHospitalCQ.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool33.SharedPropsInternal.Caption = "&Glossary";
            controlContainerTool16.ControlName = "ugdtHospitalCQ";
            controlContainerTool16.SharedPropsInternal.Width = 175;
            labelTool2.SharedPropsInternal.Caption = " ";
            labelTool2.SharedPropsInternal.Spring = true;
            controlContainerTool17.ControlName = "pictureUpdateAnimHospitalCQ";
            controlContainerTool17.SharedPropsInternal.Visible = false;
            controlContainerTool17.SharedPropsInternal.Width = 48;
            appearance126.Image = "BackgroundWorker.bmp";
            buttonTool34.SharedPropsInternal.AppearancesSmall.Appearance = appearance126;
            buttonTool34.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            buttonTool34.SharedPropsInternal.ToolTipTitle = "Background Jobs";
            appearance127.Image = "Refresh.bmp";
            buttonTool35.SharedPropsInternal.AppearancesSmall.Appearance = appearance127;
            buttonTool35.SharedPropsInternal.Caption = "Refresh";
            controlContainerTool18.ControlName = "ulblHospitalCQ";
            controlContainerTool18.SharedPropsInternal.Caption = "FacilityLoadingHeader";
            controlContainerTool18.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool18.SharedPropsInternal.Width = 8;
            controlContainerTool19.ControlName = "cboHospitalCQTimeframe";
            controlContainerTool19.SharedPropsInternal.Caption = "Time Frame:";
            controlContainerTool20.ControlName = "cboFacilityCQPeriod";
            controlContainerTool20.SharedPropsInternal.Caption = "Starting Month:";
            controlContainerTool20.SharedPropsInternal.Width = 180;
            controlContainerTool21.ControlName = "cboHospitalCQMDivisions";
            controlContainerTool21.SharedPropsInternal.Caption = "Division:";
            controlContainerTool21.SharedPropsInternal.Visible = false;
            controlContainerTool21.SharedPropsInternal.Width = 250;
            this.utbmHospitalCQ.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool33,
            controlContainerTool16,
            labelTool2,
            controlContainerTool17,
            buttonTool34,
            buttonTool35,
            controlContainerTool18,
            controlContainerTool19,
            controlContainerTool20,
            controlContainerTool21});
            this.utbmHospitalCQ.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmHospitalsCQ_ToolClick);
            // 
            // _pnlHospitalsCQgrid_Toolbars_Dock_Area_Right
            // 
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(616, 41);
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Right.Name = "_pnlHospitalsCQgrid_Toolbars_Dock_Area_Right";
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 352);
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmHospitalCQ;
            // 
            // _pnlHospitalsCQgrid_Toolbars_Dock_Area_Bottom
            // 
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 393);
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Bottom.Name = "_pnlHospitalsCQgrid_Toolbars_Dock_Area_Bottom";
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(616, 0);
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmHospitalCQ;
            // 
            // ustsHospitalCQ
            // 
            this.ustsHospitalCQ.Location = new System.Drawing.Point(0, 393);
            this.ustsHospitalCQ.Name = "ustsHospitalCQ";
            this.ustsHospitalCQ.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ultraStatusPanel10.Key = "Spring";
            ultraStatusPanel10.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance128.TextHAlignAsString = "Center";
            ultraStatusPanel11.Appearance = appearance128;
            ultraStatusPanel11.Key = "Selected";
            ultraStatusPanel11.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel11.Text = "Total Rows:";
            appearance129.TextHAlignAsString = "Center";
            ultraStatusPanel12.Appearance = appearance129;
            ultraStatusPanel12.Key = "Visible";
            ultraStatusPanel12.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel12.Text = "Visible Rows:";
            appearance130.TextHAlignAsString = "Center";
            ultraStatusPanel13.Appearance = appearance130;
            ultraStatusPanel13.Key = "Total";
            ultraStatusPanel13.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel13.Text = "Selected Rows:";
            this.ustsHospitalCQ.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel10,
            ultraStatusPanel11,
            ultraStatusPanel12,
            ultraStatusPanel13});
            this.ustsHospitalCQ.Size = new System.Drawing.Size(616, 22);
            this.ustsHospitalCQ.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsHospitalCQ.TabIndex = 98;
            this.ustsHospitalCQ.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // _pnlHospitalsCQgrid_Toolbars_Dock_Area_Top
            // 
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Top.Name = "_pnlHospitalsCQgrid_Toolbars_Dock_Area_Top";
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(616, 41);
            this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmHospitalCQ;
            // 
            // uegbHospitalCQFilters
            // 
            this.uegbHospitalCQFilters.Controls.Add(this.uegbpHospitalCQFilters);
            this.uegbHospitalCQFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.uegbHospitalCQFilters.ExpandedSize = new System.Drawing.Size(200, 415);
            this.uegbHospitalCQFilters.Location = new System.Drawing.Point(0, 63);
            this.uegbHospitalCQFilters.Name = "uegbHospitalCQFilters";
            this.uegbHospitalCQFilters.Size = new System.Drawing.Size(200, 415);
            this.uegbHospitalCQFilters.TabIndex = 134;
            this.uegbHospitalCQFilters.Text = "Filters";
            this.uegbHospitalCQFilters.ExpandedStateChanged += new System.EventHandler(this.uegbFilters_ExpandedStateChanged);
            // 
            // uegbpHospitalCQFilters
            // 
            this.uegbpHospitalCQFilters.AutoScroll = true;
            this.uegbpHospitalCQFilters.Controls.Add(this.flpHospitalCQFilters);
            this.uegbpHospitalCQFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpHospitalCQFilters.Location = new System.Drawing.Point(3, 19);
            this.uegbpHospitalCQFilters.Name = "uegbpHospitalCQFilters";
            this.uegbpHospitalCQFilters.Size = new System.Drawing.Size(194, 393);
            this.uegbpHospitalCQFilters.TabIndex = 0;
            // 
            // flpHospitalCQFilters
            // 
            this.flpHospitalCQFilters.AutoScroll = true;
            this.flpHospitalCQFilters.Controls.Add(this.lblHospitalCQFiltersHelp);
            this.flpHospitalCQFilters.Controls.Add(this.pnlHospitalCQMeasures);
            this.flpHospitalCQFilters.Controls.Add(this.utrHospitalCQMeasures);
            this.flpHospitalCQFilters.Controls.Add(this.cbHospitalCQPrevious);
            this.flpHospitalCQFilters.Controls.Add(this.ubtnFilterHospitalCQ);
            this.flpHospitalCQFilters.Controls.Add(this.lblSaveHospitalCQFilter);
            this.flpHospitalCQFilters.Controls.Add(this.ubtnSaveHospitalCQPerferences);
            this.flpHospitalCQFilters.Controls.Add(this.ubtnRestoreHospitalCQPerferences);
            this.flpHospitalCQFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHospitalCQFilters.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHospitalCQFilters.Location = new System.Drawing.Point(0, 0);
            this.flpHospitalCQFilters.Name = "flpHospitalCQFilters";
            this.flpHospitalCQFilters.Size = new System.Drawing.Size(194, 393);
            this.flpHospitalCQFilters.TabIndex = 140;
            this.flpHospitalCQFilters.WrapContents = false;
            // 
            // lblHospitalCQFiltersHelp
            // 
            this.lblHospitalCQFiltersHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHospitalCQFiltersHelp.Location = new System.Drawing.Point(3, 0);
            this.lblHospitalCQFiltersHelp.Name = "lblHospitalCQFiltersHelp";
            this.lblHospitalCQFiltersHelp.Size = new System.Drawing.Size(134, 33);
            this.lblHospitalCQFiltersHelp.TabIndex = 147;
            this.lblHospitalCQFiltersHelp.Text = "Optional filters can be used to focus your view";
            // 
            // pnlHospitalCQMeasures
            // 
            this.pnlHospitalCQMeasures.Controls.Add(this.lblHospitalCQMeasures);
            this.pnlHospitalCQMeasures.Controls.Add(this.ubtnEditHospitalCQMeasures);
            this.pnlHospitalCQMeasures.Location = new System.Drawing.Point(3, 36);
            this.pnlHospitalCQMeasures.Name = "pnlHospitalCQMeasures";
            this.pnlHospitalCQMeasures.Size = new System.Drawing.Size(165, 28);
            this.pnlHospitalCQMeasures.TabIndex = 159;
            // 
            // lblHospitalCQMeasures
            // 
            this.lblHospitalCQMeasures.AutoSize = true;
            this.lblHospitalCQMeasures.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHospitalCQMeasures.Location = new System.Drawing.Point(4, 8);
            this.lblHospitalCQMeasures.Name = "lblHospitalCQMeasures";
            this.lblHospitalCQMeasures.Size = new System.Drawing.Size(73, 13);
            this.lblHospitalCQMeasures.TabIndex = 144;
            this.lblHospitalCQMeasures.Text = "Measure(s):";
            // 
            // ubtnEditHospitalCQMeasures
            // 
            this.ubtnEditHospitalCQMeasures.Location = new System.Drawing.Point(114, 3);
            this.ubtnEditHospitalCQMeasures.Name = "ubtnEditHospitalCQMeasures";
            this.ubtnEditHospitalCQMeasures.Size = new System.Drawing.Size(48, 23);
            this.ubtnEditHospitalCQMeasures.TabIndex = 0;
            this.ubtnEditHospitalCQMeasures.Text = "Edit";
            this.ubtnEditHospitalCQMeasures.Click += new System.EventHandler(this.ubtnEditHospitalCQMeasures_Click);
            // 
            // utrHospitalCQMeasures
            // 
            this.utrHospitalCQMeasures.AllowDrop = true;
            this.utrHospitalCQMeasures.HideSelection = false;
            this.utrHospitalCQMeasures.Location = new System.Drawing.Point(3, 70);
            this.utrHospitalCQMeasures.Name = "utrHospitalCQMeasures";
            override38.SelectionType = Infragistics.Win.UltraWinTree.SelectType.ExtendedAutoDrag;
            override38.Sort = Infragistics.Win.UltraWinTree.SortType.Descending;
            this.utrHospitalCQMeasures.Override = override38;
            this.utrHospitalCQMeasures.ShowLines = false;
            this.utrHospitalCQMeasures.ShowRootLines = false;
            this.utrHospitalCQMeasures.Size = new System.Drawing.Size(165, 112);
            this.utrHospitalCQMeasures.TabIndex = 5;
            // 
            // cbHospitalCQPrevious
            // 
            this.cbHospitalCQPrevious.AutoSize = true;
            this.cbHospitalCQPrevious.BackColor = System.Drawing.Color.Transparent;
            this.cbHospitalCQPrevious.Checked = true;
            this.cbHospitalCQPrevious.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHospitalCQPrevious.Location = new System.Drawing.Point(3, 188);
            this.cbHospitalCQPrevious.Name = "cbHospitalCQPrevious";
            this.cbHospitalCQPrevious.Size = new System.Drawing.Size(135, 17);
            this.cbHospitalCQPrevious.TabIndex = 162;
            this.cbHospitalCQPrevious.Text = "Show Previous Column";
            this.cbHospitalCQPrevious.UseVisualStyleBackColor = false;
            // 
            // ubtnFilterHospitalCQ
            // 
            this.ubtnFilterHospitalCQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnFilterHospitalCQ.Location = new System.Drawing.Point(3, 211);
            this.ubtnFilterHospitalCQ.Name = "ubtnFilterHospitalCQ";
            this.ubtnFilterHospitalCQ.Size = new System.Drawing.Size(162, 33);
            this.ubtnFilterHospitalCQ.TabIndex = 6;
            this.ubtnFilterHospitalCQ.Text = "Update View";
            this.ubtnFilterHospitalCQ.Click += new System.EventHandler(this.ubtnFilterHospitalCQ_Click);
            // 
            // lblSaveHospitalCQFilter
            // 
            this.lblSaveHospitalCQFilter.Location = new System.Drawing.Point(3, 247);
            this.lblSaveHospitalCQFilter.Name = "lblSaveHospitalCQFilter";
            this.lblSaveHospitalCQFilter.Size = new System.Drawing.Size(162, 29);
            this.lblSaveHospitalCQFilter.TabIndex = 146;
            this.lblSaveHospitalCQFilter.Text = "Save current settings to User Preferences?";
            // 
            // ubtnSaveHospitalCQPerferences
            // 
            this.ubtnSaveHospitalCQPerferences.Location = new System.Drawing.Point(3, 279);
            this.ubtnSaveHospitalCQPerferences.Name = "ubtnSaveHospitalCQPerferences";
            this.ubtnSaveHospitalCQPerferences.Size = new System.Drawing.Size(162, 23);
            this.ubtnSaveHospitalCQPerferences.TabIndex = 7;
            this.ubtnSaveHospitalCQPerferences.Text = "Save";
            this.ubtnSaveHospitalCQPerferences.Click += new System.EventHandler(this.ubtnSaveHospitalCQPerferences_Click);
            // 
            // ubtnRestoreHospitalCQPerferences
            // 
            this.ubtnRestoreHospitalCQPerferences.Location = new System.Drawing.Point(3, 308);
            this.ubtnRestoreHospitalCQPerferences.Name = "ubtnRestoreHospitalCQPerferences";
            this.ubtnRestoreHospitalCQPerferences.Size = new System.Drawing.Size(162, 23);
            this.ubtnRestoreHospitalCQPerferences.TabIndex = 8;
            this.ubtnRestoreHospitalCQPerferences.Text = "Restore to User Prefs";
            this.ubtnRestoreHospitalCQPerferences.Click += new System.EventHandler(this.ubtnRestoreHospitalCQPerferences_Click);
            // 
            // uegbHospitalsCQHelp
            // 
            this.uegbHospitalsCQHelp.Controls.Add(this.uegbpHospitalsCQHelp);
            this.uegbHospitalsCQHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbHospitalsCQHelp.ExpandedSize = new System.Drawing.Size(816, 63);
            this.uegbHospitalsCQHelp.Location = new System.Drawing.Point(0, 0);
            this.uegbHospitalsCQHelp.Name = "uegbHospitalsCQHelp";
            this.uegbHospitalsCQHelp.Size = new System.Drawing.Size(816, 63);
            this.uegbHospitalsCQHelp.TabIndex = 133;
            this.uegbHospitalsCQHelp.Text = "Tips";
            this.uegbHospitalsCQHelp.ExpandedStateChanged += new System.EventHandler(this.uegbHelp_ExpandedStateChanged);
            // 
            // uegbpHospitalsCQHelp
            // 
            this.uegbpHospitalsCQHelp.AutoSize = true;
            this.uegbpHospitalsCQHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpHospitalsCQHelp.Controls.Add(this.lblHospitalsCQHelpText);
            this.uegbpHospitalsCQHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpHospitalsCQHelp.Location = new System.Drawing.Point(3, 19);
            this.uegbpHospitalsCQHelp.Name = "uegbpHospitalsCQHelp";
            this.uegbpHospitalsCQHelp.Size = new System.Drawing.Size(810, 41);
            this.uegbpHospitalsCQHelp.TabIndex = 0;
            // 
            // lblHospitalsCQHelpText
            // 
            this.lblHospitalsCQHelpText.AutoEllipsis = true;
            this.lblHospitalsCQHelpText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHospitalsCQHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHospitalsCQHelpText.Location = new System.Drawing.Point(0, 0);
            this.lblHospitalsCQHelpText.Name = "lblHospitalsCQHelpText";
            this.lblHospitalsCQHelpText.Size = new System.Drawing.Size(810, 41);
            this.lblHospitalsCQHelpText.TabIndex = 0;
            this.lblHospitalsCQHelpText.Text = "These are Meaningful Use Hospital/CAHs (critical access hospitals) clinical quali" +
    "ty measures (CQM).\r\nSee Glossary for complete measure descriptions.";
            // 
            // ulblHospitalCQ
            // 
            this.ulblHospitalCQ.AutoSize = true;
            this.ulblHospitalCQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ulblHospitalCQ.Location = new System.Drawing.Point(-10000, -10000);
            this.ulblHospitalCQ.Name = "ulblHospitalCQ";
            this.ulblHospitalCQ.Size = new System.Drawing.Size(0, 0);
            this.ulblHospitalCQ.TabIndex = 98;
            // 
            // cboHospitalCQTimeframe
            // 
            this.cboHospitalCQTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHospitalCQTimeframe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHospitalCQTimeframe.Location = new System.Drawing.Point(83, 13);
            this.cboHospitalCQTimeframe.Name = "cboHospitalCQTimeframe";
            this.cboHospitalCQTimeframe.Size = new System.Drawing.Size(98, 21);
            this.cboHospitalCQTimeframe.TabIndex = 93;
            this.cboHospitalCQTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboHospitalCQTimeframe_SelectedIndexChanged);
            // 
            // utpcPerformance
            // 
            this.utpcPerformance.Controls.Add(this.utcPerformance);
            this.utpcPerformance.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcPerformance.Name = "utpcPerformance";
            this.utpcPerformance.Size = new System.Drawing.Size(820, 501);
            // 
            // utcPerformance
            // 
            this.utcPerformance.Controls.Add(this.ultraTabSharedControlsPage3);
            this.utcPerformance.Controls.Add(this.utpcPerformanceProviders);
            this.utcPerformance.Controls.Add(this.utpcPerformanceHospital);
            this.utcPerformance.Controls.Add(this.utpcPerformanceByDivision);
            this.utcPerformance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcPerformance.Location = new System.Drawing.Point(0, 0);
            this.utcPerformance.Name = "utcPerformance";
            this.utcPerformance.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.utcPerformance.Size = new System.Drawing.Size(820, 501);
            this.utcPerformance.TabIndex = 0;
            ultraTab12.Key = "Providers";
            ultraTab12.TabPage = this.utpcPerformanceProviders;
            ultraTab12.Text = "By Provider";
            ultraTab13.Key = "By Division";
            ultraTab13.TabPage = this.utpcPerformanceByDivision;
            ultraTab13.Text = "By Division";
            ultraTab14.Key = "Hospitals/CAHs";
            ultraTab14.TabPage = this.utpcPerformanceHospital;
            ultraTab14.Text = "By Hospital/CAH";
            this.utcPerformance.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab12,
            ultraTab13,
            ultraTab14});
            this.utcPerformance.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            this.utcPerformance.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utcPerformance_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(816, 478);
            // 
            // utpcCQM
            // 
            this.utpcCQM.Controls.Add(this.utcClinicalQualityMeasures);
            this.utpcCQM.Location = new System.Drawing.Point(2, 21);
            this.utpcCQM.Name = "utpcCQM";
            this.utpcCQM.Size = new System.Drawing.Size(820, 501);
            // 
            // utcClinicalQualityMeasures
            // 
            this.utcClinicalQualityMeasures.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcClinicalQualityMeasures.Controls.Add(this.utpcProvidersCQ);
            this.utcClinicalQualityMeasures.Controls.Add(this.utpcHospitalCQ);
            this.utcClinicalQualityMeasures.Controls.Add(this.utpcProvidersCQReports);
            this.utcClinicalQualityMeasures.Controls.Add(this.utpcCQMByDivision);
            this.utcClinicalQualityMeasures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcClinicalQualityMeasures.Location = new System.Drawing.Point(0, 0);
            this.utcClinicalQualityMeasures.Name = "utcClinicalQualityMeasures";
            this.utcClinicalQualityMeasures.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcClinicalQualityMeasures.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.utcClinicalQualityMeasures.Size = new System.Drawing.Size(820, 501);
            this.utcClinicalQualityMeasures.TabIndex = 46;
            ultraTab15.Key = "Providers CQ";
            ultraTab15.TabPage = this.utpcProvidersCQ;
            ultraTab15.Text = "Providers";
            ultraTab16.Key = "By Division";
            ultraTab16.TabPage = this.utpcCQMByDivision;
            ultraTab16.Text = "By Division";
            ultraTab17.Key = "Providers CQ Reports";
            ultraTab17.TabPage = this.utpcProvidersCQReports;
            ultraTab17.Text = "Providers Reports";
            ultraTab17.Visible = false;
            ultraTab18.Key = "Hospitals/CAHs CQ";
            ultraTab18.TabPage = this.utpcHospitalCQ;
            ultraTab18.Text = "Hospitals/CAHs";
            this.utcClinicalQualityMeasures.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab15,
            ultraTab16,
            ultraTab17,
            ultraTab18});
            this.utcClinicalQualityMeasures.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            this.utcClinicalQualityMeasures.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utcClinicalQualityMeasures_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(816, 478);
            // 
            // imageListAlerts
            // 
            this.imageListAlerts.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAlerts.ImageStream")));
            this.imageListAlerts.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListAlerts.Images.SetKeyName(0, "Delete.bmp");
            this.imageListAlerts.Images.SetKeyName(1, "Refresh_Cancel.bmp");
            this.imageListAlerts.Images.SetKeyName(2, "Edit_Redo.bmp");
            this.imageListAlerts.Images.SetKeyName(3, "Refresh.bmp");
            this.imageListAlerts.Images.SetKeyName(4, "DeleteTable.bmp");
            this.imageListAlerts.Images.SetKeyName(5, "DOWNLOAD_00.gif");
            this.imageListAlerts.Images.SetKeyName(6, "RestrictedPermission_document.bmp");
            // 
            // panelFlagFill
            // 
            this.panelFlagFill.Controls.Add(this.utcMeaningfulUseMain);
            this.panelFlagFill.Controls.Add(this.ulblHospital);
            this.panelFlagFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFlagFill.Location = new System.Drawing.Point(0, 22);
            this.panelFlagFill.Name = "panelFlagFill";
            this.panelFlagFill.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.panelFlagFill.Size = new System.Drawing.Size(824, 544);
            this.panelFlagFill.TabIndex = 8;
            // 
            // utcMeaningfulUseMain
            // 
            this.utcMeaningfulUseMain.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utcMeaningfulUseMain.Controls.Add(this.utpcPerformance);
            this.utcMeaningfulUseMain.Controls.Add(this.utpcCQM);
            this.utcMeaningfulUseMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcMeaningfulUseMain.Location = new System.Drawing.Point(0, 20);
            this.utcMeaningfulUseMain.Name = "utcMeaningfulUseMain";
            this.utcMeaningfulUseMain.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utcMeaningfulUseMain.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.utcMeaningfulUseMain.Size = new System.Drawing.Size(824, 524);
            this.utcMeaningfulUseMain.TabIndex = 79;
            ultraTab19.Key = "Performance";
            ultraTab19.TabPage = this.utpcPerformance;
            ultraTab19.Text = "Performance Measures";
            ultraTab20.Key = "CQM";
            ultraTab20.TabPage = this.utpcCQM;
            ultraTab20.Text = "Clinical Quality Measures";
            this.utcMeaningfulUseMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab19,
            ultraTab20});
            this.utcMeaningfulUseMain.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(820, 501);
            // 
            // ulblHospital
            // 
            appearance131.BackColor = System.Drawing.Color.Transparent;
            appearance131.TextHAlignAsString = "Left";
            appearance131.TextVAlignAsString = "Middle";
            this.ulblHospital.Appearance = appearance131;
            this.ulblHospital.AutoSize = true;
            this.ulblHospital.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ulblHospital.Location = new System.Drawing.Point(318, 24);
            this.ulblHospital.Name = "ulblHospital";
            this.ulblHospital.Size = new System.Drawing.Size(0, 0);
            this.ulblHospital.TabIndex = 78;
            // 
            // _mdiFlags_Toolbars_Dock_Area_Left
            // 
            this._mdiFlags_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._mdiFlags_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._mdiFlags_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._mdiFlags_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._mdiFlags_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
            this._mdiFlags_Toolbars_Dock_Area_Left.Name = "_mdiFlags_Toolbars_Dock_Area_Left";
            this._mdiFlags_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 544);
            this._mdiFlags_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmMDIMerge;
            // 
            // utbmMDIMerge
            // 
            appearance132.BackColor = System.Drawing.SystemColors.Control;
            appearance132.BackColor2 = System.Drawing.SystemColors.Control;
            appearance132.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance132.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.utbmMDIMerge.Appearance = appearance132;
            this.utbmMDIMerge.DesignerFlags = 1;
            this.utbmMDIMerge.DockWithinContainer = this;
            this.utbmMDIMerge.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbmMDIMerge.ImageListSmall = this.imageListProcedure;
            this.utbmMDIMerge.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.utbmMDIMerge.LockToolbars = true;
            this.utbmMDIMerge.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.utbmMDIMerge.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmMDIMerge.ShowFullMenusDelay = 500;
            this.utbmMDIMerge.ShowQuickCustomizeButton = false;
            this.utbmMDIMerge.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
        }
	}
}
