/*
 * Rebuilds the chart on this form from its option controls and the shared data table
 * FormWorkDataTable, then rebinds it. Check boxes and combo boxes choose the title, line
 * thickness, symbol icon, chart type, axis ticks, zero alignment, value labels, grid lines and
 * legend. A time interval option becomes a row filter on the table. The filtered copy feeds the
 * chart and sets the X axis range, and whether any rows remain decides if the chart or the no-data
 * label is shown and which export and print tools are enabled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace GalvoZa.iCare
{
    public partial class DChartView : Form
    {
        /// <summary>
        /// Needs FormWorkDataTable, with its date in column 0, and an item selected in
        /// cboXaxisDateRange, because that combo box, unlike the others, gets no default before
        /// SelectedItem.ToString() is called. Each call builds new appearance objects and can be
        /// repeated safely.
        /// </summary>
        private void RefreshUltraChart()
        {
            // Create Line Chart Appearance
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lca_1 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            // Create ChartText Appearance for Values 
            Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance cta_1 = new Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance();
            // The value labels are small (7 pt Arial) so they do not crowd the plotted points.
            cta_1.ChartTextFont = new Font("Arial", 7);
            cta_1.Column = -2;
            // The number format 00.00 pads to two integer digits and two decimals, so a value of
            // 5.3 is drawn as "05.30" and 123.456 as "123.46".
            cta_1.ItemFormatString = "<DATA_VALUE:00.00>";
            cta_1.Row = -2;

            lca_1.ChartText.Add(cta_1);

            // Turn on/off the chart title's visibility
            if (cbTitle.Checked == true)
                ucGeneric.TitleTop.Visible = true;
            else
                ucGeneric.TitleTop.Visible = false;

            // Create LineAppearance
            Infragistics.UltraChart.Resources.Appearance.LineAppearance la_1 = new Infragistics.UltraChart.Resources.Appearance.LineAppearance();
            // A thickness of 0 hides the connecting lines and leaves the symbol icons, so the
            // chart shows points only.
            if (cbLinesVisible.Checked == true)
                la_1.Thickness = 3;
            else
                la_1.Thickness = 0;

            // Random stays in force when the selected text matches none of the cases below.
            Infragistics.UltraChart.Shared.Styles.SymbolIcon si_1 = Infragistics.UltraChart.Shared.Styles.SymbolIcon.Random;

            // The -1 check picks "None" when nothing is selected, so SelectedItem is not null when
            // ToString() is called on it.
            if (cboIconType.SelectedIndex == -1)
                cboIconType.SelectedItem = "None";

            switch(cboIconType.SelectedItem.ToString())
            {
                case "Circle": si_1 = Infragistics.UltraChart.Shared.Styles.SymbolIcon.Circle; break;
                case "Diamond": si_1 = Infragistics.UltraChart.Shared.Styles.SymbolIcon.Diamond; break;
                case "None": si_1 = Infragistics.UltraChart.Shared.Styles.SymbolIcon.None; break;
                case "Plus": si_1 = Infragistics.UltraChart.Shared.Styles.SymbolIcon.Plus; break;
                case "Square": si_1 = Infragistics.UltraChart.Shared.Styles.SymbolIcon.Square; break;
                case "Triangle": si_1 = Infragistics.UltraChart.Shared.Styles.SymbolIcon.Triangle; break;
                case "Upside Down Triangle": si_1 = Infragistics.UltraChart.Shared.Styles.SymbolIcon.UpsideDownTriangle; break;
                case "X": si_1 = Infragistics.UltraChart.Shared.Styles.SymbolIcon.X; break;                                    
            }

            la_1.IconAppearance.Icon = si_1;

            // A paint element of type None is given to the icons, so no fill is drawn for them.
            Infragistics.UltraChart.Resources.Appearance.PaintElement pe_1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            pe_1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;

            la_1.IconAppearance.PE = pe_1;

            // Set ChartType
            if (cboChartType.SelectedIndex == -1)
                cboChartType.SelectedItem = "Line Chart";

            // Only the two line styles set SplineTension: 0 draws straight segments and 1 draws
            // full curves. The other types leave it at its default. The "Scatter Area Chart" label
            // maps to the AreaChart type.
            switch (cboChartType.SelectedItem.ToString())
            {
                case "Bar Chart": ucGeneric.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.BarChart; break;
                case "Bar Chart 3D": ucGeneric.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.BarChart3D; break;
                case "Line Chart": ucGeneric.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart; la_1.SplineTension = 0; break;
                case "Line Chart 3D": ucGeneric.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart3D; break;
                case "Spline Chart": ucGeneric.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.SplineChart; la_1.SplineTension = 1; break;
                case "Scatter Chart": ucGeneric.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ScatterChart; break;
                case "Scatter Line Chart": ucGeneric.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ScatterLineChart; break;
                case "Scatter Area Chart": ucGeneric.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.AreaChart; break;
            }
            // The line appearance is attached only after the switch, so the SplineTension it sets
            // is part of what the chart receives.
            lca_1.LineAppearances.Add(la_1);
            ucGeneric.LineChart = lca_1;

            // Change Alignment
            ucGeneric.Data.SwapRowsAndColumns = true;

            ucGeneric.VerticalScroll.Enabled = true;
            ucGeneric.HorizontalScroll.Enabled = true;

            // Dates stay date values, not text labels, which the X range in ticks set further down
            // relies on.
            ucGeneric.LineChart.TreatDateTimeAsString = false;

            // Date/Time Axis Settings
            switch (cboXaxisDateRange.SelectedItem.ToString())
            {
                case "Not Set":
                    ucGeneric.Axis.X.TickmarkInterval = 1;
                    ucGeneric.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.DataInterval;
                    ucGeneric.Axis.X.TickmarkIntervalType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.NotSet;
                    break;
                case "Weeks":
                    ucGeneric.Axis.X.TickmarkInterval = 1;
                    ucGeneric.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.DataInterval;
                    ucGeneric.Axis.X.TickmarkIntervalType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Weeks;
                    break;
                case "Days":
                    ucGeneric.Axis.X.TickmarkInterval = 1;
                    ucGeneric.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.DataInterval;
                    ucGeneric.Axis.X.TickmarkIntervalType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Days;
                    break;
                case "Months":
                    ucGeneric.Axis.X.TickmarkInterval = 1;
                    ucGeneric.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.DataInterval;
                    ucGeneric.Axis.X.TickmarkIntervalType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Months;
                    break;
                case "Years":
                    ucGeneric.Axis.X.TickmarkInterval = 1;
                    ucGeneric.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.DataInterval;
                    ucGeneric.Axis.X.TickmarkIntervalType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Years;
                    break;
                default:
                    ucGeneric.Axis.X.TickmarkInterval = 1;
                    ucGeneric.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
                    break;
            }

            // With the box checked, the Y range is automatic and includes zero. Without it, the
            // range type is Custom, and the shown code sets no Y bounds for it.
            if (cbZero.Checked == true)
            {
                ucGeneric.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Automatic;
                ucGeneric.Data.ZeroAligned = true;
            }
            else
            {
                ucGeneric.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
                ucGeneric.Data.ZeroAligned = false;
            }

            // The label object was added to the line appearance further up, and only its
            // visibility is decided here.
            if (cbValues.Checked == true)
                cta_1.Visible = true;
            else
                cta_1.Visible = false;

            // Both branches set the same solid style and thickness 2 on X, Y and Z. Only the
            // Visible flags differ, so turning the grid back on shows the same style.
            if (cbGrid.Checked == true)
            {
                ucGeneric.Axis.X.MinorGridLines.Visible = true;
                ucGeneric.Axis.X.MajorGridLines.Visible = true;
                ucGeneric.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
                ucGeneric.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
                ucGeneric.Axis.X.MajorGridLines.Thickness = 2;
                ucGeneric.Axis.X.MinorGridLines.Thickness = 2;

                ucGeneric.Axis.Y.MinorGridLines.Visible = true;
                ucGeneric.Axis.Y.MajorGridLines.Visible = true;
                ucGeneric.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
                ucGeneric.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
                ucGeneric.Axis.Y.MajorGridLines.Thickness = 2;
                ucGeneric.Axis.Y.MinorGridLines.Thickness = 2;

                ucGeneric.Axis.Z.MinorGridLines.Visible = true;
                ucGeneric.Axis.Z.MajorGridLines.Visible = true;
                ucGeneric.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
                ucGeneric.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
                ucGeneric.Axis.Z.MajorGridLines.Thickness = 2;
                ucGeneric.Axis.Z.MinorGridLines.Thickness = 2;
            }
            else
            {
                ucGeneric.Axis.X.MinorGridLines.Visible = false;
                ucGeneric.Axis.X.MajorGridLines.Visible = false;
                ucGeneric.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
                ucGeneric.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
                ucGeneric.Axis.X.MajorGridLines.Thickness = 2;
                ucGeneric.Axis.X.MinorGridLines.Thickness = 2;

                ucGeneric.Axis.Y.MinorGridLines.Visible = false;
                ucGeneric.Axis.Y.MajorGridLines.Visible = false;
                ucGeneric.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
                ucGeneric.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
                ucGeneric.Axis.Y.MajorGridLines.Thickness = 2;
                ucGeneric.Axis.Y.MinorGridLines.Thickness = 2;

                ucGeneric.Axis.Z.MinorGridLines.Visible = false;
                ucGeneric.Axis.Z.MajorGridLines.Visible = false;
                ucGeneric.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
                ucGeneric.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
                ucGeneric.Axis.Z.MajorGridLines.Thickness = 2;
                ucGeneric.Axis.Z.MinorGridLines.Thickness = 2;
            }

            // An empty filter string keeps every row of the table.
            string strRowFilter = "";

            // Time Interval Dropdown Filters

            if (cboTimeInterval.SelectedIndex == -1)
                cboTimeInterval.SelectedItem = "Ever";

            // With cbSelectedRows checked, no time filter is built and all rows are used.
            if (cbSelectedRows.Checked == false)
            {
                switch (cboTimeInterval.SelectedItem.ToString())
                {
                    case "1 week":
                        // Column 0 is taken as the date column. The upper bound is tomorrow, so
                        // rows dated today pass. On day D the filter keeps rows from D-7 through
                        // D+1, with both ends inclusive because of the <= and >= tests.
                        strRowFilter = "[" + FormWorkDataTable.Columns[0].ColumnName.ToString() + "] <= '" + DateTime.Now.AddDays(1).ToShortDateString() + "' AND [" + FormWorkDataTable.Columns[0].ColumnName.ToString() + "] >= '" + DateTime.Now.AddDays(-7).ToShortDateString() + "'";
                        break;
                    case "2 weeks":
                        strRowFilter = "[" + FormWorkDataTable.Columns[0].ColumnName.ToString() + "] <= '" + DateTime.Now.AddDays(1).ToShortDateString() + "' AND [" + FormWorkDataTable.Columns[0].ColumnName.ToString() + "] >= '" + DateTime.Now.AddDays(-14).ToShortDateString() + "'";
                        break;
                    case "1 month":
                        // The month and year cases shift by calendar units with AddMonths and
                        // AddYears, not by fixed day counts.
                        strRowFilter = "[" + FormWorkDataTable.Columns[0].ColumnName.ToString() + "] <= '" + DateTime.Now.AddDays(1).ToShortDateString() + "' AND [" + FormWorkDataTable.Columns[0].ColumnName.ToString() + "] >= '" + DateTime.Now.AddMonths(-1).ToShortDateString() + "'";
                        break;
                    case "3 months":
                        strRowFilter = "[" + FormWorkDataTable.Columns[0].ColumnName.ToString() + "] <= '" + DateTime.Now.AddDays(1).ToShortDateString() + "' AND [" + FormWorkDataTable.Columns[0].ColumnName.ToString() + "] >= '" + DateTime.Now.AddMonths(-3).ToShortDateString() + "'";
                        break;
                    case "6 months":
                        strRowFilter = "[" + FormWorkDataTable.Columns[0].ColumnName.ToString() + "] <= '" + DateTime.Now.AddDays(1).ToShortDateString() + "' AND [" + FormWorkDataTable.Columns[0].ColumnName.ToString() + "] >= '" + DateTime.Now.AddMonths(-6).ToShortDateString() + "'";
                        break;
                    case "1 year":
                        strRowFilter = "[" + FormWorkDataTable.Columns[0].ColumnName.ToString() + "] <= '" + DateTime.Now.AddDays(1).ToShortDateString() + "' AND [" + FormWorkDataTable.Columns[0].ColumnName.ToString() + "] >= '" + DateTime.Now.AddYears(-1).ToShortDateString() + "'";
                        break;
                    case "2 years":
                        strRowFilter = "[" + FormWorkDataTable.Columns[0].ColumnName.ToString() + "] <= '" + DateTime.Now.AddDays(1).ToShortDateString() + "' AND [" + FormWorkDataTable.Columns[0].ColumnName.ToString() + "] >= '" + DateTime.Now.AddYears(-2).ToShortDateString() + "'";
                        break;
                    // "Ever" and "Date Range" both leave the filter empty, so the whole table is
                    // charted.
                    case "Ever":
                        strRowFilter = "";
                        break;
                    case "Date Range":
                        strRowFilter = "";
                        break;
                }
            }
            else
            {
                strRowFilter = "";
            }

            // Apply filter
            DataTable dtMyFilteredView;

            // dvView refers to the same table as FormWorkDataTable, so the filter set on the next
            // line stays on that table's DefaultView after this method ends.
            DataTable dvView = FormWorkDataTable;
            dvView.DefaultView.RowFilter = strRowFilter;

            // ToTable copies the rows that pass the filter into a new table, which the chart then
            // binds to.
            dtMyFilteredView = dvView.DefaultView.ToTable();

            // Call filtered view to add timespan dates

            DateTime dtgFirstDate = DateTime.Now;
            // Both dates start at the current time, so with no rows the X range spans from
            // yesterday to tomorrow.
            DateTime dtgSecondDate = DateTime.Now;

            // The loop keeps the date of the first row and of the last row. With one row both get
            // the same date. The range fits the data only when the rows are in date order.
            int iCount = 0;
            foreach (DataRow dRow in dtMyFilteredView.Rows)
            {
                iCount = iCount + 1;
                if (iCount == 1)
                    dtgFirstDate = iCareUtilities.RowToValDT(dRow, "Event/Visit Date/Time");
                if (iCount == dtMyFilteredView.Rows.Count)
                    dtgSecondDate = iCareUtilities.RowToValDT(dRow, "Event/Visit Date/Time");
            }

            // The X axis bounds are in DateTime ticks and padded by a day on each side. For rows
            // spanning day A to day B, the axis runs from A-1 to B+1, so the end points are not
            // drawn on the edge.
            ucGeneric.Axis.X.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            ucGeneric.Axis.X.RangeMin = dtgFirstDate.AddDays(-1).Ticks;
            ucGeneric.Axis.X.RangeMax = dtgSecondDate.AddDays(1).Ticks;

            // An empty result hides the chart and shows lblNoData instead, and the export and
            // print tools follow that state.
            if (dtMyFilteredView.Rows.Count > 0)
            {
                ucGeneric.Visible = true;
                // The chart binds to the filtered copy's view, not to FormWorkDataTable.
                ucGeneric.DataSource = dtMyFilteredView.DefaultView;
                lblNoData.Visible = false;

                // "Save As" is disabled in both branches. The other chart outputs are enabled only
                // when there is data to plot.
                utbmTextViewMainMenu.Tools["Save As"].SharedProps.Enabled = false;
                utbmTextViewMainMenu.Tools["Save chart as PDF"].SharedProps.Enabled = true;
                utbmTextViewMainMenu.Tools["Save chart for Office"].SharedProps.Enabled = true;
                utbmTextViewMainMenu.Tools["Png"].SharedProps.Enabled = true;
                utbmTextViewMainMenu.Tools["Bmp"].SharedProps.Enabled = true;
                utbmTextViewMainMenu.Tools["Jpeg"].SharedProps.Enabled = true;
                utbmTextViewMainMenu.Tools["Gif"].SharedProps.Enabled = true;
                utbmTextViewMainMenu.Tools["PDF"].SharedProps.Enabled = true;
                utbmTextViewMainMenu.Tools["Print"].SharedProps.Enabled = true;
                utbmTextViewMainMenu.Tools["Print Preview"].SharedProps.Enabled = true;
                utbmChartMenu.Tools["Print"].SharedProps.Enabled = true;
            }
            else
            {
                ucGeneric.Visible = false;
                // When nothing is plotted, the hidden chart is bound to the full table.
                ucGeneric.DataSource = FormWorkDataTable;
                lblNoData.Visible = true;

                // With no data, every export, save and print tool is disabled in both menus.
                utbmTextViewMainMenu.Tools["Save As"].SharedProps.Enabled = false;
                utbmTextViewMainMenu.Tools["Save chart as PDF"].SharedProps.Enabled = false;
                utbmTextViewMainMenu.Tools["Save chart for Office"].SharedProps.Enabled = false;
                utbmTextViewMainMenu.Tools["Png"].SharedProps.Enabled = false;
                utbmTextViewMainMenu.Tools["Bmp"].SharedProps.Enabled = false;
                utbmTextViewMainMenu.Tools["Jpeg"].SharedProps.Enabled = false;
                utbmTextViewMainMenu.Tools["Gif"].SharedProps.Enabled = false;
                utbmTextViewMainMenu.Tools["PDF"].SharedProps.Enabled = false;
                utbmTextViewMainMenu.Tools["Print"].SharedProps.Enabled = false;
                utbmTextViewMainMenu.Tools["Print Preview"].SharedProps.Enabled = false;
                utbmChartMenu.Tools["Print"].SharedProps.Enabled = false;
            }

            // This repeats the on/off rule used for the line appearance, now on the chart's
            // LineChart settings.
            if (cbLinesVisible.Checked == true)
                ucGeneric.LineChart.Thickness = 3;
            else
                ucGeneric.LineChart.Thickness = 0;

            // Turn on/off the chart's legend's visibility
            if (cbChartLegend.Checked == true)
            {
                // The legend position is read only when the legend is shown.
                ucGeneric.Legend.Visible = true;

                // Nothing selected defaults to "Top", so SelectedItem is not null when ToString()
                // is called on it.
                if (cboChartLegendPosition.SelectedIndex == -1)
                    cboChartLegendPosition.SelectedItem = "Top";

                switch(cboChartLegendPosition.SelectedItem.ToString())
                {
                    // Text that matches none of these cases leaves the legend at its current
                    // location.
                    case "Top": ucGeneric.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Top; break;
                    case "Bottom": ucGeneric.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Bottom; break;
                    case "Left": ucGeneric.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Left; break;
                    case "Right": ucGeneric.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right; break;
                } 
            }
            else
                ucGeneric.Legend.Visible = false;

            //apply the changes:
            ucGeneric.InvalidateLayers();

            // Removing the handler before adding it keeps exactly one FillSceneGraph subscription,
            // however many times this refresh runs. Without the removal, each refresh would attach
            // another copy and the handler would run once per earlier call.
            ucGeneric.FillSceneGraph -= new Infragistics.UltraChart.Shared.Events.FillSceneGraphEventHandler(ucGeneric_FillSceneGraph);
            ucGeneric.FillSceneGraph += new Infragistics.UltraChart.Shared.Events.FillSceneGraphEventHandler(ucGeneric_FillSceneGraph);
        }
    }
}
