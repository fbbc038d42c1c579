/*
 * Opens dialogs through the main-window methods and menu tools that raise them, answers each one
 * as it appears, and checks both what was met and what the server holds afterwards. Answering and
 * MainToolsTests.Click return one line per dialog or message box, in the order shown, and the
 * assertions index into that list. Each refusal test pushes Save or Delete, records whether the
 * dialog was still visible, and only then cancels it.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
            // The previous main window is kept so the finally block can put it back for later
            // tests.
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
                // CheckGUIVersion runs twice. The first run, for a user with no acknowledged
                // version, chains the new-version notice, the preferences dialog and a save
                // prompt. The second run must open nothing at all.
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
                        // Any other form here is the save-preferences prompt; answering No
                        // declines to save the preferences, yet the version is still expected on
                        // the server below.
                        f.DialogResult = DialogResult.No;
                    }
                });
                Assert.Equal(3, met.Count);
                Assert.StartsWith("DNewVersion", met[0]);
                Assert.StartsWith("DUserAppPrefs", met[1]);
                Assert.StartsWith("MessageBox: Do you want to save changes to user preferences?", met[2]);
                // A MATCHING_VERSION of 1 read back from the server is the saved acknowledgement
                // that the second CheckGUIVersion call relies on to ask nothing.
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

        [Fact]
        public void SiteParameterTheServerRefusesIsToldAndTheDialogStaysOpen()
        {
            DiCareMain main = MainToolsTests.LogIn();
            bool open = false;
            List<string> met = MainToolsTests.Click(main, "Inactivity Time Out", f =>
            {
                // 2000 minutes is above the 1 to 1440 range the server accepts, so Save must be
                // refused with the server's text.
                MainToolsTests.Fields((DSiteParametersForm)f)["INACTIVE_TIMEOUT"].Text = "2000";
                MainToolsTests.Push(f, "btnSave");
                open = f.Visible;
                f.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal("MessageBox: Invalid parameter: INACTIVE_TIMEOUT must be a number of minutes from 1 to 1440.", met.Last());
            Assert.True(open);
        }

        [Fact]
        public void TemplateDeletedElsewhereIsToldAndTheDialogStaysOpen()
        {
            DiCareMain main = MainToolsTests.LogIn();
            bool open = false;
            List<string> met = MainToolsTests.Click(main, "Manage Templates", f =>
            {
                // The template is deleted on the server after the dialog has loaded its list, so
                // the dialog's own Delete then targets a template that no longer exists.
                Server("BQI DELETE TEMPLATE^101^1");
                MainToolsTests.Select(Field<DataGridView>(f, "dgvTemplates"), "TEMPLATE_NAME", "Adults by community");
                MainToolsTests.Push(f, "btnDelete");
                open = f.Visible;
                f.DialogResult = DialogResult.Cancel;
            });
            Assert.Contains("MessageBox: Invalid parameter: layout template 1 is not one of your templates.", met);
            Assert.True(open);
        }

        [Fact]
        public void SecurityKeyTheServerRefusesIsToldBesideTheUserAndTheDialogStaysOpen()
        {
            DiCareMain main = MainToolsTests.LogIn();
            bool open = false;
            List<string> met = MainToolsTests.Click(main, "iCare User Access", f =>
            {
                // The user gives up her own manager key before TALLIS's key is sent: that one is refused.
                DataRow[] users = ((DUserRoles)f).RolesTable.Select();
                // The two key edits are made straight on the dialog's RolesTable rows, so Save
                // sends the removal first and then the grant the server refuses.
                users.Single(r => (string)r["USER_NAME"] == "MARSH,ELENA")["BQIZMGR"] = false;
                users.Single(r => (string)r["USER_NAME"] == "TALLIS,OWEN")["BQIZMGR"] = true;
                MainToolsTests.Push(f, "btnSave");
                open = f.Visible;
                f.DialogResult = DialogResult.Cancel;
            });
            // The refused user and the server's reason are joined by " -- " in the last message
            // shown, after a heading line.
            Assert.Equal("MessageBox: Unable to update the security keys of:\nTALLIS,OWEN -- You do not hold the security key needed to give or remove BQIZMGR.", met.Last());
            Assert.True(open);
        }
    }
}
