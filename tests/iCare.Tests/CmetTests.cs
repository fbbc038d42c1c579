/*
 * Drives the CMET tab (mdiEventTracking) and the CMETUtilities dialogs end to end as xunit facts
 * against the server of TestSite. Each test logs in, builds the tab, loads a grid asynchronously
 * and pumps messages until the grid's Tag reads "Loaded", then selects rows by their HIDE_CMET_IEN
 * cell and runs private handlers by name through Call and Click. Modal dialogs raised along the
 * way are answered by the callback given to Answering, whose returned list names each one as
 * "Type: caption", so the order of dialogs can be asserted. Results are checked against the
 * reloaded grids or by querying the server with TableFromCommand, and later steps of a test depend
 * on the server changes made by its earlier steps. Tests that swap the MessageService provider put
 * a MessageBoxProvider back in a finally block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using GalvoZa.iCare;
using GalvoZa.iCare.Controls;
using iCareCore.Message;
using iCareCore.Message.MessageProviders;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Xunit;
using static iCare.Tests.FlagsAlertsMeasuresTests;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// The CMET tab (more of it in TabsTests) through mdiEventTracking and CMETUtilities, on the
    /// stand-in server's events.
    /// </summary>
    public class CmetTests
    {
        /// <summary>The CMET tab of a logged-in manager, shown and set up as the main window does.</summary>
        private static mdiEventTracking Open()
        {
            // Login comes first so the tab is built for this user; every test that uses Open
            // therefore runs as ICMGR1.
            TestSite.LogIn("ICMGR1", "ICMGR1!");
            return Tab();
        }

        /// <summary>The CMET tab of the user logged in, shown and set up as the main window does.</summary>
        internal static mdiEventTracking Tab()
        {
            // Completions come back through the context of the thread that starts the load (xunit
            // may run each test on another thread than the one whose context is current).
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // A fresh tab each call, so no grid, filter or Tag state carries over from another
            // test except what the server keeps.
            var tab = new mdiEventTracking();
            // The form is shown and its pending messages are run before InitializeForm, so its
            // controls exist and are laid out when setup touches them.
            tab.Show();
            Application.DoEvents();
            // DoEvents afterwards lets whatever InitializeForm posted to the synchronization
            // context run before the test goes on.
            tab.InitializeForm();
            Application.DoEvents();
            return tab;
        }

        /// <summary>Lets the list's worker finish and its completion run on the UI thread.</summary>
        private static UltraGrid WaitLoaded(UltraGrid grid)
        {
            // Polls for at most 30 seconds, pumping messages each pass so a completion posted to
            // the WindowsFormsSynchronizationContext can run; the 10 ms sleep keeps the loop from
            // spinning.
            DateTime until = DateTime.Now.AddSeconds(30);
            while ((grid.Tag == null || grid.Tag.ToString() != "Loaded") && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // If the Tag never became "Loaded" in time, the test fails here rather than going on
            // with a half-filled grid.
            Assert.Equal("Loaded", grid.Tag);
            return grid;
        }

        /// <summary>
        /// Reads one column of every row as strings, in the grid's current row order.
        /// </summary>
        private static string[] Column(UltraGrid grid, string key)
        {
            // Convert.ToString turns null and DBNull into an empty string, so missing values
            // compare as "" and not as null; an unknown key throws. Callers sort the result when
            // the grid's order is not part of the check.
            return grid.Rows.Cast<UltraGridRow>().Select(r => Convert.ToString(r.Cells[key].Value)).ToArray();
        }

        [Fact]
        public void TrackedEventsListShowsTheTrackedEventsWithTheirFindings()
        {
            using (mdiEventTracking tab = Open())
            {
                // The Tag is cleared first; a "Loaded" left over from an earlier load would
                // otherwise end WaitLoaded at once, before this load has finished.
                tab.ugdTrackedEvents.Tag = null;
                tab.GetTrackedEventsAsync(false);
                UltraGrid grid = WaitLoaded(tab.ugdTrackedEvents);

                // The saved filter: open events of the last 3 months (not 5, closed; not 8, older; not 1, pending).
                Assert.Equal(new[] { "3", "4" }, Column(grid, "HIDE_CMET_IEN").OrderBy(i => i));
                // Its columns show under their names, as on the Events and Follow-up grids.
                Assert.Equal("Patient Name", grid.Rows.Band.Columns["PATIENT_NAME"].Header.Caption);
                Assert.Equal("Sex", grid.Rows.Band.Columns["SEX"].Header.Caption);
                // Each IEN is paired with the shown Sex text so the check ties each sex to its
                // event; sorting the strings removes any dependence on grid order.
                Assert.Equal(new[] { "3 F", "4 M" }, grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["HIDE_CMET_IEN"].Text + " " + r.Cells["SEX"].Text).OrderBy(t => t));
                // SENS_FLAG is in the band but kept out of view.
                Assert.True(grid.Rows.Band.Columns["SENS_FLAG"].Hidden);
            }
        }

        [Fact]
        public void TrackedEventsRightClickMenuOpensTheSelectedEventsWorksheet()
        {
            using (mdiEventTracking tab = Open())
            {
                // Load clears the Tag, starts the load and waits, so the grid holds a finished
                // list before a row is selected.
                UltraGrid tracked = Load(tab.ugdTrackedEvents, () => tab.GetTrackedEventsAsync(false));
                Select(tracked, "3");
                ContextMenuStrip menu = tracked.ContextMenuStrip;
                // Showing the menu at a point inside the grid stands for the right-click, with
                // event 3 already selected.
                menu.Show(tracked, new System.Drawing.Point(10, 10));
                // Single fails if the item is missing or listed twice.
                ToolStripItem open = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Open CMET Worksheet");
                // The menu is closed before the item is clicked, as a real click would dismiss it;
                // the worksheet that opens is cancelled and only the first dialog met is checked.
                List<string> met = Answering(() => { menu.Close(); open.PerformClick(); }, f => f.DialogResult = DialogResult.Cancel);
                Assert.Equal("DGenEditForm: CMET Worksheet", met.First());
            }
        }

        [Fact]
        public void PlannedEventsListShowsTheFollowUpsToCome()
        {
            using (mdiEventTracking tab = Open())
            {
                // Clearing the Tag makes WaitLoaded wait for this planned-events load.
                tab.ugdPlannedEvents.Tag = null;
                tab.GetPlannedEventsAsync(false);
                UltraGrid grid = WaitLoaded(tab.ugdPlannedEvents);

                // Sorted alphabetically so the assertion holds whatever order the server returns
                // the four planned events in.
                Assert.Equal(new[] { "BONE DENSITY SCAN", "BREAST ULTRASOUND", "COLONOSCOPY", "PAP SMEAR" }, Column(grid, "PLANNED_EVENT").OrderBy(n => n));
            }
        }
    
        /// <summary>
        /// Shared with other test classes: clears the Tag, runs the given load and waits for it,
        /// returning the loaded grid.
        /// </summary>
        internal static UltraGrid Load(UltraGrid grid, Action load)
        {
            grid.Tag = null;
            load();
            return WaitLoaded(grid);
        }

        /// <summary>
        /// Selects exactly the rows whose HIDE_CMET_IEN is among the given IENs and deselects every
        /// other row.
        /// </summary>
        internal static void Select(UltraGrid grid, params string[] iens)
        {
            grid.Selected.Rows.Clear();
            foreach (UltraGridRow row in grid.Rows)
            {
                // Each row is set either way, so rows selected before the call are cleared too.
                row.Selected = iens.Contains(Convert.ToString(row.Cells["HIDE_CMET_IEN"].Value));
            }
            // Fails when a given IEN is not in the grid, when an IEN is passed twice (the expected
            // count then exceeds the rows selected), or when two rows share one IEN.
            Assert.Equal(iens.Length, grid.Selected.Rows.Count);
        }

        /// <summary>The server's events of a list (QUEUED, TRACKED) under a filter, by CMET IEN.</summary>
        private static Dictionary<string, DataRow> Server(string list, string filter)
        {
            // Builds the command from the list name and filter; for example Server("TRACKED",
            // "STATE=C") sends "BTPW GET TRACKED EVENTS^^^STATE=C".
            DataTable table = iCareDocumentManager.Current.RemoteSession.TableFromCommand("BTPW GET " + list + " EVENTS^^^" + filter);
            // Keyed by CMET IEN so a test can look up one event's row; ToDictionary throws if the
            // server returns the same IEN twice.
            return table.Rows.Cast<DataRow>().ToDictionary(r => r["HIDE_CMET_IEN"].ToString());
        }

        /// <summary>
        /// Runs a form's click handler by name with a null sender and EventArgs.Empty, as a button
        /// press would without the button itself.
        /// </summary>
        private static void Click(Form f, string method)
        {
            Call(f, method, null, EventArgs.Empty);
        }

        [Fact]
        public void SavedQueuedFiltersComeBackOnRestore()
        {
            using (mdiEventTracking tab = Open())
            {
                // Both combo boxes are private fields of the tab, reached by name through Field.
                ComboBox status = Field<ComboBox>(tab, "cboQueuedEventsStatus");
                ComboBox frame = Field<ComboBox>(tab, "cboQueuedEventsTimeFrame");
                status.SelectedValue = "N";
                // The last time frame is taken so the saved value differs from the first one
                // chosen before restoring.
                frame.SelectedIndex = frame.Items.Count - 1;
                // Kept to compare after Restore, since the frame's value is only known once it is
                // selected.
                object savedFrame = frame.SelectedValue;

                // Saving shows one confirmation box, answered OK; the list shows no other dialog
                // appeared.
                List<string> met = Answering(() => Click(tab, "ubtnSaveQueuedPreferences_Click"), f => Ok(f));

                Assert.Equal(new[] { "MessageBox: The Events filters were saved as your default." }, met);
                // Both filters are moved away from the saved values, so the restore below has to
                // read the preferences back to pass.
                status.SelectedValue = "P";
                frame.SelectedIndex = 0;
                Click(tab, "ubtnRestoreQueued_Click");
                Assert.Equal("N", status.SelectedValue);
                Assert.Equal(savedFrame, frame.SelectedValue);
            }
        }

        [Fact]
        public void SavedTrackedFiltersAreNotRestoredIntoTheFollowUpFilters()
        {
            // A different user from Open, so the preferences set next belong to this user alone.
            TestSite.LogIn("ICUSER2", "ICUSER2!");
            // A tracked-events ("T") preference holding one community is stored on the server
            // before the tab is built.
            TestSite.Server("BTPW SET CMET PREFS^T^COMM=1");
            using (mdiEventTracking tab = Tab())
            {
                // The tracked filter gets the saved community, while the planned filter beside it
                // stays empty; a shared restore of both lists would fail the second check.
                Assert.Equal(1, Field<ListBox>(tab, "lbTrackedEventsCommunity").Items.Count);
                Assert.Equal(0, Field<ListBox>(tab, "lbPlannedEventsCommunity").Items.Count);
            }
        }

        [Fact]
        public void TrackingTwoQueuedEventsMovesThemToTheTrackedList()
        {
            using (mdiEventTracking tab = Open())
            {
                UltraGrid queued = Load(tab.ugdQueuedEvents, () => tab.GetQueuedEventsAsync(false));
                Select(queued, "1", "2");

                // "Track" is handed to QueuedEventAction; the track dialog is answered OK for both
                // selected events at once.
                List<string> met = Answering(() => Call(tab, "QueuedEventAction", "Track"), f => Ok(f));

                Assert.Equal(new[] { "DQueuedEventsTrack: RPMS iCare - Track Event" }, met);
                // The tracked event has left the queued grid without a reload here, so the action
                // refreshes the queued list itself.
                Assert.DoesNotContain("1", Column(queued, "HIDE_CMET_IEN"));
                UltraGrid tracked = Load(tab.ugdTrackedEvents, () => tab.GetTrackedEventsAsync(false));
                Assert.Contains("1", Column(tracked, "HIDE_CMET_IEN"));
                Assert.Contains("2", Column(tracked, "HIDE_CMET_IEN"));

                // Its findings are now due: it cannot be closed yet.
                Select(tracked, "1");
                // Starts true, so the assertion below only passes if the close dialog's OK button
                // was actually read as disabled.
                bool canClose = true;
                met = Answering(() => Call(tab, "TrackedEventAction", "Close"), f =>
                {
                    canClose = Field<Button>(f, "btnOK").Enabled;
                    f.DialogResult = DialogResult.Cancel;
                });
                // The close dialog was cancelled after its OK button was read, so nothing is
                // closed.
                Assert.Equal(new[] { "DTrackedEventClose: RPMS iCare - Close Tracked Event" }, met);
                Assert.False(canClose);
                // The server still holds event 1 as OPEN after the cancelled close.
                Assert.Equal("OPEN", Server("TRACKED", "CMIEN=1")["1"]["STATE"]);
            }
        }

        [Fact]
        public void NotTrackedEventsCanBePendedAgainButPendingOnesCannot()
        {
            using (mdiEventTracking tab = Open())
            {
                UltraGrid queued = Load(tab.ugdQueuedEvents, () => tab.GetQueuedEventsAsync(false));
                // Events 7 and 9 are still queued at this point.
                Select(queued, "7", "9");
                // One comment box covers both selected events; the single entry in the list shows
                // it was asked once, yet the comment is stored on event 7 and event 9 moves to Not
                // Tracked too.
                List<string> met = Answering(() => Call(tab, "QueuedEventAction", "Don't Track"), f => Ok(f, "done elsewhere"));
                Assert.Equal(new[] { "DInputBoxMultiline: RPMS iCare - Don't Track Event" }, met);
                Dictionary<string, DataRow> notTracked = Server("QUEUED", "STATUS=N");
                Assert.Equal("done elsewhere", notTracked["7"]["STATUS_COMMENT"]);
                Assert.True(notTracked.ContainsKey("9"));

                // Event 1 is still queued with a status other than Not Tracked, which the action
                // refuses with a message and no input box.
                Select(queued, "1");
                met = Answering(() => Call(tab, "QueuedEventAction", "Pend"), f => Ok(f));
                Assert.Equal(new[] { "MessageBox: Only events with status of Not Tracked can change to Pending." }, met);

                // With the status filter on Not Tracked ("N") and the grid reloaded, events 7 and
                // 9 are listed again and Select can find them.
                Field<ComboBox>(tab, "cboQueuedEventsStatus").SelectedValue = "N";
                Load(queued, () => tab.GetQueuedEventsAsync(false));
                Select(queued, "7", "9");
                met = Answering(() => Call(tab, "QueuedEventAction", "Pend"), f => Ok(f, "recall"));
                Assert.Equal(new[] { "DInputBoxMultiline: RPMS iCare - Pend Event" }, met);
                // After pending, both events appear under status P with the new comment on event
                // 7.
                Dictionary<string, DataRow> pending = Server("QUEUED", "STATUS=P");
                Assert.Equal("recall", pending["7"]["STATUS_COMMENT"]);
                Assert.True(pending.ContainsKey("9"));
            }
        }

        [Fact]
        public void ClosingTwoTrackedEventsNeedsAReasonAndReopeningBringsThemBack()
        {
            using (mdiEventTracking tab = Open())
            {
                // Validation messages from the close dialog go to the recorder instead of real
                // message boxes, so they can be asserted in order.
                var messages = new MessageRecorder();
                MessageService.RegisterProvider(messages);
                // The finally block puts a MessageBoxProvider back even when an assertion fails,
                // so the recorder does not leak into later tests.
                try
                {
                    UltraGrid tracked = Load(tab.ugdTrackedEvents, () => tab.GetTrackedEventsAsync(false));
                    Select(tracked, "3", "4");
                    List<string> met = Answering(() => Call(tab, "TrackedEventAction", "Close"), f =>
                    {
                        // The first OK has no reason chosen, the second has a reason but a "^" in
                        // the comment, and only the third is valid; the two recorded messages show
                        // each refusal left the dialog open.
                        Click(f, "btnOK_Click");
                        Field<ComboBox>(f, "cboReason").SelectedValue = "ELSEW";
                        Field<TextBox>(f, "txtComment").Text = "seen^elsewhere";
                        Click(f, "btnOK_Click");
                        Field<TextBox>(f, "txtComment").Text = "seen elsewhere";
                        Click(f, "btnOK_Click");
                    });

                    Assert.Equal(new[] { "DTrackedEventClose: RPMS iCare - Close Tracked Event" }, met);
                    Assert.Equal(new[] { "Please select a close reason.", "The \"^\" character is not allowed in the comment." }, messages.Messages);
                    // Both events are closed on the server by the one dialog.
                    Dictionary<string, DataRow> closed = Server("TRACKED", "STATE=C");
                    Assert.Equal("CLOSED", closed["3"]["STATE"]);
                    Assert.True(closed.ContainsKey("4"));
                    // Closed events leave the tracked grid, which only shows open events under the
                    // current filter.
                    Assert.DoesNotContain("3", Column(tracked, "HIDE_CMET_IEN"));

                    // Switching the state filter to closed ("C") and reloading brings events 3 and
                    // 5 into the grid so they can be selected.
                    Field<ComboBox>(tab, "cboTrackedEventsState").SelectedValue = "C";
                    Load(tracked, () => tab.GetTrackedEventsAsync(false));
                    // One event at a time.
                    Select(tracked, "3", "5");
                    // Two events selected: reopening is refused before any comment is asked for.
                    met = Answering(() => Call(tab, "TrackedEventAction", "Reopen"), f => Ok(f));
                    Assert.Equal(new[] { "MessageBox: Please reselect as only one event can be reopened at a time." }, met);
                    Select(tracked, "3");
                    // With one event selected, the reopen comment box is answered and event 3 is
                    // OPEN again on the server.
                    met = Answering(() => Call(tab, "TrackedEventAction", "Reopen"), f => Ok(f, "new results"));
                    Assert.Equal(new[] { "DInputBoxMultiline: RPMS iCare - Reopen Tracked Event" }, met);
                    Assert.Equal("OPEN", Server("TRACKED", "STATE=O")["3"]["STATE"]);
                }
                finally
                {
                    // Restored whatever the asserts did, so later tests show real message boxes.
                    MessageService.RegisterProvider(new MessageBoxProvider());
                }
            }
        }

        [Fact]
        public void AManualEventIsQueuedAsPending()
        {
            using (mdiEventTracking tab = Open())
            {
                // The patient number passed here is the HIDE_DFN the new queued row is matched on
                // below.
                List<string> met = Answering(() => CMETUtilities.AddManualEvent(1001), f =>
                {
                    // Forms other than the add dialog, here its validation message box, are simply
                    // answered OK.
                    if (!(f is DCMETAddEvent))
                    {
                        Ok(f);
                        return;
                    }
                    // Run from the dialog's own loop, so that the message box it shows is answered too.
                    f.BeginInvoke(new Action(() =>
                    {
                        // The first save, with no event chosen, gives "Please select an event.";
                        // the dialog stays open for the values set next.
                        Click(f, "btnSave_Click");
                        Field<ComboBox>(f, "cboCategory").SelectedValue = "2"; // Cervical
                        ComboBox events = Field<ComboBox>(f, "cboEvent");
                        // FindStringExact gives -1 when no item matches, which would leave no
                        // event selected and the second save refused too.
                        events.SelectedIndex = events.FindStringExact("HPV SCREENING");
                        Field<TextBox>(f, "txtComment").Text = "outside lab";
                        // The second save carries category, event and comment, and the asserted
                        // list shows no further message.
                        Click(f, "btnSave_Click");
                    }));
                });

                Assert.Equal(new[] { "DCMETAddEvent: RPMS iCare - Add Manual Event", "MessageBox: Please select an event." }, met);
                UltraGrid queued = Load(tab.ugdQueuedEvents, () => tab.GetQueuedEventsAsync(false));
                // Single fails unless exactly one queued row joins patient 1001 with the HPV
                // SCREENING event.
                UltraGridRow added = queued.Rows.Cast<UltraGridRow>().Single(r => r.Cells["HIDE_DFN"].Value.ToString() == "1001" && r.Cells["EVENT"].Value.ToString() == "HPV SCREENING");
                // The comment typed in the dialog is stored as the queued event's status comment.
                Assert.Equal("outside lab", added.Cells["STATUS_COMMENT"].Value);
            }
        }

        [Fact]
        public void EventsPatientsBecomeANewPanelAndAMailMergeList()
        {
            using (mdiEventTracking tab = Open())
            {
                // The Panel List tab that the new panel is shown in.
                var panels = new mdiPanelList();
                // The Panel List tab is hosted and initialized before the panel is created, and
                // unhosted right after.
                Host(panels, "PanelList");
                panels.InitializeForm();
                UltraGrid queued = Load(tab.ugdQueuedEvents, () => tab.GetQueuedEventsAsync(false));
                Select(queued, "1", "2");

                // The panel's name is given in the input box the action shows; the success message
                // is the last dialog met.
                List<string> met = Answering(() => Call(tab, "CreatePanelFromSelected", queued), f => Ok(f, "CMET TWO"));
                Unhost(panels);

                Assert.Equal("MessageBox: Panel created successfully!", met.Last());
                DataTable list = iCareDocumentManager.Current.RemoteSession.TableFromCommand("BQI GET PANEL LIST");
                // Single fails if no panel or more than one panel is named CMET TWO.
                DataRow created = list.Rows.Cast<DataRow>().Single(r => r["PANEL_NAME"].ToString() == "CMET TWO");
                var panel = new PnlDocument(101, Convert.ToInt32(created["PANEL_IEN"]), true);
                // Events 1 and 2 belong to patients 1001 and 1005, so the new panel lists exactly
                // those two.
                Assert.Equal(new[] { 1001, 1005 }, panel.PatientList.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["DFN"])).OrderBy(d => d));

                DataTable export = null;
                met = Answering(() => Call(tab, "MailMergeExport", queued), f =>
                {
                    // The export table is read from the grid view before it is cancelled, since
                    // nothing is exported afterwards.
                    export = ((DGridView)f).FormDataTable;
                    f.DialogResult = DialogResult.Cancel;
                });
                Assert.Equal("DGridView: Mail Merge Export", met.Single());
                // The export holds one row per selected event's patient, matched by DFN.
                Assert.Equal(new[] { "1001", "1005" }, export.Rows.Cast<DataRow>().Select(r => r["DFN"].ToString()).OrderBy(d => d));

                // With nothing selected, the export is refused with a message and no grid view.
                queued.Selected.Rows.Clear();
                met = Answering(() => Call(tab, "MailMergeExport", queued), f => Ok(f));
                Assert.Equal(new[] { "MessageBox: Mail Merge Export requires at least 1 patient be selected." }, met);
            }
        }

        [Fact]
        public void OpeningEventsPatientsOpensTheirRecords()
        {
            TestSite.LogIn("ICMGR1", "ICMGR1!");
            // Set here as in Tab, since this test builds its tab without Tab.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Unlike Open, the tab is hosted next to the Panel List tab and initialized only
            // inside the Hosted scope, which the using block disposes at the end.
            var panels = new mdiPanelList();
            Host(panels, "PanelList");
            panels.InitializeForm();
            var tab = new mdiEventTracking();
            Host(tab, "EventTracking");
            using (new Hosted<mdiEventTracking>(tab, panels))
            {
                tab.InitializeForm();
                UltraGrid tracked = Load(tab.ugdTrackedEvents, () => tab.GetTrackedEventsAsync(false));
                // Events 3 and 4 belong to patients 1009 and 1002, whose records should both be
                // opened.
                Select(tracked, "3", "4");
                try
                {
                    Call(tab, "OpenSelectedEventsPatients", tracked);
                    Assert.NotNull(iCareDocumentManager.Current.GetPatientViewByDFN(1009));
                    Assert.NotNull(iCareDocumentManager.Current.GetPatientViewByDFN(1002));
                }
                finally
                {
                    // Each opened patient view is closed even if an assertion fails; the
                    // null-conditional call skips a view that never opened.
                    foreach (int dfn in new[] { 1009, 1002 })
                    {
                        iCareDocumentManager.Current.GetPatientViewByDFN(dfn)?.Close();
                    }
                }
            }
        }

        [Fact]
        public void BatchProcessNeedsDefaultClinicsAndOneEventType()
        {
            using (mdiEventTracking tab = Open())
            {
                UltraGrid queued = Load(tab.ugdQueuedEvents, () => tab.GetQueuedEventsAsync(false));
                // Two event types are selected on purpose, so the type check is reached once
                // clinics are set.
                Select(queued, "1", "2"); // a mammogram and a pap smear
                // With these preferences the first batch attempt is refused for want of default
                // clinics, before the event types are looked at.
                iCareDocumentManager.Current.RemoteSession.TableFromCommand("BQI SET USER PREFS^P^FLLOC=@\u001cTLLOC=@\u001cCHLOC=@");
                List<string> met = Answering(() => Call(tab, "BatchProcess", queued, Field<UltraStatusBar>(tab, "ustsQueuedEvents")), f => Ok(f));
                Assert.Equal(new[] { "MessageBox: You must select default clinics in user preferences before being able to enter batches." }, met);

                // With FLLOC set the clinic check passes, and the mixed mammogram and pap smear
                // selection is refused next.
                iCareDocumentManager.Current.RemoteSession.TableFromCommand("BQI SET USER PREFS^P^FLLOC=1");
                met = Answering(() => Call(tab, "BatchProcess", queued, Field<UltraStatusBar>(tab, "ustsQueuedEvents")), f => Ok(f));
                Assert.Equal(new[] { "MessageBox: Please select only one event type in order to process these as a batch." }, met);
            }
        }

        [Fact]
        public void TwoFilterCommunitiesBecomeACommunityTaxonomyThatTheFilterThenUses()
        {
            using (mdiEventTracking tab = Open())
            {
                // Queued preferences are written straight to the server; restoring them below
                // fills the community filter with two entries.
                iCareDocumentManager.Current.RemoteSession.TableFromCommand("BTPW SET CMET PREFS^Q^COMMTYP=A\u001CCOMM=1\u001D2");
                // Restore reads the preferences just written, giving the community list its two
                // entries.
                Click(tab, "ubtnRestoreQueued_Click");
                ListBox communities = Field<ListBox>(tab, "lbQueuedEventsCommunity");
                Assert.Equal(2, communities.Items.Count);

                // Create opens a generic edit form for the taxonomy; any other form, such as the
                // result message, is answered OK.
                List<string> met = Answering(() => Click(tab, "ubtnQueuedEventsCreate_Click"), f =>
                {
                    if (!(f is DGenEditForm))
                    {
                        Ok(f);
                        return;
                    }
                    DGenEdit edit = ((DGenEditForm)f).GenEditControl;
                    // The taxonomy's name is typed into the AMQQTNAR field before Apply.
                    edit.GetControl("AMQQTNAR").Text = "RIVER TOWNS";
                    // Apply runs through BeginInvoke so it executes inside the dialog's own modal
                    // loop, where the success message it shows is answered too.
                    f.BeginInvoke(new Action(() => Call(edit, "ubtnApply_Click", null, EventArgs.Empty)));
                });

                Assert.Equal("DGenEditForm: Create/Update Community Taxonomy", met[0]);
                // StartsWith, since the success message may go on after the name.
                Assert.StartsWith("MessageBox: Community Taxonomy, RIVER TOWNS, successfully created.", met.Last());
                DataTable taxonomies = iCareDocumentManager.Current.RemoteSession.TableFromCommand("BQI GET TABLE^COMMTX");
                // The new taxonomy's IEN is kept to compare with the filter restored at the end.
                string taxonomy = taxonomies.Rows.Cast<DataRow>().Single(r => r["COMM_TAX_NAME"].ToString() == "RIVER TOWNS")["IEN"].ToString();
                // After creation the filter switches to by-taxonomy mode and holds only the new
                // taxonomy in place of the two communities.
                Assert.True(Field<RadioButton>(tab, "radQueuedCommunityByTaxonomy").Checked);
                Assert.Equal("RIVER TOWNS", ((DataRowView)communities.Items.Cast<object>().Single())["COMM_TAX_NAME"]);

                // The filter keeps the taxonomy's events only, and a saved taxonomy filter comes back.
                Field<ComboBox>(tab, "cboQueuedEventsStatus").SelectedValue = "T";
                UltraGrid queued = Load(tab.ugdQueuedEvents, () => tab.GetQueuedEventsAsync(false));
                // Under the taxonomy filter the queued grid lists events of exactly the two
                // communities it was made from.
                Assert.Equal(new[] { "PINE HOLLOW", "RIVERBEND" }, Column(queued, "COMMUNITY").Distinct().OrderBy(n => n));
                Answering(() => Click(tab, "ubtnSaveQueuedPreferences_Click"), f => Ok(f));
                // The mode is switched away before restoring, so the restore has to bring the
                // saved taxonomy back.
                Field<RadioButton>(tab, "radQueuedCommunitybyName").Checked = true;
                Click(tab, "ubtnRestoreQueued_Click");
                Assert.Equal(taxonomy, ((DataRowView)communities.Items.Cast<object>().Single())["IEN"]);
            }
        }

        [Fact]
        public void TheWorksheetShowsTheEventsFindingsAndKeepsItsComment()
        {
            using (mdiEventTracking tab = Open())
            {
                UltraGrid tracked = Load(tab.ugdTrackedEvents, () => tab.GetTrackedEventsAsync(false));
                Select(tracked, "3", "4");
                // Two events selected: the worksheet is refused with a message.
                List<string> met = Answering(() => Call(tab, "OpenTrackedWorksheet"), f => Ok(f));
                Assert.Equal(new[] { "MessageBox: Please select only one event and try again" }, met);

                Select(tracked, "3");
                string[] findings = null;
                // The header and event fields shown, read back as the event's values.
                string[] fields = { "PN", "HRN", "DOB", "SX", "AGE", "BTPWCAT", "BTPWPRC", "BTPWPDT" };
                // Starts as the field codes and is replaced by the shown text when the worksheet
                // opens; if it never opens, the comparison with the server values fails.
                string[] header = fields;
                // Every edit form met is kept so it can be disposed after Answering returns.
                var shown = new List<Form>();
                met = Answering(() => Call(tab, "OpenTrackedWorksheet"), f =>
                {
                    if (!(f is DGenEditForm))
                    {
                        f.DialogResult = DialogResult.Yes; // save to RPMS
                        return;
                    }
                    shown.Add(f);
                    DGenEdit edit = ((DGenEditForm)f).GenEditControl;
                    // The Findings dialog is opened by the Add tool below; its finding text is set
                    // and applied inside its own loop.
                    if (f.Text == "Findings")
                    {
                        edit.GetControl("BTPWFNDG").Text = "DIAGNOSTIC MAMMOGRAM ORDERED";
                        f.BeginInvoke(new Action(() => Call(edit, "ubtnApply_Click", null, EventArgs.Empty)));
                        return;
                    }
                    var mie = (MultipleItemEditor)edit.GetControl("BTPWFIND");
                    // The findings listed before anything is added, read from the editor's
                    // DataTable.
                    findings = ((DataTable)mie.DataSource).Rows.Cast<DataRow>().Select(r => r["BTPWFNDG"].ToString()).ToArray();
                    // Each header field's shown text, in the same order as fields, for the
                    // comparison with the saved event below.
                    header = header.Select(c => edit.GetControl(c).Text).ToArray();
                    edit.GetControl("BTPEVCOM").Text = "seen by radiology";
                    f.BeginInvoke(new Action(() =>
                    {
                        // The private static toolbar handler is called by reflection with the Add
                        // tool, as the editor's Add button would; that opens the Findings dialog
                        // handled above, and only after it returns is the worksheet applied, so
                        // the new finding is saved with it.
                        typeof(CMETUtilities).GetMethod("UltraToolBarManager_ToolClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                            .Invoke(null, new object[] { mie.UltraToolBarManager, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(mie.UltraToolBarManager.Tools["Add"], null) });
                        Call(edit, "ubtnApply_Click", null, EventArgs.Empty);
                    }));
                });

                // The dialogs the code leaves undisposed are disposed here, not by the finalizer.
                shown.ForEach(f => f.Dispose());
                // The Findings dialog comes between the worksheet and the save question, proving
                // the Add ran before Apply.
                Assert.Equal(new[] { "DGenEditForm: CMET Worksheet", "DGenEditForm: Findings", "MessageBox: This data will be saved to the RPMS server.\n\nDo you want to continue?" }, met);
                Assert.Equal(new[] { "BI-RADS 0: ADDITIONAL IMAGING NEEDED" }, findings);
                DataRow sheet = iCareDocumentManager.Current.RemoteSession.TableFromCommand("BTPW GET EVENT^3").Rows[0];
                // Each shown header value equals the server's value for the same field.
                Assert.Equal(fields.Select(c => sheet[c].ToString()), header);
                Assert.Equal("seen by radiology", sheet["BTPEVCOM"]);
                DataTable saved = iCareDocumentManager.Current.RemoteSession.TableFromCommand("BTPW GET FINDINGS^3");
                // The saved findings keep the earlier one first and add the one entered on the
                // worksheet after it.
                Assert.Equal(new[] { "BI-RADS 0: ADDITIONAL IMAGING NEEDED", "DIAGNOSTIC MAMMOGRAM ORDERED" }, saved.Rows.Cast<DataRow>().Select(r => r["BTPWFNDG"].ToString()));
                // The finding added on the worksheet is in the event's audit history.
                Assert.Contains("Findings added", TestSite.Server("BTPW GET AUDIT HISTORY^3").Rows.Cast<DataRow>().Select(r => r["BTPWLMCH"]));
            }
        }

        [Fact]
        public void TheOnlyFindingMarkedEnteredInErrorMarksTheSavedFollowUpToo()
        {
            using (mdiEventTracking tab = Open())
            {
                // Event 4 has a single finding and a saved follow-up.
                Select(Load(tab.ugdTrackedEvents, () => tab.GetTrackedEventsAsync(false)), "4");
                var shown = new List<Form>();
                List<string> met = Answering(() => Call(tab, "OpenTrackedWorksheet"), f =>
                {
                    if (!(f is DGenEditForm))
                    {
                        f.DialogResult = DialogResult.Yes; // save to RPMS
                        return;
                    }
                    shown.Add(f);
                    DGenEdit edit = ((DGenEditForm)f).GenEditControl;
                    var mie = (MultipleItemEditor)edit.GetControl("BTPWFIND");
                    f.BeginInvoke(new Action(() =>
                    {
                        // The Error tool is run the same way as Add; with the only finding marked,
                        // Apply saves after the one confirmation.
                        typeof(CMETUtilities).GetMethod("UltraToolBarManager_ToolClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                            .Invoke(null, new object[] { mie.UltraToolBarManager, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(mie.UltraToolBarManager.Tools["Error"], null) });
                        Call(edit, "ubtnApply_Click", null, EventArgs.Empty);
                    }));
                });

                shown.ForEach(f => f.Dispose());
                Assert.Equal(new[] { "DGenEditForm: CMET Worksheet", "MessageBox: This data will be saved to the RPMS server.\n\nDo you want to continue?" }, met);
                // The finding's BTPWFNER flag and the follow-up's BTPWFLER flag both come back
                // "Y".
                Assert.Equal("Y", TestSite.Server("BTPW GET FINDINGS^4").Rows[0]["BTPWFNER"]);
                Assert.Equal("Y", TestSite.Server("BTPW GET FOLLOWUPS^4").Rows[0]["BTPWFLER"]);
            }
        }

        [Fact]
        public void TheWorksheetOfAnEventJustTrackedShowsWhoTrackedItAndWhenItsFindingsAreDue()
        {
            using (mdiEventTracking tab = Open())
            {
                UltraGrid queued = Load(tab.ugdQueuedEvents, () => tab.GetQueuedEventsAsync(false));
                Select(queued, "7");
                // A findings date 20 days ahead, to be read back from the worksheet's findings-due
                // field.
                DateTime due = DateTime.Today.AddDays(20);
                string[] header = null;
                object findingsDue = null;
                var shown = new List<Form>();
                Answering(() => Call(tab, "QueuedEventAction", "Track"), f =>
                {
                    if (f is DQueuedEventsTrack)
                    {
                        // With findings entry checked, tracking goes on to open the worksheet
                        // handled below.
                        Field<DateTimePicker>(f, "dtpFindingsDate").Value = due;
                        Field<CheckBox>(f, "chkEnterFindings").Checked = true;
                        Ok(f);
                        return;
                    }
                    shown.Add(f);
                    DGenEdit edit = ((DGenEditForm)f).GenEditControl;
                    // The tracker, tracked date, and three other header fields are read as shown
                    // text.
                    header = new[] { "BTPWETBY", "BTPWETDT", "BTPWPREV", "BTPWHIST", "BTPWREC" }.Select(c => edit.GetControl(c).Text).ToArray();
                    findingsDue = ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)edit.GetControl("BTPWRDUE")).Value;
                    f.DialogResult = DialogResult.Cancel;
                });

                shown.ForEach(f => f.Dispose());
                // Dates are formatted with the invariant culture so the expected strings match the
                // MM/dd/yyyy text the worksheet shows, whatever the machine's culture.
                string today = DateTime.Today.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                string resulted = DateTime.Today.AddDays(-3).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                // Tracked by the logged-in manager today, with the result dated three days ago.
                Assert.Equal(new[] { "MARSH,ELENA", today, "", today, resulted }, header);
                Assert.Equal(due, findingsDue);
            }
        }

        [Fact]
        public void AWorksheetKeepsItsFollowUpAndNotificationDueDatesAndAFindingsDueDateNeverFilledInEmpty()
        {
            // Opened without the tab, straight through CMETUtilities from the main-window context.
            TestSite.LogIn();
            DateTime followUp = DateTime.Today.AddDays(14);
            DateTime notify = DateTime.Today.AddDays(21);
            var shown = new List<Form>();
            // The worksheet of event 8; its save question is answered Yes.
            Answering(() => CMETUtilities.CMETWorksheet("8", 1011, "", "", CMETCalledFrom.iCareMain), f =>
            {
                if (!(f is DGenEditForm))
                {
                    f.DialogResult = DialogResult.Yes; // save to RPMS
                    return;
                }
                shown.Add(f);
                DGenEdit edit = ((DGenEditForm)f).GenEditControl;
                edit.GetControl("BTPEVCOM").Text = "bone density reviewed";
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)edit.GetControl("BTPWFDUE")).Value = followUp;
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)edit.GetControl("BTPWNDUE")).Value = notify;
                f.BeginInvoke(new Action(() => Call(edit, "ubtnApply_Click", null, EventArgs.Empty)));
            });

            shown.ForEach(f => f.Dispose());
            DataRow sheet = TestSite.Server("BTPW GET EVENT^8").Rows[0];
            Assert.Equal("bone density reviewed", sheet["BTPEVCOM"]);
            // A findings-due date never set is saved as empty and comes back as DBNull, not as a
            // date.
            Assert.Equal(DBNull.Value, sheet["BTPWRDUE"]);
            // The follow-up and notification due dates come back as the values set on the
            // worksheet.
            Assert.Equal(new object[] { followUp, notify }, new[] { sheet["BTPWFDUE"], sheet["BTPWNDUE"] });
        }

        /// <summary>A trigger result that gives a shown notification column a value puts it in that cell of the notification's row.</summary>
        [Fact]
        public void ATriggerValueForAShownNotificationColumnGoesIntoItsCell()
        {
            // No tab is needed; the worksheet of event 5 is opened directly.
            TestSite.LogIn();
            var shown = new List<Form>();
            object type = null;
            Exception failed = null;
            Answering(() => CMETUtilities.CMETWorksheet("5", 1013, "", "", CMETCalledFrom.iCareMain), f =>
            {
                if (!(f is DGenEditForm))
                {
                    // After the trigger changes a row, the save question is answered No, so the
                    // test leaves the server unchanged.
                    f.DialogResult = DialogResult.No; // the changed row is not kept
                    return;
                }
                shown.Add(f);
                DGenEdit edit = ((DGenEditForm)f).GenEditControl;
                var mie = (MultipleItemEditor)edit.GetControl("BTPWNTY");
                f.BeginInvoke(new Action(() =>
                {
                    // The first notification row stands for the row whose date cell fired the
                    // trigger.
                    UltraGridRow row = mie.UltraGrid.Rows[0];
                    // A trigger result with one row: its SOURCE names the column to fill and
                    // VALUES the value to put there.
                    var result = new DataTable();
                    result.Columns.Add("SOURCE");
                    result.Columns.Add("VALUES");
                    result.Rows.Add("BTPWPNOT", "IN PERSON");
                    // Any exception from the trigger handler is kept and reported by the
                    // Assert.Null below, rather than thrown inside the dialog's loop.
                    try
                    {
                        Call(edit, "ProcessMIETriggers", row.Cells["BTPNDTM"], ((DataRowView)row.ListObject).Row, result, mie.UltraGrid);
                    }
                    catch (Exception ex)
                    {
                        failed = ex;
                    }
                    // Read after the trigger ran, from the row's own cell.
                    type = row.Cells["BTPWPNOT"].Value;
                    f.DialogResult = DialogResult.Cancel;
                }));
            });

            shown.ForEach(f => f.Dispose());
            Assert.Null(failed);
            Assert.Equal("IN PERSON", type);
        }

        [Fact]
        public void TheWorksheetsResultDateLinkShowsTheLabResultAndItsAuditHistoryLinkTheEventsChanges()
        {
            TestSite.LogIn();
            var shown = new List<Form>();
            string resultDate = null;
            string lab = null;
            string[] history = null;
            // Event 4's worksheet; each dialog opened from its links is recorded by type.
            List<string> met = Answering(() => CMETUtilities.CMETWorksheet("4", 1002, "", "", CMETCalledFrom.iCareMain), f =>
            {
                // Every form is kept, the text and grid views too, so all of them are disposed
                // after Answering returns.
                shown.Add(f);
                if (f is DTextView)
                {
                    lab = MainToolsTests.TextOf(f);
                    f.DialogResult = DialogResult.Cancel;
                    return;
                }
                if (f is DGridView)
                {
                    // Each audit row is reduced to "who change" for a compact comparison.
                    history = ((DGridView)f).FormDataTable.Rows.Cast<DataRow>().Select(r => r["BTPWLMBY"] + " " + r["BTPWLMCH"]).ToArray();
                    f.DialogResult = DialogResult.Cancel;
                    return;
                }
                DGenEdit edit = ((DGenEditForm)f).GenEditControl;
                // The result date as shown, before any link is clicked.
                resultDate = edit.GetControl("BTPWREC").Text;
                f.BeginInvoke(new Action(() =>
                {
                    // The result-date link is clicked first and the history link second, each
                    // opening its own dialog answered above; then the worksheet is cancelled.
                    edit.ulblUltraLink_Click(edit.GetControl("BTPWREC"), EventArgs.Empty);
                    edit.ulblUltraLink_Click(edit.GetControl("BTPWHIST"), EventArgs.Empty);
                    Call(edit, "ubtnCancel_Click", null, EventArgs.Empty);
                }));
            });

            shown.ForEach(f => f.Dispose());
            // The two link dialogs come in the order they were clicked.
            Assert.Equal(new[] { "DGenEditForm: CMET Worksheet", "DTextView: Lab Detail", "DGridView: CMET Audit History" }, met);
            // Event 4's result (lab entry 30) came 6 days ago.
            Assert.Equal(DateTime.Today.AddDays(-6).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), resultDate);
            Assert.Contains("POSITIVE", lab);
            // Event 4 has one audit entry, its tracking.
            Assert.Equal(new[] { "TALLIS,OWEN Status: TRACKED" }, history);
        }

        [Fact]
        public void PointingAtATrackedEventsHeaderShowsItsColumnHelp()
        {
            using (mdiEventTracking tab = Open())
            {
                // The second tab of utcEvents is selected before loading, so the tracked grid is
                // on screen when its header is pointed at.
                tab.utcEvents.SelectedTab = tab.utcEvents.Tabs[1];
                UltraGrid tracked = Load(tab.ugdTrackedEvents, () => tab.GetTrackedEventsAsync(false));
                Application.DoEvents();
                // Single fails unless the grid holds exactly one DataGridView child.
                DataGridView view = tracked.Controls.OfType<DataGridView>().Single();
                int findings = view.Columns["FINDINGS"].Index;
                // Row index -1 gives the column header cell's rectangle in the DataGridView.
                System.Drawing.Rectangle header = view.GetCellDisplayRectangle(findings, -1, false);

                // A mouse move 5 pixels inside the FINDINGS header is raised by calling
                // OnMouseMove directly.
                Call(view, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, header.X + 5, header.Y + 5, 0));

                // The tab's tooltip for the tracked grid now holds the column's help text.
                Assert.StartsWith("Whether the findings have been entered", Field<ToolTip>(tab, "ttpTrackedEvents").GetToolTip(tracked));
            }
        }

        [Fact]
        public void TheWorksheetClosesTheEventOnlyWithAReasonAndKeepsTheFollowUpChoice()
        {
            using (mdiEventTracking tab = Open())
            {
                UltraGrid tracked = Load(tab.ugdTrackedEvents, () => tab.GetTrackedEventsAsync(false));
                Select(tracked, "3");
                var shown = new List<Form>();
                string stageShown = null;
                // The first save, without a close reason, is refused after its confirmation; the
                // second, with a reason, succeeds.
                List<string> met = Answering(() => Call(tab, "OpenTrackedWorksheet"), f =>
                {
                    if (!(f is DGenEditForm))
                    {
                        f.DialogResult = DialogResult.Yes; // save to RPMS; the refusal: OK
                        return;
                    }
                    shown.Add(f);
                    DGenEdit edit = ((DGenEditForm)f).GenEditControl;
                    ComboBox stage = (ComboBox)edit.GetControl("BTPWSTGE");
                    // The stage as it stood when the worksheet opened, before it is changed.
                    stageShown = stage.Text;
                    ((ComboBox)edit.GetControl("BTPWFLUN")).SelectedValue = "N";
                    // Follow-up is set to "N" and the stage to closed ("C") before either Apply.
                    stage.SelectedValue = "C";
                    f.BeginInvoke(new Action(() =>
                    {
                        Call(edit, "ubtnApply_Click", null, EventArgs.Empty); // no close reason
                        ((ComboBox)edit.GetControl("BTPCLREA")).SelectedValue = "ELSEW";
                        // The reason is set between the two Apply calls, so the second save
                        // carries it.
                        Call(edit, "ubtnApply_Click", null, EventArgs.Empty);
                    }));
                });

                shown.ForEach(f => f.Dispose());
                Assert.Equal("OPEN", stageShown);
                // The refusal message sits between the two save questions, showing the first Apply
                // failed and the second went ahead.
                Assert.Equal(new[] { "DGenEditForm: CMET Worksheet", "MessageBox: This data will be saved to the RPMS server.\n\nDo you want to continue?",
                    "MessageBox: Unable to save the record successfully to RPMS.", "MessageBox: This data will be saved to the RPMS server.\n\nDo you want to continue?" }, met);
                DataRow sheet = iCareDocumentManager.Current.RemoteSession.TableFromCommand("BTPW GET EVENT^3").Rows[0];
                // Stage, close reason and follow-up choice are all saved on the event.
                Assert.Equal(new object[] { "C", "ELSEW", "N" }, new[] { sheet["BTPWSTGE"], sheet["BTPCLREA"], sheet["BTPWFLUN"] });
                DataRow closed = Server("TRACKED", "STATE=C")["3"];
                // With follow-up set to "N", the closed event's follow-ups read "N/A".
                Assert.Equal("N/A", closed["FOLLOW_UPS"]);
            }
        }

        [Fact]
        public void AWorksheetWithEveryStepDoneOffersToCloseTheEventWithAReason()
        {
            using (mdiEventTracking tab = Open())
            {
                var messages = new MessageRecorder();
                MessageService.RegisterProvider(messages);
                try
                {
                    // Event 4 has its finding and follow-up; its patient is told by phone.
                    iCareDocumentManager.Current.RemoteSession.TableFromCommand("BTPW UPDATE CMET SUB WRKSHT^Notifications^A^4^BTPNDTM=" + DateTime.Today.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "\u001CBTPWPNOT=PHONE CALL");
                    UltraGrid tracked = Load(tab.ugdTrackedEvents, () => tab.GetTrackedEventsAsync(false));
                    Select(tracked, "4");
                    var shown = new List<Form>();
                    List<string> met = Answering(() => Call(tab, "OpenTrackedWorksheet"), f =>
                    {
                        // The close dialog offered after the save gets an OK without a reason
                        // first (recorded as a message), then the NORM reason.
                        if (f is DTrackedEventClose)
                        {
                            Click(f, "btnOK_Click");
                            Field<ComboBox>(f, "cboReason").SelectedValue = "NORM";
                            Click(f, "btnOK_Click");
                            return;
                        }
                        if (!(f is DGenEditForm))
                        {
                            // Both the save question and the offer to close are answered Yes.
                            f.DialogResult = DialogResult.Yes;
                            return;
                        }
                        shown.Add(f);
                        DGenEdit edit = ((DGenEditForm)f).GenEditControl;
                        // Only the comment is changed on the worksheet; the close offer comes from
                        // the steps already done.
                        edit.GetControl("BTPEVCOM").Text = "colonoscopy booked";
                        f.BeginInvoke(new Action(() => Call(edit, "ubtnApply_Click", null, EventArgs.Empty)));
                    });

                    shown.ForEach(f => f.Dispose());
                    Assert.Equal(new[] { "DGenEditForm: CMET Worksheet", "MessageBox: This data will be saved to the RPMS server.\n\nDo you want to continue?",
                        "MessageBox: All steps for this Event are completed.\nDo you want to Close this Event?", "DTrackedEventClose: RPMS iCare - Close Tracked Event" }, met);
                    // Only the missing-reason message was recorded, so the second OK closed the
                    // event.
                    Assert.Equal(new[] { "Please select a close reason." }, messages.Messages);
                    DataRow sheet = iCareDocumentManager.Current.RemoteSession.TableFromCommand("BTPW GET EVENT^4").Rows[0];
                    // The event is closed with the chosen reason and keeps the comment saved with
                    // the worksheet.
                    Assert.Equal(new object[] { "C", "NORM", "colonoscopy booked" }, new[] { sheet["BTPWSTGE"], sheet["BTPCLREA"], sheet["BTPEVCOM"] });
                }
                finally
                {
                    MessageService.RegisterProvider(new MessageBoxProvider());
                }
            }
        }

        [Fact]
        public void CancellingTheWorksheetAsksToSaveOnlyWhenAValueWasChanged()
        {
            using (mdiEventTracking tab = Open())
            {
                Select(Load(tab.ugdTrackedEvents, () => tab.GetTrackedEventsAsync(false)), "3");
                // The worksheet is opened twice: once left untouched, once with the follow-up
                // choice changed.
                foreach (bool change in new[] { false, true })
                {
                    var shown = new List<Form>();
                    List<string> met = Answering(() => Call(tab, "OpenTrackedWorksheet"), f =>
                    {
                        if (!(f is DGenEditForm))
                        {
                            // Both prompts the changed worksheet shows are answered No, so nothing
                            // is saved.
                            f.DialogResult = DialogResult.No;
                            return;
                        }
                        shown.Add(f);
                        DGenEdit edit = ((DGenEditForm)f).GenEditControl;
                        if (change)
                        {
                            ((ComboBox)edit.GetControl("BTPWFLUN")).SelectedValue = "N";
                        }
                        // Cancel runs inside the dialog's loop, where any prompt it raises is
                        // answered above.
                        f.BeginInvoke(new Action(() => Call(edit, "ubtnCancel_Click", null, EventArgs.Empty)));
                    });

                    shown.ForEach(f => f.Dispose());
                    // Untouched, the worksheet just closes; with a value changed it asks to commit and to save (no, no).
                    Assert.Equal(change ? new[] { "DGenEditForm: CMET Worksheet", "MessageBox: You have started to enter data in the data fields.\n\nDo you want to commit these changes now?",
                        "MessageBox: You have data changes pending.\n\nDo you want to save to RPMS now?" } : new[] { "DGenEditForm: CMET Worksheet" }, met);
                }
            }
        }

        [Fact]
        public void ABatchOfNormalMammogramsIsTrackedWithTheirFindings()
        {
            using (mdiEventTracking tab = Open())
            {
                // A default clinic is set first so the batch is not refused.
                iCareDocumentManager.Current.RemoteSession.TableFromCommand("BQI SET USER PREFS^P^FLLOC=1");
                UltraGrid queued = Load(tab.ugdQueuedEvents, () => tab.GetQueuedEventsAsync(false));
                Select(queued, "1", "7"); // two pending mammograms
                var shown = new List<Form>();
                string[] selected = null;

                List<string> met = Answering(() => Call(tab, "BatchProcess", queued, Field<UltraStatusBar>(tab, "ustsQueuedEvents")), f =>
                {
                    if (!(f is DGenEditForm))
                    {
                        Ok(f);
                        return;
                    }
                    shown.Add(f);
                    DGenEdit edit = ((DGenEditForm)f).GenEditControl;
                    // The events listed in the batch form, as sex and event date, sorted for
                    // comparison.
                    selected = ((MultipleItemEditor)edit.GetControl("SELEVT")).UltraGrid.Rows.Cast<UltraGridRow>()
                        .Select(r => r.Cells["SEX"].Text + " " + r.Cells["EVTDATE"].Text).OrderBy(t => t).ToArray();
                    // Apply runs in the form's loop; the save-for-all question is answered OK.
                    f.BeginInvoke(new Action(() => Call(edit, "ubtnApply_Click", null, EventArgs.Empty)));
                });

                shown.ForEach(f => f.Dispose());
                Assert.Equal(new[] { "DGenEditForm: MAMMOGRAM", "MessageBox: This data will be saved for all selected records. Do you want to proceed?" }, met);
                // Events 1 and 7 are dated 12 and 5 days ago; the batch lists them as "F" and the
                // date in MMM dd, yyyy form, for example "F " followed by the date 5 days ago.
                DateTime[] dates = { DateTime.Today.AddDays(-12), DateTime.Today.AddDays(-5) };
                Assert.Equal(dates.Select(d => "F " + d.ToString("MMM dd, yyyy", System.Globalization.CultureInfo.InvariantCulture)).OrderBy(t => t), selected);
                UltraGrid planned = Load(tab.ugdPlannedEvents, () => tab.GetPlannedEventsAsync(false));
                // Each event gets a planned follow-up one year after its own date, matched through
                // HIDE_PREVIOUS_EVENT and sorted by date.
                Assert.Equal(dates.Select(d => d.AddYears(1)), planned.Rows.Cast<UltraGridRow>().Where(r => new[] { "1", "7" }.Contains(Convert.ToString(r.Cells["HIDE_PREVIOUS_EVENT"].Value)))
                    .Select(r => (DateTime)r.Cells["PLANNED_EVNT_DATE"].Value).OrderBy(d => d));
                foreach (string ien in new[] { "1", "7" })
                {
                    DataRow tracked = Server("TRACKED", "CMIEN=" + ien)[ien];
                    Assert.Equal("OPEN", tracked["STATE"]);
                    // Both events are now open with findings entered, each holding one negative
                    // finding.
                    Assert.Equal("CHECK", tracked["FINDINGS"]);
                    DataTable findings = iCareDocumentManager.Current.RemoteSession.TableFromCommand("BTPW GET FINDINGS^" + ien);
                    Assert.Equal("BI-RADS 1 NEGATIVE", findings.Rows.Cast<DataRow>().Single()["BTPWFNDG"]);
                }
                // The batch let go of its events: another workstation can open them.
                var other = BrokerTestSite.Session(iCareDocumentManager.Current.Framework.Login.ConnectionSpec.Port, "ICMGR1", "ICMGR1!");
                // The lock request for event 7 from that session returns RESULT 1, which the
                // comment above reads as the batch having let go of it.
                Assert.Equal(1, other.TableFromCommand("BTPW LOCK CMET RECORD^1017^T^7").Rows[0]["RESULT"]);
            }
        }

        [Fact]
        public void ABatchWhoseFollowUpPeriodCannotBeReadKeepsTheFollowUpAndPlansNothing()
        {
            using (mdiEventTracking tab = Open())
            {
                iCareDocumentManager.Current.RemoteSession.TableFromCommand("BQI SET USER PREFS^P^FLLOC=1");
                UltraGrid queued = Load(tab.ugdQueuedEvents, () => tab.GetQueuedEventsAsync(false));
                Select(queued, "1", "7"); // two pending mammograms
                var shown = new List<Form>();

                Answering(() => Call(tab, "BatchProcess", queued, Field<UltraStatusBar>(tab, "ustsQueuedEvents")), f =>
                {
                    if (!(f is DGenEditForm))
                    {
                        Ok(f);
                        return;
                    }
                    shown.Add(f);
                    DGenEdit edit = ((DGenEditForm)f).GenEditControl;
                    // A follow-up period typed as free text the batch cannot turn into a date.
                    edit.GetControl("BTPWFLUP").Text = "1 YR";
                    f.BeginInvoke(new Action(() => Call(edit, "ubtnApply_Click", null, EventArgs.Empty)));
                });

                shown.ForEach(f => f.Dispose());
                foreach (string ien in new[] { "1", "7" })
                {
                    Assert.Equal("OPEN", Server("TRACKED", "CMIEN=" + ien)[ien]["STATE"]);
                    // The follow-up is saved with the text as typed.
                    Assert.Equal("1 YR", iCareDocumentManager.Current.RemoteSession.TableFromCommand("BTPW GET FOLLOWUPS^" + ien).Rows.Cast<DataRow>().Single()["BTPWFLUP"]);
                }
                UltraGrid planned = Load(tab.ugdPlannedEvents, () => tab.GetPlannedEventsAsync(false));
                // No planned event is made for either event when the period cannot be read.
                Assert.DoesNotContain(planned.Rows.Cast<UltraGridRow>(), r => new[] { "1", "7" }.Contains(Convert.ToString(r.Cells["HIDE_PREVIOUS_EVENT"].Value)));
            }
        }

        [Fact]
        public void ABatchWithALetterTypeMakesAndSignsALetterForEachPatient()
        {
            using (mdiEventTracking tab = Open())
            {
                iCareDocumentManager.Current.RemoteSession.TableFromCommand("BQI SET USER PREFS^P^FLLOC=1");
                UltraGrid queued = Load(tab.ugdQueuedEvents, () => tab.GetQueuedEventsAsync(false));
                Select(queued, "1", "7"); // two pending mammograms, of patients 1001 and 1017
                var shown = new List<Form>();
                bool[] createOffered = null;

                List<string> met = Answering(() => Call(tab, "BatchProcess", queued, Field<UltraStatusBar>(tab, "ustsQueuedEvents")), f =>
                {
                    // Each letter view is written by LettersTests.WriteLetter inside its own loop.
                    if (f is DLetterView letter)
                    {
                        shown.Add(f);
                        f.BeginInvoke(new Action(() => LettersTests.WriteLetter(letter, "72", "Mammogram result", "Your mammogram is normal.")));
                        return;
                    }
                    if (f is DInputBox)
                    {
                        shown.Add(f);
                        // The signature prompt is answered once with the test user's code.
                        Ok(f, "MARSH123");
                        return;
                    }
                    if (!(f is DGenEditForm))
                    {
                        // The signed letters are not printed now.
                        f.DialogResult = (Message(f) ?? "").Contains("print") ? DialogResult.No : DialogResult.OK;
                        return;
                    }
                    shown.Add(f);
                    DGenEdit edit = ((DGenEditForm)f).GenEditControl;
                    // Create is offered for a letter type only (the form opens on a phone call).
                    var create = (Button)edit.GetControl("BTPWLNK");
                    // Read before the notification type changes, and again after it is set to
                    // LETTER.
                    bool offered = create.Enabled;
                    ((ComboBox)edit.GetControl("BTPWPNOT")).SelectedValue = "LETTER";
                    createOffered = new[] { offered, create.Enabled };
                    f.BeginInvoke(new Action(() =>
                    {
                        // Saved before the letters are made: refused, the form stays open.
                        Call(edit, "ubtnApply_Click", null, EventArgs.Empty);
                        // Create opens the letter view answered above, and Apply is run again once
                        // the letters exist.
                        create.PerformClick();
                        Call(edit, "ubtnApply_Click", null, EventArgs.Empty);
                    }));
                });

                shown.ForEach(f => f.Dispose());
                // Create was disabled for the phone call and enabled for the letter type.
                Assert.Equal(new[] { false, true }, createOffered);
                Assert.Equal(new[] { "DGenEditForm: MAMMOGRAM",
                    "MessageBox: The Notification Type selected requires that a note be created in TIU to continue.\nPlease switch to another Notification Type or click the Create button to create the note" }, met.Take(2));
                Assert.StartsWith("DLetterView: Add TIU Note", met[2]);
                // After the letter, the batch asks once to save for all records and once for the
                // signature.
                Assert.Equal(new[] { "MessageBox: This data will be saved for all selected records. Do you want to proceed?", "DInputBox: Enter Electronic Signature" }, met.Skip(3).Take(2));
                // Each event is paired with its patient, to find its notification and then that
                // patient's note.
                foreach (var ev in new[] { new { Ien = "1", Dfn = "1001" }, new { Ien = "7", Dfn = "1017" } })
                {
                    DataRow entry = iCareDocumentManager.Current.RemoteSession.TableFromCommand("BTPW GET NOTIFICATIONS^" + ev.Ien).Rows.Cast<DataRow>().Single();
                    Assert.Equal("LETTER", entry["BTPWPNOT"]);
                    // DataTable.Select finds the patient's document whose TIUDA matches the
                    // notification's; Single fails unless exactly one does.
                    DataRow note = iCareDocumentManager.Current.RemoteSession.TableFromCommand("BQI PATIENT DOCUMENTS^" + ev.Dfn + "^ALL")
                        .Select("TIUDA = '" + entry["TIUDA"] + "'").Single();
                    // Each note is a completed patient letter with the subject written in the
                    // letter view.
                    Assert.Equal(new object[] { "PATIENT LETTER", "Mammogram result", "COMPLETED" }, new[] { note["TITLE"], note["SUBJECT"], note["STATUS"] });
                }
            }
        }
    }
}
