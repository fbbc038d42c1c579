/*
 * Finishes the two asynchronous GPRA loads of the panel view: each handler takes a finished
 * DataTable, swaps it into the panel DataSet under a fixed name, binds it to its grid and then
 * configures that grid. The aggregate handler shows or hides the HP_GOAL_2020 column from a CRS
 * version query, sorts by category, clinical group and indicator, and captions the goal column
 * with the GPRA year. The detail handler rebuilds the visible columns, their order and the sort
 * from the panel's GPRA layout, then restores the layout dirty flag passed in by the caller. Both
 * select the first row, snapshot a "DesignTime" layout once, and show the last GPRA run time below
 * the grid, disposing each queried table in finally blocks.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using iCareCore;
using iCareCore.Logging;
using Application = System.Windows.Forms.Application;
using TextBox = System.Windows.Forms.TextBox;
using UserControl = System.Windows.Forms.UserControl;

namespace GalvoZa.iCare
{
    public partial class DPanelView : Form
    {

        #region " Startup Code "

        /// <summary>
        /// Binds the aggregate result table to ugdGPRAAgg and configures columns, sort, selection
        /// and the header text from two RPMS queries.
        /// </summary>
        private void AsyncGPRAAggProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue)
        {

            SetControlStatusDuringLoad(false, "GPRA Agg");

            // DataTableCollection.Add throws on a duplicate table name, so any table left by an
            // earlier load must be removed before the new one is added under the same name.
            if (m_dsPanelView.Tables.IndexOf("tmp_GPRAAggDetail") != -1)
            {
                m_dsPanelView.Tables.Remove("tmp_GPRAAggDetail");
            }
            dtTarget.TableName = "tmp_GPRAAggDetail";
            m_dsPanelView.Tables.Add(dtTarget);
            // Fetched back by name, this is the same object as dtTarget, now owned by
            // m_dsPanelView.
            DataTable dtGridData = m_dsPanelView.Tables["tmp_GPRAAggDetail"];
            iCareUtilities.UpdateTableValues(dtGridData);

            // Only the DataSource assignment is timed; the ###,##0 format rounds to whole
            // milliseconds with group separators, so 1234.6 ms is logged as 1,235ms.
            DateTime dtLoadStart = DateTime.Now;
            ugdGPRAAgg.DataSource = dtGridData;
            LogService.LogInfo($"Setting ugdGPRAAgg.DataSource duration was {DateTime.Now.Subtract(dtLoadStart).TotalMilliseconds:###,##0}ms");
            ugdGPRAAgg.Tag = "Loaded";

            string strSQL = string.Empty;
            bool blEnableUpdatedCalcs = false;
            // The version test uses <=, so a reported VERSION of 19.5 or 20 shows the HP_GOAL_2020
            // column while 20.1 hides it.
            decimal decMaxVersion = 20;

            strSQL = "BQI CHECK VERSION STATUS^IHS CLINICAL REPORTING";

            DataTable dtVersion = iCareDocumentManager.Current.RPMSDataTable(strSQL, "tmp_dtCRSVersion");
            try
            {
                // Any row count other than exactly one, including an empty result, hides the
                // column.
                if (dtVersion.Rows.Count == 1 && iCareUtilities.RowToValDec(dtVersion.Rows[0], "VERSION") <= decMaxVersion)
                {
                    blEnableUpdatedCalcs = true;
                }
                else
                {
                    blEnableUpdatedCalcs = false;
                }
                if (blEnableUpdatedCalcs)
                {
                    ugdGPRAAgg.Rows.Band.Columns["HP_GOAL_2020"].Hidden = false;
                }
                else
                {
                    ugdGPRAAgg.Rows.Band.Columns["HP_GOAL_2020"].Hidden = true;
                }

                iCareUtilities.UpdateStatusBarRowCounts(ugdGPRAAgg, ustsPanelView);
                iCareUtilities.SetUGDisplayFormats(ugdGPRAAgg);

                // The previous sort is cleared first so these keys are not appended to it; the
                // false argument makes each key ascending, giving category, then clinical group,
                // then indicator.
                ugdGPRAAgg.Rows.Band.ResetSortedColumns();
                ugdGPRAAgg.Rows.Band.SortedColumns.Add("CATEGORY", false);
                ugdGPRAAgg.Rows.Band.SortedColumns.Add("CLIN_GROUP", false);
                ugdGPRAAgg.Rows.Band.SortedColumns.Add("INDICATOR", false);

                // Clearing the selection before selecting row 0 leaves exactly one selected row;
                // SetPivotItem makes that row the anchor for later shift-range selection. An empty
                // grid is left with no selection.
                ugdGPRAAgg.Selected.Rows.Clear();
                if (ugdGPRAAgg.Rows.Count > 0)
                {
                    ugdGPRAAgg.Rows[0].Activate();
                    ugdGPRAAgg.Rows[0].Selected = true;
                    ugdGPRAAgg.SetPivotItem(ugdGPRAAgg.Rows[0], false);
                }

                // Get GPRA timestamp of last update and display as text below GPRA DataGrid
                strSQL = "BQI GET LAST GPRA RUN";

                // This nested try/finally disposes the run table even if the grid setup below
                // throws, while the outer finally still disposes the version table.
                DataTable dtLastGPRARun = DocManager.RPMSDataTable(strSQL, "tmp_GPRAAggRun");
                try
                {
                    string strLastRun = "{Not Available}";
                    int intCurrentYear = 0;
                    string strCurrentYear = "{Unknown Version}";
                    // A row whose start time is DateTime.MinValue is treated as having no recorded
                    // run, so the fallback text and the server's current year are used instead.
                    if (dtLastGPRARun.Rows.Count == 1 && iCareUtilities.RowToValDT(dtLastGPRARun.Rows[0], "LAST_UPDATE_START_DATETIME") != DateTime.MinValue)
                    {
                        strLastRun = iCareUtilities.RowToValDT(dtLastGPRARun.Rows[0], "LAST_UPDATE_START_DATETIME").ToString(iCareUtilities.DateTimeDispFormat());
                        intCurrentYear = iCareUtilities.RowToValInt(dtLastGPRARun.Rows[0], "CURRENT_GPRA_YEAR");
                        strCurrentYear = intCurrentYear.ToString();

                        lblGPRAAggHeader.Text = "";
                        tftNatlAgg.Text = "National Performance Measures data from  CRS " + strCurrentYear + " current as of:  " + strLastRun;

                        // The column caption tracks the GPRA year from the same row that supplied
                        // the timestamp.
                        ugdGPRAAgg.Rows.Band.Columns["YEAR_CURRENT"].Header.Caption = intCurrentYear + " Goal";
                    }
                    else
                    {
                        lblGPRAAggHeader.Text = "";
                        tftNatlAgg.Text = "National Performance Measures Aggregate data  from  CRS current as of:  {Not Available}";
                        ugdGPRAAgg.Rows.Band.Columns["YEAR_CURRENT"].Header.Caption = iCareUtilities.GetServerDateTime().Year.ToString() + " Goal";
                    }

                    iCareUtilities.SetIntColDispFormat(ugdGPRAAgg, "NUMERATOR");
                    iCareUtilities.SetIntColDispFormat(ugdGPRAAgg, "DENOMINATOR");

                    // Handle the saving of GPRA Aggregate custom grid layouts.  This only needs to be done when the
                    // data is first loaded.
                    if (!ugdGPRAAgg.Layouts.Exists("DesignTime"))
                    {
                        ugdGPRAAgg.Layouts.Add("DesignTime");
                        ugdGPRAAgg.Layouts["DesignTime"].Load(ugdGPRAAgg.DisplayLayout, Infragistics.Win.UltraWinGrid.PropertyCategories.All);
                    }
                }
                finally
                {
                    if (dtLastGPRARun != null)
                    {
                        dtLastGPRARun.Dispose();
                    }
                }
            }
            finally
            {
                if (dtVersion != null)
                {
                    dtVersion.Dispose();
                }
            }
        }

        /// <summary>
        /// Binds the detail result table to ugdGPRA, then rebuilds visible columns, their order and
        /// the sort from the panel's GPRA layout and restores the caller's dirty flag.
        /// </summary>
        private void AsyncGPRAProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue)
        {

            SetControlStatusDuringLoad(false, "GPRA");

            // Removed first because adding a second table with the same name to the DataSet would
            // throw.
            if (m_dsPanelView.Tables.IndexOf("tmp_GPRADetail") != -1)
            {
                m_dsPanelView.Tables.Remove("tmp_GPRADetail");
            }
            dtTarget.TableName = "tmp_GPRADetail";
            m_dsPanelView.Tables.Add(dtTarget);
            DataTable dtGridData = m_dsPanelView.Tables["tmp_GPRADetail"];

            DateTime dtLoadStart = DateTime.Now;
            ugdGPRA.DataSource = dtGridData;
            LogService.LogInfo($"Setting ugdGPRA.DataSource duration was {DateTime.Now.Subtract(dtLoadStart).TotalMilliseconds:###,##0}ms");
            ugdGPRA.Tag = "Loaded";

            iCareUtilities.UpdateStatusBarRowCounts(ugdGPRA, ustsPanelView);
            iCareUtilities.SetUGDisplayFormats(ugdGPRA);

            // AGE gets its own sort and filter comparers only when the result actually contains
            // that column.
            if (ugdGPRA.DisplayLayout.Bands[0].Columns.Exists("AGE"))
            {
                ugdGPRA.DisplayLayout.Bands[0].Columns["AGE"].SortComparer = new AgeSortComparer();
                ugdGPRA.DisplayLayout.Bands[0].Columns["AGE"].RowFilterComparer = new AgeFilterComparer();
            }

            // Working on a copy keeps the CaseSensitive and PrimaryKey changes off the shared
            // global table. Duplicate CODE values would make the primary key assignment throw.
            DataTable dtColumnNames = iCareUtilities.RPMSGetGlobalTable("GPRAColumnNames", false).Copy();
            dtColumnNames.CaseSensitive = true;

            DataColumn dc = dtColumnNames.Columns["CODE"];
            // The key on CODE lets Rows.Find look up each grid column by its key; with
            // CaseSensitive set, "ab" and "AB" are different codes.
            dtColumnNames.PrimaryKey = new DataColumn[] { dc };

            // Hook onto column sort routine.
            if (m_dsPanelView.Tables.IndexOf("GPRAColumnNames") == -1)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in ugdGPRA.Rows.Band.Columns)
                {
                    DataRow dr = dtColumnNames.Rows.Find(col.Key);
                    if (dr != null && dr["EXCEPT"].ToString() == "C")
                    {
                        ugdGPRA.DisplayLayout.Bands[0].Columns[col.Key].SortComparer =
                            new ColumnSortComparer(col.Key);
                        ugdGPRA.DisplayLayout.Bands[0].Columns[col.Key].RowFilterComparer =
                            new ColumnFilterComparer();
                    }
                }
            }

            // Splitting an empty string yields one empty element, so when no GPRA layout exists
            // the loops below find nothing to show or sort.
            string[] columns = "".Split('\u001D');
            string[] sortby = "".Split('\u001D');
            string[] sortdir = "".Split('\u001D');

            // Only the first GPRA layout is used because of the break; the status bar text set
            // here is replaced again after the grid is rebuilt.
            foreach (PnlLayout current in Panel.Layouts)
            {
                if (current.LayoutType == GalvoZa.iCare.ViewLayoutType.GPRA)
                {
                    // Apply the correct ordering of columns
                    columns = current.ColumnOrder.Split('\u001D');

                    // Apply correct sort by
                    sortby = current.SortOrder.Split('\u001D');
                    // sortdir is read in step with sortby, one direction per accepted sort column.
                    sortdir = current.SortDir.Split('\u001D');

                    // Update toolbar text
                    if (current.IsLayoutDirty)
                    {
                        ustsPanelView.Panels["Layout"].Text = "Current Layout: Customized (edited)";
                    }
                    else
                    {
                        if (current.TemplateName.Length > 0)
                        {
                            ustsPanelView.Panels["Layout"].Text = "Current Layout: " + current.TemplateName;
                        }
                        else
                        {
                            ustsPanelView.Panels["Layout"].Text = "Current Layout: Customized";
                        }
                    }
                    break;
                }
            }

            // First hide all columns
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in ugdGPRA.Rows.Band.Columns)
            {
                col.Hidden = true;
            }

            // Visible positions are handed out consecutively, so with both indicators present the
            // flag is 0, the tickler 1 and the first layout column 2.
            int intVizPos = 0;

            // Show flag indicator
            if (ShowFlagIndicator())
            {
                ugdGPRA.Rows.Band.Columns["FLAG_INDICATOR"].Hidden = false;
                ugdGPRA.Rows.Band.Columns["FLAG_INDICATOR"].Header.VisiblePosition = intVizPos++;
                ugdGPRA.Rows.Band.Columns["FLAG_INDICATOR"].Header.Fixed = true;
            }
            else
            {
                ugdGPRA.Rows.Band.Columns["FLAG_INDICATOR"].Header.Fixed = false;
            }

            // Show new tickler column if exists
            if (ugdGPRA.Rows.Band.Columns.Exists("TICKLER_INDICATOR"))
            {
                ugdGPRA.Rows.Band.Columns["TICKLER_INDICATOR"].Hidden = false;
                ugdGPRA.Rows.Band.Columns["TICKLER_INDICATOR"].Header.VisiblePosition = intVizPos++;
                ugdGPRA.Rows.Band.Columns["TICKLER_INDICATOR"].Header.Fixed = true;
            }

            // Show columns and specify order
            foreach (string col in columns)
            {
                // Empty entries and codes the result does not contain are skipped without using a
                // position.
                if (col.Length > 0 && ugdGPRA.Rows.Band.Columns.Exists(col))
                {
                    Infragistics.Win.UltraWinGrid.UltraGridColumn GridCol = ugdGPRA.Rows.Band.Columns[col];
                    GridCol.Hidden = false;
                    string strDisplayName = iCareUtilities.GPRACodetoDisplayName(col);
                    int intColWidth = iCareUtilities.GPRACodetoColSize(col);
                    // The caption is replaced only when a display name exists and the header has
                    // no image, so image headers keep their current caption.
                    if (strDisplayName.Length > 0)
                    {
                        if (GridCol.Header.Appearance.Image == null)
                        {
                            GridCol.Header.Caption = strDisplayName;
                        }
                    }

                    if (intColWidth > 0)
                    {
                        GridCol.Width = intColWidth;
                    }

                    // Only DateTime columns whose width is exactly 125 after sizing get the
                    // date-time display format.
                    if (GridCol.DataType == typeof(DateTime) && GridCol.Width == 125)
                    {
                        GridCol.Format = iCareUtilities.DateTimeDispFormat();
                    }

                    // These three columns are auto-sized to their visible rows but not below half
                    // the configured width: configured 200 and auto-sized 70 gives 100.
                    if (col == "PN" || col == "DPCP" || col == "LVDN")
                    {
                        GridCol.PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
                        if (intColWidth > 0 && GridCol.Width < intColWidth / 2)
                        {
                            GridCol.Width = intColWidth / 2;
                        }
                    }

                    GridCol.Header.VisiblePosition = intVizPos++;
                }
            }

            UpdateColOrder(ugdGPRA);

            int inx = 0;
            bool blnIsDesc = false;
            ugdGPRA.Rows.Band.ResetSortedColumns();
            // inx advances only for accepted sort columns, and any direction other than "A",
            // including an empty one, sorts descending.
            foreach (string col in sortby)
            {
                if (col != "" && ugdGPRA.Rows.Band.Columns.Exists(col))
                {
                    blnIsDesc = false;
                    //  An "A" is asc, a "D" is desc.
                    if (sortdir[inx] != "A") blnIsDesc = true;
                    ugdGPRA.Rows.Band.SortedColumns.Add(col, blnIsDesc);
                    inx++;
                }
            }
            UpdateSortOrder(ugdGPRA);

            // Handle the saving of GPRA custom grid layouts.  This only needs to be done when the
            // data is first loaded.
            if (!ugdGPRA.Layouts.Exists("DesignTime"))
            {
                ugdGPRA.Layouts.Add("DesignTime");
                ugdGPRA.Layouts["DesignTime"].Load(ugdGPRA.DisplayLayout, Infragistics.Win.UltraWinGrid.PropertyCategories.All);
            }
            // Restores the dirty flag the caller passed in and refreshes the status bar from it,
            // so the text matches the restored flag instead of the value read before the grid was
            // rebuilt.
            foreach (PnlLayout current in Panel.Layouts)
            {
                if (current.LayoutType == GalvoZa.iCare.ViewLayoutType.GPRA)
                {
                    // Restore the original dirty flag setting
                    current.IsLayoutDirty = bOrigDirtyFlagValue;

                    // Update toolbar text
                    if (current.IsLayoutDirty)
                    {
                        ustsPanelView.Panels["Layout"].Text = "Current Layout: Customized (edited)";
                    }
                    else
                    {
                        if (current.TemplateName.Length > 0)
                        {
                            ustsPanelView.Panels["Layout"].Text = "Current Layout: " + current.TemplateName;
                        }
                        else
                        {
                            ustsPanelView.Panels["Layout"].Text = "Current Layout: Customized";
                        }
                    }
                    break;
                }
            }

            // As in the aggregate grid, row 0 becomes the only selected row and the pivot for
            // range selection when rows exist.
            ugdGPRA.Selected.Rows.Clear();
            if (ugdGPRA.Rows.Count > 0)
            {
                ugdGPRA.Rows[0].Activate();
                ugdGPRA.Rows[0].Selected = true;
                ugdGPRA.SetPivotItem(ugdGPRA.Rows[0], false);
            }

            // Get GPRA timestamp of last update and display as text below GPRA DataGrid
            string strSQL = "BQI GET LAST GPRA RUN";

            DataTable dtLastGPRARun = DocManager.RPMSDataTable(strSQL, "tmp_GPRARun");
            try
            {
                DateTime dtLastRun;
                string strLastRun = "{Not Available}";
                string strCurrentYear = "{Unknown Version}";
                // Unlike the aggregate handler, the header text is always written here, falling
                // back to "{Unknown Version}" and "{Not Available}" when no single valid row comes
                // back.
                if (dtLastGPRARun.Rows.Count == 1 && iCareUtilities.RowToValDT(dtLastGPRARun.Rows[0], "LAST_UPDATE_START_DATETIME") != DateTime.MinValue)
                {
                    dtLastRun = iCareUtilities.RowToValDT(dtLastGPRARun.Rows[0], "LAST_UPDATE_START_DATETIME");
                    strLastRun = dtLastRun.ToString(iCareUtilities.DateTimeDispFormat());
                    // The year is read as a string here, where the aggregate handler reads it as
                    // an integer.
                    strCurrentYear = iCareUtilities.RowToValStr(dtLastGPRARun.Rows[0], "CURRENT_GPRA_YEAR").ToString();
                }

                lblGPRAHeader.Text = "";
                tftNatlMeasures.Text = "National Performance Measures data  from  CRS " + strCurrentYear + " current as of:  " + strLastRun;
            }
            finally
            {
                // Disposed in finally so the queried table is released even if building the header
                // text throws.
                if (dtLastGPRARun != null)
                {
                    dtLastGPRARun.Dispose();
                }
            }
        }
        #endregion

    }

}
