/*
 * Adds grid and display helpers: an extension that reads a cell as text, fixed date format strings
 * for display and for Excel, and a mapping from certain column keys to header captions.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare

{
	public static partial class iCareUtilities
	{ 

		#region UGCToStr

		//Supporting Sub-Routine: UG Cell Value to String
		public static string UGCToStr(this UltraGridRow row, string strColumnName)
		{
			String returnval;
			object ogridVal;

			try 
			{
				//Assume error state...
				returnval = string.Empty;

				//Attempt to find the specified column name in the ugrid DisplayLayout Columns collection.
				if (row.Band.Columns.Exists(strColumnName))
				{
					// GetCellValue is used only after Exists confirms the key, and a missing key
					// shows a message box and returns empty.
					ogridVal = row.GetCellValue(row.Band.Columns[strColumnName]);
				}
				else
				{
					MessageBox.Show("Invalid Column Name Referenced: " + strColumnName);
					return string.Empty;
				}

				//Determine if the value is a Database NULL value.  If not, then attempt to
				//perform the conversion.
				if (ogridVal.GetType() == typeof(System.DBNull))
				{
					// DBNull, a null value and any exception all give string.Empty; a null value
					// fails at GetType above and lands in the catch.
					return string.Empty;
				} 
				else
				{
					string strPretrim;
					strPretrim = ogridVal.ToString();
					// A ToString result of null also gives empty rather than null.
					if (strPretrim == null)
					{
						return string.Empty;
					}
					else
					{
						returnval = strPretrim;
						return returnval;
					}
				}
			}
			catch
			{
				//...and Error State Confirmed.
				return string.Empty;
			}
		}

		#endregion UGCToStr

		#region DateDispFormat

		public static string DateDispFormat()
		{
			return "MMM dd, yyyy"; 
		}

		#endregion

		#region DateTimeDispFormat

		/// <summary>
		/// A .NET custom format string; "tt" adds the AM or PM designator.
		/// </summary>
		public static string DateTimeDispFormat()
		{
			return "MMM dd, yyyy hh:mm tt"; 
		}

		#endregion

		#region DateDispFormatExcel

		public static string DateDispFormatExcel()
		{
			return "MMM dd, yyyy"; 
		}

		#endregion

		#region DateTimeDispFormatExcel

		/// <summary>
		/// The Excel variant uses Excel's "AM/PM" token in place of the .NET "tt".
		/// </summary>
		public static string DateTimeDispFormatExcel()
		{
			return "MMM dd, yyyy hh:mm AM/PM"; 
		}

		#endregion

		#region MapBlankColHdr

		public static string MapBlankColHdr(string strColKey)
		{
			string returnval;

			// Returns a caption for known keys and otherwise returns the key unchanged, so
			// "STATUS" gives "Status" and "NAME" gives "NAME".
			switch (strColKey)
			{
				case "FLAG_INDICATOR" :
					returnval = "Flag Ind.";
					break;
				case "FLAGS" :
					returnval = "Flag Ind.";
					break;
				case "MANUAL_FLAG" :
					returnval = "Manually Added";
					break;
				case "SHARE_ACCESS" :
					returnval = "Share Indicator";
					break;
				case "STATUS" :
					returnval = "Status";
					break;
				case "TICKLER_INDICATOR" :
					returnval = "Tickler Ind.";
					break;
				default:
					returnval = strColKey;
					break;
			}
			return returnval;
		}

		#endregion
	}
}
