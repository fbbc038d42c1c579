namespace GalvoZa.iCare
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;


    /// <summary>
    /// Meaningful Use mdiMeaningfulUse. 
    /// </summary>
    public partial class mdiMeaningfulUse : System.Windows.Forms.Form
    {
        private void InitializeComponentPart9()
        {
            Infragistics.Win.UltraWinToolbars.UltraToolbar qu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbMDIMerge");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool qv = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool qw = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool qx = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool qy = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Meaningful Use");
            Infragistics.Win.UltraWinToolbars.ButtonTool qz = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.Appearance ra = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool rb = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.Appearance rc = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool rd = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance re = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool rf = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool rg = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool rh = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool ri = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool rj = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance rk = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool rl = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance rm = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool rn = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Meaningful Use");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ro = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Providers");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool rp = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Performance By Division");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool rq = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Hospital");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool rr = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Providers CQ");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool rs = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CQM By Division");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool rt = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Providers CQ Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ru = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Hospital CQ");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool rv = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Providers");
            Infragistics.Win.UltraWinToolbars.ButtonTool rw = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool rx = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool ry = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool rz = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Hospital");
            Infragistics.Win.UltraWinToolbars.ButtonTool sa = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool sb = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool sc = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool sd = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Providers CQ");
            Infragistics.Win.UltraWinToolbars.ButtonTool se = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool sf = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool sg = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool sh = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Hospital CQ");
            Infragistics.Win.UltraWinToolbars.ButtonTool si = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool sj = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool sk = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool sl = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Providers CQ Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool sm = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool sn = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool so = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool sp = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Performance By Division");
            Infragistics.Win.UltraWinToolbars.ButtonTool sq = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool sr = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool ss = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool st = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CQM By Division");
            Infragistics.Win.UltraWinToolbars.ButtonTool su = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool sv = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool sw = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance sx = new Infragistics.Win.Appearance();
            // 
            // utbmMDIMerge
            // 
            qu.DockedColumn = 0;
            qu.DockedRow = 0;
            qu.IsMainMenuBar = true;
            qu.IsStockToolbar = false;
            ((Infragistics.Win.UltraWinToolbars.UltraToolbarBase)qu).NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            qv,
            qw});
            qu.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            qu.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            qu.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            qu.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            qu.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            qu.Text = "utbMDIMerge";
            this.utbmMDIMerge.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            qu});
            // 
            // File
            // 
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)qx).SharedPropsInternal).Caption = "&File";
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)qx.Tools).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            qy});
            // 
            // utbmMDIMerge.Tools
            // 
            ((Infragistics.Win.AppearanceBase)ra).Image = "DeleteTable.bmp";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)qz).SharedPropsInternal).AppearancesSmall.Appearance = ra;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)qz).SharedPropsInternal).Caption = "&Hide";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)qz).SharedPropsInternal.Enabled = false;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)qz).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F3;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)qz).SharedPropsInternal.Visible = false;
            ((Infragistics.Win.AppearanceBase)rc).Image = "Edit_Redo.bmp";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)rb).SharedPropsInternal).AppearancesSmall.Appearance = rc;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)rb).SharedPropsInternal).Caption = "&Show";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)rb).SharedPropsInternal.Enabled = false;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)rb).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F4;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)rb).SharedPropsInternal.Visible = false;
            ((Infragistics.Win.AppearanceBase)re).Image = "Refresh.bmp";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)rd).SharedPropsInternal).AppearancesSmall.Appearance = re;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)rd).SharedPropsInternal).Caption = "&Refresh";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)rd).SharedPropsInternal.MergeOrder = 14;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)rd).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F5;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)rf).SharedPropsInternal).Caption = "&Tools";
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)rf.Tools).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            rg,
            rh,
            ri});
            ((Infragistics.Win.AppearanceBase)rk).Image = "Help.bmp";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)rj).SharedPropsInternal).AppearancesSmall.Appearance = rk;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)rj).SharedPropsInternal).Caption = "Glossary";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)rj).SharedPropsInternal.MergeOrder = 12;
            ((Infragistics.Win.AppearanceBase)rm).Image = "Edit_Undo.bmp";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)rl).SharedPropsInternal).AppearancesSmall.Appearance = rm;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)rl).SharedPropsInternal).Caption = "Reset View";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)rl).SharedPropsInternal.MergeOrder = 13;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)rn).SharedPropsInternal).Caption = "Meaningful Use";
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)rn.Tools).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ro,
            rp,
            rq,
            rr,
            rs,
            rt,
            ru});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)rv).SharedPropsInternal).Caption = "Providers Performance";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)ry).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)rv.Tools).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            rw,
            rx,
            ry});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)rz).SharedPropsInternal).Caption = "Hospitals/CAHs Performance";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)sc).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)rz.Tools).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            sa,
            sb,
            sc});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)sd).SharedPropsInternal).Caption = "Providers CQM";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)sg).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)sd.Tools).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            se,
            sf,
            sg});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)sh).SharedPropsInternal).Caption = "Hospitals/CAHs CQM";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)sk).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)sh.Tools).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            si,
            sj,
            sk});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)sl).SharedPropsInternal).Caption = "Providers CQM Reports";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)so).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)sl.Tools).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            sm,
            sn,
            so});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)sp).SharedPropsInternal).Caption = "Performance By Division";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)ss).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)sp.Tools).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            sq,
            sr,
            ss});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)st).SharedPropsInternal).Caption = "CQM By Division";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)sw).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)st.Tools).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            su,
            sv,
            sw});
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)this.utbmMDIMerge.Tools).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            qx,
            qz,
            rb,
            rd,
            rf,
            rj,
            rl,
            rn,
            rv,
            rz,
            sd,
            sh,
            sl,
            sp,
            st});
            this.utbmMDIMerge.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmMDIMerge_ToolClick);
            // 
            // _mdiFlags_Toolbars_Dock_Area_Right
            // 
            this._mdiFlags_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._mdiFlags_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._mdiFlags_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._mdiFlags_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._mdiFlags_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(824, 22);
            this._mdiFlags_Toolbars_Dock_Area_Right.Name = "_mdiFlags_Toolbars_Dock_Area_Right";
            this._mdiFlags_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 544);
            this._mdiFlags_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmMDIMerge;
            // 
            // _mdiFlags_Toolbars_Dock_Area_Top
            // 
            this._mdiFlags_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._mdiFlags_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._mdiFlags_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._mdiFlags_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._mdiFlags_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._mdiFlags_Toolbars_Dock_Area_Top.Name = "_mdiFlags_Toolbars_Dock_Area_Top";
            this._mdiFlags_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(824, 22);
            this._mdiFlags_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmMDIMerge;
            // 
            // _mdiFlags_Toolbars_Dock_Area_Bottom
            // 
            this._mdiFlags_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._mdiFlags_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._mdiFlags_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._mdiFlags_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._mdiFlags_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 566);
            this._mdiFlags_Toolbars_Dock_Area_Bottom.Name = "_mdiFlags_Toolbars_Dock_Area_Bottom";
            this._mdiFlags_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(824, 0);
            this._mdiFlags_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmMDIMerge;
            // 
            // bwProvidersCQ
            // 
            this.bwProvidersCQ.WorkerReportsProgress = true;
            this.bwProvidersCQ.WorkerSupportsCancellation = true;
            // 
            // bwProvidersCQReports
            // 
            this.bwProvidersCQReports.WorkerReportsProgress = true;
            this.bwProvidersCQReports.WorkerSupportsCancellation = true;
            this.bwProvidersCQReports.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwProvidersCQReports_DoWork_LoadTab);
            this.bwProvidersCQReports.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwProvidersCQReports_ProgressChanged);
            this.bwProvidersCQReports.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwProvidersCQReports_RunWorkerCompleted);
            // 
            // ulblProcedure
            // 
            sx.BackColor = System.Drawing.Color.Transparent;
            sx.TextHAlignAsString = "Left";
            sx.TextVAlignAsString = "Middle";
            this.ulblProcedure.Appearance = sx;
            this.ulblProcedure.AutoSize = true;
            this.ulblProcedure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ulblProcedure.Location = new System.Drawing.Point(412, 283);
            this.ulblProcedure.Name = "ulblProcedure";
            this.ulblProcedure.Size = new System.Drawing.Size(0, 0);
            this.ulblProcedure.TabIndex = 79;
            // 
            // mdiMeaningfulUse
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(824, 566);
            this.Controls.Add(this.ulblProcedure);
            this.Controls.Add(this.panelFlagFill);
            this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Top);
            this.KeyPreview = true;
            this.Name = "mdiMeaningfulUse";
            this.Text = "Meaningful Use";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mdiMeaningfulUse_FormClosing);
            this.utpcPerformanceProviders.ResumeLayout(false);
            this.pnlProviders.ResumeLayout(false);
            this.pnlProvidersGrid.ResumeLayout(false);
            this.pnlProvidersGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimProvPerf)).EndInit();
            this.pnlProvidersGrid_Fill_Panel.ResumeLayout(false);
            this.pnlProvidersGrid_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdProviders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsProviders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmProviders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbProvidersPerformanceFilters)).EndInit();
            this.uegbProvidersPerformanceFilters.ResumeLayout(false);
            this.uegbpProvidersPerformanceFilters.ResumeLayout(false);
            this.flpProvidersPerformanceFilters.ResumeLayout(false);
            this.flpProvidersPerformanceFilters.PerformLayout();
            this.pnlProvidersPerformanceMeasures.ResumeLayout(false);
            this.pnlProvidersPerformanceMeasures.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utrProvidersPerformanceMeasures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbProvidersPerformanceHelp)).EndInit();
            this.uegbProvidersPerformanceHelp.ResumeLayout(false);
            this.uegbProvidersPerformanceHelp.PerformLayout();
            this.uegbpProvidersPerformanceHelp.ResumeLayout(false);
            this.utpcPerformanceByDivision.ResumeLayout(false);
            this.pnlPerformanceByDivision.ResumeLayout(false);
            this.pnlPerformanceByDivision.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdPerformanceByDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimPerformanceByDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdHospital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmPerformanceByDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsPerformanceByDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPerformanceByDivisionFilters)).EndInit();
            this.uegbPerformanceByDivisionFilters.ResumeLayout(false);
            this.uegbpPerformanceByDivisionFilters.ResumeLayout(false);
            this.flpPerformanceByDivision.ResumeLayout(false);
            this.flpPerformanceByDivision.PerformLayout();
            this.pnlPerformanceByDivisionMeasures.ResumeLayout(false);
            this.pnlPerformanceByDivisionMeasures.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utrPerformanceByDivisionMeasures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPerformanceByDivisionHelp)).EndInit();
            this.uegbPerformanceByDivisionHelp.ResumeLayout(false);
            this.uegbPerformanceByDivisionHelp.PerformLayout();
            this.uegbpPerformanceByDivisionHelp.ResumeLayout(false);
            this.utpcPerformanceHospital.ResumeLayout(false);
            this.pnlHospital.ResumeLayout(false);
            this.pnlHospitalGrid.ResumeLayout(false);
            this.pnlHospitalGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimHospital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmHospital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsHospital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbHospitalPerfFilters)).EndInit();
            this.uegbHospitalPerfFilters.ResumeLayout(false);
            this.uegbpHospitalPerfFilters.ResumeLayout(false);
            this.flpHospitalPerfFilters.ResumeLayout(false);
            this.flpHospitalPerfFilters.PerformLayout();
            this.pnlHospitalPerfMeasures.ResumeLayout(false);
            this.pnlHospitalPerfMeasures.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utrHospitalPerfMeasures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbHospitalsPerformanceHelp)).EndInit();
            this.uegbHospitalsPerformanceHelp.ResumeLayout(false);
            this.uegbHospitalsPerformanceHelp.PerformLayout();
            this.uegbpHospitalsPerformanceHelp.ResumeLayout(false);
            this.utpcProvidersCQ.ResumeLayout(false);
            this.pnlProvidersCQ.ResumeLayout(false);
            this.pnlProvidersCQgrid.ResumeLayout(false);
            this.pnlProvidersCQgrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimProvCQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdProvidersCQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmProvidersCQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsProvidersCQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbProvidersCQFilters)).EndInit();
            this.uegbProvidersCQFilters.ResumeLayout(false);
            this.uegbpProvidersCQFilters.ResumeLayout(false);
            this.flpProvidersCQFilters.ResumeLayout(false);
            this.flpProvidersCQFilters.PerformLayout();
            this.pnlProvidersCQMeasures.ResumeLayout(false);
            this.pnlProvidersCQMeasures.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utrProvidersCQMeasures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbProvidersCQHelp)).EndInit();
            this.uegbProvidersCQHelp.ResumeLayout(false);
            this.uegbProvidersCQHelp.PerformLayout();
            this.uegbpProvidersCQHelp.ResumeLayout(false);
            this.utpcCQMByDivision.ResumeLayout(false);
            this.pnlCQMByDivision.ResumeLayout(false);
            this.pnlCQMByDivision.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCQMByDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimCQMByDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmCQMByDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsCQMByDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCQMByDivisionFilters)).EndInit();
            this.uegbCQMByDivisionFilters.ResumeLayout(false);
            this.uegbpCQMByDivisionFilters.ResumeLayout(false);
            this.flpCQMByDivision.ResumeLayout(false);
            this.flpCQMByDivision.PerformLayout();
            this.pnlCQMByDivisionMeasures.ResumeLayout(false);
            this.pnlCQMByDivisionMeasures.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utrCQMByDivisionMeasures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCQMByDivisionHelp)).EndInit();
            this.uegbCQMByDivisionHelp.ResumeLayout(false);
            this.uegbCQMByDivisionHelp.PerformLayout();
            this.uegbpCQMByDivisionHelp.ResumeLayout(false);
            this.utpcProvidersCQReports.ResumeLayout(false);
            this.pnlProvidersCQReports.ResumeLayout(false);
            this.pnlProvidersCQReportsGrid.ResumeLayout(false);
            this.pnlProvidersCQReportsGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdProvidersCQReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimProvidersCQReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmProvidersCQReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsProvidersCQReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbProvidersCQReportsParameters)).EndInit();
            this.uegbProvidersCQReportsParameters.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtProvidersCQReportsStartingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtProvidersCQReportsEndingDate)).EndInit();
            this.pnlProvidersCQReportProviders.ResumeLayout(false);
            this.pnlProvidersCQReportProviders.PerformLayout();
            this.pnlProvidersCQReportsMeasures.ResumeLayout(false);
            this.pnlProvidersCQReportsMeasures.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utrProvidersCQReportsMeasures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbProvidersCQReports)).EndInit();
            this.uegbProvidersCQReports.ResumeLayout(false);
            this.uegbProvidersCQReports.PerformLayout();
            this.uegbpProvidersCQReports.ResumeLayout(false);
            this.utpcHospitalCQ.ResumeLayout(false);
            this.utpcHospitalCQ.PerformLayout();
            this.utpcHospitalCQ_Fill_Panel.ResumeLayout(false);
            this.pnlHospitalsCQgrid.ResumeLayout(false);
            this.pnlHospitalsCQgrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimHospitalCQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdHospitalCQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmHospitalCQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsHospitalCQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbHospitalCQFilters)).EndInit();
            this.uegbHospitalCQFilters.ResumeLayout(false);
            this.uegbpHospitalCQFilters.ResumeLayout(false);
            this.flpHospitalCQFilters.ResumeLayout(false);
            this.flpHospitalCQFilters.PerformLayout();
            this.pnlHospitalCQMeasures.ResumeLayout(false);
            this.pnlHospitalCQMeasures.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utrHospitalCQMeasures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbHospitalsCQHelp)).EndInit();
            this.uegbHospitalsCQHelp.ResumeLayout(false);
            this.uegbHospitalsCQHelp.PerformLayout();
            this.uegbpHospitalsCQHelp.ResumeLayout(false);
            this.utpcPerformance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcPerformance)).EndInit();
            this.utcPerformance.ResumeLayout(false);
            this.utpcCQM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcClinicalQualityMeasures)).EndInit();
            this.utcClinicalQualityMeasures.ResumeLayout(false);
            this.panelFlagFill.ResumeLayout(false);
            this.panelFlagFill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcMeaningfulUseMain)).EndInit();
            this.utcMeaningfulUseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utbmMDIMerge)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
