using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalvoZa.iCare;
using GalvoZa.iCare.PanelDef;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace iCare.Tests
{
    /// <summary>
    /// The panel definition's tabs (sharing) through DPanelDef and its tab controls on the
    /// stand-in server.
    /// </summary>
    public class PanelDefJobsTests
    {
        private static object Call(object target, string method, params object[] args)
        {
            MethodInfo mi = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return mi.Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                {
                    yield return child;
                }
            }
        }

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
                Field<CheckBox>(sharing, "chkTemp").Checked = true;
                var start = Field<UltraDateTimeEditor>(sharing, "udtShareStartDt");
                var end = Field<UltraDateTimeEditor>(sharing, "udtShareEndDt");
                end.MinDate = DateTime.MinValue;
                start.Value = DateTime.Today.AddDays(10);
                end.Value = DateTime.Today.AddDays(5);

                List<string> met = FlagsAlertsMeasuresTests.Answering(() => Call(sharing, "udtShareEndDt_Leave", end, EventArgs.Empty), f => f.DialogResult = DialogResult.OK);

                Assert.Equal(new[] { "MessageBox: The share end date cannot be before the start date." }, met);
                Assert.Equal(DateTime.Today.AddDays(10), Convert.ToDateTime(end.Value));
            }
        }

        [Fact]
        public void PanelSharedWithAnotherUserForAPeriodIsSavedAndTheOwnerIsNotOffered()
        {
            TestSite.LogIn();
            // YOUNG WOMEN OUTREACH, an ad hoc search filtered only by sex and age.
            List<string> met = FlagsAlertsMeasuresTests.Answering(() => {
            using (var dlg = new DPanelDef(new PnlDocument(101, 3, true), "Sharing", false))
            {
                TabSharing sharing = OpenSharing(dlg);

                var users = Field<ComboBox>(sharing, "cboUser");
                Call(sharing, "cboUser_OnDropDown", users, EventArgs.Empty);
                var offered = users.Items.Cast<DataRowView>().Select(r => r["IEN"].ToString()).ToList();
                Assert.DoesNotContain("101", offered);
                users.SelectedIndex = offered.IndexOf("102");

                Field<RadioButton>(sharing, "radReadWrite").Checked = true;
                Field<CheckBox>(sharing, "chkTemp").Checked = true;
                var start = Field<UltraDateTimeEditor>(sharing, "udtShareStartDt");
                var end = Field<UltraDateTimeEditor>(sharing, "udtShareEndDt");
                start.Value = DateTime.Today.AddDays(1);
                end.Value = DateTime.Today.AddDays(30);

                Call(sharing, "ubtnAdd_Click", sharing, EventArgs.Empty);
                Assert.True(dlg.Panel.IsShareListDirty);
                dlg.Panel.Save(true, false, false);
            }
            }, f => f.DialogResult = DialogResult.OK);
            Assert.Empty(met);

            DataRow share = new PnlDocument(101, 3, true).ShareList.Rows.Find("102");
            Assert.Equal("RW", share["SHARE_ACCESS"].ToString());
            Assert.Equal(DateTime.Today.AddDays(30), ((DateTime)share["SHARE_END_DT"]).Date);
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
                List<string> met = FlagsAlertsMeasuresTests.Answering(() => Call(layouts, "ubtnPatListLayout_Click", layouts, EventArgs.Empty), f =>
                {
                    var sort = Field<Infragistics.Win.UltraWinTree.UltraTree>(f, "utrColsToSort");
                    foreach (var node in sort.Nodes)
                    {
                        node.Selected = true;
                    }
                    Call(f, "ubtnSortDirection_Click", f, EventArgs.Empty);
                    Call(f, "ubtnSave_Click", f, EventArgs.Empty);
                });
                Assert.Equal(new[] { "DViewLayout" }, met.Select(m => m.Split(':')[0]));
                Assert.True(dlg.Panel.IsLayoutDirty && dlg.IsPanelDirty);
                dlg.Panel.Save(true, false, false);
            }

            var saved = new PnlDocument(101, 1, false);
            PnlLayout patientList = saved.Layouts.Cast<PnlLayout>().Single(l => l.LayoutType == ViewLayoutType.PatientList);
            Assert.Equal("PATIENT_NAME", patientList.SortOrder);
            Assert.Equal("D", patientList.SortDir);
        }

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
                Field<CheckBox>(tab, "chkAutoRefresh").Checked = true;
                Field<RadioButton>(tab, "radRefreshNightly").Checked = true;
                Assert.Equal(TabAutoRepopulate.NIGHTLY, dlg.Panel.AutoPopulateFlag);
                // A schedule is no change of the patients.
                Assert.True(dlg.Panel.IsDefDirty && !dlg.Panel.NeedsPopulate);
                Call(dlg, "UpdateDefinition2");
                dlg.Panel.Save(true, false, false);
            }

            using (var dlg = new DPanelDef(new PnlDocument(101, 1, true), "Auto Refresh", false))
            {
                TabAutoRepopulate tab = OpenAutoRefresh(dlg);
                Assert.True(Field<CheckBox>(tab, "chkAutoRefresh").Checked);
                Assert.True(Field<RadioButton>(tab, "radRefreshNightly").Checked);
            }
        }

        /// <summary>Sets a record filter's timeframe to the last 12 months, which enables its list.</summary>
        private static void LastYear(Control filter, string radio, string combo)
        {
            Field<RadioButton>(filter, radio).Checked = true;
            var timeframe = Field<ComboBox>(filter, combo);
            Call(filter, combo + "_DropDown", timeframe, EventArgs.Empty);
            timeframe.SelectedIndex = timeframe.Items.Cast<DataRowView>().ToList().FindIndex(r => r["Column1"].ToString() == "Last 12 months");
        }

        [Fact]
        public void AdHocPanelFilteredByRaceMeasurementAndExamHoldsThePatientsWithAllThree()
        {
            TestSite.LogIn();
            int ien = 0;
            List<string> met = FlagsAlertsMeasuresTests.Answering(() =>
            {
                using (var dlg = new DPanelDef())
                {
                    Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                    Field<TextBox>(dlg, "txtPanelName2").Text = "Paneldef Test Race Exams";
                    Field<RadioButton>(dlg, "radAdHoc2").Checked = true;
                    // American Indian or Alaska Native, blood pressure, diabetic eye exam: IEN 1 of each picker.
                    Call(PanelDefTests.OpenFilter<FilterRace>(dlg, "Race"), "ubtnEditRace_Click", null, EventArgs.Empty);
                    var measurements = PanelDefTests.OpenFilter<FilterMeasurements>(dlg, "Measurements");
                    LastYear(measurements, "radMeasurementByTimeframe", "cboMeasurementTimeframe");
                    Call(measurements, "ubtnEditMeasurements_Click", null, EventArgs.Empty);
                    var exams = PanelDefTests.OpenFilter<FilterExams>(dlg, "Exams");
                    LastYear(exams, "radExamsByTimeframe", "cboExamsTimeframe");
                    Call(exams, "ubtnEditExams_Click", null, EventArgs.Empty);
                    Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                    Call(dlg, "UpdateDefinition2");
                    dlg.Panel.Save(false, false, false);
                    ien = dlg.Panel.PanelIEN;
                }
            }, f => PanelDefTests.Add(f, "1"));
            Assert.Equal(3, met.Count);

            var saved = new PnlDocument(101, ien, true);
            Assert.Equal(new[] { "1" }, saved.Filters["RACE"].FilterValues);
            Assert.Equal(new[] { "1" }, saved.Filters["MEAS"].FilterValues);
            Assert.Equal(new[] { "1" }, saved.Filters["EXAM"].FilterValues);
            // Each filter leaves someone out: of that race with a BP entered (BP for BLOOD PRESSURE)
            // 1001, 1002, 1009; with an eye exam 1003, 1006, 1009, of whom 1003 has no BP and 1006 is
            // of another race.
            Assert.Equal(new[] { "1009" }, PanelDefTests.Patients(saved));
        }
    }
}
