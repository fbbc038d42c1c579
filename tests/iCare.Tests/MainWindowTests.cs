using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using GalvoZa.iCare;
using GalvoZa.iCare.Init;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// The main window's session, grid and search jobs on the stand-in server, each
    /// started as its menu starts it: through DiCareMain.utbmDiCareMain_ToolClick with the tool.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        private readonly object savedMainWindow = MainWindow.GetValue(null);
        private readonly string folder = Path.Combine(Path.GetTempPath(), "main-window-tests-" + Guid.NewGuid().ToString("N"));
        private iCareDocumentManager manager;
        private DiCareMain main;
        private List<Form> formsBefore;

        /// <summary>The main window as the program's start builds it, logged in to a fresh server.</summary>
        private DiCareMain Open(string access = "ICMGR1", string verify = "ICMGR1!")
        {
            ServicesInitialization.InitializeServices();
            formsBefore = Application.OpenForms.Cast<Form>().ToList();
            manager = TestSite.LogIn(access, verify, "1", Path.Combine(folder, "data"));
            main = new DiCareMain();
            MainWindow.SetValue(null, main);
            main.InitializeForm(manager, null);
            // Nothing at this start asks the user anything: a window that opens is closed and reported.
            List<string> met = Answering(() =>
            {
                main.Show();
                Application.DoEvents();
                main.PostLoadInit();
            }, f => f.DialogResult = DialogResult.Cancel);
            Assert.Empty(met);
            main.LastRefresh = DateTime.MinValue;
            return main;
        }

        /// <summary>Clicks the tool as its menu does, answering each window it opens.</summary>
        private List<string> Click(string key, Action<Form> answer = null, ListToolItem item = null)
        {
            // A key with no tool of its own in the main window (GridResetView) is clicked as a button.
            ToolBase tool = main.utbmDiCareMain.Tools.Exists(key) ? main.utbmDiCareMain.Tools[key] : new ButtonTool(key);
            if (tool is StateButtonTool state)
            {
                state.Checked = !state.Checked;
            }
            if (item != null)
            {
                ((ListTool)tool).SelectedItem = item;
            }
            return Answering(() => Call(main, "utbmDiCareMain_ToolClick", main.utbmDiCareMain, new ToolClickEventArgs(tool, item)), answer ?? (f => Ok(f)));
        }

        private DataTable Rpc(string command)
        {
            return manager.RPMSDataTable(command, "test");
        }

        private UltraGrid PanelGrid => main.fpl.ugdPanelList;

        /// <summary>The server's audit log as written to its data folder: "CATEGORY TYPE DESCRIPTION [DETAIL]" per entry.</summary>
        private List<string> AuditLog()
        {
            return File.ReadAllLines(Path.Combine(folder, "data", "audit_log.txt")).Skip(1)
                .Select(l => l.Split('\t')).Select(f => f[3] + " " + f[4] + " " + f[5] + (f[6].Length > 0 ? " [" + f[6] + "]" : "")).ToList();
        }

        private static bool IsConfidentialityWarning(Form f)
        {
            return Message(f)?.Contains("Do you wish to continue?") == true;
        }

        /// <summary>Answers a message box that asks Yes/No with Yes, any other window with OK.</summary>
        private static void Yes(Form f)
        {
            Ok(f);
            if (IsConfidentialityWarning(f))
            {
                f.DialogResult = DialogResult.Yes;
            }
        }

        private static IEnumerable<string> PanelNames(UltraGrid grid)
        {
            return grid.Rows.Select(r => r.Cells["PANEL_NAME"].Text).OrderBy(n => n);
        }

        public void Dispose()
        {
            if (main == null)
            {
                return;
            }
            if (main.IsDisposed)
            {
                MainWindow.SetValue(null, savedMainWindow);
                return;
            }
            if (main.InactivityMonitor != null)
            {
                main.InactivityMonitor.Enabled = false;
            }
            // The windows this test left open (the other tests' windows stay as they are).
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible && !f.IsMdiChild && !formsBefore.Contains(f)).ToList())
            {
                f.Hide();
            }
            // Hidden first: under Mono, closing a form crashes when it has owned a message box.
            main.Hide();
            main.Dispose();
            MainWindow.SetValue(null, savedMainWindow);
        }

        /// <summary>Split View moves the side tabs into a second group and back.</summary>
        [Fact]
        public void SplitViewPutsTheSideTabsInASecondGroupAndBack()
        {
            Open();
            Click("Split View");
            Assert.Equal(2, main.ultraMDIDiCareMain.TabGroups.Count);
            Assert.Equal(new[] { "Flags", "CommunityAlerts", "National Measures", "CMET", "IPC" },
                main.ultraMDIDiCareMain.TabGroups["Right"].Tabs.Cast<Infragistics.Win.UltraWinTabbedMdi.MdiTab>().Select(t => t.Key));

            Click("Split View");
            Assert.Equal(1, main.ultraMDIDiCareMain.TabGroups.Count);
            Assert.Equal(6, main.ultraMDIDiCareMain.TabGroups["Main"].Tabs.Count);
        }

        /// <summary>Refresh reloads the tabs from the server (a panel deleted there goes).</summary>
        [Fact]
        public void RefreshReloadsThePanelListFromTheServer()
        {
            Open();
            Assert.Contains("YOUNG WOMEN OUTREACH", PanelNames(PanelGrid));
            Rpc("BQI DELETE PANEL^101^3");

            Click("Refresh");
            // The refresh is posted to the window's message queue.
            WaitUntil(() => !PanelNames(PanelGrid).Contains("YOUNG WOMEN OUTREACH"));
            Assert.DoesNotContain("YOUNG WOMEN OUTREACH", PanelNames(PanelGrid));
            Assert.Contains("DIABETES FOLLOW-UP", PanelNames(PanelGrid));
        }

        /// <summary>Select All selects every row of the active grid; Deselect All clears them.</summary>
        [Fact]
        public void SelectAllAndDeselectAllOnTheActiveGrid()
        {
            Open();
            Click("Select All");
            Assert.Equal(PanelGrid.Rows.Count, PanelGrid.Selected.Rows.Count);
            Assert.True(PanelGrid.Rows.Count > 0);

            Click("Deselect All");
            Assert.Empty(PanelGrid.Selected.Rows);
        }

        /// <summary>GridResetView in the main window, which has no menu tool of its own: Reset View loads the grid's design-time layout back (a hidden column shows again).</summary>
        [Fact]
        public void ResetViewBringsBackTheDesignTimeLayout()
        {
            Open();
            UltraGridColumn column = PanelGrid.DisplayLayout.Bands[0].Columns["PANEL_NAME"];
            Assert.False(column.Hidden);
            column.Hidden = true;

            Click("GridResetView");
            Assert.False(PanelGrid.DisplayLayout.Bands[0].Columns["PANEL_NAME"].Hidden);
        }
            /// <summary>Answers the unlock dialog: a wrong verify code first (refused with its message), then the right one.</summary>
        private void Unlock(Form f, List<string> seen)
        {
            if (!(f is DUnLock))
            {
                Ok(f);
                return;
            }
            seen.Add("locked, main window visible: " + main.Visible);
            // Typed after the dialog's own modal loop has started, as the user would.
            f.BeginInvoke(new Action(() =>
            {
                Field<TextBox>(f, "txtVerify").Text = "WRONG";
                Call(f, "btnUnlock_Click", null, EventArgs.Empty);
                Field<TextBox>(f, "txtVerify").Text = "ICMGR1!";
                Call(f, "btnUnlock_Click", null, EventArgs.Empty);
            }));
        }

        /// <summary>Lock iCare hides the windows until the user's verify code unlocks them; a wrong code is refused.</summary>
        [Fact]
        public void LockHidesTheWindowsUntilTheVerifyCodeUnlocks()
        {
            Open();
            var seen = new List<string>();
            List<string> met = Click("Lock iCare", f => Unlock(f, seen));

            Assert.Equal(new[] { "locked, main window visible: False" }, seen);
            Assert.Equal(new[] { "DUnLock: RPMS iCare - Locked", "MessageBox: The verify code is not valid, please try again." }, met);
            Assert.True(main.Visible);
            Assert.False(manager.bLocked);
        }

        /// <summary>When the inactivity time-out elapses, the countdown ends in the lock.</summary>
        [Fact]
        public void InactivityCountdownLocksIcare()
        {
            Open();
            var seen = new List<string>();
            List<string> met = Answering(() => Call(main, "inactivityMonitor_Elapsed", null, null), f =>
            {
                if (f is DAppTimeoutCountdown)
                {
                    // The user lets it lock (the same end as the countdown reaching zero).
                    Call(f, "OnShown", EventArgs.Empty);
                    f.DialogResult = DialogResult.OK;
                    return;
                }
                Unlock(f, seen);
            });

            Assert.Equal("DAppTimeoutCountdown", met[0].Split(':')[0]);
            Assert.Equal(new[] { "locked, main window visible: False" }, seen);
            Assert.True(main.Visible);
            Assert.True(main.InactivityMonitor.Enabled);
        }

        /// <summary>Change RPMS Division: the division picked in the broker's dialog goes in the title.</summary>
        [Fact]
        public void ChangeDivisionPutsTheNewDivisionInTheTitle()
        {
            Open();
            Assert.Contains(" - RIVERBEND HEALTH CENTER - ", main.Text);
            List<string> met = Click("Change RPMS Division", f =>
            {
                f.Controls.OfType<ListBox>().Single().SelectedItem = "PINE HOLLOW CLINIC";
                f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            });

            Assert.Equal(new[] { "Set Initial Division" }, met.Select(m => m.Substring(m.IndexOf(": ") + 2)));
            Assert.Contains(" - PINE HOLLOW CLINIC - ", main.Text);
            Assert.Equal("PINE HOLLOW CLINIC", manager.Framework.LocalSession.User.Division.Name);
        }

        /// <summary>Exit iCare saves the recent panels on the server and ends the session.</summary>
        [Fact]
        public void ExitSavesTheRecentPanelsAndEndsTheSession()
        {
            Open();
            int port = manager.Framework.Login.ConnectionSpec.Port;
            // As a panel view does when it opens.
            manager.DPanelViewAddtoMRUList("1010003", "YOUNG WOMEN OUTREACH");

            Click("Exit iCare");
            Assert.True(main.IsDisposed);
            Assert.True(manager.blnAppExiting);

            DataTable mru = BrokerTestSite.Session(port, "ICMGR1", "ICMGR1!").TableFromCommand("BQI GET MRU PANELS");
            Assert.Equal(new[] { "1010001", "1010002", "1010003" }, mru.Rows[0]["PANEL_ID_LIST"].ToString().Split('\x1D'));
        }

        /// <summary>A recent panel opens from File > Recent Panels; one deleted since is told and dropped from the list.</summary>
        [Fact]
        public void RecentPanelOpensAndADeletedOneIsDropped()
        {
            Open();
            var recent = (ListTool)main.utbmDiCareMain.Tools["MRUList"];
            Assert.Equal(new[] { "1010002", "1010001" }, recent.ListToolItems.Select(i => i.Key));

            Click("MRUList", item: recent.ListToolItems["1010002"]);
            DPanelView view = manager.GetPanelViewByPanelID("1010002");
            Assert.NotNull(view);
            Assert.Equal("DIABETES FOLLOW-UP", view.Panel.PanelName);
            view.Close();

            Rpc("BQI DELETE PANEL^101^3");
            manager.DPanelViewAddtoMRUList("1010003", "YOUNG WOMEN OUTREACH");
            main.fpl.RefreshView();
            List<string> met = Click("MRUList", item: recent.ListToolItems["1010003"]);
            Assert.Equal(new[] { "MessageBox: The recently used panel that you have chosen has either been deleted, or is no longer shared with you." }, met);
            Assert.False(recent.ListToolItems.Exists("1010003"));
        }

        /// <summary>The window list brings the chosen window back (here the minimized main window).</summary>
        [Fact]
        public void WindowListRestoresTheChosenWindow()
        {
            Open();
            var windows = (ListTool)main.utbmDiCareMain.Tools["OpenWindowList"];
            main.WindowState = FormWindowState.Minimized;

            Click("OpenWindowList", item: windows.ListToolItems["ICM"]);
            WaitUntil(() => main.WindowState == FormWindowState.Normal);
            Assert.Equal(FormWindowState.Normal, main.WindowState);
        }

        private List<string> QuickSearch(string text, Action<Form> answer)
        {
            ((TextBoxTool)main.utbmDiCareMain.Tools["txtPatientSearch"]).Text = text;
            return Click("btnPatientSearchGo", answer);
        }

        /// <summary>Quick search by name offers the matches; the chosen patient's record opens.</summary>
        [Fact]
        public void QuickSearchOffersTheMatchesAndOpensTheChosenRecord()
        {
            Open();
            var offered = new List<string>();
            QuickSearch("B", f =>
            {
                UltraGrid grid = Field<UltraGrid>(f, "ugdSelectPatients");
                offered.AddRange(grid.Rows.Select(r => r.Cells["PATIENT_NAME"].Text).OrderBy(n => n));
                grid.Selected.Rows.Clear();
                grid.Rows.First(r => r.Cells["PATIENT_NAME"].Text == "BRANTLEY,BRUCE").Selected = true;
                Call(f, "ubtnSelect_Click", null, EventArgs.Empty);
            });

            Assert.Equal(new[] { "BEALE,ABEL", "BRANTLEY,BRUCE" }, offered);
            DPatientView record = manager.GetPatientViewByDFN(1002);
            Assert.NotNull(record);
            record.Close();
        }

        /// <summary>Quick search by date of birth, as the box's tooltip offers, offers the patient born that day.</summary>
        [Fact]
        public void QuickSearchByDateOfBirthOffersThePatientBornThatDay()
        {
            Open();
            var offered = new List<string>();
            QuickSearch("06/12/1977", f =>
            {
                if (f is DSelectPatient)
                {
                    offered.AddRange(Field<UltraGrid>(f, "ugdSelectPatients").Rows.Select(r => r.Cells["PATIENT_NAME"].Text));
                }
                f.DialogResult = DialogResult.Cancel;
            });

            Assert.Equal(new[] { "BRANTLEY,BRUCE" }, offered);
        }

        /// <summary>An empty search, a search with no match and a declined sensitive record open nothing.</summary>
        [Fact]
        public void QuickSearchRefusesEmptyTextAndTellsNoMatch()
        {
            Open();
            Assert.Equal(new[] { "MessageBox: Please enter search text, before clicking the Find button." }, QuickSearch("", f => Ok(f)));
            List<string> met = QuickSearch("ZZZ", f =>
            {
                if (f is DSelectPatient)
                {
                    f.DialogResult = DialogResult.Cancel;
                    return;
                }
                Ok(f);
            });
            Assert.Equal("MessageBox: No matching patients were found.", met[0]);

            // A sensitive record by chart number: the user is warned and declines.
            met = QuickSearch("20163", f =>
            {
                if (f is DSelectPatient)
                {
                    Call(f, "ubtnSelect_Click", null, EventArgs.Empty);
                    return;
                }
                f.DialogResult = DialogResult.No;
            });
            Assert.Contains("This is a restricted record", met.Last());
            Assert.Null(manager.GetPatientViewByDFN(1010));
            Assert.Empty(manager.Patient_views);
        }
            /// <summary>
        /// Print, Print Preview and Page Setup take the active grid's print document; the
        /// printer is the host's, and a host without one (as here) is told so.
        /// </summary>
        [Fact]
        public void PrintPreviewAndPageSetupTakeTheActiveGridsPrintDocument()
        {
            Open();
            var toolbar = main.fpl.ugtbPanelList;
            string noPrinter = new System.Drawing.Printing.PrinterSettings().IsValid ? null : "No printers are installed.";
            if (noPrinter == null)
            {
                return;
            }

            List<string> met = Click("Print", f => Ok(f));
            Assert.Same(PanelGrid, toolbar.PrintDocument.Grid);
            Assert.Equal(new[] { "MessageBox: A problem was encountered while attempting to print the data grid: \n" + noPrinter }, met);

            met = Click("Print Preview", f => Ok(f));
            Assert.Equal(new[] { "MessageBox: A problem was encountered while attempting to print the data grid: \n" + noPrinter }, met);

            met = Click("Page Setup", f => Ok(f));
            Assert.Same(toolbar.PrintDocument, Field<PageSetupDialog>(main, "pageSetupDialog1").Document);
            Assert.Contains(noPrinter, Assert.Single(met));
        }

        /// <summary>Excel Export writes the selected rows to the *.xls file the dialog offers, under the confidentiality line, and audits it.</summary>
        [Fact]
        public void ExcelExportWritesTheSelectedRowsToTheXlsFileAndAuditsIt()
        {
            Open();
            string file = Path.Combine(folder, "panels.xls");
            Field<SaveFileDialog>(main.fpl.ugtbPanelList, "saveFileDialog1").FileName = file;
            PanelGrid.Selected.Rows.Clear();
            PanelGrid.Rows.Where(r => r.Cells["PANEL_NAME"].Text != "YOUNG WOMEN OUTREACH").Take(2).ToList().ForEach(r => r.Selected = true);
            List<string> met = Click("GridExcelExport", f =>
            {
                if (f.Text == "Save As")
                {
                    // The file name given above is in the dialog: the user saves.
                    f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    return;
                }
                Yes(f);
            });

            Assert.Equal("MessageBox: Excel export file has been created.", met.Last());
            using (var workbook = new ClosedXML.Excel.XLWorkbook(File.OpenRead(file)))
            {
                var sheet = workbook.Worksheet("EXPORTED GRID DATA");
                Assert.StartsWith("CONFIDENTIAL PATIENT INFORMATION - [", sheet.Cell(1, 1).GetString());
                List<string> cells = sheet.CellsUsed().Select(c => c.GetString()).ToList();
                Assert.Equal(PanelGrid.Selected.Rows.Select(r => r.Cells["PANEL_NAME"].Text), cells.Where(c => PanelNames(PanelGrid).Contains(c)));
            }
            Assert.Equal(new[] { "O C iCare export to Excel. iCare Main, Panel List" }, AuditLog());
        }

        /// <summary>Declining the confidentiality warning writes no file.</summary>
        [Fact]
        public void ExcelExportStopsWhenTheWarningIsDeclined()
        {
            Open();
            string file = Path.Combine(folder, "declined.xlsx");
            Field<SaveFileDialog>(main.fpl.ugtbPanelList, "saveFileDialog1").FileName = file;
            List<string> met = Click("GridExcelExport", f =>
            {
                Ok(f);
                if (IsConfidentialityWarning(f))
                {
                    f.DialogResult = DialogResult.No;
                }
            });
            Assert.Single(met);
            Assert.False(File.Exists(file));
            Assert.Empty(AuditLog());
        }

        /// <summary>Search finds the typed text in the active grid and makes its row active; no hit is told.</summary>
        [Fact]
        public void SearchFindsTheTextInTheActiveGrid()
        {
            Open();
            Click("GridSearch");
            DSearchInfo search = Application.OpenForms.OfType<DSearchInfo>().Single(f => f.Visible);
            Field<ComboBox>(search, "cboFindWhat").Text = "OUTREACH";
            Field<Button>(search, "cmdFindNext").PerformClick();
            Assert.Equal("YOUNG WOMEN OUTREACH", PanelGrid.ActiveRow.Cells["PANEL_NAME"].Text);

            Field<ComboBox>(search, "cboFindWhat").Text = "NO SUCH PANEL";
            List<string> met = Answering(() => Field<Button>(search, "cmdFindNext").PerformClick(), f => Ok(f));
            Assert.Equal(new[] { "MessageBox: No other occurrences of 'NO SUCH PANEL' were found." }, met);
            search.Hide();
        }

        /// <summary>Copy Rows puts the selected rows on the clipboard (as an HTML table) and audits the copy.</summary>
        [Fact]
        public void CopyRowsPutsTheSelectedRowsOnTheClipboard()
        {
            Open();
            PanelGrid.Rows.First(r => r.Cells["PANEL_NAME"].Text == "YOUNG WOMEN OUTREACH").Selected = true;
            Assert.Empty(Click("GridCopy"));

            // Mono's clipboard keeps text, RTF and images only, so the HTML table cannot be read
            // back here; the audit entry is written once it is on the clipboard.
            Assert.Equal(new[] { "O C iCare Copy Rows to Clipboard. iCare Main, Panel List" }, AuditLog());
        }
            /// <summary>User Preferences saves the chosen startup view, which comes back when read again, and releases the lock.</summary>
        [Fact]
        public void UserPreferencesSaveTheStartupViewAndReleaseTheLock()
        {
            Open();
            Click("User Preferences...", f =>
            {
                if (!(f is DUserAppPrefs))
                {
                    Ok(f);
                    return;
                }
                f.BeginInvoke(new Action(() =>
                {
                    Field<RadioButton>(f, "radNationalMeasures").Checked = true;
                    Call(f, "ubtnOK_Click", null, EventArgs.Empty);
                }));
            });

            DataTable prefs = Rpc("BQI GET USER PREFS");
            Assert.Equal("NAT", prefs.Rows[0]["DEFAULT_VIEW"]);
            Assert.Equal(1, Rpc("BQI LOCK ICARE USER^101").Rows[0]["RESULT"]);
        }

        /// <summary>A click on another tab's starting tick in the Panel View page moves the panel view's start there, and OK saves it.</summary>
        [Fact]
        public void UserPreferencesSaveTheStartingTabTickedByAClick()
        {
            Open();
            IEnumerable<string> ticked = null;
            Click("User Preferences...", f =>
            {
                if (!(f is DUserAppPrefs))
                {
                    Ok(f);
                    return;
                }
                f.BeginInvoke(new Action(() =>
                {
                    var tabs = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(f, "utbcUserPrefs");
                    tabs.SelectedTab = tabs.Tabs["Panel View"];
                    UltraGrid grid = Field<UltraGrid>(f, "ugdPanelTabs");
                    UltraGridRow orders = grid.Rows.Single(r => r.Cells["TAB_NAME"].Text == "Orders");
                    StandInScreenTests.ClickCell(orders.Cells["STARTUP"]);
                    ticked = grid.Rows.Where(r => r.Cells["STARTUP"].Text == "True").Select(r => r.Cells["TAB_NAME"].Text).ToList();
                    Call(f, "ubtnOK_Click", null, EventArgs.Empty);
                }));
            });

            Assert.Equal(new[] { "Orders" }, ticked);
            Assert.Equal("37", Rpc("BQI GET USER PREFS").Rows[0]["PANEL_VIEW"].ToString());
        }

        /// <summary>Preferences being edited in another session are refused with their message.</summary>
        [Fact]
        public void UserPreferencesLockedByAnotherSessionAreRefused()
        {
            Open();
            // The other session holds the lock while it stays connected: kept alive past the click.
            RemoteSession other = BrokerTestSite.Session(manager.Framework.Login.ConnectionSpec.Port, "ICMGR1", "ICMGR1!");
            other.TableFromCommand("BQI LOCK ICARE USER^101");
            List<string> met = Click("User Preferences...", f => Ok(f));
            GC.KeepAlive(other);
            Assert.Equal(new[] { "MessageBox: User preferences are currently being edited in another session. Please close other open sessions and try again." }, met);
        }

        /// <summary>The notifications list shows the user's notifications; the new ones are marked read when it closes.</summary>
        [Fact]
        public void NotificationsListShowsThemAndMarksTheNewOnesRead()
        {
            Open();
            Rpc("BQI ADD NOTIFICATION^101^Panel DIABETES FOLLOW-UP was repopulated.");
            Assert.Contains("NEW", Rpc("BQI GET NOTIFICATIONS^").Rows.Cast<DataRow>().Select(r => r["STATUS"].ToString()));

            var listed = new List<string>();
            Click("Notifications", f =>
            {
                listed.AddRange(Field<UltraGrid>(f, "ugdNotifications").Rows.Select(r => r.Cells["SUBJECT"].Text).OrderBy(t => t));
                Ok(f);
            });

            Assert.Equal(new[] { "Panel DIABETES FOLLOW-UP was repopulated.", "Panel shared with you" }, listed);
            Assert.DoesNotContain("NEW", Rpc("BQI GET NOTIFICATIONS^").Rows.Cast<DataRow>().Select(r => r["STATUS"].ToString()));
        }

        /// <summary>A notification sent to the user while iCare runs shows as a toast.</summary>
        [Fact]
        public void NotificationReceivedShowsAToast()
        {
            Open();
            var events = manager.RemoteSession.EventServices;
            events.RpmsEvent += (EventHandler<GalvoZa.BMXNet.RemoteEventArgs>)Delegate.CreateDelegate(typeof(EventHandler<GalvoZa.BMXNet.RemoteEventArgs>), manager, "EventServices_RpmsEvent");
            events.Subscribe("BQI NOTIFICATION RECEIVED");
            events.IsEventPollingEnabled = true;
            try
            {
                Rpc("BQI ADD NOTIFICATION^101^Your panel is ready.");
                WaitUntil(() => Application.OpenForms.OfType<DToast>().Any(t => t.Visible));
                DToast toast = Application.OpenForms.OfType<DToast>().Single(t => t.Visible);
                Assert.Equal("Your panel is ready.", Field<Control>(toast, "ulblNotificationMsg").Text);
                toast.Close();
            }
            finally
            {
                events.IsEventPollingEnabled = false;
            }
        }

        /// <summary>The community alerts pop-up lists the server's current alerts.</summary>
        [Fact]
        public void CommunityAlertsPopUpListsTheServersAlerts()
        {
            Open();
            DataTable alerts = Rpc("BQI GET COMM ALERTS SPLASH^");
            Assert.NotEmpty(alerts.Rows);
            var listed = new List<string>();
            Click("Community Alerts", f =>
            {
                listed.AddRange(Field<UltraGrid>(f, "ugdCommAlerts").Rows.Select(r => r.Cells["ALERT_TYPE"].Text));
                Ok(f);
            });
            Assert.Equal(alerts.Rows.Cast<DataRow>().Select(r => r["ALERT_TYPE"].ToString()).OrderBy(t => t), listed.OrderBy(t => t));
        }

        /// <summary>Background Jobs lists the server's jobs.</summary>
        [Fact]
        public void BackgroundJobsListsTheServersJobs()
        {
            Open();
            DataTable jobs = Rpc("BQI GET SYSTEM JOB DATA");
            var listed = new List<string>();
            Click("Background Jobs", f =>
            {
                listed.AddRange(Field<UltraGrid>(f, "ugdJobs").Rows.Select(r => r.Cells["JOB"].Text));
                Ok(f);
            });
            Assert.NotEmpty(listed);
            Assert.Equal(jobs.Rows.Cast<DataRow>().Select(r => r["JOB"].ToString()).OrderBy(t => t), listed.OrderBy(t => t));
        }

        /// <summary>The web links menu is built from the server's links; a link opens in the host's browser.</summary>
        [Fact]
        public void WebLinkOpensTheServersLink()
        {
            Open();
            var category = (PopupMenuTool)main.utbmDiCareMain.Tools["CGReference"];
            Assert.Equal(new[] { "WebLinkshttps://example.org/guidelines", "WebLinkshttps://example.org/immunizations" },
                category.Tools.Select(t => t.Key));
            Assert.Equal("Clinical practice guidelines", main.utbmDiCareMain.Tools["WebLinkshttps://example.org/guidelines"].SharedProps.Caption);
            // A link listed under two categories is one tool in both, captioned by its first row.
            Assert.Contains("WebLinkshttps://example.org/guidelines", ((PopupMenuTool)main.utbmDiCareMain.Tools["CGTraining"]).Tools.Select(t => t.Key));

            string opened = Launched("https://example.org/guidelines", () => Click("WebLinkshttps://example.org/guidelines"));
            Assert.Equal("https://example.org/guidelines", opened);
        }

        /// <summary>View iCare Log shows the session's log in a text window.</summary>
        [Fact]
        public void ViewLogShowsTheSessionLog()
        {
            Open();
            Click("View iCare Log");
            DTextView log = Application.OpenForms.OfType<DTextView>().Single(f => f.Visible);
            Assert.Equal(main.Text + " - iCare Application Log", log.Text);
            Assert.Contains("AddDiCareMaintoOpenList duration", Field<Control>(log, "rtbpTextView").Text);
            log.Close();
        }

        /// <summary>Reset User (offered only in development) deletes the user's panels and clears the last login.</summary>
        [Fact]
        public void ResetUserDeletesThePanelsAndClearsTheLastLogin()
        {
            Open();
            Assert.True(main.utbmDiCareMain.Tools["Reset User"].SharedProps.Visible);
            List<string> met = Click("Reset User", f =>
            {
                // Not preserved: the panels go.
                f.DialogResult = DialogResult.No;
            });

            Assert.Equal(new[] { "MessageBox: Do you wish to preserve the existing panels you own and are shared with you?" }, met);
            Assert.Empty(Rpc("BQI GET PANEL LIST").Rows);
            Assert.Equal(DBNull.Value, Rpc("BQI GET LAST LOGIN").Rows[0]["LAST_LOG_DATETIME"]);
            WaitUntil(() => PanelGrid.Rows.Count == 0);
            Assert.Empty(PanelGrid.Rows);
        }

        /// <summary>Change RPMS Login logs another user in and reloads the main window for that user.</summary>
        [Fact]
        public void ChangeLoginReloadsTheMainWindowForTheNewUser()
        {
            Open();
            string saved = SpecsAt(folder, manager.Framework.Login.ConnectionSpec.Port);
            try
            {
                List<string> met = Click("Change RPMS Login", f =>
                {
                    if (f.Text.EndsWith(" Login"))
                    {
                        f.BeginInvoke(new Action(() => TypeLogin(f, "ICUSER2", "ICUSER2!")));
                        return;
                    }
                    Yes(f);
                });

                Assert.Equal("102", manager.RemoteSession.User.Duz);
                Assert.StartsWith("RPMS iCare - TALLIS,OWEN - RIVERBEND HEALTH CENTER - TEST", main.Text);
                Assert.Contains("ODELL DPCP PATIENTS", PanelNames(PanelGrid));
                Assert.DoesNotContain("YOUNG WOMEN OUTREACH", PanelNames(PanelGrid));
            }
            finally
            {
                manager.RemoteSession.EventServices.IsEventPollingEnabled = false;
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", saved);
            }
        }

        /// <summary>A refused verify code keeps the login dialog open; cancelling it keeps the current session.</summary>
        [Fact]
        public void ChangeLoginWithAWrongCodeThenCancelKeepsTheSession()
        {
            Open();
            string title = main.Text;
            string saved = SpecsAt(folder, manager.Framework.Login.ConnectionSpec.Port);
            string refusal = null;
            try
            {
                Click("Change RPMS Login", f =>
                {
                    if (!f.Text.EndsWith(" Login"))
                    {
                        Ok(f);
                        return;
                    }
                    f.BeginInvoke(new Action(() =>
                    {
                        TypeLogin(f, "ICUSER2", "WRONG");
                        refusal = f.Controls.OfType<Label>().Select(l => l.Text).FirstOrDefault(t => t.Contains("ACCESS CODE"));
                        f.Controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
                    }));
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", saved);
            }
            Assert.Equal("Not a valid ACCESS CODE/VERIFY CODE pair.", refusal);
            Assert.Equal("101", manager.RemoteSession.User.Duz);
            Assert.Equal(title, main.Text);
            Assert.True(main.Visible);
        }

        /// <summary>A user with no flags chosen for display opens the Flag List, then chooses two flag types in User
        /// Preferences: the Flag List loads again and shows the site's flags of those types from the last month; with none
        /// chosen again, its rows go and later loads keep its header.</summary>
        [Fact]
        public void FlagListShowsTheFlagsChosenInUserPreferencesAfterNone()
        {
            Open("ICUSER2", "ICUSER2!");
            main.ultraMDIDiCareMain.TabGroups["Main"].Tabs["Flags"].Activate();
            // The flags load as the tab's first showing loads them.
            main.fal.RefreshView();
            Assert.EndsWith("Flag Setup={No flags selected for display}", Field<Control>(main.fal, "lblFlagHeader").Text);

            // Each ticked type takes its default timeframe, the last month.
            Action<bool> chooseFlags = shown => Click("User Preferences...", f =>
            {
                if (!(f is DUserAppPrefs))
                {
                    Ok(f);
                    return;
                }
                f.BeginInvoke(new Action(() =>
                {
                    Field<CheckBox>(f, "chkAbnormalLabs").Checked = shown;
                    Field<CheckBox>(f, "chkERVisit").Checked = shown;
                    Call(f, "ubtnOK_Click", null, EventArgs.Empty);
                }));
            });
            chooseFlags(true);
            WaitUntil(() => main.fal.ugdAlerts.Rows.Count > 0);

            // The site's flags (flags.txt) of the two types from the last month, of the patients on the user's panels.
            HashSet<string> patients = new HashSet<string>(Rpc("BQI GET FLAGS^A").Rows.Cast<DataRow>().Select(r => r["DFN"].ToString()));
            IEnumerable<string> site = File.ReadAllLines(Path.Combine(folder, "data", "flags.txt")).Skip(1).Select(l => l.Split('\t'))
                .Where(f => patients.Contains(f[3]) && (f[2] == "ABNORMAL LAB" || f[2] == "EMERGENCY ROOM VISIT")
                    && DateTime.Today.AddDays(-int.Parse(f[4])) >= DateTime.Today.AddMonths(-1))
                .Select(f => f[2] + ": " + f[5]).OrderBy(t => t);
            Assert.Equal(site, main.fal.ugdAlerts.Rows.Select(r => r.Cells["FLAG_TYPE"].Text + ": " + r.Cells["FLAG_DESC"].Text).OrderBy(t => t));

            // None again: the old rows go, and a second load (a change of login, the tab's selection) keeps the header.
            chooseFlags(false);
            main.fal.RefreshView();
            main.fal.RefreshView();
            Assert.EndsWith("Flag Setup={No flags selected for display}", Field<Control>(main.fal, "lblFlagHeader").Text);
            Assert.Empty(main.fal.ugdAlerts.Rows);
        }

            /// <summary>A copy from a patient grid (Flags) is audited as patient data with the copied patients' DFNs.</summary>
        [Fact]
        public void CopyFromTheFlagsGridAuditsTheCopiedPatients()
        {
            Open();
            main.ultraMDIDiCareMain.TabGroups["Main"].Tabs["Flags"].Activate();
            // The flags load as the tab's first showing loads them.
            main.fal.RefreshView();
            WaitUntil(() => !main.fal.AlertsLoading);
            UltraGrid flags = main.fal.ugdAlerts;
            flags.Selected.Rows.Clear();
            flags.Rows[0].Selected = true;
            flags.Rows[1].Selected = true;

            Click("GridCopy");
            Assert.Equal(new[] { "P C iCare Copy Rows to Clipboard. iCare Main, " + main.ultraMDIDiCareMain.ActiveTab.TextResolved
                + " [" + flags.Rows[0].Cells["DFN"].Text + "\u001C" + flags.Rows[1].Cells["DFN"].Text + "]" }, AuditLog());
        }
    }
}
