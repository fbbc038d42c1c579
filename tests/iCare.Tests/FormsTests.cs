using System;
using System.Windows.Forms;
using GalvoZa.iCare;
using Infragistics.Win.UltraWinTabControl;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// A joined form created and shown against the stand-in server, showing what it was opened as.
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

        /// <summary>The first-time user's preferences wizard (the dialog is MainWindowTests' User Preferences).</summary>
        [Fact]
        public void PreferencesOpenAsWizardWithTheIntroduction()
        {
            TestSite.LogIn();
            using (var dlg = new DUserAppPrefs(true))
            {
                Show(dlg);
                Assert.True(Field<UltraTabControl>(dlg, "utbcUserPrefs").Tabs["Introduction"].Visible);
            }
        }

        /// <summary>A saved IPC Patient Detail release that the site no longer offers: the preferences open on an offered one.</summary>
        [Fact]
        public void PreferencesOpenWithASavedIpcReleaseNoLongerOffered()
        {
            TestSite.LogIn();
            Server("BQI SET IPC PREFS^PD^Y^VERSION=IPC3\u001cCAT=");
            using (var dlg = new DUserAppPrefs(false))
            {
                Show(dlg);
                Assert.Equal("IPC4/IPC5", Field<ComboBox>(dlg, "cboIPCReleasesPatDet").SelectedValue);
            }
        }
    }
}
