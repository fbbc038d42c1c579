/*
 * Runs the panel definition dialog (DPanelDef) end to end without showing it. Each test logs in,
 * calls the dialog's Load handler, sets filter controls and calls their handlers by name, and
 * answers every picker form that opens through a callback. It then validates, updates and saves
 * the panel, and reloads the saved PnlDocument to check its stored filter values, the patients it
 * selects and its properties text. Many tests then reopen the panel through Reopen, check that the
 * saved choices show again, change them and save once more. SaveNewPanel and Reopen keep the same
 * order of steps: Load, edits, ValidateDefinition2, UpdateDefinition2, then Panel.Save.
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
using Infragistics.Win.UltraWinTree;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// Filter tabs of the panel definition whose lists of chosen values take no selection, picked
    /// through each filter's own Edit button or shown for the taxonomy, subset, pick list or topic
    /// chosen, saved, and shown again on the stand-in server.
    /// </summary>
    public class PanelDefFiltersTests
    {
        /// <summary>Sets a record filter's timeframe to the last 12 months, which enables its Edit button.</summary>
        internal static void LastYear(Control filter, string radio, string combo)
        {
            // The radio is checked before anything else. The combo's DropDown handler then runs,
            // as opening the list would, so the row search below reads the rows the combo holds
            // after that handler.
            Field<RadioButton>(filter, radio).Checked = true;
            var timeframe = Field<ComboBox>(filter, combo);
            Call(filter, combo + "_DropDown", timeframe, EventArgs.Empty);
            // If no row's Column1 is "Last 12 months", FindIndex gives -1. Unlike Choose, nothing
            // asserts here, so setting -1 leaves nothing chosen instead of failing on this line.
            timeframe.SelectedIndex = timeframe.Items.Cast<DataRowView>().ToList().FindIndex(r => r["Column1"].ToString() == "Last 12 months");
        }

        /// <summary>Sets a record filter's timeframe to the last 12 months, picks its entry and opens the value editor of
        /// the entry's row (one: the controls' name for the filter, many: its Edit button's).</summary>
        private static void EditValues(Control filter, string one, string many)
        {
            // The control names are built from the two parts. For example, EditValues(m,
            // "Measurement", "Measurements") sets radMeasurementByTimeframe and
            // cboMeasurementTimeframe, calls ubtnEditMeasurements_Click, checks
            // chkMeasurementValues, reads ugdMeasurementValueRanges and calls
            // ubtnMeasurementValueEdit_Click.
            LastYear(filter, "rad" + one + "ByTimeframe", "cbo" + one + "Timeframe");
            // Edit opens the filter's picker. The caller's answer callback handles it, so the
            // entry exists by the time the values box and grid are used.
            Call(filter, "ubtnEdit" + many + "_Click", null, EventArgs.Empty);
            Field<CheckBox>(filter, "chk" + one + "Values").Checked = true;
            var ranges = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(filter, "ugd" + one + "ValueRanges");
            // Single throws unless the grid holds exactly one row, so exactly one entry must have
            // been picked through Edit before this line. That row is selected because the value
            // edit handler works on the grid's selected row.
            ranges.Selected.Rows.Add(ranges.Rows.Single());
            // This opens the per-entry value form, which the tests' answer callbacks tell apart
            // from the picker by its type (DMeasurementFilter, DExamFilter).
            Call(filter, "ubtn" + one + "ValueEdit_Click", null, EventArgs.Empty);
        }

        /// <summary>Chooses the combo's row whose column holds the value, as a user does.</summary>
        private static void Choose(ComboBox cbo, string column, string value)
        {
            // The match compares the column's text, so numeric columns must be given as their
            // string form.
            cbo.SelectedIndex = cbo.Items.Cast<DataRowView>().ToList().FindIndex(r => r[column].ToString() == value);
            // A value that is missing from the combo fails here with a clear assertion, not later
            // in a save or a patient count.
            Assert.NotEqual(-1, cbo.SelectedIndex);
        }

        /// <summary>
        /// Returns the named column of the combo's chosen row. With nothing chosen, the cast yields
        /// null and the indexer throws NullReferenceException.
        /// </summary>
        private static string Chosen(ComboBox cbo, string column)
        {
            return ((DataRowView)cbo.SelectedItem)[column].ToString();
        }

        /// <summary>The texts a list shows.</summary>
        private static string[] Shown(ListBox lst)
        {
            // GetItemText applies the list's display member, so the texts match what a user sees
            // rather than DataRowView.ToString.
            return lst.Items.Cast<object>().Select(lst.GetItemText).ToArray();
        }

        /// <summary>Opens the saved panel's definition again; edit checks it and may change it, then
        /// the change is saved.</summary>
        private static void Reopen(int ien, Action<DPanelDef> edit)
        {
            // It is built from the same PnlDocument arguments that every test uses to load a saved
            // panel by its IEN. The dialog is disposed when edit and the save are done.
            using (var dlg = new DPanelDef(new PnlDocument(101, ien, true), null, false))
            {
                // The form is never shown, so its Load handler is called directly to fill the
                // filter tabs from the panel.
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                edit(dlg);
                // It saves only when edit changed something. A check-only edit leaves the saved
                // panel as it was and skips validation.
                if (dlg.IsPanelDirty)
                {
                    // The reflected result is boxed; casting it to bool? lets a null result fail
                    // the assertion instead of throwing.
                    Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                    Call(dlg, "UpdateDefinition2");
                    dlg.Panel.Save(false, false, false);
                }
            }
        }

        /// <summary>A new ad hoc panel whose filters are set by define, saved; returns its IEN.</summary>
        private static int SaveNewPanel(string name, Action<DPanelDef> define, Action<Form> answer, int pickers)
        {
            // The IEN is captured by the closure because Answering takes an Action and has no
            // return value for it.
            int ien = 0;
            // Answering runs the dialog work and hands each form that opens to answer. The
            // returned list has one entry per form met, and SaveNewPanel checks its length against
            // pickers.
            List<string> met = Answering(() =>
            {
                using (var dlg = new DPanelDef())
                {
                    Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                    // The name and the ad hoc radio are set before define, so the filters that
                    // define sets belong to an ad hoc panel.
                    Field<TextBox>(dlg, "txtPanelName2").Text = name;
                    Field<RadioButton>(dlg, "radAdHoc2").Checked = true;
                    define(dlg);
                    Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                    Call(dlg, "UpdateDefinition2");
                    dlg.Panel.Save(false, false, false);
                    // PanelIEN is read only after Save, once the new panel has one.
                    ien = dlg.Panel.PanelIEN;
                }
            }, answer);
            // pickers is the exact number of forms expected. A test that picks only from combos
            // passes 0 with an empty answer. A mismatch means a picker was skipped or an
            // unexpected form, such as a message box, opened.
            Assert.Equal(pickers, met.Count);
            return ien;
        }

        [Fact]
        public void EthnicityAndBeneficiaryPickedAreSavedShownAgainAndNarrowThePatients()
        {
            // Every test that reads from or writes to the server logs in first. The dialog,
            // PnlDocument and DPanelProperties all load through that session.
            TestSite.LogIn();
            // Hispanic or Latino, Indian/Alaska Native: IEN 1 of each picker.
            int ien = SaveNewPanel("Paneldef Test Ethnicity", dlg =>
            {
                // Both Edit buttons open a picker, and one callback adds IEN 1 to each, hence the
                // count of 2.
                Call(PanelDefTests.OpenFilter<FilterEthnicity>(dlg, "Ethnicity"), "ubtnEditEthnicity_Click", null, EventArgs.Empty);
                Call(PanelDefTests.OpenFilter<FilterBeneficiary>(dlg, "Beneficiary"), "ubtnBeneficiaryEdit_Click", null, EventArgs.Empty);
            }, f => PanelDefTests.Add(f, "1"), 2);

            var saved = new PnlDocument(101, ien, true);
            // Filters is indexed by the filter's short name. FilterValues holds one string per
            // picked entry.
            Assert.Equal(new[] { "1" }, saved.Filters["ETHN"].FilterValues);
            Assert.Equal(new[] { "1" }, saved.Filters["BEN"].FilterValues);
            // Hispanic: 1001, 1004, 1007, 1010, ...; of them Indian/Alaska Native beneficiaries:
            Assert.Equal(new[] { "1001", "1010", "1013", "1022", "1025" }, PanelDefTests.Patients(saved));

            // The dialog is built over the already-loaded document rather than through Reopen,
            // because only what it shows is checked and nothing is saved.
            using (var dlg = new DPanelDef(saved, null, false))
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                // The filter's list must be filled from the saved values by the Load handler
                // alone, without any Edit click.
                Assert.Equal(new[] { "1" }, PanelDefTests.Iens(Field<ListBox>(PanelDefTests.OpenFilter<FilterEthnicity>(dlg, "Ethnicity"), "lstEthnicities")));
                Assert.Equal(new[] { "1" }, PanelDefTests.Iens(Field<ListBox>(PanelDefTests.OpenFilter<FilterBeneficiary>(dlg, "Beneficiary"), "lstBeneficiaries")));
            }
        }

        [Fact]
        public void VisitsOrdersAndNotesPickedWithTheirDatesNarrowThePatientsAndReadInWords()
        {
            TestSite.LogIn();
            // A panel of one such filter: its picks, then each date group a timeframe (text) or the days from so many days ago to
            // today; its patients and its properties in words.
            (string, string) Saved<T>(string name, string box, string[] picks, params object[] dates) where T : ListAndDateFilter
            {
                int ien = SaveNewPanel(name, dlg =>
                {
                    var filter = PanelDefTests.OpenFilter<T>(dlg, box);
                    // More date arguments than date groups would throw ArgumentOutOfRangeException
                    // on the index below.
                    var groups = Field<List<FilterDateGroup>>(filter, "_fdgDates");
                    for (int i = 0; i < dates.Length; i++)
                    {
                        if (dates[i] is string timeframe)
                        {
                            Field<RadioButton>(groups[i], "radByTimeframe").Checked = true;
                            Choose(Field<ComboBox>(groups[i], "cboTimeframe"), "Column1", timeframe);
                            continue;
                        }
                        Field<RadioButton>(groups[i], "radByDate").Checked = true;
                        Field<UltraDateTimeEditor>(groups[i], "udtStart").Value = DateTime.Today.AddDays(-(int)dates[i]);
                        Field<UltraDateTimeEditor>(groups[i], "udtEnd").Value = DateTime.Today;
                    }
                    // The list group's Edit opens the one picker each of these panels expects,
                    // hence the pickers count of 1.
                    Call(Field<FilterListGroup>(filter, "_flgList"), "UbtnEdit_Click", null, EventArgs.Empty);
                }, f =>
                {
                    // The picks highlighted together and added at once (Mono's ClearSelected between two adds keeps the first row).
                    var available = Field<ListBox>(f, "lstAvailable");
                    foreach (string ien in picks)
                    {
                        // Every pick is highlighted before the single add click. An IEN missing
                        // from lstAvailable gives -1, and SetSelected throws for it.
                        available.SetSelected(available.Items.Cast<DataRowView>().ToList().FindIndex(r => r["IEN"].ToString() == ien), true);
                    }
                    // One add moves all the highlighted rows together.
                    Call(f, "ubtnAdd_Click", f, EventArgs.Empty);
                    Ok(f);
                    Call(f, "ubtnOK_Click", f, EventArgs.Empty);
                }, 1);
                // The patients are joined by spaces so the caller can compare them as one string,
                // and are paired with the properties text of the same panel.
                return (string.Join(" ", PanelDefTests.Patients(new PnlDocument(101, ien, true))), Described(ien));
            }

            // General medicine or women's health in the last 3 months: 1001, 1002 (general), 1003, 1009, 1013, 1017; 1008's is older.
            var visits = Saved<FilterVisits>("Paneldef Test Visits", "Visit", new[] { "1", "3" }, "Last 3 months");
            // Patients come back in ascending IEN order here.
            Assert.Equal("1001 1002 1003 1009 1013 1017", visits.Item1);
            // The properties text puts each filter on its own line with CRLF breaks, so a match
            // with line breaks on both sides confirms whole lines.
            Assert.Contains("\r\nVisit clinics: GENERAL MEDICINE, WOMENS HEALTH\r\nVisits within: Last 3 months\r\n", visits.Item2);
            // Written or telephoned, started in the last 20 days and stopped in the last 30: 1006 (1010's started 25 days ago; 1002's, 1013's go on).
            var orders = Saved<FilterOrders>("Paneldef Test Orders", "Orders", new[] { "1", "3" }, 20, 30);
            Assert.Equal("1006", orders.Item1);
            Assert.Contains("\r\nOrder nature: TELEPHONED, WRITTEN\r\n", orders.Item2);
            // The second date group ended today, so the through date is today's date in the
            // MM/dd/yyyy form the properties use.
            Assert.Contains("\r\nOrders stopped through: " + DateTime.Today.ToString("MM/dd/yyyy"), orders.Item2);
            // Diabetes or asthma notes of the last 30 days: 1002 (1001's diabetes note is 40 days old).
            var notes = Saved<FilterNotes>("Paneldef Test Notes", "Notes", new[] { "2", "4" }, 30);
            Assert.Equal("1002", notes.Item1);
            Assert.Contains("\r\nNote titles: ASTHMA NOTE, DIABETES NOTE\r\nNotes from: ", notes.Item2);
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
                // The timeframe is set before the radio and Edit, which LastYear notes is what
                // enables the Edit button.
                LastYear(povs, "radPOVByTimeframe", "cboPOVTimeframe");
                Field<RadioButton>(povs, "radPOVByICD").Checked = true;
                // This is the first picker, so it takes the first queued array.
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
                // Both the POV ICDs and the immunizations are filled back from the saved values.
                Assert.Equal(new[] { "1", "3" }, PanelDefTests.Iens(Field<ListBox>(PanelDefTests.OpenFilter<FilterPOV>(dlg, "POV"), "lstSelectedPOVICDs")));
                var shots = PanelDefTests.OpenFilter<FilterImmunizations>(dlg, "Immunizations");
                Assert.Equal(new[] { "1" }, PanelDefTests.Iens(Field<ListBox>(shots, "lstSelectedImmunizations")));
                // The timeframe chosen before the save shows again on the reopened tab.
                Assert.Equal("Last 12 months", ((DataRowView)Field<ComboBox>(shots, "cboImmunizationsTimeframe").SelectedItem)["Column1"]);
            }
        }

        [Fact]
        public void DiagnosticTagsPickedWithTheirDefaultStatusesKeepThePatientsTaggedSo()
        {
            TestSite.LogIn();
            // Diabetes (tag 2); the taxonomies the tags use all hold entries, so no warning comes first.
            int ien = SaveNewPanel("Paneldef Test Tags", dlg => Call(PanelDefTests.OpenFilter<FilterDxTag>(dlg, "Diagnostic"), "ubtnDxTagEdit2_Click", null, EventArgs.Empty),
                f => PanelDefTests.Add(f, "2"), 1);

            var saved = new PnlDocument(101, ien, true);
            // The saved value starts with the picked tag's IEN, 2, followed by the status part the
            // filter writes by default.
            Assert.Equal(new[] { "2\u0019DXSTAT=P\u0018A" }, saved.Filters["DXCAT"].FilterValues);
            // Diabetes is accepted for 1002; 1010's, proposed with no factor, is no longer valid (dx_tags.txt).
            Assert.Equal(new[] { "1002" }, PanelDefTests.Patients(saved));
            // The panel's properties put the tag and its statuses in words, a line each, as the list's tooltip does.
            string text = Described(ien);
            // The statuses are spelled out in words on the same line as the tag name.
            Assert.Contains("\r\nDiagnostic Tag: Diabetes (Status: PROPOSED, ACCEPTED)\r\n", text);
            // The Inactive box left unchecked, and demo patients excluded, as the definition's controls put them.
            Assert.Contains("\r\nInactive: No\r\n", text);
            Assert.Contains("\r\nDemo: Exclude Demo Patients\r\n", text);
            // The description's last line also ends with CRLF, so the other tests' matches with a
            // trailing CRLF hold for their last line as well.
            Assert.EndsWith("\r\n", text);
        }

        [Fact]
        public void DiagnosticTagRemovedThenAddedAgainTakesTheDefaultStatusesNotTheSavedOnes()
        {
            TestSite.LogIn();
            int ien = SaveNewPanel("Paneldef Test Tags Again", dlg => Call(PanelDefTests.OpenFilter<FilterDxTag>(dlg, "Diagnostic"), "ubtnDxTagEdit2_Click", null, EventArgs.Empty),
                f => PanelDefTests.Add(f, "2"), 1);
            // Diabetes saved with Not Accepted ticked as well.
            var saved = new PnlDocument(101, ien, true);
            // The saved value is rewritten directly with one more status appended. IsDefDirty is
            // then set, because Save writes the definition only when it is marked changed.
            saved.Filters["DXCAT"].FilterValues[0] = "2\u0019DXSTAT=P\u0018A\u0018N";
            saved.IsDefDirty = true;
            saved.Save(false, false, false);

            // Removed through Edit, then added again through Edit: a new tag, proposed and accepted only.
            Reopen(ien, dlg =>
            {
                var tags = PanelDefTests.OpenFilter<FilterDxTag>(dlg, "Diagnostic");
                // The first Edit is answered with an empty SelectedArray and OK, which removes the
                // tag. The second Edit adds IEN 2 again as a fresh pick.
                Answering(() => Call(tags, "ubtnDxTagEdit2_Click", null, EventArgs.Empty), f => { ((DValAddRemove)f).SelectedArray = new string[0]; Ok(f); });
                Answering(() => Call(tags, "ubtnDxTagEdit2_Click", null, EventArgs.Empty), f => PanelDefTests.Add(f, "2"));
            });
            // After the remove and the re-add, the value carries the default statuses, not the
            // three that were saved before.
            Assert.Equal(new[] { "2\u0019DXSTAT=P\u0018A" }, new PnlDocument(101, ien, true).Filters["DXCAT"].FilterValues);
        }

        [Fact]
        public void LabTaxonomyResultEqualToAValueSavedBeforeTheTaxonomyIsShownAgain()
        {
            TestSite.LogIn();
            // The taxonomy is chosen from a combo, so no picker opens and pickers is 0.
            int ien = SaveNewPanel("Paneldef Test Lab Result", dlg =>
            {
                var labs = PanelDefTests.OpenFilter<FilterLabs>(dlg, "Lab");
                LastYear(labs, "radLabByTimeframe", "cboLabTimeframe");
                Field<RadioButton>(labs, "radLabsByTaxonomy").Checked = true;
                Choose(Field<ComboBox>(labs, "cboLabTaxonomies"), "TAXONOMY_NAME", "DM AUDIT HGB A1C TAX");
            }, f => { }, 0);
            // Hemoglobin A1c equal to 7, listed before the taxonomy, as a server sorting the names returns it.
            var saved = new PnlDocument(101, ien, true);
            // The LAB value is inserted just before LABTX in the filter list, so the saved
            // definition lists the lab value first.
            saved.Filters.Insert(saved.Filters.FindIndex(x => x.FilterName == "LABTX"), new PnlFilter("LAB", "1\u0019NUMLAB==7"));
            saved.IsDefDirty = true;
            saved.Save(false, false, false);

            Reopen(ien, dlg =>
            {
                var labs = PanelDefTests.OpenFilter<FilterLabs>(dlg, "Lab");
                // On reopening, the results box must come back checked and its grid must show the
                // inserted range.
                Assert.True(Field<CheckBox>(labs, "chkLabResults").Checked);
                // Single also asserts that exactly one range row was rebuilt from the one saved
                // value.
                DataRow range = ((DataTable)Field<Infragistics.Win.UltraWinGrid.UltraGrid>(labs, "ugdLabResultRanges").DataSource).Rows.Cast<DataRow>().Single();
                // The grid row holds the stored range ("=7") and its text ("equal to 7") as two
                // separate columns.
                Assert.Equal("=7", range["LAB_RNG"]);
                Assert.Equal("equal to 7", range["LAB_RNG_DISP"]);
            });
        }

        [Fact]
        public void BirthMonthLanguageAndCommunicationThenDeathDatesCausesInactiveAndDemoNarrowThePatients()
        {
            TestSite.LogIn();
            // Born in January: 1001, 1013, 1025; of them preferring the phone: 1001, 1013; and English: 1001 (patients.txt).
            int ien = SaveNewPanel("Paneldef Test Birth Month", dlg =>
            {
                // Each combo's DropDown handler runs before Choose, as in LastYear, so the combo
                // holds its rows when they are searched.
                Field<RadioButton>(dlg, "radByBirthMonth").Checked = true;
                Call(dlg, "cboByBirthMonth_DropDown", null, EventArgs.Empty);
                Choose(Field<ComboBox>(dlg, "cboByBirthMonth"), "Column1", "January");
                Call(dlg, "cboPrefCommMethod_DropDown", null, EventArgs.Empty);
                Choose(Field<ComboBox>(dlg, "cboPrefCommMethod"), "Column1", "PHONE");
                Call(dlg, "cboPrefLanguage_DropDown", null, EventArgs.Empty);
                Choose(Field<ComboBox>(dlg, "cboPrefLanguage"), "Column1", "ENGLISH");
            }, f => { }, 0);
            var saved = new PnlDocument(101, ien, true);
            // Birth month and communication method are saved as the codes asserted, not as the
            // words chosen.
            Assert.Equal(new[] { "1" }, saved.Filters["DMON"].FilterValues);
            Assert.Equal(new[] { "P" }, saved.Filters["PCOMM"].FilterValues);
            Assert.Equal(new[] { "1001" }, PanelDefTests.Patients(saved));
            // A CRLF is appended because the language line may be the last line of the
            // description, and the match needs a break after it.
            Assert.Contains("\r\nBirth month: January\r\nPreferred communication: PHONE\r\nPreferred language: ENGLISH\r\n", Described(ien) + "\r\n");

            // The deceased instead, who died in 2024 or 2025, the inactive and demo patients included: 1026 (died in March 2025 of
            // heart disease and diabetes) and 1030 (a demo patient whose only HRN is inactive; died in August 2024 of cancer ...).
            Func<Action<DPanelDef>, string[]> change = edit =>
            {
                // Within Reopen, a DValAddRemove form gets IEN 2 added (here only the
                // cause-of-death picker) and any other form is answered with OK. Saving must not
                // raise a message box, which shows in met as an entry starting with "MessageBox".
                var met = Answering(() => Reopen(ien, edit), f => { if (f is DValAddRemove) PanelDefTests.Add(f, "2"); else Ok(f); });
                Assert.DoesNotContain(met, m => m.StartsWith("MessageBox"));
                // The patients are read from a fresh load of the saved panel, so each change is
                // checked as the server stored it.
                return PanelDefTests.Patients(new PnlDocument(101, ien, true));
            };
            // These helpers look up the controls on the dialog they are given, because each change
            // opens a new dialog through Reopen.
            Func<DPanelDef, FilterCategory> category = dlg => PanelDefTests.OpenFilter<FilterCategory>(dlg, "Category");
            Func<DPanelDef, string, Infragistics.Win.UltraWinEditors.UltraDateTimeEditor> date = (dlg, name) => Field<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(category(dlg), name);
            Func<DPanelDef, string, RadioButton> demo = (dlg, name) => Field<RadioButton>(PanelDefTests.OpenFilter<FilterDemo>(dlg, "Demo"), name);
            // Each change reopens the panel as last saved, so this first one sets every control
            // and the later ones set only what differs.
            Assert.Equal(new[] { "1026", "1030" }, change(dlg =>
            {
                // Choosing By Age moves the dialog off By Birth Month, so the January criterion no
                // longer applies.
                Field<RadioButton>(dlg, "radByAge").Checked = true;
                // Index 0 sets the communication and language combos back to their first row.
                Field<ComboBox>(dlg, "cboPrefCommMethod").SelectedIndex = 0;
                Field<ComboBox>(dlg, "cboPrefLanguage").SelectedIndex = 0;
                Field<CheckBox>(category(dlg), "chkLiving").Checked = false;
                Field<CheckBox>(category(dlg), "chkDeceased").Checked = true;
                Field<CheckBox>(category(dlg), "chkInactive").Checked = true;
                // The two date editors bound the death date range in both directions.
                date(dlg, "udtDeceasedAsOf").Value = new DateTime(2024, 1, 1);
                date(dlg, "udtDeceasedAsOfThru").Value = new DateTime(2025, 12, 31);
                demo(dlg, "radDemoInclude").Checked = true;
            }));
            // Died in 2025: 1026; died from 2024 on, demo patients only: 1030; demo patients included, the inactive left out: 1026.
            Assert.Equal(new[] { "1026" }, change(dlg => date(dlg, "udtDeceasedAsOf").Value = new DateTime(2025, 1, 1)));
            Assert.Equal(new[] { "1030" }, change(dlg =>
            {
                date(dlg, "udtDeceasedAsOf").Value = new DateTime(2024, 1, 1);
                // Demo Only is the only change here. The dates are restored to the wider range so
                // that 1030 is in range again.
                demo(dlg, "radDemoOnly").Checked = true;
            }));
            Assert.Equal(new[] { "1026" }, change(dlg =>
            {
                demo(dlg, "radDemoInclude").Checked = true;
                // Demo patients stay included, but the inactive box is cleared, which removes
                // 1030.
                Field<CheckBox>(category(dlg), "chkInactive").Checked = false;
            }));
            // The inactive included again, who died of cancer: 1030.
            Assert.Equal(new[] { "1030" }, change(dlg =>
            {
                Field<CheckBox>(category(dlg), "chkInactive").Checked = true;
                // The cause-of-death Edit opens the picker that the change helper answers by
                // adding IEN 2.
                Call(category(dlg), "ubtnEditCauseOfDeath_Click", null, EventArgs.Empty);
            }));
            string text = Described(ien);
            // The dates show in MM/dd/yyyy form, followed by the picked cause on its own line.
            Assert.Contains("\r\nDeceased from: 01/01/2024\r\nDeceased through: 12/31/2025\r\nCauses of death: CANCER\r\n", text);
            Assert.Contains("\r\nInactive: Yes\r\n", text);
            Assert.Contains("\r\nDemo: Include Demo Patients\r\n", text);
        }

        [Fact]
        public void HrnStatusesWithAStatusDateAndADivisionKeepThePatientsWithSuchAnHrn()
        {
            TestSite.LogIn();
            // Inactive or deleted in the last 200 days: 1002's HRN at Pine Hollow Clinic (120 days ago), 1004's at Riverbend
            // Health Center (40 days ago); 1030's, 500 days ago, is older (hrns.txt).
            int ien = SaveNewPanel("Paneldef Test HRN", dlg =>
            {
                var hrn = PanelDefTests.OpenFilter<FilterHRN>(dlg, "HRN");
                // Both statuses are checked, so an HRN in either status counts.
                Field<CheckBox>(hrn, "chkInactive").Checked = true;
                Field<CheckBox>(hrn, "chkDeleted").Checked = true;
                var dates = Field<FilterDateGroup>(hrn, "fdgStatusDate");
                // Both dates are in reach within the status date group.
                Assert.True(Field<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(dates, "udtEnd").Right <= dates.Width);
                // By Date is chosen before the dates are set, so the group uses the date range
                // below rather than a timeframe.
                Field<RadioButton>(dates, "radByDate").Checked = true;
                Field<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(dates, "udtStart").Value = DateTime.Today.AddDays(-200);
                Field<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(dates, "udtEnd").Value = DateTime.Today;
            }, f => { }, 0);
            // Both patients are in range. Patient 1030's HRN is older than the 200-day window, so
            // it is left out.
            Assert.Equal(new[] { "1002", "1004" }, PanelDefTests.Patients(new PnlDocument(101, ien, true)));

            // At Riverbend Health Center only: 1004.
            Answering(() => Reopen(ien, dlg => Call(Field<FilterListGroup>(PanelDefTests.OpenFilter<FilterHRN>(dlg, "HRN"), "flgDivision"), "UbtnEdit_Click", null, EventArgs.Empty)),
                f => PanelDefTests.Add(f, "1"));
            var saved = new PnlDocument(101, ien, true);
            // The division is saved under its own filter name, separate from the statuses and
            // dates.
            Assert.Equal(new[] { "1" }, saved.Filters["HRNDV"].FilterValues);
            Assert.Equal(new[] { "1004" }, PanelDefTests.Patients(saved));
            Assert.Contains("\r\nHRN division: RIVERBEND HEALTH CENTER\r\n", Described(ien));
        }

        [Fact]
        public void HrnActiveAloneWithADivisionCountsTheDivisionInItsSummary()
        {
            TestSite.LogIn();
            using (var dlg = new DPanelDef())
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                var hrn = PanelDefTests.OpenFilter<FilterHRN>(dlg, "HRN");
                Field<CheckBox>(hrn, "chkActive").Checked = true;
                Answering(() => Call(Field<FilterListGroup>(hrn, "flgDivision"), "UbtnEdit_Click", null, EventArgs.Empty),
                    f => PanelDefTests.Add(f, "1"));
                // The summary joins the status with the division count, with two spaces after the
                // comma as asserted.
                Assert.Equal("Active,  1 Division", hrn.GetFilterList());
            }
        }

        [Fact]
        public void MeasurementValueRangeIsSavedAndKeepsThePatientsWithAValueInIt()
        {
            TestSite.LogIn();
            // These are set inside the answer callback and checked only after SaveNewPanel
            // returns.
            string tip = null, refusal = null;
            bool closed = false, refusedOpen = false;
            // Weight (measurement 2), values over 180.
            int ien = SaveNewPanel("Paneldef Test Weight", dlg =>
            {
                var measurements = PanelDefTests.OpenFilter<FilterMeasurements>(dlg, "Measurements");
                EditValues(measurements, "Measurement", "Measurements");
            }, f =>
            {
                // The measurement picker opens first and gets IEN 2. The value form that follows
                // is recognised by its type.
                if (!(f is DMeasurementFilter))
                {
                    PanelDefTests.Add(f, "2");
                    return;
                }
                var value = Field<TextBox>(f, "txtNumMeasurements");
                // The tooltip is read before any input, so its text shows the bounds the form was
                // built with.
                tip = Field<ToolTip>(f, "ttpMeasurementFilter").GetToolTip(value);
                var qualifier = Field<ComboBox>(f, "cboNumMeasurementQual");
                // FindStringExact gives -1 for text that is not in the list, which would leave no
                // qualifier chosen.
                qualifier.SelectedIndex = qualifier.FindStringExact("greater than");
                // A weight over the bound is refused on OK with its icon, and the dialog stays open.
                f.FormClosed += (s, e) => closed = true;
                // The focus moves from the value box to OK before PerformClick, as a user's click
                // would move it.
                value.Focus();
                value.Text = "2000";
                var ok = Field<Button>(f, "ubtnOK");
                ok.Focus();
                ok.PerformClick();
                // The error text is read from the form's ErrorProvider for the value box after the
                // refused click.
                refusal = Field<ErrorProvider>(f, "errVisitFilter").GetError(value);
                refusedOpen = !closed;
                value.Text = "180";
                // A value inside the bounds is then accepted through the OK handler, which closes
                // the form and lets SaveNewPanel go on.
                Call(f, "ubtnOK_Click", null, EventArgs.Empty);
            }, 2);

            // The bounds of a weight come from the server's measurement detail.
            Assert.Equal("Please enter a numeric value between 1 and 1500", tip);
            Assert.Equal("Please enter a valid numeric measurement result value less than or equal to 1500.", refusal);
            Assert.True(refusedOpen);
            var saved = new PnlDocument(101, ien, true);
            // The value combines the measurement IEN with the range the form built from "greater
            // than" and 180.
            Assert.Equal(new[] { "2\u0019NUMMEAS=>180" }, saved.Filters["MEAS"].FilterValues);
            // Weights of the last year: 1001 172, 1002 201.
            Assert.Equal(new[] { "1002" }, PanelDefTests.Patients(saved));

            // Modify: the saved range shows again (a one-box measurement's empty second box was refused).
            Reopen(ien, dlg =>
            {
                var ranges = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(PanelDefTests.OpenFilter<FilterMeasurements>(dlg, "Measurements"), "ugdMeasurementValueRanges");
                // The qualifier and the bound come from two cells of the single grid row and are
                // joined with a space.
                Assert.Equal("greater than 180", ranges.Rows.Single().Cells["QUAL"].Text + " " + ranges.Rows.Single().Cells["FROM"].Text);
            });
        }

        /// <summary>Answers the lab test tree picker as a user does: the tests of these codes are
        /// highlighted under their categories, added, then OK.</summary>
        private static void AddTests(Form f, params string[] codes)
        {
            // Only two levels are walked: categories, then the tests under them.
            var available = Field<UltraTree>(f, "utrAvailableCols");
            foreach (UltraTreeNode category in available.Nodes)
            {
                foreach (UltraTreeNode test in category.Nodes)
                {
                    // Every test node is either selected or deselected. A node is selected when
                    // its key ends with ";" plus one of the codes, so code "1" matches a key
                    // ending in ";1" but not one ending in ";11".
                    test.Selected = codes.Any(c => test.Key.EndsWith(";" + c));
                }
            }
            // One click adds all the selected tests to the display list, after which the picker is
            // confirmed.
            Call(f, "ubtnAddtoDisp_Click", f, EventArgs.Empty);
            Ok(f);
            Call(f, "ubtnOK_Click", f, EventArgs.Empty);
        }

        [Fact]
        public void LabTestsPickedFromTheTreeAreSavedShownAgainAndNarrowThePatients()
        {
            TestSite.LogIn();
            // Hemoglobin A1c, a value of at least 7.
            int ien = SaveNewPanel("Paneldef Test A1C", dlg =>
            {
                var labs = PanelDefTests.OpenFilter<FilterLabs>(dlg, "Lab");
                LastYear(labs, "radLabByTimeframe", "cboLabTimeframe");
                Field<RadioButton>(labs, "radLabsByName").Checked = true;
                Call(labs, "ubtnEditLabs_Click", null, EventArgs.Empty);
                Field<CheckBox>(labs, "chkLabResults").Checked = true;
                var ranges = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(labs, "ugdLabResultRanges");
                ranges.Selected.Rows.Add(ranges.Rows.Single());
                Call(labs, "ubtnLabResultEdit_Click", null, EventArgs.Empty);
            }, f =>
            {
                // The tree picker opens first. The DLabFilter value form follows the grid row's
                // Edit.
                if (!(f is DLabFilter))
                {
                    AddTests(f, "1");
                    return;
                }
                var qualifier = Field<ComboBox>(f, "cboNumLabQual");
                qualifier.SelectedIndex = qualifier.FindStringExact("greater than or equal to");
                Field<TextBox>(f, "txtNumLabs").Text = "7";
                Call(f, "ubtnOK_Click", null, EventArgs.Empty);
            }, 2);

            var saved = new PnlDocument(101, ien, true);
            // The saved form of "greater than or equal to 7" is the string asserted, while the
            // properties show the same range as ">=7".
            Assert.Equal(new[] { "1\u0019NUMLAB='<7" }, saved.Filters["LAB"].FilterValues);
            // Hemoglobin A1c in the last year: 1001 7.4, 1006 6.8 and 1014 7.1.
            Assert.Equal(new[] { "1001", "1014" }, PanelDefTests.Patients(saved));
            // The panel's properties put the range in words.
            Assert.Contains("\r\nLab Tests: HEMOGLOBIN A1C (Value: >=7)\r\n", Described(ien));

            Reopen(ien, dlg =>
            {
                var labs = PanelDefTests.OpenFilter<FilterLabs>(dlg, "Lab");
                var tree = Field<UltraTree>(labs, "utrLabTestTree");
                // On reopening, the tree lists exactly the one saved test by name.
                Assert.Equal(new[] { "HEMOGLOBIN A1C" }, tree.Nodes.Cast<UltraTreeNode>().Select(n => n.Text));
                // Ticking NOT marks the panel changed, so Reopen validates and saves it.
                Field<CheckBox>(labs, "chkLabNOTOperator").Checked = true;
            });
            // With NOT: every patient but those with such a value.
            saved = new PnlDocument(101, ien, true);
            Assert.Equal(new[] { "Y" }, saved.Filters["LNOT"].FilterValues);
            // With NOT, 1001 (7.4) drops out, while 1006 (6.8) and 1002 (no A1c at all) are kept.
            // Membership is checked rather than the whole list.
            List<string> patients = PanelDefTests.Patients(saved).ToList();
            Assert.DoesNotContain("1001", patients);
            Assert.Contains("1006", patients);
            Assert.Contains("1002", patients);
        }

        /// <summary>The panel's definition in words, as its properties show it.</summary>
        private static string Described(int ien)
        {
            // The properties form is built from a command string carrying the panel's IEN. Its
            // generated description is read, then the form is disposed.
            using (var properties = new DPanelProperties("BQI GET PANEL DEF^101^" + ien))
            {
                return Field<TextBox>(properties, "txtDispGeneratedDescription").Text;
            }
        }

        [Fact]
        public void ProblemChecksSnomedsAndStatusesPickedNarrowThePatients()
        {
            TestSite.LogIn();
            // Each problem check on its own: 1003 has no problem, 1004 only an inactive one; 1002's list is reviewed today,
            // 1014's was over a year ago.
            iCareDocumentManager.Current.RemoteSession.TableFromCommand("BQI UPDATE PRB LIST REV^1002^REVIEW_DATE=" + DateTime.Today.ToString("MM/dd/yyyy"));
            int ien = 0;
            // Each call saves a new panel with only the named box checked and stores its IEN in
            // ien. Any Described(ien) that follows therefore reads the last panel saved.
            Func<string, string[]> check = box => PanelDefTests.Patients(new PnlDocument(101, ien = SaveNewPanel("Paneldef Test " + box,
                dlg => Field<CheckBox>(PanelDefTests.OpenFilter<FilterProblems>(dlg, "Problem"), box).Checked = true, f => Ok(f), 0), true));
            // The two saves run left to right, so ien holds the No Active Problems panel when the
            // next line describes it.
            string[] none = check("chkNoDocumentedProblems"), noActive = check("chkNoActiveProblems");
            Assert.Contains("\r\nNo active problems: Yes\r\n", Described(ien));
            string[] notReviewed = check("chkProblemListNotReviewed");
            Assert.Contains("1003", none);
            Assert.DoesNotContain("1004", none);
            // Patients with no active problems are those with none documented plus 1004, whose one
            // problem is inactive. noActive must already be in ascending order to equal the sorted
            // union.
            Assert.Equal(none.Concat(new[] { "1004" }).OrderBy(d => d), noActive);
            Assert.All(new[] { "1001", "1002", "1008", "1014", "1016" }, d => Assert.DoesNotContain(d, noActive));
            Assert.Contains("1014", notReviewed);
            Assert.DoesNotContain("1002", notReviewed);

            // Type 2 diabetes (1001, chronic) and asthma (1002, episodic) by SNOMED in the last year (listed by name), of the chronic status only.
            var picks = new Queue<string[]>(new[] { new[] { "1", "3" } });
            ien = SaveNewPanel("Paneldef Test Problem SNOMED", dlg =>
            {
                var problems = PanelDefTests.OpenFilter<FilterProblems>(dlg, "Problem");
                LastYear(problems, "radProblemByTimeframe", "cboProblemTimeframe");
                Field<RadioButton>(problems, "radProblemBySNOMED").Checked = true;
                Call(problems, "ubtnEditProblemSNOMEDs_Click", null, EventArgs.Empty);
                Call(problems, "ubtnEditProblemStatus_Click", null, EventArgs.Empty);
            }, f =>
            {
                if (picks.Count > 0)
                {
                    PanelDefTests.Add(f, picks.Dequeue());
                    return;
                }
                // The active statuses come chosen: keep CHRONIC.
                var selected = Field<ListBox>(f, "lstSelected");
                // Every status except IEN 1 is selected and then removed, which leaves CHRONIC as
                // the only chosen status.
                selected.ClearSelected();
                for (int i = 0; i < selected.Items.Count; i++)
                {
                    selected.SetSelected(i, ((DataRowView)selected.Items[i])["IEN"].ToString() != "1");
                }
                Call(f, "ubtnRemove_Click", f, EventArgs.Empty);
                Ok(f);
                Call(f, "ubtnOK_Click", f, EventArgs.Empty);
            }, 2);
            var saved = new PnlDocument(101, ien, true);
            // The SNOMEDs are saved in the order asserted, "3" then "1", which differs from the
            // order they were picked.
            Assert.Equal(new[] { "3", "1" }, saved.Filters["PROBS"].FilterValues);
            Assert.Equal(new[] { "1" }, saved.Filters["PRSTAT"].FilterValues);
            // Only 1001's diabetes is chronic. 1002's asthma is episodic, so it is excluded by the
            // status.
            Assert.Equal(new[] { "1001" }, PanelDefTests.Patients(saved));
            string text = Described(ien);
            Assert.Contains("\r\nProblem SNOMED: 195967001 ASTHMA, 44054006 DIABETES MELLITUS TYPE 2\r\n", text);
            Assert.Contains("\r\nProblem status: CHRONIC\r\n", text);

            // Asthma by SNOMED as a purpose of visit in the last year: 1002.
            ien = SaveNewPanel("Paneldef Test POV SNOMED", dlg =>
            {
                var povs = PanelDefTests.OpenFilter<FilterPOV>(dlg, "POV");
                LastYear(povs, "radPOVByTimeframe", "cboPOVTimeframe");
                Field<RadioButton>(povs, "radPOVBySNOMED").Checked = true;
                Call(povs, "ubtnEditPOVSNOMEDs_Click", null, EventArgs.Empty);
            }, f => PanelDefTests.Add(f, "3"), 1);
            saved = new PnlDocument(101, ien, true);
            Assert.Equal(new[] { "3" }, saved.Filters["POVS"].FilterValues);
            Assert.Equal(new[] { "1002" }, PanelDefTests.Patients(saved));
        }

        [Fact]
        public void ResultValuesVaccineGroupsHealthFactorCategoriesAndBloodPressuresNarrowThePatients()
        {
            TestSite.LogIn();
            // Diabetic eye exams of the last year whose value is ABNORMAL: 1006 (1003's and 1009's were NORMAL).
            int ien = SaveNewPanel("Paneldef Test Exam Values", dlg =>
            {
                var exams = PanelDefTests.OpenFilter<FilterExams>(dlg, "Exams");
                EditValues(exams, "Exams", "Exams");
            }, f =>
            {
                if (!(f is DExamFilter))
                {
                    PanelDefTests.Add(f, "1");
                    return;
                }
                // The values are plain strings, so IndexOf finds ABNORMAL by text. A missing value
                // gives -1, which SetItemChecked rejects.
                var values = Field<CheckedListBox>(f, "clbValues");
                values.SetItemChecked(values.Items.IndexOf("ABNORMAL"), true);
                Call(f, "btnOK_Click", null, EventArgs.Empty);
            }, 2);
            var saved = new PnlDocument(101, ien, true);
            // The saved value joins the exam IEN with the checked value.
            Assert.Equal(new[] { "1\u0019SETEXAM=ABNORMAL" }, saved.Filters["EXAM"].FilterValues);
            Assert.Equal(new[] { "1006" }, PanelDefTests.Patients(saved));
            Assert.Contains("\r\nExams: DIABETIC EYE EXAM (Value: ABNORMAL)\r\n", Described(ien));

            // Hepatitis B and pneumococcal vaccines of the last year: 1008 had both, 1012 only hepatitis B.
            bool each = false;
            // The lambda reads each when it runs, so setting each to true before the second call
            // changes both the panel name and the operator checkbox.
            Func<int> groups = () => SaveNewPanel("Paneldef Test Vaccine Groups" + (each ? " AND" : ""), dlg =>
            {
                var shots = PanelDefTests.OpenFilter<FilterImmunizations>(dlg, "Immunizations");
                LastYear(shots, "radImmunizationsByTimeframe", "cboImmunizationsTimeframe");
                Field<RadioButton>(shots, "radImmunizationsVacGrp").Checked = true;
                Call(shots, "ubtnEditImmVacGrp_Click", null, EventArgs.Empty);
                Field<CheckBox>(shots, "chkImmVacGrpOperator").Checked = each;
            }, f => PanelDefTests.Add(f, "2", "4"), 1);
            Assert.Equal(new[] { "1008", "1012" }, PanelDefTests.Patients(new PnlDocument(101, groups(), true)));
            each = true;
            ien = groups();
            // Ticking the operator box saves VAGOP as "&", which requires a patient to have had
            // every group picked.
            Assert.Equal(new[] { "&" }, new PnlDocument(101, ien, true).Filters["VAGOP"].FilterValues);
            Assert.Equal(new[] { "1008" }, PanelDefTests.Patients(new PnlDocument(101, ien, true)));

            // A tobacco and an activity level health factor of the last year, with AND: 1004 (never smoker, sedentary).
            ien = SaveNewPanel("Paneldef Test Factor Categories", dlg =>
            {
                var factors = PanelDefTests.OpenFilter<FilterHealthFactors>(dlg, "Health");
                LastYear(factors, "radHealthFactorsByTimeframe", "cboHealthFactorsTimeframe");
                Field<RadioButton>(factors, "radHealthFactorsByCategory").Checked = true;
                Call(factors, "ubtnHealthFactorsByCategoryEdit_Click", null, EventArgs.Empty);
                Field<CheckBox>(factors, "chkHealthFactorsByCategoryUseAND").Checked = true;
            }, f => PanelDefTests.Add(f, "1", "3"), 1);
            saved = new PnlDocument(101, ien, true);
            // The saved order of the categories is not fixed, so the values are sorted before
            // comparing.
            Assert.Equal(new[] { "1", "3" }, saved.Filters["HFCAT"].FilterValues.OrderBy(v => v));
            Assert.Equal(new[] { "1004" }, PanelDefTests.Patients(saved));

            // Blood pressures of the last year at least 140 systolic AND at least 90 diastolic: 1001's 146/90 (1006's 140/88 is not).
            ien = SaveNewPanel("Paneldef Test Blood Pressure", dlg =>
            {
                var measurements = PanelDefTests.OpenFilter<FilterMeasurements>(dlg, "Measurements");
                EditValues(measurements, "Measurement", "Measurements");
            }, f =>
            {
                if (!(f is DMeasurementFilter))
                {
                    PanelDefTests.Add(f, "1");
                    return;
                }
                // The empty suffix names the first (systolic) box and "2" the second (diastolic)
                // box, giving "greater than or equal to" 140 and 90 respectively.
                foreach (string box in new[] { "", "2" })
                {
                    var qualifier = Field<ComboBox>(f, "cboNumMeasurementQual" + box);
                    qualifier.SelectedIndex = qualifier.FindStringExact("greater than or equal to");
                    Field<TextBox>(f, "txtNumMeasurements" + box).Text = box == "" ? "140" : "90";
                }
                // Use AND requires both values of one reading to match, which shows in the
                // description as "all".
                Field<CheckBox>(f, "chkUseAND").Checked = true;
                Call(f, "ubtnOK_Click", null, EventArgs.Empty);
            }, 2);
            saved = new PnlDocument(101, ien, true);
            // The picker added blood pressure, IEN 1, but the saved values carry IENs 6 and 7, one
            // per box, with the operator stored separately under BPOP.
            Assert.Equal(new[] { "6\u0019NUMMEAS='<140", "7\u0019NUMMEAS='<90" }, saved.Filters["MEAS"].FilterValues);
            Assert.Equal(new[] { "&" }, saved.Filters["BPOP"].FilterValues);
            Assert.Equal(new[] { "1001" }, PanelDefTests.Patients(saved));
            Assert.Contains("\r\nBlood pressure values to match: all\r\n", Described(ien));
        }

        [Fact]
        public void RemindersPickedOverdueNarrowTheAdHocSearchToThePatientsWithThemOverdue()
        {
            TestSite.LogIn();
            // Hemoglobin A1c and Diabetes: eye exam, overdue (the filter's default).
            string other = "R_DMEYE";
            // Both variables are captured by save and read when it runs, so changing them before
            // the second call changes its reminder and its Use AND box.
            bool useAnd = false;
            Func<string, int> save = name => SaveNewPanel(name, dlg =>
            {
                var reminders = PanelDefTests.OpenFilter<FilterReminders>(dlg, "Reminder");
                Field<CheckBox>(reminders, "chkUseAnd").Checked = useAnd;
                // The reminder tree group's Edit opens one tree picker, hence the pickers count of
                // 1.
                Call(Field<FilterTreeGroup>(reminders, "ftgReminders"), "ubtnEdit_Click", reminders, EventArgs.Empty);
            }, f =>
            {
                // Under their category and clinical group.
                foreach (UltraTreeNode reminder in Field<UltraTree>(f, "utrAvailableCols").Nodes.Cast<UltraTreeNode>()
                    .SelectMany(c => c.Nodes.Cast<UltraTreeNode>()).SelectMany(g => g.Nodes.Cast<UltraTreeNode>()))
                {
                    // Each reminder is selected or deselected by its key's suffix, so only the two
                    // codes are added.
                    reminder.Selected = reminder.Key.EndsWith(";R_A1C") || reminder.Key.EndsWith(";" + other);
                }
                Call(f, "ubtnAddtoDisp_Click", f, EventArgs.Empty);
                Ok(f);
                Call(f, "ubtnOK_Click", f, EventArgs.Empty);
            }, 1);
            int ien = save("Paneldef Test Reminders");

            var saved = new PnlDocument(101, ien, true);
            Assert.Equal(new[] { "R_A1C", "R_DMEYE" }, saved.Filters["REMCODE"].FilterValues.OrderBy(c => c));
            // Overdue is saved as "Y" without being set here, as the filter's default.
            Assert.Equal(new[] { "Y" }, saved.Filters["OVD"].FilterValues);
            // Hemoglobin A1c overdue: 1002, 1010 and 1018; no eye exam is (reminders.txt).
            Assert.Equal(new[] { "1002", "1010", "1018" }, PanelDefTests.Patients(saved));

            // Hemoglobin A1c and Influenza vaccine with Use AND: both overdue, only 1002.
            other = "R_FLU";
            useAnd = true;
            // With Use AND, a patient must have both reminders overdue, which only 1002 does.
            Assert.Equal(new[] { "1002" }, PanelDefTests.Patients(new PnlDocument(101, save("Paneldef Test Reminders AND"), true)));
        }

        [Fact]
        public void CptAndPovTaxonomiesThenAPovSubsetAreSavedShownAgainAndNarrowThePatients()
        {
            TestSite.LogIn();
            int ien = SaveNewPanel("Paneldef Test CPT Taxonomy", dlg =>
            {
                var cpts = PanelDefTests.OpenFilter<FilterCPT>(dlg, "CPTs");
                LastYear(cpts, "radCPTByTimeframe", "cboCPTTimeframe");
                Field<RadioButton>(cpts, "radCPTByTaxonomy").Checked = true;
                // By taxonomy with none chosen is refused.
                var isValid = new object[] { null };
                // The argument array also holds the by-reference result, so isValid[0] shows
                // afterwards whether the filter accepted its state.
                Call(cpts, "GetIndexedFiltersCount", isValid);
                Assert.Equal(false, isValid[0]);
                // The message sits on the dialog's own ErrorProvider, attached to the filter's
                // taxonomy combo.
                Assert.Equal("Please select a CPT Taxonomy.", Field<ErrorProvider>(dlg, "errDPanelDef").GetError(Field<ComboBox>(cpts, "cboCPTTaxonomies")));
                Choose(Field<ComboBox>(cpts, "cboCPTTaxonomies"), "TAXONOMY_NAME", "OFFICE VISIT CODES");
                // Choosing a taxonomy fills the item list right away, showing code and name.
                Assert.Equal(new[] { "99213 OFFICE VISIT, EST PT, LOW", "99214 OFFICE VISIT, EST PT, MODERATE" }, Shown(Field<ListBox>(cpts, "lstCPTTaxItems")));
                var povs = PanelDefTests.OpenFilter<FilterPOV>(dlg, "POV");
                LastYear(povs, "radPOVByTimeframe", "cboPOVTimeframe");
                Field<RadioButton>(povs, "radPOVByTaxonomy").Checked = true;
                Choose(Field<ComboBox>(povs, "cboPOVTaxonomies"), "TAXONOMY_NAME", "DIABETES DX");
            }, f => { }, 0);

            var saved = new PnlDocument(101, ien, true);
            // Each taxonomy is saved as a single string, one per filter name.
            Assert.Equal(new[] { "31;ATXAX(" }, saved.Filters["CPTTX"].FilterValues);
            Assert.Equal(new[] { "33;ATXAX(" }, saved.Filters["POVTX"].FilterValues);
            // Office visits in the last year: 1001 and 1002; of them a diabetes POV: 1001.
            Assert.Equal(new[] { "1001" }, PanelDefTests.Patients(saved));

            // Shown again, then the POVs changed to the asthma SNOMED subset: 1002.
            Reopen(ien, dlg =>
            {
                var cpts = PanelDefTests.OpenFilter<FilterCPT>(dlg, "CPTs");
                Assert.Equal("OFFICE VISIT CODES", Chosen(Field<ComboBox>(cpts, "cboCPTTaxonomies"), "TAXONOMY_NAME"));
                // The taxonomy's items are rebuilt on reopening, not just the combo choice.
                Assert.Equal(2, Field<ListBox>(cpts, "lstCPTTaxItems").Items.Count);
                var povs = PanelDefTests.OpenFilter<FilterPOV>(dlg, "POV");
                Assert.Equal("DIABETES DX", Chosen(Field<ComboBox>(povs, "cboPOVTaxonomies"), "TAXONOMY_NAME"));
                Assert.Equal(new[] { "E11.9 TYPE 2 DIABETES WITHOUT COMPLICATIONS" }, Shown(Field<ListBox>(povs, "lstPOVTaxonomySelectionItems")));

                // Switching to Subset marks the panel changed, so Reopen saves the subset in place
                // of the taxonomy.
                Field<RadioButton>(povs, "radPOVBySubset").Checked = true;
                Choose(Field<ComboBox>(povs, "cboPOVSubsets"), "SUBSET", "IHS ASTHMA");
                Assert.Equal(new[] { "Asthma (disorder)" }, Shown(Field<ListBox>(povs, "lstPOVSubsetSelectionItems")));
            });
            saved = new PnlDocument(101, ien, true);
            Assert.Equal(new[] { "IHS ASTHMA" }, saved.Filters["POVSB"].FilterValues);
            Assert.Equal(new[] { "1002" }, PanelDefTests.Patients(saved));
            // The subset combo shows the saved choice once more after the save.
            Reopen(ien, dlg => Assert.Equal("IHS ASTHMA", Chosen(Field<ComboBox>(PanelDefTests.OpenFilter<FilterPOV>(dlg, "POV"), "cboPOVSubsets"), "SUBSET")));
        }

        [Fact]
        public void LabAndImmunizationTaxonomiesAreSavedShownAgainAndNarrowThePatients()
        {
            TestSite.LogIn();
            int ien = SaveNewPanel("Paneldef Test Lab Taxonomy", dlg =>
            {
                var labs = PanelDefTests.OpenFilter<FilterLabs>(dlg, "Lab");
                LastYear(labs, "radLabByTimeframe", "cboLabTimeframe");
                Field<RadioButton>(labs, "radLabsByTaxonomy").Checked = true;
                Choose(Field<ComboBox>(labs, "cboLabTaxonomies"), "TAXONOMY_NAME", "DM AUDIT HGB A1C TAX");
                Assert.Equal(new[] { "HEMOGLOBIN A1C" }, Shown(Field<ListBox>(labs, "lstLabTaxItems")));
                var shots = PanelDefTests.OpenFilter<FilterImmunizations>(dlg, "Immunizations");
                LastYear(shots, "radImmunizationsByTimeframe", "cboImmunizationsTimeframe");
                Field<RadioButton>(shots, "radImmunizationsByTaxonomy").Checked = true;
                Choose(Field<ComboBox>(shots, "cboImmunizationsTaxonomies"), "TAXONOMY_NAME", "ADULT VACCINES");
            }, f => { }, 0);

            var saved = new PnlDocument(101, ien, true);
            Assert.Equal(new[] { "12;ATXLAB(" }, saved.Filters["LABTX"].FilterValues);
            Assert.Equal(new[] { "36;ATXAX(" }, saved.Filters["VACTX"].FilterValues);
            // Adult vaccines in the last year: 1001 (influenza) and 1002 (Tdap); a hemoglobin A1c: 1001.
            Assert.Equal(new[] { "1001" }, PanelDefTests.Patients(saved));

            Reopen(ien, dlg =>
            {
                var labs = PanelDefTests.OpenFilter<FilterLabs>(dlg, "Lab");
                Assert.Equal("DM AUDIT HGB A1C TAX", Chosen(Field<ComboBox>(labs, "cboLabTaxonomies"), "TAXONOMY_NAME"));
                Assert.Equal(new[] { "HEMOGLOBIN A1C" }, Shown(Field<ListBox>(labs, "lstLabTaxItems")));
                var shots = PanelDefTests.OpenFilter<FilterImmunizations>(dlg, "Immunizations");
                Assert.Equal("ADULT VACCINES", Chosen(Field<ComboBox>(shots, "cboImmunizationsTaxonomies"), "TAXONOMY_NAME"));
                // The item texts and their order come back as the server lists them.
                Assert.Equal(new[] { "INFLUENZA", "TDAP", "PNEUMOCOCCAL 20-VALENT" }, Shown(Field<ListBox>(shots, "lstImmunizationsTaxItems")));
            });
        }

        [Fact]
        public void EducationPickListThenTopicThenTaxonomyAreSavedShownAgainAndNarrowThePatients()
        {
            TestSite.LogIn();
            int ien = SaveNewPanel("Paneldef Test Education", dlg =>
            {
                var education = PanelDefTests.OpenFilter<FilterPatientEd>(dlg, "Patient");
                LastYear(education, "radPatientEdByTimeframe", "cboPatientEdTimeframe");
                Field<RadioButton>(education, "radPatEdByEHRPickList").Checked = true;
                // A pick list is chosen from a combo, so no picker opens.
                Choose(Field<ComboBox>(education, "cboPatEdEHRPickList"), "Column1", "DIABETES EDUCATION");
                // The shared list lstPatientEdByOther shows the items of whichever pick list,
                // topic or taxonomy is chosen.
                Assert.Equal(new[] { "DM-DIET", "DM-EXERCISE" }, Shown(Field<ListBox>(education, "lstPatientEdByOther")));
            }, f => { }, 0);

            var saved = new PnlDocument(101, ien, true);
            Assert.Equal(new[] { "1" }, saved.Filters["EDUPICK"].FilterValues);
            // Diabetes education in the last year: 1007.
            Assert.Equal(new[] { "1007" }, PanelDefTests.Patients(saved));

            // Shown again, then changed to the quit smoking topic (TO-QUIT): 1003.
            Reopen(ien, dlg =>
            {
                var education = PanelDefTests.OpenFilter<FilterPatientEd>(dlg, "Patient");
                Assert.Equal("DIABETES EDUCATION", Chosen(Field<ComboBox>(education, "cboPatEdEHRPickList"), "Column1"));
                Field<RadioButton>(education, "radPatEdByTopic").Checked = true;
                // Choosing the topic changes the filter's saved value to EDUTOP and replaces the
                // list's items.
                Choose(Field<ComboBox>(education, "cboPatEdTopic"), "Column1", "QUIT SMOKING");
                Assert.Equal(new[] { "TO-QUIT" }, Shown(Field<ListBox>(education, "lstPatientEdByOther")));
            });
            saved = new PnlDocument(101, ien, true);
            Assert.Equal(new[] { "4" }, saved.Filters["EDUTOP"].FilterValues);
            Assert.Equal(new[] { "1003" }, PanelDefTests.Patients(saved));

            // Shown again, then changed to the diabetes education taxonomy: 1007 again.
            Reopen(ien, dlg =>
            {
                var education = PanelDefTests.OpenFilter<FilterPatientEd>(dlg, "Patient");
                Assert.Equal("QUIT SMOKING", Chosen(Field<ComboBox>(education, "cboPatEdTopic"), "Column1"));
                Field<RadioButton>(education, "radPatientEdByTaxonomy").Checked = true;
                // The taxonomy replaces the topic, and the same diabetes items show as under the
                // pick list.
                Choose(Field<ComboBox>(education, "cboPatientEdTaxonomy"), "TAXONOMY_NAME", "DIABETES EDUCATION TOPICS");
                Assert.Equal(new[] { "DM-DIET", "DM-EXERCISE" }, Shown(Field<ListBox>(education, "lstPatientEdByOther")));
            });
            saved = new PnlDocument(101, ien, true);
            Assert.Equal(new[] { "37;ATXAX(" }, saved.Filters["EDUTX"].FilterValues);
            Assert.Equal(new[] { "1007" }, PanelDefTests.Patients(saved));
            Reopen(ien, dlg => Assert.Equal("DIABETES EDUCATION TOPICS", Chosen(Field<ComboBox>(PanelDefTests.OpenFilter<FilterPatientEd>(dlg, "Patient"), "cboPatientEdTaxonomy"), "TAXONOMY_NAME")));
        }

        [Fact]
        public void HealthFactorAndMedicationTaxonomiesThenAProblemTaxonomyAreSavedShownAgainAndNarrowThePatients()
        {
            TestSite.LogIn();
            int ien = SaveNewPanel("Paneldef Test HF Meds", dlg =>
            {
                var factors = PanelDefTests.OpenFilter<FilterHealthFactors>(dlg, "Health");
                LastYear(factors, "radHealthFactorsByTimeframe", "cboHealthFactorsTimeframe");
                Field<RadioButton>(factors, "radHealthFactorsByTaxonomy").Checked = true;
                Choose(Field<ComboBox>(factors, "cboHealthFactorsTaxonomy"), "TAXONOMY_NAME", "TOBACCO USE FACTORS");
                Assert.Equal(new[] { "CURRENT SMOKER, EVERY DAY", "NEVER SMOKER", "FORMER SMOKER" }, Shown(Field<ListBox>(factors, "lstHealthFactorsTaxItems")));
                var meds = PanelDefTests.OpenFilter<FilterMedications>(dlg, "Medications");
                // The medications filter is given its first date group's timeframe directly rather
                // than through LastYear.
                var dates = Field<List<FilterDateGroup>>(meds, "_fdgDates")[0];
                Field<RadioButton>(dates, "radByTimeframe").Checked = true;
                Choose(Field<ComboBox>(dates, "cboTimeframe"), "Column1", "Last 12 months");
                // Its list group's picker is answered with the medication taxonomy's key string as
                // the value to add.
                Call(Field<FilterListGroup>(meds, "_flgList"), "UbtnEdit_Click", null, EventArgs.Empty);
            }, f => PanelDefTests.Add(f, "41;ATXAX("), 1);

            var saved = new PnlDocument(101, ien, true);
            Assert.Equal(new[] { "39;ATXAX(" }, saved.Filters["HFTX"].FilterValues);
            Assert.Equal(new[] { "41;ATXAX(" }, saved.Filters["MEDTAX"].FilterValues);
            // Tobacco use in the last year: 1001, 1004, 1005, 1007, 1010 and 1015 (1003's is older); metformin: 1001 and 1005.
            Assert.Equal(new[] { "1001", "1005" }, PanelDefTests.Patients(saved));

            // Shown again, then the health factors dropped for the diabetes problem taxonomy: 1001.
            Reopen(ien, dlg =>
            {
                var factors = PanelDefTests.OpenFilter<FilterHealthFactors>(dlg, "Health");
                Assert.Equal("TOBACCO USE FACTORS", Chosen(Field<ComboBox>(factors, "cboHealthFactorsTaxonomy"), "TAXONOMY_NAME"));
                // All three taxonomy items come back on reopening.
                Assert.Equal(3, Field<ListBox>(factors, "lstHealthFactorsTaxItems").Items.Count);
                var meds = PanelDefTests.OpenFilter<FilterMedications>(dlg, "Medications");
                Assert.Equal(new[] { "DIABETES MEDICATIONS" }, Shown(Field<FilterListGroup>(meds, "_flgList").List));
                // Index 0 drops the health factor timeframe, and the save then leaves the whole
                // health factor filter out, as the HFTX check below confirms.
                Field<ComboBox>(factors, "cboHealthFactorsTimeframe").SelectedIndex = 0;

                var problems = PanelDefTests.OpenFilter<FilterProblems>(dlg, "Problem");
                LastYear(problems, "radProblemByTimeframe", "cboProblemTimeframe");
                Field<RadioButton>(problems, "radProblemByTaxonomy").Checked = true;
                Choose(Field<ComboBox>(problems, "cboProblemTaxonomies"), "TAXONOMY_NAME", "DIABETES DX");
                Assert.Equal(new[] { "E11.9 TYPE 2 DIABETES WITHOUT COMPLICATIONS" }, Shown(Field<ListBox>(problems, "lstProblemTaxonomyItems")));
            });
            saved = new PnlDocument(101, ien, true);
            // The health factor taxonomy is gone from the saved filters.
            Assert.DoesNotContain(saved.Filters, f => f.FilterName == "HFTX");
            Assert.Equal(new[] { "33;ATXAX(" }, saved.Filters["PROBTX"].FilterValues);
            Assert.Equal(new[] { "1001" }, PanelDefTests.Patients(saved));
            Reopen(ien, dlg => Assert.Equal("DIABETES DX", Chosen(Field<ComboBox>(PanelDefTests.OpenFilter<FilterProblems>(dlg, "Problem"), "cboProblemTaxonomies"), "TAXONOMY_NAME")));
        }

        [Fact]
        public void CommunityTaxonomyCreatedFromTheFilterIsSavedShownAgainAndNarrowsThePatients()
        {
            TestSite.LogIn();
            // Cedar Flats and Stonebridge picked, then made a taxonomy with the filter's Create Taxonomy button
            // (the picker, the taxonomy form, its save confirmation, the created message).
            var shown = new List<Form>();
            int ien = SaveNewPanel("Paneldef Test Community Taxonomy", dlg =>
            {
                var community = PanelDefTests.OpenFilter<FilterCommunity>(dlg, "Community");
                Field<RadioButton>(community, "radCommBySelection").Checked = true;
                // The community picker opens first and is answered by adding IENs 3 and 4.
                Call(community, "ubtnCommEdit2_Click", null, EventArgs.Empty);
                // Create Taxonomy opens the taxonomy form, its save confirmation and the created
                // message, making four forms with the picker.
                Call(community, "ubtnCommTax_Click", null, EventArgs.Empty);
                // After the taxonomy is created, the filter switches itself to By Taxonomy and
                // selects the new taxonomy.
                Assert.True(Field<RadioButton>(community, "radCommByTax").Checked);
                Assert.Equal("CEDAR STONE", Chosen(Field<ComboBox>(community, "cboCommTax2"), "COMM_TAX_NAME"));
                Assert.Equal(new[] { "CEDAR FLATS", "STONEBRIDGE" }, Shown(Field<ListBox>(community, "lstCommTaxList")));
            }, f =>
            {
                shown.Add(f);
                if (f is DValAddRemove)
                {
                    PanelDefTests.Add(f, "3", "4");
                }
                else if (f is DGenEditForm)
                {
                    DGenEdit edit = ((DGenEditForm)f).GenEditControl;
                    // The new taxonomy's name is typed into the edit control that GetControl
                    // returns for the field code shown.
                    edit.GetControl("AMQQTNAR").Text = "CEDAR STONE";
                    // BeginInvoke queues Apply on the form's message loop, so it runs after this
                    // answer returns, while the taxonomy form is open.
                    f.BeginInvoke(new Action(() => Call(edit, "ubtnApply_Click", null, EventArgs.Empty)));
                }
                else
                {
                    // The save confirmation and the created message are each answered with OK.
                    Ok(f);
                }
            }, 4);
            // The dialogs the code leaves undisposed are disposed here, not by the finalizer.
            shown.ForEach(f => f.Dispose());

            var saved = new PnlDocument(101, ien, true);
            // The saved value is the new taxonomy's IEN.
            Assert.Equal(new[] { "42" }, saved.Filters["COMMTX"].FilterValues);
            // Patients from the two communities are listed in ascending IEN order.
            Assert.Equal(new[] { "1003", "1004", "1007", "1008", "1011", "1012", "1015", "1016", "1019", "1020", "1023", "1024", "1027", "1028" },
                PanelDefTests.Patients(saved));
            Reopen(ien, dlg =>
            {
                var community = PanelDefTests.OpenFilter<FilterCommunity>(dlg, "Community");
                Assert.Equal("CEDAR STONE", Chosen(Field<ComboBox>(community, "cboCommTax2"), "COMM_TAX_NAME"));
                Assert.Equal(new[] { "CEDAR FLATS", "STONEBRIDGE" }, Shown(Field<ListBox>(community, "lstCommTaxList")));
            });
        }

        [Fact]
        public void ALabTestStoredWithTwoRangesShowsOnceInTheLabTree()
        {
            // This test builds the lab table by hand and needs no login.
            var tests = new DataTable();
            foreach (var c in new[] { "CATEGORY1", "DISPLAY_NAME", "CODE" })
            {
                tests.Columns.Add(c);
            }
            tests.Rows.Add("CHEMISTRY", "GLUCOSE", "5");
            var tree = new UltraTree();
            // Both saved ranges belong to code 5, so the tree is built from one test row and two
            // values of that same test.
            GalvoZa.iCare.Extensions.TreeExtensions.BuildFrom(tree, tests, new PnlFilter("LAB", "5\x0019NUMLAB=>200", "5\x0019NUMLAB=<60"));
            // The test shows once, not once per range.
            Assert.Equal(new[] { "GLUCOSE" }, tree.Nodes.Select(n => n.Text));
        }

        [Fact]
        public void ATableLoadedForEditingLeavesTheCachedTableAsTheServerSentIt()
        {
            TestSite.LogIn();
            var cache = new GalvoZa.iCare.Data.TableCache.DataTableCache();
            // LoadDT loads the named table through the cache, so the cache then holds its own copy
            // under that name.
            var taxonomies = GalvoZa.iCare.Util.DataHelper.LoadDT(cache, "MedicationTaxonomies");
            taxonomies.Columns["TAXONOMY_NAME"].ColumnName = "Column1";
            // Renaming a column of the returned table leaves the cached table's TAXONOMY_NAME in
            // place, so the table given back for editing is not the cached one.
            Assert.True(cache["MedicationTaxonomies"].Columns.Contains("TAXONOMY_NAME"));
        }
    }
}
