using System;
using System.Collections;
using System.Text.RegularExpressions;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Sorts an AGE column by the age it shows, not by its text: "9 MOS" comes before "2 YRS",
    /// which comes before "10 YRS". Units are years (default), months, weeks and days.
    /// </summary>
    public class AgeSortComparer : IComparer
    {
        private static readonly Regex AgePattern = new Regex(@"^\s*(\d+(?:\.\d+)?)\s*([A-Za-z]*)");

        public int Compare(object x, object y)
        {
            return AgeInDays(CellText(x)).CompareTo(AgeInDays(CellText(y)));
        }

        private static string CellText(object o)
        {
            UltraGridCell cell = o as UltraGridCell;
            object value = cell != null ? cell.Value : o;
            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }

        /// <summary>
        /// An empty or unreadable age sorts first.
        /// </summary>
        public static double AgeInDays(string age)
        {
            Match m = AgePattern.Match(age ?? string.Empty);
            if (!m.Success)
            {
                return -1;
            }

            double number = double.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
            string unit = m.Groups[2].Value.ToUpperInvariant();
            if (unit.StartsWith("MO"))
            {
                return number * 30.4375;
            }
            if (unit.StartsWith("W"))
            {
                return number * 7;
            }
            if (unit.StartsWith("D"))
            {
                return number;
            }
            return number * 365.25;
        }
    }
}
