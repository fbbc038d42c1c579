/*
 * Orders grid cells by a named column of their rows, in the same way as ColumnSortComparer. Values
 * are compared as integers through iCareUtilities.UGCToInt when iCareUtilities.IsInteger accepts
 * both, and otherwise as text from iCareUtilities.UGCToStr.
 */
using Infragistics.Win.UltraWinGrid;
using System.Collections;

namespace GalvoZa.iCare
{
	public class MUNumDenColumnSortComparer : IComparer
	{
		string strColumnName;

		public MUNumDenColumnSortComparer()
		{
			strColumnName = "";
		}

		public MUNumDenColumnSortComparer(string ColumnName)
		{
			strColumnName = ColumnName;
		}

		public int Compare(object x, object y)
		{
			UltraGridCell iXCell = (UltraGridCell)x;
			UltraGridCell iYCell = (UltraGridCell)y;

			object xCellValue = iXCell.Row.GetCellValue(iXCell.Band.Columns[strColumnName]);
			object yCellValue = iYCell.Row.GetCellValue(iYCell.Band.Columns[strColumnName]);

			// If one value fails the integer test, the pair goes to the text branch. "15" sorts
			// after "7" only when both pass; as text, "15" sorts before "7".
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
