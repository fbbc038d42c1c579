/*
 * Orders grid rows by the decimal in their PERCENT column, read through iCareUtilities.UGCToDec,
 * whichever column the compared cells belong to.
 */
using Infragistics.Win.UltraWinGrid;
using System.Collections;

namespace GalvoZa.iCare
{
	public class PercentMetSortComparer : IComparer
	{

		public PercentMetSortComparer()
		{
		}

		public int Compare(object x, object y)
		{
			UltraGridCell iXCell = (UltraGridCell)x;
			UltraGridCell iYCell = (UltraGridCell)y;

			return decimal.Compare(iCareUtilities.UGCToDec(iXCell.Row, "PERCENT"), iCareUtilities.UGCToDec(iYCell.Row, "PERCENT"));
		}
	}
}
