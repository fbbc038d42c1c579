/*
 * Lays out the national aggregate grid and its toolbar, the event-tracking tabs, the register
 * tabs, and part of the diagnostic tags page.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace GalvoZa.iCare
{
	public partial class DPanelView : System.Windows.Forms.Form
	{

        /// <summary>
        /// Columns built with a sort index sort rows by CATEGORY (0), then CLIN_GROUP (1), then
        /// INDICATOR (2).
        /// </summary>
        private void InitializeComponentPart8()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REPORT_PERIOD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TOTAL_PATIENTS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INDICATOR", -1, null, 2, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("2010 GOAL");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NUMERATOR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DENOMINATOR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PERCENT");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NATIONAL_CURRENT");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YEAR_CURRENT");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MEAS_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLIN_GROUP", -1, null, 1, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HP_GOAL_2020");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbGPRAAgg");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("GPRAAggHeader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("GPRAAggHeader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbReminders");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Register");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboRegisters");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool5 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool6 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboRegisters");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool6 = new Infragistics.Win.UltraWinToolbars.LabelTool("Register");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();

            ultraGridBand1.ColHeaderLines = 2;
            ultraGridColumn1.Format = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 92;

            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 114;

            ultraGridColumn3.Header.Caption = "Measure Name";
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn3.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn3.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn3.Width = 180;

            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance1;
            ultraGridColumn4.Header.Caption = "2010 Goal";
            ultraGridColumn4.Header.VisiblePosition = 11;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 75;

            ultraGridColumn5.Header.Caption = "# Patients in Numerator";
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.Width = 90;

            ultraGridColumn6.Header.Caption = "# Patients in Denominator";
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 90;

            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance2;
            ultraGridColumn7.Format = "0.0\"%\"";
            ultraGridColumn7.Header.Caption = "% Met";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Width = 60;

            appearance3.FontData.BoldAsString = "True";
            ultraGridColumn8.CellAppearance = appearance3;
            ultraGridColumn8.Header.Caption = "Category";
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn8.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn8.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
            ultraGridColumn8.Width = 120;

            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance4;
            ultraGridColumn9.Header.Caption = "GARRALIN Current National Performance";
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn9.Width = 90;

            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance5;
            ultraGridColumn10.Header.Caption = "Current Goal";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 70;

            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Hidden = true;

            appearance6.FontData.BoldAsString = "True";
            ultraGridColumn12.CellAppearance = appearance6;
            ultraGridColumn12.Header.Caption = "Clinical Group";
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn12.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn12.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn12.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
            ultraGridColumn12.Width = 110;

            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance7;
            ultraGridColumn13.Header.Caption = "Healthy People 2020 Goal";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 90;

            // Add columns to the band
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5, ultraGridColumn6, ultraGridColumn7, ultraGridColumn8, ultraGridColumn9, ultraGridColumn10, ultraGridColumn11, ultraGridColumn12, ultraGridColumn13 });

            appearance8.TextTrimming = Infragistics.Win.TextTrimming.Character;
            ultraGridBand1.Header.Appearance = appearance8;

            // add band(s) to band collection of grid
            ugdGPRAAgg.DisplayLayout.BandsSerializer.Add(ultraGridBand1);

            ugdGPRAAgg.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ugdGPRAAgg.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;

            appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            ugdGPRAAgg.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            ugdGPRAAgg.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            ugdGPRAAgg.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;

            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            ugdGPRAAgg.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            ugdGPRAAgg.DisplayLayout.MaxColScrollRegions = 1;
            ugdGPRAAgg.DisplayLayout.MaxRowScrollRegions = 1;

            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            ugdGPRAAgg.DisplayLayout.Override.ActiveCellAppearance = appearance12;

            ugdGPRAAgg.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ugdGPRAAgg.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            ugdGPRAAgg.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            ugdGPRAAgg.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ugdGPRAAgg.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ugdGPRAAgg.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            ugdGPRAAgg.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ugdGPRAAgg.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;

            appearance13.BackColor = System.Drawing.SystemColors.Window;
            ugdGPRAAgg.DisplayLayout.Override.CardAreaAppearance = appearance13;

            // Style the Grid rows
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ugdGPRAAgg.DisplayLayout.Override.CellAppearance = appearance14;
            ugdGPRAAgg.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ugdGPRAAgg.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ugdGPRAAgg.DisplayLayout.Override.CellPadding = 0;

            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            ugdGPRAAgg.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            appearance16.TextHAlignAsString = "Left";
            ugdGPRAAgg.DisplayLayout.Override.HeaderAppearance = appearance16;
            ugdGPRAAgg.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ugdGPRAAgg.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;

            ugdGPRAAgg.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;

            // Style alternate rows
            appearance17.BackColor = System.Drawing.Color.White;
            ugdGPRAAgg.DisplayLayout.Override.RowAlternateAppearance = appearance17;

            // for the border lines
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            ugdGPRAAgg.DisplayLayout.Override.RowAppearance = appearance18;

            ugdGPRAAgg.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            ugdGPRAAgg.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;

            ugdGPRAAgg.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;

            // Style the selected rows
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            ugdGPRAAgg.DisplayLayout.Override.SelectedRowAppearance = appearance19;
            ugdGPRAAgg.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            ugdGPRAAgg.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            ugdGPRAAgg.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;

            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            ugdGPRAAgg.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            ugdGPRAAgg.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            ugdGPRAAgg.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ugdGPRAAgg.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ugdGPRAAgg.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            ugdGPRAAgg.Dock = System.Windows.Forms.DockStyle.Fill;
            ugdGPRAAgg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            ugdGPRAAgg.Location = new System.Drawing.Point(0, 44);
            ugdGPRAAgg.Name = "ugdGPRAAgg";
            ugdGPRAAgg.Size = new System.Drawing.Size(788, 341);
            ugdGPRAAgg.TabIndex = 17;
            ugdGPRAAgg.Text = "ultraGrid1";

            ugdGPRAAgg.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdGPRAAgg_InitializeRow);

            ugdGPRAAgg.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            ugdGPRAAgg.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            ugdGPRAAgg.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            ugdGPRAAgg.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            ugdGPRAAgg.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
            ugdGPRAAgg.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseLeaveElement);
            ugdGPRAAgg.BindingContextChanged += new System.EventHandler(this.ugd_BindingContextChanged);
            ugdGPRAAgg.Enter += new EventHandler(ugd_Enter);
            ugdGPRAAgg.Leave += new EventHandler(ugd_Leave);

            #region National Aggregate Tab
            appearance21.FontData.BoldAsString = "True";
            tftNatlAgg.Appearance = appearance21;
            tftNatlAgg.AutoSize = true;
            tftNatlAgg.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            tftNatlAgg.Dock = System.Windows.Forms.DockStyle.Top;
            tftNatlAgg.Location = new System.Drawing.Point(0, 41);
            tftNatlAgg.Name = "tftNatlAgg";
            tftNatlAgg.ReadOnly = true;
            tftNatlAgg.Size = new System.Drawing.Size(788, 3);
            tftNatlAgg.TabIndex = 70;
            tftNatlAgg.TabStop = false;
            tftNatlAgg.Value = "";
            // 
            // _ultraTabPageControl4_Toolbars_Dock_Area_Left
            // 
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 41);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left.Name = "_ultraTabPageControl4_Toolbars_Dock_Area_Left";
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 344);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmGPRAAgg;
            // 
            // utbmGPRAAgg
            // 
            this.utbmGPRAAgg.DesignerFlags = 1;
            this.utbmGPRAAgg.DockWithinContainer = this.utpcGPRAAgg;
            this.utbmGPRAAgg.ImageListSmall = this.imageListPanelView;
            this.utbmGPRAAgg.LockToolbars = true;
            this.utbmGPRAAgg.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmGPRAAgg.ShowFullMenusDelay = 500;
            this.utbmGPRAAgg.ShowQuickCustomizeButton = false;
            this.utbmGPRAAgg.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsStockToolbar = false;
            controlContainerTool1.ControlName = "lblGPRAAggHeader";
            controlContainerTool1.InstanceProps.IsFirstInGroup = true;
            controlContainerTool1.InstanceProps.Width = 2;
            labelTool1.InstanceProps.Width = 29;
            controlContainerTool2.ControlName = "ugdtGPRAAgg";
            controlContainerTool2.InstanceProps.Width = 95;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            controlContainerTool1,
            buttonTool1,
            labelTool1,
            controlContainerTool2});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ultraToolbar1.Text = "utbGPRAAgg";
            this.utbmGPRAAgg.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool2.SharedPropsInternal.Caption = "&Glossary";
            controlContainerTool3.ControlName = "ugdtGPRAAgg";
            controlContainerTool3.SharedPropsInternal.Width = 95;
            labelTool2.SharedPropsInternal.Caption = " ";
            labelTool2.SharedPropsInternal.Spring = true;
            controlContainerTool4.ControlName = "lblGPRAAggHeader";
            controlContainerTool4.SharedPropsInternal.Width = 2;
            appearance22.Image = "BackgroundWorker.bmp";
            buttonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            buttonTool3.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            this.utbmGPRAAgg.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            controlContainerTool3,
            labelTool2,
            controlContainerTool4,
            buttonTool3});
            this.utbmGPRAAgg.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmGPRAAgg_ToolClick);
            // 
            // _ultraTabPageControl4_Toolbars_Dock_Area_Right
            // 
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(788, 41);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right.Name = "_ultraTabPageControl4_Toolbars_Dock_Area_Right";
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 344);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmGPRAAgg;
            // 
            // _ultraTabPageControl4_Toolbars_Dock_Area_Bottom
            // 
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 385);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom.Name = "_ultraTabPageControl4_Toolbars_Dock_Area_Bottom";
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(788, 0);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmGPRAAgg;
            // 
            // _ultraTabPageControl4_Toolbars_Dock_Area_Top
            // 
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top.Name = "_ultraTabPageControl4_Toolbars_Dock_Area_Top";
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(788, 41);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmGPRAAgg;
            #endregion

            #region Event Tracking page(General)
            this.ultraTabPageControl1.Controls.Add(this.utcEventTrackingOptions);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(788, 385);
            // 
            // utcEventTrackingOptions
            // 
            appearance23.AlphaLevel = ((short)(255));
            this.utcEventTrackingOptions.Appearance = appearance23;
            this.utcEventTrackingOptions.Controls.Add(this.ultraTabSharedControlsPage3);
            this.utcEventTrackingOptions.Controls.Add(this.utpcQueuedEvents);
            this.utcEventTrackingOptions.Controls.Add(this.utpcTrackedEvents);
            this.utcEventTrackingOptions.Controls.Add(this.utpcPlannedEvents);
            this.utcEventTrackingOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcEventTrackingOptions.Location = new System.Drawing.Point(0, 0);
            this.utcEventTrackingOptions.Name = "utcEventTrackingOptions";
            this.utcEventTrackingOptions.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.utcEventTrackingOptions.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.utcEventTrackingOptions.Size = new System.Drawing.Size(788, 385);
            this.utcEventTrackingOptions.TabIndex = 75;
            this.utcEventTrackingOptions.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;

            ultraTab1.Key = "Queued Events";
            ultraTab1.TabPage = this.utpcQueuedEvents;
            ultraTab1.Text = "Events";
            ultraTab2.Key = "Tracked Events";
            ultraTab2.TabPage = this.utpcTrackedEvents;
            ultraTab2.Text = "Tracked Events";
            ultraTab3.Key = "Planned Events";
            ultraTab3.TabPage = this.utpcPlannedEvents;
            ultraTab3.Text = "Follow-up Events";

            this.utcEventTrackingOptions.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.utcEventTrackingOptions.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio;
            this.utcEventTrackingOptions.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.utcEventTrackingOptions_SelectedTabChanging);
            this.utcEventTrackingOptions.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utcEventTrackingOptions_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(784, 362);
            #endregion

            #region Visit Registers Tab
            this.utpcRegister.Controls.Add(this.cboRegisters);
            this.utpcRegister.Controls.Add(this.utpcRegister_Fill_Panel);
            this.utpcRegister.Controls.Add(this._utpcRegister_Toolbars_Dock_Area_Left);
            this.utpcRegister.Controls.Add(this._utpcRegister_Toolbars_Dock_Area_Right);
            this.utpcRegister.Controls.Add(this._utpcRegister_Toolbars_Dock_Area_Bottom);
            this.utpcRegister.Controls.Add(this._utpcRegister_Toolbars_Dock_Area_Top);
            this.utpcRegister.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcRegister.Name = "utpcRegister";
            this.utpcRegister.Size = new System.Drawing.Size(788, 385);
            // 
            // cboRegisters
            // 
            this.cboRegisters.FormattingEnabled = true;
            this.cboRegisters.Location = new System.Drawing.Point(81, 3);
            this.cboRegisters.Name = "cboRegisters";
            this.cboRegisters.Size = new System.Drawing.Size(175, 21);
            this.cboRegisters.TabIndex = 5;
            this.cboRegisters.SelectedIndexChanged += new System.EventHandler(this.cboRegisters_SelectedIndexChanged);
            // 
            // utpcRegister_Fill_Panel
            // 
            this.utpcRegister_Fill_Panel.Controls.Add(this.utcRegister);
            this.utpcRegister_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpcRegister_Fill_Panel.Location = new System.Drawing.Point(0, 41);
            this.utpcRegister_Fill_Panel.Name = "utpcRegister_Fill_Panel";
            this.utpcRegister_Fill_Panel.Size = new System.Drawing.Size(788, 344);
            this.utpcRegister_Fill_Panel.TabIndex = 0;
            // 
            // utcRegister
            // 
            this.utcRegister.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utcRegister.Controls.Add(this.utpcRegisterReminders);
            this.utcRegister.Controls.Add(this.utpcRegisterMain);
            this.utcRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcRegister.Location = new System.Drawing.Point(0, 0);
            this.utcRegister.Name = "utcRegister";
            this.utcRegister.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utcRegister.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.utcRegister.Size = new System.Drawing.Size(788, 344);
            this.utcRegister.TabIndex = 0;


            ultraTab4.Key = "Main";
            ultraTab4.TabPage = this.utpcRegisterMain;
            ultraTab4.Text = "Main";
            ultraTab5.Key = "Reminders";
            ultraTab5.TabPage = this.utpcRegisterReminders;
            ultraTab5.Text = "Reminders";

            this.utcRegister.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab5});
            this.utcRegister.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio;
            this.utcRegister.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.utcRegister_SelectedTabChanging);
            this.utcRegister.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utcRegister_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(784, 321);
            // 
            // _utpcRegister_Toolbars_Dock_Area_Left
            // 
            this._utpcRegister_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegister_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegister_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._utpcRegister_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegister_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 41);
            this._utpcRegister_Toolbars_Dock_Area_Left.Name = "_utpcRegister_Toolbars_Dock_Area_Left";
            this._utpcRegister_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 344);
            this._utpcRegister_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmRegister;
            // 
            // utbmRegister
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.utbmRegister.Appearance = appearance24;
            this.utbmRegister.DesignerFlags = 1;
            this.utbmRegister.DockWithinContainer = this.utpcRegister;
            this.utbmRegister.ImageListSmall = this.imageListPanelView;
            this.utbmRegister.LockToolbars = true;
            this.utbmRegister.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmRegister.ShowFullMenusDelay = 500;
            this.utbmRegister.ShowQuickCustomizeButton = false;
            this.utbmRegister.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.IsStockToolbar = false;
            labelTool3.InstanceProps.Width = 25;
            controlContainerTool5.ControlName = "cboRegisters";
            controlContainerTool5.InstanceProps.Width = 175;
            labelTool4.InstanceProps.Width = 29;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool3,
            controlContainerTool5,
            labelTool4});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
            ultraToolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar2.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ultraToolbar2.Text = "utbReminders";
            this.utbmRegister.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            this.utbmRegister.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
            this.utbmRegister.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            labelTool5.SharedPropsInternal.Caption = " ";
            labelTool5.SharedPropsInternal.Spring = true;
            controlContainerTool6.ControlName = "cboRegisters";
            appearance25.FontData.BoldAsString = "True";
            controlContainerTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
            controlContainerTool6.SharedPropsInternal.Width = 175;
            appearance26.FontData.BoldAsString = "True";
            labelTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            labelTool6.SharedPropsInternal.Caption = "Please Select a Group:";
            this.utbmRegister.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool5,
            controlContainerTool6,
            labelTool6});
            // 
            // _utpcRegister_Toolbars_Dock_Area_Right
            // 
            this._utpcRegister_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegister_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegister_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcRegister_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegister_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(788, 41);
            this._utpcRegister_Toolbars_Dock_Area_Right.Name = "_utpcRegister_Toolbars_Dock_Area_Right";
            this._utpcRegister_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 344);
            this._utpcRegister_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmRegister;
            // 
            // _utpcRegister_Toolbars_Dock_Area_Bottom
            // 
            this._utpcRegister_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegister_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegister_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcRegister_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegister_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 385);
            this._utpcRegister_Toolbars_Dock_Area_Bottom.Name = "_utpcRegister_Toolbars_Dock_Area_Bottom";
            this._utpcRegister_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(788, 0);
            this._utpcRegister_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmRegister;
            // 
            // _utpcRegister_Toolbars_Dock_Area_Top
            // 
            this._utpcRegister_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegister_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegister_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcRegister_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegister_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcRegister_Toolbars_Dock_Area_Top.Name = "_utpcRegister_Toolbars_Dock_Area_Top";
            this._utpcRegister_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(788, 41);
            this._utpcRegister_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmRegister;
            #endregion

            #region Diagnostic Tags
            this.utpcDiagnosticTags.Controls.Add(this.ulblDiagnosticTagsHeader);
            this.utpcDiagnosticTags.Controls.Add(this.clbTags);
            this.utpcDiagnosticTags.Controls.Add(this.ugdtDiagnosticTags);
            this.utpcDiagnosticTags.Controls.Add(this.utpcDiagnosticTags_Fill_Panel);
            this.utpcDiagnosticTags.Controls.Add(this._utpcDiagnosticTags_Toolbars_Dock_Area_Left);
            this.utpcDiagnosticTags.Controls.Add(this._utpcDiagnosticTags_Toolbars_Dock_Area_Right);
            this.utpcDiagnosticTags.Controls.Add(this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom);
            this.utpcDiagnosticTags.Controls.Add(this._utpcDiagnosticTags_Toolbars_Dock_Area_Top);
            this.utpcDiagnosticTags.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcDiagnosticTags.Name = "utpcDiagnosticTags";
            this.utpcDiagnosticTags.Size = new System.Drawing.Size(788, 385);
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.FontData.BoldAsString = "True";
            this.ulblDiagnosticTagsHeader.Appearance = appearance27;
            this.ulblDiagnosticTagsHeader.AutoSize = true;
            this.ulblDiagnosticTagsHeader.Location = new System.Drawing.Point(421, 28);
            this.ulblDiagnosticTagsHeader.Name = "ulblDiagnosticTagsHeader";
            this.ulblDiagnosticTagsHeader.Size = new System.Drawing.Size(0, 0);
            this.ulblDiagnosticTagsHeader.TabIndex = 83;
            this.clbTags.FormattingEnabled = true;
            this.clbTags.Location = new System.Drawing.Point(254, 3);
            this.clbTags.Name = "clbTags";
            this.clbTags.ScrollAlwaysVisible = true;
            this.clbTags.Size = new System.Drawing.Size(0, 4);
            this.clbTags.Sorted = true;
            this.clbTags.TabIndex = 17;
            this.clbTags.TabStop = false;
            this.clbTags.SelectedIndexChanged += new System.EventHandler(this.clbTags_SelectedIndexChanged);
            this.ugdtDiagnosticTags.BackColor = System.Drawing.Color.Transparent;
            this.ugdtDiagnosticTags.ExcelExportConfHeader = "";
            this.ugdtDiagnosticTags.ExcelExportDocumentTitle = "";
            this.ugdtDiagnosticTags.IsAutoPositioning = false;
            this.ugdtDiagnosticTags.Location = new System.Drawing.Point(694, 34);
            this.ugdtDiagnosticTags.Name = "ugdtDiagnosticTags";
            this.ugdtDiagnosticTags.PreventHeader = false;
            this.ugdtDiagnosticTags.Size = new System.Drawing.Size(95, 23);
            this.ugdtDiagnosticTags.TabIndex = 12;
            this.ugdtDiagnosticTags.TabStop = false;
            this.ugdtDiagnosticTags.ultraGridBinding = this.ugdDiagnosticTags;
            this.ugdtDiagnosticTags.UserInitials = "";
            this.utbmPanelView.SetContextMenuUltra(this.ugdDiagnosticTags, "Diagnostic Tags");
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdDiagnosticTags.DisplayLayout.Appearance = appearance28;
            #endregion
        }

    }

}
