/*
 * Drives the panel definition dialog's Sharing, Layouts and Auto Refresh tabs, and several filters
 * and sources, through the dialog's private handlers and fields. Each test then reads the panel
 * back with a new PnlDocument and checks what was stored and which patients it now holds. Controls
 * are reached by field name with Field and handlers are run by name with Call. Any form that opens
 * inside Answering is handled by the given callback, and the list Answering returns records the
 * forms it met. The tab helpers always run the load handler first, then select the tab, and only
 * then search the control tree for the tab's control. SaveNew, which PanelDefTests also uses,
 * names, defines, validates, updates and saves a new panel in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.iCare;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.PanelDef;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// The panel definition's tabs (sharing) through DPanelDef and its tab controls on the
    /// stand-in server, and the filters and sources whose patients the server narrows by its data.
    /// </summary>
    public class PanelDefJobsTests
    {
        /// <summary>
        /// Walks the tree depth-first and lazily, yielding each control before its own descendants.
        /// A control with no children adds nothing, and the recursion goes only as deep as the
        /// controls are nested.
        /// </summary>
        internal static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                // The recursive call yields the whole subtree of c, so grandchildren come out
                // right after their parent.
                foreach (Control child in All(c))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// The load handler runs before the tab is selected, so the dialog is set up before the
        /// Sharing tab is searched for. Single throws if the walk finds no TabSharing or more than
        /// one.
        /// </summary>
        private static TabSharing OpenSharing(DPanelDef dlg)
        {
            Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
            var tabs = Field<UltraTabControl>(dlg, "utcPanelDef");
            tabs.SelectedTab = tabs.Tabs["Sharing"];
            return All(dlg).OfType<TabSharing>().Single();
        }

        [Fact]
        public void ShareEndingBeforeItStartsIsRefused()
        {
            TestSite.LogIn();
            using (var dlg = new DPanelDef(new PnlDocument(101, 1, true), "Sharing", false))
            {
                TabSharing sharing = OpenSharing(dlg);
                // Ticking chkTemp makes the share temporary, which is the case where its start and
                // end dates matter.
                Field<CheckBox>(sharing, "chkTemp").Checked = true;
                var start = Field<UltraDateTimeEditor>(sharing, "udtShareStartDt");
                var end = Field<UltraDateTimeEditor>(sharing, "udtShareEndDt");
                // Lowering the end editor's MinDate to DateTime.MinValue lets an end date earlier
                // than the start be entered, so the Leave handler is what has to refuse it.
                end.MinDate = DateTime.MinValue;
                // Example: the start is today+10 and the end today+5, so the end falls five days
                // before the start.
                start.Value = DateTime.Today.AddDays(10);
                end.Value = DateTime.Today.AddDays(5);

                // The Leave handler is run with the end editor as sender, and the callback closes
                // the message box it raises with OK.
                List<string> met = Answering(() => Call(sharing, "udtShareEndDt_Leave", end, EventArgs.Empty), f => f.DialogResult = DialogResult.OK);

                // Exactly one message box is expected, and after it the end date has been moved
                // back to the start date (today+10).
                Assert.Equal(new[] { "MessageBox: The share end date cannot be before the start date." }, met);
                Assert.Equal(DateTime.Today.AddDays(10), Convert.ToDateTime(end.Value));
            }
        }

        [Fact]
        public void SharesAddedBeforeTwoSavesAreEachSentOnce()
        {
            TestSite.LogIn();
            using (var dlg = new DPanelDef(new PnlDocument(101, 3, true), "Sharing", false))
            {
                TabSharing sharing = OpenSharing(dlg);
                var user = Field<ComboBox>(sharing, "cboUser");
                foreach (string name in new[] { "TALLIS,OWEN", "FENWICK,RUTH" })
                {
                    // Selects the user whose Column1 text matches. If the name is missing,
                    // FindIndex returns -1 and the combo is left with no selection.
                    user.SelectedIndex = user.Items.Cast<DataRowView>().ToList().FindIndex(r => r["Column1"].ToString() == name);
                    // Each pass adds one share and then saves the panel, so the second save runs
                    // with the first share already saved.
                    Call(sharing, "ubtnAdd_Click", null, EventArgs.Empty);
                    dlg.Panel.Save(true, false, false);
                }
            }
            // Reloaded after the dialog is disposed. The DUZs are sorted because row order is not
            // asserted, and since the expected array is exact, a share sent on both saves would
            // show up as an extra row.
            Assert.Equal(new[] { "102", "103" }, new PnlDocument(101, 3, true).ShareList.Rows.Cast<DataRow>().Select(r => r["SHARE_DUZ"].ToString()).OrderBy(d => d));
        }

        [Fact]
        public void WaitlistsRowOfTheLayoutsTabNamesItsLayoutAndCanBeScrolledTo()
        {
            TestSite.LogIn();
            using (var dlg = new DPanelDef(new PnlDocument(101, 1, true), "Layouts", false))
            {
                // The dialog is actually shown and messages are pumped, so that layout and the tab
                // switch take effect before any rectangles are measured.
                dlg.Show();
                var tabs = Field<UltraTabControl>(dlg, "utcPanelDef");
                tabs.SelectedTab = tabs.Tabs["Layouts"];
                Application.DoEvents();
                TabLayouts layouts = All(dlg).OfType<TabLayouts>().Single();
                // The layout the panel keeps for its Definition Details waitlists, as for the other rows.
                Assert.Equal(Field<Label>(layouts, "lblDDVisitsLayout").Text, Field<Label>(layouts, "lblDDWaitlistsLayout").Text);
                // The label must hold a real layout name and not the placeholder text.
                Assert.NotEqual("{Layout Name}", Field<Label>(layouts, "lblDDWaitlistsLayout").Text);
                // The row comes into the tab's view, above the OK and Cancel buttons.
                Control edit = Field<Control>(layouts, "ubtnEditDDWaitlistsLayout");
                UltraTabPageControl page = tabs.Tabs["Layouts"].TabPage;
                // Scrolling the tab page to the Edit button and then pumping messages lets the new
                // scroll position apply before it is checked.
                page.ScrollControlIntoView(edit);
                Application.DoEvents();
                // Maps the button's client rectangle to screen coordinates and back into the
                // page's client coordinates. The button is in view only if the page's client
                // rectangle contains that whole rectangle.
                Assert.True(page.ClientRectangle.Contains(page.RectangleToClient(edit.RectangleToScreen(edit.ClientRectangle))));
                // The dialog is closed before the using block disposes it, because it was shown.
                dlg.Close();
            }
        }

        [Fact]
        public void PatientListLayoutChosenOnTheLayoutsTabIsSavedWithThePanel()
        {
            TestSite.LogIn();
            using (var dlg = new DPanelDef(new PnlDocument(101, 1, true), "Layouts", false))
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                var tabs = Field<UltraTabControl>(dlg, "utcPanelDef");
                tabs.SelectedTab = tabs.Tabs["Layouts"];
                TabLayouts layouts = All(dlg).OfType<TabLayouts>().Single();

                // The patient list sorted the other way round: its sort column's direction is
                // turned in the layout dialog, which is saved.
                List<string> met = Answering(() => Call(layouts, "ubtnPatListLayout_Click", layouts, EventArgs.Empty), f =>
                {
                    // Inside the layout form, every node in the sort tree is selected so that the
                    // direction button reverses all sort columns, and then the layout is saved.
                    var sort = Field<Infragistics.Win.UltraWinTree.UltraTree>(f, "utrColsToSort");
                    foreach (var node in sort.Nodes)
                    {
                        node.Selected = true;
                    }
                    Call(f, "ubtnSortDirection_Click", f, EventArgs.Empty);
                    Call(f, "ubtnSave_Click", f, EventArgs.Empty);
                });
                // Each entry Answering records starts with the form's type name followed by a
                // colon. Only the layout form may open.
                Assert.Equal(new[] { "DViewLayout" }, met.Select(m => m.Split(':')[0]));
                // The layout change must mark both the panel's layout and the dialog as dirty.
                // Otherwise the following Save may not write it.
                Assert.True(dlg.Panel.IsLayoutDirty && dlg.IsPanelDirty);
                dlg.Panel.Save(true, false, false);
            }

            // A fresh document is read to check what was stored, not the state held in memory.
            var saved = new PnlDocument(101, 1, false);
            PnlLayout patientList = saved.Layouts.Cast<PnlLayout>().Single(l => l.LayoutType == ViewLayoutType.PatientList);
            // After the reversal, the patient-list layout sorts on PATIENT_NAME in direction D.
            Assert.Equal("PATIENT_NAME", patientList.SortOrder);
            Assert.Equal("D", patientList.SortDir);
        }

        [Fact]
        public void DefinitionDetailsLayoutButtonsOpenTheirColumns()
        {
            TestSite.LogIn();
            using (var dlg = new DPanelDef(new PnlDocument(101, 1, true), "Layouts", false))
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                var tabs = Field<UltraTabControl>(dlg, "utcPanelDef");
                tabs.SelectedTab = tabs.Tabs["Layouts"];
                TabLayouts layouts = All(dlg).OfType<TabLayouts>().Single();
                string[] listed = null;
                // The shared edit-layout handler is run with the Consults Definition Details
                // button as its sender, so that button decides which layout opens.
                List<string> met = Answering(() => Call(layouts, "ubtnEditLayoutOption_Click", Field<Control>(layouts, "ubtnEditDDConsultsLayout"), EventArgs.Empty), f =>
                {
                    // The columns on display are captured, and the form is then cancelled so that
                    // nothing is changed.
                    listed = Field<Infragistics.Win.UltraWinTree.UltraTree>(f, "utrColsToDisp").Nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().Select(n => n.Text).ToArray();
                    f.DialogResult = DialogResult.Cancel;
                });
                Assert.Equal(new[] { "DViewLayout" }, met.Select(m => m.Split(':')[0]));
                // The consults layout lists exactly these six columns, in this order.
                Assert.Equal(new[] { "Patient Name", "HRN", "Sex", "Age", "DOB", "Matched On" }, listed);
            }
        }

        /// <summary>
        /// Same order as OpenSharing: load, select the Auto Refresh tab, then find its single
        /// TabAutoRepopulate.
        /// </summary>
        private static TabAutoRepopulate OpenAutoRefresh(DPanelDef dlg)
        {
            Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
            var tabs = Field<UltraTabControl>(dlg, "utcPanelDef");
            tabs.SelectedTab = tabs.Tabs["Auto Refresh"];
            return All(dlg).OfType<TabAutoRepopulate>().Single();
        }

        [Fact]
        public void NightlyAutoRefreshIsSavedAndShownAgain()
        {
            TestSite.LogIn();
            using (var dlg = new DPanelDef(new PnlDocument(101, 1, true), "Auto Refresh", false))
            {
                TabAutoRepopulate tab = OpenAutoRefresh(dlg);
                // Turning auto refresh on and choosing nightly must set the panel's
                // AutoPopulateFlag to TabAutoRepopulate.NIGHTLY straight away.
                Field<CheckBox>(tab, "chkAutoRefresh").Checked = true;
                Field<RadioButton>(tab, "radRefreshNightly").Checked = true;
                Assert.Equal(TabAutoRepopulate.NIGHTLY, dlg.Panel.AutoPopulateFlag);
                // A schedule is no change of the patients.
                Assert.True(dlg.Panel.IsDefDirty && !dlg.Panel.NeedsPopulate);
                // As on every save path here, UpdateDefinition2 runs before Save.
                Call(dlg, "UpdateDefinition2");
                dlg.Panel.Save(true, false, false);
            }

            // A second dialog on a freshly loaded copy of panel 1 proves the schedule came back
            // from storage.
            using (var dlg = new DPanelDef(new PnlDocument(101, 1, true), "Auto Refresh", false))
            {
                TabAutoRepopulate tab = OpenAutoRefresh(dlg);
                Assert.True(Field<CheckBox>(tab, "chkAutoRefresh").Checked);
                Assert.True(Field<RadioButton>(tab, "radRefreshNightly").Checked);
            }
        }

        [Fact]
        public void AdHocPanelFilteredByRaceMeasurementAndExamHoldsThePatientsWithAllThree()
        {
            TestSite.LogIn();
            int ien = 0;
            List<string> met = Answering(() =>
            {
                // The parameterless constructor starts a new panel. The IEN is only known after
                // Save, so it is taken out of the lambda through ien.
                using (var dlg = new DPanelDef())
                {
                    Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                    Field<TextBox>(dlg, "txtPanelName2").Text = "Paneldef Test Race Exams";
                    Field<RadioButton>(dlg, "radAdHoc2").Checked = true;
                    // American Indian or Alaska Native, blood pressure, diabetic eye exam: IEN 1 of each picker.
                    Call(PanelDefTests.OpenFilter<FilterRace>(dlg, "Race"), "ubtnEditRace_Click", null, EventArgs.Empty);
                    var measurements = PanelDefTests.OpenFilter<FilterMeasurements>(dlg, "Measurements");
                    PanelDefFiltersTests.LastYear(measurements, "radMeasurementByTimeframe", "cboMeasurementTimeframe");
                    Call(measurements, "ubtnEditMeasurements_Click", null, EventArgs.Empty);
                    var exams = PanelDefTests.OpenFilter<FilterExams>(dlg, "Exams");
                    PanelDefFiltersTests.LastYear(exams, "radExamsByTimeframe", "cboExamsTimeframe");
                    Call(exams, "ubtnEditExams_Click", null, EventArgs.Empty);
                    // The validation result is cast to bool?, so a null result fails this check
                    // just as false does.
                    Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                    Call(dlg, "UpdateDefinition2");
                    dlg.Panel.Save(false, false, false);
                    ien = dlg.Panel.PanelIEN;
                }
            }, f => PanelDefTests.Add(f, "1"));
            Assert.Equal(3, met.Count);

            var saved = new PnlDocument(101, ien, true);
            // Each filter is stored under its own key with the single value picked.
            Assert.Equal(new[] { "1" }, saved.Filters["RACE"].FilterValues);
            Assert.Equal(new[] { "1" }, saved.Filters["MEAS"].FilterValues);
            Assert.Equal(new[] { "1" }, saved.Filters["EXAM"].FilterValues);
            // Each filter leaves someone out: of that race with a BP entered (BP for BLOOD PRESSURE)
            // 1001, 1002, 1009; with an eye exam 1003, 1006, 1009, of whom 1003 has no BP and 1006 is
            // of another race.
            Assert.Equal(new[] { "1009" }, PanelDefTests.Patients(saved));
        }

        /// <summary>Sets a date group to the days from that many days ago to today.</summary>
        private static void Within(FilterDateGroup dates, int days)
        {
            // The by-date radio is checked first so that the two editors are the range in use.
            Field<RadioButton>(dates, "radByDate").Checked = true;
            // Example: for days = 90, the range runs from today-90 to today. A negative count
            // would put the start after the end.
            Field<UltraDateTimeEditor>(dates, "udtStart").Value = DateTime.Today.AddDays(-days);
            Field<UltraDateTimeEditor>(dates, "udtEnd").Value = DateTime.Today;
        }

        /// <summary>Saves the new panel that the dialog was set up to define, answering each picker with
        /// the next of these IENs, and returns it read back.</summary>
        internal static PnlDocument SaveNew(string name, Action<DPanelDef> define, params string[] picks)
        {
            TestSite.LogIn();
            int ien = 0;
            // The answers are consumed in the order the pickers open. If more pickers open than
            // picks were given, Dequeue throws InvalidOperationException.
            var answers = new Queue<string>(picks);
            List<string> met = Answering(() =>
            {
                using (var dlg = new DPanelDef())
                {
                    Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                    Field<TextBox>(dlg, "txtPanelName2").Text = name;
                    // The caller's define step runs after the name is set and before validation.
                    define(dlg);
                    Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                    Call(dlg, "UpdateDefinition2");
                    dlg.Panel.Save(false, false, false);
                    ien = dlg.Panel.PanelIEN;
                }
            }, f => PanelDefTests.Add(f, answers.Dequeue()));
            // This fails both when fewer pickers open than there are picks and when more do.
            Assert.Equal(picks.Length, met.Count);
            // The panel is read back as owner 101, the owner used throughout these tests.
            return new PnlDocument(101, ien, true);
        }

        [Fact]
        public void AdHocPanelFilteredByConsultsAndReferralsHoldsThePatientsWithBoth()
        {
            PnlDocument saved = SaveNew("Paneldef Test Consults", dlg =>
            {
                Field<RadioButton>(dlg, "radAdHoc2").Checked = true;
                // Consults completed and referrals active in the last 90 days.
                var consults = PanelDefTests.OpenFilter<FilterConsults>(dlg, "Consults");
                Within(Field<FilterDateGroup>(consults, "fdgRequestDate"), 90);
                // The consult list handler is run with the status button as sender, so its picker
                // gets the first answer, "3".
                Call(consults, "btnConFilterListButton_Click", Field<Button>(consults, "btnStatus"), EventArgs.Empty);
                var referrals = PanelDefTests.OpenFilter<FilterReferrals>(dlg, "Referrals");
                Within(Field<FilterDateGroup>(referrals, "fdgReferralDate"), 90);
                // The referral list handler is run with the referral status button and gets the
                // second answer, "A".
                Call(referrals, "btnRefFilterListButton_Click", Field<Button>(referrals, "btnRefStatus"), EventArgs.Empty);
            }, "3", "A");

            // Each status filter is stored under its own key: CDSTAT for consults and RFSTAT for
            // referrals.
            Assert.Equal(new[] { "3" }, saved.Filters["CDSTAT"].FilterValues);
            Assert.Equal(new[] { "A" }, saved.Filters["RFSTAT"].FilterValues);
            // Completed consults: 1001, 1009 and 1018 (60 days ago); active referrals: 1002 and 1009.
            Assert.Equal(new[] { "1009" }, PanelDefTests.Patients(saved));

            // Consults to the attention of ODELL (1001, 1009, 1018); referrals requested by PINE HOLLOW CLINIC (1002, 1014, 1018).
            saved = SaveNew("Paneldef Test Consults Attention", dlg =>
            {
                Field<RadioButton>(dlg, "radAdHoc2").Checked = true;
                var consults = PanelDefTests.OpenFilter<FilterConsults>(dlg, "Consults");
                Within(Field<FilterDateGroup>(consults, "fdgRequestDate"), 90);
                // This time the attention and facility buttons are the senders, so their pickers
                // take "104" and then "2".
                Call(consults, "btnConFilterListButton_Click", Field<Button>(consults, "btnAttention"), EventArgs.Empty);
                var referrals = PanelDefTests.OpenFilter<FilterReferrals>(dlg, "Referrals");
                Within(Field<FilterDateGroup>(referrals, "fdgReferralDate"), 90);
                Call(referrals, "btnRefFilterListButton_Click", Field<Button>(referrals, "btnRefFacility"), EventArgs.Empty);
            }, "104", "2");
            // The two sets intersect: {1001, 1009, 1018} and {1002, 1014, 1018} share only 1018.
            Assert.Equal(new[] { "1018" }, PanelDefTests.Patients(saved));

            // Inpatient consults: 1001's and 1009's.
            saved = SaveNew("Paneldef Test Consults Inpatient", dlg =>
            {
                Field<RadioButton>(dlg, "radAdHoc2").Checked = true;
                var consults = PanelDefTests.OpenFilter<FilterConsults>(dlg, "Consults");
                Within(Field<FilterDateGroup>(consults, "fdgRequestDate"), 90);
                // No picks are given here, so no picker may open. The consult filter is narrowed
                // only by its inpatient category, and the referral filter only by its date range.
                Field<RadioButton>(consults, "radCategoryInpatient").Checked = true;
                var referrals = PanelDefTests.OpenFilter<FilterReferrals>(dlg, "Referrals");
                Within(Field<FilterDateGroup>(referrals, "fdgReferralDate"), 90);
            });
            Assert.Equal(new[] { "1009" }, PanelDefTests.Patients(saved));
        }

        [Fact]
        public void ReferralsTimeframeStaysChosenWhenTheSavedPanelIsModifiedTwice()
        {
            PnlDocument panel = SaveNew("Paneldef Test Referrals Twice", dlg =>
            {
                Field<RadioButton>(dlg, "radAdHoc2").Checked = true;
                var dates = Field<FilterDateGroup>(PanelDefTests.OpenFilter<FilterReferrals>(dlg, "Referrals"), "fdgReferralDate");
                Field<RadioButton>(dates, "radByTimeframe").Checked = true;
                var timeframe = Field<ComboBox>(dates, "cboTimeframe");
                // The timeframe is chosen by its exact text. If the text is not found,
                // FindStringExact returns -1 and nothing is selected.
                timeframe.SelectedIndex = timeframe.FindStringExact("Last 24 months");
            });
            // As the panel window does: Modify, a change, OK (no nightly refresh, populate now); the
            // dialog saves and reloads the panel it was handed, which the next Modify opens.
            foreach (string visitType in new[] { "radVisitBoth", "radVisitInpatient" })
            {
                // The third constructor argument is true here, unlike in the other tests. Each
                // pass reopens whatever panel the previous pass left in the panel variable.
                using (var dlg = new DPanelDef(panel, null, true))
                {
                    Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                    var referrals = PanelDefTests.OpenFilter<FilterReferrals>(dlg, "Referrals");
                    // On both passes the referral timeframe must still show as chosen before
                    // anything else is changed.
                    Assert.Equal("Last 24 months", Field<FilterDateGroup>(referrals, "fdgReferralDate").SelectionHelper.Timeframe);
                    Field<RadioButton>(referrals, visitType).Checked = true;
                    // The save handler raises a question, and the callback answers it with No.
                    Answering(() => Call(dlg, "ubtnSave_Click", dlg, EventArgs.Empty), f => f.DialogResult = DialogResult.No);
                    // The dialog's Panel is carried over so that the second pass opens the panel
                    // the first pass saved.
                    panel = dlg.Panel;
                }
            }
            // After two modifications, the timeframe is still stored under RFRANGE.
            Assert.Equal(new[] { "Last 24 months" }, panel.Filters["RFRANGE"].FilterValues);
        }

        /// <summary>Answers the pickers of a high-risk condition and CRS measure panel: the condition
        /// picker with heart failure, the measure picker with Controlling High Blood Pressure and the
        /// measure's answers with this one added.</summary>
        private static void PickHighRiskAndCrs(Form f, string answer)
        {
            // The form's type decides the answer: the tree picker gets the measure, the simple
            // picker gets the answer text, and any other form gets IEN 1 through Add.
            if (f is DValTreeAddRemoveNew)
            {
                var available = Field<Infragistics.Win.UltraWinTree.UltraTree>(f, "utrAvailableCols");
                // The tree is flattened recursively. The delegate is declared as null first so
                // that the lambda can call itself through the variable.
                Func<IEnumerable<Infragistics.Win.UltraWinTree.UltraTreeNode>, IEnumerable<Infragistics.Win.UltraWinTree.UltraTreeNode>> all = null;
                all = nodes => nodes.SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
                // The node's DataKey must be a DataRow whose CODE is G_BPC. Single throws if no
                // node matches or more than one does.
                all(available.Nodes).Single(n => n.DataKey is DataRow r && r["CODE"].ToString() == "G_BPC").Selected = true;
                Call(f, "ubtnAddtoDisp_Click", f, EventArgs.Empty);
                // Both Ok and the OK button's handler are run, in the same way Add does.
                Ok(f);
                Call(f, "ubtnOK_Click", f, EventArgs.Empty);
            }
            else if (f is DValAddRemoveSimple)
            {
                var available = Field<ListBox>(f, "lstAvailable");
                // Clearing the selection first makes only the matching value get added.
                available.ClearSelected();
                // The item whose Value equals the answer is selected. If none matches, FindIndex
                // gives -1 and SetSelected throws.
                available.SetSelected(available.Items.Cast<DValAddRemoveSimple.SelectableValue>().ToList().FindIndex(v => v.Value == answer), true);
                Call(f, "ubtnAdd_Click", f, EventArgs.Empty);
                Call(f, "ubtnOK_Click", f, EventArgs.Empty);
            }
            else
            {
                PanelDefTests.Add(f, "1");
            }
        }

        /// <summary>Opens the answers of the CRS filter's first measure for editing.</summary>
        private static void EditCrsAnswers(FilterCRS crs)
        {
            var answers = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(crs, "ugdMeasureValueRanges");
            // Selects the grid's first row before the edit button is clicked. An empty grid would
            // make Rows[0] throw.
            answers.Rows[0].Selected = true;
            Call(crs, "ubtnMeasureValueEdit_Click", crs, EventArgs.Empty);
        }

        [Fact]
        public void AdHocPanelOfAHighRiskConditionNarrowedByACrsMeasureHoldsThePatientsWithBothAndKeepsTheMeasureWhenEdited()
        {
            TestSite.LogIn();
            int ien = 0;
            List<string> met = Answering(() =>
            {
                using (var dlg = new DPanelDef())
                {
                    Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                    Field<TextBox>(dlg, "txtPanelName2").Text = "Paneldef Test High Risk";
                    Field<RadioButton>(dlg, "radAdHoc2").Checked = true;
                    // The high-risk group box is matched by the first word of its caption, "High".
                    var highRisk = PanelDefTests.OpenFilter<FilterHighRisk>(dlg, "High");
                    Field<RadioButton>(highRisk, "radHighRiskByName").Checked = true;
                    Call(highRisk, "ubtnEditHighRisk_Click", highRisk, EventArgs.Empty);
                    // Narrowed to those of the denominator of Controlling High Blood Pressure (18
                    // to 85 years old) who do not meet it.
                    var crs = PanelDefTests.OpenFilter<FilterCRS>(dlg, "CRS");
                    // The tree group's edit handler opens the measure tree picker, and
                    // EditCrsAnswers then opens the answer picker for that measure.
                    Call(Field<FilterTreeGroup>(crs, "ftgMeasures"), "ubtnEdit_Click", crs, EventArgs.Empty);
                    EditCrsAnswers(crs);
                    Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                    Call(dlg, "UpdateDefinition2");
                    dlg.Panel.Save(false, false, false);
                    ien = dlg.Panel.PanelIEN;
                }
            }, f => PickHighRiskAndCrs(f, "NO"));
            // The forms must open in this order: the condition picker, the measure tree, then the
            // answer picker.
            Assert.Equal(new[] { "DValAddRemove", "DValTreeAddRemoveNew", "DValAddRemoveSimple" }, met.Select(m => m.Split(':')[0]));

            PnlDocument saved = new PnlDocument(101, ien, true);
            Assert.Equal(new[] { "1" }, saved.Filters["HRISK"].FilterValues);
            // GPMEAS holds the measure code and its answer joined by the control character shown.
            // GPOP is stored as "!".
            Assert.Equal(new[] { "G_BPC\u0019SETGPRA=NO" }, saved.Filters["GPMEAS"].FilterValues);
            Assert.Equal(new[] { "!" }, saved.Filters["GPOP"].FilterValues);
            // Heart failure on the problem list: 1014 and 1016, of whom 1016 has met the measure.
            Assert.Equal(new[] { "1014" }, PanelDefTests.Patients(saved));

            // Reopened, the measure shows with its answer; those who meet it are let in too.
            met = Answering(() =>
            {
                // The saved panel is reopened. The measure is already set, so only the answer
                // picker should open.
                using (var dlg = new DPanelDef(saved, null, false))
                {
                    Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                    var crs = PanelDefTests.OpenFilter<FilterCRS>(dlg, "CRS");
                    var shown = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(crs, "ugdMeasureValueRanges").Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>();
                    // Each grid row is rendered as "Measure: Value" to check that the measure
                    // shows with its stored answer.
                    Assert.Equal(new[] { "Controlling High Blood Pressure: NO" }, shown.Select(r => r.Cells["Measure"].Value + ": " + r.Cells["Value"].Value));
                    EditCrsAnswers(crs);
                    Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                    Call(dlg, "UpdateDefinition2");
                    dlg.Panel.Save(false, false, false);
                }
            }, f => PickHighRiskAndCrs(f, "YES"));
            // This time the answer YES is added to the existing NO.
            Assert.Equal(new[] { "DValAddRemoveSimple" }, met.Select(m => m.Split(':')[0]));

            saved = new PnlDocument(101, ien, true);
            // The second answer is appended after the first, separated by the control character
            // shown.
            Assert.Equal(new[] { "G_BPC\u0019SETGPRA=NO\u0018YES" }, saved.Filters["GPMEAS"].FilterValues);
            Assert.Equal(new[] { "!" }, saved.Filters["GPOP"].FilterValues);
            // With both answers accepted, 1016 joins 1014.
            Assert.Equal(new[] { "1014", "1016" }, PanelDefTests.Patients(saved));
        }

        [Fact]
        public void AdHocPanelFilteredByTheWaitlistHoldsThePatientsWithSuchAnEntry()
        {
            PnlDocument saved = SaveNew("Paneldef Test Waitlist", dlg =>
            {
                Field<RadioButton>(dlg, "radAdHoc2").Checked = true;
                // Put on a waitlist as ASAP in the last 60 days.
                var waitlist = PanelDefTests.OpenFilter<FilterWaitlist>(dlg, "Waitlist");
                // The by-date radio makes the from and to editors the range for when entries were
                // added, here the last 60 days.
                Field<RadioButton>(waitlist, "radAddedByDate").Checked = true;
                Field<UltraDateTimeEditor>(waitlist, "udtAddedFromDt").Value = DateTime.Today.AddDays(-60);
                Field<UltraDateTimeEditor>(waitlist, "udtAddedToDt").Value = DateTime.Today;
                // The priorities picker receives the single answer "1", which is stored under
                // WPRI.
                Call(waitlist, "ubtnEditPriorities_Click", waitlist, EventArgs.Empty);
            }, "1");

            Assert.Equal(new[] { "1" }, saved.Filters["WPRI"].FilterValues);
            // ASAP: 1010 (added 90 days ago) and 1012; 1004's entry of 40 days ago is for the future.
            Assert.Equal(new[] { "1012" }, PanelDefTests.Patients(saved));
        }

        [Fact]
        public void PanelOfInpatientsOfAnAttendingAndANurseHoldsThePatientsOfTheirAdmissions()
        {
            PnlDocument saved = SaveNew("Paneldef Test Attending", dlg =>
            {
                Field<RadioButton>(dlg, "radInpatient").Checked = true;
                // Admissions by date over the last 365 days. The attending picker then gets "104"
                // and the nurse picker "106", in the order their handlers run.
                Field<RadioButton>(dlg, "radInpatientAdmitByDate").Checked = true;
                Field<UltraDateTimeEditor>(dlg, "udtInpatientAdmitDateFrom").Value = DateTime.Today.AddDays(-365);
                Field<UltraDateTimeEditor>(dlg, "udtInpatientAdmitDateTo").Value = DateTime.Today;
                Call(dlg, "ubtnEditAttending_Click", dlg, EventArgs.Empty);
                Call(dlg, "ubtnEditNurses_Click", dlg, EventArgs.Empty);
            }, "104", "106");
            // ODELL attends 1013 and 1007 (1006's attending is MARSH), with VANCE as their nurse.
            Assert.Equal(new[] { "1007", "1013" }, PanelDefTests.Patients(saved));
        }

        [Fact]
        public void PanelOfCurrentInpatientsThenOfAnEhrPersonalListHoldsTheirPatients()
        {
            PnlDocument saved = SaveNew("Paneldef Test Inpatients", dlg =>
            {
                Field<RadioButton>(dlg, "radInpatient").Checked = true;
                // With no picks, no picker may open. Current inpatients are stored as the single
                // parameter CURINP=Y.
                Field<CheckBox>(dlg, "chkInpatientCurrent").Checked = true;
            });
            Assert.Equal("INPATIENTS", saved.SourceName);
            Assert.Equal("CURINP=Y", saved.Parameters.BuildRPCString());
            // Admitted and not discharged: 1013 (1006 and 1007 went home).
            Assert.Equal(new[] { "1013" }, PanelDefTests.Patients(saved));

            List<string> met = Answering(() =>
            {
                using (var dlg = new DPanelDef(saved, null, false))
                {
                    Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                    // The saved panel is switched to an EHR personal list, and its picker is
                    // answered with "2".
                    Field<RadioButton>(dlg, "radEHRPersonalList").Checked = true;
                    Call(dlg, "ubtnEditEHRPersonalList_Click", dlg, EventArgs.Empty);
                    Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                    Call(dlg, "UpdateDefinition2");
                    dlg.Panel.Save(false, false, false);
                }
            }, f => PanelDefTests.Add(f, "2"));
            // Only the personal list picker may open.
            Assert.Single(met);

            saved = new PnlDocument(101, saved.PanelIEN, true);
            // The whole parameter string is replaced, so CURINP no longer appears.
            Assert.Equal("EHRPLIEN=2", saved.Parameters.BuildRPCString());
            // The clinic favorites list: 1001, 1005, 1009.
            Assert.Equal(new[] { "1001", "1005", "1009" }, PanelDefTests.Patients(saved));
        }
    }
}
