namespace GalvoZa.iCare
{
    public partial class DPanelView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Finishes the Tracked Events tab (its tool bar, dock areas and tips), places the Planned
        /// Events tab and starts the Register Main tab, which InitializeComponentPart4 finishes.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DPanelView));
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbTrackedEvents");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Layout");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1_2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("TrackedEventsHeader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1_4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1_5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1_r0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1_r1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1_r2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1_r3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("TrackedEventsHeader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1_r4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1_r5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1_r6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1_r7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Layout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1_r8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbPlannedEvents");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Layout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2_3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2_4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_r0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2_r1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2_r2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_r3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_r4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_r5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_r6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Layout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_r7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 249);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmTrackedEvents;
            // 
            // utbmTrackedEvents
            // 
            this.utbmTrackedEvents.DesignerFlags = 1;
            this.utbmTrackedEvents.DockWithinContainer = this.utpcTrackedEvents_Fill_Panel;
            this.utbmTrackedEvents.ImageListSmall = this.imageListPanelView;
            this.utbmTrackedEvents.LockToolbars = true;
            this.utbmTrackedEvents.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmTrackedEvents.ShowFullMenusDelay = 500;
            this.utbmTrackedEvents.ShowQuickCustomizeButton = false;
            this.utbmTrackedEvents.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsStockToolbar = false;
            controlContainerTool1_2.ControlName = "ulblTrackedEvents";
            controlContainerTool1_2.InstanceProps.Width = 8;
            labelTool1_4.InstanceProps.Width = 29;
            controlContainerTool1_5.ControlName = "ugdtTrackedEvents";
            controlContainerTool1_5.InstanceProps.Width = 95;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1_0,
            buttonTool1_1,
            controlContainerTool1_2,
            buttonTool1_3,
            labelTool1_4,
            controlContainerTool1_5,
            buttonTool1_6});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ultraToolbar1.Text = "utbTrackedEvents";
            this.utbmTrackedEvents.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool1_r0.SharedPropsInternal.Caption = "&Glossary";
            controlContainerTool1_r1.ControlName = "ugdtTrackedEvents";
            controlContainerTool1_r1.SharedPropsInternal.Width = 95;
            labelTool1_r2.SharedPropsInternal.Caption = " ";
            labelTool1_r2.SharedPropsInternal.Spring = true;
            controlContainerTool1_r3.ControlName = "ulblTrackedEvents";
            controlContainerTool1_r3.SharedPropsInternal.Width = 8;
            buttonTool1_r4.SharedPropsInternal.Caption = "Copy Patient(s)";
            buttonTool1_r4.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool1_r5.SharedPropsInternal.Caption = "Cut Patient(s)";
            buttonTool1_r5.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool1_r6.SharedPropsInternal.Caption = "Paste Patient(s)";
            buttonTool1_r6.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool1_r7.SharedPropsInternal.Caption = "&Layout";
            buttonTool1_r8.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            buttonTool1_r8.SharedPropsInternal.ToolTipTitle = "Background Jobs";
            this.utbmTrackedEvents.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1_r0,
            controlContainerTool1_r1,
            labelTool1_r2,
            controlContainerTool1_r3,
            buttonTool1_r4,
            buttonTool1_r5,
            buttonTool1_r6,
            buttonTool1_r7,
            buttonTool1_r8});
            this.utbmTrackedEvents.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmTrackedEvents_ToolClick);
            // 
            // _utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right
            // 
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 47);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Name = "_utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right";
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 249);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmTrackedEvents;
            // 
            // _utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom
            // 
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 296);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Name = "_utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom";
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmTrackedEvents;
            // 
            // _utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top
            // 
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Name = "_utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top";
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 47);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmTrackedEvents;
            // 
            // uegbTrackedHelp
            // 
            this.uegbTrackedHelp.Controls.Add(this.uegbpTrackedHelp);
            this.uegbTrackedHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbTrackedHelp.ExpandedSize = new System.Drawing.Size(784, 66);
            this.uegbTrackedHelp.Location = new System.Drawing.Point(0, 0);
            this.uegbTrackedHelp.Name = "uegbTrackedHelp";
            this.uegbTrackedHelp.Size = new System.Drawing.Size(784, 66);
            this.uegbTrackedHelp.TabIndex = 85;
            this.uegbTrackedHelp.Text = "Tips";
            // 
            // uegbpTrackedHelp
            // 
            this.uegbpTrackedHelp.Controls.Add(this.lblTrackedHelp);
            this.uegbpTrackedHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpTrackedHelp.Location = new System.Drawing.Point(3, 19);
            this.uegbpTrackedHelp.Name = "uegbpTrackedHelp";
            this.uegbpTrackedHelp.Size = new System.Drawing.Size(778, 44);
            this.uegbpTrackedHelp.TabIndex = 0;
            // 
            // lblTrackedHelp
            // 
            this.lblTrackedHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTrackedHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrackedHelp.Location = new System.Drawing.Point(0, 0);
            this.lblTrackedHelp.Name = "lblTrackedHelp";
            this.lblTrackedHelp.Size = new System.Drawing.Size(778, 44);
            this.lblTrackedHelp.TabIndex = 0;
            this.lblTrackedHelp.Text = resources.GetString("lblTrackedHelp.Text");
            // 
            // utpcPlannedEvents
            // 
            this.utpcPlannedEvents.Controls.Add(this.utpcPlannedEvents_Fill_Panel);
            this.utpcPlannedEvents.Controls.Add(this.uegbPlannedHelp);
            this.utpcPlannedEvents.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcPlannedEvents.Name = "utpcPlannedEvents";
            this.utpcPlannedEvents.Size = new System.Drawing.Size(784, 362);
            // 
            // utpcPlannedEvents_Fill_Panel
            // 
            this.utpcPlannedEvents_Fill_Panel.Controls.Add(this.ugdPlannedEvents);
            this.utpcPlannedEvents_Fill_Panel.Controls.Add(this.tftbPlannedEvents);
            this.utpcPlannedEvents_Fill_Panel.Controls.Add(this.ugdtPlannedEvents);
            this.utpcPlannedEvents_Fill_Panel.Controls.Add(this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left);
            this.utpcPlannedEvents_Fill_Panel.Controls.Add(this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right);
            this.utpcPlannedEvents_Fill_Panel.Controls.Add(this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom);
            this.utpcPlannedEvents_Fill_Panel.Controls.Add(this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top);
            this.utpcPlannedEvents_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpcPlannedEvents_Fill_Panel.Location = new System.Drawing.Point(0, 66);
            this.utpcPlannedEvents_Fill_Panel.Name = "utpcPlannedEvents_Fill_Panel";
            this.utpcPlannedEvents_Fill_Panel.Size = new System.Drawing.Size(784, 296);
            this.utpcPlannedEvents_Fill_Panel.TabIndex = 0;
            // 
            // ugdtPlannedEvents
            // 
            this.ugdtPlannedEvents.BackColor = System.Drawing.Color.Transparent;
            this.ugdtPlannedEvents.ExcelExportConfHeader = "";
            this.ugdtPlannedEvents.ExcelExportDocumentTitle = "";
            this.ugdtPlannedEvents.IsAutoPositioning = false;
            this.ugdtPlannedEvents.Location = new System.Drawing.Point(-10000, -10000);
            this.ugdtPlannedEvents.Name = "ugdtPlannedEvents";
            this.ugdtPlannedEvents.PreventHeader = false;
            this.ugdtPlannedEvents.Size = new System.Drawing.Size(95, 22);
            this.ugdtPlannedEvents.TabIndex = 82;
            this.ugdtPlannedEvents.TabStop = false;
            this.ugdtPlannedEvents.ultraGridBinding = this.ugdPlannedEvents;
            this.ugdtPlannedEvents.UserInitials = "";
            // 
            // ugdPlannedEvents
            // 
            this.utbmPanelView.SetContextMenuUltra(this.ugdPlannedEvents, "Planned Events");
            this.ugdPlannedEvents.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdPlannedEvents.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPlannedEvents.DisplayLayout.GroupByBox.Hidden = true;
            this.ugdPlannedEvents.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdPlannedEvents.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugdPlannedEvents.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdPlannedEvents.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdPlannedEvents.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdPlannedEvents.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPlannedEvents.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPlannedEvents.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPlannedEvents.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdPlannedEvents.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdPlannedEvents.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPlannedEvents.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdPlannedEvents.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdPlannedEvents.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ugdPlannedEvents.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdPlannedEvents.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdPlannedEvents.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdPlannedEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdPlannedEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdPlannedEvents.Location = new System.Drawing.Point(0, 50);
            this.ugdPlannedEvents.Name = "ugdPlannedEvents";
            this.ugdPlannedEvents.Size = new System.Drawing.Size(784, 246);
            this.ugdPlannedEvents.TabIndex = 83;
            this.ugdPlannedEvents.Text = "ultraGrid1";
            this.ugdPlannedEvents.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
            this.ugdPlannedEvents.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdPlannedEvents.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdPlannedEvents.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
            this.ugdPlannedEvents.BeforeColPosChanged += new Infragistics.Win.UltraWinGrid.BeforeColPosChangedEventHandler(this.ugd_BeforeColPosChanged);
            this.ugdPlannedEvents.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
            this.ugdPlannedEvents.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdPlannedEvents.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugd_BeforeRowFilterDropDown);
            this.ugdPlannedEvents.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdPlannedEvents.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
            this.ugdPlannedEvents.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseLeaveElement);
            this.ugdPlannedEvents.BindingContextChanged += new System.EventHandler(this.ugd_BindingContextChanged);
            this.ugdPlannedEvents.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdPlannedEvents.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // tftbPlannedEvents
            // 
            appearance1.FontData.BoldAsString = "True";
            this.tftbPlannedEvents.Appearance = appearance1;
            this.tftbPlannedEvents.AutoSize = true;
            this.tftbPlannedEvents.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftbPlannedEvents.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbPlannedEvents.Location = new System.Drawing.Point(0, 47);
            this.tftbPlannedEvents.Name = "tftbPlannedEvents";
            this.tftbPlannedEvents.ReadOnly = true;
            this.tftbPlannedEvents.Size = new System.Drawing.Size(784, 3);
            this.tftbPlannedEvents.TabIndex = 86;
            this.tftbPlannedEvents.TabStop = false;
            this.tftbPlannedEvents.Value = "";
            this.tftbPlannedEvents.Visible = false;
            // 
            // _utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left
            // 
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Name = "_utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left";
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 249);
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmPlannedEvents;
            // 
            // utbmPlannedEvents
            // 
            this.utbmPlannedEvents.DesignerFlags = 1;
            this.utbmPlannedEvents.DockWithinContainer = this.utpcPlannedEvents_Fill_Panel;
            this.utbmPlannedEvents.ImageListSmall = this.imageListPanelView;
            this.utbmPlannedEvents.LockToolbars = true;
            this.utbmPlannedEvents.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmPlannedEvents.ShowFullMenusDelay = 500;
            this.utbmPlannedEvents.ShowQuickCustomizeButton = false;
            this.utbmPlannedEvents.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.IsStockToolbar = false;
            labelTool2_3.InstanceProps.Width = 29;
            controlContainerTool2_4.ControlName = "ugdtPlannedEvents";
            controlContainerTool2_4.InstanceProps.Width = 95;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2_0,
            buttonTool2_1,
            buttonTool2_2,
            labelTool2_3,
            controlContainerTool2_4,
            buttonTool2_5});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar2.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ultraToolbar2.Text = "utbPlannedEvents";
            this.utbmPlannedEvents.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            buttonTool2_r0.SharedPropsInternal.Caption = "&Glossary";
            controlContainerTool2_r1.ControlName = "ugdtPlannedEvents";
            controlContainerTool2_r1.SharedPropsInternal.Width = 95;
            labelTool2_r2.SharedPropsInternal.Caption = " ";
            labelTool2_r2.SharedPropsInternal.Spring = true;
            buttonTool2_r3.SharedPropsInternal.Caption = "Copy Patient(s)";
            buttonTool2_r3.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool2_r4.SharedPropsInternal.Caption = "Cut Patient(s)";
            buttonTool2_r4.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool2_r5.SharedPropsInternal.Caption = "Paste Patient(s)";
            buttonTool2_r5.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool2_r6.SharedPropsInternal.Caption = "&Layout";
            buttonTool2_r7.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            buttonTool2_r7.SharedPropsInternal.ToolTipTitle = "Background Jobs";
            this.utbmPlannedEvents.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2_r0,
            controlContainerTool2_r1,
            labelTool2_r2,
            buttonTool2_r3,
            buttonTool2_r4,
            buttonTool2_r5,
            buttonTool2_r6,
            buttonTool2_r7});
            this.utbmPlannedEvents.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmPlannedEvents_ToolClick);
            // 
            // _utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right
            // 
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 47);
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Name = "_utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right";
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 249);
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmPlannedEvents;
            // 
            // _utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom
            // 
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 296);
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Name = "_utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom";
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmPlannedEvents;
            // 
            // _utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top
            // 
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Name = "_utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top";
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 47);
            this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmPlannedEvents;
            // 
            // uegbPlannedHelp
            // 
            this.uegbPlannedHelp.Controls.Add(this.uegbpPlannedHelp);
            this.uegbPlannedHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbPlannedHelp.ExpandedSize = new System.Drawing.Size(784, 66);
            this.uegbPlannedHelp.Location = new System.Drawing.Point(0, 0);
            this.uegbPlannedHelp.Name = "uegbPlannedHelp";
            this.uegbPlannedHelp.Size = new System.Drawing.Size(784, 66);
            this.uegbPlannedHelp.TabIndex = 85;
            this.uegbPlannedHelp.Text = "Tips";
            // 
            // uegbpPlannedHelp
            // 
            this.uegbpPlannedHelp.Controls.Add(this.lblPlannedHelp);
            this.uegbpPlannedHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpPlannedHelp.Location = new System.Drawing.Point(3, 19);
            this.uegbpPlannedHelp.Name = "uegbpPlannedHelp";
            this.uegbpPlannedHelp.Size = new System.Drawing.Size(778, 44);
            this.uegbpPlannedHelp.TabIndex = 0;
            // 
            // lblPlannedHelp
            // 
            this.lblPlannedHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPlannedHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlannedHelp.Location = new System.Drawing.Point(0, 0);
            this.lblPlannedHelp.Name = "lblPlannedHelp";
            this.lblPlannedHelp.Size = new System.Drawing.Size(778, 44);
            this.lblPlannedHelp.TabIndex = 0;
            this.lblPlannedHelp.Text = resources.GetString("lblPlannedHelp.Text");
            // 
            // utpcRegisterMain
            // 
            this.utpcRegisterMain.Controls.Add(this.utpcRegisterMain_Fill_Panel);
            this.utpcRegisterMain.Controls.Add(this.ulblRegisterMainHeader);
            this.utpcRegisterMain.Controls.Add(this._utpcRegisterMain_Toolbars_Dock_Area_Left);
            this.utpcRegisterMain.Controls.Add(this._utpcRegisterMain_Toolbars_Dock_Area_Right);
            this.utpcRegisterMain.Controls.Add(this._utpcRegisterMain_Toolbars_Dock_Area_Bottom);
            this.utpcRegisterMain.Controls.Add(this._utpcRegisterMain_Toolbars_Dock_Area_Top);
            this.utpcRegisterMain.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcRegisterMain.Name = "utpcRegisterMain";
            this.utpcRegisterMain.Size = new System.Drawing.Size(784, 321);
            // 
            // ulblRegisterMainHeader
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.TextVAlignAsString = "Middle";
            this.ulblRegisterMainHeader.Appearance = appearance2;
            this.ulblRegisterMainHeader.AutoSize = true;
            this.ulblRegisterMainHeader.Location = new System.Drawing.Point(238, 71);
            this.ulblRegisterMainHeader.Name = "ulblRegisterMainHeader";
            this.ulblRegisterMainHeader.Size = new System.Drawing.Size(0, 0);
            this.ulblRegisterMainHeader.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
        }
    }
}
