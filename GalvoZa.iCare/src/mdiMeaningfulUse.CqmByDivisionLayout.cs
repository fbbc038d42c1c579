namespace GalvoZa.iCare
{
    partial class mdiMeaningfulUse
    {
        /// <summary>
        /// Places the clinical quality measures by division tab: its grid, tool bar with the
        /// division, time frame and starting month choices, status bar, filter group and tips.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiMeaningfulUse));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbCQMByDivision");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_0 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Divisions");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_r0 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Divisions");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("TimeFrame");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_r1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("TimeFrame");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("StartingMonth");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_r2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("StartingMonth");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("LoadHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_r3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("LoadHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_r4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_r5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1_r6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1_7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1_r7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1_8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1_r8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1_9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1_r9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.LabelTool tool1_10 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.LabelTool tool1_r10 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsCQMByDivisionPanel0 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsCQMByDivisionPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsCQMByDivisionPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsCQMByDivisionPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsCQMByDivisionPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsCQMByDivisionPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsCQMByDivisionPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            // 
            // ugdCQMByDivision
            // 
            this.ugdCQMByDivision.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCQMByDivision.DisplayLayout.GroupByBox.Hidden = true;
            this.ugdCQMByDivision.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdCQMByDivision.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCQMByDivision.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCQMByDivision.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCQMByDivision.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdCQMByDivision.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdCQMByDivision.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCQMByDivision.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdCQMByDivision.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdCQMByDivision.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ugdCQMByDivision.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdCQMByDivision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdCQMByDivision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdCQMByDivision.Location = new System.Drawing.Point(0, 47);
            this.ugdCQMByDivision.Name = "ugdCQMByDivision";
            this.ugdCQMByDivision.Size = new System.Drawing.Size(800, 380);
            this.ugdCQMByDivision.TabIndex = 1;
            this.ugdCQMByDivision.Text = "ultraGrid1";
            this.ugdCQMByDivision.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
            this.ugdCQMByDivision.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdCQMByDivision.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdCQMByDivision.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdCQMByDivision.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdCQMByDivision_MouseEnterElement);
            this.ugdCQMByDivision.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdCQMByDivision_MouseLeaveElement);
            this.ugdCQMByDivision.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdCQMByDivision.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // tftbCQMByDivision
            // 
            appearance1.FontData.BoldAsString = "True";
            this.tftbCQMByDivision.Appearance = appearance1;
            this.tftbCQMByDivision.AutoSize = true;
            this.tftbCQMByDivision.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftbCQMByDivision.ReadOnly = true;
            this.tftbCQMByDivision.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbCQMByDivision.Location = new System.Drawing.Point(0, 47);
            this.tftbCQMByDivision.Name = "tftbCQMByDivision";
            this.tftbCQMByDivision.Size = new System.Drawing.Size(800, 3);
            this.tftbCQMByDivision.TabIndex = 2;
            this.tftbCQMByDivision.TabStop = false;
            this.tftbCQMByDivision.Value = "";
            this.tftbCQMByDivision.Visible = false;
            // 
            // ulblCQMByDivision
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.TextVAlignAsString = "Middle";
            this.ulblCQMByDivision.Appearance = appearance2;
            this.ulblCQMByDivision.AutoSize = true;
            this.ulblCQMByDivision.Location = new System.Drawing.Point(-10000, -10000);
            this.ulblCQMByDivision.Name = "ulblCQMByDivision";
            this.ulblCQMByDivision.Size = new System.Drawing.Size(0, 0);
            this.ulblCQMByDivision.TabIndex = 3;
            // 
            // pictureUpdateAnimCQMByDivision
            // 
            this.pictureUpdateAnimCQMByDivision.BackColor = System.Drawing.Color.Transparent;
            this.pictureUpdateAnimCQMByDivision.Location = new System.Drawing.Point(-10000, -10000);
            this.pictureUpdateAnimCQMByDivision.Name = "pictureUpdateAnimCQMByDivision";
            this.pictureUpdateAnimCQMByDivision.Size = new System.Drawing.Size(48, 19);
            this.pictureUpdateAnimCQMByDivision.TabIndex = 4;
            this.pictureUpdateAnimCQMByDivision.TabStop = false;
            // 
            // ugtbCQMByDivision
            // 
            this.ugtbCQMByDivision.BackColor = System.Drawing.Color.Transparent;
            this.ugtbCQMByDivision.ExcelExportConfHeader = "";
            this.ugtbCQMByDivision.ExcelExportDocumentTitle = "";
            this.ugtbCQMByDivision.IsAutoPositioning = false;
            this.ugtbCQMByDivision.PreventHeader = false;
            this.ugtbCQMByDivision.Location = new System.Drawing.Point(-10000, -10000);
            this.ugtbCQMByDivision.Name = "ugtbCQMByDivision";
            this.ugtbCQMByDivision.Size = new System.Drawing.Size(165, 22);
            this.ugtbCQMByDivision.TabIndex = 5;
            this.ugtbCQMByDivision.TabStop = false;
            this.ugtbCQMByDivision.ultraGridBinding = this.ugdCQMByDivision;
            this.ugtbCQMByDivision.UserInitials = "";
            // 
            // cboCQMByDivisionStartingMonth
            // 
            this.cboCQMByDivisionStartingMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCQMByDivisionStartingMonth.FormattingEnabled = true;
            this.cboCQMByDivisionStartingMonth.Location = new System.Drawing.Point(-10000, -10000);
            this.cboCQMByDivisionStartingMonth.Name = "cboCQMByDivisionStartingMonth";
            this.cboCQMByDivisionStartingMonth.Size = new System.Drawing.Size(180, 21);
            this.cboCQMByDivisionStartingMonth.TabIndex = 6;
            this.cboCQMByDivisionStartingMonth.SelectedIndexChanged += new System.EventHandler(this.cboCQMByDivisionStartingMonth_SelectedIndexChanged);
            // 
            // cboCQMByDivisionTimeFrame
            // 
            this.cboCQMByDivisionTimeFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCQMByDivisionTimeFrame.FormattingEnabled = true;
            this.cboCQMByDivisionTimeFrame.Location = new System.Drawing.Point(-10000, -10000);
            this.cboCQMByDivisionTimeFrame.Name = "cboCQMByDivisionTimeFrame";
            this.cboCQMByDivisionTimeFrame.Size = new System.Drawing.Size(180, 21);
            this.cboCQMByDivisionTimeFrame.TabIndex = 7;
            this.cboCQMByDivisionTimeFrame.SelectedIndexChanged += new System.EventHandler(this.cboCQMByDivisionTimeFrame_SelectedIndexChanged);
            // 
            // cboCQMByDivisionDivisions
            // 
            this.cboCQMByDivisionDivisions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCQMByDivisionDivisions.FormattingEnabled = true;
            this.cboCQMByDivisionDivisions.Location = new System.Drawing.Point(-10000, -10000);
            this.cboCQMByDivisionDivisions.Name = "cboCQMByDivisionDivisions";
            this.cboCQMByDivisionDivisions.Size = new System.Drawing.Size(180, 21);
            this.cboCQMByDivisionDivisions.TabIndex = 8;
            this.cboCQMByDivisionDivisions.SelectedIndexChanged += new System.EventHandler(this.cboCQMByDivisionDivisions_SelectedIndexChanged);
            // 
            // ultraToolbarsDockArea7
            // 
            this.ultraToolbarsDockArea7.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea7.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this.ultraToolbarsDockArea7.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.ultraToolbarsDockArea7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea7.Location = new System.Drawing.Point(0, 47);
            this.ultraToolbarsDockArea7.Name = "ultraToolbarsDockArea7";
            this.ultraToolbarsDockArea7.Size = new System.Drawing.Size(0, 388);
            this.ultraToolbarsDockArea7.ToolbarsManager = this.utbmCQMByDivision;
            // 
            // ultraToolbarsDockArea8
            // 
            this.ultraToolbarsDockArea8.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea8.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this.ultraToolbarsDockArea8.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.ultraToolbarsDockArea8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea8.Location = new System.Drawing.Point(800, 47);
            this.ultraToolbarsDockArea8.Name = "ultraToolbarsDockArea8";
            this.ultraToolbarsDockArea8.Size = new System.Drawing.Size(0, 388);
            this.ultraToolbarsDockArea8.ToolbarsManager = this.utbmCQMByDivision;
            // 
            // ultraToolbarsDockArea6
            // 
            this.ultraToolbarsDockArea6.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea6.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this.ultraToolbarsDockArea6.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.ultraToolbarsDockArea6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea6.Location = new System.Drawing.Point(0, 435);
            this.ultraToolbarsDockArea6.Name = "ultraToolbarsDockArea6";
            this.ultraToolbarsDockArea6.Size = new System.Drawing.Size(800, 0);
            this.ultraToolbarsDockArea6.ToolbarsManager = this.utbmCQMByDivision;
            // 
            // ultraToolbarsDockArea5
            // 
            this.ultraToolbarsDockArea5.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea5.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this.ultraToolbarsDockArea5.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.ultraToolbarsDockArea5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea5.Location = new System.Drawing.Point(0, 0);
            this.ultraToolbarsDockArea5.Name = "ultraToolbarsDockArea5";
            this.ultraToolbarsDockArea5.Size = new System.Drawing.Size(800, 47);
            this.ultraToolbarsDockArea5.ToolbarsManager = this.utbmCQMByDivision;
            // 
            // utbmCQMByDivision
            // 
            this.utbmCQMByDivision.DesignerFlags = 1;
            this.utbmCQMByDivision.DockWithinContainer = this.pnlCQMByDivision;
            this.utbmCQMByDivision.ImageListSmall = this.imageListProcedure;
            this.utbmCQMByDivision.LockToolbars = true;
            this.utbmCQMByDivision.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmCQMByDivision.ShowFullMenusDelay = 500;
            this.utbmCQMByDivision.ShowQuickCustomizeButton = false;
            this.utbmCQMByDivision.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsStockToolbar = false;
            tool1_0.ControlName = "cboCQMByDivisionDivisions";
            tool1_1.ControlName = "cboCQMByDivisionTimeFrame";
            tool1_2.ControlName = "cboCQMByDivisionStartingMonth";
            tool1_3.ControlName = "ulblCQMByDivision";
            tool1_4.ControlName = "pictureUpdateAnimCQMByDivision";
            tool1_5.ControlName = "ugtbCQMByDivision";
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tool1_0,
            tool1_1,
            tool1_2,
            tool1_3,
            tool1_4,
            tool1_5,
            tool1_6,
            tool1_7,
            tool1_8,
            tool1_9,
            tool1_10});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar1.Text = "utbCQMByDivision";
            this.utbmCQMByDivision.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            tool1_r0.ControlName = "cboCQMByDivisionDivisions";
            tool1_r0.SharedPropsInternal.Caption = "Division:";
            tool1_r1.ControlName = "cboCQMByDivisionTimeFrame";
            tool1_r1.SharedPropsInternal.Caption = "Time Frame:";
            tool1_r2.ControlName = "cboCQMByDivisionStartingMonth";
            tool1_r2.SharedPropsInternal.Caption = "Starting Month:";
            tool1_r3.ControlName = "ulblCQMByDivision";
            tool1_r4.ControlName = "pictureUpdateAnimCQMByDivision";
            tool1_r4.SharedPropsInternal.Visible = false;
            tool1_r4.SharedPropsInternal.Width = 48;
            tool1_r5.ControlName = "ugtbCQMByDivision";
            tool1_r6.SharedPropsInternal.Caption = "Refresh";
            tool1_r7.SharedPropsInternal.Caption = "Export";
            tool1_r8.SharedPropsInternal.Caption = "Reset View";
            tool1_r9.SharedPropsInternal.Caption = "&Glossary";
            tool1_r10.SharedPropsInternal.Spring = true;
            this.utbmCQMByDivision.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tool1_r0,
            tool1_r1,
            tool1_r2,
            tool1_r3,
            tool1_r4,
            tool1_r5,
            tool1_r6,
            tool1_r7,
            tool1_r8,
            tool1_r9,
            tool1_r10});
            this.utbmCQMByDivision.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmCQMByDivision_ToolClick);
            // 
            // ustsCQMByDivision
            // 
            ustsCQMByDivisionPanel0.Key = "Status";
            ustsCQMByDivisionPanel1.Key = "Progress";
            ustsCQMByDivisionPanel2.Key = "Cancel";
            ustsCQMByDivisionPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ustsCQMByDivisionPanel2.Text = "Cancel";
            ustsCQMByDivisionPanel2.Visible = false;
            ustsCQMByDivisionPanel3.Key = "Spring";
            ustsCQMByDivisionPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ustsCQMByDivisionPanel4.Key = "Selected";
            ustsCQMByDivisionPanel5.Key = "Visible";
            ustsCQMByDivisionPanel6.Key = "Total";
            this.ustsCQMByDivision.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ustsCQMByDivisionPanel0,
            ustsCQMByDivisionPanel1,
            ustsCQMByDivisionPanel2,
            ustsCQMByDivisionPanel3,
            ustsCQMByDivisionPanel4,
            ustsCQMByDivisionPanel5,
            ustsCQMByDivisionPanel6});
            this.ustsCQMByDivision.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ustsCQMByDivision.Location = new System.Drawing.Point(0, 435);
            this.ustsCQMByDivision.Name = "ustsCQMByDivision";
            this.ustsCQMByDivision.Size = new System.Drawing.Size(800, 23);
            this.ustsCQMByDivision.TabIndex = 9;
            this.ustsCQMByDivision.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // uegbCQMByDivisionFilters
            // 
            this.uegbCQMByDivisionFilters.Controls.Add(this.uegbpCQMByDivisionFilters);
            this.uegbCQMByDivisionFilters.ExpandedSize = new System.Drawing.Size(200, 460);
            this.uegbCQMByDivisionFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.uegbCQMByDivisionFilters.Location = new System.Drawing.Point(0, 0);
            this.uegbCQMByDivisionFilters.Name = "uegbCQMByDivisionFilters";
            this.uegbCQMByDivisionFilters.Size = new System.Drawing.Size(200, 460);
            this.uegbCQMByDivisionFilters.TabIndex = 10;
            this.uegbCQMByDivisionFilters.Text = "Filters";
            // 
            // uegbpCQMByDivisionFilters
            // 
            this.uegbpCQMByDivisionFilters.Controls.Add(this.flpCQMByDivision);
            this.uegbpCQMByDivisionFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpCQMByDivisionFilters.Location = new System.Drawing.Point(3, 19);
            this.uegbpCQMByDivisionFilters.Name = "uegbpCQMByDivisionFilters";
            this.uegbpCQMByDivisionFilters.Size = new System.Drawing.Size(194, 438);
            this.uegbpCQMByDivisionFilters.TabIndex = 11;
            // 
            // flpCQMByDivision
            // 
            this.flpCQMByDivision.Controls.Add(this.lblCQMByDivisionFiltersHelp);
            this.flpCQMByDivision.Controls.Add(this.radCQMByDivisionMenuSet);
            this.flpCQMByDivision.Controls.Add(this.cbCQMByDivisionCore);
            this.flpCQMByDivision.Controls.Add(this.cbCQMByDivisionAlternate);
            this.flpCQMByDivision.Controls.Add(this.cbCQMByDivisionMenuSet);
            this.flpCQMByDivision.Controls.Add(this.radCQMByDivisionMeasures);
            this.flpCQMByDivision.Controls.Add(this.pnlCQMByDivisionMeasures);
            this.flpCQMByDivision.Controls.Add(this.cbCQMByDivisionPrevious);
            this.flpCQMByDivision.Controls.Add(this.ubtnFilterCQMByDivision);
            this.flpCQMByDivision.Controls.Add(this.lblSaveCQMByDivisionFilter);
            this.flpCQMByDivision.Controls.Add(this.ubtnSaveCQMByDivisionPreferences);
            this.flpCQMByDivision.Controls.Add(this.ubtnRestoreCQMByDivisionPreferences);
            this.flpCQMByDivision.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpCQMByDivision.WrapContents = false;
            this.flpCQMByDivision.Location = new System.Drawing.Point(3, 3);
            this.flpCQMByDivision.Name = "flpCQMByDivision";
            this.flpCQMByDivision.Size = new System.Drawing.Size(190, 430);
            this.flpCQMByDivision.TabIndex = 12;
            this.flpCQMByDivision.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // lblCQMByDivisionFiltersHelp
            // 
            this.lblCQMByDivisionFiltersHelp.AutoSize = true;
            this.lblCQMByDivisionFiltersHelp.Location = new System.Drawing.Point(3, 3);
            this.lblCQMByDivisionFiltersHelp.Name = "lblCQMByDivisionFiltersHelp";
            this.lblCQMByDivisionFiltersHelp.Size = new System.Drawing.Size(180, 30);
            this.lblCQMByDivisionFiltersHelp.TabIndex = 13;
            this.lblCQMByDivisionFiltersHelp.Text = "Optional filters can be used to focus your view of measures";
            // 
            // radCQMByDivisionMenuSet
            // 
            this.radCQMByDivisionMenuSet.AutoSize = true;
            this.radCQMByDivisionMenuSet.Location = new System.Drawing.Point(3, 3);
            this.radCQMByDivisionMenuSet.Name = "radCQMByDivisionMenuSet";
            this.radCQMByDivisionMenuSet.Size = new System.Drawing.Size(180, 17);
            this.radCQMByDivisionMenuSet.TabIndex = 14;
            this.radCQMByDivisionMenuSet.Text = "Measure Set";
            this.radCQMByDivisionMenuSet.UseVisualStyleBackColor = true;
            this.radCQMByDivisionMenuSet.CheckedChanged += new System.EventHandler(this.radCQMByDivisionMenuSet_CheckedChanged);
            // 
            // cbCQMByDivisionCore
            // 
            this.cbCQMByDivisionCore.AutoSize = true;
            this.cbCQMByDivisionCore.Location = new System.Drawing.Point(3, 3);
            this.cbCQMByDivisionCore.Name = "cbCQMByDivisionCore";
            this.cbCQMByDivisionCore.Size = new System.Drawing.Size(180, 17);
            this.cbCQMByDivisionCore.TabIndex = 15;
            this.cbCQMByDivisionCore.Text = "Core";
            this.cbCQMByDivisionCore.UseVisualStyleBackColor = true;
            // 
            // cbCQMByDivisionAlternate
            // 
            this.cbCQMByDivisionAlternate.AutoSize = true;
            this.cbCQMByDivisionAlternate.Location = new System.Drawing.Point(3, 3);
            this.cbCQMByDivisionAlternate.Name = "cbCQMByDivisionAlternate";
            this.cbCQMByDivisionAlternate.Size = new System.Drawing.Size(180, 17);
            this.cbCQMByDivisionAlternate.TabIndex = 16;
            this.cbCQMByDivisionAlternate.Text = "Alternate";
            this.cbCQMByDivisionAlternate.UseVisualStyleBackColor = true;
            // 
            // cbCQMByDivisionMenuSet
            // 
            this.cbCQMByDivisionMenuSet.AutoSize = true;
            this.cbCQMByDivisionMenuSet.Location = new System.Drawing.Point(3, 3);
            this.cbCQMByDivisionMenuSet.Name = "cbCQMByDivisionMenuSet";
            this.cbCQMByDivisionMenuSet.Size = new System.Drawing.Size(180, 17);
            this.cbCQMByDivisionMenuSet.TabIndex = 17;
            this.cbCQMByDivisionMenuSet.Text = "Menu Set";
            this.cbCQMByDivisionMenuSet.UseVisualStyleBackColor = true;
            // 
            // radCQMByDivisionMeasures
            // 
            this.radCQMByDivisionMeasures.AutoSize = true;
            this.radCQMByDivisionMeasures.Location = new System.Drawing.Point(3, 3);
            this.radCQMByDivisionMeasures.Name = "radCQMByDivisionMeasures";
            this.radCQMByDivisionMeasures.Size = new System.Drawing.Size(180, 17);
            this.radCQMByDivisionMeasures.TabIndex = 18;
            this.radCQMByDivisionMeasures.Text = "Measures";
            this.radCQMByDivisionMeasures.UseVisualStyleBackColor = true;
            this.radCQMByDivisionMeasures.CheckedChanged += new System.EventHandler(this.radCQMByDivisionMeasures_CheckedChanged);
            // 
            // pnlCQMByDivisionMeasures
            // 
            this.pnlCQMByDivisionMeasures.Controls.Add(this.lblCQMByDivisionMeasures);
            this.pnlCQMByDivisionMeasures.Controls.Add(this.ubtnEditCQMByDivisionMeasures);
            this.pnlCQMByDivisionMeasures.Controls.Add(this.utrCQMByDivisionMeasures);
            this.pnlCQMByDivisionMeasures.Location = new System.Drawing.Point(3, 3);
            this.pnlCQMByDivisionMeasures.Name = "pnlCQMByDivisionMeasures";
            this.pnlCQMByDivisionMeasures.Size = new System.Drawing.Size(180, 130);
            this.pnlCQMByDivisionMeasures.TabIndex = 19;
            // 
            // lblCQMByDivisionMeasures
            // 
            this.lblCQMByDivisionMeasures.AutoSize = true;
            this.lblCQMByDivisionMeasures.Location = new System.Drawing.Point(3, 3);
            this.lblCQMByDivisionMeasures.Name = "lblCQMByDivisionMeasures";
            this.lblCQMByDivisionMeasures.Size = new System.Drawing.Size(180, 13);
            this.lblCQMByDivisionMeasures.TabIndex = 20;
            this.lblCQMByDivisionMeasures.Text = "Measures:";
            // 
            // ubtnEditCQMByDivisionMeasures
            // 
            this.ubtnEditCQMByDivisionMeasures.Location = new System.Drawing.Point(130, 0);
            this.ubtnEditCQMByDivisionMeasures.Name = "ubtnEditCQMByDivisionMeasures";
            this.ubtnEditCQMByDivisionMeasures.Size = new System.Drawing.Size(48, 23);
            this.ubtnEditCQMByDivisionMeasures.TabIndex = 21;
            this.ubtnEditCQMByDivisionMeasures.Text = "Edit";
            this.ubtnEditCQMByDivisionMeasures.Click += new System.EventHandler(this.ubtnEditCQMByDivisionMeasures_Click);
            // 
            // utrCQMByDivisionMeasures
            // 
            this.utrCQMByDivisionMeasures.Location = new System.Drawing.Point(3, 26);
            this.utrCQMByDivisionMeasures.Name = "utrCQMByDivisionMeasures";
            this.utrCQMByDivisionMeasures.Size = new System.Drawing.Size(175, 100);
            this.utrCQMByDivisionMeasures.TabIndex = 22;
            // 
            // cbCQMByDivisionPrevious
            // 
            this.cbCQMByDivisionPrevious.AutoSize = true;
            this.cbCQMByDivisionPrevious.Location = new System.Drawing.Point(3, 3);
            this.cbCQMByDivisionPrevious.Name = "cbCQMByDivisionPrevious";
            this.cbCQMByDivisionPrevious.Size = new System.Drawing.Size(180, 17);
            this.cbCQMByDivisionPrevious.TabIndex = 23;
            this.cbCQMByDivisionPrevious.Text = "Previous Period";
            this.cbCQMByDivisionPrevious.UseVisualStyleBackColor = true;
            // 
            // ubtnFilterCQMByDivision
            // 
            this.ubtnFilterCQMByDivision.Location = new System.Drawing.Point(3, 3);
            this.ubtnFilterCQMByDivision.Name = "ubtnFilterCQMByDivision";
            this.ubtnFilterCQMByDivision.Size = new System.Drawing.Size(180, 23);
            this.ubtnFilterCQMByDivision.TabIndex = 24;
            this.ubtnFilterCQMByDivision.Text = "Get Measures";
            this.ubtnFilterCQMByDivision.Click += new System.EventHandler(this.ubtnFilterCQMByDivision_Click);
            // 
            // lblSaveCQMByDivisionFilter
            // 
            this.lblSaveCQMByDivisionFilter.AutoSize = true;
            this.lblSaveCQMByDivisionFilter.Location = new System.Drawing.Point(3, 3);
            this.lblSaveCQMByDivisionFilter.Name = "lblSaveCQMByDivisionFilter";
            this.lblSaveCQMByDivisionFilter.Size = new System.Drawing.Size(180, 29);
            this.lblSaveCQMByDivisionFilter.TabIndex = 25;
            this.lblSaveCQMByDivisionFilter.Text = "Save current settings to User Preferences?";
            // 
            // ubtnSaveCQMByDivisionPreferences
            // 
            this.ubtnSaveCQMByDivisionPreferences.Location = new System.Drawing.Point(3, 3);
            this.ubtnSaveCQMByDivisionPreferences.Name = "ubtnSaveCQMByDivisionPreferences";
            this.ubtnSaveCQMByDivisionPreferences.Size = new System.Drawing.Size(180, 23);
            this.ubtnSaveCQMByDivisionPreferences.TabIndex = 26;
            this.ubtnSaveCQMByDivisionPreferences.Text = "Save";
            this.ubtnSaveCQMByDivisionPreferences.Click += new System.EventHandler(this.ubtnSaveCQMByDivisionPreferences_Click);
            // 
            // ubtnRestoreCQMByDivisionPreferences
            // 
            this.ubtnRestoreCQMByDivisionPreferences.Location = new System.Drawing.Point(3, 3);
            this.ubtnRestoreCQMByDivisionPreferences.Name = "ubtnRestoreCQMByDivisionPreferences";
            this.ubtnRestoreCQMByDivisionPreferences.Size = new System.Drawing.Size(180, 23);
            this.ubtnRestoreCQMByDivisionPreferences.TabIndex = 27;
            this.ubtnRestoreCQMByDivisionPreferences.Text = "Restore to User Prefs";
            this.ubtnRestoreCQMByDivisionPreferences.Click += new System.EventHandler(this.ubtnRestoreCQMByDivisionPreferences_Click);
            // 
            // uegbCQMByDivisionHelp
            // 
            this.uegbCQMByDivisionHelp.Controls.Add(this.uegbpCQMByDivisionHelp);
            this.uegbCQMByDivisionHelp.ExpandedSize = new System.Drawing.Size(1000, 64);
            this.uegbCQMByDivisionHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbCQMByDivisionHelp.Location = new System.Drawing.Point(0, 0);
            this.uegbCQMByDivisionHelp.Name = "uegbCQMByDivisionHelp";
            this.uegbCQMByDivisionHelp.Size = new System.Drawing.Size(1000, 64);
            this.uegbCQMByDivisionHelp.TabIndex = 28;
            this.uegbCQMByDivisionHelp.Text = "Tips";
            // 
            // uegbpCQMByDivisionHelp
            // 
            this.uegbpCQMByDivisionHelp.Controls.Add(this.lblCQMByDivisionHelpText);
            this.uegbpCQMByDivisionHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpCQMByDivisionHelp.Location = new System.Drawing.Point(3, 19);
            this.uegbpCQMByDivisionHelp.Name = "uegbpCQMByDivisionHelp";
            this.uegbpCQMByDivisionHelp.Size = new System.Drawing.Size(994, 42);
            this.uegbpCQMByDivisionHelp.TabIndex = 29;
            // 
            // lblCQMByDivisionHelpText
            // 
            this.lblCQMByDivisionHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCQMByDivisionHelpText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCQMByDivisionHelpText.Location = new System.Drawing.Point(0, 0);
            this.lblCQMByDivisionHelpText.Name = "lblCQMByDivisionHelpText";
            this.lblCQMByDivisionHelpText.Size = new System.Drawing.Size(994, 42);
            this.lblCQMByDivisionHelpText.TabIndex = 30;
            this.lblCQMByDivisionHelpText.Text = resources.GetString("lblCQMByDivisionHelpText.Text");
        }
    }
}
