/*
 * Orders grid cells by a named column of their rows, numerically by default. If either value reads
 * EXCLUDED in any letter case, both values are compared as text instead.
 */
using Infragistics.Win.UltraWinGrid;
using System.Collections;

namespace GalvoZa.iCare
{
	public class MUColumnSortComparer : IComparer
	{
		string strColumnName;

		public MUColumnSortComparer()
		{
			strColumnName = "";
		}

		public MUColumnSortComparer(string ColumnName)
		{
			strColumnName = ColumnName;
		}

		public int Compare(object x, object y)
		{
			UltraGridCell iXCell = (UltraGridCell)x;
			UltraGridCell iYCell = (UltraGridCell)y;

			object xCellValue = iXCell.Row.GetCellValue(iXCell.Band.Columns[strColumnName]);
			object yCellValue = iYCell.Row.GetCellValue(iYCell.Band.Columns[strColumnName]);

			// If either cell is excluded, use the default string comparison
			if ((xCellValue.ToString().ToUpper() == "EXCLUDED") || (yCellValue.ToString().ToUpper() == "EXCLUDED"))
			{
				return string.Compare(iCareUtilities.UGCToStr(iXCell.Row, strColumnName), iCareUtilities.UGCToStr(iYCell.Row, strColumnName));
			}
			else
			{
				// Otherwise, do a numeric comparison
				decimal decXCellValue = iCareUtilities.UGCToDec(iXCell.Row, strColumnName);
				decimal decYCellValue = iCareUtilities.UGCToDec(iYCell.Row, strColumnName);

				if (iCareUtilities.IsNumeric(decXCellValue) && iCareUtilities.IsNumeric(decYCellValue))
				{
					if (decXCellValue > decYCellValue)
					{
						return 1;
					}
					else if (decXCellValue == decYCellValue)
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
}
