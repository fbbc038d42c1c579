/*
 * Orders grid cells by date after removing the text "Refused " from each value, so a refused entry
 * compares by its date. DateTime.TryParse sets DateTime.MinValue when parsing fails, so a value
 * that is not a date sorts ahead of every real date.
 */
using Infragistics.Win.UltraWinGrid;
using System.Collections;

namespace GalvoZa.iCare
{
	public class EmployeeHealthSortComparer : IComparer
	{
		public EmployeeHealthSortComparer()
		{
		}

		public int Compare(object x, object y)
		{
			UltraGridCell iXCell = (UltraGridCell)x;
			UltraGridCell iYCell = (UltraGridCell)y;

			string strxCellValue = iXCell.Value.ToString().Replace("Refused ", "");
			string stryCellValue = iYCell.Value.ToString().Replace("Refused ", "");


			System.DateTime dtxCellValue;
			var isCellParsedX = System.DateTime.TryParse(strxCellValue, out dtxCellValue);
			System.DateTime dtyCellValue;
			var isCellParsedY = System.DateTime.TryParse(stryCellValue, out dtyCellValue);

			var returnIt = System.DateTime.Compare(dtxCellValue, dtyCellValue);

			return returnIt;
		}
	}
}
