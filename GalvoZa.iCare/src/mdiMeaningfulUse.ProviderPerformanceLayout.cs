namespace GalvoZa.iCare
{
    partial class mdiMeaningfulUse
    {
        /// <summary>
        /// Finishes the provider performance tab: the grid's tool bar and dock areas, the filter
        /// group with its measure choices and the tips.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiMeaningfulUse));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbProviders");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_0 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Divisions");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_r0 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Divisions");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("TimeFrame");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_r1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("TimeFrame");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("StartingDate");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_r2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("StartingDate");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("LoadHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_r3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("LoadHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_r4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool1_r5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1_r6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1_7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1_r7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.LabelTool tool1_8 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.LabelTool tool1_r8 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            // 
            // tftbProviders
            // 
            appearance1.FontData.BoldAsString = "True";
            this.tftbProviders.Appearance = appearance1;
            this.tftbProviders.AutoSize = true;
            this.tftbProviders.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftbProviders.ReadOnly = true;
            this.tftbProviders.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbProviders.Location = new System.Drawing.Point(0, 47);
            this.tftbProviders.Name = "tftbProviders";
            this.tftbProviders.Size = new System.Drawing.Size(800, 3);
            this.tftbProviders.TabIndex = 1;
            this.tftbProviders.TabStop = false;
            this.tftbProviders.Value = "";
            this.tftbProviders.Visible = false;
            // 
            // ugdtProviders
            // 
            this.ugdtProviders.BackColor = System.Drawing.Color.Transparent;
            this.ugdtProviders.ExcelExportConfHeader = "";
            this.ugdtProviders.ExcelExportDocumentTitle = "";
            this.ugdtProviders.IsAutoPositioning = false;
            this.ugdtProviders.PreventHeader = false;
            this.ugdtProviders.Location = new System.Drawing.Point(-10000, -10000);
            this.ugdtProviders.Name = "ugdtProviders";
            this.ugdtProviders.Size = new System.Drawing.Size(165, 22);
            this.ugdtProviders.TabIndex = 2;
            this.ugdtProviders.TabStop = false;
            this.ugdtProviders.ultraGridBinding = this.ugdProviders;
            this.ugdtProviders.UserInitials = "";
            // 
            // _pnlProvidersGrid_Toolbars_Dock_Area_Left
            // 
            this._pnlProvidersGrid_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlProvidersGrid_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._pnlProvidersGrid_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlProvidersGrid_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlProvidersGrid_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._pnlProvidersGrid_Toolbars_Dock_Area_Left.Name = "_pnlProvidersGrid_Toolbars_Dock_Area_Left";
            this._pnlProvidersGrid_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 388);
            this._pnlProvidersGrid_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmProviders;
            // 
            // _pnlProvidersGrid_Toolbars_Dock_Area_Right
            // 
            this._pnlProvidersGrid_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlProvidersGrid_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._pnlProvidersGrid_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlProvidersGrid_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlProvidersGrid_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 47);
            this._pnlProvidersGrid_Toolbars_Dock_Area_Right.Name = "_pnlProvidersGrid_Toolbars_Dock_Area_Right";
            this._pnlProvidersGrid_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 388);
            this._pnlProvidersGrid_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmProviders;
            // 
            // _pnlProvidersGrid_Toolbars_Dock_Area_Bottom
            // 
            this._pnlProvidersGrid_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlProvidersGrid_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._pnlProvidersGrid_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlProvidersGrid_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlProvidersGrid_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 435);
            this._pnlProvidersGrid_Toolbars_Dock_Area_Bottom.Name = "_pnlProvidersGrid_Toolbars_Dock_Area_Bottom";
            this._pnlProvidersGrid_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
            this._pnlProvidersGrid_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmProviders;
            // 
            // _pnlProvidersGrid_Toolbars_Dock_Area_Top
            // 
            this._pnlProvidersGrid_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlProvidersGrid_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._pnlProvidersGrid_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlProvidersGrid_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlProvidersGrid_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlProvidersGrid_Toolbars_Dock_Area_Top.Name = "_pnlProvidersGrid_Toolbars_Dock_Area_Top";
            this._pnlProvidersGrid_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 47);
            this._pnlProvidersGrid_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmProviders;
            // 
            // utbmProviders
            // 
            this.utbmProviders.DesignerFlags = 1;
            this.utbmProviders.DockWithinContainer = this.pnlProvidersGrid;
            this.utbmProviders.ImageListSmall = this.imageListProcedure;
            this.utbmProviders.LockToolbars = true;
            this.utbmProviders.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmProviders.ShowFullMenusDelay = 500;
            this.utbmProviders.ShowQuickCustomizeButton = false;
            this.utbmProviders.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsStockToolbar = false;
            tool1_0.ControlName = "cboProvidersPerformanceDivisions";
            tool1_1.ControlName = "cboProvidersTimeFrame";
            tool1_2.ControlName = "cboProvidersPerformanceStartingDate";
            tool1_3.ControlName = "ulblProviderPerformance";
            tool1_4.ControlName = "pictureUpdateAnimProvPerf";
            tool1_5.ControlName = "ugdtProviders";
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tool1_0,
            tool1_1,
            tool1_2,
            tool1_3,
            tool1_4,
            tool1_5,
            tool1_6,
            tool1_7,
            tool1_8});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar1.Text = "utbProviders";
            this.utbmProviders.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            tool1_r0.ControlName = "cboProvidersPerformanceDivisions";
            tool1_r0.SharedPropsInternal.Caption = "Division:";
            tool1_r1.ControlName = "cboProvidersTimeFrame";
            tool1_r1.SharedPropsInternal.Caption = "Time Frame:";
            tool1_r2.ControlName = "cboProvidersPerformanceStartingDate";
            tool1_r2.SharedPropsInternal.Caption = "Starting Date:";
            tool1_r3.ControlName = "ulblProviderPerformance";
            tool1_r4.ControlName = "pictureUpdateAnimProvPerf";
            tool1_r4.SharedPropsInternal.Visible = false;
            tool1_r4.SharedPropsInternal.Width = 48;
            tool1_r5.ControlName = "ugdtProviders";
            tool1_r7.SharedPropsInternal.Caption = "&Glossary";
            tool1_r8.SharedPropsInternal.Spring = true;
            this.utbmProviders.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tool1_r0,
            tool1_r1,
            tool1_r2,
            tool1_r3,
            tool1_r4,
            tool1_r5,
            tool1_r6,
            tool1_r7,
            tool1_r8});
            this.utbmProviders.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmProviders_ToolClick);
            // 
            // uegbProvidersPerformanceFilters
            // 
            this.uegbProvidersPerformanceFilters.Controls.Add(this.uegbpProvidersPerformanceFilters);
            this.uegbProvidersPerformanceFilters.ExpandedSize = new System.Drawing.Size(200, 460);
            this.uegbProvidersPerformanceFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.uegbProvidersPerformanceFilters.Location = new System.Drawing.Point(0, 0);
            this.uegbProvidersPerformanceFilters.Name = "uegbProvidersPerformanceFilters";
            this.uegbProvidersPerformanceFilters.Size = new System.Drawing.Size(200, 460);
            this.uegbProvidersPerformanceFilters.TabIndex = 3;
            this.uegbProvidersPerformanceFilters.Text = "Filters";
            // 
            // uegbpProvidersPerformanceFilters
            // 
            this.uegbpProvidersPerformanceFilters.Controls.Add(this.flpProvidersPerformanceFilters);
            this.uegbpProvidersPerformanceFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpProvidersPerformanceFilters.Location = new System.Drawing.Point(3, 19);
            this.uegbpProvidersPerformanceFilters.Name = "uegbpProvidersPerformanceFilters";
            this.uegbpProvidersPerformanceFilters.Size = new System.Drawing.Size(194, 438);
            this.uegbpProvidersPerformanceFilters.TabIndex = 4;
            // 
            // flpProvidersPerformanceFilters
            // 
            this.flpProvidersPerformanceFilters.Controls.Add(this.lblProvidersPerformanceFiltersHelp);
            this.flpProvidersPerformanceFilters.Controls.Add(this.lblProvidersPerformanceStage);
            this.flpProvidersPerformanceFilters.Controls.Add(this.cbProvidersPerformanceStage);
            this.flpProvidersPerformanceFilters.Controls.Add(this.radProvidersPerformanceMenuSet);
            this.flpProvidersPerformanceFilters.Controls.Add(this.cbProvidersPerformanceCore);
            this.flpProvidersPerformanceFilters.Controls.Add(this.cbProvidersPerformanceMenuSet);
            this.flpProvidersPerformanceFilters.Controls.Add(this.radProvidersPerformanceMeasures);
            this.flpProvidersPerformanceFilters.Controls.Add(this.pnlProvidersPerformanceMeasures);
            this.flpProvidersPerformanceFilters.Controls.Add(this.cbProvidersPerformancePrevious);
            this.flpProvidersPerformanceFilters.Controls.Add(this.ubtnFilterProvidersPerformance);
            this.flpProvidersPerformanceFilters.Controls.Add(this.lblSaveProvidersPerformanceFilter);
            this.flpProvidersPerformanceFilters.Controls.Add(this.ubtnSaveProvidersPerformancePreferences);
            this.flpProvidersPerformanceFilters.Controls.Add(this.ubtnRestoreProvidersPerformancePreferences);
            this.flpProvidersPerformanceFilters.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpProvidersPerformanceFilters.WrapContents = false;
            this.flpProvidersPerformanceFilters.Location = new System.Drawing.Point(3, 3);
            this.flpProvidersPerformanceFilters.Name = "flpProvidersPerformanceFilters";
            this.flpProvidersPerformanceFilters.Size = new System.Drawing.Size(190, 430);
            this.flpProvidersPerformanceFilters.TabIndex = 5;
            this.flpProvidersPerformanceFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // lblProvidersPerformanceFiltersHelp
            // 
            this.lblProvidersPerformanceFiltersHelp.AutoSize = true;
            this.lblProvidersPerformanceFiltersHelp.Location = new System.Drawing.Point(3, 3);
            this.lblProvidersPerformanceFiltersHelp.Name = "lblProvidersPerformanceFiltersHelp";
            this.lblProvidersPerformanceFiltersHelp.Size = new System.Drawing.Size(180, 30);
            this.lblProvidersPerformanceFiltersHelp.TabIndex = 6;
            this.lblProvidersPerformanceFiltersHelp.Text = "Optional filters can be used to focus your view of measures";
            // 
            // lblProvidersPerformanceStage
            // 
            this.lblProvidersPerformanceStage.AutoSize = true;
            this.lblProvidersPerformanceStage.Location = new System.Drawing.Point(3, 3);
            this.lblProvidersPerformanceStage.Name = "lblProvidersPerformanceStage";
            this.lblProvidersPerformanceStage.Size = new System.Drawing.Size(180, 13);
            this.lblProvidersPerformanceStage.TabIndex = 7;
            this.lblProvidersPerformanceStage.Text = "Stage:";
            // 
            // cbProvidersPerformanceStage
            // 
            this.cbProvidersPerformanceStage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvidersPerformanceStage.FormattingEnabled = true;
            this.cbProvidersPerformanceStage.Location = new System.Drawing.Point(3, 3);
            this.cbProvidersPerformanceStage.Name = "cbProvidersPerformanceStage";
            this.cbProvidersPerformanceStage.Size = new System.Drawing.Size(180, 21);
            this.cbProvidersPerformanceStage.TabIndex = 8;
            this.cbProvidersPerformanceStage.SelectedIndexChanged += new System.EventHandler(this.cbProvidersPerformanceStage_SelectedIndexChanged);
            // 
            // radProvidersPerformanceMenuSet
            // 
            this.radProvidersPerformanceMenuSet.AutoSize = true;
            this.radProvidersPerformanceMenuSet.Location = new System.Drawing.Point(3, 3);
            this.radProvidersPerformanceMenuSet.Name = "radProvidersPerformanceMenuSet";
            this.radProvidersPerformanceMenuSet.Size = new System.Drawing.Size(180, 17);
            this.radProvidersPerformanceMenuSet.TabIndex = 9;
            this.radProvidersPerformanceMenuSet.Text = "Measure Set";
            this.radProvidersPerformanceMenuSet.UseVisualStyleBackColor = true;
            this.radProvidersPerformanceMenuSet.CheckedChanged += new System.EventHandler(this.radProvidersPerformanceMenuSet_CheckedChanged);
            // 
            // cbProvidersPerformanceCore
            // 
            this.cbProvidersPerformanceCore.AutoSize = true;
            this.cbProvidersPerformanceCore.Location = new System.Drawing.Point(3, 3);
            this.cbProvidersPerformanceCore.Name = "cbProvidersPerformanceCore";
            this.cbProvidersPerformanceCore.Size = new System.Drawing.Size(180, 17);
            this.cbProvidersPerformanceCore.TabIndex = 10;
            this.cbProvidersPerformanceCore.Text = "Core";
            this.cbProvidersPerformanceCore.UseVisualStyleBackColor = true;
            // 
            // cbProvidersPerformanceMenuSet
            // 
            this.cbProvidersPerformanceMenuSet.AutoSize = true;
            this.cbProvidersPerformanceMenuSet.Location = new System.Drawing.Point(3, 3);
            this.cbProvidersPerformanceMenuSet.Name = "cbProvidersPerformanceMenuSet";
            this.cbProvidersPerformanceMenuSet.Size = new System.Drawing.Size(180, 17);
            this.cbProvidersPerformanceMenuSet.TabIndex = 11;
            this.cbProvidersPerformanceMenuSet.Text = "Menu Set";
            this.cbProvidersPerformanceMenuSet.UseVisualStyleBackColor = true;
            // 
            // radProvidersPerformanceMeasures
            // 
            this.radProvidersPerformanceMeasures.AutoSize = true;
            this.radProvidersPerformanceMeasures.Location = new System.Drawing.Point(3, 3);
            this.radProvidersPerformanceMeasures.Name = "radProvidersPerformanceMeasures";
            this.radProvidersPerformanceMeasures.Size = new System.Drawing.Size(180, 17);
            this.radProvidersPerformanceMeasures.TabIndex = 12;
            this.radProvidersPerformanceMeasures.Text = "Measures";
            this.radProvidersPerformanceMeasures.UseVisualStyleBackColor = true;
            this.radProvidersPerformanceMeasures.CheckedChanged += new System.EventHandler(this.radProvidersPerformanceMeasures_CheckedChanged);
            // 
            // pnlProvidersPerformanceMeasures
            // 
            this.pnlProvidersPerformanceMeasures.Controls.Add(this.lblProvidersPerformanceMeasures);
            this.pnlProvidersPerformanceMeasures.Controls.Add(this.ubtnEditProvidersPerformanceMeasures);
            this.pnlProvidersPerformanceMeasures.Controls.Add(this.utrProvidersPerformanceMeasures);
            this.pnlProvidersPerformanceMeasures.Location = new System.Drawing.Point(3, 3);
            this.pnlProvidersPerformanceMeasures.Name = "pnlProvidersPerformanceMeasures";
            this.pnlProvidersPerformanceMeasures.Size = new System.Drawing.Size(180, 130);
            this.pnlProvidersPerformanceMeasures.TabIndex = 13;
            // 
            // lblProvidersPerformanceMeasures
            // 
            this.lblProvidersPerformanceMeasures.AutoSize = true;
            this.lblProvidersPerformanceMeasures.Location = new System.Drawing.Point(3, 3);
            this.lblProvidersPerformanceMeasures.Name = "lblProvidersPerformanceMeasures";
            this.lblProvidersPerformanceMeasures.Size = new System.Drawing.Size(180, 13);
            this.lblProvidersPerformanceMeasures.TabIndex = 14;
            this.lblProvidersPerformanceMeasures.Text = "Measures:";
            // 
            // ubtnEditProvidersPerformanceMeasures
            // 
            this.ubtnEditProvidersPerformanceMeasures.Location = new System.Drawing.Point(130, 0);
            this.ubtnEditProvidersPerformanceMeasures.Name = "ubtnEditProvidersPerformanceMeasures";
            this.ubtnEditProvidersPerformanceMeasures.Size = new System.Drawing.Size(48, 23);
            this.ubtnEditProvidersPerformanceMeasures.TabIndex = 15;
            this.ubtnEditProvidersPerformanceMeasures.Text = "Edit";
            this.ubtnEditProvidersPerformanceMeasures.Click += new System.EventHandler(this.ubtnEditProvidersPerformanceMeasures_Click);
            // 
            // utrProvidersPerformanceMeasures
            // 
            this.utrProvidersPerformanceMeasures.Location = new System.Drawing.Point(3, 26);
            this.utrProvidersPerformanceMeasures.Name = "utrProvidersPerformanceMeasures";
            this.utrProvidersPerformanceMeasures.Size = new System.Drawing.Size(175, 100);
            this.utrProvidersPerformanceMeasures.TabIndex = 16;
            // 
            // cbProvidersPerformancePrevious
            // 
            this.cbProvidersPerformancePrevious.AutoSize = true;
            this.cbProvidersPerformancePrevious.Location = new System.Drawing.Point(3, 3);
            this.cbProvidersPerformancePrevious.Name = "cbProvidersPerformancePrevious";
            this.cbProvidersPerformancePrevious.Size = new System.Drawing.Size(180, 17);
            this.cbProvidersPerformancePrevious.TabIndex = 17;
            this.cbProvidersPerformancePrevious.Text = "Previous Period";
            this.cbProvidersPerformancePrevious.UseVisualStyleBackColor = true;
            // 
            // ubtnFilterProvidersPerformance
            // 
            this.ubtnFilterProvidersPerformance.Location = new System.Drawing.Point(3, 3);
            this.ubtnFilterProvidersPerformance.Name = "ubtnFilterProvidersPerformance";
            this.ubtnFilterProvidersPerformance.Size = new System.Drawing.Size(180, 23);
            this.ubtnFilterProvidersPerformance.TabIndex = 18;
            this.ubtnFilterProvidersPerformance.Text = "Get Measures";
            this.ubtnFilterProvidersPerformance.Click += new System.EventHandler(this.ubtnFilterProvidersPerformance_Click);
            // 
            // lblSaveProvidersPerformanceFilter
            // 
            this.lblSaveProvidersPerformanceFilter.AutoSize = true;
            this.lblSaveProvidersPerformanceFilter.Location = new System.Drawing.Point(3, 3);
            this.lblSaveProvidersPerformanceFilter.Name = "lblSaveProvidersPerformanceFilter";
            this.lblSaveProvidersPerformanceFilter.Size = new System.Drawing.Size(180, 29);
            this.lblSaveProvidersPerformanceFilter.TabIndex = 19;
            this.lblSaveProvidersPerformanceFilter.Text = "Save current settings to User Preferences?";
            // 
            // ubtnSaveProvidersPerformancePreferences
            // 
            this.ubtnSaveProvidersPerformancePreferences.Location = new System.Drawing.Point(3, 3);
            this.ubtnSaveProvidersPerformancePreferences.Name = "ubtnSaveProvidersPerformancePreferences";
            this.ubtnSaveProvidersPerformancePreferences.Size = new System.Drawing.Size(180, 23);
            this.ubtnSaveProvidersPerformancePreferences.TabIndex = 20;
            this.ubtnSaveProvidersPerformancePreferences.Text = "Save";
            this.ubtnSaveProvidersPerformancePreferences.Click += new System.EventHandler(this.ubtnSaveProvidersPerformancePreferences_Click);
            // 
            // ubtnRestoreProvidersPerformancePreferences
            // 
            this.ubtnRestoreProvidersPerformancePreferences.Location = new System.Drawing.Point(3, 3);
            this.ubtnRestoreProvidersPerformancePreferences.Name = "ubtnRestoreProvidersPerformancePreferences";
            this.ubtnRestoreProvidersPerformancePreferences.Size = new System.Drawing.Size(180, 23);
            this.ubtnRestoreProvidersPerformancePreferences.TabIndex = 21;
            this.ubtnRestoreProvidersPerformancePreferences.Text = "Restore to User Prefs";
            this.ubtnRestoreProvidersPerformancePreferences.Click += new System.EventHandler(this.ubtnRestoreProvidersPerformancePreferences_Click);
            // 
            // uegbProvidersPerformanceHelp
            // 
            this.uegbProvidersPerformanceHelp.Controls.Add(this.uegbpProvidersPerformanceHelp);
            this.uegbProvidersPerformanceHelp.ExpandedSize = new System.Drawing.Size(1000, 64);
            this.uegbProvidersPerformanceHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbProvidersPerformanceHelp.Location = new System.Drawing.Point(0, 0);
            this.uegbProvidersPerformanceHelp.Name = "uegbProvidersPerformanceHelp";
            this.uegbProvidersPerformanceHelp.Size = new System.Drawing.Size(1000, 64);
            this.uegbProvidersPerformanceHelp.TabIndex = 22;
            this.uegbProvidersPerformanceHelp.Text = "Tips";
            // 
            // uegbpProvidersPerformanceHelp
            // 
            this.uegbpProvidersPerformanceHelp.Controls.Add(this.lblProvidersPerformanceHelpText);
            this.uegbpProvidersPerformanceHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpProvidersPerformanceHelp.Location = new System.Drawing.Point(3, 19);
            this.uegbpProvidersPerformanceHelp.Name = "uegbpProvidersPerformanceHelp";
            this.uegbpProvidersPerformanceHelp.Size = new System.Drawing.Size(994, 42);
            this.uegbpProvidersPerformanceHelp.TabIndex = 23;
            // 
            // lblProvidersPerformanceHelpText
            // 
            this.lblProvidersPerformanceHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProvidersPerformanceHelpText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProvidersPerformanceHelpText.Location = new System.Drawing.Point(0, 0);
            this.lblProvidersPerformanceHelpText.Name = "lblProvidersPerformanceHelpText";
            this.lblProvidersPerformanceHelpText.Size = new System.Drawing.Size(994, 42);
            this.lblProvidersPerformanceHelpText.TabIndex = 24;
            this.lblProvidersPerformanceHelpText.Text = resources.GetString("lblProvidersPerformanceHelpText.Text");
        }
    }
}
