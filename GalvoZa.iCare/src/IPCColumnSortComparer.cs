using System;
using System.Collections;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Compare expects UltraGridCell objects; any other type throws InvalidCastException. Each side
    /// reads the column named in the constructor from its own row, not the column the cell belongs
    /// to. A null cell value throws on ToString.
    /// </summary>
    public class IPCColumnSortComparer : IComparer
    {
        private string strColumnName = "";
        /// <summary>
        /// This class sorts rows using the grid cell value for a given column.  Cells having a "NO", "YES" or "N/A" value
        /// are compared as text; all others are compared as decimal values.  This is useful for MyMetrics rows.
        /// </summary>
        public IPCColumnSortComparer()
        {
        }

        /// <summary>
        /// This class sorts rows using the grid cell value for a given column.  Cells having a "NO", "YES" or "N/A" value
        /// are compared as text; all others are compared as decimal values.  This is useful for MyMetrics rows.
        /// </summary>
        /// <param name="ColumnName">The name of the grid column to sort on (using the GRID column name, not the sql data table field name).</param>
        public IPCColumnSortComparer(string ColumnName)
        {
            strColumnName = ColumnName;
        }

        public int Compare(object x, object y)
        {
            UltraGridCell cellX = (UltraGridCell)x;
            UltraGridCell cellY = (UltraGridCell)y;

            object obj1 = cellX.Row.GetCellValue(cellX.Band.Columns[strColumnName]);
            object obj2 = cellY.Row.GetCellValue(cellY.Band.Columns[strColumnName]);

            // If either side is YES, NO or N/A in any case, the whole pair is compared as text.
            // For example, "YES" against "12" is ordered by String.Compare, not numerically.
            if (obj1.ToString().ToUpper() == "NO" || obj2.ToString().ToUpper() == "NO" ||
                obj1.ToString().ToUpper() == "YES" || obj2.ToString().ToUpper() == "YES" ||
                obj1.ToString().ToUpper() == "N/A" || obj2.ToString().ToUpper() == "N/A")
            {
                return String.Compare(iCareUtilities.UGCToStr(cellX.Row, strColumnName), iCareUtilities.UGCToStr(cellY.Row, strColumnName));
            }
            else
            {
                // Only pairs with no yes/no/not-applicable text reach here, and both values are
                // read as decimals.
                decimal dec1 = iCareUtilities.UGCToDec(cellX.Row, strColumnName);
                decimal dec2 = iCareUtilities.UGCToDec(cellY.Row, strColumnName);

                if (iCareUtilities.IsNumeric(dec1) && iCareUtilities.IsNumeric(dec2))
                {
                    if (dec1 > dec2)
                    {
                        return 1;
                    }
                    else if (dec1 == dec2)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                    return -1;
            }
        }
    }

    /// <summary>
    /// Compare has the same input rules as the comparer above: it takes UltraGridCell objects,
    /// reads the named column from each row, and non-null values are required.
    /// </summary>
    public class IPCAggColumnSortComparer : IComparer
    {
        private string strColumnName = "";

        /// <summary>
        /// This class sorts rows using the grid cell value for a given column.  Cells having an "N/A" value
        /// are compared as text; all others are compared as decimal values.
        /// </summary>
        public IPCAggColumnSortComparer()
        {
        }

        /// <summary>
        /// This class sorts rows using the grid cell value for a given column.  Cells having an "N/A" value
        /// are compared as text; all others are compared as decimal values.
        /// Note: Some cell values may contain a "$" or "%" sign.  Before comparison, this sign must be removed.  If a percent value is being sorted a decimal value is used to account for the correct sort order.
        /// </summary>
        /// <param name="ColumnName">The name of the grid column to sort on (using the GRID column name, not the sql data table field name).</param>
        public IPCAggColumnSortComparer(string ColumnName)
        {
            strColumnName = ColumnName;
        }

        public int Compare(object x, object y)
        {
            UltraGridCell cellX = (UltraGridCell)x;
            UltraGridCell cellY = (UltraGridCell)y;

            object obj1 = cellX.Row.GetCellValue(cellX.Band.Columns[strColumnName]);
            object obj2 = cellY.Row.GetCellValue(cellY.Band.Columns[strColumnName]);

            // Currency and percent signs are stripped before any test, so "$1,250" becomes "1,250"
            // and "45%" becomes "45". "45%" then sorts with 45, not 0.45.
            if (obj1.ToString().Contains("$"))
            {
                obj1 = obj1.ToString().Replace("$", "");
            }

            if (obj2.ToString().Contains("$"))
            {
                obj2 = obj2.ToString().Replace("$", "");
            }

            if (obj1.ToString().Contains("%"))
            {
                obj1 = obj1.ToString().Replace("%", "");
            }

            if (obj2.ToString().Contains("%"))
            {
                obj2 = obj2.ToString().Replace("%", "");
            }

            // Only N/A forces a text comparison here. YES and NO text falls through to the numeric
            // path and parses as 0.
            if (obj1.ToString().ToUpper() == "N/A" || obj2.ToString().ToUpper() == "N/A")
            {
                return String.Compare(iCareUtilities.UGCToStr(cellX.Row, strColumnName), iCareUtilities.UGCToStr(cellY.Row, strColumnName));
            }
            else
            {
                decimal dec1 = 0, dec2 = 0;

                // Values already stored as decimals are used as they are. Text is parsed with the
                // current culture, so "1,250" gives 1250 where a comma groups digits. Text that
                // does not parse counts as 0, so blanks sort together with zeros.
                if (obj1.GetType() == typeof(decimal))
                {
                    dec1 = (decimal)obj1;
                }
                else
                {
                    if (Decimal.TryParse(obj1.ToString().Replace("%", ""), out dec1))
                    {
                    }
                    else
                    {
                        dec1 = 0;
                    }
                }

                if (obj2.GetType() == typeof(decimal))
                {
                    dec2 = (decimal)obj2;
                }
                else
                {
                    if (Decimal.TryParse(obj2.ToString().Replace("%", ""), out dec2))
                    {
                    }
                    else
                    {
                        dec2 = 0;
                    }
                }

                if (iCareUtilities.IsNumeric(dec1) && iCareUtilities.IsNumeric(dec2))
                {
                    if (dec1 > dec2)
                    {
                        return 1;
                    }
                    else if (dec1 == dec2)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                    return -1;

            }
        }
    }

    /// <summary>
    /// Compare takes UltraGridCell objects and reads the named column from each row.
    /// </summary>
    public class IPCNumDenColumnSortComparer : IComparer
    {
        private string strColumnName = "";

        /// <summary>
        /// This class sorts rows using the grid cell value for a given column.  Integer cells are compared
        /// as numbers; all others are compared as text.
        /// </summary>
        public IPCNumDenColumnSortComparer()
        {
        }

        /// <summary>
        /// This class sorts rows using the grid cell value for a given column.  Integer cells are compared
        /// as numbers; all others are compared as text.
        /// </summary>
        /// <param name="ColumnName">The name of the grid column to sort on (using the GRID column name, not the sql data table field name).</param>
        public IPCNumDenColumnSortComparer(string ColumnName)
        {
            strColumnName = ColumnName;
        }

        public int Compare(object x, object y)
        {
            UltraGridCell cellX = (UltraGridCell)x;
            UltraGridCell cellY = (UltraGridCell)y;

            object obj1 = cellX.Row.GetCellValue(cellX.Band.Columns[strColumnName]);
            object obj2 = cellY.Row.GetCellValue(cellY.Band.Columns[strColumnName]);

            // The comparison is numeric only when both values are integers. If one side is not,
            // such as 10 against "n/a", the pair is compared as text.
            if (iCareUtilities.IsInteger(obj1) && iCareUtilities.IsInteger(obj2))
            {
                if (iCareUtilities.UGCToInt(cellX.Row, strColumnName) > iCareUtilities.UGCToInt(cellY.Row, strColumnName))
                {
                    return 1;
                }
                else if (iCareUtilities.UGCToInt(cellX.Row, strColumnName) == iCareUtilities.UGCToInt(cellY.Row, strColumnName))
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
                return String.Compare(iCareUtilities.UGCToStr(cellX.Row, strColumnName), iCareUtilities.UGCToStr(cellY.Row, strColumnName));
        }
    }


}
