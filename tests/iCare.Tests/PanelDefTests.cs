/*
 * Drives the panel definition dialog DPanelDef through its fields and handlers to define,
 * validate, save and reopen panels, then reloads each saved panel as a PnlDocument to check its
 * source, its parameter and filter strings and the patients it holds. Most tests log in first and
 * raise the dialog's handlers in the order a user would: DPanelDef_Load, then the choices, then
 * ValidateDefinition2, UpdateDefinition2 and Panel.Save. Windows the dialog opens are answered by
 * a callback passed to Answering, and the list it returns names each window met, with its kind
 * before a colon. Private helpers select combo rows, bind the provider list and read IENs and
 * sorted patient DFNs back out for comparison.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.iCare;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.PanelDef;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// Defining a panel through DPanelDef and PnlDocument on the stand-in server, and the
    /// definition strings of PnlParams and PnlFilters.
    /// </summary>
    public class PanelDefTests
    {
        /// <summary>
        /// Selects the first item whose text in that column equals value. The items must already be
        /// DataRowViews bound to the combo, or the cast throws, so several tests raise the combo's
        /// DropDown handler first. When no row matches, FindIndex gives -1, which leaves the combo
        /// with nothing selected instead of failing here.
        /// </summary>
        private static void SelectRow(ComboBox cbo, string column, string value)
        {
            cbo.SelectedIndex = cbo.Items.Cast<DataRowView>().ToList().FindIndex(r => r[column].ToString() == value);
        }

        /// <summary>
        /// A new dialog is walked through two refusals and then a valid definition. The panel is
        /// saved and reloaded by owner and IEN to check what was stored, and the reopened dialog
        /// must show the same choices, start clean and follow a provider change.
        /// </summary>
        [Fact]
        public void NewPanelIsRefusedWithoutNameThenSavedAndShownAgainWithItsPatients()
        {
            TestSite.LogIn();
            int owner;
            int ien;
            using (var dlg = new DPanelDef())
            {
                // Every dialog in this file has its Load handler raised before any of its fields
                // are read or set.
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);

                // An empty name is refused, with its message on the name box.
                Field<TextBox>(dlg, "txtPanelName2").Text = "";
                // Call returns an object, so the result is cast to bool? and compared with false;
                // a null result would fail the assert as well.
                Assert.Equal(false, (bool?)Call(dlg, "ValidateDefinition2"));
                // The dialog reports refusals through this ErrorProvider, and GetError returns the
                // text set against one control, so each refusal is checked on the control it
                // belongs to.
                var errors = Field<ErrorProvider>(dlg, "errDPanelDef");
                Assert.Contains("at least 3 characters", errors.GetError(Field<TextBox>(dlg, "txtPanelName2")));

                // Scheduled appointments by date: an end before the start is refused.
                Field<RadioButton>(dlg, "radSchedAppts2").Checked = true;
                Field<RadioButton>(dlg, "radApptRangeByDate").Checked = true;
                Field<UltraDateTimeEditor>(dlg, "udtApptDtFrom2").Value = new DateTime(2026, 3, 10);
                Field<UltraDateTimeEditor>(dlg, "udtApptDtTo2").Value = new DateTime(2026, 3, 1);
                // A valid name is entered here so that the error checked next can only come from
                // the date order.
                Field<TextBox>(dlg, "txtPanelName2").Text = "Paneldef Test Women";
                Assert.Equal(false, (bool?)Call(dlg, "ValidateDefinition2"));
                Assert.Equal("The end date cannot be before the start date.", errors.GetError(Field<UltraDateTimeEditor>(dlg, "udtApptDtTo2")));

                // Patients whose DPCP is provider 101, filtered to women.
                Field<RadioButton>(dlg, "radPatsAssignedTo2").Checked = true;
                Field<RadioButton>(dlg, "radPatsAssignedToProviders").Checked = true;
                // Binds provider 101 straight into the dialog's provider list instead of going
                // through a picker.
                SetProviders(dlg, "101");
                Field<CheckBox>(dlg, "chkDPCP2").Checked = true;
                Field<CheckBox>(dlg, "chkFilters2").Checked = true;
                var gender = Field<ComboBox>(dlg, "cboGender2");
                // The gender combo is dropped down before a row is picked from it.
                Call(dlg, "cboGender2_DropDown", gender, EventArgs.Empty);
                SelectRow(gender, "CODE", "F");
                Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));

                // The assert checks that UpdateDefinition2 leaves the panel both def-dirty and
                // needing population, the same two flags the reminders tests below set by hand
                // before Save.
                Call(dlg, "UpdateDefinition2");
                Assert.True(dlg.Panel.IsDefDirty && dlg.Panel.NeedsPopulate);
                dlg.Panel.Save(false, false, false);
                // Owner and IEN are read before the dialog is disposed; they are the key used to
                // reload the panel afterwards.
                owner = dlg.Panel.Owner;
                ien = dlg.Panel.PanelIEN;
            }

            var saved = new PnlDocument(owner, ien, true);
            Assert.Equal("P", saved.SourceType);
            Assert.Equal("PATIENTS ASSIGNED TO", saved.SourceName);
            Assert.Equal("PROV=101\u001CTYPE=DPCP", saved.Parameters.BuildRPCString());
            Assert.Equal(new[] { "F" }, saved.Filters["SEX"].FilterValues);
            // The stand-in site has 8 women whose DPCP is 101.
            Assert.Equal(8, saved.PatientList.Rows.Count);
            Assert.All(saved.PatientList.Rows.Cast<DataRow>(), r => Assert.Equal("F", r["SEX"].ToString()));

            // Reopened, the dialog shows the definition that was saved; changed to provider 104,
            // the patients follow.
            using (var dlg = new DPanelDef(saved, null, false))
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                Assert.True(Field<RadioButton>(dlg, "radPatsAssignedToProviders").Checked);
                // The provider list is bound to rows, so its first item is read as a DataRowView
                // and its IEN column compared.
                Assert.Equal("101", ((DataRowView)Field<ListBox>(dlg, "lstPatsAssignedProvs").Items[0])["IEN"].ToString());
                Assert.True(Field<CheckBox>(dlg, "chkDPCP2").Checked);
                Assert.True(Field<CheckBox>(dlg, "chkFilters2").Checked);
                Assert.Equal("F", ((DataRowView)Field<ComboBox>(dlg, "cboGender2").SelectedItem)["CODE"].ToString());
                // Loading a saved definition into the dialog must not count as a change.
                Assert.False(dlg.IsPanelDirty);

                SetProviders(dlg, "104");
                // The definition-dirty handler is raised by hand after the provider list is
                // rebound to 104.
                Call(dlg, "panelIsDefDirty", dlg, EventArgs.Empty, true);
                Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                Call(dlg, "UpdateDefinition2");
                dlg.Panel.Save(false, false, false);
            }
            // The same panel reloaded after the change to provider 104 holds 7 patients instead of
            // 8.
            Assert.Equal(7, new PnlDocument(owner, ien, true).PatientList.Rows.Count);
        }

        /// <summary>Answers the value picker (DValAddRemove) with the rows of these IENs.</summary>
        private static void Pick(Form f, params string[] iens)
        {
            ((DValAddRemove)f).SelectedArray = iens;
            // Unlike Add, this sets the picker's selected array directly and skips its available
            // list.
            Ok(f);
        }

        /// <summary>Answers the value picker (DValAddRemove) as a user does: each row of these IENs is
        /// highlighted in the available list and added on its own, then OK.</summary>
        internal static void Add(Form f, params string[] iens)
        {
            // Each IEN is selected alone and added, then must be gone from the available list. An
            // IEN that is not listed gives FindIndex -1, and SetSelected throws on that index.
            var available = Field<ListBox>(f, "lstAvailable");
            foreach (string ien in iens)
            {
                available.ClearSelected();
                available.SetSelected(available.Items.Cast<DataRowView>().ToList().FindIndex(r => r["IEN"].ToString() == ien), true);
                Call(f, "ubtnAdd_Click", f, EventArgs.Empty);
                Assert.DoesNotContain(ien, Iens(available));
            }
            Ok(f);
            Call(f, "ubtnOK_Click", f, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the IEN column of every item in list order; the list must be bound to
        /// DataRowViews.
        /// </summary>
        internal static string[] Iens(ListBox lst)
        {
            return lst.Items.Cast<DataRowView>().Select(r => r["IEN"].ToString()).ToArray();
        }

        /// <summary>
        /// DFNs are sorted as text, not as numbers, and the expected arrays in the tests follow
        /// that order; for DFNs of equal length, such as 1002 and 1009, text order and numeric
        /// order agree.
        /// </summary>
        internal static string[] Patients(PnlDocument panel)
        {
            return panel.PatientList.Rows.Cast<DataRow>().Select(r => r["DFN"].ToString()).OrderBy(d => d).ToArray();
        }

        /// <summary>
        /// The register panel is saved, then redefined by scheduled appointments in a second
        /// dialog, then only reopened in a third. The age filter is kept across the change of
        /// source.
        /// </summary>
        [Fact]
        public void PanelByRegisterThenByScheduledAppointmentsShowsItsDefinitionAndItsPatientsFollow()
        {
            TestSite.LogIn();
            int owner = 0;
            int ien = 0;
            // 1003's age in years today (born Nov 23, 2014).
            string age = (DateTime.Today.Year - 2014 - (DateTime.Today < new DateTime(DateTime.Today.Year, 11, 23) ? 1 : 0)).ToString();
            // The value pickers the Edit buttons open are answered with these IENs in turn.
            var picks = new Queue<string[]>(new[] { new[] { "A" }, new[] { "4" }, new[] { "2" } });
            // Each picker takes the next queued IEN list, so the Edit clicks across all the
            // dialogs must come in the queue's order: register status A, then clinic 4, then
            // appointment status 2. Any other window is only answered with OK, and a fourth picker
            // would make Dequeue throw on the empty queue.
            Action<Form> answer = f =>
            {
                if (f is DValAddRemove)
                {
                    Pick(f, picks.Dequeue());
                }
                else
                {
                    Ok(f);
                }
            };

            // The dialog work runs inside Answering, which hands every window it opens to the
            // answer callback.
            List<string> met = Answering(() =>
            {
                using (var dlg = new DPanelDef())
                {
                    Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                    Field<TextBox>(dlg, "txtPanelName2").Text = "Paneldef Test Asthma";

                    // The active patients of the asthma register, older than 1003 is today.
                    Field<RadioButton>(dlg, "radRegister2").Checked = true;
                    var register = Field<ComboBox>(dlg, "cboRegister2");
                    Call(dlg, "cboRegister2_DropDown", register, EventArgs.Empty);
                    SelectRow(register, "REG_IEN", "1");
                    // The register status Edit opens a picker answered with A, which then is the
                    // only status listed.
                    Call(dlg, "ubtnRegisterStatusEdit2_Click", dlg, EventArgs.Empty);
                    Assert.Equal(new[] { "A" }, Iens(Field<ListBox>(dlg, "lstRegisterStatus2")));

                    Field<CheckBox>(dlg, "chkFilters2").Checked = true;
                    Field<RadioButton>(dlg, "radByAge").Checked = true;
                    // The age qualifier and unit combos hold plain strings, so they are set
                    // through SelectedItem instead of SelectRow.
                    Field<ComboBox>(dlg, "cboAgeQual2").SelectedItem = "greater than";
                    Field<TextBox>(dlg, "txtAgeFrom2").Text = age;
                    Field<ComboBox>(dlg, "cboAgeFromType2").SelectedItem = "YRS";
                    Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                    Call(dlg, "UpdateDefinition2");
                    dlg.Panel.Save(false, false, false);
                    owner = dlg.Panel.Owner;
                    ien = dlg.Panel.PanelIEN;
                }
            }, answer);
            // Only the window kind before the colon is compared: exactly one picker opened, and no
            // message box.
            Assert.Equal(new[] { "DValAddRemove" }, met.Select(m => m.Split(':')[0]));

            var saved = new PnlDocument(owner, ien, true);
            Assert.Equal("RPMS REGISTER PATIENTS", saved.SourceName);
            Assert.Equal("REG=1\u001CSTAT=A", saved.Parameters.BuildRPCString());
            // The age filter is stored as one value, for example ">11YRS" when age is "11".
            Assert.Equal(new[] { ">" + age + "YRS" }, saved.Filters["AGE"].FilterValues);
            // Active on the asthma register: 1003 and 1009 (born May 5, 2011).
            Assert.Equal(new[] { "1009" }, Patients(saved));

            // Reopened, it shows the register, its status and the age; changed to the patients
            // with a follow-up appointment in the general clinic in the next 60 days, the patients follow.
            met = Answering(() =>
            {
                using (var dlg = new DPanelDef(saved, null, false))
                {
                    Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                    Assert.True(Field<RadioButton>(dlg, "radRegister2").Checked);
                    Assert.Equal("1", ((DataRowView)Field<ComboBox>(dlg, "cboRegister2").SelectedItem)["REG_IEN"].ToString());
                    Assert.Equal(new[] { "A" }, Iens(Field<ListBox>(dlg, "lstRegisterStatus2")));
                    Assert.True(Field<RadioButton>(dlg, "radByAge").Checked);
                    Assert.Equal(age, Field<TextBox>(dlg, "txtAgeFrom2").Text);

                    Field<RadioButton>(dlg, "radSchedAppts2").Checked = true;
                    Field<RadioButton>(dlg, "radByClinic2").Checked = true;
                    // The clinic Edit takes the next queued pick, 4, and the appointment status
                    // Edit takes the one after it, 2.
                    Call(dlg, "ubtnSchedEdit2_Click", dlg, EventArgs.Empty);
                    Call(dlg, "ubtnApptStatusEdit_Click", dlg, EventArgs.Empty);
                    Field<RadioButton>(dlg, "radApptRangeByDate").Checked = true;
                    Field<UltraDateTimeEditor>(dlg, "udtApptDtFrom2").Value = DateTime.Today;
                    Field<UltraDateTimeEditor>(dlg, "udtApptDtTo2").Value = DateTime.Today.AddDays(60);
                    Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                    Call(dlg, "UpdateDefinition2");
                    dlg.Panel.Save(false, false, false);
                }
            }, answer);
            // Two pickers opened, one for each Edit button, and they used up the queue.
            Assert.Equal(new[] { "DValAddRemove", "DValAddRemove" }, met.Select(m => m.Split(':')[0]));

            saved = new PnlDocument(owner, ien, true);
            Assert.Equal("SCHEDULED APPTS BY CLINIC", saved.SourceName);
            // Contains is used because the string also holds the clinic and the date range;
            // APTYPE=2 is the appointment status picked above.
            Assert.Contains("APTYPE=2", saved.Parameters.BuildRPCString());
            // In the general clinic: 1002 (follow-up in 30 days); 1001's in 12 days is a regular visit
            // and its one in 200 days is later.
            Assert.Equal(new[] { "1002" }, Patients(saved));
            // This pass only reopens the panel; the queue is empty, so any picker opening here
            // would throw, and the list of met windows must stay empty.
            met = Answering(() =>
            {
                using (var dlg = new DPanelDef(saved, null, false))
                {
                    Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                    Assert.True(Field<RadioButton>(dlg, "radSchedAppts2").Checked && Field<RadioButton>(dlg, "radByClinic2").Checked);
                    Assert.Equal(new[] { "4" }, Iens(Field<ListBox>(dlg, "lstSchedApptsParams2")));
                    // The end date is compared with today plus 60 days, so the stored range comes
                    // back exactly as it was entered.
                    Assert.Equal(DateTime.Today.AddDays(60), Convert.ToDateTime(Field<UltraDateTimeEditor>(dlg, "udtApptDtTo2").Value));
                    // The age filter entered with the register source is still shown after the
                    // source changed to appointments.
                    Assert.Equal(age, Field<TextBox>(dlg, "txtAgeFrom2").Text);
                }
            }, answer);
            Assert.Empty(met);
        }

        [Fact]
        public void ChoosingFixedAppointmentDatesTurnsAutoRepopulateOff()
        {
            TestSite.LogIn();
            using (var dlg = new DPanelDef())
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                // The flag starts at "N" so that the change to "@" can only come from the date
                // choice.
                dlg.Panel.AutoPopulateFlag = "N";
                Field<RadioButton>(dlg, "radSchedAppts2").Checked = true;
                // The timeframe radio is checked first, so the date radio is switched to from
                // another range choice.
                Field<RadioButton>(dlg, "radApptRangeByTmframe").Checked = true;
                Field<RadioButton>(dlg, "radApptRangeByDate").Checked = true;
                // Fixed dates do not move with time, so repopulating is stored as off.
                Assert.Equal("@", dlg.Panel.AutoPopulateFlag);
            }
        }

        /// <summary>
        /// DOB must hold a DateTime or the cast throws. For a patient born 50 years back whose
        /// birthday is still ahead this year, age starts at 50, dob.AddYears(50) is after today,
        /// and 49 is returned.
        /// </summary>
        private static int Age(DataRow patient)
        {
            DateTime dob = (DateTime)patient["DOB"];
            int age = DateTime.Today.Year - dob.Year;
            return DateTime.Today < dob.AddYears(age) ? age - 1 : age;
        }

        /// <summary>
        /// An existing ad hoc panel, owner 101 and IEN 2, is loaded, its age bound is raised from
        /// 18 to 50, and the saved panel must hold fewer patients, all of them at least 50.
        /// </summary>
        [Fact]
        public void AdHocPanelFilteredByAgeAndCommunityIsEditedAndItsPatientsFollow()
        {
            TestSite.LogIn();
            // DIABETES FOLLOW-UP: an ad hoc search for patients 18 and over living in Pine Hollow.
            var panel = new PnlDocument(101, 2, true);
            // The patient count before the edit is the upper bound the narrowed panel is checked
            // against.
            int before = panel.PatientList.Rows.Count;
            using (var dlg = new DPanelDef(panel, null, false))
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                Assert.True(Field<RadioButton>(dlg, "radAdHoc2").Checked);
                Assert.Equal("18", Field<TextBox>(dlg, "txtAgeFrom2").Text);
                Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));

                Field<TextBox>(dlg, "txtAgeFrom2").Text = "50";
                // The definition-dirty handler is raised by hand after the age text changes.
                Call(dlg, "panelIsDefDirty", dlg, EventArgs.Empty, true);
                Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                Call(dlg, "UpdateDefinition2");
                dlg.Panel.Save(false, false, false);
            }

            var saved = new PnlDocument(101, 2, true);
            Assert.Equal(new[] { "'<50YRS" }, saved.Filters["AGE"].FilterValues);
            // The community filter is left as it was and must still be stored.
            Assert.Equal(new[] { "2" }, saved.Filters["COMM"].FilterValues);
            // The range from 1 to before - 1 proves the panel both shrank and still holds
            // patients.
            Assert.InRange(saved.PatientList.Rows.Count, 1, before - 1);
            Assert.All(saved.PatientList.Rows.Cast<DataRow>(), r => Assert.True(Age(r) >= 50));
        }

        /// <summary>
        /// Closing a changed panel asks to save it; Cancel must stop the close, and No must let it
        /// close without saving.
        /// </summary>
        [Fact]
        public void ClosingWithChangesAsksAndCancelKeepsTheDialogOpen()
        {
            TestSite.LogIn();
            using (var dlg = new DPanelDef(new PnlDocument(101, 3, true), null, false))
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                // Changing only the description is enough to make the dialog dirty.
                Field<TextBox>(dlg, "txtPanelDesc2").Text = "Changed";
                Assert.True(dlg.IsPanelDirty);

                var closing = new System.ComponentModel.CancelEventArgs();
                // Every window met is answered with Cancel; the one message box must name the
                // panel, and the close is cancelled.
                List<string> met = Answering(() => Call(dlg, "DPanelDef_Closing", dlg, closing), f => f.DialogResult = DialogResult.Cancel);
                Assert.Equal(new[] { "MessageBox: Do you want to save the changes to panel \"YOUNG WOMEN OUTREACH\"?" }, met);
                Assert.True(closing.Cancel);

                // No drops the change: nothing is saved.
                closing = new System.ComponentModel.CancelEventArgs();
                // Answering No lets the close go on without setting Cancel.
                Answering(() => Call(dlg, "DPanelDef_Closing", dlg, closing), f => f.DialogResult = DialogResult.No);
                Assert.False(closing.Cancel);
            }
            // The description on record is still the original, so answering No saved nothing.
            Assert.Equal("Women and girls aged 15 to 25", new PnlDocument(101, 3, false).PanelDesc);
        }

        /// <summary>Expands the filter group box of that name, which builds its filter control.</summary>
        internal static T OpenFilter<T>(DPanelDef dlg, string name) where T : Control
        {
            // FindGroupBoxes is run on the filters group's panel. A box is matched by the first
            // word of its text, so "Problem" matches a box whose text begins with that word, and
            // First throws if there is none.
            var boxes = (List<UltraExpandableGroupBox>)Call(dlg, "FindGroupBoxes", Field<UltraExpandableGroupBox>(dlg, "uegbFilters").Panel, null);
            UltraExpandableGroupBox box = boxes.First(b => b.Text.Split(' ')[0] == name);
            box.Expanded = true;
            // Expanding the box builds its filter control; Single throws unless the box holds
            // exactly one control of that type.
            return box.Panel.Controls.OfType<T>().Single();
        }

        /// <summary>
        /// Men with diabetes or asthma on the problem list in the last 12 months: problems are
        /// picked through the filter's own picker, gender through the main dialog, and both must be
        /// stored and shown again.
        /// </summary>
        [Fact]
        public void AdHocSearchOfProblemsWithAPatientFilterIsSavedAndShownAgain()
        {
            TestSite.LogIn();
            int ien = 0;
            List<string> met = Answering(() =>
            {
                using (var dlg = new DPanelDef())
                {
                    Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                    Field<TextBox>(dlg, "txtPanelName2").Text = "Paneldef Test Problems";
                    Field<RadioButton>(dlg, "radAdHoc2").Checked = true;

                    // Men with diabetes or asthma on their problem list in the last 12 months.
                    var problems = OpenFilter<FilterProblems>(dlg, "Problem");
                    // Choosing the timeframe mode is what makes the timeframe combo and the
                    // problem codes depend on a chosen range.
                    Field<RadioButton>(problems, "radProblemByTimeframe").Checked = true;
                    var timeframe = Field<ComboBox>(problems, "cboProblemTimeframe");
                    Call(problems, "cboProblemTimeframe_DropDown", timeframe, EventArgs.Empty);
                    // The first timeframe past the blank entry counts: the codes open for it.
                    SelectRow(timeframe, "Column1", "Last week");
                    // With a real timeframe selected, the problem panel is enabled.
                    Assert.True(Field<Panel>(problems, "pnlProblems").Enabled);
                    SelectRow(timeframe, "Column1", "Last 12 months");
                    // A modal window disables its owner form and enables it again: the range stays.
                    dlg.Enabled = false;
                    dlg.Enabled = true;
                    Field<RadioButton>(problems, "radProblemByName").Checked = true;
                    // The problem Edit opens the picker, which the answer callback fills by adding
                    // 1 and then 3 one at a time.
                    Call(problems, "ubtnEditProblems_Click", problems, EventArgs.Empty);
                    var gender = Field<ComboBox>(dlg, "cboGender2");
                    Call(dlg, "cboGender2_DropDown", gender, EventArgs.Empty);
                    SelectRow(gender, "CODE", "M");

                    Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                    Call(dlg, "UpdateDefinition2");
                    dlg.Panel.Save(false, false, false);
                    ien = dlg.Panel.PanelIEN;
                }
            }, f => Add(f, "1", "3"));
            Assert.Equal(new[] { "DValAddRemove" }, met.Select(m => m.Split(':')[0]));

            var saved = new PnlDocument(101, ien, true);
            Assert.Equal("AD HOC SEARCH", saved.SourceName);
            // The picker returns its selected list in its order (by name: asthma, diabetes).
            Assert.Equal(new[] { "3", "1" }, saved.Filters["PROB"].FilterValues);
            // The timeframe is stored as its display text under its own filter name.
            Assert.Equal(new[] { "Last 12 months" }, saved.Filters["PRANGE"].FilterValues);
            // Diabetes: 1001 (a woman); asthma: 1002; 1002's sprain is older.
            Assert.Equal(new[] { "1002" }, Patients(saved));

            using (var dlg = new DPanelDef(saved, null, false))
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                var problems = OpenFilter<FilterProblems>(dlg, "Problem");
                // The reopened problem filter lists the picked problems in the order they were
                // stored.
                Assert.Equal(new[] { "3", "1" }, Iens(Field<ListBox>(problems, "lstSelectedProblems")));
                Assert.Equal("Last 12 months", ((DataRowView)Field<ComboBox>(problems, "cboProblemTimeframe").SelectedItem)["Column1"]);
                Assert.Equal("M", ((DataRowView)Field<ComboBox>(dlg, "cboGender2").SelectedItem)["CODE"].ToString());
            }
        }

        /// <summary>
        /// A referral date range whose end is ten days before its start must be refused, with the
        /// error on the end date and one message box.
        /// </summary>
        [Fact]
        public void FilterDateRangeEndingBeforeItStartsIsRefused()
        {
            TestSite.LogIn();
            using (var dlg = new DPanelDef())
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                Field<TextBox>(dlg, "txtPanelName2").Text = "Paneldef Test Referrals";
                Field<RadioButton>(dlg, "radAdHoc2").Checked = true;
                // The date group sits inside the Referrals filter control, which exists only once
                // its box has been expanded.
                var dates = Field<FilterDateGroup>(OpenFilter<FilterReferrals>(dlg, "Referrals"), "fdgReferralDate");
                Field<RadioButton>(dates, "radByDate").Checked = true;
                var end = Field<UltraDateTimeEditor>(dates, "udtEnd");
                Field<UltraDateTimeEditor>(dates, "udtStart").Value = DateTime.Today.AddDays(-10);
                end.Value = DateTime.Today.AddDays(-20);

                bool? valid = null;
                // The result is captured from inside the lambda because the validation runs under
                // Answering, whose message box is answered with OK.
                List<string> met = Answering(() => valid = (bool?)Call(dlg, "ValidateDefinition2"), f => Ok(f));
                Assert.Equal(false, valid);
                // The error is set on the filter's own end date editor, not on a control of the
                // main dialog.
                Assert.Equal("End date must be after start date", Field<ErrorProvider>(dlg, "errDPanelDef").GetError(end));
                // Exactly one window opened: the message box asking for the information to be
                // completed.
                Assert.Single(met);
                Assert.StartsWith("MessageBox: Complete or correct the required information", met[0]);
            }
        }

        /// <summary>
        /// An ER visits panel with a timeframe for admission is saved, reloaded and reopened with
        /// the same radio and timeframe.
        /// </summary>
        [Fact]
        public void PanelOfErVisitsAdmittedInATimeframeIsSavedAndShownAgain()
        {
            TestSite.LogIn();
            int ien;
            using (var dlg = new DPanelDef())
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                Field<TextBox>(dlg, "txtPanelName2").Text = "Paneldef Test ER";
                Field<RadioButton>(dlg, "radERVisits").Checked = true;
                Field<RadioButton>(dlg, "radERAdmitRangeByTimeframe").Checked = true;
                var admitted = Field<ComboBox>(dlg, "cboERAdmitTimeframe");
                // The timeframe combo is dropped down before a row is picked from it.
                Call(dlg, "cboERAdmitTimeframe_DropDown", admitted, EventArgs.Empty);
                SelectRow(admitted, "Column1", "Last 6 months");
                Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                Call(dlg, "UpdateDefinition2");
                dlg.Panel.Save(false, false, false);
                ien = dlg.Panel.PanelIEN;
            }

            var saved = new PnlDocument(101, ien, true);
            Assert.Equal("ER VISITS", saved.SourceName);
            Assert.Equal("EARANGE=Last 6 months", saved.Parameters.BuildRPCString());
            // The site's one emergency visit: 1002, 95 days ago.
            Assert.Equal(new[] { "1002" }, Patients(saved));
            using (var dlg = new DPanelDef(saved, null, false))
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                Assert.True(Field<RadioButton>(dlg, "radERVisits").Checked && Field<RadioButton>(dlg, "radERAdmitRangeByTimeframe").Checked);
                Assert.Equal("Last 6 months", ((DataRowView)Field<ComboBox>(dlg, "cboERAdmitTimeframe").SelectedItem)["Column1"]);
            }
        }

        [Fact]
        public void PanelOfPrimaryVisitProvidersHoldsOnlyThePatientsWithEnoughVisitsInTheTimeframe()
        {
            // SaveNew takes the panel name and an action that sets up the definition on the
            // dialog.
            var saved = PanelDefJobsTests.SaveNew("Paneldef Test Visits", dlg =>
            {
                Field<RadioButton>(dlg, "radPatsAssignedTo2").Checked = true;
                Field<RadioButton>(dlg, "radPatsAssignedToProviders").Checked = true;
                SetProviders(dlg, "102", "104");
                Field<CheckBox>(dlg, "chkPrimary2").Checked = true;
                // The visit count and timeframe combos are selected without a drop-down first.
                SelectRow(Field<ComboBox>(dlg, "cboPrimNumOfVisits2"), "NUM", "2");
                SelectRow(Field<ComboBox>(dlg, "cboPrimTimeframe2"), "Column1", "Last 6 months");
            });
            Assert.Equal("PROV=102\u001D104\u001CTYPE=PRIM\u001CPVISITS=2\u001CPTMFRAME=Last 6 months", saved.Parameters.BuildRPCString());
            // Primary provider 102 or 104 and two visits to them in the last 6 months: 1001 (40 and 120 days ago); 1002 had one.
            Assert.Equal(new[] { "1001" }, Patients(saved));
        }

        [Fact]
        public void PanelOfErVisitsOfAVisitTypeHoldsOnlyThosePatients()
        {
            var saved = PanelDefJobsTests.SaveNew("Paneldef Test ER Urgent Care", dlg =>
            {
                Field<RadioButton>(dlg, "radERVisits").Checked = true;
                Field<RadioButton>(dlg, "radERAdmitRangeByTimeframe").Checked = true;
                var admitted = Field<ComboBox>(dlg, "cboERAdmitTimeframe");
                Call(dlg, "cboERAdmitTimeframe_DropDown", admitted, EventArgs.Empty);
                SelectRow(admitted, "Column1", "Last 24 months");
                // The visit type's Edit button: the picked type is listed under it.
                Call(dlg, "ubtnEditVisitType_Click", dlg, EventArgs.Empty);
                Assert.Equal(new[] { "2" }, Iens(Field<ListBox>(dlg, "lstVisitTypes")));
            }, "2");
            // The visit type is stored as its own pair after the admission range.
            Assert.Equal("EARANGE=Last 24 months\u001CEVTYP=2", saved.Parameters.BuildRPCString());
            // Of the site's ER visits in the last 24 months, only 1005's (500 days ago) was urgent care.
            Assert.Equal(new[] { "1005" }, Patients(saved));
        }

        [Fact]
        public void RemindersPanelHoldsThePatientsWithThoseRemindersOverdueAndEnoughVisits()
        {
            TestSite.LogIn();
            // The reminders panel is built in code, without the dialog, by setting its source and
            // parsing its definition string.
            var panel = new PnlDocument(101)
            {
                PanelName = "Paneldef Test Flu Overdue",
                PanelDesc = string.Empty,
                SourceType = "P",
                SourceName = "REMINDERS",
            };
            panel.Parameters.ParseRPCString("REMCODE=R_FLU\u001COVD=Y\u001CPVISITS=2\u001CPTMFRAME=Last 12 months");
            // Both flags are set so that Save stores the definition and fills the patient list, as
            // UpdateDefinition2 does in the dialog tests.
            panel.IsDefDirty = true;
            panel.NeedsPopulate = true;
            panel.Save(false, false, false);

            // Influenza overdue: 1002, 1009 and 1013 (1001's was given 100 days ago); only 1002 had two
            // visits in the last 12 months.
            Assert.Equal(new[] { "1002" }, Patients(new PnlDocument(101, panel.PanelIEN, true)));
        }

        [Fact]
        public void RemindersPanelDueFromADateWithNoEndDateOpensWithThatDate()
        {
            TestSite.LogIn();
            var panel = new PnlDocument(101)
            {
                PanelName = "Paneldef Test Flu Due From",
                PanelDesc = string.Empty,
                SourceType = "P",
                SourceName = "REMINDERS",
            };
            panel.Parameters.ParseRPCString("PROV=101\u001CREMCODE=R_FLU\u001CFUT=Y\u001CRMDFROM=01/15/2027");
            // Only the definition flag is set here, because this test reads the definition back
            // and never reads the patients.
            panel.IsDefDirty = true;
            panel.Save(false, false, false);

            using (var dlg = new DPanelDef(new PnlDocument(101, panel.PanelIEN, true), null, false))
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                // The Reminder filter box must be expanded before its controls are read.
                var reminders = OpenFilter<FilterReminders>(dlg, "Reminder");
                Assert.True(Field<RadioButton>(reminders, "radDueByDate").Checked);
                Assert.Equal(new DateTime(2027, 1, 15), Convert.ToDateTime(Field<UltraDateTimeEditor>(reminders, "udtDueFromDate").Value));
                // With no RMDTO pair in the definition, the end date editor stays empty.
                Assert.Null(Field<UltraDateTimeEditor>(reminders, "udtDueDateTo").Value);
            }
        }

        /// <summary>
        /// Builds a table with IEN and Column1 columns and binds it through its DefaultView, so the
        /// list's items are DataRowViews, the form that Iens and the reopened-dialog asserts read.
        /// Each IEN gets the display text "PROVIDER " followed by the IEN.
        /// </summary>
        private static void SetProviders(DPanelDef dlg, params string[] iens)
        {
            var providers = new DataTable();
            providers.Columns.Add("IEN");
            providers.Columns.Add("Column1");
            foreach (string ien in iens)
            {
                providers.Rows.Add(ien, "PROVIDER " + ien);
            }
            var lst = Field<ListBox>(dlg, "lstPatsAssignedProvs");
            lst.DataSource = providers.DefaultView;
            lst.DisplayMember = "Column1";
            lst.ValueMember = "IEN";
        }

        /// <summary>
        /// Filter and parameter strings must round-trip: names in the order they were added, and
        /// several values for one name kept in order.
        /// </summary>
        [Fact]
        public void DefinitionStringsKeepNamesAndValuesInOrder()
        {
            var filters = new PnlFilters();
            filters.AddNew("SEX", "F");
            filters.AddNew("AGE", "'<5YRS", "'>10YRS");
            string text = filters.BuildRPCString();
            Assert.Equal("SEX=F\u001CAGE='<5YRS\u001D'>10YRS", text);

            var parsed = new PnlFilters();
            parsed.ParseRPCString(text);
            Assert.Equal(new[] { "'<5YRS", "'>10YRS" }, parsed["AGE"].FilterValues);
            // Asking for a filter name that was never parsed returns null instead of throwing.
            Assert.Null(parsed["DMON"]);

            var parameters = new PnlParams();
            parameters.ParseRPCString("PROV=101\u001D102\u001CTYPE=DPCP");
            Assert.Equal("PROV=101\u001D102\u001CTYPE=DPCP", parameters.BuildRPCString());
            // ParamValues keeps each value in its place, so index 1 is the second provider, 102.
            Assert.Equal("102", parameters["PROV"].ParamValues.Values[1].ToString());
        }
    }
}
