namespace GalvoZa.iCare
{
    public partial class mdiEventTracking : System.Windows.Forms.Form
    {
        /// <summary>
        /// Places the rest of the Queued Events tab (its tool bar dock areas, the filter group, the
        /// status bar and the tips) and the frame of the Tracked Events tab up to its tool bar
        /// manager, whose toolbars and tools InitializeComponentPart3 adds.
        /// </summary>
        private void InitializeComponentPart2()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(mdiEventTracking));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVNT_DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PATIENT_NAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HRN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SEX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENS_FLAG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INTERPRETATION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FINDINGS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FOLLOW_UPS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTIFICATIONS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRECEDING_EVENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OVERDUE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMMUNITY");
            // 
            // _pnlQueuedEventsGrid_Toolbars_Dock_Area_Right
            // 
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(438, 47);
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Right.Name = "_pnlQueuedEventsGrid_Toolbars_Dock_Area_Right";
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 389);
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmQueuedEvents;
            // 
            // _pnlQueuedEventsGrid_Toolbars_Dock_Area_Bottom
            // 
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 436);
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Bottom.Name = "_pnlQueuedEventsGrid_Toolbars_Dock_Area_Bottom";
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(438, 0);
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmQueuedEvents;
            // 
            // _pnlQueuedEventsGrid_Toolbars_Dock_Area_Top
            // 
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Top.Name = "_pnlQueuedEventsGrid_Toolbars_Dock_Area_Top";
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(438, 47);
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmQueuedEvents;
            // 
            // 
            // uegbQueuedEventsOptions
            // 
            this.uegbQueuedEventsOptions.Controls.Add(this.uegbQueuedEventsOptionsPanel);
            this.uegbQueuedEventsOptions.Dock = System.Windows.Forms.DockStyle.Left;
            this.uegbQueuedEventsOptions.ExpandedSize = new System.Drawing.Size(150, 436);
            this.uegbQueuedEventsOptions.Location = new System.Drawing.Point(0, 0);
            this.uegbQueuedEventsOptions.Name = "uegbQueuedEventsOptions";
            this.uegbQueuedEventsOptions.Size = new System.Drawing.Size(150, 436);
            this.uegbQueuedEventsOptions.TabIndex = 2;
            this.uegbQueuedEventsOptions.Text = "Filters";
            this.uegbQueuedEventsOptions.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbOptions_ExpandedStateChanging);
            // 
            // uegbQueuedEventsOptionsPanel
            // 
            this.uegbQueuedEventsOptionsPanel.AutoScroll = true;
            // 
            // uegbQueuedEventsOptionsPanel.ClientArea
            // 
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.lblQueuedFiltersHelp);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.cboQueuedCommunityType);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.ubtnQueuedEventsCreate);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.lblQueuedEventsTimeFrame);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.cboQueuedEventsTimeFrame);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.ubtnQueuedEventsCommunity);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.ubtnEditQueuedCategory);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.ubtnGetQueuedEvents);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.ubtnSaveQueuedPreferences);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.ubtnRestoreQueued);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.lbQueuedCategory);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.lblSaveQueued);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.radQueuedCommunityByTaxonomy);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.radQueuedCommunitybyName);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.lblQueuedEventsCategory);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.lblQueuedEventsStatus);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.cboQueuedEventsStatus);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.lblQueuedEventsCommunity);
            this.uegbQueuedEventsOptionsPanel.Controls.Add(this.lbQueuedEventsCommunity);
            this.uegbQueuedEventsOptionsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbQueuedEventsOptionsPanel.Location = new System.Drawing.Point(3, 19);
            this.uegbQueuedEventsOptionsPanel.Name = "uegbQueuedEventsOptionsPanel";
            this.uegbQueuedEventsOptionsPanel.Size = new System.Drawing.Size(144, 414);
            this.uegbQueuedEventsOptionsPanel.TabIndex = 0;
            // 
            // lblQueuedFiltersHelp
            // 
            this.lblQueuedFiltersHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQueuedFiltersHelp.Location = new System.Drawing.Point(3, 0);
            this.lblQueuedFiltersHelp.Name = "lblQueuedFiltersHelp";
            this.lblQueuedFiltersHelp.Size = new System.Drawing.Size(120, 45);
            this.lblQueuedFiltersHelp.TabIndex = 130;
            this.lblQueuedFiltersHelp.Text = "Optional filters can be used to focus your view of events";
            // 
            // cboQueuedCommunityType
            // 
            this.cboQueuedCommunityType.Enabled = false;
            this.cboQueuedCommunityType.FormattingEnabled = true;
            this.cboQueuedCommunityType.Items.AddRange(new object[] {
            "1 Day",
            "1 Week",
            "1 Month",
            "1 Year",
            "2 Years",
            "Ever"});
            this.cboQueuedCommunityType.Location = new System.Drawing.Point(3, 297);
            this.cboQueuedCommunityType.Name = "cboQueuedCommunityType";
            this.cboQueuedCommunityType.Size = new System.Drawing.Size(121, 21);
            this.cboQueuedCommunityType.TabIndex = 10;
            this.cboQueuedCommunityType.SelectedIndexChanged += new System.EventHandler(this.cboQueuedCommunityType_SelectedIndexChanged);
            // 
            // ubtnQueuedEventsCreate
            // 
            this.ubtnQueuedEventsCreate.Enabled = false;
            this.ubtnQueuedEventsCreate.Location = new System.Drawing.Point(68, 268);
            this.ubtnQueuedEventsCreate.Name = "ubtnQueuedEventsCreate";
            this.ubtnQueuedEventsCreate.Size = new System.Drawing.Size(55, 23);
            this.ubtnQueuedEventsCreate.TabIndex = 9;
            this.ubtnQueuedEventsCreate.Text = "Create";
            this.ubtnQueuedEventsCreate.Click += new System.EventHandler(this.ubtnQueuedEventsCreate_Click);
            // 
            // lblQueuedEventsTimeFrame
            // 
            this.lblQueuedEventsTimeFrame.AutoSize = true;
            this.lblQueuedEventsTimeFrame.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQueuedEventsTimeFrame.Location = new System.Drawing.Point(3, 177);
            this.lblQueuedEventsTimeFrame.Name = "lblQueuedEventsTimeFrame";
            this.lblQueuedEventsTimeFrame.Size = new System.Drawing.Size(76, 13);
            this.lblQueuedEventsTimeFrame.TabIndex = 127;
            this.lblQueuedEventsTimeFrame.Text = "Time Frame:";
            // 
            // cboQueuedEventsTimeFrame
            // 
            this.cboQueuedEventsTimeFrame.FormattingEnabled = true;
            this.cboQueuedEventsTimeFrame.Items.AddRange(new object[] {
            "1 Day",
            "1 Week",
            "1 Month",
            "1 Year",
            "2 Years",
            "Ever"});
            this.cboQueuedEventsTimeFrame.Location = new System.Drawing.Point(3, 194);
            this.cboQueuedEventsTimeFrame.Name = "cboQueuedEventsTimeFrame";
            this.cboQueuedEventsTimeFrame.Size = new System.Drawing.Size(121, 21);
            this.cboQueuedEventsTimeFrame.TabIndex = 5;
            // 
            // ubtnQueuedEventsCommunity
            // 
            this.ubtnQueuedEventsCommunity.Location = new System.Drawing.Point(76, 219);
            this.ubtnQueuedEventsCommunity.Name = "ubtnQueuedEventsCommunity";
            this.ubtnQueuedEventsCommunity.Size = new System.Drawing.Size(48, 23);
            this.ubtnQueuedEventsCommunity.TabIndex = 6;
            this.ubtnQueuedEventsCommunity.Text = "Edit";
            this.ubtnQueuedEventsCommunity.Click += new System.EventHandler(this.ubtnQueuedEventsCommunity_Click);
            // 
            // ubtnEditQueuedCategory
            // 
            this.ubtnEditQueuedCategory.Location = new System.Drawing.Point(76, 48);
            this.ubtnEditQueuedCategory.Name = "ubtnEditQueuedCategory";
            this.ubtnEditQueuedCategory.Size = new System.Drawing.Size(48, 23);
            this.ubtnEditQueuedCategory.TabIndex = 3;
            this.ubtnEditQueuedCategory.Text = "Edit";
            this.ubtnEditQueuedCategory.Click += new System.EventHandler(this.ubtnEditQueuedCategory_Click);
            this.ubtnEditQueuedCategory.MouseHover += new System.EventHandler(this.ubtnEditQueuedCategory_MouseHover);
            // 
            // ubtnGetQueuedEvents
            // 
            this.ubtnGetQueuedEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnGetQueuedEvents.Location = new System.Drawing.Point(3, 400);
            this.ubtnGetQueuedEvents.Name = "ubtnGetQueuedEvents";
            this.ubtnGetQueuedEvents.Size = new System.Drawing.Size(120, 33);
            this.ubtnGetQueuedEvents.TabIndex = 11;
            this.ubtnGetQueuedEvents.Text = "Get Events";
            this.ubtnGetQueuedEvents.Click += new System.EventHandler(this.ubtnGetQueuedEvents_Click);
            // 
            // ubtnSaveQueuedPreferences
            // 
            this.ubtnSaveQueuedPreferences.Location = new System.Drawing.Point(3, 479);
            this.ubtnSaveQueuedPreferences.Name = "ubtnSaveQueuedPreferences";
            this.ubtnSaveQueuedPreferences.Size = new System.Drawing.Size(120, 23);
            this.ubtnSaveQueuedPreferences.TabIndex = 12;
            this.ubtnSaveQueuedPreferences.Text = "Save";
            this.ubtnSaveQueuedPreferences.Click += new System.EventHandler(this.ubtnSaveQueuedPreferences_Click);
            // 
            // ubtnRestoreQueued
            // 
            this.ubtnRestoreQueued.Location = new System.Drawing.Point(3, 508);
            this.ubtnRestoreQueued.Name = "ubtnRestoreQueued";
            this.ubtnRestoreQueued.Size = new System.Drawing.Size(120, 23);
            this.ubtnRestoreQueued.TabIndex = 13;
            this.ubtnRestoreQueued.Text = "Restore to User Prefs";
            this.ubtnRestoreQueued.Click += new System.EventHandler(this.ubtnRestoreQueued_Click);
            // 
            // lbQueuedCategory
            // 
            this.lbQueuedCategory.FormattingEnabled = true;
            this.lbQueuedCategory.Location = new System.Drawing.Point(3, 77);
            this.lbQueuedCategory.Name = "lbQueuedCategory";
            this.lbQueuedCategory.Size = new System.Drawing.Size(121, 56);
            this.lbQueuedCategory.TabIndex = 89;
            this.lbQueuedCategory.TabStop = false;
            // 
            // lblSaveQueued
            // 
            this.lblSaveQueued.Location = new System.Drawing.Point(3, 447);
            this.lblSaveQueued.Name = "lblSaveQueued";
            this.lblSaveQueued.Size = new System.Drawing.Size(120, 29);
            this.lblSaveQueued.TabIndex = 88;
            this.lblSaveQueued.Text = "Save current settings to User Preferences?";
            // 
            // radQueuedCommunityByTaxonomy
            // 
            this.radQueuedCommunityByTaxonomy.AutoSize = true;
            this.radQueuedCommunityByTaxonomy.BackColor = System.Drawing.Color.Transparent;
            this.radQueuedCommunityByTaxonomy.Location = new System.Drawing.Point(3, 248);
            this.radQueuedCommunityByTaxonomy.Name = "radQueuedCommunityByTaxonomy";
            this.radQueuedCommunityByTaxonomy.Size = new System.Drawing.Size(89, 17);
            this.radQueuedCommunityByTaxonomy.TabIndex = 7;
            this.radQueuedCommunityByTaxonomy.TabStop = true;
            this.radQueuedCommunityByTaxonomy.Text = "By Taxonomy";
            this.radQueuedCommunityByTaxonomy.UseVisualStyleBackColor = false;
            this.radQueuedCommunityByTaxonomy.CheckedChanged += new System.EventHandler(this.radQueuedCommunityByTaxonomy_CheckedChanged);
            // 
            // radQueuedCommunitybyName
            // 
            this.radQueuedCommunitybyName.AutoSize = true;
            this.radQueuedCommunitybyName.BackColor = System.Drawing.Color.Transparent;
            this.radQueuedCommunitybyName.Location = new System.Drawing.Point(3, 271);
            this.radQueuedCommunitybyName.Name = "radQueuedCommunitybyName";
            this.radQueuedCommunitybyName.Size = new System.Drawing.Size(68, 17);
            this.radQueuedCommunitybyName.TabIndex = 8;
            this.radQueuedCommunitybyName.TabStop = true;
            this.radQueuedCommunitybyName.Text = "By Name";
            this.radQueuedCommunitybyName.UseVisualStyleBackColor = false;
            this.radQueuedCommunitybyName.CheckedChanged += new System.EventHandler(this.radQueuedCommunitybyName_CheckedChanged);
            // 
            // lblQueuedEventsCategory
            // 
            this.lblQueuedEventsCategory.AutoSize = true;
            this.lblQueuedEventsCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQueuedEventsCategory.Location = new System.Drawing.Point(3, 53);
            this.lblQueuedEventsCategory.Name = "lblQueuedEventsCategory";
            this.lblQueuedEventsCategory.Size = new System.Drawing.Size(61, 13);
            this.lblQueuedEventsCategory.TabIndex = 53;
            this.lblQueuedEventsCategory.Text = "Category:";
            // 
            // lblQueuedEventsStatus
            // 
            this.lblQueuedEventsStatus.AutoSize = true;
            this.lblQueuedEventsStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQueuedEventsStatus.Location = new System.Drawing.Point(3, 136);
            this.lblQueuedEventsStatus.Name = "lblQueuedEventsStatus";
            this.lblQueuedEventsStatus.Size = new System.Drawing.Size(41, 13);
            this.lblQueuedEventsStatus.TabIndex = 55;
            this.lblQueuedEventsStatus.Text = "Status:";
            // 
            // cboQueuedEventsStatus
            // 
            this.cboQueuedEventsStatus.FormattingEnabled = true;
            this.cboQueuedEventsStatus.Location = new System.Drawing.Point(3, 153);
            this.cboQueuedEventsStatus.Name = "cboQueuedEventsStatus";
            this.cboQueuedEventsStatus.Size = new System.Drawing.Size(121, 21);
            this.cboQueuedEventsStatus.TabIndex = 4;
            // 
            // lblQueuedEventsCommunity
            // 
            this.lblQueuedEventsCommunity.AutoSize = true;
            this.lblQueuedEventsCommunity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQueuedEventsCommunity.Location = new System.Drawing.Point(3, 224);
            this.lblQueuedEventsCommunity.Name = "lblQueuedEventsCommunity";
            this.lblQueuedEventsCommunity.Size = new System.Drawing.Size(71, 13);
            this.lblQueuedEventsCommunity.TabIndex = 57;
            this.lblQueuedEventsCommunity.Text = "Community:";
            // 
            // lbQueuedEventsCommunity
            // 
            this.lbQueuedEventsCommunity.FormattingEnabled = true;
            this.lbQueuedEventsCommunity.Location = new System.Drawing.Point(3, 324);
            this.lbQueuedEventsCommunity.Name = "lbQueuedEventsCommunity";
            this.lbQueuedEventsCommunity.Size = new System.Drawing.Size(120, 56);
            this.lbQueuedEventsCommunity.TabIndex = 60;
            this.lbQueuedEventsCommunity.TabStop = false;
            // 
            // ustsQueuedEvents
            // 
            this.ustsQueuedEvents.Location = new System.Drawing.Point(0, 436);
            this.ustsQueuedEvents.Name = "ustsQueuedEvents";
            this.ustsQueuedEvents.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ultraStatusPanel1.Key = "Status";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel1.Width = 150;
            ultraStatusPanel2.Key = "Progress";
            ultraStatusPanel3.Key = "Cancel";
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel3.Text = "Cancel";
            ultraStatusPanel3.Visible = false;
            ultraStatusPanel3.Width = 55;
            ultraStatusPanel4.Key = "Spring";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel5.Key = "Layout";
            ultraStatusPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            appearance9.TextHAlignAsString = "Center";
            ultraStatusPanel6.Appearance = appearance9;
            ultraStatusPanel6.Key = "Selected";
            ultraStatusPanel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel6.Text = "Total Rows:";
            appearance10.TextHAlignAsString = "Center";
            ultraStatusPanel7.Appearance = appearance10;
            ultraStatusPanel7.Key = "Visible";
            ultraStatusPanel7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel7.Text = "Visible Rows:";
            appearance11.TextHAlignAsString = "Center";
            ultraStatusPanel8.Appearance = appearance11;
            ultraStatusPanel8.Key = "Total";
            ultraStatusPanel8.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel8.Text = "Selected Rows:";
            this.ustsQueuedEvents.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4,
            ultraStatusPanel5,
            ultraStatusPanel6,
            ultraStatusPanel7,
            ultraStatusPanel8});
            this.ustsQueuedEvents.Size = new System.Drawing.Size(588, 23);
            this.ustsQueuedEvents.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsQueuedEvents.TabIndex = 91;
            this.ustsQueuedEvents.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ustsQueuedEvents.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            this.ustsQueuedEvents.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.ustsQueuedEvents_ButtonClick);
            // 
            // uegbQueuedHelp
            // 
            this.uegbQueuedHelp.Controls.Add(this.uegbpQueuedHelp);
            this.uegbQueuedHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbQueuedHelp.ExpandedSize = new System.Drawing.Size(588, 64);
            this.uegbQueuedHelp.Location = new System.Drawing.Point(0, 0);
            this.uegbQueuedHelp.Name = "uegbQueuedHelp";
            this.uegbQueuedHelp.Size = new System.Drawing.Size(588, 64);
            this.uegbQueuedHelp.TabIndex = 0;
            this.uegbQueuedHelp.Text = "Tips";
            this.uegbQueuedHelp.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbHelp_ExpandedStateChanging);
            // 
            // uegbpQueuedHelp
            // 
            this.uegbpQueuedHelp.AutoSize = true;
            this.uegbpQueuedHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // uegbpQueuedHelp.ClientArea
            // 
            this.uegbpQueuedHelp.Controls.Add(this.lblQueuedHelpText);
            this.uegbpQueuedHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpQueuedHelp.Location = new System.Drawing.Point(3, 19);
            this.uegbpQueuedHelp.Name = "uegbpQueuedHelp";
            this.uegbpQueuedHelp.Size = new System.Drawing.Size(582, 42);
            this.uegbpQueuedHelp.TabIndex = 0;
            // 
            // lblQueuedHelpText
            // 
            this.lblQueuedHelpText.AutoEllipsis = true;
            this.lblQueuedHelpText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblQueuedHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQueuedHelpText.Location = new System.Drawing.Point(0, 0);
            this.lblQueuedHelpText.Name = "lblQueuedHelpText";
            this.lblQueuedHelpText.Size = new System.Drawing.Size(582, 42);
            this.lblQueuedHelpText.TabIndex = 0;
            this.lblQueuedHelpText.Text = resources.GetString("lblQueuedHelpText.Text");
            // 
            // utpcTrackedEvents
            // 
            this.utpcTrackedEvents.Controls.Add(this.pnlTrackedEvents);
            this.utpcTrackedEvents.Controls.Add(this.uegbTrackedHelp);
            this.utpcTrackedEvents.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcTrackedEvents.Name = "utpcTrackedEvents";
            this.utpcTrackedEvents.Size = new System.Drawing.Size(588, 523);
            // 
            // pnlTrackedEvents
            // 
            this.pnlTrackedEvents.Controls.Add(this.pnlTrackedEventsGrid);
            this.pnlTrackedEvents.Controls.Add(this.uegbTrackedEventsOptions);
            this.pnlTrackedEvents.Controls.Add(this.ustsTrackedEvents);
            this.pnlTrackedEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTrackedEvents.Location = new System.Drawing.Point(0, 61);
            this.pnlTrackedEvents.Name = "pnlTrackedEvents";
            this.pnlTrackedEvents.Size = new System.Drawing.Size(588, 462);
            this.pnlTrackedEvents.TabIndex = 0;
            // 
            // pnlTrackedEventsGrid
            // 
            this.pnlTrackedEventsGrid.Controls.Add(this.pnlTrackedEventsGrid_Fill_Panel);
            this.pnlTrackedEventsGrid.Controls.Add(this._pnlTrackedEventsGrid_Toolbars_Dock_Area_Left);
            this.pnlTrackedEventsGrid.Controls.Add(this._pnlTrackedEventsGrid_Toolbars_Dock_Area_Right);
            this.pnlTrackedEventsGrid.Controls.Add(this._pnlTrackedEventsGrid_Toolbars_Dock_Area_Bottom);
            this.pnlTrackedEventsGrid.Controls.Add(this._pnlTrackedEventsGrid_Toolbars_Dock_Area_Top);
            this.pnlTrackedEventsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTrackedEventsGrid.Location = new System.Drawing.Point(150, 0);
            this.pnlTrackedEventsGrid.Name = "pnlTrackedEventsGrid";
            this.pnlTrackedEventsGrid.Size = new System.Drawing.Size(438, 439);
            this.pnlTrackedEventsGrid.TabIndex = 132;
            // 
            // pnlTrackedEventsGrid_Fill_Panel
            // 
            this.pnlTrackedEventsGrid_Fill_Panel.Controls.Add(this.ugdTrackedEvents);
            this.pnlTrackedEventsGrid_Fill_Panel.Controls.Add(this.tftbTrackedEvents);
            this.pnlTrackedEventsGrid_Fill_Panel.Controls.Add(this.ugdtTrackedEvents);
            this.pnlTrackedEventsGrid_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTrackedEventsGrid_Fill_Panel.Location = new System.Drawing.Point(0, 47);
            this.pnlTrackedEventsGrid_Fill_Panel.Name = "pnlTrackedEventsGrid_Fill_Panel";
            this.pnlTrackedEventsGrid_Fill_Panel.Size = new System.Drawing.Size(438, 392);
            this.pnlTrackedEventsGrid_Fill_Panel.TabIndex = 0;
            // ugdTrackedEvents
            // 
            this.ugdTrackedEvents.AllowDrop = true;
            this.utbmMDIMerge.SetContextMenuUltra(this.ugdTrackedEvents, "Tracked Events");
            ultraGridColumn200.Header.Caption = "Category";
            ultraGridColumn201.Header.Caption = "Event Name";
            ultraGridColumn202.Header.Caption = "Event Date";
            ultraGridColumn203.Header.Caption = "Patient Name";
            ultraGridColumn215.Header.Caption = "Sex";
            ultraGridColumn204.Hidden = true;
            ultraGridColumn205.Header.Caption = "State";
            ultraGridColumn206.Header.Caption = "Result";
            ultraGridColumn207.Header.Caption = "Interpretation";
            ultraGridColumn208.Header.Caption = "Findings";
            ultraGridColumn209.Header.Caption = "Follow-ups";
            ultraGridColumn210.Header.Caption = "Notifications";
            ultraGridColumn211.Header.Caption = "Preceding Event";
            ultraGridColumn212.Header.Caption = "Overdue";
            ultraGridColumn213.Header.Caption = "Community";
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213});
            this.ugdTrackedEvents.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugdTrackedEvents.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdTrackedEvents.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugdTrackedEvents.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdTrackedEvents.DisplayLayout.GroupByBox.Hidden = true;
            this.ugdTrackedEvents.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdTrackedEvents.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugdTrackedEvents.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdTrackedEvents.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdTrackedEvents.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdTrackedEvents.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdTrackedEvents.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdTrackedEvents.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdTrackedEvents.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdTrackedEvents.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdTrackedEvents.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdTrackedEvents.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdTrackedEvents.DisplayLayout.Override.CellPadding = 0;
            this.ugdTrackedEvents.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdTrackedEvents.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdTrackedEvents.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            this.ugdTrackedEvents.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdTrackedEvents.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdTrackedEvents.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdTrackedEvents.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdTrackedEvents.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdTrackedEvents.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.ugdTrackedEvents.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdTrackedEvents.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdTrackedEvents.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdTrackedEvents.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdTrackedEvents.DisplayLayout.UseFixedHeaders = true;
            this.ugdTrackedEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdTrackedEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdTrackedEvents.Location = new System.Drawing.Point(0, 3);
            this.ugdTrackedEvents.Name = "ugdTrackedEvents";
            this.ugdTrackedEvents.Size = new System.Drawing.Size(438, 385);
            this.ugdTrackedEvents.TabIndex = 13;
            this.ugdTrackedEvents.Text = "ugdProcedure";
            this.ugdTrackedEvents.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdTrackedEvents_InitializeLayout);
            this.ugdTrackedEvents.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdTrackedEvents_InitializeRow);
            this.ugdTrackedEvents.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdTrackedEvents_AfterSelectChange);
            this.ugdTrackedEvents.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdTrackedEvents_BeforeCellActivate);
            this.ugdTrackedEvents.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdTrackedEvents_DoubleClickRow);
            this.ugdTrackedEvents.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugdTrackedEvents_AfterRowFilterChanged);
            this.ugdTrackedEvents.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugd_BeforeRowFilterDropDown);
            this.ugdTrackedEvents.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdTrackedEvents.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdTrackedEvents_MouseEnterElement);
            this.ugdTrackedEvents.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdTrackedEvents_MouseLeaveElement);
            this.ugdTrackedEvents.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdTrackedEvents.Leave += new System.EventHandler(this.ugd_Leave);
            this.ugdTrackedEvents.MouseLeave += new System.EventHandler(this.ugdTrackedEvents_MouseLeave);
            //
            // tftbTrackedEvents
            // 
            this.tftbTrackedEvents.AutoSize = true;
            this.tftbTrackedEvents.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftbTrackedEvents.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbTrackedEvents.Location = new System.Drawing.Point(0, 0);
            this.tftbTrackedEvents.Name = "tftbTrackedEvents";
            this.tftbTrackedEvents.ReadOnly = true;
            this.tftbTrackedEvents.Size = new System.Drawing.Size(438, 3);
            this.tftbTrackedEvents.TabIndex = 84;
            this.tftbTrackedEvents.TabStop = false;
            this.tftbTrackedEvents.Value = "";
            // 
            // ugdtTrackedEvents
            // 
            this.ugdtTrackedEvents.BackColor = System.Drawing.Color.Transparent;
            this.ugdtTrackedEvents.ExcelExportConfHeader = "";
            this.ugdtTrackedEvents.ExcelExportDocumentTitle = "";
            this.ugdtTrackedEvents.IsAutoPositioning = false;
            this.ugdtTrackedEvents.Location = new System.Drawing.Point(-10000, -10000);
            this.ugdtTrackedEvents.Name = "ugdtTrackedEvents";
            this.ugdtTrackedEvents.PreventHeader = false;
            this.ugdtTrackedEvents.Size = new System.Drawing.Size(190, 22);
            this.ugdtTrackedEvents.TabIndex = 8;
            this.ugdtTrackedEvents.TabStop = false;
            this.ugdtTrackedEvents.ultraGridBinding = this.ugdTrackedEvents;
            this.ugdtTrackedEvents.UserInitials = "";
            this._pnlTrackedEventsGrid_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlTrackedEventsGrid_Toolbars_Dock_Area_Left.BackColor
                = System.Drawing.Color.FromArgb(
                    ((System.Byte)(229)),
                    ((System.Byte)(229)),
                    ((System.Byte)(215)));
            this._pnlTrackedEventsGrid_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlTrackedEventsGrid_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlTrackedEventsGrid_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._pnlTrackedEventsGrid_Toolbars_Dock_Area_Left.Name = "_pnlTrackedEventsGrid_Toolbars_Dock_Area_Left";
            this._pnlTrackedEventsGrid_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 388);
            this._pnlTrackedEventsGrid_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmTrackedEvents;
            //
            // utbmTrackedEvents
            // 
            this.utbmTrackedEvents.DesignerFlags = 1;
            this.utbmTrackedEvents.DockWithinContainer = this.pnlTrackedEventsGrid;
            this.utbmTrackedEvents.ImageListLarge = this.imageListProcedure;
            this.utbmTrackedEvents.LockToolbars = true;
            this.utbmTrackedEvents.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmTrackedEvents.ShowFullMenusDelay = 500;
            this.utbmTrackedEvents.ShowQuickCustomizeButton = false;
            this.utbmTrackedEvents.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
        }
    }
}
