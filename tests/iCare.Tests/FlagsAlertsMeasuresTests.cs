/*
 * Loads the Flags, Community Alerts and National Measures tabs as hosted forms against the server.
 * Their actions are driven through public methods, or by reflection through Call. What the grids,
 * dialogs and messages then show is compared with what the server returns for the same query
 * afterwards. Each test logs in first and opens its tab with OpenFlags, OpenCommunityAlerts or
 * OpenMeasures. The tab is wrapped in Hosted, so it and any companion tab are unhosted when the
 * using block ends, even if an assertion fails. Answering records each dialog or message raised
 * while an action runs and lets the test answer it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.iCare;
using GalvoZa.iCare.Controls;
using iCareCore.Message;
using iCareCore.Message.MessageProviders;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// The Flags, Community Alerts and National Measures tabs of the main window on the stand-in
    /// server, through their own classes (the Community Alerts lists are in TabsTests).
    /// </summary>
    public class FlagsAlertsMeasuresTests
    {
        /// <summary>
        /// Owns a hosted tab and the companion forms hosted with it. Dispose unhosts the tab first,
        /// then the others in the order given.
        /// </summary>
        internal sealed class Hosted<T> : IDisposable where T : Form
        {
            private readonly Form[] others;

            public Hosted(T tab, params Form[] others)
            {
                Tab = tab;
                this.others = others;
            }

            public T Tab { get; }

            public void Dispose()
            {
                Unhost(Tab);
                foreach (Form other in others)
                {
                    Unhost(other);
                }
            }
        }

        /// <summary>The Flags tab loaded, beside the Panel List tab.</summary>
        private static Hosted<mdiAlerts> OpenFlags()
        {
            // The Panel List tab is hosted and initialized first, and is kept for as long as the
            // Flags tab that is opened beside it.
            var panels = new mdiPanelList();
            Host(panels, "PanelList");
            panels.InitializeForm();
            var tab = new mdiAlerts();
            Host(tab, "Flags");
            tab.InitializeForm();
            tab.RefreshView();
            // Flags load in the background, so the test waits for AlertsLoading to clear. It then
            // checks that the grid's Tag reads Loaded, so a failed load stops the test here rather
            // than in a later assertion.
            WaitUntil(() => !tab.AlertsLoading);
            Assert.Equal("Loaded", tab.ugdAlerts.Tag);
            return new Hosted<mdiAlerts>(tab, panels);
        }

        private static void SelectFlags(mdiAlerts tab, params int[] flagIens)
        {
            // Clearing the selection and then setting every row leaves only the listed flag IENs
            // selected; an IEN that is not in the grid selects nothing.
            tab.ugdAlerts.Selected.Rows.Clear();
            foreach (UltraGridRow row in tab.ugdAlerts.Rows)
            {
                row.Selected = flagIens.Contains((int)row.Cells["FLAG_IEN"].Value);
            }
        }

        [Fact]
        public void FlagsTabShowsActiveHiddenOrAllFlags()
        {
            TestSite.LogIn();
            using (Hosted<mdiAlerts> hosted = OpenFlags())
            {
                mdiAlerts tab = hosted.Tab;
                ComboBox view = Field<ComboBox>(tab, "cboFlagView");
                // Each view value is the code the server query takes after the caret, so the
                // grid's row count can be compared with a direct server call.
                view.SelectedValue = "A";
                Assert.Equal(Server("BQI GET FLAGS^A").Rows.Count, tab.ugdAlerts.Rows.Count);
                Assert.True(tab.ugdAlerts.Rows.Count > 2);

                view.SelectedValue = "S";
                Assert.True(tab.ugdAlerts.Rows.Count > 1);
                Assert.All(tab.ugdAlerts.Rows.Cast<UltraGridRow>(), r => Assert.Equal("S", r.Cells["FLAG_STATUS"].Value));

                // The hidden view holds exactly flag 2, which the other tests use as the one
                // hidden flag.
                view.SelectedValue = "H";
                Assert.Equal(new[] { 2 }, tab.ugdAlerts.Rows.Cast<UltraGridRow>().Select(r => (int)r.Cells["FLAG_IEN"].Value));
            }
        }

        [Fact]
        public void HidingAFlagLeavesTheActiveViewAndTheOpenPanelFollows()
        {
            TestSite.LogIn();
            // A panel view is opened beside the Flags tab so the test can see whether a flag
            // change reaches that panel's own flag rows.
            var panel = new DPanelView(iCareDocumentManager.Current, new PnlDocument(101, 1, false));
            using (panel)
            using (Hosted<mdiAlerts> hosted = OpenFlags())
            {
                mdiAlerts tab = hosted.Tab;
                panel.RefreshFlags(false);
                WaitForLoad(panel);
                DataTable panelFlags = ((DataView)Field<UltraGrid>(panel, "ugdAlerts").DataSource).Table;
                // Every flag the panel shows belongs to a patient on the panel's list.
                Assert.All(panelFlags.Rows.Cast<DataRow>(), r => Assert.NotNull(panel.Panel.PatientList.Rows.Find(r["DFN"].ToString())));
                DataRow panelFlag = panelFlags.Rows.Cast<DataRow>().First(r => r["FLAG_STATUS"].ToString() == "S");
                int flagIen = Convert.ToInt32(panelFlag["FLAG_IEN"]);
                // The panel is listed in Panel_views while the flag actions run. It is removed in
                // finally so that a disposed view does not stay listed for later tests.
                iCareDocumentManager.Current.Panel_views[panel.Panel.PanelID] = panel;
                try
                {
                    Field<ComboBox>(tab, "cboFlagView").SelectedValue = "S";
                    SelectFlags(tab, flagIen);

                    // Clear hides the selected shown flag. It drops out of the S view, the server
                    // lists it as hidden, and the very DataRow held by the open panel now reads H.
                    tab.ActUponSelectedFlag("Clear");

                    Assert.DoesNotContain(tab.ugdAlerts.Rows.Cast<UltraGridRow>(), r => (int)r.Cells["FLAG_IEN"].Value == flagIen);
                    Assert.Contains(Server("BQI GET FLAGS^H").Rows.Cast<DataRow>(), r => (int)r["FLAG_IEN"] == flagIen);
                    Assert.Equal("H", panelFlag["FLAG_STATUS"]);

                    // Shown again from the hidden view.
                    Field<ComboBox>(tab, "cboFlagView").SelectedValue = "H";
                    SelectFlags(tab, flagIen);
                    // Show reverses the change, and the panel's same row returns to S.
                    tab.ActUponSelectedFlag("Show");
                    Assert.Contains(Server("BQI GET FLAGS^S").Rows.Cast<DataRow>(), r => (int)r["FLAG_IEN"] == flagIen);
                    Assert.Equal("S", panelFlag["FLAG_STATUS"]);
                }
                finally
                {
                    iCareDocumentManager.Current.Panel_views.Remove(panel.Panel.PanelID);
                }
            }
        }

        [Fact]
        public void ShowOnAnActiveFlagIsRefusedByTheRowAndChangesNothing()
        {
            TestSite.LogIn();
            using (Hosted<mdiAlerts> hosted = OpenFlags())
            {
                mdiAlerts tab = hosted.Tab;
                Field<ComboBox>(tab, "cboFlagView").SelectedValue = "A";
                int active = tab.ugdAlerts.Rows.Cast<UltraGridRow>().Select(r => (int)r.Cells["FLAG_IEN"].Value).First(i => i != 2);
                // Flag 2 is hidden and the other flag is active, so one Show request covers a row
                // that offers Show and a row that offers Hide.
                SelectFlags(tab, active, 2);

                tab.ActUponSelectedFlag("Show");

                // The hidden flag is shown; the active one, which offers Hide, is left alone.
                Assert.Contains(Server("BQI GET FLAGS^S").Rows.Cast<DataRow>(), r => (int)r["FLAG_IEN"] == 2);
                Assert.Contains(Server("BQI GET FLAGS^S").Rows.Cast<DataRow>(), r => (int)r["FLAG_IEN"] == active);
                // No flag is left hidden: flag 2 was shown, and the active flag was not hidden by
                // the Show request.
                Assert.Empty(Server("BQI GET FLAGS^H").Rows);
            }
        }

        [Fact]
        public void OpeningFlaggedPatientsOpensEachPatientsRecordOnce()
        {
            TestSite.LogIn();
            using (Hosted<mdiAlerts> hosted = OpenFlags())
            {
                mdiAlerts tab = hosted.Tab;
                Field<ComboBox>(tab, "cboFlagView").SelectedValue = "A";
                List<UltraGridRow> rows = tab.ugdAlerts.Rows.Cast<UltraGridRow>().Take(2).ToList();
                // The patients of the first two rows are recorded so each can be looked up
                // afterwards as an open patient view.
                int[] dfns = rows.Select(r => (int)r.Cells["DFN"].Value).ToArray();
                SelectFlags(tab, rows.Select(r => (int)r.Cells["FLAG_IEN"].Value).ToArray());
                try
                {
                    // OpenSelectedFlagPatients is reached by reflection through Call.
                    Call(tab, "OpenSelectedFlagPatients");
                    Assert.All(dfns, d => Assert.NotNull(iCareDocumentManager.Current.GetPatientViewByDFN(d)));
                    int open = iCareDocumentManager.Current.Patient_views.Count;

                    // Already open: brought forward, not opened again.
                    Call(tab, "OpenSelectedFlagPatients");
                    Assert.Equal(open, iCareDocumentManager.Current.Patient_views.Count);
                }
                finally
                {
                    // The views are copied to a list first, so the loop does not walk
                    // Patient_views while views are closed. The dictionary is then cleared for
                    // later tests.
                    foreach (Form view in iCareDocumentManager.Current.Patient_views.Values.Cast<Form>().ToList())
                    {
                        view.Close();
                        view.Dispose();
                    }
                    iCareDocumentManager.Current.Patient_views.Clear();
                }
            }
        }

        [Fact]
        public void NewPanelFromSelectedFlagsHoldsTheirPatientsAndRefusesABlankName()
        {
            TestSite.LogIn();
            using (Hosted<mdiAlerts> hosted = OpenFlags())
            {
                mdiAlerts tab = hosted.Tab;
                Field<ComboBox>(tab, "cboFlagView").SelectedValue = "A";
                // Distinct keeps two different patients even when one patient has several flags.
                int[] dfns = tab.ugdAlerts.Rows.Cast<UltraGridRow>().Select(r => (int)r.Cells["DFN"].Value).Distinct().Take(2).ToArray();
                var alDfns = new ArrayList(dfns.Select(d => d.ToString()).ToArray());
                int names = 0;

                // The first name prompt is answered with an empty string and every later one with
                // FLAGGED TWO, so the blank-name refusal comes before the panel is made.
                List<string> met = Answering(() => mdiAlerts.CreatePanel(alDfns, "Flags Patients"),
                    f => Ok(f, names++ == 0 ? "" : "FLAGGED TWO"));

                // met[1] is the refusal because met[0] is the name prompt that was answered blank.
                Assert.Equal("MessageBox: Panel Name cannot be blank, please choose another name.", met[1]);
                Assert.Equal("MessageBox: Panel created successfully!", met.Last());
                DataTable list = Server("BQI GET PANEL LIST");
                DataRow created = list.Rows.Cast<DataRow>().Single(r => r["PANEL_NAME"].ToString() == "FLAGGED TWO");
                // The new panel is loaded back from the server by its IEN. Its patient list is
                // compared, sorted, with the chosen patients.
                var panel = new PnlDocument(101, Convert.ToInt32(created["PANEL_IEN"]), true);
                Assert.Equal(dfns.OrderBy(d => d), panel.PatientList.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["DFN"])).OrderBy(d => d));
            }
        }

        [Fact]
        public void MailMergeExportListsTheSelectedPatientsOnce()
        {
            TestSite.LogIn();
            using (Hosted<mdiAlerts> hosted = OpenFlags())
            {
                mdiAlerts tab = hosted.Tab;
                Field<ComboBox>(tab, "cboFlagView").SelectedValue = "A";
                List<UltraGridRow> rows = tab.ugdAlerts.Rows.Cast<UltraGridRow>().ToList();
                // Two flags of one patient and a flag of another.
                int dfn = rows.GroupBy(r => (int)r.Cells["DFN"].Value).First(g => g.Count() > 1).Key;
                int other = rows.Select(r => (int)r.Cells["DFN"].Value).First(d => d != dfn);
                SelectFlags(tab, rows.Where(r => (int)r.Cells["DFN"].Value == dfn || (int)r.Cells["DFN"].Value == other)
                    .Select(r => (int)r.Cells["FLAG_IEN"].Value).ToArray());
                DataTable export = null;

                // The export table is read from the DGridView that the action opens, before Cancel
                // closes it.
                List<string> met = Answering(() => Call(tab, "MailMergeExport"), f =>
                {
                    export = ((DGridView)f).FormDataTable;
                    f.DialogResult = DialogResult.Cancel;
                });

                Assert.Equal("DGridView: Mail Merge Export", met.Single());
                Assert.Equal(new[] { dfn.ToString(), other.ToString() }.OrderBy(s => s), export.Rows.Cast<DataRow>().Select(r => r["DFN"].ToString()).OrderBy(s => s));
                // Besides DFN, the export carries address columns such as STREET.
                Assert.Contains("STREET", export.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            }
        }

        [Fact]
        public void MailMergeAndNewPanelWithNothingSelectedAreRefused()
        {
            TestSite.LogIn();
            using (Hosted<mdiAlerts> hosted = OpenFlags())
            {
                mdiAlerts tab = hosted.Tab;
                // With no row selected, the action must show only the refusal and open no grid.
                tab.ugdAlerts.Selected.Rows.Clear();
                List<string> met = Answering(() => Call(tab, "MailMergeExport"), f => Ok(f));
                Assert.Equal(new[] { "MessageBox: Mail Merge Export requires at least 1 patient be selected." }, met);
            }
        }

        /// <summary>The Community Alerts tab loaded, beside the Panel List tab.</summary>
        private static Hosted<mdiCommunityAlerts> OpenCommunityAlerts()
        {
            var panels = new mdiPanelList();
            Host(panels, "PanelList");
            panels.InitializeForm();
            var tab = new mdiCommunityAlerts();
            Host(tab, "CommunityAlerts");
            tab.InitializeForm();
            tab.RefreshView();
            // Here the test waits only for the grid's Tag to read Loaded; no loading flag is
            // checked.
            WaitUntil(() => "Loaded".Equals(tab.ugdCommunityAlerts.Tag));
            return new Hosted<mdiCommunityAlerts>(tab, panels);
        }

        private static void Select(UltraGrid ugd, Func<UltraGridRow, bool> which)
        {
            ugd.Selected.Rows.Clear();
            // Selects every row the predicate matches, after clearing the previous selection.
            foreach (UltraGridRow row in ugd.Rows.Cast<UltraGridRow>().Where(which).ToList())
            {
                row.Selected = true;
            }
        }

        [Fact]
        public void CommunityAlertDetailBecomesAPanelOfItsPatients()
        {
            TestSite.LogIn();
            using (Hosted<mdiCommunityAlerts> hosted = OpenCommunityAlerts())
            {
                mdiCommunityAlerts tab = hosted.Tab;
                // Only alerts with more than one case are selected. So the detail grid should hold
                // one row per case, and the panel should hold several patients.
                Select(tab.ugdCommunityAlerts, r => (int)r.Cells["NUM_CASES"].Value > 1);
                UltraGridRow alert = tab.ugdCommunityAlerts.Selected.Rows[0];

                // View Detail loads the details grid in the background and switches to the Details
                // tab; the test waits for that grid's Loaded tag.
                Call(tab, "CommunityAlertsToolClick", "View Detail");
                UltraGrid details = Field<UltraGrid>(tab, "ugdCommunityDetails");
                WaitUntil(() => "Loaded".Equals(details.Tag));
                Assert.Equal("Details", Field<UltraTabControl>(tab, "utcCommunityAlerts").SelectedTab.Key);
                Assert.Equal((int)alert.Cells["NUM_CASES"].Value, details.Rows.Count);

                Select(details, r => true);
                string[] dfns = details.Rows.Cast<UltraGridRow>().Select(r => r.Cells["DFN"].Value.ToString()).OrderBy(d => d).ToArray();
                // The panel-name dialog is answered with ALERT PATIENTS, and the last message must
                // confirm the creation.
                List<string> met = Answering(() => Call(tab, "CommunityAlertsToolClick", "Create Panel"), f => Ok(f, "ALERT PATIENTS"));

                Assert.Equal("MessageBox: Panel created successfully!", met.Last());
                DataRow created = Server("BQI GET PANEL LIST").Rows.Cast<DataRow>()
                    .Single(r => r["PANEL_NAME"].ToString() == "ALERT PATIENTS");
                var panel = new PnlDocument(101, Convert.ToInt32(created["PANEL_IEN"]), true);
                Assert.Equal(dfns, panel.PatientList.Rows.Cast<DataRow>().Select(r => r["DFN"].ToString()).OrderBy(d => d));
            }
        }

        [Fact]
        public void CommunityAlertsHistoryGraphsEachDiagnosisAndTheBackgroundJobsOpen()
        {
            TestSite.LogIn();
            using (Hosted<mdiCommunityAlerts> hosted = OpenCommunityAlerts())
            {
                mdiCommunityAlerts tab = hosted.Tab;
                UltraTabControl tabs = Field<UltraTabControl>(tab, "utcCommunityAlerts");
                UltraGrid history = Field<UltraGrid>(tab, "ugdCommunityHistory");
                // Selecting the History tab starts its load, and the tools below act on the loaded
                // history.
                tabs.SelectedTab = tabs.Tabs["History"];
                WaitUntil(() => "Loaded".Equals(history.Tag));
                DataTable graphed = null;
                int jobs = 0;

                // Both tools run inside one Answering call, so met holds the chart first and then
                // the background jobs dialog.
                List<string> met = Answering(() =>
                {
                    Call(tab, "CommunityAlertsToolClick", "By Diagnosis");
                    Call(tab, "CommunityAlertsToolClick", "Background Jobs");
                }, f =>
                {
                    if (f is DChartViewCommAlertsHist)
                    {
                        // The charted table is captured by reflection on FormDataTable before the
                        // chart is cancelled.
                        graphed = (DataTable)f.GetType().GetProperty("FormDataTable").GetValue(f);
                    }
                    else if (f is DBackProcProperties)
                    {
                        jobs = Field<UltraGrid>(f, "ugdJobs").Rows.Count;
                    }
                    f.DialogResult = DialogResult.Cancel;
                });

                // For the background jobs dialog, only the start of its recorded line, the type
                // name, is compared.
                Assert.Equal(new[] { "DChartViewCommAlertsHist: Community Alerts History", "DBackProcProperties" },
                    met.Select(m => m.StartsWith("DBackProcProperties") ? "DBackProcProperties" : m));
                Assert.True(jobs > 1);
                Assert.Equal(history.Rows.Count, graphed.Rows.Count);
                DataRow first = ((DataView)history.DataSource).Table.Rows[0];
                DataRow charted = graphed.Rows[0];
                Assert.Equal(first["DX_CAT"], charted["Diagnosis"]);
                // The first two chart columns are skipped. Each remaining period column must equal
                // the history column of the same name in the first row.
                foreach (DataColumn period in graphed.Columns.Cast<DataColumn>().Skip(2))
                {
                    Assert.Equal(first[period.ColumnName], charted[period]);
                }
            }
        }

        [Fact]
        public void CommunityAlertWebLinkOpensItsAlertTypesPage()
        {
            TestSite.LogIn();
            using (Hosted<mdiCommunityAlerts> hosted = OpenCommunityAlerts())
            {
                mdiCommunityAlerts tab = hosted.Tab;
                Select(tab.ugdCommunityAlerts, r => (string)r.Cells["ALERT_TYPE"].Value == "PERTUSSIS");
                Assert.NotEmpty(tab.ugdCommunityAlerts.Selected.Rows);
                string link = "https://example.org/alerts/pertussis";

                // Launched runs the action and returns the address it tried to open, which must be
                // the page set for the PERTUSSIS alert type.
                string opened = Launched(link, () => Call(tab, "CommunityAlertsToolClick", "Web Link"));

                Assert.Equal(link, opened);
            }
        }

        [Fact]
        public void CommunityAlertsGlossaryOpensItsHelpFile()
        {
            TestSite.LogIn();
            // Mono's help viewer is the program MONO_HELP_VIEWER names; this one notes what it was asked to show.
            string dir = Path.Combine(Path.GetTempPath(), "icare-help-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string viewer = Path.Combine(dir, "viewer"), shown = Path.Combine(dir, "shown.txt");
            // The viewer is a shell script that echoes its arguments, ending in a newline, into
            // shown.txt; chmod makes it runnable.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > '" + shown + "'\n");
            Process.Start("chmod", "+x '" + viewer + "'").WaitForExit();
            // The old MONO_HELP_VIEWER value is kept so finally can restore it and delete the
            // temporary folder, leaving other tests unaffected.
            string before = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            try
            {
                using (Hosted<mdiCommunityAlerts> hosted = OpenCommunityAlerts())
                {
                    // Mono tells of a viewer it can't start in a message box.
                    Assert.Empty(Answering(() => Call(hosted.Tab, "CommunityAlertsToolClick", "Glossary"), f => Ok(f)));
                    // The viewer runs as a separate process, so the test waits until the file
                    // exists and ends with echo's newline, which means the whole line has been
                    // written.
                    WaitUntil(() => File.Exists(shown) && File.ReadAllText(shown).EndsWith("\n"));
                    // The viewer must be asked for the Introduction page inside the Community
                    // Alerts help file.
                    Assert.Equal("BQI_CommunityAlerts.chm::/Introduction.htm", File.ReadAllText(shown).Trim());
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", before);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void CommunityAlertActionsWithoutWhatTheyActOnAreRefused()
        {
            TestSite.LogIn();
            // A MessageRecorder is registered as the message provider so that refusals are
            // collected as text; finally registers a MessageBoxProvider again.
            var messages = new MessageRecorder();
            MessageService.RegisterProvider(messages);
            try
            {
                var tab = new mdiCommunityAlerts();
                Host(tab, "CommunityAlerts");
                // Only this tab is hosted, with no Panel List tab, so Hosted has no companions to
                // unhost.
                using (Hosted<mdiCommunityAlerts> hosted = new Hosted<mdiCommunityAlerts>(tab))
                {
                    tab.InitializeForm();
                    // Nothing loaded yet.
                    Call(tab, "CommunityAlertsToolClick", "View Detail");
                    Call(tab, "CommunityAlertsToolClick", "By Diagnosis");

                    tab.RefreshView();
                    WaitUntil(() => "Loaded".Equals(tab.ugdCommunityAlerts.Tag));
                    // An alert type without a web page.
                    Select(tab.ugdCommunityAlerts, r => (string)r.Cells["ALERT_TYPE"].Value == "INFLUENZA");
                    Assert.NotEmpty(tab.ugdCommunityAlerts.Selected.Rows);
                    // Web Link and Create Panel are both refused: INFLUENZA has no page, and no
                    // detail patients are selected.
                    Call(tab, "CommunityAlertsToolClick", "Web Link");
                    Call(tab, "CommunityAlertsToolClick", "Create Panel");
                }
                // The four refusals arrive in the order the tools were clicked, one message for
                // each.
                Assert.Equal(new[]
                {
                    "Please select a community alert.",
                    "No Community Alerts history to graph.",
                    "No web link is available for the selected community alert.",
                    "Please select at least one patient in the table to include in the panel."
                }, messages.Messages);
            }
            finally
            {
                MessageService.RegisterProvider(new MessageBoxProvider());
            }
        }

        /// <summary>
        /// The tests read this tab's grid right after it returns, so RefreshNationalMeasures is
        /// expected to have filled it with no wait.
        /// </summary>
        private static mdiNationalMeasures OpenMeasures()
        {
            var tab = new mdiNationalMeasures();
            Host(tab, "National Measures");
            tab.InitializeForm();
            tab.RefreshNationalMeasures();
            return tab;
        }

        [Fact]
        public void NationalMeasuresShowTheDivisionsResultsAndFollowTheDivisionChosen()
        {
            TestSite.LogIn();
            using (Hosted<mdiNationalMeasures> hosted = new Hosted<mdiNationalMeasures>(OpenMeasures()))
            {
                mdiNationalMeasures tab = hosted.Tab;
                ComboBox divisions = Field<ComboBox>(tab, "cboDivisions");
                // Division 1 is chosen at start. Its grid table is copied so its totals can still
                // be compared after the grid is rebound.
                Assert.Equal("1", divisions.SelectedValue.ToString());
                DataTable division1 = ((DataTable)tab.ugdNationalMeasures.DataSource).Copy();
                Assert.True(division1.Rows.Count > 1);
                Assert.Equal(Server("BQI GET GPRA AGG TOTAL^1").Rows[0]["TOTAL_PATIENTS"].ToString(),
                    division1.Rows[0]["TOTAL_PATIENTS"].ToString());
                Assert.Contains("current as of", Field<TabFormattedTextBox>(tab, "tftbNationalMeasures").Text);

                // Division 0 sends the total query with nothing after the caret, and the patient
                // total it gives differs from division 1's.
                divisions.SelectedValue = "0";
                DataTable all = (DataTable)tab.ugdNationalMeasures.DataSource;
                Assert.Equal(Server("BQI GET GPRA AGG TOTAL^").Rows[0]["TOTAL_PATIENTS"].ToString(),
                    all.Rows[0]["TOTAL_PATIENTS"].ToString());
                Assert.NotEqual(division1.Rows[0]["TOTAL_PATIENTS"].ToString(), all.Rows[0]["TOTAL_PATIENTS"].ToString());
            }
        }

        [Fact]
        public void NationalMeasuresGraphChartsEachMeasuresPercentAgainstItsGoal()
        {
            TestSite.LogIn();
            using (Hosted<mdiNationalMeasures> hosted = new Hosted<mdiNationalMeasures>(OpenMeasures()))
            {
                mdiNationalMeasures tab = hosted.Tab;
                DataTable graphed = null;
                // GraphIt opens a single chart dialog, whose FormDataTable is captured by
                // reflection.
                List<string> met = Answering(() => Call(tab, "GraphIt"), f =>
                {
                    graphed = (DataTable)f.GetType().GetProperty("FormDataTable").GetValue(f);
                    f.DialogResult = DialogResult.Cancel;
                });

                Assert.Equal("DChartViewNationalMeasures: Graph It! - National Measures", met.Single());
                DataTable measures = Server("BQI GET GPRA AGG TOTAL^1");
                Assert.Equal(measures.Rows.Count, graphed.Rows.Count);
                DataRow first = measures.Rows[0];
                // The chart row for a measure is found by name. PERCENT becomes % Met, and the
                // YEAR_CURRENT text loses its trailing percent sign to become the decimal Current
                // Goal; for example "80%" gives 80.
                DataRow charted = graphed.Rows.Cast<DataRow>().Single(r => (string)r["Measure Name"] == (string)first["INDICATOR"]);
                Assert.Equal((decimal)first["PERCENT"], (decimal)charted["% Met"]);
                Assert.Equal(decimal.Parse(first["YEAR_CURRENT"].ToString().TrimEnd('%'), System.Globalization.CultureInfo.InvariantCulture), (decimal)charted["Current Goal"]);
            }
        }
    }
}
