/*
 * Builds part of the form's layout: the provider detail toolbar and filter panel, then the clinic
 * detail tab with its grid, toolbar, status bar and filter group box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BMXNet;
using GalvoZa.iCare;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinStatusBar;

namespace GalvoZa.iCare
{
    public partial class mdiIPC : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only sets properties on existing fields, so those controls must already be constructed.
        /// Toolbar tools are matched to the manager's shared tools by key.
        /// </summary>
        private void InitializeComponentPart3()
        {
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbGPRA");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool17 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Panel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh List");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool18 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("chkAgg");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool19 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("LoadHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool20 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool17 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool21 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool22 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool18 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance273 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool23 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Panel");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool24 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("LoadHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool25 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool26 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("chkAgg");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh List");
            Infragistics.Win.UltraWinTree.Override override26 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance274 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance275 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLINIC_CODE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLIN_LOC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLN_MEAS");
            Infragistics.Win.Appearance appearance276 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance277 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance278 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance279 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance280 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance281 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance282 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance283 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance284 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance285 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance286 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar4 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbGPRA");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph It Team");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool27 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("LoadHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool28 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool19 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool29 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool30 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool20 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool82 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance287 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool31 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("LoadHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool32 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph It Team");
            Infragistics.Win.Appearance appearance288 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Measure");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Clinic Location");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Measure");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool86 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Clinic Location");
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel9 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel10 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel11 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel12 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance289 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel13 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance290 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel14 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance291 = new Infragistics.Win.Appearance();
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Left.Name = "_pnlProviderDetailGrid_Toolbars_Dock_Area_Left";
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 417);
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmProviderDetail;
            this.utbmProviderDetail.DesignerFlags = 1;
            this.utbmProviderDetail.DockWithinContainer = this.pnlProviderDetailGrid;
            this.utbmProviderDetail.ImageListSmall = this.imageListIPC;
            this.utbmProviderDetail.LockToolbars = true;
            this.utbmProviderDetail.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmProviderDetail.ShowFullMenusDelay = 500;
            this.utbmProviderDetail.ShowQuickCustomizeButton = false;
            this.utbmProviderDetail.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 0;
            ultraToolbar3.IsStockToolbar = false;
            controlContainerTool17.ControlName = "cboPanelPanel";
            controlContainerTool17.InstanceProps.Width = 220;
            buttonTool75.InstanceProps.IsFirstInGroup = true;
            controlContainerTool18.ControlName = "chkAggregated";
            controlContainerTool18.InstanceProps.IsFirstInGroup = true;
            controlContainerTool18.InstanceProps.Width = 85;
            buttonTool76.InstanceProps.IsFirstInGroup = true;
            controlContainerTool19.ControlName = "ulblProviderDetailLoadHeader";
            controlContainerTool19.InstanceProps.Width = 8;
            controlContainerTool20.ControlName = "pictureUpdateAnimProviderDetail";
            controlContainerTool20.InstanceProps.Width = 48;
            labelTool17.InstanceProps.Width = 29;
            controlContainerTool21.ControlName = "ugdtProviderDetail";
            controlContainerTool21.InstanceProps.Width = 175;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            controlContainerTool17,
            buttonTool75,
            controlContainerTool18,
            buttonTool76,
            controlContainerTool19,
            controlContainerTool20,
            labelTool17,
            controlContainerTool21});
            ultraToolbar3.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.OutsideLeft;
            ultraToolbar3.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar3.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar3.Text = "utbProviderDetail";
            this.utbmProviderDetail.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar3});
            buttonTool77.SharedPropsInternal.Caption = "&Glossary";
            controlContainerTool22.ControlName = "ugdtProviderDetail";
            controlContainerTool22.SharedPropsInternal.Width = 175;
            labelTool18.SharedPropsInternal.Caption = " ";
            labelTool18.SharedPropsInternal.Spring = true;
            appearance273.Image = "BackgroundWorker.bmp";
            buttonTool78.SharedPropsInternal.AppearancesSmall.Appearance = appearance273;
            buttonTool78.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            buttonTool78.SharedPropsInternal.ToolTipTitle = "Background Jobs";
            controlContainerTool23.ControlName = "cboPanelPanel";
            controlContainerTool23.SharedPropsInternal.Caption = "Panel:";
            controlContainerTool23.SharedPropsInternal.Width = 220;
            controlContainerTool24.ControlName = "ulblProviderDetailLoadHeader";
            controlContainerTool24.SharedPropsInternal.Width = 8;
            controlContainerTool25.ControlName = "pictureUpdateAnimProviderDetail";
            controlContainerTool25.SharedPropsInternal.Visible = false;
            controlContainerTool25.SharedPropsInternal.Width = 48;
            controlContainerTool26.ControlName = "chkAggregated";
            controlContainerTool26.SharedPropsInternal.Caption = "chkAgg";
            controlContainerTool26.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool26.SharedPropsInternal.ToolTipText = "Aggregate provider detal across all providers in the panel";
            controlContainerTool26.SharedPropsInternal.ToolTipTitle = "Aggregate Provider Detail";
            controlContainerTool26.SharedPropsInternal.Width = 85;
            buttonTool79.SharedPropsInternal.Caption = "Refresh List";
            buttonTool79.SharedPropsInternal.ToolTipText = "Refresh panel list of IPC designated panels";
            buttonTool79.SharedPropsInternal.ToolTipTitle = "Refresh Panel List";
            this.utbmProviderDetail.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool77,
            controlContainerTool22,
            labelTool18,
            buttonTool78,
            controlContainerTool23,
            controlContainerTool24,
            controlContainerTool25,
            controlContainerTool26,
            buttonTool79});
            this.utbmProviderDetail.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmProviderDetail_ToolClick);
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1022, 47);
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Right.Name = "_pnlProviderDetailGrid_Toolbars_Dock_Area_Right";
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 417);
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmProviderDetail;
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 464);
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Bottom.Name = "_pnlProviderDetailGrid_Toolbars_Dock_Area_Bottom";
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1022, 0);
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmProviderDetail;
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Top.Name = "_pnlProviderDetailGrid_Toolbars_Dock_Area_Top";
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1022, 47);
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmProviderDetail;
            this.uegbProviderFilters.Controls.Add(this.uegbpProviderFilters);
            this.uegbProviderFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.uegbProviderFilters.ExpandedSize = new System.Drawing.Size(210, 464);
            this.uegbProviderFilters.Location = new System.Drawing.Point(0, 0);
            this.uegbProviderFilters.Name = "uegbProviderFilters";
            this.uegbProviderFilters.Size = new System.Drawing.Size(210, 464);
            this.uegbProviderFilters.TabIndex = 0;
            this.uegbProviderFilters.Text = "Filters";
            this.uegbProviderFilters.ExpandedStateChanged += new System.EventHandler(this.uegbFilters_ExpandedStateChanged);
            this.uegbpProviderFilters.AutoScroll = true;
            this.uegbpProviderFilters.Controls.Add(this.ugbPanelDetailUserPrefs);
            this.uegbpProviderFilters.Controls.Add(this.lblPanelVersion);
            this.uegbpProviderFilters.Controls.Add(this.cboPanelIPCVersion);
            this.uegbpProviderFilters.Controls.Add(this.utrProviderMeasureSet);
            this.uegbpProviderFilters.Controls.Add(this.lblProviderFiltersHelp);
            this.uegbpProviderFilters.Controls.Add(this.lblProviderCategory);
            this.uegbpProviderFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpProviderFilters.Location = new System.Drawing.Point(3, 19);
            this.uegbpProviderFilters.Name = "uegbpProviderFilters";
            this.uegbpProviderFilters.Size = new System.Drawing.Size(204, 442);
            this.uegbpProviderFilters.TabIndex = 0;
            this.ugbPanelDetailUserPrefs.Controls.Add(this.ubtnSaveProviderFilterPreferences);
            this.ugbPanelDetailUserPrefs.Controls.Add(this.ubtnRestoreProviderFilterPreferences);
            this.ugbPanelDetailUserPrefs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbPanelDetailUserPrefs.Location = new System.Drawing.Point(7, 232);
            this.ugbPanelDetailUserPrefs.Name = "ugbPanelDetailUserPrefs";
            this.ugbPanelDetailUserPrefs.Size = new System.Drawing.Size(190, 84);
            this.ugbPanelDetailUserPrefs.TabIndex = 5;
            this.ugbPanelDetailUserPrefs.Text = "User Preferences";
            this.ubtnSaveProviderFilterPreferences.Location = new System.Drawing.Point(6, 22);
            this.ubtnSaveProviderFilterPreferences.Name = "ubtnSaveProviderFilterPreferences";
            this.ubtnSaveProviderFilterPreferences.Size = new System.Drawing.Size(178, 23);
            this.ubtnSaveProviderFilterPreferences.TabIndex = 0;
            this.ubtnSaveProviderFilterPreferences.Text = "Save";
            this.ubtnSaveProviderFilterPreferences.Click += new System.EventHandler(this.ubtnSaveProviderFilterPreferences_Click);
            this.ubtnRestoreProviderFilterPreferences.Location = new System.Drawing.Point(7, 51);
            this.ubtnRestoreProviderFilterPreferences.Name = "ubtnRestoreProviderFilterPreferences";
            this.ubtnRestoreProviderFilterPreferences.Size = new System.Drawing.Size(177, 23);
            this.ubtnRestoreProviderFilterPreferences.TabIndex = 1;
            this.ubtnRestoreProviderFilterPreferences.Text = "Restore";
            this.ubtnRestoreProviderFilterPreferences.Click += new System.EventHandler(this.ubtnRestoreProviderFilterPreferences_Click);
            this.lblPanelVersion.AutoSize = true;
            this.lblPanelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPanelVersion.Location = new System.Drawing.Point(5, 29);
            this.lblPanelVersion.Name = "lblPanelVersion";
            this.lblPanelVersion.Size = new System.Drawing.Size(53, 13);
            this.lblPanelVersion.TabIndex = 1;
            this.lblPanelVersion.Text = "Version:";
            this.cboPanelIPCVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPanelIPCVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPanelIPCVersion.Location = new System.Drawing.Point(80, 26);
            this.cboPanelIPCVersion.Name = "cboPanelIPCVersion";
            this.cboPanelIPCVersion.Size = new System.Drawing.Size(117, 21);
            this.cboPanelIPCVersion.TabIndex = 2;
            this.cboPanelIPCVersion.SelectedIndexChanged += new System.EventHandler(this.cboPanelIPCVersion_SelectedIndexChanged);
            this.utrProviderMeasureSet.Location = new System.Drawing.Point(8, 75);
            this.utrProviderMeasureSet.Name = "utrProviderMeasureSet";
            override26.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
            override26.ReserveCheckBoxSpace = Infragistics.Win.DefaultableBoolean.True;
            this.utrProviderMeasureSet.Override = override26;
            this.utrProviderMeasureSet.Size = new System.Drawing.Size(189, 151);
            this.utrProviderMeasureSet.TabIndex = 4;
            this.utrProviderMeasureSet.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.utrProviderMeasureSet_AfterCheck);
            this.lblProviderFiltersHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProviderFiltersHelp.Location = new System.Drawing.Point(7, 0);
            this.lblProviderFiltersHelp.Name = "lblProviderFiltersHelp";
            this.lblProviderFiltersHelp.Size = new System.Drawing.Size(190, 23);
            this.lblProviderFiltersHelp.TabIndex = 0;
            this.lblProviderFiltersHelp.Text = "Modify the measures view";
            // 
            // lblProviderCategory
            // 
            this.lblProviderCategory.AutoSize = true;
            this.lblProviderCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProviderCategory.Location = new System.Drawing.Point(5, 56);
            this.lblProviderCategory.Name = "lblProviderCategory";
            this.lblProviderCategory.Size = new System.Drawing.Size(82, 13);
            this.lblProviderCategory.TabIndex = 3;
            this.lblProviderCategory.Text = "Measure Set:";
            // 
            // uegbProviderDetailTips
            // 
            this.uegbProviderDetailTips.Controls.Add(this.uegbpProviderDetailTips);
            this.uegbProviderDetailTips.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbProviderDetailTips.ExpandedSize = new System.Drawing.Size(1232, 57);
            this.uegbProviderDetailTips.Location = new System.Drawing.Point(0, 0);
            this.uegbProviderDetailTips.Name = "uegbProviderDetailTips";
            this.uegbProviderDetailTips.Size = new System.Drawing.Size(1232, 57);
            this.uegbProviderDetailTips.TabIndex = 0;
            this.uegbProviderDetailTips.Text = "Tips";
            this.uegbProviderDetailTips.ExpandedStateChanged += new System.EventHandler(this.uegbTips_ExpandedStateChanged);
            // 
            // uegbpProviderDetailTips
            // 
            this.uegbpProviderDetailTips.AutoSize = true;
            this.uegbpProviderDetailTips.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpProviderDetailTips.Controls.Add(this.lblProviderDetailTipsText);
            this.uegbpProviderDetailTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpProviderDetailTips.Location = new System.Drawing.Point(3, 19);
            this.uegbpProviderDetailTips.Name = "uegbpProviderDetailTips";
            this.uegbpProviderDetailTips.Size = new System.Drawing.Size(1226, 35);
            this.uegbpProviderDetailTips.TabIndex = 0;
            // 
            // lblProviderDetailTipsText
            // 
            this.lblProviderDetailTipsText.AutoEllipsis = true;
            this.lblProviderDetailTipsText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProviderDetailTipsText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProviderDetailTipsText.Location = new System.Drawing.Point(0, 0);
            this.lblProviderDetailTipsText.Name = "lblProviderDetailTipsText";
            this.lblProviderDetailTipsText.Size = new System.Drawing.Size(1226, 33);
            this.lblProviderDetailTipsText.TabIndex = 0;
            this.lblProviderDetailTipsText.Text = "These are the IPC measures results for each provider on the selected panel.  Check" +
    " \"Aggregate\" box to see measures aggregated for all listed providers.\r\nSee Glossa" +
    "ry for complete measure descriptions.";
            // 
            // utpcClinicDetail
            // 
            this.utpcClinicDetail.Controls.Add(this.pnlClinicDetail);
            this.utpcClinicDetail.Controls.Add(this.uegbClinicDetailTips);
            this.utpcClinicDetail.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcClinicDetail.Name = "utpcClinicDetail";
            this.utpcClinicDetail.Size = new System.Drawing.Size(1232, 521);
            this.pnlClinicDetail.Controls.Add(this.pnlClinicDetailGrid);
            this.pnlClinicDetail.Controls.Add(this.uegbClinicDetailFilters);
            this.pnlClinicDetail.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlClinicDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClinicDetail.Location = new System.Drawing.Point(0, 57);
            this.pnlClinicDetail.Name = "pnlClinicDetail";
            this.pnlClinicDetail.Size = new System.Drawing.Size(1232, 464);
            this.pnlClinicDetail.TabIndex = 97;
            this.pnlClinicDetailGrid.Controls.Add(this.ulblClinicDetalLoadHeader);
            this.pnlClinicDetailGrid.Controls.Add(this.ugdtClinicDetail);
            this.pnlClinicDetailGrid.Controls.Add(this.ugdClinicDetail);
            this.pnlClinicDetailGrid.Controls.Add(this.ultraToolbarsDockArea7);
            this.pnlClinicDetailGrid.Controls.Add(this.ultraToolbarsDockArea8);
            this.pnlClinicDetailGrid.Controls.Add(this.ultraToolbarsDockArea6);
            this.pnlClinicDetailGrid.Controls.Add(this.ustsClinicDetail);
            this.pnlClinicDetailGrid.Controls.Add(this.ultraToolbarsDockArea5);
            this.pnlClinicDetailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClinicDetailGrid.Location = new System.Drawing.Point(210, 0);
            this.pnlClinicDetailGrid.Name = "pnlClinicDetailGrid";
            this.pnlClinicDetailGrid.Size = new System.Drawing.Size(1022, 464);
            this.pnlClinicDetailGrid.TabIndex = 1;
            appearance274.BackColor = System.Drawing.Color.Transparent;
            appearance274.TextHAlignAsString = "Left";
            appearance274.TextVAlignAsString = "Middle";
            this.ulblClinicDetalLoadHeader.Appearance = appearance274;
            this.ulblClinicDetalLoadHeader.AutoSize = true;
            this.ulblClinicDetalLoadHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ulblClinicDetalLoadHeader.Location = new System.Drawing.Point(616, 261);
            this.ulblClinicDetalLoadHeader.Name = "ulblClinicDetalLoadHeader";
            this.ulblClinicDetalLoadHeader.Size = new System.Drawing.Size(0, 0);
            this.ulblClinicDetalLoadHeader.TabIndex = 3;
            // 
            // ugdtClinicDetail
            // 
            this.ugdtClinicDetail.BackColor = System.Drawing.Color.Transparent;
            this.ugdtClinicDetail.ExcelExportConfHeader = "";
            this.ugdtClinicDetail.ExcelExportDocumentTitle = "";
            this.ugdtClinicDetail.IsAutoPositioning = false;
            this.ugdtClinicDetail.Location = new System.Drawing.Point(837, 6);
            this.ugdtClinicDetail.Name = "ugdtClinicDetail";
            this.ugdtClinicDetail.PreventHeader = false;
            this.ugdtClinicDetail.Size = new System.Drawing.Size(175, 22);
            this.ugdtClinicDetail.TabIndex = 0;
            this.ugdtClinicDetail.ultraGridBinding = this.ugdClinicDetail;
            this.ugdtClinicDetail.UserInitials = "";
            this.utbmMDIMerge.SetContextMenuUltra(this.ugdClinicDetail, "Hospital");
            appearance275.BackColor = System.Drawing.SystemColors.Window;
            appearance275.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdClinicDetail.DisplayLayout.Appearance = appearance275;
            ultraGridColumn37.Header.Caption = "Clinic Code";
            ultraGridColumn37.Header.VisiblePosition = 0;
            ultraGridColumn38.Header.Caption = "Clinic Location";
            ultraGridColumn38.Header.VisiblePosition = 1;
            ultraGridColumn39.Header.Caption = "Measure";
            ultraGridColumn39.Header.VisiblePosition = 2;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39});
            this.ugdClinicDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.ugdClinicDetail.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdClinicDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance276.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance276.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance276.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance276.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdClinicDetail.DisplayLayout.GroupByBox.Appearance = appearance276;
            appearance277.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdClinicDetail.DisplayLayout.GroupByBox.BandLabelAppearance = appearance277;
            this.ugdClinicDetail.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdClinicDetail.DisplayLayout.GroupByBox.Hidden = true;
            appearance278.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance278.BackColor2 = System.Drawing.SystemColors.Control;
            appearance278.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance278.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdClinicDetail.DisplayLayout.GroupByBox.PromptAppearance = appearance278;
            this.ugdClinicDetail.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdClinicDetail.DisplayLayout.MaxRowScrollRegions = 1;
            appearance279.BackColor = System.Drawing.SystemColors.Window;
            appearance279.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdClinicDetail.DisplayLayout.Override.ActiveCellAppearance = appearance279;
            this.ugdClinicDetail.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdClinicDetail.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ugdClinicDetail.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdClinicDetail.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdClinicDetail.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdClinicDetail.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdClinicDetail.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdClinicDetail.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance280.BackColor = System.Drawing.SystemColors.Window;
            this.ugdClinicDetail.DisplayLayout.Override.CardAreaAppearance = appearance280;
            appearance281.BorderColor = System.Drawing.Color.Silver;
            appearance281.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdClinicDetail.DisplayLayout.Override.CellAppearance = appearance281;
            this.ugdClinicDetail.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdClinicDetail.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdClinicDetail.DisplayLayout.Override.CellPadding = 0;
            appearance282.BackColor = System.Drawing.SystemColors.Control;
            appearance282.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance282.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance282.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance282.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdClinicDetail.DisplayLayout.Override.GroupByRowAppearance = appearance282;
            appearance283.TextHAlignAsString = "Left";
            appearance283.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdClinicDetail.DisplayLayout.Override.HeaderAppearance = appearance283;
            this.ugdClinicDetail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdClinicDetail.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdClinicDetail.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            appearance284.BackColor = System.Drawing.SystemColors.Window;
            appearance284.BorderColor = System.Drawing.Color.Silver;
            this.ugdClinicDetail.DisplayLayout.Override.RowAppearance = appearance284;
            this.ugdClinicDetail.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ugdClinicDetail.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdClinicDetail.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance285.BackColor = System.Drawing.SystemColors.Highlight;
            appearance285.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdClinicDetail.DisplayLayout.Override.SelectedRowAppearance = appearance285;
            this.ugdClinicDetail.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdClinicDetail.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdClinicDetail.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance286.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdClinicDetail.DisplayLayout.Override.TemplateAddRowAppearance = appearance286;
            this.ugdClinicDetail.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdClinicDetail.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdClinicDetail.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdClinicDetail.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdClinicDetail.DisplayLayout.UseFixedHeaders = true;
            this.ugdClinicDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdClinicDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdClinicDetail.ImageList = this.imageListIPC;
            this.ugdClinicDetail.Location = new System.Drawing.Point(0, 43);
            this.ugdClinicDetail.Name = "ugdClinicDetail";
            this.ugdClinicDetail.Size = new System.Drawing.Size(1022, 399);
            this.ugdClinicDetail.TabIndex = 8;
            this.ugdClinicDetail.Text = "ultraGrid1";
            this.ultraToolbarsDockArea7.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this.ultraToolbarsDockArea7.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.ultraToolbarsDockArea7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea7.Location = new System.Drawing.Point(0, 43);
            this.ultraToolbarsDockArea7.Name = "ultraToolbarsDockArea7";
            this.ultraToolbarsDockArea7.Size = new System.Drawing.Size(0, 399);
            this.ultraToolbarsDockArea7.ToolbarsManager = this.utbmClinicDetail;
            this.utbmClinicDetail.DesignerFlags = 1;
            this.utbmClinicDetail.DockWithinContainer = this.pnlClinicDetailGrid;
            this.utbmClinicDetail.ImageListSmall = this.imageListIPC;
            this.utbmClinicDetail.LockToolbars = true;
            this.utbmClinicDetail.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmClinicDetail.ShowFullMenusDelay = 500;
            this.utbmClinicDetail.ShowQuickCustomizeButton = false;
            this.utbmClinicDetail.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar4.DockedColumn = 0;
            ultraToolbar4.DockedRow = 0;
            ultraToolbar4.IsStockToolbar = false;
            buttonTool80.InstanceProps.IsFirstInGroup = true;
            controlContainerTool27.ControlName = "ulblClinicDetalLoadHeader";
            controlContainerTool27.InstanceProps.Width = 8;
            controlContainerTool28.ControlName = "pictureUpdateAnimClinicDetail";
            controlContainerTool28.InstanceProps.Width = 47;
            labelTool19.InstanceProps.Width = 29;
            controlContainerTool29.ControlName = "ugdtClinicDetail";
            controlContainerTool29.InstanceProps.Width = 175;
            ultraToolbar4.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool4,
            buttonTool80,
            controlContainerTool27,
            controlContainerTool28,
            labelTool19,
            controlContainerTool29});
            ultraToolbar4.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.OutsideLeft;
            ultraToolbar4.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar4.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar4.Text = "utbTeamAggregated";
            this.utbmClinicDetail.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar4});
            buttonTool81.SharedPropsInternal.Caption = "&Glossary";
            controlContainerTool30.ControlName = "ugdtClinicDetail";
            controlContainerTool30.SharedPropsInternal.Width = 175;
            labelTool20.SharedPropsInternal.Caption = " ";
            labelTool20.SharedPropsInternal.Spring = true;
            appearance287.Image = "BackgroundWorker.bmp";
            buttonTool82.SharedPropsInternal.AppearancesSmall.Appearance = appearance287;
            buttonTool82.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            buttonTool82.SharedPropsInternal.ToolTipTitle = "Background Jobs";
            controlContainerTool31.ControlName = "ulblClinicDetalLoadHeader";
            controlContainerTool31.SharedPropsInternal.Width = 8;
            controlContainerTool32.ControlName = "pictureUpdateAnimClinicDetail";
            controlContainerTool32.SharedPropsInternal.Visible = false;
            controlContainerTool32.SharedPropsInternal.Width = 47;
            appearance288.Image = "Graph.bmp";
            popupMenuTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance288;
            popupMenuTool5.SharedPropsInternal.Caption = "Graph It!";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool83,
            buttonTool84});
            buttonTool85.SharedPropsInternal.Caption = "By Measure";
            buttonTool86.SharedPropsInternal.Caption = "By Clinic Location";
            this.utbmClinicDetail.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool81,
            controlContainerTool30,
            labelTool20,
            buttonTool82,
            controlContainerTool31,
            controlContainerTool32,
            popupMenuTool5,
            buttonTool85,
            buttonTool86});
            this.utbmClinicDetail.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmClinicDetail_ToolClick);
            this.ultraToolbarsDockArea8.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this.ultraToolbarsDockArea8.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.ultraToolbarsDockArea8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea8.Location = new System.Drawing.Point(1022, 43);
            this.ultraToolbarsDockArea8.Name = "ultraToolbarsDockArea8";
            this.ultraToolbarsDockArea8.Size = new System.Drawing.Size(0, 399);
            this.ultraToolbarsDockArea8.ToolbarsManager = this.utbmClinicDetail;
            this.ultraToolbarsDockArea6.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this.ultraToolbarsDockArea6.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.ultraToolbarsDockArea6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea6.Location = new System.Drawing.Point(0, 442);
            this.ultraToolbarsDockArea6.Name = "ultraToolbarsDockArea6";
            this.ultraToolbarsDockArea6.Size = new System.Drawing.Size(1022, 0);
            this.ultraToolbarsDockArea6.ToolbarsManager = this.utbmClinicDetail;
            this.ustsClinicDetail.Location = new System.Drawing.Point(0, 442);
            this.ustsClinicDetail.Name = "ustsClinicDetail";
            this.ustsClinicDetail.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ultraStatusPanel7.Key = "Status";
            ultraStatusPanel7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            ultraStatusPanel7.Width = 150;
            ultraStatusPanel8.Key = "Progress";
            ultraStatusPanel9.Key = "Cancel";
            ultraStatusPanel9.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel9.Text = "Cancel";
            ultraStatusPanel9.Visible = false;
            ultraStatusPanel9.Width = 55;
            ultraStatusPanel10.Key = "Spring";
            ultraStatusPanel10.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel11.Key = "Layout";
            ultraStatusPanel11.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            appearance289.TextHAlignAsString = "Center";
            ultraStatusPanel12.Appearance = appearance289;
            ultraStatusPanel12.Key = "Selected";
            ultraStatusPanel12.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            ultraStatusPanel12.Text = "Total Rows:";
            appearance290.TextHAlignAsString = "Center";
            ultraStatusPanel13.Appearance = appearance290;
            ultraStatusPanel13.Key = "Visible";
            ultraStatusPanel13.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            ultraStatusPanel13.Text = "Visible Rows:";
            appearance291.TextHAlignAsString = "Center";
            ultraStatusPanel14.Appearance = appearance291;
            ultraStatusPanel14.Key = "Total";
            ultraStatusPanel14.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            ultraStatusPanel14.Text = "Selected Rows:";
            this.ustsClinicDetail.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel7,
            ultraStatusPanel8,
            ultraStatusPanel9,
            ultraStatusPanel10,
            ultraStatusPanel11,
            ultraStatusPanel12,
            ultraStatusPanel13,
            ultraStatusPanel14});
            this.ustsClinicDetail.Size = new System.Drawing.Size(1022, 22);
            this.ustsClinicDetail.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsClinicDetail.TabIndex = 3;
            this.ustsClinicDetail.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ustsClinicDetail.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            this.ultraToolbarsDockArea5.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this.ultraToolbarsDockArea5.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.ultraToolbarsDockArea5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea5.Location = new System.Drawing.Point(0, 0);
            this.ultraToolbarsDockArea5.Name = "ultraToolbarsDockArea5";
            this.ultraToolbarsDockArea5.Size = new System.Drawing.Size(1022, 43);
            this.ultraToolbarsDockArea5.ToolbarsManager = this.utbmClinicDetail;
            this.uegbClinicDetailFilters.Controls.Add(this.uegbpClinicDetailFilters);
            this.uegbClinicDetailFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.uegbClinicDetailFilters.ExpandedSize = new System.Drawing.Size(210, 464);
            this.uegbClinicDetailFilters.Location = new System.Drawing.Point(0, 0);
            this.uegbClinicDetailFilters.Name = "uegbClinicDetailFilters";
            this.uegbClinicDetailFilters.Size = new System.Drawing.Size(210, 464);
            this.uegbClinicDetailFilters.TabIndex = 0;
            this.uegbClinicDetailFilters.Text = "Filters";
            this.uegbClinicDetailFilters.ExpandedStateChanged += new System.EventHandler(this.uegbFilters_ExpandedStateChanged);
            this.uegbpClinicDetailFilters.Controls.Add(this.ugbCDUserPrefs);
            this.uegbpClinicDetailFilters.Controls.Add(this.lblCDFilters);
            this.uegbpClinicDetailFilters.Controls.Add(this.ubtnCDGetMeasures);
            this.uegbpClinicDetailFilters.Controls.Add(this.cboCDIPCVersion);
            this.uegbpClinicDetailFilters.Controls.Add(this.cboCDTimeframe);
            this.uegbpClinicDetailFilters.Controls.Add(this.lblCDReportPeriod);
        }
    }
}
