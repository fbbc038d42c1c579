/*
 * Loads three views from the server without blocking the UI: the community alerts, the patients
 * behind one selected alert, and the alert history over a timeframe. Each view has a
 * DataTableFuture field. A non-null future means a request is still pending, so repeated requests
 * are dropped until the Returned handler marshals the result onto the UI thread and the matching
 * Update method clears the field. Results are bound as named tables of one DataSet, and a grid's
 * Tag flags it as "Loaded" or "Refresh". Clicks from the tab toolbars, the grid toolbars and the
 * main menu all pass through CommunityAlertsToolClick.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using GalvoZa.BMXNet.Ado;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Documentation;
using GalvoZa.iCare.Documentation.Help;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using iCareCore.Message;

namespace GalvoZa.iCare
{
    public partial class mdiCommunityAlerts : Form
    {
        #region Class data
        /// <summary>
        /// Holds one table per view, named CommunityAlerts, CommunityDetails and CommunityHistory.
        /// BindGrid swaps a table by name and ClearGrid empties one in place, while OpenWebLink,
        /// GraphHistory and the alerts value list read from them.
        /// </summary>
        private DataSet dsCommunityAlerts = new DataSet();
        /// <summary>
        /// Pending requests. Each is set by its Get…Async method and set back to null by its
        /// Update… method or by CancelCommunityAlertsAsync; while it is non-null, a new request for
        /// that view is ignored.
        /// </summary>
        private DataTableFuture communityAlertsFuture;
        private DataTableFuture communityDetailsFuture;
        private DataTableFuture communityHistoryFuture;
        /// <summary>
        /// True while InitializeForm sets the History combos, so their SelectedIndexChanged
        /// handlers do not ask for history during setup.
        /// </summary>
        private bool bInitializing;
        #endregion

        #region Public methods
        /// <summary>
        /// Standard init of the MDI child: print and export headers of the three grid tool bars
        /// and the History filters.
        /// </summary>
        public void InitializeForm()
        {
            // Set before the combos change below, because those changes raise the handlers that
            // check this flag.
            bInitializing = true;

            // "DOE,JANE" gives the initials "JD", second part first.
            string[] personName = iCareDocumentManager.Current.RemoteSession.User.Name.Split(',');
            string firstInitial = personName[0].Substring(0, 1);
            string secondInitial = personName[1].Substring(0, 1);
            // All three toolbars get the same initials, so printed and exported pages all carry
            // the same user mark.
            SetupGridToolbar(ugtbCommunityAlerts, "Community Alerts", secondInitial + firstInitial);
            SetupGridToolbar(ugtbCommunityDetails, "Community Alert Details", secondInitial + firstInitial);
            SetupGridToolbar(ugtbCommunityHistory, "Community Alerts History", secondInitial + firstInitial);

            // The timeframe list is bound only once. A second InitializeForm keeps the binding and
            // just resets the selections. Binding a copy keeps the combo's sorting or filtering
            // off the global table.
            if (cboHistoryTimeframe.DataSource == null)
            {
                DataTable dtTimeframes = iCareUtilities.RPMSGetGlobalTable("RelCommAlertTimeframes", false).Copy();
                cboHistoryTimeframe.DisplayMember = "REL_TF_DESC";
                cboHistoryTimeframe.ValueMember = "REL_TF_CODE";
                cboHistoryTimeframe.DataSource = dtTimeframes.DefaultView;
            }
            // The longest timeframe is the default, so the history shows as much as there is.
            cboHistoryTimeframe.SelectedIndex = cboHistoryTimeframe.Items.Count - 1;
            // Index 0 means Community in HistoryAggregate. SetGraphTools is also called directly,
            // because setting an index that is already 0 raises no change event.
            cboHistoryAggregatedBy.SelectedIndex = 0;
            SetGraphTools();

            // The header covers the 30 days that end today, both dates in the display date format.
            ulblCommunityAlertsHeader.Text = "Community Alerts from " + DateTime.Now.AddDays(-30).ToString(iCareUtilities.DateDispFormat()) +
                " to " + DateTime.Now.ToString(iCareUtilities.DateDispFormat());

            bInitializing = false;
        }

        /// <summary>
        /// Reloads the alerts; the Details and History tabs reload when they are shown next, or
        /// now when one of them is the tab on screen.
        /// </summary>
        public void RefreshView()
        {
            // Only grids already bound are flagged, so a tab that was never opened stays unbound.
            if (ugdCommunityDetails.DataSource != null)
            {
                ugdCommunityDetails.Tag = "Refresh";
            }
            if (ugdCommunityHistory.DataSource != null)
            {
                ugdCommunityHistory.Tag = "Refresh";
            }

            GetCommunityAlertsAsync();
            // The Alerts view always reloads, and History reloads at once only when it is the
            // selected tab. Details keeps only its flag, since its request depends on the selected
            // alert row.
            if (utcCommunityAlerts.SelectedTab != null && utcCommunityAlerts.SelectedTab.Key == "History")
            {
                GetCommunityHistoryAsync();
            }
        }

        /// <summary>
        /// Empties the three grids (a new division or user); each reloads when shown again.
        /// </summary>
        public void ClearCommunityAlerts()
        {
            // Clears the status text, then empties each grid that is already bound. ClearGrid
            // leaves an unbound grid alone.
            tftbCommunityAlerts.Text = string.Empty;
            ClearGrid(ugdCommunityAlerts, ustsCommunityAlerts, "CommunityAlerts");
            ClearGrid(ugdCommunityDetails, ustsCommunityDetails, "CommunityDetails");
            ClearGrid(ugdCommunityHistory, ustsCommunityHistory, "CommunityHistory");
        }

        /// <summary>
        /// Cancels the loads still waiting for the server and gives the tool bars back.
        /// </summary>
        public void CancelCommunityAlertsAsync()
        {
            // Each future is cancelled and set to null so the pending-request guard no longer
            // blocks the next load. Its Returned handler sees WasCancelled and skips the update.
            if (communityAlertsFuture != null)
            {
                communityAlertsFuture.Cancel();
                communityAlertsFuture = null;
            }
            if (communityDetailsFuture != null)
            {
                communityDetailsFuture.Cancel();
                communityDetailsFuture = null;
            }
            if (communityHistoryFuture != null)
            {
                communityHistoryFuture.Cancel();
                communityHistoryFuture = null;
            }
            // The Update methods do not run for cancelled loads, so the toolbars and cursor are
            // restored here instead.
            SetLoading(utbmCommunityAlerts, false);
            SetLoading(utbmCommunityDetails, false);
            SetLoading(utbmCommunityHistory, false);
        }

        public ultraGridToolbar GetActiveugtb()
        {
            // An unknown tab key gives null here, while GetActiveugd falls back to the alerts
            // grid.
            switch (utcCommunityAlerts.ActiveTab.Key)
            {
                case "Alerts":
                    return ugtbCommunityAlerts;
                case "Details":
                    return ugtbCommunityDetails;
                case "History":
                    return ugtbCommunityHistory;
                default:
                    return null;
            }
        }
        #endregion

        #region Loaders
        /// <summary>
        /// Asks for the alerts of the user's communities; a load already waiting is not asked
        /// again.
        /// </summary>
        private void GetCommunityAlertsAsync()
        {
            // A request is already pending; its result will still arrive through the Returned
            // handler.
            if (communityAlertsFuture != null)
            {
                return;
            }
            // Refresh is disabled and the animation shown before the request goes out, and they
            // are restored when the result is handled or the load is cancelled.
            SetLoading(utbmCommunityAlerts, true);
            tftbCommunityAlerts.Text = "Retrieving Community Alerts...";
            string strCmd = "BQI GET COMM ALERTS";
            iCareCore.Logging.LogService.LogInfo("Async Job Scheduled: " + strCmd);
            // AsyncTableFromCommand returns a future at once. The table arrives later through the
            // Returned event attached on the next line.
            communityAlertsFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(strCmd);
            communityAlertsFuture.Returned += new EventHandler<DataTableFutureEventArgs>(communityAlertsFuture_Returned);
        }

        /// <summary>
        /// Asks for the patients behind the alert selected on the Alerts tab (its community and
        /// alert type).
        /// </summary>
        private void GetCommunityDetailsAsync()
        {
            if (communityDetailsFuture != null)
            {
                return;
            }
            // With no alert row there is nothing to ask for. The grid is emptied and flagged, and
            // the status line tells the user what to do.
            UltraGridRow ugrAlert = SelectedAlertRow();
            if (ugrAlert == null)
            {
                ClearGrid(ugdCommunityDetails, ustsCommunityDetails, "CommunityDetails");
                ugdCommunityDetails.Tag = "Refresh";
                tftbCommunityAlerts.Text = "Select a community alert on the Alerts tab to see its patients.";
                return;
            }

            SetLoading(utbmCommunityDetails, true);
            tftbCommunityAlerts.Text = "Retrieving Community Alert Details...";
            // The command is caret-separated: the detail call, then the alert row's COMM_IEN, then
            // its ALERT_TYPE. For example, COMM_IEN 12 and type X give "BQI GET COMM ALERTS
            // DETAIL^12^X".
            string strCmd = "BQI GET COMM ALERTS DETAIL^" + iCareUtilities.UGCToStr(ugrAlert, "COMM_IEN") + "^" +
                iCareUtilities.UGCToStr(ugrAlert, "ALERT_TYPE");
            iCareCore.Logging.LogService.LogInfo("Async Job Scheduled: " + strCmd);
            communityDetailsFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(strCmd);
            communityDetailsFuture.Returned += new EventHandler<DataTableFutureEventArgs>(communityDetailsFuture_Returned);
        }

        /// <summary>
        /// Asks for the history of the alerts over the chosen timeframe, aggregated by community
        /// or by location.
        /// </summary>
        private void GetCommunityHistoryAsync()
        {
            if (communityHistoryFuture != null)
            {
                return;
            }
            SetLoading(utbmCommunityHistory, true);
            tftbCommunityAlerts.Text = "Retrieving Community Alerts History...";
            // With no selected timeframe, the last field of the command is sent empty.
            string strTimeframe = cboHistoryTimeframe.SelectedValue == null ? string.Empty : cboHistoryTimeframe.SelectedValue.ToString();
            // Only the first letter of the aggregate is sent. With Location chosen and timeframe
            // code T, the command is "BQI GET COMM ALERTS HISTORY^L^T".
            string strCmd = "BQI GET COMM ALERTS HISTORY^" + HistoryAggregate().Substring(0, 1) + "^" + strTimeframe;
            iCareCore.Logging.LogService.LogInfo("Async Job Scheduled: " + strCmd);
            communityHistoryFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(strCmd);
            communityHistoryFuture.Returned += new EventHandler<DataTableFutureEventArgs>(communityHistoryFuture_Returned);
        }

        private void communityAlertsFuture_Returned(object sender, DataTableFutureEventArgs e)
        {
            // A cancelled result is dropped. CancelCommunityAlertsAsync has already cleared the
            // field and restored the toolbar.
            if (!e.Future.WasCancelled)
            {
                // Returned can be raised off the UI thread. Invoke runs the update on the form's
                // thread and waits until it has finished.
                if (InvokeRequired)
                {
                    this.Invoke(new UpdateAsyncCommunityAlertsListDelegate(UpdateAsyncCommunityAlertsList), e.Future.Result);
                }
                else
                {
                    UpdateAsyncCommunityAlertsList(e.Future.Result);
                }
            }
        }

        private void communityDetailsFuture_Returned(object sender, DataTableFutureEventArgs e)
        {
            if (!e.Future.WasCancelled)
            {
                if (InvokeRequired)
                {
                    this.Invoke(new UpdateAsyncCommunityDetailsDelegate(UpdateAsyncCommunityDetails), e.Future.Result);
                }
                else
                {
                    UpdateAsyncCommunityDetails(e.Future.Result);
                }
            }
        }

        private void communityHistoryFuture_Returned(object sender, DataTableFutureEventArgs e)
        {
            if (!e.Future.WasCancelled)
            {
                if (InvokeRequired)
                {
                    this.Invoke(new UpdateAsyncCommunityHistoryDelegate(UpdateAsyncCommunityHistory), e.Future.Result);
                }
                else
                {
                    UpdateAsyncCommunityHistory(e.Future.Result);
                }
            }
        }

        /// <summary>
        /// Binds the alerts, merged by community and alert type as on the login pop-up.
        /// </summary>
        private void UpdateAsyncCommunityAlertsList(DataTable dtCommunityAlerts)
        {
            // The field is cleared first, so a new load can be requested even when this result
            // turns out to be null.
            communityAlertsFuture = null;
            SetLoading(utbmCommunityAlerts, false);
            // A null table means the load failed. The old rows stay bound, and the grid is flagged
            // so the next refresh asks again.
            if (dtCommunityAlerts == null)
            {
                tftbCommunityAlerts.Text = "Community Alerts could not be retrieved from RPMS.";
                ugdCommunityAlerts.Tag = "Refresh";
                return;
            }

            // COMMUNITY_TYPE is built as COMMUNITY + "_" + ALERT_TYPE, so community A with type
            // Flu gives "A_Flu". Merging on this key keeps equal alert types of different
            // communities apart.
            if (!dtCommunityAlerts.Columns.Contains("COMMUNITY_TYPE"))
            {
                dtCommunityAlerts.Columns.Add("COMMUNITY_TYPE");
            }
            foreach (DataRow thisRow in dtCommunityAlerts.Rows)
            {
                thisRow["COMMUNITY_TYPE"] = iCareUtilities.RowToValStr(thisRow, "COMMUNITY") + "_" + iCareUtilities.RowToValStr(thisRow, "ALERT_TYPE");
            }
            // The table joins the DataSet before the grid is bound, so InitializeLayout already
            // finds the CommunityAlerts table when it builds the value list.
            BindGrid(ugdCommunityAlerts, ustsCommunityAlerts, dtCommunityAlerts, "CommunityAlerts");

            // Sorted by community, then the community/type key, then diagnosis category, all
            // ascending, and finally by VISITDATE descending so the newest visit comes first
            // within a group.
            ugdCommunityAlerts.Rows.Band.SortedColumns.Clear();
            ugdCommunityAlerts.Rows.Band.SortedColumns.Add("COMMUNITY", false);
            ugdCommunityAlerts.Rows.Band.SortedColumns.Add("COMMUNITY_TYPE", false);
            ugdCommunityAlerts.Rows.Band.SortedColumns.Add("DX_CAT", false);
            ugdCommunityAlerts.Rows.Band.SortedColumns.Add("VISITDATE", true);
            // Selecting the first row also makes it the alert that ViewDetail and the Details
            // loader use.
            SelectFirstRow(ugdCommunityAlerts);
            // Only the layout of the first bind is stored, and Reset View returns the grid to that
            // layout.
            SaveDesignTimeLayout(ugdCommunityAlerts);

            tftbCommunityAlerts.Text = "Community Alerts current as of: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
            // The details belong to the selected alert, so they are asked again when shown.
            if (ugdCommunityDetails.DataSource != null)
            {
                ugdCommunityDetails.Tag = "Refresh";
            }
        }

        private void UpdateAsyncCommunityDetails(DataTable dtCommunityDetails)
        {
            communityDetailsFuture = null;
            SetLoading(utbmCommunityDetails, false);
            if (dtCommunityDetails == null)
            {
                tftbCommunityAlerts.Text = "Community Alert Details could not be retrieved from RPMS.";
                ugdCommunityDetails.Tag = "Refresh";
                return;
            }
            BindGrid(ugdCommunityDetails, ustsCommunityDetails, dtCommunityDetails, "CommunityDetails");
            ugdCommunityDetails.Rows.Band.SortedColumns.Clear();
            // The newest visits come first, but only when the server returned a VISITDATE column;
            // otherwise the rows keep the server order.
            if (dtCommunityDetails.Columns.Contains("VISITDATE"))
            {
                ugdCommunityDetails.Rows.Band.SortedColumns.Add("VISITDATE", true);
            }
            SelectFirstRow(ugdCommunityDetails);
            SaveDesignTimeLayout(ugdCommunityDetails);

            // The status names the alert the details belong to. The " for …" part is left out when
            // the alerts grid is not bound.
            UltraGridRow ugrAlert = SelectedAlertRow();
            tftbCommunityAlerts.Text = "Community Alert Details" + (ugrAlert == null ? string.Empty :
                " for " + iCareUtilities.UGCToStr(ugrAlert, "COMMUNITY") + " - " + iCareUtilities.UGCToStr(ugrAlert, "ALERT_TYPE")) +
                " current as of: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
        }

        private void UpdateAsyncCommunityHistory(DataTable dtCommunityReports)
        {
            communityHistoryFuture = null;
            SetLoading(utbmCommunityHistory, false);
            if (dtCommunityReports == null)
            {
                tftbCommunityAlerts.Text = "Community Alerts History could not be retrieved from RPMS.";
                ugdCommunityHistory.Tag = "Refresh";
                return;
            }
            BindGrid(ugdCommunityHistory, ustsCommunityHistory, dtCommunityReports, "CommunityHistory");
            ugdCommunityHistory.Rows.Band.SortedColumns.Clear();
            // TYPE_SORT, which InitializeLayout hides, orders the rows first and diagnosis
            // category orders them second, each only when the server sent that column.
            if (dtCommunityReports.Columns.Contains("TYPE_SORT"))
            {
                ugdCommunityHistory.Rows.Band.SortedColumns.Add("TYPE_SORT", false);
            }
            if (dtCommunityReports.Columns.Contains("DX_CAT"))
            {
                ugdCommunityHistory.Rows.Band.SortedColumns.Add("DX_CAT", false);
            }
            // Only the column the history is aggregated by is shown.
            string strOther = HistoryAggregate() == "Community" ? "LOCATION" : "COMMUNITY";
            if (ugdCommunityHistory.DisplayLayout.Bands[0].Columns.Exists(strOther))
            {
                ugdCommunityHistory.DisplayLayout.Bands[0].Columns[strOther].Hidden = true;
            }
            // For example, Location shows LOCATION and hides COMMUNITY; Community does the
            // opposite.
            string strShown = HistoryAggregate().ToUpper();
            if (ugdCommunityHistory.DisplayLayout.Bands[0].Columns.Exists(strShown))
            {
                ugdCommunityHistory.DisplayLayout.Bands[0].Columns[strShown].Hidden = false;
            }
            SelectFirstRow(ugdCommunityHistory);
            SaveDesignTimeLayout(ugdCommunityHistory);

            // The status names the aggregate and the timeframe as displayed in the combo.
            tftbCommunityAlerts.Text = "Community Alerts History by " + HistoryAggregate() + " (" + cboHistoryTimeframe.Text +
                ") current as of: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
        }
        #endregion

        #region Helpers
        private void SetupGridToolbar(ultraGridToolbar ugtb, string strTitle, string strInitials)
        {
            // The print header is bold 14 point with centered text: a confidentiality line with
            // the date and initials, then the title for the user's name, then a blank line.
            ugtb.PrintDocument.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            ugtb.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
            ugtb.PrintDocument.Header.TextCenter = "CONFIDENTIAL PATIENT INFORMATION - [" + DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) +
                "] - [" + strInitials + "]\n" + strTitle + " for " + iCareDocumentManager.Current.RemoteSession.User.Name + "\n\n";
            ugtb.PrintDocument.DefaultPageSettings.Landscape = true;
            ugtb.PrintDocument.FitWidthToPages = 0;
            ugtb.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;
            ugtb.UserInitials = strInitials;
            ugtb.ExcelExportDocumentTitle = strTitle + " for " + iCareDocumentManager.Current.RemoteSession.User.Name;

            // These tools are looked up by key and then both enabled and made visible on every
            // grid toolbar of the form.
            string[] arTools = new string[] { "Glossary", "Reset View", "Refresh" };
            for (int i = 0; i < arTools.Length; i++)
            {
                ugtb.ultraToolbarManager.Tools[arTools[i]].SharedProps.Enabled = true;
                ugtb.ultraToolbarManager.Tools[arTools[i]].SharedProps.Visible = true;
            }
            // Tool clicks on the grid toolbars go through CommunityAlertsToolClick, the same route
            // as the tab toolbars and the main menu. Export, print and copy actions are reported
            // to the main window's audit handlers.
            ugtb.ultraToolbarManager.ToolClick += new ToolClickEventHandler(ugtb_ToolClick);
            ugtb.Do_Export_Audit += new ExportAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnExportAudit);
            ugtb.Do_Print_Audit += new PrintAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnPrintAudit);
            ugtb.Do_Copy_Audit += new CopyAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnCopyAudit);
        }

        private void SetLoading(UltraToolbarsManager utbm, bool bLoading)
        {
            // The animation tool marks a running load, and Refresh stays disabled until the load
            // ends or is cancelled.
            utbm.Tools["UpdatingAnimation"].SharedProps.Visible = bLoading;
            utbm.Tools["Refresh"].SharedProps.Enabled = !bLoading;
            // The wait cursor is set while loading and the default cursor is restored at the end.
            Cursor.Current = bLoading ? Cursors.WaitCursor : Cursors.Default;
        }

        private void BindGrid(UltraGrid ugd, UltraStatusBar usts, DataTable dt, string strTableName)
        {
            // A DataSet cannot hold two tables with the same name, so the previous result is
            // removed before the new table is renamed and added.
            if (dsCommunityAlerts.Tables.Contains(strTableName))
            {
                dsCommunityAlerts.Tables.Remove(strTableName);
            }
            dt.TableName = strTableName;
            dsCommunityAlerts.Tables.Add(dt);
            // The grid binds to the table's DefaultView, so the grid's sorting and filtering do
            // not change the table's own row order.
            ugd.DataSource = dsCommunityAlerts.Tables[strTableName].DefaultView;
            // Marks the grid as holding current data; ClearGrid and the refresh paths set it back
            // to "Refresh".
            ugd.Tag = "Loaded";
            iCareUtilities.SetUGDisplayFormats(ugd);
            iCareUtilities.UpdateStatusBarRowCounts(ugd, usts);
        }

        private void ClearGrid(UltraGrid ugd, UltraStatusBar usts, string strTableName)
        {
            // Only a bound grid whose table exists is cleared. The rows are removed but the
            // columns kept, so the layout and the stored design-time layout remain valid.
            if (ugd.DataSource != null && dsCommunityAlerts.Tables.Contains(strTableName))
            {
                dsCommunityAlerts.Tables[strTableName].Clear();
                ugd.DataSource = dsCommunityAlerts.Tables[strTableName].DefaultView;
                ugd.Tag = "Refresh";
                iCareUtilities.UpdateStatusBarRowCounts(ugd, usts);
            }
        }

        private static void SelectFirstRow(UltraGrid ugd)
        {
            // The selection is cleared even when the grid is empty, so no row of an earlier result
            // stays selected.
            ugd.Selected.Rows.Clear();
            if (ugd.Rows.Count > 0)
            {
                // The first row becomes active, selected and the anchor for extended selection.
                ugd.Rows[0].Activate();
                ugd.Rows[0].Selected = true;
                ugd.SetPivotItem(ugd.Rows[0], false);
            }
        }

        private static void SaveDesignTimeLayout(UltraGrid ugd)
        {
            // Stores the layout only once. Later binds do not overwrite it, so user changes can
            // always be undone back to it.
            if (!ugd.Layouts.Exists("DesignTime"))
            {
                ugd.Layouts.Add("DesignTime");
                ugd.Layouts["DesignTime"].Load(ugd.DisplayLayout, PropertyCategories.All);
            }
        }

        private UltraStatusBar GetStatusBar(UltraGrid ugd)
        {
            // Any grid other than the Details and History grids maps to the alerts status bar.
            if (ugd == ugdCommunityDetails)
            {
                return ustsCommunityDetails;
            }
            if (ugd == ugdCommunityHistory)
            {
                return ustsCommunityHistory;
            }
            return ustsCommunityAlerts;
        }

        private UltraGrid GetActiveugd()
        {
            switch (utcCommunityAlerts.ActiveTab.Key)
            {
                case "Details":
                    return ugdCommunityDetails;
                case "History":
                    return ugdCommunityHistory;
                default:
                    return ugdCommunityAlerts;
            }
        }

        private UltraGridRow SelectedAlertRow()
        {
            if (ugdCommunityAlerts.DataSource == null)
            {
                return null;
            }
            // The first selected row wins. Without a selection the active row is used, which may
            // itself be null.
            if (ugdCommunityAlerts.Selected.Rows.Count > 0)
            {
                return ugdCommunityAlerts.Selected.Rows[0];
            }
            return ugdCommunityAlerts.ActiveRow;
        }

        /// <summary>
        /// "Community" or "Location", as chosen on the History filters.
        /// </summary>
        private string HistoryAggregate()
        {
            // Index 1 gives Location. Every other index, including -1 for no selection, gives
            // Community.
            return cboHistoryAggregatedBy.SelectedIndex == 1 ? "Location" : "Community";
        }

        /// <summary>
        /// Only the graph of the chosen aggregate is offered beside the graph by diagnosis.
        /// </summary>
        private void SetGraphTools()
        {
            // The History tab's toolbar and the main window menu are switched together, so both
            // always offer the same graph.
            bool bByCommunity = HistoryAggregate() == "Community";
            utbmCommunityHistory.Tools["By Community"].SharedProps.Visible = bByCommunity;
            utbmCommunityHistory.Tools["By Location"].SharedProps.Visible = !bByCommunity;
            utbmMDIMerge.Tools["By Community"].SharedProps.Visible = bByCommunity;
            utbmMDIMerge.Tools["By Location"].SharedProps.Visible = !bByCommunity;
        }
        #endregion

        #region Actions
        /// <summary>
        /// Tool keys shared by the tab tool bars and the main window menu.
        /// </summary>
        private void CommunityAlertsToolClick(string strKey)
        {
            // Keys not listed here are ignored.
            switch (strKey)
            {
                case "Web Link":
                    OpenWebLink();
                    break;
                case "View Detail":
                    ViewDetail();
                    break;
                case "Create Panel":
                    CreatePanelFromDetails();
                    break;
                case "By Diagnosis":
                case "By Community":
                case "By Location":
                    GraphHistory(strKey);
                    break;
                case "Background Jobs":
                    // The dialog is shown modally and disposed when it closes.
                    using (DBackProcProperties dbp = new DBackProcProperties())
                    {
                        dbp.ShowDialog();
                    }
                    break;
                case "Refresh":
                    RefreshActiveTab();
                    break;
                case "Reset View":
                    // Reset View restores the layout stored at the first bind; before any load
                    // there is none, so nothing happens. The row counts are refreshed because the
                    // restored layout can change the filters and so the visible rows.
                    UltraGrid ugd = GetActiveugd();
                    if (ugd.Layouts.Exists("DesignTime"))
                    {
                        ugd.DisplayLayout.Load(ugd.Layouts["DesignTime"], PropertyCategories.All);
                        iCareUtilities.UpdateStatusBarRowCounts(ugd, GetStatusBar(ugd));
                    }
                    break;
                case "Glossary":
                    DocumentationService.ShowDocumentation<HelpCommunityAlerts>();
                    break;
            }
        }

        private void RefreshActiveTab()
        {
            // The default branch covers the Alerts tab.
            switch (utcCommunityAlerts.ActiveTab.Key)
            {
                case "Details":
                    GetCommunityDetailsAsync();
                    break;
                case "History":
                    GetCommunityHistoryAsync();
                    break;
                default:
                    GetCommunityAlertsAsync();
                    break;
            }
        }

        /// <summary>
        /// Opens the web page of the selected alert type; a type without one is refused.
        /// </summary>
        private void OpenWebLink()
        {
            UltraGrid ugd = GetActiveugd();
            string strAlertType = string.Empty;
            // The alert type comes from the first selected row of the active grid. When nothing is
            // selected there, it falls back to the selected alert row.
            if (ugd.Selected.Rows.Count > 0)
            {
                strAlertType = iCareUtilities.UGCToStr(ugd.Selected.Rows[0], "ALERT_TYPE");
            }
            else if (SelectedAlertRow() != null)
            {
                strAlertType = iCareUtilities.UGCToStr(SelectedAlertRow(), "ALERT_TYPE");
            }

            string strLink = string.Empty;
            if (dsCommunityAlerts.Tables.Contains("CommunityAlerts") && strAlertType.Length > 0)
            {
                // The link is the TYPE_LINK of the first alerts row that has the same ALERT_TYPE
                // and a non-empty link.
                foreach (DataRow dr in dsCommunityAlerts.Tables["CommunityAlerts"].Rows)
                {
                    if (iCareUtilities.RowToValStr(dr, "ALERT_TYPE") == strAlertType && iCareUtilities.RowToValStr(dr, "TYPE_LINK").Length > 0)
                    {
                        strLink = iCareUtilities.RowToValStr(dr, "TYPE_LINK");
                        break;
                    }
                }
            }

            // An empty alert type or a type without any link ends up here.
            if (strLink.Length == 0)
            {
                MessageService.ShowMessage("No web link is available for the selected community alert.", "RPMS iCare");
                return;
            }
            Process.Start(strLink);
        }

        /// <summary>
        /// Shows the patients of the selected alert on the Details tab.
        /// </summary>
        private void ViewDetail()
        {
            if (SelectedAlertRow() == null)
            {
                MessageService.ShowMessage("Please select a community alert.", "RPMS iCare");
                return;
            }
            // The details are flagged before the tab changes. If Details is already the selected
            // tab, the load starts at once; otherwise the switch to it follows.
            ugdCommunityDetails.Tag = "Refresh";
            if (utcCommunityAlerts.SelectedTab.Key == "Details")
            {
                GetCommunityDetailsAsync();
            }
            else
            {
                utcCommunityAlerts.SelectedTab = utcCommunityAlerts.Tabs["Details"];
            }
        }

        private void CreatePanelFromDetails()
        {
            // Needs at least one selected patient row on the Details grid.
            if (ugdCommunityDetails.Selected.Rows.Count == 0)
            {
                MessageService.ShowMessage("Please select at least one patient in the table to include in the panel.", "RPMS iCare");
                return;
            }
            ArrayList alDFNs = new ArrayList();
            foreach (UltraGridRow ugr in ugdCommunityDetails.Selected.Rows)
            {
                string strDFN = iCareUtilities.UGCToStr(ugr, "DFN");
                // Empty DFNs are skipped and each DFN is added once, so choosing two visits of the
                // same patient still gives one panel entry.
                if (strDFN.Length > 0 && !alDFNs.Contains(strDFN))
                {
                    alDFNs.Add(strDFN);
                }
            }
            // The panel name ends with the current date and time, so each new panel gets a
            // different name.
            mdiAlerts.CreatePanel(alDFNs, "Community Alert Patients - " + DateTime.Now.ToString());
        }

        /// <summary>
        /// Opens the patients of the selected detail rows, at most 10 records at once.
        /// </summary>
        private void OpenSelectedDetailPatients()
        {
            foreach (UltraGridRow ugr in ugdCommunityDetails.Selected.Rows)
            {
                int dfn = iCareUtilities.UGCToInt(ugr, "DFN");
                DPatientView dpv = iCareDocumentManager.Current.GetPatientViewByDFN(dfn);
                // A record that is already open is brought forward and restored if minimized,
                // rather than opened twice.
                if (dpv == null)
                {
                    // The limit is checked before each new record. At the first row over the limit
                    // the loop stops, and the records already opened by this call stay open.
                    if (iCareDocumentManager.Current.Patient_views.Count >= 10)
                    {
                        MessageService.ShowMessage("iCare allows a maximum of 10 patient records to be open at once.\n" +
                                        "Please close some of the open records before opening a new one.", "RPMS iCare");
                        return;
                    }
                    iCareDocumentManager.DiCareMain.OpenPatient(dfn, "CommunityAlerts");
                }
                else
                {
                    dpv.Show();
                    dpv.BringToFront();
                    if (dpv.WindowState == FormWindowState.Minimized)
                    {
                        dpv.WindowState = FormWindowState.Normal;
                    }
                    dpv.Activate();
                }
            }
        }

        /// <summary>
        /// Charts the history: one line per diagnosis and community (or location) over the
        /// period columns the history holds.
        /// </summary>
        private void GraphHistory(string strKey)
        {
            // Graphing needs a loaded history table that holds at least one row.
            if (!dsCommunityAlerts.Tables.Contains("CommunityHistory") || dsCommunityAlerts.Tables["CommunityHistory"].Rows.Count == 0)
            {
                MessageService.ShowMessage("No Community Alerts history to graph.", "No history data");
                return;
            }

            DataTable dtHistory = dsCommunityAlerts.Tables["CommunityHistory"];
            string strAggregate = HistoryAggregate();
            string strAggregateColumn = strAggregate.ToUpper();

            DataTable dtGraph = new DataTable("CommunityHistoryGraph");
            dtGraph.Columns.Add("Diagnosis", typeof(string));
            dtGraph.Columns.Add(strAggregate, typeof(string));
            ArrayList alPeriods = new ArrayList();
            // Every int, decimal or double column of the history is a period. It becomes an int
            // column of the graph table, so history columns DX_CAT, COMMUNITY, P1 and P2 (numeric)
            // give graph columns Diagnosis, Community, P1 and P2.
            foreach (DataColumn dc in dtHistory.Columns)
            {
                if (dc.DataType == typeof(int) || dc.DataType == typeof(decimal) || dc.DataType == typeof(double))
                {
                    alPeriods.Add(dc.ColumnName);
                    dtGraph.Columns.Add(dc.ColumnName, typeof(int));
                }
            }

            // The chart's category table lists each distinct diagnosis, and its measure table
            // lists each distinct community or location.
            DataTable dtDiagnoses = NewFieldDisplayTable();
            DataTable dtAggregates = NewFieldDisplayTable();
            foreach (DataRow dr in dtHistory.Rows)
            {
                string strDiagnosis = iCareUtilities.RowToValStr(dr, "DX_CAT");
                // The place is read from the column of the chosen aggregate, COMMUNITY or
                // LOCATION.
                string strPlace = iCareUtilities.RowToValStr(dr, strAggregateColumn);
                DataRow drNew = dtGraph.NewRow();
                drNew["Diagnosis"] = strDiagnosis;
                drNew[strAggregate] = strPlace;
                foreach (string strPeriod in alPeriods)
                {
                    drNew[strPeriod] = iCareUtilities.RowToValInt(dr, strPeriod);
                }
                dtGraph.Rows.Add(drNew);
                AddFieldDisplay(dtDiagnoses, strDiagnosis);
                AddFieldDisplay(dtAggregates, strPlace);
            }

            string strDefault = string.Empty;
            // By Community and By Location preselect the place of the first selected history row.
            // By Diagnosis, or no selection, leaves the default empty.
            if (strKey != "By Diagnosis" && ugdCommunityHistory.Selected.Rows.Count > 0)
            {
                strDefault = iCareUtilities.UGCToStr(ugdCommunityHistory.Selected.Rows[0], strAggregateColumn);
            }

            DChartViewCommAlertsHist dChart = new DChartViewCommAlertsHist();
            dChart.Text = "Community Alerts History";
            dChart.HeaderText = "Community Alerts History by " + strAggregate;
            dChart.CategoryLabelText = strAggregate;
            dChart.CategoryTable = dtDiagnoses;
            dChart.MeasureTable = dtAggregates;
            dChart.DefaultMeasurementType = strDefault;
            dChart.FormDataTable = dtGraph;
            // InitializeForm runs only after all inputs are set, and the chart then opens as a
            // modal dialog owned by this form.
            dChart.InitializeForm();
            dChart.ShowDialog(this);
        }

        private static DataTable NewFieldDisplayTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Field", typeof(string));
            dt.Columns.Add("Display", typeof(string));
            // Keying on Field lets AddFieldDisplay look values up with Rows.Find.
            dt.PrimaryKey = new DataColumn[] { dt.Columns["Field"] };
            return dt;
        }

        private static void AddFieldDisplay(DataTable dt, string strValue)
        {
            // Empty values are skipped and duplicates are found by key, so each value appears
            // once, with Field and Display both set to it.
            if (strValue.Length > 0 && dt.Rows.Find(strValue) == null)
            {
                dt.Rows.Add(strValue, strValue);
            }
        }
        #endregion

        #region Widget events
        /// <summary>
        /// The grid toolbars, the tab toolbars and the main menu all map to the same keys and the
        /// same actions.
        /// </summary>
        private void ugtb_ToolClick(object sender, ToolClickEventArgs e)
        {
            CommunityAlertsToolClick(e.Tool.Key);
        }

        private void utbmCommunityAlerts_ToolClick(object sender, ToolClickEventArgs e)
        {
            CommunityAlertsToolClick(e.Tool.Key);
        }

        private void utbmCommunityDetails_ToolClick(object sender, ToolClickEventArgs e)
        {
            CommunityAlertsToolClick(e.Tool.Key);
        }

        private void utbmCommunityHistory_ToolClick(object sender, ToolClickEventArgs e)
        {
            CommunityAlertsToolClick(e.Tool.Key);
        }

        private void utbmMDIMerge_ToolClick(object sender, ToolClickEventArgs e)
        {
            CommunityAlertsToolClick(e.Tool.Key);
        }

        private void ugdCommunityAlerts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // COMMUNITY_TYPE is added to the layout when the bound table lacks it, so the value
            // list below always has a column to attach to.
            if (!e.Layout.Bands[0].Columns.Exists("COMMUNITY_TYPE"))
            {
                e.Layout.Bands[0].Columns.Add("COMMUNITY_TYPE");
            }
            // The community/type key is shown as its alert type, so that alert types merge within
            // their community only.
            ValueList vl = e.Layout.ValueLists.Exists("COMMUNITY_TYPE") ? e.Layout.ValueLists["COMMUNITY_TYPE"] : e.Layout.ValueLists.Add("COMMUNITY_TYPE");
            // The list is rebuilt on every layout initialisation from the current alerts table. It
            // holds one item per distinct key, whose data value is the key and whose display text
            // is the alert type, so "A_Flu" shows as Flu.
            vl.ValueListItems.Clear();
            if (dsCommunityAlerts.Tables.Contains("CommunityAlerts"))
            {
                foreach (DataRow nextRow in dsCommunityAlerts.Tables["CommunityAlerts"].Rows)
                {
                    string strKey = iCareUtilities.RowToValStr(nextRow, "COMMUNITY") + "_" + iCareUtilities.RowToValStr(nextRow, "ALERT_TYPE");
                    if (vl.FindByDataValue(strKey) == null)
                    {
                        vl.ValueListItems.Add(strKey, iCareUtilities.RowToValStr(nextRow, "ALERT_TYPE"));
                    }
                }
            }
            e.Layout.Bands[0].Columns["COMMUNITY_TYPE"].ValueList = vl;
            // Internal key and link columns are hidden. The code still reads them from the rows,
            // for example DFN, COMM_IEN and TYPE_LINK.
            HideColumns(e.Layout, new string[] { "DFN", "COMM_IEN", "TYPE_LINK" });
            iCareUtilities.UpdateStatusBarRowCounts(ugdCommunityAlerts, ustsCommunityAlerts);
        }

        private void ugdCommunityDetails_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            HideColumns(e.Layout, new string[] { "DFN", "VISIT_IEN" });
            iCareUtilities.UpdateStatusBarRowCounts(ugdCommunityDetails, ustsCommunityDetails);
        }

        private void ugdCommunityHistory_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            HideColumns(e.Layout, new string[] { "TYPE_SORT" });
            iCareUtilities.UpdateStatusBarRowCounts(ugdCommunityHistory, ustsCommunityHistory);
        }

        private static void HideColumns(UltraGridLayout layout, string[] arKeys)
        {
            for (int i = 0; i < arKeys.Length; i++)
            {
                if (layout.Bands[0].Columns.Exists(arKeys[i]))
                {
                    layout.Bands[0].Columns[arKeys[i]].Hidden = true;
                }
            }
        }

        private void ugdCommunityAlerts_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            ViewDetail();
        }

        private void ugdCommunityDetails_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            OpenSelectedDetailPatients();
        }

        private void ugd_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            UltraGrid ugd = (UltraGrid)sender;
            // Keeps the selected-row count in this grid's status bar current.
            iCareUtilities.UpdateStatusBarRowCounts(ugd, GetStatusBar(ugd));
            // Another alert has other patients.
            if (ugd == ugdCommunityAlerts && ugdCommunityDetails.DataSource != null)
            {
                ugdCommunityDetails.Tag = "Refresh";
            }
        }

        /// <summary>
        /// Cells are never activated: a click selects the whole row.
        /// </summary>
        private void ugd_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            UltraGrid ugd = (UltraGrid)sender;
            e.Cancel = true;
            ugd.Selected.Rows.Clear();
            e.Cell.Row.Selected = true;
            // The clicked row also becomes the anchor for extended selection.
            ugd.SetPivotItem(e.Cell.Row, false);
        }

        /// <summary>
        /// After the user moves columns, the two leading ones merge (community and type at first).
        /// </summary>
        private void ugd_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            if (sender == ugdCommunityAlerts)
            {
                iCareUtilities.SetUGMergeColFormat(ugdCommunityAlerts, 2);
            }
        }

        private void ugd_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            UltraGrid ugd = (UltraGrid)sender;
            // Shared filter handling, given the status bar of the grid whose filter changed.
            iCareUtilities.AfterRowFilterChanged_Common(ugd, GetStatusBar(ugd));
        }

        private void ugd_BeforeCustomFilterDialog(object sender, BeforeCustomRowFilterDialogEventArgs e)
        {
            if (sender != null)
            {
                iCareUtilities.ugd_BeforeCustomFilterDialog_Common((UltraGrid)sender, e);
            }
        }

        /// <summary>
        /// A header shows its caption, a cell its whole text.
        /// </summary>
        private void ugd_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            UltraGrid ugd = (UltraGrid)sender;
            // A cell takes precedence over a header, and the tool tip is only changed when one of
            // them was found.
            UltraGridCell objCell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            string strTip = null;
            if (objCell != null)
            {
                strTip = objCell.Text;
            }
            else if (e.Element is HeaderUIElement)
            {
                Infragistics.Win.UltraWinGrid.ColumnHeader objHeader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                if (objHeader != null)
                {
                    strTip = objHeader.Caption;
                }
            }
            if (strTip != null)
            {
                ttpCommAlerts.SetToolTip(ugd, strTip);
            }
        }

        private void ugd_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            // Leaving a cell or a header clears the tip; leaving other elements keeps it.
            if ((e.Element is CellUIElement) || (e.Element is HeaderUIElement))
            {
                ttpCommAlerts.SetToolTip((UltraGrid)sender, string.Empty);
            }
        }

        private void ugd_Enter(object sender, EventArgs e)
        {
            if (sender != null)
            {
                iCareUtilities.ugd_Enter_Common((UltraGrid)sender);
            }
        }

        private void ugd_Leave(object sender, EventArgs e)
        {
            // The common leave handling is skipped while the form is being disposed.
            if (sender != null && !this.Disposing)
            {
                iCareUtilities.ugd_Leave_Common((UltraGrid)sender);
            }
        }

        private void cboHistoryAggregatedBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The graph tools follow the combo even during initialisation. The history reloads
            // only after setup, and only once the History grid has been bound.
            SetGraphTools();
            if (!bInitializing && ugdCommunityHistory.DataSource != null)
            {
                GetCommunityHistoryAsync();
            }
        }

        private void cboHistoryTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the aggregate box: no history request during InitializeForm or before
            // the History grid has been bound.
            if (!bInitializing && ugdCommunityHistory.DataSource != null)
            {
                GetCommunityHistoryAsync();
            }
        }

        /// <summary>
        /// A collapsed filter box keeps its header on the left edge with vertical text.
        /// </summary>
        private void uegbCommunityAlertsReportsFilters_ExpandedStateChanged(object sender, EventArgs e)
        {
            // Expanded, the header sits at the top with horizontal regular text. Collapsed, it
            // moves to the left edge with larger bold text that reads upward.
            if (uegbCommunityAlertsReportsFilters.Expanded)
            {
                uegbCommunityAlertsReportsFilters.HeaderPosition = GroupBoxHeaderPosition.TopCenter;
                uegbCommunityAlertsReportsFilters.VerticalTextOrientation = GroupBoxVerticalTextOrientation.Horizontal;
                uegbCommunityAlertsReportsFilters.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
            }
            else
            {
                uegbCommunityAlertsReportsFilters.HeaderPosition = GroupBoxHeaderPosition.MiddleLeft;
                uegbCommunityAlertsReportsFilters.VerticalTextOrientation = GroupBoxVerticalTextOrientation.VerticalBottomToTop;
                uegbCommunityAlertsReportsFilters.Font = new Font("Microsoft Sans Serif", 10.25f, FontStyle.Bold);
            }
        }
        #endregion
    }
}
