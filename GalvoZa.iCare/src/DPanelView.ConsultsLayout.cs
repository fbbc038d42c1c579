/*
 * Sets up the form's controls: it fills the Referrals toolbar manager and its dock areas, then
 * builds the Consults tab page with its own toolbar manager, search box and read-only grid, and
 * starts the Orders tab page and grid. Both grids are wired to the same ugd_ event handlers. Each
 * toolbar search tool finds its search control by name.
 */
#region Directives

using GalvoZa.Remote;
using GalvoZa.BMX;
using GalvoZa.BMX.AuditRecords;
using GalvoZa.BMX.Gui.BuildGridLogic;
using GalvoZa.BMX.Gui.ModuleLogic;
using GalvoZa.BMX.Rpc_Patch;

using GalvoZa.GUIFramework;
using GalvoZa.Util;
using GalvoZa.BMX.ConceptDefinitions;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;


using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Shared.Serialization;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinPrintPreviewDialog;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;


#endregion

namespace GalvoZa.iCare
{
    /// <summary>
    /// Summary description for DPanelView.
    /// </summary>
    public partial class DPanelView : System.Windows.Forms.Form
    {
            /// <summary>
            /// Only configures controls that already exist. Every this. field it touches must be
            /// constructed before this call, or the first access throws a NullReferenceException.
            /// </summary>
            private void InitializeComponentPart12()
            {
                Infragistics.Win.UltraWinToolbars.UltraToolbar utbPatientList1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbPatientList");
                Infragistics.Win.UltraWinToolbars.ButtonTool Add1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
                Infragistics.Win.UltraWinToolbars.ButtonTool Remove1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
                Infragistics.Win.UltraWinToolbars.ButtonTool CopyPatients1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
                Infragistics.Win.UltraWinToolbars.ButtonTool Layout1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Referrals Layout");
                Infragistics.Win.UltraWinToolbars.ButtonTool NoteProcess1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
                Infragistics.Win.UltraWinToolbars.LabelTool lblSpacer1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
                Infragistics.Win.UltraWinToolbars.ControlContainerTool ccPanelSearch1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
                Infragistics.Win.UltraWinToolbars.ButtonTool tblCopy = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
                Infragistics.Win.Appearance appearance265 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ButtonTool tblFormat = new Infragistics.Win.UltraWinToolbars.ButtonTool("Referrals Layout");
                Infragistics.Win.Appearance appearance266 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ControlContainerTool tblCCPanelSearch = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
                Infragistics.Win.UltraWinToolbars.LabelTool tblSpacer = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
                Infragistics.Win.UltraWinToolbars.ButtonTool tblAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
                Infragistics.Win.Appearance appearance267 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ButtonTool tblRemove = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
                Infragistics.Win.Appearance appearance268 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ButtonTool tblNoteProcess = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
                Infragistics.Win.Appearance appearance269 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridBand ugdReferrals_0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn tcdFlagIndicator = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_INDICATOR");
                Infragistics.Win.Appearance appearance274 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridColumn tcdTickerIndicator = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TICKLER_INDICATOR", 0);
                Infragistics.Win.Appearance appearance276 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance277 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance270 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance271 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance272 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance273 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance278 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance275 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance279 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance280 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance281 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance282 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance283 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.UltraToolbar icaUltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbPatientList");
                Infragistics.Win.UltraWinToolbars.ButtonTool tblAdd1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
                Infragistics.Win.UltraWinToolbars.ButtonTool tblRemove1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
                Infragistics.Win.UltraWinToolbars.ButtonTool tblCopy1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
                Infragistics.Win.UltraWinToolbars.ButtonTool tblFormat1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Consults Layout");
                Infragistics.Win.UltraWinToolbars.ButtonTool tblNoteProcess1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
                Infragistics.Win.UltraWinToolbars.LabelTool lblSpacer = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
                Infragistics.Win.UltraWinToolbars.ControlContainerTool tblCCPanelSearch1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
                Infragistics.Win.UltraWinToolbars.ButtonTool CopyPatients = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
                Infragistics.Win.Appearance appearance284 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ButtonTool Layout = new Infragistics.Win.UltraWinToolbars.ButtonTool("Consults Layout");
                Infragistics.Win.Appearance appearance285 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ControlContainerTool ccPanelSearch = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
                Infragistics.Win.UltraWinToolbars.LabelTool lblSpacer2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
                Infragistics.Win.UltraWinToolbars.ButtonTool Add = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
                Infragistics.Win.Appearance appearance286 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ButtonTool Remove = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
                Infragistics.Win.Appearance appearance287 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ButtonTool NoteProcess = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
                Infragistics.Win.Appearance appearance288 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridBand ugdConsults_0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn tgdFlagIndicator = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_INDICATOR");
                Infragistics.Win.Appearance appearance289 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridColumn tgdTickerIndicator = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TICKLER_INDICATOR", 0);
                Infragistics.Win.Appearance appearance291 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance292 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance293 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance294 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance295 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance296 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance297 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance298 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance299 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance290 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance300 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance301 = new Infragistics.Win.Appearance();
                utbPatientList1.DockedColumn = 0;
                utbPatientList1.DockedRow = 0;
                utbPatientList1.IsStockToolbar = false;
                CopyPatients1.InstanceProps.IsFirstInGroup = true;
                NoteProcess1.InstanceProps.IsFirstInGroup = true;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(lblSpacer1.InstanceProps)).Width = 29;
                ccPanelSearch1.ControlName = "ugdtReferrals";
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(ccPanelSearch1.InstanceProps)).Width = 95;
                utbPatientList1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Add1,
            Remove1,
            CopyPatients1,
            Layout1,
            NoteProcess1,
            lblSpacer1,
            ccPanelSearch1});
                utbPatientList1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
                utbPatientList1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
                utbPatientList1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
                utbPatientList1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
                utbPatientList1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
                utbPatientList1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
                utbPatientList1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
                utbPatientList1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.LeftOfTools;
                utbPatientList1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
                ((Infragistics.Win.UltraWinToolbars.SettingsBase)(utbPatientList1.Settings)).ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
                utbPatientList1.Text = "utbReminders";
                this.utbmReferrals.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utbPatientList1});
                this.utbmReferrals.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.LeftOfTools;
                ((Infragistics.Win.UltraWinToolbars.SettingsBase)(this.utbmReferrals.ToolbarSettings)).ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
                appearance265.Image = "Copy.bmp";
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(tblCopy.SharedPropsInternal)).AppearancesSmall.Appearance = appearance265;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(tblCopy.SharedPropsInternal)).Caption = "Copy Patient(s)";
                appearance266.Image = "Table.bmp";
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(tblFormat.SharedPropsInternal)).AppearancesSmall.Appearance = appearance266;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(tblFormat.SharedPropsInternal)).Caption = "&Layout";
                tblCCPanelSearch.ControlName = "ugdtReferrals";
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(tblCCPanelSearch.SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(tblCCPanelSearch.SharedPropsInternal)).Width = 95;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(tblSpacer.SharedPropsInternal)).Caption = " ";
                tblSpacer.SharedPropsInternal.Spring = true;
                appearance267.Image = 29;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(tblAdd.SharedPropsInternal)).AppearancesSmall.Appearance = appearance267;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(tblAdd.SharedPropsInternal)).Caption = "Add";
                tblAdd.SharedPropsInternal.ToolTipText = "Add Patient(s) to Panel";
                appearance268.Image = 5;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(tblRemove.SharedPropsInternal)).AppearancesSmall.Appearance = appearance268;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(tblRemove.SharedPropsInternal)).Caption = "Remove";
                tblRemove.SharedPropsInternal.ToolTipText = "Remove Patient from Panel";
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(tblNoteProcess.SharedPropsInternal)).Caption = "Note Process";
                this.utbmReferrals.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tblCopy,
            tblFormat,
            tblCCPanelSearch,
            tblSpacer,
            tblAdd,
            tblRemove,
            tblNoteProcess});
                this.utbmReferrals.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmReferrals_ToolClick);
                this.ultraToolbarsDockArea8.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                this.ultraToolbarsDockArea8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
                this.ultraToolbarsDockArea8.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
                this.ultraToolbarsDockArea8.ForeColor = System.Drawing.SystemColors.ControlText;
                this.ultraToolbarsDockArea8.Location = new System.Drawing.Point(788, 47);
                this.ultraToolbarsDockArea8.Name = "ultraToolbarsDockArea8";
                this.ultraToolbarsDockArea8.Size = new System.Drawing.Size(0, 338);
                this.ultraToolbarsDockArea8.ToolbarsManager = this.utbmReferrals;
                this.ultraToolbarsDockArea6.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                this.ultraToolbarsDockArea6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
                this.ultraToolbarsDockArea6.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
                this.ultraToolbarsDockArea6.ForeColor = System.Drawing.SystemColors.ControlText;
                this.ultraToolbarsDockArea6.Location = new System.Drawing.Point(0, 385);
                this.ultraToolbarsDockArea6.Name = "ultraToolbarsDockArea6";
                this.ultraToolbarsDockArea6.Size = new System.Drawing.Size(788, 0);
                this.ultraToolbarsDockArea6.ToolbarsManager = this.utbmReferrals;
                this.ultraToolbarsDockArea5.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                this.ultraToolbarsDockArea5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
                this.ultraToolbarsDockArea5.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
                this.ultraToolbarsDockArea5.ForeColor = System.Drawing.SystemColors.ControlText;
                this.ultraToolbarsDockArea5.Location = new System.Drawing.Point(0, 0);
                this.ultraToolbarsDockArea5.Name = "ultraToolbarsDockArea5";
                this.ultraToolbarsDockArea5.Size = new System.Drawing.Size(788, 47);
                this.ultraToolbarsDockArea5.ToolbarsManager = this.utbmReferrals;
                this.utpcConsults.Controls.Add(this.utpcConsults_Fill_Panel);
                this.utpcConsults.Controls.Add(this.ultraToolbarsDockArea3);
                this.utpcConsults.Controls.Add(this.ultraToolbarsDockArea4);
                this.utpcConsults.Controls.Add(this.ultraToolbarsDockArea2);
                this.utpcConsults.Controls.Add(this.ultraToolbarsDockArea1);
                this.utpcConsults.Location = new System.Drawing.Point(-10000, -10000);
                this.utpcConsults.Name = "utpcConsults";
                this.utpcConsults.Size = new System.Drawing.Size(788, 385);
                this.utpcConsults_Fill_Panel.Controls.Add(this.ugdtConsults);
                this.utpcConsults_Fill_Panel.Controls.Add(this.ugdConsults);
                this.utpcConsults_Fill_Panel.Controls.Add(this.tftConsults);
                this.utpcConsults_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
                this.utpcConsults_Fill_Panel.Location = new System.Drawing.Point(0, 47);
                this.utpcConsults_Fill_Panel.Name = "utpcConsults_Fill_Panel";
                this.utpcConsults_Fill_Panel.Size = new System.Drawing.Size(788, 338);
                this.utpcConsults_Fill_Panel.TabIndex = 1;
                this.ugdtConsults.BackColor = System.Drawing.Color.Transparent;
                this.ugdtConsults.ExcelExportConfHeader = "";
                this.ugdtConsults.ExcelExportDocumentTitle = "";
                this.ugdtConsults.IsAutoPositioning = false;
                this.ugdtConsults.Location = new System.Drawing.Point(0, 0);
                this.ugdtConsults.Name = "ugdtConsults";
                this.ugdtConsults.PreventHeader = false;
                this.ugdtConsults.Size = new System.Drawing.Size(95, 22);
                this.ugdtConsults.TabIndex = 70;
                this.ugdtConsults.TabStop = false;
                this.ugdtConsults.ultraGridBinding = this.ugdConsults;
                this.ugdtConsults.UserInitials = "";
                this.utbmPanelView.SetContextMenuUltra(this.ugdConsults, "Consults");
                appearance269.BackColor = System.Drawing.SystemColors.Window;
                appearance269.BorderColor = System.Drawing.SystemColors.InactiveCaption;
                this.ugdConsults.DisplayLayout.Appearance = appearance269;
                appearance274.Image = "Flag_red.bmp";
                tcdFlagIndicator.Header.Appearance = appearance274;
                tcdFlagIndicator.Header.Caption = "";
                tcdFlagIndicator.Header.Fixed = true;
                tcdFlagIndicator.Header.VisiblePosition = 0;
                tcdFlagIndicator.Width = 55;
                appearance276.Image = "Golden-Eagle-Feather-icon.png";
                tcdTickerIndicator.Header.Appearance = appearance276;
                tcdTickerIndicator.Header.Caption = "";
                tcdTickerIndicator.Header.Fixed = true;
                tcdTickerIndicator.Header.VisiblePosition = 1;
                tcdTickerIndicator.Width = 55;
                ugdReferrals_0.Columns.AddRange(new object[] {
            tcdFlagIndicator,
            tcdTickerIndicator});
                this.ugdConsults.DisplayLayout.BandsSerializer.Add(ugdReferrals_0);
                this.ugdConsults.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                appearance277.TextTrimming = Infragistics.Win.TextTrimming.None;
                this.ugdConsults.DisplayLayout.CaptionAppearance = appearance277;
                this.ugdConsults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                appearance270.BackColor = System.Drawing.SystemColors.ActiveBorder;
                appearance270.BackColor2 = System.Drawing.SystemColors.ControlDark;
                appearance270.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
                appearance270.BorderColor = System.Drawing.SystemColors.Window;
                this.ugdConsults.DisplayLayout.GroupByBox.Appearance = appearance270;
                appearance271.ForeColor = System.Drawing.SystemColors.GrayText;
                this.ugdConsults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance271;
                this.ugdConsults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                this.ugdConsults.DisplayLayout.GroupByBox.Hidden = true;
                appearance272.BackColor = System.Drawing.SystemColors.ControlLightLight;
                appearance272.BackColor2 = System.Drawing.SystemColors.Control;
                appearance272.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                appearance272.ForeColor = System.Drawing.SystemColors.GrayText;
                this.ugdConsults.DisplayLayout.GroupByBox.PromptAppearance = appearance272;
                this.ugdConsults.DisplayLayout.MaxColScrollRegions = 1;
                this.ugdConsults.DisplayLayout.MaxRowScrollRegions = 1;
                appearance273.BackColor = System.Drawing.SystemColors.Window;
                appearance273.ForeColor = System.Drawing.SystemColors.ControlText;
                this.ugdConsults.DisplayLayout.Override.ActiveCellAppearance = appearance273;
                this.ugdConsults.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
                this.ugdConsults.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
                this.ugdConsults.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
                this.ugdConsults.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
                this.ugdConsults.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
                this.ugdConsults.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
                this.ugdConsults.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
                this.ugdConsults.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
                appearance278.BackColor = System.Drawing.SystemColors.Window;
                this.ugdConsults.DisplayLayout.Override.CardAreaAppearance = appearance278;
                appearance275.BorderColor = System.Drawing.Color.Silver;
                appearance275.TextTrimming = Infragistics.Win.TextTrimming.Word;
                this.ugdConsults.DisplayLayout.Override.CellAppearance = appearance275;
                this.ugdConsults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                this.ugdConsults.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
                this.ugdConsults.DisplayLayout.Override.CellPadding = 0;
                appearance279.BackColor = System.Drawing.SystemColors.Control;
                appearance279.BackColor2 = System.Drawing.SystemColors.ControlDark;
                appearance279.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                appearance279.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                appearance279.BorderColor = System.Drawing.SystemColors.Window;
                this.ugdConsults.DisplayLayout.Override.GroupByRowAppearance = appearance279;
                appearance280.TextHAlignAsString = "Left";
                appearance280.TextTrimming = Infragistics.Win.TextTrimming.Word;
                this.ugdConsults.DisplayLayout.Override.HeaderAppearance = appearance280;
                this.ugdConsults.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
                this.ugdConsults.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
                appearance281.BackColor = System.Drawing.SystemColors.Window;
                appearance281.BorderColor = System.Drawing.Color.Silver;
                this.ugdConsults.DisplayLayout.Override.RowAppearance = appearance281;
                this.ugdConsults.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
                this.ugdConsults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
                this.ugdConsults.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
                this.ugdConsults.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
                this.ugdConsults.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
                appearance282.BackColor = System.Drawing.SystemColors.ControlLight;
                this.ugdConsults.DisplayLayout.Override.TemplateAddRowAppearance = appearance282;
                this.ugdConsults.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
                this.ugdConsults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
                this.ugdConsults.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
                this.ugdConsults.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
                this.ugdConsults.DisplayLayout.UseFixedHeaders = true;
                this.ugdConsults.Dock = System.Windows.Forms.DockStyle.Fill;
                this.ugdConsults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.ugdConsults.ImageList = this.imageListPanelView;
                this.ugdConsults.Location = new System.Drawing.Point(0, 3);
                this.ugdConsults.Name = "ugdConsults";
                this.ugdConsults.Size = new System.Drawing.Size(788, 335);
                this.ugdConsults.TabIndex = 80;
                this.ugdConsults.Text = "ultraGrid1";
                this.ugdConsults.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
                this.ugdConsults.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugd_InitializeRow);
                this.ugdConsults.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugd_AfterRowInsert);
                this.ugdConsults.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
                this.ugdConsults.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
                this.ugdConsults.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugd_DoubleClickRow);
                this.ugdConsults.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
                this.ugdConsults.BeforeColPosChanged += new Infragistics.Win.UltraWinGrid.BeforeColPosChangedEventHandler(this.ugd_BeforeColPosChanged);
                this.ugdConsults.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
                this.ugdConsults.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
                this.ugdConsults.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugd_BeforeRowFilterDropDown);
                this.ugdConsults.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
                this.ugdConsults.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
                this.ugdConsults.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseLeaveElement);
                this.ugdConsults.BindingContextChanged += new System.EventHandler(this.ugd_BindingContextChanged);
                this.ugdConsults.Enter += new System.EventHandler(this.ugd_Enter);
                this.ugdConsults.Leave += new System.EventHandler(this.ugd_Leave);
                appearance283.FontData.BoldAsString = "True";
                this.tftConsults.Appearance = appearance283;
                this.tftConsults.AutoSize = true;
                this.tftConsults.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
                this.tftConsults.Dock = System.Windows.Forms.DockStyle.Top;
                this.tftConsults.Location = new System.Drawing.Point(0, 0);
                this.tftConsults.Name = "tftConsults";
                this.tftConsults.ReadOnly = true;
                this.tftConsults.Size = new System.Drawing.Size(788, 3);
                this.tftConsults.TabIndex = 81;
                this.tftConsults.TabStop = false;
                this.tftConsults.Value = "";
                this.ultraToolbarsDockArea3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                this.ultraToolbarsDockArea3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
                this.ultraToolbarsDockArea3.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
                this.ultraToolbarsDockArea3.ForeColor = System.Drawing.SystemColors.ControlText;
                this.ultraToolbarsDockArea3.Location = new System.Drawing.Point(0, 47);
                this.ultraToolbarsDockArea3.Name = "ultraToolbarsDockArea3";
                this.ultraToolbarsDockArea3.Size = new System.Drawing.Size(0, 338);
                this.ultraToolbarsDockArea3.ToolbarsManager = this.utbmConsults;
                this.utbmConsults.DesignerFlags = 1;
                this.utbmConsults.DockWithinContainer = this.utpcConsults;
                this.utbmConsults.ImageListSmall = this.imageListPanelView;
                this.utbmConsults.LockToolbars = true;
                this.utbmConsults.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
                this.utbmConsults.ShowFullMenusDelay = 500;
                this.utbmConsults.ShowQuickCustomizeButton = false;
                this.utbmConsults.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
                icaUltraToolbar1.DockedColumn = 0;
                icaUltraToolbar1.DockedRow = 0;
                icaUltraToolbar1.IsStockToolbar = false;
                tblCopy1.InstanceProps.IsFirstInGroup = true;
                tblNoteProcess1.InstanceProps.IsFirstInGroup = true;
                tblCCPanelSearch1.ControlName = "ugdtConsults";
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(tblCCPanelSearch1.InstanceProps)).Width = 95;
                icaUltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tblAdd1,
            tblRemove1,
            tblCopy1,
            tblFormat1,
            tblNoteProcess1,
            lblSpacer,
            tblCCPanelSearch1});
                icaUltraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
                icaUltraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
                icaUltraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
                icaUltraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
                icaUltraToolbar1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
                icaUltraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
                icaUltraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
                icaUltraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.LeftOfTools;
                icaUltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
                ((Infragistics.Win.UltraWinToolbars.SettingsBase)(icaUltraToolbar1.Settings)).ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
                icaUltraToolbar1.Text = "utbReminders";
                this.utbmConsults.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            icaUltraToolbar1});
                this.utbmConsults.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.LeftOfTools;
                ((Infragistics.Win.UltraWinToolbars.SettingsBase)(this.utbmConsults.ToolbarSettings)).ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
                appearance284.Image = "Copy.bmp";
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(CopyPatients.SharedPropsInternal)).AppearancesSmall.Appearance = appearance284;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(CopyPatients.SharedPropsInternal)).Caption = "Copy Patient(s)";
                appearance285.Image = "Table.bmp";
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(Layout.SharedPropsInternal)).AppearancesSmall.Appearance = appearance285;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(Layout.SharedPropsInternal)).Caption = "&Layout";
                ccPanelSearch.ControlName = "ugdtConsults";
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(ccPanelSearch.SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(ccPanelSearch.SharedPropsInternal)).Width = 95;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(lblSpacer2.SharedPropsInternal)).Caption = " ";
                lblSpacer2.SharedPropsInternal.Spring = true;
                appearance286.Image = 29;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(Add.SharedPropsInternal)).AppearancesSmall.Appearance = appearance286;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(Add.SharedPropsInternal)).Caption = "Add";
                Add.SharedPropsInternal.ToolTipText = "Add Patient(s) to Panel";
                appearance287.Image = 5;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(Remove.SharedPropsInternal)).AppearancesSmall.Appearance = appearance287;
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(Remove.SharedPropsInternal)).Caption = "Remove";
                Remove.SharedPropsInternal.ToolTipText = "Remove Patient from Panel";
                ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(NoteProcess.SharedPropsInternal)).Caption = "Note Process";
                this.utbmConsults.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CopyPatients,
            Layout,
            ccPanelSearch,
            lblSpacer2,
            Add,
            Remove,
            NoteProcess});
                this.utbmConsults.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmConsults_ToolClick);
                this.ultraToolbarsDockArea4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                this.ultraToolbarsDockArea4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
                this.ultraToolbarsDockArea4.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
                this.ultraToolbarsDockArea4.ForeColor = System.Drawing.SystemColors.ControlText;
                this.ultraToolbarsDockArea4.Location = new System.Drawing.Point(788, 47);
                this.ultraToolbarsDockArea4.Name = "ultraToolbarsDockArea4";
                this.ultraToolbarsDockArea4.Size = new System.Drawing.Size(0, 338);
                this.ultraToolbarsDockArea4.ToolbarsManager = this.utbmConsults;
                this.ultraToolbarsDockArea2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                this.ultraToolbarsDockArea2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
                this.ultraToolbarsDockArea2.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
                this.ultraToolbarsDockArea2.ForeColor = System.Drawing.SystemColors.ControlText;
                this.ultraToolbarsDockArea2.Location = new System.Drawing.Point(0, 385);
                this.ultraToolbarsDockArea2.Name = "ultraToolbarsDockArea2";
                this.ultraToolbarsDockArea2.Size = new System.Drawing.Size(788, 0);
                this.ultraToolbarsDockArea2.ToolbarsManager = this.utbmConsults;
                this.ultraToolbarsDockArea1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                this.ultraToolbarsDockArea1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
                this.ultraToolbarsDockArea1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
                this.ultraToolbarsDockArea1.ForeColor = System.Drawing.SystemColors.ControlText;
                this.ultraToolbarsDockArea1.Location = new System.Drawing.Point(0, 0);
                this.ultraToolbarsDockArea1.Name = "ultraToolbarsDockArea1";
                this.ultraToolbarsDockArea1.Size = new System.Drawing.Size(788, 47);
                this.ultraToolbarsDockArea1.ToolbarsManager = this.utbmConsults;
                this.utpcOrders.Controls.Add(this.utpcOrders_Fill_Panel);
                this.utpcOrders.Location = new System.Drawing.Point(-10000, -10000);
                this.utpcOrders.Name = "utpcOrders";
                this.utpcOrders.Size = new System.Drawing.Size(788, 385);
                this.utpcOrders_Fill_Panel.Controls.Add(this.ugdtOrders);
                this.utpcOrders_Fill_Panel.Controls.Add(this.ugdOrders);
                this.utpcOrders_Fill_Panel.Controls.Add(this.tftOrders);
                this.utpcOrders_Fill_Panel.Controls.Add(this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Left);
                this.utpcOrders_Fill_Panel.Controls.Add(this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Right);
                this.utpcOrders_Fill_Panel.Controls.Add(this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Bottom);
                this.utpcOrders_Fill_Panel.Controls.Add(this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Top);
                this.utpcOrders_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
                this.utpcOrders_Fill_Panel.Location = new System.Drawing.Point(0, 0);
                this.utpcOrders_Fill_Panel.Name = "utpcOrders_Fill_Panel";
                this.utpcOrders_Fill_Panel.Size = new System.Drawing.Size(788, 385);
                this.utpcOrders_Fill_Panel.TabIndex = 2;
                this.ugdtOrders.BackColor = System.Drawing.Color.Transparent;
                this.ugdtOrders.ExcelExportConfHeader = "";
                this.ugdtOrders.ExcelExportDocumentTitle = "";
                this.ugdtOrders.IsAutoPositioning = false;
                this.ugdtOrders.Location = new System.Drawing.Point(672, 19);
                this.ugdtOrders.Name = "ugdtOrders";
                this.ugdtOrders.PreventHeader = false;
                this.ugdtOrders.Size = new System.Drawing.Size(95, 22);
                this.ugdtOrders.TabIndex = 70;
                this.ugdtOrders.TabStop = false;
                this.ugdtOrders.ultraGridBinding = this.ugdOrders;
                this.ugdtOrders.UserInitials = "";
                this.utbmPanelView.SetContextMenuUltra(this.ugdOrders, "Orders");
                appearance288.BackColor = System.Drawing.SystemColors.Window;
                appearance288.BorderColor = System.Drawing.SystemColors.InactiveCaption;
                this.ugdOrders.DisplayLayout.Appearance = appearance288;
                appearance289.Image = "Flag_red.bmp";
                tgdFlagIndicator.Header.Appearance = appearance289;
                tgdFlagIndicator.Header.Caption = "";
                tgdFlagIndicator.Header.Fixed = true;
                tgdFlagIndicator.Header.VisiblePosition = 0;
                tgdFlagIndicator.Width = 55;
                appearance291.Image = "Golden-Eagle-Feather-icon.png";
                tgdTickerIndicator.Header.Appearance = appearance291;
                tgdTickerIndicator.Header.Caption = "";
                tgdTickerIndicator.Header.Fixed = true;
                tgdTickerIndicator.Header.VisiblePosition = 1;
                tgdTickerIndicator.Width = 55;
                ugdConsults_0.Columns.AddRange(new object[] {
            tgdFlagIndicator,
            tgdTickerIndicator});
                this.ugdOrders.DisplayLayout.BandsSerializer.Add(ugdConsults_0);
                this.ugdOrders.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                appearance292.TextTrimming = Infragistics.Win.TextTrimming.None;
                this.ugdOrders.DisplayLayout.CaptionAppearance = appearance292;
                this.ugdOrders.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                appearance293.BackColor = System.Drawing.SystemColors.ActiveBorder;
                appearance293.BackColor2 = System.Drawing.SystemColors.ControlDark;
                appearance293.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
                appearance293.BorderColor = System.Drawing.SystemColors.Window;
                this.ugdOrders.DisplayLayout.GroupByBox.Appearance = appearance293;
                appearance294.ForeColor = System.Drawing.SystemColors.GrayText;
                this.ugdOrders.DisplayLayout.GroupByBox.BandLabelAppearance = appearance294;
                this.ugdOrders.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                this.ugdOrders.DisplayLayout.GroupByBox.Hidden = true;
                appearance295.BackColor = System.Drawing.SystemColors.ControlLightLight;
                appearance295.BackColor2 = System.Drawing.SystemColors.Control;
                appearance295.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                appearance295.ForeColor = System.Drawing.SystemColors.GrayText;
                this.ugdOrders.DisplayLayout.GroupByBox.PromptAppearance = appearance295;
                this.ugdOrders.DisplayLayout.MaxColScrollRegions = 1;
                this.ugdOrders.DisplayLayout.MaxRowScrollRegions = 1;
                appearance296.BackColor = System.Drawing.SystemColors.Window;
                appearance296.ForeColor = System.Drawing.SystemColors.ControlText;
                this.ugdOrders.DisplayLayout.Override.ActiveCellAppearance = appearance296;
                this.ugdOrders.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
                this.ugdOrders.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
                this.ugdOrders.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
                this.ugdOrders.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
                this.ugdOrders.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
                this.ugdOrders.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
                this.ugdOrders.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
                this.ugdOrders.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
                appearance297.BackColor = System.Drawing.SystemColors.Window;
                this.ugdOrders.DisplayLayout.Override.CardAreaAppearance = appearance297;
                appearance298.BorderColor = System.Drawing.Color.Silver;
                appearance298.TextTrimming = Infragistics.Win.TextTrimming.Word;
                this.ugdOrders.DisplayLayout.Override.CellAppearance = appearance298;
                this.ugdOrders.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                this.ugdOrders.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
                this.ugdOrders.DisplayLayout.Override.CellPadding = 0;
                appearance299.BackColor = System.Drawing.SystemColors.Control;
                appearance299.BackColor2 = System.Drawing.SystemColors.ControlDark;
                appearance299.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                appearance299.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                appearance299.BorderColor = System.Drawing.SystemColors.Window;
                this.ugdOrders.DisplayLayout.Override.GroupByRowAppearance = appearance299;
                appearance290.TextHAlignAsString = "Left";
                appearance290.TextTrimming = Infragistics.Win.TextTrimming.Word;
                this.ugdOrders.DisplayLayout.Override.HeaderAppearance = appearance290;
                this.ugdOrders.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
                this.ugdOrders.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
                appearance300.BackColor = System.Drawing.SystemColors.Window;
                appearance300.BorderColor = System.Drawing.Color.Silver;
                this.ugdOrders.DisplayLayout.Override.RowAppearance = appearance300;
                this.ugdOrders.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
                this.ugdOrders.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
                this.ugdOrders.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
                this.ugdOrders.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
                this.ugdOrders.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
                appearance301.BackColor = System.Drawing.SystemColors.ControlLight;
                this.ugdOrders.DisplayLayout.Override.TemplateAddRowAppearance = appearance301;
                this.ugdOrders.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
                this.ugdOrders.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
                this.ugdOrders.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
                this.ugdOrders.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
                this.ugdOrders.DisplayLayout.UseFixedHeaders = true;
                this.ugdOrders.Dock = System.Windows.Forms.DockStyle.Fill;
                this.ugdOrders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.ugdOrders.ImageList = this.imageListPanelView;
                this.ugdOrders.Location = new System.Drawing.Point(0, 50);
                this.ugdOrders.Name = "ugdOrders";
                this.ugdOrders.Size = new System.Drawing.Size(788, 335);
                this.ugdOrders.TabIndex = 80;
                this.ugdOrders.Text = "ultraGrid1";
                this.ugdOrders.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
                this.ugdOrders.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugd_InitializeRow);
                this.ugdOrders.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugd_AfterRowInsert);
                this.ugdOrders.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
                this.ugdOrders.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
                this.ugdOrders.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugd_DoubleClickRow);
                this.ugdOrders.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
                this.ugdOrders.BeforeColPosChanged += new Infragistics.Win.UltraWinGrid.BeforeColPosChangedEventHandler(this.ugd_BeforeColPosChanged);
                this.ugdOrders.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
                this.ugdOrders.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
                this.ugdOrders.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
                this.ugdOrders.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
            }
    }
}
