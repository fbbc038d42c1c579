namespace GalvoZa.iCare
{
    partial class DUserAppPrefs
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DISPLAY_GROUP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LABEL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMFRAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ON_OFF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DISPLAY_GROUP_TYPE");
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTree.Override override4 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override override5 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();

            ultraGridColumn1.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1.Header.Caption = "Category";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn1.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameText;
            ultraGridColumn1.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn1.Width = 119;
            ultraGridColumn23.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn23.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn23.Header.Caption = "Diagnosis";
            ultraGridColumn23.Header.VisiblePosition = 3;
            ultraGridColumn23.Width = 158;
            ultraGridColumn26.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn26.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn26.Header.Caption = "Timeframe";
            ultraGridColumn26.Header.VisiblePosition = 6;
            ultraGridColumn26.Width = 82;
            ultraGridColumn33.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn33.Header.Caption = "Status";
            ultraGridColumn33.Header.VisiblePosition = 4;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn35.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn35.Header.Caption = "On/Off";
            ultraGridColumn35.Header.VisiblePosition = 5;
            ultraGridColumn35.Width = 69;
            ultraGridColumn34.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn34.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn34.Header.Caption = "Type";
            ultraGridColumn34.Header.VisiblePosition = 2;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn34.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn34.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameText;
            ultraGridColumn34.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn34.Width = 92;
            ultraGridColumn29.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn29.Header.Caption = "Type";
            ultraGridColumn29.Header.VisiblePosition = 1;
            ultraGridColumn29.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn29.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameText;
            ultraGridColumn29.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn29.Width = 81;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn23,
            ultraGridColumn26,
            ultraGridColumn33,
            ultraGridColumn35,
            ultraGridColumn34,
            ultraGridColumn29});
            ultraGridBand1.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdCommAlertsOptional.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdCommAlertsOptional.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance142.FontData.BoldAsString = "True";
            appearance142.TextHAlignAsString = "Left";
            this.ugdCommAlertsOptional.DisplayLayout.CaptionAppearance = appearance142;
            this.ugdCommAlertsOptional.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance143.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance143.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance143.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance143.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCommAlertsOptional.DisplayLayout.GroupByBox.Appearance = appearance143;
            appearance144.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCommAlertsOptional.DisplayLayout.GroupByBox.BandLabelAppearance = appearance144;
            this.ugdCommAlertsOptional.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdCommAlertsOptional.DisplayLayout.GroupByBox.Hidden = true;
            appearance150.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance150.BackColor2 = System.Drawing.SystemColors.Control;
            appearance150.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance150.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCommAlertsOptional.DisplayLayout.GroupByBox.PromptAppearance = appearance150;
            this.ugdCommAlertsOptional.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdCommAlertsOptional.DisplayLayout.MaxRowScrollRegions = 1;
            appearance145.BackColor = System.Drawing.SystemColors.Window;
            appearance145.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdCommAlertsOptional.DisplayLayout.Override.ActiveCellAppearance = appearance145;
            appearance149.BackColor = System.Drawing.SystemColors.Highlight;
            appearance149.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdCommAlertsOptional.DisplayLayout.Override.ActiveRowAppearance = appearance149;
            this.ugdCommAlertsOptional.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdCommAlertsOptional.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdCommAlertsOptional.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdCommAlertsOptional.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCommAlertsOptional.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCommAlertsOptional.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdCommAlertsOptional.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance137.BackColor = System.Drawing.SystemColors.Window;
            this.ugdCommAlertsOptional.DisplayLayout.Override.CardAreaAppearance = appearance137;
            appearance134.BorderColor = System.Drawing.Color.Silver;
            appearance134.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdCommAlertsOptional.DisplayLayout.Override.CellAppearance = appearance134;
            this.ugdCommAlertsOptional.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdCommAlertsOptional.DisplayLayout.Override.CellPadding = 0;
            this.ugdCommAlertsOptional.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted;
            appearance140.BackColor = System.Drawing.SystemColors.Control;
            appearance140.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance140.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance140.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance140.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCommAlertsOptional.DisplayLayout.Override.GroupByRowAppearance = appearance140;
            appearance147.TextHAlignAsString = "Left";
            this.ugdCommAlertsOptional.DisplayLayout.Override.HeaderAppearance = appearance147;
            this.ugdCommAlertsOptional.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdCommAlertsOptional.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance141.BackColor = System.Drawing.SystemColors.Window;
            appearance141.BorderColor = System.Drawing.Color.Silver;
            this.ugdCommAlertsOptional.DisplayLayout.Override.RowAppearance = appearance141;
            this.ugdCommAlertsOptional.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCommAlertsOptional.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdCommAlertsOptional.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance151.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdCommAlertsOptional.DisplayLayout.Override.TemplateAddRowAppearance = appearance151;
            this.ugdCommAlertsOptional.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdCommAlertsOptional.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdCommAlertsOptional.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdCommAlertsOptional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdCommAlertsOptional.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdCommAlertsOptional.Location = new System.Drawing.Point(0, 0);
            this.ugdCommAlertsOptional.Name = "ugdCommAlertsOptional";
            this.ugdCommAlertsOptional.Size = new System.Drawing.Size(1048, 533);
            this.ugdCommAlertsOptional.TabIndex = 1;
            this.ugdCommAlertsOptional.Text = "NND & Public Health Preferences";
            this.ugdCommAlertsOptional.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdCommAlerts_InitializeLayout);
            this.ugdCommAlertsOptional.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdCommAlerts_InitializeRow);
            this.ugdCommAlertsOptional.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugdCommAlerts_CellChange);
            this.ugdCommAlertsOptional.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdCommAlerts_AfterSelectChange);
            this.ugdCommAlertsOptional.BeforePerformAction += new Infragistics.Win.UltraWinGrid.BeforeUltraGridPerformActionEventHandler(this.ugdCommAlerts_BeforePerformAction);
            this.ugdCommAlertsOptional.Enter += new System.EventHandler(this.ugdCommAlerts_Enter);
            this.ugdCommAlertsOptional.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ugdCommAlerts_KeyDown);
            this.ugdCommAlertsOptional.Leave += new System.EventHandler(this.ugdCommAlerts_Leave);
            // 
            // utpcMainView
            // 
            this.utpcMainView.Controls.Add(this.utciCareMain);
            this.utpcMainView.Location = new System.Drawing.Point(2, 21);
            this.utpcMainView.Name = "utpcMainView";
            this.utpcMainView.Size = new System.Drawing.Size(1048, 590);
            //
            // utciCareMain
            // 
            this.utciCareMain.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utciCareMain.Controls.Add(this.utpcMainEvents);
            this.utciCareMain.Controls.Add(this.utpcMainTrackedEvents);
            this.utciCareMain.Controls.Add(this.utpcFollowupEvents);
            this.utciCareMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utciCareMain.Location = new System.Drawing.Point(0, 0);
            this.utciCareMain.Name = "utciCareMain";
            this.utciCareMain.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utciCareMain.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.utciCareMain.Size = new System.Drawing.Size(1048, 590);
            this.utciCareMain.TabIndex = 0;
            ultraTab1.Key = "Queued Events";
            ultraTab1.TabPage = this.utpcMainEvents;
            ultraTab1.Text = "Events";
            ultraTab2.Key = "Tracked Events";
            ultraTab2.TabPage = this.utpcMainTrackedEvents;
            ultraTab2.Text = "Tracked Events";
            ultraTab3.Key = "Planned Events";
            ultraTab3.TabPage = this.utpcFollowupEvents;
            ultraTab3.Text = "Follow-up Events";
            this.utciCareMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.utciCareMain.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            //
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(1044, 567);
            //
            // utpcPanelView
            // 
            this.utpcPanelView.Controls.Add(this.ultraTabControl2);
            this.utpcPanelView.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcPanelView.Name = "utpcPanelView";
            this.utpcPanelView.Size = new System.Drawing.Size(1048, 590);
            // 
            // ultraTabControl2
            // 
            this.ultraTabControl2.Controls.Add(this.ultraTabSharedControlsPage7);
            this.ultraTabControl2.Controls.Add(this.utpcPanelEvents);
            this.ultraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage7;
            this.ultraTabControl2.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTabControl2.Size = new System.Drawing.Size(1048, 590);
            this.ultraTabControl2.TabIndex = 1;
            ultraTab4.Key = "Queued Events";
            ultraTab4.TabPage = this.utpcPanelEvents;
            ultraTab4.Text = "Events";
            this.ultraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4});
            this.ultraTabControl2.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            //
            // ultraTabSharedControlsPage7
            // 
            this.ultraTabSharedControlsPage7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage7.Name = "ultraTabSharedControlsPage7";
            this.ultraTabSharedControlsPage7.Size = new System.Drawing.Size(1044, 567);
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.label19);
            this.ultraTabPageControl8.Controls.Add(this.cboIPCReleasesPatDet);
            this.ultraTabPageControl8.Controls.Add(this.utrPatientMeasureSet);
            this.ultraTabPageControl8.Controls.Add(this.chkPatDetFilters);
            this.ultraTabPageControl8.Controls.Add(this.chkPatDetTips);
            this.ultraTabPageControl8.Controls.Add(this.lblIPCPatientDetailHelp);
            this.ultraTabPageControl8.Controls.Add(this.ubtnRestoreIPCPatDet);
            this.ultraTabPageControl8.Controls.Add(this.lblPatDetCategory);
            this.ultraTabPageControl8.Controls.Add(this.lblPatDetPanel);
            this.ultraTabPageControl8.Controls.Add(this.cbPatDetPanel);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(1048, 610);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(8, 36);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "IPC Version:";
            // 
            // cboIPCReleasesPatDet
            // 
            this.cboIPCReleasesPatDet.AccessibleDescription = "IPC release selection for startup selection";
            this.cboIPCReleasesPatDet.AccessibleName = "IPC dropdown list";
            this.cboIPCReleasesPatDet.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboIPCReleasesPatDet.Location = new System.Drawing.Point(84, 33);
            this.cboIPCReleasesPatDet.Name = "cboIPCReleasesPatDet";
            this.cboIPCReleasesPatDet.Size = new System.Drawing.Size(122, 21);
            this.cboIPCReleasesPatDet.TabIndex = 2;
            this.cboIPCReleasesPatDet.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesPatDet_SelectedIndexChanged);
            // 
            // utrPatientMeasureSet
            // 
            this.utrPatientMeasureSet.Location = new System.Drawing.Point(84, 66);
            this.utrPatientMeasureSet.Name = "utrPatientMeasureSet";
            override4.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            override4.ReserveCheckBoxSpace = Infragistics.Win.DefaultableBoolean.True;
            this.utrPatientMeasureSet.Override = override4;
            this.utrPatientMeasureSet.Size = new System.Drawing.Size(187, 122);
            this.utrPatientMeasureSet.TabIndex = 4;
            this.utrPatientMeasureSet.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.utrPatientMeasureSet_AfterCheck);
            // 
            // chkPatDetFilters
            // 
            this.chkPatDetFilters.AutoSize = true;
            this.chkPatDetFilters.BackColor = System.Drawing.Color.Transparent;
            this.chkPatDetFilters.Location = new System.Drawing.Point(505, 89);
            this.chkPatDetFilters.Name = "chkPatDetFilters";
            this.chkPatDetFilters.Size = new System.Drawing.Size(133, 17);
            this.chkPatDetFilters.TabIndex = 9;
            this.chkPatDetFilters.Text = "Collapse Filters Display";
            this.chkPatDetFilters.UseVisualStyleBackColor = false;
            this.chkPatDetFilters.CheckedChanged += new System.EventHandler(this.IPCPatientDetailIsDirty);
            // 
            // chkPatDetTips
            // 
            this.chkPatDetTips.AutoSize = true;
            this.chkPatDetTips.BackColor = System.Drawing.Color.Transparent;
            this.chkPatDetTips.Location = new System.Drawing.Point(505, 66);
            this.chkPatDetTips.Name = "chkPatDetTips";
            this.chkPatDetTips.Size = new System.Drawing.Size(126, 17);
            this.chkPatDetTips.TabIndex = 8;
            this.chkPatDetTips.Text = "Collapse Tips Display";
            this.chkPatDetTips.UseVisualStyleBackColor = false;
            this.chkPatDetTips.CheckedChanged += new System.EventHandler(this.IPCPatientDetailIsDirty);
            // 
            // lblIPCPatientDetailHelp
            // 
            this.lblIPCPatientDetailHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblIPCPatientDetailHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIPCPatientDetailHelp.Location = new System.Drawing.Point(8, 8);
            this.lblIPCPatientDetailHelp.Name = "lblIPCPatientDetailHelp";
            this.lblIPCPatientDetailHelp.Size = new System.Drawing.Size(859, 28);
            this.lblIPCPatientDetailHelp.TabIndex = 0;
            this.lblIPCPatientDetailHelp.Text = "Select the default Measure Set(s) and Panel that you would like to see when viewin" +
    "g the IPC tabs. You may also collapse the filters/tips.";
            // 
            // ubtnRestoreIPCPatDet
            // 
            appearance76.BackColor = System.Drawing.Color.Transparent;
            ubtnRestoreIPCPatDet.Appearance = appearance76;
            this.ubtnRestoreIPCPatDet.Location = new System.Drawing.Point(277, 66);
            this.ubtnRestoreIPCPatDet.Name = "ubtnRestoreIPCPatDet";
            this.ubtnRestoreIPCPatDet.Size = new System.Drawing.Size(68, 55);
            this.ubtnRestoreIPCPatDet.TabIndex = 5;
            this.ubtnRestoreIPCPatDet.Text = "Restore to System Default";
            this.ubtnRestoreIPCPatDet.Click += new System.EventHandler(this.ubtnRestoreIPCPatDet_Click);
            // 
            // lblPatDetCategory
            // 
            this.lblPatDetCategory.AutoSize = true;
            this.lblPatDetCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblPatDetCategory.Location = new System.Drawing.Point(8, 66);
            this.lblPatDetCategory.Name = "lblPatDetCategory";
            this.lblPatDetCategory.Size = new System.Drawing.Size(70, 13);
            this.lblPatDetCategory.TabIndex = 3;
            this.lblPatDetCategory.Text = "Measure Set:";
            // 
            // lblPatDetPanel
            // 
            this.lblPatDetPanel.AutoSize = true;
            this.lblPatDetPanel.BackColor = System.Drawing.Color.Transparent;
            this.lblPatDetPanel.Location = new System.Drawing.Point(8, 197);
            this.lblPatDetPanel.Name = "lblPatDetPanel";
            this.lblPatDetPanel.Size = new System.Drawing.Size(37, 13);
            this.lblPatDetPanel.TabIndex = 6;
            this.lblPatDetPanel.Text = "Panel:";
            // 
            // cbPatDetPanel
            // 
            this.cbPatDetPanel.FormattingEnabled = true;
            this.cbPatDetPanel.Location = new System.Drawing.Point(84, 194);
            this.cbPatDetPanel.Name = "cbPatDetPanel";
            this.cbPatDetPanel.Size = new System.Drawing.Size(400, 21);
            this.cbPatDetPanel.TabIndex = 7;
            this.cbPatDetPanel.SelectedIndexChanged += new System.EventHandler(this.IPCPatientDetailIsDirty);
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.label20);
            this.ultraTabPageControl9.Controls.Add(this.cboIPCReleasesPanelDet);
            this.ultraTabPageControl9.Controls.Add(this.utrProviderMeasureSet);
            this.ultraTabPageControl9.Controls.Add(this.label2);
            this.ultraTabPageControl9.Controls.Add(this.chkProvDetFilters);
            this.ultraTabPageControl9.Controls.Add(this.chkProvDetTips);
            this.ultraTabPageControl9.Controls.Add(this.ubtnRestoreIPCProvDet);
            this.ultraTabPageControl9.Controls.Add(this.lblProvDetCategory);
            this.ultraTabPageControl9.Controls.Add(this.lblProvDetPanel);
            this.ultraTabPageControl9.Controls.Add(this.cbProvDetPanel);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(1048, 610);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(8, 36);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 1;
            this.label20.Text = "IPC Version:";
            // 
            // cboIPCReleasesPanelDet
            // 
            this.cboIPCReleasesPanelDet.AccessibleDescription = "IPC release selection for startup selection";
            this.cboIPCReleasesPanelDet.AccessibleName = "IPC dropdown list";
            this.cboIPCReleasesPanelDet.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboIPCReleasesPanelDet.Location = new System.Drawing.Point(84, 33);
            this.cboIPCReleasesPanelDet.Name = "cboIPCReleasesPanelDet";
            this.cboIPCReleasesPanelDet.Size = new System.Drawing.Size(122, 21);
            this.cboIPCReleasesPanelDet.TabIndex = 2;
            this.cboIPCReleasesPanelDet.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesPanelDet_SelectedIndexChanged);
            // 
            // utrProviderMeasureSet
            // 
            this.utrProviderMeasureSet.Location = new System.Drawing.Point(84, 66);
            this.utrProviderMeasureSet.Name = "utrProviderMeasureSet";
            override5.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            override5.ReserveCheckBoxSpace = Infragistics.Win.DefaultableBoolean.True;
            this.utrProviderMeasureSet.Override = override5;
            this.utrProviderMeasureSet.Size = new System.Drawing.Size(187, 122);
            this.utrProviderMeasureSet.TabIndex = 4;
            this.utrProviderMeasureSet.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.utrProviderMeasureSet_AfterCheck);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(859, 28);
            this.label2.TabIndex = 0;
            this.label2.Text = "Select the default Measure Set(s) and Panel that you would like to see when viewin" +
    "g the IPC tabs. You may also collapse the filters/tips.";
            // 
            // chkProvDetFilters
            // 
            this.chkProvDetFilters.AutoSize = true;
            this.chkProvDetFilters.BackColor = System.Drawing.Color.Transparent;
            this.chkProvDetFilters.Location = new System.Drawing.Point(505, 89);
            this.chkProvDetFilters.Name = "chkProvDetFilters";
            this.chkProvDetFilters.Size = new System.Drawing.Size(133, 17);
            this.chkProvDetFilters.TabIndex = 9;
            this.chkProvDetFilters.Text = "Collapse Filters Display";
            this.chkProvDetFilters.UseVisualStyleBackColor = false;
            this.chkProvDetFilters.CheckedChanged += new System.EventHandler(this.IPCProviderDetailIsDirty);
            // 
            // chkProvDetTips
            // 
            this.chkProvDetTips.AutoSize = true;
            this.chkProvDetTips.BackColor = System.Drawing.Color.Transparent;
            this.chkProvDetTips.Location = new System.Drawing.Point(505, 66);
            this.chkProvDetTips.Name = "chkProvDetTips";
            this.chkProvDetTips.Size = new System.Drawing.Size(126, 17);
            this.chkProvDetTips.TabIndex = 8;
            this.chkProvDetTips.Text = "Collapse Tips Display";
            this.chkProvDetTips.UseVisualStyleBackColor = false;
            this.chkProvDetTips.CheckedChanged += new System.EventHandler(this.IPCProviderDetailIsDirty);
            // 
            // ubtnRestoreIPCProvDet
            // 
            appearance77.BackColor = System.Drawing.Color.Transparent;
            ubtnRestoreIPCProvDet.Appearance = appearance77;
            this.ubtnRestoreIPCProvDet.Location = new System.Drawing.Point(277, 66);
            this.ubtnRestoreIPCProvDet.Name = "ubtnRestoreIPCProvDet";
            this.ubtnRestoreIPCProvDet.Size = new System.Drawing.Size(68, 55);
            this.ubtnRestoreIPCProvDet.TabIndex = 5;
            this.ubtnRestoreIPCProvDet.Text = "Restore to System Default";
            this.ubtnRestoreIPCProvDet.Click += new System.EventHandler(this.ubtnRestoreIPCProvDet_Click);
            // 
            // lblProvDetCategory
            // 
            this.lblProvDetCategory.AutoSize = true;
            this.lblProvDetCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblProvDetCategory.Location = new System.Drawing.Point(8, 66);
            this.lblProvDetCategory.Name = "lblProvDetCategory";
            this.lblProvDetCategory.Size = new System.Drawing.Size(70, 13);
            this.lblProvDetCategory.TabIndex = 3;
            this.lblProvDetCategory.Text = "Measure Set:";
            // 
            // lblProvDetPanel
            // 
            this.lblProvDetPanel.AutoSize = true;
            this.lblProvDetPanel.BackColor = System.Drawing.Color.Transparent;
            this.lblProvDetPanel.Location = new System.Drawing.Point(8, 197);
            this.lblProvDetPanel.Name = "lblProvDetPanel";
            this.lblProvDetPanel.Size = new System.Drawing.Size(37, 13);
            this.lblProvDetPanel.TabIndex = 6;
            this.lblProvDetPanel.Text = "Panel:";
            // 
            // cbProvDetPanel
            // 
            this.cbProvDetPanel.FormattingEnabled = true;
            this.cbProvDetPanel.Location = new System.Drawing.Point(84, 194);
            this.cbProvDetPanel.Name = "cbProvDetPanel";
            this.cbProvDetPanel.Size = new System.Drawing.Size(400, 21);
            this.cbProvDetPanel.TabIndex = 7;
            this.cbProvDetPanel.SelectedIndexChanged += new System.EventHandler(this.IPCProviderDetailIsDirty);
            // 
            // ultraTabPageControl11 - IPC Clinic Detail
            // 
            this.ultraTabPageControl11.Controls.Add(this.chkClinicDetailFilters); 
            this.ultraTabPageControl11.Controls.Add(this.chkClinicDetailTips);
            this.ultraTabPageControl11.Controls.Add(this.label21);
            this.ultraTabPageControl11.Controls.Add(this.cboIPCReleasesClinicDetail);
            this.ultraTabPageControl11.Controls.Add(this.label22);
            this.ultraTabPageControl11.Controls.Add(this.cboCDTimeframe);
            this.ultraTabPageControl11.Controls.Add(this.label23);
            this.ultraTabPageControl11.Controls.Add(this.cboCDView);
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(1048, 610);
            // 
            // chkClinicDetailFilters
            // 
            this.chkClinicDetailFilters.AutoSize = true;
            this.chkClinicDetailFilters.BackColor = System.Drawing.Color.Transparent;
            this.chkClinicDetailFilters.Location = new System.Drawing.Point(500, 47);
            this.chkClinicDetailFilters.Name = "chkClinicDetailFilters";
            this.chkClinicDetailFilters.Size = new System.Drawing.Size(133, 17);
            this.chkClinicDetailFilters.TabIndex = 15;
            this.chkClinicDetailFilters.Text = "Collapse Filters Display";
            this.chkClinicDetailFilters.UseVisualStyleBackColor = false;
            this.chkClinicDetailFilters.CheckedChanged += new System.EventHandler(this.IPCClinicDetailIsDirty);
            // 
            // chkClinicDetailTips
            // 
            this.chkClinicDetailTips.AutoSize = true;
            this.chkClinicDetailTips.BackColor = System.Drawing.Color.Transparent;
            this.chkClinicDetailTips.Location = new System.Drawing.Point(500, 26);
            this.chkClinicDetailTips.Name = "chkClinicDetailTips";
            this.chkClinicDetailTips.Size = new System.Drawing.Size(126, 17);
            this.chkClinicDetailTips.TabIndex = 14;
            this.chkClinicDetailTips.Text = "Collapse Tips Display";
            this.chkClinicDetailTips.UseVisualStyleBackColor = false;
            this.chkClinicDetailTips.CheckedChanged += new System.EventHandler(this.IPCClinicDetailIsDirty);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(25, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 13);
            this.label21.TabIndex = 8;
            this.label21.Text = "IPC Version:";
            // 
            // cboIPCReleasesClinicDetail
            // 
            this.cboIPCReleasesClinicDetail.AccessibleDescription = "IPC release selection for startup selection";
            this.cboIPCReleasesClinicDetail.AccessibleName = "IPC dropdown list";
            this.cboIPCReleasesClinicDetail.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboIPCReleasesClinicDetail.Location = new System.Drawing.Point(110, 22);
            this.cboIPCReleasesClinicDetail.Name = "cboIPCReleasesClinicDetail";
            this.cboIPCReleasesClinicDetail.Size = new System.Drawing.Size(122, 21);
            this.cboIPCReleasesClinicDetail.TabIndex = 9;
            this.cboIPCReleasesClinicDetail.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesClinicDetail_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(25, 95);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 13);
            this.label22.TabIndex = 12;
            this.label22.Text = "Timeframe:";
            // 
            // cboCDTimeframe
            // 
            this.cboCDTimeframe.FormattingEnabled = true;
            this.cboCDTimeframe.Location = new System.Drawing.Point(110, 92);
            this.cboCDTimeframe.Name = "cboCDTimeframe";
            this.cboCDTimeframe.Size = new System.Drawing.Size(200, 21);
            this.cboCDTimeframe.TabIndex = 13;
            this.cboCDTimeframe.SelectedIndexChanged += new System.EventHandler(this.IPCClinicDetailIsDirty);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(25, 60);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(40, 13);
            this.label23.TabIndex = 10;
            this.label23.Text = "Period:";
            // 
            // cboCDView
            // 
            this.cboCDView.FormattingEnabled = true;
            this.cboCDView.Location = new System.Drawing.Point(110, 58);
            this.cboCDView.Name = "cboCDView";
            this.cboCDView.Size = new System.Drawing.Size(122, 21);
            this.cboCDView.TabIndex = 11;
            this.cboCDView.SelectedIndexChanged += new System.EventHandler(this.cboCDView_SelectedIndexChanged);
            // ultraTabPageControl5 - IPC Provider Aggregate
            this.ultraTabPageControl5.Controls.Add(this.chkProvAggFilters);
            this.ultraTabPageControl5.Controls.Add(this.chkProvAggTips);
            this.ultraTabPageControl5.Controls.Add(this.lblIPCReleases);
            this.ultraTabPageControl5.Controls.Add(this.cboIPCReleasesProvAgg);
            this.ultraTabPageControl5.Controls.Add(this.label12);
            this.ultraTabPageControl5.Controls.Add(this.cboPAView);
            this.ultraTabPageControl5.Controls.Add(this.label8);
            this.ultraTabPageControl5.Controls.Add(this.cboPATimeframe);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(1048, 610);
            // 
            // chkProvAggFilters
            // 
            this.chkProvAggFilters.AutoSize = true;
            this.chkProvAggFilters.BackColor = System.Drawing.Color.Transparent;
            this.chkProvAggFilters.Location = new System.Drawing.Point(500, 47);
            this.chkProvAggFilters.Name = "chkProvAggFilters";
            this.chkProvAggFilters.Size = new System.Drawing.Size(133, 17);
            this.chkProvAggFilters.TabIndex = 7;
            this.chkProvAggFilters.Text = "Collapse Filters Display";
            this.chkProvAggFilters.UseVisualStyleBackColor = false;
            this.chkProvAggFilters.CheckedChanged += new System.EventHandler(this.IPCProviderAggIsDirty);
            // 
            // chkProvAggTips
            // 
            this.chkProvAggTips.AutoSize = true;
            this.chkProvAggTips.BackColor = System.Drawing.Color.Transparent;
            this.chkProvAggTips.Location = new System.Drawing.Point(500, 26);
            this.chkProvAggTips.Name = "chkProvAggTips";
            this.chkProvAggTips.Size = new System.Drawing.Size(126, 17);
            this.chkProvAggTips.TabIndex = 6;
            this.chkProvAggTips.Text = "Collapse Tips Display";
            this.chkProvAggTips.UseVisualStyleBackColor = false;
            this.chkProvAggTips.CheckedChanged += new System.EventHandler(this.IPCProviderAggIsDirty);
            // 
            // lblIPCReleases
            // 
            this.lblIPCReleases.AutoSize = true;
            this.lblIPCReleases.BackColor = System.Drawing.Color.Transparent;
            this.lblIPCReleases.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIPCReleases.Location = new System.Drawing.Point(25, 25);
            this.lblIPCReleases.Name = "lblIPCReleases";
            this.lblIPCReleases.Size = new System.Drawing.Size(65, 13);
            this.lblIPCReleases.TabIndex = 0;
            this.lblIPCReleases.Text = "IPC Version:";
            // 
            // cboIPCReleasesProvAgg
            // 
            this.cboIPCReleasesProvAgg.AccessibleDescription = "IPC release selection for startup selection";
            this.cboIPCReleasesProvAgg.AccessibleName = "IPC dropdown list";
            this.cboIPCReleasesProvAgg.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboIPCReleasesProvAgg.FormattingEnabled = true;
            this.cboIPCReleasesProvAgg.Location = new System.Drawing.Point(110, 22);
            this.cboIPCReleasesProvAgg.Name = "cboIPCReleasesProvAgg";
            this.cboIPCReleasesProvAgg.Size = new System.Drawing.Size(122, 21);
            this.cboIPCReleasesProvAgg.TabIndex = 1;
            this.cboIPCReleasesProvAgg.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesProvAgg_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(25, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Period:";
            // 
            // cboPAView
            // 
            this.cboPAView.FormattingEnabled = true;
            this.cboPAView.Location = new System.Drawing.Point(110, 58);
            this.cboPAView.Name = "cboPAView";
            this.cboPAView.Size = new System.Drawing.Size(122, 21);
            this.cboPAView.TabIndex = 3;
            this.cboPAView.SelectedIndexChanged += new System.EventHandler(this.cboPAView_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(25, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Timeframe:";
            // 
            // cboPATimeframe
            // 
            this.cboPATimeframe.FormattingEnabled = true;
            this.cboPATimeframe.Location = new System.Drawing.Point(110, 92);
            this.cboPATimeframe.Name = "cboPATimeframe";
            this.cboPATimeframe.Size = new System.Drawing.Size(200, 21);
            this.cboPATimeframe.TabIndex = 5;
            this.cboPATimeframe.SelectedIndexChanged += new System.EventHandler(this.IPCProviderAggIsDirty);
            // 
            // ultraTabPageControl6 - IPC Facility Aggregate
            this.ultraTabPageControl6.Controls.Add(this.chkFacAggFilters);
            this.ultraTabPageControl6.Controls.Add(this.chkFacAggTips);
            this.ultraTabPageControl6.Controls.Add(this.label17);
            this.ultraTabPageControl6.Controls.Add(this.cboIPCReleasesFacAgg);
            this.ultraTabPageControl6.Controls.Add(this.label15);
            this.ultraTabPageControl6.Controls.Add(this.cboFATimeframe);
            this.ultraTabPageControl6.Controls.Add(this.label13);
            this.ultraTabPageControl6.Controls.Add(this.cboFAView);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(1048, 610);
            // 
            // chkFacAggFilters
            // 
            this.chkFacAggFilters.AutoSize = true;
            this.chkFacAggFilters.BackColor = System.Drawing.Color.Transparent;
            this.chkFacAggFilters.Location = new System.Drawing.Point(500, 47);
            this.chkFacAggFilters.Name = "chkFacAggFilters";
            this.chkFacAggFilters.Size = new System.Drawing.Size(133, 17);
            this.chkFacAggFilters.TabIndex = 7;
            this.chkFacAggFilters.Text = "Collapse Filters Display";
            this.chkFacAggFilters.UseVisualStyleBackColor = false;
            this.chkFacAggFilters.CheckedChanged += new System.EventHandler(this.IPCFacilityAggIsDirty);
            // 
            // chkFacAggTips
            // 
            this.chkFacAggTips.AutoSize = true;
            this.chkFacAggTips.BackColor = System.Drawing.Color.Transparent;
            this.chkFacAggTips.Location = new System.Drawing.Point(500, 26);
            this.chkFacAggTips.Name = "chkFacAggTips";
            this.chkFacAggTips.Size = new System.Drawing.Size(126, 17);
            this.chkFacAggTips.TabIndex = 6;
            this.chkFacAggTips.Text = "Collapse Tips Display";
            this.chkFacAggTips.UseVisualStyleBackColor = false;
            this.chkFacAggTips.CheckedChanged += new System.EventHandler(this.IPCFacilityAggIsDirty);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(25, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "IPC Version:";
            // 
            // cboIPCReleasesFacAgg
            // 
            this.cboIPCReleasesFacAgg.AccessibleDescription = "IPC release selection for startup selection";
            this.cboIPCReleasesFacAgg.AccessibleName = "IPC dropdown list";
            this.cboIPCReleasesFacAgg.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboIPCReleasesFacAgg.Location = new System.Drawing.Point(110, 22);
            this.cboIPCReleasesFacAgg.Name = "cboIPCReleasesFacAgg";
            this.cboIPCReleasesFacAgg.Size = new System.Drawing.Size(122, 21);
            this.cboIPCReleasesFacAgg.TabIndex = 1;
            this.cboIPCReleasesFacAgg.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesFacAgg_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(25, 95);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "Timeframe:";
            // 
            // cboFATimeframe
            // 
            this.cboFATimeframe.FormattingEnabled = true;
            this.cboFATimeframe.Location = new System.Drawing.Point(110, 92);
            this.cboFATimeframe.Name = "cboFATimeframe";
            this.cboFATimeframe.Size = new System.Drawing.Size(200, 21);
            this.cboFATimeframe.TabIndex = 5;
            this.cboFATimeframe.SelectedIndexChanged += new System.EventHandler(this.IPCFacilityAggIsDirty);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(25, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Period:";
            // 
            // cboFAView
            // 
            this.cboFAView.FormattingEnabled = true;
            this.cboFAView.Location = new System.Drawing.Point(110, 58);
            this.cboFAView.Name = "cboFAView";
            this.cboFAView.Size = new System.Drawing.Size(122, 21);
            this.cboFAView.TabIndex = 3;
            this.cboFAView.SelectedIndexChanged += new System.EventHandler(this.cboFAView_SelectedIndexChanged);

            // ultraTabPageControl7 - IPC Team Aggregate
            this.ultraTabPageControl7.Controls.Add(this.chkTeamAggFilters);
            this.ultraTabPageControl7.Controls.Add(this.chkTeamAggTips);
            this.ultraTabPageControl7.Controls.Add(this.label18);
            this.ultraTabPageControl7.Controls.Add(this.cboIPCReleasesTeamAgg);
            this.ultraTabPageControl7.Controls.Add(this.label16);
            this.ultraTabPageControl7.Controls.Add(this.cboTATimeframe);
            this.ultraTabPageControl7.Controls.Add(this.label14);
            this.ultraTabPageControl7.Controls.Add(this.cboTAView);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(1048, 610);
            // 
            // chkTeamAggFilters
            // 
            this.chkTeamAggFilters.AutoSize = true;
            this.chkTeamAggFilters.BackColor = System.Drawing.Color.Transparent;
            this.chkTeamAggFilters.Location = new System.Drawing.Point(500, 47);
            this.chkTeamAggFilters.Name = "chkTeamAggFilters";
            this.chkTeamAggFilters.Size = new System.Drawing.Size(133, 17);
            this.chkTeamAggFilters.TabIndex = 7;
            this.chkTeamAggFilters.Text = "Collapse Filters Display";
            this.chkTeamAggFilters.UseVisualStyleBackColor = false;
            this.chkTeamAggFilters.CheckedChanged += new System.EventHandler(this.IPCTeamAggIsDirty);
            // 
            // chkTeamAggTips
            // 
            this.chkTeamAggTips.AutoSize = true;
            this.chkTeamAggTips.BackColor = System.Drawing.Color.Transparent;
            this.chkTeamAggTips.Location = new System.Drawing.Point(500, 26);
            this.chkTeamAggTips.Name = "chkTeamAggTips";
            this.chkTeamAggTips.Size = new System.Drawing.Size(126, 17);
            this.chkTeamAggTips.TabIndex = 6;
            this.chkTeamAggTips.Text = "Collapse Tips Display";
            this.chkTeamAggTips.UseVisualStyleBackColor = false;
            this.chkTeamAggTips.CheckedChanged += new System.EventHandler(this.IPCTeamAggIsDirty);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(25, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "IPC Version:";
            // 
            // cboIPCReleasesTeamAgg
            // 
            this.cboIPCReleasesTeamAgg.AccessibleDescription = "IPC release selection for startup selection";
            this.cboIPCReleasesTeamAgg.AccessibleName = "IPC dropdown list";
            this.cboIPCReleasesTeamAgg.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboIPCReleasesTeamAgg.Location = new System.Drawing.Point(110, 22);
            this.cboIPCReleasesTeamAgg.Name = "cboIPCReleasesTeamAgg";
            this.cboIPCReleasesTeamAgg.Size = new System.Drawing.Size(122, 21);
            this.cboIPCReleasesTeamAgg.TabIndex = 1;
            this.cboIPCReleasesTeamAgg.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesTeamAgg_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(25, 95);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Timeframe:";
            // 
            // cboTATimeframe
            // 
            this.cboTATimeframe.FormattingEnabled = true;
            this.cboTATimeframe.Location = new System.Drawing.Point(110, 92);
            this.cboTATimeframe.Name = "cboTATimeframe";
            this.cboTATimeframe.Size = new System.Drawing.Size(200, 21);
            this.cboTATimeframe.TabIndex = 5;
            this.cboTATimeframe.SelectedIndexChanged += new System.EventHandler(this.IPCTeamAggIsDirty);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(25, 60);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Period:";
            // 
            // cboTAView
            // 
            this.cboTAView.FormattingEnabled = true;
            this.cboTAView.Location = new System.Drawing.Point(110, 58);
            this.cboTAView.Name = "cboTAView";
            this.cboTAView.Size = new System.Drawing.Size(122, 21);
            this.cboTAView.TabIndex = 3;
            this.cboTAView.SelectedIndexChanged += new System.EventHandler(this.cboTAView_SelectedIndexChanged);
            // 
            // utpcIntro
            // 
            this.utpcIntro.Controls.Add(this.ulblWelcome5);
            this.utpcIntro.Controls.Add(this.ulblWelcome3);
            this.utpcIntro.Controls.Add(this.ulblWelcome2);
            this.utpcIntro.Controls.Add(this.ulblWelcome1);
            this.utpcIntro.Controls.Add(this.ulblWelcome4);
            this.utpcIntro.Controls.Add(this.upicLogo);
            this.utpcIntro.Controls.Add(this.ulblWelcome);
            this.utpcIntro.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcIntro.Name = "utpcIntro";
            this.utpcIntro.Size = new System.Drawing.Size(1052, 633);
            // 
            // ulblWelcome5
            // 
            appearance84.TextHAlignAsString = "Left";
            this.ulblWelcome5.Appearance = appearance84;
            this.ulblWelcome5.BackColorInternal = System.Drawing.Color.Transparent;
            this.ulblWelcome5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblWelcome5.Location = new System.Drawing.Point(7, 179);
            this.ulblWelcome5.Name = "ulblWelcome5";
            this.ulblWelcome5.Size = new System.Drawing.Size(522, 17);
            this.ulblWelcome5.TabIndex = 18;
            this.ulblWelcome5.Text = "4.     To change your preferences after today’s login, go to Tools> User " +
    " Preferences.";
            // 
            // ulblWelcome3
            // 
            appearance146.TextHAlignAsString = "Left";
            this.ulblWelcome3.Appearance = appearance146;
            this.ulblWelcome3.BackColorInternal = System.Drawing.Color.Transparent;
            this.ulblWelcome3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblWelcome3.Location = new System.Drawing.Point(7, 133);
            this.ulblWelcome3.Name = "ulblWelcome3";
            this.ulblWelcome3.Size = new System.Drawing.Size(522, 17);
            this.ulblWelcome3.TabIndex = 16;
            this.ulblWelcome3.Text = "2.     Select an option for each of the 3 different user preferences.";
        }

        #endregion
    }
}
