/*
 * Orders grid cells by the date their text parses to, so the grid can sort a date column
 * chronologically.
 */
using Infragistics.Win.UltraWinGrid;
using System.Collections;
using System;

namespace GalvoZa.iCare
{
	/// <summary>
	/// Sorts by the parsed date; unparseable text becomes DateTime.MinValue and sorts first.
	/// </summary>
	public class FindingsSortComparer : IComparer
	{
		public FindingsSortComparer()
		{
		}

		public int Compare(object x, object y)
		{
			UltraGridCell iXCell = (UltraGridCell)x;
			UltraGridCell iYCell = (UltraGridCell)y;

			System.DateTime dtxCellValue;
			// DateTime.TryParse follows the current culture, so the same text may give a different
			// date, or fail, on a machine with another date format.
			var isCellParsedX = System.DateTime.TryParse(Convert.ToString(iXCell.Value), out dtxCellValue);
			System.DateTime dtyCellValue;
			var isCellParsedY = System.DateTime.TryParse(Convert.ToString(iYCell.Value), out dtyCellValue);

			var returnIt = System.DateTime.Compare(dtxCellValue, dtyCellValue);

			return returnIt;
		}
	}
}
