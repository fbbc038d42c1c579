/*
 * Loads the data behind the panel view's measure, orders and follow-up event grids by making
 * server RPC calls built from the panel's owner and IEN. GPRA results, GPRA aggregates, orders and
 * follow-up events are fetched on the shared background worker bw1: each method fills a
 * ProgressiveLoadBWStartArgs with a fresh target table in m_dsPanelView and a completion delegate,
 * which receives the results after the worker finishes. My Measures and the last-populated details
 * are fetched synchronously on the UI thread; My Measures then applies the panel's saved column
 * order, captions and sort order to the grid. Every method shows a wait cursor and restores the
 * default cursor in a finally block.
 */
using BMX.Threading;
using iCareCore.BusinessObjects.PatientList;
using iCareCore.Logging;
using iCareCore.Util;
using GalvoZa.BMXNet;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Layout;
using GalvoZa.iCare.Security.PersonValidation;
using GalvoZa.iCare.Testing;
using Infragistics.Shared;
using Infragistics.Shared.Serialization;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public partial class DPanelView : Form
    {
        /// <summary>
        /// Starts an asynchronous load of national performance measure (GPRA) results into the
        /// tmp_GPRADetail table; AsyncGPRAProcessComplete handles the rows once the worker
        /// finishes. If bw1 is already busy, no request is made and only the message box flashes up
        /// and is disposed.
        /// </summary>
        public void RefreshGPRA()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The message box is stored in the shared dmb field so the finally block can
                // dispose it. Show, Refresh and Update force it to paint before the UI thread does
                // any more work.
                dmb = new DMsgBox("Opening National Performance Measures Data"
                                                                          + "\n\nPlease wait...");
                dmb.Show();
                dmb.Refresh();
                dmb.Update();
                Update();
                // Asynchronously retrieve the performance measure results for this panel
                if (!bw1.IsBusy)
                {
                    // Set the controls while loading.
                    SetControlStatusDuringLoad(true, "GPRA");

                    // A null session means no connection could be made, which leads to the else
                    // branch that resets the progress controls.
                    RemoteSession currentRemoteSession = iCareDocumentManager.Current.AttemptNewConnection(false, this);
                    if (currentRemoteSession != null)
                    {
                        ProgressiveLoadBWStartArgs bwStartArgs = new ProgressiveLoadBWStartArgs();
                        bwStartArgs.RemoteSession = currentRemoteSession;
                        bwStartArgs.RPCFilters = "";
                        // The RPC text is caret-delimited: the call name, then the panel owner,
                        // then the panel IEN, for example "BQI GET GPRA RESULTS BY PANEL^12^345"
                        // for owner 12 and IEN 345.
                        bwStartArgs.RPCCallText = "BQI GET GPRA RESULTS BY PANEL^" + Panel.Owner.ToString();
                        bwStartArgs.RPCCallText = bwStartArgs.RPCCallText + "^" + Panel.PanelIEN.ToString();
                        // Records the GPRA layout's dirty flag as it was before the load. Only the
                        // first layout of that type is used; if no layout matches,
                        // OrigDirtyFlagValue is left as the args object set it.
                        foreach (PnlLayout l in Panel.Layouts)
                        {
                            if (l.LayoutType == ViewLayoutType.GPRA)
                            {
                                bwStartArgs.OrigDirtyFlagValue = l.IsLayoutDirty;
                                break;
                            }
                        }
                        // A DataSet rejects a second table with the same name, so the table left
                        // by the previous load is removed before an empty one is added under that
                        // name.
                        if (m_dsPanelView.Tables.IndexOf("tmp_GPRADetail") != -1)
                        {
                            m_dsPanelView.Tables.Remove("tmp_GPRADetail");
                        }
                        m_dsPanelView.Tables.Add(new DataTable("tmp_GPRADetail"));
                        bwStartArgs.TargetDataTable = m_dsPanelView.Tables["tmp_GPRADetail"];
                        // The worker hands its result to this delegate; the method itself returns
                        // as soon as the worker has started.
                        bwStartArgs.ProcessingCompleteDelegate = AsyncGPRAProcessComplete;
                        bw1.RunWorkerAsync(bwStartArgs);
                    }
                    else // CANNOT CONNECT TO SERVER
                    {
                        // Connection failed: the progress bar is reset, the Cancel status panel is
                        // relabelled "Restart" and every panel-view tab is enabled again, undoing
                        // the load state set above.
                        uprgPanelView.Value = 0;
                        ustsPanelView.Panels["Cancel"].Text = "Restart";
                        foreach (UltraTab t2 in utcPanelView.Tabs)
                        {
                            t2.Enabled = true;
                        }

                        UpdateWindowTitle();
                    }
                }
            }
            finally
            {
                // Runs even when an exception is thrown, so the message box is closed and the
                // cursor restored. On the async path this happens as soon as the worker has been
                // started, not when it finishes.
                if (dmb != null) { dmb.Dispose(); }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as RefreshGPRA, but fetches aggregate results into tmp_GPRAAggDetail and
        /// completes through AsyncGPRAAggProcessComplete. Unlike the other async loads, it captures
        /// no layout dirty flag.
        /// </summary>
        public void RefreshGPRAAgg()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                dmb = new DMsgBox("Opening National Performance Measures Aggregate Data"
                                                                         + "\n\nPlease wait...");
                dmb.Show();
                dmb.Refresh();
                dmb.Update();
                Update();
                // Asynchronously retrieve the aggregate performance measure data for this panel
                if (!bw1.IsBusy)
                {
                    // Set the controls while loading.
                    SetControlStatusDuringLoad(true, "GPRA Agg");

                    RemoteSession currentRemoteSession = iCareDocumentManager.Current.AttemptNewConnection(false, this);
                    if (currentRemoteSession != null)
                    {
                        ProgressiveLoadBWStartArgs bwStartArgs = new ProgressiveLoadBWStartArgs();
                        bwStartArgs.RemoteSession = currentRemoteSession;
                        bwStartArgs.RPCFilters = "";
                        // The request carries the same owner and IEN parameters as the detail
                        // request; only the RPC name differs.
                        bwStartArgs.RPCCallText = "BQI GET GPRA AGG BY PANEL^" + Panel.Owner.ToString();
                        bwStartArgs.RPCCallText = bwStartArgs.RPCCallText + "^" + Panel.PanelIEN.ToString();
                        if (m_dsPanelView.Tables.IndexOf("tmp_GPRAAggDetail") != -1)
                        {
                            m_dsPanelView.Tables.Remove("tmp_GPRAAggDetail");
                        }
                        // The table is recreated empty so the worker fills a clean table rather
                        // than appending to old rows.
                        m_dsPanelView.Tables.Add(new DataTable("tmp_GPRAAggDetail"));
                        bwStartArgs.TargetDataTable = m_dsPanelView.Tables["tmp_GPRAAggDetail"];
                        bwStartArgs.ProcessingCompleteDelegate = AsyncGPRAAggProcessComplete;
                        bw1.RunWorkerAsync(bwStartArgs);
                    }
                    else // CANNOT CONNECT TO SERVER
                    {
                        // Connection failed: the progress bar and Cancel panel are reset and every
                        // panel-view tab is re-enabled.
                        uprgPanelView.Value = 0;
                        ustsPanelView.Panels["Cancel"].Text = "Restart";
                        foreach (UltraTab t2 in utcPanelView.Tabs)
                        {
                            t2.Enabled = true;
                        }

                        UpdateWindowTitle();
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            finally
            {
                // Closes the loading message whether or not the worker was started.
                if (dmb != null) { dmb.Dispose(); }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fetches the panel definition synchronously and copies its last-populated date and user
        /// onto Panel.
        /// </summary>
        public void RefreshLastPopulated()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Panel.Owner and Panel.PanelIEN become the second and third caret-separated
                // parameters of the RPC.
                string xParms = Convert.ToString(Panel.Owner);
                string yParms = Convert.ToString(Panel.PanelIEN);

                // Get the panel definition from server
                string rpcCallText = "BQI GET PANEL DEF^" + xParms + "^" + yParms;
                // Reads only the first row of the PanelDef result, so the call expects at least
                // one row to come back.
                DataRow row = iCareDocumentManager.Current.RPMSDataTable(rpcCallText, "PanelDef").Rows[0];
                // Each field is copied only when the server returns a non-empty value, so a blank
                // value leaves the Panel's current value as it is.
                if (iCareUtilities.RowToValStr(row, "DT_LAST_POPULATED") != "")
                {
                    Panel.DTLastPopulated = iCareUtilities.RowToValDT(row, "DT_LAST_POPULATED");
                }
                if (iCareUtilities.RowToValStr(row, "POPULATED_BY") != "")
                {
                    Panel.LastPopulatedBy = iCareUtilities.RowToValStr(row, "POPULATED_BY");
                }
                Cursor.Current = Cursors.Default;
            }
            finally
            {
                // Disposes whatever message box the shared dmb field still holds; this method does
                // not create one itself.
                if (dmb != null) { dmb.Dispose(); }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Synchronously loads My Measures rows into tmp_MyMeasures, binds them to ugdMyMeasures
        /// and then restores the panel's saved column visibility, order, captions and sort order on
        /// the grid.
        /// </summary>
        public void RefreshMyMeasures()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                dmb = new DMsgBox("Opening My Measures"
                                                                          + "\n\nPlease wait...");
                dmb.Show();
                dmb.Refresh();
                dmb.Update();
                Update();

                string rpcCallText = "BQI GET MY MEASURES BY PANEL^" + Panel.Owner.ToString() + "^" + Panel.PanelIEN.ToString();
                // The returned table is copied into the DataSet under its own name,
                // tmp_MyMeasures, after any previous copy has been removed, because a DataSet
                // rejects duplicate table names.
                DataTable result = DocManager.RPMSDataTable(rpcCallText, "tmp_MyMeasures");
                if (m_dsPanelView.Tables.IndexOf("tmp_MyMeasures") != -1)
                {
                    m_dsPanelView.Tables.Remove("tmp_MyMeasures");
                }
                m_dsPanelView.Tables.Add(result.Copy());

                DateTime sd = DateTime.Now;
                // Binding rebuilds the grid's bands and columns, so the column setup below must
                // run after this line. The time taken to bind is written to the log.
                ugdMyMeasures.DataSource = m_dsPanelView.Tables["tmp_MyMeasures"];
                LogService.LogInfo(string.Format("Setting ugdMyMeasures.DataSource duration was {0:###,##0}ms", DateTime.Now.Subtract(sd).TotalMilliseconds));
                // Reload list of measures
                rpcCallText = "BQI GET MEASURES LIST^";
                // The measures list supplies each measure's TYPE. A case-sensitive primary key on
                // CODE lets Rows.Find look up a column key by its exact code.
                DataTable MeasureLayout = DocManager.RPMSDataTable(rpcCallText, "MeasuresColumnNames");
                MeasureLayout.CaseSensitive = true;
                DataColumn col = MeasureLayout.Columns["CODE"];
                DataColumn[] pk = new DataColumn[] { col };
                MeasureLayout.PrimaryKey = pk;

                // Marks the grid as loaded.
                ugdMyMeasures.Tag = "Loaded";

                iCareUtilities.UpdateStatusBarRowCounts(ugdMyMeasures, ustsPanelView);
                iCareUtilities.SetUGDisplayFormats(ugdMyMeasures);

                // Set age column comparers
                if (ugdMyMeasures.DisplayLayout.Bands[0].Columns.Exists("AGE"))
                {
                    // Age values are sorted and filtered with custom comparers instead of the
                    // default comparison of cell values.
                    ugdMyMeasures.DisplayLayout.Bands[0].Columns["AGE"].SortComparer = new AgeSortComparer();
                    ugdMyMeasures.DisplayLayout.Bands[0].Columns["AGE"].RowFilterComparer = new AgeFilterComparer();
                }

                // Set the column order here
                string[] arrCols = Panel.MyMeasuresColumnOrder.Split('\u001D');

                // Reset all columns
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn c in ugdMyMeasures.Rows.Band.Columns)
                {
                    c.Hidden = true;
                }
                int colPos = 0;
                if (ShowFlagIndicator())
                {
                    // The flag column is fixed at the left edge when shown and unfixed otherwise.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn c = ugdMyMeasures.Rows.Band.Columns["FLAG_INDICATOR"];
                    c.Hidden = false;
                    c.Header.VisiblePosition = colPos++;
                    c.Header.Fixed = true;
                }
                else
                {
                    ugdMyMeasures.Rows.Band.Columns["FLAG_INDICATOR"].Header.Fixed = false;
                }
                // Set the header captions for the Custom columns and enable the columns.
                UltraGridColumn c2;
                // Maps the stored status codes O, C, F and N/A to display text; the same list is
                // shared by every Reminders column.
                Infragistics.Win.ValueList vl = new ValueList();
                vl.ValueListItems.Add("O", "OVERDUE");
                vl.ValueListItems.Add("C", "CURRENT");
                vl.ValueListItems.Add("F", "FUTURE");
                vl.ValueListItems.Add("N/A", "N/A");

                foreach (string s in arrCols)
                {
                    // A saved code is applied only if it has a display name and the grid has a
                    // column with that key; other codes are skipped and do not take up a position.
                    if ((iCareUtilities.MeasureCodetoDisplayName(s) != "")
                            && ugdMyMeasures.Rows.Band.Columns.Exists(s))
                    {
                        c2 = ugdMyMeasures.Rows.Band.Columns[s];
                        c2.Hidden = false; // Do this for ALL custom and fixed columns
                        // A header that shows an image keeps its existing caption.
                        if (iCareUtilities.MeasureCodetoDisplayName(s) != "" && c2.Header.Appearance.Image == null)
                        {
                            c2.Header.Caption = iCareUtilities.MeasureCodetoDisplayName(s);
                        }
                        c2.Header.VisiblePosition = colPos++;
                        // Get column type and determine if it needs a ValueList on the columns
                        DataRow dr = MeasureLayout.Rows.Find(s);
                        // Only columns whose measure TYPE is "Reminders" and that have no
                        // ValueList yet get the status list.
                        if (dr != null && iCareUtilities.RowToValStr(dr, "TYPE") == "Reminders" && c2.ValueList == null) { c2.ValueList = vl; }
                    }
                }

                // ResetSortedColumns clears any existing sort before the saved sort columns are
                // added.
                UpdateColOrder(ugdMyMeasures);
                ugdMyMeasures.Rows.Band.ResetSortedColumns();

                // Set the sort columns here
                string[] arrSortByCols = Panel.MyMeasuresSortOrder.Split('\u001D');
                string[] arrSortByDirs = Panel.MyMeasuresSortDir.Split('\u001D');
                int i = 0;
                foreach (string sbc in arrSortByCols)
                {
                    if (sbc != "")
                    {
                        if ((ugdMyMeasures.Rows.Band.Columns.Exists(sbc)) && (iCareUtilities.MeasureCodetoDisplayName(sbc) != ""))
                        {
                            bool sortDescending = false;
                            if (arrSortByDirs[i] != "A")
                            {
                                sortDescending = true;
                            }

                            ugdMyMeasures.Rows.Band.SortedColumns.Add(sbc, sortDescending);
                        }
                        // The index advances for every non-empty code, including codes that are
                        // skipped, so later codes stay paired with their own directions.
                        i += 1;
                    }
                }

                UpdateSortOrder(ugdMyMeasures);
                
                // The grid now matches the saved layout, so the layout is marked as not dirty.
                Panel.IsMeasuresLayoutDirty = false; // Now reflect this has been saved.
                // Selects and activates the first row and makes it the pivot, so keyboard and
                // shift-click range selection start from the top of the list.
                ugdMyMeasures.Selected.Rows.Clear();
                if (ugdMyMeasures.Rows.Count > 0)
                {
                    ugdMyMeasures.Rows[0].Activate();
                    ugdMyMeasures.Rows[0].Selected = true;
                    ((ISelectionManager)ugdMyMeasures).SetPivotItem(ugdMyMeasures.Rows[0], false);
                }
                int count = m_dsPanelView.Tables["tmp_MyMeasures"].Rows.Count;

                Cursor.Current = Cursors.Default;
            }
            finally
            {
                // Closes the loading message even if the RPC calls or the grid setup throw an
                // exception.
                if (dmb != null) { dmb.Dispose(); }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Starts an asynchronous load of the panel's orders into tmp_Orders, which
        /// AsyncOrdersProcessComplete receives once the worker finishes. The call time is written
        /// to the log.
        /// </summary>
        public void RefreshOrders()
        {
            LogService.LogInfo("Called RefreshOrders at " + DateTime.Now.ToString());
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The "Opening Orders" message appears only on the first load, while the grid
                // still has no data source; later refreshes update the grid without it.
                if (ugdOrders.DataSource == null)
                {
                    dmb = new DMsgBox("Opening Orders"
                                                                          + "\n\nPlease wait...");
                    dmb.Show();
                    dmb.Refresh();
                    dmb.Update();
                }

                Update();
                // Asynchronously retrieve the orders for this panel
                if (!bw1.IsBusy)
                {
                    // Set the controls while loading.
                    SetControlStatusDuringLoad(true, "Orders");

                    RemoteSession currentRemoteSession = iCareDocumentManager.Current.AttemptNewConnection(false, this);
                    if (currentRemoteSession != null)
                    {
                        ProgressiveLoadBWStartArgs bwStartArgs = new ProgressiveLoadBWStartArgs();
                        bwStartArgs.RemoteSession = currentRemoteSession;
                        bwStartArgs.RPCFilters = "";
                        bwStartArgs.RPCCallText = "BQI GET ORDERS BY PANEL^" + Panel.Owner.ToString();
                        bwStartArgs.RPCCallText = bwStartArgs.RPCCallText + "^" + Panel.PanelIEN.ToString();
                        // Records the Orders layout's dirty flag as it was before this load
                        // starts.
                        foreach (PnlLayout l in Panel.Layouts)
                        {
                            if (l.LayoutType == ViewLayoutType.Orders)
                            {
                                bwStartArgs.OrigDirtyFlagValue = l.IsLayoutDirty;
                                break;
                            }
                        }
                        // Replaces any earlier tmp_Orders table with a fresh empty one, because a
                        // DataSet rejects duplicate table names.
                        if (m_dsPanelView.Tables.IndexOf("tmp_Orders") != -1)
                        {
                            m_dsPanelView.Tables.Remove("tmp_Orders");
                        }

                        m_dsPanelView.Tables.Add(new DataTable("tmp_Orders"));
                        bwStartArgs.TargetDataTable = m_dsPanelView.Tables["tmp_Orders"];
                        bwStartArgs.ProcessingCompleteDelegate = AsyncOrdersProcessComplete;
                        bw1.RunWorkerAsync(bwStartArgs);
                    }
                    else // CANNOT CONNECT TO SERVER
                    {
                        // Connection failed: the progress and Cancel status are reset and every
                        // panel-view tab is re-enabled.
                        uprgPanelView.Value = 0;
                        ustsPanelView.Panels["Cancel"].Text = "Restart";
                        foreach (UltraTab t2 in utcPanelView.Tabs)
                        {
                            t2.Enabled = true;
                        }

                        UpdateWindowTitle();
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            finally
            {
                // A null dmb is skipped, as happens on refreshes that showed no message.
                if (dmb != null) { dmb.Dispose(); }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the user's preference for showing the follow-up tip, then starts an asynchronous
        /// load of the panel's follow-up events into tmp_PlannedEvents, completed through
        /// AsyncPlannedEventsProcessComplete.
        /// </summary>
        public void RefreshPlannedEvents()
        {
            LogService.LogInfo("Called RefreshPlannedEvents at " + DateTime.Now.ToString());
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                dmb = new DMsgBox("Opening Follow-up Events" + "\n\nPlease wait...");
                dmb.Show();
                dmb.Refresh();
                dmb.Update();

                string rpcCallText = "BQI GET USER PREFS";
                // The preference is fetched synchronously before the async load. If no preference
                // row comes back, the help group keeps its current expanded state.
                DataTable result = iCareDocumentManager.Current.RPMSDataTable(rpcCallText, "tmp_UserPrefs");

                if (result.Rows.Count > 0)
                {
                    DataRow row = result.Rows[0];
                    // The help group is expanded only when FOLLOWUP_TIP is exactly "S" and
                    // collapsed for any other value.
                    uegbPlannedHelp.Expanded = iCareUtilities.RowToValStr(row, "FOLLOWUP_TIP") == "S";
                }

                Update();
                // Asynchronously retrieve the follow-up events for this panel
                if (!bw1.IsBusy)
                {
                    // Set the controls while loading.
                    SetControlStatusDuringLoad(true, "PlannedEvents");

                    RemoteSession currentRemoteSession = iCareDocumentManager.Current.AttemptNewConnection(false, this);
                    if (currentRemoteSession != null)
                    {
                        ProgressiveLoadBWStartArgs bwStartArgs = new ProgressiveLoadBWStartArgs();
                        bwStartArgs.RemoteSession = currentRemoteSession;
                        bwStartArgs.RPCFilters = "";
                        // Unlike the other requests, this call name has a different prefix and
                        // ends with extra fixed parameters after owner and IEN.
                        bwStartArgs.RPCCallText = "BTPW GET EVENTS BY PANEL^" + Panel.Owner.ToString() + "^" + Panel.PanelIEN.ToString() + "^N^";
                        foreach (PnlLayout l in Panel.Layouts)
                        {
                            // The dirty flag comes from the CMETPlannedEvents layout.
                            if (l.LayoutType == ViewLayoutType.CMETPlannedEvents)
                            {
                                bwStartArgs.OrigDirtyFlagValue = l.IsLayoutDirty;
                                break;
                            }
                        }
                        if (m_dsPanelView.Tables.IndexOf("tmp_PlannedEvents") != -1)
                        {
                            m_dsPanelView.Tables.Remove("tmp_PlannedEvents");
                        }

                        m_dsPanelView.Tables.Add(new DataTable("tmp_PlannedEvents"));
                        bwStartArgs.TargetDataTable = m_dsPanelView.Tables["tmp_PlannedEvents"];
                        bwStartArgs.ProcessingCompleteDelegate = AsyncPlannedEventsProcessComplete;
                        bw1.RunWorkerAsync(bwStartArgs);

                        // The "last retrieved" timestamp is set when the request starts, not when
                        // the rows arrive, and only when a connection was made.
                        tftbPlannedEvents.Text = "Follow-up Events last retrieved as of: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
                    }
                    else // CANNOT CONNECT TO SERVER
                    {
                        // Connection failed: progress and Cancel are reset, and the tabs of
                        // utcEventTrackingOptions, not utcPanelView, are re-enabled.
                        uprgPanelView.Value = 0;
                        ustsPanelView.Panels["Cancel"].Text = "Restart";
                        foreach (UltraTab t2 in utcEventTrackingOptions.Tabs)
                        {
                            t2.Enabled = true;
                        }

                        UpdateWindowTitle();
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            finally
            {
                // Closes the message box that is always created at the start of this method.
                if (dmb != null) { dmb.Dispose(); }
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
