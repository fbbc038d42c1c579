namespace GalvoZa.iCare
{
    partial class DPanelView
    {
        private void InitializeComponentPart5()
        {
            Infragistics.Win.Appearance appearance275 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar5 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbRegisterReminders");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRemove = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolPaste = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerToolRegisterRelmindersHeader = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Label");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolNoteProcess = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
            Infragistics.Win.UltraWinToolbars.LabelTool labelToolSpacer = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool toolbarsGridDataSource = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolHelp = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help");

            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool174 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");

            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");

            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");

            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool184 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Label");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool179 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool180 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool186 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
            this.ugdtRegisterReminders.ExcelExportDocumentTitle = "";
            this.ugdtRegisterReminders.IsAutoPositioning = false;
            this.ugdtRegisterReminders.Location = new System.Drawing.Point(689, -24);
            this.ugdtRegisterReminders.Name = "ugdtRegisterReminders";
            this.ugdtRegisterReminders.PreventHeader = false;
            this.ugdtRegisterReminders.Size = new System.Drawing.Size(95, 23);
            this.ugdtRegisterReminders.TabIndex = 83;
            this.ugdtRegisterReminders.TabStop = false;
            this.ugdtRegisterReminders.ultraGridBinding = this.ugdRegisterReminders;
            this.ugdtRegisterReminders.UserInitials = "";

            // tftCareMgmtReminders
            // 
            appearance275.FontData.BoldAsString = "True";
            this.tftCareMgmtReminders.Appearance = appearance275;
            this.tftCareMgmtReminders.AutoSize = true;
            this.tftCareMgmtReminders.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftCareMgmtReminders.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftCareMgmtReminders.Location = new System.Drawing.Point(0, 0);
            this.tftCareMgmtReminders.Name = "tftCareMgmtReminders";
            this.tftCareMgmtReminders.ReadOnly = true;
            this.tftCareMgmtReminders.Size = new System.Drawing.Size(784, 3);
            this.tftCareMgmtReminders.TabIndex = 84;
            this.tftCareMgmtReminders.TabStop = false;
            this.tftCareMgmtReminders.Value = "";
            this.tftCareMgmtReminders.Visible = false;

            // _utpcRegisterReminders_Toolbars_Dock_Area_Left
            // 
            this._utpcRegisterReminders_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegisterReminders_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegisterReminders_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._utpcRegisterReminders_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegisterReminders_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._utpcRegisterReminders_Toolbars_Dock_Area_Left.Name = "_utpcRegisterReminders_Toolbars_Dock_Area_Left";
            this._utpcRegisterReminders_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 274);
            this._utpcRegisterReminders_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmRegisterReminders;
            // 
            // utbmRegisterReminders
            // 
            this.utbmRegisterReminders.DesignerFlags = 1;
            this.utbmRegisterReminders.DockWithinContainer = this.utpcRegisterReminders;
            this.utbmRegisterReminders.ImageListSmall = this.imageListPanelView;
            this.utbmRegisterReminders.LockToolbars = true;
            this.utbmRegisterReminders.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmRegisterReminders.ShowFullMenusDelay = 500;
            this.utbmRegisterReminders.ShowQuickCustomizeButton = false;
            this.utbmRegisterReminders.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar5.DockedColumn = 0;
            ultraToolbar5.DockedRow = 0;
            ultraToolbar5.IsStockToolbar = false;
            buttonToolPaste.InstanceProps.IsFirstInGroup = true;
            controlContainerToolRegisterRelmindersHeader.ControlName = "ulblRegisterRemindersHeader";
            controlContainerToolRegisterRelmindersHeader.InstanceProps.IsFirstInGroup = true;
            controlContainerToolRegisterRelmindersHeader.InstanceProps.Width = 8;
            labelToolSpacer.InstanceProps.IsFirstInGroup = true;
            labelToolSpacer.InstanceProps.Width = 29;
            toolbarsGridDataSource.ControlName = "ugdtRegisterReminders";
            toolbarsGridDataSource.InstanceProps.Width = 95;
            ultraToolbar5.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolAdd,
            buttonToolRemove,
            buttonToolPaste,
            controlContainerToolRegisterRelmindersHeader,
            buttonToolNoteProcess,
            labelToolSpacer,
            toolbarsGridDataSource});
            ultraToolbar5.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar5.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar5.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar5.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar5.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar5.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar5.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar5.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.LeftOfImage;
            ultraToolbar5.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar5.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.utbmRegisterReminders.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar5});
            this.utbmRegisterReminders.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.LeftOfImage;
            this.utbmRegisterReminders.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // buttonToolHelp
            // 
            buttonToolHelp.SharedProps.Caption = "&Glossary";
            appearance8.Image = "Help.bmp";
            buttonToolHelp.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            // 
            // buttonTool174
            // 
            buttonTool174.SharedProps.Caption = "Copy Patient(s)";
            appearance10.Image = "Copy.bmp";
            buttonTool174.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;

            // 
            // controlContainerTool2
            // 
            controlContainerTool2.ControlName = "ugdtRegisterReminders";
            controlContainerTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool2.SharedProps.Width = 95;
            // 
            // labelTool1
            // 
            labelTool1.SharedProps.Caption = " ";
            labelTool1.SharedProps.Spring = true;
            // 
            // buttonTool184
            // 
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.Image = 21;
            buttonTool184.SharedProps.Caption = "Refresh";
            buttonTool184.SharedPropsInternal.AppearancesSmall.Appearance = appearance275;

            // 
            // controlContainerTool5
            // 
            controlContainerTool5.ControlName = "ulblRegisterRemindersHeader";
            controlContainerTool5.SharedProps.Width = 8;
            // 
            // buttonTool179
            // 
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.Image = 29;
            buttonTool179.SharedProps.Caption = "Add";
            buttonTool179.SharedProps.ToolTipText = "Add Patient(s) to Panel";
            buttonTool179.SharedPropsInternal.AppearancesSmall.Appearance = appearance275;

            // 
            // buttonTool180
            // 
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.Image = 5;
            buttonTool180.SharedProps.Caption = "Remove";
            buttonTool180.SharedProps.ToolTipText = "Remove Patient from Panel";
            buttonTool180.SharedPropsInternal.AppearancesSmall.Appearance = appearance275;

            // buttonTool186
            // 
            buttonTool186.SharedProps.Caption = "Note Process";
            this.utbmRegisterReminders.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolHelp,
            buttonTool174,
            controlContainerTool2,
            labelTool1,
            buttonTool184,
            controlContainerTool5,
            buttonTool179,
            buttonTool180,
            buttonTool186});

            this.utbmRegisterReminders.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmRegisterReminders_ToolClick);

            // _utpcRegisterReminders_Toolbars_Dock_Area_Right
            // 
            this._utpcRegisterReminders_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegisterReminders_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegisterReminders_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcRegisterReminders_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegisterReminders_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 47);
            this._utpcRegisterReminders_Toolbars_Dock_Area_Right.Name = "_utpcRegisterReminders_Toolbars_Dock_Area_Right";
            this._utpcRegisterReminders_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 274);
            this._utpcRegisterReminders_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmRegisterReminders;
            // 
            // _utpcRegisterReminders_Toolbars_Dock_Area_Bottom
            // 
            this._utpcRegisterReminders_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegisterReminders_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegisterReminders_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcRegisterReminders_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegisterReminders_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 321);
            this._utpcRegisterReminders_Toolbars_Dock_Area_Bottom.Name = "_utpcRegisterReminders_Toolbars_Dock_Area_Bottom";
            this._utpcRegisterReminders_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
            this._utpcRegisterReminders_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmRegisterReminders;
            // 
            // _utpcRegisterReminders_Toolbars_Dock_Area_Top
            // 
            this._utpcRegisterReminders_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegisterReminders_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegisterReminders_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcRegisterReminders_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegisterReminders_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcRegisterReminders_Toolbars_Dock_Area_Top.Name = "_utpcRegisterReminders_Toolbars_Dock_Area_Top";
            this._utpcRegisterReminders_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 47);
            this._utpcRegisterReminders_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmRegisterReminders;
            // 
            // utpcPatientList.Controls
            // 
            this.utpcPatientList.Controls.Add(this.pnlPatientList);
            this.utpcPatientList.Location = new System.Drawing.Point(2, 41);
            this.utpcPatientList.Name = "utpcPatientList";
            this.utpcPatientList.Size = new System.Drawing.Size(788, 385);

            // pnlPatientList.Controls
            // 
            this.pnlPatientList.BackColor = System.Drawing.Color.Transparent;
            this.pnlPatientList.Controls.Add(this.ugdtPatients);
            this.pnlPatientList.Controls.Add(this.ugdPatients);
            this.pnlPatientList.Controls.Add(this.ubtnCancel);
            this.pnlPatientList.Controls.Add(this._pnlPatientList_Toolbars_Dock_Area_Left);
            this.pnlPatientList.Controls.Add(this._pnlPatientList_Toolbars_Dock_Area_Right);
            this.pnlPatientList.Controls.Add(this._pnlPatientList_Toolbars_Dock_Area_Bottom);
            this.pnlPatientList.Controls.Add(this._pnlPatientList_Toolbars_Dock_Area_Top);
            this.pnlPatientList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPatientList.Location = new System.Drawing.Point(0, 0);
            this.pnlPatientList.Name = "pnlPatientList";
            this.pnlPatientList.Size = new System.Drawing.Size(788, 385);
            this.pnlPatientList.TabIndex = 0;

            // ugdtPatients
            // 
            this.ugdtPatients.BackColor = System.Drawing.Color.Transparent;
            this.ugdtPatients.ExcelExportConfHeader = "";
            this.ugdtPatients.ExcelExportDocumentTitle = "";
            this.ugdtPatients.IsAutoPositioning = false;
            this.ugdtPatients.Location = new System.Drawing.Point(-10000, -10000);
            this.ugdtPatients.Name = "ugdtPatients";
            this.ugdtPatients.PreventHeader = false;
            this.ugdtPatients.Size = new System.Drawing.Size(98, 22);
            this.ugdtPatients.TabIndex = 3;
            this.ugdtPatients.TabStop = false;
            this.ugdtPatients.ultraGridBinding = this.ugdPatients;
            this.ugdtPatients.UserInitials = "";
            // 
            // utbmPanelView
            // 
            this.utbmPanelView.SetContextMenuUltra(this.ugdPatients, "Patient");
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.BackColor = System.Drawing.SystemColors.Window;
            appearance275.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdPatients.DisplayLayout.Appearance = appearance275;

            // 
            // Band 0
            // 
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand264 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3534 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_INDICATOR");
            Infragistics.Win.Appearance appearance268 = new Infragistics.Win.Appearance();
            appearance268.Image = "Flag_red.bmp";
            ultraGridColumn3534.Header.Appearance = appearance268;
            ultraGridColumn3534.Header.Caption = "";
            ultraGridColumn3534.Header.Fixed = true;
            ultraGridColumn3534.Header.VisiblePosition = 0;
            ultraGridColumn3534.Width = 55;
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3535 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TICKLER_INDICATOR", 0);
            Infragistics.Win.Appearance appearance266 = new Infragistics.Win.Appearance();
            appearance266.Image = "Golden-Eagle-Feather-icon.png";
            ultraGridColumn3535.Header.Appearance = appearance266;
            ultraGridColumn3535.Header.Caption = "";
            ultraGridColumn3535.Header.Fixed = true;
            ultraGridColumn3535.Header.VisiblePosition = 1;
            ultraGridColumn3535.Width = 51;
            
            ultraGridBand264.Columns.AddRange(new object[] {
            ultraGridColumn3534,
            ultraGridColumn3535});
            ultraGridBand264.GroupHeadersVisible = false;
            ultraGridBand264.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            ultraGridBand264.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand264.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdPatients.DisplayLayout.BandsSerializer.Add(ultraGridBand264);
            this.ugdPatients.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdPatients.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            Infragistics.Win.Appearance appearance269 = new Infragistics.Win.Appearance();
            appearance269.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance269.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance269.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance269.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdPatients.DisplayLayout.GroupByBox.Appearance = appearance269;
            Infragistics.Win.Appearance appearance270 = new Infragistics.Win.Appearance();
            appearance270.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdPatients.DisplayLayout.GroupByBox.BandLabelAppearance = appearance270;
            this.ugdPatients.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Infragistics.Win.Appearance appearance271 = new Infragistics.Win.Appearance();
            appearance271.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance271.BackColor2 = System.Drawing.SystemColors.Control;
            appearance271.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance271.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdPatients.DisplayLayout.GroupByBox.PromptAppearance = appearance271;
            this.ugdPatients.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdPatients.DisplayLayout.MaxRowScrollRegions = 1;
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.BackColor = System.Drawing.SystemColors.Window;
            appearance275.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdPatients.DisplayLayout.Override.ActiveCellAppearance = appearance275;
            this.ugdPatients.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdPatients.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdPatients.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.ugdPatients.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPatients.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPatients.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPatients.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPatients.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdPatients.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.BackColor = System.Drawing.SystemColors.Window;
            this.ugdPatients.DisplayLayout.Override.CardAreaAppearance = appearance275;
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.BorderColor = System.Drawing.Color.Silver;
            appearance275.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdPatients.DisplayLayout.Override.CellAppearance = appearance275;
            this.ugdPatients.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdPatients.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPatients.DisplayLayout.Override.CellPadding = 0;
            this.ugdPatients.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.BackColor = System.Drawing.SystemColors.Control;
            appearance275.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance275.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance275.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance275.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdPatients.DisplayLayout.Override.GroupByRowAppearance = appearance275;
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.TextHAlignAsString = "Left";
            appearance275.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdPatients.DisplayLayout.Override.HeaderAppearance = appearance275;
            this.ugdPatients.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdPatients.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.BackColor = System.Drawing.SystemColors.Window;
            appearance275.BorderColor = System.Drawing.Color.Silver;
            this.ugdPatients.DisplayLayout.Override.RowAppearance = appearance275;
            this.ugdPatients.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdPatients.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPatients.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.BackColor = System.Drawing.SystemColors.Highlight;
            appearance275.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdPatients.DisplayLayout.Override.SelectedRowAppearance = appearance275;
            this.ugdPatients.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ugdPatients.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdPatients.DisplayLayout.Override.TemplateAddRowAppearance = appearance275;
            this.ugdPatients.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdPatients.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdPatients.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdPatients.DisplayLayout.UseFixedHeaders = true;
            this.ugdPatients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdPatients.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdPatients.ImageList = this.imageListPanelView;
            this.ugdPatients.Location = new System.Drawing.Point(0, 47);
            this.ugdPatients.Name = "ugdPatients";
            this.ugdPatients.Size = new System.Drawing.Size(788, 338);
            this.ugdPatients.TabIndex = 0;
            this.ugdPatients.Text = "ugdPatients";
            this.ugdPatients.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
            this.ugdPatients.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugd_InitializeRow);
            this.ugdPatients.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugd_AfterRowInsert);
            this.ugdPatients.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdPatients.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdPatients.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ugd_BeforeRowsDeleted);
            this.ugdPatients.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugd_DoubleClickRow);
            this.ugdPatients.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
            this.ugdPatients.BeforeColPosChanged += new Infragistics.Win.UltraWinGrid.BeforeColPosChangedEventHandler(this.ugd_BeforeColPosChanged);
            this.ugdPatients.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
            this.ugdPatients.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdPatients.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugd_BeforeRowFilterDropDown);
            this.ugdPatients.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdPatients.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
            this.ugdPatients.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseLeaveElement);
            this.ugdPatients.BindingContextChanged += new System.EventHandler(this.ugd_BindingContextChanged);
            this.ugdPatients.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdPatients.Leave += new System.EventHandler(this.ugd_Leave);

            // ubtnCancel
            // 
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(5, 211);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 3;
            this.ubtnCancel.TabStop = false;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);

            // _pnlPatientList_Toolbars_Dock_Area_Left
            // 
            this._pnlPatientList_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPatientList_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPatientList_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlPatientList_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPatientList_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._pnlPatientList_Toolbars_Dock_Area_Left.Name = "_pnlPatientList_Toolbars_Dock_Area_Left";
            this._pnlPatientList_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 338);
            this._pnlPatientList_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmPatientList;
            // 
            // utbmPatientList
            // 
            Infragistics.Win.Appearance appearance273 = new Infragistics.Win.Appearance();
            appearance273.BackColor = System.Drawing.Color.White;
            this.utbmPatientList.Appearance = appearance273;
            this.utbmPatientList.DesignerFlags = 1;
            this.utbmPatientList.DockWithinContainer = this.pnlPatientList;
            this.utbmPatientList.ImageListSmall = this.imageListPanelView;
            this.utbmPatientList.LockToolbars = true;
            this.utbmPatientList.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmPatientList.ShowFullMenusDelay = 500;
            this.utbmPatientList.ShowQuickCustomizeButton = false;
            this.utbmPatientList.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar5 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbReminders");
            ultraToolbar5.DockedColumn = 0;
            ultraToolbar5.DockedRow = 0;
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool101 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Patient");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool102 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open Patient");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool104 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Patient");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool105 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Repopulate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool106 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool107 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool108 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool114 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Panel Properties");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool115 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Share Panel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool116 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View Layout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool117 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Register");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool118 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update Provider");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool119 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool toolbarsGridDataSource1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            appearance273 = new Infragistics.Win.Appearance();
            appearance273.Image = "OpenSelectedItem.bmp";
            buttonTool102.InstanceProps.AppearancesSmall.Appearance = appearance273;

            buttonTool106.InstanceProps.IsFirstInGroup = true;

            buttonTool114.InstanceProps.IsFirstInGroup = true;

            buttonTool119.InstanceProps.IsFirstInGroup = true;

            labelTool3.InstanceProps.Width = 29;
            toolbarsGridDataSource1.ControlName = "ugdtPatients";
            toolbarsGridDataSource1.InstanceProps.Width = 98;
            ultraToolbar5.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool101,
            buttonTool102,
            buttonTool104,
            buttonTool105,
            buttonTool106,
            buttonTool107,
            buttonTool108,
            buttonTool114,
            buttonTool115,
            buttonTool116,
            buttonTool117,
            buttonTool118,
            buttonTool119,
            labelTool3,
            toolbarsGridDataSource1});
            ultraToolbar5.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar5.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar5.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar5.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar5.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar5.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar5.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.LeftOfImage;
            ultraToolbar5.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar5.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar5.Text = "utbPatientList";
            this.utbmPatientList.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar5});

            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool103 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Patient");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool109 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Patient");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool110 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool111 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool112 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool113 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool171 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Deselect All");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool172 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open Patient");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool173 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Share Panel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool175 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Panel Properties");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool120 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View Layout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool121 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Repopulate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool134 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mail Merge Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool135 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Register");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool136 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update Provider");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool187 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
            // 
            // buttonTool103
            // 
            buttonTool103.SharedProps.Caption = "Add";
            buttonTool103.SharedProps.ToolTipText = "Add Patient(s) to Panel";
            appearance273 = new Infragistics.Win.Appearance();
            appearance273.Image = "search4people.ico";
            buttonTool103.SharedPropsInternal.AppearancesSmall.Appearance = appearance273;
            // 
            // buttonTool109
            // 
            buttonTool109.SharedProps.Caption = "Remove";
            buttonTool109.SharedProps.ToolTipText = "Remove Patient from Panel";
            Infragistics.Win.Appearance appearance263 = new Infragistics.Win.Appearance();
            appearance263.Image = "DeleteTable.bmp";
            buttonTool109.SharedPropsInternal.AppearancesSmall.Appearance = appearance263;

            // 
            // buttonTool110
            // 
            buttonTool110.SharedProps.Caption = "Copy";
            buttonTool110.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool110.SharedProps.ToolTipText = "Copy Patient Record(s)";
            appearance273 = new Infragistics.Win.Appearance();
            appearance273.Image = "Copy.bmp";
            buttonTool110.SharedPropsInternal.AppearancesSmall.Appearance = appearance273;
            // 
            // buttonTool111
            // 
            buttonTool111.SharedProps.Caption = "Cut";
            buttonTool111.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool111.SharedProps.ToolTipText = "Copy Patient Record(s) and Remove  from Panel";
            Infragistics.Win.Appearance appearance274 = new Infragistics.Win.Appearance();
            appearance274.Image = "Cut.bmp";
            buttonTool111.SharedPropsInternal.AppearancesSmall.Appearance = appearance274;
            // 
            // buttonTool112
            // 
            buttonTool112.SharedProps.Caption = "Paste";
            buttonTool112.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool112.SharedProps.ToolTipText = "Paste Patients into this Panel";
            Infragistics.Win.Appearance appearance264 = new Infragistics.Win.Appearance();
            appearance264.Image = "Paste.bmp";
            buttonTool112.SharedPropsInternal.AppearancesSmall.Appearance = appearance264;

            // 
            // buttonTool113
            // 
            buttonTool113.SharedProps.Caption = "Select All";
            // 
            // buttonTool171
            // 
            buttonTool171.SharedProps.Caption = "Deselect All";
            // 
            // controlContainerTool3
            // 
            controlContainerTool3.ControlName = "ugdtPatients";
            controlContainerTool3.SharedProps.Width = 98;
            // 
            // labelTool2
            // 
            labelTool2.SharedProps.Caption = " ";
            labelTool2.SharedProps.Spring = true;
            // 
            // buttonTool172
            // 
            buttonTool172.SharedProps.Caption = "Open";
            buttonTool172.SharedProps.ToolTipText = "Open Selected Patient Record(s)";
            // 
            // buttonTool173
            // 
            buttonTool173.SharedProps.Caption = "&Share";
            buttonTool173.SharedProps.ToolTipText = "Share Selected Panel...";
            Infragistics.Win.Appearance appearance267 = new Infragistics.Win.Appearance();
            appearance267.Image = "sharedFolder.bmp";
            buttonTool173.SharedPropsInternal.AppearancesSmall.Appearance = appearance267;
            // 
            // buttonTool175
            // 
            buttonTool175.SharedProps.Caption = "&Modify";
            buttonTool175.SharedProps.ToolTipText = "Modify Panel Properties";
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.Image = "Properties.bmp";
            buttonTool175.SharedPropsInternal.AppearancesSmall.Appearance = appearance275;
            // 
            // buttonTool120
            // 
            buttonTool120.SharedProps.Caption = "&Layout";
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.Image = "Table.bmp";
            buttonTool120.SharedPropsInternal.AppearancesSmall.Appearance = appearance275;
            // 
            // buttonTool121
            // 
            buttonTool121.SharedProps.Caption = "Repopulate";
            buttonTool121.SharedProps.ToolTipText = "Repopulate Panel";
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.Image = "RefreshDocView.bmp";
            buttonTool121.SharedPropsInternal.AppearancesSmall.Appearance = appearance275;
            // 
            // buttonTool134
            // 
            buttonTool134.SharedProps.Caption = "Mail Merge Export";
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.Image = "NewCard.bmp";
            buttonTool134.SharedPropsInternal.AppearancesSmall.Appearance = appearance275;
            // 
            // buttonTool135
            // 
            buttonTool135.SharedProps.Caption = "Create\\Update Register";
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.Image = 7;
            buttonTool135.SharedPropsInternal.AppearancesSmall.Appearance = appearance275;

            // 
            // buttonTool136
            // 
            buttonTool136.SharedProps.Caption = "Update Provider";
            buttonTool136.SharedProps.ToolTipText = "Update Provider";
            appearance275 = new Infragistics.Win.Appearance();
            appearance275.Image = "Save.bmp";
            buttonTool136.SharedPropsInternal.AppearancesSmall.Appearance = appearance275;
            // 
            // buttonTool187
            // 
            buttonTool187.SharedProps.Caption = "Note Process";
            this.utbmPatientList.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool103,
            buttonTool109,
            buttonTool110,
            buttonTool111,
            buttonTool112,
            buttonTool113,
            buttonTool171,
            controlContainerTool3,
            labelTool2,
            buttonTool172,
            buttonTool173,
            buttonTool175,
            buttonTool120,
            buttonTool121,
            buttonTool134,
            buttonTool135,
            buttonTool136,
            buttonTool187});

            this.utbmPatientList.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmPanelView_ToolClick);


            // _pnlPatientList_Toolbars_Dock_Area_Right
            // 
            this._pnlPatientList_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPatientList_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPatientList_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlPatientList_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPatientList_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(788, 47);
            this._pnlPatientList_Toolbars_Dock_Area_Right.Name = "_pnlPatientList_Toolbars_Dock_Area_Right";
            this._pnlPatientList_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 338);
            this._pnlPatientList_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmPatientList;
            // 
            // _pnlPatientList_Toolbars_Dock_Area_Bottom
            // 
            this._pnlPatientList_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPatientList_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPatientList_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlPatientList_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPatientList_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 385);
            this._pnlPatientList_Toolbars_Dock_Area_Bottom.Name = "_pnlPatientList_Toolbars_Dock_Area_Bottom";
            this._pnlPatientList_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(788, 0);
            this._pnlPatientList_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmPatientList;
            // 
            // _pnlPatientList_Toolbars_Dock_Area_Top
            // 
            this._pnlPatientList_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPatientList_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPatientList_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlPatientList_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPatientList_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlPatientList_Toolbars_Dock_Area_Top.Name = "_pnlPatientList_Toolbars_Dock_Area_Top";
            this._pnlPatientList_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(788, 47);
            this._pnlPatientList_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmPatientList;

            // utpcReminders.Controls
            // 
            this.utpcReminders.Controls.Add(this.ulblRemindersHeader);
            this.utpcReminders.Controls.Add(this.utpcReminders_Fill_Panel);
            this.utpcReminders.Controls.Add(this._utpcReminders_Toolbars_Dock_Area_Left);
            this.utpcReminders.Controls.Add(this._utpcReminders_Toolbars_Dock_Area_Right);
            this.utpcReminders.Controls.Add(this._utpcReminders_Toolbars_Dock_Area_Bottom);
            this.utpcReminders.Controls.Add(this._utpcReminders_Toolbars_Dock_Area_Top);
            this.utpcReminders.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcReminders.Name = "utpcReminders";
            this.utpcReminders.Size = new System.Drawing.Size(788, 385);
        }
    }
}
