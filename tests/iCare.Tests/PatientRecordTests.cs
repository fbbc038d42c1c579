using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GalvoZa.iCare;
using GalvoZa.iCare.Model;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace iCare.Tests
{
    /// <summary>
    /// The patient record jobs (R1-R27): a record opened on the stand-in server's data, each tab
    /// loaded through the form's tab switch, and the record's actions.
    /// </summary>
    public class PatientRecordTests
    {
        private static T Field<T>(object target, string name)
        {
            return (T)typeof(DPatientView).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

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
            List<string> met;
            Exception error = null;
            System.Threading.ThreadExceptionEventHandler handler = (s, e) => error = error ?? e.Exception;
            Application.ThreadException += handler;
            try
            {
                met = FlagsAlertsMeasuresTests.Answering(() =>
                {
                    step();
                    Application.DoEvents();
                }, f => FlagsAlertsMeasuresTests.Ok(f));
            }
            finally
            {
                Application.ThreadException -= handler;
            }
            if (error != null)
            {
                throw new Exception("UI step failed", error);
            }
            return met;
        }

        private static int Rows(DPatientView view, string grid)
        {
            return Field<UltraGrid>(view, grid).Rows.Count;
        }

        /// <summary>Opens the patient's record on the tab, as DiCareMain.OpenPatient does (the tab switch loads it).</summary>
        private static DPatientView OpenOn(int dfn, string tab)
        {
            TestSite.LogIn();
            DPatientView view = Open(dfn);
            Select(view, tab);
            return view;
        }

        /// <summary>Clicks the record's tab.</summary>
        private static void Select(DPatientView view, string tab)
        {
            var utc = Field<UltraTabControl>(view, "utcPatientView");
            Run(() => utc.SelectedTab = utc.Tabs[tab]);
        }

        [Fact]
        public void R01_OpeningARecordShowsHeaderAllergiesAndBarriers()
        {
            TestSite.LogIn();
            using (DPatientView view = Open(1001))
            {
                Assert.Contains("ARBOR,ANNA", Field<Label>(view, "lblPatientName").Text);
                Assert.Equal(2, Rows(view, "ugdPatAllergies"));
                Assert.Equal(2, Rows(view, "ugdBarriers"));
            }
            using (DPatientView view = Open(1002))
            {
                Assert.Contains("BRANTLEY,BRUCE", Field<Label>(view, "lblPatientName").Text);
            }
        }

        [Fact]
        public void R02_CoverSheetShowsVisitsProvidersAndPanels()
        {
            using (DPatientView view = OpenOn(1001, "Cover Sheet"))
            {
                Assert.True(Rows(view, "ugdRecentVisits") > 0);
                Assert.True(Rows(view, "ugdProviders") > 0);
            }
        }

        [Fact]
        public void R03_SnapshotShowsEventsMeasuresAndReproductiveFactorsOfAWoman()
        {
            using (DPatientView view = OpenOn(1001, "Patient Snapshot"))
            {
                Assert.Equal(1, Rows(view, "ugdCMET"));
                Assert.Equal(2, Rows(view, "ugdLastMeasurements"));
                Assert.Equal(2, Rows(view, "ugdReproductiveFactors"));
            }
            // A man has no reproductive factors: the server refuses and the box is hidden.
            using (DPatientView view = Open(1002, "Patient Snapshot"))
            {
                Assert.False(Field<Control>(view, "uegbReproductiveFactors").Visible);
            }
        }

        [Fact]
        public void R04_FlagsTabShowsThePatientsFlags()
        {
            using (DPatientView view = OpenOn(1002, "Alerts"))
            {
                Assert.Equal(2, Rows(view, "ugdAlerts"));
            }
        }

        [Fact]
        public void R05_RemindersTabShowsTheEhrReminders()
        {
            using (DPatientView view = OpenOn(1001, "Reminders"))
            {
                Assert.Equal(2, Rows(view, "ugdReminders"));
            }
        }

        [Fact]
        public void R06_NationalMeasuresTabShowsTheMeasuresThePatientFallsIn()
        {
            using (DPatientView view = OpenOn(1001, "Patient GPRA"))
            {
                Assert.True(Rows(view, "ugdPatientGPRA") > 0);
            }
        }

        [Fact]
        public void R07_ProblemListShowsProblemsAndHidesNoActiveProblems()
        {
            using (DPatientView view = OpenOn(1001, "Problems"))
            {
                Assert.Equal(2, Rows(view, "ugdProblemList"));
                Assert.False(Field<UltraToolbarsManager>(view, "utbmPatientMain").Tools["No Active Problems"].SharedProps.Visible);
            }
        }

        [Fact]
        public void R08_R10_ReferralsAndOrdersTabsShowTheLastYear()
        {
            using (DPatientView view = OpenOn(1002, "Referrals"))
            {
                Assert.Equal(1, Rows(view, "ugdRefs"));
                Select(view, "Orders");
                Assert.Equal(1, Rows(view, "ugdOrders"));
            }
        }

        [Fact]
        public void R09_ConsultsTabShowsTheConsults()
        {
            using (DPatientView view = OpenOn(1001, "Consults"))
            {
                Assert.Equal(1, Rows(view, "ugdConsults"));
            }
        }

        [Fact]
        public void R11_PccTabShowsTheChosenTypeWithinTheTimeframe()
        {
            using (DPatientView view = OpenOn(1001, "PCC"))
            {
                ComboBox type = Field<ComboBox>(view, "cboType");
                Run(() => type.SelectedIndex = type.FindStringExact("Measurement"));
                Assert.Equal(3, Rows(view, "ugdPCC"));
            }
        }

        [Fact]
        public void R12_DiagnosticTagsTabShowsTheTags()
        {
            using (DPatientView view = OpenOn(1002, "Diagnostic Tags"))
            {
                Assert.True(Rows(view, "ugdDxTagFactors") > 0);
            }
        }

        [Fact]
        public void R13_SummariesTabListsThePatientReports()
        {
            using (DPatientView view = OpenOn(1001, "Summ/Supp"))
            {
                Assert.Equal(3, Field<ComboBox>(view, "cboGenRptType").Items.Count);
            }
        }

        [Fact]
        public void R15_TreatmentPromptsTabShowsThePrompts()
        {
            using (DPatientView view = OpenOn(1001, "Treatment Prompts"))
            {
                Assert.Equal(2, Rows(view, "ugdTxPrompts"));
            }
        }

        [Fact]
        public void R16_FamilyHistoryTabShowsTheRelativesConditions()
        {
            using (DPatientView view = OpenOn(1001, "Family History"))
            {
                Assert.Equal(3, Rows(view, "ugdFamilyHistoryTab"));
            }
        }

        [Fact]
        public void R17_DocumentsTabShowsTheNotes()
        {
            using (DPatientView view = OpenOn(1001, "Documents"))
            {
                Assert.True(Rows(view, "ugdDocuments") > 0);
            }
        }

        [Fact]
        public void R18_BehavioralHealthTabShowsTheForms()
        {
            using (DPatientView view = OpenOn(1002, "Behavioral Health"))
            {
                Assert.Equal(1, Rows(view, "ugdBehHealth"));
            }
        }

        [Fact]
        public void R19_CmetTabShowsThePatientsQueuedEvents()
        {
            using (DPatientView view = OpenOn(1001, "CMET"))
            {
                Assert.Equal(1, Rows(view, "ugdQueuedEvents"));
            }
        }

        [Fact]
        public void R14_RegistersTabListsTheUsersRegisters()
        {
            using (DPatientView view = OpenOn(1001, "Registers"))
            {
                Assert.True(Field<ComboBox>(view, "cboRegisters").Items.Count > 0);
            }
        }

        [Fact]
        public void R27_VisitOfALastRoutineEventOpensItsDetail()
        {
            using (DPatientView view = OpenOn(1001, "Patient Snapshot"))
            {
                MethodInfo show = typeof(DPatientView).GetMethod("ViewSelectedLastRoutineEventsVisit", BindingFlags.NonPublic | BindingFlags.Instance);
                List<string> met = Run(() => show.Invoke(view, null));
                Assert.Contains(met, m => m.StartsWith("DTextView"));

                // With no row selected the user is told so and nothing opens.
                Field<UltraGrid>(view, "ugdLastRoutineEvents").Selected.Rows.Clear();
                met = Run(() => show.Invoke(view, null));
                Assert.Equal(new[] { "MessageBox: No visits were selected for display" }, met);
            }
        }

        [Fact]
        public void R24_HouseholdButtonShowsThePatientsProperties()
        {
            using (DPatientView view = OpenOn(1002, "Cover Sheet"))
            {
                MethodInfo click = typeof(DPatientView).GetMethod("ubtnHouseHold_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                List<string> met = Run(() => click.Invoke(view, new object[] { null, EventArgs.Empty }));
                Assert.Equal(new[] { "DPatientProperties: RPMS iCare - BRANTLEY,BRUCE - Additional Demographics" }, met);
            }
        }
    }
}
