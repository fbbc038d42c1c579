using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using GalvoZa.iCare;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace iCare.Tests
{
    /// <summary>
    /// The CMET, Community Alerts and IPC tabs of the main window, through their own classes.
    /// </summary>
    public class TabsTests
    {
        private static object Call(object target, string method, params object[] args)
        {
            System.Type type = target as System.Type ?? target.GetType();
            MethodInfo mi = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            return mi.Invoke(target is System.Type ? null : target, args);
        }

        [Fact]
        public void CmetQueuedListRunsItsFiltersOnAPooledSessionAndHandsTheRowsOn()
        {
            TestSite.LogIn("ICMGR1", "ICMGR1!");
            using (var tab = new mdiEventTracking())
            {
                var args = new mdiEventTracking.ProgressiveLoadBWStartArgs
                {
                    RemoteSession = iCareDocumentManager.Current.AttemptNewConnection(false, null),
                    RPCCallText = "STATUS=P",
                    ChainJobs = true
                };
                var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                var e = new DoWorkEventArgs(args);

                Call(tab, "LoadEventsTab", worker, "BTPW GET QUEUED EVENTS^^^", e);

                var result = (mdiEventTracking.ProgressiveLoadBWCompleteArgs)e.Result;
                Assert.True(result.ChainJobs);
                Assert.True(result.TargetDataTable.Rows.Count > 1);
                Assert.True(result.TargetDataTable.Columns.Contains("HIDE_CMET_IEN"));
            }
        }

        [Fact]
        public void CmetSavedFiltersPutTheCommunityTypeBeforeTheCommunities()
        {
            var types = new DataTable();
            types.Columns.Add("TABLE");
            types.Columns.Add("DESC");
            types.Rows.Add("Communities", "With At Least One Patient");
            types.Rows.Add("AllCommunities", "All");
            var communities = new DataTable();
            communities.Columns.Add("IEN");
            communities.Rows.Add("5");
            communities.Rows.Add("9");
            using (var form = new Form())
            {
                var byName = new RadioButton { Checked = true };
                var byTaxonomy = new RadioButton();
                var cbo = new ComboBox { DisplayMember = "DESC", ValueMember = "TABLE" };
                var lb = new ListBox { DisplayMember = "IEN", ValueMember = "IEN" };
                form.Controls.AddRange(new Control[] { byName, byTaxonomy, cbo, lb });
                cbo.DataSource = types;
                cbo.SelectedIndex = 1;
                lb.DataSource = communities.DefaultView;

                Assert.Equal("CAT=1\u001CCOMMTYP=A\u001CCOMM=5\u001D9",
                    Call(typeof(mdiEventTracking), "AppendCommunityParms", "CAT=1", byName, byTaxonomy, cbo, lb));

                byTaxonomy.Checked = true;
                Assert.Equal("COMMTX=5\u001D9", Call(typeof(mdiEventTracking), "AppendCommunityParms", "", byName, byTaxonomy, cbo, lb));
            }
        }

        [Fact]
        public void CommunityAlertsShowTheServersAlertsMergedByCommunityAndType()
        {
            TestSite.LogIn("ICMGR1", "ICMGR1!");
            using (var tab = new mdiCommunityAlerts())
            {
                DataTable alerts = iCareDocumentManager.Current.RemoteSession.TableFromCommand("BQI GET COMM ALERTS");

                Call(tab, "UpdateAsyncCommunityAlertsList", alerts);

                Assert.Equal("Loaded", tab.ugdCommunityAlerts.Tag);
                Assert.True(tab.ugdCommunityAlerts.Rows.Count > 1);
                UltraGridRow first = tab.ugdCommunityAlerts.Rows[0];
                Assert.Equal(first.Cells["COMMUNITY"].Value + "_" + first.Cells["ALERT_TYPE"].Value, first.Cells["COMMUNITY_TYPE"].Value);
            }
        }

        [Fact]
        public void IpcMeasureTreeCarriesACategoryToItsMeasuresAndBack()
        {
            var tree = new UltraTree();
            UltraTreeNode category = tree.Nodes.Add("Diabetes");
            UltraTreeNode a1c = category.Nodes.Add("A1C");
            UltraTreeNode eye = category.Nodes.Add("Eye Exam");

            category.CheckedState = CheckState.Checked;
            Call(typeof(mdiIPC), "SyncMeasureSetNodes", category);
            Assert.Equal(CheckState.Checked, a1c.CheckedState);
            Assert.Equal(CheckState.Checked, eye.CheckedState);

            eye.CheckedState = CheckState.Unchecked;
            Call(typeof(mdiIPC), "SyncMeasureSetNodes", eye);
            Assert.Equal(CheckState.Indeterminate, category.CheckedState);

            a1c.CheckedState = CheckState.Unchecked;
            Call(typeof(mdiIPC), "SyncMeasureSetNodes", a1c);
            Assert.Equal(CheckState.Unchecked, category.CheckedState);
        }
    }
}
