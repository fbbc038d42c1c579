/*
 * Sets layout, appearance and event handlers for the flags grid, the flag toolbars and the flags
 * status bar, then for the reminders panel, its grid and its toolbar manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;

namespace GalvoZa.iCare
{
    public partial class DPatientView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container tools are tied to their hosted controls by the ControlName string, so renaming
        /// cboFlagView, lblFlagHeader or ugdtAlerts also needs the matching ControlName strings
        /// changed.
        /// </summary>
        private void InitializeComponentPart11()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbAlertsTools");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Show Label");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboFlagView");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("FlagHeader");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Total Flags");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbFlags");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Flags");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Show Label");
			Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Show Flags Combo");
			Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool5 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool6 = new Infragistics.Win.UltraWinToolbars.LabelTool("Total Flags");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Flags");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("FlagHeader");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool6 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboFlagView");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalc");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn REM_DESC = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REM_DESC", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REM_LAST");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REM_NEXT");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REM_DUE");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REM_CODE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_UPDATED");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLIN_GROUP");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISIT_IEN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DISPLAY_ORDER");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OVERDUE", 0);
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PREV_EVENT", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PREV_DATE", 2);
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();

			this.ugdAlerts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdAlerts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdAlerts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
			appearance1.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugdAlerts.DisplayLayout.Override.TemplateAddRowAppearance = appearance1;
			this.ugdAlerts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugdAlerts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugdAlerts.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ugdAlerts.Dock = DockStyle.Fill;
			this.ugdAlerts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ugdAlerts.Location = new System.Drawing.Point(0, 0);
			this.ugdAlerts.Name = "ugdAlerts";
			this.ugdAlerts.Size = new System.Drawing.Size(767, 200);
			this.ugdAlerts.TabIndex = 99;
			this.ugdAlerts.Text = "ultraGrid1";
			this.ugdAlerts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdAlerts_InitializeLayout);
			this.ugdAlerts.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdAlerts_InitializeRow);
			this.ugdAlerts.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdAlerts_AfterSelectChange);
			this.ugdAlerts.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
			this.ugdAlerts.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
			this.ugdAlerts.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
			this.ugdAlerts.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
			this.ugdAlerts.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
			this.ugdAlerts.Enter += new System.EventHandler(this.ugd_Enter);
			this.ugdAlerts.Leave += new System.EventHandler(this.ugd_Leave);
			// 
			// cboFlagView
			// 
			this.cboFlagView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFlagView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cboFlagView.Items.AddRange(new object[] {
            "Active Flags",
            "All Flags",
            "Hidden Flags"});
			this.cboFlagView.Location = new System.Drawing.Point(167, 11);
			this.cboFlagView.Name = "cboFlagView";
			this.cboFlagView.Size = new System.Drawing.Size(100, 21);
			this.cboFlagView.TabIndex = 0;
			this.cboFlagView.SelectedIndexChanged += new System.EventHandler(this.cboFlagView_SelectedIndexChanged);
			// 
			// lblFlagHeader
			// 
			appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance2.TextVAlignAsString = "Middle";
			this.lblFlagHeader.Appearance = appearance2;
			this.lblFlagHeader.AutoSize = true;
			this.lblFlagHeader.BackColorInternal = System.Drawing.Color.Transparent;
			this.lblFlagHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblFlagHeader.Location = new System.Drawing.Point(294, 14);
			this.lblFlagHeader.Name = "lblFlagHeader";
			this.lblFlagHeader.Size = new System.Drawing.Size(79, 14);
			this.lblFlagHeader.TabIndex = 68;
			this.lblFlagHeader.Text = "{Flag Header}";
			this.lblFlagHeader.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// utpcFlags_Fill_Panel
			// 
			this.utpcFlags_Fill_Panel.Controls.Add(this.ugdAlerts);
			this.utpcFlags_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.utpcFlags_Fill_Panel.Dock = DockStyle.Fill;
			this.utpcFlags_Fill_Panel.Location = new System.Drawing.Point(0, 50);
			this.utpcFlags_Fill_Panel.Name = "utpcFlags_Fill_Panel";
			this.utpcFlags_Fill_Panel.Size = new System.Drawing.Size(767, 200);
			this.utpcFlags_Fill_Panel.TabIndex = 0;
			// 
			// tftFlags
			// 
			appearance3.FontData.BoldAsString = "True";
			this.tftFlags.Appearance = appearance3;
			this.tftFlags.AutoSize = true;
			this.tftFlags.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.tftFlags.Dock = DockStyle.Top;
			this.tftFlags.Location = new System.Drawing.Point(0, 47);
			this.tftFlags.Name = "tftFlags";
			this.tftFlags.ReadOnly = true;
			this.tftFlags.Size = new System.Drawing.Size(767, 3);
			this.tftFlags.TabIndex = 74;
			this.tftFlags.TabStop = false;
			this.tftFlags.Value = "";
			// 
			// _utpcFlags_Toolbars_Dock_Area_Left
			// 
			this._utpcFlags_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcFlags_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcFlags_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._utpcFlags_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcFlags_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
			this._utpcFlags_Toolbars_Dock_Area_Left.Name = "_utpcFlags_Toolbars_Dock_Area_Left";
			this._utpcFlags_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 203);
			this._utpcFlags_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmFlags;
			// 
			// utbmFlags
			// 
			this.utbmFlags.DesignerFlags = 1;
			this.utbmFlags.DockWithinContainer = this.utpcFlags;
			this.utbmFlags.ImageListSmall = this.ilstPatientView;
			this.utbmFlags.LockToolbars = true;
			this.utbmFlags.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.utbmFlags.ShowFullMenusDelay = 500;
			this.utbmFlags.ShowQuickCustomizeButton = false;
			this.utbmFlags.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 0;
			ultraToolbar2.IsStockToolbar = false;
			buttonTool1.InstanceProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool1.InstanceProps.IsFirstInGroup = true;
			buttonTool2.InstanceProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			labelTool1.InstanceProps.IsFirstInGroup = true;
			controlContainerTool1.ControlName = "cboFlagView";
			controlContainerTool1.InstanceProps.Width = 100;
			controlContainerTool2.ControlName = "lblFlagHeader";
			controlContainerTool2.InstanceProps.IsFirstInGroup = true;
			controlContainerTool2.InstanceProps.Width = 79;
			labelTool2.InstanceProps.Width = m_conUltExpGrpBoxMinHgt_Collapsed;
			labelTool3.InstanceProps.Width = 88;
			controlContainerTool3.ControlName = "ugdtAlerts";
			controlContainerTool3.InstanceProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			controlContainerTool3.InstanceProps.Width = 142;
			ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            labelTool1,
            controlContainerTool1,
            controlContainerTool2,
            buttonTool3,
            labelTool2,
            labelTool3,
            controlContainerTool3});
			ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar2.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
			ultraToolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar2.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
			ultraToolbar2.ShowInToolbarList = false;
			ultraToolbar2.Text = "utbAlertsTools";
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 1;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1});
			ultraToolbar1.Text = "utbFlags";
			ultraToolbar1.Visible = false;
			this.utbmFlags.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2,
            ultraToolbar1});
			this.utbmFlags.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			this.utbmFlags.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
			this.utbmFlags.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
			this.utbmFlags.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
			this.utbmFlags.ToolbarSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.True;
			this.utbmFlags.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			this.utbmFlags.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
			this.utbmFlags.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
			appearance4.Image = "DeleteTable.bmp";
			buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
			buttonTool4.SharedPropsInternal.Caption = "Hide";
			buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool4.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F3;
			buttonTool4.SharedPropsInternal.ToolTipText = "Clear Flag(s)";
			appearance5.Image = "Edit_Redo.bmp";
			buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
			buttonTool5.SharedPropsInternal.Caption = "Show";
			buttonTool5.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F4;
			buttonTool5.SharedPropsInternal.ToolTipText = "Show Flag(s)";
			appearance6.Image = "Refresh.bmp";
			buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
			buttonTool6.SharedPropsInternal.Caption = "Refresh";
			buttonTool6.SharedPropsInternal.ToolTipText = "Refresh Flag List";
			labelTool4.SharedPropsInternal.Caption = "Show:";
			labelTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			comboBoxTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			valueListItem1.DataValue = "S";
			valueListItem1.DisplayText = "Active Flags";
			valueListItem2.DataValue = "A";
			valueListItem2.DisplayText = "All Flags";
			valueListItem3.DataValue = "H";
			valueListItem3.DisplayText = "Hidden Flags";
			valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
			comboBoxTool1.ValueList = valueList1;
			labelTool5.SharedPropsInternal.Spring = true;
			controlContainerTool4.ControlName = "ugdtAlerts";
			controlContainerTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			controlContainerTool4.SharedPropsInternal.Width = 142;
			labelTool6.SharedPropsInternal.Caption = "Total Flags:";
			popupMenuTool2.SharedPropsInternal.Caption = "Flags";
			popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool8,
            buttonTool9});
			controlContainerTool5.ControlName = "lblFlagHeader";
			controlContainerTool5.SharedPropsInternal.Width = 79;
			controlContainerTool6.ControlName = "cboFlagView";
			controlContainerTool6.SharedPropsInternal.Width = 100;
			appearance7.Image = "SychronizeList.bmp";
			buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
			buttonTool10.SharedPropsInternal.Caption = "Recalc";
			buttonTool10.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance8.Image = "BackgroundWorker.bmp";
			buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
			buttonTool11.SharedPropsInternal.ToolTipText = "Check status of background jobs";
			this.utbmFlags.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6,
            labelTool4,
            comboBoxTool1,
            labelTool5,
            controlContainerTool4,
            labelTool6,
            popupMenuTool2,
            controlContainerTool5,
            controlContainerTool6,
            buttonTool10,
            buttonTool11});
			this.utbmFlags.BeforeShortcutKeyProcessed += new Infragistics.Win.UltraWinToolbars.BeforeShortcutKeyProcessedEventHandler(this.utbmFlags_BeforeShortcutKeyProcessed);
			this.utbmFlags.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmFlags_ToolClick);
			// 
			// _utpcFlags_Toolbars_Dock_Area_Right
			// 
			this._utpcFlags_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcFlags_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcFlags_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._utpcFlags_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcFlags_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(767, 47);
			this._utpcFlags_Toolbars_Dock_Area_Right.Name = "_utpcFlags_Toolbars_Dock_Area_Right";
			this._utpcFlags_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 203);
			this._utpcFlags_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmFlags;
			// 
			// _utpcFlags_Toolbars_Dock_Area_Bottom
			// 
			this._utpcFlags_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcFlags_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcFlags_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._utpcFlags_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcFlags_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 250);
			this._utpcFlags_Toolbars_Dock_Area_Bottom.Name = "_utpcFlags_Toolbars_Dock_Area_Bottom";
			this._utpcFlags_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(767, 0);
			this._utpcFlags_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmFlags;
			// 
			// ustsFlags
			// 
			appearance9.FontData.BoldAsString = "False";
			this.ustsFlags.Appearance = appearance9;
			this.ustsFlags.Location = new System.Drawing.Point(0, 250);
			this.ustsFlags.Name = "ustsFlags";
			this.ustsFlags.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
			ultraStatusPanel1.Key = "Spring";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			appearance10.FontData.BoldAsString = "False";
			appearance10.TextHAlignAsString = "Center";
			ultraStatusPanel2.Appearance = appearance10;
			ultraStatusPanel2.Key = "Selected";
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel2.Text = "Total Rows:";
			appearance11.TextHAlignAsString = "Center";
			ultraStatusPanel3.Appearance = appearance11;
			ultraStatusPanel3.Key = "Visible";
			ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel3.Text = "Visible Rows:";
			appearance12.TextHAlignAsString = "Center";
			ultraStatusPanel4.Appearance = appearance12;
			ultraStatusPanel4.Key = "Total";
			ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel4.Text = "Selected Rows:";
			this.ustsFlags.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
			this.ustsFlags.Size = new System.Drawing.Size(767, 22);
			this.ustsFlags.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ustsFlags.TabIndex = 73;
			this.ustsFlags.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
			// 
			// _utpcFlags_Toolbars_Dock_Area_Top
			// 
			this._utpcFlags_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcFlags_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcFlags_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._utpcFlags_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcFlags_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._utpcFlags_Toolbars_Dock_Area_Top.Name = "_utpcFlags_Toolbars_Dock_Area_Top";
			this._utpcFlags_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(767, 47);
			this._utpcFlags_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmFlags;
			// 
			// utpcReminders
			// 
			this.utpcReminders.Controls.Add(this.clstClinicalGroup);
			this.utpcReminders.Controls.Add(this.ugdtReminders);
			this.utpcReminders.Controls.Add(this.ulblRemindersHeader);
			this.utpcReminders.Controls.Add(this.ugdReminders);
			this.utpcReminders.Controls.Add(this.tftReminders);
			this.utpcReminders.Controls.Add(this._utpcReminders_Toolbars_Dock_Area_Left);
			this.utpcReminders.Controls.Add(this._utpcReminders_Toolbars_Dock_Area_Right);
			this.utpcReminders.Controls.Add(this._utpcReminders_Toolbars_Dock_Area_Bottom);
			this.utpcReminders.Controls.Add(this.ustsReminders);
			this.utpcReminders.Controls.Add(this._utpcReminders_Toolbars_Dock_Area_Top);
			this.utpcReminders.Location = new System.Drawing.Point(-10000, -10000);
			this.utpcReminders.Name = "utpcReminders";
			this.utpcReminders.Size = new System.Drawing.Size(767, 272);
			// 
			// clstClinicalGroup
			// 
			this.clstClinicalGroup.CheckOnClick = true;
			this.clstClinicalGroup.FormattingEnabled = true;
			this.clstClinicalGroup.Location = new System.Drawing.Point(454, 3);
			this.clstClinicalGroup.Name = "clstClinicalGroup";
			this.clstClinicalGroup.Size = new System.Drawing.Size(174, 49);
			this.clstClinicalGroup.TabIndex = 83;
			this.clstClinicalGroup.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clstClinicalGroup_ItemCheck);
			this.clstClinicalGroup.SelectedValueChanged += new System.EventHandler(this.clstClinicalGroup_SelectedValueChanged);
			this.clstClinicalGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.clstClinicalGroup_KeyPress);
			// 
			// ugdtReminders
			// 
			this.ugdtReminders.BackColor = System.Drawing.Color.Transparent;
			this.ugdtReminders.ExcelExportConfHeader = "";
			this.ugdtReminders.ExcelExportDocumentTitle = "";
			this.ugdtReminders.IsAutoPositioning = false;
			this.ugdtReminders.Location = new System.Drawing.Point(678, 20);
			this.ugdtReminders.Name = "ugdtReminders";
			this.ugdtReminders.PreventHeader = false;
			this.ugdtReminders.Size = new System.Drawing.Size(89, 22);
			this.ugdtReminders.TabIndex = 66;
			this.ugdtReminders.TabStop = false;
			this.ugdtReminders.ultraGridBinding = this.ugdReminders;
			this.ugdtReminders.UserInitials = "";
			// 
			// ugdReminders
			// 
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugdReminders.DisplayLayout.Appearance = appearance13;
			REM_DESC.Header.Caption = "Reminder Name";
			REM_DESC.Header.VisiblePosition = 2;
			REM_DESC.Width = 307;
			ultraGridColumn1.Format = "MMM dd, yyyy";
			ultraGridColumn1.Header.Caption = "Last Date Performed";
			ultraGridColumn1.Header.VisiblePosition = 6;
			ultraGridColumn1.Width = 122;
			appearance14.TextTrimming = Infragistics.Win.TextTrimming.None;
			ultraGridColumn2.CellAppearance = appearance14;
			ultraGridColumn2.Header.Caption = "Next Due";
			ultraGridColumn2.Header.VisiblePosition = 5;
			ultraGridColumn2.Width = 90;
			appearance15.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance15.ImageVAlign = Infragistics.Win.VAlign.Top;
			ultraGridColumn3.CellAppearance = appearance15;
			ultraGridColumn3.Header.Caption = "Due Date";
			ultraGridColumn3.Header.VisiblePosition = 4;
			ultraGridColumn3.Width = 100;
			ultraGridColumn4.Header.VisiblePosition = 7;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn4.Width = 78;
			ultraGridColumn5.Header.VisiblePosition = 8;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn5.Width = 108;
			appearance16.FontData.BoldAsString = "True";
			ultraGridColumn6.CellAppearance = appearance16;
			ultraGridColumn6.Header.Caption = "Source";
			ultraGridColumn6.Header.VisiblePosition = 0;
			ultraGridColumn6.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
			ultraGridColumn6.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
			ultraGridColumn6.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
			appearance17.FontData.BoldAsString = "True";
			ultraGridColumn7.CellAppearance = appearance17;
			ultraGridColumn7.Header.Caption = "Category";
			ultraGridColumn7.Header.VisiblePosition = 1;
			ultraGridColumn7.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
			ultraGridColumn7.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
			ultraGridColumn7.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
			ultraGridColumn8.Header.VisiblePosition = 9;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.VisiblePosition = 10;
			ultraGridColumn9.Hidden = true;
			appearance18.Image = "warning.bmp";
			ultraGridColumn10.Header.Appearance = appearance18;
			ultraGridColumn10.Header.Caption = "";
			ultraGridColumn10.Header.VisiblePosition = 3;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn10.Width = 45;
			ultraGridColumn11.Header.Caption = "Preceding CMET Event";
			ultraGridColumn11.Header.VisiblePosition = 11;
			ultraGridColumn11.Width = 155;
			ultraGridColumn12.Header.Caption = "Date of Preceding CMET Event";
			ultraGridColumn12.Header.VisiblePosition = 12;
			ultraGridBand1.Columns.AddRange(new object[] {
            REM_DESC,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
			this.ugdReminders.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ugdReminders.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugdReminders.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance19.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdReminders.DisplayLayout.GroupByBox.Appearance = appearance19;
			appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdReminders.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
			this.ugdReminders.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugdReminders.DisplayLayout.GroupByBox.Hidden = true;
			appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance21.BackColor2 = System.Drawing.SystemColors.Control;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdReminders.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
			this.ugdReminders.DisplayLayout.MaxColScrollRegions = 1;
			this.ugdReminders.DisplayLayout.MaxRowScrollRegions = 1;
			appearance22.BackColor = System.Drawing.SystemColors.Window;
			appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugdReminders.DisplayLayout.Override.ActiveCellAppearance = appearance22;
			this.ugdReminders.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.ugdReminders.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.ugdReminders.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugdReminders.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ugdReminders.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ugdReminders.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugdReminders.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance23.BackColor = System.Drawing.SystemColors.Window;
			this.ugdReminders.DisplayLayout.Override.CardAreaAppearance = appearance23;
			appearance24.BorderColor = System.Drawing.Color.Silver;
			appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugdReminders.DisplayLayout.Override.CellAppearance = appearance24;
			this.ugdReminders.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugdReminders.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			this.ugdReminders.DisplayLayout.Override.CellPadding = 0;
			appearance25.BackColor = System.Drawing.SystemColors.Control;
			appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance25.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdReminders.DisplayLayout.Override.GroupByRowAppearance = appearance25;
			appearance26.TextHAlignAsString = "Left";
			appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugdReminders.DisplayLayout.Override.HeaderAppearance = appearance26;
			this.ugdReminders.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugdReminders.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance27.BackColor = System.Drawing.SystemColors.Window;
			appearance27.BorderColor = System.Drawing.Color.Silver;
			this.ugdReminders.DisplayLayout.Override.RowAppearance = appearance27;
			this.ugdReminders.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
			this.ugdReminders.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.ugdReminders.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			appearance28.BackColor = System.Drawing.SystemColors.Highlight;
			appearance28.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugdReminders.DisplayLayout.Override.SelectedRowAppearance = appearance28;
			this.ugdReminders.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdReminders.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdReminders.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
			appearance29.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugdReminders.DisplayLayout.Override.TemplateAddRowAppearance = appearance29;
			this.ugdReminders.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugdReminders.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugdReminders.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ugdReminders.Dock = DockStyle.Fill;
			this.ugdReminders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ugdReminders.ImageList = this.ilstPatientView;
			this.ugdReminders.Location = new System.Drawing.Point(0, 56);
			this.ugdReminders.Name = "ugdReminders";
			this.ugdReminders.Size = new System.Drawing.Size(767, 194);
			this.ugdReminders.TabIndex = 0;
			this.ugdReminders.Text = "ultraGrid1";
			this.ugdReminders.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdReminders_InitializeLayout);
			this.ugdReminders.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdReminders_InitializeRow);
			this.ugdReminders.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdReminders_AfterSelectChange);
			this.ugdReminders.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
			this.ugdReminders.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
			this.ugdReminders.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
			this.ugdReminders.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
			this.ugdReminders.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
			this.ugdReminders.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdReminders_MouseEnterElement);
			this.ugdReminders.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdReminders_MouseLeaveElement);
			this.ugdReminders.Enter += new System.EventHandler(this.ugd_Enter);
			this.ugdReminders.Leave += new System.EventHandler(this.ugd_Leave);
			// 
			// ulblRemindersHeader
			// 
			appearance30.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance30.TextVAlignAsString = "Middle";
			this.ulblRemindersHeader.Appearance = appearance30;
			this.ulblRemindersHeader.AutoSize = true;
			this.ulblRemindersHeader.BackColorInternal = System.Drawing.Color.Transparent;
			this.ulblRemindersHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.ulblRemindersHeader.Location = new System.Drawing.Point(0, 0);
			this.ulblRemindersHeader.Name = "ulblRemindersHeader";
			this.ulblRemindersHeader.Size = new System.Drawing.Size(39, 0);
			this.ulblRemindersHeader.TabIndex = 77;
			this.ulblRemindersHeader.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// tftReminders
			// 
            appearance31.FontData.BoldAsString = "True";
			this.tftReminders.Appearance = appearance31;
			this.tftReminders.AutoSize = true;
			this.tftReminders.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.tftReminders.Dock = DockStyle.Top;
			this.tftReminders.Location = new System.Drawing.Point(0, 53);
			this.tftReminders.Name = "tftReminders";
			this.tftReminders.ReadOnly = true;
			this.tftReminders.Size = new System.Drawing.Size(767, 3);
			this.tftReminders.TabIndex = 88;
			this.tftReminders.TabStop = false;
			this.tftReminders.Value = "";
			// 
			// _utpcReminders_Toolbars_Dock_Area_Left
			// 
			this._utpcReminders_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcReminders_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcReminders_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._utpcReminders_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcReminders_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 53);
			this._utpcReminders_Toolbars_Dock_Area_Left.Name = "_utpcReminders_Toolbars_Dock_Area_Left";
			this._utpcReminders_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 197);
			this._utpcReminders_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmReminders;
			// 
			// utbmReminders
			// 
			this.utbmReminders.DesignerFlags = 1;
			this.utbmReminders.DockWithinContainer = this.utpcReminders;
			this.utbmReminders.ImageListSmall = this.ilstPatientView;
			this.utbmReminders.LockToolbars = true;
			this.utbmReminders.MdiMergeable = false;
			this.utbmReminders.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.utbmReminders.ShowFullMenusDelay = 500;
			this.utbmReminders.ShowQuickCustomizeButton = false;
			this.utbmReminders.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;

        }
    }
}
