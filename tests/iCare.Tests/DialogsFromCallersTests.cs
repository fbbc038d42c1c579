using System.Collections.Generic;
using System.Windows.Forms;
using GalvoZa.iCare;
using GalvoZa.iCare.Init;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// The dialog DNewVersion reached through the method that opens it, with what its caller
    /// then saves checked on the stand-in server.
    /// </summary>
    public class DialogsFromCallersTests
    {
        [Fact]
        public void NewVersionOkOpensPreferencesAndSavesTheVersionSoItIsNotAskedAgain()
        {
            object saved = MainWindow.GetValue(null);
            ServicesInitialization.InitializeServices();
            // A first-time user: no version acknowledged yet.
            iCareDocumentManager manager = TestSite.LogIn("ICNEW3", "ICNEW3!", "2");
            var main = new DiCareMain();
            MainWindow.SetValue(null, main);
            try
            {
                main.InitializeForm(manager, null);
                main.Show();
                Application.DoEvents();
                List<string> met = Answering(() => main.CheckGUIVersion(), f =>
                {
                    if (f is DNewVersion)
                    {
                        Ok(f);
                    }
                    else if (f is DUserAppPrefs)
                    {
                        // After this tick: closing asks whether to save the panel view start tab
                        // filled in for a first-time user.
                        f.BeginInvoke((MethodInvoker)(() => f.DialogResult = DialogResult.Cancel));
                    }
                    else
                    {
                        f.DialogResult = DialogResult.No;
                    }
                });
                Assert.Equal(3, met.Count);
                Assert.StartsWith("DNewVersion", met[0]);
                Assert.StartsWith("DUserAppPrefs", met[1]);
                Assert.StartsWith("MessageBox: Do you want to save changes to user preferences?", met[2]);
                Assert.Equal(1, iCareUtilities.RowToValInt(Server("BQI GET USER VERSION").Rows[0], "MATCHING_VERSION"));
                Assert.Empty(Answering(() => main.CheckGUIVersion(), f => f.DialogResult = DialogResult.Cancel));
            }
            finally
            {
                main.Hide();
                main.Dispose();
                MainWindow.SetValue(null, saved);
            }
        }
    }
}
