using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using GalvoZa.iCare.Layout;
using iCareCore.Logging;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace GalvoZa.iCare
{
    public partial class DPanelView : Form
    {
        #region Background loading

        /// <summary>
        /// Key of the tab whose data bw1 is loading, as given to SetControlStatusDuringLoad. Empty
        /// while nothing loads.
        /// </summary>
        private string m_strLoadingTabKey = string.Empty;

        /// <summary>
        /// Runs on the worker thread: sends the tab's call (call text followed by its filters) on
        /// the pooled session, and hands the result to the completion delegate through e.Result.
        /// The pooled session is always closed.
        /// </summary>
        private void bw1_DoWork_LoadTab(object sender, DoWorkEventArgs e)
        {
            ProgressiveLoadBWStartArgs bwStartArgs = (ProgressiveLoadBWStartArgs)e.Argument;
            RemoteSession attainedRemoteSession = bwStartArgs.RemoteSession;
            try
            {
                if (attainedRemoteSession == null || bw1.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                attainedRemoteSession.AppContext = "BQIRPC";
                string strRPC = bwStartArgs.RPCCallText + bwStartArgs.RPCFilters;
                iCareUtilities.UpdateDebugLogText("DoWork RPC Call: " + strRPC);
                bw1.ReportProgress(10);

                DataTable dtResult = attainedRemoteSession.TableFromCommand(strRPC);

                // A cancel asked for while the call ran drops its result.
                if (bw1.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                bw1.ReportProgress(100);

                e.Result = new ProgressiveLoadBWCompleteArgs(dtResult, bwStartArgs.ProcessingCompleteDelegate, bwStartArgs.OrigDirtyFlagValue);
            }
            finally
            {
                if (attainedRemoteSession != null)
                {
                    attainedRemoteSession.Close();
                }
            }
        }

        private void bw1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int intValue = Math.Max(uprgPanelView.Minimum, Math.Min(uprgPanelView.Maximum, e.ProgressPercentage));
            uprgPanelView.Value = intValue;
        }

        /// <summary>
        /// Runs on the form's thread. A cancelled or failed load puts the tab back into a usable
        /// state with "Restart" offered; a finished one runs the tab's completion delegate with the
        /// result table and the layout dirty flag recorded before the load.
        /// </summary>
        private void bw1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (IsDisposed || Disposing)
            {
                return;
            }

            string strTabKey = m_strLoadingTabKey;

            if (e.Cancelled || e.Error != null)
            {
                SetControlStatusDuringLoad(false, strTabKey);

                // The tab is marked so that showing it again loads it again.
                UltraGrid ugdLoading = GridForLoadKey(strTabKey);
                if (ugdLoading != null)
                {
                    bool bEventGrid = ugdLoading == ugdQueuedEvents || ugdLoading == ugdTrackedEvents || ugdLoading == ugdPlannedEvents;
                    ugdLoading.Tag = bEventGrid ? "Refresh" : null;
                }
                uprgPanelView.Value = 0;
                ustsPanelView.Panels["Status"].Text = e.Cancelled ? "Loading cancelled." : "Loading failed.";
                ustsPanelView.Panels["Cancel"].Text = "Restart";
                ustsPanelView.Panels["Cancel"].Visible = true;
                UpdateWindowTitle();

                if (e.Error != null)
                {
                    LogService.LogInfo("DPanelView load of " + strTabKey + " failed: " + e.Error.Message);
                    MessageBox.Show(this, "The data could not be loaded:\n" + e.Error.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return;
            }

            ProgressiveLoadBWCompleteArgs bwCompleteArgs = e.Result as ProgressiveLoadBWCompleteArgs;
            if (bwCompleteArgs == null || bwCompleteArgs.ProcessingCompleteDelegate == null)
            {
                SetControlStatusDuringLoad(false, strTabKey);
                return;
            }

            try
            {
                bwCompleteArgs.ProcessingCompleteDelegate.DynamicInvoke(bwCompleteArgs.TargetDataTable, bwCompleteArgs.OrigDirtyFlagValue);
            }
            catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException != null)
            {
                // The completion delegate's own exception is passed on, not the reflection wrapper.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
            finally
            {
                // The completion delegates end the load of their own tab; this covers a delegate
                // that threw part way.
                if (m_strLoadingTabKey != string.Empty)
                {
                    SetControlStatusDuringLoad(false, m_strLoadingTabKey);
                }
                UpdateWindowTitle();
            }
        }

        /// <summary>
        /// Gives the grid shown for a tab key as the loaders name it.
        /// </summary>
        private UltraGrid GridForLoadKey(string strTabKey)
        {
            switch (strTabKey)
            {
                case "Patient List":
                    return ugdPatients;
                case "Alerts":
                    return ugdAlerts;
                case "GPRA":
                    return ugdGPRA;
                case "GPRA Agg":
                    return ugdGPRAAgg;
                case "Orders":
                    return ugdOrders;
                case "Consults":
                    return ugdConsults;
                case "Referrals":
                    return ugdReferrals;
                case "Reminders":
                    return ugdReminders;
                case "Reminders Agg":
                    return ugdRemindersAgg;
                case "Registers":
                    return ugdRegisterMain;
                case "RegisterReminders":
                    return ugdRegisterReminders;
                case "Diagnostic Tags":
                    return ugdDiagnosticTags;
                case "Definition Details":
                    return ugdDefinitionDetails;
                case "QueuedEvents":
                    return ugdQueuedEvents;
                case "TrackedEvents":
                    return ugdTrackedEvents;
                case "PlannedEvents":
                    return ugdPlannedEvents;
            }
            return null;
        }

        /// <summary>
        /// While a tab loads, its grid is disabled, the status bar shows progress with a Cancel
        /// button, and the other tabs cannot be chosen; afterwards all of that is undone. A grid
        /// left disabled marks a load that did not finish (the tab change reloads it).
        /// </summary>
        private void SetControlStatusDuringLoad(bool bIsLoading, string SourceTabKey)
        {
            UltraGrid ugd = GridForLoadKey(SourceTabKey);
            bool bEventTab = SourceTabKey == "QueuedEvents" || SourceTabKey == "TrackedEvents" || SourceTabKey == "PlannedEvents";

            if (bIsLoading)
            {
                m_strLoadingTabKey = SourceTabKey;
                ustsPanelView.Panels["Layout"].Visible = false;
                ustsPanelView.Panels["Status"].Text = "Loading Data...";
                uprgPanelView.Value = 0;
                uprgPanelView.Visible = true;
                ustsPanelView.Panels["Progress"].Visible = true;
                ustsPanelView.Panels["Cancel"].Text = "Cancel";
                ustsPanelView.Panels["Cancel"].Visible = true;

                if (ugd != null)
                {
                    ugd.Enabled = false;
                }

                foreach (UltraTab t in utcPanelView.Tabs)
                {
                    if (t != utcPanelView.SelectedTab)
                    {
                        t.Enabled = false;
                    }
                }
                if (bEventTab)
                {
                    foreach (UltraTab t in utcEventTrackingOptions.Tabs)
                    {
                        if (t != utcEventTrackingOptions.SelectedTab)
                        {
                            t.Enabled = false;
                        }
                    }
                }
            }
            else
            {
                m_strLoadingTabKey = string.Empty;
                ResetPanelViewStatusBar();
                ustsPanelView.Panels["Layout"].Visible = true;
                ustsPanelView.Panels["Cancel"].Text = "Cancel";
                uprgPanelView.Value = 0;

                if (ugd != null)
                {
                    ugd.Enabled = true;
                }

                foreach (UltraTab t in utcPanelView.Tabs)
                {
                    t.Enabled = true;
                }
                foreach (UltraTab t in utcEventTrackingOptions.Tabs)
                {
                    t.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Starts bw1 on a pooled session for one tab. The wait box (when given) and the table in
        /// m_dsPanelView follow the pattern of the refresh methods of the other tabs; with no
        /// session the tabs are enabled again and "Restart" is offered.
        /// </summary>
        private void StartTabLoad(string strTabKey, string strRPC, string strRPCFilters, string strTableName, ViewLayoutType vType, delPanelbwComplete delComplete)
        {
            if (bw1.IsBusy)
            {
                return;
            }

            SetControlStatusDuringLoad(true, strTabKey);

            RemoteSession currentRemoteSession = iCareDocumentManager.Current.AttemptNewConnection(false, this);
            if (currentRemoteSession != null)
            {
                ProgressiveLoadBWStartArgs bwStartArgs = new ProgressiveLoadBWStartArgs();
                bwStartArgs.RemoteSession = currentRemoteSession;
                bwStartArgs.RPCFilters = strRPCFilters;
                bwStartArgs.RPCCallText = strRPC;
                foreach (PnlLayout l in Panel.Layouts)
                {
                    if (vType != ViewLayoutType.Unknown && l.LayoutType == vType)
                    {
                        bwStartArgs.OrigDirtyFlagValue = l.IsLayoutDirty;
                        break;
                    }
                }
                if (m_dsPanelView.Tables.IndexOf(strTableName) != -1)
                {
                    m_dsPanelView.Tables.Remove(strTableName);
                }
                m_dsPanelView.Tables.Add(new DataTable(strTableName));
                bwStartArgs.TargetDataTable = m_dsPanelView.Tables[strTableName];
                bwStartArgs.ProcessingCompleteDelegate = delComplete;
                bw1.RunWorkerAsync(bwStartArgs);
            }
            else // CANNOT CONNECT TO SERVER
            {
                SetControlStatusDuringLoad(false, strTabKey);
                ustsPanelView.Panels["Cancel"].Text = "Restart";
                ustsPanelView.Panels["Cancel"].Visible = true;
                UpdateWindowTitle();
            }
        }

        /// <summary>
        /// Shows a wait box for a load started by one of the tab refreshes below.
        /// </summary>
        private void ShowLoadingBox(string strWhat)
        {
            Cursor.Current = Cursors.WaitCursor;
            dmb = new DMsgBox("Opening " + strWhat + "\n\nPlease wait...");
            dmb.Show();
            dmb.Refresh();
            dmb.Update();
            Update();
        }

        #endregion

        #region Refresh methods of the tabs

        /// <summary>
        /// Refreshes the view of the panel: the header labels, then the patient list. A panel
        /// whose list is not loaded (just opened, or cleared by "Refresh Tab") fetches it in the
        /// background; a loaded list is shown again with its layout.
        /// </summary>
        public void RefreshView()
        {
            if (IsDisposed)
            {
                return;
            }

            RefreshViewDisplay();

            if (Panel.PatientList == null)
            {
                RefreshPatientList(true);
                return;
            }

            Panel.PatientList.DefaultView.RowFilter = "NOT (HIDE_MANUAL = 'R')";
            if (ugdPatients.DataSource != Panel.PatientList.DefaultView)
            {
                ugdPatients.DataSource = Panel.PatientList.DefaultView;
            }
            RefreshViewColLayout();
            ugdPatients.Tag = "Loaded";
            Panel.TotalPatients = ugdPatients.Rows.Count;
            lblTotalPatients.Text = "Total Patients = " + Panel.TotalPatients.ToString(iCareUtilities.IntegerDispFormat());
            iCareUtilities.UpdateStatusBarRowCounts(ugdPatients, ustsPanelView);
        }

        /// <summary>
        /// Reloads the flags of the panel's patients, showing the wait box.
        /// </summary>
        public void RefreshFlags()
        {
            RefreshFlags(true);
        }

        /// <summary>
        /// Reloads the flags of the panel's patients (all statuses; the Flag View combo filters
        /// them on the client). Without the wait box when bShowMessage is false, as the main
        /// window does after the flag settings change.
        /// </summary>
        public void RefreshFlags(bool bShowMessage)
        {
            try
            {
                if (bShowMessage)
                {
                    ShowLoadingBox("Flags");
                }

                if (cboFlagView.DataSource == null)
                {
                    DataTable dtFlagOpts = iCareUtilities.RPMSGetGlobalTable("FlagViewOptions", false);
                    cboFlagView.DisplayMember = "FLAG_VIEW_DESC";
                    cboFlagView.ValueMember = "FLAG_VIEW_CODE";
                    cboFlagView.DataSource = dtFlagOpts.DefaultView;
                }

                StartTabLoad("Alerts", "BQI GET FLAGS^A^" + Panel.Owner.ToString() + "^" + Panel.PanelIEN.ToString(), "",
                    "tmp_Flags", ViewLayoutType.Unknown, AsyncFlagsProcessComplete);
            }
            finally
            {
                if (dmb != null) { dmb.Dispose(); }
                Cursor.Current = Cursors.Default;
            }
        }

        public void RefreshConsults()
        {
            LogService.LogInfo("Called RefreshConsults at " + DateTime.Now.ToString());
            try
            {
                if (ugdConsults.DataSource == null)
                {
                    ShowLoadingBox("Consults");
                }
                StartTabLoad("Consults", "BQI GET CONSULTS BY PANEL^" + Panel.Owner.ToString() + "^" + Panel.PanelIEN.ToString(), "",
                    "tmp_Consults", ViewLayoutType.Consults, AsyncConsultsProcessComplete);
            }
            finally
            {
                if (dmb != null) { dmb.Dispose(); }
                Cursor.Current = Cursors.Default;
            }
        }

        public void RefreshRemindersAgg()
        {
            try
            {
                ShowLoadingBox("Reminders Aggregate Data");
                StartTabLoad("Reminders Agg", "BQI GET REMINDERS AGG BY PANEL^" + Panel.Owner.ToString() + "^" + Panel.PanelIEN.ToString(), "",
                    "tmp_RemindersAgg", ViewLayoutType.Unknown, AsyncRemindersAggProcessComplete);
            }
            finally
            {
                if (dmb != null) { dmb.Dispose(); }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the diagnostic tags of the panel's patients. The tags checked in clbTags are sent
        /// as TAG=ien GS ien...; with none checked every tag comes back.
        /// </summary>
        public void RefreshDiagnosticTags()
        {
            try
            {
                ShowLoadingBox("Diagnostic Tags");

                if (clbTags.Items.Count == 0)
                {
                    DataTable dtTags = iCareUtilities.RPMSGetGlobalTable("DxCats", false).Copy();
                    foreach (DataRow dr in dtTags.Rows)
                    {
                        clbTags.Items.Add(new ListItemTag(iCareUtilities.RowToValStr(dr, "IEN"), iCareUtilities.RowToValStr(dr, "Column1")), false);
                    }
                }

                string strFilters = string.Empty;
                foreach (object oItem in clbTags.CheckedItems)
                {
                    strFilters += (strFilters == string.Empty ? "TAG=" : "\u001D") + ((ListItemTag)oItem).IEN;
                }

                StartTabLoad("Diagnostic Tags", "BQI GET DX CAT BY PANEL^" + Panel.Owner.ToString() + "^" + Panel.PanelIEN.ToString() + "^", strFilters,
                    "tmp_DiagnosticTags", ViewLayoutType.Unknown, AsyncDiagnosticTagsProcessComplete);
            }
            finally
            {
                if (dmb != null) { dmb.Dispose(); }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the matching criteria of the group chosen in cboDefinitionDetailsGroup for each
        /// patient of the panel. Nothing loads while no group is chosen.
        /// </summary>
        public void RefreshDefinitionDetails()
        {
            if (cboDefinitionDetailsGroup.SelectedIndex == -1 || cboDefinitionDetailsGroup.SelectedItem == null)
            {
                return;
            }

            try
            {
                ShowLoadingBox("Definition Details");
                string strGroup = ((DataRowView)cboDefinitionDetailsGroup.SelectedItem)["IEN"].ToString();
                StartTabLoad("Definition Details", "BQI GET MATCH CRITERIA^" + Panel.Owner.ToString() + "^" + Panel.PanelIEN.ToString() + "^" + strGroup, "",
                    "tmp_DefinitionDetails", strGroup.MnemonicToViewLayoutType(), AsyncDefinitionDetailsProcessComplete);
            }
            finally
            {
                if (dmb != null) { dmb.Dispose(); }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the tracked CMET events of the panel with the same request as the queued events,
        /// type T.
        /// </summary>
        public void RefreshTrackedEvents()
        {
            LogService.LogInfo("Called RefreshTrackedEvents at " + DateTime.Now.ToString());
            try
            {
                ShowLoadingBox("Tracked Events");
                StartTabLoad("TrackedEvents", "BTPW GET EVENTS BY PANEL^" + Panel.Owner.ToString() + "^" + Panel.PanelIEN.ToString() + "^T^", "",
                    "tmp_TrackedEvents", ViewLayoutType.CMETTrackedEvents, AsyncTrackedEventsProcessComplete);
                tftbTrackedEvents.Text = "Tracked Events last retrieved as of: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
            }
            finally
            {
                if (dmb != null) { dmb.Dispose(); }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Item of the diagnostic tag list: the tag's IEN and its name.
        /// </summary>
        private class ListItemTag
        {
            public ListItemTag(string strIEN, string strName)
            {
                IEN = strIEN;
                Name = strName;
            }

            public string IEN { get; }

            public string Name { get; }

            public override string ToString()
            {
                return Name;
            }
        }

        #endregion

        #region Completion of the background loads

        /// <summary>
        /// Puts the loaded table into m_dsPanelView under its name and returns it.
        /// </summary>
        private DataTable StoreLoadedTable(DataTable dtTarget, string strTableName)
        {
            if (m_dsPanelView.Tables.IndexOf(strTableName) != -1)
            {
                m_dsPanelView.Tables.Remove(strTableName);
            }
            if (dtTarget.DataSet != null)
            {
                dtTarget.DataSet.Tables.Remove(dtTarget);
            }
            dtTarget.TableName = strTableName;
            m_dsPanelView.Tables.Add(dtTarget);
            return dtTarget;
        }

        /// <summary>
        /// A linked cell of the event lists comes as "text FS tooltip FS link" (BTPWTINT as "text
        /// 0x1A tooltip"): the text stays in its column X and the rest goes to X_HIDDEN, as
        /// CMETUtilities does when it refreshes one row (the tooltip and ViewSelectedResult read X_HIDDEN).
        /// </summary>
        private static void SplitLinkedCells(DataTable dt)
        {
            foreach (DataColumn dc in dt.Columns.Cast<DataColumn>().ToList())
            {
                char chSplit = dc.ColumnName == "BTPWTINT" ? '\u001A' : '\u001C';
                if (dc.DataType != typeof(string) || dt.Columns.Contains(dc.ColumnName + "_HIDDEN")
                    || !dt.Rows.Cast<DataRow>().Any(r => iCareUtilities.RowToValStr(r, dc.ColumnName).IndexOf(chSplit) != -1))
                {
                    continue;
                }
                DataColumn dcHidden = dt.Columns.Add(dc.ColumnName + "_HIDDEN");
                foreach (DataRow dr in dt.Rows)
                {
                    string[] strParts = iCareUtilities.RowToValStr(dr, dc.ColumnName).Split(new char[] { chSplit }, 2);
                    if (strParts.Length == 2)
                    {
                        dr[dc] = strParts[0];
                        dr[dcHidden] = strParts[1];
                    }
                }
            }
            dt.AcceptChanges();
        }

        /// <summary>
        /// Selects, activates and pivots the first row of a grid, as the other loads do.
        /// </summary>
        private static void SelectFirstRow(UltraGrid ugd)
        {
            ugd.Selected.Rows.Clear();
            if (ugd.Rows.Count > 0)
            {
                ugd.Rows[0].Activate();
                ugd.Rows[0].Selected = true;
                ((ISelectionManager)ugd).SetPivotItem(ugd.Rows[0], false);
            }
        }

        /// <summary>
        /// Finds the panel's layout of a type, or null.
        /// </summary>
        private PnlLayout FindLayout(ViewLayoutType vType)
        {
            foreach (PnlLayout l in Panel.Layouts)
            {
                if (l.LayoutType == vType)
                {
                    return l;
                }
            }
            return null;
        }

        /// <summary>
        /// Applies a saved layout to a grid the way AsyncGPRAProcessComplete does: the indicator
        /// columns first, then the layout's columns in order, then its sort. A grid with no saved
        /// columns keeps the columns the server sent, less the HIDE_ ones. The layout's dirty flag
        /// is put back to its value before the load and the status bar names the layout.
        /// </summary>
        private void ApplyGridLayout(UltraGrid ugd, ViewLayoutType vType, bool bOrigDirtyFlagValue)
        {
            PnlLayout layout = vType == ViewLayoutType.Unknown ? null : FindLayout(vType);
            string[] columns = (layout == null || layout.ColumnOrder == null ? "" : layout.ColumnOrder).Split('\u001D');
            string[] sortby = (layout == null || layout.SortOrder == null ? "" : layout.SortOrder).Split('\u001D');
            string[] sortdir = (layout == null || layout.SortDir == null ? "" : layout.SortDir).Split('\u001D');
            bool bHasColumns = Array.Exists(columns, c => c.Length > 0 && ugd.Rows.Band.Columns.Exists(c));

            int intVizPos = 0;
            if (bHasColumns)
            {
                foreach (UltraGridColumn col in ugd.Rows.Band.Columns)
                {
                    col.Hidden = true;
                }
            }
            else
            {
                foreach (UltraGridColumn col in ugd.Rows.Band.Columns)
                {
                    col.Hidden = col.Key.StartsWith("HIDE_") || col.Key == "DFN";
                }
            }

            if (ugd.Rows.Band.Columns.Exists("FLAG_INDICATOR"))
            {
                UltraGridColumn c = ugd.Rows.Band.Columns["FLAG_INDICATOR"];
                c.Hidden = !ShowFlagIndicator();
                c.Header.Fixed = !c.Hidden;
                if (!c.Hidden)
                {
                    c.Header.VisiblePosition = intVizPos++;
                }
            }
            if (ugd.Rows.Band.Columns.Exists("TICKLER_INDICATOR"))
            {
                UltraGridColumn c = ugd.Rows.Band.Columns["TICKLER_INDICATOR"];
                c.Hidden = false;
                c.Header.VisiblePosition = intVizPos++;
                c.Header.Fixed = true;
            }

            foreach (string col in columns)
            {
                if (col.Length > 0 && ugd.Rows.Band.Columns.Exists(col))
                {
                    UltraGridColumn gridCol = ugd.Rows.Band.Columns[col];
                    gridCol.Hidden = false;
                    gridCol.Header.VisiblePosition = intVizPos++;
                    // As the patient list's: the caption is the layout type's column list name.
                    string strCaption = iCareUtilities.LayoutCodetoDisplayName(vType, col);
                    if (strCaption.Length > 0 && gridCol.Header.Appearance.Image == null)
                    {
                        gridCol.Header.Caption = strCaption;
                    }
                }
            }
            UpdateColOrder(ugd);

            int inx = 0;
            ugd.Rows.Band.ResetSortedColumns();
            foreach (string col in sortby)
            {
                if (col != "" && ugd.Rows.Band.Columns.Exists(col))
                {
                    bool blnIsDesc = inx < sortdir.Length && sortdir[inx] != "A";
                    ugd.Rows.Band.SortedColumns.Add(col, blnIsDesc);
                    inx++;
                }
            }
            UpdateSortOrder(ugd);

            if (!ugd.Layouts.Exists("DesignTime"))
            {
                ugd.Layouts.Add("DesignTime");
                ugd.Layouts["DesignTime"].Load(ugd.DisplayLayout, PropertyCategories.All);
            }

            if (layout != null)
            {
                layout.IsLayoutDirty = bOrigDirtyFlagValue;
            }
            iCareUtilities.UpdateStatusBarLayout(vType, Panel, ustsPanelView);
        }

        /// <summary>
        /// Shows the patient list loaded by RefreshPatientList: keyed on DFN, with rows removed by
        /// hand hidden, the Patient layout applied and the counts updated.
        /// </summary>
        private void AsyncPatientListProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue)
        {
            SetControlStatusDuringLoad(false, "Patient List");

            if (dtTarget.Columns.IndexOf("DFN") != -1)
            {
                dtTarget.PrimaryKey = new DataColumn[] { dtTarget.Columns["DFN"] };
            }
            // The rows arrive as added rows; accepting them leaves only the user's own additions
            // and removals for SavePatients to send.
            dtTarget.AcceptChanges();
            dtTarget.TableName = "PatientList";
            dtTarget.DefaultView.RowFilter = dtTarget.Columns.IndexOf("HIDE_MANUAL") != -1 ? "NOT (HIDE_MANUAL = 'R')" : "";
            Panel.PatientList = dtTarget;

            DateTime dtLoadStart = DateTime.Now;
            ugdPatients.DataSource = Panel.PatientList.DefaultView;
            LogService.LogInfo($"Setting ugdPatients.DataSource duration was {DateTime.Now.Subtract(dtLoadStart).TotalMilliseconds:###,##0}ms");
            ugdPatients.Tag = "Loaded";

            if (ugdPatients.DisplayLayout.Bands[0].Columns.Exists("AGE"))
            {
                ugdPatients.DisplayLayout.Bands[0].Columns["AGE"].SortComparer = new AgeSortComparer();
                ugdPatients.DisplayLayout.Bands[0].Columns["AGE"].RowFilterComparer = new AgeFilterComparer();
            }
            iCareUtilities.SetUGDisplayFormats(ugdPatients);
            RefreshViewColLayout();

            if (!ugdPatients.Layouts.Exists("DesignTime"))
            {
                ugdPatients.Layouts.Add("DesignTime");
                ugdPatients.Layouts["DesignTime"].Load(ugdPatients.DisplayLayout, PropertyCategories.All);
            }

            Panel.TotalPatients = ugdPatients.Rows.Count;
            lblTotalPatients.Text = "Total Patients = " + Panel.TotalPatients.ToString(iCareUtilities.IntegerDispFormat());
            SelectFirstRow(ugdPatients);
            iCareUtilities.UpdateStatusBarRowCounts(ugdPatients, ustsPanelView);
            iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.PatientList, Panel, ustsPanelView);
        }

        private void AsyncFlagsProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue)
        {
            SetControlStatusDuringLoad(false, "Alerts");

            DataTable dtGridData = StoreLoadedTable(dtTarget, "tmp_Flags");
            ugdAlerts.DataSource = dtGridData.DefaultView;
            ugdAlerts.Tag = "Loaded";
            iCareUtilities.SetUGDisplayFormats(ugdAlerts);
            SetPanelFlagFilter();

            if (ugdAlerts.Rows.Band.Columns.Exists("FLAG_ACTION"))
            {
                ValueList flagActions = new ValueList();
                flagActions.ValueListItems.Add("H", "Hide");
                flagActions.ValueListItems.Add("S", "Show");
                ugdAlerts.Rows.Band.Columns["FLAG_ACTION"].ValueList = flagActions;
            }

            ugdAlerts.Rows.Band.ResetSortedColumns();
            foreach (string strCol in new string[] { "FLAG_DATE", "PATIENT_NAME", "FLAG_DESC" })
            {
                if (ugdAlerts.Rows.Band.Columns.Exists(strCol))
                {
                    ugdAlerts.Rows.Band.SortedColumns.Add(strCol, strCol == "FLAG_DATE");
                }
            }
            if (!ugdAlerts.Layouts.Exists("DesignTime"))
            {
                ugdAlerts.Layouts.Add("DesignTime");
                ugdAlerts.Layouts["DesignTime"].Load(ugdAlerts.DisplayLayout, PropertyCategories.All);
            }

            DateTime dtLastRun = iCareUtilities.GetFlagLastRunDT();
            tftFlags.Text = "Flag data current as of: " + (dtLastRun == DateTime.MinValue ? "{Not Available}" : dtLastRun.ToString(iCareUtilities.DateTimeDispFormat()));
            SelectFirstRow(ugdAlerts);
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmAlerts);
            iCareUtilities.UpdateStatusBarRowCounts(ugdAlerts, ustsPanelView);
        }

        /// <summary>
        /// Filters the loaded flags on FLAG_STATUS by the Flag View combo: "S" active, "H" hidden,
        /// "A" all.
        /// </summary>
        private void SetPanelFlagFilter()
        {
            if (m_dsPanelView.Tables.IndexOf("tmp_Flags") == -1 || cboFlagView.SelectedValue == null)
            {
                return;
            }
            DataTable dtFlags = m_dsPanelView.Tables["tmp_Flags"];
            if (dtFlags.Columns.IndexOf("FLAG_STATUS") == -1)
            {
                return;
            }
            switch (cboFlagView.SelectedValue.ToString())
            {
                case "S":
                    dtFlags.DefaultView.RowFilter = "FLAG_STATUS='S'";
                    break;
                case "H":
                    dtFlags.DefaultView.RowFilter = "FLAG_STATUS='H'";
                    break;
                default:
                    dtFlags.DefaultView.RowFilter = "";
                    break;
            }
        }

        private void AsyncConsultsProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue)
        {
            ShowLoadedList(dtTarget, bOrigDirtyFlagValue, ugdConsults, tftConsults, ViewLayoutType.Consults, "Consults");
        }

        private void AsyncOrdersProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue)
        {
            ShowLoadedList(dtTarget, bOrigDirtyFlagValue, ugdOrders, tftOrders, ViewLayoutType.Orders, "Orders");
        }

        private void AsyncReferralsProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue)
        {
            ShowLoadedList(dtTarget, bOrigDirtyFlagValue, ugdReferrals, tftReferrals, ViewLayoutType.Referrals, "Referrals");
        }

        /// <summary>
        /// Binds a loaded list tab (consults, orders, referrals) to its grid with the tab's layout.
        /// </summary>
        private void ShowLoadedList(DataTable dtTarget, bool bOrigDirtyFlagValue, UltraGrid ugd, Control tft, ViewLayoutType layoutType, string strTab)
        {
            SetControlStatusDuringLoad(false, strTab);
            DataTable dtGridData = StoreLoadedTable(dtTarget, "tmp_" + strTab);
            ugd.DataSource = dtGridData.DefaultView;
            ugd.Tag = "Loaded";
            iCareUtilities.SetUGDisplayFormats(ugd);
            ApplyGridLayout(ugd, layoutType, bOrigDirtyFlagValue);
            tft.Text = strTab + " data current as of: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
            SelectFirstRow(ugd);
            iCareUtilities.UpdateStatusBarRowCounts(ugd, ustsPanelView);
        }

        /// <summary>
        /// Shows the reminders and the time of the last reminders run below the grid.
        /// </summary>
        private void AsyncRemindersProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue)
        {
            SetControlStatusDuringLoad(false, "Reminders");
            DataTable dtGridData = StoreLoadedTable(dtTarget, "tmp_Reminders");
            ugdReminders.DataSource = dtGridData.DefaultView;
            ugdReminders.Tag = "Loaded";
            iCareUtilities.SetUGDisplayFormats(ugdReminders);
            if (ugdReminders.DisplayLayout.Bands[0].Columns.Exists("AGE"))
            {
                ugdReminders.DisplayLayout.Bands[0].Columns["AGE"].SortComparer = new AgeSortComparer();
                ugdReminders.DisplayLayout.Bands[0].Columns["AGE"].RowFilterComparer = new AgeFilterComparer();
            }
            ApplyGridLayout(ugdReminders, ViewLayoutType.Reminders, bOrigDirtyFlagValue);
            tftReminders.Text = "Reminders data current as of: " + LastReminderRun();
            SelectFirstRow(ugdReminders);
            iCareUtilities.UpdateStatusBarRowCounts(ugdReminders, ustsPanelView);
        }

        private void AsyncRemindersAggProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue)
        {
            SetControlStatusDuringLoad(false, "Reminders Agg");
            DataTable dtGridData = StoreLoadedTable(dtTarget, "tmp_RemindersAgg");
            ugdRemindersAgg.DataSource = dtGridData;
            ugdRemindersAgg.Tag = "Loaded";
            iCareUtilities.SetUGDisplayFormats(ugdRemindersAgg);
            if (!ugdRemindersAgg.Layouts.Exists("DesignTime"))
            {
                ugdRemindersAgg.Layouts.Add("DesignTime");
                ugdRemindersAgg.Layouts["DesignTime"].Load(ugdRemindersAgg.DisplayLayout, PropertyCategories.All);
            }
            tftRemindersAgg.Text = "Reminders Aggregate data current as of: " + LastReminderRun();
            SelectFirstRow(ugdRemindersAgg);
            iCareUtilities.UpdateStatusBarRowCounts(ugdRemindersAgg, ustsPanelView);
        }

        /// <summary>
        /// The time of the last reminders run ("BQI GET LAST REMINDER RUN"), or "{Not Available}".
        /// </summary>
        private string LastReminderRun()
        {
            DataTable dtLastRun = DocManager.RPMSDataTable("BQI GET LAST REMINDER RUN", "tmp_ReminderRun");
            try
            {
                if (dtLastRun.Rows.Count == 1 && iCareUtilities.RowToValDT(dtLastRun.Rows[0], "LAST_UPDATE_START_DATETIME") != DateTime.MinValue)
                {
                    return iCareUtilities.RowToValDT(dtLastRun.Rows[0], "LAST_UPDATE_START_DATETIME").ToString(iCareUtilities.DateTimeDispFormat());
                }
                return "{Not Available}";
            }
            finally
            {
                dtLastRun.Dispose();
            }
        }

        /// <summary>
        /// Shows the data of the register chosen in cboRegisters with the register's layout.
        /// </summary>
        private void AsyncRegDataProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue)
        {
            SetControlStatusDuringLoad(false, "Registers");
            DataTable dtGridData = StoreLoadedTable(dtTarget, "tmp_RegisterMain");
            ugdRegisterMain.DataSource = dtGridData;
            ugdRegisterMain.Tag = "Loaded";
            iCareUtilities.SetUGDisplayFormats(ugdRegisterMain);

            ViewLayoutType vType = ViewLayoutType.Unknown;
            if (cboRegisters.SelectedItem != null)
            {
                vType = ((DataRowView)cboRegisters.SelectedItem)["REGISTER"].ToString().TitleToViewLayoutType();
                tftCareMgmt.Text = ((DataRowView)cboRegisters.SelectedItem)["LAYOUT"].ToString() + " data current as of: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
            }
            ApplyGridLayout(ugdRegisterMain, vType, bOrigDirtyFlagValue);
            utcRegister.Enabled = true;
            SelectFirstRow(ugdRegisterMain);
            iCareUtilities.UpdateStatusBarRowCounts(ugdRegisterMain, ustsPanelView);
        }

        private void AsyncRegRemindersProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue)
        {
            SetControlStatusDuringLoad(false, "RegisterReminders");
            DataTable dtGridData = StoreLoadedTable(dtTarget, "tmp_RegisterReminders");
            ugdRegisterReminders.DataSource = dtGridData.DefaultView;
            ugdRegisterReminders.Tag = "Loaded";
            iCareUtilities.SetUGDisplayFormats(ugdRegisterReminders);
            if (!ugdRegisterReminders.Layouts.Exists("DesignTime"))
            {
                ugdRegisterReminders.Layouts.Add("DesignTime");
                ugdRegisterReminders.Layouts["DesignTime"].Load(ugdRegisterReminders.DisplayLayout, PropertyCategories.All);
            }
            tftCareMgmtReminders.Text = "Reminders data current as of: " + LastReminderRun();
            SelectFirstRow(ugdRegisterReminders);
            iCareUtilities.UpdateStatusBarRowCounts(ugdRegisterReminders, ustsPanelView);
        }

        private void AsyncDiagnosticTagsProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue)
        {
            SetControlStatusDuringLoad(false, "Diagnostic Tags");
            DataTable dtGridData = StoreLoadedTable(dtTarget, "tmp_DiagnosticTags");
            ugdDiagnosticTags.DataSource = dtGridData;
            ugdDiagnosticTags.Tag = "Loaded";
            iCareUtilities.SetUGDisplayFormats(ugdDiagnosticTags);
            if (!ugdDiagnosticTags.Layouts.Exists("DesignTime"))
            {
                ugdDiagnosticTags.Layouts.Add("DesignTime");
                ugdDiagnosticTags.Layouts["DesignTime"].Load(ugdDiagnosticTags.DisplayLayout, PropertyCategories.All);
            }
            tftDiagTags.Text = "Diagnostic Tags data current as of: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
            SelectFirstRow(ugdDiagnosticTags);
            iCareUtilities.UpdateStatusBarRowCounts(ugdDiagnosticTags, ustsPanelView);
        }

        private void AsyncDefinitionDetailsProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue)
        {
            SetControlStatusDuringLoad(false, "Definition Details");
            DataTable dtGridData = StoreLoadedTable(dtTarget, "tmp_DefinitionDetails");
            ugdDefinitionDetails.DataSource = dtGridData.DefaultView;
            ugdDefinitionDetails.Tag = "Loaded";
            iCareUtilities.SetUGDisplayFormats(ugdDefinitionDetails);

            ViewLayoutType vType = ViewLayoutType.Unknown;
            if (cboDefinitionDetailsGroup.SelectedItem != null)
            {
                vType = ((DataRowView)cboDefinitionDetailsGroup.SelectedItem)["IEN"].ToString().MnemonicToViewLayoutType();
            }
            ApplyGridLayout(ugdDefinitionDetails, vType, bOrigDirtyFlagValue);
            SelectFirstRow(ugdDefinitionDetails);
            iCareUtilities.UpdateStatusBarRowCounts(ugdDefinitionDetails, ustsPanelView);
        }

        private void AsyncQueuedEventsProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue)
        {
            AsyncEventsProcessComplete(dtTarget, bOrigDirtyFlagValue, "QueuedEvents", "tmp_QueuedEvents", ugdQueuedEvents, ViewLayoutType.CMETQueuedEvents);
        }

        private void AsyncTrackedEventsProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue)
        {
            AsyncEventsProcessComplete(dtTarget, bOrigDirtyFlagValue, "TrackedEvents", "tmp_TrackedEvents", ugdTrackedEvents, ViewLayoutType.CMETTrackedEvents);
        }

        private void AsyncPlannedEventsProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue)
        {
            AsyncEventsProcessComplete(dtTarget, bOrigDirtyFlagValue, "PlannedEvents", "tmp_PlannedEvents", ugdPlannedEvents, ViewLayoutType.CMETPlannedEvents);
        }

        /// <summary>
        /// Shows one of the three CMET event lists. The event grids are bound to the table itself
        /// (ResetNonPatientListTabs clears them as tables) and their Tag reads "Loaded"; the columns
        /// take their captions from the list's column definitions.
        /// </summary>
        private void AsyncEventsProcessComplete(DataTable dtTarget, bool bOrigDirtyFlagValue, string strTabKey, string strTableName, UltraGrid ugd, ViewLayoutType vType)
        {
            SetControlStatusDuringLoad(false, strTabKey);
            SplitLinkedCells(dtTarget);
            DataTable dtGridData = StoreLoadedTable(dtTarget, strTableName);
            ugd.DataSource = dtGridData;
            ugd.Tag = "Loaded";
            iCareUtilities.SetUGDisplayFormats(ugd);
            foreach (UltraGridColumn col in ugd.Rows.Band.Columns)
            {
                string strCaption = iCareUtilities.LayoutCodetoDisplayName(vType, col.Key);
                if (strCaption.Length > 0)
                {
                    col.Header.Caption = strCaption;
                }
            }
            ApplyGridLayout(ugd, vType, bOrigDirtyFlagValue);
            SelectFirstRow(ugd);
            iCareUtilities.UpdateStatusBarRowCounts(ugd, ustsPanelView);
        }

        #endregion
    }
}
