using System.ComponentModel;
using System.Windows.Forms;
using GalvoZa.iCare;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;
using static iCare.Tests.FlagsAlertsMeasuresTests;

namespace iCare.Tests
{
    /// <summary>
    /// Jobs of the program's forms that only show on screen through the stand-in controls: a chosen
    /// tab, an expanded group's content, a lookup button.
    /// </summary>
    public class StandInScreenTests
    {
        /// <summary>V13: the panel view's Orders tab, once clicked, stays the tab shown, with the panel's orders.</summary>
        [Fact]
        public void PanelViewTabChosenStaysShownWithItsRows()
        {
            TestSite.LogIn();
            using (var view = new DPanelView(iCareDocumentManager.Current, new PnlDocument(101, 2, false)))
            {
                var worker = Field<BackgroundWorker>(view, "bw1");
                WaitUntil(() => !worker.IsBusy && Field<string>(view, "m_strLoadingTabKey") == string.Empty);
                var tabs = Field<UltraTabControl>(view, "utcPanelView");

                tabs.SelectedTab = tabs.Tabs["Orders"];
                WaitUntil(() => !worker.IsBusy && Field<string>(view, "m_strLoadingTabKey") == string.Empty);

                Assert.Equal("Orders", tabs.SelectedTab.Key);
                Assert.Equal(4, Field<UltraGrid>(view, "ugdOrders").Rows.Count);
            }
        }

        /// <summary>P4: the panel definition's Community filter, expanded by its header, shows its content inside the group.</summary>
        [Fact]
        public void PanelDefinitionFilterGroupShowsItsContentWhenExpanded()
        {
            TestSite.LogIn();
            using (var dlg = new DPanelDef())
            {
                Call(dlg, "DPanelDef_Load", dlg, System.EventArgs.Empty);
                var community = Field<UltraExpandableGroupBox>(dlg, "uegbCommunity");

                community.Expanded = true;

                Assert.True(community.Panel.Bounds.IntersectsWith(community.ClientRectangle));
                Assert.True(community.Panel.Height > 100);
            }
        }
    }
}
