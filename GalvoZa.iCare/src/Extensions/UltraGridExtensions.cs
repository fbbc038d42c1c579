using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

namespace GalvoZa.iCare.Extensions
{
    public static class UltraGridExtensions
    {
        /// <summary>
        /// Checks to see if the grid contains a column with the provided name
        /// </summary>
        /// <param name="me">Grid whose columns are examined</param>
        /// <param name="columnName">Column name to check for existence</param>
        /// <returns>True if the column exists, otherwise false</returns>
        public static bool ContainsColumn(this UltraGrid me, string columnName)
        {
            // Only the top band's columns are checked, not child bands.
            return me.Rows.Band.Columns.Contains(columnName);
        }

        /// <summary>
        /// Returns the value of the first column containing a non-null, non-empty value
        /// </summary>
        /// <param name="me">Row to search in</param>
        /// <param name="colNames">List of candidate columns</param>
        /// <returns>String (non-null) containing the first non-null or empty value found in the candidate columns</returns>
        public static string FirstColWithValue(this UltraGridRow me, params string[] colNames)
        {
            foreach (var colName in colNames)
            {
                var val = me.Str(colName);
                // Whitespace-only values are skipped as well as empty ones, so a column holding
                // only spaces does not count.
                if (!string.IsNullOrWhiteSpace(val))
                {
                    return val;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the grid cell clicked on
        /// </summary>
        /// <param name="me">Grid to search in for clicked cell</param>
        /// <returns>The cell clicked on</returns>
        public static UltraGridCell GetClickedCell(this UltraGrid me)
        {
            // Uses the cursor's current position, so it is only meaningful while handling a mouse
            // event. Returns null when the point is not over a cell.
            return me.DisplayLayout.UIElement.ElementFromPoint(me.PointToClient(Cursor.Position))?.GetContext(typeof(UltraGridCell), true) as UltraGridCell;
        }

        /// <summary>
        /// Does null conversion and conversion to string for the passed column name
        /// </summary>
        /// <param name="columnName">The targeted column.</param>
        /// <returns>Empty string or the Cell Value as a string</returns>
        public static string Str(this UltraGridRow me, string columnName)
        {
            // A missing column or a null value both give an empty string rather than throwing.
            if (!me.Band.Columns.Exists(columnName)) return string.Empty;
            return me.GetCellValue(columnName)?.ToString() ?? "";
        }

        /// <summary>
        /// Does null conversion and conversion to string for the passed column name
        /// </summary>
        /// <param name="columnInd">The column index.</param>
        /// <returns>Empty string or the Cell Value as a string</returns>
        public static string Str(this UltraGridRow me, int columnInd)
        {
            // Unlike the name-based overload, this returns the cell's displayed text and throws
            // for an index out of range.
            return me.Cells[columnInd].Text;
        }
    }
}
