/*
 * Loads the three event lists on background workers and saves each tab's filters as the user's
 * default. Each tab's DoWork handler passes its own worker and list call to LoadEventsTab.
 * LoadEventsTab runs the call on the session from the start arguments, reports the row count and
 * returns the rows with the completion delegate and chain flag. The ProgressChanged and
 * RunWorkerCompleted handlers show the count in the tab's status bar, then either invoke that
 * delegate or give the tab back through the Cancel*Text methods. SetControlStatusDuringLoad locks
 * the tab's controls while a load runs and unlocks them afterwards. The save methods turn a tab's
 * filter controls into NAME=value pairs and send them in one preferences call, checking its
 * RESULT.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using iCareCore.Logging;

namespace GalvoZa.iCare
{
    public partial class mdiEventTracking : Form
    {
        #region Background workers

        // The list calls: the filters built by the Get*EventsAsync methods go in the fourth piece,
        // where the single-row refresh puts "CMIEN=".
        private const string QueuedEventsRPC = "BTPW GET QUEUED EVENTS^^^";
        private const string TrackedEventsRPC = "BTPW GET TRACKED EVENTS^^^";
        private const string PlannedEventsRPC = "BTPW GET PLANNED EVENTS^^^";

        /// <summary>
        /// Each tab's DoWork passes its own worker to LoadEventsTab, so the cancel checks and the
        /// progress report go to the worker that is running; the list call is the only other
        /// difference between the three tabs.
        /// </summary>
        private void bwQueued_DoWork_LoadTab(object sender, DoWorkEventArgs e)
        {
            LoadEventsTab(bwQueued, QueuedEventsRPC, e);
        }

        private void bwQueued_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // When the event arrives off the form's thread, the update goes through Invoke;
            // otherwise the setter is called directly. Either way the panel gets the text from
            // ProgressText, such as "250 rows received".
            if (ustsQueuedEvents.InvokeRequired)
            {
                SetQueuedCallback d = new SetQueuedCallback(SetQueuedProgressText);
                this.Invoke(d, new object[] { ProgressText(e) });
            }
            else
            {
                SetQueuedProgressText(ProgressText(e));
            }
        }

        private void bwQueued_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancelled covers both a user's cancel and a start with no session, since
            // LoadEventsTab sets Cancel in both cases and leaves Result unset.
            if (e.Cancelled)
            {
                if (ustsQueuedEvents.InvokeRequired)
                {
                    this.Invoke(new CancelQueuedCallback(CancelQueuedText));
                }
                else
                {
                    CancelQueuedText();
                }
            }
            else if (e.Error != null)
            {
                // A failed load first gives the tab back to the user, then hands the exception to
                // the document manager's handler.
                CancelQueuedText();
                iCareDocumentManager.HandleUnhandledException(e.Error);
            }
            else
            {
                // On success the result carries the delegate chosen by whoever started the job. It
                // is invoked on the form's thread with the rows and the chain flag, so that
                // delegate, not this handler, fills the grid and acts on the flag.
                ProgressiveLoadBWCompleteArgs BWCompleteArgs = e.Result as ProgressiveLoadBWCompleteArgs;
                this.Invoke(BWCompleteArgs.ProcessingCompleteDelegate, BWCompleteArgs.TargetDataTable, BWCompleteArgs.ChainJobs);
            }
        }

        private void bwTracked_DoWork_LoadTab(object sender, DoWorkEventArgs e)
        {
            LoadEventsTab(bwTracked, TrackedEventsRPC, e);
        }

        private void bwTracked_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (ustsTrackedEvents.InvokeRequired)
            {
                SetTrackedCallback d = new SetTrackedCallback(SetTrackedProgressText);
                this.Invoke(d, new object[] { ProgressText(e) });
            }
            else
            {
                SetTrackedProgressText(ProgressText(e));
            }
        }

        /// <summary>
        /// Same three outcomes as the Queued handler, applied to the Tracked tab's status bar, grid
        /// and filter box.
        /// </summary>
        private void bwTracked_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                if (ustsTrackedEvents.InvokeRequired)
                {
                    this.Invoke(new CancelTrackedCallback(CancelTrackedText));
                }
                else
                {
                    CancelTrackedText();
                }
            }
            else if (e.Error != null)
            {
                CancelTrackedText();
                iCareDocumentManager.HandleUnhandledException(e.Error);
            }
            else
            {
                ProgressiveLoadBWCompleteArgs BWCompleteArgs = e.Result as ProgressiveLoadBWCompleteArgs;
                this.Invoke(BWCompleteArgs.ProcessingCompleteDelegate, BWCompleteArgs.TargetDataTable, BWCompleteArgs.ChainJobs);
            }
        }

        private void bwPlanned_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadEventsTab(bwPlanned, PlannedEventsRPC, e);
        }

        private void bwPlanned_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (ustsPlannedEvents.InvokeRequired)
            {
                SetPlannedCallback d = new SetPlannedCallback(SetPlannedProgressText);
                this.Invoke(d, new object[] { ProgressText(e) });
            }
            else
            {
                SetPlannedProgressText(ProgressText(e));
            }
        }

        private void bwPlanned_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                if (ustsPlannedEvents.InvokeRequired)
                {
                    this.Invoke(new CancelPlannedCallback(CancelPlannedText));
                }
                else
                {
                    CancelPlannedText();
                }
            }
            else if (e.Error != null)
            {
                CancelPlannedText();
                iCareDocumentManager.HandleUnhandledException(e.Error);
            }
            else
            {
                ProgressiveLoadBWCompleteArgs BWCompleteArgs = e.Result as ProgressiveLoadBWCompleteArgs;
                this.Invoke(BWCompleteArgs.ProcessingCompleteDelegate, BWCompleteArgs.TargetDataTable, BWCompleteArgs.ChainJobs);
            }
        }

        /// <summary>
        /// Runs one list call on the pooled session handed over in the start arguments and passes
        /// the rows, the chain flag and the completion delegate on to RunWorkerCompleted. The
        /// session is closed whatever happens.
        /// </summary>
        private void LoadEventsTab(BackgroundWorker LocalWorker, string strRPCName, DoWorkEventArgs e)
        {
            // The cast needs a ProgressiveLoadBWStartArgs as the RunWorkerAsync argument; any
            // other argument throws here and reaches RunWorkerCompleted as e.Error.
            ProgressiveLoadBWStartArgs BWStartArgs = (ProgressiveLoadBWStartArgs)e.Argument;
            RemoteSession AttainedRemoteSession = BWStartArgs.RemoteSession;
            // With no session the job ends as cancelled before the try block, so the finally never
            // calls Close on a null session.
            if (AttainedRemoteSession == null)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                // A cancel asked for before the call starts skips the remote call entirely, yet
                // the finally still closes the session.
                if (LocalWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // The context is set on every load because the session comes in from the start
                // arguments and its current context is not known here.
                AttainedRemoteSession.AppContext = "BQIRPC";
                // A null filter text sends the bare call; with RPCCallText "CMIEN=5" the command
                // becomes "BTPW GET QUEUED EVENTS^^^CMIEN=5".
                string strCommand = strRPCName + (BWStartArgs.RPCCallText ?? string.Empty);
                LogService.LogInfo("Async Job Scheduled: " + strCommand);
                // This blocks the worker thread until the whole table arrives, so no partial
                // progress is reported, and a cancel asked for meanwhile takes effect only after
                // it returns.
                DataTable resTable = AttainedRemoteSession.TableFromCommand(strCommand);
                // The percentage is always 100 and the user state is the row count, which
                // ProgressText turns into status text; the worker must have WorkerReportsProgress
                // set or this call throws.
                LocalWorker.ReportProgress(100, resTable.Rows.Count);

                // A cancel asked for while the call ran drops its rows.
                if (LocalWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // Result is set only on this path; every cancelled path leaves it null, which is
                // why RunWorkerCompleted reads it only when the load was neither cancelled nor
                // failed.
                e.Result = new ProgressiveLoadBWCompleteArgs(resTable, BWStartArgs.ChainJobs, BWStartArgs.ProcessingCompleteDelegate);
            }
            finally
            {
                // A pooled session goes back to the pool for the next load.
                AttainedRemoteSession.Close();
            }
        }

        /// <summary>
        /// Only an int user state yields text, for example 42 gives "42 rows received"; any other
        /// state, including null, puts an empty string in the progress panel.
        /// </summary>
        private static string ProgressText(ProgressChangedEventArgs e)
        {
            if (e.UserState is int)
            {
                return ((int)e.UserState).ToString() + " rows received";
            }
            return string.Empty;
        }

        /// <summary>
        /// These setters touch controls, so they must run on the form's thread; the ProgressChanged
        /// handlers route them there.
        /// </summary>
        private void SetQueuedProgressText(string text)
        {
            ustsQueuedEvents.Panels["Progress"].Text = text;
        }

        private void SetTrackedProgressText(string text)
        {
            ustsTrackedEvents.Panels["Progress"].Text = text;
        }

        private void SetPlannedProgressText(string text)
        {
            ustsPlannedEvents.Panels["Progress"].Text = text;
        }

        /// <summary>
        /// A cancelled or failed load gives the tab back to the user with the rows it showed
        /// before; no completion delegate runs, so nothing chains on.
        /// </summary>
        private void CancelQueuedText()
        {
            // The locks are released before "Cancelled." is written, because the release sets the
            // Status panel to "Ready." and would otherwise overwrite it.
            SetControlStatusDuringLoad(false, "Queued Events");
            ustsQueuedEvents.Panels["Status"].Text = "Cancelled.";
            ulblProcedure.Text = string.Empty;
            tftbQueuedEvents.Text = string.Empty;
            ugdQueuedEvents.Tag = "Refresh";
        }

        private void CancelTrackedText()
        {
            SetControlStatusDuringLoad(false, "Tracked Events");
            ustsTrackedEvents.Panels["Status"].Text = "Cancelled.";
            ulblProcedure.Text = string.Empty;
            tftbTrackedEvents.Text = string.Empty;
            ugdTrackedEvents.Tag = "Refresh";
        }

        private void CancelPlannedText()
        {
            SetControlStatusDuringLoad(false, "Planned Events");
            ustsPlannedEvents.Panels["Status"].Text = "Cancelled.";
            ulblProcedure.Text = string.Empty;
            tftbPlannedEvents.Text = string.Empty;
            ugdPlannedEvents.Tag = "Refresh";
        }

        /// <summary>
        /// While a tab loads, its tool bar and grid are disabled, the status bar shows the Cancel
        /// button and the other tabs cannot be selected; the second call gives them back.
        /// </summary>
        private void SetControlStatusDuringLoad(bool bIsLoading, string SourceTabKey)
        {
            UltraStatusBar usts;
            UltraToolbarsManager utbm;
            UltraGrid ugd;
            // An unknown tab key returns without touching any control, so the form stays as it
            // was.
            switch (SourceTabKey)
            {
                case "Queued Events":
                    usts = ustsQueuedEvents;
                    utbm = utbmQueuedEvents;
                    ugd = ugdQueuedEvents;
                    break;
                case "Tracked Events":
                    usts = ustsTrackedEvents;
                    utbm = utbmTrackedEvents;
                    ugd = ugdTrackedEvents;
                    break;
                case "Planned Events":
                    usts = ustsPlannedEvents;
                    utbm = utbmPlannedEvents;
                    ugd = ugdPlannedEvents;
                    break;
                default:
                    return;
            }

            // Only the tabs other than the source are disabled, so the tab being loaded stays
            // selected and its Cancel panel stays reachable.
            if (bIsLoading)
            {
                // The wait cursor is set only here; the release branch below does not reset it.
                Cursor.Current = Cursors.WaitCursor;
                usts.Panels["Layout"].Visible = false;
                usts.Panels["Status"].Text = "Loading Data...";
                usts.Panels["Progress"].Visible = true;
                usts.Panels["Progress"].Text = string.Empty;
                usts.Panels["Cancel"].Text = "Cancel";
                usts.Panels["Cancel"].Visible = true;
                utbm.Enabled = false;
                ugd.Enabled = false;
                foreach (UltraTab uTab in utcEvents.Tabs)
                {
                    if (uTab.Key != SourceTabKey)
                    {
                        uTab.Enabled = false;
                    }
                }
            }
            else
            {
                // Release re-enables every tab, not just those disabled above, and clears the
                // procedure label, so a tab disabled for any other reason comes back enabled too.
                usts.Panels["Layout"].Visible = true;
                usts.Panels["Status"].Text = "Ready.";
                usts.Panels["Progress"].Visible = false;
                usts.Panels["Progress"].Text = string.Empty;
                usts.Panels["Cancel"].Visible = false;
                utbm.Enabled = true;
                ugd.Enabled = true;
                ulblProcedure.Text = string.Empty;
                foreach (UltraTab uTab in utcEvents.Tabs)
                {
                    uTab.Enabled = true;
                }
            }
        }

        #endregion

        #region Save filters

        /// <summary>
        /// Saves the Events tab filters as the user's default (page Q). The keys are those the
        /// restore reads back; COMMTYP goes before COMM because the restore needs it first.
        /// </summary>
        private void SaveQueuedEvents()
        {
            // Pairs are added in order, and each is skipped when its value is empty; with
            // categories 12 and 15 and status A the text is "CAT=12\x1D15\x1CSTATUS=A".
            string strParms = string.Empty;
            strParms = AppendParm(strParms, "CAT", ListIENs(lbQueuedCategory));
            // A combo adds its key only when an item is selected and has a value; an unselected
            // combo leaves the key out rather than sending it empty.
            if (cboQueuedEventsStatus.SelectedIndex != -1 && cboQueuedEventsStatus.SelectedValue != null)
            {
                strParms = AppendParm(strParms, "STATUS", cboQueuedEventsStatus.SelectedValue.ToString());
            }
            if (cboQueuedEventsTimeFrame.SelectedIndex != -1 && cboQueuedEventsTimeFrame.SelectedValue != null)
            {
                strParms = AppendParm(strParms, "TMFRAME", cboQueuedEventsTimeFrame.SelectedValue.ToString());
            }
            strParms = AppendCommunityParms(strParms, radQueuedCommunitybyName, radQueuedCommunityByTaxonomy,
                cboQueuedCommunityType, lbQueuedEventsCommunity);
            SaveEventPrefs("Q", "Events", strParms);
        }

        /// <summary>
        /// Saves the Tracked Events tab filters as the user's default (page T).
        /// </summary>
        private void SaveTrackedEvents()
        {
            // Same build as the Queued save, except that the state combo gives STATE in place of
            // STATUS.
            string strParms = string.Empty;
            strParms = AppendParm(strParms, "CAT", ListIENs(lbTrackedCategory));
            if (cboTrackedEventsState.SelectedIndex != -1 && cboTrackedEventsState.SelectedValue != null)
            {
                strParms = AppendParm(strParms, "STATE", cboTrackedEventsState.SelectedValue.ToString());
            }
            if (cboTrackedEventsTimeFrame.SelectedIndex != -1 && cboTrackedEventsTimeFrame.SelectedValue != null)
            {
                strParms = AppendParm(strParms, "TMFRAME", cboTrackedEventsTimeFrame.SelectedValue.ToString());
            }
            strParms = AppendCommunityParms(strParms, radTrackedCommunityByName, radTrackedCommunityByTaxonomy,
                cboTrackedCommunityType, lbTrackedEventsCommunity);
            SaveEventPrefs("T", "Tracked Events", strParms);
        }

        /// <summary>
        /// Saves the Follow-up Events tab filters as the user's default (page P).
        /// </summary>
        private void SavePlannedEvents()
        {
            // This tab has no status or state filter, so only categories, time frame and
            // communities are saved.
            string strParms = string.Empty;
            strParms = AppendParm(strParms, "CAT", ListIENs(lbPlannedCategory));
            if (cboPlannedEventsTimeFrame.SelectedIndex != -1 && cboPlannedEventsTimeFrame.SelectedValue != null)
            {
                strParms = AppendParm(strParms, "TMFRAME", cboPlannedEventsTimeFrame.SelectedValue.ToString());
            }
            strParms = AppendCommunityParms(strParms, radPlannedCommunityByName, radPlannedCommunityByTaxonomy,
                cboPlannedCommunityType, lbPlannedEventsCommunity);
            SaveEventPrefs("P", "Follow-up Events", strParms);
        }

        private void SaveEventPrefs(string strType, string strDescription, string strParms)
        {
            // With no filters set, strParms is empty and the call still goes out, ending with the
            // caret after the page letter.
            string rpcCmd = "BTPW SET CMET PREFS^" + strType + "^" + strParms;
            LogService.LogInfo("Saving User Preferences, CMET, " + strDescription + " with RPC call: " + rpcCmd);
            DataTable dtResult = iCareDocumentManager.Current.RPMSDataTable(rpcCmd, "tmp_Events");
            // Success needs at least one row whose RESULT is 1; an empty table or any other value
            // shows the error and skips the confirmation.
            if (dtResult.Rows.Count == 0 || (Int32)dtResult.Rows[0]["RESULT"] != 1)
            {
                MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                return;
            }
            MessageBox.Show(this, "The " + strDescription + " filters were saved as your default.", "RPMS iCare");
        }

        /// <summary>
        /// Empty values drop the pair, and the \x1C separator goes only between pairs, so adding
        /// CAT=5 then TMFRAME=7 to an empty string builds "CAT=5\x1CTMFRAME=7", with no separator
        /// at either end.
        /// </summary>
        private static string AppendParm(string strParms, string strName, string strValue)
        {
            if (strValue.Length == 0)
            {
                return strParms;
            }
            if (strParms.Length > 0)
            {
                strParms += "\x1C";
            }
            return strParms + strName + "=" + strValue;
        }

        private static string AppendCommunityParms(string strParms, RadioButton radByName, RadioButton radByTaxonomy,
            ComboBox cboCommunityType, ListBox lbCommunity)
        {
            // No listed communities means no community keys at all, not even COMMTYP, whichever
            // radio button is checked.
            string strIENs = ListIENs(lbCommunity);
            if (strIENs.Length == 0)
            {
                return strParms;
            }
            // If neither radio button is checked, the communities are listed but nothing is saved
            // for them.
            if (radByName.Checked)
            {
                string strTable = string.Empty;
                // The selected type item must be a DataRowView with a TABLE column; with no
                // selection strTable stays empty and the type is saved as O.
                if (cboCommunityType.SelectedItem != null)
                {
                    strTable = ((DataRowView)cboCommunityType.SelectedItem)["TABLE"].ToString();
                }
                // Only the table name "AllCommunities" maps to A; every other table, and no
                // selection, maps to O.
                strParms = AppendParm(strParms, "COMMTYP", strTable == "AllCommunities" ? "A" : "O");
                strParms = AppendParm(strParms, "COMM", strIENs);
            }
            else if (radByTaxonomy.Checked)
            {
                strParms = AppendParm(strParms, "COMMTX", strIENs);
            }
            return strParms;
        }

        /// <summary>
        /// Each item must be a DataRowView with an IEN column; IENs 4 and 9 give "4\x1D9", and an
        /// empty list gives an empty string, which AppendParm then drops.
        /// </summary>
        private static string ListIENs(ListBox lb)
        {
            string strIENs = string.Empty;
            for (int i = 0; i < lb.Items.Count; i++)
            {
                if (strIENs.Length > 0)
                {
                    strIENs += "\x1D";
                }
                strIENs += ((DataRowView)lb.Items[i])["IEN"].ToString();
            }
            return strIENs;
        }

        #endregion
    }
}
