/*
 * Binds newly fetched facility-level Meaningful Use results into two grids, one for the facility
 * table and one for the CQ table, using two nearly identical handlers. Each handler puts a copy of
 * the incoming table in the shared dsMeaningfulUse data set under a fixed name. It then reads
 * header tooltip text from the first row, binds the grid to that table's default view and sets
 * sorting and column comparers. Next it hides helper columns, selects the first row, builds status
 * text from two RPMS queries and re-enables the filter controls and toolbar tools. Finally it
 * saves the finished layout as "DesignTime" and clears its loading flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using iCare.Properties;
using Infragistics.Win.UltraWinTree;
using System.Data;
using MessagingController;

namespace GalvoZa.iCare
{
    public partial class mdiMeaningfulUse
    {
        #region Facility
        /// <summary>
        /// Expects dtFacility to be named AsyncFacility, because the copy keeps the source table's
        /// name and the grid later looks it up as dsMeaningfulUse.Tables["AsyncFacility"], which
        /// yields null for any other name. An empty table still binds; only the tooltip, selection
        /// and count steps take their empty-case branches.
        /// </summary>
        private void UpdateAsyncFacility(DataTable dtFacility)
        {
            // DataSet.Tables.Add throws if a table of the same name is already present, so the
            // previous result is dropped first. Adding a copy rather than dtFacility itself also
            // avoids the error raised when a table already belongs to another data set.
            if (dsMeaningfulUse.Tables.IndexOf("AsyncFacility") != -1) dsMeaningfulUse.Tables.Remove("AsyncFacility");
            dsMeaningfulUse.Tables.Add(dtFacility.Copy());
            #region hide/show tooltips
            // Tooltip text comes only from the first row's HIDE_PREV_PERIOD and HIDE_CURR_PERIOD
            // values. With no rows both are reset to empty, so text from an earlier load is not
            // kept.
            if (dtFacility.Rows.Count > 0)
            {
                var row = dtFacility.Rows[0];
                FacilityPreviousHeaderToolTip = row["HIDE_PREV_PERIOD"].ToString();
                FacilityCurrentHeaderToolTip = row["HIDE_CURR_PERIOD"].ToString();
            }
            else
            {
                FacilityPreviousHeaderToolTip = string.Empty;
                FacilityCurrentHeaderToolTip = string.Empty;
            }
            #endregion
            // The grid is hidden while it is rebound and shown again straight after; Tag is set to
            // "Loaded" once data is attached.
            ugdHospital.Visible = false;
            ugdHospital.DataSource = dsMeaningfulUse.Tables["AsyncFacility"].DefaultView;
            ugdHospital.Visible = true;
            ugdHospital.Tag = "Loaded";
            iCareUtilities.SetUGDisplayFormats(ugdHospital);
            // sort grid to put weights in correct sort order
            ugdHospital.Rows.Band.SortedColumns.Clear();
            // OBJECTIVE becomes the primary sort key and MEAS_SET the secondary, both ascending
            // because the argument is false. The list is cleared first so keys from a prior load
            // or user sort do not stay ahead of them.
            ugdHospital.Rows.Band.SortedColumns.Add("OBJECTIVE", false);
            ugdHospital.Rows.Band.SortedColumns.Add("MEAS_SET", false);
            // number/denominator sorts
            string key = string.Empty;
            // A comparer is attached only when its column exists in the first band, so a missing
            // column is skipped silently. The two MET columns get MUColumnSortComparer and the
            // four NUM/DEN columns get MUNumDenColumnSortComparer, each constructed with its own
            // column key.
            key = "CURR_MET";
            if (ugdHospital.DisplayLayout.Bands[0].Columns.Exists(key))
            {
                ugdHospital.DisplayLayout.Bands[0].Columns[key].SortComparer = new MUColumnSortComparer(key);
            }
            key = "PREV_MET";
            if (ugdHospital.DisplayLayout.Bands[0].Columns.Exists(key))
            {
                ugdHospital.DisplayLayout.Bands[0].Columns[key].SortComparer = new MUColumnSortComparer(key);
            }
            key = "CURR_DEN";
            if (ugdHospital.DisplayLayout.Bands[0].Columns.Exists(key))
            {
                ugdHospital.DisplayLayout.Bands[0].Columns[key].SortComparer = new MUNumDenColumnSortComparer(key);
            }
            key = "CURR_NUM";
            if (ugdHospital.DisplayLayout.Bands[0].Columns.Exists(key))
            {
                ugdHospital.DisplayLayout.Bands[0].Columns[key].SortComparer = new MUNumDenColumnSortComparer(key);
            }
            key = "PREV_DEN";
            if (ugdHospital.DisplayLayout.Bands[0].Columns.Exists(key))
            {
                ugdHospital.DisplayLayout.Bands[0].Columns[key].SortComparer = new MUNumDenColumnSortComparer(key);
            }
            key = "PREV_NUM";
            if (ugdHospital.DisplayLayout.Bands[0].Columns.Exists(key))
            {
                ugdHospital.DisplayLayout.Bands[0].Columns[key].SortComparer = new MUNumDenColumnSortComparer(key);
            }
            foreach (UltraGridColumn col in ugdHospital.Rows.Band.Columns)
            {
                string colName = col.Key.ToString();
                // Any column whose key contains HIDE_ anywhere, such as the two period columns
                // read for tooltips above, stays in the data but is hidden from view.
                if (colName.Contains("HIDE_"))
                {
                    col.Hidden = true;
                }
            }
            // Clears the previous selection, then activates and selects the first row and makes it
            // the pivot, the anchor that shift-click range selection extends from. With zero rows
            // nothing is selected.
            ugdHospital.Selected.Rows.Clear();
            if (ugdHospital.Rows.Count > 0)
            {
                ugdHospital.Rows[0].Activate();
                ugdHospital.Rows[0].Selected = true;
                ISelectionManager ism = ugdHospital;
                ism.SetPivotItem(ugdHospital.Rows[0], false);
            }
            // Row counts and UpdateHospitalPerformanceGrid run only after the grid has its data,
            // sort order and selection in place.
            iCareUtilities.UpdateStatusBarRowCounts(ugdHospital, ustsHospital);
            UpdateHospitalPerformanceGrid();
            ulblHospital.Text = "";
            // The status text is built in steps: the label, then a space plus the formatted
            // RUN_END_DATETIME of the first row from the last-run query, or {Not Available} when
            // that query returns no rows. Because the label already ends in a space, the date
            // appears two spaces after the colon.
            tftbHospital.Text = "Meaningful Use data current as of: ";
            string sqlQuery = "BQI GET LAST MU RUN";
            DataTable dtLastRun = iCareDocumentManager.Current.RPMSDataTable(sqlQuery, "tmp_MUJobDates");
            bool LastRunEndDateKnown = false;
            if (dtLastRun.Rows.Count > 0)
            {
                var row = dtLastRun.Rows[0];
                DateTime webMDLastRun, runEnd;
                webMDLastRun = iCareUtilities.RowToValDT(row, "RUN_END_DATETIME");
                runEnd = iCareUtilities.RowToValDT(row, "RUN_END_DATETIME");
                LastRunEndDateKnown = true;
                tftbHospital.Text += " " + runEnd.ToString(iCareUtilities.DateTimeDispFormat());
            }
            else
            {
                tftbHospital.Text += " {Not Available}";
            }
            sqlQuery = "BQI GET NUMBER OF PATIENTS";
            DataTable dtActiveCount = iCareDocumentManager.Current.RPMSDataTable(sqlQuery, "tmp_NumberofPatients");
            string ActiveCount = "{Not Available}";
            // The active count is shown only when the query returns exactly one row. Zero or
            // several rows leave the {Not Available} text, which in that branch follows two spaces
            // instead of one.
            if (dtActiveCount.Rows.Count == 1)
            {
                ActiveCount = iCareUtilities.RowToValInt(dtActiveCount.Rows[0], "ACTIVE").ToString();
                tftbHospital.Text += ("\nActive Patients: " + ActiveCount);
            }
            else
            {
                tftbHospital.Text += ("\nActive Patients:  " + ActiveCount);
            }
            dtActiveCount.Dispose();

            // Filters, listed toolbar tools and combos are re-enabled and the updating animation
            // hidden only after data and status text are in place.
            uegbHospitalPerfFilters.Enabled = true;
            pictureUpdateAnimHospital.Visible = false;
            utbmHospital.Tools["UpdatingAnimation"].SharedProps.Visible = false;
            string[] toolIDs = { "Refresh", "ugtb", "FacilityTimeFrame", "Division", "FacilityStartingMonth" };
            foreach (string toolID in toolIDs)
            {
                utbmHospital.Tools[toolID].SharedProps.Enabled = true;
            }
            cboFacilityTimeFrame.Enabled = true;
            cboHospitalsPerfStartingMonth.Enabled = true;
            // to select the first row using triggers
            ugdHospital.Selected.Rows.Clear();
            if (ugdHospital.Rows.Count > 0)
            {
                ugdHospital.ActiveRow = null;
                ugdHospital.Rows[0].Activated = true;
                ugdHospital.Rows[0].Selected = true;
                ISelectionManager ism = ugdHospital;
                ism.SetPivotItem(ugdHospital.Rows[0], false);
            }
            iCareUtilities.SetUGGroupByFormat(ugdHospital);
            // Snapshots the fully configured layout last, so it includes the sort keys, comparers
            // and hidden columns set above. Any older DesignTime layout is removed before the new
            // one is added under the same key.
            if (ugdHospital.Layouts.Exists("DesignTime")) ugdHospital.Layouts.Remove(ugdHospital.Layouts["DesignTime"]);
            ugdHospital.Layouts.Add("DesignTime");
            ugdHospital.Layouts["DesignTime"].Load(ugdHospital.DisplayLayout, PropertyCategories.All);
            // The loading flag is cleared only at the very end, so an exception at any earlier
            // step leaves FacilityLoading true.
            this.FacilityLoading = false;
        }
        #endregion
        #region Facility CQ
        /// <summary>
        /// Follows the same sequence as UpdateAsyncFacility for the CQ grid and the table name
        /// AsyncFacilityCQ, with some differences. UpdateHospitalCQGrid runs right after the data
        /// source is set, no performance grid is refreshed, and the tool list holds Period instead
        /// of FacilityStartingMonth.
        /// </summary>
        private void UpdateAsyncFacilityCQ(DataTable dtFacilityCQ)
        {
            // Removing before Add avoids the duplicate-name error from DataSet.Tables.Add. The
            // copy must be named AsyncFacilityCQ for the lookup below to find it.
            if (dsMeaningfulUse.Tables.IndexOf("AsyncFacilityCQ") != -1) dsMeaningfulUse.Tables.Remove("AsyncFacilityCQ");
            dsMeaningfulUse.Tables.Add(dtFacilityCQ.Copy());
            #region hide/show tooltips
            // Same first-row rule as the facility grid; an empty table resets both CQ tooltips to
            // empty.
            if (dtFacilityCQ.Rows.Count > 0)
            {
                var row = dtFacilityCQ.Rows[0];
                FacilityCQPreviousHeaderToolTip = row["HIDE_PREV_PERIOD"].ToString();
                FacilityCQCurrentHeaderToolTip = row["HIDE_CURR_PERIOD"].ToString();
            }
            else
            {
                FacilityCQPreviousHeaderToolTip = string.Empty;
                FacilityCQCurrentHeaderToolTip = string.Empty;
            }
            #endregion
            ugdHospitalCQ.Visible = false;
            ugdHospitalCQ.DataSource = dsMeaningfulUse.Tables["AsyncFacilityCQ"].DefaultView;
            // UpdateHospitalCQGrid is called while the grid is still hidden, before display
            // formats, sorting and column hiding are applied.
            UpdateHospitalCQGrid();
            ugdHospitalCQ.Visible = true;
            ugdHospitalCQ.Tag = "Loaded";
            iCareUtilities.SetUGDisplayFormats(ugdHospitalCQ);
            // sort grid to put weights in correct sort order
            ugdHospitalCQ.Rows.Band.SortedColumns.Clear();
            ugdHospitalCQ.Rows.Band.SortedColumns.Add("OBJECTIVE", false);
            ugdHospitalCQ.Rows.Band.SortedColumns.Add("MEAS_SET", false);
            // number/denominator sorts
            string key = string.Empty;
            // As above, each comparer is set only when its column exists in band zero.
            key = "CURR_MET";
            if (ugdHospitalCQ.DisplayLayout.Bands[0].Columns.Exists(key))
            {
                ugdHospitalCQ.DisplayLayout.Bands[0].Columns[key].SortComparer = new MUColumnSortComparer(key);
            }
            key = "PREV_MET";
            if (ugdHospitalCQ.DisplayLayout.Bands[0].Columns.Exists(key))
            {
                ugdHospitalCQ.DisplayLayout.Bands[0].Columns[key].SortComparer = new MUColumnSortComparer(key);
            }
            key = "CURR_DEN";
            if (ugdHospitalCQ.DisplayLayout.Bands[0].Columns.Exists(key))
            {
                ugdHospitalCQ.DisplayLayout.Bands[0].Columns[key].SortComparer = new MUNumDenColumnSortComparer(key);
            }
            key = "CURR_NUM";
            if (ugdHospitalCQ.DisplayLayout.Bands[0].Columns.Exists(key))
            {
                ugdHospitalCQ.DisplayLayout.Bands[0].Columns[key].SortComparer = new MUNumDenColumnSortComparer(key);
            }
            key = "PREV_DEN";
            if (ugdHospitalCQ.DisplayLayout.Bands[0].Columns.Exists(key))
            {
                ugdHospitalCQ.DisplayLayout.Bands[0].Columns[key].SortComparer = new MUNumDenColumnSortComparer(key);
            }
            key = "PREV_NUM";
            if (ugdHospitalCQ.DisplayLayout.Bands[0].Columns.Exists(key))
            {
                ugdHospitalCQ.DisplayLayout.Bands[0].Columns[key].SortComparer = new MUNumDenColumnSortComparer(key);
            }
            foreach (UltraGridColumn col in ugdHospitalCQ.Rows.Band.Columns)
            {
                string colName = col.Key.ToString();
                // Hides every column whose key contains HIDE_, including the tooltip source
                // columns.
                if (colName.Contains("HIDE_"))
                {
                    col.Hidden = true;
                }
            }
            // Selects and pivots on the first row, or nothing when the grid is empty.
            ugdHospitalCQ.Selected.Rows.Clear();
            if (ugdHospitalCQ.Rows.Count > 0)
            {
                ugdHospitalCQ.Rows[0].Activate();
                ugdHospitalCQ.Rows[0].Selected = true;
                ISelectionManager ism = ugdHospitalCQ;
                ism.SetPivotItem(ugdHospitalCQ.Rows[0], false);
            }
            iCareUtilities.UpdateStatusBarRowCounts(ugdHospitalCQ, ustsHospitalCQ);
            ulblHospitalCQ.Text = "";
            // Same status text as the facility grid: last run end time or {Not Available}, then
            // the active count only for a single-row result.
            tftbHospitalCQ.Text = "Meaningful Use data current as of: ";
            string sqlQuery = "BQI GET LAST MU RUN";
            DataTable dtLastRun = iCareDocumentManager.Current.RPMSDataTable(sqlQuery, "tmp_MUJobDates");
            bool LastRunEndDateKnown = false;
            if (dtLastRun.Rows.Count > 0)
            {
                var row = dtLastRun.Rows[0];
                DateTime webMDLastRun, runEnd;
                webMDLastRun = iCareUtilities.RowToValDT(row, "RUN_END_DATETIME");
                runEnd = iCareUtilities.RowToValDT(row, "RUN_END_DATETIME");
                LastRunEndDateKnown = true;
                tftbHospitalCQ.Text += " " + runEnd.ToString(iCareUtilities.DateTimeDispFormat());
            }
            else
            {
                tftbHospitalCQ.Text += " {Not Available}";
            }
            sqlQuery = "BQI GET NUMBER OF PATIENTS";
            DataTable dtActiveCount = iCareDocumentManager.Current.RPMSDataTable(sqlQuery, "tmp_NumberofPatients");
            string ActiveCount = "{Not Available}";
            if (dtActiveCount.Rows.Count == 1)
            {
                ActiveCount = iCareUtilities.RowToValInt(dtActiveCount.Rows[0], "ACTIVE").ToString();
                tftbHospitalCQ.Text += ("\nActive Patients: " + ActiveCount);
            }
            else
            {
                tftbHospitalCQ.Text += ("\nActive Patients:  " + ActiveCount);
            }
            dtActiveCount.Dispose();

            // Re-enables the CQ filters, tools and the timeframe, period and divisions combos once
            // loading has finished.
            uegbHospitalCQFilters.Enabled = true;
            pictureUpdateAnimHospitalCQ.Visible = false;
            utbmHospitalCQ.Tools["UpdatingAnimation"].SharedProps.Visible = false;
            string[] toolIDs = { "Refresh", "ugtb", "FacilityTimeFrame", "Period", "Division"};
            foreach (string toolID in toolIDs)
            {
                utbmHospitalCQ.Tools[toolID].SharedProps.Enabled = true;
            }
            cboHospitalCQTimeframe.Enabled = true;
            cboFacilityCQPeriod.Enabled = true;
            cboHospitalCQMDivisions.Enabled = true;
            // to select the first row using triggers
            ugdHospitalCQ.Selected.Rows.Clear();
            if (ugdHospitalCQ.Rows.Count > 0)
            {
                ugdHospitalCQ.ActiveRow = null;
                ugdHospitalCQ.Rows[0].Activated = true;
                ugdHospitalCQ.Rows[0].Selected = true;
                ISelectionManager ism = ugdHospitalCQ;
                ism.SetPivotItem(ugdHospitalCQ.Rows[0], false);
            }
            iCareUtilities.SetUGGroupByFormat(ugdHospitalCQ);
            // Taken last so the saved DesignTime layout holds every setting applied above,
            // replacing any earlier one.
            if (ugdHospitalCQ.Layouts.Exists("DesignTime")) ugdHospitalCQ.Layouts.Remove(ugdHospitalCQ.Layouts["DesignTime"]);
            ugdHospitalCQ.Layouts.Add("DesignTime");
            ugdHospitalCQ.Layouts["DesignTime"].Load(ugdHospitalCQ.DisplayLayout, PropertyCategories.All);
            // Reached only if every step above succeeded; otherwise FacilityCQLoading stays true.
            this.FacilityCQLoading = false;
        }
        #endregion
    }
}
