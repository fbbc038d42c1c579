namespace GalvoZa.iCare
{
    partial class mdiMeaningfulUse
    {
        /// <summary>
        /// Places the provider clinical quality measure reports tab (parameters, grid, tool bar,
        /// status bar and tips) and the frame of the facility clinical quality measures tab, whose
        /// grid, tool bar and filters InitializeComponentPart8 finishes.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiMeaningfulUse));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbProvidersCQReports");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_0 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_r0 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_r1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1_r2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1_r3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.LabelTool tool1_4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.LabelTool tool1_r4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsProvidersCQReportsPanel0 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsProvidersCQReportsPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsProvidersCQReportsPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsProvidersCQReportsPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsProvidersCQReportsPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsProvidersCQReportsPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsProvidersCQReportsPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            // 
            // utpcProvidersCQReports
            // 
            this.utpcProvidersCQReports.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcProvidersCQReports.Name = "utpcProvidersCQReports";
            this.utpcProvidersCQReports.Size = new System.Drawing.Size(1000, 524);
            this.utpcProvidersCQReports.Controls.Add(this.pnlProvidersCQReports);
            this.utpcProvidersCQReports.Controls.Add(this.uegbProvidersCQReports);
            // 
            // pnlProvidersCQReports
            // 
            this.pnlProvidersCQReports.Controls.Add(this.pnlProvidersCQReportsGrid);
            this.pnlProvidersCQReports.Controls.Add(this.uegbProvidersCQReportsParameters);
            this.pnlProvidersCQReports.Location = new System.Drawing.Point(3, 3);
            this.pnlProvidersCQReports.Name = "pnlProvidersCQReports";
            this.pnlProvidersCQReports.Size = new System.Drawing.Size(1000, 460);
            this.pnlProvidersCQReports.TabIndex = 1;
            this.pnlProvidersCQReports.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // pnlProvidersCQReportsGrid
            // 
            this.pnlProvidersCQReportsGrid.Controls.Add(this.ugdProvidersCQReports);
            this.pnlProvidersCQReportsGrid.Controls.Add(this.tftbProvidersCQReports);
            this.pnlProvidersCQReportsGrid.Controls.Add(this.ugdtProvidersCQReports);
            this.pnlProvidersCQReportsGrid.Controls.Add(this.pictureUpdateAnimProvidersCQReports);
            this.pnlProvidersCQReportsGrid.Controls.Add(this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Left);
            this.pnlProvidersCQReportsGrid.Controls.Add(this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Right);
            this.pnlProvidersCQReportsGrid.Controls.Add(this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Bottom);
            this.pnlProvidersCQReportsGrid.Controls.Add(this.ustsProvidersCQReports);
            this.pnlProvidersCQReportsGrid.Controls.Add(this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Top);
            this.pnlProvidersCQReportsGrid.Location = new System.Drawing.Point(230, 0);
            this.pnlProvidersCQReportsGrid.Name = "pnlProvidersCQReportsGrid";
            this.pnlProvidersCQReportsGrid.Size = new System.Drawing.Size(800, 460);
            this.pnlProvidersCQReportsGrid.TabIndex = 2;
            this.pnlProvidersCQReportsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // ugdtProvidersCQReports
            // 
            this.ugdtProvidersCQReports.BackColor = System.Drawing.Color.Transparent;
            this.ugdtProvidersCQReports.ExcelExportConfHeader = "";
            this.ugdtProvidersCQReports.ExcelExportDocumentTitle = "";
            this.ugdtProvidersCQReports.IsAutoPositioning = false;
            this.ugdtProvidersCQReports.PreventHeader = false;
            this.ugdtProvidersCQReports.Location = new System.Drawing.Point(-10000, -10000);
            this.ugdtProvidersCQReports.Name = "ugdtProvidersCQReports";
            this.ugdtProvidersCQReports.Size = new System.Drawing.Size(165, 22);
            this.ugdtProvidersCQReports.TabIndex = 3;
            this.ugdtProvidersCQReports.TabStop = false;
            this.ugdtProvidersCQReports.ultraGridBinding = this.ugdProvidersCQReports;
            this.ugdtProvidersCQReports.UserInitials = "";
            // 
            // ugdProvidersCQReports
            // 
            this.ugdProvidersCQReports.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugdProvidersCQReports.DisplayLayout.GroupByBox.Hidden = true;
            this.ugdProvidersCQReports.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdProvidersCQReports.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdProvidersCQReports.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdProvidersCQReports.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdProvidersCQReports.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdProvidersCQReports.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdProvidersCQReports.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdProvidersCQReports.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdProvidersCQReports.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdProvidersCQReports.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ugdProvidersCQReports.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdProvidersCQReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdProvidersCQReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdProvidersCQReports.Location = new System.Drawing.Point(0, 47);
            this.ugdProvidersCQReports.Name = "ugdProvidersCQReports";
            this.ugdProvidersCQReports.Size = new System.Drawing.Size(800, 380);
            this.ugdProvidersCQReports.TabIndex = 4;
            this.ugdProvidersCQReports.Text = "ultraGrid1";
            this.ugdProvidersCQReports.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
            this.ugdProvidersCQReports.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdProvidersCQReports.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdProvidersCQReports.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdProvidersCQReports.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdProvidersCQReports_MouseEnterElement);
            this.ugdProvidersCQReports.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdProvidersCQReports_MouseLeaveElement);
            this.ugdProvidersCQReports.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdProvidersCQReports.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // pictureUpdateAnimProvidersCQReports
            // 
            this.pictureUpdateAnimProvidersCQReports.BackColor = System.Drawing.Color.Transparent;
            this.pictureUpdateAnimProvidersCQReports.Location = new System.Drawing.Point(-10000, -10000);
            this.pictureUpdateAnimProvidersCQReports.Name = "pictureUpdateAnimProvidersCQReports";
            this.pictureUpdateAnimProvidersCQReports.Size = new System.Drawing.Size(48, 19);
            this.pictureUpdateAnimProvidersCQReports.TabIndex = 5;
            this.pictureUpdateAnimProvidersCQReports.TabStop = false;
            // 
            // tftbProvidersCQReports
            // 
            appearance1.FontData.BoldAsString = "True";
            this.tftbProvidersCQReports.Appearance = appearance1;
            this.tftbProvidersCQReports.AutoSize = true;
            this.tftbProvidersCQReports.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftbProvidersCQReports.ReadOnly = true;
            this.tftbProvidersCQReports.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbProvidersCQReports.Location = new System.Drawing.Point(0, 47);
            this.tftbProvidersCQReports.Name = "tftbProvidersCQReports";
            this.tftbProvidersCQReports.Size = new System.Drawing.Size(800, 3);
            this.tftbProvidersCQReports.TabIndex = 6;
            this.tftbProvidersCQReports.TabStop = false;
            this.tftbProvidersCQReports.Value = "";
            this.tftbProvidersCQReports.Visible = false;
            // 
            // _pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Left
            // 
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Left.Name = "_pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Left";
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 388);
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmProvidersCQReports;
            // 
            // _pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Right
            // 
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 47);
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Right.Name = "_pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Right";
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 388);
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmProvidersCQReports;
            // 
            // _pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Bottom
            // 
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 435);
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Bottom.Name = "_pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Bottom";
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmProvidersCQReports;
            // 
            // _pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Top
            // 
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Top.Name = "_pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Top";
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 47);
            this._pnlProvidersCQReportsGrid_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmProvidersCQReports;
            // 
            // utbmProvidersCQReports
            // 
            this.utbmProvidersCQReports.DesignerFlags = 1;
            this.utbmProvidersCQReports.DockWithinContainer = this.pnlProvidersCQReportsGrid;
            this.utbmProvidersCQReports.ImageListSmall = this.imageListProcedure;
            this.utbmProvidersCQReports.LockToolbars = true;
            this.utbmProvidersCQReports.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmProvidersCQReports.ShowFullMenusDelay = 500;
            this.utbmProvidersCQReports.ShowQuickCustomizeButton = false;
            this.utbmProvidersCQReports.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsStockToolbar = false;
            tool1_0.ControlName = "pictureUpdateAnimProvidersCQReports";
            tool1_1.ControlName = "ugdtProvidersCQReports";
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tool1_0,
            tool1_1,
            tool1_2,
            tool1_3,
            tool1_4});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar1.Text = "utbProvidersCQReports";
            this.utbmProvidersCQReports.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            tool1_r0.ControlName = "pictureUpdateAnimProvidersCQReports";
            tool1_r0.SharedPropsInternal.Visible = false;
            tool1_r0.SharedPropsInternal.Width = 48;
            tool1_r1.ControlName = "ugdtProvidersCQReports";
            tool1_r3.SharedPropsInternal.Caption = "&Glossary";
            tool1_r4.SharedPropsInternal.Spring = true;
            this.utbmProvidersCQReports.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tool1_r0,
            tool1_r1,
            tool1_r2,
            tool1_r3,
            tool1_r4});
            this.utbmProvidersCQReports.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmProvidersCQReports_ToolClick);
            // 
            // ustsProvidersCQReports
            // 
            ustsProvidersCQReportsPanel0.Key = "Status";
            ustsProvidersCQReportsPanel1.Key = "Progress";
            ustsProvidersCQReportsPanel2.Key = "Cancel";
            ustsProvidersCQReportsPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ustsProvidersCQReportsPanel2.Text = "Cancel";
            ustsProvidersCQReportsPanel2.Visible = false;
            ustsProvidersCQReportsPanel3.Key = "Spring";
            ustsProvidersCQReportsPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ustsProvidersCQReportsPanel4.Key = "Selected";
            ustsProvidersCQReportsPanel5.Key = "Visible";
            ustsProvidersCQReportsPanel6.Key = "Total";
            this.ustsProvidersCQReports.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ustsProvidersCQReportsPanel0,
            ustsProvidersCQReportsPanel1,
            ustsProvidersCQReportsPanel2,
            ustsProvidersCQReportsPanel3,
            ustsProvidersCQReportsPanel4,
            ustsProvidersCQReportsPanel5,
            ustsProvidersCQReportsPanel6});
            this.ustsProvidersCQReports.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ustsProvidersCQReports.Location = new System.Drawing.Point(0, 435);
            this.ustsProvidersCQReports.Name = "ustsProvidersCQReports";
            this.ustsProvidersCQReports.Size = new System.Drawing.Size(800, 23);
            this.ustsProvidersCQReports.TabIndex = 7;
            this.ustsProvidersCQReports.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            this.ustsProvidersCQReports.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.ustsProvidersCQReports_ButtonClick);
            // 
            // uegbProvidersCQReportsParameters
            // 
            this.uegbProvidersCQReportsParameters.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.uegbProvidersCQReportsParameters.ExpandedSize = new System.Drawing.Size(230, 460);
            this.uegbProvidersCQReportsParameters.Dock = System.Windows.Forms.DockStyle.Left;
            this.uegbProvidersCQReportsParameters.Location = new System.Drawing.Point(0, 0);
            this.uegbProvidersCQReportsParameters.Name = "uegbProvidersCQReportsParameters";
            this.uegbProvidersCQReportsParameters.Size = new System.Drawing.Size(230, 460);
            this.uegbProvidersCQReportsParameters.TabIndex = 8;
            this.uegbProvidersCQReportsParameters.Text = "Parameters";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(224, 438);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 9;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.lblProvidersCQReportsDivision);
            this.flowLayoutPanel1.Controls.Add(this.cboProvidersCQMReportsDivision);
            this.flowLayoutPanel1.Controls.Add(this.lblProvidersCQReportsTimeFrame);
            this.flowLayoutPanel1.Controls.Add(this.cboProvidersCQReportsTimeFrame);
            this.flowLayoutPanel1.Controls.Add(this.lblProvidersCQReportsStartingDate);
            this.flowLayoutPanel1.Controls.Add(this.udtProvidersCQReportsStartingDate);
            this.flowLayoutPanel1.Controls.Add(this.lblProvidersCQReportsEndingDate);
            this.flowLayoutPanel1.Controls.Add(this.udtProvidersCQReportsEndingDate);
            this.flowLayoutPanel1.Controls.Add(this.pnlProvidersCQReportProviders);
            this.flowLayoutPanel1.Controls.Add(this.radProvidersCQReportsMeasureSet);
            this.flowLayoutPanel1.Controls.Add(this.cbProvidersCQReportsCore);
            this.flowLayoutPanel1.Controls.Add(this.cbProvidersCQReportsAlternate);
            this.flowLayoutPanel1.Controls.Add(this.cbProvidersCQReportsMenuSet);
            this.flowLayoutPanel1.Controls.Add(this.radProvidersCQReportsMeasure);
            this.flowLayoutPanel1.Controls.Add(this.pnlProvidersCQReportsMeasures);
            this.flowLayoutPanel1.Controls.Add(this.ubtnParameterProvidersCQReports);
            this.flowLayoutPanel1.Controls.Add(this.ubtnParameterProvidersCQReportsCancel);
            this.flowLayoutPanel1.Controls.Add(this.lblProvidersCQReportCancel);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.WrapContents = false;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(220, 430);
            this.flowLayoutPanel1.TabIndex = 10;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.AutoScroll = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 30);
            this.label2.TabIndex = 11;
            this.label2.Text = "Select the report parameters";
            // 
            // lblProvidersCQReportsDivision
            // 
            this.lblProvidersCQReportsDivision.AutoSize = true;
            this.lblProvidersCQReportsDivision.Location = new System.Drawing.Point(3, 3);
            this.lblProvidersCQReportsDivision.Name = "lblProvidersCQReportsDivision";
            this.lblProvidersCQReportsDivision.Size = new System.Drawing.Size(180, 13);
            this.lblProvidersCQReportsDivision.TabIndex = 12;
            this.lblProvidersCQReportsDivision.Text = "Division:";
            // 
            // cboProvidersCQMReportsDivision
            // 
            this.cboProvidersCQMReportsDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvidersCQMReportsDivision.FormattingEnabled = true;
            this.cboProvidersCQMReportsDivision.Location = new System.Drawing.Point(3, 3);
            this.cboProvidersCQMReportsDivision.Name = "cboProvidersCQMReportsDivision";
            this.cboProvidersCQMReportsDivision.Size = new System.Drawing.Size(180, 21);
            this.cboProvidersCQMReportsDivision.TabIndex = 13;
            // 
            // lblProvidersCQReportsTimeFrame
            // 
            this.lblProvidersCQReportsTimeFrame.AutoSize = true;
            this.lblProvidersCQReportsTimeFrame.Location = new System.Drawing.Point(3, 3);
            this.lblProvidersCQReportsTimeFrame.Name = "lblProvidersCQReportsTimeFrame";
            this.lblProvidersCQReportsTimeFrame.Size = new System.Drawing.Size(180, 13);
            this.lblProvidersCQReportsTimeFrame.TabIndex = 14;
            this.lblProvidersCQReportsTimeFrame.Text = "Time Frame:";
            // 
            // cboProvidersCQReportsTimeFrame
            // 
            this.cboProvidersCQReportsTimeFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvidersCQReportsTimeFrame.FormattingEnabled = true;
            this.cboProvidersCQReportsTimeFrame.Location = new System.Drawing.Point(3, 3);
            this.cboProvidersCQReportsTimeFrame.Name = "cboProvidersCQReportsTimeFrame";
            this.cboProvidersCQReportsTimeFrame.Size = new System.Drawing.Size(180, 21);
            this.cboProvidersCQReportsTimeFrame.TabIndex = 15;
            // 
            // lblProvidersCQReportsStartingDate
            // 
            this.lblProvidersCQReportsStartingDate.AutoSize = true;
            this.lblProvidersCQReportsStartingDate.Location = new System.Drawing.Point(3, 3);
            this.lblProvidersCQReportsStartingDate.Name = "lblProvidersCQReportsStartingDate";
            this.lblProvidersCQReportsStartingDate.Size = new System.Drawing.Size(180, 13);
            this.lblProvidersCQReportsStartingDate.TabIndex = 16;
            this.lblProvidersCQReportsStartingDate.Text = "Starting Date:";
            // 
            // udtProvidersCQReportsStartingDate
            // 
            this.udtProvidersCQReportsStartingDate.Location = new System.Drawing.Point(3, 3);
            this.udtProvidersCQReportsStartingDate.Name = "udtProvidersCQReportsStartingDate";
            this.udtProvidersCQReportsStartingDate.Size = new System.Drawing.Size(180, 21);
            this.udtProvidersCQReportsStartingDate.TabIndex = 17;
            this.udtProvidersCQReportsStartingDate.ValueChanged += new System.EventHandler(this.udtProvidersCQReportsStartingDate_ValueChanged);
            // 
            // lblProvidersCQReportsEndingDate
            // 
            this.lblProvidersCQReportsEndingDate.AutoSize = true;
            this.lblProvidersCQReportsEndingDate.Location = new System.Drawing.Point(3, 3);
            this.lblProvidersCQReportsEndingDate.Name = "lblProvidersCQReportsEndingDate";
            this.lblProvidersCQReportsEndingDate.Size = new System.Drawing.Size(180, 13);
            this.lblProvidersCQReportsEndingDate.TabIndex = 18;
            this.lblProvidersCQReportsEndingDate.Text = "Ending Date:";
            // 
            // udtProvidersCQReportsEndingDate
            // 
            this.udtProvidersCQReportsEndingDate.Location = new System.Drawing.Point(3, 3);
            this.udtProvidersCQReportsEndingDate.Name = "udtProvidersCQReportsEndingDate";
            this.udtProvidersCQReportsEndingDate.Size = new System.Drawing.Size(180, 21);
            this.udtProvidersCQReportsEndingDate.TabIndex = 19;
            // 
            // pnlProvidersCQReportProviders
            // 
            this.pnlProvidersCQReportProviders.Controls.Add(this.lblProvidersCQReportsProviders);
            this.pnlProvidersCQReportProviders.Controls.Add(this.ubtnEditProvidersCQReportsProviders);
            this.pnlProvidersCQReportProviders.Controls.Add(this.lstProvidersCQReportsProviders);
            this.pnlProvidersCQReportProviders.Location = new System.Drawing.Point(3, 3);
            this.pnlProvidersCQReportProviders.Name = "pnlProvidersCQReportProviders";
            this.pnlProvidersCQReportProviders.Size = new System.Drawing.Size(200, 90);
            this.pnlProvidersCQReportProviders.TabIndex = 20;
            // 
            // lblProvidersCQReportsProviders
            // 
            this.lblProvidersCQReportsProviders.AutoSize = true;
            this.lblProvidersCQReportsProviders.Location = new System.Drawing.Point(3, 3);
            this.lblProvidersCQReportsProviders.Name = "lblProvidersCQReportsProviders";
            this.lblProvidersCQReportsProviders.Size = new System.Drawing.Size(180, 13);
            this.lblProvidersCQReportsProviders.TabIndex = 21;
            this.lblProvidersCQReportsProviders.Text = "Providers:";
            // 
            // ubtnEditProvidersCQReportsProviders
            // 
            this.ubtnEditProvidersCQReportsProviders.Location = new System.Drawing.Point(145, 0);
            this.ubtnEditProvidersCQReportsProviders.Name = "ubtnEditProvidersCQReportsProviders";
            this.ubtnEditProvidersCQReportsProviders.Size = new System.Drawing.Size(48, 23);
            this.ubtnEditProvidersCQReportsProviders.TabIndex = 22;
            this.ubtnEditProvidersCQReportsProviders.Text = "Edit";
            this.ubtnEditProvidersCQReportsProviders.Click += new System.EventHandler(this.utbnEditProvidersCQReportsProviders_Click);
            // 
            // lstProvidersCQReportsProviders
            // 
            this.lstProvidersCQReportsProviders.FormattingEnabled = true;
            this.lstProvidersCQReportsProviders.Location = new System.Drawing.Point(3, 26);
            this.lstProvidersCQReportsProviders.Name = "lstProvidersCQReportsProviders";
            this.lstProvidersCQReportsProviders.Size = new System.Drawing.Size(195, 56);
            this.lstProvidersCQReportsProviders.TabIndex = 23;
            // 
            // radProvidersCQReportsMeasureSet
            // 
            this.radProvidersCQReportsMeasureSet.AutoSize = true;
            this.radProvidersCQReportsMeasureSet.Location = new System.Drawing.Point(3, 3);
            this.radProvidersCQReportsMeasureSet.Name = "radProvidersCQReportsMeasureSet";
            this.radProvidersCQReportsMeasureSet.Size = new System.Drawing.Size(180, 17);
            this.radProvidersCQReportsMeasureSet.TabIndex = 24;
            this.radProvidersCQReportsMeasureSet.Text = "Measure Set";
            this.radProvidersCQReportsMeasureSet.UseVisualStyleBackColor = true;
            this.radProvidersCQReportsMeasureSet.CheckedChanged += new System.EventHandler(this.radProvidersCQReportsMeasureSet_CheckedChanged);
            // 
            // cbProvidersCQReportsCore
            // 
            this.cbProvidersCQReportsCore.AutoSize = true;
            this.cbProvidersCQReportsCore.Location = new System.Drawing.Point(3, 3);
            this.cbProvidersCQReportsCore.Name = "cbProvidersCQReportsCore";
            this.cbProvidersCQReportsCore.Size = new System.Drawing.Size(180, 17);
            this.cbProvidersCQReportsCore.TabIndex = 25;
            this.cbProvidersCQReportsCore.Text = "Core";
            this.cbProvidersCQReportsCore.UseVisualStyleBackColor = true;
            // 
            // cbProvidersCQReportsAlternate
            // 
            this.cbProvidersCQReportsAlternate.AutoSize = true;
            this.cbProvidersCQReportsAlternate.Location = new System.Drawing.Point(3, 3);
            this.cbProvidersCQReportsAlternate.Name = "cbProvidersCQReportsAlternate";
            this.cbProvidersCQReportsAlternate.Size = new System.Drawing.Size(180, 17);
            this.cbProvidersCQReportsAlternate.TabIndex = 26;
            this.cbProvidersCQReportsAlternate.Text = "Alternate";
            this.cbProvidersCQReportsAlternate.UseVisualStyleBackColor = true;
            // 
            // cbProvidersCQReportsMenuSet
            // 
            this.cbProvidersCQReportsMenuSet.AutoSize = true;
            this.cbProvidersCQReportsMenuSet.Location = new System.Drawing.Point(3, 3);
            this.cbProvidersCQReportsMenuSet.Name = "cbProvidersCQReportsMenuSet";
            this.cbProvidersCQReportsMenuSet.Size = new System.Drawing.Size(180, 17);
            this.cbProvidersCQReportsMenuSet.TabIndex = 27;
            this.cbProvidersCQReportsMenuSet.Text = "Menu Set";
            this.cbProvidersCQReportsMenuSet.UseVisualStyleBackColor = true;
            // 
            // radProvidersCQReportsMeasure
            // 
            this.radProvidersCQReportsMeasure.AutoSize = true;
            this.radProvidersCQReportsMeasure.Location = new System.Drawing.Point(3, 3);
            this.radProvidersCQReportsMeasure.Name = "radProvidersCQReportsMeasure";
            this.radProvidersCQReportsMeasure.Size = new System.Drawing.Size(180, 17);
            this.radProvidersCQReportsMeasure.TabIndex = 28;
            this.radProvidersCQReportsMeasure.Text = "Measures";
            this.radProvidersCQReportsMeasure.UseVisualStyleBackColor = true;
            this.radProvidersCQReportsMeasure.CheckedChanged += new System.EventHandler(this.radProvidersCQReportsMeasure_CheckedChanged);
            // 
            // pnlProvidersCQReportsMeasures
            // 
            this.pnlProvidersCQReportsMeasures.Controls.Add(this.lblProvidersCQReportsMeasures);
            this.pnlProvidersCQReportsMeasures.Controls.Add(this.ubtnEditProvidersCQReportsMeasures);
            this.pnlProvidersCQReportsMeasures.Controls.Add(this.utrProvidersCQReportsMeasures);
            this.pnlProvidersCQReportsMeasures.Location = new System.Drawing.Point(3, 3);
            this.pnlProvidersCQReportsMeasures.Name = "pnlProvidersCQReportsMeasures";
            this.pnlProvidersCQReportsMeasures.Size = new System.Drawing.Size(200, 130);
            this.pnlProvidersCQReportsMeasures.TabIndex = 29;
            // 
            // lblProvidersCQReportsMeasures
            // 
            this.lblProvidersCQReportsMeasures.AutoSize = true;
            this.lblProvidersCQReportsMeasures.Location = new System.Drawing.Point(3, 3);
            this.lblProvidersCQReportsMeasures.Name = "lblProvidersCQReportsMeasures";
            this.lblProvidersCQReportsMeasures.Size = new System.Drawing.Size(180, 13);
            this.lblProvidersCQReportsMeasures.TabIndex = 30;
            this.lblProvidersCQReportsMeasures.Text = "Measures:";
            // 
            // ubtnEditProvidersCQReportsMeasures
            // 
            this.ubtnEditProvidersCQReportsMeasures.Location = new System.Drawing.Point(145, 0);
            this.ubtnEditProvidersCQReportsMeasures.Name = "ubtnEditProvidersCQReportsMeasures";
            this.ubtnEditProvidersCQReportsMeasures.Size = new System.Drawing.Size(48, 23);
            this.ubtnEditProvidersCQReportsMeasures.TabIndex = 31;
            this.ubtnEditProvidersCQReportsMeasures.Text = "Edit";
            this.ubtnEditProvidersCQReportsMeasures.Click += new System.EventHandler(this.utbnEditProvidersCQReportsMeasures_Click);
            // 
            // utrProvidersCQReportsMeasures
            // 
            this.utrProvidersCQReportsMeasures.Location = new System.Drawing.Point(3, 26);
            this.utrProvidersCQReportsMeasures.Name = "utrProvidersCQReportsMeasures";
            this.utrProvidersCQReportsMeasures.Size = new System.Drawing.Size(195, 100);
            this.utrProvidersCQReportsMeasures.TabIndex = 32;
            // 
            // ubtnParameterProvidersCQReports
            // 
            this.ubtnParameterProvidersCQReports.Location = new System.Drawing.Point(3, 3);
            this.ubtnParameterProvidersCQReports.Name = "ubtnParameterProvidersCQReports";
            this.ubtnParameterProvidersCQReports.Size = new System.Drawing.Size(180, 23);
            this.ubtnParameterProvidersCQReports.TabIndex = 33;
            this.ubtnParameterProvidersCQReports.Text = "Run Report";
            this.ubtnParameterProvidersCQReports.Click += new System.EventHandler(this.ubtnParameterProvidersCQReports_Click);
            // 
            // ubtnParameterProvidersCQReportsCancel
            // 
            this.ubtnParameterProvidersCQReportsCancel.Location = new System.Drawing.Point(3, 3);
            this.ubtnParameterProvidersCQReportsCancel.Name = "ubtnParameterProvidersCQReportsCancel";
            this.ubtnParameterProvidersCQReportsCancel.Size = new System.Drawing.Size(180, 23);
            this.ubtnParameterProvidersCQReportsCancel.TabIndex = 34;
            this.ubtnParameterProvidersCQReportsCancel.Text = "Cancel";
            this.ubtnParameterProvidersCQReportsCancel.Click += new System.EventHandler(this.ubtnParameterProvidersCQReportsCancel_Click);
            this.ubtnParameterProvidersCQReportsCancel.Visible = false;
            // 
            // lblProvidersCQReportCancel
            // 
            this.lblProvidersCQReportCancel.AutoSize = true;
            this.lblProvidersCQReportCancel.Location = new System.Drawing.Point(3, 3);
            this.lblProvidersCQReportCancel.Name = "lblProvidersCQReportCancel";
            this.lblProvidersCQReportCancel.Size = new System.Drawing.Size(180, 29);
            this.lblProvidersCQReportCancel.TabIndex = 35;
            this.lblProvidersCQReportCancel.Text = "";
            // 
            // uegbProvidersCQReports
            // 
            this.uegbProvidersCQReports.Controls.Add(this.uegbpProvidersCQReports);
            this.uegbProvidersCQReports.ExpandedSize = new System.Drawing.Size(1000, 64);
            this.uegbProvidersCQReports.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbProvidersCQReports.Location = new System.Drawing.Point(0, 0);
            this.uegbProvidersCQReports.Name = "uegbProvidersCQReports";
            this.uegbProvidersCQReports.Size = new System.Drawing.Size(1000, 64);
            this.uegbProvidersCQReports.TabIndex = 36;
            this.uegbProvidersCQReports.Text = "Tips";
            // 
            // uegbpProvidersCQReports
            // 
            this.uegbpProvidersCQReports.Controls.Add(this.lblProvidersCQReports);
            this.uegbpProvidersCQReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpProvidersCQReports.Location = new System.Drawing.Point(3, 19);
            this.uegbpProvidersCQReports.Name = "uegbpProvidersCQReports";
            this.uegbpProvidersCQReports.Size = new System.Drawing.Size(994, 42);
            this.uegbpProvidersCQReports.TabIndex = 37;
            // 
            // lblProvidersCQReports
            // 
            this.lblProvidersCQReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProvidersCQReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProvidersCQReports.Location = new System.Drawing.Point(0, 0);
            this.lblProvidersCQReports.Name = "lblProvidersCQReports";
            this.lblProvidersCQReports.Size = new System.Drawing.Size(994, 42);
            this.lblProvidersCQReports.TabIndex = 38;
            this.lblProvidersCQReports.Text = resources.GetString("lblProvidersCQReports.Text");
            // 
            // utpcHospitalCQ
            // 
            this.utpcHospitalCQ.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcHospitalCQ.Name = "utpcHospitalCQ";
            this.utpcHospitalCQ.Size = new System.Drawing.Size(1000, 524);
            this.utpcHospitalCQ.Controls.Add(this.utpcHospitalCQ_Fill_Panel);
            this.utpcHospitalCQ.Controls.Add(this.uegbHospitalsCQHelp);
            // 
            // pnlHospitalsCQgrid
            // 
            this.pnlHospitalsCQgrid.Controls.Add(this.ugdHospitalCQ);
            this.pnlHospitalsCQgrid.Controls.Add(this.tftbHospitalCQ);
            this.pnlHospitalsCQgrid.Controls.Add(this.ugdtHospitalCQ);
            this.pnlHospitalsCQgrid.Controls.Add(this.cboHospitalCQMDivisions);
            this.pnlHospitalsCQgrid.Controls.Add(this.cboFacilityCQPeriod);
            this.pnlHospitalsCQgrid.Controls.Add(this.cboHospitalCQTimeframe);
            this.pnlHospitalsCQgrid.Controls.Add(this.pictureUpdateAnimHospitalCQ);
            this.pnlHospitalsCQgrid.Controls.Add(this.ulblHospitalCQ);
            this.pnlHospitalsCQgrid.Controls.Add(this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Left);
            this.pnlHospitalsCQgrid.Controls.Add(this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Right);
            this.pnlHospitalsCQgrid.Controls.Add(this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Bottom);
            this.pnlHospitalsCQgrid.Controls.Add(this.ustsHospitalCQ);
            this.pnlHospitalsCQgrid.Controls.Add(this._pnlHospitalsCQgrid_Toolbars_Dock_Area_Top);
            this.pnlHospitalsCQgrid.Location = new System.Drawing.Point(200, 0);
            this.pnlHospitalsCQgrid.Name = "pnlHospitalsCQgrid";
            this.pnlHospitalsCQgrid.Size = new System.Drawing.Size(800, 460);
            this.pnlHospitalsCQgrid.TabIndex = 39;
            this.pnlHospitalsCQgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // utpcHospitalCQ_Fill_Panel
            // 
            this.utpcHospitalCQ_Fill_Panel.Controls.Add(this.pnlHospitalsCQgrid);
            this.utpcHospitalCQ_Fill_Panel.Controls.Add(this.uegbHospitalCQFilters);
            this.utpcHospitalCQ_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpcHospitalCQ_Fill_Panel.Location = new System.Drawing.Point(0, 64);
            this.utpcHospitalCQ_Fill_Panel.Name = "utpcHospitalCQ_Fill_Panel";
            this.utpcHospitalCQ_Fill_Panel.Size = new System.Drawing.Size(1000, 460);
            this.utpcHospitalCQ_Fill_Panel.TabIndex = 40;
            // 
            // cboHospitalCQMDivisions
            // 
            this.cboHospitalCQMDivisions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHospitalCQMDivisions.FormattingEnabled = true;
            this.cboHospitalCQMDivisions.Location = new System.Drawing.Point(-10000, -10000);
            this.cboHospitalCQMDivisions.Name = "cboHospitalCQMDivisions";
            this.cboHospitalCQMDivisions.Size = new System.Drawing.Size(180, 21);
            this.cboHospitalCQMDivisions.TabIndex = 41;
            this.cboHospitalCQMDivisions.SelectedIndexChanged += new System.EventHandler(this.cboHospitalCQMDivisions_SelectedIndexChanged);
            // 
            // cboFacilityCQPeriod
            // 
            this.cboFacilityCQPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFacilityCQPeriod.FormattingEnabled = true;
            this.cboFacilityCQPeriod.Location = new System.Drawing.Point(-10000, -10000);
            this.cboFacilityCQPeriod.Name = "cboFacilityCQPeriod";
            this.cboFacilityCQPeriod.Size = new System.Drawing.Size(180, 21);
            this.cboFacilityCQPeriod.TabIndex = 42;
            this.cboFacilityCQPeriod.SelectedIndexChanged += new System.EventHandler(this.cboFacilityCQPeriod_SelectedIndexChanged);
            // 
            // pictureUpdateAnimHospitalCQ
            // 
            this.pictureUpdateAnimHospitalCQ.BackColor = System.Drawing.Color.Transparent;
            this.pictureUpdateAnimHospitalCQ.Location = new System.Drawing.Point(-10000, -10000);
            this.pictureUpdateAnimHospitalCQ.Name = "pictureUpdateAnimHospitalCQ";
            this.pictureUpdateAnimHospitalCQ.Size = new System.Drawing.Size(48, 19);
            this.pictureUpdateAnimHospitalCQ.TabIndex = 43;
            this.pictureUpdateAnimHospitalCQ.TabStop = false;
        }
    }
}
