using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using GalvoZa.ClinicalMonitoring;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using System.ComponentModel;

namespace GalvoZa.iCare
{
    public partial class DPanelView : Form
    {
        #region Windows Form Designer generated code
        private void InitializeComponentPart10()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar7 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbAlertsTools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool16 = new Infragistics.Win.UltraWinToolbars.LabelTool("Show Label");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool54 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboFlagView");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool52 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("FlagHeader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool95 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool263 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool17 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool18 = new Infragistics.Win.UltraWinToolbars.LabelTool("Total Flags");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool53 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar8 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbFlags");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Flags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool191 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool192 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool193 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool25 = new Infragistics.Win.UltraWinToolbars.LabelTool("Show Label");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Show Alerts Combo");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool26 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool55 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool27 = new Infragistics.Win.UltraWinToolbars.LabelTool("Total Flags");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Flags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool194 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool195 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool196 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool56 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("FlagHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool57 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboFlagView");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool197 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool198 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool199 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool200 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_INDICATOR");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar9 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbPatientList");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool102 = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Measures Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool103 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool104 = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Measures Layout");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool9 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("My Measures Label");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool41 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool10 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Measures Help");
            Infragistics.Win.Appearance appearance249 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.Appearance appearance250 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Measures Layout");
            Infragistics.Win.Appearance appearance251 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool13 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool12 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("My Measures Label");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool52 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            //
            // ugdAlerts
            //
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdAlerts.DisplayLayout.Override.GroupByRowAppearance = appearance1;
            appearance13.TextHAlignAsString = "Left";
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdAlerts.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ugdAlerts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdAlerts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.ugdAlerts.DisplayLayout.Override.RowAppearance = appearance16;
            this.ugdAlerts.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdAlerts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdAlerts.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdAlerts.DisplayLayout.Override.SelectedRowAppearance = appearance17;
            this.ugdAlerts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdAlerts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ugdAlerts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdAlerts.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ugdAlerts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdAlerts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdAlerts.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdAlerts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdAlerts.Location = new System.Drawing.Point(0, 50);
            this.ugdAlerts.Name = "ugdAlerts";
            this.ugdAlerts.Size = new System.Drawing.Size(788, 335);
            this.ugdAlerts.TabIndex = 1;
            this.ugdAlerts.Text = "ultraGrid1";
            this.ugdAlerts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
            this.ugdAlerts.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugd_InitializeRow);
            this.ugdAlerts.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugd_AfterRowInsert);
            this.ugdAlerts.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdAlerts.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdAlerts.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ugd_BeforeRowsDeleted);
            this.ugdAlerts.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugd_DoubleClickRow);
            this.ugdAlerts.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
            this.ugdAlerts.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
            this.ugdAlerts.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdAlerts.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdAlerts.BindingContextChanged += new System.EventHandler(this.ugd_BindingContextChanged);
            this.ugdAlerts.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdAlerts.Leave += new System.EventHandler(this.ugd_Leave);
            appearance22.FontData.BoldAsString = "True";
            this.tftFlags.Appearance = appearance22;
            this.tftFlags.AutoSize = true;
            this.tftFlags.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftFlags.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftFlags.Location = new System.Drawing.Point(0, 47);
            this.tftFlags.Name = "tftFlags";
            this.tftFlags.ReadOnly = true;
            this.tftFlags.Size = new System.Drawing.Size(788, 3);
            this.tftFlags.TabIndex = 74;
            this.tftFlags.TabStop = false;
            this.tftFlags.Value = "";
            //
            // _ultraTabPageControl2_Toolbars_Dock_Area_Left
            //
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left.Name = "_ultraTabPageControl2_Toolbars_Dock_Area_Left";
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 338);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmAlerts;
            //
            // utbmAlerts
            //
            this.utbmAlerts.DesignerFlags = 1;
            this.utbmAlerts.DockWithinContainer = this.utpcAlerts;
            this.utbmAlerts.ImageListSmall = this.imageListPanelView;
            this.utbmAlerts.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.utbmAlerts.LockToolbars = true;
            this.utbmAlerts.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmAlerts.ShowFullMenusDelay = 500;
            this.utbmAlerts.ShowQuickCustomizeButton = false;
            this.utbmAlerts.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar7.DockedColumn = 0;
            ultraToolbar7.DockedRow = 0;
            ultraToolbar7.IsStockToolbar = false;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            labelTool16.InstanceProps.IsFirstInGroup = true;
            controlContainerTool54.ControlName = "cboFlagView";
            controlContainerTool54.InstanceProps.Width = 100;
            controlContainerTool52.ControlName = "lblFlagHeader";
            controlContainerTool52.InstanceProps.IsFirstInGroup = true;
            controlContainerTool52.InstanceProps.Width = 2;
            buttonTool263.InstanceProps.IsFirstInGroup = true;
            labelTool17.InstanceProps.Width = 25;
            controlContainerTool53.ControlName = "ugdtAlerts";
            controlContainerTool53.InstanceProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool53.InstanceProps.Width = 95;
            ultraToolbar7.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            buttonTool3,
            buttonTool4,
            labelTool16,
            controlContainerTool54,
            controlContainerTool52,
            buttonTool95,
            buttonTool263,
            labelTool17,
            labelTool18,
            controlContainerTool53});
            ultraToolbar7.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar7.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar7.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar7.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar7.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar7.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar7.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar7.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.Left;
            ultraToolbar7.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar7.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar7.Text = "utbAlertsTools";
            ultraToolbar8.DockedColumn = 0;
            ultraToolbar8.DockedRow = 1;
            ultraToolbar8.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool2});
            ultraToolbar8.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar8.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar8.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar8.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar8.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar8.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar8.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar8.Text = "utbFlags";
            ultraToolbar8.Visible = false;
            this.utbmAlerts.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar7,
            ultraToolbar8});
            this.utbmAlerts.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            appearance21.Image = "DeleteTable.bmp";
            buttonTool191.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            buttonTool191.SharedPropsInternal.Caption = "Hide";
            buttonTool191.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F3;
            buttonTool191.SharedPropsInternal.ToolTipText = "Clear Flag(s)";
            appearance160.Image = "Edit_Redo.bmp";
            buttonTool192.SharedPropsInternal.AppearancesSmall.Appearance = appearance160;
            buttonTool192.SharedPropsInternal.Caption = "Show";
            buttonTool192.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F4;
            buttonTool192.SharedPropsInternal.ToolTipText = "Show Flag(s)";
            appearance161.Image = "Refresh.bmp";
            buttonTool193.SharedPropsInternal.AppearancesSmall.Appearance = appearance161;
            buttonTool193.SharedPropsInternal.Caption = "Refresh";
            buttonTool193.SharedPropsInternal.ToolTipText = "Refresh Flag List";
            buttonTool193.SharedPropsInternal.Visible = false;
            labelTool25.SharedPropsInternal.Caption = "Show:";
            labelTool25.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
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
            labelTool26.SharedPropsInternal.Spring = true;
            controlContainerTool55.ControlName = "ugdtAlerts";
            controlContainerTool55.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool55.SharedPropsInternal.Width = 95;
            labelTool27.SharedPropsInternal.Caption = "Total Flags:";
            labelTool27.SharedPropsInternal.Visible = false;
            popupMenuTool3.SharedPropsInternal.Caption = "Flags";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool194,
            buttonTool195,
            buttonTool196});
            controlContainerTool56.ControlName = "lblFlagHeader";
            controlContainerTool56.SharedPropsInternal.Width = 2;
            controlContainerTool57.ControlName = "cboFlagView";
            controlContainerTool57.SharedPropsInternal.Width = 100;
            appearance162.Image = "BackgroundWorker.bmp";
            buttonTool197.SharedPropsInternal.AppearancesSmall.Appearance = appearance162;
            buttonTool197.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            appearance163.Image = 29;
            buttonTool198.SharedPropsInternal.AppearancesSmall.Appearance = appearance163;
            buttonTool198.SharedPropsInternal.Caption = "Add";
            appearance164.Image = 5;
            buttonTool199.SharedPropsInternal.AppearancesSmall.Appearance = appearance164;
            buttonTool199.SharedPropsInternal.Caption = "Remove";
            buttonTool200.SharedPropsInternal.Caption = "Note Process";
            this.utbmAlerts.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool191,
            buttonTool192,
            buttonTool193,
            labelTool25,
            comboBoxTool1,
            labelTool26,
            controlContainerTool55,
            labelTool27,
            popupMenuTool3,
            controlContainerTool56,
            controlContainerTool57,
            buttonTool197,
            buttonTool198,
            buttonTool199,
            buttonTool200});
            this.utbmAlerts.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmAlerts_ToolClick);
            //
            // _ultraTabPageControl2_Toolbars_Dock_Area_Right
            //
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(788, 47);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right.Name = "_ultraTabPageControl2_Toolbars_Dock_Area_Right";
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 338);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmAlerts;
            //
            // _ultraTabPageControl2_Toolbars_Dock_Area_Bottom
            //
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 385);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom.Name = "_ultraTabPageControl2_Toolbars_Dock_Area_Bottom";
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(788, 0);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmAlerts;
            //
            // _ultraTabPageControl2_Toolbars_Dock_Area_Top
            //
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top.Name = "_ultraTabPageControl2_Toolbars_Dock_Area_Top";
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(788, 47);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmAlerts;
            //
            // utpcMyMeasures
            //
            this.utpcMyMeasures.Controls.Add(this.ulblMyMeasuresHeader);
            this.utpcMyMeasures.Controls.Add(this.ugdtMyMeasures);
            this.utpcMyMeasures.Controls.Add(this.utpcMyMeasures_Fill_Panel);
            this.utpcMyMeasures.Controls.Add(this._utpcMyMeasures_Toolbars_Dock_Area_Left);
            this.utpcMyMeasures.Controls.Add(this._utpcMyMeasures_Toolbars_Dock_Area_Right);
            this.utpcMyMeasures.Controls.Add(this._utpcMyMeasures_Toolbars_Dock_Area_Bottom);
            this.utpcMyMeasures.Controls.Add(this._utpcMyMeasures_Toolbars_Dock_Area_Top);
            this.utpcMyMeasures.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcMyMeasures.Name = "utpcMyMeasures";
            this.utpcMyMeasures.Size = new System.Drawing.Size(788, 385);
            appearance166.BackColor = System.Drawing.Color.Transparent;
            appearance166.TextHAlignAsString = "Left";
            appearance166.TextVAlignAsString = "Middle";
            this.ulblMyMeasuresHeader.Appearance = appearance166;
            this.ulblMyMeasuresHeader.AutoSize = true;
            this.ulblMyMeasuresHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblMyMeasuresHeader.Location = new System.Drawing.Point(327, 15);
            this.ulblMyMeasuresHeader.Name = "ulblMyMeasuresHeader";
            this.ulblMyMeasuresHeader.Size = new System.Drawing.Size(0, 0);
            this.ulblMyMeasuresHeader.TabIndex = 6;
            this.ulblMyMeasuresHeader.Visible = false;
            this.ugdtMyMeasures.BackColor = System.Drawing.Color.Transparent;
            this.ugdtMyMeasures.ExcelExportConfHeader = "";
            this.ugdtMyMeasures.ExcelExportDocumentTitle = "";
            this.ugdtMyMeasures.IsAutoPositioning = true;
            this.ugdtMyMeasures.Location = new System.Drawing.Point(693, -24);
            this.ugdtMyMeasures.Name = "ugdtMyMeasures";
            this.ugdtMyMeasures.PreventHeader = false;
            this.ugdtMyMeasures.Size = new System.Drawing.Size(95, 24);
            this.ugdtMyMeasures.TabIndex = 5;
            this.ugdtMyMeasures.ultraGridBinding = this.ugdMyMeasures;
            this.ugdtMyMeasures.UserInitials = "";
            appearance165.BackColor = System.Drawing.SystemColors.Window;
            appearance165.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdMyMeasures.DisplayLayout.Appearance = appearance165;
            appearance25.Image = "Flag_red.bmp";
            ultraGridColumn28.Header.Appearance = appearance25;
            ultraGridColumn28.Header.Caption = "";
            ultraGridColumn28.Header.Fixed = true;
            ultraGridColumn28.Header.VisiblePosition = 0;
            ultraGridColumn28.Width = 55;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn28});
            this.ugdMyMeasures.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.ugdMyMeasures.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdMyMeasures.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdMyMeasures.DisplayLayout.GroupByBox.Appearance = appearance23;
            appearance167.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdMyMeasures.DisplayLayout.GroupByBox.BandLabelAppearance = appearance167;
            this.ugdMyMeasures.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdMyMeasures.DisplayLayout.GroupByBox.Hidden = true;
            appearance169.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance169.BackColor2 = System.Drawing.SystemColors.Control;
            appearance169.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance169.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdMyMeasures.DisplayLayout.GroupByBox.PromptAppearance = appearance169;
            this.ugdMyMeasures.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdMyMeasures.DisplayLayout.MaxRowScrollRegions = 1;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdMyMeasures.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            appearance28.BackColor = System.Drawing.SystemColors.Highlight;
            appearance28.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdMyMeasures.DisplayLayout.Override.ActiveRowAppearance = appearance28;
            this.ugdMyMeasures.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugdMyMeasures.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdMyMeasures.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdMyMeasures.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdMyMeasures.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdMyMeasures.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdMyMeasures.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdMyMeasures.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            this.ugdMyMeasures.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdMyMeasures.DisplayLayout.Override.CellAppearance = appearance30;
            this.ugdMyMeasures.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdMyMeasures.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdMyMeasures.DisplayLayout.Override.CellPadding = 0;
            appearance29.BackColor = System.Drawing.SystemColors.Control;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdMyMeasures.DisplayLayout.Override.GroupByRowAppearance = appearance29;
            appearance31.TextHAlignAsString = "Left";
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdMyMeasures.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.ugdMyMeasures.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdMyMeasures.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            this.ugdMyMeasures.DisplayLayout.Override.RowAppearance = appearance32;
            this.ugdMyMeasures.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdMyMeasures.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdMyMeasures.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdMyMeasures.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdMyMeasures.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdMyMeasures.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            this.ugdMyMeasures.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdMyMeasures.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdMyMeasures.DisplayLayout.UseFixedHeaders = true;
            this.ugdMyMeasures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdMyMeasures.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdMyMeasures.ImageList = this.imageListPanelView;
            this.ugdMyMeasures.Location = new System.Drawing.Point(0, 0);
            this.ugdMyMeasures.Name = "ugdMyMeasures";
            this.ugdMyMeasures.Size = new System.Drawing.Size(788, 338);
            this.ugdMyMeasures.TabIndex = 80;
            this.ugdMyMeasures.Text = "ultraGrid1";
            this.ugdMyMeasures.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
            this.ugdMyMeasures.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugd_InitializeRow);
            this.ugdMyMeasures.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugd_AfterRowInsert);
            this.ugdMyMeasures.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdMyMeasures.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdMyMeasures.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugd_DoubleClickRow);
            this.ugdMyMeasures.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
            this.ugdMyMeasures.BeforeColPosChanged += new Infragistics.Win.UltraWinGrid.BeforeColPosChangedEventHandler(this.ugd_BeforeColPosChanged);
            this.ugdMyMeasures.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
            this.ugdMyMeasures.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdMyMeasures.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdMyMeasures.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
            this.ugdMyMeasures.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseLeaveElement);
            this.ugdMyMeasures.BindingContextChanged += new System.EventHandler(this.ugd_BindingContextChanged);
            this.ugdMyMeasures.Enter += new System.EventHandler(this.ugd_Enter);
            //
            // utpcMyMeasures_Fill_Panel
            //
            this.utpcMyMeasures_Fill_Panel.Controls.Add(this.ugdMyMeasures);
            this.utpcMyMeasures_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpcMyMeasures_Fill_Panel.Location = new System.Drawing.Point(0, 47);
            this.utpcMyMeasures_Fill_Panel.Name = "utpcMyMeasures_Fill_Panel";
            this.utpcMyMeasures_Fill_Panel.Size = new System.Drawing.Size(788, 338);
            this.utpcMyMeasures_Fill_Panel.TabIndex = 0;
            //
            // _utpcMyMeasures_Toolbars_Dock_Area_Left
            //
            this._utpcMyMeasures_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcMyMeasures_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcMyMeasures_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._utpcMyMeasures_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcMyMeasures_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._utpcMyMeasures_Toolbars_Dock_Area_Left.Name = "_utpcMyMeasures_Toolbars_Dock_Area_Left";
            this._utpcMyMeasures_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 338);
            this._utpcMyMeasures_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmMyMeasures;
            //
            // utbmMyMeasures
            //
            this.utbmMyMeasures.DesignerFlags = 1;
            this.utbmMyMeasures.DockWithinContainer = this.utpcMyMeasures;
            this.utbmMyMeasures.ImageListSmall = this.imageListPanelView;
            this.utbmMyMeasures.LockToolbars = true;
            this.utbmMyMeasures.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmMyMeasures.ShowFullMenusDelay = 500;
            this.utbmMyMeasures.ShowQuickCustomizeButton = false;
            this.utbmMyMeasures.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar9.DockedColumn = 0;
            ultraToolbar9.DockedRow = 0;
            ultraToolbar9.IsStockToolbar = false;
            controlContainerTool9.ControlName = "ulblMyMeasuresHeader";
            controlContainerTool9.InstanceProps.IsFirstInGroup = true;
            controlContainerTool9.InstanceProps.Width = 8;
            controlContainerTool10.ControlName = "ugdtMyMeasures";
            controlContainerTool10.InstanceProps.Width = 95;
            ultraToolbar9.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool102,
            buttonTool103,
            buttonTool104,
            controlContainerTool9,
            labelTool41,
            controlContainerTool10});
            ultraToolbar9.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar9.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar9.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar9.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar9.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar9.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar9.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar9.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.Left;
            ultraToolbar9.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar9.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar9.Text = "utbReminders";
            this.utbmMyMeasures.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar9});
            this.utbmMyMeasures.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.Left;
            this.utbmMyMeasures.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance249.Image = "Help.bmp";
            buttonTool73.SharedPropsInternal.AppearancesSmall.Appearance = appearance249;
            buttonTool73.SharedPropsInternal.Caption = "&Glossary";
            appearance250.Image = "Copy.bmp";
            buttonTool74.SharedPropsInternal.AppearancesSmall.Appearance = appearance250;
            buttonTool74.SharedPropsInternal.Caption = "Copy Patient(s)";
            appearance251.Image = "Table.bmp";
            buttonTool75.SharedPropsInternal.AppearancesSmall.Appearance = appearance251;
            buttonTool75.SharedPropsInternal.Caption = "&Layout";
            controlContainerTool13.ControlName = "ugdtMyMeasures";
            controlContainerTool13.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool13.SharedPropsInternal.Width = 95;
            controlContainerTool12.ControlName = "ulblMyMeasuresHeader";
            controlContainerTool12.SharedPropsInternal.Spring = true;
            controlContainerTool12.SharedPropsInternal.Width = 8;
            labelTool52.SharedPropsInternal.Caption = " ";
            labelTool52.SharedPropsInternal.Spring = true;
            this.utbmMyMeasures.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool73,
            buttonTool74,
            buttonTool75,
            controlContainerTool13,
            controlContainerTool12,
            labelTool52});
            this.utbmMyMeasures.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmMyMeasures_ToolClick);
            //
            // _utpcMyMeasures_Toolbars_Dock_Area_Right
            //
            this._utpcMyMeasures_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcMyMeasures_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcMyMeasures_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcMyMeasures_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcMyMeasures_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(788, 47);
            this._utpcMyMeasures_Toolbars_Dock_Area_Right.Name = "_utpcMyMeasures_Toolbars_Dock_Area_Right";
            this._utpcMyMeasures_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 338);
            this._utpcMyMeasures_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmMyMeasures;
            //
            // _utpcMyMeasures_Toolbars_Dock_Area_Bottom
            //
            this._utpcMyMeasures_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcMyMeasures_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcMyMeasures_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcMyMeasures_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcMyMeasures_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 385);
            this._utpcMyMeasures_Toolbars_Dock_Area_Bottom.Name = "_utpcMyMeasures_Toolbars_Dock_Area_Bottom";
            this._utpcMyMeasures_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(788, 0);
            this._utpcMyMeasures_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmMyMeasures;
            //
            // _utpcMyMeasures_Toolbars_Dock_Area_Top
            //
            this._utpcMyMeasures_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcMyMeasures_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcMyMeasures_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcMyMeasures_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcMyMeasures_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcMyMeasures_Toolbars_Dock_Area_Top.Name = "_utpcMyMeasures_Toolbars_Dock_Area_Top";
            this._utpcMyMeasures_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(788, 47);
            this._utpcMyMeasures_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmMyMeasures;
        }
        #endregion
    }
}
