using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalvoZa.iCare;
using GalvoZa.iCare.Init;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// The program's start as its Main runs it (login, division, version check, system parameters,
    /// user login processing, main window, PostLoadInit, event subscriptions) against a stand-in
    /// server started in this process; the login and division dialogs are filled in and clicked
    /// from a timer on the UI thread, as a user would.
    /// </summary>
    public class StartTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N"));
        private readonly string savedConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly Timer user = new Timer { Interval = 100 };
        private readonly object savedMainWindow = MainWindow.GetValue(null);
        private iCareDocumentManager manager;

        /// <summary>
        /// Starts a server on a copy of the site data, writes the connection spec where the program
        /// reads it (ApplicationData, which Mono takes from XDG_CONFIG_HOME) and makes the document
        /// manager as Main does.
        /// </summary>
        private void Prepare()
        {
            int port = RpmsServer.Program.Start(0, Path.Combine(folder, "data"));
            SpecsAt(folder, port);

            ServicesInitialization.InitializeServices();
            LookupInitialization.InitializeTableLookups();
            // A main window of its own, which goes at the end: the other tests share the program's.
            MainWindow.SetValue(null, new DiCareMain());
            manager = new iCareDocumentManager { AppMode = iCareDocumentManager.AppModeEnum.Release };
            typeof(iCareDocumentManager).GetField("_current", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, manager);
        }

        private void InitializeApp()
        {
            user.Start();
            typeof(iCareDocumentManager).GetMethod("InitializeApp", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null)
                .Invoke(manager, null);
            user.Stop();
        }

        private static Form OpenForm(Func<Form, bool> which)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && which(f));
        }

        private static void Click(Form form, string button)
        {
            form.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        [Fact]
        public void ManagerLogsInChoosesDivisionAndGetsMainWindowWithPanelList()
        {
            Prepare();
            user.Tick += (s, e) =>
            {
                Form login = OpenForm(f => f.Text.EndsWith(" Login"));
                if (login != null)
                {
                    TypeLogin(login, "ICMGR1", "ICMGR1!");
                    return;
                }
                Form division = OpenForm(f => f.Text == "Set Initial Division");
                if (division != null)
                {
                    division.Controls.OfType<ListBox>().Single().SelectedItem = "PINE HOLLOW CLINIC";
                    Click(division, "OK");
                }
            };
            InitializeApp();
            Assert.False(manager.blnAppExiting);

            // The rest of Main's start, up to its message loop.
            DiCareMain main = iCareDocumentManager.DiCareMain;
            manager.UserLoginProcessing();
            main.InitializeForm(manager, null);
            main.Show();
            Application.DoEvents();
            main.PostLoadInit();
            manager.RemoteSession.EventServices.Subscribe("BQI REFRESH PANEL LIST");
            manager.RemoteSession.EventServices.Subscribe("BQI NOTIFICATION RECEIVED");
            manager.RemoteSession.EventServices.IsEventPollingEnabled = true;

            Assert.True(main.IsLoadCompleted);
            Assert.Equal("RPMS iCare - MARSH,ELENA - PINE HOLLOW CLINIC - TEST - 127.0.0.1", main.Text);
            Assert.Equal("PanelList", main.ultraMDIDiCareMain.ActiveTab.Key);
            // Her three panels and the one shared with her.
            Assert.Equal(new[] { "CEDAR FLATS CHILDREN", "DIABETES FOLLOW-UP", "MY PATIENTS", "YOUNG WOMEN OUTREACH" },
                main.fpl.ugdPanelList.Rows.Select(r => r.Cells["PANEL_NAME"].Text).OrderBy(n => n));
        }

        [Fact]
        public void WrongAccessVerifyPairIsRefusedAndTheDialogStaysOpen()
        {
            Prepare();
            string message = null;
            user.Tick += (s, e) =>
            {
                Form login = OpenForm(f => f.Text.EndsWith(" Login"));
                if (login == null)
                {
                    return;
                }
                if (message == null)
                {
                    message = "";
                    TypeLogin(login, "ICUSER2", "WRONG");
                    return;
                }
                // Still open after the refusal, with the server's answer in it: the user gives up.
                message = login.Controls.OfType<Label>().Select(l => l.Text).FirstOrDefault(t => t.Contains("ACCESS CODE"));
                Click(login, "Cancel");
            };
            InitializeApp();

            Assert.Equal("Not a valid ACCESS CODE/VERIFY CODE pair.", message);
            Assert.True(manager.blnAppExiting);
            Assert.Null(manager.RemoteSession);
        }

        public void Dispose()
        {
            user.Dispose();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", savedConfigHome);
            DiCareMain main = iCareDocumentManager.DiCareMain;
            if (main == savedMainWindow)
            {
                return;
            }
            if (main.InactivityMonitor != null)
            {
                main.InactivityMonitor.Enabled = false;
            }
            if (manager?.RemoteSession != null)
            {
                manager.RemoteSession.EventServices.IsEventPollingEnabled = false;
            }
            // Hidden first: under Mono, closing a form crashes when it has owned a message box.
            main.Hide();
            main.Dispose();
            MainWindow.SetValue(null, savedMainWindow);
        }
    }
}
