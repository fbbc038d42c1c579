/*
 * Drives the main window's Tools and Help menu jobs end to end against the test server and checks
 * what each one saved. Each test logs in, calls Click with a tool key, and gets back the list of
 * windows it met. Click sends every modal window to a per-test answer delegate, and that delegate
 * may open further windows, which Click answers in turn. Several private members are reached by
 * reflection: the toolbar, tool handlers, field-control maps and the text box. Tests that swap
 * global state restore it afterwards: the message provider, the static main window, the
 * help-viewer variable and LastRefresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalvoZa.iCare;
using GalvoZa.iCare.Authorization;
using iCareCore.Message;
using iCareCore.Message.MessageProviders;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// The main window's Tools and Help menus on the stand-in server: each job starts from the main
    /// window's tool handler with the tool's key, as the menu runs it, and its saved change is read
    /// back from the server.
    /// </summary>
    public class MainToolsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test and calls Dispose after it, so the cached
        /// authorization instance is cleared between tests even when a test fails.
        /// </summary>
        public void Dispose()
        {
            // The next test's login reads its own keys.
            AuthService.Instance = null;
        }

        /// <summary>
        /// Defaults to the manager login; tests pass another access/verify pair to see the same
        /// tools as a user without manager keys.
        /// </summary>
        internal static DiCareMain LogIn(string access = "ICMGR1", string verify = "ICMGR1!")
        {
            iCareDocumentManager manager = TestSite.LogIn(access, verify);
            // Made by the program's start; the glossaries keep their tables in it.
            manager.GlobalDataSet = new DataSet("GlobalDataSet");
            // The keys are cached by the authorization service: a new one reads this login's keys.
            AuthService.Instance = null;
            // The main window is the document manager's static instance, not a new form, so every
            // test in a run shares it and only its DocManager is replaced here.
            DiCareMain main = iCareDocumentManager.DiCareMain;
            main.DocManager = manager;
            return main;
        }

        /// <summary>
        /// Reads the private toolbar manager field, so tool lookups see the same tool collection
        /// the running window uses.
        /// </summary>
        private static UltraToolbarsManager Tools(DiCareMain main)
        {
            return Field<UltraToolbarsManager>(main, "utbmDiCareMain");
        }

        /// <summary>
        /// Resetting to None first makes the second assignment always a change, even when the form
        /// already holds that result.
        /// </summary>
        private static void Close(Form f, DialogResult result)
        {
            f.DialogResult = DialogResult.None;
            f.DialogResult = result;
        }

        /// <summary>
        /// Clicks the main window's tool; each modal window it opens goes to answer (message boxes
        /// are answered Yes/OK unless answer handles them). Returns the windows met.
        /// </summary>
        internal static List<string> Click(DiCareMain main, string key, Action<Form> answer = null)
        {
            // The handler is given a tool with the requested key even when the toolbar defines
            // none, so keys handled only inside the tool-click handler still run.
            UltraToolbarsManager tools = Tools(main);
            ToolBase tool = tools.Tools.Exists(key) ? tools.Tools[key] : new ButtonTool(key);
            // Holds the first exception raised by any answer, including answers for windows opened
            // from inside another answer; it is rethrown once Answering returns.
            Exception failed = null;
            // The tool-click handler is called directly with a ToolClickEventArgs, as the toolbar
            // would raise it; the second lambda is run for each window it meets.
            List<string> met = Answering(() => Call(main, "utbmDiCareMain_ToolClick", tools, new ToolClickEventArgs(tool, null)), f =>
            {
                // Windows for which Message returns a value are treated as message boxes and are
                // never passed to the caller's answer.
                if (Message(f) != null)
                {
                    // A question is answered Yes, a notice OK.
                    var buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    Close(f, buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK);
                    return;
                }
                // Run from the dialog's own message loop, not from the timer's tick: a message box
                // that the answer opens is then answered by the next ticks.
                f.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        // With no answer given, every dialog other than a message box is cancelled
                        // at once, so a plain Click only reports which windows appeared.
                        if (answer == null)
                        {
                            Close(f, DialogResult.Cancel);
                            return;
                        }
                        answer(f);
                        // Set by a nested window's answer that threw while this answer was
                        // running.
                        if (failed != null)
                        {
                            // A window the answer opened failed: this one is left unanswered.
                            Close(f, DialogResult.Cancel);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the first failure is kept, so a later cancel-driven error cannot
                        // hide the cause.
                        failed = failed ?? ex;
                        Close(f, DialogResult.Cancel);
                    }
                }));
            });
            if (failed != null)
            {
                // Wraps the failure with the tool key, so the test output shows which menu job's
                // answer broke.
                throw new InvalidOperationException("Answering " + key + " failed", failed);
            }
            return met;
        }

        /// <summary>The site parameter form's field controls by column.</summary>
        internal static Dictionary<string, Control> Fields(DSiteParametersForm form)
        {
            // Reads the form's private column-to-control map; tests set a control's Text here to
            // change the value the form saves.
            return (Dictionary<string, Control>)typeof(DSiteParametersForm).GetField("fieldControls", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Runs the form's (object, EventArgs) handler, as its button does.</summary>
        private static void Press(object form, string handler)
        {
            // Walks up from the runtime type because DeclaredOnly finds private handlers only on
            // the type that declares them; a handler on a base form is found on a later pass.
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo mi = type.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, new[] { typeof(object), typeof(EventArgs) }, null);
                if (mi != null)
                {
                    // The handler gets a null sender, so handlers that use their sender are not
                    // suited to Press; an exception inside it reaches the test wrapped by
                    // reflection.
                    mi.Invoke(form, new object[] { null, EventArgs.Empty });
                    return;
                }
            }
            // Raised when no type in the chain declares a handler with that name and signature.
            throw new MissingMethodException(form.GetType().Name, handler);
        }

        /// <summary>
        /// Clicks the dialog's button as a user does: it must lie inside the dialog, where it is seen.
        /// </summary>
        internal static void Push(Form f, string button)
        {
            // The search covers nested controls, and Single fails the test when the name matches
            // no Button or more than one.
            Button btn = f.Controls.Find(button, true).OfType<Button>().Single();
            for (Control c = btn; c != f; c = c.Parent)
            {
                // Each control's bounds must fit inside its parent's client area all the way up to
                // the form, so a button laid out past a panel's or the form's edge fails here
                // before any click.
                Assert.True(c.Parent.ClientRectangle.Contains(c.Bounds), button + " lies outside its " + c.Parent.GetType().Name);
            }
            btn.PerformClick();
        }

        /// <summary>
        /// Selects exactly one row of a grid bound to a DataTable or DataView by matching a
        /// column's text; the cast fails for rows without a DataRowView behind them.
        /// </summary>
        internal static void Select(DataGridView grid, string column, string value)
        {
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Every row is set, not only the match, so an earlier selection cannot survive;
                // two rows with the same text fail the assertion below.
                row.Selected = ((DataRowView)row.DataBoundItem)[column].ToString() == value;
            }
            Assert.Equal(1, grid.SelectedRows.Count);
        }

        /// <summary>The text a DTextView (or a window built on it) shows.</summary>
        internal static string TextOf(Form view)
        {
            // The field is looked up on DTextView itself, so this also reads the text of derived
            // windows such as the About and What's New dialogs.
            return ((RichTextBox)typeof(DTextView).GetField("rtbpTextView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view)).Text;
        }

        [Fact]
        public void ToolsMenuFollowsTheUsersKeys()
        {
            // These tools need a manager key; the first login holds them and the second does not.
            string[] managerTools = { "Package Manager", "iCare User Access", "iCare Site Parameters", "CMET Site Parameters",
                "IPC Site Parameters", "Pregnancy", "DMAudit", "Community Export", "Taxonomy User Access" };
            DiCareMain main = LogIn();
            // Menu enabling happens only in this refresh, so it is called after each login before
            // reading SharedProps.
            main.RefreshAvailableMenuItemsBasedonUserAccess();
            // Passing the key as the message names the tool that broke the expectation.
            Assert.All(managerTools, k => Assert.True(Tools(main).Tools[k].SharedProps.Enabled, k));
            // The same tool changes caption with access: editing for the manager, viewing only for
            // the user.
            Assert.Equal("View/Edit Taxonomy Entries", Tools(main).Tools["Taxonomy Maintenance"].SharedProps.Caption);

            main = LogIn("ICUSER2", "ICUSER2!");
            main.RefreshAvailableMenuItemsBasedonUserAccess();
            Assert.All(managerTools, k => Assert.False(Tools(main).Tools[k].SharedProps.Enabled, k));
            Assert.Equal("View Taxonomy Entries", Tools(main).Tools["Taxonomy Maintenance"].SharedProps.Caption);

            // A tool run without its key is refused with the key it needs, before any dialog opens.
            Assert.Equal(new[] { "MessageBox: In order to use this option, you must hold the iCare Package Manager security key (BQIZMGR)." },
                Click(main, "HOPE (Pain)"));
            // Each refusal names the specific key the tool checks, so one missing key does not
            // stand for all of them.
            Assert.Equal(new[] { "MessageBox: In order to use this option, you must hold the IPC Package Manager security key (BQIZIPCMGR)." },
                Click(main, "IPC Site Parameters"));
            // Only the start is compared because the refusal goes on to list further keys that
            // also grant access.
            Assert.StartsWith("MessageBox: In order to use this option, you must hold the iCare Package Manager security key (BQIZMGR) or",
                Assert.Single(Click(main, "CMET Package Manager")));
        }

        [Theory]
        [InlineData("iCare User Access", "BQIZMGR")]
        [InlineData("CMET Package Manager", "BTPWZCMGR")]
        [InlineData("Taxonomy User Access", "BQIZTXED")]
        public void UserAccessToolGrantsItsKey(string tool, string key)
        {
            // The theory row gives the tool and the grid column of the key that tool grants.
            DiCareMain main = LogIn();
            List<string> met = Click(main, tool, f =>
            {
                // The key is ticked in the row the dialog opens on and saved at once, without leaving the row.
                DataGridView grid = Field<DataGridView>(f, "dgvUsers");
                // The dialog must open positioned on the expected user's row; the save check below
                // looks that user up by record.
                Assert.Equal("FENWICK,RUTH", grid.CurrentRow.Cells["USER_NAME"].Value);
                grid.CurrentCell = grid.CurrentRow.Cells[key];
                Assert.False((bool)grid.CurrentCell.Value);
                // The checkbox is changed through the editing cell and marked dirty rather than by
                // setting Value, the way a user tick is committed to the bound row.
                grid.BeginEdit(false);
                ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = true;
                grid.NotifyCurrentCellDirty(true);
                Push(f, "btnSave");
            });
            // Only the access dialog is met: the save raises no message box.
            Assert.Single(met);
            // The saved user is found by the prefix of the BQIUSER value; the key column then
            // reads "Y" for a granted key.
            DataRow saved = Server("BQI GET USER ROLES").Rows.Cast<DataRow>().Single(r => r["BQIUSER"].ToString().StartsWith("103\u001C"));
            Assert.Equal("Y", saved[key]);
        }

        [Fact]
        public void UserWhoRemovesTheirOwnManagerKeyLosesTheManagerTools()
        {
            // The default login is the user whose manager key is removed in the dialog below.
            DiCareMain main = LogIn();
            main.RefreshAvailableMenuItemsBasedonUserAccess();
            Assert.True(Tools(main).Tools["Package Manager"].SharedProps.Enabled);
            Click(main, "iCare User Access", f =>
            {
                var roles = (DUserRoles)f;
                // The key is cleared in the bound roles table directly, not through the grid.
                roles.RolesTable.Rows.Cast<DataRow>().Single(r => (string)r["USER_NAME"] == "MARSH,ELENA")["BQIZMGR"] = false;
                Push(roles, "btnSave");
            });
            // The menu reflects the change once the dialog returns, without a new login or an
            // explicit refresh call in the test.
            Assert.False(Tools(main).Tools["Package Manager"].SharedProps.Enabled);
            Assert.False(Tools(main).Tools["iCare User Access"].SharedProps.Enabled);
        }

        [Fact]
        public void ManageTemplatesMakesADefaultAndDeletes()
        {
            DiCareMain main = LogIn();
            // A second template is saved on the server first, so there is one to delete and the
            // existing one can be made the default.
            Assert.Equal(1, Server("BQI SAVE LAYOUTS^101^^Second list^D^NEW^PATIENT_NAME^A^PATIENT_NAMEHRN").Rows[0]["RESULT"]);
            List<string> met = Click(main, "Manage Templates", f =>
            {
                var dlg = (DManageTemplates)f;
                DataGridView grid = Field<DataGridView>(dlg, "dgvTemplates");
                Select(grid, "TEMPLATE_NAME", "Adults by community");
                Push(dlg, "btnDefault");
                Select(grid, "TEMPLATE_NAME", "Second list");
                Push(dlg, "btnDelete");
                // Left after the question, by its Close button.
                Push(dlg, "btnClose");
            });
            // The dialog comes first and then the delete question, which Click answers Yes; no
            // other window appears.
            Assert.Equal(new[] { "DManageTemplates: RPMS iCare - Manage Templates", "MessageBox: Delete template \"Second list\"?" }, met);
            // Read back from the server: the chosen template holds DEFAULT "Y" and the deleted one
            // is gone.
            DataRow[] templates = Server("BQI GET LAYOUTS^101").Select();
            Assert.Equal("Y", Assert.Single(templates, r => (string)r["TEMPLATE_NAME"] == "Adults by community")["DEFAULT"]);
            Assert.DoesNotContain(templates, r => (string)r["TEMPLATE_NAME"] == "Second list");
        }

        [Fact]
        public void TaxonomyMaintenanceAddsAnEntryForAnEditorOnly()
        {
            DiCareMain main = LogIn();
            List<string> met = Click(main, "Taxonomy Maintenance", f =>
            {
                // The lookup is met twice over: first directly and then from within the
                // maintenance dialog's Add, so both cases share this answer.
                if (f is DTaxonomyLookup lookup)
                {
                    // An empty search is refused; then the lab test is found and chosen.
                    Press(lookup, "ubtnFindPatient_Click");
                    Field<TextBox>(lookup, "txtSearch").Text = "GLUCOSE";
                    Press(lookup, "ubtnFindPatient_Click");
                    Press(lookup, "ubtnSelect_Click");
                    return;
                }
                var maint = (DTaxonomyMaint)f;
                UltraGrid grid = Field<UltraGrid>(maint, "ugdTaxonomies");
                // Setting ActiveRow alone is not followed by the items load here, so RefreshItems
                // is called to fill ItemsTable for that taxonomy.
                grid.ActiveRow = grid.Rows.Single(r => iCareUtilities.UGCToStr(r, "TAX_IEN") == "12;ATXLAB(");
                maint.RefreshItems();
                // Add opens the lookup, which this same answer handles, and the chosen entry then
                // appears in the items table.
                Push(maint, "btnAdd");
                Assert.Contains(maint.ItemsTable.Rows.Cast<DataRow>(), r => r["IEN"].ToString() == "2");
                Push(maint, "btnClose");
            });
            Assert.Contains("MessageBox: Please enter search text, before clicking the Find button.", met);
            // The new entry is read back from the server for the same taxonomy.
            Assert.Contains(Server("BQI GET TAXONOMY ITEMS^12;ATXLAB(").Rows.Cast<DataRow>(), r => r["IEN"].ToString() == "2");

            // Without the taxonomy editor key the entries are shown but cannot be changed.
            main = LogIn("ICUSER2", "ICUSER2!");
            Click(main, "Taxonomy Maintenance", f =>
            {
                var maint = (DTaxonomyMaint)f;
                UltraGrid grid = Field<UltraGrid>(maint, "ugdTaxonomies");
                grid.ActiveRow = grid.Rows.Single(r => iCareUtilities.UGCToStr(r, "TAX_IEN") == "12;ATXLAB(");
                maint.RefreshItems();
                // The entries still load for this user; only Add is disabled.
                Assert.NotEmpty(maint.ItemsTable.Rows);
                Assert.False(Field<Button>(maint, "btnAdd").Enabled);
                Close(f, DialogResult.OK);
            });
        }

        [Fact]
        public void UnlockPanelReleasesAnotherUsersLock()
        {
            DiCareMain main = LogIn();
            // A second session on the same server port holds a lock as another user, which the
            // manager then releases.
            int port = iCareDocumentManager.Current.Framework.Login.ConnectionSpec.Port;
            var other = BrokerTestSite.Session(port, "ICUSER2", "ICUSER2!");
            // A result of 1 means the other session now holds the lock on that panel.
            Assert.Equal(1, other.TableFromCommand("BQI LOCK PANEL^102^2").Rows[0]["RESULT"]);
            List<string> met = Click(main, "Unlock Panel", f =>
            {
                var dlg = (DPanelUnlock)f;
                DataGridView grid = Field<DataGridView>(dlg, "dgvPanels");
                Select(grid, "PANEL_NAME", "CEDAR FLATS CHILDREN");
                // The locked-by column names the other session's user.
                Assert.Equal("TALLIS,OWEN", dlg.LockedPanels.Rows[0]["LOCKED_BY"]);
                Push(dlg, "btnUnlock");
                // The unlocked panel leaves the dialog's table at once, before it closes.
                Assert.Empty(dlg.LockedPanels.Rows);
                Push(dlg, "btnClose");
            });
            // Keeps the other session object reachable until the dialog has finished with its
            // lock.
            GC.KeepAlive(other);
            // Exactly two windows are met during the unlock.
            Assert.Equal(2, met.Count);
            // No lock is left on the server afterwards.
            Assert.Empty(Server("BQI GET LOCKED PANELS").Rows);
        }

        [Fact]
        public void ReassignPanelsMovesAPanelToAnotherUser()
        {
            DiCareMain main = LogIn();
            // Messages go to the recorder instead of boxes, so any error raised while saving shows
            // up in the assertion below.
            var messages = new MessageRecorder();
            MessageService.RegisterProvider(messages);
            // The tabs' refresh that follows is left out here: no tabs are open.
            DateTime lastRefresh = main.LastRefresh;
            // MaxValue is restored to the saved time once Click returns.
            main.LastRefresh = DateTime.MaxValue;
            List<string> met = Click(main, "Reassign Panels", f =>
            {
                // The panel picker is opened from the reassign dialog's Select Panels button and
                // answered here.
                if (f is DPnlAddRemove picker)
                {
                    UltraGrid available = Field<UltraGrid>(picker, "ugdAvailable");
                    available.Rows.Single(r => iCareUtilities.UGCToStr(r, "PANEL_NAME") == "YOUNG WOMEN OUTREACH").Selected = true;
                    Press(picker, "ubtnAdd_Click");
                    Press(picker, "ubtnOK_Click");
                    // Closed with OK after its own OK handler, so the reassign dialog reads the
                    // picked panel.
                    Close(f, DialogResult.OK);
                    return;
                }
                ComboBox from = Field<ComboBox>(f, "cboReassignFrom");
                ComboBox to = Field<ComboBox>(f, "cboReassignTo");
                from.SelectedIndex = from.FindStringExact("MARSH,ELENA");
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
                // handler that loads the chosen user's panels is called by hand.
                Call(f, "cboUser_SelectionChangeCommitted", from, EventArgs.Empty);
                Press(f, "ubtnSelectPanels_Click");
                to.SelectedIndex = to.FindStringExact("TALLIS,OWEN");
                Press(f, "ubtnSave_Click");
            });
            // Restores box-based messages before the assertions, so a failed assertion leaves no
            // recorder in place for later tests.
            MessageService.RegisterProvider(new MessageBoxProvider());
            main.LastRefresh = lastRefresh;
            Assert.Empty(messages.Messages);
            Assert.Equal(2, met.Count);
            // The panel must leave the first user's list and appear in the second's.
            Assert.DoesNotContain(Server("BQI GET PANEL LIST^101").Rows.Cast<DataRow>(), r => r["PANEL_NAME"].ToString() == "YOUNG WOMEN OUTREACH");
            Assert.Contains(Server("BQI GET PANEL LIST^102").Rows.Cast<DataRow>(), r => r["PANEL_NAME"].ToString() == "YOUNG WOMEN OUTREACH");
        }

        [Theory]
        [InlineData("HOPE (Pain)", "BQI GET PAIN PARAMETERS", "PAIN_REASSESS_HOURS", "6")]
        [InlineData("DMAudit", "BQI GET DM AUDIT PARAMETERS", "DM_AUDIT_YEAR", "2027")]
        [InlineData("Community Export", "BQI GET COMM ALERTS EXPORT", "EXPORT_DAYS", "60")]
        [InlineData("IPC Site Parameters", "BQI GET IPC SITE PARAMETERS", "IPC_VERSION", "IPC5")]
        [InlineData("Inactivity Time Out", "BQI GET INACTIVE TIMEOUT", "INACTIVE_TIMEOUT", "45")]
        public void SiteParametersAreSavedAndReadBack(string tool, string getRpc, string field, string value)
        {
            // Each row names a tool, the RPC that reads its values, one field, and a new value to
            // save.
            DiCareMain main = LogIn();
            List<string> met = Click(main, tool, f =>
            {
                var form = (DSiteParametersForm)f;
                // The form opens showing the server's current value.
                Assert.Equal(Server(getRpc).Rows[0][field].ToString(), form.Values[field]);
                // The control for the field is found through the form's column map and its Text
                // changed as a user would type it.
                Fields(form)[field].Text = value;
                Push(form, "btnSave");
            });
            // Nothing but the parameters form appears.
            Assert.Single(met);
            // The new value is read back through the same RPC.
            Assert.Equal(value, Server(getRpc).Rows[0][field].ToString());
        }

        [Fact]
        public void SiteParameterWithCaretIsRefusedAndNotSaved()
        {
            DiCareMain main = LogIn();
            List<string> met = Click(main, "DMAudit", f =>
            {
                var form = (DSiteParametersForm)f;
                // A value containing a caret, which the form must refuse.
                Fields(form)["DM_AUDIT_REGISTER"].Text = "DIA^BETES";
                // The handler is pressed directly, and the form is then cancelled so the refusal
                // message is the last window met.
                Press(form, "btnSave_Click");
                Close(f, DialogResult.Cancel);
            });
            Assert.Equal("MessageBox: The \"^\" character is not allowed in a parameter value.", met.Last());
            // The server still holds the value from before the edit.
            Assert.Equal("DIABETES", Server("BQI GET DM AUDIT PARAMETERS").Rows[0]["DM_AUDIT_REGISTER"]);
        }

        [Fact]
        public void PregnancyParametersSaveTheCheckedChoices()
        {
            DiCareMain main = LogIn();
            Click(main, "Pregnancy", f =>
            {
                var form = (DSiteParametersPregnancy)f;
                // The consults list holds KeyValuePair items whose Key is the stored value.
                var consults = (CheckedListBox)Fields(form)["PREN_CONS"];
                Assert.Equal(Server("BQI GET PREGNANCY PARAMETERS").Rows[0]["PREN_CONS"].ToString().Split('\u001D'),
                    consults.CheckedItems.Cast<KeyValuePair<string, string>>().Select(kv => kv.Key));
                for (int i = 0; i < consults.Items.Count; i++)
                {
                    consults.SetItemChecked(i, true);
                }
                Press(form, "btnSave_Click");
            });
            string saved = Server("BQI GET PREGNANCY PARAMETERS").Rows[0]["PREN_CONS"].ToString();
            // Every consult from the CONS table must be saved; both sides are sorted because save
            // order need not match table order.
            Assert.Equal(Server("BQI GET TABLE^CONS").Rows.Cast<DataRow>().Select(r => r["IEN"].ToString()).OrderBy(s => s), saved.Split('\u001D').OrderBy(s => s));
        }

        [Fact]
        public void DivisionsParameterSavesThePickedDivisions()
        {
            DiCareMain main = LogIn();
            // The site starts with one division, so saving both shows that the pick was stored.
            Assert.Equal(new[] { "1" }, Server("BQI GET SITE DIVISIONS").Rows.Cast<DataRow>().Select(r => r["IEN"].ToString()));
            Click(main, "Divisions", f =>
            {
                if (f is DValAddRemove picker)
                {
                    // Both divisions picked (as PanelDefTests answers the picker).
                    picker.SelectedArray = new[] { "1", "2" };
                    Close(f, DialogResult.OK);
                    return;
                }
                Press(f, "ubtnEditDivisions_Click");
                // The dialog's list shows both picked divisions before saving.
                Assert.Equal(2, Field<ListBox>(f, "lbDivisions").Items.Count);
                Press(f, "ubtnSave_Click");
            });
            // Sorted because the server's order need not be the pick order.
            Assert.Equal(new[] { "1", "2" }, Server("BQI GET SITE DIVISIONS").Rows.Cast<DataRow>().Select(r => r["IEN"].ToString()).OrderBy(s => s));
        }

        [Fact]
        public void CmetSiteParametersSaveTheTicklerAndEventDefault()
        {
            DiCareMain main = LogIn();
            Click(main, "CMET Site Parameters", f =>
            {
                var form = (DSiteParametersCMET)f;
                // The combos open on the server's current tickler and mammogram values.
                Assert.Equal("30D", Field<ComboBox>(form, "cboFindingTicklers").SelectedValue);
                Assert.Equal("1Y", Field<ComboBox>(form, "cboMammogramScreen").SelectedValue);
                Field<ComboBox>(form, "cboFindingTicklers").SelectedValue = "60D";
                Field<ComboBox>(form, "cboMammogramScreen").SelectedValue = "2Y";
                // Set by hand alongside the combo changes made in code.
                form.IsCMETDirty = true;

                // The pap smear event's default value, chosen from its PCC type's taxonomy.
                UltraGrid events = Field<UltraGrid>(form, "ugdEvents");
                // The row for event 29 is selected and its double-click handler called, which
                // fills the event default value combo.
                UltraGridRow pap = events.Rows.Single(r => iCareUtilities.UGCToStr(r, "EVIEN") == "29");
                pap.Selected = true;
                Call(form, "ugdEvents_DoubleClickRow", events, new DoubleClickRowEventArgs(pap));
                ComboBox defaults = Field<ComboBox>(form, "cboEventDefaultValue");
                // The default combo opens on the event's current value, and the test changes it.
                Assert.Equal("21", defaults.SelectedValue);
                defaults.SelectedValue = "22";
                Press(form, "ubtnOK_Click");
            });
            // The tickler value is read back from the event-due parameters.
            Assert.Equal("60D", Server("BTPW GET EVENT DUE PARAMS").Rows[0]["BTPWERDU"]);
            DataRow mammogram = Server("BTPW GET FOLLOWUP PARAMETERS").Rows.Cast<DataRow>().Single(r => r["EVIEN"].ToString() == "24");
            Assert.Equal("2Y", mammogram["BTPWPFRQ"]);
            // EVWHOM records the logged-in user as the one who changed the mammogram frequency.
            Assert.Equal("MARSH,ELENA", mammogram["EVWHOM"]);
            DataRow papDefinition = Server("BTPW DISPLAY EVENT DEF").Rows.Cast<DataRow>().Single(r => r["EVIEN"].ToString() == "29");
            // The pap event's definition now shows the description of the value chosen in the
            // combo.
            Assert.Equal("THINPREP PAP", papDefinition["IVALDESC"]);
        }

        [Fact]
        public void HelpOpensTheActiveTabsHelpFileAtItsTopic()
        {
            // Uses the shared login directly because the shared main window is replaced here by
            // one made for this test.
            iCareDocumentManager manager = TestSite.LogIn();
            // A main window of its own, shown (the active tab needs a visible window) without its
            // start-up load.
            FieldInfo mainField = typeof(iCareDocumentManager).GetField("m_DiCareMain", BindingFlags.NonPublic | BindingFlags.Static);
            object savedMain = mainField.GetValue(null);
            var main = new DiCareMain { DocManager = manager };
            // A delegate built from the same instance and method equals the one the constructor
            // subscribed, so -= removes that Load handler.
            main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main,
                typeof(DiCareMain).GetMethod("DiCareMain_Load", BindingFlags.NonPublic | BindingFlags.Instance));
            // The static field makes this window the one iCareDocumentManager.DiCareMain returns
            // until the finally restores the saved one.
            mainField.SetValue(null, main);
            // Mono opens a .chm with the viewer named by MONO_HELP_VIEWER: this one writes down what it is given.
            string viewer = Path.Combine(Path.GetTempPath(), "icare-help-" + Guid.NewGuid().ToString("N"));
            // The script appends its arguments as one line per launch, so the output file's line
            // count counts help openings.
            File.WriteAllText(viewer + ".sh", "#!/bin/sh\necho \"$@\" >> " + viewer + ".out\n");
            // The script must be executable for the viewer launch to run it.
            System.Diagnostics.Process.Start("chmod", "+x " + viewer + ".sh").WaitForExit();
            string before = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer + ".sh");
            var messages = new MessageRecorder();
            MessageService.RegisterProvider(messages);
            // A plain form is hosted as the Panel List tab, so Help opens that tab's help file.
            var tab = new Form { Text = "Panel List" };
            Func<int> opened = () => File.Exists(viewer + ".out") ? File.ReadAllLines(viewer + ".out").Length : 0;
            try
            {
                main.Show();
                Host(tab, "PanelList");
                tab.Activate();
                Application.DoEvents();
                Click(main, "iCare Help");
                // The viewer runs outside this process, so the test waits for its line to appear.
                WaitUntil(() => opened() == 1);
                // The Patient Record help tool opens its own file at the same topic.
                Click(main, "Patient Record");
                WaitUntil(() => opened() == 2);
                // A tab key with no help handler gives a recorded message and no viewer launch.
                main.ultraMDIDiCareMain.ActiveTab.Key = "Flags";
                Click(main, "iCare Help");
            }
            finally
            {
                // Restored in the reverse order of setup, and run even if a click fails.
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", before);
                MessageService.RegisterProvider(new MessageBoxProvider());
                Unhost(tab);
                main.Hide();
                main.Dispose();
                mainField.SetValue(null, savedMain);
            }
            Assert.Equal(new[] { "Unable to open help for tab 'Flags' - No registered help handler" }, messages.Messages);
            // Exactly two launches: the Flags request added no line.
            Assert.Equal(new[] { "Panel_List.chm::/System_Navigation.htm", "Patient_Record.chm::/System_Navigation.htm" }, File.ReadAllLines(viewer + ".out"));
        }

        [Fact]
        public void EveryGlossaryShowsItsServerText()
        {
            DiCareMain main = LogIn();
            var messages = new MessageRecorder();
            MessageService.RegisterProvider(messages);
            // The private map from tool name to glossary window type gives every glossary key the
            // main window knows.
            var glossaries = Field<Dictionary<string, Type>>(main, "_glossaryByToolName");
            var keys = glossaries.Keys;
            try
            {
                // The treatment prompts twice: the open window is brought forward, not opened again.
                foreach (string key in keys.Concat(new[] { "Treatment Prompts Glossary", "Treatment Prompts Glossary" }))
                {
                    Click(main, key);
                }
            }
            finally
            {
                MessageService.RegisterProvider(new MessageBoxProvider());
            }
            // The glossary windows stay open after Click returns, so they are read from the open
            // forms.
            List<DTextView> views = Application.OpenForms.OfType<DTextView>().ToList();
            try
            {
                Assert.Empty(messages.Messages);
                // Each glossary is found by its window title and its text read from the text box.
                string Text(string title) => TextOf(views.Single(v => v.Text == "RPMS iCare - " + title));
                Assert.Contains("Controller Medication: an inhaled steroid", Text("Asthma / Care Management Glossary"));
                Assert.Contains("Diabetes Register: patients on the register", Text("DM Audit / Care Management Glossary"));
                Assert.Contains("Numerator: BP below 140/90.", Text("National Measures Glossary"));
                // The national measures glossary must not show that older definition.
                Assert.DoesNotContain("2026 definition", Text("National Measures Glossary"));
                Assert.Contains("Reminder Name: Blood pressure check", Text("Reminders Glossary"));
                Assert.Contains("Tickler: a reminder raised", Text("CMET Glossary"));
                Assert.Contains("Continuity of Care", Text("IPC Measures Glossary"));
                // One window a glossary (two keys open the GPRA one), and the treatment prompts.
                Assert.Equal(glossaries.Values.Distinct().Count() + 1, views.Count);
                Assert.All(views, v => Assert.NotEmpty(TextOf(v).Trim()));
            }
            finally
            {
                // Closed in a finally, so no glossary window carries over into another test.
                views.ForEach(v => v.Close());
            }
        }

        /// <summary>
        /// Glossaries opened one after another, each closed from its File menu before the next (the
        /// CMET one twice), show their text without an error from the text box.
        /// </summary>
        [Fact]
        public void GlossariesOpenOneAfterAnother()
        {
            DiCareMain main = LogIn();
            Exception error = null;
            // Only the first exception raised on the UI thread is kept.
            System.Threading.ThreadExceptionEventHandler handler = (s, e) => error = error ?? e.Exception;
            Application.ThreadException += handler;
            try
            {
                foreach (string key in new[] { "Reminders Glossary", "CMET Glossary", "CMET Glossary" })
                {
                    Click(main, key);
                    // Lets pending UI work run, so an error from filling the text box is raised
                    // before the check.
                    Application.DoEvents();
                    // Single proves the previous glossary was closed before this one opened.
                    DTextView view = Application.OpenForms.OfType<DTextView>().Single();
                    Assert.Null(error);
                    Assert.Contains(key == "CMET Glossary" ? "Tickler: a reminder raised" : "Reminder Name: Blood pressure check", TextOf(view));
                    var menu = Field<UltraToolbarsManager>(view, "utbmTextViewMainMenu");
                    // Closes the window through its File menu's tool handler, as a user would.
                    Call(view, "utbm_ToolClick", menu, new ToolClickEventArgs(menu.Tools["Close"], null));
                    Application.DoEvents();
                }
            }
            finally
            {
                // Unsubscribed and any remaining views closed, so later tests start clean.
                Application.ThreadException -= handler;
                Application.OpenForms.OfType<DTextView>().ToList().ForEach(v => v.Close());
            }
        }

        [Fact]
        public void AboutAndWhatsNewShowTheirText()
        {
            DiCareMain main = LogIn();
            string about = null;
            Click(main, "About iCare", f =>
            {
                // The About window is built on DTextView, so its text is read through TextOf.
                about = TextOf(f);
                Close(f, DialogResult.OK);
            });
            DataRow version = Server("BQI GET VERSION INFO^BQI").Rows[0];
            // The version shown comes from the server's version information.
            Assert.Contains("RPMS Server iCare Installation Version " + version["MAJ_VER"], about);

            // What's New opens without a modal loop, so Click returns and the window is then found
            // among the open forms.
            Click(main, "What's New?");
            Form whatsNew = Application.OpenForms.OfType<GalvoZa.iCare.Documentation.Internal.WhatsNewDialog>().Single();
            try
            {
                Assert.Equal("What's New in iCare 1.0.0.0", whatsNew.Text);
                // The text must come from the file, not from a not-found message.
                Assert.DoesNotContain("Could not locate", TextOf(whatsNew));
                // The file must sit beside the program's assembly.
                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(DiCareMain).Assembly.Location), "iCareWhatsNew.rtf")));
            }
            finally
            {
                whatsNew.Close();
            }
        }
    }
}
