/*
 * Orders grid cells by a named column of their rows. The values are compared as integers when
 * iCareUtilities.IsInteger accepts both of them, and otherwise as text from
 * iCareUtilities.UGCToStr.
 */
using Infragistics.Win.UltraWinGrid;
using System.Collections;

namespace GalvoZa.iCare
{
	public class ColumnSortComparer : IComparer
	{
		string strColumnName;

		/// <summary>
		/// The column name is fixed at construction and used for every comparison; this
		/// parameterless form leaves it empty.
		/// </summary>
		public ColumnSortComparer()
		{
			strColumnName = "";
		}

		public ColumnSortComparer(string ColumnName)
		{
			strColumnName = ColumnName;
		}

		public int Compare(object x, object y)
		{
			UltraGridCell iXCell = (UltraGridCell)x;
			UltraGridCell iYCell = (UltraGridCell)y;

			object xCellValue = iXCell.Row.GetCellValue(iXCell.Band.Columns[strColumnName]);
			object yCellValue = iYCell.Row.GetCellValue(iYCell.Band.Columns[strColumnName]);

			// Both values must pass the integer test. If either fails, the pair is compared as
			// text, where "12" orders before "9".
			if (iCareUtilities.IsInteger(xCellValue) && iCareUtilities.IsInteger(yCellValue))
			{
				if (iCareUtilities.UGCToInt(iXCell.Row, strColumnName) > iCareUtilities.UGCToInt(iYCell.Row, strColumnName))
				{
					return 1;
				}
				else if ((iCareUtilities.UGCToInt(iXCell.Row, strColumnName) == iCareUtilities.UGCToInt(iYCell.Row, strColumnName)))
				{
					return 0;
				}
				else
				{
					return -1;
				}
			}
			else
			{
				// do a default string compare
				return string.Compare(iCareUtilities.UGCToStr(iXCell.Row, strColumnName), iCareUtilities.UGCToStr(iYCell.Row, strColumnName));
			}
		}
	}
}
