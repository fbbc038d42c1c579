using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.iCare;
using GalvoZa.iCare.PanelDef;
using Infragistics.Win.UltraWinTree;
using Xunit;
using static iCare.Tests.FlagsAlertsMeasuresTests;

namespace iCare.Tests
{
    /// <summary>
    /// Filter tabs of the panel definition whose lists of chosen values take no selection, picked
    /// through each filter's own Edit button, saved, and shown again on the stand-in server.
    /// </summary>
    public class PanelDefFiltersTests
    {
        private static string[] Iens(ListBox lst)
        {
            return lst.Items.Cast<DataRowView>().Select(r => r["IEN"].ToString()).ToArray();
        }

        /// <summary>Sets a record filter's timeframe to the last 12 months, which enables its Edit button.</summary>
        private static void LastYear(Control filter, string radio, string combo)
        {
            Field<RadioButton>(filter, radio).Checked = true;
            var timeframe = Field<ComboBox>(filter, combo);
            Call(filter, combo + "_DropDown", timeframe, EventArgs.Empty);
            timeframe.SelectedIndex = timeframe.Items.Cast<DataRowView>().ToList().FindIndex(r => r["Column1"].ToString() == "Last 12 months");
        }

        /// <summary>A new ad hoc panel whose filters are set by define, saved; returns its IEN.</summary>
        private static int SaveNewPanel(string name, Action<DPanelDef> define, Action<Form> answer, int pickers)
        {
            int ien = 0;
            List<string> met = Answering(() =>
            {
                using (var dlg = new DPanelDef())
                {
                    Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                    Field<TextBox>(dlg, "txtPanelName2").Text = name;
                    Field<RadioButton>(dlg, "radAdHoc2").Checked = true;
                    define(dlg);
                    Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                    Call(dlg, "UpdateDefinition2");
                    dlg.Panel.Save(false, false, false);
                    ien = dlg.Panel.PanelIEN;
                }
            }, answer);
            Assert.Equal(pickers, met.Count);
            return ien;
        }

        [Fact]
        public void EthnicityAndBeneficiaryPickedAreSavedShownAgainAndNarrowThePatients()
        {
            TestSite.LogIn();
            // Hispanic or Latino, Indian/Alaska Native: IEN 1 of each picker.
            int ien = SaveNewPanel("Paneldef Test Ethnicity", dlg =>
            {
                Call(PanelDefTests.OpenFilter<FilterEthnicity>(dlg, "Ethnicity"), "ubtnEditEthnicity_Click", null, EventArgs.Empty);
                Call(PanelDefTests.OpenFilter<FilterBeneficiary>(dlg, "Beneficiary"), "ubtnBeneficiaryEdit_Click", null, EventArgs.Empty);
            }, f => PanelDefTests.Add(f, "1"), 2);

            var saved = new PnlDocument(101, ien, true);
            Assert.Equal(new[] { "1" }, saved.Filters["ETHN"].FilterValues);
            Assert.Equal(new[] { "1" }, saved.Filters["BEN"].FilterValues);
            // Hispanic: 1001, 1004, 1007, 1010, ...; of them Indian/Alaska Native beneficiaries:
            Assert.Equal(new[] { "1001", "1010", "1013", "1022", "1025" }, PanelDefTests.Patients(saved));

            using (var dlg = new DPanelDef(saved, null, false))
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                Assert.Equal(new[] { "1" }, Iens(Field<ListBox>(PanelDefTests.OpenFilter<FilterEthnicity>(dlg, "Ethnicity"), "lstEthnicities")));
                Assert.Equal(new[] { "1" }, Iens(Field<ListBox>(PanelDefTests.OpenFilter<FilterBeneficiary>(dlg, "Beneficiary"), "lstBeneficiaries")));
            }
        }

        [Fact]
        public void PovsAndImmunizationsPickedAreSavedShownAgainAndNarrowThePatients()
        {
            TestSite.LogIn();
            // Type 2 diabetes or asthma as a purpose of visit, then influenza vaccine.
            var picks = new Queue<string[]>(new[] { new[] { "1", "3" }, new[] { "1" } });
            int ien = SaveNewPanel("Paneldef Test POV Flu", dlg =>
            {
                var povs = PanelDefTests.OpenFilter<FilterPOV>(dlg, "POV");
                LastYear(povs, "radPOVByTimeframe", "cboPOVTimeframe");
                Field<RadioButton>(povs, "radPOVByICD").Checked = true;
                Call(povs, "ubtnEditPOVICDs_Click", null, EventArgs.Empty);
                var shots = PanelDefTests.OpenFilter<FilterImmunizations>(dlg, "Immunizations");
                LastYear(shots, "radImmunizationsByTimeframe", "cboImmunizationsTimeframe");
                Field<RadioButton>(shots, "radImmunizationsByName").Checked = true;
                Call(shots, "ubtnEditImmunizations_Click", null, EventArgs.Empty);
            }, f => PanelDefTests.Add(f, picks.Dequeue()), 2);

            var saved = new PnlDocument(101, ien, true);
            Assert.Equal(new[] { "1", "3" }, saved.Filters["POV"].FilterValues);
            Assert.Equal(new[] { "1" }, saved.Filters["VACC"].FilterValues);
            // The POVs find 1001 and 1002; only 1001 had influenza vaccine.
            Assert.Equal(new[] { "1001" }, PanelDefTests.Patients(saved));

            using (var dlg = new DPanelDef(saved, null, false))
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                Assert.Equal(new[] { "1", "3" }, Iens(Field<ListBox>(PanelDefTests.OpenFilter<FilterPOV>(dlg, "POV"), "lstSelectedPOVICDs")));
                var shots = PanelDefTests.OpenFilter<FilterImmunizations>(dlg, "Immunizations");
                Assert.Equal(new[] { "1" }, Iens(Field<ListBox>(shots, "lstSelectedImmunizations")));
                Assert.Equal("Last 12 months", ((DataRowView)Field<ComboBox>(shots, "cboImmunizationsTimeframe").SelectedItem)["Column1"]);
            }
        }

        /// <summary>Answers the lab test tree picker as a user does: the tests of these codes are
        /// highlighted under their categories, added, then OK.</summary>
        private static void AddTests(Form f, params string[] codes)
        {
            var available = Field<UltraTree>(f, "utrAvailableCols");
            foreach (UltraTreeNode category in available.Nodes)
            {
                foreach (UltraTreeNode test in category.Nodes)
                {
                    test.Selected = codes.Any(c => test.Key.EndsWith(";" + c));
                }
            }
            Call(f, "ubtnAddtoDisp_Click", f, EventArgs.Empty);
            Ok(f);
            Call(f, "ubtnOK_Click", f, EventArgs.Empty);
        }

        [Fact]
        public void LabTestsPickedFromTheTreeAreSavedShownAgainAndNarrowThePatients()
        {
            TestSite.LogIn();
            int ien = SaveNewPanel("Paneldef Test A1C", dlg =>
            {
                var labs = PanelDefTests.OpenFilter<FilterLabs>(dlg, "Lab");
                LastYear(labs, "radLabByTimeframe", "cboLabTimeframe");
                Field<RadioButton>(labs, "radLabsByName").Checked = true;
                Call(labs, "ubtnEditLabs_Click", null, EventArgs.Empty);
            }, f => AddTests(f, "1"), 1);

            var saved = new PnlDocument(101, ien, true);
            Assert.Equal(new[] { "1" }, saved.Filters["LAB"].FilterValues);
            // Hemoglobin A1c in the last year: 1001 only.
            Assert.Equal(new[] { "1001" }, PanelDefTests.Patients(saved));

            using (var dlg = new DPanelDef(saved, null, false))
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                var tree = Field<UltraTree>(PanelDefTests.OpenFilter<FilterLabs>(dlg, "Lab"), "utrLabTestTree");
                Assert.Equal(new[] { "HEMOGLOBIN A1C" }, tree.Nodes.Cast<UltraTreeNode>().Select(n => n.Text));
            }
        }
    }
}
