/*
 * Drives DPanelView through its private handlers on owner 101's panels 1 and 3, and checks what
 * the grids, dialogs and server calls show afterwards. Each fact logs in, opens a view with Open,
 * picks tabs and rows as a user would, and runs a toolbar or menu handler through Click or
 * Answering. Callbacks answer the modal windows. Work that must run inside a dialog's own modal
 * loop is posted to it with BeginInvoke. WaitForLoad follows every step that starts a load. The
 * main window's refresh time is shared by all facts: Open holds the refresh off and Dispose lets
 * it run again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.iCare;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// The panel view's tabs and actions on the stand-in server, through DPanelView's
    /// own methods and handlers.
    /// </summary>
    public class PanelViewJobsTests : IDisposable
    {
        /// <summary>
        /// xUnit calls this after every fact, because it makes a new instance for each one.
        /// MinValue undoes the MaxValue that Open sets, so nothing outside this class inherits the
        /// held-off refresh.
        /// </summary>
        public void Dispose()
        {
            // The main window refreshes again for the tests that follow.
            iCareDocumentManager.DiCareMain.LastRefresh = DateTime.MinValue;
        }

        /// <summary>
        /// owner and ien pick the panel. Every fact here uses owner 101, with panel 1 (MY PATIENTS)
        /// or panel 3, which holds the registers.
        /// </summary>
        private static DPanelView Open(int owner, int ien)
        {
            // The main window that the view refreshes after saves; its panel list is not this
            // view's job, so its refresh is held off.
            iCareDocumentManager.DiCareMain.DocManager = iCareDocumentManager.Current;
            // MaxValue makes the last refresh look as recent as it can be. Both settings are made
            // before PanelViewTests.Open, so they are already in place for anything the view does
            // while it opens.
            iCareDocumentManager.DiCareMain.LastRefresh = DateTime.MaxValue;
            return PanelViewTests.Open(owner, ien);
        }

        /// <summary>
        /// Opens MARSH's MY PATIENTS (1001, 1005, 1009, ..., 1029) on the tab, and on the sub tab
        /// of the tab control named, as the user's clicks do; returns the cells of the columns
        /// of each row of the grid that the tab's load filled.
        /// </summary>
        private static string[] Loaded(string tab, string grid, string columns, string tabs = null, string subTab = null)
        {
            // Each call logs in again, so every Loaded call starts from a fresh session, whatever
            // earlier facts did.
            TestSite.LogIn();
            // The view is disposed when the block ends. The cells are copied into strings before
            // that, because the grid does not outlive the view.
            using (DPanelView view = Open(101, 1))
            {
                var utc = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "utcPanelView");
                // Tab keys match the tab captions used in the facts, for example "Reminders Agg"
                // and "GPRA Agg". Selecting a tab starts that tab's load.
                utc.SelectedTab = utc.Tabs[tab];
                // The grid is filled in the background, so this wait must come before any read.
                // Without it the grid could still be empty or half filled.
                WaitForLoad(view);
                if (tabs != null)
                {
                    // A second tab control sits inside the first tab, for example
                    // utcEventTrackingOptions under CMET. It is looked up only after the outer tab
                    // has loaded.
                    utc = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, tabs);
                    utc.SelectedTab = utc.Tabs[subTab];
                    WaitForLoad(view);
                }
                // The grid name and the column keys must match the designer names and the data
                // columns. An unknown column key makes r.Cells[c] throw, and the fact fails there.
                return Cells(Field<UltraGrid>(view, grid), columns);
            }
        }

        /// <summary>The cells of the columns (joined by spaces) of each row of the grid, in order.</summary>
        private static string[] Cells(UltraGrid grid, string columns)
        {
            // An empty cell still adds its space. With columns "DFN,R_FLU,R_BP", a row with no due
            // BP reads "1005 <date> " with a trailing space, and a row with both cells empty reads
            // "1021  ". The rows are then sorted, so the expected arrays are written in sorted
            // order and do not depend on the grid's own order.
            return grid.Rows.Select(r => string.Join(" ", columns.Split(',').Select(c => r.Cells[c].Text))).OrderBy(t => t).ToArray();
        }

        /// <summary>The date shown for that many days from today.</summary>
        private static string Day(int days)
        {
            // "MMM" is the abbreviated month name of the current culture, so the expected text
            // follows the same culture as the grid. Day(-3) is three days before today.
            return DateTime.Today.AddDays(days).ToString("MMM dd, yyyy");
        }

        /// <summary>
        /// Only 1001 and 1009 of the eight panel patients have consults, so the grid holds two
        /// rows.
        /// </summary>
        [Fact]
        public void ConsultsTabListsTheConsultsOfThePanelsPatients()
        {
            // The columns are the patient, the service and the status, joined by spaces in the
            // order listed.
            Assert.Equal(new[] { "1001 NEPHROLOGY COMPLETE", "1009 PULMONOLOGY COMPLETE" }, Loaded("Consults", "ugdConsults", "DFN,SERVICE,CONS_STATUS"));
        }

        [Fact]
        public void ReferralsTabListsTheReferralsOfThePanelsPatients()
        {
            // A patient with two referrals, such as 1013, gives two rows. Sorting puts DIETITIAN
            // before GYNECOLOGY.
            Assert.Equal(new[] { "1009 PULMONOLOGY ACTIVE", "1013 DIETITIAN CLOSED", "1013 GYNECOLOGY PENDING", "1017 PLASTIC SURGERY PENDING" },
                Loaded("Referrals", "ugdReferrals", "DFN,REFERRED_TO,REF_STATUS"));
        }

        /// <summary>
        /// Each patient gives one row, with a column per reminder. A reminder that is not due
        /// leaves its cell empty.
        /// </summary>
        [Fact]
        public void RemindersTabShowsThePanelsPatientsReminders()
        {
            // Each patient's influenza vaccine is due DUE_IN_DAYS from today (reminders.txt); 1001's blood pressure check too:
            // his flu shot was 100 days ago (due every 365 days), his blood pressure 3 days ago (every 180).
            Assert.Equal(new[] { "1001 " + Day(265) + " " + Day(177), "1005 " + Day(60) + " ", "1009 " + Day(-3) + " ", "1013 " + Day(-1) + " ",
                "1017 " + Day(7) + " ", "1021  ", "1025  ", "1029  " }, Loaded("Reminders", "ugdReminders", "DFN,R_FLU,R_BP"));
        }

        /// <summary>
        /// Each row gives a reminder, then the number of patients who have it, then how many of
        /// them are overdue.
        /// </summary>
        [Fact]
        public void RemindersAggregatedTabCountsThePanelsReminders()
        {
            // Of five influenza reminders two are overdue; the blood pressure check is not due yet.
            Assert.Equal(new[] { "Blood pressure check 1 0", "Hemoglobin A1c 0 0", "Influenza vaccine 5 2" }, Loaded("Reminders Agg", "ugdRemindersAgg", "REMINDER,PATIENTS,DUE"));
        }

        /// <summary>
        /// Each row gives the measure, then its numerator, then its denominator.
        /// </summary>
        [Fact]
        public void NationalMeasuresAggregatedTabCountsThePanelsPatientsPerMeasure()
        {
            // The denominators follow each measure's ages and sex (1001 is 86, 1005-1013 children, 1017-1029 adult women).
            Assert.Equal(new[] { "Cervical Cancer Screening 0 3", "Childhood Immunizations 3 3", "Controlling High Blood Pressure 0 4", "Depression Screening 3 8",
                "Diabetes: Good Glycemic Control 0 4", "Tobacco Cessation 1 8" }, Loaded("GPRA Agg", "ugdGPRAAgg", "INDICATOR,NUMERATOR,DENOMINATOR"));
        }

        /// <summary>
        /// This fact selects the CMET tab first and then its inner "Tracked Events" tab. Loaded
        /// waits for a load after each selection.
        /// </summary>
        [Fact]
        public void CmetTrackedEventsTabListsThePanelsTrackedEvents()
        {
            // The patient is read from HIDE_DFN, a column the grid keeps hidden. Cells reads it by
            // key all the same.
            Assert.Equal(new[] { "1009 F MAMMOGRAM SCREENING OPEN", "1013 F PAP SMEAR CLOSED" }, Loaded("CMET", "ugdTrackedEvents", "HIDE_DFN,SEX,BTPWTENM,BTPWTSTA", "utcEventTrackingOptions", "Tracked Events"));
        }

        /// <summary>A tracked event's findings, follow-ups and notifications come into the Tracked Events tab as their codes.</summary>
        [Fact]
        public void CmetTrackedEventsShowTheirFindingsFollowUpsAndNotifications()
        {
            // This fact repeats Loaded's steps in full, because it needs the view to stay open
            // while it opens the worksheet.
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                var utc = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "utcPanelView");
                utc.SelectedTab = utc.Tabs["CMET"];
                WaitForLoad(view);
                utc = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "utcEventTrackingOptions");
                utc.SelectedTab = utc.Tabs["Tracked Events"];
                WaitForLoad(view);
                // Single fails if 1009 has no tracked event, or has more than one. The row comes
                // from the grid's DataTable rather than its cells, because code values are checked
                // here.
                DataRow row = ((DataTable)Field<UltraGrid>(view, "ugdTrackedEvents").DataSource).Rows.Cast<DataRow>().Single(r => r["HIDE_DFN"].ToString() == "1009");
                // These are the finding, follow-up and notification columns. The row holds their
                // codes, not display text.
                Assert.Equal(new[] { "CHECK", "TICKLER", "N/A" }, new[] { "BTPWTFND", "BTPWTFUP", "BTPWTNOT" }.Select(c => row[c].ToString()));

                // Its worksheet saved from here (OK, Yes) refreshes the row, which still reads its interpretation.
                UltraGrid ugd = Field<UltraGrid>(view, "ugdTrackedEvents");
                // The worksheet opens on the selected grid row, so the 1009 row is found by its
                // hidden DFN and selected on its own.
                Select(ugd, ugd.Rows.Single(r => r.Cells["HIDE_DFN"].Text == "1009").Index);
                // The interpretation is captured before the save. The later assertion then
                // compares the same DataRow object with these saved values.
                string[] loaded = { row["BTPWTINT"].ToString(), row["BTPWTINT_HIDDEN"].ToString() };
                // The worksheet form is kept so that it can be disposed after Click returns.
                Form sheet = null;
                Click(view, "Open CMET Worksheet", f =>
                {
                    // The worksheet is a DGenEditForm. Every other window met along the way, such
                    // as the save confirmation, falls through to Yes below.
                    if (f is DGenEditForm)
                    {
                        sheet = f;
                        DGenEdit edit = ((DGenEditForm)f).GenEditControl;
                        edit.GetControl("BTPEVCOM").Text = "seen by radiology";
                        // Apply is posted rather than called. It then runs from the worksheet's
                        // own modal loop after ShowDialog has started, and the boxes it opens are
                        // answered as they appear.
                        f.BeginInvoke(new Action(() => Call(edit, "ubtnApply_Click", null, EventArgs.Empty)));
                        return;
                    }
                    f.DialogResult = DialogResult.Yes;
                });
                // If no DGenEditForm appeared, sheet is still null here and the fact fails with a
                // NullReferenceException.
                sheet.Dispose();
                Assert.Equal(new[] { "ABNORMAL", "ABNORMAL" }, loaded);
                // The expected values come first: the row read after the refresh must still hold
                // the interpretation it had before the save.
                Assert.Equal(loaded, new[] { row["BTPWTINT"].ToString(), row["BTPWTINT_HIDDEN"].ToString() });
            }
        }

        /// <summary>
        /// These are the planned events on the CMET "Planned Events" inner tab. Each is the next
        /// event and its date, counted in days from today.
        /// </summary>
        [Fact]
        public void CmetFollowUpsTabListsThePanelsEventsToCome()
        {
            // Day(10) and Day(150) are how far from today each planned event falls.
            Assert.Equal(new[] { "1009 BREAST ULTRASOUND " + Day(10), "1013 PAP SMEAR " + Day(150) }, Loaded("CMET", "ugdPlannedEvents", "HIDE_DFN,BTPWNENM,BTPWNEDT", "utcEventTrackingOptions", "Planned Events"));
        }

        /// <summary>
        /// Panel 3 holds the registers, so this fact opens (101, 3) rather than MY PATIENTS.
        /// </summary>
        [Fact]
        public void RegisterRemindersTabShowsTheRegisterPatientsReminders()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 3))
            {
                // RegisterMain selects the Registers tab and the Asthma register and waits for
                // both loads. Only then does the Reminders sub tab have a register to work on.
                RegisterMain(view, "Asthma");
                var tabs = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "utcRegister");
                tabs.SelectedTab = tabs.Tabs["Reminders"];
                // The sub tab starts its own load, so another wait is needed before the grid is
                // read.
                WaitForLoad(view);
                // Of the asthma register's 1009 and 1015, only 1009 has a reminder due (influenza, 3 days ago).
                Assert.Equal(new[] { "1009 " + Day(-3) }, Cells(Field<UltraGrid>(view, "ugdRegisterReminders"), "DFN,R_FLU"));
            }
        }

        /// <summary>
        /// Runs the view's menu tool (the panel view's toolbar handler) while answer closes each
        /// modal window it opens; returns the windows met.
        /// </summary>
        private static List<string> Click(DPanelView view, string tool, Action<Form> answer)
        {
            // The menu's tools are keyed by their captions, for example "Open Patient" or
            // "Repopulate". An unknown key throws in tools.Tools[tool].
            var tools = Field<UltraToolbarsManager>(view, "utbmPanelView");
            // The handler is invoked as the toolbar manager would call it, with the manager as
            // sender and no tool list. It runs inside Answering, so any modal window it opens is
            // handed to answer and the call can return.
            return Answering(() => Call(view, "utbmPanelView_ToolClick", tools, new ToolClickEventArgs(tools.Tools[tool], null)), answer);
        }

        /// <summary>
        /// As TestSite.Answering, each window answered once: an answer that opens
        /// a message box of its own is not repeated while that box is up.
        /// </summary>
        private static List<string> Answering(Action run, Action<Form> answer)
        {
            // The set remembers the forms already answered. The callback can be called again for a
            // form that is still open, for example while a message box that the answer itself
            // opened is up.
            var answered = new HashSet<Form>();
            return TestSite.Answering(run, f =>
            {
                // HashSet.Add returns false for a form already in the set, so that form is not
                // answered a second time.
                if (answered.Add(f))
                {
                    answer(f);
                }
            });
        }

        /// <summary>
        /// With no indexes given, Select only clears the selection. The indexes are row positions
        /// in the grid, not DFNs.
        /// </summary>
        private static void Select(UltraGrid ugd, params int[] rows)
        {
            // Any earlier selection is dropped first, so only the listed rows take part in the
            // action.
            ugd.Selected.Rows.Clear();
            foreach (int i in rows)
            {
                ugd.Rows[i].Selected = true;
            }
        }

        [Fact]
        public void RepopulateRestoresRemovedPatientsAfterSavingTheEdit()
        {
            TestSite.LogIn();
            // The panel list is made part of the main window here. Repopulate closes the view, and
            // the view then works through the main window.
            mdiPanelList list = PanelListInMainWindow();
            try
            {
                // The view is not put in a using block, because Repopulate closes it. The asserts
                // below check that it closed.
                DPanelView view = Open(101, 1);
                UltraGrid ugd = Field<UltraGrid>(view, "ugdPatients");
                Select(ugd, 0);
                // The first argument is false, and the handler is called directly, so the removal
                // does not go through Click.
                Call(view, "RemoveSelectedPatients", false, ugd);

                // The question about keeping manual changes is answered No, so the removal is not
                // kept through the repopulate. Every other box is answered Yes, including the
                // offer to save the edit first.
                List<string> met = Click(view, "Repopulate", f => f.DialogResult = (Message(f) ?? "").Contains("keep your manual changes") ? DialogResult.No : DialogResult.Yes);

                // This checks that the keep-changes question was really asked, so the No above
                // took effect.
                Assert.Contains(met, m => m.Contains("keep your manual changes"));
                // The removal was saved; closed, the view has the server repopulate in the background.
                Assert.True(view.IsDisposed || !view.Visible);
                // Once the view has closed, the server rebuilds the list, so the count is polled
                // until all eight patients are back.
                WaitUntil(() => Server("BQI GET PATIENT LIST BY PANEL^101^1").Rows.Count == 8);
                // Asserted again after the wait, so a wait that ends without eight rows fails here
                // with both counts shown.
                Assert.Equal(8, Server("BQI GET PATIENT LIST BY PANEL^101^1").Rows.Count);
            }
            finally
            {
                // Hidden, not closed (as PanelListTests does).
                list.Hide();
            }
        }

        /// <summary>
        /// The panel definition is edited through the view's menu. The fact then checks the open
        /// view's Panel and, once the view is closed, the server.
        /// </summary>
        [Fact]
        public void DefinitionEditedFromTheViewIsSavedAndShown()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                List<string> met = Click(view, "Edit Panel Properties", f =>
                {
                    if (f is DPanelDef)
                    {
                        // Only the second description box is changed, so the saved value can be
                        // recognised afterwards.
                        Field<TextBox>(f, "txtPanelDesc2").Text = "Edited from the panel view";
                        // Run from the dialog's own loop: the boxes the save opens are answered in turn.
                        f.BeginInvoke((Action)(() => Call(f, "ubtnSave_Click", f, EventArgs.Empty)));
                    }
                    else
                    {
                        // Every box the save opens, and every other window, is answered Yes. That
                        // includes the confirmation of the save.
                        f.DialogResult = DialogResult.Yes;
                    }
                });

                // The windows met are named as "Type: title", so the part before ':' is the form's
                // type. The definition dialog must be the first window met.
                Assert.Equal("DPanelDef", met[0].Split(':')[0]);
                // The open view's Panel already carries the new description, without being
                // reopened.
                Assert.Equal("Edited from the panel view", view.Panel.PanelDesc);
                // The view shows the panel's patients again.
                WaitForLoad(view);
                // The edit must not change the panel's contents: the same eight patients load
                // again.
                Assert.Equal(8, Field<UltraGrid>(view, "ugdPatients").Rows.Count);
            }
            // The check runs after the using block, so the value comes from the server and not
            // from the disposed view.
            Assert.Equal("Edited from the panel view", Server("BQI GET PANEL DEF^101^1").Rows[0]["PANEL_DESCRIPTION"].ToString());
        }

        [Fact]
        public void OpenPatientOpensARecordPerSelectedPatient()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                UltraGrid ugd = Field<UltraGrid>(view, "ugdPatients");
                Select(ugd, 0, 1);
                // The DFNs are read before the click, because the action may reload the grid.
                var dfns = new[] { Convert.ToInt32(ugd.Rows[0].Cells["DFN"].Value), Convert.ToInt32(ugd.Rows[1].Cells["DFN"].Value) };

                // The records open as tabs of the main window.
                Assert.NotEqual(IntPtr.Zero, iCareDocumentManager.DiCareMain.Handle);
                // Any window the action opens is answered Yes.
                Click(view, "Open Patient", f => f.DialogResult = DialogResult.Yes);
                try
                {
                    // Each selected DFN must have its own patient view in the document manager.
                    Assert.All(dfns, d => Assert.NotNull(iCareDocumentManager.Current.GetPatientViewByDFN(d)));
                }
                finally
                {
                    foreach (int d in dfns)
                    {
                        // The ?. skips a record that never opened. The other records are still
                        // closed for the facts that follow.
                        iCareDocumentManager.Current.GetPatientViewByDFN(d)?.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Each link prefix is paired with the title its detail text must contain.
        /// </summary>
        [Theory]
        [InlineData("V:", "VISIT FILE DISPLAY")]
        [InlineData("R:", "RADIOLOGY CASE")]
        public void LinkedResultOfAnEventOpensItsDetail(string link, string title)
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                // The queued events are not loaded when the view opens, so this call asks for them
                // and the wait follows.
                view.RefreshQueuedEvents();
                WaitForLoad(view);
                UltraGrid ugd = Field<UltraGrid>(view, "ugdQueuedEvents");
                // First takes the first queued event whose hidden result holds the prefix. The
                // fact fails if none does.
                UltraGridRow row = ugd.Rows.First(r => r.Cells["BTPWQRES_HIDDEN"].Text.Contains(link));
                Select(ugd, row.Index);
                string text = null;

                // As a double click on the result cell of the queued events.
                List<string> met = Answering(() => Call(view, "ViewSelectedResult", ugd), f =>
                {
                    text = Field<RichTextBox>(f, "rtbpTextView").Text;
                    f.DialogResult = DialogResult.Cancel;
                });

                // Single requires that exactly one window, the text view, was opened.
                Assert.StartsWith("DTextView", met.Single());
                Assert.Contains(title, text);
                // The detail must belong to the selected row's patient, which is checked through
                // its HRN.
                Assert.Contains(row.Cells["HRN"].Text, text);
            }
        }

        [Fact]
        public void MailMergeListsTheSelectedPatients()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                UltraGrid ugd = Field<UltraGrid>(view, "ugdPatients");
                // Rows 0 and 2 are chosen, not neighbours, so the export can be told apart from a
                // plain range of rows.
                Select(ugd, 0, 2);
                DataTable export = null;
                var tabs = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "utcPanelView");
                // Mail Merge works on the current tab. These asserts make sure the view opened on
                // Patient List, which is both the selected and the active tab.
                Assert.Equal("Patient List", tabs.SelectedTab?.Key);
                Assert.Equal("Patient List", tabs.ActiveTab?.Key);

                List<string> met = Click(view, "Mail Merge", f =>
                {
                    // The as cast gives null for any other window, so export ends up holding the
                    // DGridView's table.
                    export = (f as DGridView)?.FormDataTable;
                    f.DialogResult = DialogResult.Cancel;
                });

                // Both sides are sorted, so the export's row order does not matter. Only the
                // selected DFNs must be in it.
                Assert.Equal(new[] { ugd.Rows[0].Cells["DFN"].Text, ugd.Rows[2].Cells["DFN"].Text }.OrderBy(d => d),
                    export.Rows.Cast<DataRow>().Select(r => r["DFN"].ToString()).OrderBy(d => d));
            }
        }

        [Fact]
        public void CreateRegisterAddsTheSelectedPatientsToANewRegister()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                UltraGrid ugd = Field<UltraGrid>(view, "ugdPatients");
                Select(ugd, 0, 1);

                List<string> met = Click(view, "Create Register", f =>
                {
                    if (f is DCreateRegister)
                    {
                        // The name and description are the dialog's two text boxes. Select is
                        // posted so that it runs in the dialog's own loop.
                        Field<TextBox>(f, "txtName").Text = "PANEL VIEW REGISTER";
                        Field<TextBox>(f, "txtDescription").Text = "Made from a panel";
                        f.BeginInvoke((Action)(() => Call(f, "ubtnSelect_Click", f, EventArgs.Empty)));
                    }
                    else
                    {
                        // Every other box, including the message reporting the new register, is
                        // answered OK.
                        f.DialogResult = DialogResult.OK;
                    }
                });

                // The count in the message is 2, matching the two selected rows.
                Assert.Contains("MessageBox: New register 'PANEL VIEW REGISTER' created with 2 patients.", met);
            }
        }

        [Fact]
        public void AcceptedDiagnosticTagsShowTheirNewStatus()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                // The diagnostic tags load only on request, so the wait follows before the grid is
                // read.
                view.RefreshDiagnosticTags();
                WaitForLoad(view);
                UltraGrid ugd = Field<UltraGrid>(view, "ugdDiagnosticTags");
                // The rows not yet accepted are grouped by tag, largest group first. Taking two
                // from that group gives two patients who share the same tag.
                var rows = ugd.Rows.Where(r => r.Cells["STATUS"].Value.ToString() != "A")
                    .GroupBy(r => r.Cells["DIAG_CAT_IEN"].Value.ToString()).OrderByDescending(g => g.Count()).First().Take(2).ToList();
                string tag = rows[0].Cells["DIAG_CAT_IEN"].Value.ToString(), reason = null;
                string[] dfns = rows.Select(r => r.Cells["DFN"].Text).ToArray();
                ugd.Selected.Rows.Clear();
                rows.ForEach(r => r.Selected = true);

                // Status "A" is applied to the grid's selection. A reason dialog then asks why
                // before the update is saved.
                List<string> met = Answering(() => Call(view, "UpdateDxTag", ugd.Selected, "A"), f =>
                {
                    if (f is DTagReason)
                    {
                        Control input = Field<Control>(f, "dblpTagInput");
                        // The first reason option is picked and its text recorded. The comment
                        // shown later is expected to read in those words.
                        RadioButton pick = input.Controls["dblpReasons"].Controls.OfType<RadioButton>().First();
                        pick.Checked = true;
                        reason = pick.Text;
                        input.Controls["rtbOther"].Text = "Reviewed with the provider";
                        // OK is posted so that it runs in the reason dialog's own loop. The boxes
                        // the save opens are then answered OK by the branch below.
                        f.BeginInvoke((Action)(() => Call(f, "ubtnOK_Click", f, EventArgs.Empty)));
                    }
                    else
                    {
                        f.DialogResult = DialogResult.OK;
                    }
                });

                Assert.Equal("DTagReason", met[0].Split(':')[0]);
                // The update reloads the tags, so the grid is looked up again after the wait
                // instead of reusing rows that may be stale.
                WaitForLoad(view);
                // The status, and the reason picked in its words.
                Assert.All(dfns, d => Assert.Equal("A " + reason, string.Join(" ", new[] { "STATUS", "COMMENT" }.Select(c => Field<UltraGrid>(view, "ugdDiagnosticTags").Rows
                    .Single(r => r.Cells["DFN"].Text == d && r.Cells["DIAG_CAT_IEN"].Value.ToString() == tag).Cells[c].Value))));
            }
        }

        [Fact]
        public void TagActivityListsEachStatusOfThePatientsTagsAndTheirFactors()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                view.RefreshDiagnosticTags();
                WaitForLoad(view);
                UltraGrid ugd = Field<UltraGrid>(view, "ugdDiagnosticTags");
                // Single requires 1001 to have exactly one tag row. Its history is what Activity
                // shows.
                Select(ugd, ugd.Rows.Single(r => r.Cells["DFN"].Text == "1001").Index);
                string statuses = null, factors = null;

                List<string> met = Click(view, "Activity", f =>
                {
                    DataTable history = Field<DataSet>(f, "m_dsTagHistory").Tables["TagHistory"];
                    // The statuses are read before the detail box is ticked, while the history
                    // holds one row per status.
                    statuses = string.Join(",", history.Rows.Cast<DataRow>().Select(r => r["STATUS"]));
                    Field<CheckBox>(f, "chkShowDetail").Checked = true;
                    // With detail shown, the table holds more rows than before: the two statuses
                    // become four rows, one for each problem or visit behind them.
                    factors = string.Join(",", history.Rows.Cast<DataRow>().Select(r => r["PROB_VISIT_IEN"]));
                    f.DialogResult = DialogResult.Cancel;
                });

                Assert.StartsWith("DTagHistory", met.Single());
                // Proposed by the nightly run, then accepted; each with the problem and the visit coded I10.
                Assert.Equal("P,A", statuses);
                // The factor values repeat, so both statuses rest on the same problem and the same
                // visit.
                Assert.Equal("P701,V5101,P701,V5101", factors);
            }
        }

        [Fact]
        public void ColumnTakenOutOfThePatientLayoutLeavesTheList()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                string removed = null;
                // The Patient List layout dialog opens from the menu. Its tree of shown columns is
                // edited and saved within the dialog.
                List<string> met = Click(view, "View Layout", f =>
                {
                    if (f is DViewLayout)
                    {
                        var shown = Field<Infragistics.Win.UltraWinTree.UltraTree>(f, "utrColsToDisp");
                        // The last shown column is taken out, and its key is recorded for the
                        // checks below.
                        var node = shown.Nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().Last();
                        removed = node.Key;
                        shown.SelectedNodes.Clear();
                        node.Selected = true;
                        // Remove and then Save run in one posted action, in that order, inside the
                        // dialog's loop. Saving first would keep the column.
                        f.BeginInvoke((Action)(() =>
                        {
                            Call(f, "ubtnRemfromDisp_Click", f, EventArgs.Empty);
                            Call(f, "ubtnSave_Click", f, EventArgs.Empty);
                        }));
                    }
                    else
                    {
                        f.DialogResult = DialogResult.Yes;
                    }
                });

                Assert.Equal("DViewLayout", met[0].Split(':')[0]);
                WaitForLoad(view);
                // The panel holds one layout per layout type. Single fails if there is none for
                // the patient list, or more than one.
                PnlLayout layout = view.Panel.Layouts.Cast<PnlLayout>().Single(l => l.LayoutType == ViewLayoutType.PatientList);
                Assert.DoesNotContain(removed, layout.ColumnOrder.Split('\u001D'));
                UltraGrid ugd = Field<UltraGrid>(view, "ugdPatients");
                // The grid may either drop the column or keep it hidden. Either one passes.
                Assert.True(!ugd.Rows.Band.Columns.Exists(removed) || ugd.Rows.Band.Columns[removed].Hidden);
            }
        }

        [Fact]
        public void TabGridsShowTheirLayoutsCaptionsAndName()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                var utc = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "utcPanelView");
                utc.SelectedTab = utc.Tabs["Reminders"];
                WaitForLoad(view);
                // The Reminders grid carries a column for each reminder, captioned with the
                // reminder's name.
                Assert.Equal(new[] { "Patient Name", "HRN", "Age", "Hemoglobin A1c", "Influenza vaccine", "Blood pressure check" }, Captions(Field<UltraGrid>(view, "ugdReminders")));
                utc.SelectedTab = utc.Tabs["Consults"];
                WaitForLoad(view);
                // The user's own columns: the Consults layout without Service.
                Click(view, "Consults Layout", f =>
                {
                    if (f is DViewLayout)
                    {
                        Field<RadioButton>(f, "radCustom").Checked = true;
                        var shown = Field<Infragistics.Win.UltraWinTree.UltraTree>(f, "utrColsToDisp");
                        shown.SelectedNodes.Clear();
                        // Single fails unless exactly one shown node is captioned "Service".
                        shown.Nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().Single(n => n.Text == "Service").Selected = true;
                        f.BeginInvoke((Action)(() =>
                        {
                            Call(f, "ubtnRemfromDisp_Click", f, EventArgs.Empty);
                            Call(f, "ubtnSave_Click", f, EventArgs.Empty);
                        }));
                    }
                    else
                    {
                        f.DialogResult = DialogResult.Yes;
                    }
                });
                WaitForLoad(view);
                // After the save and reload, Service is gone and the other columns keep their
                // order.
                Assert.Equal(new[] { "Patient Name", "HRN", "Date", "Status" }, Captions(Field<UltraGrid>(view, "ugdConsults")));
                Assert.StartsWith("Layout: Customized", Field<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>(view, "ustsPanelView").Panels["Layout"].Text);
                // The diagnostic tags grid has its designer band's captions, the tag by its name only.
                view.RefreshDiagnosticTags();
                WaitForLoad(view);
                // Captions leaves out hidden columns, so the raw DIAG_CAT_IEN key must not appear,
                // while "Tag Name" must.
                string[] tags = Captions(Field<UltraGrid>(view, "ugdDiagnosticTags"));
                Assert.Contains("Tag Name", tags);
                Assert.DoesNotContain("DIAG_CAT_IEN", tags);
            }
        }

        /// <summary>The captions of the grid's shown columns, in order (the indicator columns have none).</summary>
        internal static string[] Captions(UltraGrid grid)
        {
            // Hidden columns and columns with an empty caption are left out. The rest are ordered
            // by VisiblePosition, which follows what the user sees, not the column collection's
            // order.
            return grid.Rows.Band.Columns.Cast<UltraGridColumn>().Where(c => !c.Hidden && c.Header.Caption.Length > 0)
                .OrderBy(c => c.Header.VisiblePosition).Select(c => c.Header.Caption).ToArray();
        }

        /// <summary>
        /// Opens the panel's Registers tab on the register whose REGISTER is given.
        /// </summary>
        private static UltraGrid RegisterMain(DPanelView view, string register)
        {
            // The Registers tab fills the register box when it loads, so the wait comes before the
            // box is read.
            var tabs = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "utcPanelView");
            tabs.SelectedTab = tabs.Tabs["Registers"];
            WaitForLoad(view);
            ComboBox registers = Field<ComboBox>(view, "cboRegisters");
            // The box is bound to a DataView. The index is found by the REGISTER value. If the
            // name is missing, FindIndex gives -1, and that clears the selection.
            registers.SelectedIndex = ((DataView)registers.DataSource).Cast<DataRowView>().ToList().FindIndex(r => r["REGISTER"].ToString() == register);
            // Choosing a register starts the load of its main grid. The grid is returned only
            // after the wait.
            WaitForLoad(view);
            return Field<UltraGrid>(view, "ugdRegisterMain");
        }

        [Fact]
        public void RegisterLayoutOpensWithTheRegistersColumns()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 3))
            {
                // The same view is reused for all three registers, so each pass also checks that
                // switching registers updates the layout and the toolbar.
                foreach (string register in new[] { "Asthma", "DIABETES", "HIV Management System" })
                {
                    RegisterMain(view, register);
                    string[] listed = null;
                    List<string> met = Click(view, "Register Layout", f =>
                    {
                        listed = Field<Infragistics.Win.UltraWinTree.UltraTree>(f, "utrColsToDisp").Nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().Select(n => n.Text).ToArray();
                        f.DialogResult = DialogResult.Cancel;
                    });
                    Assert.Equal(new[] { "DViewLayout" }, met.Select(m => m.Split(':')[0]));
                    // Only the patient name and the columns with "Status" in them are compared, so
                    // the layout's other columns may differ from one register to the next.
                    Assert.Equal(new[] { "Patient Name", "Register Status", "Status Date" }, listed.Where(c => c == "Patient Name" || c.Contains("Status")));
                    // The HMS Help tool is visible only while the HIV Management System register
                    // is open.
                    Assert.Equal(register == "HIV Management System", Field<UltraToolbarsManager>(view, "utbmPanelView").Tools["HMS Help"].SharedProps.Visible);
                }
            }
        }

        [Fact]
        public void RegisterBatchEditSetsTheFieldOfEachSelectedPatient()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 3))
            {
                UltraGrid ugd = RegisterMain(view, "Asthma");
                // The Asthma register holds two patients, and both are selected below.
                Assert.Equal(2, ugd.Rows.Count);
                Select(ugd, 0, 1);

                List<string> met = Click(view, "Register Update", f =>
                {
                    if (f is DRegBatchEdit)
                    {
                        Control input = Field<Control>(f, "dblpInput");
                        ((ComboBox)input.Controls["cboRegisterParam"]).SelectedValue = "REG_STATUS";
                        ((ComboBox)input.Controls["REG_STATUS"]).SelectedValue = "D";
                        f.BeginInvoke((Action)(() => Call(f, "ubtnOK_Click", f, EventArgs.Empty)));
                    }
                    else
                    {
                        f.DialogResult = DialogResult.OK;
                    }
                });

                // The dialog is the only window met, so the save opens no box of its own.
                Assert.Equal(new[] { "DRegBatchEdit: Batch Update Asthma Data" }, met);
                // The server is read directly, so the check does not depend on what the view
                // shows.
                DataTable saved = Server("BQI GET REG DATA BY PANEL^101^3^ASTHMA");
                Assert.Equal(2, saved.Rows.Count);
                Assert.All(saved.Rows.Cast<DataRow>(), r => Assert.Equal("DECEASED", r["REG_STATUS"].ToString()));
                // The view shows the saved status.
                WaitForLoad(view);
                // The view reloads after the save, and each row shows the new status.
                Assert.All(Field<UltraGrid>(view, "ugdRegisterMain").Rows, r => Assert.Equal("DECEASED", r.Cells["REG_STATUS"].Text));
            }
        }

        [Fact]
        public void BatchEditWithoutAFieldChosenIsRefusedAndSavesNothing()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 3))
            {
                UltraGrid ugd = RegisterMain(view, "Asthma");
                Select(ugd, 0, 1);

                List<string> met = Click(view, "Register Update", f =>
                {
                    if (f is DRegBatchEdit)
                    {
                        // OK with no field chosen; the refusal leaves the dialog open, to be cancelled.
                        f.BeginInvoke((Action)(() =>
                        {
                            // OK with no field chosen makes a message box appear while this posted
                            // action runs. The else branch answers it OK, and only then does
                            // Cancel close the dialog.
                            Call(f, "ubtnOK_Click", f, EventArgs.Empty);
                            Call(f, "ubtnCancel_Click", f, EventArgs.Empty);
                        }));
                    }
                    else
                    {
                        f.DialogResult = DialogResult.OK;
                    }
                });

                // met[0] is the batch dialog itself, so the refusal is the second window met.
                Assert.Equal("MessageBox: Batch parameter not selected - unable to save", met[1]);
                // The two patients keep their earlier statuses, sorted here, so nothing was saved.
                Assert.Equal(new[] { "ACTIVE", "INACTIVE" }, Server("BQI GET REG DATA BY PANEL^101^3^ASTHMA").Rows.Cast<DataRow>().Select(r => r["REG_STATUS"].ToString()).OrderBy(x => x));
            }
        }

        [Fact]
        public void TabsHiddenInThePreferencesStayHidden()
        {
            TestSite.LogIn();
            // The user's preferences hide the Orders and Flags tabs of the panel view.
            Assert.Equal("1", Server("BQI SET USER GUI TABS^Panel^37\u001CH\u001D31\u001CH").Rows[0]["RESULT"].ToString());
            using (DPanelView view = Open(101, 1))
            {
                var tabs = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "utcPanelView");
                Assert.False(tabs.Tabs["Orders"].Visible);
                // The tab hidden under the Flags preference has the key "Alerts".
                Assert.False(tabs.Tabs["Alerts"].Visible);
                Assert.True(tabs.Tabs["Consults"].Visible);
                // The menu's Orders tool is hidden along with its tab.
                Assert.False(Field<UltraToolbarsManager>(view, "utbmPanelView").Tools["Orders"].SharedProps.Visible);
            }
        }

        [Fact]
        public void ClosingTheViewOffersToSaveAndUnlocksThePanel()
        {
            TestSite.LogIn();
            // The panel is locked up front, as opening it for editing would do, so that closing
            // the view can be seen to unlock it.
            Assert.Equal(iCareDocumentManager.LockResultEnum.Success, iCareDocumentManager.Current.AttemptPanelLock("101", "1", "MY PATIENTS", true));
            DPanelView view = Open(101, 1);
            // The view is shown, so Close goes through the form's normal closing, where the save
            // offer is made.
            view.Show();
            UltraGrid ugd = Field<UltraGrid>(view, "ugdPatients");
            Select(ugd, 0, 1);
            // Two patients are removed, which changes the panel without saving it. The lock is
            // checked before the close.
            Call(view, "RemoveSelectedPatients", false, ugd);
            Assert.Single(Server("BQI GET LOCKED PANELS").Rows.Cast<DataRow>(), r => r["PANEL_IEN"].ToString() == "1" && r["OWNER"].ToString() == "101");

            // Yes saves the changes. The message must be the only window met.
            List<string> met = Answering(() => view.Close(), f => f.DialogResult = DialogResult.Yes);

            Assert.StartsWith("MessageBox: Panel view has been changed.\nPatients have been added or removed.", met.Single());
            Assert.True(view.IsDisposed);
            // Of the eight patients, two are marked "R" (removed), leaving 8 - 2 = 6.
            Assert.Equal(6, Server("BQI GET PATIENT LIST BY PANEL^101^1").Rows.Cast<DataRow>().Count(r => r["HIDE_MANUAL"].ToString() != "R"));
            // The lock row for owner 101 and panel 1 is gone once the view has closed.
            Assert.DoesNotContain(Server("BQI GET LOCKED PANELS").Rows.Cast<DataRow>(), r => r["PANEL_IEN"].ToString() == "1" && r["OWNER"].ToString() == "101");
        }

        [Fact]
        public void TrackEventTracksEachSelectedQueuedEventOfThePanel()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                view.RefreshQueuedEvents();
                WaitForLoad(view);
                UltraGrid ugd = Field<UltraGrid>(view, "ugdQueuedEvents");
                // Rows already tracked or superseded are skipped, with the status compared in
                // upper case. Two of the rows left are selected.
                List<UltraGridRow> rows = ugd.Rows.Where(r => r.Cells["HIDE_BTPWQSTS"].Text.ToUpper() != "TRACKED" && r.Cells["HIDE_BTPWQSTS"].Text.ToUpper() != "SUPERSEDED").Take(2).ToList();
                Assert.Equal(2, rows.Count);
                // The event IEN of each row is kept so that the events can be found in the
                // server's tracked list.
                string[] events = rows.Select(r => r.Cells["HIDE_CMET_IEN"].Text).ToArray();
                // Each row carries its patient's sex, which Batch Process shows.
                Assert.All(rows, r => Assert.Equal("F", r.Cells["SEX"].Text));
                ugd.Selected.Rows.Clear();
                rows.ForEach(r => r.Selected = true);

                Form dialog = null;
                List<string> met = Click(view, "Track Event", f =>
                {
                    if (f is DQueuedEventsTrack)
                    {
                        dialog = f;
                        Field<TextBox>(f, "txtComment").Text = "Results to review";
                        // OK is posted so that it runs in the dialog's own loop after ShowDialog
                        // has started. The boxes it opens are answered OK.
                        f.BeginInvoke((Action)(() => Call(f, "btnOK_Click", f, EventArgs.Empty)));
                    }
                    else
                    {
                        f.DialogResult = DialogResult.OK;
                    }
                });

                // The code leaves the dialog to the finalizer, which Mono's forms do not survive.
                dialog.Dispose();
                // The track dialog must be the first window met.
                Assert.StartsWith("DQueuedEventsTrack", met[0]);
                // The trailing "T" asks the server for the panel's tracked events.
                DataTable tracked = Server("BTPW GET EVENTS BY PANEL^101^1^T");
                Assert.All(events, e => Assert.Contains(tracked.Rows.Cast<DataRow>(), r => r["HIDE_CMET_IEN"].ToString() == e));
                // The rows of the queued list show their new status.
                Assert.All(rows, r => Assert.Equal("TRACKED", r.Cells["HIDE_BTPWQSTS"].Text.ToUpper()));
            }
        }

        [Fact]
        public void TrackedEventsGridShowsTheColumnsOfItsLayoutUnderTheirNames()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                // The tracked events are loaded on request, before the layout dialog is opened on
                // them.
                view.RefreshTrackedEvents();
                WaitForLoad(view);
                string[] listed = null;
                List<string> met = Click(view, "Tracked Events Layout", f =>
                {
                    var shown = Field<Infragistics.Win.UltraWinTree.UltraTree>(f, "utrColsToDisp");
                    listed = shown.Nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().Select(n => n.Text).ToArray();
                    f.DialogResult = DialogResult.Cancel;
                });

                Assert.Equal("DViewLayout", met.Single().Split(':')[0]);
                Assert.Contains("Preceding Event", listed);
                UltraGrid ugd = Field<UltraGrid>(view, "ugdTrackedEvents");
                // The shown captions must equal the dialog's list, in the same order, using the
                // filter and order that Captions uses.
                Assert.Equal(listed, ugd.Rows.Band.Columns.Cast<UltraGridColumn>().Where(c => !c.Hidden && c.Header.Caption.Length > 0)
                    .OrderBy(c => c.Header.VisiblePosition).Select(c => c.Header.Caption));
            }
        }

        /// <summary>
        /// Answers the Designated Provider form with the role and provider given and presses its
        /// Apply; returns the error shown beside the role (the form stays open on an error and is
        /// cancelled).
        /// </summary>
        private static Action<Form> ProviderForm(string role, string provider, Action<string> roleError)
        {
            return f =>
            {
                // The form may not be the provider form, for example a box that Apply opens. Those
                // are answered OK below.
                var form = f as DGenEditForm;
                if (form == null)
                {
                    f.DialogResult = DialogResult.OK;
                    return;
                }
                DGenEdit edit = form.GenEditControl;
                edit.GetControl("BQIPROLE").Text = role;
                ((ComboBox)edit.GetControl("BQIPROV")).SelectedValue = provider;
                // Apply is called directly, not posted. It validates and saves while the form is
                // still up, so any box it opens reaches Answering, which does not answer this form
                // twice.
                Call(edit, "ubtnApply_Click", null, EventArgs.Empty);
                // The error beside the role box is passed to the caller. An empty string means the
                // role was accepted.
                roleError(Field<ErrorProvider>(edit, "errorProvider1").GetError(edit.GetControl("BQIPROLE")));
                // The form is still visible only when Apply refused. It is then cancelled so that
                // Click can return.
                if (f.Visible)
                {
                    f.DialogResult = DialogResult.Cancel;
                }
            };
        }

        [Fact]
        public void UpdateProviderGivesEachSelectedPatientTheProviderOfTheRole()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                UltraGrid ugd = Field<UltraGrid>(view, "ugdPatients");
                Select(ugd, 0, 1);
                string[] dfns = { ugd.Rows[0].Cells["DFN"].Text, ugd.Rows[1].Cells["DFN"].Text };

                // The role check must show no error for a known role.
                List<string> met = Click(view, "Update Provider", ProviderForm("CASE MANAGER", "105", e => Assert.Equal("", e)));

                // The form's title carries the number of selected patients, here 2.
                Assert.Equal("DGenEditForm: Update Designated Provider - 2 patient(s)", met[0]);
                // Each patient's providers must include the chosen role, with the provider picked
                // for it.
                Assert.All(dfns, d => Assert.Contains(Server("BQI PATIENT PROVIDERS^" + d).Rows.Cast<DataRow>(),
                    r => r["BQIPROLE"].ToString() == "CASE MANAGER" && r["BQIPROV"].ToString() == "QUIMBY,SARA"));
                // The view reloads after the update. The wait keeps that load from running on into
                // the next fact.
                WaitForLoad(view);
            }
        }

        [Fact]
        public void UpdateProviderRefusesAMissingOrUnknownRoleAndChangesNobody()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                UltraGrid ugd = Field<UltraGrid>(view, "ugdPatients");
                Select(ugd, 0, 1);
                string dfn = ugd.Rows[0].Cells["DFN"].Text;
                string name = ugd.Rows[0].Cells["PATIENT_NAME"].Text;
                // The provider count is taken first, so the end of the fact can show that nothing
                // was added.
                int before = Server("BQI PATIENT PROVIDERS^" + dfn).Rows.Count;
                string error = null;

                // The form itself refuses an empty role and stays open.
                List<string> met = Click(view, "Update Provider", ProviderForm("", "105", e => error = e));
                // An empty role stops the form before any server call, so the form is the only
                // window met.
                Assert.Single(met);
                Assert.NotEqual("", error);

                // The server refuses a role it does not know, for each patient.
                met = Click(view, "Update Provider", ProviderForm("DOCTOR", "105", e => error = e));
                // The server's refusal lists each patient by name, followed by its reason.
                Assert.StartsWith("MessageBox: The designated provider could not be updated for:\n" + name + " -- ", met[1]);
                Assert.Contains("provider role DOCTOR", met[1]);
                // The count is unchanged, so neither refusal saved anything.
                Assert.Equal(before, Server("BQI PATIENT PROVIDERS^" + dfn).Rows.Count);
                WaitForLoad(view);
            }
        }

        [Fact]
        public void NoteProcessMakesAndSignsTheLettersOfTheSelectedPatients()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                UltraGrid ugd = Field<UltraGrid>(view, "ugdPatients");
                Select(ugd, 0, 2);
                string[] dfns = { ugd.Rows[0].Cells["DFN"].Text, ugd.Rows[2].Cells["DFN"].Text };

                // With no default clinics in the user's preferences the batch is refused.
                Server("BQI SET USER PREFS^P^FLLOC=@\u001cTLLOC=@\u001cCHLOC=@");
                List<string> met = Click(view, "Note Process", f => f.DialogResult = DialogResult.OK);
                // The refusal is the only window: no form opens while the clinics are unset.
                Assert.Equal(new[] { "MessageBox: You must select default clinics in user preferences before being able to enter batches." }, met);

                // Setting one default clinic is enough for the batch to go ahead.
                Server("BQI SET USER PREFS^P^FLLOC=1");
                string[] listed = null;
                DGenEditForm dialog = null;
                met = Click(view, "Note Process", f =>
                {
                    if (f is DLetterView letter)
                    {
                        // One letter for every listed patient, saved as a batch, under the first title (CHART REVIEW NOTE).
                        f.BeginInvoke((Action)(() => LettersTests.WriteLetter(letter, "71", "Overdue screening", "Please call the clinic.")));
                        return;
                    }
                    if (f is GalvoZa.iCare.Controls.DInputBox)
                    {
                        // The input box asks for the user's signature code, and Ok answers it.
                        Ok(f, "MARSH123");
                        return;
                    }
                    var form = f as DGenEditForm;
                    if (form == null)
                    {
                        // Printing the signed letters is declined.
                        f.DialogResult = (Message(f) ?? "").Contains("print") ? DialogResult.No : DialogResult.OK;
                        return;
                    }
                    dialog = form;
                    DGenEdit edit = form.GenEditControl;
                    // The patients listed in the form's event grid are recorded, so they can be
                    // compared with the selection.
                    listed = ((DataTable)((GalvoZa.iCare.Controls.MultipleItemEditor)edit.GetControl("SELEVT")).UltraGrid.DataSource)
                        .Rows.Cast<DataRow>().Select(r => r["DFN"].ToString()).ToArray();
                    ((ComboBox)edit.GetControl("BQINOTT")).SelectedValue = "L";
                    f.BeginInvoke((Action)(() =>
                    {
                        // Saved before the letters are made: refused, the form stays open.
                        Call(edit, "ubtnApply_Click", null, EventArgs.Empty);
                        ((Button)edit.GetControl("BTPWLNK")).PerformClick();
                        // The first Apply is refused because no letters have been made yet. The
                        // link button then makes them, and the second Apply saves.
                        Call(edit, "ubtnApply_Click", null, EventArgs.Empty);
                        if (f.Visible)
                        {
                            f.DialogResult = DialogResult.Cancel;
                        }
                    }));
                });

                // The code leaves the form to the finalizer, which Mono's forms do not survive.
                dialog.Dispose();
                // The Note Process form is the first window met, and the refusal of the first
                // Apply is the second.
                Assert.Equal("DGenEditForm: Note Process", met[0]);
                Assert.Equal(dfns.OrderBy(d => d), listed.OrderBy(d => d));
                Assert.StartsWith("MessageBox: The Notification Type selected requires that a note be created in TIU", met[1]);
                // Each selected patient's letter was signed with the user's code and reads back from the server.
                foreach (string dfn in dfns)
                {
                    // Single requires exactly one note with the letter's subject for each patient.
                    DataRow note = Server("BQI PATIENT DOCUMENTS^" + dfn + "^ALL").Select("SUBJECT = 'Overdue screening'").Single();
                    Assert.Equal("COMPLETED", note["STATUS"]);
                    // The note's text is read back through its TIUDA and must equal the letter's
                    // body.
                    Assert.Equal("Please call the clinic.", Server("BTPW GET NOTE TEXT^" + note["TIUDA"]).Rows[0]["REPORT_TEXT"]);
                }
            }
        }

        [Fact]
        public void DiagnosticTagsToolbarAddTagTagsTheSelectedPatient()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                var tabs = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "utcPanelView");
                tabs.SelectedTab = tabs.Tabs["Diagnostic Tags"];
                WaitForLoad(view);
                UltraGrid ugd = Field<UltraGrid>(view, "ugdDiagnosticTags");
                Select(ugd, 0);
                string dfn = ugd.Rows[0].Cells["DFN"].Text, tag = null;
                var tools = Field<UltraToolbarsManager>(view, "utbmDiagnosticTags");

                // The Diagnostic Tags toolbar has its own handler. Its Add is sent straight to
                // that handler.
                List<string> met = Answering(() => Call(view, "utbmDiagnosticTags_ToolClick", tools, new ToolClickEventArgs(tools.Tools["Add"], null)), f =>
                {
                    // The first tag the patient lacks, with a reason.
                    Control input = Field<Control>(f, "dblpTagInput");
                    // The tag is whatever the dialog selects first, and it is recorded for the
                    // check below.
                    tag = ((ComboBox)input.Controls["cboDxTag"]).SelectedValue.ToString();
                    input.Controls["dblpReasons"].Controls.OfType<RadioButton>().First().Checked = true;
                    input.Controls["rtbOther"].Text = "Seen in clinic";
                    f.BeginInvoke((Action)(() => Call(f, "ubtnOK_Click", f, EventArgs.Empty)));
                });

                Assert.StartsWith("DTagReason", met[0]);
                WaitForLoad(view);
                // After the reload, the patient must have a row for the tag with status "A".
                Assert.Contains(Field<UltraGrid>(view, "ugdDiagnosticTags").Rows, r => r.Cells["DFN"].Text == dfn
                    && r.Cells["DIAG_CAT_IEN"].Value.ToString() == tag && r.Cells["STATUS"].Value.ToString() == "A");
            }
        }

        /// <summary>The Consults toolbar's Remove (key "Remove") runs the menu's Remove Patient on that tab.</summary>
        [Fact]
        public void ConsultsToolbarRemoveTakesTheSelectedPatientOffThePanel()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                var tabs = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "utcPanelView");
                tabs.SelectedTab = tabs.Tabs["Consults"];
                WaitForLoad(view);
                UltraGrid ugd = Field<UltraGrid>(view, "ugdConsults");
                // FindIndex gives -1 if 1001 has no consult row, and then ugd.Rows[-1] throws.
                Select(ugd, ugd.Rows.ToList().FindIndex(r => r.Cells["DFN"].Text == "1001"));
                var tools = Field<UltraToolbarsManager>(view, "utbmConsults");

                List<string> met = Answering(() => Call(view, "utbmConsults_ToolClick", tools, new ToolClickEventArgs(tools.Tools["Remove"], null)), f => f.DialogResult = DialogResult.Yes);

                // The confirmation names the number of selected patients. Yes removes them.
                Assert.Equal("MessageBox: Remove the 1 selected patient(s) from this panel?", met.Single());
                WaitForLoad(view);
                // With 1001 off the panel, only 1009's consult is left.
                Assert.Equal(new[] { "1009 PULMONOLOGY COMPLETE" }, Cells(Field<UltraGrid>(view, "ugdConsults"), "DFN,SERVICE,CONS_STATUS"));
            }
        }

        /// <summary>The Referrals toolbar's Add (key "Add", outside Diagnostic Tags) runs the menu's Add Patient on that tab.</summary>
        [Fact]
        public void ReferralsToolbarAddAddsTheFoundPatientToThePanel()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                var tabs = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "utcPanelView");
                tabs.SelectedTab = tabs.Tabs["Referrals"];
                WaitForLoad(view);
                var tools = Field<UltraToolbarsManager>(view, "utbmReferrals");

                List<string> met = Answering(() => Call(view, "utbmReferrals_ToolClick", tools, new ToolClickEventArgs(tools.Tools["Add"], null)), f =>
                {
                    // The dialog searches by the name typed into its search box.
                    Field<TextBox>(f, "txtSearch").Text = "BRANTLEY";
                    f.BeginInvoke((Action)(() =>
                    {
                        Call(f, "ubtnFindPatient_Click", null, EventArgs.Empty);
                        Call(f, "ubtnSelect_Click", null, EventArgs.Empty);
                        // The dialog is closed after Select, so Answering can return.
                        f.Close();
                    }));
                });

                Assert.StartsWith("DSelectPatient", met.Single());
                WaitForLoad(view);
                // The added patient's referral now appears in the Referrals grid.
                Assert.Contains("1002 OPTOMETRY ACTIVE", Cells(Field<UltraGrid>(view, "ugdReferrals"), "DFN,REFERRED_TO,REF_STATUS"));
            }
        }

        /// <summary>The Reminders Aggregated toolbar's Glossary is the Reminders one.</summary>
        [Fact]
        public void RemindersAggregatedToolbarGlossaryShowsTheRemindersGlossary()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                var tabs = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "utcPanelView");
                tabs.SelectedTab = tabs.Tabs["Reminders Agg"];
                WaitForLoad(view);
                var tools = Field<UltraToolbarsManager>(view, "utbmRemindersAgg");
                // Made by the program's start; the glossaries keep their tables in it.
                iCareDocumentManager.Current.GlobalDataSet = new DataSet("GlobalDataSet");
                // Glossary opens its window without showing it modally, so the handler is called
                // directly and the window is found among the open forms.
                Call(view, "utbmRemindersAgg_ToolClick", tools, new ToolClickEventArgs(tools.Tools["Glossary"], null));
                // Single finds the one window that carries this title. The using block closes it
                // after it has been read.
                using (DTextView glossary = Application.OpenForms.OfType<DTextView>().Single(v => v.Text == "RPMS iCare - Reminders Glossary"))
                {
                    Assert.Contains("Reminder Name: Blood pressure check", MainToolsTests.TextOf(glossary));
                }
            }
        }
    }
}
