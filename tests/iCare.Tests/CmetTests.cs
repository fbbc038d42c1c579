using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using GalvoZa.iCare;
using GalvoZa.iCare.Controls;
using iCareCore.Message;
using iCareCore.Message.MessageProviders;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace iCare.Tests
{
    /// <summary>
    /// The CMET tab's lists (E2, E3; E1 is in TabsTests) through mdiEventTracking, on the stand-in
    /// server's events.
    /// </summary>
    public class CmetTests
    {
        /// <summary>The CMET tab of a logged-in manager, shown and set up as the main window does.</summary>
        private static mdiEventTracking Open()
        {
            TestSite.LogIn("ICMGR1", "ICMGR1!");
            // Completions come back through the context of the thread that starts the load (xunit
            // may run each test on another thread than the one whose context is current).
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var tab = new mdiEventTracking();
            tab.Show();
            Application.DoEvents();
            tab.InitializeForm();
            Application.DoEvents();
            return tab;
        }

        /// <summary>Lets the list's worker finish and its completion run on the UI thread.</summary>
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

        private static string[] Column(UltraGrid grid, string key)
        {
            return grid.Rows.Cast<UltraGridRow>().Select(r => Convert.ToString(r.Cells[key].Value)).ToArray();
        }

        [Fact]
        public void TrackedEventsListShowsTheTrackedEventsWithTheirFindings()
        {
            using (mdiEventTracking tab = Open())
            {
                tab.ugdTrackedEvents.Tag = null;
                tab.GetTrackedEventsAsync(false);
                UltraGrid grid = WaitLoaded(tab.ugdTrackedEvents);

                Assert.Contains("3", Column(grid, "HIDE_CMET_IEN"));
                Assert.DoesNotContain("1", Column(grid, "HIDE_CMET_IEN")); // pending, not tracked
            }
        }

        [Fact]
        public void PlannedEventsListShowsTheFollowUpsToCome()
        {
            using (mdiEventTracking tab = Open())
            {
                tab.ugdPlannedEvents.Tag = null;
                tab.GetPlannedEventsAsync(false);
                UltraGrid grid = WaitLoaded(tab.ugdPlannedEvents);

                Assert.NotEmpty(Column(grid, "PLANNED_EVENT"));
            }
        }
    
        private sealed class MessageRecorder : IMessageProvider
        {
            public readonly List<string> Messages = new List<string>();

            public MessageResponse Show(string message, string title, MessageOptions options, MessageType type, IWin32Window owner)
            {
                Messages.Add(message);
                return MessageResponse.OK;
            }
        }

        [Fact]
        public void ClosingATrackedEventWithoutAReasonOrWithACaretInTheCommentIsRefused()
        {
            TestSite.LogIn("ICMGR1", "ICMGR1!");
            var messages = new MessageRecorder();
            MessageService.RegisterProvider(messages);
            try
            {
                using (var dialog = new DTrackedEventClose(true))
                {
                    MethodInfo ok = typeof(DTrackedEventClose).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                    ok.Invoke(dialog, new object[] { null, EventArgs.Empty });
                    Assert.NotEqual(DialogResult.OK, dialog.DialogResult);

                    var reason = (ComboBox)typeof(DTrackedEventClose).GetField("cboReason", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                    var comment = (TextBox)typeof(DTrackedEventClose).GetField("txtComment", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                    dialog.Show();
                    reason.SelectedIndex = 0;
                    comment.Text = "seen^elsewhere";
                    ok.Invoke(dialog, new object[] { null, EventArgs.Empty });
                    Assert.NotEqual(DialogResult.OK, dialog.DialogResult);

                    comment.Text = "seen elsewhere";
                    ok.Invoke(dialog, new object[] { null, EventArgs.Empty });
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                    Assert.Equal("NORM", dialog.CloseReason);
                }
                Assert.Equal(new[] { "Please select a close reason.", "The \"^\" character is not allowed in the comment." }, messages.Messages);
            }
            finally
            {
                MessageService.RegisterProvider(new MessageBoxProvider());
            }
        }
    }
}
