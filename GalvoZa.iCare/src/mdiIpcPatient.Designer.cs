namespace GalvoZa.iCare
{
    public partial class mdiIPC
    {
        private void InitializeComponentPart2()
        {
            Infragistics.Win.UltraWinToolbars.UltraToolbar utbPatientDetail = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbPatientDetail");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool cctPatientDetailPanel = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Panel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh List");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool chkPatientDetailExpandPatient = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Expand Patient");
            Infragistics.Win.UltraWinToolbars.ButtonTool backgroundJobButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ulblPatientDetailLoadHeader = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("LoadHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool pictureUpdateAnimPatientDetail = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.LabelTool mctPatientDetailTool = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ugtbPatientDetailGlossary = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolGlossary = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ugtbPatientDetailGlossary2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.LabelTool mctPatientDetailTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool BackgroundJobPatientDetail = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool6 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Panel");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool7 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("LoadHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool8 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh List");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool9 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Expand Patient");

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiIPC));

            Infragistics.Win.UltraWinGrid.UltraGridBand ugbStandard = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcProviderNetworkId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROVIDER", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcProviderName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcMeasureId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TITLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcDateOfLastContact = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TOTAL_PATIENTS");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcNextApptDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NUMERATOR");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcLastContact = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DENOMINATOR");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcIsHomeless = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PERCENT_MET");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcIsInCareManagement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DECEASED");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcOfferToHealth = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TOTAL_NDA");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcOfferToHAE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PERCENT_GOAL");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCat2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAT2");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel21 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel22 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel23 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel24 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel25 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel26 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance ultraStatusPanelAppearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel27 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance ultraStatusPanelAppearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel28 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance ultraStatusPanelAppearance3 = new Infragistics.Win.Appearance();

            // 
            // utbmPatientDetail.Toolbars
            //
            utbPatientDetail.DockedColumn = 0;
            utbPatientDetail.DockedRow = 0;
            utbPatientDetail.IsStockToolbar = false;

            //
            // cctPatientDetailPanel
            //
            cctPatientDetailPanel.ControlName = "cboPatientPanel";
            cctPatientDetailPanel.InstanceProps.Width = 220;
            buttonTool2.InstanceProps.IsFirstInGroup = true;

            //
            // chkPatientDetailExpandPatient
            //
            chkPatientDetailExpandPatient.ControlName = "chkExpandPatient";
            chkPatientDetailExpandPatient.InstanceProps.IsFirstInGroup = true;
            chkPatientDetailExpandPatient.InstanceProps.Width = 107;

            //backgroundJobButtonTool5
            backgroundJobButtonTool5.InstanceProps.IsFirstInGroup = true;
            //
            // ulblPatientDetailLoadHeader
            //
            ulblPatientDetailLoadHeader.ControlName = "ulblPatientDetailLoadHeader";
            ulblPatientDetailLoadHeader.InstanceProps.Width = 8;

            //
            // pictureUpdateAnimPatientDetail
            //
            pictureUpdateAnimPatientDetail.ControlName = "pictureUpdateAnimPatientDetail";
            pictureUpdateAnimPatientDetail.InstanceProps.Width = 48;

            //
            // mctPatientDetailTool
            //
            mctPatientDetailTool.InstanceProps.Width = 29;

            //
            // ugtbPatientDetailGlossary
            //
            ugtbPatientDetailGlossary.ControlName = "ugdtPatientDetail";
            ugtbPatientDetailGlossary.InstanceProps.Width = 175;
            //
            // utbPatientDetail
            //
            utbPatientDetail.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            cctPatientDetailPanel,
            buttonTool2,
            chkPatientDetailExpandPatient,
            backgroundJobButtonTool5,
            ulblPatientDetailLoadHeader,
            pictureUpdateAnimPatientDetail,
            mctPatientDetailTool,
            ugtbPatientDetailGlossary});

            utbPatientDetail.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            utbPatientDetail.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            utbPatientDetail.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            utbPatientDetail.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            utbPatientDetail.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            utbPatientDetail.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            utbPatientDetail.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            utbPatientDetail.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
            utbPatientDetail.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            utbPatientDetail.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            utbPatientDetail.Text = "utbPatientDetail";
            utbmPatientDetail.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utbPatientDetail});

            //
            // buttonToolGlossary
            //
            buttonToolGlossary.SharedPropsInternal.Caption = "&Glossary";
            //
            // ugtbPatientDetailGlossary2
            //
            ugtbPatientDetailGlossary2.ControlName = "ugdtPatientDetail";
            ugtbPatientDetailGlossary2.SharedPropsInternal.Width = 175;
            //
            // mctPatientDetailTool2
            //
            mctPatientDetailTool2.SharedPropsInternal.Caption = " ";
            mctPatientDetailTool2.SharedPropsInternal.Spring = true;
            //
            // BackgroundJobPatientDetail
            //
            appearance54.Image = "BackgroundWorker.bmp";
            BackgroundJobPatientDetail.SharedPropsInternal.AppearancesSmall.Appearance = appearance54;
            BackgroundJobPatientDetail.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            BackgroundJobPatientDetail.SharedPropsInternal.ToolTipTitle = "Background Jobs";
            //
            // controlContainerTool6
            //
            controlContainerTool6.ControlName = "cboPatientPanel";
            controlContainerTool6.SharedPropsInternal.Caption = "Panel:";
            controlContainerTool6.SharedPropsInternal.Width = 220;
            //
            // controlContainerTool7
            //
            controlContainerTool7.ControlName = "ulblPatientDetailLoadHeader";
            controlContainerTool7.SharedPropsInternal.Width = 8;
            //
            // controlContainerTool8
            //
            controlContainerTool8.ControlName = "pictureUpdateAnimPatientDetail";
            controlContainerTool8.SharedPropsInternal.Visible = false;
            controlContainerTool8.SharedPropsInternal.Width = 48;

            //
            // buttonTool7
            //
            buttonTool7.SharedPropsInternal.Caption = "Refresh List";
            buttonTool7.SharedPropsInternal.ToolTipText = "Refresh panel list of IPC designated panels";
            buttonTool7.SharedPropsInternal.ToolTipTitle = "Refresh Panel List";
            //
            // controlContainerTool9
            //
            controlContainerTool9.ControlName = "chkExpandPatient";
            controlContainerTool9.SharedPropsInternal.ToolTipText = "Displays last visit with DPCP , last visit, and next appt date.";
            controlContainerTool9.SharedPropsInternal.ToolTipTitle = "Visit/Appt Details";
            controlContainerTool9.SharedPropsInternal.Width = 107;
            //
            // utbmPatientDetail.Tools
            //
            utbmPatientDetail.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolGlossary, ugtbPatientDetailGlossary2, mctPatientDetailTool2,BackgroundJobPatientDetail,
            controlContainerTool6,
            controlContainerTool7,
            controlContainerTool8,
            buttonTool7,
            controlContainerTool9});

            utbmPatientDetail.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmPatientDetail_ToolClick);
            //
            // imageListIPC
            //
            this.imageListIPC.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIPC.ImageStream")));
            this.imageListIPC.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListIPC.Images.SetKeyName(0, "AddTable.bmp");
            this.imageListIPC.Images.SetKeyName(1, "Zoom.bmp");
            this.imageListIPC.Images.SetKeyName(2, "Copy.bmp");
            this.imageListIPC.Images.SetKeyName(3, "Cut.bmp");
            this.imageListIPC.Images.SetKeyName(4, "Delete.bmp");
            this.imageListIPC.Images.SetKeyName(5, "DeleteTable.bmp");
            this.imageListIPC.Images.SetKeyName(6, "Document.bmp");
            this.imageListIPC.Images.SetKeyName(7, "EditInformation.bmp");
            this.imageListIPC.Images.SetKeyName(8, "EditTable.bmp");
            this.imageListIPC.Images.SetKeyName(9, "Find.bmp");
            this.imageListIPC.Images.SetKeyName(10, "Help.bmp");
            this.imageListIPC.Images.SetKeyName(11, "NavForward.bmp");
            this.imageListIPC.Images.SetKeyName(12, "NewCard.bmp");
            this.imageListIPC.Images.SetKeyName(13, "NewDocument.bmp");
            this.imageListIPC.Images.SetKeyName(14, "Open.bmp");
            this.imageListIPC.Images.SetKeyName(15, "OpenSelectedItem.bmp");
            this.imageListIPC.Images.SetKeyName(16, "Paste.bmp");
            this.imageListIPC.Images.SetKeyName(17, "Print.bmp");
            this.imageListIPC.Images.SetKeyName(18, "PrintPreview.bmp");
            this.imageListIPC.Images.SetKeyName(19, "PrintPreviewDialog.bmp");
            this.imageListIPC.Images.SetKeyName(20, "Properties.bmp");
            this.imageListIPC.Images.SetKeyName(21, "Refresh.bmp");
            this.imageListIPC.Images.SetKeyName(22, "RefreshDocView.bmp");
            this.imageListIPC.Images.SetKeyName(23, "Save.bmp");
            this.imageListIPC.Images.SetKeyName(24, "Search.bmp");
            this.imageListIPC.Images.SetKeyName(25, "Table.bmp");
            this.imageListIPC.Images.SetKeyName(26, "OpenFolder.bmp");
            this.imageListIPC.Images.SetKeyName(27, "sharedFolder.bmp");
            this.imageListIPC.Images.SetKeyName(28, "user.ico");
            this.imageListIPC.Images.SetKeyName(29, "search4people.ico");
            this.imageListIPC.Images.SetKeyName(30, "Flag_red.bmp");
            this.imageListIPC.Images.SetKeyName(31, "RestrictedPermission_document.bmp");
            this.imageListIPC.Images.SetKeyName(32, "excel-ultra.bmp");
            this.imageListIPC.Images.SetKeyName(33, "Edit_Undo.bmp");
            this.imageListIPC.Images.SetKeyName(34, "warning.ico");
            this.imageListIPC.Images.SetKeyName(35, "CheckBoxHS.bmp");
            this.imageListIPC.Images.SetKeyName(36, "Alert.bmp");
            this.imageListIPC.Images.SetKeyName(37, "Breakpoint.bmp");
            this.imageListIPC.Images.SetKeyName(38, "Serious.bmp");
            this.imageListIPC.Images.SetKeyName(39, "OK.bmp");
            this.imageListIPC.Images.SetKeyName(40, "HTMLPage.bmp");
            this.imageListIPC.Images.SetKeyName(41, "BackgroundWorker.bmp");
            this.imageListIPC.Images.SetKeyName(42, "Golden-Eagle-Feather-icon.png");
            this.imageListIPC.Images.SetKeyName(43, "Envelope.bmp");
            this.imageListIPC.Images.SetKeyName(44, "radar2.gif");
            this.imageListIPC.Images.SetKeyName(45, "DownloadDocument.bmp");
            this.imageListIPC.Images.SetKeyName(46, "Graph.bmp");
            this.imageListIPC.Images.SetKeyName(47, "IPC.png");
            // 
            // _pnlPatientDetailGrid_Toolbars_Dock_Area_Right
            // 
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1022, 47);
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Right.Name = "_pnlPatientDetailGrid_Toolbars_Dock_Area_Right";
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 417);
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmPatientDetail;
            // 
            // _pnlPatientDetailGrid_Toolbars_Dock_Area_Bottom
            // 
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 464);
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Bottom.Name = "_pnlPatientDetailGrid_Toolbars_Dock_Area_Bottom";
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1022, 0);
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmPatientDetail;
            // 
            // _pnlPatientDetailGrid_Toolbars_Dock_Area_Top
            // 
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Top.Name = "_pnlPatientDetailGrid_Toolbars_Dock_Area_Top";
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1022, 47);
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmPatientDetail;
            this.uegbPatientFilters.Controls.Add(this.uegbpPatientFilters);
            this.uegbPatientFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.uegbPatientFilters.ExpandedSize = new System.Drawing.Size(210, 464);
            this.uegbPatientFilters.Location = new System.Drawing.Point(0, 0);
            this.uegbPatientFilters.Name = "uegbPatientFilters";
            this.uegbPatientFilters.Size = new System.Drawing.Size(210, 464);
            this.uegbPatientFilters.TabIndex = 0;
            this.uegbPatientFilters.Text = "Filters";
            this.uegbPatientFilters.ExpandedStateChanged += new System.EventHandler(this.uegbFilters_ExpandedStateChanged);
            //
            // uegbpPatientFilters
            //
            this.uegbpPatientFilters.AutoScroll = true;
            this.uegbpPatientFilters.Controls.Add(this.ugbPatientDetailUserPrefs);
            this.uegbpPatientFilters.Controls.Add(this.lblPatIPCVersion);
            this.uegbpPatientFilters.Controls.Add(this.cboPatIPCVersion);
            this.uegbpPatientFilters.Controls.Add(this.utrPatientMeasureSet);
            this.uegbpPatientFilters.Controls.Add(this.lblPatientFiltersHelp);
            this.uegbpPatientFilters.Controls.Add(this.lblPatientCategory);
            this.uegbpPatientFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpPatientFilters.Location = new System.Drawing.Point(3, 19);
            this.uegbpPatientFilters.Name = "uegbpPatientFilters";
            this.uegbpPatientFilters.Size = new System.Drawing.Size(204, 442);
            this.uegbpPatientFilters.TabIndex = 0;

            this.ugbPatientDetailUserPrefs.Controls.Add(this.ubtnSavePatientPreferences);
            this.ugbPatientDetailUserPrefs.Controls.Add(this.ubtnRestorePatientPreferences);
            this.ugbPatientDetailUserPrefs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbPatientDetailUserPrefs.Location = new System.Drawing.Point(8, 232);
            this.ugbPatientDetailUserPrefs.Name = "ugbPatientDetailUserPrefs";
            this.ugbPatientDetailUserPrefs.Size = new System.Drawing.Size(190, 84);
            this.ugbPatientDetailUserPrefs.TabIndex = 5;
            this.ugbPatientDetailUserPrefs.Text = "User Preferences";
            // 
            // ubtnSavePatientPreferences
            // 
            this.ubtnSavePatientPreferences.Location = new System.Drawing.Point(7, 22);
            this.ubtnSavePatientPreferences.Name = "ubtnSavePatientPreferences";
            this.ubtnSavePatientPreferences.Size = new System.Drawing.Size(177, 23);
            this.ubtnSavePatientPreferences.TabIndex = 0;
            this.ubtnSavePatientPreferences.Text = "Save";
            this.ubtnSavePatientPreferences.Click += new System.EventHandler(this.ubtnSavePatientPreferences_Click);
            // 
            // ubtnRestorePatientPreferences
            // 
            this.ubtnRestorePatientPreferences.Location = new System.Drawing.Point(7, 51);
            this.ubtnRestorePatientPreferences.Name = "ubtnRestorePatientPreferences";
            this.ubtnRestorePatientPreferences.Size = new System.Drawing.Size(177, 23);
            this.ubtnRestorePatientPreferences.TabIndex = 1;
            this.ubtnRestorePatientPreferences.Text = "Restore";
            this.ubtnRestorePatientPreferences.Click += new System.EventHandler(this.ubtnRestorePatientPreferences_Click);
            // 
            // lblPatIPCVersion
            // 
            this.lblPatIPCVersion.AutoSize = true;
            this.lblPatIPCVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatIPCVersion.Location = new System.Drawing.Point(5, 29);
            this.lblPatIPCVersion.Name = "lblPatIPCVersion";
            this.lblPatIPCVersion.Size = new System.Drawing.Size(53, 13);
            this.lblPatIPCVersion.TabIndex = 1;
            this.lblPatIPCVersion.Text = "Version:";
            // 
            // cboPatIPCVersion
            // 
            this.cboPatIPCVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPatIPCVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPatIPCVersion.Location = new System.Drawing.Point(80, 26);
            this.cboPatIPCVersion.Name = "cboPatIPCVersion";
            this.cboPatIPCVersion.Size = new System.Drawing.Size(117, 21);
            this.cboPatIPCVersion.TabIndex = 2;
            this.cboPatIPCVersion.SelectedIndexChanged += new System.EventHandler(this.cboPatIPCVersion_SelectedIndexChanged);
            // 
            // utrPatientMeasureSet
            // 
            this.utrPatientMeasureSet.Location = new System.Drawing.Point(8, 75);
            this.utrPatientMeasureSet.Name = "utrPatientMeasureSet";
            override1.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            override1.ReserveCheckBoxSpace = Infragistics.Win.DefaultableBoolean.True;
            this.utrPatientMeasureSet.Override = override1;
            this.utrPatientMeasureSet.Size = new System.Drawing.Size(189, 151);
            this.utrPatientMeasureSet.TabIndex = 4;
            this.utrPatientMeasureSet.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.utrPatientMeasureSet_AfterCheck);
            // 
            // lblPatientFiltersHelp
            // 
            this.lblPatientFiltersHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatientFiltersHelp.Location = new System.Drawing.Point(7, 0);
            this.lblPatientFiltersHelp.Name = "lblPatientFiltersHelp";
            this.lblPatientFiltersHelp.Size = new System.Drawing.Size(190, 23);
            this.lblPatientFiltersHelp.TabIndex = 0;
            this.lblPatientFiltersHelp.Text = "Modify the measures view";
            // 
            // lblPatientCategory
            // 
            this.lblPatientCategory.AutoSize = true;
            this.lblPatientCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatientCategory.Location = new System.Drawing.Point(5, 56);
            this.lblPatientCategory.Name = "lblPatientCategory";
            this.lblPatientCategory.Size = new System.Drawing.Size(82, 13);
            this.lblPatientCategory.TabIndex = 3;
            this.lblPatientCategory.Text = "Measure Set:";
            // 
            // uegbPatientDetailTips
            // 
            this.uegbPatientDetailTips.Controls.Add(this.uegbpPatientDetailTips);
            this.uegbPatientDetailTips.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbPatientDetailTips.ExpandedSize = new System.Drawing.Size(1232, 57);
            this.uegbPatientDetailTips.Location = new System.Drawing.Point(0, 0);
            this.uegbPatientDetailTips.Name = "uegbPatientDetailTips";
            this.uegbPatientDetailTips.Size = new System.Drawing.Size(1232, 57);
            this.uegbPatientDetailTips.TabIndex = 0;
            this.uegbPatientDetailTips.Text = "Tips";
            this.uegbPatientDetailTips.ExpandedStateChanged += new System.EventHandler(this.uegbTips_ExpandedStateChanged);
            // 
            // uegbpPatientDetailTips
            // 
            this.uegbpPatientDetailTips.AutoSize = true;
            this.uegbpPatientDetailTips.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpPatientDetailTips.Controls.Add(this.lblPatientDetailTipsText);
            this.uegbpPatientDetailTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpPatientDetailTips.Location = new System.Drawing.Point(3, 19);
            this.uegbpPatientDetailTips.Name = "uegbpPatientDetailTips";
            this.uegbpPatientDetailTips.Size = new System.Drawing.Size(1226, 35);
            this.uegbpPatientDetailTips.TabIndex = 0;
            // 
            // lblPatientDetailTipsText
            // 
            this.lblPatientDetailTipsText.AutoEllipsis = true;
            this.lblPatientDetailTipsText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPatientDetailTipsText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatientDetailTipsText.Location = new System.Drawing.Point(0, 0);
            this.lblPatientDetailTipsText.Name = "lblPatientDetailTipsText";
            this.lblPatientDetailTipsText.Size = new System.Drawing.Size(1226, 33);
            this.lblPatientDetailTipsText.TabIndex = 0;
            this.lblPatientDetailTipsText.Text = "These are the IPC measures results for patients on the selected panel. \r\nSee Glos" +
                "sary for complete measure descriptions.";
            // 
            // utpcProviderDetail
            // 
            this.utpcProviderDetail.Controls.Add(this.ulblProviderDetailLoadHeader);
            this.utpcProviderDetail.Controls.Add(this.pnlProviderDetail);
            this.utpcProviderDetail.Controls.Add(this.uegbProviderDetailTips);
            this.utpcProviderDetail.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcProviderDetail.Name = "utpcProviderDetail";
            this.utpcProviderDetail.Size = new System.Drawing.Size(1232, 521);
            // 
            // ulblProviderDetailLoadHeader
            // 
            appearance57.BackColor = System.Drawing.Color.Transparent;
            appearance57.TextHAlignAsString = "Left";
            appearance57.TextVAlignAsString = "Middle";
            this.ulblProviderDetailLoadHeader.Appearance = appearance57;
            this.ulblProviderDetailLoadHeader.AutoSize = true;
            this.ulblProviderDetailLoadHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ulblProviderDetailLoadHeader.Location = new System.Drawing.Point(-10000, -10000);
            this.ulblProviderDetailLoadHeader.Name = "ulblProviderDetailLoadHeader";
            this.ulblProviderDetailLoadHeader.Size = new System.Drawing.Size(0, 0);
            this.ulblProviderDetailLoadHeader.TabIndex = 132;
            // 
            // pnlProviderDetail
            // 
            this.pnlProviderDetail.Controls.Add(this.pnlProviderDetailGrid);
            this.pnlProviderDetail.Controls.Add(this.uegbProviderFilters);
            this.pnlProviderDetail.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlProviderDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProviderDetail.Location = new System.Drawing.Point(0, 57);
            this.pnlProviderDetail.Name = "pnlProviderDetail";
            this.pnlProviderDetail.Size = new System.Drawing.Size(1232, 464);
            this.pnlProviderDetail.TabIndex = 0;
            // 
            // pnlProviderDetailGrid
            // 
            this.pnlProviderDetailGrid.Controls.Add(this.chkAggregated);
            this.pnlProviderDetailGrid.Controls.Add(this.cboPanelPanel);
            this.pnlProviderDetailGrid.Controls.Add(this.pnlProviderDetailGrid_Fill_Panel);
            this.pnlProviderDetailGrid.Controls.Add(this._pnlProviderDetailGrid_Toolbars_Dock_Area_Left);
            this.pnlProviderDetailGrid.Controls.Add(this._pnlProviderDetailGrid_Toolbars_Dock_Area_Right);
            this.pnlProviderDetailGrid.Controls.Add(this._pnlProviderDetailGrid_Toolbars_Dock_Area_Bottom);
            this.pnlProviderDetailGrid.Controls.Add(this._pnlProviderDetailGrid_Toolbars_Dock_Area_Top);
            this.pnlProviderDetailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProviderDetailGrid.Location = new System.Drawing.Point(210, 0);
            this.pnlProviderDetailGrid.Name = "pnlProviderDetailGrid";
            this.pnlProviderDetailGrid.Size = new System.Drawing.Size(1022, 464);
            this.pnlProviderDetailGrid.TabIndex = 1;

            // 
            // chkAggregated
            // 
            this.chkAggregated.AutoSize = true;
            this.chkAggregated.BackColor = System.Drawing.Color.Transparent;
            this.chkAggregated.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAggregated.Location = new System.Drawing.Point(330, 14);
            this.chkAggregated.Name = "chkAggregated";
            this.chkAggregated.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.chkAggregated.Size = new System.Drawing.Size(85, 17);
            this.chkAggregated.TabIndex = 1;
            this.chkAggregated.Text = "Aggregate";
            this.chkAggregated.UseVisualStyleBackColor = false;
            this.chkAggregated.CheckedChanged += new System.EventHandler(this.chkAggregated_CheckedChanged);
            this.chkAggregated.MouseHover += new System.EventHandler(this.chkAggregated_MouseHover);
            //
            // cboPanelPanel
            //
            this.cboPanelPanel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPanelPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPanelPanel.Location = new System.Drawing.Point(44, 11);
            this.cboPanelPanel.Name = "cboPanelPanel";
            this.cboPanelPanel.Size = new System.Drawing.Size(178, 21);
            this.cboPanelPanel.TabIndex = 0;
            this.cboPanelPanel.SelectedIndexChanged += new System.EventHandler(this.cboPanelPanel_SelectedIndexChanged);
            this.cboPanelPanel.MouseHover += new System.EventHandler(this.cboPanelPanel_MouseHover);
            // 
            // pnlProviderDetailGrid_Fill_Panel
            // 
            this.pnlProviderDetailGrid_Fill_Panel.Controls.Add(this.ugdtProviderDetail);
            this.pnlProviderDetailGrid_Fill_Panel.Controls.Add(this.ugdProviderDetail);
            this.pnlProviderDetailGrid_Fill_Panel.Controls.Add(this.tftbProviderDetail);
            this.pnlProviderDetailGrid_Fill_Panel.Controls.Add(this.ustsProviderDetail);
            this.pnlProviderDetailGrid_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlProviderDetailGrid_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProviderDetailGrid_Fill_Panel.Location = new System.Drawing.Point(0, 47);
            this.pnlProviderDetailGrid_Fill_Panel.Name = "pnlProviderDetailGrid_Fill_Panel";
            this.pnlProviderDetailGrid_Fill_Panel.Size = new System.Drawing.Size(1022, 417);
            this.pnlProviderDetailGrid_Fill_Panel.TabIndex = 52;
            // 
            // ugdtProviderDetail
            // 
            this.ugdtProviderDetail.BackColor = System.Drawing.Color.Transparent;
            this.ugdtProviderDetail.ExcelExportConfHeader = "";
            this.ugdtProviderDetail.ExcelExportDocumentTitle = "";
            this.ugdtProviderDetail.IsAutoPositioning = false;
            this.ugdtProviderDetail.Location = new System.Drawing.Point(-10000, -10000);
            this.ugdtProviderDetail.Name = "ugdtProviderDetail";
            this.ugdtProviderDetail.PreventHeader = false;
            this.ugdtProviderDetail.Size = new System.Drawing.Size(175, 22);
            this.ugdtProviderDetail.TabIndex = 5;
            this.ugdtProviderDetail.ultraGridBinding = this.ugdProviderDetail;
            this.ugdtProviderDetail.UserInitials = "";
            this.utbmProviderDetail.SetContextMenuUltra(this.ugdProviderDetail, "Select Measures");
            this.utbmMDIMerge.SetContextMenuUltra(this.ugdProviderDetail, "Provider Detail");

            appearance58.BackColor = System.Drawing.SystemColors.Window;
            appearance58.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdProviderDetail.DisplayLayout.Appearance = appearance58;
            ugcProviderNetworkId.Header.Caption = "Provider";
            ugcProviderNetworkId.Header.VisiblePosition = 0;

            ugcProviderNetworkId.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ugcProviderNetworkId.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ugcProviderNetworkId.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ugcProviderName.Header.Caption = "Measure Set";
            ugcProviderName.Header.VisiblePosition = 1;
            ugcProviderName.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ugcProviderName.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ugcProviderName.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ugcMeasureId.Header.Caption = "Measure";
            ugcMeasureId.Header.VisiblePosition = 2;

            appearance13.TextHAlignAsString = "Right";
            ugcDateOfLastContact.CellAppearance = appearance13;
            ugcDateOfLastContact.Header.Caption = "Total Patients";
            ugcDateOfLastContact.Header.VisiblePosition = 7;
            ugcDateOfLastContact.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ugcDateOfLastContact.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ugcDateOfLastContact.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
            appearance19.TextHAlignAsString = "Right";
            ugcNextApptDate.CellAppearance = appearance19;
            ugcNextApptDate.Header.Caption = "Numerator";
            ugcNextApptDate.Header.VisiblePosition = 3;
            appearance20.TextHAlignAsString = "Right";
            ugcLastContact.CellAppearance = appearance20;
            ugcLastContact.Header.Caption = "Denominator";
            ugcLastContact.Header.VisiblePosition = 4;
            appearance26.TextHAlignAsString = "Right";
            ugcIsHomeless.CellAppearance = appearance26;
            ugcIsHomeless.Header.Caption = "% Met";
            ugcIsHomeless.Header.VisiblePosition = 5;
            appearance28.TextHAlignAsString = "Right";
            ugcIsInCareManagement.CellAppearance = appearance28;
            ugcIsInCareManagement.Header.Caption = "Total Deceased";
            ugcIsInCareManagement.Header.VisiblePosition = 8;
            ugcIsInCareManagement.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ugcIsInCareManagement.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ugcIsInCareManagement.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
            appearance29.TextHAlignAsString = "Right";
            ugcOfferToHealth.CellAppearance = appearance29;
            ugcOfferToHealth.Header.Caption = "Total NDA";
            ugcOfferToHealth.Header.VisiblePosition = 9;
            ugcOfferToHealth.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ugcOfferToHealth.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ugcOfferToHealth.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
            appearance30.FontData.BoldAsString = "True";
            appearance30.TextHAlignAsString = "Right";
            ugcOfferToHAE.CellAppearance = appearance30;
            ugcOfferToHAE.Header.Caption = "IPC Goal";
            ugcOfferToHAE.Header.VisiblePosition = 6;
            ugcCat2.Header.Caption = "Sub-category";
            ugcCat2.Header.VisiblePosition = 10;
            ugcCat2.Hidden = true;
            ugbStandard.Columns.AddRange(new object[] {
            ugcProviderNetworkId,
            ugcProviderName,
            ugcMeasureId,
            ugcDateOfLastContact,
            ugcNextApptDate,
            ugcLastContact,
            ugcIsHomeless,
            ugcIsInCareManagement,
            ugcOfferToHealth,
            ugcOfferToHAE,
            ugcCat2});
            ugbStandard.GroupHeaderLines = 3;

            this.ugdProviderDetail.DisplayLayout.BandsSerializer.Add(ugbStandard);
            this.ugdProviderDetail.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdProviderDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance31.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdProviderDetail.DisplayLayout.GroupByBox.Appearance = appearance31;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdProviderDetail.DisplayLayout.GroupByBox.BandLabelAppearance = appearance32;
            this.ugdProviderDetail.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdProviderDetail.DisplayLayout.GroupByBox.Hidden = true;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance33.BackColor2 = System.Drawing.SystemColors.Control;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdProviderDetail.DisplayLayout.GroupByBox.PromptAppearance = appearance33;
            this.ugdProviderDetail.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdProviderDetail.DisplayLayout.MaxRowScrollRegions = 1;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdProviderDetail.DisplayLayout.Override.ActiveCellAppearance = appearance34;

            this.ugdProviderDetail.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdProviderDetail.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ugdProviderDetail.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdProviderDetail.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdProviderDetail.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdProviderDetail.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdProviderDetail.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdProviderDetail.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            this.ugdProviderDetail.DisplayLayout.Override.CardAreaAppearance = appearance39;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            appearance40.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdProviderDetail.DisplayLayout.Override.CellAppearance = appearance40;
            this.ugdProviderDetail.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdProviderDetail.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdProviderDetail.DisplayLayout.Override.CellPadding = 0;
            appearance59.BackColor = System.Drawing.SystemColors.Control;
            appearance59.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance59.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance59.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdProviderDetail.DisplayLayout.Override.GroupByRowAppearance = appearance59;

            appearance63.TextHAlignAsString = "Left";
            appearance63.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdProviderDetail.DisplayLayout.Override.HeaderAppearance = appearance63;
            this.ugdProviderDetail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdProviderDetail.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdProviderDetail.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.BorderColor = System.Drawing.Color.Silver;
            this.ugdProviderDetail.DisplayLayout.Override.RowAppearance = appearance66;

            this.ugdProviderDetail.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdProviderDetail.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdProviderDetail.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance67.BackColor = System.Drawing.SystemColors.Highlight;
            appearance67.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdProviderDetail.DisplayLayout.Override.SelectedRowAppearance = appearance67;
            this.ugdProviderDetail.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdProviderDetail.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdProviderDetail.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance68.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdProviderDetail.DisplayLayout.Override.TemplateAddRowAppearance = appearance68;
            this.ugdProviderDetail.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdProviderDetail.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdProviderDetail.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdProviderDetail.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdProviderDetail.DisplayLayout.UseFixedHeaders = true;
            this.ugdProviderDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdProviderDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdProviderDetail.Location = new System.Drawing.Point(0, 3);
            this.ugdProviderDetail.Name = "ugdProviderDetail";
            this.ugdProviderDetail.Size = new System.Drawing.Size(1022, 391);
            this.ugdProviderDetail.TabIndex = 0;
            this.ugdProviderDetail.Text = "ultraGrid1";
            this.ugdProviderDetail.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
            this.ugdProviderDetail.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdProviderDetail_InitializeRow);
            this.ugdProviderDetail.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdProviderDetail.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdProviderDetail.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdProviderDetail.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdProviderDetail_MouseEnterElement);
            this.ugdProviderDetail.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdProviderDetail_MouseLeaveElement);
            this.ugdProviderDetail.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdProviderDetail.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // tftbProviderDetail
            // 
            appearance41.FontData.BoldAsString = "True";
            this.tftbProviderDetail.Appearance = appearance41;
            this.tftbProviderDetail.AutoSize = true;
            this.tftbProviderDetail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftbProviderDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbProviderDetail.Location = new System.Drawing.Point(0, 0);
            this.tftbProviderDetail.Name = "tftbProviderDetail";
            this.tftbProviderDetail.ReadOnly = true;
            this.tftbProviderDetail.Size = new System.Drawing.Size(1022, 3);
            this.tftbProviderDetail.TabIndex = 1;
            this.tftbProviderDetail.TabStop = false;
            this.tftbProviderDetail.Value = "";
            // 
            // ustsProviderDetail
            // 
            this.ustsProviderDetail.Location = new System.Drawing.Point(0, 394);
            this.ustsProviderDetail.Name = "ustsProviderDetail";
            this.ustsProviderDetail.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ultraStatusPanel21.Key = "Status";
            ultraStatusPanel21.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            ultraStatusPanel21.Width = 150;
            ultraStatusPanel22.Key = "Progress";
            ultraStatusPanel23.Key = "Cancel";
            ultraStatusPanel23.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel23.Text = "Cancel";
            ultraStatusPanel23.Visible = false;
            ultraStatusPanel23.Width = 55;
            ultraStatusPanel24.Key = "Spring";
            ultraStatusPanel24.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel25.Key = "Layout";
            ultraStatusPanel25.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            ultraStatusPanelAppearance1.TextHAlignAsString = "Center";
            ultraStatusPanel26.Appearance = ultraStatusPanelAppearance1;
            ultraStatusPanel26.Key = "Selected";
            ultraStatusPanel26.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            ultraStatusPanel26.Text = "Total Rows:";
            ultraStatusPanelAppearance2.TextHAlignAsString = "Center";
            ultraStatusPanel27.Appearance = ultraStatusPanelAppearance2;
            ultraStatusPanel27.Key = "Visible";
            ultraStatusPanel27.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            ultraStatusPanel27.Text = "Visible Rows:";
            ultraStatusPanelAppearance3.TextHAlignAsString = "Center";
            ultraStatusPanel28.Appearance = ultraStatusPanelAppearance3;
            ultraStatusPanel28.Key = "Total";
            ultraStatusPanel28.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            ultraStatusPanel28.Text = "Selected Rows:";
            this.ustsProviderDetail.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel21,
            ultraStatusPanel22,
            ultraStatusPanel23,
            ultraStatusPanel24,
            ultraStatusPanel25,
            ultraStatusPanel26,
            ultraStatusPanel27,
            ultraStatusPanel28});
            this.ustsProviderDetail.Size = new System.Drawing.Size(1022, 23);
            this.ustsProviderDetail.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsProviderDetail.TabIndex = 86;
            this.ustsProviderDetail.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ustsProviderDetail.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // _pnlProviderDetailGrid_Toolbars_Dock_Area_Left
            // 
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
        }
    }
}
