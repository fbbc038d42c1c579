using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.iCare;
using GalvoZa.iCare.Controls;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// Jobs of the program's forms that only show on screen through the stand-in controls: a chosen
    /// tab, a clicked grid row, a cell's value-list code, a tooltip, a toolbar's header.
    /// </summary>
    public class StandInScreenTests
    {
        /// <summary>The mouse goes down and up on the cell, as a user clicks it.</summary>
        internal static void ClickCell(UltraGridCell cell)
        {
            DataGridView view = cell.Row.Band.Layout.Grid.Controls.OfType<DataGridView>().Single();
            view.FirstDisplayedScrollingColumnIndex = view.Columns[cell.Column.Key].Index;
            Application.DoEvents();
            Rectangle box = view.GetCellDisplayRectangle(view.Columns[cell.Column.Key].Index, cell.Row.VisibleIndex, false);
            var at = new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0);
            Call(view, "OnMouseDown", at);
            Call(view, "OnMouseUp", at);
            Call(view, "OnMouseClick", at);
        }

        /// <summary>The panel view's Orders tab, once clicked, stays the tab shown, with the panel's orders.</summary>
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

        /// <summary>The row clicked in the designated providers' edit grid is the row the form edits and saves.</summary>
        [Fact]
        public void GenericEditGridRowClickedIsTheRowEdited()
        {
            using (DPatientView view = PatientRecordTests.OpenOn(1002, "Cover Sheet"))
            {
                Answering(() => Call(view, "ubtnProviderEdit_Click", null, EventArgs.Empty), f =>
                {
                    if (!(f is DGenEditForm form))
                    {
                        Ok(f);
                        return;
                    }
                    f.BeginInvoke(new Action(() =>
                    {
                        DGenEdit edit = form.GenEditControl;
                        ClickCell(edit.PendingDataGrid.Rows.First(r => r.Cells["BQIPROLE"].Text == "PRIMARY PROVIDER").Cells["BQIPROLE"]);
                        ((ComboBox)edit.GetControl("BQIPROV")).SelectedValue = "105";
                        Call(edit, "ubtnApply_Click", null, EventArgs.Empty);
                        Call(edit, "utbmMain_ToolClick", null, new ToolClickEventArgs(new ButtonTool("Save Events"), null));
                    }));
                });

                Assert.Equal(new[] { "PRIMARY PROVIDER" }, Field<UltraGrid>(view, "ugdProviders").Rows.Where(r => r.Cells["BQIPROV"].Text == "QUIMBY,SARA").Select(r => r.Cells["BQIPROLE"].Text));
            }
        }

        /// <summary>
        /// A click on the CMET Tracked Events header shows the tracked list, whose findings, follow-ups and
        /// notifications cells show their CHECK and TICKLER codes.
        /// </summary>
        [Fact]
        public void CmetTrackedEventsHeaderShowsTheTrackedListWithItsCodes()
        {
            TestSite.LogIn();
            using (mdiEventTracking tab = CmetTests.Tab())
            {
                var tabs = Field<UltraTabControl>(tab, "utcEvents");
                TabControl header = tabs.Controls.OfType<TabControl>().Single();
                Rectangle box = header.GetTabRect(1);
                Call(header, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0));
                Assert.Equal("Tracked Events", tabs.SelectedTab.Key);
                WaitUntil(() => tab.ugdTrackedEvents.Tag?.ToString() == "Loaded");

                DataGridView shown = tab.ugdTrackedEvents.Controls.OfType<DataGridView>().Single();
                UltraGridRow iverson = tab.ugdTrackedEvents.Rows.Single(r => r.Cells["PATIENT_NAME"].Text == "IVERSON,IRIS");
                Assert.Equal(new[] { "CHECK", "TICKLER", "N/A" }, new[] { "FINDINGS", "FOLLOW_UPS", "NOTIFICATIONS" }
                    .Select(c => shown.Rows[iverson.VisibleIndex].Cells[shown.Columns[c].Index].FormattedValue));
            }
        }

        /// <summary>Hovering a panel's name in the Panel List shows its properties tooltip.</summary>
        [Fact]
        public void PanelListNameHoverShowsItsPropertiesTooltip()
        {
            TestSite.LogIn();
            var list = new mdiPanelList();
            try
            {
                list.Show();
                list.InitializeForm();
                Application.DoEvents();
                DataGridView shown = list.ugdPanelList.Controls.OfType<DataGridView>().Single();
                UltraGridRow row = list.ugdPanelList.Rows.Single(r => r.Cells["PANEL_NAME"].Text == "DIABETES FOLLOW-UP");
                Rectangle box = shown.GetCellDisplayRectangle(shown.Columns["PANEL_NAME"].Index, row.VisibleIndex, false);
                Call(shown, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, box.X + 5, box.Y + 5, 0));

                Control tip = Field<Control>(Field<ToolTip>(list, "ttpPanelSharedList"), "tooltip_window"); // Mono's window of the tooltip
                Assert.True(tip.Visible);
                Assert.Contains("Created by: MARSH,ELENA", tip.Text);
            }
            finally
            {
                list.Hide();
                list.Dispose();
            }
        }

        /// <summary>The Community Alerts window's header on its toolbar names its alerts; the
        /// Community Alerts tab's header shows on the toolbar of the Alerts and the History tab, whichever is chosen.</summary>
        [Fact]
        public void CommunityAlertsHeaderShowsItsText()
        {
            TestSite.LogIn();
            using (var dlg = new DCommAlerts())
            {
                dlg.Show();
                Application.DoEvents();
                Label header = Field<Label>(dlg, "ulblCommunityAlertsHeader");
                Assert.StartsWith("Community Alerts from ", header.Text);
            }
            using (var tab = new mdiCommunityAlerts())
            {
                tab.Show();
                tab.InitializeForm();
                Label header = Field<Label>(tab, "ulblCommunityAlertsHeader");
                var tabs = Field<UltraTabControl>(tab, "utcCommunityAlerts");
                foreach (string key in new[] { "Alerts", "History", "Alerts" })
                {
                    tabs.SelectedTab = tabs.Tabs[key];
                    Application.DoEvents();
                    Assert.True(tabs.SelectedTab.TabPage.Contains(header) && header.Visible, key);
                }
            }
        }
    }
}
