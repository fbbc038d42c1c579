/*
 * Drives the panel list window against a live server session and checks both the grid and the
 * server's answers to RPC commands. Each test logs in, places the list in the main window, selects
 * grid rows by panel name and fires the list's toolbar or main-menu click handler with a tool key.
 * Any modal window those handlers open is answered in order by a Modals timer that records each
 * window's text, so a Modals must exist before the click that opens windows and be disposed after
 * it. Teardown closes the manager's panel views, then hides and disposes the list, so one test's
 * views do not carry into the next. Some tests open second sessions as other users to change or
 * read the same panels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using GalvoZa.iCare;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// The Panel List tab (mdiPanelList) in the main window on the stand-in server: its jobs run
    /// from its toolbar handler with the tool's key, as the toolbar runs them.
    /// </summary>
    public class PanelListTests : IDisposable
    {
        /// <summary>
        /// The list under test, set by Start; Dispose copes with it being null when a test fails
        /// before Start assigns it.
        /// </summary>
        private mdiPanelList list;

        /// <summary>
        /// Logs in and puts the panel list in the main window as its first tab, as the program's
        /// main window does at start.
        /// </summary>
        private mdiPanelList Start(string access = "ICMGR1", string verify = "ICMGR1!")
        {
            // The limit of 5 on the object LogIn returns lets a test open two panels at once; the
            // open test lowers it to 1 to get the refusal.
            TestSite.LogIn(access, verify).MaxConcurrentConnections = 5;
            // Resetting to the earliest possible time keeps the time of any earlier refresh from
            // carrying into this test.
            iCareDocumentManager.DiCareMain.LastRefresh = DateTime.MinValue;
            list = PanelListInMainWindow();
            return list;
        }

        /// <summary>
        /// xUnit creates a new instance for each test and calls Dispose after it, so this runs once
        /// per test.
        /// </summary>
        public void Dispose()
        {
            // The null-conditional covers a test that failed before any login made a current
            // manager.
            iCareDocumentManager.Current?.DPanelViewCloseAll();
            // Hidden, not closed: under Mono, closing a form that owned a message box crashes.
            list?.Hide();
            list?.Dispose();
        }

        /// <summary>
        /// Sessions that other users open through BrokerTestSite.Session use this port, so they
        /// reach the same server as the logged-in client.
        /// </summary>
        private static int Port => iCareDocumentManager.Current.Framework.Login.ConnectionSpec.Port;

        /// <summary>
        /// Clicks the tool of the panel list's toolbar, or of its File > Panel menu.
        /// </summary>
        private void Click(string key, bool menu = false)
        {
            // For the menu, the manager is read from the private field utbmMainMenu; otherwise the
            // list's public toolbar manager is used.
            UltraToolbarsManager tools = menu ? Field<UltraToolbarsManager>(list, "utbmMainMenu") : list.utbmPanelList;
            // A key the manager lacks still gets a bare ButtonTool, so the handler sees that key
            // even though no such tool is on the bar.
            ToolBase tool = tools.Tools.Exists(key) ? tools.Tools[key] : new ButtonTool(key);
            // The handler named for the chosen manager is called with the manager as sender and
            // the tool in the args, as the toolbar's own click event would pass them.
            Call(list, menu ? "utbMainMenu_ToolClick" : "utbmPanelList_ToolClick", tools, new ToolClickEventArgs(tool, null));
            // Pumping messages lets work the handler posted finish before the test asserts.
            Application.DoEvents();
        }

        private UltraGridRow Row(string name)
        {
            // Matches the displayed PANEL_NAME text exactly and returns null when no row has it;
            // tests use that null to show that a panel left the list.
            return list.ugdPanelList.Rows.FirstOrDefault(r => r.Cells["PANEL_NAME"].Text == name);
        }

        private void Select(params string[] names)
        {
            // Clearing first makes the selection exactly the named rows, whatever an earlier step
            // selected.
            list.ugdPanelList.Selected.Rows.Clear();
            foreach (string name in names)
            {
                // A name not in the grid makes Row return null, and this line then throws
                // NullReferenceException.
                Row(name).Selected = true;
            }
        }

        /// <summary>
        /// Answers the modal windows the code opens (message boxes and dialogs) in turn, and keeps
        /// the text of each; a window with no answer left is cancelled.
        /// </summary>
        private sealed class Modals : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread's message loop, so it still fires while
            /// a ShowDialog call runs its own modal loop.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// One answer is taken per window shown, in the order the windows appear.
            /// </summary>
            private readonly Queue<Action<Form>> answers;
            /// <summary>
            /// Windows already answered while still shown, so each showing of a window gets exactly
            /// one answer.
            /// </summary>
            private readonly HashSet<Form> seen = new HashSet<Form>();
            /// <summary>
            /// One entry per answered window (a message box's text or a dialog's type name), plus
            /// entries for answers that threw and dialogs left open.
            /// </summary>
            public readonly List<string> Texts = new List<string>();

            public Modals(params Action<Form>[] answers)
            {
                // With no answers given, every window that appears is cancelled.
                this.answers = new Queue<Action<Form>>(answers);
                timer.Tick += Tick;
                timer.Start();
            }

            private void Tick(object sender, EventArgs e)
            {
                // A window shown again (a dialog after a refused entry) is answered again.
                seen.RemoveWhere(f => f.IsDisposed || !f.Visible);
                // The loop works on a fixed copy of the open forms.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Non-modal windows, such as the main window and the list, are skipped, as are
                    // windows already answered and still shown.
                    if (!form.Modal || !form.Visible || seen.Contains(form))
                    {
                        continue;
                    }
                    seen.Add(form);
                    // Message boxes keep their text in the non-public instance field msgbox_text;
                    // a dialog without that field records its type name instead, which is what
                    // tests compare with names such as "DPanelDef".
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Texts.Add(text == null ? form.GetType().Name : (string)text.GetValue(form));
                    // Once the queue is empty, each further window is answered with Cancel.
                    Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : Reply(DialogResult.Cancel);
                    // Answered from the message loop, outside this tick: the answer may open
                    // windows of its own.
                    form.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            answer(form);
                        }
                        catch (Exception ex)
                        {
                            // A throwing answer is recorded instead of escaping into the message
                            // loop, so the test's assertions on Texts reveal it.
                            Texts.Add("failed: " + ex);
                        }
                        // A dialog its answer left open (a refused entry) is cancelled, and the
                        // test sees it in the texts.
                        if (!form.IsDisposed && form.Visible && form.DialogResult == DialogResult.None)
                        {
                            Texts.Add("left open: " + form.GetType().Name);
                            // Setting DialogResult on a modal form ends its ShowDialog with that
                            // result.
                            form.DialogResult = DialogResult.Cancel;
                        }
                    }));
                }
            }

            public void Dispose()
            {
                // With the timer gone no further ticks occur, so a window opened after the using
                // block is never answered.
                timer.Dispose();
            }
        }

        /// <summary>
        /// The returned answer closes a modal window with the given result.
        /// </summary>
        private static Action<Form> Reply(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        /// <summary>
        /// Depth-first search in Controls order: a child is checked before its own descendants, and
        /// those before the child's next sibling; returns null when nothing matches.
        /// </summary>
        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T found)
                {
                    return found;
                }
                T inner = Find<T>(c);
                if (inner != null)
                {
                    return inner;
                }
            }
            return null;
        }

        /// <summary>
        /// Runs a ^-separated RPC command through the current manager's RPMSDataTable and returns
        /// its table.
        /// </summary>
        private static DataTable Rpc(string command)
        {
            return iCareDocumentManager.Current.RPMSDataTable(command, "Test");
        }

        [Fact]
        public void ListShowsMyAndSharedPanelsByCategoryAndRefreshesOnTheServersEvent()
        {
            // The four panel names are sorted before comparing, so the grid's own order does not
            // matter.
            Start();
            Assert.Equal(new[] { "CEDAR FLATS CHILDREN", "DIABETES FOLLOW-UP", "MY PATIENTS", "YOUNG WOMEN OUTREACH" },
                list.ugdPanelList.Rows.Select(r => r.Cells["PANEL_NAME"].Text).OrderBy(n => n));
            // Shared with me read-only; mine shared with another user.
            Assert.Equal("R", Row("CEDAR FLATS CHILDREN").Cells["SHARE_ACCESS"].Value.ToString());
            Assert.Equal("Y", Row("DIABETES FOLLOW-UP").Cells["SHARE_ACCESS"].Value.ToString());
            // My categories: Daily work is green, Chronic care blue.
            Assert.Equal(Color.Green.ToArgb(), Row("MY PATIENTS").Cells["PANEL_CATEGORY"].Appearance.BackColor.ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), Row("DIABETES FOLLOW-UP").Cells["PANEL_CATEGORY"].Appearance.BackColor.ToArgb());
            // Compares two booleans: the Flags group must be hidden exactly when every flag
            // preference row has an empty PARMS, so the check holds for either server state.
            Assert.Equal(Rpc("BQI GET FLAG PREFS").Rows.Cast<DataRow>().All(r => r["PARMS"].ToString() == ""),
                list.ugdPanelList.DisplayLayout.Bands[0].Groups["Flags"].Hidden);

            // The owner renames the panel shared with me; the server's refresh event for it
            // reloads my list.
            RemoteSession owner = BrokerTestSite.Session(Port, "ICUSER2", "ICUSER2!");
            // The rename goes through the owner's own session, so this client learns of it only
            // through the event below.
            owner.TableFromCommand("BQI SET PANEL DEF^102^2^CEDAR FLATS KIDS");
            // The manager's event handler is called directly with the refresh-panel-list event, as
            // if the server had raised it for that panel.
            Call(iCareDocumentManager.Current, "EventServices_RpmsEvent", owner, new RemoteEventArgs("BQI REFRESH PANEL LIST", "1020002"));
            // The reload may finish later; the loop pumps messages for up to 10 seconds until the
            // renamed row appears.
            DateTime until = DateTime.Now.AddSeconds(10);
            while (Row("CEDAR FLATS KIDS") == null && DateTime.Now < until)
            {
                Application.DoEvents();
            }
            Assert.NotNull(Row("CEDAR FLATS KIDS"));
        }

        [Fact]
        public void OpenRefusesMorePanelsThanConnectionsAndPanelsBeingRepopulatedAndShowsEachSelectedPanel()
        {
            Start();
            // With one connection allowed and two panels selected, opening must be refused with a
            // single message box.
            iCareDocumentManager.Current.MaxConcurrentConnections = 1;
            Select("MY PATIENTS", "DIABETES FOLLOW-UP");
            using (var modals = new Modals(Reply(DialogResult.OK)))
            {
                Click("Open Selected Panels");
                Assert.Contains("maximum number of panels", modals.Texts.Single());
            }
            // The refusal opens neither panel.
            Assert.Empty(iCareDocumentManager.Current.Panel_views);

            iCareDocumentManager.Current.MaxConcurrentConnections = 5;
            // Changes a panel's status on the server, and RefreshView reloads the grid so the open
            // below meets a panel that is repopulating.
            Rpc("BQI SET PANEL STATUS^101^3^2");
            list.RefreshView();
            Select("YOUNG WOMEN OUTREACH");
            using (var modals = new Modals(Reply(DialogResult.OK)))
            {
                Click("Open Selected Panels");
                Assert.Contains("is repopulating", modals.Texts.Single());
            }
            Assert.Empty(iCareDocumentManager.Current.Panel_views);

            // No Modals runs here, so any window this open raised would wait for a user and stall
            // the test.
            Select("MY PATIENTS", "DIABETES FOLLOW-UP");
            Click("Open Selected Panels");
            Assert.Equal("MY PATIENTS", iCareDocumentManager.Current.GetPanelViewByPanelID("1010001").Panel.PanelName);
            Assert.Equal("DIABETES FOLLOW-UP", iCareDocumentManager.Current.GetPanelViewByPanelID("1010002").Panel.PanelName);
        }

        [Fact]
        public void DeleteRemovesMyPanelAndTakesASharedPanelOffMyList()
        {
            Start();
            // One panel owned by this user and one shared with it read-only; a single confirmation
            // answered Yes covers both.
            Select("YOUNG WOMEN OUTREACH", "CEDAR FLATS CHILDREN");
            using (var modals = new Modals(Reply(DialogResult.Yes)))
            {
                Click("Delete Selected Panels");
                Assert.Single(modals.Texts);
            }
            Assert.Null(Row("YOUNG WOMEN OUTREACH"));
            Assert.Null(Row("CEDAR FLATS CHILDREN"));
            // Four panels were listed; two remain.
            Assert.Equal(2, list.ugdPanelList.Rows.Count);
            // The shared panel stays its owner's.
            Assert.Contains(Rpc("BQI GET PANEL LIST^102").Rows.Cast<DataRow>(), r => r["PANEL_NAME"].ToString() == "CEDAR FLATS CHILDREN");
        }
        /// <summary>
        /// Fills the definition dialog with "patients whose DPCP is provider 101" under the name and
        /// saves it, as its Save button does.
        /// </summary>
        private static Action<Form> Define(string name)
        {
            // The answer ticks the assigned-to and provider options so that the provider list
            // below is the rule the dialog saves.
            return f =>
            {
                Field<TextBox>(f, "txtPanelName2").Text = name;
                Field<RadioButton>(f, "radPatsAssignedTo2").Checked = true;
                Field<RadioButton>(f, "radPatsAssignedToProviders").Checked = true;
                // The provider list is bound to a one-row table whose value column IEN holds 101,
                // so the panel's provider is 101.
                var providers = new DataTable();
                providers.Columns.Add("IEN");
                providers.Columns.Add("Column1");
                providers.Rows.Add("101", "PROVIDER 101");
                var lst = Field<ListBox>(f, "lstPatsAssignedProvs");
                lst.DataSource = providers.DefaultView;
                lst.DisplayMember = "Column1";
                lst.ValueMember = "IEN";
                // DPCP narrows the rule to patients whose DPCP is that provider.
                Field<CheckBox>(f, "chkDPCP2").Checked = true;
                // Save is run through its handler, which closes the dialog the way its button
                // would.
                Call(f, "ubtnSave_Click", f, EventArgs.Empty);
            };
        }

        [Fact]
        public void NewPanelIsDefinedSavedListedAndOpened()
        {
            Start();
            // Populated now, not in the background.
            using (var modals = new Modals(Define("DPCP 101 PATIENTS"), Reply(DialogResult.No)))
            {
                // Define answers the definition dialog and No answers the next window the save
                // raises.
                Click("New Panel");
                // A dialog has no message text, so its type name is recorded first.
                Assert.Equal("DPanelDef", modals.Texts[0]);
            }
            UltraGridRow row = Row("DPCP 101 PATIENTS");
            Assert.NotNull(row);
            // The cast throws if the cell does not hold an int; a count above zero shows that the
            // panel was populated.
            Assert.True((int)row.Cells["TOTAL_PATIENTS"].Value > 0);
            // Saving a new panel also opened a view of it.
            Assert.NotNull(iCareDocumentManager.Current.GetPanelViewByPanelID(row.Cells["PANEL_ID"].Text));
        }

        [Fact]
        public void EditedDefinitionIsSavedAndShownInTheList()
        {
            Start();
            Select("MY PATIENTS");
            using (var modals = new Modals(f =>
            {
                // Only the name changes; the rest of the definition is saved as loaded.
                Field<TextBox>(f, "txtPanelName2").Text = "MARSH PATIENTS";
                Call(f, "ubtnSave_Click", f, EventArgs.Empty);
            }, Reply(DialogResult.No)))
            {
                Click("Edit Panel Properties");
                Assert.Equal("DPanelDef", modals.Texts[0]);
            }
            Assert.NotNull(Row("MARSH PATIENTS"));
            // The old name is gone because the same panel was renamed, not copied.
            Assert.Null(Row("MY PATIENTS"));
            // The edit let go of the panel's lock.
            Assert.Empty(Rpc("BQI GET LOCKED PANELS").Rows);
        }

        [Fact]
        public void ASharedPanelsSaveKeepsTheOwnersCategoryAndSetsTheSharees()
        {
            // Logs in as the user the panel is shared with, not as its owner.
            Start("ICUSER2", "ICUSER2!");
            Select("DIABETES FOLLOW-UP");
            using (var modals = new Modals(f =>
            {
                Field<TextBox>(f, "txtPanelDesc2").Text = "Adults in Pine Hollow (shared edit)";
                // Opening the category picker from inside the definition dialog makes it the
                // second window, which Pick answers; Save then runs after the picker has closed.
                Call(f, "ubtnEditCategories_Click", f, EventArgs.Empty);
                Call(f, "ubtnSave_Click", f, EventArgs.Empty);
            }, Pick("Outreach"), Reply(DialogResult.No)))
            {
                Click("Edit Panel Properties");
                // The picker appears only after the definition dialog, so the first two texts are
                // the two type names in that order.
                Assert.Equal(new[] { "DPanelDef", "DCategoryPicker" }, modals.Texts.Take(2));
            }
            // My category (Outreach, orange) on the shared panel; its owner's (Chronic care) stays his.
            Assert.Equal(Color.Orange.ToArgb(), Row("DIABETES FOLLOW-UP").Cells["PANEL_CATEGORY"].Appearance.BackColor.ToArgb());
            // The owner's own view of the panel is read through a session logged in as the owner.
            DataRow owners = BrokerTestSite.Session(Port, "ICMGR1", "ICMGR1!").TableFromCommand("BQI GET PANEL LIST").Rows.Cast<DataRow>()
                .Single(r => r["PANEL_NAME"].ToString() == "DIABETES FOLLOW-UP");
            Assert.Equal("Adults in Pine Hollow (shared edit)", owners["PANEL_DESCRIPTION"]);
            // The owner's category number is unchanged by the sharee's save.
            Assert.Equal("2", owners["PANEL_CATEGORY"]);
        }

        /// <summary>Chooses the category of that name in the category picker.</summary>
        private static Action<Form> Pick(string name)
        {
            return f =>
            {
                // Single throws unless exactly one category row has that name.
                Field<UltraGrid>(f, "ugdCategory").Rows.Single(r => r.Cells["NAME"].Text == name).Selected = true;
                // DialogResult is set before the Select handler runs, so the picker closes with OK
                // when the handler returns.
                f.DialogResult = DialogResult.OK;
                Call(f, "ubtnSelect_Click", f, EventArgs.Empty);
            };
        }

        [Fact]
        public void MyCategoryOnAPanelSharedReadOnlyIsMineAlone()
        {
            Start();
            Select("CEDAR FLATS CHILDREN");
            // Any window after the picker is cancelled, since Pick is the only answer.
            using (new Modals(Pick("Daily work")))
            {
                Click("Category");
            }
            Assert.Equal(Color.Green.ToArgb(), Row("CEDAR FLATS CHILDREN").Cells["PANEL_CATEGORY"].Appearance.BackColor.ToArgb());
            // The owner's session still sees category 1 on the panel, so the category chosen here
            // is held for this user alone.
            Assert.Equal("1", BrokerTestSite.Session(Port, "ICUSER2", "ICUSER2!").TableFromCommand("BQI GET PANEL LIST").Rows.Cast<DataRow>()
                .Single(r => r["PANEL_NAME"].ToString() == "CEDAR FLATS CHILDREN")["PANEL_CATEGORY"]);
        }

        [Fact]
        public void APanelLockedElsewhereIsNotEditedAndOpensReadOnlyOnRequest()
        {
            Start();
            // A second session of the same user locks the panel, so the lock is held elsewhere.
            RemoteSession elsewhere = BrokerTestSite.Session(Port, "ICMGR1", "ICMGR1!");
            elsewhere.TableFromCommand("BQI LOCK PANEL^101^1");
            try
            {
                Select("MY PATIENTS");
                using (var modals = new Modals(Reply(DialogResult.OK)))
                {
                    Click("Edit Panel Properties");
                    // The refusal text must match exactly, including the space before the line
                    // breaks.
                    Assert.Equal(new[] { "Panel \"MY PATIENTS\" is currently being edited by MARSH,ELENA. \n\nPlease try again after this user has finished editing the panel." }, modals.Texts);
                }
                using (var modals = new Modals(Reply(DialogResult.Yes)))
                {
                    // Yes accepts the offer to open the locked panel read-only.
                    Click("Open Selected Panels");
                    Assert.EndsWith("Would you like to open the panel in read-only mode?", modals.Texts.Single());
                }
                // The opened view carries read-only access.
                Assert.Equal("R", iCareDocumentManager.Current.GetPanelViewByPanelID("1010001").ShareAccessLevel);
            }
            finally
            {
                // The other session lets go before the read-only view closes (which asks to unlock too).
                elsewhere.TableFromCommand("BQI UNLOCK PANEL^101^1");
            }
        }

        [Fact]
        public void APanelSharedReadOnlyCannotBeModified()
        {
            Start();
            Select("CEDAR FLATS CHILDREN");
            // The Enter handler recomputes the tools' enabled state from the selected row, so it
            // is called after each selection.
            Call(list, "mdiPanelList_Enter", list, EventArgs.Empty);
            // Both the toolbar and the File menu must disable editing for a panel shared
            // read-only.
            Assert.False(list.utbmPanelList.Tools["Edit Panel Properties"].SharedProps.Enabled);
            Assert.False(Field<UltraToolbarsManager>(list, "utbmMainMenu").Tools["Edit Panel Properties"].SharedProps.Enabled);
            Select("DIABETES FOLLOW-UP");
            Call(list, "mdiPanelList_Enter", list, EventArgs.Empty);
            // A panel this user owns turns editing back on.
            Assert.True(list.utbmPanelList.Tools["Edit Panel Properties"].SharedProps.Enabled);
        }

        [Fact]
        public void PanelSharedForAPeriodShowsInTheOtherUsersListAndTheOwnerIsNotOffered()
        {
            Start();
            Select("MY PATIENTS");
            DateTime end = DateTime.Today.AddDays(30);
            using (var modals = new Modals(f =>
            {
                // The sharing tab is a nested control of the definition dialog, found by type
                // rather than by field.
                var sharing = Find<GalvoZa.iCare.PanelDef.TabSharing>(f);
                var users = Field<ComboBox>(sharing, "cboUser");
                // The drop-down handler fills the user list, which must leave out the current
                // user, 101.
                Call(sharing, "cboUser_OnDropDown", users, EventArgs.Empty);
                Assert.DoesNotContain(users.Items.Cast<DataRowView>(), r => r["IEN"].ToString() == "101");
                // FindIndex gives -1 when user 103 is absent, which leaves nothing selected.
                users.SelectedIndex = users.Items.Cast<DataRowView>().ToList().FindIndex(r => r["IEN"].ToString() == "103");
                Field<RadioButton>(sharing, "radReadWrite").Checked = true;
                // A temporary share from today to 30 days ahead, read-write.
                Field<CheckBox>(sharing, "chkTemp").Checked = true;
                Field<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(sharing, "udtShareStartDt").Value = DateTime.Today;
                Field<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(sharing, "udtShareEndDt").Value = end;
                // Add puts the share in the tab before Save writes the definition.
                Call(sharing, "ubtnAdd_Click", sharing, EventArgs.Empty);
                Call(f, "ubtnSave_Click", f, EventArgs.Empty);
            }))
            {
                Click("Share Panel");
                Assert.Equal(new[] { "DPanelDef" }, modals.Texts);
            }
            // The owner's row now shows the panel as shared.
            Assert.Equal("Y", Row("MY PATIENTS").Cells["SHARE_ACCESS"].Value.ToString());
            // The other user's session sees the share with read-write access and the same end
            // date.
            DataRow shared = BrokerTestSite.Session(Port, "ICNEW3", "ICNEW3!").TableFromCommand("BQI GET PANEL LIST").Rows.Cast<DataRow>()
                .Single(r => r["PANEL_NAME"].ToString() == "MY PATIENTS");
            Assert.Equal("RW", shared["SHARE_ACCESS"]);
            Assert.Equal(end, ((DateTime)shared["DTM_END"]).Date);
        }

        [Fact]
        public void CopyRefusesANameInUseThenCopiesWithoutLayouts()
        {
            Start();
            Select("DIABETES FOLLOW-UP");
            // Each answer types a name into the copy dialog, turns layout copying off and
            // confirms.
            Action<Form> name(string text) => f =>
            {
                Field<TextBox>(f, "txtInput").Text = text;
                Field<CheckBox>(f, "chkCopyLayouts").Checked = false;
                f.DialogResult = DialogResult.OK;
            };
            // "my patients" clashes with MY PATIENTS even in lower case; OK dismisses the refusal,
            // and the copy dialog, shown again, gets the second name.
            using (var modals = new Modals(name("my patients"), Reply(DialogResult.OK), name("DIABETES COPY")))
            {
                Click("Copy Panel");
                // The refusal is the second window, after the first showing of the copy dialog.
                Assert.Equal("Panel Name is not unique, please choose another name.", modals.Texts[1]);
            }
            UltraGridRow copy = Row("DIABETES COPY");
            // The new copy is left selected in the list.
            Assert.True(copy.Selected);
            // The copy has as many patients as its source.
            Assert.Equal(Row("DIABETES FOLLOW-UP").Cells["TOTAL_PATIENTS"].Value, copy.Cells["TOTAL_PATIENTS"].Value);
            Assert.NotEmpty(Rpc("BQI GET PANEL LAYOUTS^101^2").Rows);
            // The source panel has layouts, yet every layout of the copy is the system default,
            // since copying layouts was off.
            Assert.All(Rpc("BQI GET PANEL LAYOUTS^101^" + copy.Cells["PANEL_IEN"].Text).Rows.Cast<DataRow>(), r => Assert.Equal("System Default", r["TEMPLATE_NAME"]));
        }

        [Fact]
        public void CancelledCopyLetsGoOfThePanel()
        {
            Start();
            Select("DIABETES FOLLOW-UP");
            // With no answers, the copy dialog is cancelled.
            using (var modals = new Modals())
            {
                Click("Copy Panel");
                Assert.Equal(new[] { "DCopyPanel" }, modals.Texts);
            }
            // Cancelling leaves no panel locked.
            Assert.Empty(Rpc("BQI GET LOCKED PANELS").Rows);
        }

        [Fact]
        public void AnInterruptedPanelIsResetAndLeftUnlocked()
        {
            Start();
            Rpc("BQI SET PANEL DEF^101^1^^^^^^^I");
            list.RefreshView();
            Assert.NotNull(Row("MY PATIENTS"));
            // Loading the list leaves the panel listed and unlocked.
            Assert.Empty(Rpc("BQI GET LOCKED PANELS").Rows);
        }

        [Fact]
        public void DeleteRefusesAPanelOthersFilterOnAndAPanelLockedElsewhere()
        {
            Start();
            // Gives DIABETES FOLLOW-UP a filter on YOUNG WOMEN OUTREACH, which the refusal below
            // names.
            Rpc("BQI SET PANEL FILTERS^101^2^PLIDEN=101\u001AYOUNG WOMEN OUTREACH");
            Select("YOUNG WOMEN OUTREACH");
            // Yes confirms the delete and OK dismisses the refusal that follows.
            using (var modals = new Modals(Reply(DialogResult.Yes), Reply(DialogResult.OK)))
            {
                Click("Delete Selected Panels");
                Assert.Contains("cannot be deleted because these panels use it as a filter:\n    DIABETES FOLLOW-UP", modals.Texts[1]);
            }
            Assert.NotNull(Row("YOUNG WOMEN OUTREACH"));
            // The refused delete leaves no lock behind.
            Assert.Empty(Rpc("BQI GET LOCKED PANELS").Rows);

            RemoteSession elsewhere = BrokerTestSite.Session(Port, "ICMGR1", "ICMGR1!");
            // Another session of this user locks MY PATIENTS, so deleting it must be refused.
            elsewhere.TableFromCommand("BQI LOCK PANEL^101^1");
            Select("MY PATIENTS");
            using (var modals = new Modals(Reply(DialogResult.Yes), Reply(DialogResult.OK)))
            {
                Click("Delete Selected Panels");
                Assert.StartsWith("Panel \"MY PATIENTS\" is currently being edited by MARSH,ELENA", modals.Texts[1]);
            }
            // Keeps the other session reachable until here, so it cannot be collected while the
            // delete runs.
            GC.KeepAlive(elsewhere);
            Assert.NotNull(Row("MY PATIENTS"));
        }

        [Fact]
        public void RepopulateMarksThePanelAndTheServerRepopulatesIt()
        {
            Start();
            Select("DIABETES FOLLOW-UP");
            // The last-populated time before repopulating, compared with the server's value at the
            // end.
            object before = Row("DIABETES FOLLOW-UP").Cells["DT_LAST_POPULATED"].Value;
            // Yes confirms the repopulate and No declines the question that follows.
            using (var modals = new Modals(Reply(DialogResult.Yes), Reply(DialogResult.No)))
            {
                Click("Repopulate");
            }
            UltraGridRow row = Row("DIABETES FOLLOW-UP");
            // The row is marked with status 2 and an image in its name cell until the server
            // finishes.
            Assert.Equal("2", row.Cells["AUTO_STATUS"].Value.ToString());
            Assert.NotNull(row.Cells["PANEL_NAME"].Appearance.Image);

            // Polls the server for up to 10 seconds, pumping messages, until the panel's status
            // clears.
            DateTime until = DateTime.Now.AddSeconds(10);
            DataRow onServer;
            do
            {
                Application.DoEvents();
                onServer = Rpc("BQI GET PANEL LIST").Rows.Cast<DataRow>().Single(r => r["PANEL_NAME"].ToString() == "DIABETES FOLLOW-UP");
            }
            while (onServer["AUTO_STATUS"].ToString() != "" && DateTime.Now < until);
            Assert.Equal("", onServer["AUTO_STATUS"]);
            // A changed populated time shows the server ran the repopulation.
            Assert.NotEqual(before, onServer["DT_LAST_POPULATED"]);
        }

        [Fact]
        public void NewCategoryWithItsColourIsSetOnThePanelThenCleared()
        {
            Start();
            Select("YOUNG WOMEN OUTREACH");
            using (var modals = new Modals(f =>
            {
                // The New handler opens the colour dialog inside this answer, so the second answer
                // runs in that nested window before Select closes the picker.
                Call(f, "ubtnNew_Click", f, EventArgs.Empty);
                f.DialogResult = DialogResult.OK;
                Call(f, "ubtnSelect_Click", f, EventArgs.Empty);
            }, f =>
            {
                // Names the new category and gives it red before saving it.
                Field<TextBox>(f, "txtName").Text = "Urgent";
                Field<ComboBox>(f, "cboColor").SelectedItem = "Red";
                Call(f, "btnSave_Click", f, EventArgs.Empty);
            }))
            {
                Click("Category");
                Assert.Equal(new[] { "DCategoryPicker", "DColorPicker" }, modals.Texts);
            }
            UltraGridRow row = Row("YOUNG WOMEN OUTREACH");
            // The server numbers the new category 3, and the cell shows its colour.
            Assert.Equal("3", row.Cells["PANEL_CATEGORY"].Value.ToString());
            Assert.Equal(Color.Red.ToArgb(), row.Cells["PANEL_CATEGORY"].Appearance.BackColor.ToArgb());

            // Clearing raises no window, so no Modals is needed.
            Click("Clear Category");
            Assert.Equal("", Row("YOUNG WOMEN OUTREACH").Cells["PANEL_CATEGORY"].Value.ToString());
        }

        [Fact]
        public void PropertiesShowTheSelectedPanel()
        {
            Start();
            Select("DIABETES FOLLOW-UP");
            string shown = null;
            using (var modals = new Modals(f =>
            {
                // The label is read while the dialog is still open, then the dialog closes with
                // OK.
                shown = Field<Label>(f, "lblDispPanelName").Text;
                f.DialogResult = DialogResult.OK;
            }))
            {
                // Properties is clicked on the File > Panel menu, not on the toolbar.
                Click("Properties", true);
            }
            Assert.Equal("DIABETES FOLLOW-UP", shown);
        }

        [Fact]
        public void OpeningASharedPanelStampsItsOwnLastOpenedNotTheSameNumberedPanelOfMine()
        {
            Start();
            // TALLIS's CEDAR FLATS CHILDREN and MARSH's DIABETES FOLLOW-UP are both panel 2.
            Select("CEDAR FLATS CHILDREN");
            using (new Modals(Reply(DialogResult.OK)))
            {
                Click("Open Selected Panels");
            }
            // Only the opened shared panel gets a last-opened time; this user's own panel with the
            // same number is untouched.
            Assert.NotEqual("", Row("CEDAR FLATS CHILDREN").Cells["DTM_LAST_OPEN"].Text);
            Assert.Equal("", Row("DIABETES FOLLOW-UP").Cells["DTM_LAST_OPEN"].Text);
        }
    }
}
