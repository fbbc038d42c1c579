/*
 * Covers three main-window tabs. The CMET community-parameter builder and the IPC measure-tree
 * sync are called directly on controls built in the test. The Community Alerts tab is hosted live,
 * logged in as a manager, and driven through its alert grid and its Details and History sub tabs.
 * Each grid loads in the background, and the test waits until the grid's Tag reads "Loaded" before
 * reading it. Before a reload, the Tag is cleared so the next wait sees fresh data.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.iCare;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// The CMET, Community Alerts and IPC tabs of the main window, through their own classes.
    /// </summary>
    public class TabsTests
    {
        [Fact]
        public void CmetSavedFiltersPutTheCommunityTypeBeforeTheCommunities()
        {
            // The types table binds TABLE as value and DESC as display; index 1 selects the
            // AllCommunities row.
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
                // With byName checked, the builder appends the community type and then the COMM
                // list. With byTaxonomy checked, only a COMMTX list is appended.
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
        public void CommunityAlertsShowTheServersAlertsMergedByCommunityAndTypeWithTheirPatientsAndHistoryPerWeek()
        {
            TestSite.LogIn("ICMGR1", "ICMGR1!");
            var tab = new mdiCommunityAlerts();
            Host(tab, "CommunityAlerts");
            try
            {
                tab.InitializeForm();
                tab.RefreshView();
                // RefreshView returns before the grid is filled, so the test polls until the
                // grid's Tag reads "Loaded".
                WaitUntil(() => "Loaded".Equals(tab.ugdCommunityAlerts.Tag));

                Assert.True(tab.ugdCommunityAlerts.Rows.Count > 1);
                UltraGridRow first = tab.ugdCommunityAlerts.Rows[0];
                // Rows are merged on the key COMMUNITY + "_" + ALERT_TYPE. For example, community
                // "A" with alert type "B" must read "A_B".
                Assert.Equal(first.Cells["COMMUNITY"].Value + "_" + first.Cells["ALERT_TYPE"].Value, first.Cells["COMMUNITY_TYPE"].Value);

                // The Details tab shows the patients of the alert selected.
                UltraGridRow alert = tab.ugdCommunityAlerts.Rows.Cast<UltraGridRow>().First(r => (int)r.Cells["NUM_CASES"].Value > 1);
                // Clearing the selection first means only this alert decides what the Details tab
                // loads.
                tab.ugdCommunityAlerts.Selected.Rows.Clear();
                alert.Selected = true;
                var tabs = Field<UltraTabControl>(tab, "utcCommunityAlerts");
                var details = Field<UltraGrid>(tab, "ugdCommunityDetails");
                tabs.SelectedTab = tabs.Tabs["Details"];
                // Switching to the Details tab starts its own background load, tracked through the
                // details grid's Tag.
                WaitUntil(() => "Loaded".Equals(details.Tag));
                // Each case of the alert becomes one detail row, so the row count equals
                // NUM_CASES.
                Assert.Equal((int)alert.Cells["NUM_CASES"].Value, details.Rows.Count);
                Assert.All(details.Rows.Cast<UltraGridRow>(), r => Assert.Equal(alert.Cells["ALERT_TYPE"].Value, r.Cells["ALERT_TYPE"].Value));

                // The History tab of the last month counts the cases in a column per week; each case
                // is counted once, in the week of its visit, whether the rows are by community or by
                // location.
                var history = Field<UltraGrid>(tab, "ugdCommunityHistory");
                Field<ComboBox>(tab, "cboHistoryTimeframe").SelectedValue = "T-1M";
                tabs.SelectedTab = tabs.Tabs["History"];
                WaitUntil(() => "Loaded".Equals(history.Tag));
                // Week columns are the int-typed ones; label columns such as LOCATION are skipped.
                Func<DataColumn[]> weeks = () => ((DataView)history.DataSource).Table.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(int)).ToArray();
                // The DataSource is read again on each call, so after the reload the sum covers
                // the new table.
                Func<int> cases = () => ((DataView)history.DataSource).Table.Rows.Cast<DataRow>().Sum(r => weeks().Sum(c => (int)r[c]));
                // A month touches four to six calendar weeks, depending on where it starts and
                // ends.
                Assert.InRange(weeks().Length, 4, 6);
                Assert.True(history.Rows.Count > 1);
                int byCommunity = cases();
                // Without this reset, the wait below would pass at once on the earlier "Loaded".
                history.Tag = null;
                Field<ComboBox>(tab, "cboHistoryAggregatedBy").SelectedIndex = 1;
                WaitUntil(() => "Loaded".Equals(history.Tag));
                Assert.NotEqual("", ((DataView)history.DataSource).Table.Rows[0]["LOCATION"]);
                // The same cases are only regrouped by location, so the grand total must not
                // change.
                Assert.Equal(byCommunity, cases());
            }
            finally
            {
                // Unhosting sits in finally so a failed assertion still removes the tab from its
                // host.
                Unhost(tab);
            }
        }

        [Fact]
        public void IpcMeasureTreeCarriesACategoryToItsMeasuresAndBack()
        {
            var tree = new UltraTree();
            UltraTreeNode category = tree.Nodes.Add("Diabetes");
            UltraTreeNode a1c = category.Nodes.Add("A1C");
            UltraTreeNode eye = category.Nodes.Add("Eye Exam");

            // Checking the category and syncing from it pushes the check down to both measures.
            category.CheckedState = CheckState.Checked;
            Call(typeof(mdiIPC), "SyncMeasureSetNodes", category);
            Assert.Equal(CheckState.Checked, a1c.CheckedState);
            Assert.Equal(CheckState.Checked, eye.CheckedState);

            // Syncing is called on the node that changed. With one measure cleared, the category
            // turns Indeterminate. Once both are cleared, the category becomes Unchecked.
            eye.CheckedState = CheckState.Unchecked;
            Call(typeof(mdiIPC), "SyncMeasureSetNodes", eye);
            Assert.Equal(CheckState.Indeterminate, category.CheckedState);

            a1c.CheckedState = CheckState.Unchecked;
            Call(typeof(mdiIPC), "SyncMeasureSetNodes", a1c);
            Assert.Equal(CheckState.Unchecked, category.CheckedState);
        }
    }
}
