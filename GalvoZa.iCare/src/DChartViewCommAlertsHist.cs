/*
 * Shows community alert case data both as a grid and as a chart, filtered to one diagnosis from a
 * combo box and one or more communities or locations from a multi-select list. The data properties
 * must be set before InitializeForm runs, because it binds both pickers and then calls
 * RefreshView. RefreshView copies FormDataTable and applies the same selection twice: as grid
 * column filters, and as a DataView row filter that reduces FormWorkDataTable. It then sizes the Y
 * axis from the remaining numbers and ends with RefreshUltraChart, which applies chart type, grid
 * lines, legend and title and enables export tools only when rows remain. Picker changes rerun
 * RefreshView, chart option controls rerun only RefreshUltraChart, and toolbar clicks go through
 * utbm_ToolClick for printing, image and PDF export, and grid tools, several of which write audit
 * log entries.
 */
using Infragistics.UltraChart.Shared.Styles;
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;

using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Printing;

namespace GalvoZa.iCare
{
  public class DChartViewCommAlertsHist : System.Windows.Forms.Form
  {
    /// <summary>
    /// Set true by InitializeForm and cleared after its RefreshView call; RefreshView reads it to
    /// apply the chart type and legend defaults, so it is true only during the first load.
    /// </summary>
    private bool blnInitialize;
    /// <summary>
    /// Raised by the Graph Selected Rows tool while it selects list items one at a time;
    /// lbMeasurementType_SelectedIndexChanged checks it and skips refreshing until the tool runs
    /// its single refresh.
    /// </summary>
    private bool blnSelectRows;
    /// <summary>
    /// A value on the Y axis scale; ucGeneric_FillSceneGraph maps it to a pixel row to place the
    /// thin black line.
    /// </summary>
    private decimal median;
    /// <summary>
    /// A value on the Y axis scale; ucGeneric_FillSceneGraph maps it to a pixel row to place the
    /// thick red line.
    /// </summary>
    private decimal target;

   
    /// <summary>
    /// Owner of the non-control parts made in InitializeComponent, such as the image lists, toolbar
    /// managers, preview dialog and flow layout manager; Dispose releases them through it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Main menu bar of the form. Its ToolClick goes to utbm_ToolClick, and RefreshUltraChart
    /// enables or disables its chart export and print tools by key depending on whether filtered
    /// rows exist.
    /// </summary>
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmTextViewMainMenu;
    private System.Windows.Forms.ImageList imageListTextView;
    private System.Windows.Forms.ContextMenuStrip cmnuRichTextBox;
    private System.Windows.Forms.PageSetupDialog psDialog1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel1_Fill_Panel;
    /// <summary>
    /// Grid showing a separate copy of FormDataTable. RefreshView narrows it through its column
    /// filters, not through a DataView row filter, and the Graph Selected Rows tool reads its
    /// selected rows.
    /// </summary>
    private Infragistics.Win.UltraWinGrid.UltraGrid ugdGeneric;
    private System.Windows.Forms.ImageList imageGridView;
    /// <summary>
    /// Chart bound to the filtered rows. Its PrintDocument backs the chart print, preview and page
    /// setup tools, and SaveTo and RenderPdfFriendlyGraphics back the image and PDF exports.
    /// </summary>
    private Infragistics.Win.UltraWinChart.UltraChart ucGeneric;
    /// <summary>
    /// Shown in place of the chart when the filtered table has no rows; RefreshUltraChart switches
    /// the two together.
    /// </summary>
    private System.Windows.Forms.Label lblNoData;
    /// <summary>
    /// Outer horizontal splitter with the chart area above and the expandable grid group below;
    /// uegbChartData_ExpandedStateChanging moves its splitter.
    /// </summary>
    private System.Windows.Forms.SplitContainer scTop;
    /// <summary>
    /// Inner splitter with the chart options on the left (Panel1) and the chart on the right; the
    /// width of Panel1 follows the options group's expanded state.
    /// </summary>
    private System.Windows.Forms.SplitContainer scBottom;
    private System.Windows.Forms.Panel pnlChartOptions;
    private Infragistics.Win.Misc.UltraExpandableGroupBox uegbChartData;
    /// <summary>
    /// Preview for the chart's PrintDocument. Its Printing event asks for a printer through
    /// dlgPrint, and its Printed event writes the print audit entry.
    /// </summary>
    private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DChartView_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DChartView_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DChartView_Toolbars_Dock_Area_Top;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DChartView_Toolbars_Dock_Area_Bottom;
    private System.Windows.Forms.PrintDialog printDialog1;
    private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;

    /// <summary>
    /// Multi-select list of communities or locations bound to MeasureTable's Display and Field
    /// columns. Each selected item becomes one OR term in the chart's row filter and one condition
    /// in the grid's category column filter.
    /// </summary>
    private System.Windows.Forms.ListBox lbCategory2;
    private Infragistics.Win.Misc.UltraLabel ulblCategory2;
    private System.Windows.Forms.CheckBox cbZoomScroll;
    private System.Windows.Forms.CheckBox cbTitle;
    private System.Windows.Forms.ComboBox cboChartLegendPosition;
    private System.Windows.Forms.CheckBox cbChartLegend;
    private System.Windows.Forms.CheckBox cbGrid;
    private System.Windows.Forms.ComboBox cboChartType;
    private Infragistics.Win.Misc.UltraLabel ulblChartType;
    public Infragistics.Win.Misc.UltraExpandableGroupBox uegbChartOptions;
    /// <summary>
    /// Zoom control for the X scroll scale. Its integer value is ten times the scale, and the
    /// Scroll handler divides it back.
    /// </summary>
    private System.Windows.Forms.TrackBar trkbrXAxis;
    private System.Windows.Forms.TrackBar trkbrYAxis;
    /// <summary>
    /// Grid toolbar control bound to ugdGeneric in the designer. It owns the grid print document
    /// whose header RefreshView writes, and it raises the export, print and copy audit events that
    /// this form handles.
    /// </summary>
    private Controls.ultraGridToolbar ugtbGeneric;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _uegbGrid_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmGridData;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _uegbGrid_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _uegbGrid_Toolbars_Dock_Area_Top;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _uegbGrid_Toolbars_Dock_Area_Bottom;
    private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbGrid;
    private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    /// <summary>
    /// Print dialog opened from the preview's Printing event. It is separate from printDialog1,
    /// which the Print tool uses.
    /// </summary>
    private PrintDialog dlgPrint;
    /// <summary>
    /// Toolbar inside the chart panel. It shares utbm_ToolClick with the main menu, and its Print
    /// tool is enabled and disabled together with the main menu's chart tools.
    /// </summary>
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmChartMenu;
    private System.Windows.Forms.Panel scBottom_Fill_Panel;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Panel2_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Panel2_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Panel2_Toolbars_Dock_Area_Top;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Panel2_Toolbars_Dock_Area_Bottom;
	private Infragistics.Win.Misc.UltraLabel ulblCategory1;
	/// <summary>
	/// Single-choice picker bound to CategoryTable. Its Display value becomes the diagnosis filter,
	/// and its text is appended to the grid print header and the chart title.
	/// </summary>
	private System.Windows.Forms.ComboBox cboCategory1;

    //.................................................................

    //-------------PROPERTIES------------------------------------

    //....................................................

    public string CategoryLabelText { get; set; }

    //...................................................

    public DataTable CategoryTable { get; set; }

    //...................................................

    public string DefaultMeasurementType { get; set; }

    //.....................................................

    public DataTable FormDataTable { get; set; }

    //................................................

    public DataTable FormDefTable { get; set; }

    //..............................................

    public UltraGrid GenericGrid
    {
      get
      {
        // Hands callers the form's grid directly, so anything they change acts on the same control
        // that RefreshView rebinds and filters.
        return ugdGeneric;
      }
    }
    //...............................................

    private DataTable FormWorkDataTable { get; set; }

    //................................................
    public string HeaderText { get; set; }
    //................................................

    public UltraToolbarsManager MainMenuToolBarManager
    {
      get
      {
        // Exposes the main menu bar; a tool whose key has no case in utbm_ToolClick falls through
        // its switch without any action.
        return utbmTextViewMainMenu;
      }
    }
    //......................................................

    public DataTable MeasureTable { get; set; }

    //------CONSTRUCTOR-----------------------------

    public DChartViewCommAlertsHist()
    {
      // Only the controls and event wiring are built here. The data tables are still unset, so
      // InitializeForm must be called after MeasureTable, CategoryTable, FormDataTable and the
      // label and header texts are assigned.
      InitializeComponent();

      
    }

    //---------METHODS---------------------------------------
    public void InitializeForm()
    {
      this.blnSelectRows = false;
      this.blnInitialize = true;
      // DisplayMember and ValueMember are set before DataSource, so the items show the Display
      // column as soon as the binding fills the list.
      this.lbCategory2.DisplayMember = "Display";
      this.lbCategory2.ValueMember = "Field";
      this.lbCategory2.Tag = "Initializing";
      // Tag is set to "Initializing" so that the SelectedIndexChanged fired by data binding does
      // not trigger a refresh before everything is ready.
      this.lbCategory2.DataSource = this.MeasureTable.DefaultView;
      if ((this.DefaultMeasurementType != "") && (this.DefaultMeasurementType != null))
      {
        // If the default name is not found, FindStringExact returns -1 and SetSelected throws.
        this.lbCategory2.SetSelected(this.lbCategory2.FindStringExact(this.DefaultMeasurementType.ToString()), true);
        // Update repaints the list at once so the chosen default is visible before the first
        // refresh runs.
        this.lbCategory2.Update();
      }
      else
      {
        // With no default, the first item is used and written back as the default. This assumes
        // MeasureTable has at least one row.
        this.lbCategory2.SelectedIndex = 0;
        // The selected item is a DataRowView from MeasureTable's default view, so the name is read
        // from its Display column.
        string strGoalName = ((DataRowView)this.lbCategory2.SelectedItem)["Display"].ToString();
        this.DefaultMeasurementType = strGoalName;
        this.lbCategory2.Update();
      }
      // Clearing the tag after the default is chosen lets later user clicks reach RefreshView.
      this.lbCategory2.Tag = null;
     
   
      // CategoryLabelText also chooses the filter column in RefreshView: the exact value Community
      // selects the Community column, and any other value selects the Location column.
      this.ulblCategory2.Text = this.CategoryLabelText;

      this.cboCategory1.DisplayMember = "Display";
      this.cboCategory1.ValueMember = "Field";
      this.cboCategory1.Sorted = false;
      this.cboCategory1.Tag = "Initializing";
      // Sorting the bound view by Display orders the combo alphabetically; the order comes from
      // the view, not from the combo's own Sorted setting.
      CategoryTable.DefaultView.Sort = "Display";
      this.cboCategory1.DataSource = CategoryTable.DefaultView;
      // Index 0 requires CategoryTable to have at least one row. The change event this raises is
      // ignored because the tag is still set, so the only refresh comes from the RefreshView call
      // below.
      this.cboCategory1.SelectedIndex = 0;
      this.cboCategory1.Tag = null;
      //attach per-form events
      ugtbGeneric.Do_Export_Audit += new ExportAuditEventHandler(Notification_OnExportAudit);
      ugtbGeneric.Do_Print_Audit += new PrintAuditEventHandler(Notification_OnPrintAudit);
      ugtbGeneric.Do_Copy_Audit += new CopyAuditEventHandler(Notification_OnCopyAudit);
      
      //get data
      
      RefreshView();
      // blnInitialize is cleared only after RefreshView, so the first-load defaults are applied
      // exactly once.
      this.blnInitialize = false;

     
    }

    //......................

    public void Notification_OnCopyAudit(object sender, CopyAuditEventArgs e)
    {
      // Raised by the grid toolbar after it copies rows. Copy and export entries both pass "C" as
      // the second code, while print entries pass "P".
      iCareUtilities.WriteToAuditLog("O", "C", "iCare, Chart View, Community Alerts By Diagnosis ", "");
    }

    //......................

    public void Notification_OnExportAudit(object sender, ExportAuditEventArgs e)
    {
      // Raised by the grid toolbar's Excel export and logged with the same text and codes as a
      // copy.
      iCareUtilities.WriteToAuditLog("O", "C", "iCare, Chart View, Community Alerts By Diagnosis ", "");
    }

    //......................

    public void Notification_OnPrintAudit(object sender, PrintAuditEventArgs e)
    {
      // Raised by the grid toolbar's print. Printing from the chart preview is logged separately
      // in ultraPrintPreviewDialog1_Printed.
      iCareUtilities.WriteToAuditLog("O", "P", "iCare, Chart View, Community Alerts By Diagnosis ", "");
    }

   
    //.............................................

    private void RefreshUltraChart()
    {
     
     
      // Every run reapplies all chart options from the current control states, so any handler can
      // call it without knowing which option changed. The title text is set in RefreshView; only
      // its visibility is set here.
      if (this.cbTitle.Checked)
      {
        this.ucGeneric.TitleTop.Visible = true;
      }
      else
      {
        this.ucGeneric.TitleTop.Visible = false;
      }
      // An empty selection falls back to Line Chart, so the string switch below always has a
      // non-null item. Setting SelectedItem re-raises SelectedIndexChanged, which calls this
      // method again.
      switch (cboChartType.SelectedIndex)
      {
        case -1:
          this.cboChartType.SelectedItem = "Line Chart";
          break;
      }
      // Each 3D type swaps rows and columns, so series and categories trade axes compared with the
      // 2D form. The names here must match the cboChartType item strings exactly; an unmatched
      // name leaves the previous settings in place.
      switch (this.cboChartType.SelectedItem.ToString())
      {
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
          this.ucGeneric.Axis.X.RangeType = AxisRangeType.Automatic;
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

      // Scrolling stays enabled in both directions whatever the zoom checkbox says; the checkbox
      // only toggles the axis scroll scales.
      this.ucGeneric.VerticalScroll.Enabled = true;
      this.ucGeneric.HorizontalScroll.Enabled = true;

// Both branches apply the same style and thickness, so only the visibility differs between grid
// lines on and off.
if (cbGrid.Checked)
      {
this.ucGeneric.Axis.X.MinorGridLines.Visible = true;
      this.ucGeneric.Axis.X.MajorGridLines.Visible = true;

      this.ucGeneric.Axis.X.MajorGridLines.DrawStyle = LineDrawStyle.Solid;
      this.ucGeneric.Axis.X.MinorGridLines.DrawStyle = LineDrawStyle.Solid;

      this.ucGeneric.Axis.X.MajorGridLines.Thickness = 2;
      this.ucGeneric.Axis.X.MinorGridLines.Thickness = 2;

      this.ucGeneric.Axis.Y.MinorGridLines.Visible = true;
      this.ucGeneric.Axis.Y.MajorGridLines.Visible = true;

      this.ucGeneric.Axis.Y.MajorGridLines.DrawStyle = LineDrawStyle.Solid;
      this.ucGeneric.Axis.Y.MinorGridLines.DrawStyle = LineDrawStyle.Solid;

      this.ucGeneric.Axis.Y.MajorGridLines.Thickness = 2;
      this.ucGeneric.Axis.Y.MinorGridLines.Thickness = 2;

      // The Z axis grid lines are set as well, so the 3D chart types follow the checkbox too.
      this.ucGeneric.Axis.Z.MinorGridLines.Visible = true;
      this.ucGeneric.Axis.Z.MajorGridLines.Visible = true;

      this.ucGeneric.Axis.Z.MajorGridLines.DrawStyle = LineDrawStyle.Solid;
      this.ucGeneric.Axis.Z.MinorGridLines.DrawStyle = LineDrawStyle.Solid;

      this.ucGeneric.Axis.Z.MajorGridLines.Thickness = 2;
      this.ucGeneric.Axis.Z.MinorGridLines.Thickness = 2;
      }
      else
      { 
      this.ucGeneric.Axis.X.MinorGridLines.Visible = false;
      this.ucGeneric.Axis.X.MajorGridLines.Visible = false;

      this.ucGeneric.Axis.X.MajorGridLines.DrawStyle = LineDrawStyle.Solid;
      this.ucGeneric.Axis.X.MinorGridLines.DrawStyle = LineDrawStyle.Solid;

      this.ucGeneric.Axis.X.MajorGridLines.Thickness = 2;
      this.ucGeneric.Axis.X.MinorGridLines.Thickness = 2;

      this.ucGeneric.Axis.Y.MinorGridLines.Visible = false;
      this.ucGeneric.Axis.Y.MajorGridLines.Visible = false;

      this.ucGeneric.Axis.Y.MajorGridLines.DrawStyle = LineDrawStyle.Solid;
      this.ucGeneric.Axis.Y.MinorGridLines.DrawStyle = LineDrawStyle.Solid;

      this.ucGeneric.Axis.Y.MajorGridLines.Thickness = 2;
      this.ucGeneric.Axis.Y.MinorGridLines.Thickness = 2;

      this.ucGeneric.Axis.Z.MinorGridLines.Visible = false;
      this.ucGeneric.Axis.Z.MajorGridLines.Visible = false;

      this.ucGeneric.Axis.Z.MajorGridLines.DrawStyle = LineDrawStyle.Solid;
      this.ucGeneric.Axis.Z.MinorGridLines.DrawStyle = LineDrawStyle.Solid;

      this.ucGeneric.Axis.Z.MajorGridLines.Thickness = 2;
      this.ucGeneric.Axis.Z.MinorGridLines.Thickness = 2;
      }

      //Refine/filter data

      DataTable dtFormData = this.FormWorkDataTable.DefaultView.ToTable();
      // With no rows the chart is hidden and every chart export and print tool is disabled. This
      // keeps an empty chart from being saved or printed. "Save As" stays disabled in both
      // branches.
      if (dtFormData.Rows.Count > 0)
      {
        this.target = 0;
        this.median = 0;
        this.ucGeneric.Visible = true;
        // The chart gets the view of a fresh copy of the filtered rows. This replaces the binding
        // RefreshView made just before calling this method.
        this.ucGeneric.DataSource = dtFormData.DefaultView;
        this.lblNoData.Visible = false;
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
        this.utbmChartMenu.Tools["Print"].SharedProps.Enabled = true;
      }
      else
      {
        this.target = 0;
        this.median = 0;
        this.ucGeneric.Visible = false;
        // With no rows, the chart is bound to the empty working table itself; it is hidden, so
        // nothing of it is drawn.
        this.ucGeneric.DataSource = FormWorkDataTable;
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



      if (this.cbChartLegend.Checked)
      {

        this.ucGeneric.Legend.Visible = true;
        // A legend position of -1 falls back to Top before the string switch, just as the chart
        // type does. Left and Right take 20 percent of the span because a vertical legend needs
        // more width.
        switch (this.cboChartLegendPosition.SelectedIndex)
        {
          case -1:
            this.cboChartLegendPosition.SelectedItem = "Top";
            break;
        }
        switch (this.cboChartLegendPosition.SelectedItem.ToString())
        {
          case "Top":
            this.ucGeneric.Legend.Location = LegendLocation.Top;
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
      }
      else
      {
        // Hiding the legend keeps its last position and span, and turning it back on reapplies the
        // combo's choice in any case.
        this.ucGeneric.Legend.Visible = false;
      }

      // InvalidateLayers forces a redraw, so FillSceneGraph runs again with the current target and
      // median.
      this.ucGeneric.InvalidateLayers();

    }
    //.........................

    private void RefreshView()
    {

      // The working copy is taken before the null check below, so a null FormDataTable throws here
      // rather than skipping the refresh.
      this.FormWorkDataTable = this.FormDataTable.Copy();

      // The grid's column filters are cleared just inside this block because this method adds new
      // conditions on every run; otherwise the previous diagnosis and category conditions would
      // stay beside the new ones. The date formatting and layout snapshot after the block run for
      // every refresh.
      if (this.FormDataTable != null)
      {

        //link data to grid
        ugdGeneric.Rows.ColumnFilters.ClearAllFilters();
        // The grid gets its own copy, separate from FormWorkDataTable, so the DataView filter
        // applied to the chart's table never hides rows in the grid; the grid narrows its rows
        // only through its column filters.
        DataTable dtFormData = this.FormDataTable.Copy();

        ugdGeneric.DataSource = dtFormData;

        // User.Name is split on the comma; element 0 supplies the value stored as middleInitial
        // and element 1 the value stored as firstInitial, and the printed initials are
        // firstInitial followed by middleInitial. A name without a comma, or with an empty part,
        // throws here.
        string[] staffName = iCareDocumentManager.Current.RemoteSession.User.Name.Split(',');
        string middleInitial = staffName[0].Substring(0, 1);
        string firstInitial = staffName[1].Substring(0, 1);
        // With a diagnosis selected, the header shows it in parentheses after HeaderText on the
        // second line. The header has three lines: date and initials, then the title, then a blank
        // line. The date uses the same display format as the chart title below.
        if (cboCategory1.SelectedIndex != -1)
        {
          ((Infragistics.Win.Printing.UltraPrintDocument)this.ugtbGeneric.PrintDocument).Header.TextCenter = "CONFIDENTIAL PATIENT INFORMATION - [" + DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + firstInitial + middleInitial + "]\n" + HeaderText + " (" + this.cboCategory1.Text + ")\n\n"; 
        }
        else
        {
        ((Infragistics.Win.Printing.UltraPrintDocument)this.ugtbGeneric.PrintDocument).Header.TextCenter = "CONFIDENTIAL PATIENT INFORMATION - [" + DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + firstInitial + middleInitial + "]\n" + HeaderText + "\n\n";
        }
        this.ugtbGeneric.UserInitials = firstInitial + middleInitial;
        this.ugtbGeneric.PrintDocument.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
        this.ugtbGeneric.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
        this.ugtbGeneric.PrintDocument.FitWidthToPages = 0;
        this.ugtbGeneric.PrintDocument.ColumnClipMode = Infragistics.Win.UltraWinGrid.ColumnClipMode.Default;
        // Grid printouts are landscape, and the preview opens zoomed to page width. These settings
        // belong to the grid toolbar's document, not to the chart's PrintDocument used by the
        // chart Print tools.
        this.ugtbGeneric.PrintDocument.DefaultPageSettings.Landscape = true;
        this.ugtbGeneric.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;

      

        // Rows are sorted by Diagnosis and then by the category column, both ascending (the false
        // argument means not descending). This groups rows per diagnosis, so the merged cells form
        // one block per diagnosis.
        ugdGeneric.DisplayLayout.Bands[0].SortedColumns.Add("Diagnosis", false);
        ugdGeneric.DisplayLayout.Bands[0].Columns["Diagnosis"].MergedCellStyle = MergedCellStyle.Always;
        // This test on CategoryLabelText must match the ones in the filter code below, so that the
        // column sorted here is the column filtered there.
        if (this.CategoryLabelText == "Community")
        {
          ugdGeneric.DisplayLayout.Bands[0].SortedColumns.Add("Community", false);
        }
        else
        {
            ugdGeneric.DisplayLayout.Bands[0].SortedColumns.Add("Location", false);
        }


        // AcceptChanges marks every row of the working copy as unchanged and drops rows already
        // marked deleted, so the view and ToTable below see exactly the current rows.
        this.FormWorkDataTable.AcceptChanges();

        string strRowFilter = "";
        // Callers reach this point with an item selected: InitializeForm sets index 0 first, and
        // the combo handler checks for -1 before refreshing.
        DataRowView dr1 = (DataRowView)this.cboCategory1.SelectedItem;
        // Single quotes are doubled so a value containing an apostrophe stays inside the DataView
        // filter literal. Example: O'Brien becomes 'O''Brien'.
        strRowFilter = "[Diagnosis] = '" + dr1["Display"].ToString().Replace("'", "''") + "' AND ";
        // The grid is filtered through its own column filters, which run apart from the RowFilter
        // string built for the chart. Both must be changed together or the table and the chart
        // will show different rows.
        Infragistics.Win.UltraWinGrid.ColumnFilter cf = ugdGeneric.Rows.ColumnFilters["Diagnosis"];
        // The grid condition uses the raw Display text, while the row filter above needs its
        // quotes doubled; both must name the same diagnosis.
        cf.FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, dr1["Display"].ToString());
        string strRowFilter2 = string.Empty;
        
        //just loop through selected items and construct row filter
        if (this.CategoryLabelText == "Community")
      
        {
          // Reassigning cf moves the work to the category column's filter; the diagnosis condition
          // added above stays on the Diagnosis column.
          cf = ugdGeneric.Rows.ColumnFilters["Community"];
        }
        else
        {
          cf = ugdGeneric.Rows.ColumnFilters["Location"];
        }
        // Selected categories are combined with OR, so a row matches if it equals any one selected
        // community or location. The diagnosis filter above is a separate column and is therefore
        // ANDed with it.
        cf.LogicalOperator =Infragistics.Win.UltraWinGrid.FilterLogicalOperator.Or ;
        // SelectedItems holds DataRowView items from MeasureTable's view, in list order.
        foreach (DataRowView dr2 in this.lbCategory2.SelectedItems)
        {
          cf.FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, dr2["Display"].ToString());
          // The first term starts the string and each later term is prefixed with OR, so the
          // result has no leading or trailing OR. Example: items A and B give [Community] = 'A' OR
          // [Community] = 'B'.
          if (strRowFilter2 == string.Empty)
          {
            if (this.CategoryLabelText == "Community")
            {
              strRowFilter2 = "[Community] = '" + dr2["Display"].ToString().Replace("'", "''") + "'";
            }
            else
            {
              strRowFilter2 = "[Location] = '" + dr2["Display"].ToString().Replace("'", "''") + "'";

            }
          }
          else
          {
            if (this.CategoryLabelText == "Community")
            {
              strRowFilter2 = strRowFilter2 + " OR [Community] = '" + dr2["Display"].ToString().Replace("'", "''") + "'";
            }
            else
            {
              strRowFilter2 = strRowFilter2 + " OR [Location] = '" + dr2["Display"].ToString().Replace("'", "''") + "'";
            }
          }

        }
        // If nothing is selected in lbCategory2, strRowFilter2 stays empty and the filter ends in
        // "AND ()", which the DataView rejects. The SelectedIndex guards in the event handlers
        // keep at least one item selected before this point is reached.
        strRowFilter = strRowFilter + "(" + strRowFilter2 + ")";
        // Example of the full filter: diagnosis X with communities A and B gives [Diagnosis] = 'X'
        // AND ([Community] = 'A' OR [Community] = 'B'). The parentheses keep the OR terms from
        // binding to the diagnosis test.
        this.FormWorkDataTable.DefaultView.RowFilter = strRowFilter;
        // The filtered view is materialized into a new table, so FormWorkDataTable holds only
        // matching rows from here on. RefreshUltraChart later reads this reduced table.
        this.FormWorkDataTable = this.FormWorkDataTable.DefaultView.ToTable();
        // The chart is bound to the reduced table here; RefreshUltraChart later rebinds it to the
        // view of a fresh copy of the same rows.
        this.ucGeneric.DataSource = this.FormWorkDataTable.DefaultView;

        ucGeneric.Data.DataBind();
        
        if (this.cboCategory1.SelectedIndex != -1)
        {
          // The title repeats the header's content on one line, joined by " - ", and the Title
          // checkbox shows or hides it in RefreshUltraChart.
          this.ucGeneric.TitleTop.Text = "CONFIDENTIAL PATIENT INFORMATION - [" + DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + firstInitial + middleInitial + "] - " + HeaderText + " (" + this.cboCategory1.Text + ")";
        }
        else
        {
          this.ucGeneric.TitleTop.Text = "CONFIDENTIAL PATIENT INFORMATION - [" + DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + firstInitial + middleInitial + "] - " + HeaderText;
        }
        ucGeneric.TitleTop.HorizontalAlign = StringAlignment.Center;
        ucGeneric.TitleTop.Margins.Top = 0;
        // Chart type and legend defaults are applied only on the first load, so a later refresh
        // keeps whatever the user has chosen.
        if (this.blnInitialize)
        {
          // Setting these combo items raises their change handlers, and each handler runs
          // RefreshUltraChart at once. That is why FormWorkDataTable is already filtered before
          // this point.
          this.cboChartType.SelectedItem = "Line Chart";
          this.cbChartLegend.Checked = true;
          this.cboChartLegendPosition.SelectedItem = "Top";
        }
        // intMax and intMin become the Y axis bounds below. They span every numeric cell of every
        // filtered row across all numeric columns together, not one column at a time.
        int intCurrentCol;
        bool blnMinMaxSeeded;
        int intMax;
        int intMin;
        intMax = 0;
        intMin = 0;
        // The seed flag makes the first numeric cell set both min and max. This avoids a false
        // zero floor when every value is larger than zero.
        blnMinMaxSeeded = true;
        intCurrentCol = 0;
        blnMinMaxSeeded = true;
        // The scan reads only FormWorkDataTable, which now holds the filtered rows, so the axis
        // fits the rows on screen rather than the whole data set.
        foreach (DataRow dr in this.FormWorkDataTable.Rows)
        {
          foreach (DataColumn dc in dr.Table.Columns)
          {
            // Every column except the listed names is read as an integer and fed into the Y-axis
            // range. A new text column added to the data must be listed here, or it will be parsed
            // as a number.
            switch (dc.ColumnName.ToUpper())
            {
              case "PROVIDER":
                break;
              case "MEASURE NAME":
                break;
              case "CATEGORY":
                break;
              case "GOAL":
                break;
              case "MEDIAN":
                break;
              default:
                // This check compares the first selected item only, because SelectedItem is used
                // rather than SelectedItems.
                intCurrentCol = iCareUtilities.RowToValInt(dr, dc.ColumnName);
                // Example: cells 40, 12 and 85 in that order. 40 seeds both bounds, 12 lowers the
                // minimum and 85 raises the maximum, giving 12 and 85.
                if (blnMinMaxSeeded)
                {
                  intMin = intCurrentCol;
                  intMax = intCurrentCol;
                  blnMinMaxSeeded = false;
                }
                else
                {


                  if (intCurrentCol < intMin)
                  {
                    intMin = intCurrentCol;
                  }
                  if (intCurrentCol > intMax)
                  {
                    intMax = intCurrentCol;
                  }
                }

                break;
            }

          }
        }
        // The range type is set to Custom here, before RefreshUltraChart sets RangeType again
        // according to the chart type.
        this.ucGeneric.Axis.Y.TickmarkStyle = AxisTickStyle.Percentage;
        this.ucGeneric.Axis.Y.RangeType = AxisRangeType.Custom;
        // Both branches set the same left title and differ only in the Y range: padded from the
        // data here, or a fixed 0 to 100 with ticks of 10 in the else branch. The name is compared
        // in upper case, so any letter case matches.
        if (((System.Data.DataRowView)(this.lbCategory2.SelectedItem))["Display"].ToString().ToUpper() != "APPOINTMENT CYCLE TIME")
        {
          double axisrange;
          this.ucGeneric.TitleLeft.Text = "Number of confirmed cases";
          // The axis is padded by 20 on each side, and the minimum is clamped at 0. Example: with
          // data from 12 to 85 the range is 0 to 105, giving a span of 105 and a tick interval of
          // 20.
          this.ucGeneric.Axis.Y.RangeMax = intMax + 20;
          if (intMin >= 20)
          {
            this.ucGeneric.Axis.Y.RangeMin = intMin - 20;
          }
          else
          {
            this.ucGeneric.Axis.Y.RangeMin = 0;
          }
          // The bounds are read back from the axis, so the span reflects the values just assigned.
          // Example: data from 30 to 90 gives 10 to 110, a span of 100, and ticks of 10 because
          // 100 is not above 100.
          axisrange = this.ucGeneric.Axis.Y.RangeMax - this.ucGeneric.Axis.Y.RangeMin;
          // Tick intervals step up with the span: 5 up to a span of 50, then 10 above 50, 20 above
          // 100, 50 above 250 and 100 above 500. Later checks overwrite earlier ones, so the
          // largest threshold that is exceeded wins.
          if (axisrange <= 50)
          {
            this.ucGeneric.Axis.Y.TickmarkInterval = (double)5;
          }
          else
          {

            if (axisrange > 50)
            {
              this.ucGeneric.Axis.Y.TickmarkInterval = (double)10;
            }
            if (axisrange > 100)
            {
              this.ucGeneric.Axis.Y.TickmarkInterval = (double)20;
            }
            if (axisrange > 250)
            {
              this.ucGeneric.Axis.Y.TickmarkInterval = (double)50;
            }
            if (axisrange > 500)
            {
              this.ucGeneric.Axis.Y.TickmarkInterval = (double)100;
            }
          }
        }
        else
        {
          this.ucGeneric.TitleLeft.Text = "Number of confirmed cases";
          this.ucGeneric.Axis.Y.RangeMin = 0;
          this.ucGeneric.Axis.Y.RangeMax = 100;
          this.ucGeneric.Axis.Y.TickmarkInterval = 10;

        }
        // RefreshUltraChart runs last because it reads FormWorkDataTable after filtering and may
        // reset the Y RangeType for the chosen chart type.
        RefreshUltraChart();
      }


      // Every DateTime column in the grid band is shown in the same display format used in the
      // print header and the chart title.
      foreach (UltraGridColumn ugc in this.ugdGeneric.Rows.Band.Columns)
      {
        if (ugc.DataType == typeof(System.DateTime))
        {
          ugc.Format = iCareUtilities.DateConfDispFormat();
        }

      }

      // A snapshot of the layout is stored once under the name "DesignTime" and is never
      // overwritten on later refreshes.
      if (!this.ugdGeneric.Layouts.Exists("DesignTime"))
      {
        this.ugdGeneric.Layouts.Add("DesignTime");
        this.ugdGeneric.Layouts["DesignTime"].Load(ugdGeneric.DisplayLayout, PropertyCategories.All);
      }


    }
    //................................

    public virtual void utbm_ToolClick(object sender, ToolClickEventArgs e)
    {
      // The main menu and the chart panel toolbar both send their clicks here. Tools are matched
      // by key using exact, case-sensitive string cases, and a key without a case does nothing.
      switch (e.Tool.Key)
      {
        case "Close":
          // Closing goes through DNationalMeasuresChartView_FormClosing, which cancels one attempt
          // when the form's Tag is Locked.
          this.Close();
        
          break;

        case "Print Preview":
          try
          {
            // The preview shows the chart's own PrintDocument, not the grid's; grid printing goes
            // through the GridPrint tool.
            this.ultraPrintPreviewDialog1.Document = ucGeneric.PrintDocument;
            // The page-setup document is created once, with margins of 75 hundredths of an inch
            // and landscape orientation. Preview, Page Setup and Print all share that state, so
            // whichever runs first sets it up.
            if (this.psDialog1.Document == null)
            {
              this.psDialog1.Document = ucGeneric.PrintDocument;
              this.psDialog1.Document.DefaultPageSettings.Margins.Top = 75;
              this.psDialog1.Document.DefaultPageSettings.Margins.Left = 75;
              this.psDialog1.Document.DefaultPageSettings.Margins.Bottom = 75;
              this.psDialog1.Document.DefaultPageSettings.Margins.Right = 75;
              this.psDialog1.Document.DefaultPageSettings.Landscape = true;
            }
            // The preview takes psDialog1's page settings each time, so a margin or orientation
            // change made in Page Setup carries over to it.
            this.ultraPrintPreviewDialog1.Document.DefaultPageSettings = this.psDialog1.PageSettings;
            this.ultraPrintPreviewDialog1.ShowDialog(this);
          }
          catch
          {
            System.Windows.Forms.MessageBox.Show("A problem was encountered while trying to print.");
          }
          break;

        case "Page Setup":
          try
          {

            if (this.psDialog1.Document == null)
            {
              this.psDialog1.Document = ucGeneric.PrintDocument;
              this.psDialog1.Document.DefaultPageSettings.Margins.Top = 75;
              this.psDialog1.Document.DefaultPageSettings.Margins.Left = 75;
              this.psDialog1.Document.DefaultPageSettings.Margins.Bottom = 75;
              this.psDialog1.Document.DefaultPageSettings.Margins.Right = 75;
              this.psDialog1.Document.DefaultPageSettings.Landscape = true;
            }
            // The settings are applied to the chart only when the dialog is not cancelled;
            // psDialog1 keeps them for later preview and print runs.
            if (this.psDialog1.ShowDialog() != DialogResult.Cancel)
            {
              ucGeneric.PrintDocument.DefaultPageSettings = this.psDialog1.PageSettings;
            }

          }
          catch
          {
            System.Windows.Forms.MessageBox.Show("A problem was encountered while trying to print.");
          }
          break;

        case "Print":
          try
          {
            // The Print tool sends the chart document to the printer chosen in printDialog1, using
            // the page setup shared through psDialog1.
            this.printDialog1.Document = ucGeneric.PrintDocument;

            if (this.psDialog1.Document == null)
            {
              this.psDialog1.Document = ucGeneric.PrintDocument;
              this.psDialog1.Document.DefaultPageSettings.Margins.Top = 75;
              this.psDialog1.Document.DefaultPageSettings.Margins.Left = 75;
              this.psDialog1.Document.DefaultPageSettings.Margins.Bottom = 75;
              this.psDialog1.Document.DefaultPageSettings.Margins.Right = 75;
              this.psDialog1.Document.DefaultPageSettings.Landscape = true;
            }

            this.printDialog1.Document.DefaultPageSettings = this.psDialog1.PageSettings;
            if (this.printDialog1.ShowDialog(this) == DialogResult.OK)
            {

              // Printing runs only on OK. Any exception, whether from the dialog or the printer,
              // is caught below and shown as one generic message.
              this.printDialog1.Document.Print();

            }
          }
          catch
          {
            System.Windows.Forms.MessageBox.Show("A problem was encountered while trying to print.");
          }
          break;

        case "Save Chart for Office":
          // FilterIndex is 1-based, so 3 preselects the JPG entry of the four listed formats (BMP,
          // GIF, JPG, PNG).
          saveFileDialog1.FileName = "untitled1";
          saveFileDialog1.Filter = "BMP Windows Bitmap (*.bmp)|*.bmp|GIF Graphics Interchange Format (*.gif)|*.gif|JPG JPEG (*.jpeg)|*.jpg|PNG Portable Network Graphics (*.png)|*.png";
          saveFileDialog1.FilterIndex = 3;
          saveFileDialog1.Title = "Save Chart for Office";
          if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
          {
         
            // Files are matched by their ending, case-sensitively. A name ending in upper-case PNG
            // therefore matches no branch, so nothing is saved and nothing is audited.
            if (saveFileDialog1.FileName.EndsWith("png"))
            {
              // GetValue(null, null) reads the static property, giving the same ImageFormat as
              // ImageFormat.Png. Each matching branch saves the file and then writes one audit
              // entry.
              PropertyInfo pi = typeof(ImageFormat).GetProperty("Png");
              ucGeneric.SaveTo(saveFileDialog1.FileName, (ImageFormat)pi.GetValue(null, null));
              iCareUtilities.WriteToAuditLog("O", "P", "iCare, Chart View, Community Alerts By Diagnosis ", "");
            }

            if (saveFileDialog1.FileName.EndsWith("gif"))
            {
              PropertyInfo pi = typeof(ImageFormat).GetProperty("Gif");
              ucGeneric.SaveTo(saveFileDialog1.FileName, (ImageFormat)pi.GetValue(null, null));
              iCareUtilities.WriteToAuditLog("O", "P", "iCare, Chart View, Community Alerts By Diagnosis ", "");
            }

            // Both endings are accepted because the JPG filter entry saves with .jpg, while a
            // typed name may end in jpeg.
            if (saveFileDialog1.FileName.EndsWith("jpeg") || saveFileDialog1.FileName.EndsWith("jpg"))
            {
              PropertyInfo pi = typeof(ImageFormat).GetProperty("Jpeg");
              ucGeneric.SaveTo(saveFileDialog1.FileName, (ImageFormat)pi.GetValue(null, null));
              iCareUtilities.WriteToAuditLog("O", "P", "iCare, Chart View, Community Alerts By Diagnosis ", "");
            }

            if (saveFileDialog1.FileName.EndsWith("bmp"))
            {
              PropertyInfo pi = typeof(ImageFormat).GetProperty("Bmp");
              ucGeneric.SaveTo(saveFileDialog1.FileName, (ImageFormat)pi.GetValue(null, null));
              iCareUtilities.WriteToAuditLog("O", "P", "iCare, Chart View, Community Alerts By Diagnosis ", "");
            }
          }
          break;

        case "Png":

          {
            // The default name already carries the extension and the single filter limits the
            // dialog to one format, so the file is saved as Png without checking the chosen name.
            saveFileDialog1.FileName = "untitled1.png";
            saveFileDialog1.Filter = "PNG (*.png)|*.png";
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
              PropertyInfo pi = typeof(ImageFormat).GetProperty("Png");
              ucGeneric.SaveTo(saveFileDialog1.FileName, (ImageFormat)pi.GetValue(null, null));
              iCareUtilities.WriteToAuditLog("O", "P", "iCare, Chart View, Community Alerts By Diagnosis ", "");
            }
            break;
          }

        case "Gif":

          {
            saveFileDialog1.FileName = "untitled1.gif";
            saveFileDialog1.Filter = "GIF (*.gif)|*.gif";
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
              PropertyInfo pi = typeof(ImageFormat).GetProperty("Gif");
              ucGeneric.SaveTo(saveFileDialog1.FileName, (ImageFormat)pi.GetValue(null, null));
              iCareUtilities.WriteToAuditLog("O", "P", "iCare, Chart View, Community Alerts By Diagnosis ", "");
            }
            break;
          }

        case "Jpeg":

          {
            // The filter pattern and the default name use the mixed-case Jpeg extension; the image
            // format comes from the button, not from the file name.
            saveFileDialog1.FileName = "untitled1.Jpeg";
            saveFileDialog1.Filter = "JPEG (*.Jpeg)|*.Jpeg";
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
              PropertyInfo pi = typeof(ImageFormat).GetProperty("Jpeg");
              ucGeneric.SaveTo(saveFileDialog1.FileName, (ImageFormat)pi.GetValue(null, null));
              iCareUtilities.WriteToAuditLog("O", "P", "iCare, Chart View, Community Alerts By Diagnosis ", "");
            }
            break;
          }

        case "Bmp":

          {
            saveFileDialog1.FileName = "untitled1.bmp";
            saveFileDialog1.Filter = "BMP (*.bmp)|*.bmp";
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
              PropertyInfo pi = typeof(ImageFormat).GetProperty("Bmp");
              ucGeneric.SaveTo(saveFileDialog1.FileName, (ImageFormat)pi.GetValue(null, null));
              iCareUtilities.WriteToAuditLog("O", "P", "iCare, Chart View, Community Alerts By Diagnosis ", "");
            }
            break;
          }

        case "Save Chart as PDF":
          Infragistics.Documents.Reports.Report.Report rpt;

          Infragistics.Documents.Reports.Report.Section.ISection section;
          double dblWidth;
          double dblHeight;
          double dblXRatio;
          double dblYRatio;
          System.Drawing.Graphics graphics;

          // The PDF is built as a one-section report: a Letter page in landscape with margins of
          // 50 on every side, holding a single canvas that the chart is drawn on.
          rpt = new Infragistics.Documents.Reports.Report.Report();
          section = rpt.AddSection();

          section.PageSize = Infragistics.Documents.Reports.Report.PageSizes.Letter;
          section.PageOrientation = Infragistics.Documents.Reports.Report.PageOrientation.Landscape;
          section.PageMargins.All = 50;

          // The ternaries swap page width and height when the page is in landscape, so dblWidth
          // and dblHeight always describe the printable area as laid out.
          dblWidth = (section.PageOrientation == Infragistics.Documents.Reports.Report.PageOrientation.Portrait) ? (section.PageSize.Width - section.PageMargins.Left - section.PageMargins.Right) : (section.PageSize.Height - section.PageMargins.Top - section.PageMargins.Bottom);
          dblHeight = (section.PageOrientation == Infragistics.Documents.Reports.Report.PageOrientation.Portrait) ? (section.PageSize.Height - section.PageMargins.Top - section.PageMargins.Bottom) : (section.PageSize.Width - section.PageMargins.Left - section.PageMargins.Right);

          // The ratios scale the on-screen chart to fill the printable area. Multiplying the chart
          // width by dblXRatio gives back dblWidth, rounded down.
          dblXRatio = dblWidth / ucGeneric.Width;
          dblYRatio = dblHeight / ucGeneric.Height;

          // The chart is rendered before the save dialog appears, so a cancelled dialog still
          // costs a full render.
          graphics = section.AddCanvas().CreateGraphics();


          try
          {
            // The chart is drawn into the canvas at the printable size, and Publish writes the
            // whole report. Both steps sit inside the try, so a failure in either shows the same
            // message.
            ucGeneric.RenderPdfFriendlyGraphics(graphics, (int)Math.Floor(ucGeneric.Width * dblXRatio), (int)Math.Floor(ucGeneric.Height * dblYRatio));
            saveFileDialog1.FileName = "untitled1";
            saveFileDialog1.Filter = "PDF (*.pdf)|*.pdf";
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
              rpt.Publish(saveFileDialog1.FileName, Infragistics.Documents.Reports.Report.FileFormat.PDF);
              iCareUtilities.WriteToAuditLog("O", "P", "iCare, Chart View, Community Alerts By Diagnosis ", "");
            }
          }
          catch
          {
            System.Windows.Forms.MessageBox.Show("Unable to save chart as PDF file.");
          }

          break;
        // The Table menu tools hand the work to the grid toolbar control, and its audit events
        // come back through the Notification handlers attached in InitializeForm.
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
    //........................

    private void cbChartLegend_CheckedChanged(object sender, EventArgs e)
    {
      // The chart option handlers rerun only RefreshUltraChart, so the data filter and the Y range
      // set by RefreshView stay as they are.
      RefreshUltraChart();
    }
    //........................

    private void cbGrid_CheckedChanged(object sender, EventArgs e)
    {
      RefreshUltraChart();
    }
    //........................

    private void cboChartLegendPosition_SelectedIndexChanged(object sender, EventArgs e)
    {
      RefreshUltraChart();
    }
    //........................

    private void cboChartType_SelectedIndexChanged(object sender, EventArgs e)
    {
      RefreshUltraChart();
    }
    //........................

    private void cbTitle_CheckedChanged(object sender, EventArgs e)
    {
      RefreshUltraChart();
    }
    //.........................

    private void cbZoomScroll_CheckedChanged(object sender, EventArgs e)
    {

      if (this.cbZoomScroll.Checked)
      {
        // ScrollScale.Visible takes the checkbox state directly and is the same in both branches;
        // the branches differ only in the direction of the Extent step.
        this.ucGeneric.Axis.X.ScrollScale.Visible = this.cbZoomScroll.Checked;
        this.ucGeneric.Axis.Y.ScrollScale.Visible = this.cbZoomScroll.Checked;
        // Extent is raised by 5 when the scroll scale is shown and lowered by 5 when it is hidden,
        // so the two branches must stay symmetric or the axis drifts on each toggle. The trackbar
        // value equals the scale times 10, so a scale of 1 gives a value of 10.
        this.ucGeneric.Axis.X.Extent = this.ucGeneric.Axis.X.Extent + 5;
        this.ucGeneric.Axis.Y.Extent = this.ucGeneric.Axis.Y.Extent + 5;
        this.trkbrXAxis.Enabled = cbZoomScroll.Checked;
        this.trkbrYAxis.Enabled = cbZoomScroll.Checked;
        // Turning zoom on or off resets both scales to 1, which shows the full range.
        this.ucGeneric.Axis.X.ScrollScale.Scale = 1;
        this.ucGeneric.Axis.Y.ScrollScale.Scale = 1;
        // The cast applies to Scale before the multiplication, so a fractional scale would be cut
        // to a whole number first. Here Scale was just set to 1, so the result is exactly 10.
        this.trkbrXAxis.Value = (int)this.ucGeneric.Axis.X.ScrollScale.Scale * 10;
        this.trkbrYAxis.Value = (int)this.ucGeneric.Axis.Y.ScrollScale.Scale * 10;
      }
      else
      {
        this.ucGeneric.Axis.X.ScrollScale.Visible = this.cbZoomScroll.Checked;
        this.ucGeneric.Axis.Y.ScrollScale.Visible = this.cbZoomScroll.Checked;
        this.ucGeneric.Axis.X.Extent = this.ucGeneric.Axis.X.Extent - 5;
        this.ucGeneric.Axis.Y.Extent = this.ucGeneric.Axis.Y.Extent - 5;
        this.trkbrXAxis.Enabled = cbZoomScroll.Checked;
        this.trkbrYAxis.Enabled = cbZoomScroll.Checked;
        this.ucGeneric.Axis.X.ScrollScale.Scale = 1;
        this.ucGeneric.Axis.Y.ScrollScale.Scale = 1;
        this.trkbrXAxis.Value = (int)this.ucGeneric.Axis.X.ScrollScale.Scale * 10;
        this.trkbrYAxis.Value = (int)this.ucGeneric.Axis.Y.ScrollScale.Scale * 10;
      }
    }
    //.....................

    private void DNationalMeasures_Resize(object sender, EventArgs e)
    {
      // Above a form height of 600, the options pane is 250 wide when expanded and 25 when
      // collapsed. At 600 or below only the expanded case is enforced, and a collapsed pane keeps
      // its current width.
      if (this.Size.Height > 600)
      {
        if (this.uegbChartOptions.Expanded)
        {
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
    //......................

    private void DNationalMeasuresChartView_FormClosing(object sender, FormClosingEventArgs e)
    {
      // A "Locked" tag blocks one close attempt and then clears itself, so the next close goes
      // through.
      if (this.Tag != null && this.Tag.ToString() == "Locked")
      {
        this.Tag = "";
        e.Cancel = true;
      }

    }
    //....................

    private void lbMeasurementType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Refreshes are suppressed while the list is being filled (Tag is set), while rows are being
      // selected programmatically, and when nothing is selected.
      if (!this.blnSelectRows && this.lbCategory2.Tag == null && this.lbCategory2.SelectedIndex != -1)
      {
        // Both the data and the chart are refreshed. RefreshView already calls RefreshUltraChart
        // at its end, so the second call reapplies the same chart options.
        RefreshView();
        RefreshUltraChart();
      }
    }
    //...................
    private void trkbrXAxis_Scroll(object sender, EventArgs e)
    {
      // The trackbar holds ten times the scale, so a value of 5 sets the scale to 0.5.
      this.ucGeneric.Axis.X.ScrollScale.Scale = (double)this.trkbrXAxis.Value / 10;

    }
    //....................

    private void trkbrYAxis_Scroll(object sender, EventArgs e)
    {
      // Same conversion as the X trackbar: a value of 15 gives a scale of 1.5.
      this.ucGeneric.Axis.Y.ScrollScale.Scale = (double)this.trkbrYAxis.Value / 10;
    }
    //..................

    private void ucGeneric_FillSceneGraph(object sender, FillSceneGraphEventArgs e)
    {
      // Reference lines are drawn only when exactly one category is selected. The target line is
      // drawn red and 3 wide, and the median line black and 1 wide. A value of 0 means no line,
      // and both values are reset to 0 on every refresh.
      if (this.lbCategory2.SelectedItems.Count == 1)
      {
      if (this.target != 0)
      {
        // Map converts a data value on the Y axis to a pixel row. The line runs across the full
        // plotted width, from the X axis's mapped minimum to its mapped maximum.
        IAdvanceAxis axis = e.Grid["Y"] as IAdvanceAxis;
        IAdvanceAxis axisX = e.Grid["X"] as IAdvanceAxis;

        int yValue = (int)axis.Map(target);
        int minX = (int)axisX.MapMinimum;
        int maxX = (int)axisX.MapMaximum;

        Line line = new Line(new Point(minX, yValue), new Point(maxX, yValue));

        line.PE.Stroke = System.Drawing.Color.Red;
        line.PE.StrokeWidth = 3;
        e.SceneGraph.Add(line);

      }
        if (this.median != 0)
        {

          IAdvanceAxis axis = e.Grid["Y"] as IAdvanceAxis;
          IAdvanceAxis axisX = e.Grid["X"] as IAdvanceAxis;

          int yValue = (int)axis.Map(median);
          int minX = (int)axisX.MapMinimum;
          int maxX = (int)axisX.MapMaximum;

          Line line = new Line(new Point(minX, yValue), new Point(maxX, yValue));

          line.PE.Stroke = System.Drawing.Color.Black;
          line.PE.StrokeWidth = 1;
          e.SceneGraph.Add(line);

        }

      }
    }
    //..................

    private void uegbChartData_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // ExpandedStateChanging fires before the state flips, so Expanded still holds the old state;
      // false here means the group is about to open.
      if (!this.uegbChartData.Expanded)
      {
        int intValueToBeSet = 150;
        // The grid panel is given 150 pixels when expanded, but never lets the top pane fall below
        // 25. Example: with a height of 160, the panel gets 135 and the splitter sits at 25.
        if (this.scTop.Height - 150 < 25)
        {
          intValueToBeSet = this.scTop.Height - 25;
        }
        this.scTop.Panel2MinSize = intValueToBeSet;
        // Example: with scTop 400 high, the panel gets 150 and the splitter sits at 250.
        this.scTop.SplitterDistance = this.scTop.Height - intValueToBeSet;
      }
      else
      {
        // Collapsing leaves 25 pixels for the group's header row.
        this.scTop.Panel2MinSize = 25;
        this.scTop.SplitterDistance = this.scTop.Height - 25;
      }
    }
    //.....................

    private void uegbChartOptions_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // As with the data group, Expanded still shows the old state. False means the options pane
      // is opening, so its header goes back to the default position with horizontal text.
      if (!this.uegbChartOptions.Expanded)
      {
        this.scBottom.Panel1MinSize = 250;
        this.scBottom.SplitterDistance = 250;
        this.uegbChartOptions.HeaderPosition = GroupBoxHeaderPosition.Default;
        this.uegbChartOptions.VerticalTextOrientation = GroupBoxVerticalTextOrientation.Default;
      }
      else
      {
        this.scBottom.Panel1MinSize = 25;
        this.scBottom.SplitterDistance = 25;

        // When collapsed, the header moves to the left border with vertical text so it still fits
        // in the 25-pixel strip.
        this.uegbChartOptions.HeaderPosition = GroupBoxHeaderPosition.LeftOnBorder;
        this.uegbChartOptions.VerticalTextOrientation = GroupBoxVerticalTextOrientation.VerticalFacingLeft;
      }
    }
    //.........................

    private void ultraPrintPreviewDialog1_Printing(object sender, Infragistics.Win.Printing.PrintingEventArgs e)
    {
      // A second print dialog is shown from the preview so the user can pick a printer and page
      // range. Cancelling it stops the print, and no audit entry is written.
      this.dlgPrint.UseEXDialog = true;
      // The preview's document is passed on so the printer and page choices apply to the same
      // chart document that is about to print.
      this.dlgPrint.Document = this.ultraPrintPreviewDialog1.Document;
     
     
        
        if (this.dlgPrint.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        {
          e.Cancel = true;
        }
      
    }
    //...........................

    private void utbmGridData_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
      switch (e.Tool.Key)
      {
        case "Graph Selected Rows":

          if (this.ugdGeneric.Selected.Rows.Count == 0)
          {
            // With no rows selected, the user is only warned; the OK or Cancel choice is ignored
            // and nothing is graphed.
            MessageBox.Show(this, "You must selected at least 1 row to graph.\nDo you wish to continue?", "RPMS iCare", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
          }
          else
          {
            // blnSelectRows suppresses the refresh on each SetSelected call, so one refresh runs
            // after every row has been selected. FindString starts searching after the previous
            // match, so duplicate names select successive items. A row with no match makes
            // FindString return -1, and SetSelected then throws.
            this.blnSelectRows = true;
            int idx = -1;
            // In a multi-select list, setting SelectedIndex to -1 clears every selection, so only
            // the grid's rows end up selected.
            this.lbCategory2.SelectedIndex = -1;
            foreach (UltraGridRow uGRow in this.ugdGeneric.Selected.Rows)
            {
              // Each selected grid row's Diagnosis cell is looked up among the list's Display
              // texts. FindString matches by prefix and ignores case, so a shorter name can match
              // a longer item.
              idx = this.lbCategory2.FindString(uGRow.Cells["Diagnosis"].Value.ToString(), idx);
              this.lbCategory2.SetSelected(idx, true);
            }
            this.blnSelectRows = false;
            // The refresh runs once after the loop, with the whole new selection in place.
            this.RefreshView();
            this.RefreshUltraChart();

          }
          break;
      }
    }
    //..............................

    private void cboCategory1_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The Tag guard skips refreshes while InitializeForm binds the data source and sets the
      // default index.
      if (this.cboCategory1.Tag == null)
      {
        // A selection of -1 has no diagnosis to filter on, so no refresh runs.
        if (this.cboCategory1.SelectedIndex != -1)
        {
          RefreshView();
          RefreshUltraChart();
        }
      }
    }
    //....................................

    private void DChartViewIPCProvAggByProv_KeyUp(object sender, KeyEventArgs e)
    {
      // Key value 44 is Print Screen. Because KeyPreview is set on the form, the key is caught
      // whichever control has focus, and it is audited as a copy.
      if (e.KeyValue == 44) //print screen pressed
      {
        iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Chart View, Community Alerts By Diagnosis ", "");
      }
    }

    //....................................

    private void ultraPrintPreviewDialog1_Printed(object sender, EventArgs e)
    {
      // Raised after the preview prints, which happens only when the dlgPrint choice in the
      // Printing handler was OK; the entry uses the print code.
      iCareUtilities.WriteToAuditLog("O", "P", "iCare, Chart View, Community Alerts By Diagnosis ", "");
    }
   
    //....................................

    protected override void Dispose(bool disposing)
    {
      // components holds only the non-control parts; the base Form disposes the child controls
      // through its Controls collection.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Builds the control tree: the main menu docked on the form, and scTop holding scBottom
    /// (options beside the chart) above the grid group. It also hooks each control's events to the
    /// handlers above. The item strings given to cboChartType here must match the case names in
    /// RefreshUltraChart exactly.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DChartViewCommAlertsHist));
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
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Provider");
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
      this.ulblCategory2 = new Infragistics.Win.Misc.UltraLabel();
      this.lbCategory2 = new System.Windows.Forms.ListBox();
      this.ulblCategory1 = new Infragistics.Win.Misc.UltraLabel();
      this.cboCategory1 = new System.Windows.Forms.ComboBox();
      this.ulblChartType = new Infragistics.Win.Misc.UltraLabel();
      this.cboChartType = new System.Windows.Forms.ComboBox();
      this.cbGrid = new System.Windows.Forms.CheckBox();
      this.cbZoomScroll = new System.Windows.Forms.CheckBox();
      this.cbTitle = new System.Windows.Forms.CheckBox();
      this.cbChartLegend = new System.Windows.Forms.CheckBox();
      this.cboChartLegendPosition = new System.Windows.Forms.ComboBox();
      this.pnlChartOptions = new System.Windows.Forms.Panel();
      this.ucGeneric = new Infragistics.Win.UltraWinChart.UltraChart();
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
      // 
      // scTop.Panel1
      // 
      this.scTop.Panel1.Controls.Add(this.scBottom);
      // 
      // scTop.Panel2
      // 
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
      // 
      // scBottom.Panel1
      // 
      this.scBottom.Panel1.Controls.Add(this.uegbChartOptions);
      this.scBottom.Panel1.Controls.Add(this.pnlChartOptions);
      // 
      // scBottom.Panel2
      // 
      this.scBottom.Panel2.Controls.Add(this.ucGeneric);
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
      this.flowLayoutPanel1.Controls.Add(this.ulblCategory1);
      this.flowLayoutPanel1.Controls.Add(this.cboCategory1);
      this.flowLayoutPanel1.Controls.Add(this.ulblCategory2);
      this.flowLayoutPanel1.Controls.Add(this.lbCategory2);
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
      // ulblCategory2
      // 
      this.ulblCategory2.Location = new System.Drawing.Point(3, 50);
      this.ulblCategory2.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
      this.ulblCategory2.Name = "ulblCategory2";
      this.ulblCategory2.Size = new System.Drawing.Size(142, 15);
      this.ulblCategory2.TabIndex = 2;
      this.ulblCategory2.Text = "Diagnosis";
      // 
      // lbCategory2
      // 
      this.lbCategory2.FormattingEnabled = true;
      this.lbCategory2.Location = new System.Drawing.Point(3, 65);
      this.lbCategory2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbCategory2.Name = "lbCategory2";
      this.lbCategory2.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
      this.lbCategory2.Size = new System.Drawing.Size(219, 186);
      this.lbCategory2.Sorted = true;
      this.lbCategory2.TabIndex = 3;
      this.lbCategory2.SelectedIndexChanged += new System.EventHandler(this.lbMeasurementType_SelectedIndexChanged);
      // 
      // ulblCategory1
      // 
      this.ulblCategory1.Location = new System.Drawing.Point(3, 3);
      this.ulblCategory1.Name = "ulblCategory1";
      this.ulblCategory1.Size = new System.Drawing.Size(142, 15);
      this.ulblCategory1.TabIndex = 11;
      this.ulblCategory1.Text = "Diagnosis";
      // 
      // cboCategory1
      // 
      this.cboCategory1.FormattingEnabled = true;
      this.cboCategory1.Items.AddRange(new object[] {
            "Bar Chart",
            "Bar Chart 3D",
            "Column Chart",
            "Column Chart 3D",
            "Cylinder Bar Chart 3D",
            "Cylinder Column Chart 3D"});
      this.cboCategory1.Location = new System.Drawing.Point(3, 24);
      this.cboCategory1.Name = "cboCategory1";
      this.cboCategory1.Size = new System.Drawing.Size(219, 21);
      this.cboCategory1.TabIndex = 12;
      this.cboCategory1.SelectedIndexChanged += new System.EventHandler(this.cboCategory1_SelectedIndexChanged);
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
      this.ucGeneric.Axis.BackColor = System.Drawing.Color.FromArgb(255, 248, 220);
      paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
      paintElement1.Fill = System.Drawing.Color.FromArgb(255, 248, 220);
      this.ucGeneric.Axis.PE = paintElement1;
      this.ucGeneric.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      this.ucGeneric.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
      this.ucGeneric.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.ucGeneric.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
      this.ucGeneric.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      this.ucGeneric.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
      this.ucGeneric.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.ucGeneric.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
      this.ucGeneric.Axis.X.Labels.SeriesLabels.FormatString = "";
      this.ucGeneric.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.ucGeneric.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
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
      this.ucGeneric.Axis.X.TickmarkInterval = 50D;
      this.ucGeneric.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      this.ucGeneric.Axis.X.Visible = true;
      this.ucGeneric.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      this.ucGeneric.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
      this.ucGeneric.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.ucGeneric.Axis.X2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
      this.ucGeneric.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      this.ucGeneric.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
      this.ucGeneric.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.ucGeneric.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
      this.ucGeneric.Axis.X2.Labels.SeriesLabels.FormatString = "";
      this.ucGeneric.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.ucGeneric.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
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
      this.ucGeneric.Axis.X2.TickmarkInterval = 50D;
      this.ucGeneric.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      this.ucGeneric.Axis.X2.Visible = false;
      this.ucGeneric.Axis.Y.Extent = 25;
      this.ucGeneric.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      this.ucGeneric.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
      this.ucGeneric.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.ucGeneric.Axis.Y.Labels.ItemFormatString = "<ITEM_LABEL>";
      this.ucGeneric.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      this.ucGeneric.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
      this.ucGeneric.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.ucGeneric.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
      this.ucGeneric.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
      this.ucGeneric.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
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
      this.ucGeneric.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      this.ucGeneric.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
      this.ucGeneric.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.ucGeneric.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
      this.ucGeneric.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
      this.ucGeneric.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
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
      this.ucGeneric.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      this.ucGeneric.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
      this.ucGeneric.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.ucGeneric.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
      this.ucGeneric.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      this.ucGeneric.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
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
      this.ucGeneric.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      this.ucGeneric.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
      this.ucGeneric.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.ucGeneric.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
      this.ucGeneric.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      this.ucGeneric.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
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
      this.ucGeneric.Location = new System.Drawing.Point(0, 27);
      this.ucGeneric.Name = "ucGeneric";
      this.ucGeneric.Size = new System.Drawing.Size(538, 365);
      this.ucGeneric.TabIndex = 16;
      this.ucGeneric.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
      this.ucGeneric.TitleLeft.Text = "Number of confirmed cases";
      this.ucGeneric.TitleLeft.Visible = true;
      this.ucGeneric.TitleTop.Extent = 40;
      this.ucGeneric.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
      this.ucGeneric.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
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
      this.ugdGeneric.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance12.BackColor = System.Drawing.SystemColors.Window;
      appearance12.BorderColor = System.Drawing.Color.Silver;
      this.ugdGeneric.DisplayLayout.Override.RowAppearance = appearance12;
      this.ugdGeneric.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
      this.ugdGeneric.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
      this.ugdGeneric.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
      this.ugdGeneric.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.ugdGeneric.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.ugdGeneric.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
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
      this._uegbGrid_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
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
      this._uegbGrid_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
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
      this._uegbGrid_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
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
      this._uegbGrid_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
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
      this._DChartView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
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
      this.utbmTextViewMainMenu.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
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
      appearance19.Image = GalvoZa.iCare.Properties.Resources.list_16_16;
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
      this._DChartView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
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
      this._DChartView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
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
      this._DChartView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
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
      // DChartViewCommAlertsHist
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
      this.Name = "DChartViewCommAlertsHist";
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
