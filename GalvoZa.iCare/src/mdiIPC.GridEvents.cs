/*
 * Receives finished DataTables for the provider detail grid and the team aggregated grid. It
 * stores copies in the dsIPC DataSet, binds and configures each grid, saves a "DesignTime" layout
 * snapshot, re-enables the toolbar tools and clears the matching loading flag. The grid event
 * handlers are shared by five grids; they pick each grid's status bar by matching the grid's Name
 * string, and a grid whose Name is not listed gets no handling. Also opens the upload portal
 * address from a query result and dispatches clicks on the facility aggregated toolbar.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Data.Sql;
using System.Linq;
using GalvoZa.iCare.Documentation;
using GalvoZa.iCare.Documentation.Glossaries;
using Configuration = System.Configuration;
using Microsoft.Win32;

namespace GalvoZa.iCare
{
    public partial class mdiIPC : Form
    {
        #region Async Work / Result processing methods
        /// <summary>
        /// Requires the incoming table to already be named "AsyncIPCProviderDetail": the copy keeps
        /// that name, and every later lookup by that key depends on it. The grid is bound and
        /// counted first, then columns are configured, the filters are applied, columns are sized,
        /// the layout snapshot is taken and the rows are counted again. Controls are re-enabled and
        /// IPCProviderDetailLoading is set to false only at the very end.
        /// </summary>
        void UpdateAsyncIPCProviderDetail(DataTable dtTable)
        {
            // Clean up (remove derived column dups; add "fresh copy" to the IPC Provider Detail Dataset)
            if (dsIPC.Tables.Contains("AsyncIPCProviderDetail"))
            {
                // DataTableCollection.Add throws DuplicateNameException when a table with the same
                // name is present, so the previous load's table must go first.
                dsIPC.Tables.Remove("AsyncIPCProviderDetail");
            }
            // Copy duplicates schema and rows, so the cached table is independent of the caller's
            // table.
            dsIPC.Tables.Add(dtTable.Copy());

            // Update the grid w/ the new data
            ugdProviderDetail.DataSource = dsIPC.Tables["AsyncIPCProviderDetail"].DefaultView;
            ugdProviderDetail.Tag = "Loaded";

            // Status Bar Count
            iCareUtilities.UpdateStatusBarRowCounts(ugdProviderDetail, ustsProviderDetail);

            // IndexOf returns -1 for a missing column, so all PROVIDER formatting is skipped for
            // data without it. Inside this block a CATEGORY column is also required, because it is
            // looked up without a check.
            if (dsIPC.Tables["AsyncIPCProviderDetail"].Columns.IndexOf("PROVIDER") != -1)
            {
                // The value list is reset to null before the helper call, so the helper starts
                // from no list rather than from the previous load's list.
                ugdProviderDetail.Rows.Band.Columns["PROVIDER"].ValueList = null;
                iCareUtilities.ConvertCellValuestoColValueListItems(ugdProviderDetail.Rows.Band.Columns["PROVIDER"]);
                // Clearing first leaves PROVIDER as the only sort key; false means ascending.
                ugdProviderDetail.Rows.Band.SortedColumns.Clear();
                ugdProviderDetail.Rows.Band.SortedColumns.Add("PROVIDER", false);

                // Configure merged cell sytle for summary break rows:
                ugdProviderDetail.Rows.Band.Columns["PROVIDER"].MergedCellStyle = MergedCellStyle.Always;
                ugdProviderDetail.Rows.Band.Columns["PROVIDER"].Header.Caption = "Provider";
                ugdProviderDetail.Rows.Band.Columns["CATEGORY"].MergedCellStyle = MergedCellStyle.Never;

                // Holds each column key in turn for the Exists check and the comparer constructor
                // below.
                string strColumnName = string.Empty;

                // Apply custom column sort to various decimal numeric columns
                strColumnName = "PERCENT_MET";
                // The Exists guard keeps the indexer from being reached for a column the query did
                // not return.
                if (ugdProviderDetail.DisplayLayout.Bands[0].Columns.Exists(strColumnName))
                {
                    // The percent columns get IPCColumnSortComparer and the count columns below
                    // get IPCNumDenColumnSortComparer, each built with its own column key.
                    ugdProviderDetail.DisplayLayout.Bands[0].Columns[strColumnName].SortComparer =
                        new IPCColumnSortComparer(strColumnName);
                }

                strColumnName = "PERCENT_GOAL";
                if (ugdProviderDetail.DisplayLayout.Bands[0].Columns.Exists(strColumnName))
                {
                    ugdProviderDetail.DisplayLayout.Bands[0].Columns[strColumnName].SortComparer =
                        new IPCColumnSortComparer(strColumnName);
                }

                strColumnName = "DENOMINATOR";
                if (ugdProviderDetail.DisplayLayout.Bands[0].Columns.Exists(strColumnName))
                {
                    ugdProviderDetail.DisplayLayout.Bands[0].Columns[strColumnName].SortComparer =
                        new IPCNumDenColumnSortComparer(strColumnName);
                }

                strColumnName = "NUMERATOR";
                if (ugdProviderDetail.DisplayLayout.Bands[0].Columns.Exists(strColumnName))
                {
                    ugdProviderDetail.DisplayLayout.Bands[0].Columns[strColumnName].SortComparer =
                        new IPCNumDenColumnSortComparer(strColumnName);
                }

            }
            // Checked outside the PROVIDER block, so ID is hidden whenever it is present.
            if (dsIPC.Tables["AsyncIPCProviderDetail"].Columns.IndexOf("ID") != -1)
            {
                ugdProviderDetail.Rows.Band.Columns["ID"].Hidden = true;
            }


            // Ready to view
            ulblProviderDetailLoadHeader.Text = "";

            // Hide the update query animation
            pictureUpdateAnimProviderDetail.Visible = false;
            (utbmProviderDetail.Tools["UpdatingAnimation"] as ControlContainerTool).SharedProps.Visible = false;

            // GPRA CRS Measures (Last Updated DateTime Stamp):

            string strSQL = "BQI GET LAST GPRA RUN";
            // A second query runs synchronously here, after the grid is already bound; its result
            // only sets the header text.
            DataTable tableLastRun = iCareDocumentManager.Current.RPMSDataTable(strSQL, "tmp_NationalMeasuresRun");

            string tstrDisplayDTMorigional = "{Not Available}";
            int intGPRAYear = 0;
            string strGPRAYear = "{Unknown Version}";
            // The header shows the timestamp only when exactly one row comes back and its start
            // time is not DateTime.MinValue. Zero or several rows fall through to the fixed "{Not
            // Available}" text.
            if (
                (tableLastRun.Rows.Count == 1) &&
                (iCareUtilities.RowToValDT(tableLastRun.Rows[0], "LAST_UPDATE_START_DATETIME") != DateTime.MinValue)
            )
            {
                // With a CURRENT_GPRA_YEAR value of N, the header reads "IPC Measures data  from
                // CRS N current as of:  " followed by this time in the display format.
                DateTime dtOrigDateTime = iCareUtilities.RowToValDT(tableLastRun.Rows[0], "LAST_UPDATE_START_DATETIME");
                tstrDisplayDTMorigional = dtOrigDateTime.ToString(iCareUtilities.DateTimeDispFormat());
                intGPRAYear = iCareUtilities.RowToValInt(tableLastRun.Rows[0], "CURRENT_GPRA_YEAR");
                strGPRAYear = intGPRAYear.ToString();
                this.tftbProviderDetail.Text = "IPC Measures data  from  CRS " + strGPRAYear
                    + " current as of:  " + tstrDisplayDTMorigional;
            }
            else
            {
                this.tftbProviderDetail.Text = "IPC Measures data  from  CRS current as of:  {Not Available}";
            }

            // Enable the filter buttons
            string[] enableToolarray = new string[] { "ugtb", "Panel", "chkAgg", "Refresh List" };
            // These keys live on the tab's own toolbar manager; the second list belongs to the
            // merged MDI toolbar.
            foreach (string lbutton in enableToolarray)
            {
                utbmProviderDetail.Tools[lbutton].SharedProps.Enabled = true;
            }
            string[] enableToolarray2 = new string[] {
                "Refresh List Provider",
                "Aggregate",
                "Refresh",
                "Reset View"
            };
            foreach (string lbutton in enableToolarray2)
            {
                utbmMDIMerge.Tools[lbutton].SharedProps.Enabled = true;
            }

            // Filters are applied before the auto-resize below, so widths are measured on the rows
            // that remain visible.
            ApplyPanelFilters();

            foreach (UltraGridColumn oug in this.ugdProviderDetail.DisplayLayout.Bands[0].Columns)
            {
                if (oug.Hidden == false)
                {
                    // Only visible columns are sized; hidden ones such as ID keep their width.
                    oug.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                }
            }

            // Removing any earlier "DesignTime" layout lets Add register the key again on every
            // reload.
            if (this.ugdProviderDetail.Layouts.Exists("DesignTime"))
            {
                this.ugdProviderDetail.Layouts.Remove(this.ugdProviderDetail.Layouts["DesignTime"]);
            }
            this.ugdProviderDetail.Layouts.Add("DesignTime");
            // The snapshot is taken after all sort, merge, comparer, hidden and width settings, so
            // it captures all of them from the current DisplayLayout.
            this.ugdProviderDetail.Layouts["DesignTime"].Load(
                this.ugdProviderDetail.DisplayLayout,
                PropertyCategories.All);
            // Counted again because the count near the top was taken before filtering and layout
            // changes.
            iCareUtilities.UpdateStatusBarRowCounts(ugdProviderDetail, ustsProviderDetail);

            // Finalize user interface state (fully enabled):
            cboPanelPanel.Enabled = true;
            // Filter controls are re-enabled just before the loading flag is cleared, as the last
            // steps of the method.
            uegbProviderFilters.Enabled = true;
            chkAggregated.Enabled = true;
            ugdtProviderDetail.Enabled = true;

            // Mutex flag for additional controls
            IPCProviderDetailLoading = false;
        }

        /// <summary>
        /// Keeps two separate copies of the input: one renamed "AsyncIPCTeamAggregatedGraph", and
        /// one under the input's own name, which must be "AsyncIPCTeamAggregated" for the grid
        /// binding below to find it. Configures columns, selects the first row, sizes columns,
        /// snapshots the layout, enables tools and finally sets IPCTeamAggregatedLoading to false.
        /// </summary>
        void UpdateAsyncIPCTeamAggregated(DataTable dtTable)
        {
            // Clean up (remove previous dup + add "fresh copy" to the cache dataset)
            if (dsIPC.Tables.Contains("AsyncIPCTeamAggregatedGraph"))
            {
                dsIPC.Tables.Remove("AsyncIPCTeamAggregatedGraph");
            }
            DataTable dtbAsyncTACopy = dtTable.Copy();
            // Renaming is required because a DataSet cannot hold two tables with the same name,
            // and the second copy keeps the original name.
            dtbAsyncTACopy.TableName = "AsyncIPCTeamAggregatedGraph";
            dsIPC.Tables.Add(dtbAsyncTACopy);
            
            // Clean up (remove previous dup + add "fresh copy" to the cache dataset)
            if (dsIPC.Tables.Contains("AsyncIPCTeamAggregated"))
            {
                dsIPC.Tables.Remove("AsyncIPCTeamAggregated");
            }
            dsIPC.Tables.Add(dtTable.Copy());

            ugdTeamAggregated.DataSource = dsIPC.Tables["AsyncIPCTeamAggregated"].DefaultView;
            ugdTeamAggregated.Tag = "Loaded";

            iCareUtilities.SetUGDisplayFormats(ugdTeamAggregated);
            UltraGridBand oBand = ugdTeamAggregated.Rows.Band;
            foreach (var oCol in oBand.Columns)
            {
                // Any key containing "HIDE_", or exactly "MEDIAN", is hidden and gets no comparer.
                if (oCol.Key.ToString().Contains("HIDE_") || oCol.Key == "MEDIAN")
                {
                    oCol.Hidden = true;
                }
                else if (oCol.Key != "IPC_MEAS" && oCol.Key != "CATEGORY" && oCol.Key != "TEAM" && oCol.Key != "PERCENT_GOAL")
                {
                    // Only columns whose first character the helper does not report as an integer
                    // get a new caption; digit-led columns keep their header but still get the
                    // comparer.
                    if (!iCareUtilities.IsInteger(oCol.Key.Substring(0, 1)))
                    {
                        oCol.CellAppearance.TextHAlign = HAlign.Center;
                        string[] klst = oCol.Key.Split('_');
                        // The first segment is cut to three letters, capital first. For key
                        // "ABCDE_7" this gives "Abc", and the caption becomes "Abc 7". Such keys
                        // need an underscore and a first segment of at least three characters, or
                        // Substring or klst[1] throws.
                        string result = klst[0].ToString().Substring(0, 1) + klst[0].ToString().Substring(1, 2).ToLower();

                        oCol.Header.Caption =
                            result + " " + klst[1];
                    }
                    // Every column other than IPC_MEAS, CATEGORY, TEAM, PERCENT_GOAL and the
                    // hidden ones gets its own comparer keyed by the column.
                    oCol.SortComparer = new IPCAggColumnSortComparer(oCol.Key);
                }
            }
            // Follows the same pattern as the PROVIDER block: a rebuilt value list, a single
            // ascending sort, merged TEAM cells and unmerged CATEGORY cells.
            if (dsIPC.Tables["AsyncIPCTeamAggregated"].Columns.IndexOf("TEAM") != -1)
            {
                ugdTeamAggregated.Rows.Band.Columns["TEAM"].ValueList = null;
                iCareUtilities.ConvertCellValuestoColValueListItems(ugdTeamAggregated.Rows.Band.Columns["TEAM"]);
                ugdTeamAggregated.Rows.Band.SortedColumns.Clear();
                ugdTeamAggregated.Rows.Band.SortedColumns.Add("TEAM", false);
                // Configure merged cell sytle for summary break rows:
                ugdTeamAggregated.Rows.Band.Columns["TEAM"].MergedCellStyle = MergedCellStyle.Always;
                ugdTeamAggregated.Rows.Band.Columns["TEAM"].Header.Caption = "Team";
                ugdTeamAggregated.Rows.Band.Columns["CATEGORY"].MergedCellStyle = MergedCellStyle.Never;
            }

            // IPC_MEAS is looked up without a check, so the input must always contain it.
            ugdTeamAggregated.Rows.Band.Columns["IPC_MEAS"].ValueList = null;
            iCareUtilities.ConvertCellValuestoColValueListItems(ugdTeamAggregated.Rows.Band.Columns["IPC_MEAS"]);

            // Ready to view
            ulblTeamAggLoadHeader.Text = "";

            // Hide the update query animation
            pictureUpdateAnimTeamAggregated.Visible = false;
            (utbmTeamAggregated.Tools["UpdatingAnimation"] as ControlContainerTool).SharedProps.Visible = false;

            //default to first measure row - size/scroll binding control to this row
            ugdTeamAggregated.Selected.Rows.Clear();
            // An empty result skips the selection; otherwise row 0 would be out of range.
            if (ugdTeamAggregated.Rows.Count > 0)
            {
                // Clearing the active row first means row 0 is set freshly even if it was already
                // active.
                ugdTeamAggregated.ActiveRow = null;
                ugdTeamAggregated.Rows[0].Activated = true;
                ugdTeamAggregated.Rows[0].Selected = true;
                // Row 0 becomes the pivot, the anchor row for later range selection.
                ugdTeamAggregated.SetPivotItem(ugdTeamAggregated.Rows[0], false);
            }

            iCareUtilities.UpdateStatusBarRowCounts(ugdTeamAggregated, ustsTeamAggregated);

            foreach (UltraGridColumn oug in this.ugdTeamAggregated.DisplayLayout.Bands[0].Columns)
            {
                if (oug.Hidden == false)
                {
                    oug.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                }
            }
            // Group-by formatting is applied after sizing, the same helper the sort-change handler
            // reapplies.
            iCareUtilities.SetUGGroupByFormat(ugdTeamAggregated);

            if (this.ugdTeamAggregated.Layouts.Exists("DesignTime"))
            {
                this.ugdTeamAggregated.Layouts.Remove(this.ugdTeamAggregated.Layouts["DesignTime"]);
            }
            this.ugdTeamAggregated.Layouts.Add("DesignTime");
            this.ugdTeamAggregated.Layouts["DesignTime"].Load(
                this.ugdTeamAggregated.DisplayLayout,
                PropertyCategories.All);

            // "By Measure" and "By Team" appear in both lists because they exist on both the tab
            // toolbar and the merged MDI toolbar.
            string[] enableToolarray = new string[] {
                "ugtb",
                "By Measure",
                "By Team"
            };
            foreach (string lbutton in enableToolarray)
            {
                utbmTeamAggregated.Tools[lbutton].SharedProps.Enabled = true;
            }
            string[] enableToolarray2 = new string[] {
                "By Measure",
                "By Team",
                "Refresh",
                "Reset View"
            };
            foreach (string lbutton in enableToolarray2)
            {
                utbmMDIMerge.Tools[lbutton].SharedProps.Enabled = true;
            }

            // Re-enabled with the toolbar tools, before the loading flag is cleared.
            ubtnTAGetMeasures.Enabled = true;

            // MUTEX FLAG HERE - ALLOW OTHER FILTER CONTROLS TO FUNCTION
            IPCTeamAggregatedLoading = false;
        }
        #endregion
        #region Support Methods

        /// <summary>
        /// Turns the panel version combo, the measure-set tree and the save/restore buttons on or
        /// off together.
        /// </summary>
        void UpdatePanelDetailsTabFilters(bool blnEnable)
        {
            cboPanelIPCVersion.Enabled = blnEnable;
            utrProviderMeasureSet.Enabled = blnEnable;
            ubtnSaveProviderFilterPreferences.Enabled = blnEnable;
            ubtnRestoreProviderFilterPreferences.Enabled = blnEnable;
        }

        /// <summary>
        /// The same four-control toggle as for the panel tab, applied to the patient tab.
        /// </summary>
        void UpdatePatDetailsTabFilters(bool blnEnable)
        {
            cboPatIPCVersion.Enabled = blnEnable;
            utrPatientMeasureSet.Enabled = blnEnable;
            ubtnSavePatientPreferences.Enabled = blnEnable;
            ubtnRestorePatientPreferences.Enabled = blnEnable;
        }

        /// <summary>
        /// Both failure paths show the same message: no rows returned, or an empty PORTAL_IP_UPLOAD
        /// value in the first row.
        /// </summary>
        void UploadTemplate()
        {
            string strSQL = "BQI GET IPC PORTAL";
            DataTable dtbPortal = iCareDocumentManager.Current.RPMSDataTable(strSQL, "tmp_IPCPortal");

            if (dtbPortal.Rows.Count > 0)
            {
                string strPortalIP = iCareUtilities.RowToValStr(dtbPortal.Rows[0], "PORTAL_IP_UPLOAD");
                if (strPortalIP.Length > 0)
                {
                    // Process.Start hands the string to the shell, so a web address opens in the
                    // default browser.
                    System.Diagnostics.Process.Start(strPortalIP); // Upload Website 
                }
                else
                {
                    MessageBox.Show("Unable to identify the IPC Data Portal Upload Template website address");
                }
            }
            else
            {
                MessageBox.Show("Unable to identify the IPC Data Portal Upload Template website address");
            }
        }
        #endregion
        #region UltraGrid Events
        /// <summary>
        /// Every grid name is mapped to its own status bar; a renamed grid would fall to default
        /// and its status bar would stop updating.
        /// </summary>
        private void ugd_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            if (sender != null)
            {
                switch (((UltraGrid)sender).Name.ToString())
                {
                    case "ugdPatientDetail":
                        iCareUtilities.AfterRowFilterChanged_Common((UltraGrid)sender, this.ustsPatientDetail);
                        break;
                    case "ugdProviderDetail":
                        iCareUtilities.AfterRowFilterChanged_Common((UltraGrid)sender, this.ustsProviderDetail);
                        break;
                    case "ugdProviderAggregated":
                        iCareUtilities.AfterRowFilterChanged_Common((UltraGrid)sender, this.ustsProviderAggregated);
                        break;
                    case "ugdFacilityAggregated":
                        iCareUtilities.AfterRowFilterChanged_Common((UltraGrid)sender, this.ustsFacilityAggregated);
                        break;
                    case "ugdTeamAggregated":
                        iCareUtilities.AfterRowFilterChanged_Common((UltraGrid)sender, this.ustsTeamAggregated);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Recounts rows on each selection change, using the same name-to-status-bar mapping as the
        /// filter handler.
        /// </summary>
        private void ugd_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (sender != null)
            {
                switch (((UltraGrid)sender).Name.ToString())
                {
                    case "ugdPatientDetail":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, this.ustsPatientDetail);
                        break;
                    case "ugdProviderDetail":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, this.ustsProviderDetail);
                        break;
                    case "ugdProviderAggregated":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, this.ustsProviderAggregated);
                        break;
                    case "ugdFacilityAggregated":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, this.ustsFacilityAggregated);
                        break;
                    case "ugdTeamAggregated":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, this.ustsTeamAggregated);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Group-by row formatting is reapplied after every sort change.
        /// </summary>
        private void ugd_AfterSortChange(object sender, BandEventArgs e)
        {
            iCareUtilities.SetUGGroupByFormat((UltraGrid)sender);
        }

        /// <summary>
        /// Cancelling the cell activation makes a click select the whole row instead: earlier
        /// selection is cleared, the clicked row is selected and becomes the pivot.
        /// </summary>
        private void ugd_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            e.Cancel = true;
            ((UltraGrid)sender).Selected.Rows.Clear();
            e.Cell.Row.Selected = true;
            ((UltraGrid)sender).SetPivotItem(e.Cell.Row, false);
        }

        private void ugd_BeforeCustomFilterDialog(object sender, BeforeCustomRowFilterDialogEventArgs e)
        {
            if (sender != null)
            {
                iCareUtilities.ugd_BeforeCustomFilterDialog_Common((UltraGrid)sender, e);
            }
        }

        private void ugd_Enter(object sender, EventArgs e)
        {
            if (sender != null)
            {
                iCareUtilities.ugd_Enter_Common((UltraGrid)sender);
            }
        }

        /// <summary>
        /// Sets the status bar counts when the grid first lays out, before any filter or selection
        /// event fires.
        /// </summary>
        private void ugd_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (sender != null)
            {
                switch (((UltraGrid)sender).Name.ToString())
                {
                    case "ugdPatientDetail":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, this.ustsPatientDetail);
                        break;
                    case "ugdProviderDetail":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, this.ustsProviderDetail);
                        break;
                    case "ugdProviderAggregated":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, this.ustsProviderAggregated);
                        break;
                    case "ugdFacilityAggregated":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, this.ustsFacilityAggregated);
                        break;
                    case "ugdTeamAggregated":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, this.ustsTeamAggregated);
                        break;
                    default:
                        break;
                }
            }
        }

        private void ugd_Leave(object sender, EventArgs e)
        {
            // Skips the common leave logic while the form is disposing, when Leave can still fire
            // on the grids being torn down.
            if (sender != null && !(this.Disposing))
            {
                iCareUtilities.ugd_Leave_Common((UltraGrid)sender);
            }
        }
        #endregion
        #region User initiated events
        #region IPC Facility Aggregated
        /// <summary>
        /// Keys not listed do nothing.
        /// </summary>
        private void utbmFacilityAggregated_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Background Jobs":
                    // The dialog is modal, and using disposes it once it closes.
                    using (DBackProcProperties dProcsForm = new DBackProcProperties())
                    {
                        dProcsForm.ShowDialog();
                    }
                    break;
                case "Graph It!":
                    FacilityAggGraphIt();
                    break;
                case "Glossary":
                    // Opens the IPC glossary with a null argument.
                    DocumentationService.ShowDocumentation<GlossaryIPC>(null);
                    break;
                default:
                    break;
            }
        }
        #endregion
        #endregion
    }
}
