/*
 * Orders grid cells with numbers first and text after. Two numeric values compare as decimals, a
 * numeric value precedes a non-numeric one, and two text values compare case-insensitively.
 * Conversion and parsing use the invariant culture, so the order does not change with the user's
 * regional settings.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Globalization;

namespace GalvoZa.iCare
{
	public class PCCMeasurementSortComparer : IComparer
	{
		public PCCMeasurementSortComparer()
		{
		}

		public int Compare(object x, object y)
		{
			UltraGridCell iXCell = (UltraGridCell)x;
			UltraGridCell iYCell = (UltraGridCell)y;

			string strxCellValue = System.Convert.ToString(iXCell.Value, CultureInfo.InvariantCulture);
			string stryCellValue = System.Convert.ToString(iYCell.Value, CultureInfo.InvariantCulture);

			// If both rows are numeric, then compare numerically
			if (IsNumeric(strxCellValue) && IsNumeric(stryCellValue))
			{
				decimal decxCellValue;
				bool isCellParsedX;
				decimal decyCellValue;
				bool isCellParsedY;

				// NumberStyles.Any accepts thousands separators, so "1,200" reads as 1200 and
				// sorts after "950". A value such as "1e30" passes the double test but exceeds
				// decimal's range, so TryParse leaves it at 0.
				isCellParsedX = decimal.TryParse(strxCellValue, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out decxCellValue);
				isCellParsedY = decimal.TryParse(stryCellValue, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out decyCellValue);

				return decimal.Compare(decxCellValue, decyCellValue);
			}

			// If one is number and the other is not, then one takes precedence
			if (IsNumeric(strxCellValue))
			{
				return -1;
			}
			if (IsNumeric(stryCellValue))
			{
				return 1;
			}

			// Otherwise they're all text, so use a string comparison
			return string.Compare(strxCellValue, stryCellValue, true);
		}

		private static bool IsNumeric(object Expression)
		{
			bool functionReturnValue = false;
			functionReturnValue = double.TryParse(System.Convert.ToString(Expression), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out double x);
			return functionReturnValue;
		}
	}
}
