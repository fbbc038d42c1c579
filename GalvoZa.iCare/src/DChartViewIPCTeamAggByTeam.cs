/*
 * Shows one team's aggregated measure values as a chart above a filterable data grid, with
 * controls for chart type, legend, grid lines, title and zoom, and commands to print, preview and
 * save the chart as an image or PDF. A caller sets MeasureTable, FormDataInformationTable,
 * FormDataTable, HeaderText and optionally DefaultMeasurementType, then calls InitializeForm once.
 * InitializeForm binds the measure list and team combo and runs RefreshView, which filters a copy
 * of FormDataTable down to the selected team and measures, builds the print header, chart title
 * and Y axis range, and then calls RefreshUltraChart. RefreshUltraChart applies the chart options,
 * binds a copy of the filtered rows without the Goal and Median columns, and stores those two
 * values in fields that ucGeneric_FillSceneGraph draws as horizontal lines. Grid copy, export and
 * print, chart image and PDF saves, preview printing and the Print Screen key write audit log
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;

using Infragistics.Documents.Reports.Report;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace GalvoZa.iCare
{
    /// <summary>
    /// IPC team aggregated view and graph
    /// 
    /// </summary>
    public class DChartViewIPCTeamAggByTeam : Form
    {
        #region "Designer Fields"

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Main menu bar. RefreshUltraChart turns its save and print tools on or off depending on
        /// whether the filtered data has rows, and MainMenuToolBarManager exposes it to callers.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmTextViewMainMenu;
        private System.Windows.Forms.ImageList imageListTextView;
        private System.Windows.Forms.ContextMenuStrip cmnuRichTextBox;
        /// <summary>
        /// Page setup shared by Print Preview, Page Setup and Print. Whichever runs first binds its
        /// Document to the chart's print document, and its PageSettings then carry into the other
        /// two.
        /// </summary>
        private System.Windows.Forms.PageSetupDialog psDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel1_Fill_Panel;
        /// <summary>
        /// Holds a full copy of FormDataTable. Only the grid's column filters, which RefreshView
        /// rebuilds, limit what the grid shows; no rows are removed from its table.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdGeneric;
        private System.Windows.Forms.ImageList imageGridView;
        /// <summary>
        /// Chart bound to the filtered rows; it is hidden and replaced by lblNoData when the filter
        /// leaves no rows.
        /// </summary>
        private Infragistics.Win.UltraWinChart.UltraChart ucGeneric;
        /// <summary>
        /// Shown in place of the chart when the filtered table is empty.
        /// </summary>
        private System.Windows.Forms.Label lblNoData;
        /// <summary>
        /// Horizontal split: the chart and its options above, the Chart Data grid panel below.
        /// </summary>
        private System.Windows.Forms.SplitContainer scTop;
        /// <summary>
        /// Vertical split: the options panel on the left, the chart on the right.
        /// </summary>
        private System.Windows.Forms.SplitContainer scBottom;
        private System.Windows.Forms.Panel pnlChartOptions;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbChartData;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DChartView_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DChartView_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DChartView_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DChartView_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        /// <summary>
        /// Multi-select, sorted list of measures bound to MeasureTable. Each item is a DataRowView
        /// whose Display text drives both the grid filter and the DataView filter.
        /// </summary>
        private System.Windows.Forms.ListBox lbMeasurementType;
        private Infragistics.Win.Misc.UltraLabel ulblMeasurementType;
        private System.Windows.Forms.CheckBox cbZoomScroll;
        private System.Windows.Forms.CheckBox cbTitle;
        /// <summary>
        /// Legend position names; RefreshUltraChart matches the selected text against "Top",
        /// "Bottom", "Left" and "Right".
        /// </summary>
        private System.Windows.Forms.ComboBox cboChartLegendPosition;
        private System.Windows.Forms.CheckBox cbChartLegend;
        private System.Windows.Forms.CheckBox cbGrid;
        /// <summary>
        /// Chart type names; RefreshUltraChart maps the selected text to a ChartType in its switch,
        /// so a new entry here needs a matching case there.
        /// </summary>
        private System.Windows.Forms.ComboBox cboChartType;
        private Infragistics.Win.Misc.UltraLabel ulblChartType;
        public Infragistics.Win.Misc.UltraExpandableGroupBox uegbChartOptions;
        /// <summary>
        /// Zoom trackbars for the X and Y scroll scales. They are disabled until zooming is turned
        /// on, and their value is the scroll scale times ten.
        /// </summary>
        private System.Windows.Forms.TrackBar trkbrXAxis;
        private System.Windows.Forms.TrackBar trkbrYAxis;
        /// <summary>
        /// Grid helper control bound to ugdGeneric. It carries out find, export, copy and print,
        /// and raises the audit events that InitializeForm subscribes to.
        /// </summary>
        private GalvoZa.iCare.Controls.ultraGridToolbar ugtbGeneric;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _uegbGrid_Toolbars_Dock_Area_Left;
        /// <summary>
        /// Toolbar over the data grid; its Graph Selected Rows tool is handled by
        /// utbmGridData_ToolClick.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmGridData;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _uegbGrid_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _uegbGrid_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _uegbGrid_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbGrid;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Print dialog shown when the user prints from the print preview window.
        /// </summary>
        private System.Windows.Forms.PrintDialog dlgPrint;
        /// <summary>
        /// Toolbar docked over the chart with a Print tool. It routes clicks to utbm_ToolClick, the
        /// same handler as the main menu.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmChartMenu;
        private System.Windows.Forms.Panel scBottom_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Panel2_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Panel2_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Panel2_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Panel2_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraLabel ulblProvider;
        /// <summary>
        /// Team picker bound to FormDataInformationTable. Its selected row's Display text becomes
        /// the Team filter, and its text is appended to the title and print header.
        /// </summary>
        private System.Windows.Forms.ComboBox cboProvider;
        /// <summary>
        /// Picture from the form resources, docked above the chart.
        /// </summary>
        private System.Windows.Forms.PictureBox pbGoalMedian;
        #endregion

        #region "Constructor"

        /// <summary>
        /// Builds the controls only. The data properties must be set and InitializeForm called
        /// before the form shows any data.
        /// </summary>
        public DChartViewIPCTeamAggByTeam()
        {
            InitializeComponent();
        }
        #endregion

        #region "Data Declaration"

        /// <summary>
        /// True only while InitializeForm runs. RefreshView reads it to apply the default chart
        /// type and legend settings.
        /// </summary>
        private bool blnInitialize;
        /// <summary>
        /// True while Graph Selected Rows reselects measures one by one, so
        /// lbMeasurementType_SelectedIndexChanged does not run a full refresh for each selection.
        /// </summary>
        private bool blnSelectRows;
        /// <summary>
        /// Median of the single remaining filtered row, or 0 when there are several rows.
        /// ucGeneric_FillSceneGraph draws a line at this value when it is not zero.
        /// </summary>
        private decimal median;
        /// <summary>
        /// Goal of the single remaining filtered row, or 0. ucGeneric_FillSceneGraph draws the red
        /// line at this value when it is not zero.
        /// </summary>
        private decimal target;
        #endregion

        #region "Constructor Variables"

        /// <summary>
        /// Display text of the measure to preselect. When it is null or empty, InitializeForm
        /// selects the first measure and writes that measure's Display text back here.
        /// </summary>
        public string DefaultMeasurementType { get; set; }
        /// <summary>
        /// Team list, read through its Display and Field columns. InitializeForm sorts its
        /// DefaultView by Display, which changes the view on the caller's table.
        /// </summary>
        public System.Data.DataTable FormDataInformationTable { get; set; }
        /// <summary>
        /// Source rows with Team, Measure Name, Goal and Median columns; each other column except
        /// Category is a data value. It is only copied here, never changed.
        /// </summary>
        public System.Data.DataTable FormDataTable { get; set; }
        public System.Data.DataTable FormDefTable { get; set; }
        /// <summary>
        /// Text placed in the print header and chart title, followed by the team name in
        /// parentheses when a team is selected.
        /// </summary>
        public string HeaderText { get; set; }

        /// <summary>
        /// Gives callers the main menu toolbar manager.
        /// </summary>
        public UltraToolbarsManager MainMenuToolBarManager
        {
            get
            {
                return utbmTextViewMainMenu;
            }
        }

        /// <summary>
        /// Measures for the list box, read through its Display and Field columns.
        /// </summary>
        public System.Data.DataTable MeasureTable { get; set; }
        #endregion

        #region Properties

        /// <summary>
        /// Working copy rebuilt by each RefreshView. It holds only the rows for the selected team
        /// and measures, including Goal and Median, and is what RefreshUltraChart reads.
        /// </summary>
        private System.Data.DataTable FormWorkDataTable { get; set; }

        /// <summary>
        /// Gives callers the data grid.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGrid GenericGrid
        {
            get
            {
                return ugdGeneric;
            }
        }

        #endregion

        #region "Public Methods"

        /// <summary>
        /// Expects MeasureTable, FormDataInformationTable and FormDataTable to be set. It binds the
        /// selectors with refresh handlers held back, then runs one full refresh with the initial
        /// defaults applied.
        /// </summary>
        public void InitializeForm()
        {
            // Clears the multi-select guard so list changes made later by the user refresh the
            // view.
            this.blnSelectRows = false;

            // Raised for the whole initial refresh so RefreshView sets Line Chart, legend on and
            // legend at Top.
            this.blnInitialize = true;

            //===> Initialize Measure List

            this.lbMeasurementType.DisplayMember = "Display";

            // Field is the value member, but selection and filtering in this class use Display.
            this.lbMeasurementType.ValueMember = "Field";

            // Binding the data source and setting the selection raise SelectedIndexChanged. The
            // handler skips its refresh while Tag is not null.
            this.lbMeasurementType.Tag = "Initializing";

            // Binds the default view, so the list shows the measures in the view's current order,
            // with the list's own Sorted flag also set in the designer.
            this.lbMeasurementType.DataSource = this.MeasureTable.DefaultView;

            // Both an empty and a null default fall through to the else branch, which picks the
            // first measure.
            if (this.DefaultMeasurementType != "" && this.DefaultMeasurementType != null)

            {
                // FindStringExact returns -1 when the default measure is not in the list, and
                // SetSelected(-1, true) then throws.
                this.lbMeasurementType.SetSelected(this.lbMeasurementType.FindStringExact(
                    this.DefaultMeasurementType.ToString()), true);

                // Repaints the list so the new selection shows before the refresh below runs.
                this.lbMeasurementType.Update();
            }
            else
            {
                // Assumes MeasureTable has at least one row; an empty list makes index 0 invalid.
                this.lbMeasurementType.SelectedIndex = 0;

                // Reads the Display column of the selected DataRowView, the same text the filters
                // use.
                var tempval = ((DataRowView) this.lbMeasurementType.SelectedItem)["Display"].ToString();

                this.DefaultMeasurementType = tempval;

                this.lbMeasurementType.Update();
            }

            // Clearing Tag lets later user selections refresh the view.
            this.lbMeasurementType.Tag = null;

            //=======> Initialize Providers

            this.cboProvider.DisplayMember = "Display";

            this.cboProvider.ValueMember = "Field";

            // The combo's own sort stays off; the order comes from the view sort set just below.
            this.cboProvider.Sorted = false;

            this.cboProvider.Tag = "Initializing";

            // Sorting the shared DefaultView affects every other control bound to this table's
            // default view.
            this.FormDataInformationTable.DefaultView.Sort = "Display";

            this.cboProvider.DataSource = this.FormDataInformationTable.DefaultView;

            // Assumes FormDataInformationTable has at least one row. The bound view is sorted by
            // Display, so index 0 is the alphabetically first team.
            this.cboProvider.SelectedIndex = 0;

            // Clearing Tag lets later team changes refresh the view.
            this.cboProvider.Tag = null;
            // Handlers are added on each call; InitializeForm is meant to run once per form, or
            // audit entries are written more than once.
            this.ugtbGeneric.Do_Export_Audit += Notification_OnExportAudit;
            this.ugtbGeneric.Do_Print_Audit += Notification_OnPrintAudit;
            this.ugtbGeneric.Do_Copy_Audit += Notification_OnCopyAudit;

            //=======> Update Form

            this.RefreshView();

            this.blnInitialize = false;
        }

        /// <summary>
        /// Raised by the grid helper after rows are copied; writes one audit entry.
        /// </summary>
        public void Notification_OnCopyAudit(object sender, CopyAuditEventArgs e)
        {
            // Copy and export both log action code "C"; print and chart saves log "P".
            iCareUtilities.WriteToAuditLog(
                "O", "C", "iCare, Chart View, IPC Provider Aggregated By Provider ", "");
        }

        /// <summary>
        /// Raised by the grid helper after an export; writes one audit entry.
        /// </summary>
        public void Notification_OnExportAudit(object sender, ExportAuditEventArgs e)
        {
            iCareUtilities.WriteToAuditLog(
                "O", "C", "iCare, Chart View, IPC Provider Aggregated By Provider ", "");
        }

        /// <summary>
        /// Raised by the grid helper after the grid is printed; writes one audit entry.
        /// </summary>
        public void Notification_OnPrintAudit(object sender, PrintAuditEventArgs e)
        {
            iCareUtilities.WriteToAuditLog(
                "O", "P", "iCare, Chart View, IPC Provider Aggregated By Provider ", "");
        }

        /// <summary>
        /// Applies every chart option control to ucGeneric and rebinds the data from
        /// FormWorkDataTable, so RefreshView must have run first. Each option control's handler
        /// calls this, and RefreshView calls it at its end.
        /// </summary>
        private void RefreshUltraChart()
        {
            // Title visibility follows the Title checkbox; the title text is set in RefreshView.
            if (this.cbTitle.Checked)
            {
                this.ucGeneric.TitleTop.Visible = true;
            }
            else
            {
                this.ucGeneric.TitleTop.Visible = false;
            }

            // Falls back to "Line Chart" so the switch below always gets a non-null item.
            if (this.cboChartType.SelectedIndex == -1)
            {
                this.cboChartType.SelectedItem = "Line Chart";
            }

            #region "Switch"

            // The 3D types swap rows and columns, and the bar types flip which axis has the custom
            // range, because bars run horizontally and their value axis is X.
            switch (this.cboChartType.SelectedItem.ToString())
            {
                // Line, Column and their 3D types keep the custom Y range that RefreshView
                // computed, while X sizes itself to the categories.
                case "Line Chart":
                    this.ucGeneric.ChartType = ChartType.LineChart;

                    this.ucGeneric.Data.SwapRowsAndColumns = false;

                    this.ucGeneric.Axis.X.RangeType = AxisRangeType.Automatic;

                    this.ucGeneric.Axis.Y.RangeType = AxisRangeType.Custom;

                    break;

                case "Line Chart 3D":
                    this.ucGeneric.ChartType = ChartType.LineChart3D;

                    this.ucGeneric.Data.SwapRowsAndColumns = true;

                    this.ucGeneric.Axis.X.RangeType = AxisRangeType.Automatic;

                    this.ucGeneric.Axis.Y.RangeType = AxisRangeType.Custom;

                    break;

                case "Bar Chart":
                    this.ucGeneric.ChartType = ChartType.BarChart;

                    this.ucGeneric.Data.SwapRowsAndColumns = false;

                    this.ucGeneric.Axis.Y.RangeType = AxisRangeType.Automatic;

                    this.ucGeneric.Axis.X.RangeType = AxisRangeType.Custom;

                    break;

                case "Bar Chart 3D":
                    this.ucGeneric.ChartType = ChartType.BarChart3D;

                    this.ucGeneric.Data.SwapRowsAndColumns = true;

                    this.ucGeneric.Axis.Y.RangeType = AxisRangeType.Automatic;

                    this.ucGeneric.Axis.X.RangeType = AxisRangeType.Custom;

                    break;

                case "Column Chart":
                    this.ucGeneric.ChartType = ChartType.ColumnChart;

                    this.ucGeneric.Data.SwapRowsAndColumns = false;

                    this.ucGeneric.Axis.X.RangeType = AxisRangeType.Automatic;

                    this.ucGeneric.Axis.Y.RangeType = AxisRangeType.Custom;

                    break;

                case "Column Chart 3D":
                    this.ucGeneric.ChartType = ChartType.ColumnChart3D;

                    this.ucGeneric.Data.SwapRowsAndColumns = true;

                    this.ucGeneric.Axis.X.RangeType = AxisRangeType.Automatic;

                    this.ucGeneric.Axis.Y.RangeType = AxisRangeType.Custom;

                    break;

                case "Cylinder Bar Chart 3D":
                    this.ucGeneric.ChartType = ChartType.CylinderBarChart3D;

                    this.ucGeneric.Data.SwapRowsAndColumns = true;

                    this.ucGeneric.Axis.Y.RangeType = AxisRangeType.Automatic;

                    this.ucGeneric.Axis.X.RangeType = AxisRangeType.Custom;

                    break;

                case "Cylinder Column Chart 3D":
                    this.ucGeneric.ChartType = ChartType.CylinderColumnChart3D;

                    this.ucGeneric.Data.SwapRowsAndColumns = true;

                    this.ucGeneric.Axis.X.RangeType = AxisRangeType.Automatic;

                    this.ucGeneric.Axis.Y.RangeType = AxisRangeType.Custom;

                    break;
            }

            #endregion

            // Scrolling stays enabled for every chart type; the scroll scales are shown or hidden
            // by cbZoomScroll_CheckedChanged.
            this.ucGeneric.VerticalScroll.Enabled = true;

            this.ucGeneric.HorizontalScroll.Enabled = true;

            //=====> Turn On Grid Lines

            if (this.cbGrid.Checked)
            {
                // Turning grid lines on shows dashed major and minor lines, 2 px thick, on X, Y
                // and Z.
                this.ucGeneric.Axis.X.MinorGridLines.Visible = true;

                this.ucGeneric.Axis.X.MajorGridLines.Visible = true;

                this.ucGeneric.Axis.X.MajorGridLines.DrawStyle = LineDrawStyle.Dash;

                this.ucGeneric.Axis.X.MinorGridLines.DrawStyle = LineDrawStyle.Dash;

                this.ucGeneric.Axis.X.MajorGridLines.Thickness = 2;

                this.ucGeneric.Axis.X.MinorGridLines.Thickness = 2;

                this.ucGeneric.Axis.Y.MinorGridLines.Visible = true;

                this.ucGeneric.Axis.Y.MajorGridLines.Visible = true;

                this.ucGeneric.Axis.Y.MajorGridLines.DrawStyle = LineDrawStyle.Dash;

                this.ucGeneric.Axis.Y.MinorGridLines.DrawStyle = LineDrawStyle.Dash;

                this.ucGeneric.Axis.Y.MajorGridLines.Thickness = 2;

                this.ucGeneric.Axis.Y.MinorGridLines.Thickness = 2;

                this.ucGeneric.Axis.Z.MinorGridLines.Visible = true;

                this.ucGeneric.Axis.Z.MajorGridLines.Visible = true;

                this.ucGeneric.Axis.Z.MajorGridLines.DrawStyle = LineDrawStyle.Dash;

                this.ucGeneric.Axis.Z.MinorGridLines.DrawStyle = LineDrawStyle.Dash;

                this.ucGeneric.Axis.Z.MajorGridLines.Thickness = 2;

                this.ucGeneric.Axis.Z.MinorGridLines.Thickness = 2;
            }

            //=====> Turn OFF Grid Lines

            else
            {
                // The off branch sets the same style as the on branch, so only visibility changes
                // when the box is toggled.
                this.ucGeneric.Axis.X.MinorGridLines.Visible = false;

                this.ucGeneric.Axis.X.MajorGridLines.Visible = false;

                this.ucGeneric.Axis.X.MajorGridLines.DrawStyle = LineDrawStyle.Dash;

                this.ucGeneric.Axis.X.MinorGridLines.DrawStyle = LineDrawStyle.Dash;

                this.ucGeneric.Axis.X.MajorGridLines.Thickness = 2;

                this.ucGeneric.Axis.X.MinorGridLines.Thickness = 2;

                this.ucGeneric.Axis.Y.MinorGridLines.Visible = false;

                this.ucGeneric.Axis.Y.MajorGridLines.Visible = false;

                this.ucGeneric.Axis.Y.MajorGridLines.DrawStyle = LineDrawStyle.Dash;

                this.ucGeneric.Axis.Y.MinorGridLines.DrawStyle = LineDrawStyle.Dash;

                this.ucGeneric.Axis.Y.MajorGridLines.Thickness = 2;

                this.ucGeneric.Axis.Y.MinorGridLines.Thickness = 2;

                this.ucGeneric.Axis.Z.MinorGridLines.Visible = false;

                this.ucGeneric.Axis.Z.MajorGridLines.Visible = false;

                this.ucGeneric.Axis.Z.MajorGridLines.DrawStyle = LineDrawStyle.Dash;

                this.ucGeneric.Axis.Z.MinorGridLines.DrawStyle = LineDrawStyle.Dash;

                this.ucGeneric.Axis.Z.MajorGridLines.Thickness = 2;

                this.ucGeneric.Axis.Z.MinorGridLines.Thickness = 2;
            }

            //======> DATA
            DataTable dtbl = this.FormWorkDataTable.DefaultView.ToTable();

            // Goal and median lines are drawn only when exactly one row remains. With several rows
            // there is no single goal or median, so both are zeroed and FillSceneGraph draws
            // neither line.
            if (dtbl.Rows.Count > 0)
            {
                if (dtbl.Rows.Count == 1)
                {
                    // Reads the single row's Goal as a decimal; this row is the one that
                    // ucGeneric_FillSceneGraph draws lines for.
                    this.target = iCareUtilities.RowToValDec(dtbl.Rows[0], "Goal");

                    this.median = iCareUtilities.RowToValDec(dtbl.Rows[0], "Median");
                }
                else
                {
                    this.target = 0;

                    this.median = 0;
                }

                // Goal and Median are removed from the copy the chart binds to, so they are not
                // plotted as data series. FormWorkDataTable keeps both columns.
                dtbl.Columns.Remove("Goal");

                dtbl.Columns.Remove("Median");

                // Shows the chart and hides the no-data label.
                this.ucGeneric.Visible = true;

                // Binds the view of the trimmed copy, so the chart sees only data columns and the
                // label columns.
                this.ucGeneric.DataSource = dtbl.DefaultView;

                this.lblNoData.Visible = false;

                // Save As stays disabled in both branches; only the chart save, image, PDF and
                // print tools follow the data.
                this.utbmTextViewMainMenu.Tools["Save As"].SharedProps.Enabled = false;

                this.utbmTextViewMainMenu.Tools["Save chart as PDF"].SharedProps.Enabled = true;

                this.utbmTextViewMainMenu.Tools["Save chart for Office"].SharedProps.Enabled = true;

                this.utbmTextViewMainMenu.Tools["Png"].SharedProps.Enabled = true;

                this.utbmTextViewMainMenu.Tools["Bmp"].SharedProps.Enabled = true;

                this.utbmTextViewMainMenu.Tools["Jpeg"].SharedProps.Enabled = true;

                this.utbmTextViewMainMenu.Tools["Gif"].SharedProps.Enabled = true;

                this.utbmTextViewMainMenu.Tools["PDF"].SharedProps.Enabled = true;

                this.utbmTextViewMainMenu.Tools["Print"].SharedProps.Enabled = true;

                this.utbmTextViewMainMenu.Tools["Print Preview"].SharedProps.Enabled = true;

                // Also enables the Print tool on the chart's own toolbar.
                this.utbmChartMenu.Tools["Print"].SharedProps.Enabled = true;
            }
            else
            {
                // The empty branch still removes the columns, so it needs the same schema as the
                // non-empty one; a table without Goal or Median throws in either branch.
                dtbl.Columns.Remove("Goal");

                dtbl.Columns.Remove("Median");

                // Median is not reset here, but FillSceneGraph is not reached with the chart
                // hidden.
                this.target = 0;

                // Hides the chart so the no-data label shows in its place.
                this.ucGeneric.Visible = false;

                // Binds the empty working table while the chart is hidden.
                this.ucGeneric.DataSource = this.FormWorkDataTable;

                this.lblNoData.Visible = true;

                this.utbmTextViewMainMenu.Tools["Save As"].SharedProps.Enabled = false;

                this.utbmTextViewMainMenu.Tools["Save chart as PDF"].SharedProps.Enabled = false;

                this.utbmTextViewMainMenu.Tools["Save chart for Office"].SharedProps.Enabled = false;

                this.utbmTextViewMainMenu.Tools["Png"].SharedProps.Enabled = false;

                this.utbmTextViewMainMenu.Tools["Bmp"].SharedProps.Enabled = false;

                this.utbmTextViewMainMenu.Tools["Jpeg"].SharedProps.Enabled = false;

                this.utbmTextViewMainMenu.Tools["Gif"].SharedProps.Enabled = false;

                this.utbmTextViewMainMenu.Tools["PDF"].SharedProps.Enabled = false;

                this.utbmTextViewMainMenu.Tools["Print"].SharedProps.Enabled = false;

                this.utbmTextViewMainMenu.Tools["Print Preview"].SharedProps.Enabled = false;

                this.utbmChartMenu.Tools["Print"].SharedProps.Enabled = false;
            }

            //=====> Chart Legend

            if (this.cbChartLegend.Checked)
            {
                // Shows the legend; the location and size below depend on the chosen position.
                this.ucGeneric.Legend.Visible = true;

                // Falls back to Top so the switch below always has a non-null item.
                if (this.cboChartLegendPosition.SelectedIndex == -1)
                {
                    this.cboChartLegendPosition.SelectedItem = "Top";
                }

                #region "Switch"

                switch (this.cboChartLegendPosition.SelectedItem.ToString())
                {
                    case "Top":
                        this.ucGeneric.Legend.Location = LegendLocation.Top;

                        // Top and bottom legends take 10 percent of the chart; left and right
                        // legends take 20 percent, since side legends need width for the series
                        // names.
                        this.ucGeneric.Legend.SpanPercentage = 10;

                        break;

                    case "Bottom":
                        this.ucGeneric.Legend.Location = LegendLocation.Bottom;

                        this.ucGeneric.Legend.SpanPercentage = 10;

                        break;

                    case "Left":
                        this.ucGeneric.Legend.Location = LegendLocation.Left;

                        this.ucGeneric.Legend.SpanPercentage = 20;

                        break;

                    case "Right":
                        this.ucGeneric.Legend.Location = LegendLocation.Right;

                        this.ucGeneric.Legend.SpanPercentage = 20;

                        break;
                }

                #endregion
            }
            else
            {
                // Hides the legend but leaves its last position and span unchanged.
                this.ucGeneric.Legend.Visible = false;
            }

            // Forces the chart to redraw so FillSceneGraph runs with the current target and
            // median.
            this.ucGeneric.InvalidateLayers();

            // The handler is removed first, so each refresh leaves it attached once.
            this.ucGeneric.FillSceneGraph -= this.ucGeneric_FillSceneGraph;
            this.ucGeneric.FillSceneGraph += this.ucGeneric_FillSceneGraph;
        }

        /// <summary>
        /// Copies FormDataTable into the grid and into FormWorkDataTable, filters both to the
        /// selected team and measures, sets titles, print header and the Y axis range, then calls
        /// RefreshUltraChart. Callers such as the team and measure handlers then call
        /// RefreshUltraChart again.
        /// </summary>
        private void RefreshView()
        {
            // Copies the source before the null check below, so a null FormDataTable throws here
            // and that check never sees null.
            this.FormWorkDataTable = this.FormDataTable.Copy();

            if (this.FormDataTable != null)
            {
                // Filter conditions added below accumulate, so old team and measure conditions are
                // cleared first.
                this.ugdGeneric.Rows.ColumnFilters.ClearAllFilters();

                // The grid gets its own full copy; rows are hidden by the grid's column filters
                // rather than removed.
                DataTable tempData = this.FormDataTable.Copy();

                // Binding the new copy replaces the grid's previous rows.
                this.ugdGeneric.DataSource = tempData;

                //=====> First Get the users name
                string effectiveUserName = iCareDocumentManager.Current.RemoteSession.User.Name;
                // Splits the session user name on commas to build initials for the header and
                // title.
                string[] userName = effectiveUserName.Split(',');
                // Expects the session user name as "Last,First"; a name with no comma leaves
                // userName with one element and userName[1] throws. Either part being empty makes
                // Substring(0, 1) throw.
                string firstInitial = (userName[0].Substring(0, 1));
                string lastInitial = (userName[1].Substring(0, 1));

                #region "Print/Export Header"

                // Includes the team name in parentheses only while a team is selected.
                if (this.cboProvider.SelectedIndex != -1)
                {
                    (this.ugtbGeneric.PrintDocument)
                        .Header.TextCenter = "CONFIDENTIAL PATIENT INFORMATION - [" + 
                        DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + 
                        "] - [" + lastInitial + firstInitial + "]" + "\n" + this.HeaderText + 
                        " (" + this.cboProvider.Text + ")\n\n";
                }
                else
                {
                    (this.ugtbGeneric.PrintDocument)
                        .Header.TextCenter = "CONFIDENTIAL PATIENT INFORMATION - [" + 
                        DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + 
                        "] - [" + lastInitial + firstInitial + "]" + "\n" + this.HeaderText + "\n\n";
                }

                //====> set up the information for the footer and header
                this.ugtbGeneric.UserInitials = lastInitial + firstInitial;

                // Header text is bold, 14 pt.
                this.ugtbGeneric.PrintDocument.Header.Appearance.FontData.Bold = DefaultableBoolean.True;

                this.ugtbGeneric.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;

                this.ugtbGeneric.PrintDocument.FitWidthToPages = 0;
                this.ugtbGeneric.PrintDocument.ColumnClipMode = Infragistics.Win.UltraWinGrid.ColumnClipMode.Default;

                //Set Defaults for Report Output to Landscape.
                ((System.Drawing.Printing.PrintDocument)this.ugtbGeneric.PrintDocument).DefaultPageSettings.Landscape = true;
                this.ugtbGeneric.PrintPreview.PreviewSettings.ZoomMode = ZoomMode.PageWidth;

                // Sorts the grid by Measure Name, then Team, both ascending (the second argument
                // is the descending flag).
                this.ugdGeneric.DisplayLayout.Bands[0].SortedColumns.Add("Measure Name", false);
                this.ugdGeneric.DisplayLayout.Bands[0].SortedColumns.Add("Team", false);
                // Keeps each row's Measure Name cell separate instead of merging equal values.
                this.ugdGeneric.DisplayLayout.Bands[0].Columns["Measure Name"].MergedCellStyle =
                    Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;

                #endregion

                #region "Filter Data"

                this.FormWorkDataTable.AcceptChanges();

                string rowfilter = "";

                // Assumes a team is selected; with SelectedIndex -1 row1 is null and the indexer
                // throws.
                DataRowView row1 = (DataRowView)this.cboProvider.SelectedItem;

                // Single quotes are doubled because the value is placed inside a DataView filter
                // string literal. A team named O'Neil becomes 'O''Neil'.
                rowfilter = "[Team] = '" + row1["Display"].ToString().Replace("'", "''") + "' AND ";

                // Grid filter on Team, matched to the selected team's Display text.
                Infragistics.Win.UltraWinGrid.ColumnFilter cf = this.ugdGeneric.Rows.ColumnFilters["Team"];

                // The grid filter takes the raw display text; only the DataView filter string
                // needs the quotes doubled.
                cf.FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals,
                    row1["Display"].ToString());

                // Collects one DataView clause per selected measure, joined with OR.
                string str = string.Empty;

                cf = this.ugdGeneric.Rows.ColumnFilters["Measure Name"];

                // A row passes the grid's Measure Name filter when it equals any one selected
                // measure.
                cf.LogicalOperator = Infragistics.Win.UltraWinGrid.FilterLogicalOperator.Or;

                // For team X and measures A and B this builds "[Team] = 'X' AND ([Measure Name] =
                // 'A' OR [Measure Name] = 'B')" for the DataView, and two Equals conditions for
                // the grid.
                foreach (DataRowView row in this.lbMeasurementType.SelectedItems)
                {
                    cf.FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals,
                        row["Display"].ToString());

                    if (str == string.Empty)
                    {
                        str = "[Measure Name] = '" + row["Display"].ToString().Replace("'", "''") + "'";
                    }
                    else
                    {
                        str = str + " OR [Measure Name] = '" + row["Display"].ToString().Replace("'", "''") + "'";
                    }
                }

                // With no measure selected str stays empty, giving a filter ending in "AND ()",
                // which the DataView expression parser rejects.
                rowfilter = rowfilter + "(" + str + ")";
                // Applies the combined team and measure expression to the working copy's view.
                this.FormWorkDataTable.DefaultView.RowFilter = rowfilter;
                // Rebuilding the working table from the filtered view makes the row filter
                // permanent for this refresh; RefreshUltraChart reads
                // FormWorkDataTable.DefaultView and finds only the team and measures picked here.
                this.FormWorkDataTable = this.FormWorkDataTable.DefaultView.ToTable();

                // Binds the filtered table, still with Goal and Median; RefreshUltraChart later
                // rebinds a trimmed copy.
                this.ucGeneric.DataSource = this.FormWorkDataTable.DefaultView;

                // Binds the data now so the chart reflects the new rows before its options are
                // reapplied.
                this.ucGeneric.Data.DataBind();

                // The chart title carries the same confidential marker, date, initials and header
                // text as the print header, plus the team when one is selected.
                if (this.cboProvider.SelectedIndex != -1)
                {
                    this.ucGeneric.TitleTop.Text = "CONFIDENTIAL PATIENT INFORMATION - [" + 
                        DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + 
                        "] - [" + lastInitial + firstInitial + "] - " + this.HeaderText + 
                        " (" + this.cboProvider.Text + ")";
                }
                else
                {
                    this.ucGeneric.TitleTop.Text = "CONFIDENTIAL PATIENT INFORMATION - [" + 
                        DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + 
                        "] - [" + lastInitial + firstInitial + "] - " + this.HeaderText;
                }

                // Centers the title and removes its top margin.
                this.ucGeneric.TitleTop.HorizontalAlign = StringAlignment.Center;

                this.ucGeneric.TitleTop.Margins.Top = 0;

                // Defaults are applied only during InitializeForm, so later refreshes keep
                // whatever chart type and legend settings the user chose.
                if (this.blnInitialize)
                {
                    // Sets the defaults; these selection changes also raise their handlers, which
                    // call RefreshUltraChart.
                    this.cboChartType.SelectedItem = "Line Chart";

                    this.cbChartLegend.Checked = true;

                    this.cboChartLegendPosition.SelectedItem = "Top";
                }

                // min and max stay 0 when no data cell is found.
                int min = 0;

                int max = 0;

                // The first data value seeds both min and max, so negative values are handled.
                bool first = true;

                // Finds the lowest and highest value across every non-label cell of the filtered
                // rows. These set the Y range only for the appointment cycle time measure. Each
                // cell is read as an int, so decimal values are truncated before the comparison.
                foreach (DataRow r in this.FormWorkDataTable.Rows)
                {
                    // Every column except the label, goal and median columns counts as a data
                    // value.
                    foreach (DataColumn c in r.Table.Columns)
                    {
                        //===> We need to ignore the Team, Category, Measure Name columns
                        if (c.ColumnName.ToUpper() != "TEAM"
                            && c.ColumnName.ToUpper() != "MEASURE NAME"
                            && c.ColumnName.ToUpper() != "CATEGORY" &&
                            c.ColumnName.ToUpper() != "GOAL" && c.ColumnName.ToUpper() != "MEDIAN")
                        {
                            // Reads the cell through RowToValInt, which returns an int.
                            int val = iCareUtilities.RowToValInt(r, c.ColumnName);

                            if (first)
                            {
                                min = val;

                                max = val;

                                first = false;
                            }
                            else
                            {
                                if (val < min)
                                {
                                    min = val;
                                }

                                if (val > max)
                                {
                                    max = val;
                                }
                            }
                        }
                    }
                }
                
                this.ucGeneric.Axis.Y.TickmarkStyle = AxisTickStyle.Percentage;

                // The Y range is always custom here; the two branches below pick its bounds.
                this.ucGeneric.Axis.Y.RangeType = AxisRangeType.Custom;

                // Only the first selected measure decides the axis. With several measures
                // selected, a cycle time measure that is not first still gets the fixed 0..100
                // percent scale.
                if (((DataRowView)this.lbMeasurementType.SelectedItem)["Display"].ToString().ToUpper() ==
                    "APPOINTMENT CYCLE TIME")
                {
                    // Cycle time is a count of appointments, so the Y axis title changes from
                    // Percent.
                    this.ucGeneric.TitleLeft.Text = "Appointments";

                    // Pads the range by 20 on each side, with the floor held at 0. Values 15..130
                    // give a range of 0..150, a span of 150, so the tickmark interval is 20.
                    this.ucGeneric.Axis.Y.RangeMax = (max + 20);

                    // Values 15..130 give min 15, below 20, so RangeMin becomes 0 rather than -5.
                    if (min >= 20)
                    {
                        this.ucGeneric.Axis.Y.RangeMin = (min - 20);
                    }
                    else
                    {
                        this.ucGeneric.Axis.Y.RangeMin = 0;
                    }

                    // These checks run in order and a later match overrides an earlier one, so the
                    // widest band the span reaches wins. Spans up to 50 use 5; above 50, 10; above
                    // 100, 20; above 250, 50; above 500, 100.
                    if (this.ucGeneric.Axis.Y.RangeMax - this.ucGeneric.Axis.Y.RangeMin <= 50)
                    {
                        this.ucGeneric.Axis.Y.TickmarkInterval = 5;
                    }

                    if (this.ucGeneric.Axis.Y.RangeMax - this.ucGeneric.Axis.Y.RangeMin > 50)
                    {
                        this.ucGeneric.Axis.Y.TickmarkInterval = 10;
                    }

                    if (this.ucGeneric.Axis.Y.RangeMax - this.ucGeneric.Axis.Y.RangeMin > 100)
                    {
                        this.ucGeneric.Axis.Y.TickmarkInterval = 20;
                    }

                    if (this.ucGeneric.Axis.Y.RangeMax - this.ucGeneric.Axis.Y.RangeMin > 250)
                    {
                        this.ucGeneric.Axis.Y.TickmarkInterval = 50;
                    }

                    if (this.ucGeneric.Axis.Y.RangeMax - this.ucGeneric.Axis.Y.RangeMin > 500)
                    {
                        this.ucGeneric.Axis.Y.TickmarkInterval = 100;
                    }
                }
                else
                {
                    // All other measures are percentages on a fixed 0..100 scale with ticks every
                    // 10.
                    this.ucGeneric.TitleLeft.Text = "Percent";

                    this.ucGeneric.Axis.Y.RangeMin = 0;

                    this.ucGeneric.Axis.Y.RangeMax = 100;

                    this.ucGeneric.Axis.Y.TickmarkInterval = 10;
                }
                #endregion

                // Applies the chart options to the newly filtered data.
                this.RefreshUltraChart();
            }

            //===> Format Dates

            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in this.ugdGeneric.Rows.Band.Columns)
            {
                // Shows every DateTime grid column in the application's date display format.
                if (col.DataType == typeof (DateTime))
                {
                    col.Format = iCareUtilities.DateConfDispFormat();
                }
            }

            // Saves the first bound layout under "DesignTime" only once. Later refreshes keep that
            // first snapshot.
            if (!this.ugdGeneric.Layouts.Exists("DesignTime"))
            {
                // Saves the current grid layout under "DesignTime" with all property categories.
                this.ugdGeneric.Layouts.Add("DesignTime");

                this.ugdGeneric.Layouts["DesignTime"].Load(this.ugdGeneric.DisplayLayout
                    , Infragistics.Win.UltraWinGrid.PropertyCategories.All);
            }
        }

        /// <summary>
        /// Handles clicks from both the main menu and the chart toolbar, switching on the tool key.
        /// Keys without a case are ignored.
        /// </summary>
        public virtual void utbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            string strCurToolKey = e.Tool.Key;

            switch (strCurToolKey)
            {
                // Closes the form; FormClosing may cancel this once when Tag is "Locked".
                case "Close":

                    Close();

                    break;

                case "Print Preview":

                    try
                    {
                        // Previews the chart's print document, not the grid's.
                        this.ultraPrintPreviewDialog1.Document = this.ucGeneric.PrintDocument;

                        // The page setup dialog is bound to the chart's print document on first
                        // use with 75 hundredth-inch margins in landscape. Later uses keep the
                        // user's changes.
                        if (this.psDialog1.Document == null)
                        {
                            this.psDialog1.Document = this.ucGeneric.PrintDocument;
                            this.psDialog1.Document.DefaultPageSettings.Margins.Top = 75;
                            this.psDialog1.Document.DefaultPageSettings.Margins.Left = 75;
                            this.psDialog1.Document.DefaultPageSettings.Margins.Bottom = 75;
                            this.psDialog1.Document.DefaultPageSettings.Margins.Right = 75;

                            this.psDialog1.Document.DefaultPageSettings.Landscape = true;
                        }

                        // Applies the shared page setup to the previewed document.
                        this.ultraPrintPreviewDialog1.Document.DefaultPageSettings = this.psDialog1.PageSettings;

                        // Printing from the preview raises the Printing and Printed handlers,
                        // which ask for a printer and write the audit entry.
                        this.ultraPrintPreviewDialog1.ShowDialog(this);
                    }
                    catch
                    {
                        // Any exception while previewing shows one generic message.
                        MessageBox.Show("A problem was encountered while trying to print.");
                    }

                    break;

                case "Page Setup":
                    try
                    {
                        // Binds the page setup to the chart's print document on first use with 75
                        // hundredth-inch margins in landscape.
                        if (this.psDialog1.Document == null)
                        {
                            this.psDialog1.Document = this.ucGeneric.PrintDocument;

                            this.psDialog1.Document.DefaultPageSettings.Margins.Top = 75;
                            this.psDialog1.Document.DefaultPageSettings.Margins.Left = 75;
                            this.psDialog1.Document.DefaultPageSettings.Margins.Bottom = 75;
                            this.psDialog1.Document.DefaultPageSettings.Margins.Right = 75;

                            this.psDialog1.Document.DefaultPageSettings.Landscape = true;
                        }

                        // The chart keeps its old page settings when the dialog is cancelled.
                        if (this.psDialog1.ShowDialog() != DialogResult.Cancel)
                        {
                            this.ucGeneric.PrintDocument.DefaultPageSettings = this.psDialog1.PageSettings;
                        }
                    }
                    catch
                    {
                        MessageBox.Show("A problem was encountered while trying to print.");
                    }

                    break;

                case "Print":

                    try
                    {
                        // Prints the chart's print document.
                        this.printDialog1.Document = this.ucGeneric.PrintDocument;

                        if (this.psDialog1.Document == null)
                        {
                            this.psDialog1.Document = this.ucGeneric.PrintDocument;
                            this.psDialog1.Document.DefaultPageSettings.Margins.Top = 75;
                            this.psDialog1.Document.DefaultPageSettings.Margins.Left = 75;
                            this.psDialog1.Document.DefaultPageSettings.Margins.Bottom = 75;
                            this.psDialog1.Document.DefaultPageSettings.Margins.Right = 75;

                            this.psDialog1.Document.DefaultPageSettings.Landscape = true;
                        }

                        // Uses the shared page setup, including any changes the user made through
                        // Page Setup.
                        this.printDialog1.Document.DefaultPageSettings = this.psDialog1.PageSettings;

                        // Prints only when the user confirms the printer dialog.
                        if (this.printDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            this.printDialog1.Document.Print();
                        }
                    }
                    catch
                    {
                        MessageBox.Show("A problem was encountered while trying to print.");
                    }

                    break;

                // Offers four image formats in one dialog; the file name's extension decides the
                // format.
                case "Save Chart for Office":
                    this.saveFileDialog1.FileName = "untitled1";

                    this.saveFileDialog1.Filter = 
                        "BMP Windows Bitmap (*.bmp)|*.bmp|" +
                        "GIF Graphics Interchange Format (*.gif)|*.gif|" +
                        "JPG JPEG (*.jpeg)|*.jpg|" +
                        "PNG Portable Network Graphics (*.png)|*.png";

                    // FilterIndex is 1-based, so 3 preselects the JPG entry: 1 BMP, 2 GIF, 3 JPG,
                    // 4 PNG.
                    this.saveFileDialog1.FilterIndex = 3;

                    this.saveFileDialog1.Title = "Save Chart for Office";

                    if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // Picks the format from the extension with a case-sensitive match, so a
                        // name ending in ".PNG" matches no branch and nothing is saved or logged.
                        if (this.saveFileDialog1.FileName.EndsWith("png"))
                        {
                            // Looks up the static ImageFormat.Png property by name; GetValue(null,
                            // null) returns that instance.
                            PropertyInfo p = typeof (ImageFormat).GetProperty("Png");

                            this.ucGeneric.SaveTo(this.saveFileDialog1.FileName
                                , (ImageFormat) p.GetValue(null, null));

                            iCareUtilities.WriteToAuditLog(
                                "O", "P", "iCare, Chart View, IPC Provider Aggregated By Provider ", "");
                        }

                        if (this.saveFileDialog1.FileName.EndsWith("gif"))
                        {
                            PropertyInfo p = typeof (ImageFormat).GetProperty("Gif");

                            this.ucGeneric.SaveTo(this.saveFileDialog1.FileName
                                , (ImageFormat) p.GetValue(null, null));

                            iCareUtilities.WriteToAuditLog(
                                "O", "P", "iCare, Chart View, IPC Provider Aggregated By Provider ", "");
                        }

                        // Both the .jpeg and .jpg spellings save as JPEG.
                        if (this.saveFileDialog1.FileName.EndsWith("jpeg")
                            || this.saveFileDialog1.FileName.EndsWith("jpg"))
                        {
                            PropertyInfo p = typeof (ImageFormat).GetProperty("Jpeg");

                            this.ucGeneric.SaveTo(this.saveFileDialog1.FileName
                                , (ImageFormat) p.GetValue(null, null));

                            iCareUtilities.WriteToAuditLog(
                                "O", "P", "iCare, Chart View, IPC Provider Aggregated By Provider ", "");
                        }

                        if (this.saveFileDialog1.FileName.EndsWith("bmp"))
                        {
                            PropertyInfo p = typeof (ImageFormat).GetProperty("Bmp");

                            this.ucGeneric.SaveTo(this.saveFileDialog1.FileName
                                , (ImageFormat) p.GetValue(null, null));

                            iCareUtilities.WriteToAuditLog(
                                "O", "P", "iCare, Chart View, IPC Provider Aggregated By Provider ", "");
                        }
                    }

                    break;

                case "Png":
                    // Each single-format tool suggests a file name and limits the dialog to that
                    // type.
                    this.saveFileDialog1.FileName = "untitled1.png";

                    this.saveFileDialog1.Filter = "PNG (*.png)|*.png";

                    if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // Saves the chart as PNG and logs the save only after the user confirms
                        // the dialog.
                        PropertyInfo p = typeof (ImageFormat).GetProperty("Png");

                        this.ucGeneric.SaveTo(
                            this.saveFileDialog1.FileName, (ImageFormat) p.GetValue(null, null));

                        iCareUtilities.WriteToAuditLog(
                            "O", "P", "iCare, Chart View, IPC Provider Aggregated By Provider ", "");
                    }
                    break;

                case "Gif":
                    this.saveFileDialog1.FileName = "untitled1.gif";

                    this.saveFileDialog1.Filter = "GIF (*.gif)|*.gif";

                    if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        PropertyInfo p = typeof (ImageFormat).GetProperty("Gif");

                        this.ucGeneric.SaveTo(
                            this.saveFileDialog1.FileName, (ImageFormat) p.GetValue(null, null));

                        iCareUtilities.WriteToAuditLog(
                            "O", "P", "iCare, Chart View, IPC Provider Aggregated By Provider ", "");
                    }
                    break;

                case "Jpeg":
                    // Suggests untitled1.Jpeg and offers only the .Jpeg filter.
                    this.saveFileDialog1.FileName = "untitled1.Jpeg";

                    this.saveFileDialog1.Filter = "JPEG (*.Jpeg)|*.Jpeg";

                    if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        PropertyInfo p = typeof (ImageFormat).GetProperty("Jpeg");

                        this.ucGeneric.SaveTo(
                            this.saveFileDialog1.FileName, (ImageFormat) p.GetValue(null, null));

                        iCareUtilities.WriteToAuditLog(
                            "O", "P", "iCare, Chart View, IPC Provider Aggregated By Provider ", "");
                    }

                    break;

                case "Bmp":
                    this.saveFileDialog1.FileName = "untitled1.bmp";

                    this.saveFileDialog1.Filter = "BMP (*.bmp)|*.bmp";

                    if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        PropertyInfo p = typeof (ImageFormat).GetProperty("Bmp");

                        this.ucGeneric.SaveTo(
                            this.saveFileDialog1.FileName, (ImageFormat) p.GetValue(null, null));

                        iCareUtilities.WriteToAuditLog(
                            "O", "P", "iCare, Chart View, IPC Provider Aggregated By Provider ", "");
                    }

                    break;

                // Builds a one-section report holding the chart drawing and publishes it as PDF.
                case "Save Chart as PDF":

                    var doc = new Report();

                    var sec = doc.AddSection();

                    // Letter paper, landscape, with 50-point margins on every side.
                    sec.PageSize = PageSizes.Letter;

                    sec.PageOrientation = PageOrientation.Landscape;

                    sec.PageMargins.All = 50.0f;

                    // The page is landscape, so the printable width comes from the page height
                    // minus the top and bottom margins. With Letter pages and 50-point margins
                    // this is 792-100 = 692 by 612-100 = 512.
                    double width = ((sec.PageOrientation == PageOrientation.Portrait) ? (sec.PageSize.Width
                        - sec.PageMargins.Left - sec.PageMargins.Right) : (sec.PageSize.Height
                        - sec.PageMargins.Top - sec.PageMargins.Bottom));

                    double height = ((sec.PageOrientation == PageOrientation.Portrait) ? (sec.PageSize.Height
                        - sec.PageMargins.Top - sec.PageMargins.Bottom) : (sec.PageSize.Width
                        - sec.PageMargins.Left - sec.PageMargins.Right));

                    // Scales the chart to fill the printable area. The two factors differ, so the
                    // aspect ratio is not kept.
                    double scaleFactorWidth = width / this.ucGeneric.Width;
                    // With the designer chart size of 538 by 338, the factors are 692/538 ≈ 1.29
                    // and 512/338 ≈ 1.51.
                    double scaleFactorHeight = height / this.ucGeneric.Height;

                    // Draws onto a canvas inside the report section.
                    var g = sec.AddCanvas().CreateGraphics();

                    try
                    {
                        // Renders to the canvas before asking for a file name, so cancelling the
                        // dialog still pays for the render but writes nothing.
                        this.ucGeneric.RenderPdfFriendlyGraphics(
                            g,
                            (int) Math.Floor(this.ucGeneric.Width * scaleFactorWidth),
                            (int) Math.Floor(this.ucGeneric.Height * scaleFactorHeight)
                            );

                        this.saveFileDialog1.FileName = "untitled1";

                        this.saveFileDialog1.Filter = "PDF (*.pdf)|*.pdf";

                        if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // Writes the report to the chosen file as PDF and then logs the save.
                            doc.Publish(
                                this.saveFileDialog1.FileName, FileFormat.PDF);

                            iCareUtilities.WriteToAuditLog(
                                "O", "P", "iCare, Chart View, IPC Provider Aggregated By Provider ", "");
                        }
                    }
                    catch
                    {
                        // Any failure in rendering or publishing shows one message and writes no
                        // audit entry.
                        MessageBox.Show("Unable to save chart as PDF file.");
                    }

                    break;

                // The Table menu tools delegate to the grid helper, which raises its own audit
                // events.
                case "GridSearch":
                    this.ugtbGeneric.FindInUG();

                    break;

                case "GridExcelExport":
                    this.ugtbGeneric.ExportUG();

                    break;

                case "GridCopy":
                    this.ugtbGeneric.CopySelectedRows();

                    break;

                case "GridPrint":
                    this.ugtbGeneric.PrintUG();

                    break;
            }
        }
        #endregion

        #region "Control Events"

        #region "(Control) Checked Changed"

        /// <summary>
        /// Each option control reapplies all chart options through RefreshUltraChart.
        /// </summary>
        private void cbChartLegend_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshUltraChart();
        }

        private void cbGrid_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshUltraChart();
        }
        #endregion

        #region "(Control) Selected Index Changed"

        private void cboChartLegendPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshUltraChart();
        }

        private void cboChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshUltraChart();
        }

        /// <summary>
        /// A Tag of "Initializing" suppresses refreshes while InitializeForm binds the data source
        /// and sets the first index.
        /// </summary>
        private void cboProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips refreshes while InitializeForm is binding the combo.
            if (this.cboProvider.Tag == null)
            {
                // A cleared selection does not refresh the view.
                if (this.cboProvider.SelectedIndex != -1)
                {
                    // Rebuilds the filtered data for the new team; RefreshView already ends in
                    // RefreshUltraChart.
                    this.RefreshView();

                    this.RefreshUltraChart();
                }
            }
        }
        #endregion

        #region "(Control) Title/Zoom Events"

        private void cbTitle_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshUltraChart();
        }

        /// <summary>
        /// Toggles the axis scroll scales and trackbars, and resets both scales to 1 either way.
        /// </summary>
        private void cbZoomScroll_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbZoomScroll.Checked)
            {
                // Shows the scroll scale bars on both axes.
                this.ucGeneric.Axis.X.ScrollScale.Visible = this.cbZoomScroll.Checked;

                this.ucGeneric.Axis.Y.ScrollScale.Visible = this.cbZoomScroll.Checked;

                // Adds 5 to the axis extent to make room for the scroll bars, and the unchecked
                // branch takes the 5 back. The two branches only stay balanced while each check
                // change is matched by an uncheck.
                this.ucGeneric.Axis.X.Extent = this.ucGeneric.Axis.X.Extent + 5;

                this.ucGeneric.Axis.Y.Extent = this.ucGeneric.Axis.Y.Extent + 5;

                // The trackbars work only while zooming is on.
                this.trkbrXAxis.Enabled = this.cbZoomScroll.Checked;

                this.trkbrYAxis.Enabled = this.cbZoomScroll.Checked;

                // Each toggle resets the zoom to a scale of 1, the full axis.
                this.ucGeneric.Axis.X.ScrollScale.Scale = 1;

                this.ucGeneric.Axis.Y.ScrollScale.Scale = 1;

                // Trackbar values are ten times the scroll scale. A scale of 1 shows as 10, and
                // the scroll handlers divide by 10.0.
                this.trkbrXAxis.Value = (int) this.ucGeneric.Axis.X.ScrollScale.Scale*10;

                this.trkbrYAxis.Value = (int) this.ucGeneric.Axis.Y.ScrollScale.Scale*10;
            }
            else
            {
                this.ucGeneric.Axis.X.ScrollScale.Visible = this.cbZoomScroll.Checked;

                this.ucGeneric.Axis.Y.ScrollScale.Visible = this.cbZoomScroll.Checked;

                this.ucGeneric.Axis.X.Extent = this.ucGeneric.Axis.X.Extent - 5;

                this.ucGeneric.Axis.Y.Extent = this.ucGeneric.Axis.Y.Extent - 5;

                this.trkbrXAxis.Enabled = this.cbZoomScroll.Checked;

                this.trkbrYAxis.Enabled = this.cbZoomScroll.Checked;

                this.ucGeneric.Axis.X.ScrollScale.Scale = 1;

                this.ucGeneric.Axis.Y.ScrollScale.Scale = 1;

                this.trkbrXAxis.Value = (int) this.ucGeneric.Axis.X.ScrollScale.Scale*10;

                this.trkbrYAxis.Value = (int) this.ucGeneric.Axis.Y.ScrollScale.Scale*10;
            }
        }
        #endregion

        #region "(Chart Form) Resize, Closing"

        /// <summary>
        /// Keeps the options splitter in step with the options panel's expanded state when the form
        /// is resized.
        /// </summary>
        private void DNationalMeasures_Resize(object sender, EventArgs e)
        {
            // Below a form height of 600 a collapsed options panel is not resized, so the splitter
            // keeps its current position.
            if (this.Size.Height > 600)
            {
                if (this.uegbChartOptions.Expanded)
                {
                    // 250 matches the width uegbChartOptions_ExpandedStateChanging gives the
                    // expanded panel; 25 leaves only its header strip.
                    this.scBottom.Panel1MinSize = 250;

                    this.scBottom.SplitterDistance = 250;
                }
                else
                {
                    this.scBottom.Panel1MinSize = 25;

                    this.scBottom.SplitterDistance = 25;
                }
            }
            else
            {
                if (this.uegbChartOptions.Expanded)
                {
                    this.scBottom.Panel1MinSize = 250;

                    this.scBottom.SplitterDistance = 250;
                }
            }
        }

        /// <summary>
        /// Lets a caller block one close by setting Tag to "Locked".
        /// </summary>
        private void DNationalMeasuresChartView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Locked" cancels exactly one close attempt and clears the lock, so a second
            // close succeeds.
            if ((this.Tag != null) && (this.Tag.ToString() == "Locked"))
            {
                //===> For Locking the form
                this.Tag = "";

                e.Cancel = true;
            }
        }
        #endregion

        #region "(Control) Selected Index Changed"

        /// <summary>
        /// blnSelectRows suppresses a refresh for each row while Graph Selected Rows rebuilds the
        /// selection. The Tag check does the same during initial binding.
        /// </summary>
        private void lbMeasurementType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes only for user changes: not during Graph Selected Rows and not during
            // initial binding.
            if ((!this.blnSelectRows) && (this.lbMeasurementType.Tag == null))
            {
                // A change that leaves nothing selected does not refresh.
                if (this.lbMeasurementType.SelectedIndex != -1)
                {
                    this.RefreshView();

                    this.RefreshUltraChart();
                }
            }
        }
        #endregion

        #region "Scroll Bar"

        /// <summary>
        /// Divides by 10.0 to get a fractional scale. With the trackbar's default 0..10 range, a
        /// value of 5 gives a scale of 0.5.
        /// </summary>
        private void trkbrXAxis_Scroll(object sender, EventArgs e)
        {
            this.ucGeneric.Axis.X.ScrollScale.Scale = this.trkbrXAxis.Value/10.0;
        }

        /// <summary>
        /// Same mapping for the Y axis: trackbar value 10 gives a scale of 1.0.
        /// </summary>
        private void trkbrYAxis_Scroll(object sender, EventArgs e)
        {
            this.ucGeneric.Axis.Y.ScrollScale.Scale = this.trkbrYAxis.Value/10.0;
        }
        #endregion
        #endregion

        #region "Ultra Chart Events"

        /// <summary>
        /// Draws the goal line (red, 3 px) and the median line (black, 1 px) across the full X
        /// range. This happens only when a single measure is selected and the value is not zero, so
        /// a true goal or median of exactly 0 is never drawn.
        /// </summary>
        private void ucGeneric_FillSceneGraph(object sender, FillSceneGraphEventArgs e)
        {
            // With several measures selected there is no single goal or median, so no lines are
            // drawn.
            if (this.lbMeasurementType.SelectedItems.Count == 1)
            {
                if (this.target != 0)
                {
                    // Gets the chart's Y and X axes from the scene's grid to convert data values
                    // into pixels.
                    var yaxis = e.Grid["Y"] as IAdvanceAxis;

                    var xaxis = e.Grid["X"] as IAdvanceAxis;

                    // Map converts the data value to a pixel Y. The value is only meaningful while
                    // the Y axis range covers it; a goal outside RangeMin..RangeMax maps off the
                    // plot area.
                    var yMap = (int)yaxis.Map(this.target);

                    // MapMinimum and MapMaximum are the pixel ends of the X axis, so the line
                    // spans the whole plot width.
                    var xMapMin = (int)xaxis.MapMinimum;

                    var xMapMax = (int)xaxis.MapMaximum;

                    // Equal Y values at both ends make the line horizontal.
                    var l1 = new Line(new Point(xMapMin, yMap), new Point(xMapMax, yMap));

                    l1.PE.Stroke = Color.Red;

                    l1.PE.StrokeWidth = 3;

                    e.SceneGraph.Add(l1);
                }

                // The median line is drawn after the goal line, so it lies on top where the two
                // meet.
                if (this.median != 0)
                {
                    var yaxis = e.Grid["Y"] as IAdvanceAxis;

                    var xaxis = e.Grid["X"] as IAdvanceAxis;

                    // Maps the median to a pixel Y the same way as the goal.
                    var yMap = (int)yaxis.Map(this.median);

                    var xMapMin = (int)xaxis.MapMinimum;

                    var xMapMax = (int)xaxis.MapMaximum;

                    var l1 = new Line(new Point(xMapMin, yMap), new Point(xMapMax, yMap));

                    l1.PE.Stroke = Color.Black;

                    l1.PE.StrokeWidth = 1;

                    e.SceneGraph.Add(l1);
                }
            }
        }

        #endregion

        #region "(Ultra Chart) Toolbar Click"

        /// <summary>
        /// Sizes the top split container when the Chart Data panel opens or closes. This runs
        /// before the state changes, so Expanded still shows the old state.
        /// </summary>
        private void uegbChartData_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!this.uegbChartData.Expanded)
            {
                // Opens the data panel to 150 px, but always leaves at least 25 px for the chart
                // area above it.
                int minHeight = 150;

                if (this.scTop.Height - minHeight < 25)
                {
                    minHeight = this.scTop.Height - 25;
                }

                this.scTop.Panel2MinSize = minHeight;

                // With scTop 544 high the splitter goes to 394. At a height of 160, 160-150 = 10
                // is under 25, so minHeight becomes 135 and the splitter sits at 25.
                this.scTop.SplitterDistance = this.scTop.Height - minHeight;
            }
            else
            {
                // Collapsing leaves 25 px for the Chart Data header.
                this.scTop.Panel2MinSize = 25;

                this.scTop.SplitterDistance = (this.scTop.Height - 25);
            }
        }

        /// <summary>
        /// Runs before the options panel's state changes, so Expanded still shows the old state.
        /// </summary>
        private void uegbChartOptions_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!this.uegbChartOptions.Expanded)
            {
                this.scBottom.Panel1MinSize = 250;

                this.scBottom.SplitterDistance = 250;

                // When expanded, the header sits on top; when collapsed, it moves to the right
                // border with vertical text.
                this.uegbChartOptions.HeaderPosition = GroupBoxHeaderPosition.Default;

                this.uegbChartOptions.VerticalTextOrientation = GroupBoxVerticalTextOrientation.Default;
            }
            else
            {
                this.scBottom.Panel1MinSize = 25;

                this.scBottom.SplitterDistance = 25;

                this.uegbChartOptions.HeaderPosition = GroupBoxHeaderPosition.RightOnBorder;

                this.uegbChartOptions.VerticalTextOrientation = GroupBoxVerticalTextOrientation.VerticalFacingInside;
            }
        }
        #endregion

        #region "Print and Grid Toolbar Events"

        /// <summary>
        /// Asks for a printer before the preview prints; cancelling the dialog cancels the print.
        /// </summary>
        private void ultraPrintPreviewDialog1_Printing(object sender, PrintingEventArgs e)
        {
            // Uses the extended print dialog with the preview's document, so page range choices
            // apply to it.
            this.dlgPrint.UseEXDialog = true;
            this.dlgPrint.Document = this.ultraPrintPreviewDialog1.Document;
            if (this.dlgPrint.ShowDialog() != DialogResult.OK) e.Cancel = true;
        }

        /// <summary>
        /// Reselects the list's measures from the Measure Name cells of the selected grid rows,
        /// then refreshes once.
        /// </summary>
        private void utbmGridData_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "Graph Selected Rows")
            {
                // The dialog result is ignored; both buttons return without graphing.
                if (this.ugdGeneric.Selected.Rows.Count == 0)
                {
                    MessageBox.Show(this, "You must selected at least 1 row to graph.\nDo you wish to continue?"
                        , "RPMS iCare", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                    return;
                }

                // Holds back the list handler's refresh while the selection is rebuilt.
                blnSelectRows = true;

                // FindString searches after index i, so duplicate measure names in the selected
                // rows move on to later matching entries instead of reselecting the first one. A
                // name that is not found returns -1, and SetSelected(-1) throws.
                int i = -1;
                // In a multi-select list, setting SelectedIndex to -1 clears every selection.
                lbMeasurementType.SelectedIndex = -1;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.ugdGeneric.Selected.Rows)
                {
                    // FindString matches the start of each item's text without regard to case,
                    // searching after index i.
                    i = lbMeasurementType.FindString((row.Cells["Measure Name"].Value).ToString(), i);
                    lbMeasurementType.SetSelected(i, true);
                }

                blnSelectRows = false;

                // One refresh covers every measure selected above.
                this.RefreshView();

                this.RefreshUltraChart();
            }
        }
        #endregion

        #region "Key Events"

        /// <summary>
        /// Key events to auto print screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DChartViewIPCProvAggByProv_KeyUp(object sender, KeyEventArgs e)
        {
            // Key value 44 is the Print Screen key. Only the key release is logged; no capture is
            // prevented.
            if (e.KeyValue == 44)
            {
                iCareUtilities.WriteToAuditLog(
                    "O", "C", "iCare Print Screen, Chart View, IPC Provider Agg By Provider ", "");
            }
        }

        /// <summary>
        /// Runs after printing from the preview window and writes one audit entry.
        /// </summary>
        private void ultraPrintPreviewDialog1_Printed(object sender, EventArgs e)
        {
            iCareUtilities.WriteToAuditLog(
                "O", "P", "iCare, Chart View, IPC Provider Aggregated By Provider ", "");
        }
        #endregion

        #region "Designer"

        /// <summary>
        /// Disposes the component container, which holds the image lists, toolbar managers, preview
        /// dialog and flow layout manager created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the event handlers. KeyPreview is set on the
        /// form, so the Print Screen KeyUp handler runs even when a child control has focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DChartViewIPCTeamAggByTeam));
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbChartToolbar");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Team");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Measure Name");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph Rows");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear Rows");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph Selected Rows");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph Rows");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear Rows");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph Selected Rows");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool5 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Save As");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Chart");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Table");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Save As");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Png");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Bmp");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Jpeg");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Gif");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PDF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Png");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Bmp");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Jpeg");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Gif");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PDF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Chart as PDF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Chart for Office");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Chart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Chart for Office");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Chart as PDF");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Table");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            this.imageListTextView = new System.Windows.Forms.ImageList(this.components);
            this.cmnuRichTextBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.psDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1_Fill_Panel = new System.Windows.Forms.Panel();
            this.scTop = new System.Windows.Forms.SplitContainer();
            this.scBottom = new System.Windows.Forms.SplitContainer();
            this.uegbChartOptions = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblProvider = new Infragistics.Win.Misc.UltraLabel();
            this.cboProvider = new System.Windows.Forms.ComboBox();
            this.ulblMeasurementType = new Infragistics.Win.Misc.UltraLabel();
            this.lbMeasurementType = new System.Windows.Forms.ListBox();
            this.ulblChartType = new Infragistics.Win.Misc.UltraLabel();
            this.cboChartType = new System.Windows.Forms.ComboBox();
            this.cbGrid = new System.Windows.Forms.CheckBox();
            this.cbZoomScroll = new System.Windows.Forms.CheckBox();
            this.cbTitle = new System.Windows.Forms.CheckBox();
            this.cbChartLegend = new System.Windows.Forms.CheckBox();
            this.cboChartLegendPosition = new System.Windows.Forms.ComboBox();
            this.pnlChartOptions = new System.Windows.Forms.Panel();
            this.ucGeneric = new Infragistics.Win.UltraWinChart.UltraChart();
            this.pbGoalMedian = new System.Windows.Forms.PictureBox();
            this.trkbrYAxis = new System.Windows.Forms.TrackBar();
            this.lblNoData = new System.Windows.Forms.Label();
            this.trkbrXAxis = new System.Windows.Forms.TrackBar();
            this._Panel2_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmChartMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.imageGridView = new System.Windows.Forms.ImageList(this.components);
            this._Panel2_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Panel2_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Panel2_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.uegbChartData = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbGrid = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ugtbGeneric = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this.ugdGeneric = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._uegbGrid_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmGridData = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._uegbGrid_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._uegbGrid_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._uegbGrid_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this._DChartView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmTextViewMainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._DChartView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DChartView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DChartView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.scBottom_Fill_Panel = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel1_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scTop)).BeginInit();
            this.scTop.Panel1.SuspendLayout();
            this.scTop.Panel2.SuspendLayout();
            this.scTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scBottom)).BeginInit();
            this.scBottom.Panel1.SuspendLayout();
            this.scBottom.Panel2.SuspendLayout();
            this.scBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbChartOptions)).BeginInit();
            this.uegbChartOptions.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucGeneric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGoalMedian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbrYAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbrXAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmChartMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbChartData)).BeginInit();
            this.uegbChartData.SuspendLayout();
            this.uegbGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdGeneric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmGridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTextViewMainMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListTextView
            // 
            this.imageListTextView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTextView.ImageStream")));
            this.imageListTextView.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListTextView.Images.SetKeyName(0, "");
            this.imageListTextView.Images.SetKeyName(1, "");
            this.imageListTextView.Images.SetKeyName(2, "");
            this.imageListTextView.Images.SetKeyName(3, "");
            this.imageListTextView.Images.SetKeyName(4, "Copy.bmp");
            this.imageListTextView.Images.SetKeyName(5, "NewDocument.bmp");
            this.imageListTextView.Images.SetKeyName(6, "HTMLPage.bmp");
            // 
            // cmnuRichTextBox
            // 
            this.cmnuRichTextBox.Name = "cmnuRichTextBox";
            this.cmnuRichTextBox.Size = new System.Drawing.Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel1_Fill_Panel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 544);
            this.panel1.TabIndex = 6;
            // 
            // panel1_Fill_Panel
            // 
            this.panel1_Fill_Panel.Controls.Add(this.scTop);
            this.panel1_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel1_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.panel1_Fill_Panel.Name = "panel1_Fill_Panel";
            this.panel1_Fill_Panel.Size = new System.Drawing.Size(792, 544);
            this.panel1_Fill_Panel.TabIndex = 0;
            // 
            // scTop
            // 
            this.scTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scTop.Location = new System.Drawing.Point(0, 0);
            this.scTop.Name = "scTop";
            this.scTop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scTop.Panel1.Controls.Add(this.scBottom);
            this.scTop.Panel2.Controls.Add(this.uegbChartData);
            this.scTop.Size = new System.Drawing.Size(792, 544);
            this.scTop.SplitterDistance = 392;
            this.scTop.SplitterWidth = 5;
            this.scTop.TabIndex = 68;
            // 
            // scBottom
            // 
            this.scBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scBottom.Location = new System.Drawing.Point(0, 0);
            this.scBottom.Name = "scBottom";
            this.scBottom.Panel1.Controls.Add(this.uegbChartOptions);
            this.scBottom.Panel1.Controls.Add(this.pnlChartOptions);
            this.scBottom.Panel2.Controls.Add(this.ucGeneric);
            this.scBottom.Panel2.Controls.Add(this.pbGoalMedian);
            this.scBottom.Panel2.Controls.Add(this.trkbrYAxis);
            this.scBottom.Panel2.Controls.Add(this.lblNoData);
            this.scBottom.Panel2.Controls.Add(this.trkbrXAxis);
            this.scBottom.Panel2.Controls.Add(this._Panel2_Toolbars_Dock_Area_Left);
            this.scBottom.Panel2.Controls.Add(this._Panel2_Toolbars_Dock_Area_Right);
            this.scBottom.Panel2.Controls.Add(this._Panel2_Toolbars_Dock_Area_Bottom);
            this.scBottom.Panel2.Controls.Add(this._Panel2_Toolbars_Dock_Area_Top);
            this.scBottom.Size = new System.Drawing.Size(792, 392);
            this.scBottom.SplitterDistance = 249;
            this.scBottom.SplitterWidth = 5;
            this.scBottom.TabIndex = 0;
            // 
            // uegbChartOptions
            // 
            this.uegbChartOptions.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.uegbChartOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbChartOptions.ExpandedSize = new System.Drawing.Size(249, 392);
            this.uegbChartOptions.Location = new System.Drawing.Point(0, 0);
            this.uegbChartOptions.Name = "uegbChartOptions";
            this.uegbChartOptions.Size = new System.Drawing.Size(249, 392);
            this.uegbChartOptions.TabIndex = 0;
            this.uegbChartOptions.Text = "Chart Options";
            this.uegbChartOptions.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbChartOptions_ExpandedStateChanging);
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.flowLayoutPanel1);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(243, 370);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.ulblProvider);
            this.flowLayoutPanel1.Controls.Add(this.cboProvider);
            this.flowLayoutPanel1.Controls.Add(this.ulblMeasurementType);
            this.flowLayoutPanel1.Controls.Add(this.lbMeasurementType);
            this.flowLayoutPanel1.Controls.Add(this.ulblChartType);
            this.flowLayoutPanel1.Controls.Add(this.cboChartType);
            this.flowLayoutPanel1.Controls.Add(this.cbGrid);
            this.flowLayoutPanel1.Controls.Add(this.cbZoomScroll);
            this.flowLayoutPanel1.Controls.Add(this.cbTitle);
            this.flowLayoutPanel1.Controls.Add(this.cbChartLegend);
            this.flowLayoutPanel1.Controls.Add(this.cboChartLegendPosition);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(243, 370);
            this.flowLayoutPanel1.TabIndex = 80;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // ulblProvider
            // 
            this.ulblProvider.Location = new System.Drawing.Point(3, 3);
            this.ulblProvider.Name = "ulblProvider";
            this.ulblProvider.Size = new System.Drawing.Size(142, 15);
            this.ulblProvider.TabIndex = 0;
            this.ulblProvider.Text = "Team";
            // 
            // cboProvider
            // 
            this.cboProvider.FormattingEnabled = true;
            this.cboProvider.Items.AddRange(new object[] {
            "Bar Chart",
            "Bar Chart 3D",
            "Column Chart",
            "Column Chart 3D",
            "Cylinder Bar Chart 3D",
            "Cylinder Column Chart 3D"});
            this.cboProvider.Location = new System.Drawing.Point(3, 24);
            this.cboProvider.Name = "cboProvider";
            this.cboProvider.Size = new System.Drawing.Size(219, 21);
            this.cboProvider.TabIndex = 1;
            this.cboProvider.SelectedIndexChanged += new System.EventHandler(this.cboProvider_SelectedIndexChanged);
            // 
            // ulblMeasurementType
            // 
            this.ulblMeasurementType.Location = new System.Drawing.Point(3, 50);
            this.ulblMeasurementType.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.ulblMeasurementType.Name = "ulblMeasurementType";
            this.ulblMeasurementType.Size = new System.Drawing.Size(142, 15);
            this.ulblMeasurementType.TabIndex = 2;
            this.ulblMeasurementType.Text = "Measurement Type";
            // 
            // lbMeasurementType
            // 
            this.lbMeasurementType.FormattingEnabled = true;
            this.lbMeasurementType.Location = new System.Drawing.Point(3, 65);
            this.lbMeasurementType.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbMeasurementType.Name = "lbMeasurementType";
            this.lbMeasurementType.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbMeasurementType.Size = new System.Drawing.Size(219, 186);
            this.lbMeasurementType.Sorted = true;
            this.lbMeasurementType.TabIndex = 3;
            this.lbMeasurementType.SelectedIndexChanged += new System.EventHandler(this.lbMeasurementType_SelectedIndexChanged);
            // 
            // ulblChartType
            // 
            this.ulblChartType.Location = new System.Drawing.Point(3, 254);
            this.ulblChartType.Name = "ulblChartType";
            this.ulblChartType.Size = new System.Drawing.Size(142, 15);
            this.ulblChartType.TabIndex = 4;
            this.ulblChartType.Text = "Chart Type";
            // 
            // cboChartType
            // 
            this.cboChartType.FormattingEnabled = true;
            this.cboChartType.Items.AddRange(new object[] {
            "Bar Chart",
            "Bar Chart 3D",
            "Column Chart",
            "Column Chart 3D",
            "Cylinder Bar Chart 3D",
            "Cylinder Column Chart 3D",
            "Line Chart",
            "Line Chart 3D"});
            this.cboChartType.Location = new System.Drawing.Point(3, 275);
            this.cboChartType.Name = "cboChartType";
            this.cboChartType.Size = new System.Drawing.Size(142, 21);
            this.cboChartType.TabIndex = 5;
            this.cboChartType.SelectedIndexChanged += new System.EventHandler(this.cboChartType_SelectedIndexChanged);
            // 
            // cbGrid
            // 
            this.cbGrid.AutoSize = true;
            this.cbGrid.Checked = true;
            this.cbGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGrid.Location = new System.Drawing.Point(3, 299);
            this.cbGrid.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cbGrid.Name = "cbGrid";
            this.cbGrid.Size = new System.Drawing.Size(73, 17);
            this.cbGrid.TabIndex = 6;
            this.cbGrid.Text = "Grid Lines";
            this.cbGrid.UseVisualStyleBackColor = true;
            this.cbGrid.CheckedChanged += new System.EventHandler(this.cbGrid_CheckedChanged);
            // 
            // cbZoomScroll
            // 
            this.cbZoomScroll.AutoSize = true;
            this.cbZoomScroll.Location = new System.Drawing.Point(3, 316);
            this.cbZoomScroll.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cbZoomScroll.Name = "cbZoomScroll";
            this.cbZoomScroll.Size = new System.Drawing.Size(148, 17);
            this.cbZoomScroll.TabIndex = 7;
            this.cbZoomScroll.Text = "Enable Zooming/Scrolling";
            this.cbZoomScroll.UseVisualStyleBackColor = true;
            this.cbZoomScroll.CheckedChanged += new System.EventHandler(this.cbZoomScroll_CheckedChanged);
            // 
            // cbTitle
            // 
            this.cbTitle.AutoSize = true;
            this.cbTitle.Checked = true;
            this.cbTitle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTitle.Location = new System.Drawing.Point(3, 333);
            this.cbTitle.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cbTitle.Name = "cbTitle";
            this.cbTitle.Size = new System.Drawing.Size(46, 17);
            this.cbTitle.TabIndex = 8;
            this.cbTitle.Text = "Title";
            this.cbTitle.UseVisualStyleBackColor = true;
            this.cbTitle.CheckedChanged += new System.EventHandler(this.cbTitle_CheckedChanged);
            // 
            // cbChartLegend
            // 
            this.cbChartLegend.AutoSize = true;
            this.cbChartLegend.Checked = true;
            this.cbChartLegend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbChartLegend.Location = new System.Drawing.Point(3, 350);
            this.cbChartLegend.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cbChartLegend.Name = "cbChartLegend";
            this.cbChartLegend.Size = new System.Drawing.Size(92, 17);
            this.cbChartLegend.TabIndex = 9;
            this.cbChartLegend.Text = "Show Legend";
            this.cbChartLegend.UseVisualStyleBackColor = true;
            this.cbChartLegend.CheckedChanged += new System.EventHandler(this.cbChartLegend_CheckedChanged);
            // 
            // cboChartLegendPosition
            // 
            this.cboChartLegendPosition.FormattingEnabled = true;
            this.cboChartLegendPosition.Items.AddRange(new object[] {
            "Top",
            "Left",
            "Right",
            "Bottom"});
            this.cboChartLegendPosition.Location = new System.Drawing.Point(3, 367);
            this.cboChartLegendPosition.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cboChartLegendPosition.Name = "cboChartLegendPosition";
            this.cboChartLegendPosition.Size = new System.Drawing.Size(171, 21);
            this.cboChartLegendPosition.TabIndex = 10;
            this.cboChartLegendPosition.Tag = "";
            this.cboChartLegendPosition.SelectedIndexChanged += new System.EventHandler(this.cboChartLegendPosition_SelectedIndexChanged);
            // 
            // pnlChartOptions
            // 
            this.pnlChartOptions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlChartOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChartOptions.Location = new System.Drawing.Point(0, 0);
            this.pnlChartOptions.Name = "pnlChartOptions";
            this.pnlChartOptions.Size = new System.Drawing.Size(249, 392);
            this.pnlChartOptions.TabIndex = 0;
            // 
            // ucGeneric
            // 
            this.ucGeneric.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.BarChart;
            this.ucGeneric.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucGeneric.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.ucGeneric.Axis.PE = paintElement1;
            this.ucGeneric.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ucGeneric.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucGeneric.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ucGeneric.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ucGeneric.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGeneric.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ucGeneric.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ucGeneric.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucGeneric.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ucGeneric.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGeneric.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.X.Labels.SeriesLabels.Visible = true;
            this.ucGeneric.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.X.Labels.Visible = true;
            this.ucGeneric.Axis.X.LineThickness = 1;
            this.ucGeneric.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGeneric.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGeneric.Axis.X.MajorGridLines.Visible = true;
            this.ucGeneric.Axis.X.Margin.Far.Value = 2.4390243902439024D;
            this.ucGeneric.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGeneric.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGeneric.Axis.X.MinorGridLines.Visible = true;
            this.ucGeneric.Axis.X.TickmarkInterval = 40D;
            this.ucGeneric.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucGeneric.Axis.X.Visible = true;
            this.ucGeneric.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ucGeneric.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucGeneric.Axis.X2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ucGeneric.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ucGeneric.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGeneric.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ucGeneric.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ucGeneric.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucGeneric.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ucGeneric.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGeneric.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.ucGeneric.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.X2.Labels.Visible = false;
            this.ucGeneric.Axis.X2.LineThickness = 1;
            this.ucGeneric.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGeneric.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGeneric.Axis.X2.MajorGridLines.Visible = true;
            this.ucGeneric.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGeneric.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGeneric.Axis.X2.MinorGridLines.Visible = false;
            this.ucGeneric.Axis.X2.TickmarkInterval = 40D;
            this.ucGeneric.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucGeneric.Axis.X2.Visible = false;
            this.ucGeneric.Axis.Y.Extent = 25;
            this.ucGeneric.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ucGeneric.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucGeneric.Axis.Y.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ucGeneric.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ucGeneric.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGeneric.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ucGeneric.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ucGeneric.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGeneric.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.ucGeneric.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Y.Labels.Visible = true;
            this.ucGeneric.Axis.Y.LineThickness = 1;
            this.ucGeneric.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGeneric.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGeneric.Axis.Y.MajorGridLines.Visible = true;
            this.ucGeneric.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGeneric.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGeneric.Axis.Y.MinorGridLines.Visible = false;
            this.ucGeneric.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucGeneric.Axis.Y.Visible = true;
            this.ucGeneric.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ucGeneric.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGeneric.Axis.Y2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ucGeneric.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ucGeneric.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGeneric.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ucGeneric.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ucGeneric.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGeneric.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.ucGeneric.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Y2.Labels.Visible = false;
            this.ucGeneric.Axis.Y2.LineThickness = 1;
            this.ucGeneric.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGeneric.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGeneric.Axis.Y2.MajorGridLines.Visible = true;
            this.ucGeneric.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGeneric.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGeneric.Axis.Y2.MinorGridLines.Visible = false;
            this.ucGeneric.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucGeneric.Axis.Y2.Visible = false;
            this.ucGeneric.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ucGeneric.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGeneric.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ucGeneric.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ucGeneric.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGeneric.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ucGeneric.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGeneric.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ucGeneric.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGeneric.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.ucGeneric.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Z.Labels.Visible = false;
            this.ucGeneric.Axis.Z.LineThickness = 1;
            this.ucGeneric.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGeneric.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGeneric.Axis.Z.MajorGridLines.Visible = true;
            this.ucGeneric.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGeneric.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGeneric.Axis.Z.MinorGridLines.Visible = false;
            this.ucGeneric.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucGeneric.Axis.Z.Visible = false;
            this.ucGeneric.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ucGeneric.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGeneric.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ucGeneric.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ucGeneric.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGeneric.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ucGeneric.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGeneric.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ucGeneric.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGeneric.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.ucGeneric.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Z2.Labels.Visible = false;
            this.ucGeneric.Axis.Z2.LineThickness = 1;
            this.ucGeneric.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGeneric.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGeneric.Axis.Z2.MajorGridLines.Visible = true;
            this.ucGeneric.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGeneric.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGeneric.Axis.Z2.MinorGridLines.Visible = false;
            this.ucGeneric.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucGeneric.Axis.Z2.Visible = false;
            this.ucGeneric.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ucGeneric.ColorModel.AlphaLevel = ((byte)(150));
            this.ucGeneric.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.ucGeneric.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.ucGeneric.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ucGeneric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGeneric.Effects.Effects.Add(gradientEffect1);
            this.ucGeneric.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Top;
            this.ucGeneric.Legend.Margins.Bottom = 0;
            this.ucGeneric.Legend.Margins.Left = 0;
            this.ucGeneric.Legend.Margins.Right = 0;
            this.ucGeneric.Legend.Margins.Top = 0;
            this.ucGeneric.Legend.SpanPercentage = 10;
            this.ucGeneric.Legend.Visible = true;
            this.ucGeneric.Location = new System.Drawing.Point(0, 54);
            this.ucGeneric.Name = "ucGeneric";
            this.ucGeneric.Size = new System.Drawing.Size(538, 338);
            this.ucGeneric.TabIndex = 16;
            this.ucGeneric.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.TitleLeft.Text = "Percent";
            this.ucGeneric.TitleLeft.Visible = true;
            this.ucGeneric.TitleTop.Extent = 40;
            this.ucGeneric.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.ucGeneric.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // pbGoalMedian
            // 
            this.pbGoalMedian.BackColor = System.Drawing.Color.White;
            this.pbGoalMedian.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbGoalMedian.Image = ((System.Drawing.Image)(resources.GetObject("pbGoalMedian.Image")));
            this.pbGoalMedian.Location = new System.Drawing.Point(0, 27);
            this.pbGoalMedian.Name = "pbGoalMedian";
            this.pbGoalMedian.Size = new System.Drawing.Size(538, 27);
            this.pbGoalMedian.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbGoalMedian.TabIndex = 22;
            this.pbGoalMedian.TabStop = false;
            // 
            // trkbrYAxis
            // 
            this.trkbrYAxis.Location = new System.Drawing.Point(100, 361);
            this.trkbrYAxis.Name = "trkbrYAxis";
            this.trkbrYAxis.Size = new System.Drawing.Size(73, 45);
            this.trkbrYAxis.TabIndex = 2;
            this.trkbrYAxis.Visible = false;
            this.trkbrYAxis.Scroll += new System.EventHandler(this.trkbrYAxis_Scroll);
            // 
            // lblNoData
            // 
            this.lblNoData.AutoSize = true;
            this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData.Location = new System.Drawing.Point(15, 47);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(407, 31);
            this.lblNoData.TabIndex = 0;
            this.lblNoData.Text = "No data in time interval selected.";
            // 
            // trkbrXAxis
            // 
            this.trkbrXAxis.Location = new System.Drawing.Point(21, 361);
            this.trkbrXAxis.Name = "trkbrXAxis";
            this.trkbrXAxis.Size = new System.Drawing.Size(73, 45);
            this.trkbrXAxis.TabIndex = 1;
            this.trkbrXAxis.Visible = false;
            this.trkbrXAxis.Scroll += new System.EventHandler(this.trkbrXAxis_Scroll);
            // 
            // _Panel2_Toolbars_Dock_Area_Left
            // 
            this._Panel2_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Panel2_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._Panel2_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Panel2_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Panel2_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
            this._Panel2_Toolbars_Dock_Area_Left.Name = "_Panel2_Toolbars_Dock_Area_Left";
            this._Panel2_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 365);
            this._Panel2_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmChartMenu;
            // 
            // utbmChartMenu
            // 
            this.utbmChartMenu.DesignerFlags = 1;
            this.utbmChartMenu.DockWithinContainer = this.scBottom.Panel2;
            this.utbmChartMenu.ImageListSmall = this.imageGridView;
            this.utbmChartMenu.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsMainMenuBar = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool1,
            buttonTool1});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            ultraToolbar1.Settings.Appearance = appearance1;
            ultraToolbar1.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
            ultraToolbar1.Text = "utbChartToolbar";
            this.utbmChartMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            labelTool2.SharedPropsInternal.Spring = true;
            appearance2.Image = "Print.bmp";
            buttonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool2.SharedPropsInternal.ToolTipTitle = "Print Chart";
            this.utbmChartMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool2,
            buttonTool2});
            this.utbmChartMenu.Visible = false;
            this.utbmChartMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbm_ToolClick);
            // 
            // imageGridView
            // 
            this.imageGridView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageGridView.ImageStream")));
            this.imageGridView.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageGridView.Images.SetKeyName(0, "AddTable.bmp");
            this.imageGridView.Images.SetKeyName(1, "Zoom.bmp");
            this.imageGridView.Images.SetKeyName(2, "Copy.bmp");
            this.imageGridView.Images.SetKeyName(3, "Cut.bmp");
            this.imageGridView.Images.SetKeyName(4, "Delete.bmp");
            this.imageGridView.Images.SetKeyName(5, "DeleteTable.bmp");
            this.imageGridView.Images.SetKeyName(6, "Document.bmp");
            this.imageGridView.Images.SetKeyName(7, "EditInformation.bmp");
            this.imageGridView.Images.SetKeyName(8, "EditTable.bmp");
            this.imageGridView.Images.SetKeyName(9, "Find.bmp");
            this.imageGridView.Images.SetKeyName(10, "Help.bmp");
            this.imageGridView.Images.SetKeyName(11, "NavForward.bmp");
            this.imageGridView.Images.SetKeyName(12, "NewCard.bmp");
            this.imageGridView.Images.SetKeyName(13, "NewDocument.bmp");
            this.imageGridView.Images.SetKeyName(14, "Open.bmp");
            this.imageGridView.Images.SetKeyName(15, "OpenSelectedItem.bmp");
            this.imageGridView.Images.SetKeyName(16, "Paste.bmp");
            this.imageGridView.Images.SetKeyName(17, "Print.bmp");
            this.imageGridView.Images.SetKeyName(18, "PrintPreview.bmp");
            this.imageGridView.Images.SetKeyName(19, "PrintPreviewDialog.bmp");
            this.imageGridView.Images.SetKeyName(20, "Properties.bmp");
            this.imageGridView.Images.SetKeyName(21, "Refresh.bmp");
            this.imageGridView.Images.SetKeyName(22, "RefreshDocView.bmp");
            this.imageGridView.Images.SetKeyName(23, "Save.bmp");
            this.imageGridView.Images.SetKeyName(24, "Search.bmp");
            this.imageGridView.Images.SetKeyName(25, "Table.bmp");
            this.imageGridView.Images.SetKeyName(26, "OpenFolder.bmp");
            this.imageGridView.Images.SetKeyName(27, "sharedFolder.bmp");
            this.imageGridView.Images.SetKeyName(28, "user.ico");
            this.imageGridView.Images.SetKeyName(29, "search4people.ico");
            this.imageGridView.Images.SetKeyName(30, "Flag_red.bmp");
            this.imageGridView.Images.SetKeyName(31, "RestrictedPermission_document.bmp");
            this.imageGridView.Images.SetKeyName(32, "excel-ultra.bmp");
            this.imageGridView.Images.SetKeyName(33, "Edit_Undo.bmp");
            this.imageGridView.Images.SetKeyName(34, "warning.ico");
            this.imageGridView.Images.SetKeyName(35, "CheckBoxHS.bmp");
            this.imageGridView.Images.SetKeyName(36, "Alert.bmp");
            this.imageGridView.Images.SetKeyName(37, "Breakpoint.bmp");
            this.imageGridView.Images.SetKeyName(38, "Serious.bmp");
            this.imageGridView.Images.SetKeyName(39, "OK.bmp");
            this.imageGridView.Images.SetKeyName(40, "radar2.gif");
            this.imageGridView.Images.SetKeyName(41, "HTMLPage.bmp");
            // 
            // _Panel2_Toolbars_Dock_Area_Right
            // 
            this._Panel2_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Panel2_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._Panel2_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Panel2_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Panel2_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(538, 27);
            this._Panel2_Toolbars_Dock_Area_Right.Name = "_Panel2_Toolbars_Dock_Area_Right";
            this._Panel2_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 365);
            this._Panel2_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmChartMenu;
            // 
            // _Panel2_Toolbars_Dock_Area_Bottom
            // 
            this._Panel2_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Panel2_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._Panel2_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Panel2_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Panel2_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 392);
            this._Panel2_Toolbars_Dock_Area_Bottom.Name = "_Panel2_Toolbars_Dock_Area_Bottom";
            this._Panel2_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(538, 0);
            this._Panel2_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmChartMenu;
            // 
            // _Panel2_Toolbars_Dock_Area_Top
            // 
            this._Panel2_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Panel2_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._Panel2_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Panel2_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Panel2_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Panel2_Toolbars_Dock_Area_Top.Name = "_Panel2_Toolbars_Dock_Area_Top";
            this._Panel2_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(538, 27);
            this._Panel2_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmChartMenu;
            // 
            // uegbChartData
            // 
            this.uegbChartData.Controls.Add(this.uegbGrid);
            this.uegbChartData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbChartData.ExpandedSize = new System.Drawing.Size(792, 147);
            this.uegbChartData.Location = new System.Drawing.Point(0, 0);
            this.uegbChartData.Name = "uegbChartData";
            this.uegbChartData.Size = new System.Drawing.Size(792, 147);
            this.uegbChartData.TabIndex = 0;
            this.uegbChartData.Text = "Chart Data";
            this.uegbChartData.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbChartData_ExpandedStateChanging);
            // 
            // uegbGrid
            // 
            this.uegbGrid.Controls.Add(this.ugtbGeneric);
            this.uegbGrid.Controls.Add(this.ugdGeneric);
            this.uegbGrid.Controls.Add(this._uegbGrid_Toolbars_Dock_Area_Left);
            this.uegbGrid.Controls.Add(this._uegbGrid_Toolbars_Dock_Area_Right);
            this.uegbGrid.Controls.Add(this._uegbGrid_Toolbars_Dock_Area_Bottom);
            this.uegbGrid.Controls.Add(this._uegbGrid_Toolbars_Dock_Area_Top);
            this.uegbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbGrid.Location = new System.Drawing.Point(3, 19);
            this.uegbGrid.Name = "uegbGrid";
            this.uegbGrid.Size = new System.Drawing.Size(786, 125);
            this.uegbGrid.TabIndex = 0;
            // 
            // ugtbGeneric
            // 
            this.ugtbGeneric.BackColor = System.Drawing.Color.Transparent;
            this.ugtbGeneric.ExcelExportConfHeader = "";
            this.ugtbGeneric.ExcelExportDocumentTitle = "";
            this.ugtbGeneric.IsAutoPositioning = false;
            this.ugtbGeneric.Location = new System.Drawing.Point(802, 0);
            this.ugtbGeneric.Name = "ugtbGeneric";
            this.ugtbGeneric.PreventHeader = false;
            this.ugtbGeneric.Size = new System.Drawing.Size(96, 22);
            this.ugtbGeneric.TabIndex = 11;
            this.ugtbGeneric.TabStop = false;
            this.ugtbGeneric.ultraGridBinding = this.ugdGeneric;
            this.ugtbGeneric.UserInitials = "";
            // 
            // ugdGeneric
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdGeneric.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdGeneric.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdGeneric.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdGeneric.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdGeneric.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdGeneric.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ugdGeneric.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdGeneric.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ugdGeneric.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdGeneric.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdGeneric.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            this.ugdGeneric.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdGeneric.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdGeneric.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdGeneric.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdGeneric.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdGeneric.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdGeneric.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ugdGeneric.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdGeneric.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugdGeneric.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdGeneric.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdGeneric.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdGeneric.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ugdGeneric.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugdGeneric.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdGeneric.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugdGeneric.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugdGeneric.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdGeneric.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdGeneric.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdGeneric.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdGeneric.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdGeneric.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdGeneric.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugdGeneric.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdGeneric.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdGeneric.DisplayLayout.UseFixedHeaders = true;
            this.ugdGeneric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdGeneric.Location = new System.Drawing.Point(0, 24);
            this.ugdGeneric.Name = "ugdGeneric";
            this.ugdGeneric.Size = new System.Drawing.Size(786, 101);
            this.ugdGeneric.TabIndex = 0;
            this.ugdGeneric.Text = "ultraGrid1";
            // 
            // _uegbGrid_Toolbars_Dock_Area_Left
            // 
            this._uegbGrid_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._uegbGrid_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._uegbGrid_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._uegbGrid_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._uegbGrid_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 24);
            this._uegbGrid_Toolbars_Dock_Area_Left.Name = "_uegbGrid_Toolbars_Dock_Area_Left";
            this._uegbGrid_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 101);
            this._uegbGrid_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmGridData;
            // 
            // utbmGridData
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            this.utbmGridData.Appearance = appearance14;
            this.utbmGridData.DesignerFlags = 1;
            this.utbmGridData.DockWithinContainer = this.uegbGrid;
            this.utbmGridData.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.utbmGridData.ShowFullMenusDelay = 500;
            this.utbmGridData.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.IsMainMenuBar = true;
            labelTool3.InstanceProps.Width = 25;
            controlContainerTool1.ControlName = "ugtbGeneric";
            controlContainerTool1.InstanceProps.Width = 96;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4,
            buttonTool5,
            labelTool3,
            controlContainerTool1});
            ultraToolbar2.Text = "UltraToolbar1";
            this.utbmGridData.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            controlContainerTool2.ControlName = "ugtbGeneric";
            controlContainerTool2.SharedPropsInternal.Caption = "ugtb";
            controlContainerTool2.SharedPropsInternal.Width = 96;
            labelTool4.SharedPropsInternal.Spring = true;
            buttonTool6.SharedPropsInternal.Caption = "&Graph Rows";
            buttonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool6.SharedPropsInternal.Visible = false;
            buttonTool7.SharedPropsInternal.Caption = "&Clear Rows";
            buttonTool7.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool7.SharedPropsInternal.Visible = false;
            buttonTool8.SharedPropsInternal.Caption = "Graph Selected Rows";
            buttonTool8.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool8.SharedPropsInternal.Visible = false;
            this.utbmGridData.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            controlContainerTool2,
            labelTool4,
            buttonTool6,
            buttonTool7,
            buttonTool8});
            this.utbmGridData.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmGridData_ToolClick);
            // 
            // _uegbGrid_Toolbars_Dock_Area_Right
            // 
            this._uegbGrid_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._uegbGrid_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._uegbGrid_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._uegbGrid_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._uegbGrid_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(786, 24);
            this._uegbGrid_Toolbars_Dock_Area_Right.Name = "_uegbGrid_Toolbars_Dock_Area_Right";
            this._uegbGrid_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 101);
            this._uegbGrid_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmGridData;
            // 
            // _uegbGrid_Toolbars_Dock_Area_Bottom
            // 
            this._uegbGrid_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._uegbGrid_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._uegbGrid_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._uegbGrid_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._uegbGrid_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 125);
            this._uegbGrid_Toolbars_Dock_Area_Bottom.Name = "_uegbGrid_Toolbars_Dock_Area_Bottom";
            this._uegbGrid_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(786, 0);
            this._uegbGrid_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmGridData;
            // 
            // _uegbGrid_Toolbars_Dock_Area_Top
            // 
            this._uegbGrid_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._uegbGrid_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._uegbGrid_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._uegbGrid_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._uegbGrid_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._uegbGrid_Toolbars_Dock_Area_Top.Name = "_uegbGrid_Toolbars_Dock_Area_Top";
            this._uegbGrid_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(786, 24);
            this._uegbGrid_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmGridData;
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            this.ultraPrintPreviewDialog1.Printing += new Infragistics.Win.Printing.PrintingEventHandler(this.ultraPrintPreviewDialog1_Printing);
            this.ultraPrintPreviewDialog1.Printed += new System.EventHandler(this.ultraPrintPreviewDialog1_Printed);
            // 
            // _DChartView_Toolbars_Dock_Area_Left
            // 
            this._DChartView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DChartView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DChartView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._DChartView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DChartView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
            this._DChartView_Toolbars_Dock_Area_Left.Name = "_DChartView_Toolbars_Dock_Area_Left";
            this._DChartView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 544);
            this._DChartView_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // utbmTextViewMainMenu
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Container;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.utbmTextViewMainMenu.Appearance = appearance15;
            this.utbmTextViewMainMenu.DesignerFlags = 1;
            this.utbmTextViewMainMenu.DockWithinContainer = this;
            this.utbmTextViewMainMenu.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbmTextViewMainMenu.ImageListSmall = this.imageGridView;
            this.utbmTextViewMainMenu.LockToolbars = true;
            this.utbmTextViewMainMenu.MdiMergeable = false;
            this.utbmTextViewMainMenu.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmTextViewMainMenu.ShowFullMenusDelay = 500;
            this.utbmTextViewMainMenu.ShowQuickCustomizeButton = false;
            this.utbmTextViewMainMenu.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 0;
            ultraToolbar3.IsMainMenuBar = true;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2});
            ultraToolbar3.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ultraToolbar3.Text = "Main";
            this.utbmTextViewMainMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar3});
            this.utbmTextViewMainMenu.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmTextViewMainMenu.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.BelowImage;
            this.utbmTextViewMainMenu.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.utbmTextViewMainMenu.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            labelTool5.SharedPropsInternal.Spring = true;
            appearance16.Image = "Print.bmp";
            buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool9.SharedPropsInternal.Caption = "&Print...";
            buttonTool9.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            appearance17.Image = "PrintPreviewDialog.bmp";
            buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool10.SharedPropsInternal.Caption = "Print Pre&view...";
            popupMenuTool3.SharedPropsInternal.Caption = "&File";
            popupMenuTool4.InstanceProps.IsFirstInGroup = true;
            popupMenuTool5.InstanceProps.IsFirstInGroup = true;
            buttonTool11.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            buttonTool11});
            buttonTool12.SharedPropsInternal.Caption = "C&lose";
            buttonTool13.SharedPropsInternal.Caption = "Page Set&up...";
            appearance18.Image = 3;
            buttonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool14.SharedPropsInternal.Caption = "Find";
            buttonTool14.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance19.Image = Properties.Resources.list_16_16;
            buttonTool15.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            appearance20.Image = 4;
            buttonTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool15.SharedPropsInternal.Caption = "&Copy";
            buttonTool15.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool15.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            popupMenuTool7.SharedPropsInternal.Caption = "&Tools";
            appearance21.Image = "Find.bmp";
            buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            buttonTool16.SharedPropsInternal.Caption = "&Search";
            buttonTool16.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            appearance22.Image = "excel-ultra.bmp";
            buttonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            buttonTool17.SharedPropsInternal.Caption = "&Excel Export";
            buttonTool17.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            appearance23.Image = "Copy.bmp";
            buttonTool18.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            buttonTool18.SharedPropsInternal.Caption = "&Copy Rows to Clipboard";
            buttonTool18.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;
            popupMenuTool8.SharedPropsInternal.Caption = "&Help";
            popupMenuTool8.SharedPropsInternal.Visible = false;
            popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool19});
            appearance24.Image = "Help.bmp";
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            buttonTool20.SharedPropsInternal.Caption = "Glossary";
            buttonTool20.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool20.SharedPropsInternal.Visible = false;
            popupMenuTool9.SharedPropsInternal.Caption = "&Edit";
            buttonTool21.SharedPropsInternal.Caption = "Select &All";
            buttonTool21.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            appearance25.Image = 33;
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
            buttonTool22.SharedPropsInternal.Caption = "Reset View";
            buttonTool22.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            popupMenuTool10.SharedPropsInternal.Caption = "&Save As";
            popupMenuTool10.SharedPropsInternal.Enabled = false;
            popupMenuTool10.SharedPropsInternal.Visible = false;
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27});
            buttonTool28.SharedPropsInternal.Caption = "Png";
            buttonTool29.SharedPropsInternal.Caption = "Bmp";
            buttonTool30.SharedPropsInternal.Caption = "Jpeg";
            buttonTool31.SharedPropsInternal.Caption = "Gif";
            buttonTool32.SharedPropsInternal.Caption = "PDF";
            buttonTool33.SharedPropsInternal.Caption = "Save Chart as PDF";
            buttonTool34.SharedPropsInternal.Caption = "Save Chart for Office";
            appearance26.Image = "Print.bmp";
            buttonTool35.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            buttonTool35.SharedPropsInternal.Caption = "Print...";
            buttonTool35.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popupMenuTool11.SharedPropsInternal.Caption = "Chart";
            buttonTool39.InstanceProps.IsFirstInGroup = true;
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40});
            popupMenuTool12.SharedPropsInternal.Caption = "Table";
            popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool41,
            buttonTool42,
            buttonTool43,
            buttonTool44});
            this.utbmTextViewMainMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool5,
            buttonTool9,
            buttonTool10,
            popupMenuTool3,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            popupMenuTool7,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            popupMenuTool8,
            buttonTool20,
            popupMenuTool9,
            buttonTool21,
            buttonTool22,
            popupMenuTool10,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            popupMenuTool11,
            popupMenuTool12});
            this.utbmTextViewMainMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbm_ToolClick);
            // 
            // _DChartView_Toolbars_Dock_Area_Right
            // 
            this._DChartView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DChartView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DChartView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._DChartView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DChartView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(792, 22);
            this._DChartView_Toolbars_Dock_Area_Right.Name = "_DChartView_Toolbars_Dock_Area_Right";
            this._DChartView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 544);
            this._DChartView_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // _DChartView_Toolbars_Dock_Area_Top
            // 
            this._DChartView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DChartView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DChartView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._DChartView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DChartView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._DChartView_Toolbars_Dock_Area_Top.Name = "_DChartView_Toolbars_Dock_Area_Top";
            this._DChartView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(792, 22);
            this._DChartView_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // _DChartView_Toolbars_Dock_Area_Bottom
            // 
            this._DChartView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DChartView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DChartView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._DChartView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DChartView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 566);
            this._DChartView_Toolbars_Dock_Area_Bottom.Name = "_DChartView_Toolbars_Dock_Area_Bottom";
            this._DChartView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(792, 0);
            this._DChartView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // dlgPrint
            // 
            this.dlgPrint.AllowSomePages = true;
            this.dlgPrint.UseEXDialog = true;
            // 
            // scBottom_Fill_Panel
            // 
            this.scBottom_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.scBottom_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scBottom_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.scBottom_Fill_Panel.Name = "scBottom_Fill_Panel";
            this.scBottom_Fill_Panel.Size = new System.Drawing.Size(792, 377);
            this.scBottom_Fill_Panel.TabIndex = 0;
            // 
            // DChartViewIPCTeamAggByTeam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._DChartView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._DChartView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._DChartView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._DChartView_Toolbars_Dock_Area_Top);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "DChartViewIPCTeamAggByTeam";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DNationalMeasuresChartView_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DChartViewIPCProvAggByProv_KeyUp);
            this.Resize += new System.EventHandler(this.DNationalMeasures_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1_Fill_Panel.ResumeLayout(false);
            this.scTop.Panel1.ResumeLayout(false);
            this.scTop.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scTop)).EndInit();
            this.scTop.ResumeLayout(false);
            this.scBottom.Panel1.ResumeLayout(false);
            this.scBottom.Panel2.ResumeLayout(false);
            this.scBottom.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scBottom)).EndInit();
            this.scBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbChartOptions)).EndInit();
            this.uegbChartOptions.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucGeneric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGoalMedian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbrYAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbrXAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmChartMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbChartData)).EndInit();
            this.uegbChartData.ResumeLayout(false);
            this.uegbGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdGeneric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmGridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTextViewMainMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
