using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.iCare;
using GalvoZa.iCare.Controls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Xunit;
using static iCare.Tests.FlagsAlertsMeasuresTests;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// Jobs of the program's forms that only show on screen through the stand-in controls: a chosen
    /// tab, an expanded group's content, a lookup button.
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
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                var community = Field<UltraExpandableGroupBox>(dlg, "uegbCommunity");

                community.Expanded = true;

                Assert.True(community.Panel.Bounds.IntersectsWith(community.ClientRectangle));
                Assert.True(community.Panel.Height > 100);
            }
        }

        /// <summary>E4: a click on a lookup field of a generic edit form's item grid opens its table lookup.</summary>
        [Fact]
        public void GenericEditLookupFieldOpensItsTableLookup()
        {
            // The site has no lookup field in an item grid: the CMET findings text is made one (provider table 200).
            string folder = Path.Combine(Path.GetTempPath(), "lookup-tests-" + Guid.NewGuid().ToString("N"));
            BrokerTestSite.StartServer(folder); // seeds the folder with the site's data
            string vfile = Path.Combine(folder, "vfile_display.txt");
            File.WriteAllLines(vfile, File.ReadAllLines(vfile).Select(l => l.StartsWith("CMET Findings\tFindings\tBTPWFNDG\t")
                ? string.Join("\t", l.Split('\t').Select((f, i) => i == 4 ? "T" : i == 9 ? "200" : i == 10 ? "Y" : f)) : l));
            TestSite.LogIn(dataFolder: folder);

            List<string> met = Answering(() => CMETUtilities.CMETWorksheet("3", 1009, "", "", CMETCalledFrom.iCareMain), f =>
            {
                if (!(f is DGenEditForm form))
                {
                    f.DialogResult = f is DTableLookup ? DialogResult.Cancel : DialogResult.Yes; // the lookup closes unused
                    return;
                }
                f.BeginInvoke(new Action(() =>
                {
                    ClickCell(((MultipleItemEditor)form.GenEditControl.GetControl("BTPWFIND")).UltraGrid.Rows[0].Cells["BTPWFNDG"]);
                    Call(form.GenEditControl, "ubtnApply_Click", null, EventArgs.Empty);
                }));
            });

            Assert.Contains("DTableLookup: Select Finding", met);
        }

        /// <summary>R21: the row clicked in the designated providers' edit grid is the row the form edits and saves.</summary>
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
                        ClickCell(edit.PendingDataGrid.Rows.First(r => r.Cells["BQIPROLE"].Text == "PRIMARY PROVIDER").Cells["BQILVDT"]);
                        ((ComboBox)edit.GetControl("BQIPROV")).SelectedValue = "105";
                        Call(edit, "ubtnApply_Click", null, EventArgs.Empty);
                        Call(edit, "utbmMain_ToolClick", null, new ToolClickEventArgs(new ButtonTool("Save Events"), null));
                    }));
                });

                Assert.Equal(new[] { "PRIMARY PROVIDER" }, Field<UltraGrid>(view, "ugdProviders").Rows.Where(r => r.Cells["BQIPROV"].Text == "QUIMBY,SARA").Select(r => r.Cells["BQIPROLE"].Text));
            }
        }

        /// <summary>I1, I3: each IPC tab's toolbar holds its grid toolbar, wide enough to show its Glossary.</summary>
        [Fact]
        public void IpcTabToolbarShowsTheGridToolbarsButtons()
        {
            TestSite.LogIn();
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext()); // loads come back here
            using (var tab = new mdiIPC())
            {
                tab.Show();
                tab.InitializeForm();
                var tabs = Field<UltraTabControl>(tab, "utcIPC");
                foreach (var (key, bar) in new[] { ("Patient Detail", tab.ugdtPatientDetail), ("Provider Aggregated", tab.ugdtProviderAggregated) })
                {
                    tabs.SelectedTab = tabs.Tabs[key];
                    Application.DoEvents();
                    ToolStrip tools = bar.Controls.OfType<UltraToolbarsDockArea>().SelectMany(a => a.Controls.OfType<ToolStrip>()).Single();

                    Assert.IsAssignableFrom<ToolStrip>(bar.Parent); // the Provider Aggregated one lies outside the bar's panel
                    Assert.Equal(ToolStripItemPlacement.Main, tools.Items["Glossary"].Placement); // not in the overflow of a 2-px bar
                }
                WaitUntil(() => tab.ugdProviderAggregated.Tag?.ToString() == "Loaded");
            }
        }
        /// <summary>E2: the CMET sub-tab headers take the mouse: a click on Tracked Events shows the tracked list.</summary>
        [Fact]
        public void CmetTrackedEventsHeaderTakesTheClick()
        {
            TestSite.LogIn();
            using (mdiEventTracking tab = CmetTests.Tab())
            {
                var tabs = Field<UltraTabControl>(tab, "utcEvents");
                TabControl header = tabs.Controls.OfType<TabControl>().Single();
                Rectangle box = header.GetTabRect(1);
                var at = new Point(box.X + box.Width / 2, box.Y + box.Height / 2);
                Point centre = header.PointToScreen(at);
                IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));

                // Nothing else lies over the header (under Mono a later sibling is drawn above it and takes the click).
                Assert.Empty(All(tab).Where(c => c.Visible && c != header && !c.Contains(header) && !header.Contains(c)
                    && c.RectangleToScreen(c.ClientRectangle).Contains(centre)).Select(c => c.Name));
                Call(header, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0));
                Assert.Equal("Tracked Events", tabs.SelectedTab.Key);
                WaitUntil(() => tab.ugdTrackedEvents.Tag?.ToString() == "Loaded");
            }
        }
    }
}
