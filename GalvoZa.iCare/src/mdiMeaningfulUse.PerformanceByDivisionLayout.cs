namespace GalvoZa.iCare
{
    partial class mdiMeaningfulUse
    {
        /// <summary>
        /// Places the performance by division tab: its grid, tool bar with the division, time
        /// frame and starting month choices, status bar and filter group.
        /// </summary>
        private void InitializeComponentPart3()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbPerformanceByDivision");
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
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsPerformanceByDivisionPanel0 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsPerformanceByDivisionPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsPerformanceByDivisionPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsPerformanceByDivisionPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsPerformanceByDivisionPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsPerformanceByDivisionPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsPerformanceByDivisionPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            // 
            // utpcPerformanceByDivision
            // 
            this.utpcPerformanceByDivision.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcPerformanceByDivision.Name = "utpcPerformanceByDivision";
            this.utpcPerformanceByDivision.Size = new System.Drawing.Size(1000, 524);
            this.utpcPerformanceByDivision.Controls.Add(this.pnlPerformanceByDivision);
            this.utpcPerformanceByDivision.Controls.Add(this.uegbPerformanceByDivisionHelp);
            // 
            // pnlPerformanceByDivision
            // 
            this.pnlPerformanceByDivision.Controls.Add(this.ugdPerformanceByDivision);
            this.pnlPerformanceByDivision.Controls.Add(this.tftbPerformanceByDivision);
            this.pnlPerformanceByDivision.Controls.Add(this.ulblPerformanceByDivision);
            this.pnlPerformanceByDivision.Controls.Add(this.pictureUpdateAnimPerformanceByDivision);
            this.pnlPerformanceByDivision.Controls.Add(this.ugtbPerformanceByDivision);
            this.pnlPerformanceByDivision.Controls.Add(this.cboPerformanceByDivisionStartingMonth);
            this.pnlPerformanceByDivision.Controls.Add(this.cboPerformanceByDivisionTimeFrame);
            this.pnlPerformanceByDivision.Controls.Add(this.cboPerformanceByDivisionDivisions);
            this.pnlPerformanceByDivision.Controls.Add(this.ultraToolbarsDockArea3);
            this.pnlPerformanceByDivision.Controls.Add(this.ultraToolbarsDockArea4);
            this.pnlPerformanceByDivision.Controls.Add(this.ultraToolbarsDockArea2);
            this.pnlPerformanceByDivision.Controls.Add(this.ustsPerformanceByDivision);
            this.pnlPerformanceByDivision.Controls.Add(this.ultraToolbarsDockArea1);
            this.pnlPerformanceByDivision.Controls.Add(this.uegbPerformanceByDivisionFilters);
            this.pnlPerformanceByDivision.Location = new System.Drawing.Point(3, 3);
            this.pnlPerformanceByDivision.Name = "pnlPerformanceByDivision";
            this.pnlPerformanceByDivision.Size = new System.Drawing.Size(1000, 460);
            this.pnlPerformanceByDivision.TabIndex = 1;
            this.pnlPerformanceByDivision.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // ugdPerformanceByDivision
            // 
            this.ugdPerformanceByDivision.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPerformanceByDivision.DisplayLayout.GroupByBox.Hidden = true;
            this.ugdPerformanceByDivision.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdPerformanceByDivision.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPerformanceByDivision.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPerformanceByDivision.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPerformanceByDivision.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdPerformanceByDivision.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdPerformanceByDivision.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPerformanceByDivision.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdPerformanceByDivision.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdPerformanceByDivision.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ugdPerformanceByDivision.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdPerformanceByDivision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdPerformanceByDivision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdPerformanceByDivision.Location = new System.Drawing.Point(0, 47);
            this.ugdPerformanceByDivision.Name = "ugdPerformanceByDivision";
            this.ugdPerformanceByDivision.Size = new System.Drawing.Size(800, 380);
            this.ugdPerformanceByDivision.TabIndex = 2;
            this.ugdPerformanceByDivision.Text = "ultraGrid1";
            this.ugdPerformanceByDivision.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
            this.ugdPerformanceByDivision.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdPerformanceByDivision.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdPerformanceByDivision.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdPerformanceByDivision.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdPerformanceByDivision_MouseEnterElement);
            this.ugdPerformanceByDivision.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdPerformanceByDivision_MouseLeaveElement);
            this.ugdPerformanceByDivision.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdPerformanceByDivision.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // tftbPerformanceByDivision
            // 
            appearance1.FontData.BoldAsString = "True";
            this.tftbPerformanceByDivision.Appearance = appearance1;
            this.tftbPerformanceByDivision.AutoSize = true;
            this.tftbPerformanceByDivision.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftbPerformanceByDivision.ReadOnly = true;
            this.tftbPerformanceByDivision.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbPerformanceByDivision.Location = new System.Drawing.Point(0, 47);
            this.tftbPerformanceByDivision.Name = "tftbPerformanceByDivision";
            this.tftbPerformanceByDivision.Size = new System.Drawing.Size(800, 3);
            this.tftbPerformanceByDivision.TabIndex = 3;
            this.tftbPerformanceByDivision.TabStop = false;
            this.tftbPerformanceByDivision.Value = "";
            this.tftbPerformanceByDivision.Visible = false;
            // 
            // ulblPerformanceByDivision
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.TextVAlignAsString = "Middle";
            this.ulblPerformanceByDivision.Appearance = appearance2;
            this.ulblPerformanceByDivision.AutoSize = true;
            this.ulblPerformanceByDivision.Location = new System.Drawing.Point(-10000, -10000);
            this.ulblPerformanceByDivision.Name = "ulblPerformanceByDivision";
            this.ulblPerformanceByDivision.Size = new System.Drawing.Size(0, 0);
            this.ulblPerformanceByDivision.TabIndex = 4;
            // 
            // pictureUpdateAnimPerformanceByDivision
            // 
            this.pictureUpdateAnimPerformanceByDivision.BackColor = System.Drawing.Color.Transparent;
            this.pictureUpdateAnimPerformanceByDivision.Location = new System.Drawing.Point(-10000, -10000);
            this.pictureUpdateAnimPerformanceByDivision.Name = "pictureUpdateAnimPerformanceByDivision";
            this.pictureUpdateAnimPerformanceByDivision.Size = new System.Drawing.Size(48, 19);
            this.pictureUpdateAnimPerformanceByDivision.TabIndex = 5;
            this.pictureUpdateAnimPerformanceByDivision.TabStop = false;
            // 
            // ugtbPerformanceByDivision
            // 
            this.ugtbPerformanceByDivision.BackColor = System.Drawing.Color.Transparent;
            this.ugtbPerformanceByDivision.ExcelExportConfHeader = "";
            this.ugtbPerformanceByDivision.ExcelExportDocumentTitle = "";
            this.ugtbPerformanceByDivision.IsAutoPositioning = false;
            this.ugtbPerformanceByDivision.PreventHeader = false;
            this.ugtbPerformanceByDivision.Location = new System.Drawing.Point(-10000, -10000);
            this.ugtbPerformanceByDivision.Name = "ugtbPerformanceByDivision";
            this.ugtbPerformanceByDivision.Size = new System.Drawing.Size(165, 22);
            this.ugtbPerformanceByDivision.TabIndex = 6;
            this.ugtbPerformanceByDivision.TabStop = false;
            this.ugtbPerformanceByDivision.ultraGridBinding = this.ugdPerformanceByDivision;
            this.ugtbPerformanceByDivision.UserInitials = "";
            // 
            // cboPerformanceByDivisionStartingMonth
            // 
            this.cboPerformanceByDivisionStartingMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPerformanceByDivisionStartingMonth.FormattingEnabled = true;
            this.cboPerformanceByDivisionStartingMonth.Location = new System.Drawing.Point(-10000, -10000);
            this.cboPerformanceByDivisionStartingMonth.Name = "cboPerformanceByDivisionStartingMonth";
            this.cboPerformanceByDivisionStartingMonth.Size = new System.Drawing.Size(180, 21);
            this.cboPerformanceByDivisionStartingMonth.TabIndex = 7;
            // 
            // cboPerformanceByDivisionTimeFrame
            // 
            this.cboPerformanceByDivisionTimeFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPerformanceByDivisionTimeFrame.FormattingEnabled = true;
            this.cboPerformanceByDivisionTimeFrame.Location = new System.Drawing.Point(-10000, -10000);
            this.cboPerformanceByDivisionTimeFrame.Name = "cboPerformanceByDivisionTimeFrame";
            this.cboPerformanceByDivisionTimeFrame.Size = new System.Drawing.Size(180, 21);
            this.cboPerformanceByDivisionTimeFrame.TabIndex = 8;
            this.cboPerformanceByDivisionTimeFrame.SelectedIndexChanged += new System.EventHandler(this.cboPerformanceByDivisionTimeFrame_SelectedIndexChanged);
            // 
            // cboPerformanceByDivisionDivisions
            // 
            this.cboPerformanceByDivisionDivisions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPerformanceByDivisionDivisions.FormattingEnabled = true;
            this.cboPerformanceByDivisionDivisions.Location = new System.Drawing.Point(-10000, -10000);
            this.cboPerformanceByDivisionDivisions.Name = "cboPerformanceByDivisionDivisions";
            this.cboPerformanceByDivisionDivisions.Size = new System.Drawing.Size(180, 21);
            this.cboPerformanceByDivisionDivisions.TabIndex = 9;
            this.cboPerformanceByDivisionDivisions.SelectedIndexChanged += new System.EventHandler(this.cboPerformanceByDivisionDivisions_SelectedIndexChanged);
            // 
            // ugdHospital
            // 
            this.ugdHospital.Name = "ugdHospital";
            this.ugdHospital.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdHospital_MouseEnterElement);
            this.ugdHospital.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdHospital_MouseLeaveElement);
            // 
            // ultraToolbarsDockArea3
            // 
            this.ultraToolbarsDockArea3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea3.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this.ultraToolbarsDockArea3.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.ultraToolbarsDockArea3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea3.Location = new System.Drawing.Point(0, 47);
            this.ultraToolbarsDockArea3.Name = "ultraToolbarsDockArea3";
            this.ultraToolbarsDockArea3.Size = new System.Drawing.Size(0, 388);
            this.ultraToolbarsDockArea3.ToolbarsManager = this.utbmPerformanceByDivision;
            // 
            // ultraToolbarsDockArea4
            // 
            this.ultraToolbarsDockArea4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea4.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this.ultraToolbarsDockArea4.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.ultraToolbarsDockArea4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea4.Location = new System.Drawing.Point(800, 47);
            this.ultraToolbarsDockArea4.Name = "ultraToolbarsDockArea4";
            this.ultraToolbarsDockArea4.Size = new System.Drawing.Size(0, 388);
            this.ultraToolbarsDockArea4.ToolbarsManager = this.utbmPerformanceByDivision;
            // 
            // ultraToolbarsDockArea2
            // 
            this.ultraToolbarsDockArea2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea2.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this.ultraToolbarsDockArea2.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.ultraToolbarsDockArea2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea2.Location = new System.Drawing.Point(0, 435);
            this.ultraToolbarsDockArea2.Name = "ultraToolbarsDockArea2";
            this.ultraToolbarsDockArea2.Size = new System.Drawing.Size(800, 0);
            this.ultraToolbarsDockArea2.ToolbarsManager = this.utbmPerformanceByDivision;
            // 
            // ultraToolbarsDockArea1
            // 
            this.ultraToolbarsDockArea1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea1.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this.ultraToolbarsDockArea1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.ultraToolbarsDockArea1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea1.Location = new System.Drawing.Point(0, 0);
            this.ultraToolbarsDockArea1.Name = "ultraToolbarsDockArea1";
            this.ultraToolbarsDockArea1.Size = new System.Drawing.Size(800, 47);
            this.ultraToolbarsDockArea1.ToolbarsManager = this.utbmPerformanceByDivision;
            // 
            // utbmPerformanceByDivision
            // 
            this.utbmPerformanceByDivision.DesignerFlags = 1;
            this.utbmPerformanceByDivision.DockWithinContainer = this.pnlPerformanceByDivision;
            this.utbmPerformanceByDivision.ImageListSmall = this.imageListProcedure;
            this.utbmPerformanceByDivision.LockToolbars = true;
            this.utbmPerformanceByDivision.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmPerformanceByDivision.ShowFullMenusDelay = 500;
            this.utbmPerformanceByDivision.ShowQuickCustomizeButton = false;
            this.utbmPerformanceByDivision.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsStockToolbar = false;
            tool1_0.ControlName = "cboPerformanceByDivisionDivisions";
            tool1_1.ControlName = "cboPerformanceByDivisionTimeFrame";
            tool1_2.ControlName = "cboPerformanceByDivisionStartingMonth";
            tool1_3.ControlName = "ulblPerformanceByDivision";
            tool1_4.ControlName = "pictureUpdateAnimPerformanceByDivision";
            tool1_5.ControlName = "ugtbPerformanceByDivision";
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
            ultraToolbar1.Text = "utbPerformanceByDivision";
            this.utbmPerformanceByDivision.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            tool1_r0.ControlName = "cboPerformanceByDivisionDivisions";
            tool1_r0.SharedPropsInternal.Caption = "Division:";
            tool1_r1.ControlName = "cboPerformanceByDivisionTimeFrame";
            tool1_r1.SharedPropsInternal.Caption = "Time Frame:";
            tool1_r2.ControlName = "cboPerformanceByDivisionStartingMonth";
            tool1_r2.SharedPropsInternal.Caption = "Starting Month:";
            tool1_r3.ControlName = "ulblPerformanceByDivision";
            tool1_r4.ControlName = "pictureUpdateAnimPerformanceByDivision";
            tool1_r4.SharedPropsInternal.Visible = false;
            tool1_r4.SharedPropsInternal.Width = 48;
            tool1_r5.ControlName = "ugtbPerformanceByDivision";
            tool1_r6.SharedPropsInternal.Caption = "Refresh";
            tool1_r7.SharedPropsInternal.Caption = "Export";
            tool1_r8.SharedPropsInternal.Caption = "Reset View";
            tool1_r9.SharedPropsInternal.Caption = "&Glossary";
            tool1_r10.SharedPropsInternal.Spring = true;
            this.utbmPerformanceByDivision.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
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
            this.utbmPerformanceByDivision.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmPerformanceByDivision_ToolClick);
            // 
            // ustsPerformanceByDivision
            // 
            ustsPerformanceByDivisionPanel0.Key = "Status";
            ustsPerformanceByDivisionPanel1.Key = "Progress";
            ustsPerformanceByDivisionPanel2.Key = "Cancel";
            ustsPerformanceByDivisionPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ustsPerformanceByDivisionPanel2.Text = "Cancel";
            ustsPerformanceByDivisionPanel2.Visible = false;
            ustsPerformanceByDivisionPanel3.Key = "Spring";
            ustsPerformanceByDivisionPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ustsPerformanceByDivisionPanel4.Key = "Selected";
            ustsPerformanceByDivisionPanel5.Key = "Visible";
            ustsPerformanceByDivisionPanel6.Key = "Total";
            this.ustsPerformanceByDivision.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ustsPerformanceByDivisionPanel0,
            ustsPerformanceByDivisionPanel1,
            ustsPerformanceByDivisionPanel2,
            ustsPerformanceByDivisionPanel3,
            ustsPerformanceByDivisionPanel4,
            ustsPerformanceByDivisionPanel5,
            ustsPerformanceByDivisionPanel6});
            this.ustsPerformanceByDivision.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ustsPerformanceByDivision.Location = new System.Drawing.Point(0, 435);
            this.ustsPerformanceByDivision.Name = "ustsPerformanceByDivision";
            this.ustsPerformanceByDivision.Size = new System.Drawing.Size(800, 23);
            this.ustsPerformanceByDivision.TabIndex = 10;
            this.ustsPerformanceByDivision.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // uegbPerformanceByDivisionFilters
            // 
            this.uegbPerformanceByDivisionFilters.Controls.Add(this.uegbpPerformanceByDivisionFilters);
            this.uegbPerformanceByDivisionFilters.ExpandedSize = new System.Drawing.Size(200, 460);
            this.uegbPerformanceByDivisionFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.uegbPerformanceByDivisionFilters.Location = new System.Drawing.Point(0, 0);
            this.uegbPerformanceByDivisionFilters.Name = "uegbPerformanceByDivisionFilters";
            this.uegbPerformanceByDivisionFilters.Size = new System.Drawing.Size(200, 460);
            this.uegbPerformanceByDivisionFilters.TabIndex = 11;
            this.uegbPerformanceByDivisionFilters.Text = "Filters";
            // 
            // uegbpPerformanceByDivisionFilters
            // 
            this.uegbpPerformanceByDivisionFilters.Controls.Add(this.flpPerformanceByDivision);
            this.uegbpPerformanceByDivisionFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpPerformanceByDivisionFilters.Location = new System.Drawing.Point(3, 19);
            this.uegbpPerformanceByDivisionFilters.Name = "uegbpPerformanceByDivisionFilters";
            this.uegbpPerformanceByDivisionFilters.Size = new System.Drawing.Size(194, 438);
            this.uegbpPerformanceByDivisionFilters.TabIndex = 12;
            // 
            // flpPerformanceByDivision
            // 
            this.flpPerformanceByDivision.Controls.Add(this.lblPerformanceByDivisionFiltersHelp);
            this.flpPerformanceByDivision.Controls.Add(this.lblPerformanceByDivisionStage);
            this.flpPerformanceByDivision.Controls.Add(this.cbPerformanceByDivisionStage);
            this.flpPerformanceByDivision.Controls.Add(this.radPerformanceByDivisionMenuSet);
            this.flpPerformanceByDivision.Controls.Add(this.cbPerformanceByDivisionCore);
            this.flpPerformanceByDivision.Controls.Add(this.cbPerformanceByDivisionMenuSet);
            this.flpPerformanceByDivision.Controls.Add(this.radPerformanceByDivisionMeasures);
            this.flpPerformanceByDivision.Controls.Add(this.pnlPerformanceByDivisionMeasures);
            this.flpPerformanceByDivision.Controls.Add(this.cbPerformanceByDivisionPrevious);
            this.flpPerformanceByDivision.Controls.Add(this.ubtnFilterPerformanceByDivision);
            this.flpPerformanceByDivision.Controls.Add(this.lblSavePerformanceByDivisionFilter);
            this.flpPerformanceByDivision.Controls.Add(this.ubtnSavePerformanceByDivisionPreferences);
            this.flpPerformanceByDivision.Controls.Add(this.ubtnRestorePerformanceByDivisionPreferences);
            this.flpPerformanceByDivision.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpPerformanceByDivision.WrapContents = false;
            this.flpPerformanceByDivision.Location = new System.Drawing.Point(3, 3);
            this.flpPerformanceByDivision.Name = "flpPerformanceByDivision";
            this.flpPerformanceByDivision.Size = new System.Drawing.Size(190, 430);
            this.flpPerformanceByDivision.TabIndex = 13;
            this.flpPerformanceByDivision.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // lblPerformanceByDivisionFiltersHelp
            // 
            this.lblPerformanceByDivisionFiltersHelp.AutoSize = true;
            this.lblPerformanceByDivisionFiltersHelp.Location = new System.Drawing.Point(3, 3);
            this.lblPerformanceByDivisionFiltersHelp.Name = "lblPerformanceByDivisionFiltersHelp";
            this.lblPerformanceByDivisionFiltersHelp.Size = new System.Drawing.Size(180, 30);
            this.lblPerformanceByDivisionFiltersHelp.TabIndex = 14;
            this.lblPerformanceByDivisionFiltersHelp.Text = "Optional filters can be used to focus your view of measures";
            // 
            // lblPerformanceByDivisionStage
            // 
            this.lblPerformanceByDivisionStage.AutoSize = true;
            this.lblPerformanceByDivisionStage.Location = new System.Drawing.Point(3, 3);
            this.lblPerformanceByDivisionStage.Name = "lblPerformanceByDivisionStage";
            this.lblPerformanceByDivisionStage.Size = new System.Drawing.Size(180, 13);
            this.lblPerformanceByDivisionStage.TabIndex = 15;
            this.lblPerformanceByDivisionStage.Text = "Stage:";
            // 
            // cbPerformanceByDivisionStage
            // 
            this.cbPerformanceByDivisionStage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPerformanceByDivisionStage.FormattingEnabled = true;
            this.cbPerformanceByDivisionStage.Location = new System.Drawing.Point(3, 3);
            this.cbPerformanceByDivisionStage.Name = "cbPerformanceByDivisionStage";
            this.cbPerformanceByDivisionStage.Size = new System.Drawing.Size(180, 21);
            this.cbPerformanceByDivisionStage.TabIndex = 16;
            this.cbPerformanceByDivisionStage.SelectedIndexChanged += new System.EventHandler(this.cbPerformanceByDivisionStage_SelectedIndexChanged);
            // 
            // radPerformanceByDivisionMenuSet
            // 
            this.radPerformanceByDivisionMenuSet.AutoSize = true;
            this.radPerformanceByDivisionMenuSet.Location = new System.Drawing.Point(3, 3);
            this.radPerformanceByDivisionMenuSet.Name = "radPerformanceByDivisionMenuSet";
            this.radPerformanceByDivisionMenuSet.Size = new System.Drawing.Size(180, 17);
            this.radPerformanceByDivisionMenuSet.TabIndex = 17;
            this.radPerformanceByDivisionMenuSet.Text = "Measure Set";
            this.radPerformanceByDivisionMenuSet.UseVisualStyleBackColor = true;
            this.radPerformanceByDivisionMenuSet.CheckedChanged += new System.EventHandler(this.radPerformanceByDivisionMenuSet_CheckedChanged);
            // 
            // cbPerformanceByDivisionCore
            // 
            this.cbPerformanceByDivisionCore.AutoSize = true;
            this.cbPerformanceByDivisionCore.Location = new System.Drawing.Point(3, 3);
            this.cbPerformanceByDivisionCore.Name = "cbPerformanceByDivisionCore";
            this.cbPerformanceByDivisionCore.Size = new System.Drawing.Size(180, 17);
            this.cbPerformanceByDivisionCore.TabIndex = 18;
            this.cbPerformanceByDivisionCore.Text = "Core";
            this.cbPerformanceByDivisionCore.UseVisualStyleBackColor = true;
            // 
            // cbPerformanceByDivisionMenuSet
            // 
            this.cbPerformanceByDivisionMenuSet.AutoSize = true;
            this.cbPerformanceByDivisionMenuSet.Location = new System.Drawing.Point(3, 3);
            this.cbPerformanceByDivisionMenuSet.Name = "cbPerformanceByDivisionMenuSet";
            this.cbPerformanceByDivisionMenuSet.Size = new System.Drawing.Size(180, 17);
            this.cbPerformanceByDivisionMenuSet.TabIndex = 19;
            this.cbPerformanceByDivisionMenuSet.Text = "Menu Set";
            this.cbPerformanceByDivisionMenuSet.UseVisualStyleBackColor = true;
            // 
            // radPerformanceByDivisionMeasures
            // 
            this.radPerformanceByDivisionMeasures.AutoSize = true;
            this.radPerformanceByDivisionMeasures.Location = new System.Drawing.Point(3, 3);
            this.radPerformanceByDivisionMeasures.Name = "radPerformanceByDivisionMeasures";
            this.radPerformanceByDivisionMeasures.Size = new System.Drawing.Size(180, 17);
            this.radPerformanceByDivisionMeasures.TabIndex = 20;
            this.radPerformanceByDivisionMeasures.Text = "Measures";
            this.radPerformanceByDivisionMeasures.UseVisualStyleBackColor = true;
            this.radPerformanceByDivisionMeasures.CheckedChanged += new System.EventHandler(this.radPerformanceByDivisionMeasures_CheckedChanged);
            // 
            // pnlPerformanceByDivisionMeasures
            // 
            this.pnlPerformanceByDivisionMeasures.Controls.Add(this.lblPerformanceByDivisionMeasures);
            this.pnlPerformanceByDivisionMeasures.Controls.Add(this.ubtnEditPerformanceByDivisionMeasures);
            this.pnlPerformanceByDivisionMeasures.Controls.Add(this.utrPerformanceByDivisionMeasures);
            this.pnlPerformanceByDivisionMeasures.Location = new System.Drawing.Point(3, 3);
            this.pnlPerformanceByDivisionMeasures.Name = "pnlPerformanceByDivisionMeasures";
            this.pnlPerformanceByDivisionMeasures.Size = new System.Drawing.Size(180, 130);
            this.pnlPerformanceByDivisionMeasures.TabIndex = 21;
            // 
            // lblPerformanceByDivisionMeasures
            // 
            this.lblPerformanceByDivisionMeasures.AutoSize = true;
            this.lblPerformanceByDivisionMeasures.Location = new System.Drawing.Point(3, 3);
            this.lblPerformanceByDivisionMeasures.Name = "lblPerformanceByDivisionMeasures";
            this.lblPerformanceByDivisionMeasures.Size = new System.Drawing.Size(180, 13);
            this.lblPerformanceByDivisionMeasures.TabIndex = 22;
            this.lblPerformanceByDivisionMeasures.Text = "Measures:";
            // 
            // ubtnEditPerformanceByDivisionMeasures
            // 
            this.ubtnEditPerformanceByDivisionMeasures.Location = new System.Drawing.Point(130, 0);
            this.ubtnEditPerformanceByDivisionMeasures.Name = "ubtnEditPerformanceByDivisionMeasures";
            this.ubtnEditPerformanceByDivisionMeasures.Size = new System.Drawing.Size(48, 23);
            this.ubtnEditPerformanceByDivisionMeasures.TabIndex = 23;
            this.ubtnEditPerformanceByDivisionMeasures.Text = "Edit";
            this.ubtnEditPerformanceByDivisionMeasures.Click += new System.EventHandler(this.ubtnEditPerformanceByDivisionMeasures_Click);
            // 
            // utrPerformanceByDivisionMeasures
            // 
            this.utrPerformanceByDivisionMeasures.Location = new System.Drawing.Point(3, 26);
            this.utrPerformanceByDivisionMeasures.Name = "utrPerformanceByDivisionMeasures";
            this.utrPerformanceByDivisionMeasures.Size = new System.Drawing.Size(175, 100);
            this.utrPerformanceByDivisionMeasures.TabIndex = 24;
            // 
            // cbPerformanceByDivisionPrevious
            // 
            this.cbPerformanceByDivisionPrevious.AutoSize = true;
            this.cbPerformanceByDivisionPrevious.Location = new System.Drawing.Point(3, 3);
            this.cbPerformanceByDivisionPrevious.Name = "cbPerformanceByDivisionPrevious";
            this.cbPerformanceByDivisionPrevious.Size = new System.Drawing.Size(180, 17);
            this.cbPerformanceByDivisionPrevious.TabIndex = 25;
            this.cbPerformanceByDivisionPrevious.Text = "Previous Period";
            this.cbPerformanceByDivisionPrevious.UseVisualStyleBackColor = true;
            // 
            // ubtnFilterPerformanceByDivision
            // 
            this.ubtnFilterPerformanceByDivision.Location = new System.Drawing.Point(3, 3);
            this.ubtnFilterPerformanceByDivision.Name = "ubtnFilterPerformanceByDivision";
            this.ubtnFilterPerformanceByDivision.Size = new System.Drawing.Size(180, 23);
            this.ubtnFilterPerformanceByDivision.TabIndex = 26;
            this.ubtnFilterPerformanceByDivision.Text = "Get Measures";
            this.ubtnFilterPerformanceByDivision.Click += new System.EventHandler(this.ubtnFilterPerformanceByDivision_Click);
            // 
            // lblSavePerformanceByDivisionFilter
            // 
            this.lblSavePerformanceByDivisionFilter.AutoSize = true;
            this.lblSavePerformanceByDivisionFilter.Location = new System.Drawing.Point(3, 3);
            this.lblSavePerformanceByDivisionFilter.Name = "lblSavePerformanceByDivisionFilter";
            this.lblSavePerformanceByDivisionFilter.Size = new System.Drawing.Size(180, 29);
            this.lblSavePerformanceByDivisionFilter.TabIndex = 27;
            this.lblSavePerformanceByDivisionFilter.Text = "Save current settings to User Preferences?";
            // 
            // ubtnSavePerformanceByDivisionPreferences
            // 
            this.ubtnSavePerformanceByDivisionPreferences.Location = new System.Drawing.Point(3, 3);
            this.ubtnSavePerformanceByDivisionPreferences.Name = "ubtnSavePerformanceByDivisionPreferences";
            this.ubtnSavePerformanceByDivisionPreferences.Size = new System.Drawing.Size(180, 23);
            this.ubtnSavePerformanceByDivisionPreferences.TabIndex = 28;
            this.ubtnSavePerformanceByDivisionPreferences.Text = "Save";
            this.ubtnSavePerformanceByDivisionPreferences.Click += new System.EventHandler(this.ubtnSavePerformanceByDivisionPreferences_Click);
            // 
            // ubtnRestorePerformanceByDivisionPreferences
            // 
            this.ubtnRestorePerformanceByDivisionPreferences.Location = new System.Drawing.Point(3, 3);
            this.ubtnRestorePerformanceByDivisionPreferences.Name = "ubtnRestorePerformanceByDivisionPreferences";
            this.ubtnRestorePerformanceByDivisionPreferences.Size = new System.Drawing.Size(180, 23);
            this.ubtnRestorePerformanceByDivisionPreferences.TabIndex = 29;
            this.ubtnRestorePerformanceByDivisionPreferences.Text = "Restore to User Prefs";
            this.ubtnRestorePerformanceByDivisionPreferences.Click += new System.EventHandler(this.ubtnRestorePerformanceByDivisionPreferences_Click);
        }
    }
}
