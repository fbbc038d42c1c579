using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalvoZa.iCare;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace iCare.Tests
{
    /// <summary>
    /// The IPC tab's jobs (I1-I8) through mdiIPC, on the stand-in server's IPC results.
    /// </summary>
    public class IpcTests
    {
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>The IPC tab of a logged-in manager, shown and set up as the main window does.</summary>
        private static mdiIPC Open()
        {
            TestSite.LogIn("ICMGR1", "ICMGR1!");
            // Completions come back through the context of the thread that starts the load (xunit
            // may run each test on another thread than the one whose context is current).
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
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
            DateTime until = DateTime.Now.AddSeconds(30);
            while ((grid.Tag == null || grid.Tag.ToString() != "Loaded") && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.Equal("Loaded", grid.Tag);
            return grid;
        }

        /// <summary>Selects a tab as the user does: the tab change handler loads its grid.</summary>
        private static UltraGrid SelectTab(mdiIPC tab, string key, string grid)
        {
            UltraTabControl tabs = Field<UltraTabControl>(tab, "utcIPC");
            tabs.SelectedTab = tabs.Tabs[key];
            return WaitLoaded(Field<UltraGrid>(tab, grid));
        }

        private static string[] Column(UltraGrid grid, string key)
        {
            return grid.Rows.Cast<UltraGridRow>().Select(r => Convert.ToString(r.Cells[key].Value)).ToArray();
        }

        [Fact]
        public void PatientDetailListsTheIpcPanelsPatientsWithTheirMeasuresGroupedByCategory()
        {
            using (mdiIPC tab = Open())
            {
                ComboBox panels = Field<ComboBox>(tab, "cboPatientPanel");
                panels.SelectedIndex = panels.Items.Cast<DataRowView>().ToList().FindIndex(r => r["PANEL_NAME"].ToString() == "MY PATIENTS");
                tab.GetPatientDetailAsync();
                UltraGrid grid = WaitLoaded(tab.ugdPatientDetail);

                Assert.Contains("ARBOR,ANNA", Column(grid, "PN"));
                Assert.Equal(8, grid.Rows.Count); // the 8 patients of MY PATIENTS (data/panel_patients.txt)
                UltraGridColumn continuity = grid.DisplayLayout.Bands[0].Columns["IPC_CONT"];
                Assert.Equal("Continuity of care", continuity.Header.Caption);
                Assert.True(grid.DisplayLayout.Bands[0].Groups.Exists("Quality"));
            }
        }

        [Fact]
        public void ProviderDetailCountsEachProvidersPatientsPerMeasure()
        {
            using (mdiIPC tab = Open())
            {
                ComboBox panels = Field<ComboBox>(tab, "cboPanelPanel");
                panels.SelectedIndex = panels.Items.Cast<DataRowView>().ToList().FindIndex(r => r["PANEL_NAME"].ToString() == "MY PATIENTS");
                UltraGrid grid = SelectTab(tab, "Provider Detail", "ugdProviderDetail");
                Assert.Contains("MARSH,ELENA", Column(grid, "PROVIDER"));
                Assert.Contains("33%", Column(grid, "PERCENT_MET")); // continuity: 1 of her 3 patients with a result

            }
        }

        /// <summary>The aggregated list the tab asks for with its restored view and timeframe, handed to the tab's
        /// own completion method as the broker's future does.</summary>
        private static UltraGrid Aggregated(mdiIPC tab, string command, string table, string update, string grid)
        {
            DataTable result = iCareDocumentManager.Current.RemoteSession.TableFromCommand(command);
            result.TableName = table;
            Call(tab, update, result);
            return WaitLoaded(Field<UltraGrid>(tab, grid));
        }

        [Fact]
        public void ProviderAggregatedShowsEachProvidersMeasuresByMonth()
        {
            using (mdiIPC tab = Open())
            {
                UltraGrid grid = Aggregated(tab, "BQI GET IPC PROV MONTHLY^^November 2026^IPC4/IPC5", "AsyncIPCProviderAggregated", "UpdateAsyncIPCProviderAggregated", "ugdProviderAggregated");
                Assert.Contains("MARSH,ELENA", Column(grid, "PROVIDER"));
                Assert.Equal("Nov 2026", grid.DisplayLayout.Bands[0].Columns["NOV_2026"].Header.Caption);
            }
        }

        [Fact]
        public void FacilityAggregatedShowsEachFacilitysMeasuresByMonth()
        {
            using (mdiIPC tab = Open())
            {
                UltraGrid grid = Aggregated(tab, "BQI GET IPC FAC MONTHLY^November 2026^IPC4/IPC5", "AsyncIPCFacilityAggregated", "UpdateAsyncIPCFacilityAggregated", "ugdFacilityAggregated");
                Assert.NotEmpty(Column(grid, "FACILITY"));
                Assert.Contains("Continuity of care", Column(grid, "IPC_MEAS"));
            }
        }

        [Fact]
        public void TeamAggregatedShowsEachTeamsMeasuresByMonth()
        {
            using (mdiIPC tab = Open())
            {
                UltraGrid grid = Aggregated(tab, "BQI GET IPC TEAM MONTHLY^^November 2026^IPC4/IPC5", "AsyncIPCTeamAggregated", "UpdateAsyncIPCTeamAggregated", "ugdTeamAggregated");
                Assert.Contains("RED TEAM", Column(grid, "TEAM"));
            }
        }

        [Fact]
        public void ClinicDetailShowsEachClinicsMeasuresByMonth()
        {
            using (mdiIPC tab = Open())
            {
                UltraGrid grid = Aggregated(tab, "BQI GET IPC CLIN MONTHLY^^November 2026^IPCMH", "AsyncIPCClinicDetail", "UpdateAsyncIPCClinicDetail", "ugdClinicDetail");
                Assert.Contains("BEHAVIORAL HEALTH", Column(grid, "CLIN_LOC"));
            }
        }
    }
}
