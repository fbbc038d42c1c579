namespace GalvoZa.iCare
{
    partial class DPatientView
    {
        private void InitializeComponentPart17()
        {
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel110 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel111 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel112 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel113 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbDxTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalc");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Accept");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Not Accept");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Propose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("History");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Label");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool66 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugdt");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugdt");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool6 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Label");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool67 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Accept");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Not Accept");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Propose");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("History");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalc");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbFamilyHistory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Family History");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Family History");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Family History");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reassign Condition");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool68 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool7 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool69 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool8 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Family History");
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Family History");
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Family History");
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reassign Condition");
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel114 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel115 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel116 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel117 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            this.ugdDxTagFactors.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdDiagnosisCategories_AfterSelectChange);
            this.ugdDxTagFactors.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdDxTagFactors.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdDiagnosisCategories_DoubleClickRow);
            this.ugdDxTagFactors.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugdDiagnosisCategories_AfterSortChange);
            this.ugdDxTagFactors.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
            this.ugdDxTagFactors.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdDxTagFactors.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdDxTagFactors.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseEnterElement);
            this.ugdDxTagFactors.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseLeaveElement);
            this.ugdDxTagFactors.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdDxTagFactors.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // lblLastUpdated
            // 
            this.lblLastUpdated.AutoSize = true;
            this.lblLastUpdated.BackColor = System.Drawing.Color.Transparent;
            this.lblLastUpdated.Location = new System.Drawing.Point(379, 23);
            this.lblLastUpdated.Name = "lblLastUpdated";
            this.lblLastUpdated.Size = new System.Drawing.Size(0, 13);
            this.lblLastUpdated.TabIndex = 5;
            // 
            // utpcDiagnosisCategories_Fill_Panel
            // 
            this.utpcDiagnosisCategories_Fill_Panel.Controls.Add(this.ugdDxTagFactors);
            this.utpcDiagnosisCategories_Fill_Panel.Controls.Add(this.ustsDxTagFactors);
            this.utpcDiagnosisCategories_Fill_Panel.Controls.Add(this.tftDiagnosticTags);
            this.utpcDiagnosisCategories_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.utpcDiagnosisCategories_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpcDiagnosisCategories_Fill_Panel.Location = new System.Drawing.Point(0, 47);
            this.utpcDiagnosisCategories_Fill_Panel.Name = "utpcDiagnosisCategories_Fill_Panel";
            this.utpcDiagnosisCategories_Fill_Panel.Size = new System.Drawing.Size(767, 225);
            this.utpcDiagnosisCategories_Fill_Panel.TabIndex = 0;
            // 
            // ustsDxTagFactors
            // 
            appearance53.FontData.BoldAsString = "False";
            this.ustsDxTagFactors.Appearance = appearance53;
            this.ustsDxTagFactors.Location = new System.Drawing.Point(0, 202);
            this.ustsDxTagFactors.Name = "ustsDxTagFactors";
            this.ustsDxTagFactors.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ultraStatusPanel110.Key = "Spring";
            ultraStatusPanel110.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance54.TextHAlignAsString = "Center";
            ultraStatusPanel111.Appearance = appearance54;
            ultraStatusPanel111.Key = "Selected";
            ultraStatusPanel111.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel111.Text = "Total Rows:";
            appearance55.TextHAlignAsString = "Center";
            ultraStatusPanel112.Appearance = appearance55;
            ultraStatusPanel112.Key = "Visible";
            ultraStatusPanel112.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel112.Text = "Visible Rows:";
            appearance56.TextHAlignAsString = "Center";
            ultraStatusPanel113.Appearance = appearance56;
            ultraStatusPanel113.Key = "Total";
            ultraStatusPanel113.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel113.Text = "Selected Rows:";
            this.ustsDxTagFactors.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel110,
            ultraStatusPanel111,
            ultraStatusPanel112,
            ultraStatusPanel113});
            this.ustsDxTagFactors.Size = new System.Drawing.Size(767, 23);
            this.ustsDxTagFactors.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsDxTagFactors.TabIndex = 76;
            this.ustsDxTagFactors.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // tftDiagnosticTags
            // 
            appearance59.FontData.BoldAsString = "True";
            this.tftDiagnosticTags.Appearance = appearance59;
            this.tftDiagnosticTags.AutoSize = true;
            this.tftDiagnosticTags.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftDiagnosticTags.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftDiagnosticTags.Location = new System.Drawing.Point(0, 0);
            this.tftDiagnosticTags.Name = "tftDiagnosticTags";
            this.tftDiagnosticTags.ReadOnly = true;
            this.tftDiagnosticTags.Size = new System.Drawing.Size(767, 3);
            this.tftDiagnosticTags.TabIndex = 77;
            this.tftDiagnosticTags.TabStop = false;
            this.tftDiagnosticTags.Value = "";
            // 
            // _utpcDiagnosticTags_Toolbars_Dock_Area_Left
            // 
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Left.Name = "_utpcDiagnosticTags_Toolbars_Dock_Area_Left";
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 225);
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmDiagCat;
            // 
            // utbmDiagCat
            // 
            this.utbmDiagCat.DesignerFlags = 1;
            this.utbmDiagCat.DockWithinContainer = this.utpcDiagnosticTags;
            this.utbmDiagCat.ImageListSmall = this.ilstPatientView;
            this.utbmDiagCat.LockToolbars = true;
            this.utbmDiagCat.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmDiagCat.ShowFullMenusDelay = 500;
            this.utbmDiagCat.ShowQuickCustomizeButton = false;
            this.utbmDiagCat.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.IsStockToolbar = false;
            buttonTool19.InstanceProps.IsFirstInGroup = true;
            buttonTool20.InstanceProps.IsFirstInGroup = true;
            buttonTool24.InstanceProps.IsFirstInGroup = true;
            controlContainerTool3.ControlName = "ulblDxTagHeader";
            controlContainerTool3.InstanceProps.IsFirstInGroup = true;
            controlContainerTool3.InstanceProps.Width = 8;
            labelTool66.InstanceProps.Width = 29;
            controlContainerTool4.ControlName = "ugdtDxTagFactors";
            controlContainerTool4.InstanceProps.Width = 94;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            controlContainerTool3,
            buttonTool25,
            labelTool66,
            controlContainerTool4});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.Horizontal;
            ultraToolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar2.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar2.Text = "utbDxTags";
            this.utbmDiagCat.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            this.utbmDiagCat.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.Horizontal;
            this.utbmDiagCat.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            controlContainerTool5.ControlName = "ugdtDxTagFactors";
            controlContainerTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool5.SharedPropsInternal.Width = 94;
            controlContainerTool6.ControlName = "ulblDxTagHeader";
            controlContainerTool6.SharedPropsInternal.Spring = true;
            controlContainerTool6.SharedPropsInternal.Width = 8;
            labelTool67.SharedPropsInternal.Caption = " ";
            labelTool67.SharedPropsInternal.Spring = true;
            appearance57.Image = "AddTable.bmp";
            buttonTool26.SharedPropsInternal.AppearancesSmall.Appearance = appearance57;
            buttonTool26.SharedPropsInternal.Caption = "Add Tag";
            appearance58.Image = "OK.bmp";
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance58;
            buttonTool27.SharedPropsInternal.Caption = "Accept";
            appearance60.Image = "delete.bmp";
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance60;
            buttonTool28.SharedPropsInternal.Caption = "Not Accept";
            appearance61.Image = "sharedFolder.bmp";
            buttonTool29.SharedPropsInternal.AppearancesSmall.Appearance = appearance61;
            buttonTool29.SharedPropsInternal.Caption = "Propose";
            appearance62.Image = "Help.bmp";
            buttonTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance62;
            buttonTool30.SharedPropsInternal.Caption = "Glossary";
            appearance63.Image = "Zoom.bmp";
            buttonTool31.SharedPropsInternal.AppearancesSmall.Appearance = appearance63;
            buttonTool31.SharedPropsInternal.Caption = "Activity";
            appearance64.Image = "Edit_Undo.bmp";
            buttonTool32.SharedPropsInternal.AppearancesSmall.Appearance = appearance64;
            buttonTool32.SharedPropsInternal.Caption = "Reset View";
            appearance65.Image = "SychronizeList.bmp";
            buttonTool33.SharedPropsInternal.AppearancesSmall.Appearance = appearance65;
            buttonTool33.SharedPropsInternal.Caption = "Recalc";
            buttonTool33.SharedPropsInternal.ToolTipText = "Updates any values on this view created from a logic algorithm by recalculating t" +
    "he logic with new data from the server.";
            buttonTool33.SharedPropsInternal.ToolTipTitle = "Recalc";
            appearance66.Image = "BackgroundWorker.bmp";
            buttonTool34.SharedPropsInternal.AppearancesSmall.Appearance = appearance66;
            buttonTool34.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            this.utbmDiagCat.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            controlContainerTool5,
            controlContainerTool6,
            labelTool67,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34});
            this.utbmDiagCat.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmDiagCat_ToolClick);
            // 
            // _utpcDiagnosticTags_Toolbars_Dock_Area_Right
            // 
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(767, 47);
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Right.Name = "_utpcDiagnosticTags_Toolbars_Dock_Area_Right";
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 225);
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmDiagCat;
            // 
            // _utpcDiagnosticTags_Toolbars_Dock_Area_Bottom
            // 
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 272);
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom.Name = "_utpcDiagnosticTags_Toolbars_Dock_Area_Bottom";
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(767, 0);
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmDiagCat;
            // 
            // _utpcDiagnosticTags_Toolbars_Dock_Area_Top
            // 
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Top.Name = "_utpcDiagnosticTags_Toolbars_Dock_Area_Top";
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(767, 47);
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmDiagCat;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ugdtFamilyHistoryTab);
            this.ultraTabPageControl1.Controls.Add(this.ultraTabPageControl1_Fill_Panel);
            this.ultraTabPageControl1.Controls.Add(this._ultraTabPageControl1_Toolbars_Dock_Area_Left);
            this.ultraTabPageControl1.Controls.Add(this._ultraTabPageControl1_Toolbars_Dock_Area_Right);
            this.ultraTabPageControl1.Controls.Add(this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom);
            this.ultraTabPageControl1.Controls.Add(this.ustsFamilyHistoryTab);
            this.ultraTabPageControl1.Controls.Add(this._ultraTabPageControl1_Toolbars_Dock_Area_Top);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(767, 272);
            // 
            // ugdtFamilyHistoryTab
            // 
            this.ugdtFamilyHistoryTab.BackColor = System.Drawing.Color.Transparent;
            this.ugdtFamilyHistoryTab.ExcelExportConfHeader = "";
            this.ugdtFamilyHistoryTab.ExcelExportDocumentTitle = "";
            this.ugdtFamilyHistoryTab.IsAutoPositioning = false;
            this.ugdtFamilyHistoryTab.Location = new System.Drawing.Point(667, 4);
            this.ugdtFamilyHistoryTab.Name = "ugdtFamilyHistoryTab";
            this.ugdtFamilyHistoryTab.PreventHeader = false;
            this.ugdtFamilyHistoryTab.Size = new System.Drawing.Size(96, 27);
            this.ugdtFamilyHistoryTab.TabIndex = 76;
            this.ugdtFamilyHistoryTab.ultraGridBinding = this.ugdFamilyHistoryTab;
            this.ugdtFamilyHistoryTab.UserInitials = "";
            // 
            // ugdFamilyHistoryTab
            // 
            appearance67.BackColor = System.Drawing.SystemColors.Window;
            appearance67.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdFamilyHistoryTab.DisplayLayout.Appearance = appearance67;
            this.ugdFamilyHistoryTab.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdFamilyHistoryTab.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance68.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance68.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance68.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdFamilyHistoryTab.DisplayLayout.GroupByBox.Appearance = appearance68;
            appearance69.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdFamilyHistoryTab.DisplayLayout.GroupByBox.BandLabelAppearance = appearance69;
            this.ugdFamilyHistoryTab.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdFamilyHistoryTab.DisplayLayout.GroupByBox.Hidden = true;
            appearance70.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance70.BackColor2 = System.Drawing.SystemColors.Control;
            appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance70.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdFamilyHistoryTab.DisplayLayout.GroupByBox.PromptAppearance = appearance70;
            this.ugdFamilyHistoryTab.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdFamilyHistoryTab.DisplayLayout.MaxRowScrollRegions = 1;
            appearance71.BackColor = System.Drawing.SystemColors.Window;
            appearance71.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.ActiveCellAppearance = appearance71;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance72.BackColor = System.Drawing.SystemColors.Window;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.CardAreaAppearance = appearance72;
            appearance73.BorderColor = System.Drawing.Color.Silver;
            appearance73.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.CellAppearance = appearance73;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.CellPadding = 0;
            appearance74.BackColor = System.Drawing.SystemColors.Control;
            appearance74.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance74.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance74.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.GroupByRowAppearance = appearance74;
            appearance75.TextHAlignAsString = "Left";
            appearance75.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.HeaderAppearance = appearance75;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            appearance76.BackColor = System.Drawing.SystemColors.Window;
            appearance76.BorderColor = System.Drawing.Color.Silver;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.RowAppearance = appearance76;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.EntireRow;
            appearance77.BackColor = System.Drawing.SystemColors.Highlight;
            appearance77.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.SelectedRowAppearance = appearance77;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance78.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdFamilyHistoryTab.DisplayLayout.Override.TemplateAddRowAppearance = appearance78;
            this.ugdFamilyHistoryTab.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugdFamilyHistoryTab.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdFamilyHistoryTab.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdFamilyHistoryTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdFamilyHistoryTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdFamilyHistoryTab.Location = new System.Drawing.Point(0, 0);
            this.ugdFamilyHistoryTab.Name = "ugdFamilyHistoryTab";
            this.ugdFamilyHistoryTab.Size = new System.Drawing.Size(767, 219);
            this.ugdFamilyHistoryTab.TabIndex = 2;
            this.ugdFamilyHistoryTab.Text = "ultraGrid1";
            this.ugdFamilyHistoryTab.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdFamilyHistoryTab_AfterSelectChange);
            this.ugdFamilyHistoryTab.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdFamilyHistoryTab.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdFamilyHistoryTab_DoubleClickRow);
            this.ugdFamilyHistoryTab.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            // 
            // ultraTabPageControl1_Fill_Panel
            // 
            this.ultraTabPageControl1_Fill_Panel.Controls.Add(this.ugdFamilyHistoryTab);
            this.ultraTabPageControl1_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraTabPageControl1_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabPageControl1_Fill_Panel.Location = new System.Drawing.Point(0, 31);
            this.ultraTabPageControl1_Fill_Panel.Name = "ultraTabPageControl1_Fill_Panel";
            this.ultraTabPageControl1_Fill_Panel.Size = new System.Drawing.Size(767, 219);
            this.ultraTabPageControl1_Fill_Panel.TabIndex = 0;
            // 
            // _ultraTabPageControl1_Toolbars_Dock_Area_Left
            // 
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.Name = "_ultraTabPageControl1_Toolbars_Dock_Area_Left";
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 219);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmFamilyHistory;
            // 
            // utbmFamilyHistory
            // 
            this.utbmFamilyHistory.DesignerFlags = 1;
            this.utbmFamilyHistory.DockWithinContainer = this.ultraTabPageControl1;
            this.utbmFamilyHistory.ImageListSmall = this.ilstPatientView;
            this.utbmFamilyHistory.LockToolbars = true;
            this.utbmFamilyHistory.MdiMergeable = false;
            this.utbmFamilyHistory.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmFamilyHistory.ShowFullMenusDelay = 500;
            this.utbmFamilyHistory.ShowQuickCustomizeButton = false;
            this.utbmFamilyHistory.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 0;
            buttonTool35.InstanceProps.IsFirstInGroup = true;
            labelTool68.InstanceProps.Width = m_conUltExpGrpBoxMinHgt_Collapsed;
            controlContainerTool7.ControlName = "ugdtFamilyHistoryTab";
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            labelTool68,
            controlContainerTool7});
            ultraToolbar3.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.Horizontal;
            ultraToolbar3.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar3.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
            ultraToolbar3.Text = "utbFamilyHistory";
            this.utbmFamilyHistory.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar3});
            this.utbmFamilyHistory.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmFamilyHistory.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            labelTool69.SharedPropsInternal.Spring = true;
            controlContainerTool8.ControlName = "ugdtFamilyHistoryTab";
            controlContainerTool8.SharedPropsInternal.Width = 96;
            appearance79.Image = "NewCard.bmp";
            buttonTool39.SharedPropsInternal.AppearancesSmall.Appearance = appearance79;
            buttonTool39.SharedPropsInternal.Caption = "Edit Family HX";
            buttonTool39.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool39.SharedPropsInternal.Enabled = false;
            buttonTool39.SharedPropsInternal.Visible = false;
            appearance80.Image = "AddTable.bmp";
            buttonTool40.SharedPropsInternal.AppearancesSmall.Appearance = appearance80;
            buttonTool40.SharedPropsInternal.Caption = "Add Family HX";
            buttonTool40.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool40.SharedPropsInternal.Enabled = false;
            buttonTool40.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F2;
            buttonTool40.SharedPropsInternal.Visible = false;
            appearance81.Image = "delete.bmp";
            buttonTool41.SharedPropsInternal.AppearancesSmall.Appearance = appearance81;
            buttonTool41.SharedPropsInternal.Caption = "Delete Family HX";
            buttonTool41.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool41.SharedPropsInternal.Enabled = false;
            buttonTool41.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.Del;
            buttonTool41.SharedPropsInternal.Visible = false;
            appearance82.Image = "SychronizeList.bmp";
            buttonTool42.SharedPropsInternal.AppearancesSmall.Appearance = appearance82;
            buttonTool42.SharedPropsInternal.Caption = "Reassign Condition";
            buttonTool42.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool42.SharedPropsInternal.Enabled = false;
            buttonTool42.SharedPropsInternal.Visible = false;
            this.utbmFamilyHistory.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool69,
            controlContainerTool8,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42});
            this.utbmFamilyHistory.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmFamilyHistory_ToolClick);
            // 
            // _ultraTabPageControl1_Toolbars_Dock_Area_Right
            // 
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(767, 31);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.Name = "_ultraTabPageControl1_Toolbars_Dock_Area_Right";
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 219);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmFamilyHistory;
            // 
            // _ultraTabPageControl1_Toolbars_Dock_Area_Bottom
            // 
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 250);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.Name = "_ultraTabPageControl1_Toolbars_Dock_Area_Bottom";
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(767, 0);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmFamilyHistory;
            // 
            // ustsFamilyHistoryTab
            // 
            appearance83.FontData.BoldAsString = "False";
            this.ustsFamilyHistoryTab.Appearance = appearance83;
            this.ustsFamilyHistoryTab.Location = new System.Drawing.Point(0, 250);
            this.ustsFamilyHistoryTab.Name = "ustsFamilyHistoryTab";
            this.ustsFamilyHistoryTab.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ultraStatusPanel114.Key = "Spring";
            ultraStatusPanel114.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance84.TextHAlignAsString = "Center";
            ultraStatusPanel115.Appearance = appearance84;
            ultraStatusPanel115.Key = "Selected";
            ultraStatusPanel115.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel115.Text = "Total Rows:";
            appearance85.TextHAlignAsString = "Center";
            ultraStatusPanel116.Appearance = appearance85;
            ultraStatusPanel116.Key = "Visible";
            ultraStatusPanel116.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel116.Text = "Visible Rows:";
            appearance86.TextHAlignAsString = "Center";
            ultraStatusPanel117.Appearance = appearance86;
            ultraStatusPanel117.Key = "Total";
            ultraStatusPanel117.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel117.Text = "Selected Rows:";
            this.ustsFamilyHistoryTab.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel114,
            ultraStatusPanel115,
            ultraStatusPanel116,
            ultraStatusPanel117});
            this.ustsFamilyHistoryTab.Size = new System.Drawing.Size(767, 22);
            this.ustsFamilyHistoryTab.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsFamilyHistoryTab.TabIndex = 75;
            this.ustsFamilyHistoryTab.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // _ultraTabPageControl1_Toolbars_Dock_Area_Top
            // 
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.Name = "_ultraTabPageControl1_Toolbars_Dock_Area_Top";
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(767, 31);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmFamilyHistory;
            // 
            // utpcTxPrompts
            // 
            this.utpcTxPrompts.Controls.Add(this.cboBPPromptFilter);
            this.utpcTxPrompts.Controls.Add(this.ulblTxPromptsLabel);
            this.utpcTxPrompts.Controls.Add(this.ugdtTxPrompts);
            this.utpcTxPrompts.Controls.Add(this.ugdTxPrompts);
            this.utpcTxPrompts.Controls.Add(this.tftTreatmentPrompts);
            this.utpcTxPrompts.Controls.Add(this._utpcTxPrompts_Toolbars_Dock_Area_Left);
            this.utpcTxPrompts.Controls.Add(this._utpcTxPrompts_Toolbars_Dock_Area_Right);
            this.utpcTxPrompts.Controls.Add(this._utpcTxPrompts_Toolbars_Dock_Area_Bottom);
            this.utpcTxPrompts.Controls.Add(this.ustsTxPrompts);
            this.utpcTxPrompts.Controls.Add(this._utpcTxPrompts_Toolbars_Dock_Area_Top);
            this.utpcTxPrompts.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcTxPrompts.Name = "utpcTxPrompts";
            this.utpcTxPrompts.Size = new System.Drawing.Size(767, 272);
            // 
            // cboBPPromptFilter
            // 
            this.cboBPPromptFilter.FormattingEnabled = true;
            this.cboBPPromptFilter.Items.AddRange(new object[] {
            "TOP 5",
            "ALL"});
            this.cboBPPromptFilter.Location = new System.Drawing.Point(164, 0);
            this.cboBPPromptFilter.Name = "cboBPPromptFilter";
            this.cboBPPromptFilter.Size = new System.Drawing.Size(121, 21);
            this.cboBPPromptFilter.TabIndex = 92;
            this.cboBPPromptFilter.SelectedIndexChanged += new System.EventHandler(this.cboBPPromptFilter_SelectedIndexChanged);
            // 
            // ulblTxPromptsLabel
            // 
            appearance87.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance87.TextVAlignAsString = "Middle";
            this.ulblTxPromptsLabel.Appearance = appearance87;
            this.ulblTxPromptsLabel.AutoSize = true;
        }
    }
}
