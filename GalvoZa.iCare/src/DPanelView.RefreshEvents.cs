/*
 * Starts the background loads that fill five panel grids: queued events, referrals, the selected
 * register's main data, that register's reminders, and reminders. Each routine shows a wait box.
 * If the shared worker bw1 is idle, it locks the controls through SetControlStatusDuringLoad and
 * opens a new remote session. It then fills a ProgressiveLoadBWStartArgs with that session, the
 * RPC text, filters, the matching layout's dirty flag, a freshly recreated tmp_ table in
 * m_dsPanelView and a completion callback, and hands it to bw1. If no session is returned, the
 * progress bar is reset, the Cancel status panel reads "Restart", the tabs are re-enabled and the
 * title is refreshed. RefreshQueuedEvents first builds its filter lists and restores saved
 * preferences, then turns the filter controls into the filter string.
 */
using System;
using GalvoZa.iCare.Layout;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using iCareCore.Util;
using iCareCore.Logging;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Printing;
using GalvoZa.iCare.Classes;
using GalvoZa.iCare.Controls;


namespace GalvoZa.iCare
{
    public partial class DPanelView : Form
    {
        #region Queued Events

        /// <summary>
        /// Runs in two stages, both keyed on the grid's DataSource and Tag. The setup stage runs
        /// when the grid is unbound or tagged "Initializing". The load stage runs when the grid is
        /// unbound or not tagged "Initializing". So an unbound grid gets both stages, and a bound
        /// grid still tagged "Initializing" gets only the setup.
        /// </summary>
        public void RefreshQueuedEvents()
        {
            // Setup stage: binds the status, timeframe and community-type lists, then replays the
            // user's saved queued-event filter preferences into the controls.
            if (ugdQueuedEvents.DataSource == null || ugdQueuedEvents.Tag.ToString() == "Initializing")
            {
            // first time to set up COMBOLISTs

            // menus for comboboxes, categories, status, and timeframe
            if (m_dsPanelView.Tables.IndexOf("EventsCategory") != -1)
            {
                // EventsCategory is dropped and reloaded on every setup, so the category lookup
                // always starts from a fresh copy of the global table rather than a stale panel
                // copy.
                m_dsPanelView.Tables.Remove("EventsCategory");
            }
            // Copy gives the panel its own table, so later row changes here are separate from the
            // global table's rows.
            m_dsPanelView.Tables.Add(iCareUtilities.RPMSGetGlobalTable("EventsCategory", false).Copy());

            // The status list is bound only once. Its view is sorted by the display column, and
            // SelectedIndex is set to -1 so that nothing is chosen until a saved STATUS
            // preference, or the user, picks a value.
            if (cboQueuedEventsStatus.DataSource == null)
            {
                // The CODE column is the value that later goes into the STATUS filter; Column1 is
                // only the displayed text.
                DataTable dtcboQueuedEventsStatus = iCareUtilities.RPMSGetGlobalTable("EventsStatus", false).Copy();
                dtcboQueuedEventsStatus.DefaultView.Sort = "Column1";
                cboQueuedEventsStatus.DisplayMember = "Column1";
                cboQueuedEventsStatus.ValueMember = "CODE";
                cboQueuedEventsStatus.DataSource = dtcboQueuedEventsStatus.DefaultView;
                cboQueuedEventsStatus.SelectedIndex = -1;
            }
            if (cboQueuedEventsTimeFrame.DataSource == null)
            {
                // The timeframe table is fetched once per panel dataset and reused; the combo then
                // binds a second copy, so the combo's rows are separate from the dataset's table.
                if (m_dsPanelView.Tables.IndexOf("EventTrackingTimeframes") == -1)
                {
                    m_dsPanelView.Tables.Add(iCareUtilities.RPMSGetGlobalTable("EventTrackingTimeframes", false).Copy());
                }
                DataTable dtcboQueuedEventsTimeFrame = m_dsPanelView.Tables["EventTrackingTimeframes"].Copy();

                cboQueuedEventsTimeFrame.DisplayMember = "REL_TF_DESC";
                cboQueuedEventsTimeFrame.ValueMember = "REL_TF_CODE";
                cboQueuedEventsTimeFrame.DataSource = dtcboQueuedEventsTimeFrame.DefaultView;
                // Starting with no timeframe selected means no TMFRAME filter is sent unless a
                // preference or the user sets one.
                cboQueuedEventsTimeFrame.SelectedIndex = -1;
            }

            //get the user's saved event tracking preferences
            string sParms = "";
            string sSub;
            string sVal;
            String sRPC = "BTPW GET CMET PREFS";

            // Saved preferences come back as rows tagged by TYPE; only the PQ row is used. Exactly
            // one PQ row must match, otherwise sParms stays empty. In that case the parse loop
            // below gets the single piece "", which splits on '=' into one part and is skipped, so
            // no preference is applied.
            DataTable dtUserPrefs = iCareDocumentManager.Current.RPMSDataTable(sRPC, "tmp_UserEventTrackingPrefs");
            dtUserPrefs.DefaultView.RowFilter = "TYPE = 'PQ'";
            DataTable dtUserPrefs2 = dtUserPrefs.DefaultView.ToTable();
            if (dtUserPrefs2.Rows.Count == 1)
            {
                sParms = iCareUtilities.RowToValStr(dtUserPrefs2.Rows[0], "PARMS");
            }

            // By-name is the default community mode; a saved COMMTX preference below switches it
            // to by-taxonomy.
            radQueuedCommunitybyName.Checked = true;       // default to community by name
            // The community-type list is built locally once. Each row maps a display text to the
            // name of the global table it selects ("Communities" or "AllCommunities"). The
            // selected row's TABLE value is later used as a table name, not as a filter value.
            if (m_dsPanelView.Tables.IndexOf("CommunityTypes") == -1)
            {
                DataTable dtCommunityTypes = new DataTable("CommunityTypes");
                dtCommunityTypes.Columns.Add("TABLE");
                dtCommunityTypes.Columns.Add("DESC");
                dtCommunityTypes.AcceptChanges();

                DataRow drNew = dtCommunityTypes.NewRow();
                drNew["DESC"] = "With At Least One Patient";
                drNew["TABLE"] = "Communities";
                dtCommunityTypes.Rows.Add(drNew);
                drNew = dtCommunityTypes.NewRow();
                drNew["DESC"] = "All";
                drNew["TABLE"] = "AllCommunities";
                dtCommunityTypes.Rows.Add(drNew);
                m_dsPanelView.Tables.Add(dtCommunityTypes.Copy());

                // The Tag is set to "Initializing" only while the DataSource is assigned and is
                // cleared right after. The COMMTYP branch below uses the same bracket around its
                // programmatic selection.
                cboQueuedCommunityType.Tag = "Initializing";
                cboQueuedCommunityType.DisplayMember = "DESC";
                cboQueuedCommunityType.ValueMember = "TABLE";
                // The combo binds the local table, while the dataset holds a separate copy under
                // the same name.
                cboQueuedCommunityType.DataSource = dtCommunityTypes;
                cboQueuedCommunityType.Tag = null;
            }

            //parse preferences to sub-process questions and parms
            string sTyp = "Communities";
            foreach (string sSubParm in sParms.Split('\u001C'))
            {
                string[] sSubEvent = sSubParm.Split('=');
                if (sSubEvent.Length == 2)
                {
                    sSub = sSubEvent[0].ToString();
                    sVal = sSubEvent[1].ToString();
                    switch (sSub)
                    {
                        case "COMMTYP":
                            // Only the value "A" picks all communities; any other value, including
                            // an empty one, falls back to communities with at least one patient.
                            if (sVal == "A")
                            {
                                sTyp = "AllCommunities";
                            }
                            else
                            {
                                sTyp = "Communities";
                            }
                            cboQueuedCommunityType.Tag = "Initializing";
                            // Finds the combo item whose TABLE value matches sTyp. If none
                            // matches, the current selection is left unchanged.
                            for (int i = 0; i < cboQueuedCommunityType.Items.Count; i++)
                            {
                                if (((DataRowView)cboQueuedCommunityType.Items[i])["TABLE"].ToString() == sTyp)
                                {
                                    cboQueuedCommunityType.SelectedIndex = i;
                                    break;
                                }
                            }
                            cboQueuedCommunityType.Tag = null;
                            break;
                        case "STATUS":
                            cboQueuedEventsStatus.SelectedValue = sVal;
                            break;
                        case "COMM":
                            radQueuedCommunitybyName.Checked = true;
                            // Loads the chosen community table into the dataset on first use,
                            // because the IEN lookups below need it present.
                            if (m_dsPanelView.Tables.IndexOf(sTyp) == -1)
                            {
                                m_dsPanelView.Tables.Add(iCareUtilities.RPMSGetGlobalTable(sTyp, false).Copy());
                            }
                            // SelectedQueuedCommunity is a Clone, so it has the source schema but
                            // no rows. On later passes it is cleared instead of recreated, so the
                            // list box bound to it sees the new rows.
                            if (m_dsPanelView.Tables.IndexOf("SelectedQueuedCommunity") == -1)
                            {
                                DataTable dtQSelectedComms = m_dsPanelView.Tables[sTyp].Clone();
                                dtQSelectedComms.TableName = "SelectedQueuedCommunity";
                                m_dsPanelView.Tables.Add(dtQSelectedComms);
                            }
                            else
                            {
                                m_dsPanelView.Tables["SelectedQueuedCommunity"].Clear();
                            }
                            // Each non-empty IEN is looked up by primary key in the source table,
                            // so this relies on that table having a primary key. Empty pieces (for
                            // example from a trailing separator) and IENs not found are skipped,
                            // so stale saved communities are dropped silently.
                            foreach (string sPost in sVal.Split('\u001D'))
                            {
                                if (sPost.ToString() != "")
                                {
                                    DataRow drOld = m_dsPanelView.Tables[sTyp].Rows.Find(sPost.ToString());
                                    if (drOld != null)
                                    {
                                        m_dsPanelView.Tables["SelectedQueuedCommunity"].ImportRow(drOld);
                                    }
                                }
                            }
                            // The community list box is rebound to the by-name selection; the
                            // COMMTX branch rebinds the same list box to taxonomies. Whichever of
                            // the two pieces comes last decides what the list box shows.
                            lbQueuedEventsCommunity.DisplayMember = "Column1";
                            lbQueuedEventsCommunity.ValueMember = "IEN";
                            lbQueuedEventsCommunity.DataSource = m_dsPanelView.Tables["SelectedQueuedCommunity"].DefaultView;
                            lbQueuedEventsCommunity.ClearSelected();
                            // The create button is enabled only when more than one community was
                            // restored. This code never disables it.
                            if (m_dsPanelView.Tables["SelectedQueuedCommunity"].Rows.Count > 1)
                            {
                                ubtnQueuedEventsCreate.Enabled = true;
                            }
                            break;
                        case "COMMTX":
                            radQueuedCommunityByTaxonomy.Checked = true;
                            // Taxonomies are fetched and sorted by name only the first time; on
                            // later passes the table already exists and keeps its sort.
                            if (m_dsPanelView.Tables.IndexOf("CommunityTaxonomies") == -1)
                            {
                                m_dsPanelView.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CommunityTaxonomies", false).Copy());
                                m_dsPanelView.Tables["CommunityTaxonomies"].DefaultView.Sort = "COMM_TAX_NAME";
                            }
                            // Same create-or-clear pattern as for communities, so repeated setups
                            // never accumulate duplicate rows.
                            if (m_dsPanelView.Tables.IndexOf("SelectedQueuedCommunityTaxonomy") == -1)
                            {
                                DataTable dtQSelectedCommTax = m_dsPanelView.Tables["CommunityTaxonomies"].Clone();
                                dtQSelectedCommTax.TableName = "SelectedQueuedCommunityTaxonomy";
                                m_dsPanelView.Tables.Add(dtQSelectedCommTax);
                            }
                            else
                            {
                                m_dsPanelView.Tables["SelectedQueuedCommunityTaxonomy"].Clear();
                            }
                            foreach (string sPost in sVal.Split('\u001D'))
                            {
                                if (sPost.ToString() != "")
                                {
                                    DataRow drOld = m_dsPanelView.Tables["CommunityTaxonomies"].Rows.Find(sPost.ToString());
                                    if (drOld != null)
                                    {
                                        m_dsPanelView.Tables["SelectedQueuedCommunityTaxonomy"].ImportRow(drOld);
                                    }
                                }
                            }
                            lbQueuedEventsCommunity.DisplayMember = "COMM_TAX_NAME";
                            lbQueuedEventsCommunity.ValueMember = "IEN";
                            lbQueuedEventsCommunity.DataSource = m_dsPanelView.Tables["SelectedQueuedCommunityTaxonomy"].DefaultView;
                            lbQueuedEventsCommunity.ClearSelected();
                            break;
                        case "CAT":
                            // The setup above has already re-added EventsCategory, so this
                            // add-and-sort takes effect only if that table is missing at this
                            // point.
                            if (m_dsPanelView.Tables.IndexOf("EventsCategory") == -1)
                            {
                                m_dsPanelView.Tables.Add(iCareUtilities.RPMSGetGlobalTable("EventsCategory", false).Copy());
                                m_dsPanelView.Tables["EventsCategory"].DefaultView.Sort = "Column1";
                            }
                            // Holds the categories restored from preferences; its rows are what
                            // the CAT filter sends, since the filter reads every list item rather
                            // than the highlighted ones.
                            if (m_dsPanelView.Tables.IndexOf("SelectedQueuedCategory") == -1)
                            {
                                DataTable dtSelectedCategory = m_dsPanelView.Tables["EventsCategory"].Clone();
                                dtSelectedCategory.TableName = "SelectedQueuedCategory";
                                m_dsPanelView.Tables.Add(dtSelectedCategory);
                            }
                            else
                            {
                                m_dsPanelView.Tables["SelectedQueuedCategory"].Clear();
                            }
                            foreach (string sPost in sVal.Split('\u001D'))
                            {
                                if (sPost.ToString() != "")
                                {
                                    // The same lookup rules as for communities apply: lookup by
                                    // primary key, blanks skipped, unknown IENs dropped.
                                    DataRow drOld = m_dsPanelView.Tables["EventsCategory"].Rows.Find(sPost.ToString());
                                    if (drOld != null)
                                    {
                                        m_dsPanelView.Tables["SelectedQueuedCategory"].ImportRow(drOld);
                                    }
                                }
                            }
                            lbQueuedCategory.DisplayMember = "Column1";
                            lbQueuedCategory.ValueMember = "IEN";
                            lbQueuedCategory.DataSource = m_dsPanelView.Tables["SelectedQueuedCategory"].DefaultView;
                            lbQueuedCategory.ClearSelected();
                            break;
                        case "TMFRAME":
                            // Selects the saved timeframe code in the combo that was bound above.
                            cboQueuedEventsTimeFrame.SelectedValue = sVal.ToString();
                            break;
                    }
                }
            }

            //get user preferences to expand tips and filter
            sRPC = "BQI GET USER PREFS";
            // A second preference call decides whether the help and filter group boxes start
            // expanded. Only the first row is read, and "S" means expanded. With no rows both
            // boxes keep their current state.
            DataTable dtuser = iCareDocumentManager.Current.RPMSDataTable(sRPC, "tmp_UserPrefs");

            if (dtuser.Rows.Count > 0)
            {
                DataRow dr = dtuser.Rows[0];
                uegbQueuedHelp.Expanded = iCareUtilities.RowToValStr(dr, "PANEL_EVENT_TIP") == "S";
                uegbQueuedEventsOptions.Expanded = iCareUtilities.RowToValStr(dr, "PANEL_EVENT_FILTER") == "S";
            }

            // Repaints the form so the restored filters show before the wait box and load begin.
            this.Update();
            }
            // END of first time to set up COMBOLISTs

            if (ugdQueuedEvents.DataSource == null || ugdQueuedEvents.Tag.ToString() != "Initializing")
            {
                // Load stage: sends the queued-events request with the filters currently shown in
                // the controls, not the raw saved string.
                LogService.LogInfo("Called RefreshQueuedEvents at " + DateTime.Now.ToString());

                try
                {
                    // The wait box is held in the shared dmb field so the finally block can
                    // dispose it on every path, including when bw1 is busy and nothing is started.
                    Cursor.Current = Cursors.WaitCursor;
                    dmb = new DMsgBox("Opening Events\n\nPlease wait...");
                    dmb.Show();
                    dmb.Refresh();
                    dmb.Update();
                    // bw1 serves every grid in this view. When it is busy the request is dropped
                    // rather than queued, and the user must refresh again later.
                    if (!bw1.IsBusy)
                    {
                        SetControlStatusDuringLoad(true, "QueuedEvents");

                        // get data for GC events
                        RemoteSession remote = iCareDocumentManager.Current.AttemptNewConnection(false, this);

                        // A null session means the connection attempt failed, so the else branch
                        // restores the controls locked by SetControlStatusDuringLoad.
                        if (remote != null)
                        {
                            ProgressiveLoadBWStartArgs ProgArgs = new ProgressiveLoadBWStartArgs();

                            ProgArgs.RemoteSession = remote;
                            // The pieces are joined by carets: RPC name, panel owner, panel IEN,
                            // the fixed flag Q, and a trailing caret. With owner 12 and IEN 5 this
                            // gives "BTPW GET EVENTS BY PANEL^12^5^Q^".
                            ProgArgs.RPCCallText = "BTPW GET EVENTS BY PANEL^" + this.Panel.Owner.ToString() + "^" + this.Panel.PanelIEN.ToString() + "^Q^";
                            ProgArgs.RPCFilters = "";
                            if (cboQueuedEventsStatus.SelectedIndex != -1)
                            {
                                if (cboQueuedEventsStatus.SelectedValue.ToString() == "A")
                                {
                                    string sVals = "STATUS=";
                                    for (int i = 0; i < cboQueuedEventsStatus.Items.Count; i++)
                                    {
                                        DataRowView dr = (DataRowView)cboQueuedEventsStatus.Items[i];
                                        if (dr["CODE"].ToString() != "A")
                                        {
                                            if (sVals == "STATUS=")
                                                sVals += dr["CODE"].ToString();
                                            else
                                                sVals += '\u001D' + dr["CODE"].ToString();
                                        }
                                    }
                                    ProgArgs.RPCFilters += sVals;
                                }
                                else if (cboQueuedEventsStatus.SelectedValue.ToString() != "")
                                {
                                    ProgArgs.RPCFilters += "STATUS=" + cboQueuedEventsStatus.SelectedValue.ToString();
                                }
                            }
                            if (cboQueuedEventsTimeFrame.SelectedIndex != -1 && cboQueuedEventsTimeFrame.SelectedValue.ToString() != "")
                            {
                                if (ProgArgs.RPCFilters != "")
                                    ProgArgs.RPCFilters += "\u001C";
                                ProgArgs.RPCFilters += "TMFRAME=";
                                if (cboQueuedEventsTimeFrame.SelectedValue.ToString().ToUpper() == "ALL")
                                {
                                    ProgArgs.RPCFilters += "";
                                }
                                else
                                {
                                    ProgArgs.RPCFilters += cboQueuedEventsTimeFrame.SelectedValue.ToString();
                                }
                            }
                            if (lbQueuedCategory.Items.Count >= 1)
                            {
                                if (ProgArgs.RPCFilters != "")
                                    ProgArgs.RPCFilters += "\u001C";
                                string sVals = "CAT=";
                                for (int i = 0; i < lbQueuedCategory.Items.Count; i++)
                                {
                                    DataRowView dr = (DataRowView)lbQueuedCategory.Items[i];
                                    if (sVals == "CAT=")
                                        sVals += dr["IEN"].ToString();
                                    else
                                        sVals += '\u001D' + dr["IEN"].ToString();
                                }
                                ProgArgs.RPCFilters += sVals;
                            }
                            // The one community list box is sent as COMM or COMMTX depending on
                            // which radio button is checked. With neither checked, no community
                            // filter is sent even if the list has items.
                            if (lbQueuedEventsCommunity.Items.Count >= 1 && radQueuedCommunitybyName.Checked == true)
                            {
                                if (ProgArgs.RPCFilters != "")
                                    ProgArgs.RPCFilters += "\u001C";
                                string sVals = "COMM=";
                                for (int i = 0; i < lbQueuedEventsCommunity.Items.Count; i++)
                                {
                                    DataRowView dr = (DataRowView)lbQueuedEventsCommunity.Items[i];
                                    if (sVals == "COMM=")
                                        sVals += dr["IEN"].ToString();
                                    else
                                        sVals += '\u001D' + dr["IEN"].ToString();
                                }
                                ProgArgs.RPCFilters += sVals;
                            }
                            if (lbQueuedEventsCommunity.Items.Count >= 1 && radQueuedCommunityByTaxonomy.Checked == true)
                            {
                                if (ProgArgs.RPCFilters != "")
                                    ProgArgs.RPCFilters += "\u001C";
                                string sVals = "COMMTX=";
                                for (int i = 0; i < lbQueuedEventsCommunity.Items.Count; i++)
                                {
                                    DataRowView dr = (DataRowView)lbQueuedEventsCommunity.Items[i];
                                    if (sVals == "COMMTX=")
                                        sVals += dr["IEN"].ToString();
                                    else
                                        sVals += '\u001D' + dr["IEN"].ToString();
                                }
                                ProgArgs.RPCFilters += sVals;
                            }

                            // Records the queued-events layout's dirty flag before loading. Only
                            // the first matching layout is used, and if none exists the argument
                            // keeps its default.
                            foreach (PnlLayout l in this.Panel.Layouts)
                            {
                                if (l.LayoutType == ViewLayoutType.CMETQueuedEvents)
                                {
                                    ProgArgs.OrigDirtyFlagValue = l.IsLayoutDirty;
                                    break;
                                }
                            }

                            // The target table is dropped and re-added empty, so the worker fills
                            // a new table and never appends to rows from an earlier load.
                            if (m_dsPanelView.Tables.IndexOf("tmp_QueuedEvents") != -1)
                            {
                                m_dsPanelView.Tables.Remove("tmp_QueuedEvents");
                            }
                            m_dsPanelView.Tables.Add(new DataTable("tmp_QueuedEvents"));
                            ProgArgs.TargetDataTable = m_dsPanelView.Tables["tmp_QueuedEvents"];
                            // The worker calls this back when processing finishes, so binding the
                            // grid happens there, not here.
                            ProgArgs.ProcessingCompleteDelegate = new delPanelbwComplete(this.AsyncQueuedEventsProcessComplete);
                            bw1.RunWorkerAsync(ProgArgs);
                            // The timestamp is taken when the load starts, not when rows arrive.
                            tftbQueuedEvents.Text = "Events list last updated: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
                        }
                        else
                        {
                            // Failure path. Unlike the other routines here, it re-enables the
                            // event-tracking option tabs rather than the main panel tabs.
                            uprgPanelView.Value = 0;
                            ustsPanelView.Panels["Cancel"].Text = "Restart";
                            foreach (UltraTab ut in utcEventTrackingOptions.Tabs)
                            {
                                ut.Enabled = true;
                            }
                            UpdateWindowTitle();
                        }
                    }
                    else
                        Cursor.Current = Cursors.Default;
                }
                finally
                {
                    // Runs on every path, so the wait box never outlives the call even if the
                    // setup above or the worker start throws.
                    if (dmb != null)
                        dmb.Dispose();
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion Queued Events

        #region Referrals

        /// <summary>
        /// Starts a referrals load for the panel with no filters. Its RPC text is the name, owner
        /// and panel IEN joined by carets.
        /// </summary>
        public void RefreshReferrals()
        {
            LogService.LogInfo("Called RefreshReferrals at " + DateTime.Now.ToString());

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The wait box is shown only on the first load, while the grid is unbound; later
                // refreshes run without it. The finally block still disposes whatever dmb holds.
                if (ugdReferrals.DataSource == null)
                {
                    dmb = new DMsgBox("Opening Referrals\n\nPlease wait...");
                    dmb.Show();
                    dmb.Refresh();
                    dmb.Update();
                }

                // Repaints before checking the worker, so the wait box and any pending UI changes
                // appear first.
                this.Update();
                if (!bw1.IsBusy)
                {
                    SetControlStatusDuringLoad(true, "Referrals");

                    // get data for referrals
                    RemoteSession remote = iCareDocumentManager.Current.AttemptNewConnection(false, this);

                    if (remote != null)
                    {
                        ProgressiveLoadBWStartArgs ProgArgs = new ProgressiveLoadBWStartArgs();

                        ProgArgs.RemoteSession = remote;
                        ProgArgs.RPCFilters = "";
                        ProgArgs.RPCCallText = "BQI GET REFERRALS BY PANEL^" + this.Panel.Owner.ToString() + "^" + this.Panel.PanelIEN.ToString();

                        // Keeps the Referrals layout's dirty flag with the request; the first
                        // match wins, and with none the default stays.
                        foreach (PnlLayout l in this.Panel.Layouts)
                        {
                            if (l.LayoutType == ViewLayoutType.Referrals)
                            {
                                ProgArgs.OrigDirtyFlagValue = l.IsLayoutDirty;
                                break;
                            }
                        }

                        // Recreates tmp_Referrals empty so each load starts from a clean table.
                        if (m_dsPanelView.Tables.IndexOf("tmp_Referrals") != -1)
                        {
                            m_dsPanelView.Tables.Remove("tmp_Referrals");
                        }
                        m_dsPanelView.Tables.Add(new DataTable("tmp_Referrals"));
                        ProgArgs.TargetDataTable = m_dsPanelView.Tables["tmp_Referrals"];
                        ProgArgs.ProcessingCompleteDelegate = new delPanelbwComplete(this.AsyncReferralsProcessComplete);
                        bw1.RunWorkerAsync(ProgArgs);
                    }
                    else
                    {
                        // Same failure restore as the other routines: reset progress, show
                        // "Restart", re-enable every main panel tab, refresh the title.
                        uprgPanelView.Value = 0;
                        ustsPanelView.Panels["Cancel"].Text = "Restart";
                        foreach (UltraTab ut in utcPanelView.Tabs)
                        {
                            ut.Enabled = true;
                        }
                        UpdateWindowTitle();
                    }
                }
                else
                    Cursor.Current = Cursors.Default;
            }
            finally
            {
                if (dmb != null)
                    dmb.Dispose();
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Referrals

        #region Care Management - Main

        /// <summary>
        /// Runs only when a register is selected in cboRegisters; otherwise nothing happens and no
        /// wait box is shown. Unlike the other routines, a busy worker has no else branch here, and
        /// the cursor is reset only by the finally block.
        /// </summary>
        public void RefreshRegisterMain()
        {
            // this routine must refresh columns and rows
            // and NOT clear the current selected tab

            if (cboRegisters.SelectedIndex != -1)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                // show message box
                    dmb = new DMsgBox("Opening Care Mgmt Main\n\nPlease wait...");
                    dmb.Show();
                    dmb.Refresh();
                    dmb.Update();
                    this.Update();
                    if (!bw1.IsBusy)
                    {
                        SetControlStatusDuringLoad(true, "Registers");

                        // get data for CMET registers
                        RemoteSession remote = iCareDocumentManager.Current.AttemptNewConnection(false, this);

                        if (remote != null)
                        {
                            ProgressiveLoadBWStartArgs ProgArgs = new ProgressiveLoadBWStartArgs();
                            ProgArgs.RemoteSession = remote;
                            // The selected register row's LAYOUT value becomes the fourth caret
                            // piece. With owner 12, panel 5 and LAYOUT 30 the text is "BQI GET REG
                            // DATA BY PANEL^12^5^30".
                            string regIen = ((DataRowView)cboRegisters.SelectedItem)["LAYOUT"].ToString();
                            ProgArgs.RPCFilters = "";
                            ProgArgs.RPCCallText = "BQI GET REG DATA BY PANEL^" + this.Panel.Owner.ToString() + "^" + this.Panel.PanelIEN.ToString();
                            ProgArgs.RPCCallText += "^" + regIen;

                            // The layout is matched by comparing its type's Title("") with the
                            // text kept in cboRegisters.Tag, because register layouts are not
                            // picked by one fixed layout type.
                            string dataTitle = cboRegisters.Tag.ToString();
                            foreach (PnlLayout l in this.Panel.Layouts)
                            {
                                if (l.LayoutType.Title("") == dataTitle)
                                {
                                    ProgArgs.OrigDirtyFlagValue = l.IsLayoutDirty;
                                    break;
                                }
                            }

                            // Recreates tmp_RegisterMain empty before every load.
                            if (m_dsPanelView.Tables.IndexOf("tmp_RegisterMain") != -1)
                            {
                                m_dsPanelView.Tables.Remove("tmp_RegisterMain");
                            }
                            m_dsPanelView.Tables.Add(new DataTable("tmp_RegisterMain"));
                            ProgArgs.TargetDataTable = m_dsPanelView.Tables["tmp_RegisterMain"];
                            ProgArgs.ProcessingCompleteDelegate = new delPanelbwComplete(this.AsyncRegDataProcessComplete);
                            bw1.RunWorkerAsync(ProgArgs);
                        }
                        else
                        {
                            uprgPanelView.Value = 0;
                            ustsPanelView.Panels["Cancel"].Text = "Restart";
                            foreach (UltraTab ut in utcPanelView.Tabs)
                            {
                                ut.Enabled = true;
                            }
                            // Leaves the selected tab as it is; only the tab enabling, progress
                            // and status panel are restored.
                            UpdateWindowTitle();
                        }
                    }
                }
                finally
                {
                    if (dmb != null)
                        dmb.Dispose();
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion Care Management - Main

        #region Care Management - Reminders Due Only

        /// <summary>
        /// The guard checks the combo's text rather than SelectedIndex. The selected item is then
        /// cast, so the combo text is expected to match a bound row.
        /// </summary>
        public void RefreshRegisterReminders()
        {
            // this routine must refresh columns and rows
            // and NOT clear the current selected tab

            if (cboRegisters.Text != "")
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // show message box
                    dmb = new DMsgBox("Opening Care Mgmt Reminders\n\nPlease wait...");
                    dmb.Show();
                    dmb.Refresh();
                    dmb.Update();
                    this.Update();
                    if (!bw1.IsBusy)
                    {
                        // Locks the controls for this load; the failure branch below unlocks them
                        // by re-enabling the tabs.
                        SetControlStatusDuringLoad(true, "RegisterReminders");
                        // get data for CMET registers
                        RemoteSession remote = iCareDocumentManager.Current.AttemptNewConnection(false, this);

                        if (remote != null)
                        {
                            ProgressiveLoadBWStartArgs ProgArgs = new ProgressiveLoadBWStartArgs();
                            ProgArgs.RemoteSession = remote;
                            ProgArgs.RPCFilters = "";
                            // This load keys on the row's REGISTER column, while the main register
                            // load uses LAYOUT. With owner 12, panel 5 and register R1 the text is
                            // "BQI REGISTER REMIND BY PANEL^12^5^R1".
                            string reg = ((DataRowView)cboRegisters.SelectedItem)["REGISTER"].ToString();
                            string rpc = "BQI REGISTER REMIND BY PANEL^";
                            rpc += this.Panel.Owner.ToString() + "^" + this.Panel.PanelIEN.ToString() + "^" + reg;
                            ProgArgs.RPCCallText = rpc;

                            // No layout dirty flag is looked up for this load, so
                            // OrigDirtyFlagValue keeps the argument's default.
                            if (m_dsPanelView.Tables.IndexOf("tmp_RegisterReminders") != -1)
                            {
                                m_dsPanelView.Tables.Remove("tmp_RegisterReminders");
                            }
                            m_dsPanelView.Tables.Add(new DataTable("tmp_RegisterReminders"));
                            ProgArgs.TargetDataTable = m_dsPanelView.Tables["tmp_RegisterReminders"];
                            ProgArgs.ProcessingCompleteDelegate = new delPanelbwComplete(this.AsyncRegRemindersProcessComplete);
                            // Completion is handled by AsyncRegRemindersProcessComplete, which is
                            // separate from the main register callback.
                            bw1.RunWorkerAsync(ProgArgs);
                        }
                        else
                        {
                            uprgPanelView.Value = 0;
                            ustsPanelView.Panels["Cancel"].Text = "Restart";
                            foreach (UltraTab ut in utcPanelView.Tabs)
                            {
                                ut.Enabled = true;
                            }
                            UpdateWindowTitle();
                        }
                    }
                }
                finally
                {
                    if (dmb != null)
                        dmb.Dispose();
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion Care Management - Reminders Due Only

        #region Reminders

        /// <summary>
        /// Starts a reminders load for the panel. It always shows the wait box, and a busy worker
        /// simply skips the load, with the cursor restored by the finally block.
        /// </summary>
        public void RefreshReminders()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                dmb = new DMsgBox("Opening Reminders\n\nPlease wait...");
                dmb.Show();
                dmb.Refresh();
                dmb.Update();
                this.Update();
                if (!bw1.IsBusy)
                {
                    SetControlStatusDuringLoad(true, "Reminders");

                    // get data for reminders
                    RemoteSession remote = iCareDocumentManager.Current.AttemptNewConnection(false, this);

                    if (remote != null)
                    {
                        ProgressiveLoadBWStartArgs ProgArgs = new ProgressiveLoadBWStartArgs();
                        ProgArgs.RemoteSession = remote;
                        ProgArgs.RPCFilters = "";
                        // The RPC text is the name, owner and panel IEN joined by carets, with no
                        // filters.
                        ProgArgs.RPCCallText = "BQI GET REMINDERS BY PANEL^" + this.Panel.Owner.ToString() + "^" + this.Panel.PanelIEN.ToString();

                        // Copies the Reminders layout's dirty flag onto the request; the first
                        // matching layout wins.
                        foreach (PnlLayout l in this.Panel.Layouts)
                        {
                            if (l.LayoutType == ViewLayoutType.Reminders)
                            {
                                ProgArgs.OrigDirtyFlagValue = l.IsLayoutDirty;
                                break;
                            }
                        }
                        // Recreates tmp_Reminders empty so the worker never appends to rows from a
                        // previous load.
                        if (m_dsPanelView.Tables.IndexOf("tmp_Reminders") != -1)
                        {
                            m_dsPanelView.Tables.Remove("tmp_Reminders");
                        }
                        m_dsPanelView.Tables.Add(new DataTable("tmp_Reminders"));
                        ProgArgs.TargetDataTable = m_dsPanelView.Tables["tmp_Reminders"];
                        ProgArgs.ProcessingCompleteDelegate = new delPanelbwComplete(this.AsyncRemindersProcessComplete);
                        bw1.RunWorkerAsync(ProgArgs);
                    }
                    else
                    {
                        uprgPanelView.Value = 0;
                        ustsPanelView.Panels["Cancel"].Text = "Restart";
                        foreach (UltraTab ut in utcPanelView.Tabs)
                        {
                            ut.Enabled = true;
                        }
                        UpdateWindowTitle();
                    }
                }
            }
            finally
            {
                // Disposes the wait box and restores the cursor whether or not the load was
                // started.
                if (dmb != null)
                    dmb.Dispose();
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Reminders
    }
}
