namespace GalvoZa.iCare
{
    public partial class DPatientView : System.Windows.Forms.Form
    {
        private void InitializeComponentPart13()
		{
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpProb1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpProb2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpProb3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpProb4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ORDER_IEN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ORDER_NUM");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WHO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WHEN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLASS");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DFN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROVIDER");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DIALOG");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ITEM");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("START");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STOP", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WHAT", 1);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbRefs");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool7 = new Infragistics.Win.UltraWinToolbars.LabelTool("Timeframe");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool11 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboConsultsTimeFrame");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool8 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool12 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugdtConsults");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool9 = new Infragistics.Win.UltraWinToolbars.LabelTool("Timeframe");
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool10 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool13 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugdtConsults");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool14 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboConsultsTimeFrame");
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpOrde1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpOrder1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpOrder2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpOrder3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLASS");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TITLE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SUBJECT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATETIME", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AUTHOR");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TIUDA");
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar6 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utblabs");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnLayout = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph It!");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnViewMulti = new Infragistics.Win.UltraWinToolbars.ButtonTool("View Multiple Notes");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnPrintView = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Notes");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool18 = new Infragistics.Win.UltraWinToolbars.LabelTool("DocTimeFrame");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool19 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboTimeframe");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool20 = new Infragistics.Win.UltraWinToolbars.LabelTool("Related to");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool21 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Tag Related");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool22 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool23 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
			((Infragistics.Shared.KeyedSubObjectBase)(ustpProb1)).Key = "Spring";
			ustpProb1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			((Infragistics.Win.AppearanceBase)(appearance7)).TextHAlignAsString = "Center";
			ustpProb2.Appearance = appearance7;
			((Infragistics.Shared.KeyedSubObjectBase)(ustpProb2)).Key = "Selected";
			ustpProb2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ustpProb2.Text = "Total Rows:";
			((Infragistics.Win.AppearanceBase)(appearance8)).TextHAlignAsString = "Center";
			ustpProb3.Appearance = appearance8;
			((Infragistics.Shared.KeyedSubObjectBase)(ustpProb3)).Key = "Visible";
			ustpProb3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ustpProb3.Text = "Visible Rows:";
			((Infragistics.Win.AppearanceBase)(appearance9)).TextHAlignAsString = "Center";
			ustpProb4.Appearance = appearance9;
			((Infragistics.Shared.KeyedSubObjectBase)(ustpProb4)).Key = "Total";
			ustpProb4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ustpProb4.Text = "Selected Rows:";
			this.ustsProblemList.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ustpProb1,
            ustpProb2,
            ustpProb3,
            ustpProb4});
			this.ustsProblemList.Size = new System.Drawing.Size(767, 22);
			this.ustsProblemList.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ustsProblemList.TabIndex = 74;
			this.ustsProblemList.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
			this._utpcProblemList_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcProblemList_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcProblemList_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._utpcProblemList_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcProblemList_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._utpcProblemList_Toolbars_Dock_Area_Top.Name = "_utpcProblemList_Toolbars_Dock_Area_Top";
			this._utpcProblemList_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(767, 47);
			this._utpcProblemList_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmProbList;
			// 
			// utpcOrders
			// 
			this.utpcOrders.Controls.Add(this.ugdOrders);
			this.utpcOrders.Controls.Add(this.cboOrdersTimeframe);
			this.utpcOrders.Controls.Add(this.ugdtOrders);
			this.utpcOrders.Controls.Add(this.ultraToolbarsDockArea7);
			this.utpcOrders.Controls.Add(this.ultraToolbarsDockArea8);
			this.utpcOrders.Controls.Add(this.ultraToolbarsDockArea6);
			this.utpcOrders.Controls.Add(this.ustsOrders);
			this.utpcOrders.Controls.Add(this.ultraToolbarsDockArea5);
			this.utpcOrders.Location = new System.Drawing.Point(-10000, -10000);
			this.utpcOrders.Name = "utpcOrders";
			this.utpcOrders.Size = new System.Drawing.Size(767, 272);
			// 
			// ugdOrders
			// 
			appearance23.BackColor = System.Drawing.SystemColors.Window;
			appearance23.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugdOrders.DisplayLayout.Appearance = appearance23;
			ultraGridColumn18.Header.Caption = "Order IEN";
			ultraGridColumn18.Header.VisiblePosition = 0;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn18.Width = 86;
			ultraGridColumn19.Header.Caption = "Order #";
			ultraGridColumn19.Header.VisiblePosition = 3;
			ultraGridColumn19.Width = 97;
			ultraGridColumn20.Header.Caption = "Entered By";
			ultraGridColumn20.Header.VisiblePosition = 6;
			ultraGridColumn20.Width = 150;
			ultraGridColumn21.Header.Caption = "Date Entered";
			ultraGridColumn21.Header.VisiblePosition = 5;
			ultraGridColumn21.Width = 98;
			ultraGridColumn22.Header.Caption = "Status";
			ultraGridColumn22.Header.VisiblePosition = 4;
			ultraGridColumn22.Width = 125;
			ultraGridColumn23.Header.Caption = "Class";
			ultraGridColumn23.Header.VisiblePosition = 7;
			ultraGridColumn23.Width = 100;
			ultraGridColumn24.Header.VisiblePosition = 2;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn24.Width = 150;
			ultraGridColumn25.Header.Caption = "Order Group";
			ultraGridColumn25.Header.VisiblePosition = 9;
			ultraGridColumn25.Width = 175;
			ultraGridColumn26.Header.Caption = "Provider";
			ultraGridColumn26.Header.VisiblePosition = 8;
			ultraGridColumn26.Width = 150;
			ultraGridColumn27.Header.Caption = "Order Dialog";
			ultraGridColumn27.Header.VisiblePosition = 10;
			ultraGridColumn27.Width = 150;
			ultraGridColumn28.Header.VisiblePosition = 1;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn29.Header.Caption = "Start Date";
			ultraGridColumn29.Header.VisiblePosition = 12;
			ultraGridColumn30.Header.Caption = "Stop Date";
			ultraGridColumn30.Header.VisiblePosition = 13;
			ultraGridColumn31.Header.Caption = "Item Ordered";
			ultraGridColumn31.Header.VisiblePosition = 11;
			ultraGridColumn31.Width = 200;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
			this.ugdOrders.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ugdOrders.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugdOrders.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdOrders.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdOrders.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.ugdOrders.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdOrders.DisplayLayout.GroupByBox.Hidden = true;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdOrders.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.ugdOrders.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdOrders.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdOrders.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            this.ugdOrders.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdOrders.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.ugdOrders.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdOrders.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdOrders.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdOrders.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdOrders.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            this.ugdOrders.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdOrders.DisplayLayout.Override.CellAppearance = appearance15;
            this.ugdOrders.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdOrders.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdOrders.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdOrders.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance17.TextHAlignAsString = "Left";
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdOrders.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.ugdOrders.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdOrders.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.ugdOrders.DisplayLayout.Override.RowAppearance = appearance18;
            this.ugdOrders.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ugdOrders.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdOrders.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdOrders.DisplayLayout.Override.SelectedRowAppearance = appearance19;
            this.ugdOrders.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdOrders.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdOrders.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdOrders.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.ugdOrders.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdOrders.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdOrders.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdOrders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdOrders.Location = new System.Drawing.Point(0, 41);
            this.ugdOrders.Name = "ugdOrders";
            this.ugdOrders.Size = new System.Drawing.Size(767, 209);
            this.ugdOrders.TabIndex = 84;
            this.ugdOrders.Text = "ultraGrid1";
            this.ugdOrders.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdOrders_InitializeLayout);
            this.ugdOrders.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdOrders_InitializeRow);
            this.ugdOrders.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdOrders_AfterSelectChange);
            this.ugdOrders.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdOrders.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
            this.ugdOrders.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
            this.ugdOrders.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdOrders.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdOrders.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdOrders.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // cboOrdersTimeframe
            // 
            this.cboOrdersTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrdersTimeframe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOrdersTimeframe.Location = new System.Drawing.Point(230, 13);
            this.cboOrdersTimeframe.Name = "cboOrdersTimeframe";
            this.cboOrdersTimeframe.Size = new System.Drawing.Size(123, 21);
            this.cboOrdersTimeframe.TabIndex = 77;
            this.cboOrdersTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboOrdersTimeframe_SelectedIndexChanged);
            // 
            // ugdtOrders
            // 
            this.ugdtOrders.BackColor = System.Drawing.Color.Transparent;
            this.ugdtOrders.ExcelExportConfHeader = "";
            this.ugdtOrders.ExcelExportDocumentTitle = "";
            this.ugdtOrders.IsAutoPositioning = true;
            this.ugdtOrders.Location = new System.Drawing.Point(633, 17);
            this.ugdtOrders.Name = "ugdtOrders";
            this.ugdtOrders.PreventHeader = false;
            this.ugdtOrders.Size = new System.Drawing.Size(134, 22);
            this.ugdtOrders.TabIndex = 79;
            this.ugdtOrders.TabStop = false;
            this.ugdtOrders.ultraGridBinding = this.ugdOrders;
            this.ugdtOrders.UserInitials = "";
            // 
            // ultraToolbarsDockArea7
            // 
            this.ultraToolbarsDockArea7.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this.ultraToolbarsDockArea7.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.ultraToolbarsDockArea7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea7.Location = new System.Drawing.Point(0, 41);
            this.ultraToolbarsDockArea7.Name = "ultraToolbarsDockArea7";
            this.ultraToolbarsDockArea7.Size = new System.Drawing.Size(0, 209);
            this.ultraToolbarsDockArea7.ToolbarsManager = this.utbmOrders;
            // 
            // utbmOrders
            // 
            this.utbmOrders.DesignerFlags = 1;
            this.utbmOrders.DockWithinContainer = this.utpcOrders;
            this.utbmOrders.LockToolbars = true;
            this.utbmOrders.MdiMergeable = false;
            this.utbmOrders.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmOrders.ShowFullMenusDelay = 500;
            this.utbmOrders.ShowQuickCustomizeButton = false;
            this.utbmOrders.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 0;
            controlContainerTool11.ControlName = "cboOrdersTimeframe";
            controlContainerTool11.InstanceProps.Width = 123;
            controlContainerTool12.ControlName = "ugdtOrders";
            controlContainerTool12.InstanceProps.Width = 134;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool7,
            controlContainerTool11,
            labelTool8,
            controlContainerTool12});
            ultraToolbar3.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.BeforeText;
            ultraToolbar3.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar3.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.Hidden;
            ultraToolbar3.Text = "utbRefs";
            this.utbmOrders.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar3});
            this.utbmOrders.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.True;
            this.utbmOrders.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.True;
            appearance21.FontData.BoldAsString = "True";
            labelTool9.SharedPropsInternal.AppearancesSmall.AppearanceOnToolbar = appearance21;
            labelTool9.SharedPropsInternal.Caption = "Timeframe:";
            labelTool10.SharedPropsInternal.Spring = true;
            controlContainerTool13.ControlName = "ugdtOrders";
            controlContainerTool13.SharedPropsInternal.Width = 134;
            controlContainerTool14.ControlName = "cboOrdersTimeframe";
            controlContainerTool14.SharedPropsInternal.Width = 123;
            this.utbmOrders.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool9,
            labelTool10,
            controlContainerTool13,
            controlContainerTool14});
            // 
            // ultraToolbarsDockArea8
            // 
            this.ultraToolbarsDockArea8.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this.ultraToolbarsDockArea8.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.ultraToolbarsDockArea8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea8.Location = new System.Drawing.Point(767, 41);
            this.ultraToolbarsDockArea8.Name = "ultraToolbarsDockArea8";
            this.ultraToolbarsDockArea8.Size = new System.Drawing.Size(0, 209);
            this.ultraToolbarsDockArea8.ToolbarsManager = this.utbmOrders;
            // 
            // ultraToolbarsDockArea6
            // 
            this.ultraToolbarsDockArea6.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this.ultraToolbarsDockArea6.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.ultraToolbarsDockArea6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea6.Location = new System.Drawing.Point(0, 250);
            this.ultraToolbarsDockArea6.Name = "ultraToolbarsDockArea6";
            this.ultraToolbarsDockArea6.Size = new System.Drawing.Size(767, 0);
            this.ultraToolbarsDockArea6.ToolbarsManager = this.utbmOrders;
            // 
            // ustsOrders
            // 
            appearance22.FontData.BoldAsString = "False";
            this.ustsOrders.Appearance = appearance22;
            this.ustsOrders.Location = new System.Drawing.Point(0, 250);
            this.ustsOrders.Name = "ustsOrders";
            this.ustsOrders.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ((Infragistics.Shared.KeyedSubObjectBase)(ustpOrde1)).Key = "Spring";
            ustpOrde1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ((Infragistics.Win.AppearanceBase)(appearance28)).TextHAlignAsString = "Center";
            ustpOrder1.Appearance = appearance28;
            ((Infragistics.Shared.KeyedSubObjectBase)(ustpOrder1)).Key = "Selected";
            ustpOrder1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ustpOrder1.Text = "Total Rows:";
            ((Infragistics.Win.AppearanceBase)(appearance29)).TextHAlignAsString = "Center";
            ustpOrder2.Appearance = appearance29;
            ((Infragistics.Shared.KeyedSubObjectBase)(ustpOrder2)).Key = "Visible";
            ustpOrder2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ustpOrder2.Text = "Visible Rows:";
            ((Infragistics.Win.AppearanceBase)(appearance30)).TextHAlignAsString = "Center";
            ustpOrder3.Appearance = appearance30;
            ((Infragistics.Shared.KeyedSubObjectBase)(ustpOrder3)).Key = "Total";
            ustpOrder3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ustpOrder3.Text = "Selected Rows:";
            this.ustsOrders.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ustpOrde1,
            ustpOrder1,
            ustpOrder2,
            ustpOrder3});
            this.ustsOrders.Size = new System.Drawing.Size(767, 22);
            this.ustsOrders.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsOrders.TabIndex = 76;
            this.ustsOrders.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // ultraToolbarsDockArea5
            // 
            this.ultraToolbarsDockArea5.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this.ultraToolbarsDockArea5.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.ultraToolbarsDockArea5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea5.Location = new System.Drawing.Point(0, 0);
            this.ultraToolbarsDockArea5.Name = "ultraToolbarsDockArea5";
            this.ultraToolbarsDockArea5.Size = new System.Drawing.Size(767, 41);
            this.ultraToolbarsDockArea5.ToolbarsManager = this.utbmOrders;
            // 
            // utpcDocuments
            // 
            this.utpcDocuments.Controls.Add(this.cboDocumentTimeFrame);
            this.utpcDocuments.Controls.Add(this.ugdtDocuments);
            this.utpcDocuments.Controls.Add(this.utpcDocuments_Fill_Panel);
            this.utpcDocuments.Controls.Add(this._utpcDocuments_Toolbars_Dock_Area_Left);
            this.utpcDocuments.Controls.Add(this._utpcDocuments_Toolbars_Dock_Area_Right);
            this.utpcDocuments.Controls.Add(this._utpcDocuments_Toolbars_Dock_Area_Bottom);
            this.utpcDocuments.Controls.Add(this.ustsDocuments);
            this.utpcDocuments.Controls.Add(this._utpcDocuments_Toolbars_Dock_Area_Top);
            this.utpcDocuments.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcDocuments.Name = "utpcDocuments";
            this.utpcDocuments.Size = new System.Drawing.Size(767, 272);
            // 
            // cboDocumentTimeFrame
            // 
            this.cboDocumentTimeFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDocumentTimeFrame.FormattingEnabled = true;
            this.cboDocumentTimeFrame.Location = new System.Drawing.Point(274, 17);
            this.cboDocumentTimeFrame.Name = "cboDocumentTimeFrame";
            this.cboDocumentTimeFrame.Size = new System.Drawing.Size(125, 21);
            this.cboDocumentTimeFrame.TabIndex = 8;
            this.cboDocumentTimeFrame.SelectedIndexChanged += new System.EventHandler(this.cboDocumentTimeFrame_SelectedIndexChanged);
            // 
            // ugdtDocuments
            // 
            this.ugdtDocuments.BackColor = System.Drawing.Color.Transparent;
            this.ugdtDocuments.ExcelExportConfHeader = "";
            this.ugdtDocuments.ExcelExportDocumentTitle = "";
            this.ugdtDocuments.IsAutoPositioning = false;
            this.ugdtDocuments.Location = new System.Drawing.Point(670, 0);
            this.ugdtDocuments.Name = "ugdtDocuments";
            this.ugdtDocuments.PreventHeader = false;
            this.ugdtDocuments.Size = new System.Drawing.Size(96, 22);
            this.ugdtDocuments.TabIndex = 77;
            this.ugdtDocuments.ultraGridBinding = this.ugdDocuments;
            this.ugdtDocuments.UserInitials = "";
            // 
            // ugdDocuments
            // 
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdDocuments.DisplayLayout.Appearance = appearance32;
            this.ugdDocuments.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn37.Header.Caption = "Class";
            ultraGridColumn37.Header.VisiblePosition = 0;
            ultraGridColumn37.Width = 60;
            ultraGridColumn38.Header.Caption = "Title";
            ultraGridColumn38.Header.VisiblePosition = 1;
            ultraGridColumn38.Width = 184;
            ultraGridColumn39.Header.Caption = "Subject";
            ultraGridColumn39.Header.VisiblePosition = 2;
            ultraGridColumn39.Width = 113;
            ultraGridColumn40.Header.Caption = "Date of Note";
            ultraGridColumn40.Header.VisiblePosition = 3;
            ultraGridColumn40.Width = 140;
            ultraGridColumn41.Header.Caption = "Status";
            ultraGridColumn41.Header.VisiblePosition = 5;
            ultraGridColumn41.Width = 116;
            ultraGridColumn42.Header.Caption = "Author";
            ultraGridColumn42.Header.VisiblePosition = 4;
            ultraGridColumn42.Width = 116;
            ultraGridColumn43.Header.VisiblePosition = 6;
            ultraGridColumn43.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43});
            this.ugdDocuments.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugdDocuments.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdDocuments.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdDocuments.DisplayLayout.GroupByBox.Appearance = appearance33;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdDocuments.DisplayLayout.GroupByBox.BandLabelAppearance = appearance34;
            this.ugdDocuments.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdDocuments.DisplayLayout.GroupByBox.Hidden = true;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance35.BackColor2 = System.Drawing.SystemColors.Control;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdDocuments.DisplayLayout.GroupByBox.PromptAppearance = appearance35;
            this.ugdDocuments.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdDocuments.DisplayLayout.MaxRowScrollRegions = 1;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdDocuments.DisplayLayout.Override.ActiveCellAppearance = appearance36;
            this.ugdDocuments.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdDocuments.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ugdDocuments.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.ugdDocuments.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdDocuments.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdDocuments.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdDocuments.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdDocuments.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            this.ugdDocuments.DisplayLayout.Override.CardAreaAppearance = appearance37;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            appearance38.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdDocuments.DisplayLayout.Override.CellAppearance = appearance38;
            this.ugdDocuments.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdDocuments.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdDocuments.DisplayLayout.Override.CellPadding = 0;
            appearance39.BackColor = System.Drawing.SystemColors.Control;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdDocuments.DisplayLayout.Override.GroupByRowAppearance = appearance39;
            appearance40.TextHAlignAsString = "Left";
            appearance40.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdDocuments.DisplayLayout.Override.HeaderAppearance = appearance40;
            this.ugdDocuments.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdDocuments.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdDocuments.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.Color.Silver;
            this.ugdDocuments.DisplayLayout.Override.RowAppearance = appearance41;
            this.ugdDocuments.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ugdDocuments.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdDocuments.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdDocuments.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.RowBordersOnly;
            appearance42.BackColor = System.Drawing.SystemColors.Highlight;
            appearance42.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdDocuments.DisplayLayout.Override.SelectedRowAppearance = appearance42;
            this.ugdDocuments.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdDocuments.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdDocuments.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdDocuments.DisplayLayout.Override.TemplateAddRowAppearance = appearance43;
            this.ugdDocuments.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdDocuments.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdDocuments.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdDocuments.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdDocuments.Location = new System.Drawing.Point(0, 0);
            this.ugdDocuments.Name = "ugdDocuments";
            this.ugdDocuments.Size = new System.Drawing.Size(767, 203);
            this.ugdDocuments.TabIndex = 3;
            this.ugdDocuments.Text = "ultraGrid1";
            this.ugdDocuments.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdDocuments_AfterSelectChange);
            this.ugdDocuments.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdDocuments.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdDocuments_DoubleClickRow);
            this.ugdDocuments.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            // 
            // utpcDocuments_Fill_Panel
            // 
            this.utpcDocuments_Fill_Panel.Controls.Add(this.ugdDocuments);
            this.utpcDocuments_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.utpcDocuments_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpcDocuments_Fill_Panel.Location = new System.Drawing.Point(0, 47);
            this.utpcDocuments_Fill_Panel.Name = "utpcDocuments_Fill_Panel";
            this.utpcDocuments_Fill_Panel.Size = new System.Drawing.Size(767, 203);
            this.utpcDocuments_Fill_Panel.TabIndex = 0;
            // 
            // _utpcDocuments_Toolbars_Dock_Area_Left
            // 
            this._utpcDocuments_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcDocuments_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcDocuments_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._utpcDocuments_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcDocuments_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._utpcDocuments_Toolbars_Dock_Area_Left.Name = "_utpcDocuments_Toolbars_Dock_Area_Left";
            this._utpcDocuments_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 203);
            this._utpcDocuments_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmDocuments;
            // 
            // utbmDocuments
            // 
            this.utbmDocuments.DesignerFlags = 1;
            this.utbmDocuments.DockWithinContainer = this.utpcDocuments;
            this.utbmDocuments.LockToolbars = true;
            this.utbmDocuments.MdiMergeable = false;
            this.utbmDocuments.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmDocuments.ShowFullMenusDelay = 500;
            this.utbmDocuments.ShowQuickCustomizeButton = false;
            this.utbmDocuments.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar6.DockedColumn = 0;
            ultraToolbar6.DockedRow = 0;
            btnPrintView.InstanceProps.IsFirstInGroup = true;
            controlContainerTool19.ControlName = "cboDocumentTimeFrame";
            controlContainerTool19.InstanceProps.Width = 125;
            controlContainerTool21.ControlName = "clstTagFilters";
            controlContainerTool21.InstanceProps.Width = 120;
            controlContainerTool23.ControlName = "ugdtDocuments";
            controlContainerTool23.InstanceProps.Width = 96;
            ultraToolbar6.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnLayout,
            btnViewMulti,
            btnPrintView,
            labelTool18,
            controlContainerTool19,
            labelTool20,
            controlContainerTool21,
            labelTool22,
            controlContainerTool23});
            ultraToolbar6.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar6.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.BeforeText;
            ultraToolbar6.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar6.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.Hidden;
            ultraToolbar6.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            ultraToolbar6.Text = "utbLabs";
            this.utbmDocuments.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar6});
            this.utbmDocuments.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmDocuments.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
        }
    }
}
