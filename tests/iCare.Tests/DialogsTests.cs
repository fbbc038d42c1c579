/*
 * Checks dialogs, grid helpers and small classes by direct construction and assertion on their
 * results; most tests build their own DataTables and need no session, while
 * TableLookup_SortsTheResultsOfItsOpeningSearch logs in first. Private members such as the lookup
 * grid are reached by name through TestSite.Field. The two helpers at the end build lookup tables
 * and adapt a non-generic comparer for LINQ ordering.
 */
using System.Data;
using System.Linq;
using GalvoZa.iCare;
using Xunit;

namespace iCare.Tests
{
    /// <summary>
    /// The rules of the dialogs and small classes, most of which need no server.
    /// </summary>
    public class DialogsTests
    {
        [Fact]
        public void AgeSortComparer_SortsByAgeNotText()
        {
            // The empty age sorts first, then days, weeks, months and years, so "9 MOS" precedes
            // "2 YRS" although plain text order would not.
            var ages = new[] { "10 YRS", "9 MOS", "2 YRS", "3 DYS", "", "6 WKS" };
            // OrderBy needs an IComparer<string>, so the non-generic comparer goes through the
            // Comparer adapter below.
            var sorted = ages.OrderBy(a => a, Comparer(new AgeSortComparer())).ToArray();
            Assert.Equal(new[] { "", "3 DYS", "6 WKS", "9 MOS", "2 YRS", "10 YRS" }, sorted);
        }

        [Fact]
        public void AgeFilterComparer_OrdersAgesLessThanAUnitApartBothWays()
        {
            var comparer = new AgeFilterComparer();
            // Half a year apart still compares as 1 and -1, not 0.
            Assert.Equal(1, comparer.Compare("49 YRS", "48.5 YRS"));
            Assert.Equal(-1, comparer.Compare("48.5 YRS", "49 YRS"));
            // Different units are still compared by age: 2 years (24 months) is greater than 18
            // months.
            Assert.Equal(1, comparer.Compare("2 YRS", "18 MOS"));
        }

        [Fact]
        public void ReminderDateDataFilter_ShowsTheUnknownCodeAndTakesItBack()
        {
            // The filter type is looked up by its full name in the assembly that holds
            // AgeFilterComparer, then created with its parameterless constructor.
            var filter = (Infragistics.Win.IEditorDataFilter)System.Activator.CreateInstance(typeof(AgeFilterComparer).Assembly.GetType("GalvoZa.iCare.ReminderDateDataFilter"));
            object shown = filter.Convert(new Infragistics.Win.EditorDataFilterConvertArgs(Infragistics.Win.ConversionDirection.EditorToDisplay, "U"));
            // Whatever the display form of "U" is, converting it back must give "U" again.
            Assert.Equal("U", filter.Convert(new Infragistics.Win.EditorDataFilterConvertArgs(Infragistics.Win.ConversionDirection.DisplayToEditor, shown)));
        }

        [Fact]
        public void LabelLookup_ShowsItsDisplayMemberFromATableOrAView()
        {
            var table = new DataTable();
            table.Columns.Add("CHOICE_TEXT");
            table.Columns.Add("CHOICE_CODE");
            table.Rows.Add("GENERAL MEDICINE", "1");
            // The lookup is placed on a form before binding, since WinForms controls take their
            // BindingContext from their parent.
            using (var form = new System.Windows.Forms.Form())
            using (var lookup = new LabelLookup { ValueMember = "CHOICE_CODE", DisplayMember = "CHOICE_TEXT" })
            {
                form.Controls.Add(lookup);
                lookup.DataSource = table;
                Assert.Equal("GENERAL MEDICINE", lookup.DisplayText);
                // A DataView source must show the same text as the table it views.
                lookup.DataSource = table.DefaultView;
                Assert.Equal("GENERAL MEDICINE", lookup.DisplayText);
            }
        }

        [Fact]
        public void TableLookup_SortsTheResultsOfItsOpeningSearch()
        {
            // The lookup runs its search against the server while it is being built, so a session
            // must exist first.
            TestSite.LogIn();
            // The server lists HEMOGLOBIN A1C (IEN 1) before HEMOGLOBIN (IEN 5).
            using (var lookup = new DTableLookup("", "60", "HEMOGLOBIN", false, "Select Lab Test", new[] { "Column1" }))
            {
                var rows = TestSite.Field<Infragistics.Win.UltraWinGrid.UltraGrid>(lookup, "ugdTableItemLookup").Rows;
                // Sorted by name, plain HEMOGLOBIN comes first, the reverse of the server's order.
                Assert.Equal(new[] { "HEMOGLOBIN", "HEMOGLOBIN A1C" }, rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => r.Cells["Column1"].Text));
            }
        }

        [Fact]
        public void DUnLock_RefusesCaretWithoutAskingTheServer()
        {
            // A code containing a caret is rejected, and so is an empty code; no session is opened
            // in this test.
            Assert.False(DUnLock.VerifyCodeIsValid("abc^def"));
            Assert.False(DUnLock.VerifyCodeIsValid(""));
        }

        [Fact]
        public void ChartByProvider_DrawsChosenMeasureOfChosenProvider()
        {
            var data = new DataTable();
            foreach (var c in new[] { "Category", "Goal", "Median", "Measure Name", "Provider", "Jan 2026", "Feb 2026" })
            {
                data.Columns.Add(c);
            }
            data.Rows.Add("C", "80", "70", "Flu Shot", "ADAMS,A", "45%", "50%");
            data.Rows.Add("C", "80", "70", "Flu Shot", "BAKER,B", "60%", "65%");
            // A1C has no February value, which the chart must keep as a null rather than zero.
            data.Rows.Add("C", "90", "70", "A1C", "ADAMS,A", "10%", "");

            using (var chart = new DChartViewIPCProvAggByProv
            {
                HeaderText = "IPC - Provider Aggregated",
                FormDataTable = data,
                MeasureTable = Lookup("A1C", "Flu Shot"),
                FormDataInformationTable = Lookup("BAKER,B", "ADAMS,A")
            })
            {
                chart.InitializeForm();
                // First provider (ADAMS,A) and first measure (A1C), both in display order.
                var row = Assert.Single(chart.ChartTable.Rows.Cast<DataRow>());
                Assert.Equal("A1C", row["Measure Name"]);
                // Category, Goal, Median and Provider are dropped; only the measure name and the
                // month columns remain.
                Assert.Equal(new[] { "Measure Name", "Jan 2026", "Feb 2026" },
                    chart.ChartTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
                // "10%" is stored as the decimal 10 and the empty February cell as DBNull.
                Assert.Equal(10m, row["Jan 2026"]);
                Assert.Equal(System.DBNull.Value, row["Feb 2026"]);
            }
        }

        /// <summary>
        /// Builds a Field/Display table with each name in both columns, keeping the given order,
        /// which the chart takes as its display order.
        /// </summary>
        private static DataTable Lookup(params string[] names)
        {
            var dt = new DataTable();
            dt.Columns.Add("Field");
            dt.Columns.Add("Display");
            foreach (var n in names)
            {
                dt.Rows.Add(n, n);
            }
            return dt;
        }

        private static System.Collections.Generic.IComparer<string> Comparer(System.Collections.IComparer c)
        {
            // Each comparison passes the two strings as objects to the wrapped IComparer.
            return System.Collections.Generic.Comparer<string>.Create((a, b) => c.Compare(a, b));
        }
    }
}
