using System;
using System.Reflection;
using System.Windows.Forms;
using GalvoZa.iCare;
using Infragistics.Win.UltraWinTabControl;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// Each joined form is created, set up and shown against the stand-in server, and shows what
    /// it was opened on.
    /// </summary>
    public class FormsTests
    {
        /// <summary>
        /// Shows the form and lets its Load run; an exception that Load throws is thrown here
        /// (WinForms would only report it on the UI thread).
        /// </summary>
        private static void Show(Form form)
        {
            Exception error = null;
            System.Threading.ThreadExceptionEventHandler handler = (s, e) => error = error ?? e.Exception;
            Application.ThreadException += handler;
            try
            {
                form.Show();
                Application.DoEvents();
            }
            finally
            {
                Application.ThreadException -= handler;
            }
            if (error != null)
            {
                throw new Exception(form.GetType().Name + " failed to show", error);
            }
        }

        [Fact]
        public void PanelDefinitionOpensNewAndOnAnExistingPanel()
        {
            TestSite.LogIn();
            using (var dlg = new DPanelDef())
            {
                Show(dlg);
                Assert.Equal(string.Empty, Field<TextBox>(dlg, "txtPanelName2").Text);
            }
            using (var dlg = new DPanelDef(new PnlDocument(101, 2, true), null, false))
            {
                Show(dlg);
                Assert.Equal("DIABETES FOLLOW-UP", Field<TextBox>(dlg, "txtPanelName2").Text);
            }
        }

        [Fact]
        public void PreferencesOpenAsWizardAndAsDialog()
        {
            TestSite.LogIn();
            using (var dlg = new DUserAppPrefs(true))
            {
                Show(dlg);
                Assert.True(Field<UltraTabControl>(dlg, "utbcUserPrefs").Tabs["Introduction"].Visible);
            }
            using (var dlg = new DUserAppPrefs())
            {
                Show(dlg);
                Assert.False(Field<UltraTabControl>(dlg, "utbcUserPrefs").Tabs["Introduction"].Visible);
            }
        }

        [Fact]
        public void MdiWindowsAreSetUpFromTheServer()
        {
            // A user with no security keys and no saved IPC view.
            TestSite.LogIn("ICUSER2", "ICUSER2!");
            using (var f = new mdiPanelList())
            {
                Show(f);
                f.InitializeForm();
                Assert.True(f.ugdPanelList.Rows.Count > 0);
            }
            using (var f = new mdiAlerts())
            {
                Show(f);
                f.InitializeForm();
                Assert.NotEmpty(Field<ComboBox>(f, "cboFlagView").Items);
            }
            using (var f = new mdiCommunityAlerts())
            {
                Show(f);
                f.InitializeForm();
                Assert.NotEmpty(Field<ComboBox>(f, "cboHistoryTimeframe").Items);
            }
            using (var f = new mdiNationalMeasures())
            {
                Show(f);
                f.InitializeForm();
                var tools = Field<Infragistics.Win.UltraWinToolbars.UltraToolbarsManager>(f, "utbmNationalMeasures");
                Assert.EndsWith(iCareDocumentManager.Current.Framework.LocalSession.User.Division.Name, tools.Tools["Facility"].SharedProps.Caption);
            }
            using (var f = new mdiEventTracking())
            {
                Show(f);
                f.InitializeForm();
                Assert.NotEmpty(Field<ComboBox>(f, "cboQueuedEventsStatus").Items);
            }
            using (var f = new mdiIPC())
            {
                Show(f);
                f.InitializeForm();
                Assert.NotEmpty(Field<ComboBox>(f, "cboPatIPCVersion").Items);
            }
        }
    }
}
