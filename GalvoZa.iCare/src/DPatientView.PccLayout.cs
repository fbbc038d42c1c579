/*
 * Sets up part of the patient view's layout: the consults grid with its data columns, toolbars and
 * row-count status panels, then the PCC tab with its filter tree, tag checklist, lab grid and
 * toolbar holding the combo boxes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;

namespace GalvoZa.iCare
{
    public partial class DPatientView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each tool key appears twice because a toolbar's own tool instances and the manager's
        /// shared Tools are separate objects.
        /// </summary>
        private void InitializeComponentPart15()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CON_IEN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNDATE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNSERV");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNSTAT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNSPRV");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNREQT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNSREND");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNNUM");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNPTLOC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNOFAC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNFROM");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNURG");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNPLCN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNACT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNPVDX");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNARES");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNATTNT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CNPURP");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbRefs");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool = new Infragistics.Win.UltraWinToolbars.LabelTool("Timeframe");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboConsultsTimeFrame");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugdtConsults");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Timeframe");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugdtConsults");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboConsultsTimeFrame");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode3 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode4 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override @override = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAB_DATE");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAB_TEST");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAB_RSLT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAB_UNIT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAB_RANGE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAB_NRMABN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAB_ORD_PHYS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISIT_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAB_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PARENT_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PAR_PANEL_NAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SUB_PANEL_NAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PANEL_FLAG");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utblabs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Event");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Chart Review");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph It!");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool5 = new Infragistics.Win.UltraWinToolbars.LabelTool("Type");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboType");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool6 = new Infragistics.Win.UltraWinToolbars.LabelTool("Last");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool6 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboTimeframe");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool7 = new Infragistics.Win.UltraWinToolbars.LabelTool("Related to");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool7 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Tag Related");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool8 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool8 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            appearance.BorderColor = System.Drawing.Color.Silver;
            appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdConsults.DisplayLayout.Override.CellAppearance = appearance;
            this.ugdConsults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdConsults.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdConsults.DisplayLayout.Override.CellPadding = 0;
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdConsults.DisplayLayout.Override.GroupByRowAppearance = appearance2;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdConsults.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ugdConsults.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdConsults.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            this.ugdConsults.DisplayLayout.Override.RowAppearance = appearance4;
            this.ugdConsults.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ugdConsults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdConsults.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdConsults.DisplayLayout.Override.SelectedRowAppearance = appearance5;
            this.ugdConsults.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdConsults.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdConsults.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdConsults.DisplayLayout.Override.TemplateAddRowAppearance = appearance6;
            this.ugdConsults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdConsults.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdConsults.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdConsults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdConsults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ugdConsults.Location = new System.Drawing.Point(0, 41);
            this.ugdConsults.Name = "ugdConsults";
            this.ugdConsults.Size = new System.Drawing.Size(767, 209);
            this.ugdConsults.TabIndex = 2;
            this.ugdConsults.Text = "ultraGrid1";
            this.ugdConsults.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdConsults_InitializeLayout);
            this.ugdConsults.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdConsults_AfterSelectChange);
            this.ugdConsults.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdConsults.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
            this.ugdConsults.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
            this.ugdConsults.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdConsults.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdConsults.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdConsults.Leave += new System.EventHandler(this.ugd_Leave);
            ultraDataColumn2.DataType = typeof(System.DateTime);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18});
            this.ultraToolbarsDockArea3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea3.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this.ultraToolbarsDockArea3.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.ultraToolbarsDockArea3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea3.Location = new System.Drawing.Point(0, 41);
            this.ultraToolbarsDockArea3.Name = "ultraToolbarsDockArea3";
            this.ultraToolbarsDockArea3.Size = new System.Drawing.Size(0, 209);
            this.ultraToolbarsDockArea3.ToolbarsManager = this.utbmConsults;
            this.utbmConsults.DesignerFlags = 1;
            this.utbmConsults.DockWithinContainer = this.utpcConsults;
            this.utbmConsults.LockToolbars = true;
            this.utbmConsults.MdiMergeable = false;
            this.utbmConsults.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmConsults.ShowFullMenusDelay = 500;
            this.utbmConsults.ShowQuickCustomizeButton = false;
            this.utbmConsults.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar.DockedColumn = 0;
            ultraToolbar.DockedRow = 0;
            controlContainerTool.ControlName = "cboConsultsTimeframe";
            controlContainerTool.InstanceProps.Width = 123;
            controlContainerTool2.ControlName = "ugdtConsults";
            controlContainerTool2.InstanceProps.Width = 92;
            ultraToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool,
            controlContainerTool,
            labelTool2,
            controlContainerTool2});
            ultraToolbar.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.Left;
            ultraToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
            ultraToolbar.Text = "utbRefs";
            this.utbmConsults.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar});
            this.utbmConsults.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.True;
            this.utbmConsults.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.True;
            appearance7.FontData.BoldAsString = "True";
            labelTool3.SharedPropsInternal.AppearancesSmall.AppearanceOnToolbar = appearance7;
            labelTool3.SharedPropsInternal.Caption = "Timeframe:";
            labelTool4.SharedPropsInternal.Spring = true;
            controlContainerTool3.ControlName = "ugdtConsults";
            controlContainerTool3.SharedPropsInternal.Width = 92;
            controlContainerTool4.ControlName = "cboConsultsTimeframe";
            controlContainerTool4.SharedPropsInternal.Width = 123;
            this.utbmConsults.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool3,
            labelTool4,
            controlContainerTool3,
            controlContainerTool4});
            this.ultraToolbarsDockArea4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea4.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this.ultraToolbarsDockArea4.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.ultraToolbarsDockArea4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea4.Location = new System.Drawing.Point(767, 41);
            this.ultraToolbarsDockArea4.Name = "ultraToolbarsDockArea4";
            this.ultraToolbarsDockArea4.Size = new System.Drawing.Size(0, 209);
            this.ultraToolbarsDockArea4.ToolbarsManager = this.utbmConsults;
            this.ultraToolbarsDockArea2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea2.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this.ultraToolbarsDockArea2.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.ultraToolbarsDockArea2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea2.Location = new System.Drawing.Point(0, 250);
            this.ultraToolbarsDockArea2.Name = "ultraToolbarsDockArea2";
            this.ultraToolbarsDockArea2.Size = new System.Drawing.Size(767, 0);
            this.ultraToolbarsDockArea2.ToolbarsManager = this.utbmConsults;
            appearance8.FontData.BoldAsString = "False";
            this.ustsConsults.Appearance = appearance8;
            this.ustsConsults.Location = new System.Drawing.Point(0, 250);
            this.ustsConsults.Name = "ustsConsults";
            this.ustsConsults.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ultraStatusPanel.Key = "Spring";
            ultraStatusPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance9.TextHAlignAsString = "Center";
            ultraStatusPanel2.Appearance = appearance9;
            ultraStatusPanel2.Key = "Selected";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel2.Text = "Total Rows:";
            appearance10.TextHAlignAsString = "Center";
            ultraStatusPanel3.Appearance = appearance10;
            ultraStatusPanel3.Key = "Visible";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Text = "Visible Rows:";
            appearance11.TextHAlignAsString = "Center";
            ultraStatusPanel4.Appearance = appearance11;
            ultraStatusPanel4.Key = "Total";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Text = "Selected Rows:";
            this.ustsConsults.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.ustsConsults.Size = new System.Drawing.Size(767, 22);
            this.ustsConsults.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsConsults.TabIndex = 75;
            this.ustsConsults.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
            this.ultraToolbarsDockArea1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea1.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this.ultraToolbarsDockArea1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.ultraToolbarsDockArea1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea1.Location = new System.Drawing.Point(0, 0);
            this.ultraToolbarsDockArea1.Name = "ultraToolbarsDockArea1";
            this.ultraToolbarsDockArea1.Size = new System.Drawing.Size(767, 41);
            this.ultraToolbarsDockArea1.ToolbarsManager = this.utbmConsults;
            this.utpcPCC.Controls.Add(this.utrPCCFilters);
            this.utpcPCC.Controls.Add(this.clstTagFilters);
            this.utpcPCC.Controls.Add(this.utpcPCC_Fill_Panel);
            this.utpcPCC.Controls.Add(this.uegbPCCHelp);
            this.utpcPCC.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcPCC.Name = "utpcPCC";
            this.utpcPCC.Size = new System.Drawing.Size(767, 272);
            // 
            // utrPCCFilters
            // 
            this.utrPCCFilters.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.utrPCCFilters.Location = new System.Drawing.Point(438, 15);
            this.utrPCCFilters.Name = "utrPCCFilters";
            this.utrPCCFilters.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode2.Text = "Controllers";
            ultraTreeNode3.Text = "Relievers";
            ultraTreeNode.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode2,
            ultraTreeNode3});
            ultraTreeNode.Text = "Asthma";
            ultraTreeNode4.Text = "HIV/AIDS";
            this.utrPCCFilters.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode,
            ultraTreeNode4});
            @override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            @override.ReserveCheckBoxSpace = Infragistics.Win.DefaultableBoolean.True;
            this.utrPCCFilters.Override = @override;
            this.utrPCCFilters.Size = new System.Drawing.Size(150, 72);
            this.utrPCCFilters.TabIndex = 77;
            this.utrPCCFilters.Visible = false;
            this.utrPCCFilters.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.utrPCCFilters_AfterCheck);
            // 
            // clstTagFilters
            // 
            this.clstTagFilters.CheckOnClick = true;
            this.clstTagFilters.FormattingEnabled = true;
            this.clstTagFilters.Location = new System.Drawing.Point(505, 0);
            this.clstTagFilters.MaximumSize = new System.Drawing.Size(118, 34);
            this.clstTagFilters.MinimumSize = new System.Drawing.Size(118, 34);
            this.clstTagFilters.Name = "clstTagFilters";
            this.clstTagFilters.Size = new System.Drawing.Size(118, 34);
            this.clstTagFilters.TabIndex = 22;
            this.clstTagFilters.ThreeDCheckBoxes = true;
            this.clstTagFilters.SelectedIndexChanged += new System.EventHandler(this.clstTagFilters_SelectedIndexChanged);
            // 
            // utpcPCC_Fill_Panel
            //
            this.utpcPCC_Fill_Panel.Controls.Add(this.ugdPCC);
            this.utpcPCC_Fill_Panel.Controls.Add(this.tftbPCC);
            this.utpcPCC_Fill_Panel.Controls.Add(this.ugdtPCC);
            this.utpcPCC_Fill_Panel.Controls.Add(this.cboTimeframe);
            this.utpcPCC_Fill_Panel.Controls.Add(this.cboType);
            this.utpcPCC_Fill_Panel.Controls.Add(this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Left);
            this.utpcPCC_Fill_Panel.Controls.Add(this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Right);
            this.utpcPCC_Fill_Panel.Controls.Add(this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Bottom);
            this.utpcPCC_Fill_Panel.Controls.Add(this.ustsPCC);
            this.utpcPCC_Fill_Panel.Controls.Add(this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Top);
            this.utpcPCC_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.utpcPCC_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpcPCC_Fill_Panel.Location = new System.Drawing.Point(0, 53);
            this.utpcPCC_Fill_Panel.Name = "utpcPCC_Fill_Panel";
            this.utpcPCC_Fill_Panel.Size = new System.Drawing.Size(767, 219);
            this.utpcPCC_Fill_Panel.TabIndex = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdPCC.DisplayLayout.Appearance = appearance12;
            appearance13.Cursor = System.Windows.Forms.Cursors.Hand;
            ultraGridColumn.CellAppearance = appearance13;
            ultraGridColumn.Format = "MMM dd, yyyy";
            ultraGridColumn.GroupByMode = Infragistics.Win.UltraWinGrid.GroupByMode.Value;
            ultraGridColumn.Header.Caption = "Date";
            ultraGridColumn.Header.Fixed = true;
            ultraGridColumn.Header.VisiblePosition = 0;
            ultraGridColumn.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VirtualRect;
            ultraGridColumn.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn.Width = 74;
            ultraGridColumn2.Header.Caption = "Test";
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Width = 100;
            ultraGridColumn3.Header.Caption = "Result";
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Width = 69;
            ultraGridColumn4.Header.Caption = "Units";
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Width = 61;
            ultraGridColumn5.Header.Caption = "Range";
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 67;
            ultraGridColumn6.Header.Caption = "Normal/Abnormal";
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Width = 98;
            ultraGridColumn7.Header.Caption = "Ordering Physician";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Width = 111;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 89;
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 70;
            ultraGridColumn10.Header.VisiblePosition = 11;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 71;
            ultraGridColumn11.Header.Caption = "Parent Panel";
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VirtualRect;
            ultraGridColumn11.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn11.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn11.Width = 122;
            ultraGridColumn12.Header.Caption = "Panel";
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VirtualRect;
            ultraGridColumn12.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn12.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn12.Width = 105;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 98;
            ultraGridBand.Columns.AddRange(new object[] {
            ultraGridColumn,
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
            ultraGridColumn12,
            ultraGridColumn13});
            ultraGridBand.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand.Override.GroupByRowInitialExpansionState = Infragistics.Win.UltraWinGrid.GroupByRowInitialExpansionState.Expanded;
            this.ugdPCC.DisplayLayout.BandsSerializer.Add(ultraGridBand);
            this.ugdPCC.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdPCC.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdPCC.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdPCC.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugdPCC.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdPCC.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdPCC.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugdPCC.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdPCC.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdPCC.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            this.ugdPCC.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugdPCC.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdPCC.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdPCC.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPCC.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPCC.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPCC.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdPCC.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.ugdPCC.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdPCC.DisplayLayout.Override.CellAppearance = appearance19;
            this.ugdPCC.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdPCC.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPCC.DisplayLayout.Override.CellPadding = 0;
            this.ugdPCC.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdPCC.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            this.ugdPCC.DisplayLayout.Override.GroupByRowInitialExpansionState = Infragistics.Win.UltraWinGrid.GroupByRowInitialExpansionState.Expanded;
            this.ugdPCC.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.Text;
            appearance21.TextHAlignAsString = "Left";
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdPCC.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.ugdPCC.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdPCC.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.ugdPCC.DisplayLayout.Override.RowAppearance = appearance22;
            this.ugdPCC.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ugdPCC.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPCC.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdPCC.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.ugdPCC.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdPCC.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdPCC.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdPCC.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugdPCC.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdPCC.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdPCC.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdPCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdPCC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ugdPCC.Location = new System.Drawing.Point(0, 50);
            this.ugdPCC.Name = "ugdPCC";
            this.ugdPCC.Size = new System.Drawing.Size(767, 146);
            this.ugdPCC.TabIndex = 76;
            this.ugdPCC.Text = "ultraGrid1";
            this.ugdPCC.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdPCC_InitializeRow);
            this.ugdPCC.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdPCC_AfterSelectChange);
            this.ugdPCC.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdPCC.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdPCC_DoubleClickRow);
            this.ugdPCC.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
            this.ugdPCC.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdPCC.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdPCC.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdPCC.Leave += new System.EventHandler(this.ugd_Leave);
            appearance25.FontData.BoldAsString = "True";
            this.tftbPCC.Appearance = appearance25;
            this.tftbPCC.AutoSize = true;
            this.tftbPCC.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftbPCC.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbPCC.Location = new System.Drawing.Point(0, 47);
            this.tftbPCC.Name = "tftbPCC";
            this.tftbPCC.ReadOnly = true;
            this.tftbPCC.Size = new System.Drawing.Size(767, 3);
            this.tftbPCC.TabIndex = 91;
            this.tftbPCC.TabStop = false;
            this.tftbPCC.Value = "";
            // 
            // ugdtPCC
            // 
            this.ugdtPCC.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ugdtPCC.BackColor = System.Drawing.Color.Transparent;
            this.ugdtPCC.CausesValidation = false;
            this.ugdtPCC.ExcelExportConfHeader = "";
            this.ugdtPCC.ExcelExportDocumentTitle = "";
            this.ugdtPCC.IsAutoPositioning = true;
            this.ugdtPCC.Location = new System.Drawing.Point(673, 26);
            this.ugdtPCC.Name = "ugdtPCC";
            this.ugdtPCC.PreventHeader = false;
            this.ugdtPCC.Size = new System.Drawing.Size(94, 24);
            this.ugdtPCC.TabIndex = 5;
            this.ugdtPCC.ultraGridBinding = this.ugdPCC;
            this.ugdtPCC.UserInitials = "";
            // 
            // cboTimeframe
            // 
            this.cboTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTimeframe.FormattingEnabled = true;
            this.cboTimeframe.Location = new System.Drawing.Point(370, 6);
            this.cboTimeframe.Name = "cboTimeframe";
            this.cboTimeframe.Size = new System.Drawing.Size(72, 21);
            this.cboTimeframe.TabIndex = 7;
            this.cboTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboTimeframe_SelectedIndexChanged);
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(212, 17);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(123, 21);
            this.cboType.TabIndex = 6;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // _utpcPCC_Fill_Panel_Toolbars_Dock_Area_Left
            // 
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Left.Name = "_utpcPCC_Fill_Panel_Toolbars_Dock_Area_Left";
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 149);
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmPCC;
            // 
            // utbmPCC
            //
            this.utbmPCC.DesignerFlags = 1;
            this.utbmPCC.DockWithinContainer = this.utpcPCC_Fill_Panel;
            this.utbmPCC.ImageListSmall = this.ilstPatientView;
            this.utbmPCC.LockToolbars = true;
            this.utbmPCC.MdiMergeable = false;
            this.utbmPCC.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmPCC.ShowFullMenusDelay = 500;
            this.utbmPCC.ShowQuickCustomizeButton = false;
            this.utbmPCC.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            appearance26.ImageVAlign = Infragistics.Win.VAlign.Top;
            appearance26.TextVAlignAsString = "Top";
            buttonTool.InstanceProps.AppearancesSmall.AppearanceOnToolbar = appearance26;
            labelTool5.InstanceProps.IsFirstInGroup = true;
            labelTool5.InstanceProps.Width = 68;
            controlContainerTool5.ControlName = "cboType";
            controlContainerTool5.InstanceProps.Width = 123;
            controlContainerTool6.ControlName = "cboTimeframe";
            controlContainerTool6.InstanceProps.Width = 72;
            controlContainerTool7.ControlName = "utrPCCFilters";
            controlContainerTool7.InstanceProps.Width = 150;
            controlContainerTool8.ControlName = "ugdtPCC";
            controlContainerTool8.InstanceProps.Width = 94;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool,
            buttonTool2,
            buttonTool3,
            labelTool5,
            controlContainerTool5,
            labelTool6,
            controlContainerTool6,
            labelTool7,
            controlContainerTool7,
            labelTool8,
            controlContainerTool8});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.Left;
            ultraToolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar2.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
            ultraToolbar2.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ultraToolbar2.Text = "utbLabs";
            this.utbmPCC.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            this.utbmPCC.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmPCC.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
        }
    }
}
