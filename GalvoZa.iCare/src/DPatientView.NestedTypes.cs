using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare
{
	public partial class DPatientView : System.Windows.Forms.Form
	{
		//Patient Data Export
		public class MultipleItemEditorReg : GalvoZa.iCare.Controls.MultipleItemEditor 
		{			
			public override void utbmMain_ToolClick(object sender, ToolClickEventArgs e)
			{
				switch(e.Tool.Key)
				{
					case "Add":
					{
						// New rows are only added once the grid is bound.
						if(UltraGrid.DataSource != null) 
						{
							UltraGrid.Rows.Band.AddNew();	
						}
						break;
					}
					case "Edit":
					case "Delete":
					{				
						// Delete acts on the active row; with none selected the tool does nothing.
						if(UltraGrid.ActiveRow != null) 
						{
							switch(e.Tool.Key)
							{										
								case "Edit":
								{
									break;
								}
								case "Delete":
								{
									UltraGrid.ActiveRow.Delete();
									break;
								}
							}
						}
						break;
					}
					case "OK":
					{
						// A before-handler that sets Cancel stops the after-event from being
						// raised.
						CancelEventArgs ez = new CancelEventArgs();
						OnBeforeOKClick(ez);
						if (ez.Cancel)
							return;
						OnAfterOKClick(new System.EventArgs());
						break;
					}
					case "Cancel":
					{
						// As with OK, setting Cancel in the before-handler keeps the after-event
						// from firing.
						CancelEventArgs ez = new CancelEventArgs();
						OnBeforeCancelClick(ez);
						if (ez.Cancel)
							return;

						OnAfterCancelClick(new System.EventArgs());
						break;
					}
				}
			}
		}
		public class PCCMeasurementSortComparer : System.Collections.IComparer  
		{			
			public PCCMeasurementSortComparer()  
			{			
			}

			public int Compare(Object x, Object y)  
			{
				UltraGridCell cX = (UltraGridCell)x;
				UltraGridCell cY = (UltraGridCell)y;
				string strVal =       Convert.ToString(cX.Value, CultureInfo.InvariantCulture);
				string strVal2 =      Convert.ToString(cY.Value, CultureInfo.InvariantCulture);
				// Both cells must parse as numbers to be compared by value, so "10" sorts after
				// "9" rather than before it.
				if (IsNumeric(strVal) && IsNumeric(strVal2))
				{
					// Each value passing the double test is read as decimal here. A value beyond
					// decimal's range, such as "1e300", fails this parse and sorts as 0.
					decimal dVal;   decimal.TryParse(strVal, System.Globalization.NumberStyles.Any, NumberFormatInfo.InvariantInfo, out dVal);
					decimal dVal2;  decimal.TryParse(strVal2, System.Globalization.NumberStyles.Any, NumberFormatInfo.InvariantInfo, out dVal2);
					return decimal.Compare(dVal, dVal2);
				} else if (IsNumeric(strVal))
				{   //cX.Value is a number and cY is not so, place cX before cY
					return -1;  
				} else if (IsNumeric(strVal2))
				{   //cX.Value is not a number and cY is so, place cX after cY
					return 1;   
				} else
				{   //if cX.Value or cY are NaN then compare as strings
					// Neither value is numeric, so they compare as text, ignoring case.
					return String.Compare(strVal, strVal2, true);
				}
			}
			/// <summary>
			/// Any number style with the invariant culture, so "1,000" counts as 1000 and "(5)" as
			/// -5 whatever the user's locale.
			/// </summary>
			private static bool IsNumeric(object Expression)
			{
				// Variable to collect the Return value of the TryParse method.
				bool isNum;

				// Define variable to collect out parameter of the TryParse method. If the conversion fails, the out parameter is zero.
				double retNum;

				// The TryParse method converts a string in a specified style and culture-specific format to its double-precision floating point number equivalent.
				// The TryParse method does not generate an exception if the conversion fails. If the conversion passes, True is returned. If it does not, False is returned.
				isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, NumberFormatInfo.InvariantInfo, out retNum);
				return  isNum;
			}
		}
		delegate void delOpenWindowFromList(string strWindowKey);
	}
}
