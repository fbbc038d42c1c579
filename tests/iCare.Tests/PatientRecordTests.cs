/*
 * Drives the patient record window (DPatientView) against the server the tests log in to. Most
 * tests open a record for a patient number, select a tab so the form's tab-change handling loads
 * it, and then check grid cells, labels and rows read back from the server. Open builds and loads
 * the patient document and runs the form's initialisation, and OpenOn logs in before doing the
 * same and selecting the tab. UI steps go through Run, which pumps pending messages, hands every
 * window a step opens to an answer, and rethrows the first exception raised on the UI thread. Edit
 * builds such an answer for the generic edit form, and private handlers and fields are reached by
 * name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalvoZa.iCare;
using GalvoZa.iCare.Model;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// The patient record jobs: a record opened on the stand-in server's data, each tab
    /// loaded through the form's tab switch, and the record's actions.
    /// </summary>
    public class PatientRecordTests
    {
        /// <summary>
        /// Does not log in, so callers log in first: R01 does it once before its loop, and OpenOn
        /// does it on every call. The patient document is constructed and then loaded for the same
        /// number before the view is given it. InitializeForm runs inside Run, so a prompt it
        /// raises gets an answer and a UI-thread failure fails the test instead of being swallowed
        /// by the message loop.
        /// </summary>
        private static DPatientView Open(int dfn, string tab = "")
        {
            var patient = new PtDocument(dfn);
            patient.Load(dfn);
            var view = new DPatientView(iCareDocumentManager.Current, patient, tab, false);
            Run(view.InitializeForm);
            return view;
        }

        /// <summary>Runs a UI step, answering OK to the windows it opens, and throws what it threw (also on the UI
        /// thread's exception path); returns the windows met (a message box: its text).</summary>
        private static List<string> Run(Action step)
        {
            // Forwards to the two-argument overload with an answer that passes each window to Ok.
            return Run(step, f => Ok(f));
        }

        /// <summary>As Run, answering each window it opens with the given answer.</summary>
        private static List<string> Run(Action step, Action<Form> answer)
        {
            List<string> met;
            Exception error = null;
            // Keeps only the first exception (error ?? ...), so if one failure sets off others
            // during the same pump, the error reported is the earliest one.
            System.Threading.ThreadExceptionEventHandler handler = (s, e) => error = error ?? e.Exception;
            // Subscribed before the step runs. Exceptions thrown inside event handlers while
            // DoEvents is dispatching can reach Application.ThreadException instead of unwinding
            // into this method, so without this handler they would be lost.
            Application.ThreadException += handler;
            try
            {
                // The step and the pump run together inside Answering. Windows opened by callbacks
                // the step only queued, such as the BeginInvoke calls in the answers below, are
                // then answered within the same scope as the step's own windows.
                met = Answering(() =>
                {
                    step();
                    // Drains the messages the step queued, including deferred grid updates and
                    // BeginInvoke callbacks, before the caller reads the grids. Without this pump
                    // those messages would run later, outside the answering scope.
                    Application.DoEvents();
                }, answer);
            }
            finally
            {
                // Removed in finally, so a step that throws does not leave this handler attached
                // to catch exceptions from later tests.
                Application.ThreadException -= handler;
            }
            if (error != null)
            {
                // Wrapped rather than rethrown, so the UI thread's exception keeps its own stack
                // trace as InnerException.
                throw new Exception("UI step failed", error);
            }
            return met;
        }

        /// <summary>
        /// Answers the generic edit form (DGenEdit) with the field values given, pressing its Apply
        /// (the save asks to confirm: OK goes on); other windows are answered OK. A form left open
        /// by a refused value is cancelled, its edits dropped. Fills in the error shown beside each
        /// field that refused its value, by field code.
        /// </summary>
        private static Action<Form> Edit(Dictionary<string, string> errors, params Tuple<string, string>[] values)
        {
            // The returned answer is called once for each window the step opens, so one answer has
            // to handle the edit form and also every question that its save and close raise.
            return f =>
            {
                // Only DGenEditForm receives the field values. Any other window is treated as a
                // question, and the only question answered No is the one about unsaved edits.
                var form = f as DGenEditForm;
                if (form == null)
                {
                    // Closing a form whose edits were not saved asks to commit or save them: no.
                    if ((Message(f) ?? "").Contains("now?"))
                    {
                        f.DialogResult = DialogResult.No;
                        return;
                    }
                    Ok(f);
                    return;
                }
                // After this tick: the save and the close ask their questions in windows of their own.
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    // Runs after the form is up, inside the loop Run is pumping. The confirmation
                    // that Apply raises opens as a separate window and comes back to this same
                    // answer, which passes it to Ok.
                    DGenEdit edit = form.GenEditControl;
                    foreach (var value in values)
                    {
                        // Each value is typed into the control the edit form holds for that field
                        // code, in the order the tuples are given. R25 depends on this order when
                        // it fills GRAVIDA and then PARA in one form.
                        edit.GetControl(value.Item1).Text = value.Item2;
                    }
                    // Apply is reached through its private click handler with a null sender. The
                    // field errors are read only after this call.
                    Call(edit, "ubtnApply_Click", null, EventArgs.Empty);
                    foreach (var value in values)
                    {
                        // A null error is read as empty. Only non-empty messages are recorded, so
                        // a save that every field accepts leaves the dictionary empty, which the
                        // tests check with Assert.Empty.
                        string error = edit.errorProvider1.GetError(edit.GetControl(value.Item1)) ?? "";
                        if (error.Length > 0)
                        {
                            // Keyed by field code, and a later message for the same code
                            // overwrites an earlier one. Tests that reuse one dictionary across
                            // edits clear it between them.
                            errors[value.Item1] = error;
                        }
                    }
                    if (f.Visible)
                    {
                        f.DialogResult = DialogResult.Cancel;
                    }
                }));
            };
        }

        /// <summary>
        /// Counts the grid's top-level rows as they stand now. Tests read this before and after an
        /// action to check that exactly one row was added.
        /// </summary>
        private static int Rows(DPatientView view, string grid)
        {
            return Field<UltraGrid>(view, grid).Rows.Count;
        }

        /// <summary>The texts of a grid's column, row by row, joined by commas.</summary>
        private static string Cells(DPatientView view, string grid, string column)
        {
            // Rows are taken in their current order, and each cell's display Text is used, not its
            // Value. A blank cell therefore still takes a slot: a second row with no lab flag
            // after one flagged H joins to "H,".
            return string.Join(",", Field<UltraGrid>(view, grid).Rows.Select(r => r.Cells[column].Text));
        }

        /// <summary>Opens the patient's record on the tab, as DiCareMain.OpenPatient does (the tab switch loads it).</summary>
        internal static DPatientView OpenOn(int dfn, string tab)
        {
            // Logs in on every call, so a test that opens several records in a loop still starts
            // each one logged in.
            TestSite.LogIn();
            DPatientView view = Open(dfn);
            // The tab is selected after InitializeForm has finished, so that tab's data is loaded
            // by the selection change.
            Select(view, tab);
            return view;
        }

        /// <summary>Clicks the record's tab.</summary>
        private static void Select(DPatientView view, string tab)
        {
            // The tab is looked up by key, so names passed to OpenOn must match the tab keys
            // exactly. The national measures tests, for example, pass "Patient GPRA".
            var utc = Field<UltraTabControl>(view, "utcPatientView");
            // The assignment runs inside Run, so the change handler's loading and any prompts it
            // raises are finished and answered before the caller reads the grids.
            Run(() => utc.SelectedTab = utc.Tabs[tab]);
        }

        [Fact]
        public void R01_OpeningARecordShowsHeaderAllergiesAndBarriers()
        {
            // One login covers the whole loop, because Open does not log in.
            TestSite.LogIn();
            // Each tuple holds the patient number, text the header label must contain, and the
            // allergy agents and barrier titles, each joined by commas in grid order.
            foreach (var p in new[] { Tuple.Create(1001, "ARBOR,ANNA", "PENICILLIN,SULFA DRUGS", "HARD OF HEARING,VISUALLY IMPAIRED"), Tuple.Create(1002, "BRANTLEY,BRUCE", "PEANUTS", "LOW LITERACY") })
            {
                using (DPatientView view = Open(p.Item1))
                {
                    // The label is only checked for containing the name, so other text around the
                    // name does not fail the test.
                    Assert.Contains(p.Item2, Field<Label>(view, "lblPatientName").Text);
                    Assert.Equal(p.Item3, Cells(view, "ugdPatAllergies", "AGENT"));
                    Assert.Equal(p.Item4, Cells(view, "ugdBarriers", "TITLE"));
                }
            }
        }

        [Fact]
        public void R02_CoverSheetShowsVisitsProvidersAndPanels()
        {
            // Names in the provider column are surname,given pairs, so the joined text has two
            // comma-separated parts per row: six parts mean three providers, and four parts mean
            // two.
            foreach (var p in new[] { Tuple.Create(1001, "GENERAL,GENERAL,EYE,GENERAL", "TALLIS,OWEN,VANCE,HOLLIS,MARSH,ELENA"), Tuple.Create(1002, "GENERAL,EMERGENCY", "ODELL,MARCUS,TALLIS,OWEN") })
            {
                using (DPatientView view = OpenOn(p.Item1, "Cover Sheet"))
                {
                    Assert.Equal(p.Item2, Cells(view, "ugdRecentVisits", "VST_CLIN"));
                    Assert.Equal(p.Item3, Cells(view, "ugdProviders", "BQIPROV"));
                }
            }
        }

        [Fact]
        public void R03_SnapshotShowsEventsMeasuresAndReproductiveFactorsOfAWoman()
        {
            // Only open tracked events are listed: not 1013's closed one nor 1001's pending one.
            using (DPatientView view = OpenOn(1013, "Patient Snapshot"))
            {
                // Zero rows for both women, even though each has an event: the closed one and the
                // pending one are both left out.
                Assert.Equal(0, Rows(view, "ugdCMET"));
            }
            using (DPatientView view = OpenOn(1001, "Patient Snapshot"))
            {
                Assert.Equal(0, Rows(view, "ugdCMET"));
                // Row counts only: two latest measurements and two reproductive factor rows for
                // 1001.
                Assert.Equal(2, Rows(view, "ugdLastMeasurements"));
                Assert.Equal(2, Rows(view, "ugdReproductiveFactors"));
            }
            // A man has no reproductive factors: the server refuses and the box is hidden.
            using (DPatientView view = OpenOn(1002, "Patient Snapshot"))
            {
                // 1002's one open tracked event, and his two latest measurement values in grid
                // order.
                Assert.Equal("POSITIVE", Cells(view, "ugdCMET", "RESULT"));
                Assert.Equal("122/78,201", Cells(view, "ugdLastMeasurements", "VALUE"));
                Assert.False(Field<Control>(view, "uegbReproductiveFactors").Visible);
            }
        }

        [Fact]
        public void R03_SnapshotListsNoTagWithoutAFactor()
        {
            // 1009's asthma tag was proposed with no asthma problem or visit: the nightly run found it no longer valid.
            using (DPatientView view = OpenOn(1009, "Patient Snapshot"))
            {
                // The tag is stored for 1009 but is not listed, because the nightly check no
                // longer finds it valid.
                Assert.Equal(0, Rows(view, "ugdSnapDiagTags"));
            }
        }

        [Fact]
        public void R03_RefreshTabReloadsTheSnapshot()
        {
            using (DPatientView view = OpenOn(1002, "Patient Snapshot"))
            {
                // The click args carry a new ButtonTool made from the key alone, not the toolbar's
                // own tool. Every toolbar action in these tests is sent the same way.
                List<string> met = Run(() => Call(view, "utbmPatientMain_ToolClick", view, new ToolClickEventArgs(new ButtonTool("Refresh Tab"), null)));
                // No window at all: the refresh must neither prompt nor fail. The grids then hold
                // the same values as when the tab first loaded.
                Assert.Empty(met);
                Assert.Equal("POSITIVE", Cells(view, "ugdCMET", "RESULT"));
                Assert.Equal("122/78,201", Cells(view, "ugdLastMeasurements", "VALUE"));
            }
        }

        [Fact]
        public void R04_FlagsTabShowsThePatientsFlags()
        {
            foreach (var p in new[] { Tuple.Create(1002, 2), Tuple.Create(1001, 1) })
            {
                using (DPatientView view = OpenOn(p.Item1, "Alerts"))
                {
                    // Only row counts are compared: two flags for 1002 and one for 1001.
                    Assert.Equal(p.Item2, Rows(view, "ugdAlerts"));
                }
            }
        }

        [Fact]
        public void R05_RemindersTabShowsTheEhrReminders()
        {
            foreach (var p in new[] { Tuple.Create(1001, "R_BP,R_FLU"), Tuple.Create(1002, "R_FLU,R_A1C") })
            {
                using (DPatientView view = OpenOn(p.Item1, "Reminders"))
                {
                    // Reminder codes are compared in grid order. R_FLU appears for both patients,
                    // but in different positions.
                    Assert.Equal(p.Item2, Cells(view, "ugdReminders", "REM_CODE"));
                }
            }
        }

        [Fact]
        public void R05_RemindersAreRecomputedFromTheLastEntryWhenTheTabOpens()
        {
            // 1001's blood pressure was taken 3 days ago: the check falls due 180 days after it, as of today's run.
            using (DPatientView view = OpenOn(1001, "Reminders"))
            {
                // Single requires exactly one R_BP row, so the test fails if the reminder is
                // missing or listed twice.
                UltraGridRow bp = Field<UltraGrid>(view, "ugdReminders").Rows.Single(r => r.Cells["REM_CODE"].Text == "R_BP");
                // Compared as a DateTime value. The last entry was three days ago, and 180 days
                // after it is today plus 177.
                Assert.Equal(DateTime.Today.AddDays(177), bp.Cells["REM_NEXT"].Value);
                // REM_LAST is the entry's own date, today minus 3.
                Assert.Equal(DateTime.Today.AddDays(-3), bp.Cells["REM_LAST"].Value);
                // The caption carries the run date formatted "MMM dd, yyyy" in the current
                // culture. Today's date here shows that the reminders were recomputed when the tab
                // opened and not just read as stored.
                Assert.Contains("current as of: " + DateTime.Today.ToString("MMM dd, yyyy"), Field<Control>(view, "tftReminders").Text);
            }
        }

        [Fact]
        public void R06_NationalMeasuresTabShowsTheMeasuresThePatientFallsIn()
        {
            // By age and sex: 1001 (a woman over 85) falls in two measures and meets both, 1002 (a man under 75) in four.
            foreach (var p in new[] { Tuple.Create(1001, "G_DEPS,G_TOB", "YES,YES"), Tuple.Create(1002, "G_DMA1C,G_DEPS,G_TOB,G_BPC", "NO,NO,NO,YES") })
            {
                // Each grid is checked on its own view, and MET lines up with CODE row by row.
                using (DPatientView view = OpenOn(p.Item1, "Patient GPRA"))
                {
                    Assert.Equal(p.Item2, Cells(view, "ugdPatientGPRA", "CODE"));
                    // For 1002, only the fourth measure, G_BPC, is met. R06_Recalc starts from
                    // this same state.
                    Assert.Equal(p.Item3, Cells(view, "ugdPatientGPRA", "MET"));
                }
            }
        }

        /// <summary>The pointer over a measure's name shows its help text (GPRAHELP, by MEAS_IEN) as the tooltip.</summary>
        [Fact]
        public void R06_PointerOverAMeasureShowsItsHelpText()
        {
            using (DPatientView view = OpenOn(1001, "Patient GPRA"))
            {
                // The form has to be shown and pumped so the grid's inner DataGridView is laid
                // out. GetCellDisplayRectangle returns an empty rectangle for a cell that is not
                // displayed.
                view.Show();
                Application.DoEvents();
                UltraGrid ugd = Field<UltraGrid>(view, "ugdPatientGPRA");
                // Single fails the test unless the UltraGrid hosts exactly one DataGridView child.
                DataGridView shown = ugd.Controls.OfType<DataGridView>().Single();
                UltraGridRow row = ugd.Rows.Single(r => r.Cells["CODE"].Text == "G_DEPS");
                // The UltraGridRow's VisibleIndex is used as the DataGridView row index, which
                // assumes both list the rows in the same order. The column index comes from the
                // DataGridView's own TEXT column.
                System.Drawing.Rectangle box = shown.GetCellDisplayRectangle(shown.Columns["TEXT"].Index, row.VisibleIndex, false);

                // OnMouseMove is protected, so it is invoked by name. A point 5 pixels in from the
                // cell's top-left corner lands inside any cell wider and taller than 5 pixels.
                Run(() => Call(shown, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, box.X + 5, box.Y + 5, 0)));

                ToolTip tip = Field<ToolTip>(view, "ttpGPRA");
                // The measure's name is the title, and the help text is registered on the
                // UltraGrid itself, not on its inner DataGridView.
                Assert.Equal("Depression Screening", tip.ToolTipTitle);
                Assert.Equal("Patients 12 and over screened for depression in the year.", tip.GetToolTip(ugd));
            }
        }

        [Fact]
        public void R06_RecalcReloadsTheMeasuresStampedWithTheRun()
        {
            // 1002's blood pressure, controlled at 122/78 (gpra_rules.txt: below 140), is 150/95 today.
            using (DPatientView view = OpenOn(1002, "Patient GPRA"))
            {
                // Files today's reading of 150/95 straight on the server, without going through
                // the form. The grid keeps its stored results until Recalc reloads them.
                Server("BQI ADD NEW VFILE ENTRY^1002^10^N^VISIT_DATE=" + DateTime.Today.ToString("MM/dd/yyyy") + "^TYPE_DESC=BP\u001cVALUE=150/95");
                // Checked before Recalc to show that adding the reading alone does not change the
                // grid.
                Assert.Equal("NO,NO,NO,YES", Cells(view, "ugdPatientGPRA", "MET"));
                Run(() => Call(view, "utbmGPRA_ToolClick", view, new ToolClickEventArgs(new ButtonTool("Recalc"), null)));
                // 150/95 is not below 140, so the fourth measure turns from YES to NO, and the
                // other three stay NO.
                Assert.Equal("NO,NO,NO,NO", Cells(view, "ugdPatientGPRA", "MET"));
                // The run date in the caption shows that the reloaded results were stamped by this
                // Recalc.
                Assert.Contains("current as of: " + DateTime.Today.ToString("MMM dd, yyyy"), Field<Control>(view, "tftNatlMeasures").Text);
            }
        }

        [Fact]
        public void R07_ProblemListShowsProblemsAndHidesNoActiveProblems()
        {
            foreach (var p in new[] { Tuple.Create(1001, "I10,E11.9"), Tuple.Create(1002, "J45.909,S93.401A") })
            {
                using (DPatientView view = OpenOn(p.Item1, "Problems"))
                {
                    // ICD codes are compared in grid order.
                    Assert.Equal(p.Item2, Cells(view, "ugdProblemList", "ICD"));
                    // The No Active Problems tool is read from the main toolbar's tool collection.
                    // It stays hidden for both patients, who each have two problems listed.
                    Assert.False(Field<UltraToolbarsManager>(view, "utbmPatientMain").Tools["No Active Problems"].SharedProps.Visible);
                }
            }
        }

        [Fact]
        public void R07_ProblemListReviewedOpensOnTheLastReviewAndListsTheNewOne()
        {
            using (DPatientView view = OpenOn(1002, "Problems"))
            {
                string shown = null;
                var errors = new Dictionary<string, string>();
                // The answer fills REVIEW_DATE with today's date formatted MM/dd/yyyy and then
                // applies.
                Action<Form> edit = Edit(errors, Tuple.Create("REVIEW_DATE", DateTime.Today.ToString("MM/dd/yyyy")));
                Run(() => Call(view, "utbmProbList_ToolClick", view, new ToolClickEventArgs(new ButtonTool("Problem List Reviewed"), null)), f =>
                {
                    // Captures the date the form opened with, before the answer overwrites it. For
                    // windows other than the edit form the cast gives null, and ?? keeps the first
                    // value found.
                    shown = shown ?? (f as DGenEditForm)?.GenEditControl.GetControl("REVIEW_DATE").Text;
                    edit(f);
                });
                // The form opens on the date last recorded, not on today's date.
                Assert.Equal("11/20/2026", shown);
                Assert.Empty(errors);
                // The caption shows today's date in the application's display format, followed by
                // the signed-in user's name.
                Assert.Contains("PROBLEM LIST REVIEWED On: " + DateTime.Today.ToString(iCareUtilities.DateTimeDispFormat()) + " by MARSH,ELENA",
                    Field<Control>(view, "tftbProblemList").Text);
            }
        }

        [Fact]
        public void R07_NoActiveProblemsRecordsTheFindingWithItsNote()
        {
            using (DPatientView view = OpenOn(1003, "Problems"))
            {
                var errors = new Dictionary<string, string>();
                // NOTE is the only field filled in. The confirmation raised by the save is
                // answered through Ok by the same answer.
                Run(() => Call(view, "utbmProbList_ToolClick", view, new ToolClickEventArgs(new ButtonTool("No Active Problems"), null)),
                    Edit(errors, Tuple.Create("NOTE", "Seen with parent")));
                // An empty errors map means no field refused its value.
                Assert.Empty(errors);
                // The caption must begin with the finding, the note text and today's date in
                // display format, in that order.
                Assert.StartsWith("NO ACTIVE PROBLEMS Seen with parent On: " + DateTime.Today.ToString(iCareUtilities.DateTimeDispFormat()), Field<Control>(view, "tftbProblemList").Text);
            }
        }

        [Fact]
        public void R08_R10_ReferralsAndOrdersTabsShowTheLastYear()
        {
            foreach (var p in new[] { Tuple.Create(1002, "OPTOMETRY", "HEMOGLOBIN A1C"), Tuple.Create(1013, "GYNECOLOGY,DIETITIAN", "CBC WITH DIFFERENTIAL") })
            {
                // Referrals are loaded by opening on that tab. Orders are loaded later, by a
                // second tab change on the same view.
                using (DPatientView view = OpenOn(p.Item1, "Referrals"))
                {
                    Assert.Equal(p.Item2, Cells(view, "ugdRefs", "VENDOR"));
                    Select(view, "Orders");
                    Assert.Equal(p.Item3, Cells(view, "ugdOrders", "WHAT"));
                }
            }
        }

        [Fact]
        public void R08_R09_ReferralsAndConsultsTakeTheirGridsCaptions()
        {
            using (DPatientView view = OpenOn(1002, "Referrals"))
            {
                // Header captions are compared in column order with PanelViewJobsTests' helper.
                // The consults grid is only read after its tab has been selected.
                Assert.Equal(new[] { "Initiated Date", "Purpose of Referral", "Outside Vendor", "RCIS Status" }, PanelViewJobsTests.Captions(Field<UltraGrid>(view, "ugdRefs")));
                Select(view, "Consults");
                Assert.Equal(new[] { "Consult Date", "To Service", "Status", "Urgency", "Purpose" }, PanelViewJobsTests.Captions(Field<UltraGrid>(view, "ugdConsults")));
            }
        }

        [Fact]
        public void R09_ConsultsTabShowsTheConsults()
        {
            foreach (var p in new[] { Tuple.Create(1001, "NEPHROLOGY"), Tuple.Create(1006, "NUTRITION") })
            {
                using (DPatientView view = OpenOn(p.Item1, "Consults"))
                {
                    // Service names of the consults, in grid order.
                    Assert.Equal(p.Item2, Cells(view, "ugdConsults", "CNSERV"));
                }
            }
        }

        [Fact]
        public void R11_PccTabShowsTheChosenTypeWithinTheTimeframe()
        {
            foreach (var p in new[] { Tuple.Create(1001, "146/90,138/84,172"), Tuple.Create(1002, "122/78,201") })
            {
                using (DPatientView view = OpenOn(p.Item1, "PCC"))
                {
                    // The PCC grid shows the type chosen in cboType. Choosing Measurement inside
                    // Run lets the change handler reload the grid before VALUE is read.
                    ComboBox type = Field<ComboBox>(view, "cboType");
                    Run(() => type.SelectedIndex = type.FindStringExact("Measurement"));
                    // One column holds every kind of measurement: for 1001, two blood pressures
                    // and then a weight.
                    Assert.Equal(p.Item2, Cells(view, "ugdPCC", "VALUE"));
                }
            }
        }

        [Fact]
        public void R11_AddPccEntrySavesTheMeasurementAndRefusesAnEmptyValue()
        {
            // Each tuple holds the patient and the weight typed in for them.
            foreach (var p in new[] { Tuple.Create(1001, "182"), Tuple.Create(1002, "205") })
            {
                using (DPatientView view = OpenOn(p.Item1, "PCC"))
                {
                    ComboBox type = Field<ComboBox>(view, "cboType");
                    Run(() => type.SelectedIndex = type.FindStringExact("Measurement"));
                    // The row count before the add. Exactly one more row is expected after the
                    // save.
                    int before = Rows(view, "ugdPCC");
                    string refused = null;
                    Exception failed = null;
                    // The answer handles the PCC edit form and every question that the save
                    // raises.
                    List<string> met = Run(() => Call(view, "utbmPCC_ToolClick", view, new ToolClickEventArgs(new ButtonTool("Add Event"), null)), f =>
                    {
                        if (!(f is DPccEdit))
                        {
                            // The save asks to go on (yes); the chart review offered after it is declined.
                            f.DialogResult = (Message(f) ?? "").Contains("Chart Review") ? DialogResult.Cancel : DialogResult.Yes;
                            // Returns without touching the form. Only DPccEdit is filled in by the
                            // deferred step below.
                            return;
                        }
                        // Deferred until the form is up. The loop Run is pumping then runs it
                        // while the form is open.
                        f.BeginInvoke((MethodInvoker)(() =>
                        {
                            try
                            {
                                // The panel's fields are child controls named after columns:
                                // TYPE_DESC for the item and VALUE for the reading.
                                Control panel = Field<Control>(f, "tblpPCCPanel");
                                Control item = panel.Controls["TYPE_DESC"], value = panel.Controls["VALUE"];
                                item.Text = "WT";
                                // An empty value is applied first so that its refusal can be read.
                                // The same form then takes the real value.
                                value.Text = "";
                                Call(f, "ubtnApply_Click", null, EventArgs.Empty);
                                // GetError gives an empty string for a control with no error. The
                                // message is kept and checked after the step.
                                refused = Field<ErrorProvider>(f, "errorProvider1").GetError(value);
                                value.Text = p.Item2;
                                Call(f, "ubtnApply_Click", null, EventArgs.Empty);
                                // Save Events is pressed after the second Apply. Its questions
                                // open as separate windows and are answered by the branch above.
                                Call(f, "utbmMain_ToolClick", null, new ToolClickEventArgs(new ButtonTool("Save Events"), null));
                                // The form is closed explicitly so that the step can return.
                                f.Close();
                            }
                            catch (Exception ex)
                            {
                                // A step that fails leaves the form open: it is hidden, which ends it.
                                failed = ex;
                                // Hiding the form lets the step finish even after a failure. The
                                // caught exception is reported below instead of through Run.
                                f.Hide();
                            }
                        }));
                    });
                    // Checked first because the failure was caught inside the callback, so Run's
                    // ThreadException handler never saw it.
                    Assert.Null(failed);
                    // The first window met is the edit form, and its entry in the list starts with
                    // the form's type name.
                    Assert.StartsWith("DPccEdit", met[0]);
                    Assert.Equal("A value is required in this field", refused);
                    Assert.Equal(before + 1, Rows(view, "ugdPCC"));
                    // Checked on the server, separately from the grid: there must be a measurement
                    // row for WT with exactly the typed value.
                    Assert.Contains(Server("BQI PATIENT MEASUREMENTS^" + p.Item1 + "^").Rows.Cast<DataRow>(), r => r["TYPE_DESC"].ToString() == "WT" && r["VALUE"].ToString() == p.Item2);
                }
            }
        }

        /// <summary>An exam entered is filed under Exams, and the next entry in the same window, made after changing the PCC type, is filed under that type.</summary>
        [Fact]
        public void R11_AddPccEventAfterSavingFilesTheNextEntryUnderTheChangedType()
        {
            using (DPatientView view = OpenOn(1001, "PCC"))
            {
                ComboBox type = Field<ComboBox>(view, "cboType");
                // Starting on Exams means the first entry matches the tab's type and the second
                // one does not.
                Run(() => type.SelectedIndex = type.FindStringExact("Exams"));
                Run(() => Call(view, "utbmPCC_ToolClick", view, new ToolClickEventArgs(new ButtonTool("Add Event"), null)), f =>
                {
                    if (!(f is DPccEdit))
                    {
                        f.DialogResult = (Message(f) ?? "").Contains("Chart Review") ? DialogResult.Cancel : DialogResult.Yes;
                        return;
                    }
                    f.BeginInvoke((MethodInvoker)(() =>
                    {
                        // Two entries are made in one window: an exam, then an immunization after
                        // switching the form's own type combo. Each is applied and saved before
                        // the next one.
                        foreach (string[] entry in new[] { new[] { "Exams", "EYE EXAM", "NORMAL" }, new[] { "Immunizations", "HEPATITIS B", "GIVEN" } })
                        {
                            // The form's type is set before its fields are filled, and the panel
                            // is fetched after the type has changed.
                            ComboBox pccType = Field<ComboBox>(f, "cboPCCType");
                            pccType.SelectedIndex = pccType.FindStringExact(entry[0]);
                            Control panel = Field<Control>(f, "tblpPCCPanel");
                            panel.Controls["TYPE_DESC"].Text = entry[1];
                            panel.Controls["VALUE"].Text = entry[2];
                            Call(f, "ubtnApply_Click", null, EventArgs.Empty);
                            Call(f, "utbmMain_ToolClick", null, new ToolClickEventArgs(new ButtonTool("Save Events"), null));
                        }
                        // The form is closed once, after both entries have been saved.
                        f.Close();
                    }));
                });
                // While the tab is still on Exams, it lists the exam but not the immunization.
                Assert.Contains("EYE EXAM", Cells(view, "ugdPCC", "TYPE_DESC"));
                Assert.DoesNotContain("HEPATITIS B", Cells(view, "ugdPCC", "TYPE_DESC"));
                Run(() => type.SelectedIndex = type.FindStringExact("Immunizations"));
                // Switching the tab to Immunizations lists the second entry, which shows it was
                // filed under the changed type.
                Assert.Contains("HEPATITIS B", Cells(view, "ugdPCC", "TYPE_DESC"));
            }
        }

        /// <summary>An event's modifier table of two columns is sent with its second column as a NAME=values pair of its own.</summary>
        [Fact]
        public void R11_AnEventsSecondModifierColumnIsSentAsAPairOfItsOwn()
        {
            // Builds a PCC edit form directly for a loaded patient, without opening the record
            // window.
            TestSite.LogIn();
            var patient = new PtDocument(1001);
            patient.Load(1001);
            using (var edit = new DPccEdit(iCareDocumentManager.Current, patient, "Measurement"))
            {
                // InitializeForm is invoked by name inside Run, so any window it raises gets an
                // answer.
                Run(() => Call(edit, "InitializeForm"));
                // The form's data set gets an extra MODS column on PCCData, and Event Params gets
                // a row that describes it.
                DataSet ds = Field<DataSet>(edit, "m_dsPCCEdit");
                ds.Tables["PCCData"].Columns.Add("MODS");
                // The parameter row ties the code MODS to the PCCData column of the same name,
                // with CODE_TYPE M and ACTION A.
                DataRow param = ds.Tables["Event Params"].Rows.Add();
                param["CODE"] = param["INTERNAL_COLUMN"] = "MODS";
                param["CODE_TYPE"] = "M";
                param["ACTION"] = "A";
                // The first PCCData row, the one shown by the grid's first row, gets a weight of
                // 182.
                DataRow record = ds.Tables["PCCData"].Rows[0];
                record["ITEM"] = "WT";
                record["VALUE"] = "182";
                // A two-column table with two rows: MODIFIER holds 25 and 59, and QUALIFIER holds
                // A and B.
                var modifiers = new DataTable();
                modifiers.Columns.Add("MODIFIER");
                modifiers.Columns.Add("QUALIFIER");
                modifiers.Rows.Add("25", "A");
                modifiers.Rows.Add("59", "B");
                UltraGridRow row = Field<UltraGrid>(edit, "ugdPCC").Rows[0];
                // The modifier table is attached to the MODS cell's Tag, not to its value.
                row.Cells["MODS"].Tag = modifiers;
                // The private row save is called by name with the grid row and false, and must
                // return true.
                Assert.True((bool)Call(edit, "SaveRowToRPMS", row, false));
                // The sent command is read back from the log text. The first column's 25 and 59
                // are joined under MODS, then the second column's A and B follow as a separate
                // QUALIFIER pair.
                Assert.Contains("MODS=25\u001D59\u001CQUALIFIER=A\u001DB", iCareCore.Logging.LogService.GetLogText());
            }
        }

        /// <summary>A lookup field defined without a table number offers only the blank choice.</summary>
        [Fact]
        public void R11_ALookupFieldWithoutATableOffersOnlyTheBlankChoice()
        {
            TestSite.LogIn();
            // A field definition with CODE MODIFIER and an empty TABLE.
            var definition = new DataTable();
            definition.Columns.Add("CODE");
            definition.Columns.Add("TABLE");
            // The patient document is constructed but never loaded here, because only the lookup
            // table is needed.
            using (var edit = new DPccEdit(iCareDocumentManager.Current, new PtDocument(1001), "Measurement"))
            {
                // DataTable.Rows.Add returns the new row, which is passed straight in as the
                // definition.
                var list = (DataTable)Call(edit, "GetVFILETable", definition.Rows.Add("MODIFIER", ""));
                // Single requires exactly one row, and its IEN must be DBNull.
                Assert.Equal(DBNull.Value, list.Rows.Cast<DataRow>().Single()["IEN"]);
            }
        }

        [Fact]
        public void R11_LabTypeShowsEachResultWithItsRange()
        {
            // For 1002 the flags join to "H,": the first result is flagged H and the second is
            // blank.
            foreach (var p in new[] { Tuple.Create(1001, "HEMOGLOBIN A1C", "H"), Tuple.Create(1002, "LDL CHOLESTEROL,FECAL OCCULT BLOOD", "H,") })
            {
                using (DPatientView view = OpenOn(p.Item1, "PCC"))
                {
                    ComboBox type = Field<ComboBox>(view, "cboType");
                    Run(() => type.SelectedIndex = type.FindStringExact("Lab"));
                    Assert.Equal(p.Item2, Cells(view, "ugdPCC", "LAB_TEST"));
                    Assert.Equal(p.Item3, Cells(view, "ugdPCC", "LAB_NRMABN"));
                    // The lipid panel (LDL 131) shows as its test under the panel's name, in the Panel column; the others are single tests.
                    Assert.Equal(p.Item1 == 1001 ? "" : "LIPID PANEL,", Cells(view, "ugdPCC", "PAR_PANEL_NAME"));
                    // The Panel caption must be present for both patients, even for 1001, whose
                    // rows all have an empty panel name.
                    Assert.Contains("Panel", PanelViewJobsTests.Captions(Field<UltraGrid>(view, "ugdPCC")));
                }
            }
        }

        [Fact]
        public void R11_LabWithATagCheckedListsOnlyItsRelatedResults()
        {
            using (DPatientView view = OpenOn(1002, "PCC"))
            {
                ComboBox type = Field<ComboBox>(view, "cboType");
                Run(() => type.SelectedIndex = type.FindStringExact("Lab"));
                // Diabetes's lab groups (its taxonomies) hold LDL, not the fecal occult blood test; none checked: every result.
                UltraTreeNode diabetes = Field<UltraTree>(view, "utrPCCFilters").Nodes["Diabetes"];
                // The node is checked inside Run so the filter change reloads the grid before
                // LAB_TEST is read.
                Run(() => diabetes.CheckedState = CheckState.Checked);
                Assert.Equal("LDL CHOLESTEROL", Cells(view, "ugdPCC", "LAB_TEST"));
                // Unchecking brings back every lab result, in the order they had before the
                // filter.
                Run(() => diabetes.CheckedState = CheckState.Unchecked);
                Assert.Equal("LDL CHOLESTEROL,FECAL OCCULT BLOOD", Cells(view, "ugdPCC", "LAB_TEST"));
            }
        }

        [Fact]
        public void R11_GraphItChartsTheNumericMeasurementOfTheSelectedRows()
        {
            foreach (var p in new[] { Tuple.Create(1001, "172"), Tuple.Create(1002, "201") })
            {
                using (DPatientView view = OpenOn(p.Item1, "PCC"))
                {
                    ComboBox type = Field<ComboBox>(view, "cboType");
                    Run(() => type.SelectedIndex = type.FindStringExact("Measurement"));
                    UltraGrid pcc = Field<UltraGrid>(view, "ugdPCC");
                    // The selection is cleared first, so only the weight row is selected when the
                    // tool runs.
                    pcc.Selected.Rows.Clear();
                    // Single fails the test unless exactly one WT row is listed.
                    pcc.Rows.Single(r => r.Cells["TYPE_DESC"].Text == "WT").Selected = true;
                    DChartView chart = null;
                    List<string> met = Run(() => Call(view, "utbmPCC_ToolClick", view, new ToolClickEventArgs(new ButtonTool("Graph It!"), null)), f =>
                    {
                        // The chart window is captured and closed at once, and the list of windows
                        // met still records it.
                        chart = f as DChartView;
                        f.Close();
                    });
                    // met.Single: the chart is the only window opened.
                    Assert.StartsWith("DChartView", met.Single());
                    Assert.Equal("WT", chart.DefaultMeasurementType);
                    // Only rows with a non-empty WT count, and there must be exactly one of them,
                    // holding the selected weight.
                    Assert.Equal(p.Item2, chart.FormDataTable.Rows.Cast<DataRow>().Select(r => r["WT"].ToString()).Single(v => v.Length > 0));
                }
            }
        }

        [Fact]
        public void R11_ImmunizationProfileListsThePatientsImmunizations()
        {
            foreach (var p in new[] { Tuple.Create(1001, "INFLUENZA"), Tuple.Create(1002, "TDAP") })
            {
                using (DPatientView view = OpenOn(p.Item1, "Cover Sheet"))
                {
                    string shown = null;
                    // The profile opens as a DTextView. Its text box is read before the window is
                    // closed.
                    List<string> met = Run(() => Call(view, "ubtnViewImmProfile_Click", null, EventArgs.Empty), f =>
                    {
                        shown = Field<Control>(f, "rtbpTextView").Text;
                        f.Close();
                    });
                    Assert.StartsWith("DTextView", met.Single());
                    // Containment only, because the profile holds more text than the
                    // immunization's name.
                    Assert.Contains(p.Item2, shown);
                }
            }
        }

        [Fact]
        public void R12_DiagnosticTagsTabShowsTheTags()
        {
            foreach (var p in new[] { Tuple.Create(1002, "Diabetes", ""), Tuple.Create(1001, "Hypertension", "POV: I10 Essential hypertension") })
            {
                using (DPatientView view = OpenOn(p.Item1, "Diagnostic Tags"))
                {
                    // Despite the column's name, its display text is the tag name, not a number.
                    Assert.Equal(p.Item2, Cells(view, "ugdDxTagFactors", "DIAG_CAT_IEN"));
                    // The tag's newest factor (a problem or visit coded under the tag's ICD); 1002's diabetes has none.
                    Assert.Equal(p.Item3, Cells(view, "ugdDxTagFactors", "FACTOR"));
                    // Only 1001's tag has a factor, so its date and code are checked for her
                    // alone.
                    if (p.Item1 == 1001)
                    {
                        // Compared as a DateTime value: the hypertension visit three days ago.
                        Assert.Equal(DateTime.Today.AddDays(-3), Field<UltraGrid>(view, "ugdDxTagFactors").Rows[0].Cells["VISIT_DATETIME"].Value);
                        Assert.Equal("I10", Cells(view, "ugdDxTagFactors", "COMPLIANCE_VALUE"));
                    }
                }
            }
        }

        /// <summary>The pointer over a tag's name shows its help text (DXHELP) as the tooltip.</summary>
        [Fact]
        public void R12_PointerOverATagNameShowsItsHelpText()
        {
            using (DPatientView view = OpenOn(1002, "Diagnostic Tags"))
            {
                view.Show();
                Application.DoEvents();
                UltraGrid ugd = Field<UltraGrid>(view, "ugdDxTagFactors");
                DataGridView shown = ugd.Controls.OfType<DataGridView>().Single();
                // The first row's visible index picks the DataGridView row. It is the only tag
                // 1002 has.
                System.Drawing.Rectangle box = shown.GetCellDisplayRectangle(shown.Columns["DIAG_CAT_IEN"].Index, ugd.Rows[0].VisibleIndex, false);

                Run(() => Call(shown, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, box.X + 5, box.Y + 5, 0)));

                // The tags grid uses the cover sheet's tooltip component rather than one of its
                // own.
                ToolTip tip = Field<ToolTip>(view, "ttpCoverSheet");
                Assert.Equal("Diabetes", tip.ToolTipTitle);
                Assert.Equal("Tagged when diabetes is on the problem list or a diabetes lab is abnormal twice.", tip.GetToolTip(ugd));
            }
        }

        [Fact]
        public void R12_RecalcProposesTheTagOfAProblemThatHasNone()
        {
            // 1001's diabetes (E11.9) is on the problem list without its tag.
            using (DPatientView view = OpenOn(1001, "Diagnostic Tags"))
            {
                // Recalc is sent through the diagnostic-tag toolbar's handler, and the grid is
                // read after it reloads.
                Run(() => Call(view, "utbmDiagCat_ToolClick", view, new ToolClickEventArgs(new ButtonTool("Recalc"), null)));
                Assert.Equal("Diabetes,Hypertension", Cells(view, "ugdDxTagFactors", "DIAG_CAT_IEN"));
                // The new tag comes first and is PROPOSED. The existing hypertension tag stays
                // ACCEPTED.
                Assert.Equal("PROPOSED,ACCEPTED", Cells(view, "ugdDxTagFactors", "STATUS"));
            }
        }

        [Fact]
        public void R13_HealthSummaryAndSupplementAreMadeFromThePatientsData()
        {
            foreach (var p in new[] { Tuple.Create(1001, "ARBOR,ANNA", "E11.9  Type 2 diabetes mellitus", "HEMOGLOBIN A1C  7.4"), Tuple.Create(1002, "BRANTLEY,BRUCE", "J45.909  Asthma", "LIPID PANEL  LDL 131") })
            {
                using (DPatientView view = OpenOn(p.Item1, "Summ/Supp"))
                {
                    // A health summary type opens on ADULT REGULAR; a supplement waits for its choice.
                    ComboBox type = Field<ComboBox>(view, "cboGenRptType"), subType = Field<ComboBox>(view, "cboGenRptSubType");
                    // Both report types write into this one text box, so its Text is replaced by
                    // each load.
                    Control report = Field<Control>(view, "rtbpGenReports");
                    // Choosing Health Summary loads a report straight away, without a sub type
                    // being chosen.
                    Run(() => type.SelectedIndex = type.FindStringExact("Health Summary"));
                    Assert.StartsWith("*** ADULT REGULAR ***", report.Text);
                    Assert.Contains(p.Item2, report.Text);
                    Assert.Contains(p.Item3, report.Text);
                    Run(() => type.SelectedIndex = type.FindStringExact("Supplement"));
                    // The supplement shows only after its sub type is chosen. The header check
                    // proves the summary's text was replaced.
                    Run(() => subType.SelectedIndex = subType.FindStringExact("DIABETES SUPPLEMENT"));
                    Assert.StartsWith("*** DIABETES SUPPLEMENT ***", report.Text);
                    // Each report's content comes from the patient's own problems and labs, which
                    // the two tuples contrast.
                    Assert.Contains(p.Item4, report.Text);
                }
            }
        }

        [Fact]
        public void R15_TreatmentPromptsTabShowsThePrompts()
        {
            foreach (var p in new[] { Tuple.Create(1001, "CARDIOVASCULAR,DIABETES"), Tuple.Create(1002, "ASTHMA") })
            {
                using (DPatientView view = OpenOn(p.Item1, "Treatment Prompts"))
                {
                    // Prompt categories in grid order.
                    Assert.Equal(p.Item2, Cells(view, "ugdTxPrompts", "CATEGORY"));
                }
            }
        }

        [Fact]
        public void R15_PromptsAreRecomputedFromTheActiveProblemsWhenTheTabOpens()
        {
            // 1016 has no prompt stored; its heart failure brings the cardiovascular one.
            using (DPatientView view = OpenOn(1016, "Treatment Prompts"))
            {
                // Only one category is listed, and the run date in the caption shows it was
                // computed when the tab opened.
                Assert.Equal("CARDIOVASCULAR", Cells(view, "ugdTxPrompts", "CATEGORY"));
                Assert.Contains("current as of: " + DateTime.Today.ToString("MMM dd, yyyy"), Field<Control>(view, "tftTreatmentPrompts").Text);
            }
        }

        [Fact]
        public void R16_FamilyHistoryTabShowsTheRelativesConditions()
        {
            foreach (var p in new[] { Tuple.Create(1001, "Type 2 diabetes mellitus,Stroke,Hypertension"), Tuple.Create(1002, "Asthma") })
            {
                using (DPatientView view = OpenOn(p.Item1, "Family History"))
                {
                    // Conditions in grid order.
                    Assert.Equal(p.Item2, Cells(view, "ugdFamilyHistoryTab", "FHXCOND"));
                }
            }
        }

        [Fact]
        public void R17_DocumentsTabShowsTheNotes()
        {
            foreach (var p in new[] { Tuple.Create(1001, "PRIMARY CARE NOTE,DIABETES NOTE"), Tuple.Create(1002, "ASTHMA NOTE") })
            {
                using (DPatientView view = OpenOn(p.Item1, "Documents"))
                {
                    // Note titles in grid order.
                    Assert.Equal(p.Item2, Cells(view, "ugdDocuments", "TITLE"));
                }
            }
        }

        [Fact]
        public void R18_BehavioralHealthTabShowsTheForms()
        {
            foreach (var p in new[] { Tuple.Create(1002, "IDEATION"), Tuple.Create(1001, "NONE,IDEATION") })
            {
                using (DPatientView view = OpenOn(p.Item1, "Behavioral Health"))
                {
                    // Outcomes in grid order: 1001 has two forms.
                    Assert.Equal(p.Item2, Cells(view, "ugdBehHealth", "OUTCOME"));
                }
            }
        }

        [Fact]
        public void R18_DoubleClickedSuicideFormShowsItsDetail()
        {
            foreach (var p in new[] { Tuple.Create(1002, "IDEATION"), Tuple.Create(1001, "NONE") })
            {
                using (DPatientView view = OpenOn(p.Item1, "Behavioral Health"))
                {
                    UltraGrid forms = Field<UltraGrid>(view, "ugdBehHealth");
                    // The first row is selected before the handler is called directly with that
                    // same row in its args.
                    forms.Selected.Rows.Clear();
                    forms.Rows[0].Selected = true;
                    string shown = null;
                    List<string> met = Run(() => Call(view, "ugdBehHealth_DoubleClickRow", forms, new DoubleClickRowEventArgs(forms.Rows[0])), f =>
                    {
                        shown = Field<Control>(f, "rtbpTextView").Text;
                        f.Close();
                    });
                    Assert.StartsWith("DTextView", met.Single());
                    // The label is padded to a fixed width in the detail text, so the spaces in
                    // the expected string must match exactly.
                    Assert.Contains("OUTCOME:            " + p.Item2, shown);
                }
            }
        }

        [Fact]
        public void R19_CmetTabShowsThePatientsQueuedEvents()
        {
            foreach (var p in new[] { Tuple.Create(1001, "BI-RADS 1 NEGATIVE"), Tuple.Create(1005, "NORMAL CYTOLOGY") })
            {
                using (DPatientView view = OpenOn(p.Item1, "CMET"))
                {
                    // Each patient's queued event is identified by its result.
                    Assert.Equal(p.Item2, Cells(view, "ugdQueuedEvents", "RESULT"));
                }
            }
        }

        [Fact]
        public void R19_CmetEventGridsShowTheirOwnColumns()
        {
            using (DPatientView view = OpenOn(1002, "CMET"))
            {
                // Each grid's captions are compared in column order. The tracked grid is read only
                // after its sub tab has been selected.
                Assert.Equal(new[] { "Category", "Event Name", "Event Date", "Result", "Status", "Status Comment", "Last Modified Date" },
                    PanelViewJobsTests.Captions(Field<UltraGrid>(view, "ugdQueuedEvents")));
                var events = Field<UltraTabControl>(view, "utcEventTracking");
                // Selecting the sub tab inside Run lets the tracked grid load before its captions
                // are read.
                Run(() => events.SelectedTab = events.Tabs["Tracked Events"]);
                Assert.Equal(new[] { "Category", "1 - Event", "Event Date", "Result", "2 - Finding(s)", "Interpretation", "3 - Follow-up(s)", "4 - Patient Notification(s)", "State" },
                    PanelViewJobsTests.Captions(Field<UltraGrid>(view, "ugdTrackedEvents")));
            }
        }

        [Fact]
        public void R19_PastEventsListThePatientsEventsAndTheChoiceKeepsTheOpenOrClosedOnes()
        {
            // Each tuple holds the patient, the state of their one past event, the other state,
            // and that event's result.
            foreach (var p in new[] { Tuple.Create(1002, "Open", "Close", "POSITIVE"), Tuple.Create(1013, "Close", "Open", "ASC-US") })
            {
                using (DPatientView view = OpenOn(p.Item1, "CMET"))
                {
                    var events = Field<UltraTabControl>(view, "utcEventTracking");
                    Run(() => events.SelectedTab = events.Tabs["Past Events"]);
                    // Before any choice is made, the grid lists the event whatever its state.
                    Assert.Equal(p.Item4, Cells(view, "ugdPastEvents", "RESULT"));
                    ComboBox state = Field<ComboBox>(view, "cboPastEventsCategory");
                    // The other state is chosen first and must give an empty grid.
                    Run(() => state.SelectedIndex = state.FindStringExact(p.Item3));
                    Assert.Equal(0, Rows(view, "ugdPastEvents"));
                    Run(() => state.SelectedIndex = state.FindStringExact(p.Item2));
                    Assert.Equal(p.Item4, Cells(view, "ugdPastEvents", "RESULT"));
                }
            }
        }

        [Fact]
        public void R14_RegistersTabShowsThePatientsRegisterRecord()
        {
            // Both are inactive on the asthma register, each since its own date.
            foreach (var p in new[] { Tuple.Create(1002, "2024"), Tuple.Create(1006, "2019") })
            {
                // Each register form is read from the data panel after the register is chosen.
                using (DPatientView view = OpenOn(p.Item1, "Registers"))
                {
                    ComboBox registers = Field<ComboBox>(view, "cboRegisters");
                    Run(() => registers.SelectedIndex = registers.FindStringExact("Asthma"));
                    Control form = Field<Control>(view, "pnlRegDataFill");
                    // REG_STATUS is found by name anywhere under the data panel, and its selected
                    // value must be I.
                    Assert.Equal("I", ((ComboBox)form.Controls.Find("REG_STATUS", true).Single()).SelectedValue);
                    // Only the year is checked in the status date's text.
                    Assert.Contains(p.Item2, form.Controls.Find("REG_STATDT", true).Single().Text);
                }
            }
        }

        [Fact]
        public void R14_EnterRegisterDataSavesTheStatus()
        {
            foreach (var p in new[] { Tuple.Create(1001, "A"), Tuple.Create(1005, "I") })
            {
                using (DPatientView view = OpenOn(p.Item1, "Registers"))
                {
                    // The patient is not on the register yet: Enter opens its form, and the save (confirmed) adds the record.
                    ComboBox registers = Field<ComboBox>(view, "cboRegisters");
                    Run(() => registers.SelectedIndex = registers.FindStringExact("Asthma"));
                    // Enter builds the register form in the data panel, so REG_STATUS can only be
                    // found after this step.
                    Run(() => Call(view, "utbmRegisters_ToolClick", view, new ToolClickEventArgs(new ButtonTool("Enter"), null)));
                    var status = (ComboBox)Field<Control>(view, "pnlRegDataFill").Controls.Find("REG_STATUS", true).Single();
                    // SelectedValue is set to the status code itself, inside Run so its change
                    // handling runs.
                    Run(() => status.SelectedValue = p.Item2);
                    // The default Run answers through Ok. The first window met is the save's
                    // confirmation.
                    List<string> met = Run(() => Call(view, "utbmRegData_ToolClick", view, new ToolClickEventArgs(new ButtonTool("Save"), null)));
                    Assert.StartsWith("MessageBox: This Care Mgmt data will be saved", met[0]);
                    // The status is read back from the server for that patient's asthma register.
                    Assert.Equal(p.Item2, Server("BQI GET REG DATA BY PATIENT^" + p.Item1 + "^ASTHMA").Rows[0]["REG_STATUS"]);
                }
            }
        }

        [Fact]
        public void R14_RegisterRemindersShowTheRegistersOwnReminders()
        {
            using (DPatientView view = OpenOn(1002, "Registers"))
            {
                ComboBox registers = Field<ComboBox>(view, "cboRegisters");
                Run(() => registers.SelectedIndex = registers.FindStringExact("Diabetes"));
                var tabs = Field<UltraTabControl>(view, "utcRegisters");
                // Selecting the Reminders sub tab raises one message box, answered through Ok, and
                // the grid still fills.
                List<string> met = Run(() => tabs.SelectedTab = tabs.Tabs["Reminders"]);
                // This exact window and no other.
                Assert.Equal(new[] { "MessageBox: DIABETES Reminders will not display for this patient because he/she does not have a diagnostic tag or register status for DIABETES." }, met);
                // The register's own reminder codes, in grid order.
                Assert.Equal("R_DMBP,R_DMEYE", Cells(view, "ugdRegReminders", "REM_CODE"));
                Assert.Contains("current as of: " + DateTime.Today.ToString("MMM dd, yyyy"), Field<Control>(view, "tftbRegReminders").Text);
            }
        }

        [Fact]
        public void R14_ChoosingARegisterRecomputesItsReminders()
        {
            // 1002's blood pressure was taken 14 days ago: the register's check falls due 180 days after it.
            using (DPatientView view = OpenOn(1002, "Registers"))
            {
                ComboBox registers = Field<ComboBox>(view, "cboRegisters");
                Run(() => registers.SelectedIndex = registers.FindStringExact("Diabetes"));
                // Read from the server, not the grid: choosing the register must already have
                // stored the recomputed reminders.
                DataRow bp = Server("BQI PATIENT NATIONAL REMINDERS^1002").Rows.Cast<DataRow>().Single(r => r["REM_CODE"].ToString() == "R_DMBP");
                // 14 days back plus 180 days is today plus 166.
                Assert.Equal(DateTime.Today.AddDays(166), bp["REM_NEXT"]);
                // Only the date part is compared, so the time of day the run took place does not
                // matter.
                Assert.Equal(DateTime.Today, ((DateTime)bp["LAST_UPDATED"]).Date);
            }
        }

        [Fact]
        public void R14_RegisterReportIsMadeFromThePatientsData()
        {
            using (DPatientView view = OpenOn(1002, "Registers"))
            {
                ComboBox registers = Field<ComboBox>(view, "cboRegisters");
                Run(() => registers.SelectedIndex = registers.FindStringExact("Asthma"));
                string report = null;
                // The register toolbar's own Asthma Action Plan tool, fetched by key, is sent in
                // the click args.
                ToolBase plan = Field<UltraToolbarsManager>(view, "utbmRegMain").Tools["Asthma Action Plan"];
                // The report window's text is taken with MainToolsTests.TextOf before the window
                // is passed to Ok.
                Run(() => Call(view, "utbmRegData_ToolClick", view, new ToolClickEventArgs(plan, null)), f => { report = MainToolsTests.TextOf(f); Ok(f); });
                Assert.Contains("J45.909  Asthma, uncomplicated", report);
            }
        }

        [Fact]
        public void R14_CareMgmtMenuReportIsMadeFromThePatientsData()
        {
            using (DPatientView view = OpenOn(1002, "Registers"))
            {
                ComboBox registers = Field<ComboBox>(view, "cboRegisters");
                Run(() => registers.SelectedIndex = registers.FindStringExact("Asthma"));
                string report = null;
                var menu = Field<UltraToolbarsManager>(view, "utbmPatientMain");
                // The same report reached through the main toolbar's RegReports popup, with the
                // toolbar manager as the sender.
                ToolBase plan = ((PopupMenuTool)menu.Tools["RegReports"]).Tools["Asthma Action Plan"];
                Run(() => Call(view, "utbmPatientMain_ToolClick", menu, new ToolClickEventArgs(plan, null)), f => { report = MainToolsTests.TextOf(f); Ok(f); });
                Assert.Contains("J45.909  Asthma, uncomplicated", report);
            }
        }

        [Fact]
        public void R14_RegisterGlossaryShowsTheRegistersText()
        {
            using (DPatientView view = OpenOn(1002, "Registers"))
            {
                ComboBox registers = Field<ComboBox>(view, "cboRegisters");
                Run(() => registers.SelectedIndex = registers.FindStringExact("Diabetes"));
                // Made by the program's start; the glossaries keep their tables in it.
                iCareDocumentManager.Current.GlobalDataSet = new DataSet("GlobalDataSet");
                Run(() => Call(view, "utbmRegData_ToolClick", view, new ToolClickEventArgs(new ButtonTool("Glossary"), null)));
                // The glossary is still open after the step. It is found among the open forms by a
                // title containing the register name and is disposed by the using block.
                using (DTextView glossary = Application.OpenForms.OfType<DTextView>().Single(v => v.Text.Contains("'DIABETES'")))
                {
                    Assert.Contains("Diabetes Register: patients on the site diabetes register", MainToolsTests.TextOf(glossary));
                }
                // The HIV register has a glossary of its own.
                Run(() => registers.SelectedIndex = registers.FindStringExact("HIV/AIDS"));
                // The register combo is switched before Glossary is pressed again, so the second
                // glossary is for HIV/AIDS.
                Run(() => Call(view, "utbmRegData_ToolClick", view, new ToolClickEventArgs(new ButtonTool("Glossary"), null)));
                // The HIV glossary is matched on its exact title.
                using (DTextView glossary = Application.OpenForms.OfType<DTextView>().Single(v => v.Text == "RPMS iCare - HIV/AIDS / Care Management Glossary"))
                {
                    Assert.Contains("Viral Load: the latest HIV-1 RNA result", MainToolsTests.TextOf(glossary));
                }
            }
        }

        [Fact]
        public void R14_ReportRegisterShowsItsReportForThePatient()
        {
            using (DPatientView view = OpenOn(1010, "Registers"))
            {
                ComboBox registers = Field<ComboBox>(view, "cboRegisters");
                Run(() => registers.SelectedIndex = registers.FindStringExact("HIV/AIDS"));
                // Choosing the register fills rtbpRegMain with the patient's summary. The header
                // and the patient's name are checked, separated by \n.
                Assert.StartsWith("*** HMS PATIENT SUMMARY ***\nJASPERS,JONAH", Field<Control>(view, "rtbpRegMain").Text);
            }
        }

        [Fact]
        public void R27_VisitOfALastRoutineEventOpensItsDetail()
        {
            foreach (int dfn in new[] { 1001, 1002 })
            {
                using (DPatientView view = OpenOn(dfn, "Patient Snapshot"))
                {
                    // The private method is found by reflection and invoked with no arguments. The
                    // selected row is whatever the tab left selected.
                    MethodInfo show = typeof(DPatientView).GetMethod("ViewSelectedLastRoutineEventsVisit", BindingFlags.NonPublic | BindingFlags.Instance);
                    string shown = null;
                    List<string> met = Run(() => show.Invoke(view, null), f =>
                    {
                        shown = Field<Control>(f, "rtbpTextView").Text;
                        f.Close();
                    });
                    // The detail is the only window opened.
                    Assert.StartsWith("DTextView", met.Single());
                    // Each patient's visit detail carries that patient's own diagnosis.
                    Assert.Contains(dfn == 1001 ? "Essential hypertension" : "Unspecified asthma", shown);

                    // With no row selected the user is told so and nothing opens.
                    Field<UltraGrid>(view, "ugdLastRoutineEvents").Selected.Rows.Clear();
                    // The same call with nothing selected: the only window met is the message box.
                    met = Run(() => show.Invoke(view, null));
                    Assert.Equal(new[] { "MessageBox: No visits were selected for display" }, met);
                }
            }
        }

        [Fact]
        public void R27_ResultOfAnEventOpensItsRadiologyOrLabDetail()
        {
            // Each tuple holds the patient, the grid, and a detail line expected in the text.
            // 1001's queued event gives an impression, and 1002's tracked event gives a result.
            foreach (var p in new[] { Tuple.Create(1001, "ugdQueuedEvents", "IMPRESSION:         BI-RADS 1 NEGATIVE"), Tuple.Create(1002, "ugdTrackedEvents", "RESULT:             POSITIVE") })
            {
                using (DPatientView view = OpenOn(p.Item1, "CMET"))
                {
                    var events = Field<UltraTabControl>(view, "utcEventTracking");
                    // The sub tab is picked from the grid name, so the grid is loaded before its
                    // first row is selected.
                    Run(() => events.SelectedTab = events.Tabs[p.Item2 == "ugdQueuedEvents" ? "Queued Events" : "Tracked Events"]);
                    UltraGrid grid = Field<UltraGrid>(view, p.Item2);
                    grid.Selected.Rows.Clear();
                    grid.Rows[0].Selected = true;
                    string shown = null;
                    // As a double click on the event's result cell.
                    List<string> met = Run(() => Call(view, "ViewSelectedResult", grid), f =>
                    {
                        // The detail's text is read before the window is closed.
                        shown = Field<Control>(f, "rtbpTextView").Text;
                        f.Close();
                    });
                    Assert.StartsWith("DTextView", met.Single());
                    Assert.Contains(p.Item3, shown);
                }
            }
        }

        [Fact]
        public void R24_HouseholdButtonShowsThePatientsProperties()
        {
            foreach (var p in new[] { Tuple.Create(1002, "BRANTLEY,BRUCE"), Tuple.Create(1001, "ARBOR,ANNA") })
            {
                using (DPatientView view = OpenOn(p.Item1, "Cover Sheet"))
                {
                    // The private click handler is found by reflection and invoked with a null
                    // sender and empty args.
                    MethodInfo click = typeof(DPatientView).GetMethod("ubtnHouseHold_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                    List<string> met = Run(() => click.Invoke(view, new object[] { null, EventArgs.Empty }));
                    // Exactly one window: the properties form, whose title carries the patient's
                    // name.
                    Assert.Equal(new[] { "DPatientProperties: RPMS iCare - " + p.Item2 + " - Additional Demographics" }, met);
                }
            }
        }

        [Fact]
        public void DefaultTabFromTheUsersPreferencesIsTheTabTheRecordOpensOn()
        {
            TestSite.LogIn();
            // Reading Handle creates the main window's handle if it does not exist yet, so
            // OpenPatient runs on a window that has one.
            Assert.NotEqual(IntPtr.Zero, iCareDocumentManager.DiCareMain.Handle);
            // The main window is pointed at the current document manager, the same one asked for
            // the view below.
            iCareDocumentManager.DiCareMain.DocManager = iCareDocumentManager.Current;
            // Tab IENs of the global Tabs table: 7 Documents, 3 Alerts, 15 Treatment Prompts.
            foreach (var start in new[] { Tuple.Create(1001, "7", "Documents"), Tuple.Create(1002, "3", "Alerts"), Tuple.Create(1002, "15", "Treatment Prompts") })
            {
                // Each pass stores the PTVIEW user preference on the server with that tab's IEN
                // before the record opens.
                iCareDocumentManager.Current.RPMSDataTable("BQI SET USER PREFS^P^PTVIEW=" + start.Item2, "tmp_Result");
                // The record is opened through the main window's own path, not through OpenOn, so
                // the preference decides the tab.
                Run(() => iCareDocumentManager.DiCareMain.OpenPatient(start.Item1, string.Empty, string.Empty));
                // The view opened by OpenPatient is found by patient number. It is closed and
                // disposed before the next preference is tried.
                using (DPatientView view = iCareDocumentManager.Current.GetPatientViewByDFN(start.Item1))
                {
                    // Compared with the selected tab's key.
                    Assert.Equal(start.Item3, Field<UltraTabControl>(view, "utcPatientView").SelectedTab.Key);
                    view.Close();
                }
            }
        }

        [Fact]
        public void R22_AddToPanelPutsThePatientOnTheChosenPanel()
        {
            // The main window's panel list that the add refreshes is not this job's.
            DateTime lastRefresh = iCareDocumentManager.DiCareMain.LastRefresh;
            // LastRefresh is restored in finally, even when an add fails, so later tests see the
            // main window's real refresh time.
            try
            {
                R22_AddsToAPanel(1001);
                R22_AddsToAPanel(1002);
            }
            finally
            {
                iCareDocumentManager.DiCareMain.LastRefresh = lastRefresh;
            }
        }

        private static void R22_AddsToAPanel(int dfn)
        {
            using (DPatientView view = OpenOn(dfn, "Cover Sheet"))
            {
                // Set before the add, so the add's refresh goes through the current document
                // manager.
                iCareDocumentManager.DiCareMain.DocManager = iCareDocumentManager.Current;
                // The panel count before the add. Exactly one more panel is expected after it.
                int before = Rows(view, "ugdPanels");
                string added = null;
                // Each refresh (skipped here) sets the time of the last one: skipped again.
                iCareDocumentManager.DiCareMain.LastRefresh = DateTime.MaxValue;
                // The add opens one form, which the answer drives by hand.
                List<string> met = Run(() => Call(view, "ubtnAddToPanel_Click", null, EventArgs.Empty), f =>
                {
                    var available = Field<UltraGrid>(f, "ugdAvailable");
                    available.Selected.Rows.Clear();
                    // The first available panel is selected, and its PANEL_ID is kept so it can be
                    // found on the server.
                    available.Selected.Rows.Add(available.Rows[0]);
                    added = available.Rows[0].Cells["PANEL_ID"].Value.ToString();
                    // Add then OK, through their private handlers. Setting DialogResult to OK then
                    // ends the form.
                    Call(f, "ubtnAdd_Click", null, EventArgs.Empty);
                    Call(f, "ubtnOK_Click", null, EventArgs.Empty);
                    f.DialogResult = DialogResult.OK;
                });
                // The first window met is the add/remove form.
                Assert.StartsWith("DPnlAddRemove", met[0]);
                Assert.Equal(before + 1, Rows(view, "ugdPanels"));
                DataTable onServer = Server("BQI GET PANELS BY PATIENT^" + dfn + "^101");
                // The panel id kept above must be among the patient's panels on the server.
                Assert.Contains(onServer.Rows.Cast<DataRow>(), r => r["PANEL_ID"].ToString() == added);
            }
        }

        [Fact]
        public void R23_CommunityButtonListsTheAlertsOfThePatientsCommunity()
        {
            foreach (var p in new[] { Tuple.Create(1002, "TUBERCULOSIS"), Tuple.Create(1001, "INFLUENZA,INFLUENZA") })
            {
                using (DPatientView view = OpenOn(p.Item1, "Cover Sheet"))
                {
                    DataTable shown = null;
                    List<string> met = Run(() => Call(view, "ubtnCommunity_Click", null, EventArgs.Empty), f =>
                    {
                        // FormDataTable is read by reflection, because the window is handled here
                        // as a plain Form.
                        shown = (DataTable)f.GetType().GetProperty("FormDataTable").GetValue(f);
                        f.Close();
                    });
                    // The grid window's title starts with the community alerts heading.
                    Assert.StartsWith("DGridView: Community Alerts for", met[0]);
                    // ALERT_TYPE values joined in table order: 1001's community has two influenza
                    // alerts.
                    Assert.Equal(p.Item2, string.Join(",", shown.Rows.Cast<DataRow>().Select(r => r["ALERT_TYPE"])));
                }
            }
        }

        [Fact]
        public void R20_EditDemographicsSavesTheFieldsAndRefusesAnEmptyRequiredOne()
        {
            foreach (int dfn in new[] { 1001, 1002 })
            {
                using (DPatientView view = OpenOn(dfn, "Cover Sheet"))
                {
                    // The street is required: the form stays open with the field's message.
                    var errors = new Dictionary<string, string>();
                    // The street is cleared in an edit form that Apply refuses.
                    Run(() => Call(view, "ubtnEditDemo_Click", null, EventArgs.Empty), Edit(errors, Tuple.Create("STREET", "")));
                    // The refusal is read from the message shown beside STREET.
                    Assert.Equal("A value is required in this field", errors["STREET"]);
                    // The server still holds a non-empty street, so the refused edit wrote
                    // nothing.
                    Assert.NotEqual("", Server("BQI PATIENT EDIT DATA^" + dfn).Rows[0]["STREET"]);

                    // The phone number is built from the patient number: 1001 % 100 = 1 gives
                    // 555-7701, and 1002 gives 555-7702, so each patient gets their own number.
                    string phone = "555-77" + (dfn % 100).ToString("00");
                    errors.Clear();
                    Run(() => Call(view, "ubtnEditDemo_Click", null, EventArgs.Empty), Edit(errors, Tuple.Create("HOME_PHONE", phone)));
                    Assert.Empty(errors);
                    // The saved value is checked on the server first and then in the record's
                    // header label, which must have refreshed after the save.
                    Assert.Equal(phone, Server("BQI GET PATIENT DEMOGRAPHICS^" + dfn).Rows[0]["HOME_PHONE"]);
                    Assert.Equal(phone, Field<Label>(view, "lblPhoneData").Text);
                }
            }
        }

        [Fact]
        public void R25_EditReproductiveFactorsSavesThemAndRefusesAWordForANumber()
        {
            foreach (int dfn in new[] { 1001, 1003 })
            {
                using (DPatientView view = OpenOn(dfn, "Patient Snapshot"))
                {
                    var errors = new Dictionary<string, string>();
                    // The word "two" is typed into GRAVIDA, which expects a number.
                    Run(() => Call(view, "ubtnEditReproductiveFactors_Click", null, EventArgs.Empty), Edit(errors, Tuple.Create("GRAVIDA", "two")));
                    Assert.Equal("This field is expecting a numeric answer.", errors["GRAVIDA"]);

                    errors.Clear();
                    // Both fields are filled in one form, in the order given, before Apply.
                    Run(() => Call(view, "ubtnEditReproductiveFactors_Click", null, EventArgs.Empty), Edit(errors, Tuple.Create("GRAVIDA", "3"), Tuple.Create("PARA", "1")));
                    Assert.Empty(errors);
                    DataRow saved = Server("BQI REPRODUCTIVE FACTORS GRID^" + dfn).Rows[0];
                    Assert.Equal("3", saved["GRAVIDA"]);
                    Assert.Equal("1", saved["PARA"]);
                    // The view's factor grid still holds two rows after the save.
                    Assert.Equal(2, Rows(view, "ugdReproductiveFactors"));

                    // A factor cleared while another changes: the one goes, the other is saved.
                    Run(() => Call(view, "ubtnEditReproductiveFactors_Click", null, EventArgs.Empty), Edit(errors, Tuple.Create("GRAVIDA", ""), Tuple.Create("PARA", "2")));
                    // The dictionary is empty from the previous assertion, so no Clear is needed
                    // before this edit.
                    Assert.Empty(errors);
                    saved = Server("BQI REPRODUCTIVE FACTORS GRID^" + dfn).Rows[0];
                    // ToString turns a DBNull or an empty value into an empty string, so either
                    // one passes as cleared.
                    Assert.Equal("", saved["GRAVIDA"].ToString());
                    Assert.Equal("2", saved["PARA"]);
                }
            }
        }

        [Fact]
        public void R21_EditProvidersGivesTheRoleTheChosenProvider()
        {
            foreach (int dfn in new[] { 1001, 1002 })
            {
                using (DPatientView view = OpenOn(dfn, "Cover Sheet"))
                {
                    List<string> met = Run(() => Call(view, "ubtnProviderEdit_Click", null, EventArgs.Empty), f =>
                    {
                        // Only the edit form is filled in. Every other window is passed to Ok.
                        var form = f as DGenEditForm;
                        if (form == null)
                        {
                            Ok(f);
                            return;
                        }
                        f.BeginInvoke((MethodInvoker)(() =>
                        {
                            // The case manager's row (1002 has none: its row is empty): FENWICK,RUTH (103, a nurse of the user list the picker shows) takes the role, and the edits are saved.
                            DGenEdit edit = form.GenEditControl;
                            // Moves the binding source to the CASE MANAGER row's index, so the
                            // provider combo edits that row. First throws if no such row exists,
                            // and the value 103 then chosen is the provider checked by name below.
                            edit.bsGenEdit.Position = edit.FormDataTable.Rows.IndexOf(edit.FormDataTable.Rows.Cast<DataRow>().First(r => r["BQIPROLE"].ToString() == "CASE MANAGER"));
                            ((ComboBox)edit.GetControl("BQIPROV")).SelectedValue = "103";
                            // Apply, then Save Events, both through their private handlers, inside
                            // the deferred step.
                            Call(edit, "ubtnApply_Click", null, EventArgs.Empty);
                            Call(edit, "utbmMain_ToolClick", null, new ToolClickEventArgs(new ButtonTool("Save Events"), null));
                        }));
                    });
                    // The first window met is the providers' edit form.
                    Assert.StartsWith("DGenEditForm: Edit Providers", met[0]);
                    // The new provider must be stored for the role on the server.
                    Assert.Contains(Server("BQI PATIENT PROVIDERS^" + dfn).Rows.Cast<DataRow>(), r => r["BQIPROLE"].ToString() == "CASE MANAGER" && r["BQIPROV"].ToString() == "FENWICK,RUTH");
                    // The provider must also be listed in the view's providers grid.
                    Assert.Contains(Field<UltraGrid>(view, "ugdProviders").Rows, r => r.Cells["BQIPROV"].Text == "FENWICK,RUTH");
                }
            }
        }

        [Fact]
        public void R21_EditProvidersListsTheRolesAndProviders()
        {
            using (DPatientView view = OpenOn(1002, "Cover Sheet"))
            {
                string[] captions = null;
                Run(() => Call(view, "ubtnProviderEdit_Click", null, EventArgs.Empty), f =>
                {
                    // The pattern match binds form only for DGenEditForm. Every other window is
                    // passed to Ok.
                    if (!(f is DGenEditForm form))
                    {
                        Ok(f);
                        return;
                    }
                    f.BeginInvoke((MethodInvoker)(() =>
                    {
                        // The pending grid's captions are read once the form is up, and then the
                        // form is cancelled.
                        captions = PanelViewJobsTests.Captions(form.GenEditControl.PendingDataGrid);
                        f.DialogResult = DialogResult.Cancel;
                    }));
                });
                // Compared with the captions read inside the deferred step.
                Assert.Equal(new[] { "Provider Role", "Provider Name" }, captions);
            }
        }

        [Fact]
        public void R26_AddNoteIsRefusedUntilTheUserHasDefaultClinics()
        {
            using (DPatientView view = OpenOn(1001, "Cover Sheet"))
            {
                // Sets FLLOC, TLLOC and CHLOC to @ in the user's preferences on the server before
                // Add Note is pressed.
                Server("BQI SET USER PREFS^P^FLLOC=@\u001cTLLOC=@\u001cCHLOC=@");
                List<string> met = Run(() => Call(view, "ubtnAddNote_Click", null, EventArgs.Empty));
                // The refusal is the only window met.
                Assert.Equal(new[] { "MessageBox: You must select default clinics in user preferences before being able to enter notes." }, met);
                // Nothing was left locked: another user may take the chart review lock.
                var other = BrokerTestSite.Session(iCareDocumentManager.Current.Framework.Login.ConnectionSpec.Port, "ICUSER2", "ICUSER2!");
                // A second session, on the same port and as another user, asks for the same lock.
                // A RESULT of 1 means it was granted.
                Assert.Equal("1", other.TableFromCommand("BQI LOCK RECORD BY TYPE^1001^Chart Review^").Rows[0]["RESULT"].ToString());
            }
        }

        [Fact]
        public void R19_DoubleClickOnATrackedEventsResultLinkShowsTheResult()
        {
            using (DPatientView view = OpenOn(1002, "CMET"))
            {
                var events = Field<UltraTabControl>(view, "utcEventTracking");
                Run(() => events.SelectedTab = events.Tabs["Tracked Events"]);
                UltraGrid grid = Field<UltraGrid>(view, "ugdTrackedEvents");
                // Single fails the test unless the grid hosts exactly one DataGridView.
                DataGridView cells = grid.Controls.OfType<DataGridView>().Single();
                grid.Selected.Rows.Clear();
                grid.Rows[0].Selected = true;
                // The mouse on the row's result, where the double click lands.
                System.Drawing.Rectangle box = cells.GetCellDisplayRectangle(cells.Columns["RESULT"].Index, 0, false);
                // The cell's centre is converted from the DataGridView's client coordinates to
                // screen coordinates, and the system cursor is placed there before the handler
                // runs.
                Cursor.Position = cells.PointToScreen(new System.Drawing.Point(box.X + box.Width / 2, box.Y + box.Height / 2));
                string shown = null;
                // The double click handler is called directly, with the selected first row in its
                // args.
                List<string> met = Run(() => Call(view, "ugdTrackedEvents_DoubleClickRow", grid, new DoubleClickRowEventArgs(grid.Rows[0])), f =>
                {
                    shown = Field<Control>(f, "rtbpTextView").Text;
                    f.Close();
                });
                Assert.StartsWith("DTextView", met.Single());
                // The detail must show the tracked event's result line, padded as the detail text
                // lays it out.
                Assert.Contains("RESULT:             POSITIVE", shown);
            }
        }

        [Fact]
        public void R11_GraphItGivesTheChartTheMeasurementAsNumbers()
        {
            using (DPatientView view = OpenOn(1001, "PCC"))
            {
                ComboBox type = Field<ComboBox>(view, "cboType");
                Run(() => type.SelectedIndex = type.FindStringExact("Measurement"));
                UltraGrid pcc = Field<UltraGrid>(view, "ugdPCC");
                pcc.Selected.Rows.Clear();
                pcc.Rows.Single(r => r.Cells["TYPE_DESC"].Text == "WT").Selected = true;
                object plotted = null;
                Run(() => Call(view, "utbmPCC_ToolClick", view, new ToolClickEventArgs(new ButtonTool("Graph It!"), null)), f =>
                {
                    // The chart's data source is a DataView, and the WT value is taken from the
                    // first row of its table.
                    plotted = ((DataView)Field<Infragistics.Win.UltraWinChart.UltraChart>(f, "ucGeneric").DataSource).Table.Rows[0]["WT"];
                    f.Close();
                });
                // 172d is a double, so the test fails if the value reached the chart as the string
                // "172".
                Assert.Equal(172d, plotted);
            }
        }
    }
}
