/*
 * Configures the IPC form's six-tab control, its merged main-menu toolbar and tool tree, then ends
 * layout suspension and initialization for every child control.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare
{
    public partial class mdiIPC : System.Windows.Forms.Form
    {

        #region UltraWinForm Tool Settings
        /// <summary>
        /// Popup menus get their child tools first, then everything is registered in
        /// utbmMDIMerge.Tools; the tab-change, tool-click and form-closing handlers are attached
        /// here.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiIPC));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbMDIMerge");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _utbmMDIMerge_Toolbar_Fill___Tool_0 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _utbmMDIMerge_Toolbar_Fill___Tool_1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("IPC");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_0 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("IPC");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Patient Detail");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Provider Detail");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Provider Aggregated");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Facility Aggregated");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Team Aggregated");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Clinic Detail");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Patient Detail");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh List Patient");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Provider Detail");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh List Provider");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool _ToolbarsMgr_Tool_30 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Aggregate");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_29 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Provider Aggregated");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_31 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph It!");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_32 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("IPC Data Portal");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export to Template");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_37 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Facility Aggregated");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Facility Graph It!");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_42 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("IPC Data Portal");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Download Template");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Upload Template");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Download Template");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Upload Template");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh List Patient");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Download");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Upload");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh List Provider");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool _ToolbarsMgr_Tool_51 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Aggregate");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_52 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph It!");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Clinic Location");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Measure");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Measure");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Provider");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export to Template");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Facility Graph It!");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPC Export 2");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Microsystem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_73 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Team Aggregated");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_74 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph It!");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Team");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Measure_Team");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_75 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph It By Team");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Measure_Team");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Team");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_76 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Clinic Detail");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ToolbarsMgr_Tool_77 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph It!");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarsMgr_Tool_72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Clinic Location");
            ultraTab7.Key = "Patient Detail";
            ultraTab7.TabPage = this.utpcPatientDetail;
            ultraTab7.Text = "Patient Detail";
            ultraTab8.Key = "Provider Detail";
            ultraTab8.TabPage = this.utpcProviderDetail;
            ultraTab8.Text = "Panel Detail";
            ultraTab9.Key = "Clinic Detail";
            ultraTab9.TabPage = this.utpcClinicDetail;
            ultraTab9.Text = "Clinic Detail";
            ultraTab10.Key = "Provider Aggregated";
            ultraTab10.TabPage = this.utpcProviderAggregated;
            ultraTab10.Text = "Provider Aggregated";
            ultraTab11.Key = "Facility Aggregated";
            ultraTab11.TabPage = this.utpcFacilityAggregated;
            ultraTab11.Text = "Facility Aggregated";
            ultraTab12.Key = "Team Aggregated";
            ultraTab12.TabPage = this.utpcTeamAggregated;
            ultraTab12.Text = "Team Aggregated";
            this.utcIPC.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12});
            this.utcIPC.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            this.utcIPC.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utcIPC_SelectedTabChanged);
            this.utscpIPC.Location = new Point(-10000, -10000);
            this.utscpIPC.Name = "utscpIPC";
            this.utscpIPC.Size = new Size(1232, 521);
            this.pictureUpdateAnimProviderDetail.BackColor = Color.Transparent;
            this.pictureUpdateAnimProviderDetail.Image = ((Image)(resources.GetObject("pictureUpdateAnimProviderDetail.Image")));
            this.pictureUpdateAnimProviderDetail.Location = new Point(-10000, -10000);
            this.pictureUpdateAnimProviderDetail.Name = "pictureUpdateAnimProviderDetail";
            this.pictureUpdateAnimProviderDetail.Size = new Size(48, 19);
            this.pictureUpdateAnimProviderDetail.TabIndex = 47;
            this.pictureUpdateAnimProviderDetail.TabStop = false;
            this.pictureUpdateAnimProviderAggregated.BackColor = Color.Transparent;
            this.pictureUpdateAnimProviderAggregated.Image = ((Image)(resources.GetObject("pictureUpdateAnimProviderAggregated.Image")));
            this.pictureUpdateAnimProviderAggregated.Location = new Point(396, 272);
            this.pictureUpdateAnimProviderAggregated.Name = "pictureUpdateAnimProviderAggregated";
            this.pictureUpdateAnimProviderAggregated.Size = new Size(48, 19);
            this.pictureUpdateAnimProviderAggregated.TabIndex = 48;
            this.pictureUpdateAnimProviderAggregated.TabStop = false;
            this.pictureUpdateAnimTeamAggregated.BackColor = Color.Transparent;
            this.pictureUpdateAnimTeamAggregated.Image = ((Image)(resources.GetObject("pictureUpdateAnimTeamAggregated.Image")));
            this.pictureUpdateAnimTeamAggregated.Location = new Point(594, 264);
            this.pictureUpdateAnimTeamAggregated.Name = "pictureUpdateAnimTeamAggregated";
            this.pictureUpdateAnimTeamAggregated.Size = new Size(48, 19);
            this.pictureUpdateAnimTeamAggregated.TabIndex = 50;
            this.pictureUpdateAnimTeamAggregated.TabStop = false;
            this.pictureUpdateAnimClinicDetail.BackColor = Color.Transparent;
            this.pictureUpdateAnimClinicDetail.Image = ((Image)(resources.GetObject("pictureUpdateAnimClinicDetail.Image")));
            this.pictureUpdateAnimClinicDetail.Location = new Point(492, 224);
            this.pictureUpdateAnimClinicDetail.Name = "pictureUpdateAnimClinicDetail";
            this.pictureUpdateAnimClinicDetail.Size = new Size(47, 20);
            this.pictureUpdateAnimClinicDetail.TabIndex = 51;
            this.pictureUpdateAnimClinicDetail.TabStop = false;
            this.pictureUpdateAnimFacilityAggregated.BackColor = Color.Transparent;
            this.pictureUpdateAnimFacilityAggregated.Image = ((Image)(resources.GetObject("pictureUpdateAnimFacilityAggregated.Image")));
            this.pictureUpdateAnimFacilityAggregated.Location = new Point(404, 280);
            this.pictureUpdateAnimFacilityAggregated.Name = "pictureUpdateAnimFacilityAggregated";
            this.pictureUpdateAnimFacilityAggregated.Size = new Size(48, 19);
            this.pictureUpdateAnimFacilityAggregated.TabIndex = 49;
            this.pictureUpdateAnimFacilityAggregated.TabStop = false;
            this._mdiIPC_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._mdiIPC_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(191, 219, 255);
            this._mdiIPC_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._mdiIPC_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._mdiIPC_Toolbars_Dock_Area_Left.Location = new Point(0, 22);
            this._mdiIPC_Toolbars_Dock_Area_Left.Name = "_mdiIPC_Toolbars_Dock_Area_Left";
            this._mdiIPC_Toolbars_Dock_Area_Left.Size = new Size(0, 544);
            this._mdiIPC_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmMDIMerge;
            appearance22.BackColor = SystemColors.Control;
            appearance22.BackColor2 = SystemColors.Control;
            appearance22.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.utbmMDIMerge.Appearance = appearance22;
            this.utbmMDIMerge.DesignerFlags = 1;
            this.utbmMDIMerge.DockWithinContainer = this;
            this.utbmMDIMerge.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbmMDIMerge.ImageListSmall = this.imageListIPC;
            this.utbmMDIMerge.ImageTransparentColor = Color.Fuchsia;
            this.utbmMDIMerge.LockToolbars = true;
            this.utbmMDIMerge.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.utbmMDIMerge.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmMDIMerge.ShowFullMenusDelay = 500;
            this.utbmMDIMerge.ShowQuickCustomizeButton = false;
            this.utbmMDIMerge.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsMainMenuBar = true;
            ultraToolbar1.IsStockToolbar = false;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _utbmMDIMerge_Toolbar_Fill___Tool_0,
            _utbmMDIMerge_Toolbar_Fill___Tool_1});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Text = "utbMDIMerge";
            this.utbmMDIMerge.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            _ToolbarsMgr_Tool_1.SharedPropsInternal.Caption = "&File";
            _ToolbarsMgr_Tool_1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ToolbarsMgr_Tool_7});
            appearance1.Image = "DeleteTable.bmp";
            _ToolbarsMgr_Tool_2.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            _ToolbarsMgr_Tool_2.SharedPropsInternal.Caption = "&Hide";
            _ToolbarsMgr_Tool_2.SharedPropsInternal.Enabled = false;
            _ToolbarsMgr_Tool_2.SharedPropsInternal.Shortcut = Shortcut.F3;
            _ToolbarsMgr_Tool_2.SharedPropsInternal.Visible = false;
            appearance2.Image = "Edit_Redo.bmp";
            _ToolbarsMgr_Tool_3.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            _ToolbarsMgr_Tool_3.SharedPropsInternal.Caption = "&Show";
            _ToolbarsMgr_Tool_3.SharedPropsInternal.Enabled = false;
            _ToolbarsMgr_Tool_3.SharedPropsInternal.Shortcut = Shortcut.F4;
            _ToolbarsMgr_Tool_3.SharedPropsInternal.Visible = false;
            appearance3.Image = "Refresh.bmp";
            _ToolbarsMgr_Tool.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            _ToolbarsMgr_Tool.SharedPropsInternal.Caption = "&Refresh";
            _ToolbarsMgr_Tool.SharedPropsInternal.MergeOrder = 14;
            _ToolbarsMgr_Tool.SharedPropsInternal.Shortcut = Shortcut.F5;
            _ToolbarsMgr_Tool_0.SharedPropsInternal.Caption = "&Tools";
            _ToolbarsMgr_Tool_0.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ToolbarsMgr_Tool_4,
            _ToolbarsMgr_Tool_5,
            _ToolbarsMgr_Tool_6});
            appearance4.Image = "Help.bmp";
            _ToolbarsMgr_Tool_9.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            _ToolbarsMgr_Tool_9.SharedPropsInternal.Caption = "Glossary";
            _ToolbarsMgr_Tool_9.SharedPropsInternal.MergeOrder = 12;
            appearance5.Image = "Edit_Undo.bmp";
            _ToolbarsMgr_Tool_8.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            _ToolbarsMgr_Tool_8.SharedPropsInternal.Caption = "Reset View";
            _ToolbarsMgr_Tool_8.SharedPropsInternal.MergeOrder = 13;
            _ToolbarsMgr_Tool_11.SharedPropsInternal.Caption = "IPC";
            _ToolbarsMgr_Tool_11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ToolbarsMgr_Tool_12,
            _ToolbarsMgr_Tool_13,
            _ToolbarsMgr_Tool_14,
            _ToolbarsMgr_Tool_15,
            _ToolbarsMgr_Tool_16,
            _ToolbarsMgr_Tool_17});
            _ToolbarsMgr_Tool_19.SharedPropsInternal.Caption = "Patient Detail";
            _ToolbarsMgr_Tool_22.InstanceProps.IsFirstInGroup = true;
            _ToolbarsMgr_Tool_19.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ToolbarsMgr_Tool_21,
            _ToolbarsMgr_Tool_22,
            _ToolbarsMgr_Tool_23,
            _ToolbarsMgr_Tool_24});
            _ToolbarsMgr_Tool_18.SharedPropsInternal.Caption = "Provider Detail";
            _ToolbarsMgr_Tool_26.InstanceProps.IsFirstInGroup = true;
            _ToolbarsMgr_Tool_18.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ToolbarsMgr_Tool_20,
            _ToolbarsMgr_Tool_30,
            _ToolbarsMgr_Tool_26,
            _ToolbarsMgr_Tool_27,
            _ToolbarsMgr_Tool_28});
            _ToolbarsMgr_Tool_29.SharedPropsInternal.Caption = "Provider Aggregated";
            _ToolbarsMgr_Tool_31.InstanceProps.IsFirstInGroup = true;
            _ToolbarsMgr_Tool_34.InstanceProps.IsFirstInGroup = true;
            _ToolbarsMgr_Tool_29.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ToolbarsMgr_Tool_31,
            _ToolbarsMgr_Tool_32,
            _ToolbarsMgr_Tool_33,
            _ToolbarsMgr_Tool_34,
            _ToolbarsMgr_Tool_35,
            _ToolbarsMgr_Tool_36});
            _ToolbarsMgr_Tool_37.SharedPropsInternal.Caption = "Facility Aggregated";
            _ToolbarsMgr_Tool_39.InstanceProps.IsFirstInGroup = true;
            _ToolbarsMgr_Tool_41.InstanceProps.IsFirstInGroup = true;
            _ToolbarsMgr_Tool_37.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ToolbarsMgr_Tool_38,
            _ToolbarsMgr_Tool_39,
            _ToolbarsMgr_Tool_40,
            _ToolbarsMgr_Tool_41});
            appearance15.Image = "IPC.png";
            _ToolbarsMgr_Tool_42.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            _ToolbarsMgr_Tool_42.SharedPropsInternal.Caption = "Data Portal";
            _ToolbarsMgr_Tool_42.SharedPropsInternal.Enabled = false;
            _ToolbarsMgr_Tool_42.SharedPropsInternal.Visible = false;
            _ToolbarsMgr_Tool_42.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ToolbarsMgr_Tool_43,
            _ToolbarsMgr_Tool_44});
            _ToolbarsMgr_Tool_45.SharedPropsInternal.Caption = "Download";
            _ToolbarsMgr_Tool_46.SharedPropsInternal.Caption = "Upload";
            _ToolbarsMgr_Tool_47.SharedPropsInternal.Caption = "Refresh List";
            _ToolbarsMgr_Tool_10.SharedPropsInternal.Caption = "Download";
            _ToolbarsMgr_Tool_25.SharedPropsInternal.Caption = "Upload";
            _ToolbarsMgr_Tool_48.SharedPropsInternal.Caption = "Refresh List";
            _ToolbarsMgr_Tool_51.ControlName = "chkAggregated";
            _ToolbarsMgr_Tool_51.SharedPropsInternal.Caption = "Aggregate";
            _ToolbarsMgr_Tool_50.SharedPropsInternal.Caption = "Export";
            appearance17.Image = "Graph.bmp";
            _ToolbarsMgr_Tool_52.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            _ToolbarsMgr_Tool_52.SharedPropsInternal.Caption = "Graph It!";
            _ToolbarsMgr_Tool_52.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ToolbarsMgr_Tool_53,
            _ToolbarsMgr_Tool_54});
            _ToolbarsMgr_Tool_55.SharedPropsInternal.Caption = "By Measure";
            _ToolbarsMgr_Tool_56.SharedPropsInternal.Caption = "By Provider";
            _ToolbarsMgr_Tool_57.SharedPropsInternal.Caption = "ButtonTool1";
            appearance18.Image = "IPC.png";
            _ToolbarsMgr_Tool_58.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            _ToolbarsMgr_Tool_58.SharedPropsInternal.Caption = "Export";
            appearance19.Image = "Graph.bmp";
            _ToolbarsMgr_Tool_59.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            _ToolbarsMgr_Tool_59.SharedPropsInternal.Caption = "Graph It!";
            appearance20.Image = "IPC.png";
            _ToolbarsMgr_Tool_60.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            _ToolbarsMgr_Tool_60.SharedPropsInternal.Caption = "IPC Export 2";
            _ToolbarsMgr_Tool_61.SharedPropsInternal.Caption = "By Microsystem";
            _ToolbarsMgr_Tool_73.SharedPropsInternal.Caption = "Team Aggregated";
            _ToolbarsMgr_Tool_62.InstanceProps.IsFirstInGroup = true;
            _ToolbarsMgr_Tool_64.InstanceProps.IsFirstInGroup = true;
            _ToolbarsMgr_Tool_73.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ToolbarsMgr_Tool_74,
            _ToolbarsMgr_Tool_62,
            _ToolbarsMgr_Tool_63,
            _ToolbarsMgr_Tool_64});
            _ToolbarsMgr_Tool_65.SharedPropsInternal.Caption = "By Team";
            _ToolbarsMgr_Tool_66.SharedPropsInternal.Caption = "By Measure_Team";
            appearance21.Image = 46;
            _ToolbarsMgr_Tool_75.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            _ToolbarsMgr_Tool_75.SharedPropsInternal.Caption = "Graph It!";
            _ToolbarsMgr_Tool_75.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ToolbarsMgr_Tool_67,
            _ToolbarsMgr_Tool_68});
            _ToolbarsMgr_Tool_76.SharedPropsInternal.Caption = "Clinic Detail";
            _ToolbarsMgr_Tool_77.InstanceProps.IsFirstInGroup = true;
            _ToolbarsMgr_Tool_69.InstanceProps.IsFirstInGroup = true;
            _ToolbarsMgr_Tool_76.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ToolbarsMgr_Tool_77,
            _ToolbarsMgr_Tool_69,
            _ToolbarsMgr_Tool_70,
            _ToolbarsMgr_Tool_71});
            _ToolbarsMgr_Tool_72.SharedPropsInternal.Caption = "By Clinic Location";
            this.utbmMDIMerge.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ToolbarsMgr_Tool_1,
            _ToolbarsMgr_Tool_2,
            _ToolbarsMgr_Tool_3,
            _ToolbarsMgr_Tool,
            _ToolbarsMgr_Tool_0,
            _ToolbarsMgr_Tool_9,
            _ToolbarsMgr_Tool_8,
            _ToolbarsMgr_Tool_11,
            _ToolbarsMgr_Tool_19,
            _ToolbarsMgr_Tool_18,
            _ToolbarsMgr_Tool_29,
            _ToolbarsMgr_Tool_37,
            _ToolbarsMgr_Tool_42,
            _ToolbarsMgr_Tool_45,
            _ToolbarsMgr_Tool_46,
            _ToolbarsMgr_Tool_47,
            _ToolbarsMgr_Tool_10,
            _ToolbarsMgr_Tool_25,
            _ToolbarsMgr_Tool_48,
            _ToolbarsMgr_Tool_51,
            _ToolbarsMgr_Tool_50,
            _ToolbarsMgr_Tool_52,
            _ToolbarsMgr_Tool_55,
            _ToolbarsMgr_Tool_56,
            _ToolbarsMgr_Tool_57,
            _ToolbarsMgr_Tool_58,
            _ToolbarsMgr_Tool_59,
            _ToolbarsMgr_Tool_60,
            _ToolbarsMgr_Tool_61,
            _ToolbarsMgr_Tool_73,
            _ToolbarsMgr_Tool_65,
            _ToolbarsMgr_Tool_66,
            _ToolbarsMgr_Tool_75,
            _ToolbarsMgr_Tool_76,
            _ToolbarsMgr_Tool_72});
            this.utbmMDIMerge.ToolClick += new ToolClickEventHandler(this.utbmMDIMerge_ToolClick);
            this._mdiIPC_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._mdiIPC_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(191, 219, 255);
            this._mdiIPC_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._mdiIPC_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._mdiIPC_Toolbars_Dock_Area_Right.Location = new Point(1236, 22);
            this._mdiIPC_Toolbars_Dock_Area_Right.Name = "_mdiIPC_Toolbars_Dock_Area_Right";
            this._mdiIPC_Toolbars_Dock_Area_Right.Size = new Size(0, 544);
            this._mdiIPC_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmMDIMerge;
            this._mdiIPC_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._mdiIPC_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(191, 219, 255);
            this._mdiIPC_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._mdiIPC_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._mdiIPC_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._mdiIPC_Toolbars_Dock_Area_Top.Name = "_mdiIPC_Toolbars_Dock_Area_Top";
            this._mdiIPC_Toolbars_Dock_Area_Top.Size = new Size(1236, 22);
            this._mdiIPC_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmMDIMerge;
            this._mdiIPC_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._mdiIPC_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(191, 219, 255);
            this._mdiIPC_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._mdiIPC_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._mdiIPC_Toolbars_Dock_Area_Bottom.Location = new Point(0, 566);
            this._mdiIPC_Toolbars_Dock_Area_Bottom.Name = "_mdiIPC_Toolbars_Dock_Area_Bottom";
            this._mdiIPC_Toolbars_Dock_Area_Bottom.Size = new Size(1236, 0);
            this._mdiIPC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmMDIMerge;
            //
            // mdiIPC
            //
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(1236, 566);
            this.Controls.Add(this.pnlIPC);
            this.Controls.Add(this._mdiIPC_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._mdiIPC_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._mdiIPC_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._mdiIPC_Toolbars_Dock_Area_Top);
            this.KeyPreview = true;
            this.Name = "mdiIPC";
            this.Text = "IPC";
            this.FormClosing += new FormClosingEventHandler(this.mdiIPC_FormClosing);
            this.utpcPatientDetail.ResumeLayout(false);
            this.pnlPatientDetail.ResumeLayout(false);
            this.pnlPatientDetailGrid.ResumeLayout(false);
            this.pnlPatientDetailGrid.PerformLayout();
            this.pnlPatientDetailGrid_Fill_Panel.ResumeLayout(false);
            this.pnlPatientDetailGrid_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdPatientDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsPatientDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmPatientDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPatientFilters)).EndInit();
            this.uegbPatientFilters.ResumeLayout(false);
            this.uegbpPatientFilters.ResumeLayout(false);
            this.uegbpPatientFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPatientDetailUserPrefs)).EndInit();
            this.ugbPatientDetailUserPrefs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utrPatientMeasureSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPatientDetailTips)).EndInit();
            this.uegbPatientDetailTips.ResumeLayout(false);
            this.uegbPatientDetailTips.PerformLayout();
            this.uegbpPatientDetailTips.ResumeLayout(false);
            this.utpcProviderDetail.ResumeLayout(false);
            this.utpcProviderDetail.PerformLayout();
            this.pnlProviderDetail.ResumeLayout(false);
            this.pnlProviderDetailGrid.ResumeLayout(false);
            this.pnlProviderDetailGrid.PerformLayout();
            this.pnlProviderDetailGrid_Fill_Panel.ResumeLayout(false);
            this.pnlProviderDetailGrid_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdProviderDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsProviderDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmProviderDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbProviderFilters)).EndInit();
            this.uegbProviderFilters.ResumeLayout(false);
            this.uegbpProviderFilters.ResumeLayout(false);
            this.uegbpProviderFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPanelDetailUserPrefs)).EndInit();
            this.ugbPanelDetailUserPrefs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utrProviderMeasureSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbProviderDetailTips)).EndInit();
            this.uegbProviderDetailTips.ResumeLayout(false);
            this.uegbProviderDetailTips.PerformLayout();
            this.uegbpProviderDetailTips.ResumeLayout(false);
            this.utpcClinicDetail.ResumeLayout(false);
            this.pnlClinicDetail.ResumeLayout(false);
            this.pnlClinicDetailGrid.ResumeLayout(false);
            this.pnlClinicDetailGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdClinicDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmClinicDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsClinicDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbClinicDetailFilters)).EndInit();
            this.uegbClinicDetailFilters.ResumeLayout(false);
            this.uegbpClinicDetailFilters.ResumeLayout(false);
            this.uegbpClinicDetailFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbCDUserPrefs)).EndInit();
            this.ugbCDUserPrefs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbClinicDetailTips)).EndInit();
            this.uegbClinicDetailTips.ResumeLayout(false);
            this.uegbClinicDetailTips.PerformLayout();
            this.uegbpClinicDetailTips.ResumeLayout(false);
            this.utpcProviderAggregated.ResumeLayout(false);
            this.utpcProviderAggregated.PerformLayout();
            this.pnlProviderAggregated.ResumeLayout(false);
            this.pnlProviderAggregateGrid.ResumeLayout(false);
            this.pnlProviderAggregateGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureIPCLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdProviderAggregated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmProviderAggregated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsProviderAggregated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbProviderAggregatedFilters)).EndInit();
            this.uegbProviderAggregatedFilters.ResumeLayout(false);
            this.uegbpProviderAggregated.ResumeLayout(false);
            this.uegbpProviderAggregated.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPAUserPrefs)).EndInit();
            this.ugbPAUserPrefs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbProviderAggregatedTips)).EndInit();
            this.uegbProviderAggregatedTips.ResumeLayout(false);
            this.uegbProviderAggregatedTips.PerformLayout();
            this.uegbpProviderAggregatedTips.ResumeLayout(false);
            this.utpcFacilityAggregated.ResumeLayout(false);
            this.utpcFacilityAggregated.PerformLayout();
            this.pnlFacilityAggregated.ResumeLayout(false);
            this.pnlFacilityAggregatedGrid.ResumeLayout(false);
            this.pnlFacilityAggregatedGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdFacilityAggregated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmFacilityAggregated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsFacilityAggregated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbFacilityAggregatedFilters)).EndInit();
            this.uegbFacilityAggregatedFilters.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbFAUserPrefs)).EndInit();
            this.ugbFAUserPrefs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbFacilityAggregatedTips)).EndInit();
            this.uegbFacilityAggregatedTips.ResumeLayout(false);
            this.uegbFacilityAggregatedTips.PerformLayout();
            this.uegbpFacilityAggregatedTips.ResumeLayout(false);
            this.utpcTeamAggregated.ResumeLayout(false);
            this.pnlTeamAggregated.ResumeLayout(false);
            this.pnlTeamAggregatedGrid.ResumeLayout(false);
            this.pnlTeamAggregatedGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdTeamAggregated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTeamAggregated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsTeamAggregated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbTeamFilters)).EndInit();
            this.uegbTeamFilters.ResumeLayout(false);
            this.uegbpTeamFilters.ResumeLayout(false);
            this.uegbpTeamFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTAUserPrefs)).EndInit();
            this.ugbTAUserPrefs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbTeamAggregatedTips)).EndInit();
            this.uegbTeamAggregatedTips.ResumeLayout(false);
            this.uegbTeamAggregatedTips.PerformLayout();
            this.uegbpTeamAggregatedTips.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimPatientDetail)).EndInit();
            this.pnlIPC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcIPC)).EndInit();
            this.utcIPC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimProviderDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimProviderAggregated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimTeamAggregated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimClinicDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimFacilityAggregated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmMDIMerge)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
