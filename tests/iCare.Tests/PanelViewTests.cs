/*
 * Exercises the panel view with a logged-in session. Open builds a panel document for an owner and
 * panel number, wraps it in the view and waits for the background loads. It fails early unless the
 * patient grid reached its Loaded tag. Each test then drives the view's private handlers by name
 * through Call, reads its controls through Field, and checks both the grid and the panel's patient
 * table. That table's HIDE_MANUAL column records hand edits: R for a removed patient and A for an
 * added one. The save test reloads the panel from the server afterwards, which shows the edits
 * reached the server.
 */
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.iCare;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// The panel view (DPanelView) on the stand-in server: its patient list, adding, removing and
    /// saving patients, and the tabs loaded in the background.
    /// </summary>
    public class PanelViewTests
    {
        /// <summary>
        /// Returns the view only once the patient grid's Tag reads Loaded, so a patient list load
        /// that stopped partway fails here and not in a later assertion; callers own the returned
        /// view and dispose it with using.
        /// </summary>
        internal static DPanelView Open(int owner, int ien)
        {
            var panel = new PnlDocument(owner, ien, false);
            var view = new DPanelView(iCareDocumentManager.Current, panel);
            WaitForLoad(view);
            // The completion of the patient list ran to its end.
            Assert.Equal("Loaded", Field<UltraGrid>(view, "ugdPatients").Tag);
            return view;
        }

        [Fact]
        public void OpenedPanelShowsItsPatientsAndRemovedPatientsLeaveItOnSave()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                UltraGrid ugd = Field<UltraGrid>(view, "ugdPatients");
                Assert.Equal(8, ugd.Rows.Count);
                Assert.False(view.Panel.IsPatListDirty);

                // The selection is cleared first so that exactly the first two rows are selected,
                // whatever Open left selected.
                ugd.Selected.Rows.Clear();
                ugd.Rows[0].Selected = true;
                ugd.Rows[1].Selected = true;
                // The DFN is read before removal; the grid row then disappears, but the data row
                // stays in PatientList and can still be found by this key.
                string removed = ugd.Rows[0].Cells["DFN"].Text;
                Call(view, "RemoveSelectedPatients", false, ugd);

                Assert.Equal(6, ugd.Rows.Count);
                Assert.True(view.Panel.IsPatListDirty);
                Assert.Equal("R", view.Panel.PatientList.Rows.Find(removed)["HIDE_MANUAL"].ToString());

                // Save runs inside the using block, so it happens before the view is disposed.
                view.Panel.Save(true, false, false);
            }
            // The panel is loaded again from the server and its rows not marked R are counted: 8
            // loaded minus 2 removed gives 6, so the hide marks were saved.
            Assert.Equal(6, new PnlDocument(101, 1, true).PatientList.Rows.Cast<DataRow>().Count(r => r["HIDE_MANUAL"].ToString() != "R"));
        }

        [Fact]
        public void PanelWithNoLayoutOfItsOwnShowsTheSystemDefaultColumns()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 3))
            {
                UltraGrid ugd = Field<UltraGrid>(view, "ugdPatients");
                Assert.Equal(11, ugd.Rows.Count);
                // Only visible columns are kept, without the _INDICATOR columns and SENS_FLAG,
                // ordered by header position, so the six keys must match the system default's
                // order exactly.
                Assert.Equal(new[] { "PATIENT_NAME", "HRN", "SEX", "AGE", "DOB", "DPCP" },
                    ugd.Rows.Band.Columns.Cast<UltraGridColumn>().Where(c => !c.Hidden && !c.Key.EndsWith("_INDICATOR") && c.Key != "SENS_FLAG").OrderBy(c => c.Header.VisiblePosition).Select(c => c.Key));
            }
        }

        [Fact]
        public void PatientsChosenInTheSearchAreAddedByHand()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                UltraGrid ugd = Field<UltraGrid>(view, "ugdPatients");
                // The DFNs are joined here and split again on the next line, so Contains compares
                // whole values and one DFN can never match inside a longer one.
                string inPanel = string.Join(",", view.Panel.PatientList.Rows.Cast<DataRow>().Select(r => r["DFN"].ToString()));
                // The first of five candidate DFNs not already on the panel is chosen, so the add
                // always brings a new patient: eight rows become nine.
                int dfn = new[] { 1002, 1003, 1004, 1006, 1007 }.First(d => !inPanel.Split(',').Contains(d.ToString()));

                // The hand add marks the row A and leaves it selected in the grid, which the last
                // assertion checks.
                view.ProcessPatientsSelectedForAdd(new ArrayList { dfn });

                Assert.Equal(9, ugd.Rows.Count);
                Assert.Equal("A", view.Panel.PatientList.Rows.Find(dfn.ToString())["HIDE_MANUAL"].ToString());
                Assert.True(ugd.Rows.Single(r => r.Cells["DFN"].Text == dfn.ToString()).Selected);
            }
        }

        [Fact]
        public void MovingAColumnEditsThePatientLayoutOnlyWhenTheOrderChanges()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                UltraGrid ugd = Field<UltraGrid>(view, "ugdPatients");
                PnlLayout layout = view.Panel.Layouts.Cast<PnlLayout>().Single(l => l.LayoutType == ViewLayoutType.PatientList);
                Assert.False(layout.IsLayoutDirty);

                // Applying the saved order again is no edit.
                Call(view, "UpdateColOrder", ugd);
                Assert.False(layout.IsLayoutDirty);

                // HRN and PATIENT_NAME swap header positions, and the column-moved handler is
                // raised with empty event args, as the grid would raise it.
                var hrn = ugd.Rows.Band.Columns["HRN"];
                var name = ugd.Rows.Band.Columns["PATIENT_NAME"];
                int position = hrn.Header.VisiblePosition;
                hrn.Header.VisiblePosition = name.Header.VisiblePosition;
                name.Header.VisiblePosition = position;
                Call(view, "ugd_AfterColPosChanged", ugd, new AfterColPosChangedEventArgs());

                // Only a real change of order marks the layout dirty. ColumnOrder then starts with
                // HRN and PATIENT_NAME, joined by the 0x1D control character that separates the
                // column keys.
                Assert.True(layout.IsLayoutDirty);
                Assert.StartsWith("HRN\u001DPATIENT_NAME", layout.ColumnOrder);
            }
        }

        [Fact]
        public void SearchBoxFindsAPatientOfTheListByHrn()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                UltraGrid ugd = Field<UltraGrid>(view, "ugdPatients");
                // The HRN of the last row is used, so the search has to move the active row down
                // from the top.
                string hrn = ugd.Rows[ugd.Rows.Count - 1].Cells["HRN"].Text;
                var tools = Field<Infragistics.Win.UltraWinToolbars.UltraToolbarsManager>(view, "utbmPanelView");
                ((Infragistics.Win.UltraWinToolbars.TextBoxTool)tools.Tools["txtPatientSearch"]).Text = hrn;

                // The false argument is passed through as given; the search must make the found
                // row both active and selected.
                Call(view, "PanelQuickSearch", false);

                Assert.Equal(hrn, ugd.ActiveRow.Cells["HRN"].Text);
                Assert.True(ugd.ActiveRow.Selected);
            }
        }

        [Fact]
        public void CutPatientsComeBackWhenPasted()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                UltraGrid ugd = Field<UltraGrid>(view, "ugdPatients");
                // A cut is a copy to the clipboard followed by a removal of the same selected row.
                ugd.Selected.Rows.Clear();
                ugd.Rows[2].Selected = true;
                string cut = ugd.Rows[2].Cells["DFN"].Text;

                Call(view, "CopySelectedPatientsToClipboard", ugd);
                Call(view, "RemoveSelectedPatients", false, ugd);
                Assert.Equal(7, ugd.Rows.Count);

                // Pasting brings the patient back, eight rows again, with HIDE_MANUAL A: the paste
                // counts as a hand add, not as an undone removal.
                Call(view, "PastePatientsFromClipboard");
                Assert.Equal(8, ugd.Rows.Count);
                Assert.Equal("A", view.Panel.PatientList.Rows.Find(cut)["HIDE_MANUAL"].ToString());
            }
        }

        [Fact]
        public void DefinitionDetailsShowWhatEachPatientMatchedOnAndOpenTheirLayout()
        {
            TestSite.LogIn();
            // Weights (measurement 2) besides the age and community, which are no Definition Details list.
            Server("BQI SET PANEL FILTERS^101^2^AGE='<18YRS\u001cCOMM=2\u001cMEAS=2");
            using (DPanelView view = Open(101, 2))
            {
                var tabs = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "utcPanelView");
                tabs.SelectedTab = tabs.Tabs["Definition Details"];
                var groups = Field<ComboBox>(view, "cboDefinitionDetailsGroup");
                // Only the measurement filter gives a Definition Details group; the age and
                // community filters add none, so the combo lists Measurements alone.
                Assert.Equal(new[] { "Measurements" }, groups.Items.Cast<DataRowView>().Select(r => r["NAME"].ToString()));
                // Choosing the first group when none is chosen starts the detail load, and
                // WaitForLoad lets it finish before the grid is read.
                if (groups.SelectedIndex == -1)
                {
                    groups.SelectedIndex = 0;
                }
                WaitForLoad(view);

                UltraGrid ugd = Field<UltraGrid>(view, "ugdDefinitionDetails");
                string patients = string.Join(",", view.Panel.PatientList.Rows.Cast<DataRow>().Select(r => r["DFN"].ToString()));
                Assert.True(ugd.Rows.Count > 1);
                // The DFN of each detail row must appear among the panel's DFNs, and at least one
                // row must have matched on WEIGHT.
                Assert.All(ugd.Rows, r => Assert.Contains(r.Cells["DFN"].Text, patients));
                Assert.Contains(ugd.Rows, r => r.Cells["MATCHED_ON"].Text == "WEIGHT");

                var tools = Field<Infragistics.Win.UltraWinToolbars.UltraToolbarsManager>(view, "utbmDefinitionDetails");
                // The Layout tool's window is cancelled. The single window recorded must be
                // DViewLayout, which is the part of the record before the colon.
                var met = Answering(() => Call(view, "utbmDefinitionDetails_ToolClick", tools, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(tools.Tools["Layout"], null)),
                    f => f.DialogResult = DialogResult.Cancel);
                Assert.Equal("DViewLayout", met.Single().Split(':')[0]);
            }
        }

        [Fact]
        public void NationalMeasuresTabLoadsOneRowPerPatientInTheBackground()
        {
            TestSite.LogIn();
            using (DPanelView view = Open(101, 1))
            {
                // RefreshGPRA starts the national measures load in the background; WaitForLoad
                // lets it end before the grid's tag, enabled state and row count are checked.
                view.RefreshGPRA();
                WaitForLoad(view);

                UltraGrid ugd = Field<UltraGrid>(view, "ugdGPRA");
                Assert.Equal("Loaded", ugd.Tag);
                Assert.True(ugd.Enabled);
                // Without a filter there is one national measures row for each patient in the
                // panel's list.
                Assert.Equal(view.Panel.PatientList.Rows.Count, ugd.Rows.Count);
                // The panel has no national measures layout of its own: the system default's columns show.
                Assert.Equal(new[] { "FLAG_INDICATOR", "PATIENT_NAME", "HRN", "AGE", "G_DMA1C", "G_BPC", "G_PAP", "G_CHIM", "G_TOB", "G_DEPS" },
                    ugd.Rows.Band.Columns.Cast<UltraGridColumn>().Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).Select(c => c.Key));
                // A met measure shows green, an unmet one red.
                Assert.All(ugd.Rows.Cast<UltraGridRow>().Where(r => r.Cells["G_DMA1C"].Text != ""),
                    r => Assert.Equal(r.Cells["G_DMA1C"].Text == "YES" ? System.Drawing.Color.Green : System.Drawing.Color.Red, r.Cells["G_DMA1C"].Appearance.ForeColor));
            }
        }
    }
}
