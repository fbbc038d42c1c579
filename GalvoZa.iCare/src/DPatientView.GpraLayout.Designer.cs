namespace GalvoZa.iCare
{
    public partial class DPatientView
    {
        private void InitializeComponentPart18()
        {
			Infragistics.Win.Appearance appearance231 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROMPT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REMARK");
			Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE_LAST_UPDATED");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DISPLAY_ORDER");
			Infragistics.Win.Appearance appearance208 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance207 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance259 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance212 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance224 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance215 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance233 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar19 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbTxPrompts");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalc");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool37 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Label");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool38 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("BP Prompt Filter");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool13 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool39 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtbTxPrompts");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool14 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool40 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtbTxPrompts");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.Appearance appearance214 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
			Infragistics.Win.Appearance appearance216 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
			Infragistics.Win.Appearance appearance217 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool41 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Label");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalc");
			Infragistics.Win.Appearance appearance218 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
			Infragistics.Win.Appearance appearance219 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool42 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("BP Prompt Filter");
			Infragistics.Win.Appearance appearance221 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance265 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REPORT_PERIOD");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_UPDATE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY");
			Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEXT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POPULATION");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ADHERENCE_VAL");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MEAS_IEN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLIN_GROUP");
			Infragistics.Win.Appearance appearance210 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODE");
			Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance261 = new Infragistics.Win.Appearance();

			// 
			// ulblTxPromptsLabel
			// 
			this.ulblTxPromptsLabel.BackColorInternal = System.Drawing.Color.Transparent;
			this.ulblTxPromptsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblTxPromptsLabel.Location = new System.Drawing.Point(337, 22);
			this.ulblTxPromptsLabel.Name = "ulblTxPromptsLabel";
			this.ulblTxPromptsLabel.Size = new System.Drawing.Size(8, 0);
			this.ulblTxPromptsLabel.TabIndex = 82;
			this.ulblTxPromptsLabel.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ugdtTxPrompts
			// 
			this.ugdtTxPrompts.BackColor = System.Drawing.Color.Transparent;
			this.ugdtTxPrompts.ExcelExportConfHeader = "";
			this.ugdtTxPrompts.ExcelExportDocumentTitle = "";
			this.ugdtTxPrompts.IsAutoPositioning = false;
			this.ugdtTxPrompts.Location = new System.Drawing.Point(678, 23);
			this.ugdtTxPrompts.Name = "ugdtTxPrompts";
			this.ugdtTxPrompts.PreventHeader = false;
			this.ugdtTxPrompts.Size = new System.Drawing.Size(89, 22);
			this.ugdtTxPrompts.TabIndex = 77;
			this.ugdtTxPrompts.ultraGridBinding = this.ugdTxPrompts;
			this.ugdtTxPrompts.UserInitials = "";
			// 
			// ugdTxPrompts
			// 
			appearance231.BackColor = System.Drawing.SystemColors.Window;
			appearance231.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugdTxPrompts.DisplayLayout.Appearance = appearance231;
			appearance161.FontData.BoldAsString = "True";
			ultraGridColumn52.CellAppearance = appearance161;
			ultraGridColumn52.Header.Caption = "Clinical Group";
			ultraGridColumn52.Header.VisiblePosition = 0;
			ultraGridColumn52.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
			ultraGridColumn52.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
			ultraGridColumn52.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
			ultraGridColumn64.Header.Caption = "Prompt Name";
			ultraGridColumn64.Header.VisiblePosition = 1;
			ultraGridColumn64.Width = 212;
			appearance142.TextTrimming = Infragistics.Win.TextTrimming.None;
			ultraGridColumn65.CellAppearance = appearance142;
			ultraGridColumn65.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn65.Header.Caption = "Guidance";
			ultraGridColumn65.Header.VisiblePosition = 2;
			ultraGridColumn65.Width = 389;
			ultraGridColumn68.Header.VisiblePosition = 3;
			ultraGridColumn68.Hidden = true;
			ultraGridColumn69.Header.VisiblePosition = 4;
			ultraGridColumn69.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn52,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn68,
            ultraGridColumn69});
			this.ugdTxPrompts.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ugdTxPrompts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugdTxPrompts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance208.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance208.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance208.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance208.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdTxPrompts.DisplayLayout.GroupByBox.Appearance = appearance208;
			appearance176.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdTxPrompts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance176;
			this.ugdTxPrompts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugdTxPrompts.DisplayLayout.GroupByBox.Hidden = true;
			appearance207.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance207.BackColor2 = System.Drawing.SystemColors.Control;
			appearance207.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance207.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdTxPrompts.DisplayLayout.GroupByBox.PromptAppearance = appearance207;
			this.ugdTxPrompts.DisplayLayout.MaxColScrollRegions = 1;
			this.ugdTxPrompts.DisplayLayout.MaxRowScrollRegions = 1;
			appearance164.BackColor = System.Drawing.SystemColors.Window;
			appearance164.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugdTxPrompts.DisplayLayout.Override.ActiveCellAppearance = appearance164;
			this.ugdTxPrompts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ugdTxPrompts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.ugdTxPrompts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugdTxPrompts.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ugdTxPrompts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ugdTxPrompts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugdTxPrompts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance259.BackColor = System.Drawing.SystemColors.Window;
			this.ugdTxPrompts.DisplayLayout.Override.CardAreaAppearance = appearance259;
			appearance143.BorderColor = System.Drawing.Color.Silver;
			appearance143.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugdTxPrompts.DisplayLayout.Override.CellAppearance = appearance143;
			this.ugdTxPrompts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ugdTxPrompts.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			this.ugdTxPrompts.DisplayLayout.Override.CellPadding = 0;
			appearance181.BackColor = System.Drawing.SystemColors.Control;
			appearance181.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance181.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance181.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance181.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdTxPrompts.DisplayLayout.Override.GroupByRowAppearance = appearance181;
			appearance212.TextHAlignAsString = "Left";
			appearance212.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugdTxPrompts.DisplayLayout.Override.HeaderAppearance = appearance212;
			this.ugdTxPrompts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugdTxPrompts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance224.BackColor = System.Drawing.SystemColors.Window;
			appearance224.BorderColor = System.Drawing.Color.Silver;
			this.ugdTxPrompts.DisplayLayout.Override.RowAppearance = appearance224;
			this.ugdTxPrompts.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.ugdTxPrompts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.ugdTxPrompts.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			appearance215.BackColor = System.Drawing.SystemColors.Highlight;
			appearance215.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugdTxPrompts.DisplayLayout.Override.SelectedRowAppearance = appearance215;
			this.ugdTxPrompts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdTxPrompts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdTxPrompts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
			appearance200.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugdTxPrompts.DisplayLayout.Override.TemplateAddRowAppearance = appearance200;
			this.ugdTxPrompts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugdTxPrompts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugdTxPrompts.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ugdTxPrompts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugdTxPrompts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ugdTxPrompts.ImageList = this.ilstPatientView;
			this.ugdTxPrompts.Location = new System.Drawing.Point(0, 50);
			this.ugdTxPrompts.Name = "ugdTxPrompts";
			this.ugdTxPrompts.Size = new System.Drawing.Size(767, 200);
			this.ugdTxPrompts.TabIndex = 1;
			this.ugdTxPrompts.Text = "ultraGrid1";
			this.ugdTxPrompts.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdTxPrompts_InitializeRow);
			this.ugdTxPrompts.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseEnterElement);
			this.ugdTxPrompts.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseLeaveElement);
			// 
			// tftTreatmentPrompts
			// 
			appearance233.FontData.BoldAsString = "True";
			this.tftTreatmentPrompts.Appearance = appearance233;
			this.tftTreatmentPrompts.AutoSize = true;
			this.tftTreatmentPrompts.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.tftTreatmentPrompts.Dock = System.Windows.Forms.DockStyle.Top;
			this.tftTreatmentPrompts.Location = new System.Drawing.Point(0, 47);
			this.tftTreatmentPrompts.Name = "tftTreatmentPrompts";
			this.tftTreatmentPrompts.ReadOnly = true;
			this.tftTreatmentPrompts.Size = new System.Drawing.Size(767, 3);
			this.tftTreatmentPrompts.TabIndex = 87;
			this.tftTreatmentPrompts.TabStop = false;
			this.tftTreatmentPrompts.Value = "";
			// 
			// _utpcTxPrompts_Toolbars_Dock_Area_Left
			// 
			this._utpcTxPrompts_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcTxPrompts_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
			this._utpcTxPrompts_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._utpcTxPrompts_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcTxPrompts_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
			this._utpcTxPrompts_Toolbars_Dock_Area_Left.Name = "_utpcTxPrompts_Toolbars_Dock_Area_Left";
			this._utpcTxPrompts_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 203);
			this._utpcTxPrompts_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmTxPrompts;

			// 
			// utbmTxPrompts
			// 
			this.utbmTxPrompts.DesignerFlags = 1;
			this.utbmTxPrompts.DockWithinContainer = this.utpcTxPrompts;
			this.utbmTxPrompts.ImageListSmall = this.ilstPatientView;
			this.utbmTxPrompts.LockToolbars = true;
			this.utbmTxPrompts.MdiMergeable = false;
			this.utbmTxPrompts.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.utbmTxPrompts.ShowFullMenusDelay = 500;
			this.utbmTxPrompts.ShowQuickCustomizeButton = false;
			this.utbmTxPrompts.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar19.DockedColumn = 0;
			ultraToolbar19.DockedRow = 0;
			ultraToolbar19.FloatingLocation = new System.Drawing.Point(252, 318);
			ultraToolbar19.FloatingSize = new System.Drawing.Size(122, 63);
			buttonTool51.InstanceProps.IsFirstInGroup = true;
			controlContainerTool37.ControlName = "ulblTxPromptsLabel";
			controlContainerTool37.InstanceProps.IsFirstInGroup = true;
			controlContainerTool37.InstanceProps.Width = 8;
			controlContainerTool38.ControlName = "cboBPPromptFilter";
			labelTool13.InstanceProps.Width = 27;
			controlContainerTool39.ControlName = "ugdtTxPrompts";
			ultraToolbar19.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool51,
            controlContainerTool37,
            controlContainerTool38,
            buttonTool52,
            labelTool13,
            controlContainerTool39});
			ultraToolbar19.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar19.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar19.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar19.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
			ultraToolbar19.Text = "utbTxPrompts";
			this.utbmTxPrompts.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar19});
			this.utbmTxPrompts.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.NextToImage;
			this.utbmTxPrompts.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			labelTool14.SharedPropsInternal.Spring = true;
			controlContainerTool40.ControlName = "ugdtTxPrompts";
			controlContainerTool40.SharedPropsInternal.Width = 89;
			appearance214.Image = "Refresh.bmp";
			buttonTool53.SharedPropsInternal.AppearancesSmall.Appearance = appearance214;
			buttonTool53.SharedPropsInternal.Caption = "Refresh";
			buttonTool53.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance216.Image = "Help.bmp";
			buttonTool54.SharedPropsInternal.AppearancesSmall.Appearance = appearance216;
			buttonTool54.SharedPropsInternal.Caption = "Glossary";
			appearance217.Image = 17;
			buttonTool55.SharedPropsInternal.AppearancesSmall.Appearance = appearance217;
			buttonTool55.SharedPropsInternal.Caption = "Reset View";
			controlContainerTool41.ControlName = "ulblTxPromptsLabel";
			controlContainerTool41.SharedPropsInternal.Width = 8;
			appearance218.Image = "SychronizeList.bmp";
			buttonTool56.SharedPropsInternal.AppearancesSmall.Appearance = appearance218;
			buttonTool56.SharedPropsInternal.Caption = "Recalc";
			buttonTool56.SharedPropsInternal.ToolTipText = "Updates any values on this view created from a logic algorithm by recalculating t" +
    "he logic with new data from the server.";
			buttonTool56.SharedPropsInternal.ToolTipTitle = "Recalc";
			appearance219.Image = "BackgroundWorker.bmp";
			buttonTool57.SharedPropsInternal.AppearancesSmall.Appearance = appearance219;
			buttonTool57.SharedPropsInternal.ToolTipText = "Check status of background jobs";
			controlContainerTool42.ControlName = "cboBPPromptFilter";
			this.utbmTxPrompts.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool14,
            controlContainerTool40,
            buttonTool53,
            buttonTool54,
            buttonTool55,
            controlContainerTool41,
            buttonTool56,
            buttonTool57,
            controlContainerTool42});
			this.utbmTxPrompts.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmTxPrompts_ToolClick);
			// 
			// _utpcTxPrompts_Toolbars_Dock_Area_Right
			// 
			this._utpcTxPrompts_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcTxPrompts_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
			this._utpcTxPrompts_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._utpcTxPrompts_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcTxPrompts_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(767, 47);
			this._utpcTxPrompts_Toolbars_Dock_Area_Right.Name = "_utpcTxPrompts_Toolbars_Dock_Area_Right";
			this._utpcTxPrompts_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 203);
			this._utpcTxPrompts_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmTxPrompts;

			// 
			// _utpcTxPrompts_Toolbars_Dock_Area_Bottom
			// 
			this._utpcTxPrompts_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcTxPrompts_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
			this._utpcTxPrompts_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._utpcTxPrompts_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcTxPrompts_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 250);
			this._utpcTxPrompts_Toolbars_Dock_Area_Bottom.Name = "_utpcTxPrompts_Toolbars_Dock_Area_Bottom";
			this._utpcTxPrompts_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(767, 0);
			this._utpcTxPrompts_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmTxPrompts;

			// 
			// ustsTxPrompts
			// 
			appearance221.FontData.BoldAsString = "False";
			this.ustsTxPrompts.Appearance = appearance221;
			this.ustsTxPrompts.Location = new System.Drawing.Point(0, 250);
			this.ustsTxPrompts.Name = "ustsTxPrompts";
			this.ustsTxPrompts.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
			ultraStatusPanel5.Key = "Spring";
			ultraStatusPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			appearance147.TextHAlignAsString = "Center";
			ultraStatusPanel6.Appearance = appearance147;
			ultraStatusPanel6.Key = "Selected";
			ultraStatusPanel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel6.Text = "Total Rows:";
			appearance150.TextHAlignAsString = "Center";
			ultraStatusPanel7.Appearance = appearance150;
			ultraStatusPanel7.Key = "Visible";
			ultraStatusPanel7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel7.Text = "Visible Rows:";
			appearance157.TextHAlignAsString = "Center";
			ultraStatusPanel8.Appearance = appearance157;
			ultraStatusPanel8.Key = "Total";
			ultraStatusPanel8.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel8.Text = "Selected Rows:";
			this.ustsTxPrompts.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel5,
            ultraStatusPanel6,
            ultraStatusPanel7,
            ultraStatusPanel8});
			this.ustsTxPrompts.Size = new System.Drawing.Size(767, 22);
			this.ustsTxPrompts.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ustsTxPrompts.TabIndex = 72;
			this.ustsTxPrompts.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
			// 
			// _utpcTxPrompts_Toolbars_Dock_Area_Top
			// 
			this._utpcTxPrompts_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcTxPrompts_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
			this._utpcTxPrompts_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._utpcTxPrompts_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcTxPrompts_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._utpcTxPrompts_Toolbars_Dock_Area_Top.Name = "_utpcTxPrompts_Toolbars_Dock_Area_Top";
			this._utpcTxPrompts_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(767, 47);
			this._utpcTxPrompts_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmTxPrompts;
			// 
			// utpcGPRA
			// 
			this.utpcGPRA.Controls.Add(this.lblGPRAHeader);
			this.utpcGPRA.Controls.Add(this.ugdtGPRA);
			this.utpcGPRA.Controls.Add(this.ugdPatientGPRA);
			this.utpcGPRA.Controls.Add(this.tftNatlMeasures);
			this.utpcGPRA.Controls.Add(this._utpcGPRA_Toolbars_Dock_Area_Left);
			this.utpcGPRA.Controls.Add(this._utpcGPRA_Toolbars_Dock_Area_Right);
			this.utpcGPRA.Controls.Add(this._utpcGPRA_Toolbars_Dock_Area_Bottom);
			this.utpcGPRA.Controls.Add(this.ustsPatientGPRA);
			this.utpcGPRA.Controls.Add(this._utpcGPRA_Toolbars_Dock_Area_Top);
			this.utpcGPRA.Location = new System.Drawing.Point(-10000, -10000);
			this.utpcGPRA.Name = "utpcGPRA";
			this.utpcGPRA.Size = new System.Drawing.Size(767, 272);
			// 
			// lblGPRAHeader
			// 
			appearance160.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance160.TextVAlignAsString = "Middle";
			this.lblGPRAHeader.Appearance = appearance160;
			this.lblGPRAHeader.AutoSize = true;
			this.lblGPRAHeader.BackColorInternal = System.Drawing.Color.Transparent;
			this.lblGPRAHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGPRAHeader.Location = new System.Drawing.Point(78, m_conUltExpGrpBoxMinHgt_Collapsed);
			this.lblGPRAHeader.Name = "lblGPRAHeader";
			this.lblGPRAHeader.Size = new System.Drawing.Size(8, 0);
			this.lblGPRAHeader.TabIndex = 67;
			this.lblGPRAHeader.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ugdtGPRA
			// 
			this.ugdtGPRA.BackColor = System.Drawing.Color.Transparent;
			this.ugdtGPRA.ExcelExportConfHeader = "";
			this.ugdtGPRA.ExcelExportDocumentTitle = "";
			this.ugdtGPRA.IsAutoPositioning = false;
			this.ugdtGPRA.Location = new System.Drawing.Point(678, 23);
			this.ugdtGPRA.Name = "ugdtGPRA";
			this.ugdtGPRA.PreventHeader = false;
			this.ugdtGPRA.Size = new System.Drawing.Size(89, 22);
			this.ugdtGPRA.TabIndex = 28;
			this.ugdtGPRA.TabStop = false;
			this.ugdtGPRA.ultraGridBinding = this.ugdPatientGPRA;
			this.ugdtGPRA.UserInitials = "";

			// 
			// ugdPatientGPRA
			// 
			appearance265.BackColor = System.Drawing.SystemColors.Window;
			appearance265.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugdPatientGPRA.DisplayLayout.Appearance = appearance265;
			ultraGridBand3.ColHeaderLines = 2;
			ultraGridColumn56.Header.VisiblePosition = 0;
			ultraGridColumn56.Hidden = true;
			ultraGridColumn56.Width = 147;
			ultraGridColumn57.Header.Caption = "Last Update";
			ultraGridColumn57.Header.VisiblePosition = 5;
			ultraGridColumn57.Hidden = true;
			ultraGridColumn57.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.OnlyWhenSorted;
			ultraGridColumn58.Header.Caption = "Performance Status";
			ultraGridColumn58.Header.VisiblePosition = 4;
			ultraGridColumn58.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.OnlyWhenSorted;
			ultraGridColumn58.Width = 129;
			appearance139.FontData.BoldAsString = "True";
			ultraGridColumn59.CellAppearance = appearance139;
			ultraGridColumn59.Header.Caption = "Category";
			ultraGridColumn59.Header.VisiblePosition = 1;
			ultraGridColumn59.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
			ultraGridColumn59.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
			ultraGridColumn59.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
			ultraGridColumn59.Width = 137;
			ultraGridColumn62.Header.Caption = "Measure Name";
			ultraGridColumn62.Header.VisiblePosition = 3;
			ultraGridColumn62.Width = 224;
			ultraGridColumn66.Header.Caption = "Population";
			ultraGridColumn66.Header.VisiblePosition = 7;
			ultraGridColumn66.Width = 81;
			ultraGridColumn67.Header.Caption = "Adherence Value";
			ultraGridColumn67.Header.VisiblePosition = 6;
			ultraGridColumn67.Width = 241;
			ultraGridColumn60.Header.VisiblePosition = 8;
			ultraGridColumn60.Hidden = true;
			appearance210.FontData.BoldAsString = "True";
			ultraGridColumn61.CellAppearance = appearance210;
			ultraGridColumn61.Header.Caption = "Clinical Group";
			ultraGridColumn61.Header.VisiblePosition = 2;
			ultraGridColumn61.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
			ultraGridColumn61.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
			ultraGridColumn61.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
			ultraGridColumn55.Header.VisiblePosition = 9;
			ultraGridColumn55.Hidden = true;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn62,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn55});
			appearance129.TextTrimming = Infragistics.Win.TextTrimming.None;
			ultraGridBand3.Header.Appearance = appearance129;
			this.ugdPatientGPRA.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.ugdPatientGPRA.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugdPatientGPRA.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance126.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance126.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance126.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance126.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdPatientGPRA.DisplayLayout.GroupByBox.Appearance = appearance126;
			appearance135.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdPatientGPRA.DisplayLayout.GroupByBox.BandLabelAppearance = appearance135;
			this.ugdPatientGPRA.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance138.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance138.BackColor2 = System.Drawing.SystemColors.Control;
			appearance138.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance138.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdPatientGPRA.DisplayLayout.GroupByBox.PromptAppearance = appearance138;
			this.ugdPatientGPRA.DisplayLayout.MaxColScrollRegions = 1;
			this.ugdPatientGPRA.DisplayLayout.MaxRowScrollRegions = 1;
			appearance137.BackColor = System.Drawing.SystemColors.Window;
			appearance137.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugdPatientGPRA.DisplayLayout.Override.ActiveCellAppearance = appearance137;
			this.ugdPatientGPRA.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ugdPatientGPRA.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
			this.ugdPatientGPRA.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.ugdPatientGPRA.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugdPatientGPRA.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			this.ugdPatientGPRA.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ugdPatientGPRA.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ugdPatientGPRA.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugdPatientGPRA.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance123.BackColor = System.Drawing.SystemColors.Window;
			this.ugdPatientGPRA.DisplayLayout.Override.CardAreaAppearance = appearance123;
			appearance130.BorderColor = System.Drawing.Color.Silver;
			appearance130.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugdPatientGPRA.DisplayLayout.Override.CellAppearance = appearance130;
			this.ugdPatientGPRA.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ugdPatientGPRA.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			this.ugdPatientGPRA.DisplayLayout.Override.CellPadding = 0;
			appearance131.BackColor = System.Drawing.SystemColors.Control;
			appearance131.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance131.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance131.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance131.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdPatientGPRA.DisplayLayout.Override.GroupByRowAppearance = appearance131;
			appearance132.TextHAlignAsString = "Left";
			appearance132.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugdPatientGPRA.DisplayLayout.Override.HeaderAppearance = appearance132;
			this.ugdPatientGPRA.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugdPatientGPRA.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			this.ugdPatientGPRA.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
			appearance136.BackColor = System.Drawing.SystemColors.Window;
			appearance136.BorderColor = System.Drawing.Color.Silver;
			this.ugdPatientGPRA.DisplayLayout.Override.RowAppearance = appearance136;
			this.ugdPatientGPRA.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.ugdPatientGPRA.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.ugdPatientGPRA.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			appearance125.BackColor = System.Drawing.SystemColors.Highlight;
			appearance125.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugdPatientGPRA.DisplayLayout.Override.SelectedRowAppearance = appearance125;
			this.ugdPatientGPRA.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdPatientGPRA.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdPatientGPRA.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
			appearance134.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugdPatientGPRA.DisplayLayout.Override.TemplateAddRowAppearance = appearance134;
			this.ugdPatientGPRA.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.ugdPatientGPRA.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugdPatientGPRA.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugdPatientGPRA.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ugdPatientGPRA.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugdPatientGPRA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ugdPatientGPRA.Location = new System.Drawing.Point(0, 50);
			this.ugdPatientGPRA.Name = "ugdPatientGPRA";
			this.ugdPatientGPRA.Size = new System.Drawing.Size(767, 200);
			this.ugdPatientGPRA.TabIndex = 0;
			this.ugdPatientGPRA.Text = "ultraGrid1";
			this.ugdPatientGPRA.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdPatientGPRA_InitializeLayout);
			this.ugdPatientGPRA.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdPatientGPRA_InitializeRow);
			this.ugdPatientGPRA.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdPatientGPRA_AfterSelectChange);
			this.ugdPatientGPRA.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
			this.ugdPatientGPRA.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
			this.ugdPatientGPRA.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
			this.ugdPatientGPRA.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdPatientGPRA_MouseEnterElement);
			this.ugdPatientGPRA.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdPatientGPRA_MouseLeaveElement);
			this.ugdPatientGPRA.Enter += new System.EventHandler(this.ugd_Enter);
			this.ugdPatientGPRA.Leave += new System.EventHandler(this.ugd_Leave);

			// 
			// tftNatlMeasures
			// 
			appearance261.FontData.BoldAsString = "True";
			this.tftNatlMeasures.Appearance = appearance261;
			this.tftNatlMeasures.AutoSize = true;
			this.tftNatlMeasures.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.tftNatlMeasures.Dock = System.Windows.Forms.DockStyle.Top;
			this.tftNatlMeasures.Location = new System.Drawing.Point(0, 47);
			this.tftNatlMeasures.Name = "tftNatlMeasures";
			this.tftNatlMeasures.ReadOnly = true;
			this.tftNatlMeasures.Size = new System.Drawing.Size(767, 3);
			this.tftNatlMeasures.TabIndex = 72;
			this.tftNatlMeasures.TabStop = false;
			this.tftNatlMeasures.Value = "";

			// 
			// _utpcGPRA_Toolbars_Dock_Area_Left
			// 
			this._utpcGPRA_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcGPRA_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
			this._utpcGPRA_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._utpcGPRA_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcGPRA_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
			this._utpcGPRA_Toolbars_Dock_Area_Left.Name = "_utpcGPRA_Toolbars_Dock_Area_Left";
			this._utpcGPRA_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 203);
			this._utpcGPRA_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmGPRA;
			// 
			// utbmGPRA
			// 
			this.utbmGPRA.DesignerFlags = 1;
			this.utbmGPRA.DockWithinContainer = this.utpcGPRA;
			this.utbmGPRA.ImageListSmall = this.ilstPatientView;
			this.utbmGPRA.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.utbmGPRA.LockToolbars = true;
			this.utbmGPRA.MenuSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			this.utbmGPRA.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.utbmGPRA.ShowFullMenusDelay = 500;
			this.utbmGPRA.ShowQuickCustomizeButton = false;
			this.utbmGPRA.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
        }


    }
}
