#region << Module Description >>
//*****************************************************************************************************
/// <summary>
/// DPatientView.cs: Patient widget page.
/// This file contains the code for the Patient widget page layout.
/// </summary>
//*****************************************************************************************************
#endregion
#region << Program Source >>
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using System.Drawing;
namespace GalvoZa.iCare
{
    public partial class DPatientView : Form
    {
        /// <summary>
        /// Sets designer properties for the past-events toolbar dock areas, status bar panels and
        /// tips box, then builds the cover sheet from nested split containers of collapsible
        /// groups. The visits and appointments grids get fixed column bands and block adding,
        /// deleting and updating rows. Resize, splitter, expand and grid events go to form
        /// handlers.
        /// </summary>
        private void InitializeComponentPart6() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel pnlSpring = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel pnlSelected = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel pnlVisible = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel pnlTotal = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand bandRecentVisits = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colVstDt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VST_DT", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colVstClin = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VST_CLIN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colVstProv = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VST_PROV");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colVstIcd = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VST_ICD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colVstPov = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VST_POV");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colVstIen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VST_IEN");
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
            Infragistics.Win.UltraWinGrid.UltraGridBand bandSchedAppts = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colProviderName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROVIDER_NAME", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colLastVisit = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_VISIT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colNextVisit = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NEXT_VISIT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colInsuranceCoverage = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INSURANCE_COVERAGE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colApDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AP_DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colApClin = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AP_CLIN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDefPrv = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEF_PRV");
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
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            // 
            // _utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Right
            // 
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(763, 41);
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Right.Name = "_utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Right";
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 133);
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmPastEvents;
            // 
            // _utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Bottom
            // 
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 174);
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Bottom.Name = "_utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Bottom";
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(763, 0);
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmPastEvents;
            // 
            // ustsPastEvents
            // 
            appearance1.FontData.BoldAsString = "False";
            this.ustsPastEvents.Appearance = appearance1;
            this.ustsPastEvents.Location = new System.Drawing.Point(0, 174);
            this.ustsPastEvents.Name = "ustsPastEvents";
            this.ustsPastEvents.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            pnlSpring.Key = "Spring";
            pnlSpring.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance2.FontData.BoldAsString = "False";
            appearance2.TextHAlignAsString = "Center";
            pnlSelected.Appearance = appearance2;
            pnlSelected.Key = "Selected";
            pnlSelected.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            pnlSelected.Text = "Total Rows:";
            appearance3.TextHAlignAsString = "Center";
            pnlVisible.Appearance = appearance3;
            pnlVisible.Key = "Visible";
            pnlVisible.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            pnlVisible.Text = "Visible Rows:";
            appearance4.TextHAlignAsString = "Center";
            pnlTotal.Appearance = appearance4;
            pnlTotal.Key = "Total";
            pnlTotal.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            pnlTotal.Text = "Selected Rows:";
            this.ustsPastEvents.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] { pnlSpring, pnlSelected, pnlVisible, pnlTotal });
            this.ustsPastEvents.Size = new System.Drawing.Size(763, 22);
            this.ustsPastEvents.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsPastEvents.TabIndex = 86;
            this.ustsPastEvents.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.VisualStudio2005;
            // 
            // _utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Top
            // 
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Top.Name = "_utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Top";
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(763, 41);
            this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmPastEvents;
            // 
            // uegbPastHelp
            // 
            this.uegbPastHelp.Controls.Add(this.uegbpPastHelp);
            this.uegbPastHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbPastHelp.ExpandedSize = new System.Drawing.Size(763, 53);
            this.uegbPastHelp.Location = new System.Drawing.Point(0, 0);
            this.uegbPastHelp.Name = "uegbPastHelp";
            this.uegbPastHelp.Size = new System.Drawing.Size(763, 53);
            this.uegbPastHelp.TabIndex = 134;
            this.uegbPastHelp.Text = "Tips";
            // 
            // uegbpPastHelp
            // 
            this.uegbpPastHelp.AutoSize = true;
            this.uegbpPastHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpPastHelp.Controls.Add(this.lblPastHelp);
            this.uegbpPastHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpPastHelp.Location = new System.Drawing.Point(3, 19);
            this.uegbpPastHelp.Name = "uegbpPastHelp";
            this.uegbpPastHelp.Size = new System.Drawing.Size(757, 31);
            this.uegbpPastHelp.TabIndex = 0;
            // 
            // lblPastHelp
            // 
            this.lblPastHelp.AutoEllipsis = true;
            this.lblPastHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPastHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPastHelp.Location = new System.Drawing.Point(0, 0);
            this.lblPastHelp.Name = "lblPastHelp";
            this.lblPastHelp.Size = new System.Drawing.Size(757, 31);
            this.lblPastHelp.TabIndex = 0;
            this.lblPastHelp.Text = "Occurrences of pre-defined events that have occurred in the past are identified routinely and display on the Past Events tab of the Patient's record.  This allows you to see the patient's history.";
            // 
            // utpcCoverSheet
            // 
            this.utpcCoverSheet.Controls.Add(this.utpcCoverSheet_Fill_Panel);
            this.utpcCoverSheet.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcCoverSheet.Name = "utpcCoverSheet";
            this.utpcCoverSheet.Size = new System.Drawing.Size(767, 272);
            // 
            // utpcCoverSheet_Fill_Panel
            // 
            this.utpcCoverSheet_Fill_Panel.AutoScroll = true;
            this.utpcCoverSheet_Fill_Panel.AutoSize = true;
            this.utpcCoverSheet_Fill_Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.utpcCoverSheet_Fill_Panel.Controls.Add(this.splCoverSheet);
            this.utpcCoverSheet_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.utpcCoverSheet_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpcCoverSheet_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.utpcCoverSheet_Fill_Panel.Name = "utpcCoverSheet_Fill_Panel";
            this.utpcCoverSheet_Fill_Panel.Size = new System.Drawing.Size(767, 272);
            this.utpcCoverSheet_Fill_Panel.TabIndex = 0;
            this.utpcCoverSheet_Fill_Panel.SizeChanged += new System.EventHandler(this.utpcCoverSheet_Fill_Panel_SizeChanged);
            // 
            // splCoverSheet
            // 
            this.splCoverSheet.BackColor = System.Drawing.SystemColors.Window;
            this.splCoverSheet.Location = new System.Drawing.Point(0, 0);
            this.splCoverSheet.MinimumSize = new System.Drawing.Size(600, 400);
            this.splCoverSheet.Name = "splCoverSheet";
            this.splCoverSheet.Panel1.Controls.Add(this.splCoverSheetLeftCol);
            this.splCoverSheet.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splCoverSheet.Panel2.Controls.Add(this.splCoverSheetRightCol);
            this.splCoverSheet.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splCoverSheet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splCoverSheet.Size = new System.Drawing.Size(784, 457);
            this.splCoverSheet.SplitterDistance = 379;
            this.splCoverSheet.TabIndex = 81;
            this.splCoverSheet.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splCoverSheet_SplitterMoved);
            // 
            // splCoverSheetLeftCol
            // 
            this.splCoverSheetLeftCol.BackColor = System.Drawing.SystemColors.Window;
            this.splCoverSheetLeftCol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splCoverSheetLeftCol.Location = new System.Drawing.Point(0, 0);
            this.splCoverSheetLeftCol.MinimumSize = new System.Drawing.Size(0, 50);
            this.splCoverSheetLeftCol.Name = "splCoverSheetLeftCol";
            this.splCoverSheetLeftCol.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splCoverSheetLeftCol.Panel1.Controls.Add(this.splCoverSheetLeftColTop);
            this.splCoverSheetLeftCol.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splCoverSheetLeftCol.Panel1MinSize = 50;
            this.splCoverSheetLeftCol.Panel2.Controls.Add(this.uegbProviders);
            this.splCoverSheetLeftCol.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splCoverSheetLeftCol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splCoverSheetLeftCol.Size = new System.Drawing.Size(379, 457);
            this.splCoverSheetLeftCol.SplitterDistance = 295;
            this.splCoverSheetLeftCol.TabIndex = 79;
            // 
            // splCoverSheetLeftColTop
            // 
            this.splCoverSheetLeftColTop.BackColor = System.Drawing.SystemColors.Window;
            this.splCoverSheetLeftColTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splCoverSheetLeftColTop.Location = new System.Drawing.Point(0, 0);
            this.splCoverSheetLeftColTop.MinimumSize = new System.Drawing.Size(0, 50);
            this.splCoverSheetLeftColTop.Name = "splCoverSheetLeftColTop";
            this.splCoverSheetLeftColTop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splCoverSheetLeftColTop.Panel1.Controls.Add(this.uegbVisits);
            this.splCoverSheetLeftColTop.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splCoverSheetLeftColTop.Panel2.Controls.Add(this.uegbSchedAppts);
            this.splCoverSheetLeftColTop.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splCoverSheetLeftColTop.Size = new System.Drawing.Size(379, 295);
            this.splCoverSheetLeftColTop.SplitterDistance = 143;
            this.splCoverSheetLeftColTop.TabIndex = 73;
            // 
            // uegbVisits
            // 
            this.uegbVisits.Controls.Add(this.uegbVisitsPanel);
            this.uegbVisits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbVisits.ExpandedSize = new System.Drawing.Size(379, 143);
            this.uegbVisits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.uegbVisits.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.FontData.SizeInPoints = 9.75f;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uegbVisits.HeaderAppearance = appearance5;
            this.uegbVisits.Location = new System.Drawing.Point(0, 0);
            this.uegbVisits.Name = "uegbVisits";
            this.uegbVisits.Size = new System.Drawing.Size(379, 143);
            this.uegbVisits.TabIndex = 79;
            this.uegbVisits.TabStop = false;
            this.uegbVisits.Text = "Recent Visits";
            this.uegbVisits.ExpandedStateChanged += new System.EventHandler(this.uegbVisits_ExpandedStateChanged);
            this.uegbVisits.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbVisits_ExpandedStateChanging);
            this.uegbVisits.Resize += new System.EventHandler(this.uegbVisits_Resize);
            // 
            // uegbVisitsPanel
            // 
            this.uegbVisitsPanel.AutoSize = true;
            this.uegbVisitsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbVisitsPanel.Controls.Add(this.ugdRecentVisits);
            this.uegbVisitsPanel.Controls.Add(this.ugdtRecentVisits);
            this.uegbVisitsPanel.Controls.Add(this.cboLastVisit);
            this.uegbVisitsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbVisitsPanel.Location = new System.Drawing.Point(3, 19);
            this.uegbVisitsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.uegbVisitsPanel.Name = "uegbVisitsPanel";
            this.uegbVisitsPanel.Size = new System.Drawing.Size(373, 121);
            this.uegbVisitsPanel.TabIndex = 0;
            // 
            // ugdRecentVisits
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdRecentVisits.DisplayLayout.Appearance = appearance6;
            this.ugdRecentVisits.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            appearance7.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance7.FontData.UnderlineAsString = "True";
            colVstDt.CellAppearance = appearance7;
            colVstDt.Format = "MMM dd, yyyy";
            colVstDt.Header.Caption = "Date";
            colVstDt.Header.VisiblePosition = 0;
            colVstDt.MaxWidth = 75;
            colVstDt.MinWidth = 75;
            colVstDt.Width = 75;
            colVstClin.Header.Caption = "Clinic";
            colVstClin.Header.VisiblePosition = 4;
            colVstClin.MinWidth = 85;
            colVstClin.Width = 110;
            colVstProv.Header.Caption = "Provider";
            colVstProv.Header.VisiblePosition = 1;
            colVstProv.Hidden = true;
            colVstProv.Width = 185;
            colVstIcd.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            colVstIcd.Header.Caption = "Diagnosis";
            colVstIcd.Header.VisiblePosition = 2;
            colVstIcd.Hidden = true;
            colVstIcd.Width = 158;
            appearance8.FontData.UnderlineAsString = "False";
            colVstPov.CellAppearance = appearance8;
            colVstPov.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            colVstPov.Header.Caption = "Provider Narrative";
            colVstPov.Header.VisiblePosition = 3;
            colVstPov.MinWidth = 150;
            colVstPov.Width = 150;
            colVstIen.Header.VisiblePosition = 5;
            colVstIen.Hidden = true;
            colVstIen.Width = 89;
            bandRecentVisits.Columns.AddRange(new object[] { colVstDt, colVstClin, colVstProv, colVstIcd, colVstPov, colVstIen });
            this.ugdRecentVisits.DisplayLayout.BandsSerializer.Add(bandRecentVisits);
            this.ugdRecentVisits.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdRecentVisits.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdRecentVisits.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdRecentVisits.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            this.ugdRecentVisits.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdRecentVisits.DisplayLayout.GroupByBox.Hidden = true;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdRecentVisits.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.ugdRecentVisits.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdRecentVisits.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdRecentVisits.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            this.ugdRecentVisits.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdRecentVisits.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdRecentVisits.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdRecentVisits.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdRecentVisits.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugdRecentVisits.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdRecentVisits.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdRecentVisits.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.ugdRecentVisits.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdRecentVisits.DisplayLayout.Override.CellAppearance = appearance14;
            this.ugdRecentVisits.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdRecentVisits.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdRecentVisits.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdRecentVisits.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            appearance16.TextHAlignAsString = "Left";
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdRecentVisits.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.ugdRecentVisits.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdRecentVisits.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdRecentVisits.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdRecentVisits.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdRecentVisits.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdRecentVisits.DisplayLayout.Override.SelectedRowAppearance = appearance17;
            this.ugdRecentVisits.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdRecentVisits.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdRecentVisits.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdRecentVisits.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ugdRecentVisits.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugdRecentVisits.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdRecentVisits.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdRecentVisits.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ugdRecentVisits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ugdRecentVisits.Location = new System.Drawing.Point(0, 28);
            this.ugdRecentVisits.Name = "ugdRecentVisits";
            this.ugdRecentVisits.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ugdRecentVisits.Size = new System.Drawing.Size(373, 93);
            this.ugdRecentVisits.TabIndex = 3;
            this.ugdRecentVisits.Text = "ultraGrid1";
            this.ugdRecentVisits.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdRecentVisits.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdRecentVisits_DoubleClickRow);
            this.ugdRecentVisits.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseEnterElement);
            this.ugdRecentVisits.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseLeaveElement);
            this.ugdRecentVisits.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdRecentVisits.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // ugdtRecentVisits
            // 
            this.ugdtRecentVisits.BackColor = System.Drawing.Color.Transparent;
            this.ugdtRecentVisits.ExcelExportConfHeader = "";
            this.ugdtRecentVisits.ExcelExportDocumentTitle = "";
            this.ugdtRecentVisits.IsAutoPositioning = true;
            this.ugdtRecentVisits.Location = new System.Drawing.Point(298, 4);
            this.ugdtRecentVisits.Name = "ugdtRecentVisits";
            this.ugdtRecentVisits.PreventHeader = false;
            this.ugdtRecentVisits.Size = new System.Drawing.Size(75, 21);
            this.ugdtRecentVisits.TabIndex = 70;
            this.ugdtRecentVisits.TabStop = false;
            this.ugdtRecentVisits.ultraGridBinding = this.ugdRecentVisits;
            this.ugdtRecentVisits.UserInitials = "";
            // 
            // cboLastVisit
            // 
            this.cboLastVisit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLastVisit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboLastVisit.ItemHeight = 13;
            this.cboLastVisit.Location = new System.Drawing.Point(28, 3);
            this.cboLastVisit.Name = "cboLastVisit";
            this.cboLastVisit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboLastVisit.Size = new System.Drawing.Size(83, 21);
            this.cboLastVisit.TabIndex = 2;
            this.cboLastVisit.SelectedIndexChanged += new System.EventHandler(this.cboLastVisit_SelectedIndexChanged);
            // 
            // uegbSchedAppts
            // 
            this.uegbSchedAppts.Controls.Add(this.uegbSchedApptsPanel);
            this.uegbSchedAppts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbSchedAppts.ExpandedSize = new System.Drawing.Size(379, 148);
            this.uegbSchedAppts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.uegbSchedAppts.ForeColor = System.Drawing.SystemColors.WindowText;
            appearance19.FontData.SizeInPoints = 9.75f;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uegbSchedAppts.HeaderAppearance = appearance19;
            this.uegbSchedAppts.Location = new System.Drawing.Point(0, 0);
            this.uegbSchedAppts.Name = "uegbSchedAppts";
            this.uegbSchedAppts.Size = new System.Drawing.Size(379, 148);
            this.uegbSchedAppts.TabIndex = 72;
            this.uegbSchedAppts.Text = "Scheduled Appointments";
            this.uegbSchedAppts.ExpandedStateChanged += new System.EventHandler(this.uegbSchedAppts_ExpandedStateChanged);
            this.uegbSchedAppts.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbSchedAppts_ExpandedStateChanging);
            this.uegbSchedAppts.Resize += new System.EventHandler(this.uegbSchedAppts_Resize);
            // 
            // uegbSchedApptsPanel
            // 
            this.uegbSchedApptsPanel.AutoSize = true;
            this.uegbSchedApptsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbSchedApptsPanel.Controls.Add(this.cboNextAppt);
            this.uegbSchedApptsPanel.Controls.Add(this.ugdSchedAppts);
            this.uegbSchedApptsPanel.Controls.Add(this.ugdtSchedAppts);
            this.uegbSchedApptsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbSchedApptsPanel.Location = new System.Drawing.Point(3, 19);
            this.uegbSchedApptsPanel.Name = "uegbSchedApptsPanel";
            this.uegbSchedApptsPanel.Size = new System.Drawing.Size(373, 126);
            this.uegbSchedApptsPanel.TabIndex = 0;
            // 
            // cboNextAppt
            // 
            this.cboNextAppt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNextAppt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboNextAppt.Location = new System.Drawing.Point(28, 0);
            this.cboNextAppt.Name = "cboNextAppt";
            this.cboNextAppt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboNextAppt.Size = new System.Drawing.Size(83, 21);
            this.cboNextAppt.TabIndex = 3;
            this.cboNextAppt.SelectedIndexChanged += new System.EventHandler(this.cboNextAppt_SelectedIndexChanged);
            // 
            // ugdSchedAppts
            // 
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdSchedAppts.DisplayLayout.Appearance = appearance20;
            this.ugdSchedAppts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            colProviderName.Header.Caption = "Provider Name";
            colProviderName.Header.VisiblePosition = 1;
            colProviderName.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            colProviderName.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameText;
            colProviderName.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            colProviderName.Width = 120;
            colLastVisit.Format = "MMM dd, yyyy";
            colLastVisit.Header.Caption = "Last Visit";
            colLastVisit.Header.VisiblePosition = 3;
            colLastVisit.MaxWidth = 75;
            colLastVisit.MinWidth = 75;
            colLastVisit.Width = 75;
            colNextVisit.Format = "MMM dd, yyyy";
            colNextVisit.Header.Caption = "Next Appointment";
            colNextVisit.Header.VisiblePosition = 4;
            colNextVisit.Hidden = true;
            colNextVisit.Width = 44;
            colInsuranceCoverage.Format = "MMM dd, yyyy";
            colInsuranceCoverage.Header.Caption = "Next Appointment";
            colInsuranceCoverage.Header.VisiblePosition = 2;
            colInsuranceCoverage.Hidden = true;
            colInsuranceCoverage.Width = 44;
            colApDate.Format = "MM/dd/yyyy hh:mm tt";
            colApDate.Header.Caption = "Appointment Date/Time";
            colApDate.Header.VisiblePosition = 0;
            colApDate.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            colApDate.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameText;
            colApDate.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            colApDate.MinWidth = 125;
            colApDate.Width = 125;
            colApClin.Header.Caption = "Clinic";
            colApClin.Header.VisiblePosition = 5;
            colApClin.Width = 81;
            colDefPrv.Header.Caption = "Default Provider";
            colDefPrv.Header.VisiblePosition = 6;
            colDefPrv.Hidden = true;
            colDefPrv.Width = 166;
            bandSchedAppts.Columns.AddRange(new object[] { colProviderName, colLastVisit, colNextVisit, colInsuranceCoverage, colApDate, colApClin, colDefPrv });
            this.ugdSchedAppts.DisplayLayout.BandsSerializer.Add(bandSchedAppts);
            this.ugdSchedAppts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdSchedAppts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdSchedAppts.DisplayLayout.GroupByBox.Appearance = appearance21;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdSchedAppts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance22;
            this.ugdSchedAppts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdSchedAppts.DisplayLayout.GroupByBox.Hidden = true;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance23.BackColor2 = System.Drawing.SystemColors.Control;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdSchedAppts.DisplayLayout.GroupByBox.PromptAppearance = appearance23;
            this.ugdSchedAppts.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdSchedAppts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdSchedAppts.DisplayLayout.Override.ActiveCellAppearance = appearance24;
            this.ugdSchedAppts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdSchedAppts.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdSchedAppts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdSchedAppts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdSchedAppts.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugdSchedAppts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdSchedAppts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdSchedAppts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.ugdSchedAppts.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdSchedAppts.DisplayLayout.Override.CellAppearance = appearance26;
            this.ugdSchedAppts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdSchedAppts.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdSchedAppts.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdSchedAppts.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance28.TextHAlignAsString = "Left";
            appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdSchedAppts.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.ugdSchedAppts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdSchedAppts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdSchedAppts.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdSchedAppts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdSchedAppts.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance29.BackColor = System.Drawing.SystemColors.Highlight;
            appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdSchedAppts.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            this.ugdSchedAppts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdSchedAppts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdSchedAppts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdSchedAppts.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.ugdSchedAppts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugdSchedAppts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdSchedAppts.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdSchedAppts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ugdSchedAppts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ugdSchedAppts.Location = new System.Drawing.Point(0, 27);
            this.ugdSchedAppts.Name = "ugdSchedAppts";
            this.ugdSchedAppts.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ugdSchedAppts.Size = new System.Drawing.Size(373, 99);
            this.ugdSchedAppts.TabIndex = 4;
            this.ugdSchedAppts.Text = "ultraGrid1";
            this.ugdSchedAppts.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdSchedAppts.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseEnterElement);
            this.ugdSchedAppts.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseLeaveElement);
            this.ugdSchedAppts.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdSchedAppts.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // ugdtSchedAppts
            // 
            this.ugdtSchedAppts.BackColor = System.Drawing.Color.Transparent;
            this.ugdtSchedAppts.ExcelExportConfHeader = "";
            this.ugdtSchedAppts.ExcelExportDocumentTitle = "";
            this.ugdtSchedAppts.IsAutoPositioning = true;
            this.ugdtSchedAppts.Location = new System.Drawing.Point(298, 3);
            this.ugdtSchedAppts.Name = "ugdtSchedAppts";
            this.ugdtSchedAppts.PreventHeader = false;
            this.ugdtSchedAppts.Size = new System.Drawing.Size(75, 23);
            this.ugdtSchedAppts.TabIndex = 71;
            this.ugdtSchedAppts.TabStop = false;
            this.ugdtSchedAppts.ultraGridBinding = this.ugdSchedAppts;
            this.ugdtSchedAppts.UserInitials = "";
            // 
            // uegbProviders
            // 
            this.uegbProviders.Controls.Add(this.uegbProvidersPanel);
            this.uegbProviders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbProviders.ExpandedSize = new System.Drawing.Size(379, 158);
            this.uegbProviders.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.uegbProviders.ForeColor = System.Drawing.SystemColors.WindowText;
            appearance31.FontData.SizeInPoints = 9.75f;
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uegbProviders.HeaderAppearance = appearance31;
            this.uegbProviders.Location = new System.Drawing.Point(0, 0);
            this.uegbProviders.Name = "uegbProviders";
            this.uegbProviders.Size = new System.Drawing.Size(379, 158);
            this.uegbProviders.TabIndex = 78;
            this.uegbProviders.TabStop = false;
            this.uegbProviders.Text = "Providers";
            this.uegbProviders.ExpandedStateChanged += new System.EventHandler(this.uegbProviders_ExpandedStateChanged);
            this.uegbProviders.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbProviders_ExpandedStateChanging);
            this.uegbProviders.Resize += new System.EventHandler(this.uegbProviders_Resize);
            // 
            // uegbProvidersPanel
            // 
            this.uegbProvidersPanel.AutoSize = true;
            this.uegbProvidersPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbProvidersPanel.Controls.Add(this.ubtnProviderEdit);
            this.uegbProvidersPanel.Controls.Add(this.ugdProviders);
            this.uegbProvidersPanel.Controls.Add(this.ugdtProviders);
            this.uegbProvidersPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbProvidersPanel.Location = new System.Drawing.Point(3, 19);
            this.uegbProvidersPanel.Name = "uegbProvidersPanel";
            this.uegbProvidersPanel.Size = new System.Drawing.Size(373, 136);
            this.uegbProvidersPanel.TabIndex = 0;
            // 
            // ubtnProviderEdit
            // 
            this.ubtnProviderEdit.Location = new System.Drawing.Point(28, -1);
            this.ubtnProviderEdit.Name = "ubtnProviderEdit";
            this.ubtnProviderEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ubtnProviderEdit.Size = new System.Drawing.Size(56, 22);
            this.ubtnProviderEdit.TabIndex = 78;
            this.ubtnProviderEdit.Text = "Edit";
            this.ubtnProviderEdit.Click += new System.EventHandler(this.ubtnProviderEdit_Click);
            // 
            // ugdProviders
            // 
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdProviders.DisplayLayout.Appearance = appearance32;
            this.ugdProviders.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
        }
    }
}
#endregion
