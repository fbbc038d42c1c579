using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalvoZa.iCare.Controls;
using System.Drawing.Printing;

namespace GalvoZa.iCare
{
	public partial class DPccEdit : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds one caret-delimited command for the row, in this order: command name, DFN,
		/// VFILE_NUMBER from the first Event Params row, the Y/N "more" flag, the visit pairs, then
		/// the event pairs. It returns true only when the server's first result row has RESULT "1".
		/// An empty result table returns false without showing any message.
		/// </summary>
		private bool SaveRowToRPMS(UltraGridRow ugr, bool bMore)
		{
			// Separates CODE=value pairs inside each of the two pair groups. Carets separate the
			// groups themselves.
			char chSep = '\u001C';

			bool bResult = false;
			string sInsert = string.Empty;
			string sVisitArr = string.Empty;
			string sColumn = string.Empty;
			string sCode = string.Empty;
			string sCodeType = string.Empty;
			string sValue = string.Empty;

			sInsert = "BQI ADD NEW VFILE ENTRY";
			sInsert = sInsert + "^" + iCareUtilities.UGCToStr(ugr, "DFN");
			// Rows[0] must exist. An empty Event Params table throws here, before anything is
			// sent.
			sInsert = sInsert + "^" + iCareUtilities.RowToValStr(m_dsPCCEdit.Tables["Event Params"].Rows[0], "VFILE_NUMBER");
			sInsert = sInsert + "^";
			// The flag goes out as "Y" or "N", never empty, so the positions of the fields after
			// it stay fixed.
			if (bMore)
			{
				sInsert = sInsert + "Y";
			}
			else
			{
				sInsert = sInsert + "N";
			}

			// Every visit parameter is sent, even one whose value is empty. The server always
			// receives the full set of codes.
			foreach (DataRow dr in m_dsPCCEdit.Tables["Visit Params"].Rows)
			{
				sColumn = iCareUtilities.RowToValStr(dr, "INTERNAL_COLUMN");
				sCode = iCareUtilities.RowToValStr(dr, "CODE");
				sCodeType = iCareUtilities.RowToValStr(dr, "CODE_TYPE");

				// Only codes other than D and M read the grid cell here. An M code takes its value
				// from the matching form control.
				if (sCodeType != "D" && sCodeType != "M")
				{
					sValue = iCareUtilities.UGCToStr(ugr, sColumn);

					// An unselected location is sent as an empty value
					if (sCode == "APCDLOC" && sValue == "-1")
					{
						sValue = string.Empty;
					}
				}
				else if (sCodeType == "M")
				{
					// Multiple modifiers
					sValue = GetControlValue(GetControl(sCode));
				}
				else if (sCodeType == "D")
				{
					// Do not re-format datetime values
					if (sColumn.Contains("DATETIME"))
					{
						DateTime dtVal = iCareUtilities.UGCToDT(ugr, sColumn);
						sValue = dtVal.ToString(iCareUtilities.DateTimeDispFormat());
					}
					else
					{
						DateTime dtVal = iCareUtilities.UGCToDT(ugr, sColumn);
						sValue = dtVal.ToString(iCareUtilities.DateDispFormat());
					}
				}

				// We build our delimited string arr of values here.
				if (sVisitArr != string.Empty)
				{
					// The separator goes only between pairs, so two pairs give "A=1<FS>B=2" with
					// nothing leading or trailing.
					sVisitArr += chSep;
				}
				sVisitArr = sVisitArr + sCode + "=" + sValue;
			}

			// Add the our param joined string here
			sInsert = sInsert + "^" + sVisitArr;
			// Cleared so the event pairs start a fresh group instead of continuing the visit
			// group.
			sVisitArr = string.Empty;

			// Again for "Event Params"
			foreach (DataRow dr in m_dsPCCEdit.Tables["Event Params"].Rows)
			{
				// Event parameters with an empty ACTION are left out of the command entirely.
				if (iCareUtilities.RowToValStr(dr, "ACTION") != string.Empty)
				{
					sColumn = iCareUtilities.RowToValStr(dr, "INTERNAL_COLUMN");
					sCode = iCareUtilities.RowToValStr(dr, "CODE");
					sCodeType = iCareUtilities.RowToValStr(dr, "CODE_TYPE");

					if (sCodeType == "M")
					{
						// Multiple modifiers
						sValue = string.Empty;
						// The modifiers come from a DataTable kept in the cell's Tag. A missing
						// column or an empty Tag sends the code with an empty value.
						if (ugr.Band.Columns.Exists(sCode) && ugr.Cells[sCode].Tag != null)
						{
							DataTable dtModifiers = (DataTable)ugr.Cells[sCode].Tag;

							if (dtModifiers != null)
							{
								// Track the column we are building
								int iColNo = 0;

								foreach (System.Data.DataColumn dc in dtModifiers.Columns)
								{
									string sModValue = string.Empty;

									// Track the row number we are building
									int iRowNo = 0;

									// Within one modifier column, the row values are joined with
									// 0x1D. Each column's joined string is then appended to sValue
									// in column order; a column after the first goes out as a pair
									// of its own, its name and '=' after the pair separator.
									foreach (System.Data.DataRow drMod in dtModifiers.Rows)
									{
										// See what our current column is
										if (iRowNo > 0)
										{
											sModValue += (char)0x1d;
										}
										sModValue += iCareUtilities.RowToValStr(drMod, dc.ColumnName);

										// Increment our recordset row number
										iRowNo++;
									}
									if (iColNo > 0)
									{
										sValue += chSep + dc.ColumnName + "=";
									}
									sValue += sModValue;

									// Increment our column number
									iColNo++;
								}
							}
						}
					}
					else if (ugr.Band.Columns[sColumn].DataType == typeof(System.DateTime))
					{
						// Do not re-format datetime values
						if (sColumn.Contains("DATETIME"))
						{
							DateTime dtVal = iCareUtilities.UGCToDT(ugr, sColumn);
							sValue = dtVal.ToString(iCareUtilities.DateTimeDispFormat());
						}
						else
						{
							DateTime dtVal = iCareUtilities.UGCToDT(ugr, sColumn);
							sValue = dtVal.ToString(iCareUtilities.DateDispFormat());
						}
					}
					else
					{
						// Anything that is not a modifier or a DateTime column is sent as the
						// cell's string form.
						sValue = iCareUtilities.UGCToStr(ugr, sColumn);
					}

					// We build our delimited string arr of values here.
					if (sVisitArr != string.Empty)
					{
						sVisitArr += chSep;
					}
					sVisitArr = sVisitArr + sCode + "=" + sValue;
				}
			}
			// Add the our param joined string here
			sInsert = sInsert + "^" + sVisitArr;

			// Get our action results
			System.Data.DataTable dtPCC = iCareDocumentManager.Current.RPMSDataTable(sInsert, "tmp_Result");
			if (dtPCC.Rows.Count > 0)
			{
				// Check to see if our record was added correctly
				if (iCareUtilities.RowToValStr(dtPCC.Rows[0], "RESULT") != "1")
				{
					// Something went wrong
					System.Windows.Forms.MessageBox.Show(this, "Unable to save the record successfully to RPMS.", string.Empty, System.Windows.Forms.MessageBoxButtons.OK);
				}
				else
				{
					// Records that at least one save reached the server during this session.
					bResult = true;

					// Keep track that we have added at least one item
					m_bAddDuringSession = true;
				}
			}
			return bResult;
		}



		/// <summary>
		/// Ctrl.Tag must hold the control's definition DataRow, and CODE_TYPE picks the cast. X, N
		/// and W are TextBoxes, C is a ComboBox, T is a ComboBox or LabelLookup, and D is an
		/// UltraDateTimeEditor. Any other type is ignored.
		/// </summary>
		private void SetControlValue(System.Windows.Forms.Control ctrl, string strValue)
		{
			string strControlType = iCareUtilities.RowToValStr((System.Data.DataRow)ctrl.Tag, "CODE_TYPE");

			if (strControlType == "X" || strControlType == "N" || strControlType == "W")
			{
				((System.Windows.Forms.TextBox)ctrl).Text = strValue;
			}
			else if (strControlType == "C")
			{
				((System.Windows.Forms.ComboBox)ctrl).SelectedValue = strValue;
			}
			else if (strControlType == "T")
			{
				if (ctrl.GetType() == typeof(LabelLookup))
				{
					// A LabelLookup is left unchanged.
					;
				}
				else
				{
					((System.Windows.Forms.ComboBox)ctrl).SelectedValue = strValue;
				}
			}
			else if (strControlType == "D")
			{
				// Strip any quotes from the value
				strValue = strValue.Replace("\"", "");

				DateTime dtSetValue;

				// A value that does not parse as a date leaves the editor's current date in place,
				// with no error.
				if (DateTime.TryParse(strValue, out dtSetValue))
				{
					((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)ctrl).DateTime = dtSetValue;
				}
			}
		}

		/// <summary>
		/// Writes to the row currently selected in bsPCC. A key with no matching column is ignored,
		/// as is a column type other than String, DateTime, Int32 or Double. A value that cannot be
		/// parsed for a typed column throws ArgumentException with parameter name "PARMS", and the
		/// row is left unchanged.
		/// </summary>
		private void SetHiddenFieldValue(string strFieldKey, string strValue)
		{
			DataRow dr = ((System.Data.DataRowView)bsPCC.Current).Row;
			if (dr.Table.Columns.Contains(strFieldKey))
			{//we will only set the field value if the column exists
				DataColumn dc = dr.Table.Columns[strFieldKey];
				if (dc.DataType == System.Type.GetType("System.String"))
				{
					dr[strFieldKey] = strValue;
				}
				else if (dc.DataType == System.Type.GetType("System.DateTime"))
				{//check to see if we can parse accordingly
					DateTime dtVal;
					if (DateTime.TryParse(strValue, out dtVal))
					{
						dr[strFieldKey] = dtVal;
					}
					else
					{
						throw new System.ArgumentException("Invalid DateTime trigger result value for field: " + strFieldKey, "PARMS");
					}
				}
				else if (dc.DataType == System.Type.GetType("System.Int32"))
				{
					int iVal;
					if (int.TryParse(strValue, out iVal))
					{
						dr[strFieldKey] = iVal;
					}
					else
					{
						throw new System.ArgumentException("Invalid integer trigger result value for field: " + strFieldKey, "PARMS");
					}
				}
				else if (dc.DataType == System.Type.GetType("System.Double"))
				{
					double dVal;
					if (double.TryParse(strValue, out dVal))
					{
						dr[strFieldKey] = dVal;
					}
					else
					{
						throw new System.ArgumentException("Invalid numeric (double) trigger result value for field: " + strFieldKey, "PARMS");
					}
				}

			}
		}

		/// <summary>
		/// Same conversion rules as SetHiddenFieldValue, applied to a given row instead of the
		/// binding's current row.
		/// </summary>
		private void SetHiddenMIECellValue(DataRow dr, string strFieldKey, string strValue)
		{
			if (dr.Table.Columns.Contains(strFieldKey))
			{//we will only set the field value if the column exists
				DataColumn dc = dr.Table.Columns[strFieldKey];
				if (dc.DataType == System.Type.GetType("System.String"))
				{
					dr[strFieldKey] = strValue;
				}
				else if (dc.DataType == System.Type.GetType("System.DateTime"))
				{//check to see if we can parse accordingly
					DateTime dtVal;
					if (DateTime.TryParse(strValue, out dtVal))
					{
						dr[strFieldKey] = dtVal;
					}
					else
					{
						throw new System.ArgumentException("Invalid DateTime trigger result value for field: " + strFieldKey, "PARMS");
					}
				}
				else if (dc.DataType == System.Type.GetType("System.Int32"))
				{
					int iVal;
					if (int.TryParse(strValue, out iVal))
					{
						dr[strFieldKey] = iVal;
					}
					else
					{
						throw new System.ArgumentException("Invalid integer trigger result value for field: " + strFieldKey, "PARMS");
					}
				}
				else if (dc.DataType == System.Type.GetType("System.Double"))
				{
					double dVal;
					if (double.TryParse(strValue, out dVal))
					{
						dr[strFieldKey] = dVal;
					}
					else
					{
						throw new System.ArgumentException("Invalid numeric (double) trigger result value for field: " + strFieldKey, "PARMS");
					}
				}

			}
		}

		/// <summary>
		/// Only list data sources can be measured. Any other source keeps the current dropdown
		/// width.
		/// </summary>
		private void setWidthForDropDown(ComboBox cboSizeCheck)
		{
			//
			// Compute the Widest item so that we can resize the ComboBoxes
			//   dropdown width accordingly
			if (cboSizeCheck.DataSource is System.Collections.IList == false)
			{
				return;
			}
			using (Graphics g = cboSizeCheck.CreateGraphics())
			{
				Int32 nMax = 0;
				System.Collections.IList arr = cboSizeCheck.DataSource as System.Collections.IList;
				for (int n = 0, nLen = arr.Count; n < nLen; n++)
				{
					nMax = Math.Max(nMax, (int)g.MeasureString(cboSizeCheck.GetItemText(arr[n]), cboSizeCheck.Font).Width);
				}

			
				// 20 pixels of padding are added to the widest measured item text.
				nMax += 20;

				//
				// Make sure the dropdown doesn't fall off the screen
				//
				int nScreenDiff = this.PointToScreen(new Point(0, this.Left)).X;
				// The width is capped at the primary screen's working width minus the form's
				// screen X position. For example, 1920 - 400 allows at most 1520.
				if (nMax > (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - nScreenDiff))
				{
					nMax = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - nScreenDiff);
				}

				// And, finally, set the width
				cboSizeCheck.DropDownWidth = Math.Max(nMax, cboSizeCheck.Width);
			}
		}

		private void UltraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			MarkCurrentModified();

			DataTable dt;

			// The column Tag is expected to be the column's definition DataRow. Triggers run only
			// when a trigger table comes back.
			dt = GetMIETriggerTable(((DataRow)e.Cell.Column.Tag), e.Cell);

			if (dt != null)
			{
				ProcessMIETriggers(e.Cell, ((DataRowView)e.Cell.Row.ListObject).Row, dt, sender as UltraGrid);
			}
		}

		private void UltraGrid_AfterEnterEditMode(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Fills a newly inserted row from each DEFAULT in the editor's definitions, skipping codes
		/// that the row's table has no column for.
		/// </summary>
		private void UltraGrid_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			UltraGrid ugd = sender as UltraGrid;


			MultipleItemEditor mie = ugd.Parent.Parent as MultipleItemEditor;


			UltraGridRow ugr = e.Row;
			DataRow dr = ((DataRowView)ugr.ListObject).Row;

			if (dr == null)
			{
				return;
			}

			// Each default is handled separately. An ArgumentException from one default is caught,
			// and the remaining defaults are still applied.
			foreach (DataRow drFilter in mie.SubDefDataTable.Rows)
			{
				if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(drFilter, "DEFAULT")) && dr.Table.Columns.Contains(iCareUtilities.RowToValStr(drFilter, "CODE")))
				{//we will only try if we have an override value and the filed is defined in the parent
				//some date conversion will be required for Date/Time fields
					if (dr.Table.Columns[iCareUtilities.RowToValStr(drFilter, "CODE")].DataType != typeof(System.DateTime))
					{
						try
						{
							string strOverrideVal = ReplaceTokenValues(iCareUtilities.RowToValStr(drFilter, "DEFAULT"));

							// Special Case used to default unique numbers generated on the client side
							if (strOverrideVal.Contains("{NEXT") && mie.UltraGrid.DataSource != null)
							{

								// Get our datasource as a datatable
								DataTable dt = null;
								if (mie.UltraGrid.DataSource.GetType() == typeof(DataView))
								{
									// ToTable makes a copy of the view, so only rows visible
									// through the view are counted.
									dt = ((DataView)mie.UltraGrid.DataSource).ToTable();
								}
								else
								{
									dt = (DataTable)mie.UltraGrid.DataSource;
								}

								

								int iCount = 0;
								foreach (DataRow drNext in dt.Rows)
								{
									if (drNext.RowState != DataRowState.Deleted && iCareUtilities.RowToValInt(drNext, iCareUtilities.RowToValStr(drFilter, "CODE")) > iCount)
									{
										iCount = iCareUtilities.RowToValInt(drNext, iCareUtilities.RowToValStr(drFilter, "CODE"));
									}
								}

								// Advance to our new number
								iCount++;

								strOverrideVal = iCount.ToString();

							}
							else
							{
								strOverrideVal = ReplaceTokenValues(strOverrideVal);
							}
							
							// A default of the form "value<FS>text" is stored as the value. The
							// pair is first added to the column's list if it is missing, so the
							// cell can display the text.
							if (strOverrideVal.Contains('\u001C'.ToString()))
							{
								Infragistics.Win.ValueList vl = null;
								UltraDropDown udd = null;
								UltraGridColumn ugGridColumn = ugd.Rows.Band.Columns[iCareUtilities.RowToValStr(drFilter, "CODE")];
								if (ugGridColumn.ValueList != null)
								{
									switch (ugGridColumn.ValueList.GetType().Name)
									{
										case "ValueList":
											vl = (ValueList)ugGridColumn.ValueList;
											break;
										case "UltraDropDown":
											udd = (UltraDropDown)ugGridColumn.ValueList;
											break;
									}
								}
								else
								{
									// A column without a list gets a new ValueList and becomes a
									// drop-down list.
									vl = new Infragistics.Win.ValueList();

									ugGridColumn.ValueList = vl;
									ugGridColumn.Band.Layout.Grid.Rows.Band.Columns[ugGridColumn.Key].ValueList = vl;
									ugGridColumn.Band.Layout.Grid.Rows.Band.Columns[ugGridColumn.Key].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
								}
								
								string[] strParts = strOverrideVal.Split('\u001C');
								bool bFound = false;

								// Items are matched on the value part only. An existing item keeps
								// its own text.
								for (int i = 0; i < ugGridColumn.ValueList.ItemCount; i++)
								{

									if (ugGridColumn.ValueList.GetValue(i).ToString() == strParts[0])
									{
										bFound = true;
										break;
									}
									
								}
								//If its not found, add it to the value list or drop down
								if (!bFound)
								{
									switch (ugGridColumn.ValueList.GetType().Name)
									{
										case "ValueList":
											vl.ValueListItems.Add(strParts[0], strParts[1]);
											break;
										case "UltraDropDown":
											DataTable dtUDD = ((DataView)udd.DataSource).Table;
											DataRow drNew = dtUDD.NewRow();
											drNew["Column1"] = strParts[1];
											drNew["IEN"] = strParts[0];
											dtUDD.Rows.Add(drNew);
											break;
									}

									
								}

								strOverrideVal = strParts[0];
							}
							dr[iCareUtilities.RowToValStr(drFilter, "CODE")] = strOverrideVal;
							mie.UltraGrid.Refresh();
						}
						catch (System.ArgumentException eAex)
						{
							string strMsg = string.Empty;
							if (eAex.Message != null)
							{
								strMsg = eAex.Message;
							}
							else if (eAex.InnerException != null && eAex.InnerException.Message != null)
							{
								strMsg = eAex.InnerException.Message;
							}
						}

					}
					else
					{
						string strOverrideVal = string.Empty;
						try
						{
							strOverrideVal = ReplaceTokenValues(iCareUtilities.RowToValStr(drFilter, "DEFAULT"));
						}
						catch (System.ArgumentException eAex)
						{
							string strMsg = string.Empty;
							if (eAex.Message != null)
							{
								strMsg = eAex.Message;
							}
							else if (eAex.InnerException != null && eAex.InnerException.Message != null)
							{
								strMsg = eAex.InnerException.Message;
							}
						}

						DateTime dtOverrideVal;
						// Quotes are stripped before parsing. An empty or unparsable date default
						// leaves the cell unset.
						strOverrideVal = strOverrideVal.Replace("\"","");
						if (strOverrideVal != string.Empty && DateTime.TryParse(strOverrideVal, out dtOverrideVal))
						{
							
							dr[iCareUtilities.RowToValStr(drFilter, "CODE")] = dtOverrideVal;
							mie.UltraGrid.Refresh();
						}
					}
				}
			}
			// These columns get focus and start in edit mode right after insert. AGRACE is handled
			// last, so it wins when both columns exist.
			if (ugr.Band.Columns.Exists("PBNNAR"))
			{
				ugr.Cells["PBNNAR"].Activate();
				mie.UltraGrid.PerformAction(UltraGridAction.EnterEditMode);
			}
			if (ugr.Band.Columns.Exists("AGRACE"))
			{
				ugr.Cells["AGRACE"].Activate();
				mie.UltraGrid.PerformAction(UltraGridAction.EnterEditMode);
			}
			IsBoundRecordChanging = true;
			UpdateEditWindowButtons();

			// Mark the data as modified
			DataRow drParent = ((DataRowView)bsPCC.Current).Row;

			// Only set to "Y" if we aren't already new, or it's already modified
			if (drParent.RowState != System.Data.DataRowState.Added && drParent.RowState != System.Data.DataRowState.Modified)
			{
				drParent[mie.Name] = "Y";
			}
			
		}


		private void UltraGrid_AfterRowsDeleted(object sender, System.EventArgs e)
		{
			UltraGrid ugd = sender as UltraGrid;
		
			IsBoundRecordChanging = true;

			UpdateEditWindowButtons();

			// Mark the data as modified
			DataRow drParent = ((DataRowView)bsPCC.Current).Row;

			// Only set to "Y" if we aren't already new, or it's already modified
			if (drParent.RowState != System.Data.DataRowState.Added && drParent.RowState != System.Data.DataRowState.Modified)
			{
				MultipleItemEditor mie = ugd.Parent.Parent as MultipleItemEditor;

				drParent[mie.Name] = "Y";
			}


		}

		/// <summary>
		/// Checks visible columns against their definitions and stops at the first failure, so a
		/// row shows at most one error at a time. The required check runs before the uniqueness
		/// check.
		/// </summary>
		private void UltraGrid_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			UltraGrid ugd = sender as UltraGrid;

			DataRow dr = ((DataRowView)e.Row.ListObject).Row;

			//Check to see if we need to generate an error for this row based on req_opt -- and return if so

			ColumnEnumerator ceShown = e.Row.Band.Columns.GetEnumerator();
			while (ceShown.MoveNext())
			{
				UltraGridColumn ugc = ceShown.Current;
				if (!ugc.Hidden)
				{
					//Find the definition row so that we can check whether this is a required field
					MultipleItemEditor mie = (MultipleItemEditor)ugd.Parent.Parent;

					DataRow drSubDef = null;

					foreach (DataRow drTemp in mie.SubDefDataTable.Rows)
					{
						if (iCareUtilities.RowToValStr(drTemp, "CODE") == ugc.Key.ToString())
						{
							drSubDef = drTemp;
							break;
						}
					}

					//Set or clear the column error based on the definition
					if (drSubDef != null)
					{
						if (iCareUtilities.RowToValStr(drSubDef, "REQ_OPT") == "R" && string.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, ugc.Key)) )
						{
							dr.SetColumnError(ugc.Key.ToString(), "A value is required for this field.");
							ugd.Refresh();
							return;
						}
						else
						{
							dr.SetColumnError(ugc.Key.ToString(), null);
						}

						if (iCareUtilities.RowToValStr(drSubDef, "UNIQUE_VAL") == "Y")
						{
							//cVal used to store our count of the same values
							int cVal = 0;
							// The count includes the edited row itself, so a value is a duplicate
							// only when the count exceeds 1.
							foreach (DataRow dr2 in ((DataTable)ugd.DataSource).Rows)
							{
								if (iCareUtilities.RowToValStr(dr2, ugc.Key.ToString()) == iCareUtilities.RowToValStr(dr, ugc.Key.ToString()))
									cVal = cVal + 1;
							}

							//if cVal > 1 mark as an error
							if (cVal > 1)
							{
								dr.SetColumnError(ugc.Key.ToString(), "Duplicates are not allowed in this column.");
								ugd.Refresh();
								return;
							}
							{
								dr.SetColumnError(ugc.Key.ToString(), null);
							}
						}
					}

				}
			}
		}


		private void UltraGrid_BeforeRowDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Runs the same validation when the user leaves a row, using the active row.
			UltraGrid_AfterRowUpdate(sender, new RowEventArgs(((UltraGrid)sender).ActiveRow));

		}

		private void UltraGrid_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			MarkCurrentModified();

			// Mark the data as modified
			DataRow drParent = ((DataRowView)bsPCC.Current).Row;

			// Only set to "Y" if we aren't already new, or it's already modified
			if (drParent.RowState != System.Data.DataRowState.Added && drParent.RowState != System.Data.DataRowState.Modified)
			{
				UltraGrid ugd = sender as UltraGrid;
				MultipleItemEditor mie = ugd.Parent.Parent as MultipleItemEditor;

				drParent[mie.Name] = "Y";
			}
			
		}

		/// <summary>
		/// A null result means the caller should abort. False means it can carry on.
		/// </summary>
		private bool? UncommittedDataExists()
		{
			// Return Codes
			//	False:	No Data, or the data was handled
			//	Null:		Data but Cancelled out of save operation


			// Do we have uncommitted data?	
			bool bUncommittedData = false;
			foreach (DataRow dr in m_dsPCCEdit.Tables["PCCData"].Rows)
			{
				// Only rows that are modified but not yet validated count as uncommitted.
				if (iCareUtilities.RowToValStr(dr, "VALIDATED") != "Y" && iCareUtilities.RowToValStr(dr, "MODIFIED") == "Y")
				{
					bUncommittedData = true;
					break;
				}
			}

			// Bail if no uncommitted data
			if (!bUncommittedData)
			{
				return false;
			}

			// Ask what they want to do with the data
			DialogResult dr2 = MessageBox.Show(@"You have started to add PCC event data."
																				+ "\n\n"
																				+ "Do you want to Add to the Pending Events list?"
																				+ "",
																				"Add to Pending?",
																				MessageBoxButtons.YesNoCancel,
																				MessageBoxIcon.Question,
																				MessageBoxDefaultButton.Button1);

			// Add to Pending
			if (dr2 == DialogResult.Yes)
			{
				if (ApplyFormToGrid())
				{
					return false;
				}
				else
				{
					// If adding to the grid fails, the result is treated like Cancel, so the
					// caller stops.
					return null;
				}
			}
			else if (dr2 == DialogResult.No)
			{
				// Nothing, just carry on
				return false;
			}
			else
			{
				// Cancel anything else.
				return null;
			}
		}

		private bool? UnSavedDataExists()
		{
			// Return Codes
			//	False:	No Data, or the data was handled
			//	Null:		Either cancel or data but has errors.


			bool bHasPendingEventData = false;
			foreach (DataRow dr in m_dsPCCEdit.Tables["PCCData"].Rows)
			{
				// Any validated row counts as pending, whether or not it is marked modified.
				if (iCareUtilities.RowToValStr(dr, "VALIDATED") == "Y")
				{
					bHasPendingEventData = true;
					break;
				}
			}

			// Bail if no pending data
			if (!bHasPendingEventData)
			{
				return false;
			}

			// OK we have pending event data -- ask what they want to do with it
			DialogResult dr2 = MessageBox.Show(@"You have Pending event data entered."
																				+ "\n\n"
																				+ "Do you want to save to PCC now?"
																				+ "",
																				"Save to PCC?",
																				MessageBoxButtons.YesNoCancel,
																				MessageBoxIcon.Question,
																				MessageBoxDefaultButton.Button1);

			// Save to PCC
			if (dr2 == DialogResult.Yes)
			{
				// A failed save returns null, so the caller stops just as it would on Cancel.
				if (Save(false))
				{
					return false;
				}
				else
				{
					return null;
				}
			}
			else if (dr2 == DialogResult.No)
			{
				// Nothing, just carry on
				return false;
			}
			else
			{
				// Anything else we want to cancel.
				return null;
			}
		}


		/// <summary>
		/// Configures one grid column from its definition and returns the next visible position.
		/// Only COL_TYPE_PEND "S" columns are shown and advance the position. All others are hidden
		/// and return the position unchanged.
		/// </summary>
		private int UpdateColumn(DataRow dr, int iColumnPos)
		{
			string sColumn = iCareUtilities.RowToValStr(dr, "INTERNAL_COLUMN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugc = ugdPCC.Rows.Band.Columns[sColumn];

			if (iCareUtilities.RowToValStr(dr, "COL_TYPE_PEND") == "S")
			{
				switch (iCareUtilities.RowToValStr(dr, "CODE_TYPE"))
				{
					case "C":
						// Combo Box
						UltraDropDown udd = new UltraDropDown();
						udd.Name = "udd" + iCareUtilities.RowToValStr(dr, "CODE");
						Control[] ctrlText = tblpPCCPanel.Controls.Find(iCareUtilities.RowToValStr(dr, "CODE"), true);

						if (ctrlText.Length == 0)
						{
							// Returns 0 instead of the incoming position when the matching form
							// control is not found.
							return 0;
						}

						DataTable dttp = ((DataView)((ComboBox)ctrlText[0]).DataSource).Table;
						DataTable dtup =null;
						// The copy keeps the grid dropdown from sharing a table with the form's
						// combo box.
						dtup = dttp.Copy();

						udd.DataSource = dtup.DefaultView;
						udd.ValueMember = "CHOICE_CODE";
						udd.DisplayMember = "CHOICE_TEXT";

						ugdPCC.Rows.Band.Columns[sColumn].ValueList = udd;
						ugdPCC.Rows.Band.Columns[sColumn].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
						break;
					case "D":
						// Date Control, let's differentiate between the date and date/time format
						if (iCareUtilities.RowToValStr(dr, "INTERNAL_COLUMN").Contains("DATETIME"))
						{
							ugc.Format = iCareUtilities.DateTimeDispFormat();
						}
						else
						{
							ugc.Format = iCareUtilities.DateDispFormat();
						}
						break;
					case "T":
						// Table Look-up
						if (iCareUtilities.RowToValStr(dr, "TABLE_LOOKUP") != "Y")
						{ 
							udd = new UltraDropDown();
							udd.Name = "udd" + iCareUtilities.RowToValStr(dr, "CODE");
							ctrlText = tblpPCCPanel.Controls.Find(iCareUtilities.RowToValStr(dr, "CODE"), true);
							if (ctrlText.Length == 0)
							{
								return 0;
							}
							DataTable dttp2 = ((DataView)((ComboBox)ctrlText[0]).DataSource).Table;

                            // Clone and import the rows so that the parent relation is not carried over
                            DataTable dtup2 = dttp2.Clone();
                            // Allows blank IEN entries in the copy, which the original table may
                            // reject.
                            dtup2.Columns["IEN"].AllowDBNull = true;
                            foreach (DataRow dRow in dttp2.Rows)
                                dtup2.ImportRow(dRow);

							udd.DataSource = dtup2.DefaultView;
							udd.ValueMember = "IEN";
							udd.DisplayMember = "Column1";

							ugdPCC.Rows.Band.Columns[sColumn].ValueList = udd;
							ugdPCC.Rows.Band.Columns[sColumn].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
						}
						break;
					case "N":
						// Numeric
						break;
					case "W":
						// Written Text
						break;
					default:
						break;
				}
				ugc.Header.Caption = iCareUtilities.RowToValStr(dr, "DISPLAY_COLUMN");
				if (iCareUtilities.RowToValStr(dr, "ALT_DISPLAY").Length > 0)
				{
					ugc.Header.Caption = iCareUtilities.RowToValStr(dr, "ALT_DISPLAY");
				}
				ugc.Header.VisiblePosition = iColumnPos++;
				if (iCareUtilities.RowToValInt(dr, "SIZE") > 0)
				{
					ugc.Width = iCareUtilities.RowToValInt(dr, "SIZE");
				}
				else
				{
					// Columns without a positive SIZE get a default width of 90.
					ugc.Width = 90;
				}
			}
			else
			{
				ugc.Hidden = true;
			}

			return iColumnPos;
		}

		private void UpdateEditWindowButtons()
		{
			// A negative Position means there is no current row to read from.
			if (bsPCC.Position < 0)
			{
				return;
			}

			DataRowView drv = (DataRowView)bsPCC.Current;

			string strValidate = iCareUtilities.RowToValStr(drv.Row, "VALIDATED");
			string strModified = iCareUtilities.RowToValStr(drv.Row, "MODIFIED");

			// If we have validated this data they mean to apply it
			// otherwise we want to add it
			if (strValidate == "Y")
			{
				ubtnApply.Text = "Apply Changes";
				ubtnApply.Width = 110;
			}
			else
			{
				ubtnApply.Text = "Add";
				ubtnApply.Width = 65;
			}

			// Enable the Add/Apply Changes button ONLY if something has been modified
			// otherwise, disable it.
			if (strModified == "Y")
			{
				// The button is enabled only when the current row's MODIFIED value is "Y".
				ubtnApply.Enabled = true;
			}
			else
			{
				ubtnApply.Enabled = false;
			}
		}
	}
}
