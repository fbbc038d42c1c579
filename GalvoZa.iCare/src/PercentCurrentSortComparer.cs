/*
 * Orders grid rows by the decimal in their PER_CURRENT column, read through
 * iCareUtilities.UGCToDec, whichever column the compared cells belong to.
 */
using Infragistics.Win.UltraWinGrid;
using System.Collections;

namespace GalvoZa.iCare
{
	public class PercentCurrentSortComparer : IComparer
	{

		public PercentCurrentSortComparer()
		{
		}

		public int Compare(object x, object y)
		{
			UltraGridCell iXCell = (UltraGridCell)x;
			UltraGridCell iYCell = (UltraGridCell)y;

			return decimal.Compare(iCareUtilities.UGCToDec(iXCell.Row, "PER_CURRENT"), iCareUtilities.UGCToDec(iYCell.Row, "PER_CURRENT"));
		}
	}
}
