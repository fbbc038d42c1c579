/*
 * Sorts grid cells by the number each value starts with. CareMgmtMeasurementSortComparer reads the
 * compared cell's own value, while PCCMeasurementSortComparer2 ignores the cell's value and reads
 * the VALUE column of the cell's row. Both run the same private ExtractNumeric and order the
 * results with decimal.Compare.
 */
using Infragistics.Win.UltraWinGrid;
using System.Collections;
using System.Text;
using System.Diagnostics;
using System;

namespace GalvoZa.iCare
{
	public class CareMgmtMeasurementSortComparer : IComparer
	{
		public CareMgmtMeasurementSortComparer()
		{
		}

		/// <summary>
		/// Convert.ToString turns a null cell value into an empty string, so a blank cell reaches
		/// ExtractNumeric and gets -1. The Debug.WriteLine calls are compiled only into DEBUG
		/// builds and do not affect the result.
		/// </summary>
		public int Compare(object x, object y)
		{
			UltraGridCell iXCell = (UltraGridCell)x;
			UltraGridCell iYCell = (UltraGridCell)y;

			string strxCellValue = Convert.ToString(iXCell.Value);
			string stryCellValue = Convert.ToString(iYCell.Value);

			decimal decxCellValue = ExtractNumeric(strxCellValue);
			decimal decyCellValue = ExtractNumeric(stryCellValue);
			Debug.WriteLine("decxCellValue = " + decxCellValue.ToString());
			Debug.WriteLine("decyCellValue = " + decyCellValue.ToString());
			return decimal.Compare(decxCellValue, decyCellValue);
		}

		// Extract a string's leading numeric value (not just any numbers encountered in the string)
		private decimal ExtractNumeric(string strInput)
		{
			// Only digits, comma and period count, so the scan stops at the first sign, space or
			// letter. "12.5 mg" gives 12.5, while "-5" and "<10" give -1, the same as a blank.
			string strTestChars = "0123456789,.";
			StringBuilder myStrb = new StringBuilder();
			for (int i = 0; i < strInput.Length; i++)
			{
				if (strTestChars.Contains(strInput[i].ToString()))
				{
					myStrb.Append(strInput[i]);
				}
				else
				{
					break;
				}
			}

			// With no leading digit the result is -1, which sorts below every reading of zero or
			// more.
			if (myStrb.ToString() == "")
			{
				return -1;
			}

			// The collected text is parsed with the current culture's number format, so under
			// en-US "1,250" reads as 1250.
			return Convert.ToDecimal(myStrb.ToString());
		}
	}



	public class PCCMeasurementSortComparer2 : IComparer
	{
		public PCCMeasurementSortComparer2()
		{
		}

		public int Compare(object x, object y)
		{
			UltraGridCell iXCell = (UltraGridCell)x;
			UltraGridCell iYCell = (UltraGridCell)y;

			// Every cell in a column sorted with this comparer is ordered by its row's VALUE
			// column, whatever column the cell belongs to. Indexing Columns["VALUE"] requires the
			// band to have that column.
			object strxCellValue = iXCell.Row.GetCellValue(iXCell.Band.Columns["VALUE"]);
			object stryCellValue = iYCell.Row.GetCellValue(iYCell.Band.Columns["VALUE"]);

			decimal decxCellValue = ExtractNumeric(Convert.ToString(strxCellValue));
			decimal decyCellValue = ExtractNumeric(Convert.ToString(stryCellValue));
			Debug.WriteLine("decxCellValue = " + decxCellValue.ToString());
			Debug.WriteLine("decyCellValue = " + decyCellValue.ToString());
			return decimal.Compare(decxCellValue, decyCellValue);
		}

		// Extract a string's leading numeric value; a value without one yields -1.
		private decimal ExtractNumeric(string strRange)
		{
			string strTestChars = "0123456789,.";
			StringBuilder myStrb = new StringBuilder();
			for (int i = 0; i < strRange.Length; i++)
			{
				if (strTestChars.Contains(strRange[i].ToString()))
				{
					myStrb.Append(strRange[i]);
				}
				else
				{
					break;
				}
			}

			// Like the care management comparer, a value with no leading number sorts low.
			if (myStrb.ToString() == "")
			{
				return -1;
			}

			return Convert.ToDecimal(myStrb.ToString());
		}
	}
}
