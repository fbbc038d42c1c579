namespace GalvoZa.iCare
{
    public partial class DPanelView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Finishes the Reminders aggregate tab (header, tool bar and dock areas), places the
        /// National Measures tab and starts the National Measures aggregate tab, whose grid and tool
        /// bar InitializeComponentPart8 finishes, and creates the view's grid tool tip.
        /// </summary>
        private void InitializeComponentPart7()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbRemindersAgg");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1_2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("RemindersAggHeader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1_4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1_5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1_r0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1_r1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1_r2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1_r3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("RemindersAggHeader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1_r8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbGPRA");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Layout");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2_2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("GPRAHeader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2_4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2_5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_r0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2_r1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2_r2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2_r3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("GPRAHeader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_r4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_r5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_r6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_r7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Layout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2_r8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            // 
            // ttpPanelView
            // 
            this.ttpPanelView = new System.Windows.Forms.ToolTip(this.components);
            this.ttpPanelView.AutoPopDelay = 0;
            this.ttpPanelView.InitialDelay = 100;
            this.ttpPanelView.ReshowDelay = 100;
            // 
            // ulblRemindersAggHeader
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.ulblRemindersAggHeader.Appearance = appearance1;
            this.ulblRemindersAggHeader.AutoSize = true;
            this.ulblRemindersAggHeader.Location = new System.Drawing.Point(238, 71);
            this.ulblRemindersAggHeader.Name = "ulblRemindersAggHeader";
            this.ulblRemindersAggHeader.Size = new System.Drawing.Size(0, 0);
            this.ulblRemindersAggHeader.TabIndex = 84;
            this.ulblRemindersAggHeader.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // tftRemindersAgg
            // 
            appearance2.FontData.BoldAsString = "True";
            this.tftRemindersAgg.Appearance = appearance2;
            this.tftRemindersAgg.AutoSize = true;
            this.tftRemindersAgg.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftRemindersAgg.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftRemindersAgg.Location = new System.Drawing.Point(0, 44);
            this.tftRemindersAgg.Name = "tftRemindersAgg";
            this.tftRemindersAgg.ReadOnly = true;
            this.tftRemindersAgg.Size = new System.Drawing.Size(788, 3);
            this.tftRemindersAgg.TabIndex = 19;
            this.tftRemindersAgg.TabStop = false;
            this.tftRemindersAgg.Value = "";
            this.tftRemindersAgg.Visible = false;
            // 
            // _utpcRemindersAgg_Toolbars_Dock_Area_Left
            // 
            this._utpcRemindersAgg_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRemindersAgg_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcRemindersAgg_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._utpcRemindersAgg_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRemindersAgg_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 44);
            this._utpcRemindersAgg_Toolbars_Dock_Area_Left.Name = "_utpcRemindersAgg_Toolbars_Dock_Area_Left";
            this._utpcRemindersAgg_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 341);
            this._utpcRemindersAgg_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmRemindersAgg;
            // 
            // utbmRemindersAgg
            // 
            this.utbmRemindersAgg.DesignerFlags = 1;
            this.utbmRemindersAgg.DockWithinContainer = this.utpcRemindersAgg;
            this.utbmRemindersAgg.ImageListSmall = this.imageListPanelView;
            this.utbmRemindersAgg.LockToolbars = true;
            this.utbmRemindersAgg.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmRemindersAgg.ShowFullMenusDelay = 500;
            this.utbmRemindersAgg.ShowQuickCustomizeButton = false;
            this.utbmRemindersAgg.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsStockToolbar = false;
            controlContainerTool1_2.ControlName = "ulblRemindersAggHeader";
            controlContainerTool1_2.InstanceProps.Width = 8;
            labelTool1_4.InstanceProps.Width = 29;
            controlContainerTool1_5.ControlName = "ugdtRemindersAgg";
            controlContainerTool1_5.InstanceProps.Width = 95;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            controlContainerTool1_2,
            buttonTool1_3,
            labelTool1_4,
            controlContainerTool1_5});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ultraToolbar1.Text = "utbRemindersAgg";
            this.utbmRemindersAgg.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool1_r0.SharedPropsInternal.Caption = "&Glossary";
            controlContainerTool1_r1.ControlName = "ugdtRemindersAgg";
            controlContainerTool1_r1.SharedPropsInternal.Width = 95;
            labelTool1_r2.SharedPropsInternal.Caption = " ";
            labelTool1_r2.SharedPropsInternal.Spring = true;
            controlContainerTool1_r3.ControlName = "ulblRemindersAggHeader";
            controlContainerTool1_r3.SharedPropsInternal.Width = 8;
            buttonTool1_r8.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            buttonTool1_r8.SharedPropsInternal.ToolTipTitle = "Background Jobs";
            this.utbmRemindersAgg.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1_r0,
            controlContainerTool1_r1,
            labelTool1_r2,
            controlContainerTool1_r3,
            buttonTool1_r8});
            this.utbmRemindersAgg.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmRemindersAgg_ToolClick);
            // 
            // _utpcRemindersAgg_Toolbars_Dock_Area_Right
            // 
            this._utpcRemindersAgg_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRemindersAgg_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcRemindersAgg_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcRemindersAgg_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRemindersAgg_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(788, 44);
            this._utpcRemindersAgg_Toolbars_Dock_Area_Right.Name = "_utpcRemindersAgg_Toolbars_Dock_Area_Right";
            this._utpcRemindersAgg_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 341);
            this._utpcRemindersAgg_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmRemindersAgg;
            // 
            // _utpcRemindersAgg_Toolbars_Dock_Area_Bottom
            // 
            this._utpcRemindersAgg_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRemindersAgg_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcRemindersAgg_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcRemindersAgg_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRemindersAgg_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 385);
            this._utpcRemindersAgg_Toolbars_Dock_Area_Bottom.Name = "_utpcRemindersAgg_Toolbars_Dock_Area_Bottom";
            this._utpcRemindersAgg_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(788, 0);
            this._utpcRemindersAgg_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmRemindersAgg;
            // 
            // _utpcRemindersAgg_Toolbars_Dock_Area_Top
            // 
            this._utpcRemindersAgg_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRemindersAgg_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcRemindersAgg_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcRemindersAgg_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRemindersAgg_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcRemindersAgg_Toolbars_Dock_Area_Top.Name = "_utpcRemindersAgg_Toolbars_Dock_Area_Top";
            this._utpcRemindersAgg_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(788, 44);
            this._utpcRemindersAgg_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmRemindersAgg;
            // 
            // utpcGPRA
            // 
            this.utpcGPRA.Controls.Add(this.ugdtGPRA);
            this.utpcGPRA.Controls.Add(this.lblGPRAHeader);
            this.utpcGPRA.Controls.Add(this.ugdGPRA);
            this.utpcGPRA.Controls.Add(this.tftNatlMeasures);
            this.utpcGPRA.Controls.Add(this._utpcGPRA_Toolbars_Dock_Area_Left);
            this.utpcGPRA.Controls.Add(this._utpcGPRA_Toolbars_Dock_Area_Right);
            this.utpcGPRA.Controls.Add(this._utpcGPRA_Toolbars_Dock_Area_Bottom);
            this.utpcGPRA.Controls.Add(this._utpcGPRA_Toolbars_Dock_Area_Top);
            this.utpcGPRA.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcGPRA.Name = "utpcGPRA";
            this.utpcGPRA.Size = new System.Drawing.Size(788, 385);
            // 
            // lblGPRAHeader
            // 
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.TextVAlignAsString = "Middle";
            this.lblGPRAHeader.Appearance = appearance3;
            this.lblGPRAHeader.AutoSize = true;
            this.lblGPRAHeader.Location = new System.Drawing.Point(238, 71);
            this.lblGPRAHeader.Name = "lblGPRAHeader";
            this.lblGPRAHeader.Size = new System.Drawing.Size(0, 0);
            this.lblGPRAHeader.TabIndex = 84;
            this.lblGPRAHeader.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ugdtGPRA
            // 
            this.ugdtGPRA.BackColor = System.Drawing.Color.Transparent;
            this.ugdtGPRA.ExcelExportConfHeader = "";
            this.ugdtGPRA.ExcelExportDocumentTitle = "";
            this.ugdtGPRA.IsAutoPositioning = false;
            this.ugdtGPRA.Location = new System.Drawing.Point(-10000, -10000);
            this.ugdtGPRA.Name = "ugdtGPRA";
            this.ugdtGPRA.PreventHeader = false;
            this.ugdtGPRA.Size = new System.Drawing.Size(95, 22);
            this.ugdtGPRA.TabIndex = 17;
            this.ugdtGPRA.TabStop = false;
            this.ugdtGPRA.ultraGridBinding = this.ugdGPRA;
            this.ugdtGPRA.UserInitials = "";
            // 
            // ugdGPRA
            // 
            this.ugdGPRA.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdGPRA.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugdGPRA.DisplayLayout.GroupByBox.Hidden = true;
            this.ugdGPRA.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdGPRA.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugdGPRA.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdGPRA.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdGPRA.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdGPRA.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdGPRA.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdGPRA.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdGPRA.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdGPRA.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdGPRA.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdGPRA.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdGPRA.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdGPRA.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ugdGPRA.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdGPRA.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdGPRA.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdGPRA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdGPRA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdGPRA.Location = new System.Drawing.Point(0, 44);
            this.ugdGPRA.Name = "ugdGPRA";
            this.ugdGPRA.Size = new System.Drawing.Size(788, 341);
            this.ugdGPRA.TabIndex = 18;
            this.ugdGPRA.Text = "ultraGrid1";
            this.ugdGPRA.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
            this.ugdGPRA.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugd_InitializeRow);
            this.ugdGPRA.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdGPRA.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdGPRA.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
            this.ugdGPRA.BeforeColPosChanged += new Infragistics.Win.UltraWinGrid.BeforeColPosChangedEventHandler(this.ugd_BeforeColPosChanged);
            this.ugdGPRA.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
            this.ugdGPRA.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdGPRA.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugd_BeforeRowFilterDropDown);
            this.ugdGPRA.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdGPRA.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
            this.ugdGPRA.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseLeaveElement);
            this.ugdGPRA.BindingContextChanged += new System.EventHandler(this.ugd_BindingContextChanged);
            this.ugdGPRA.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdGPRA.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // tftNatlMeasures
            // 
            appearance4.FontData.BoldAsString = "True";
            this.tftNatlMeasures.Appearance = appearance4;
            this.tftNatlMeasures.AutoSize = true;
            this.tftNatlMeasures.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftNatlMeasures.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftNatlMeasures.Location = new System.Drawing.Point(0, 44);
            this.tftNatlMeasures.Name = "tftNatlMeasures";
            this.tftNatlMeasures.ReadOnly = true;
            this.tftNatlMeasures.Size = new System.Drawing.Size(788, 3);
            this.tftNatlMeasures.TabIndex = 19;
            this.tftNatlMeasures.TabStop = false;
            this.tftNatlMeasures.Value = "";
            this.tftNatlMeasures.Visible = false;
            // 
            // _utpcGPRA_Toolbars_Dock_Area_Left
            // 
            this._utpcGPRA_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcGPRA_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcGPRA_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._utpcGPRA_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcGPRA_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 44);
            this._utpcGPRA_Toolbars_Dock_Area_Left.Name = "_utpcGPRA_Toolbars_Dock_Area_Left";
            this._utpcGPRA_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 341);
            this._utpcGPRA_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmGPRA;
            // 
            // utbmGPRA
            // 
            this.utbmGPRA.DesignerFlags = 1;
            this.utbmGPRA.DockWithinContainer = this.utpcGPRA;
            this.utbmGPRA.ImageListSmall = this.imageListPanelView;
            this.utbmGPRA.LockToolbars = true;
            this.utbmGPRA.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmGPRA.ShowFullMenusDelay = 500;
            this.utbmGPRA.ShowQuickCustomizeButton = false;
            this.utbmGPRA.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.IsStockToolbar = false;
            controlContainerTool2_2.ControlName = "lblGPRAHeader";
            controlContainerTool2_2.InstanceProps.Width = 8;
            labelTool2_4.InstanceProps.Width = 29;
            controlContainerTool2_5.ControlName = "ugdtGPRA";
            controlContainerTool2_5.InstanceProps.Width = 95;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2_0,
            buttonTool2_1,
            controlContainerTool2_2,
            buttonTool2_3,
            labelTool2_4,
            controlContainerTool2_5,
            buttonTool2_6});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar2.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ultraToolbar2.Text = "utbGPRA";
            this.utbmGPRA.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            buttonTool2_r0.SharedPropsInternal.Caption = "&Glossary";
            controlContainerTool2_r1.ControlName = "ugdtGPRA";
            controlContainerTool2_r1.SharedPropsInternal.Width = 95;
            labelTool2_r2.SharedPropsInternal.Caption = " ";
            labelTool2_r2.SharedPropsInternal.Spring = true;
            controlContainerTool2_r3.ControlName = "lblGPRAHeader";
            controlContainerTool2_r3.SharedPropsInternal.Width = 8;
            buttonTool2_r4.SharedPropsInternal.Caption = "Copy Patient(s)";
            buttonTool2_r4.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool2_r5.SharedPropsInternal.Caption = "Cut Patient(s)";
            buttonTool2_r5.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool2_r6.SharedPropsInternal.Caption = "Paste Patient(s)";
            buttonTool2_r6.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool2_r7.SharedPropsInternal.Caption = "&Layout";
            buttonTool2_r8.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            buttonTool2_r8.SharedPropsInternal.ToolTipTitle = "Background Jobs";
            this.utbmGPRA.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2_r0,
            controlContainerTool2_r1,
            labelTool2_r2,
            controlContainerTool2_r3,
            buttonTool2_r4,
            buttonTool2_r5,
            buttonTool2_r6,
            buttonTool2_r7,
            buttonTool2_r8});
            this.utbmGPRA.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmGPRA_ToolClick);
            // 
            // _utpcGPRA_Toolbars_Dock_Area_Right
            // 
            this._utpcGPRA_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcGPRA_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcGPRA_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcGPRA_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcGPRA_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(788, 44);
            this._utpcGPRA_Toolbars_Dock_Area_Right.Name = "_utpcGPRA_Toolbars_Dock_Area_Right";
            this._utpcGPRA_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 341);
            this._utpcGPRA_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmGPRA;
            // 
            // _utpcGPRA_Toolbars_Dock_Area_Bottom
            // 
            this._utpcGPRA_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcGPRA_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcGPRA_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcGPRA_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcGPRA_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 385);
            this._utpcGPRA_Toolbars_Dock_Area_Bottom.Name = "_utpcGPRA_Toolbars_Dock_Area_Bottom";
            this._utpcGPRA_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(788, 0);
            this._utpcGPRA_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmGPRA;
            // 
            // _utpcGPRA_Toolbars_Dock_Area_Top
            // 
            this._utpcGPRA_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcGPRA_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcGPRA_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcGPRA_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcGPRA_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcGPRA_Toolbars_Dock_Area_Top.Name = "_utpcGPRA_Toolbars_Dock_Area_Top";
            this._utpcGPRA_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(788, 44);
            this._utpcGPRA_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmGPRA;
            // 
            // utpcGPRAAgg
            // 
            this.utpcGPRAAgg.Controls.Add(this.ugdtGPRAAgg);
            this.utpcGPRAAgg.Controls.Add(this.lblGPRAAggHeader);
            this.utpcGPRAAgg.Controls.Add(this.ugdGPRAAgg);
            this.utpcGPRAAgg.Controls.Add(this.tftNatlAgg);
            this.utpcGPRAAgg.Controls.Add(this._ultraTabPageControl4_Toolbars_Dock_Area_Left);
            this.utpcGPRAAgg.Controls.Add(this._ultraTabPageControl4_Toolbars_Dock_Area_Right);
            this.utpcGPRAAgg.Controls.Add(this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom);
            this.utpcGPRAAgg.Controls.Add(this._ultraTabPageControl4_Toolbars_Dock_Area_Top);
            this.utpcGPRAAgg.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcGPRAAgg.Name = "utpcGPRAAgg";
            this.utpcGPRAAgg.Size = new System.Drawing.Size(788, 385);
            // 
            // lblGPRAAggHeader
            // 
            appearance5.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance5.TextVAlignAsString = "Middle";
            this.lblGPRAAggHeader.Appearance = appearance5;
            this.lblGPRAAggHeader.AutoSize = true;
            this.lblGPRAAggHeader.Location = new System.Drawing.Point(238, 71);
            this.lblGPRAAggHeader.Name = "lblGPRAAggHeader";
            this.lblGPRAAggHeader.Size = new System.Drawing.Size(0, 0);
            this.lblGPRAAggHeader.TabIndex = 84;
            this.lblGPRAAggHeader.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ugdtGPRAAgg
            // 
            this.ugdtGPRAAgg.BackColor = System.Drawing.Color.Transparent;
            this.ugdtGPRAAgg.ExcelExportConfHeader = "";
            this.ugdtGPRAAgg.ExcelExportDocumentTitle = "";
            this.ugdtGPRAAgg.IsAutoPositioning = false;
            this.ugdtGPRAAgg.Location = new System.Drawing.Point(-10000, -10000);
            this.ugdtGPRAAgg.Name = "ugdtGPRAAgg";
            this.ugdtGPRAAgg.PreventHeader = false;
            this.ugdtGPRAAgg.Size = new System.Drawing.Size(95, 22);
            this.ugdtGPRAAgg.TabIndex = 17;
            this.ugdtGPRAAgg.TabStop = false;
            this.ugdtGPRAAgg.ultraGridBinding = this.ugdGPRAAgg;
            this.ugdtGPRAAgg.UserInitials = "";
        }
    }
}
