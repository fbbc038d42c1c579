/*
 * Loads the queued, tracked and planned event tables into their three grids, and builds the
 * tooltip text shown over those grids' column headers and cells. RefreshView restores each grid's
 * saved preferences and then starts the queued load. When the chain flag is true, the queued
 * completion handler starts the tracked load and the tracked handler starts the planned load,
 * where the chain ends. Each completion handler swaps its result table into the shared
 * dsEventTracking data set, rebinds its grid, and then sets selection, sorting, column widths and
 * a saved layout. CreateToolTipMsg writes its result into the strToolTipMsg and strToolTipTitle
 * fields rather than returning it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BMX;
using Infragistics.Win.UltraWinGrid;
using iCareCore.Configuration;
using iCareCore.Logging;
using iCareCore.Util;

namespace GalvoZa.iCare
{
    /// <summary>
    /// This is the EventTracking GUI within the iCareBrowser.  This provides the user
    /// the Planned, Tracked and Queued event data in Grids for review and updating
    /// </summary>
    [Panel(AddButton = false, AddBackButton = false, AddForwardButton = false, AddPrintButton = false, AddTimelineButton = false, AddMinimizeButton = true,
            AddHelpButton = AddHelpButton.Yes, CustomButton1Text = "", AddAssessButton = AddAssessButton.No,
            TabLabelCaption = null, TabLabelName = "EventTracking", TabLabelUIAssociatedControlName = "ugdPlannedEvents", Type = PanelType.Normal)]
    public partial class mdiEventTracking : Form
    {
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only on an explicit Dispose call; the finalizer path, with
            // disposing false, skips it and goes straight to the base class.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
                // The event data set holds the tables the grids are bound to, so it is released
                // along with the designer components.
                if (dsEventTracking != null)
                {
                    dsEventTracking.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Async event data load support
     
        /// <summary>
        /// Reapplies the saved layout preferences of all three grids before any data arrives, then
        /// starts the queued load with chaining on. The queued, tracked and planned grids therefore
        /// fill one after another.
        /// </summary>
        public void RefreshView()
        {
         RestoreQueuedEventsPreferences();
            RestoreTrackedEventsPreferences();
            RestorePlannedEventsPreferences();
            GetQueuedEventsAsync(true);
        }

        /// <summary>
        /// Event handler invoked when the 'GetPlannedEventsAsync' should work to
        /// populate the 'ugdPlannedEvents' asynchronously
        /// </summary>
        private void AsyncPlannedEventsProcessComplete(DataTable dtTarget, bool blnChainJobs)
        {
            // Takes ownership of dtTarget by renaming it and adding it to dsEventTracking; a
            // DataTable can belong to only one DataSet, so Add throws if dtTarget is still in
            // another one. blnChainJobs is not read here, so the load chain started by RefreshView
            // ends with this grid.
            try
            {
                SetControlStatusDuringLoad(false, "Planned Events");
                // DataSet.Tables.Add throws on a duplicate table name, so the table from the
                // previous load is removed first; on the first load there is nothing to remove.
                if (dsEventTracking.Tables.Contains("tmp_PlannedEvents"))
                {
                    dsEventTracking.Tables.Remove("tmp_PlannedEvents");
                }

                // With the fixed name, the binding below can look the table up by name; the
                // caller's table object itself becomes the bound table.
                dtTarget.TableName = "tmp_PlannedEvents";
                dsEventTracking.Tables.Add(dtTarget);

                // v2.9.3 - Performance: Made to reduce processing time with large result sets.
                DateTime g_PerfModuleTS = DateTime.Now;
                // Binding to the table's DefaultView lets the grid sort and filter through the
                // view; the elapsed time logged covers this one assignment only.
                ugdPlannedEvents.DataSource = dsEventTracking.Tables["tmp_PlannedEvents"].DefaultView;

                // The format rounds to whole milliseconds and adds thousands separators, so 1234.6
                // ms is logged as 1,235ms.
                LogService.LogInfo(string.Format("Setting ugdPlannedEvents.DataSource duration was {0:###,##0}ms",
                    DateTime.Now.Subtract(g_PerfModuleTS).TotalMilliseconds), null, null);
               

                // The tag marks the grid as holding loaded data; row counts and display formats
                // are refreshed only after the new binding is in place.
                ugdPlannedEvents.Tag = "Loaded";
                iCareUtilities.UpdateStatusBarRowCounts(ugdPlannedEvents, ustsPlannedEvents);
                iCareUtilities.SetUGDisplayFormats(ugdPlannedEvents);
                // Clearing the old selection first leaves at most one selected row: the first row,
                // which is also made active and set as the pivot for range selection. An empty
                // result leaves nothing selected or active.
                ugdPlannedEvents.Selected.Rows.Clear();
                if (ugdPlannedEvents.Rows.Count > 0)
                {
                    ugdPlannedEvents.Rows[0].Activate();
                    ugdPlannedEvents.Rows[0].Selected = true;
                    ugdPlannedEvents.SetPivotItem(ugdPlannedEvents.Rows[0], false);
                }

                // The sort is rebuilt from scratch on each load: CATEGORY ascending, then
                // PLANNED_EVNT_DATE descending, since the second argument of Add marks a column as
                // descending.
                ugdPlannedEvents.Rows.Band.SortedColumns.Clear();
                ugdPlannedEvents.Rows.Band.SortedColumns.Add("CATEGORY", false);
                ugdPlannedEvents.Rows.Band.SortedColumns.Add("PLANNED_EVNT_DATE", true);
                // Any column whose key contains HIDE_ anywhere is hidden; some of these hold the
                // text that CreateToolTipMsg shows for cells. Every other column is auto-sized to
                // its content, except PLANNED_EVNT_DATE and PRECEDING_EVENT, which keep their
                // current width.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn dgCol in ugdPlannedEvents.Rows.Band.Columns)
                {
                    var strKey = dgCol.Key.ToString();
                    if (strKey.Contains("HIDE_"))
                    {
                        dgCol.Hidden = true;
                    }
                    else
                    {
                        switch (strKey)
                        {
                            case "PLANNED_EVNT_DATE":
                                break;
                            case "PRECEDING_EVENT":
                                break;
                            default:
                                dgCol.PerformAutoResize();
                                break;
                        }
                    }
                }

                // The DesignTime layout is captured from DisplayLayout only the first time a load
                // completes. Later loads keep that first snapshot, which already includes the
                // hidden columns, sort and widths set above.
                if (!ugdPlannedEvents.Layouts.Exists("DesignTime"))
                {
                    ugdPlannedEvents.Layouts.Add("DesignTime");
                    ugdPlannedEvents.Layouts["DesignTime"].Load(ugdPlannedEvents.DisplayLayout, Infragistics.Win.UltraWinGrid.PropertyCategories.All);
                }
            }
            finally
            {
                // The reset is in finally, so the default cursor comes back even when binding or
                // layout work throws.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Event handler invoked when the 'GetQueuedEventsAsync' should work to
        /// populate the 'ugdQueuedEvents' asynchronously
        /// </summary>
        private void AsyncQueuedEventsProcessComplete(DataTable dtTarget, bool blnChainJobs)
        {
            // Follows the same steps as the planned handler with the queued table and its own
            // sort. It also formats LAST_MODIFIED_DT and, when blnChainJobs is true, starts the
            // tracked load only after this grid is fully set up.
            try
            {
                SetControlStatusDuringLoad(false, "Queued Events");
                if (dsEventTracking.Tables.Contains("tmp_QueuedEvents"))
                {
                    dsEventTracking.Tables.Remove("tmp_QueuedEvents");
                }

                // Renaming to the fixed name is what lets the binding below find this table in the
                // data set.
                dtTarget.TableName = "tmp_QueuedEvents";
                dsEventTracking.Tables.Add(dtTarget);

                if (dsEventTracking.Tables.Contains("tmp_QueuedEvents"))
                {
                    dsEventTracking.Tables.Remove("tmp_QueuedEvents");
                }

                dsEventTracking.Tables.Add(dtTarget);

                // v2.9.3 - Performance: Made to reduce processing time with large result sets.
                DateTime g_PerfModuleTS = DateTime.Now;
                ugdQueuedEvents.DataSource = dsEventTracking.Tables["tmp_QueuedEvents"].DefaultView;
                LogService.LogInfo(string.Format("Setting ugdQueuedEvents.DataSource duration was {0:###,##0}ms",
                    DateTime.Now.Subtract(g_PerfModuleTS).TotalMilliseconds), null, null);

                ugdQueuedEvents.Tag = "Loaded";
                iCareUtilities.UpdateStatusBarRowCounts(ugdQueuedEvents, ustsQueuedEvents);
                iCareUtilities.SetUGDisplayFormats(ugdQueuedEvents);
                // LAST_MODIFIED_DT may be absent from the result, so its date-time display format
                // is applied only when the column came back; indexing the grid column without this
                // check would fail when it is missing.
                if (dtTarget.Columns.Contains("LAST_MODIFIED_DT"))
                {
                    ugdQueuedEvents.DisplayLayout.Bands[0].Columns["LAST_MODIFIED_DT"].Format = iCareUtilities.DateTimeDispFormat();
                }

                ugdQueuedEvents.Selected.Rows.Clear();

                if (ugdQueuedEvents.Rows.Count > 0)
                {
                    ugdQueuedEvents.Rows[0].Activate();
                    ugdQueuedEvents.Rows[0].Selected = true;
                    ugdQueuedEvents.SetPivotItem(ugdQueuedEvents.Rows[0], false);
                }
                // Rows sort by CATEGORY ascending, then EVNT_DATE descending, then PATIENT_NAME
                // ascending among rows with the same category and date.
                ugdQueuedEvents.Rows.Band.SortedColumns.Clear();
                ugdQueuedEvents.Rows.Band.SortedColumns.Add("CATEGORY", false);
                ugdQueuedEvents.Rows.Band.SortedColumns.Add("EVNT_DATE", true);
                ugdQueuedEvents.Rows.Band.SortedColumns.Add("PATIENT_NAME", false);
                // STATUS_COMMENT and DCAT keep their width; every other visible column is
                // auto-sized.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn dgCol in ugdQueuedEvents.Rows.Band.Columns)
                {
                    string strKey = dgCol.Key.ToString();
                    if (strKey.Contains("HIDE_"))
                    {
                        dgCol.Hidden = true;
                    }
                    else
                    {
                        switch (strKey)
                        {
                            case "STATUS_COMMENT":
                                break;
                            case "DCAT":
                                break;
                            default:
                                dgCol.PerformAutoResize();
                                break;
                        }
                    }
                }

                if (!ugdQueuedEvents.Layouts.Exists("DesignTime"))
                {
                    ugdQueuedEvents.Layouts.Add("DesignTime");
                    ugdQueuedEvents.Layouts["DesignTime"].Load(ugdQueuedEvents.DisplayLayout, Infragistics.Win.UltraWinGrid.PropertyCategories.All);
                }

                // Because the chain call sits at the end of the try block, the tracked load does
                // not start if any step above throws.
                if (blnChainJobs)
                {
                    GetTrackedEventsAsync(true);
                }
            }
            finally
            {
                // The cursor is restored even if the load or the chained call throws.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Event handler invoked when the 'GetTrackedEventsAsync' should work to
        /// populate the 'ugdTrackedEvents' asynchronously
        /// </summary>
        private void AsyncTrackedEventsProcessComplete(DataTable dtTarget, bool blnChainJobs)
        {
            // Mirrors the queued handler for the tracked table; with blnChainJobs true, it hands
            // on to the planned load, the last step of the chain.
            try
            {
                SetControlStatusDuringLoad(false, "Tracked Events");
                if (dsEventTracking.Tables.Contains("tmp_TrackedEvents"))
                {
                    dsEventTracking.Tables.Remove("tmp_TrackedEvents");
                }

                dtTarget.TableName = "tmp_TrackedEvents";
                dsEventTracking.Tables.Add(dtTarget);

                // v2.9.3 - Performance: Made to reduce processing time with large result sets.
                DateTime g_PerfModuleTS = DateTime.Now;
                ugdTrackedEvents.DataSource = dsEventTracking.Tables["tmp_TrackedEvents"].DefaultView;
                LogService.LogInfo(string.Format("Setting ugdTrackedEvents.DataSource duration was {0:###,##0}ms",
                    DateTime.Now.Subtract(g_PerfModuleTS).TotalMilliseconds), null, null);

                ugdTrackedEvents.Tag = "Loaded";
                iCareUtilities.UpdateStatusBarRowCounts(ugdTrackedEvents, ustsTrackedEvents);
                iCareUtilities.SetUGDisplayFormats(ugdTrackedEvents);
                ugdTrackedEvents.Selected.Rows.Clear();

                if (ugdTrackedEvents.Rows.Count > 0)
                {
                    ugdTrackedEvents.Rows[0].Activate();
                    ugdTrackedEvents.Rows[0].Selected = true;
                    ugdTrackedEvents.SetPivotItem(ugdTrackedEvents.Rows[0], false);
                }

                // Rows sort by CATEGORY ascending, then EVNT_DATE descending.
                ugdTrackedEvents.Rows.Band.SortedColumns.Clear();
                ugdTrackedEvents.Rows.Band.SortedColumns.Add("CATEGORY", false);
                ugdTrackedEvents.Rows.Band.SortedColumns.Add("EVNT_DATE", true);
                // The five columns listed below keep their width. They include the findings,
                // follow-ups and notifications columns, whose full text CreateToolTipMsg shows as
                // a cell tooltip.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn dgCol in ugdTrackedEvents.Rows.Band.Columns)
                {
                    string strKey = dgCol.Key.ToString();
                    if (strKey.Contains("HIDE_"))
                    {
                        dgCol.Hidden = true;
                    }
                    else
                    {
                        switch (strKey)
                        {
                            case "FOLLOW_UPS":
                                break;
                            case "FINDINGS":
                                break;
                            case "NOTIFICATIONS":
                                break;
                            case "PRECEDING_EVENT":
                                break;
                            case "OVERDUE":
                                break;
                            default:
                                dgCol.PerformAutoResize();
                                break;
                        }
                    }
                }

                if (!ugdTrackedEvents.Layouts.Exists("DesignTime"))
                {
                    ugdTrackedEvents.Layouts.Add("DesignTime");
                    ugdTrackedEvents.Layouts["DesignTime"].Load(ugdTrackedEvents.DisplayLayout, Infragistics.Win.UltraWinGrid.PropertyCategories.All);
                }

                // As in the queued handler, the planned load starts only if this grid was set up
                // without an exception.
                if (blnChainJobs)
                {
                    GetPlannedEventsAsync(true);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Grids Tool Tip support

        /// <summary>
        /// Does nothing when tt is null. Otherwise it empties the grid's tooltip text while the
        /// tooltip stays active, and sets InitialDelay and ReshowDelay to 100 ms for the next
        /// tooltip set on it.
        /// </summary>
        private void ClearToolTipMsg(ToolTip tt, UltraGrid ugd)
        {
            if (tt != null)
            {
                tt.Active = true;
                tt.SetToolTip(ugd, string.Empty);
                tt.AutoPopDelay = 0;
                tt.InitialDelay = 100;
                tt.ReshowDelay = 100;
            }
        }

        /// <summary>
        /// Code to create a tooltip that exists within the grids.
        /// </summary>
        private void CreateToolTipMsg(bool bByCell, object oObject, UltraGrid ugdSender)
        {
            // Both result fields are cleared first, so a header or cell with no matching rule
            // leaves the caller with empty text and an empty title.
            strToolTipMsg = string.Empty;
            strToolTipTitle = string.Empty;
            string strType = string.Empty;
            string strToolTip = string.Empty;
            string strOrderBy = string.Empty;
            DataColumn[] oDataColumn = new DataColumn[1];

            // In header mode, oObject must be a ColumnHeader, because the cast throws otherwise.
            // The column key is mapped to a help code, the code is looked up in that grid's help
            // table, and the header caption serves as the fallback text.
            if (!bByCell)
            {
                var coHeader = (Infragistics.Win.UltraWinGrid.ColumnHeader)oObject;
                var strName = ugdSender.Name;
                switch (strName)
                {
                    // For queued events, a column key with no mapping is used as its own code, so
                    // a help row whose CODE equals the key still supplies text.
                    case "ugdQueuedEvents":
                        strToolTip = coHeader.Column.Key.ToString();
                        switch (strToolTip)
                        {
                            case "CATEGORY":
                                strType = "BTPWQCAT";
                                break;

                            case "EVENT":
                                strType = "BTPWQENM";
                                break;

                            case "EVNT_DATE":
                                strType = "BTPWQEDT";
                                break;

                            case "RESULT":
                                strType = "BTPWQRES";
                                break;

                            case "STATUS":
                                strType = "BTPWQSTS";
                                break;
                            default:
                                strType = strToolTip;
                                break;
                        }
                        strOrderBy = string.Empty;
                        // The help table is copied before a primary key is set on CODE, so the
                        // table returned by RPMSGetGlobalTable is left unchanged. Rows.Find needs
                        // that key, and setting it throws if CODE holds duplicates or nulls.
                        var tblQECHtext = iCareUtilities.RPMSGetGlobalTable("CareMgmtMainHelp", false).Copy();
                        DataColumn ColumnQECH = tblQECHtext.Columns["CODE"];
                        oDataColumn = new DataColumn[1];
                        oDataColumn[0] = ColumnQECH;
                        tblQECHtext.PrimaryKey = oDataColumn;
                        var rowQECH = tblQECHtext.Rows.Find(strType);
                        // If the row is found with text, the title is the caption and the message
                        // is REPORT_TEXT. If it is found but the text is empty, there is no title
                        // and the caption is the message. If no row is found, the caption is the
                        // message and the title stays empty.
                        if (rowQECH != null)
                        {
                            strToolTipTitle = coHeader.Caption;
                            strToolTipMsg = iCareUtilities.RowToValStr(rowQECH, "REPORT_TEXT");
                            if (strToolTipMsg.Length == 0)
                            {
                                strToolTipTitle = string.Empty;
                                strToolTipMsg = coHeader.Caption;
                            }
                        }
                        else
                        {
                            strToolTipMsg = coHeader.Caption;
                        }
                        break;
                    // For planned events, only the four listed keys are mapped; any other key
                    // leaves strType empty rather than falling back to the key.
                    case "ugdPlannedEvents":
                        strToolTip = coHeader.Column.Key.ToString();
                        switch (strToolTip)
                        {
                            case "CATEGORY":
                                strType = "BTPWNCAT";
                                break;

                            case "PLANNED_EVENT":
                                strType = "BTPWNENM";
                                break;

                            case "PLANNED_EVNT_DATE":
                                strType = "BTPWNEDT";
                                break;

                            case "PRECEDING_EVENT":
                                strType = "BTPWNPEV";
                                break;
                        }
                        strOrderBy = string.Empty;
                        var tblPENtext = iCareUtilities.RPMSGetGlobalTable("CMETPlannedEventsHelp", false).Copy();
                        DataColumn ColumnPENH = tblPENtext.Columns["CODE"];
                        oDataColumn = new DataColumn[1];
                        oDataColumn[0] = ColumnPENH;
                        tblPENtext.PrimaryKey = oDataColumn;
                        var rowPENtext = tblPENtext.Rows.Find(strType);
                        if (rowPENtext != null)
                        {
                            strToolTipTitle = coHeader.Caption;
                            strToolTipMsg = iCareUtilities.RowToValStr(rowPENtext, "REPORT_TEXT");
                            if (strToolTipMsg.Length == 0)
                            {
                                strToolTipTitle = string.Empty;
                                strToolTipMsg = coHeader.Caption;
                            }
                        }
                        else
                        {
                            strToolTipMsg = coHeader.Caption;
                        }
                        break;
                    // Tracked events map seven keys, again with no fallback to the key. When no
                    // help row is found, the method returns with the caption as the message, which
                    // gives the same result as reaching the break.
                    case "ugdTrackedEvents":
                        strToolTip = coHeader.Column.Key.ToString();
                        switch (strToolTip)
                        {
                            case "CATEGORY":
                                strType = "BTPWTCAT";
                                break;

                            case "EVENT":
                                strType = "BTPWTENM";
                                break;

                            case "EVNT_DATE":
                                strType = "BTPWTEDT";
                                break;

                            case "FINDINGS":
                                strType = "BTPWTFND";
                                break;

                            case "FOLLOW_UPS":
                                strType = "BTPWTFUP";
                                break;

                            case "NOTIFICATIONS":
                                strType = "BTPWTNOT";
                                break;

                            case "STATE":
                                strType = "BTPWTSTA";
                                break;
                        }
                        strOrderBy = string.Empty;
                        var tblTECHtext = iCareUtilities.RPMSGetGlobalTable("CMETTrackedEventsHelp", false).Copy();
                        DataColumn ColumnTECH = tblTECHtext.Columns["CODE"];
                        oDataColumn = new DataColumn[1];
                        oDataColumn[0] = ColumnTECH;
                        tblTECHtext.PrimaryKey = oDataColumn;
                        var rowTECHtext = tblTECHtext.Rows.Find(strType);
                        if (rowTECHtext != null)
                        {
                            strToolTipTitle = coHeader.Caption;
                            strToolTipMsg = iCareUtilities.RowToValStr(rowTECHtext, "REPORT_TEXT");
                            if (strToolTipMsg.Length == 0)
                            {
                                strToolTipTitle = string.Empty;
                                strToolTipMsg = coHeader.Caption;
                            }
                        }
                        else
                        {
                            strToolTipMsg = coHeader.Caption;
                            return;
                        }
                        break;

                    // Headers in grids other than the three event grids get no tooltip, so both
                    // fields stay empty.
                    default:
                        return;
                }
            }
            else
            {
                // In cell mode, oObject must be an UltraGridCell. Each rule below matches a
                // different column key, so at most one rule sets the message for a given cell. A
                // hidden-column rule applies only when its source column exists in the band and is
                // non-empty in the row.
                var coCell = (Infragistics.Win.UltraWinGrid.UltraGridCell)oObject;
                var strName = ugdSender.Name;
                switch (strName)
                {
                    case "ugdQueuedEvents":
                        // The IndexOf check runs before UGCToStr, so the row is read only when
                        // HIDE_RESULT is part of the band.
                        if (coCell.Column.Key.ToString() == "RESULT"
                        && coCell.Band.Columns.IndexOf("HIDE_RESULT") != -1
                        && iCareUtilities.UGCToStr(coCell.Row, "HIDE_RESULT") != string.Empty)
                        {
                            var strKey = "HIDE_RESULT";
                            var strHideResult = iCareUtilities.UGCToStr(coCell.Row, strKey);
                            if (strHideResult.ToString() != "")
                            {
                                // Only the text before the first U+001C character is shown; for
                                // example, "Normal" followed by U+001C and more text gives
                                // "Normal", and a value without that character is shown whole.
                                strToolTipMsg = strHideResult.Split('\u001C')[0];
                            }
                        }
                        // A community cell's tooltip lists that community's alerts, read from the
                        // grid on the Community Alerts tab rather than fetched again.
                        if (coCell.Column.Key.ToString() == "COMMUNITY")
                        {
                            string strCommunityName = coCell.Row.Cells["COMMUNITY"].Text;
                            if (iCareDocumentManager.DiCareMain != null)
                            {
                                // Nothing is shown when DiCareMain is null or TabsFromKey returns
                                // null. The tab's form is cast to mdiCommunityAlerts, which throws
                                // if the tab holds another form type.
                                if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabsFromKey("CommunityAlerts") != null)
                                {
                                    mdiCommunityAlerts mdiComm = (mdiCommunityAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form;
                                    if (mdiComm.ugdCommunityAlerts.DataSource != null)
                                    {
                                        // ToTable copies the alerts grid's view, so the row filter
                                        // below does not change what the Community Alerts grid
                                        // shows; the cast requires that grid to be bound to a
                                        // DataView.
                                        DataTable dt = ((DataView)mdiComm.ugdCommunityAlerts.DataSource).ToTable();
                                        // Single quotes are doubled for the RowFilter expression;
                                        // for example, St. Mary's becomes COMMUNITY = 'St.
                                        // Mary''s'.
                                        dt.DefaultView.RowFilter = "COMMUNITY = '" + strCommunityName.Replace("'", "''") + "'";
                                        foreach (DataRowView drv in dt.DefaultView)
                                        {
                                            // Each matching alert adds one line, with line breaks
                                            // only between lines; two alerts give "TypeA - CatA
                                            // (3)", a line break, then "TypeB - CatB (1)". With no
                                            // matching rows the message stays empty, but the title
                                            // below is still set.
                                            if (strToolTipMsg.Length > 0)
                                            {
                                                strToolTipMsg += "\n";
                                            }
                                            strToolTipMsg = strToolTipMsg + drv["ALERT_TYPE"].ToString()
                                                            + " - " + drv["DX_CAT"].ToString()
                                                            + " (" + drv["NUM_CASES"].ToString() + ")";
                                        }
                                    }
                                    else
                                    {
                                        // An unbound alerts grid means the alerts were never
                                        // loaded, so the message tells the user where to load
                                        // them.
                                        strToolTipMsg = "Community Alerts have not yet been retrieved from RPMS.  Please access the Community Alerts tab from the Main window.";
                                    }
                                    strToolTipTitle = "Community Alerts for " + strCommunityName;
                                }
                            }
                        }
                        break;
                    // Tracked cells show the first field of HIDE_RESULT, or the full text of the
                    // hidden interpretation, findings, follow-ups or notifications column. Each
                    // uses the same existence and non-empty check.
                    case "ugdTrackedEvents":
                        if (coCell.Column.Key.ToString() == "RESULT"
                        && coCell.Band.Columns.IndexOf("HIDE_RESULT") != -1
                        && iCareUtilities.UGCToStr(coCell.Row, "HIDE_RESULT") != string.Empty)
                        {
                            var strKey = "HIDE_RESULT";
                            var strHideResult = iCareUtilities.UGCToStr(coCell.Row, strKey);
                            if (strHideResult.ToString() != "")
                            {
                                strToolTipMsg = strHideResult.Split('\u001C')[0];
                            }
                        }
                        if (coCell.Column.Key.ToString() == "INTERPRETATION"
                        && coCell.Band.Columns.IndexOf("HIDE_INTERPRETATION") != -1
                        && iCareUtilities.UGCToStr(coCell.Row, "HIDE_INTERPRETATION") != string.Empty)
                        {
                            strToolTipMsg = iCareUtilities.UGCToStr(coCell.Row, "HIDE_INTERPRETATION");
                        }
                        if (coCell.Column.Key.ToString() == "FINDINGS"
                        && coCell.Band.Columns.IndexOf("HIDE_FINDINGS") != -1
                        && iCareUtilities.UGCToStr(coCell.Row, "HIDE_FINDINGS") != string.Empty)
                        {
                            strToolTipMsg = iCareUtilities.UGCToStr(coCell.Row, "HIDE_FINDINGS");
                        }
                        if (coCell.Column.Key.ToString() == "FOLLOW_UPS"
                        && coCell.Band.Columns.IndexOf("HIDE_FOLLOW_UPS") != -1
                        && iCareUtilities.UGCToStr(coCell.Row, "HIDE_FOLLOW_UPS") != string.Empty)
                        {
                            strToolTipMsg = iCareUtilities.UGCToStr(coCell.Row, "HIDE_FOLLOW_UPS");
                        }
                        if (coCell.Column.Key.ToString() == "NOTIFICATIONS"
                        && coCell.Band.Columns.IndexOf("HIDE_NOTIFICATIONS") != -1
                        && iCareUtilities.UGCToStr(coCell.Row, "HIDE_NOTIFICATIONS") != string.Empty)
                        {
                            strToolTipMsg = iCareUtilities.UGCToStr(coCell.Row, "HIDE_NOTIFICATIONS");
                        }
                        // This is the same community alert lookup as for queued events, appended
                        // to the empty message.
                        if (coCell.Column.Key.ToString() == "COMMUNITY")
                        {
                            string strCommunityName = coCell.Row.Cells["COMMUNITY"].Text;
                            if (iCareDocumentManager.DiCareMain != null)
                            {
                                if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabsFromKey("CommunityAlerts") != null)
                                {
                                    mdiCommunityAlerts mdiComm = (mdiCommunityAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form;
                                    if (mdiComm.ugdCommunityAlerts.DataSource != null)
                                    {
                                        DataTable dt = ((DataView)mdiComm.ugdCommunityAlerts.DataSource).ToTable();
                                        dt.DefaultView.RowFilter = "COMMUNITY = '" + strCommunityName.Replace("'", "''") + "'";
                                        foreach (DataRowView drv in dt.DefaultView)
                                        {
                                            if (strToolTipMsg.Length > 0)
                                            {
                                                strToolTipMsg += "\n";
                                            }
                                            strToolTipMsg = strToolTipMsg + drv["ALERT_TYPE"].ToString()
                                                            + " - " + drv["DX_CAT"].ToString()
                                                            + " (" + drv["NUM_CASES"].ToString() + ")";
                                        }
                                    }
                                    else
                                    {
                                        strToolTipMsg = "Community Alerts have not yet been retrieved from RPMS.  Please access the Community Alerts tab from the Main window.";
                                    }
                                    strToolTipTitle = "Community Alerts for " + strCommunityName;
                                }
                            }
                        }
                        break;
                    case "ugdPlannedEvents":
                        // Planned cells have their own rules: PRECEDING_EVENT shows HIDE_PRVEVT,
                        // and ORDERED shows the order number and order date only when the cell
                        // holds Y.
                        if (coCell.Column.Key.ToString() == "PRECEDING_EVENT"
                        && coCell.Band.Columns.IndexOf("HIDE_PRVEVT") != -1
                        && iCareUtilities.UGCToStr(coCell.Row, "HIDE_PRVEVT") != string.Empty)
                        {
                            strToolTipMsg = iCareUtilities.UGCToStr(coCell.Row, "HIDE_PRVEVT");
                        }
                        // Unlike the other rules, these reads have no IndexOf guard, so the band
                        // must hold HIDE_ORD_NUM and HIDE_ORD_DT whenever ORDERED is Y.
                        if (coCell.Column.Key.ToString() == "ORDERED" && iCareUtilities.UGCToStr(coCell.Row, "ORDERED") == "Y")
                        {
                            strToolTipMsg = "Order #: " + iCareUtilities.UGCToStr(coCell.Row, "HIDE_ORD_NUM")
                                            + "      Order Date: " + iCareUtilities.UGCToStr(coCell.Row, "HIDE_ORD_DT");
                        }
                        // This is the same community alert lookup as in the other two grids.
                        if (coCell.Column.Key.ToString() == "COMMUNITY")
                        {
                            string strCommunityName = coCell.Row.Cells["COMMUNITY"].Text;
                            if (iCareDocumentManager.DiCareMain != null)
                            {
                                if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabsFromKey("CommunityAlerts") != null)
                                {
                                    mdiCommunityAlerts mdiComm = (mdiCommunityAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form;
                                    if (mdiComm.ugdCommunityAlerts.DataSource != null)
                                    {
                                        DataTable dt = ((DataView)mdiComm.ugdCommunityAlerts.DataSource).ToTable();
                                        dt.DefaultView.RowFilter = "COMMUNITY = '" + strCommunityName.Replace("'", "''") + "'";
                                        foreach (DataRowView drv in dt.DefaultView)
                                        {
                                            if (strToolTipMsg.Length > 0)
                                            {
                                                strToolTipMsg += "\n";
                                            }
                                            strToolTipMsg = strToolTipMsg + drv["ALERT_TYPE"].ToString()
                                                            + " - " + drv["DX_CAT"].ToString()
                                                            + " (" + drv["NUM_CASES"].ToString() + ")";
                                        }
                                    }
                                    else
                                    {
                                        strToolTipMsg = "Community Alerts have not yet been retrieved from RPMS.  Please access the Community Alerts tab from the Main window.";
                                    }
                                    strToolTipTitle = "Community Alerts for " + strCommunityName;
                                }
                            }
                        }
                        break;

                    // Cells in any other grid leave both fields empty.
                    default:
                        return;
                }
            }
        }

        #endregion

    }
}
