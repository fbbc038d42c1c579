namespace GalvoZa.iCare
{
    partial class mdiIPC
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiIPC));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROVIDER", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IPC_MEAS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PERCENT_GOAL");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar utbProviderDetail = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbGPRA");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph It!");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Filter by Microsystem");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Aggregate by Microsystem");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("IPC Logo");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("IPC Data Portal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export to Template");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("LoadHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool6 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool7 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool8 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("LoadHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool9 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export to Template");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph It!");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Measure");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Provider");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Microsystem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Measure");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Provider");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Upload Template");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Download Template");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("IPC Data Portal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Download Template");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Upload Template");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool10 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("IPC Logo");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool11 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Filter by Microsystem");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool12 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Aggregate by Microsystem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Microsystem");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool13 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("PAReportPeriod");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool14 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("PATimeframe");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool15 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("PAIPCVersion");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Get Measures");
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            this.uegbpClinicDetailFilters.Controls.Add(this.cboCDReportPeriod);
            this.uegbpClinicDetailFilters.Controls.Add(this.lblCDTimeframe);
            this.uegbpClinicDetailFilters.Controls.Add(this.lblCDIPCVersion);
            this.uegbpClinicDetailFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpClinicDetailFilters.Location = new System.Drawing.Point(3, 19);
            this.uegbpClinicDetailFilters.Name = "uegbpClinicDetailFilters";
            this.uegbpClinicDetailFilters.Size = new System.Drawing.Size(204, 442);
            this.uegbpClinicDetailFilters.TabIndex = 0;
            // 
            // ugbCDUserPrefs
            // 
            this.ugbCDUserPrefs.Controls.Add(this.ubtnCDPrefSave);
            this.ugbCDUserPrefs.Controls.Add(this.ubtnCDPrefRestore);
            this.ugbCDUserPrefs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbCDUserPrefs.Location = new System.Drawing.Point(7, 145);
            this.ugbCDUserPrefs.Name = "ugbCDUserPrefs";
            this.ugbCDUserPrefs.Size = new System.Drawing.Size(190, 84);
            this.ugbCDUserPrefs.TabIndex = 8;
            this.ugbCDUserPrefs.Text = "User Preferences";
            // 
            // ubtnCDPrefSave
            // 
            this.ubtnCDPrefSave.Location = new System.Drawing.Point(6, 22);
            this.ubtnCDPrefSave.Name = "ubtnCDPrefSave";
            this.ubtnCDPrefSave.Size = new System.Drawing.Size(180, 23);
            this.ubtnCDPrefSave.TabIndex = 0;
            this.ubtnCDPrefSave.Text = "Save";
            this.ubtnCDPrefSave.Click += new System.EventHandler(this.ubtnCDPrefSave_Click);
            // 
            // ubtnCDPrefRestore
            // 
            this.ubtnCDPrefRestore.Location = new System.Drawing.Point(6, 51);
            this.ubtnCDPrefRestore.Name = "ubtnCDPrefRestore";
            this.ubtnCDPrefRestore.Size = new System.Drawing.Size(180, 23);
            this.ubtnCDPrefRestore.TabIndex = 1;
            this.ubtnCDPrefRestore.Text = "Restore";
            this.ubtnCDPrefRestore.Click += new System.EventHandler(this.ubtnCDPrefRestore_Click);
            // 
            // lblCDFilters
            // 
            this.lblCDFilters.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCDFilters.Location = new System.Drawing.Point(7, 0);
            this.lblCDFilters.Name = "lblCDFilters";
            this.lblCDFilters.Size = new System.Drawing.Size(190, 23);
            this.lblCDFilters.TabIndex = 0;
            this.lblCDFilters.Text = "Modify the measures view";
            // 
            // ubtnCDGetMeasures
            // 
            this.ubtnCDGetMeasures.Location = new System.Drawing.Point(8, 116);
            this.ubtnCDGetMeasures.Name = "ubtnCDGetMeasures";
            this.ubtnCDGetMeasures.Size = new System.Drawing.Size(189, 23);
            this.ubtnCDGetMeasures.TabIndex = 7;
            this.ubtnCDGetMeasures.Text = "Get Measures";
            this.ubtnCDGetMeasures.Click += new System.EventHandler(this.ubtnCDGetMeasures_Click);
            // 
            // cboCDIPCVersion
            // 
            this.cboCDIPCVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCDIPCVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCDIPCVersion.Location = new System.Drawing.Point(80, 26);
            this.cboCDIPCVersion.Name = "cboCDIPCVersion";
            this.cboCDIPCVersion.Size = new System.Drawing.Size(117, 21);
            this.cboCDIPCVersion.TabIndex = 2;
            this.cboCDIPCVersion.SelectedIndexChanged += new System.EventHandler(this.cboCDIPCVersion_SelectedIndexChanged);
            // 
            // cboCDTimeframe
            // 
            this.cboCDTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCDTimeframe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCDTimeframe.Location = new System.Drawing.Point(80, 80);
            this.cboCDTimeframe.Name = "cboCDTimeframe";
            this.cboCDTimeframe.Size = new System.Drawing.Size(117, 21);
            this.cboCDTimeframe.TabIndex = 6;
            this.cboCDTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboCDTimeframe_SelectedIndexChanged);
            // 
            // lblCDReportPeriod
            // 
            this.lblCDReportPeriod.AutoSize = true;
            this.lblCDReportPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCDReportPeriod.Location = new System.Drawing.Point(5, 56);
            this.lblCDReportPeriod.Name = "lblCDReportPeriod";
            this.lblCDReportPeriod.Size = new System.Drawing.Size(47, 13);
            this.lblCDReportPeriod.TabIndex = 3;
            this.lblCDReportPeriod.Text = "Period:";
            // 
            // cboCDReportPeriod
            // 
            this.cboCDReportPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCDReportPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCDReportPeriod.Location = new System.Drawing.Point(80, 53);
            this.cboCDReportPeriod.Name = "cboCDReportPeriod";
            this.cboCDReportPeriod.Size = new System.Drawing.Size(117, 21);
            this.cboCDReportPeriod.TabIndex = 4;
            this.cboCDReportPeriod.SelectedIndexChanged += new System.EventHandler(this.cboCDReportPeriod_SelectedIndexChanged);
            // 
            // lblCDTimeframe
            // 
            this.lblCDTimeframe.AutoSize = true;
            this.lblCDTimeframe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCDTimeframe.Location = new System.Drawing.Point(5, 83);
            this.lblCDTimeframe.Name = "lblCDTimeframe";
            this.lblCDTimeframe.Size = new System.Drawing.Size(69, 13);
            this.lblCDTimeframe.TabIndex = 5;
            this.lblCDTimeframe.Text = "Timeframe:";
            // 
            // lblCDIPCVersion
            // 
            this.lblCDIPCVersion.AutoSize = true;
            this.lblCDIPCVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCDIPCVersion.Location = new System.Drawing.Point(5, 29);
            this.lblCDIPCVersion.Name = "lblCDIPCVersion";
            this.lblCDIPCVersion.Size = new System.Drawing.Size(53, 13);
            this.lblCDIPCVersion.TabIndex = 1;
            this.lblCDIPCVersion.Text = "Version:";
            // 
            // uegbClinicDetailTips
            // 
            this.uegbClinicDetailTips.Controls.Add(this.uegbpClinicDetailTips);
            this.uegbClinicDetailTips.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbClinicDetailTips.ExpandedSize = new System.Drawing.Size(1232, 57);
            this.uegbClinicDetailTips.Location = new System.Drawing.Point(0, 0);
            this.uegbClinicDetailTips.Name = "uegbClinicDetailTips";
            this.uegbClinicDetailTips.Size = new System.Drawing.Size(1232, 57);
            this.uegbClinicDetailTips.TabIndex = 98;
            this.uegbClinicDetailTips.Text = "Tips";
            this.uegbClinicDetailTips.ExpandedStateChanged += new System.EventHandler(this.uegbTips_ExpandedStateChanged);
            // 
            // uegbpClinicDetailTips
            // 
            this.uegbpClinicDetailTips.AutoSize = true;
            this.uegbpClinicDetailTips.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpClinicDetailTips.Controls.Add(this.lblClinicDetailTips);
            this.uegbpClinicDetailTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpClinicDetailTips.Location = new System.Drawing.Point(3, 19);
            this.uegbpClinicDetailTips.Name = "uegbpClinicDetailTips";
            this.uegbpClinicDetailTips.Size = new System.Drawing.Size(1226, 35);
            this.uegbpClinicDetailTips.TabIndex = 0;
            // 
            // lblClinicDetailTips
            // 
            this.lblClinicDetailTips.AutoEllipsis = true;
            this.lblClinicDetailTips.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblClinicDetailTips.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClinicDetailTips.Location = new System.Drawing.Point(0, 0);
            this.lblClinicDetailTips.Name = "lblClinicDetailTips";
            this.lblClinicDetailTips.Size = new System.Drawing.Size(1226, 33);
            this.lblClinicDetailTips.TabIndex = 0;
            this.lblClinicDetailTips.Text = "This tab displays snapshots of IPC measures for the by month or week for clinics " +
    "by clinic location.  The weekly date represents the date the aggregation was per" +
    "formed.";
            // 
            // utpcProviderAggregated
            // 
            this.utpcProviderAggregated.Controls.Add(this.pnlProviderAggregated);
            this.utpcProviderAggregated.Controls.Add(this.ulblProviderAggLoadHeader);
            this.utpcProviderAggregated.Controls.Add(this.ugdtProviderAggregated);
            this.utpcProviderAggregated.Controls.Add(this.uegbProviderAggregatedTips);
            this.utpcProviderAggregated.Location = new System.Drawing.Point(2, 21);
            this.utpcProviderAggregated.Name = "utpcProviderAggregated";
            this.utpcProviderAggregated.Size = new System.Drawing.Size(1232, 521);
            // 
            // pnlProviderAggregated
            // 
            this.pnlProviderAggregated.Controls.Add(this.pnlProviderAggregateGrid);
            this.pnlProviderAggregated.Controls.Add(this.uegbProviderAggregatedFilters);
            this.pnlProviderAggregated.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlProviderAggregated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProviderAggregated.Location = new System.Drawing.Point(0, 57);
            this.pnlProviderAggregated.Name = "pnlProviderAggregated";
            this.pnlProviderAggregated.Size = new System.Drawing.Size(1232, 464);
            this.pnlProviderAggregated.TabIndex = 0;
            // 
            // pnlProviderAggregateGrid
            // 
            this.pnlProviderAggregateGrid.Controls.Add(this.pictureIPCLog);
            this.pnlProviderAggregateGrid.Controls.Add(this.chkFilterByMicrosystem);
            this.pnlProviderAggregateGrid.Controls.Add(this.chkAggregateByMicrosystem);
            this.pnlProviderAggregateGrid.Controls.Add(this.ugdProviderAggregated);
            this.pnlProviderAggregateGrid.Controls.Add(this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Left);
            this.pnlProviderAggregateGrid.Controls.Add(this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Right);
            this.pnlProviderAggregateGrid.Controls.Add(this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Bottom);
            this.pnlProviderAggregateGrid.Controls.Add(this.ustsProviderAggregated);
            this.pnlProviderAggregateGrid.Controls.Add(this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Top);
            this.pnlProviderAggregateGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProviderAggregateGrid.Location = new System.Drawing.Point(210, 0);
            this.pnlProviderAggregateGrid.Name = "pnlProviderAggregateGrid";
            this.pnlProviderAggregateGrid.Size = new System.Drawing.Size(1022, 464);
            this.pnlProviderAggregateGrid.TabIndex = 1;
            // 
            // pictureIPCLog
            // 
            this.pictureIPCLog.BackColor = System.Drawing.Color.Transparent;
            this.pictureIPCLog.Image = ((System.Drawing.Image)(resources.GetObject("pictureIPCLog.Image")));
            this.pictureIPCLog.Location = new System.Drawing.Point(-10000, -10000);
            this.pictureIPCLog.Name = "pictureIPCLog";
            this.pictureIPCLog.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.pictureIPCLog.Size = new System.Drawing.Size(27, 44);
            this.pictureIPCLog.TabIndex = 50;
            this.pictureIPCLog.TabStop = false;
            // 
            // chkFilterByMicrosystem
            // 
            this.chkFilterByMicrosystem.AutoSize = true;
            this.chkFilterByMicrosystem.BackColor = System.Drawing.Color.Transparent;
            this.chkFilterByMicrosystem.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFilterByMicrosystem.Location = new System.Drawing.Point(-10000, -10000);
            this.chkFilterByMicrosystem.Name = "chkFilterByMicrosystem";
            this.chkFilterByMicrosystem.Size = new System.Drawing.Size(129, 17);
            this.chkFilterByMicrosystem.TabIndex = 93;
            this.chkFilterByMicrosystem.Text = "Filter by Microsystem?";
            this.chkFilterByMicrosystem.UseVisualStyleBackColor = false;
            this.chkFilterByMicrosystem.CheckedChanged += new System.EventHandler(this.chkFilterByMicrosystem_CheckedChanged);
            this.chkFilterByMicrosystem.MouseHover += new System.EventHandler(this.chkFilterByMicrosystem_MouseHover);
            // 
            // chkAggregateByMicrosystem
            // 
            this.chkAggregateByMicrosystem.AutoSize = true;
            this.chkAggregateByMicrosystem.BackColor = System.Drawing.Color.Transparent;
            this.chkAggregateByMicrosystem.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAggregateByMicrosystem.Enabled = false;
            this.chkAggregateByMicrosystem.Location = new System.Drawing.Point(-10000, -10000);
            this.chkAggregateByMicrosystem.Name = "chkAggregateByMicrosystem";
            this.chkAggregateByMicrosystem.Size = new System.Drawing.Size(156, 17);
            this.chkAggregateByMicrosystem.TabIndex = 94;
            this.chkAggregateByMicrosystem.Text = "Aggregate by Microsystem?";
            this.chkAggregateByMicrosystem.UseVisualStyleBackColor = false;
            this.chkAggregateByMicrosystem.CheckedChanged += new System.EventHandler(this.chkAggregateByMicrosystem_CheckedChanged);
            this.chkAggregateByMicrosystem.MouseHover += new System.EventHandler(this.chkAggregateByMicrosystem_MouseHover);
            // 
            // ugdProviderAggregated
            // 
            this.utbmMDIMerge.SetContextMenuUltra(this.ugdProviderAggregated, "Hospital");
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdProviderAggregated.DisplayLayout.Appearance = appearance6;
            appearance17.TextHAlignAsString = "Left";
            ultraGridColumn1.CellAppearance = appearance17;
            ultraGridColumn1.Header.Caption = "Provider";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn1.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn1.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn1.Width = 141;
            ultraGridColumn2.Header.Caption = "Measure Set";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn2.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn2.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
            ultraGridColumn2.Width = 128;
            ultraGridColumn3.Header.Caption = "Measure";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 192;
            appearance30.FontData.BoldAsString = "True";
            appearance30.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance30;
            ultraGridColumn4.Header.Caption = "IPC Goal";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ugdProviderAggregated.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdProviderAggregated.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdProviderAggregated.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdProviderAggregated.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdProviderAggregated.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            this.ugdProviderAggregated.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdProviderAggregated.DisplayLayout.GroupByBox.Hidden = true;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdProviderAggregated.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.ugdProviderAggregated.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdProviderAggregated.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdProviderAggregated.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            this.ugdProviderAggregated.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugdProviderAggregated.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ugdProviderAggregated.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdProviderAggregated.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdProviderAggregated.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdProviderAggregated.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdProviderAggregated.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdProviderAggregated.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            this.ugdProviderAggregated.DisplayLayout.Override.CardAreaAppearance = appearance29;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdProviderAggregated.DisplayLayout.Override.CellAppearance = appearance28;
            this.ugdProviderAggregated.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdProviderAggregated.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdProviderAggregated.DisplayLayout.Override.CellPadding = 0;
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdProviderAggregated.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdProviderAggregated.DisplayLayout.Override.HeaderAppearance = appearance4;
            this.ugdProviderAggregated.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdProviderAggregated.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdProviderAggregated.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugdProviderAggregated.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugdProviderAggregated.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdProviderAggregated.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdProviderAggregated.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance27.BackColor = System.Drawing.SystemColors.Highlight;
            appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdProviderAggregated.DisplayLayout.Override.SelectedRowAppearance = appearance27;
            this.ugdProviderAggregated.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdProviderAggregated.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdProviderAggregated.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdProviderAggregated.DisplayLayout.Override.TemplateAddRowAppearance = appearance34;
            this.ugdProviderAggregated.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdProviderAggregated.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdProviderAggregated.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdProviderAggregated.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdProviderAggregated.DisplayLayout.UseFixedHeaders = true;
            this.ugdProviderAggregated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdProviderAggregated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdProviderAggregated.ImageList = this.imageListIPC;
            this.ugdProviderAggregated.Location = new System.Drawing.Point(0, 47);
            this.ugdProviderAggregated.Name = "ugdProviderAggregated";
            this.ugdProviderAggregated.Size = new System.Drawing.Size(1022, 395);
            this.ugdProviderAggregated.TabIndex = 1;
            this.ugdProviderAggregated.Text = "ultraGrid1";
            this.ugdProviderAggregated.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
            this.ugdProviderAggregated.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdProviderAggregated_InitializeRow);
            this.ugdProviderAggregated.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdProviderAggregated.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdProviderAggregated.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdProviderAggregated.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdProviderAggregated_MouseEnterElement);
            this.ugdProviderAggregated.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdProviderAggregated_MouseLeaveElement);
            this.ugdProviderAggregated.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdProviderAggregated.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // _pnlProviderAggregateGrid_Toolbars_Dock_Area_Left
            // 
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Left.Name = "_pnlProviderAggregateGrid_Toolbars_Dock_Area_Left";
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 395);
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmProviderAggregated;
            // 
            // utbmProviderAggregated
            // 
            this.utbmProviderAggregated.DesignerFlags = 1;
            this.utbmProviderAggregated.DockWithinContainer = this.pnlProviderAggregateGrid;
            this.utbmProviderAggregated.ImageListSmall = this.imageListIPC;
            this.utbmProviderAggregated.LockToolbars = true;
            this.utbmProviderAggregated.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmProviderAggregated.ShowFullMenusDelay = 500;
            this.utbmProviderAggregated.ShowQuickCustomizeButton = false;
            this.utbmProviderAggregated.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            utbProviderDetail.DockedColumn = 0;
            utbProviderDetail.DockedRow = 0;
            utbProviderDetail.FloatingLocation = new System.Drawing.Point(377, 242);
            utbProviderDetail.FloatingSize = new System.Drawing.Size(877, 26);
            utbProviderDetail.IsStockToolbar = false;
            controlContainerTool1.ControlName = "chkFilterByMicrosystem";
            controlContainerTool1.InstanceProps.IsFirstInGroup = true;
            controlContainerTool1.InstanceProps.Width = 129;
            controlContainerTool2.ControlName = "chkAggregateByMicrosystem";
            controlContainerTool2.InstanceProps.IsFirstInGroup = true;
            controlContainerTool2.InstanceProps.Width = 156;
            controlContainerTool3.ControlName = "pictureIPCLog";
            controlContainerTool3.InstanceProps.IsFirstInGroup = true;
            controlContainerTool3.InstanceProps.Width = 27;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool5.InstanceProps.IsFirstInGroup = true;
            controlContainerTool4.ControlName = "ulblProviderAggLoadHeader";
            controlContainerTool4.InstanceProps.Width = 8;
            controlContainerTool5.ControlName = "pictureUpdateAnimProviderAggregated";
            controlContainerTool5.InstanceProps.Width = 48;
            labelTool1.InstanceProps.Width = 29;
            controlContainerTool6.ControlName = "ugdtProviderAggregated";
            controlContainerTool6.InstanceProps.Width = 175;
            utbProviderDetail.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            controlContainerTool1,
            controlContainerTool2,
            controlContainerTool3,
            popupMenuTool2,
            buttonTool4,
            buttonTool5,
            controlContainerTool4,
            controlContainerTool5,
            labelTool1,
            controlContainerTool6});
            utbProviderDetail.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            utbProviderDetail.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            utbProviderDetail.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            utbProviderDetail.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            utbProviderDetail.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            utbProviderDetail.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            utbProviderDetail.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            utbProviderDetail.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.Inside;
            utbProviderDetail.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            utbProviderDetail.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            utbProviderDetail.Text = "utbProviderDetail";
            this.utbmProviderAggregated.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utbProviderDetail});
            buttonTool6.SharedPropsInternal.Caption = "&Glossary";
            controlContainerTool7.ControlName = "ugdtProviderAggregated";
            controlContainerTool7.SharedPropsInternal.Width = 175;
            labelTool2.SharedPropsInternal.Caption = " ";
            labelTool2.SharedPropsInternal.Spring = true;
            appearance1.Image = "BackgroundWorker.bmp";
            buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool7.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            buttonTool7.SharedPropsInternal.ToolTipTitle = "Background Jobs";
            controlContainerTool8.ControlName = "ulblProviderAggLoadHeader";
            controlContainerTool8.SharedPropsInternal.Width = 8;
            controlContainerTool9.ControlName = "pictureUpdateAnimProviderAggregated";
            controlContainerTool9.SharedPropsInternal.Visible = false;
            controlContainerTool9.SharedPropsInternal.Width = 48;
            buttonTool8.SharedPropsInternal.Caption = "Export";
            buttonTool8.SharedPropsInternal.ToolTipText = "Export measures to IPC template for selected month and provider";
            buttonTool8.SharedPropsInternal.ToolTipTitle = "Export to Template";
            appearance14.Image = "Graph.bmp";
            popupMenuTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            popupMenuTool3.SharedPropsInternal.Caption = "Graph It!";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13});
            buttonTool14.SharedPropsInternal.Caption = "By Measure";
            buttonTool15.SharedPropsInternal.Caption = "By Provider";
            buttonTool17.SharedPropsInternal.Caption = "Upload";
            buttonTool17.SharedPropsInternal.ToolTipText = "Upload template to IPC Data Portal";
            buttonTool17.SharedPropsInternal.ToolTipTitle = "Upload Template";
            buttonTool18.SharedPropsInternal.Caption = "Download";
            buttonTool18.SharedPropsInternal.ToolTipText = "Download template from IPC Data Portal";
            buttonTool18.SharedPropsInternal.ToolTipTitle = "Download Template";
            popupMenuTool4.SharedPropsInternal.Caption = "Data Portal";
            popupMenuTool4.SharedPropsInternal.Enabled = false;
            popupMenuTool4.SharedPropsInternal.Visible = false;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10});
            controlContainerTool10.ControlName = "pictureIPCLog";
            controlContainerTool10.SharedPropsInternal.Enabled = false;
            controlContainerTool10.SharedPropsInternal.Visible = false;
            controlContainerTool10.SharedPropsInternal.Width = 27;
            controlContainerTool11.ControlName = "chkFilterByMicrosystem";
            controlContainerTool11.SharedPropsInternal.Enabled = false;
            controlContainerTool11.SharedPropsInternal.ToolTipText = "Check the box to display only those providers selected as part of the IPC micros" +
    "ystem provider site parameter";
            controlContainerTool11.SharedPropsInternal.ToolTipTitle = "Filter by Microsystem";
            controlContainerTool11.SharedPropsInternal.Visible = false;
            controlContainerTool11.SharedPropsInternal.Width = 129;
            controlContainerTool12.ControlName = "chkAggregateByMicrosystem";
            controlContainerTool12.SharedPropsInternal.Enabled = false;
            controlContainerTool12.SharedPropsInternal.Visible = false;
            controlContainerTool12.SharedPropsInternal.Width = 156;
            buttonTool16.SharedPropsInternal.Caption = "By Microsystem";
            buttonTool16.SharedPropsInternal.Visible = false;
            controlContainerTool13.SharedPropsInternal.Caption = "Period:";
            controlContainerTool13.SharedPropsInternal.Width = 153;
            controlContainerTool14.SharedPropsInternal.Caption = "Timeframe:";
            controlContainerTool14.SharedPropsInternal.Width = 182;
            controlContainerTool15.SharedPropsInternal.Caption = "Version:";
            buttonTool19.SharedPropsInternal.Caption = "Get Measures";
            this.utbmProviderAggregated.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            controlContainerTool7,
            labelTool2,
            buttonTool7,
            controlContainerTool8,
            controlContainerTool9,
            buttonTool8,
            popupMenuTool3,
            buttonTool14,
            buttonTool15,
            buttonTool17,
            buttonTool18,
            popupMenuTool4,
            controlContainerTool10,
            controlContainerTool11,
            controlContainerTool12,
            buttonTool16,
            controlContainerTool13,
            controlContainerTool14,
            controlContainerTool15,
            buttonTool19});
            this.utbmProviderAggregated.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmProviderAggregated_ToolClick);
            // 
            // _pnlProviderAggregateGrid_Toolbars_Dock_Area_Right
            // 
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1022, 47);
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Right.Name = "_pnlProviderAggregateGrid_Toolbars_Dock_Area_Right";
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 395);
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmProviderAggregated;
            // 
            // _pnlProviderAggregateGrid_Toolbars_Dock_Area_Bottom
            // 
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 442);
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Bottom.Name = "_pnlProviderAggregateGrid_Toolbars_Dock_Area_Bottom";
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1022, 0);
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmProviderAggregated;
            // 
            // ustsProviderAggregated
            // 
            this.ustsProviderAggregated.Location = new System.Drawing.Point(0, 442);
            this.ustsProviderAggregated.Name = "ustsProviderAggregated";
            this.ustsProviderAggregated.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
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
            appearance24.TextHAlignAsString = "Center";
            ultraStatusPanel6.Appearance = appearance24;
            ultraStatusPanel6.Key = "Selected";
            ultraStatusPanel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel6.Text = "Total Rows:";
            appearance26.TextHAlignAsString = "Center";
            ultraStatusPanel7.Appearance = appearance26;
            ultraStatusPanel7.Key = "Visible";
            ultraStatusPanel7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel7.Text = "Visible Rows:";
            appearance31.TextHAlignAsString = "Center";
            ultraStatusPanel8.Appearance = appearance31;
            ultraStatusPanel8.Key = "Total";
            ultraStatusPanel8.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel8.Text = "Selected Rows:";
            this.ustsProviderAggregated.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4,
            ultraStatusPanel5,
            ultraStatusPanel6,
            ultraStatusPanel7,
            ultraStatusPanel8});
            this.ustsProviderAggregated.Size = new System.Drawing.Size(1022, 22);
            this.ustsProviderAggregated.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsProviderAggregated.TabIndex = 92;
            this.ustsProviderAggregated.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ustsProviderAggregated.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // _pnlProviderAggregateGrid_Toolbars_Dock_Area_Top
            // 
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Top.Name = "_pnlProviderAggregateGrid_Toolbars_Dock_Area_Top";
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1022, 47);
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmProviderAggregated;
            // 
            // uegbProviderAggregatedFilters
            // 
            this.uegbProviderAggregatedFilters.Controls.Add(this.uegbpProviderAggregated);
            this.uegbProviderAggregatedFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.uegbProviderAggregatedFilters.ExpandedSize = new System.Drawing.Size(210, 464);
            this.uegbProviderAggregatedFilters.Location = new System.Drawing.Point(0, 0);
            this.uegbProviderAggregatedFilters.Name = "uegbProviderAggregatedFilters";
            this.uegbProviderAggregatedFilters.Size = new System.Drawing.Size(210, 464);
            this.uegbProviderAggregatedFilters.TabIndex = 0;
            this.uegbProviderAggregatedFilters.Text = "Filters";
            this.uegbProviderAggregatedFilters.ExpandedStateChanged += new System.EventHandler(this.uegbFilters_ExpandedStateChanged);
            // 
            // uegbpProviderAggregated
            // 
            this.uegbpProviderAggregated.Controls.Add(this.ugbPAUserPrefs);
            this.uegbpProviderAggregated.Controls.Add(this.ubtnPAGetMeasures);
            this.uegbpProviderAggregated.Controls.Add(this.label8);
        }
    }
}
