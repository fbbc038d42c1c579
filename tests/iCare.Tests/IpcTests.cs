/*
 * Drives the IPC tab (mdiIPC) the way a logged-in manager would, and checks its grids, charts,
 * saved preferences and template export against the server's IPC results. Open logs in, installs a
 * Windows Forms synchronization context, shows the tab and initializes it. Each test then selects
 * a tab or calls a private handler by reflection. Grid loads finish asynchronously, so WaitLoaded
 * and WaitUntil pump messages until the grid's Tag reads "Loaded" or the expected column appears.
 * Dialogs raised by tool clicks are answered inside Answering callbacks, which read each chart
 * form's FormDataTable and then cancel it. Results the tab saves are read back through Server
 * queries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalvoZa.iCare;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using ClosedXML.Excel;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// The IPC tab's jobs through mdiIPC, on the stand-in server's IPC results.
    /// </summary>
    public class IpcTests
    {
        /// <summary>The IPC tab of a logged-in manager, shown and set up as the main window does.</summary>
        private static mdiIPC Open()
        {
            // Every test opens the tab through here, so all loads and saved preferences below
            // belong to this manager account.
            TestSite.LogIn("ICMGR1", "ICMGR1!");
            // Completions come back through the context of the thread that starts the load (xunit
            // may run each test on another thread than the one whose context is current).
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The form is shown and its pending messages pumped before InitializeForm runs, and
            // pumped again afterwards, so the initial loads start on a live form and their first
            // posted messages are handled.
            var tab = new mdiIPC();
            tab.Show();
            Application.DoEvents();
            tab.InitializeForm();
            Application.DoEvents();
            return tab;
        }

        /// <summary>Lets the broker's future come back on the UI thread until the grid is loaded.</summary>
        private static UltraGrid WaitLoaded(UltraGrid grid)
        {
            // The loop allows up to 30 seconds, pumping messages every 10 ms so that completions
            // posted to the UI context can run and set the Tag. On timeout it falls through to the
            // assert, which fails and reports the Tag's value instead of hanging.
            DateTime until = DateTime.Now.AddSeconds(30);
            while ((grid.Tag == null || grid.Tag.ToString() != "Loaded") && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // This passes only when the Tag equals the string "Loaded"; any other value left by
            // the load fails here.
            Assert.Equal("Loaded", grid.Tag);
            return grid;
        }

        /// <summary>Selects a tab as the user does: the tab change handler loads its grid.</summary>
        private static UltraGrid SelectTab(mdiIPC tab, string key, string grid)
        {
            // Setting SelectedTab raises the tab control's change handler, which starts that tab's
            // grid load; the named grid is then waited on.
            UltraTabControl tabs = Field<UltraTabControl>(tab, "utcIPC");
            tabs.SelectedTab = tabs.Tabs[key];
            return WaitLoaded(Field<UltraGrid>(tab, grid));
        }

        /// <summary>
        /// Cells come back in row order, so callers that don't depend on the order sort the result
        /// with OrderBy before comparing.
        /// </summary>
        private static string[] Column(UltraGrid grid, string key)
        {
            // The text shown: a provider, team or measure comes as IEN FS name and shows its name.
            return grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells[key].Text).ToArray();
        }

        /// <summary>The Patient Detail list of the named panel, loaded as its Refresh List does.</summary>
        private static UltraGrid PatientDetail(mdiIPC tab, string panel)
        {
            ComboBox panels = Field<ComboBox>(tab, "cboPatientPanel");
            // FindIndex gives -1 when no row has that PANEL_NAME, and setting -1 clears the
            // selection, so the panel name must be one of the combo's rows.
            panels.SelectedIndex = panels.Items.Cast<DataRowView>().ToList().FindIndex(r => r["PANEL_NAME"].ToString() == panel);
            // The load is started directly instead of through the Refresh List button; the wait
            // below depends on this load setting the grid's Tag to "Loaded".
            tab.GetPatientDetailAsync();
            return WaitLoaded(tab.ugdPatientDetail);
        }

        [Fact]
        public void PatientDetailListsTheIpcPanelsPatientsWithTheirMeasuresGroupedByCategory()
        {
            using (mdiIPC tab = Open())
            {
                UltraGrid grid = PatientDetail(tab, "MY PATIENTS");

                Assert.Contains("ARBOR,ANNA", Column(grid, "PN"));
                Assert.Equal(8, grid.Rows.Count); // the 8 patients of MY PATIENTS (data/panel_patients.txt)
                // Measure columns are keyed by their measure code, and the caption comes from the
                // loaded measure set.
                UltraGridColumn continuity = grid.DisplayLayout.Bands[0].Columns["IPC_CONT"];
                Assert.Equal("Continuity of care", continuity.Header.Caption);
                // Measures sit under band groups named by their category; "Quality" belongs to the
                // default version's set.
                Assert.True(grid.DisplayLayout.Bands[0].Groups.Exists("Quality"));

                // Visit/Appt shows each patient's last visit (ARBOR's was 3 days ago, data/visits.txt).
                Field<CheckBox>(tab, "chkExpandPatient").Checked = true;
                // Single fails if the patient is missing or listed twice, so patient names in the
                // test data must be unique within the panel.
                UltraGridRow arbor = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["PN"].Text == "ARBOR,ANNA");
                Assert.False(grid.DisplayLayout.Bands[0].Columns["LVD"].Hidden);
                // The cell's value is compared with a date that has no time part, so the last
                // visit is stored as a bare date.
                Assert.Equal(DateTime.Today.AddDays(-3), arbor.Cells["LVD"].Value);

                // Another version: its measure set replaces the tree and the grid's measures.
                Field<ComboBox>(tab, "cboPatIPCVersion").SelectedValue = "IPCMH";
                // The version change reloads asynchronously, so the checks wait until the new
                // set's measure column exists; only then is the old "Quality" group known to be
                // gone.
                WaitUntil(() => grid.DisplayLayout.Bands[0].Columns.Exists("IPC_BH"));
                Assert.Equal("Behavioral health screening", grid.DisplayLayout.Bands[0].Columns["IPC_BH"].Header.Caption);
                Assert.False(grid.DisplayLayout.Bands[0].Groups.Exists("Quality"));
            }
        }

        [Fact]
        public void DoubleClickingASensitivePatientWarnsAndOpensTheRecordOnYes()
        {
            using (mdiIPC tab = Open())
            {
                UltraGrid grid = PatientDetail(tab, "DIABETES FOLLOW-UP");
                UltraGridRow jaspers = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["PN"].Text == "JASPERS,JONAH");
                // Clearing the selection first leaves only this row selected when the double-click
                // handler runs.
                grid.Selected.Rows.Clear();
                jaspers.Selected = true;
                // The record opens as a tab of the main window.
                iCareDocumentManager.DiCareMain.DocManager = iCareDocumentManager.Current;
                Assert.NotEqual(IntPtr.Zero, iCareDocumentManager.DiCareMain.Handle);
                try
                {
                    // Every form shown during the double-click is answered Yes; the only one
                    // expected is the sensitive-record warning.
                    List<string> met = Answering(() => Call(tab, "ugdPatientDetail_DoubleClickRow", grid, new DoubleClickRowEventArgs(jaspers)),
                        f => f.DialogResult = DialogResult.Yes);

                    // The one message begins with the patient's name and the number in
                    // parentheses; Single also proves that no other form appeared.
                    Assert.StartsWith("MessageBox: JASPERS,JONAH (20163)", met.Single());
                    Assert.NotNull(iCareDocumentManager.Current.GetPatientViewByDFN(1010));
                }
                finally
                {
                    // The patient view is closed even when an assert fails, so later tests don't
                    // find it already open; ?. covers the case where it never opened.
                    iCareDocumentManager.Current.GetPatientViewByDFN(1010)?.Close();
                }
            }
        }

        [Fact]
        public void ProviderDetailCountsEachProvidersPatientsPerMeasure()
        {
            using (mdiIPC tab = Open())
            {
                ComboBox panels = Field<ComboBox>(tab, "cboPanelPanel");
                // The panel is chosen before the tab is selected because selecting the tab starts
                // the load that uses this panel.
                panels.SelectedIndex = panels.Items.Cast<DataRowView>().ToList().FindIndex(r => r["PANEL_NAME"].ToString() == "MY PATIENTS");
                UltraGrid grid = SelectTab(tab, "Provider Detail", "ugdProviderDetail");
                Assert.Contains("MARSH,ELENA", Column(grid, "PROVIDER"));
                Assert.Contains("33%", Column(grid, "PERCENT_MET")); // continuity: 1 of her 3 patients with a result

                // The tab is free again once loaded: Aggregate counts the panel's patients together.
                Field<CheckBox>(tab, "chkAggregated").Checked = true;
                // Checking Aggregate reloads the grid without the per-provider column; the wait
                // ends once that column is gone.
                WaitUntil(() => !grid.DisplayLayout.Bands[0].Columns.Exists("PROVIDER"));
                Assert.False(grid.DisplayLayout.Bands[0].Columns.Exists("PROVIDER"));
                // The row order isn't fixed, so the measure titles are sorted before comparing.
                Assert.Equal(new[] { "Continuity of care", "Empanelment" }, Column(grid, "TITLE").OrderBy(m => m));
            }
        }

        /// <summary>This month's column of a monthly list: its key and the caption the tab gives it.</summary>
        private static readonly string ThisMonth = DateTime.Today.ToString("MMM_yyyy", CultureInfo.InvariantCulture).ToUpperInvariant();

        [Fact]
        public void FacilityAggregatedShowsTheDivisionsMeasuresByMonth()
        {
            using (mdiIPC tab = Open())
            {
                UltraGrid grid = SelectTab(tab, "Facility Aggregated", "ugdFacilityAggregated");

                // One row per measure, of the division logged into (data/divisions.txt).
                Assert.Equal(new[] { "RIVERBEND HEALTH CENTER", "RIVERBEND HEALTH CENTER" }, Column(grid, "FACILITY"));
                Assert.Equal(new[] { "Continuity of care", "Empanelment" }, Column(grid, "IPC_MEAS").OrderBy(m => m));
                // The column's key is the upper-case underscore form, and its header shows the
                // same month as "MMM yyyy".
                Assert.Equal(DateTime.Today.ToString("MMM yyyy", CultureInfo.InvariantCulture), grid.DisplayLayout.Bands[0].Columns[ThisMonth].Header.Caption);
            }
        }

        [Fact]
        public void ClinicDetailWeeklyMeasuresAndTheirChartsShowEachWeek()
        {
            using (mdiIPC tab = Open())
            {
                UltraGrid grid = SelectTab(tab, "Clinic Detail", "ugdClinicDetail");
                // The weekly period picks its default timeframe; each week is named by the Sunday ending it.
                Field<ComboBox>(tab, "cboCDReportPeriod").SelectedValue = "WEEKLY";
                // The Get Measures handler is called directly with a null sender to fetch the
                // weekly columns.
                Call(tab, "ubtnCDGetMeasures_Click", null, EventArgs.Empty);
                // DayOfWeek counts Sunday as 0, so subtracting today's weekday gives the latest
                // Sunday on or before today: a Wednesday (3) goes back 3 days, and a Sunday stays
                // on the same day.
                DateTime sunday = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek);
                WaitUntil(() => grid.DisplayLayout.Bands[0].Columns.Exists(sunday.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)));

                // The behavioral health screening met 15 days ago (data/ipc/results.txt) counts in its week.
                DateTime screened = DateTime.Today.AddDays(-15);
                // Adding (7 − weekday) % 7 days moves forward to the Sunday on or after the
                // screening. A Thursday (4) adds 3 days; a Sunday adds (7 − 0) % 7 = 0 and keeps
                // its own date.
                string week = screened.AddDays((7 - (int)screened.DayOfWeek) % 7).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                UltraGridRow clinic = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["CLIN_LOC"].Text == "BEHAVIORAL HEALTH");
                // The clinic's only result for that week was met, so the week's cell reads "100%".
                Assert.Equal("100%", clinic.Cells[week].Text);
                var charted = new List<object>();
                Answering(() =>
                {
                    Click(tab, "utbmClinicDetail", "By Measure");
                    Click(tab, "utbmClinicDetail", "By Clinic Location");
                }, f =>
                {
                    // FormDataTable is read by reflection whatever the chart form's type is; the
                    // first row's value in the week's column is kept, and Cancel closes the chart.
                    charted.Add(((DataTable)f.GetType().GetProperty("FormDataTable").GetValue(f)).Rows[0][week]);
                    f.DialogResult = DialogResult.Cancel;
                });
                // Both chart views hold the same week's value as the decimal 100, without the
                // percent sign.
                Assert.Equal(new object[] { 100m, 100m }, charted);
            }
        }

        /// <summary>
        /// Raises a toolbar tool the way a click does. It calls the form's handler named after the
        /// toolbar plus "_ToolClick", with the toolbar manager as sender and the tool looked up by
        /// key, so it depends on that handler naming.
        /// </summary>
        private static void Click(mdiIPC tab, string toolbar, string key)
        {
            UltraToolbarsManager manager = Field<UltraToolbarsManager>(tab, toolbar);
            Call(tab, toolbar + "_ToolClick", manager, new ToolClickEventArgs(manager.Tools[key], null));
        }

        [Fact]
        public void TeamAggregatedChartsDrawEachTeamsMeasuresByMeasureAndByTeam()
        {
            using (mdiIPC tab = Open())
            {
                UltraGrid grid = SelectTab(tab, "Team Aggregated", "ugdTeamAggregated");
                var charted = new List<DataTable>();
                var drawn = new List<int>();
                List<string> met = Answering(() =>
                {
                    Click(tab, "utbmTeamAggregated", "By Measure");
                    Click(tab, "utbmTeamAggregated", "By Team");
                }, f =>
                {
                    // Every chart form's table is kept so that each one can be checked against the
                    // grid after all dialogs close.
                    charted.Add((DataTable)f.GetType().GetProperty("FormDataTable").GetValue(f));
                    Assert.Equal("IPC - Team Aggregated", f.GetType().GetProperty("HeaderText").GetValue(f));
                    // Only the filtered chart exposes ChartTable; its row count shows whether it
                    // drew anything.
                    if (f is DChartViewFiltered filtered)
                    {
                        drawn.Add(filtered.ChartTable.Rows.Count);
                    }
                    f.DialogResult = DialogResult.Cancel;
                });

                // The two charts come in click order, each with its own form type and the same
                // caption.
                Assert.Equal(new[] { "DChartViewIPCTeamAggByMeas: Graph It! - IPC - Team Aggregated", "DChartViewIPCTeamAggByTeam: Graph It! - IPC - Team Aggregated" }, met);
                // Single also proves that exactly one of the two charts was a filtered chart.
                Assert.True(drawn.Single() > 0);
                UltraGridRow red = grid.Rows.Cast<UltraGridRow>().First(r => r.Cells["TEAM"].Text == "RED TEAM" && r.Cells["IPC_MEAS"].Text == "Continuity of care");
                foreach (DataTable table in charted)
                {
                    // Each chart table holds one row per grid row.
                    Assert.Equal(grid.Rows.Count, table.Rows.Count);
                    DataRow row = table.Rows.Cast<DataRow>().Single(r => (string)r["Team"] == "RED TEAM" && (string)r["Measure Name"] == "Continuity of care");
                    string percent = red.Cells[ThisMonth].Text;
                    // A cell showing "N/A" must appear in the chart as DBNull; any other text
                    // drops its trailing percent sign and is parsed, so "67%" becomes 67m. The
                    // chart's column is named by the header caption, not the grid key.
                    Assert.Equal(percent == "N/A" ? (object)DBNull.Value : decimal.Parse(percent.TrimEnd('%')), row[grid.DisplayLayout.Bands[0].Columns[ThisMonth].Header.Caption]);
                    Assert.Equal(70m, row["Goal"]);
                }
            }
        }

        [Fact]
        public void ProviderAndFacilityChartsDrawTheirTabsMeasures()
        {
            using (mdiIPC tab = Open())
            {
                var charted = new List<string>();
                // Records each chart as its caption plus its distinct measure names in sorted
                // order, then cancels it. Convert.ToString turns a DBNull measure into an empty
                // string rather than throwing.
                Action<Form> record = f =>
                {
                    DataTable table = (DataTable)f.GetType().GetProperty("FormDataTable").GetValue(f);
                    string[] measures = table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Measure Name"])).Distinct().OrderBy(m => m).ToArray();
                    charted.Add(f.Text + ": " + string.Join(", ", measures));
                    f.DialogResult = DialogResult.Cancel;
                };

                // Both tabs are loaded before any chart is requested, since each chart is drawn
                // from its tab's loaded grid.
                SelectTab(tab, "Provider Aggregated", "ugdProviderAggregated");
                SelectTab(tab, "Facility Aggregated", "ugdFacilityAggregated");
                Answering(() =>
                {
                    Click(tab, "utbmProviderAggregated", "By Measure");
                    Click(tab, "utbmProviderAggregated", "By Provider");
                    Click(tab, "utbmProviderAggregated", "By Microsystem");
                    Click(tab, "utbmFacilityAggregated", "Graph It!");
                }, record);

                // The four charts come in click order; the Microsystem chart carries its own title
                // but the same measures.
                Assert.Equal(new[]
                {
                    "Graph It! - IPC - Provider Aggregated: Continuity of care, Empanelment",
                    "Graph It! - IPC - Provider Aggregated: Continuity of care, Empanelment",
                    "Graph It! - IPC - Providers Aggregated by Microsystem: Continuity of care, Empanelment",
                    "Graph It! - IPC - Facility Aggregated: Continuity of care, Empanelment"
                }, charted);
            }
        }

        [Fact]
        public void TeamAggregatedFiltersAreSavedAndRestored()
        {
            using (mdiIPC tab = Open())
            {
                ComboBox timeframe = Field<ComboBox>(tab, "cboTATimeframe");
                Func<string> chosen = () => ((DataRowView)timeframe.SelectedItem)["DESC"].ToString();
                // Picks the first timeframe that differs from the current one so that saving
                // changes something; this needs at least two entries in the list.
                string saved = timeframe.Items.Cast<DataRowView>().Select(r => r["DESC"].ToString()).First(d => d != chosen());
                timeframe.SelectedIndex = timeframe.Items.Cast<DataRowView>().ToList().FindIndex(r => r["DESC"].ToString() == saved);

                Call(tab, "ubtnTAPrefSave_Click", null, EventArgs.Empty);
                DataTable prefs = Server("BQI GET IPC PREFS^TA");
                // The saved parameters are a \x1C-separated list, and one of them must name the
                // chosen timeframe.
                Assert.Contains("TMFRAME=" + saved, prefs.Rows[0]["PARMS"].ToString().Split('\x1C'));

                // Moving to a different entry before restoring makes the restore visible in the
                // check below.
                timeframe.SelectedIndex = timeframe.Items.Cast<DataRowView>().ToList().FindIndex(r => r["DESC"].ToString() != saved);
                // The restore handler reads the saved preferences back into the combo.
                Call(tab, "ubtnTAPrefRestore_Click", null, EventArgs.Empty);
                Assert.Equal(saved, chosen());
            }
        }

        [Fact]
        public void FoldingTheClinicDetailFiltersSavesTheClinicDetailTipsState()
        {
            using (mdiIPC tab = Open())
            {
                // The other two group boxes are put into known states first, so that toggling the
                // filters box is the only change under test.
                Field<Infragistics.Win.Misc.UltraExpandableGroupBox>(tab, "uegbProviderFilters").Expanded = true;
                Field<Infragistics.Win.Misc.UltraExpandableGroupBox>(tab, "uegbClinicDetailTips").Expanded = false;
                var filters = Field<Infragistics.Win.Misc.UltraExpandableGroupBox>(tab, "uegbClinicDetailFilters");
                filters.Expanded = !filters.Expanded;

                // Folding the filters box saves the tips box's state; the IPC_CD_TIP preference
                // must then read "H".
                Assert.Equal("H", Server("BQI GET USER PREFS").Rows[0]["IPC_CD_TIP"]);
            }
        }

        [Fact]
        public void PortalLinkOpensTheTemplateDownloadAddress()
        {
            using (mdiIPC tab = Open())
            {
                // The address the click should open is read from the server's portal settings.
                string address = Server("BQI GET IPC PORTAL").Rows[0]["PORTAL_IP_DOWNLOAD"].ToString();

                // Launched returns the address opened while the click runs, which lets the test
                // check it without a real launch.
                string opened = Launched(address, () => Click(tab, "utbmProviderAggregated", "Download Template"));

                Assert.Equal(address, opened);
            }
        }

        [Fact]
        public void ProviderMonthlyExportFillsTheTemplateRowAndAsksForAMissingProvider()
        {
            // A unique temporary path keeps parallel runs from sharing a template; the finally
            // below deletes it.
            string template = Path.Combine(Path.GetTempPath(), "ipc-template-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var book = new XLWorkbook())
            {
                // The template only needs a "Measures" sheet; A1 is set so the test can later
                // prove the export left it untouched.
                book.AddWorksheet("Measures").Cell(1, 1).Value = "Provider";
                book.SaveAs(template);
            }
            try
            {
                using (mdiIPC tab = Open())
                {
                    SelectTab(tab, "Provider Aggregated", "ugdProviderAggregated");
                    // The month of MARSH,ELENA's patient's results (20 days ago, data/ipc/results.txt).
                    string month = DateTime.Today.AddDays(-20).ToString("MMMM yyyy", System.Globalization.CultureInfo.InvariantCulture);

                    List<string> met = Answering(() => Click(tab, "utbmProviderAggregated", "Export to Template"), f =>
                    {
                        if (f is DIpcExport)
                        {
                            // The dialog's steps are posted so they run inside its modal loop. OK
                            // is pressed first with no provider to raise the validation message,
                            // then the provider and row 3 are set and OK is pressed again.
                            f.BeginInvoke((Action)(() =>
                            {
                                Field<ComboBox>(f, "cboMonth").SelectedValue = month;
                                ComboBox provider = Field<ComboBox>(f, "cboProvider");
                                // SelectedIndex −1 clears the provider, which is what triggers the
                                // message on the first OK.
                                provider.SelectedIndex = -1;
                                Field<Button>(f, "btnOK").PerformClick();
                                provider.SelectedIndex = provider.FindStringExact("MARSH,ELENA");
                                Field<NumericUpDown>(f, "nudRow").Value = 3;
                                Field<Button>(f, "btnOK").PerformClick();
                            }));
                        }
                        else if (f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) is FileDialog open)
                        {
                            // The file the user picks in Mono's file dialog: typed in and opened.
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open)).Text = template;
                            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open)).PerformClick();
                        }
                        else
                        {
                            // Every other form, including the validation message, is answered with
                            // OK.
                            Ok(f);
                        }
                    });

                    // The forms come in this order: export dialog, validation message, then the
                    // file dialog.
                    Assert.Equal(new[] { "DIpcExport: RPMS iCare - IPC Export", "MessageBox: Please select a reporting month and a provider.", "DialogForm: Open" }, met);
                    // The server's export for the chosen month and provider 101 gives the expected
                    // numbers.
                    DataTable export = Server("BQI GET IPC PROV MON EXPORT^" + month + "^101");
                    using (var book = new XLWorkbook(template))
                    {
                        IXLWorksheet sheet = book.Worksheet("Measures");
                        // Each measure row is found by its code followed by the \x1C separator in
                        // IPC_MEAS, so codes that merely begin with the same letters don't match.
                        DataRow continuity = export.Rows.Cast<DataRow>().Single(r => r["IPC_MEAS"].ToString().StartsWith("IPC_CONT\x1C"));
                        // A nonzero denominator ensures the cells checked below hold real counts.
                        Assert.True((int)continuity["DENOMINATOR"] > 0);
                        // The export writes into row 3, the row given in the dialog; continuity
                        // goes to columns C and D and empanelment's denominator to F.
                        Assert.Equal(continuity["NUMERATOR"].ToString(), sheet.Cell(3, "C").GetString());
                        Assert.Equal(continuity["DENOMINATOR"].ToString(), sheet.Cell(3, "D").GetString());
                        DataRow empanelment = export.Rows.Cast<DataRow>().Single(r => r["IPC_MEAS"].ToString().StartsWith("IPC_EMP\x1C"));
                        Assert.Equal(empanelment["DENOMINATOR"].ToString(), sheet.Cell(3, "F").GetString());
                        // The header cell set before the export must still be in place afterwards.
                        Assert.Equal("Provider", sheet.Cell(1, 1).GetString());
                    }
                }
            }
            finally
            {
                File.Delete(template);
            }
        }
    }
}
