#region Using Statements
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

using BMX;
using BMX.RPMS;

using UltraWinEditors = Infragistics.Win.UltraWinEditors;
using UltraWinGrid = Infragistics.Win.UltraWinGrid;

using GalvoZa.iCare.Forms;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Utilities;
using GalvoZa.iCare.Controls.FocusSearch;
using GalvoZa.iCare.Controls.TermSearch;
using GalvoZa.iCare.Model;
using GalvoZa.iCare.Model.Types;
using GalvoZa.Core.Common;
using GalvoZa.Core.Common.FileManager;
using GalvoZa.Core.Common.Services;
using GalvoZa.Core.Common.Utilities;
#endregion

namespace GalvoZa.iCare
{
	public partial class DPatientView : System.Windows.Forms.Form
	{
		#region Set Control Values
		/// <summary>
		/// This method is used to set the controls value in the patient view forms.
		/// This is a convenient way of assigning values to the patient view.
		/// The method has to determine the type of control by using the CODE_TYPE
		/// property of the control's Tag.
		/// </summary>
        private void SetControlValue(Control ctrl, string strValue)
        {
            // Dispatches on the CODE_TYPE column of the DataRow held in the control's Tag, so
            // every control passed here must carry such a row. The cast to the matching control
            // type throws if CODE_TYPE and the actual control type disagree.
            DateTime dt; //For DateTime controls


            switch (iCareUtilities.RowToValStr((DataRow)ctrl.Tag, "CODE_TYPE"))
            {
                case "X":
                    ((TextBox)ctrl).Text = strValue;
                    break;
                case "N": //Numeric        
                    ((TextBox)ctrl).Text = strValue;
                    break;
                case "W": //Wrapped field
                    ((System.Windows.Forms.RichTextBox)ctrl).Text = strValue;
                    break;
                case "C": //Combo or List
                    ((ComboBox)ctrl).SelectedValue = strValue;
                    break;
                case "T": //Label Lookup controls
                    // LabelLookup controls with CODE_TYPE "T" are left untouched here; only a
                    // combo box standing in for a "T" field gets its SelectedValue set.
                    if (ctrl.GetType() != typeof(LabelLookup))
                        ((ComboBox)ctrl).SelectedValue = strValue; //Combo box
                    break;
                case "D": //DateTime Control
                    // Quoted date values have every double quote stripped before parsing, so
                    // "\"01/02/2020\"" parses the same as 01/02/2020.
                    if (strValue.Contains("\""))
                    {
                        strValue = strValue.Replace("\"", "");
                        // A value that does not parse leaves the editor's current date in place;
                        // no error is raised.
                        if (DateTime.TryParse(strValue, out dt))
                        {
                            ((UltraWinEditors.UltraDateTimeEditor)ctrl).DateTime = dt;
                        }
                    }
                    else
                    {
                        if (DateTime.TryParse(strValue, out dt))
                        {
                            ((UltraWinEditors.UltraDateTimeEditor)ctrl).DateTime = dt;
                        }
                    }
                    break;
                default:
                    break;
            }
        }
		/// <summary>
		/// This method is used to set the values for fields that are not visible in the patient view.
		/// </summary>
		private void SetHiddenFieldValue(string strFieldKey, string strValue)
		{

			// Writes straight into the current register row of bsRegData, so a current item must
			// exist when a trigger result arrives.
			DataRow dr = ((DataRowView)bsRegData.Current).Row;

			// Keys that are not columns of the register table are ignored without error.
			if (dr.Table.Columns.Contains(strFieldKey))
			{
				DataColumn dc = dr.Table.Columns[strFieldKey];

				// String columns take the raw value; DateTime, Int32 and Double columns must parse
				// or an ArgumentException naming the field (param "PARMS") is thrown. Columns of
				// any other type are left unchanged.
				if (dc.DataType == System.Type.GetType("System.String"))
					dr[strFieldKey] = strValue; //No need to convert a String
				else if (dc.DataType == System.Type.GetType("System.DateTime"))
				{
					// The DateTime.Now start value is always overwritten by TryParse, which sets
					// the out value even on failure.
					DateTime dtValue = DateTime.Now;
					if (DateTime.TryParse(strValue, out dtValue))
						dr[strFieldKey] = dtValue;
					else
						throw new System.ArgumentException("Invalid DateTime trigger result value for field: " + strFieldKey, "PARMS");
				}
				else if (dc.DataType == System.Type.GetType("System.Int32"))
				{
					int n = 0;
					if (int.TryParse(strValue, out n))
						dr[strFieldKey] = n;
					else //Return and rollback
						throw new System.ArgumentException("Invalid integer trigger result value for field: " + strFieldKey, "PARMS");
				}
				else if (dc.DataType == System.Type.GetType("System.Double"))
				{
					double dbValue = 0;
					if (double.TryParse(strValue, out dbValue))
						dr[strFieldKey] = dbValue;
					else //Return and rollback
						throw new System.ArgumentException("Invalid numeric (double) trigger result value for field: " + strFieldKey, "PARMS");
				}
			}
		}
		#endregion
		#region On Label Lookup Events
		private void OnLabelLookup_Validating(object sender,System.ComponentModel.CancelEventArgs e)
		{
			//test validity of data in control
			//
			LabelLookup lkCtrl = (LabelLookup)sender;
			// The Tag row carries the field's metadata: REQ_OPT, VALIDATION, VFILE_NUMBER and
			// VALID_INPUT.
			DataRow dr = (DataRow)lkCtrl.Tag;

			//if required, must assign value
			//
			if (iCareUtilities.RowToValStr(dr,"REQ_OPT") == "R")
			{
				// A required field with no key fails here and returns before any back-end
				// validation is tried.
				if ((lkCtrl.KeyValue == null) || (String.IsNullOrEmpty(lkCtrl.KeyValue)))
				{
					this.errorProvider1.SetError(lkCtrl, "A value is required in this field");
					e.Cancel = true;
					return;
				}
			}
			//VALIDATION needed only if there is some text in there
			//
			this.errorProvider1.SetError(lkCtrl, null);
			if (!String.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, "VALIDATION")))
			{
				//Fields to run validation on will be followed by the control names
				//
				string strValidationCall = "BQI VFILE DATA VALIDATION^";
				strValidationCall = strValidationCall + iCareUtilities.RowToValStr(dr, "VFILE_NUMBER") + "^";
				// VALIDATION is a ';'-separated list of control or hidden field names whose values
				// are sent together for validation.
				string[] arrValidation = iCareUtilities.RowToValStr(dr, "VALIDATION").Split(new char[] { ';' });

				int i = 0;
				string strErrVal = string.Empty;
				foreach (string s in arrValidation)
				{
					if (i > 0)
					strValidationCall = strValidationCall + (char)28;

					// A name not found among the register panel controls is read from the hidden
					// fields of the current register row instead.
					Control foundcontrol = GetControl(this.pnlRegDataFill, s);

					string strVal;
					if (foundcontrol != null)
						strVal = GetControlValue(foundcontrol);
					else //a "visible" control so use hidden
						strVal = GetHiddenFieldValue(s);

					//validation requires that no field be null
					//
					if (string.IsNullOrEmpty(strVal))
					{
						if (i == 0)
							strErrVal = "Please enter values for the following fields: " + ((foundcontrol != null) ? iCareUtilities.RowToValStr((DataRow)foundcontrol.Tag, "DISPLAY_COLUMN") : s);
						else
							strErrVal = strErrVal + "," + ((foundcontrol != null) ? iCareUtilities.RowToValStr((DataRow)foundcontrol.Tag, "DISPLAY_COLUMN") : s);
					}
					strValidationCall = strValidationCall + s + "=" + strVal;
					i = i + 1;
				}

				//check for all the fields needed by pre-rpms script
				if (!string.IsNullOrEmpty(strErrVal))
				{
					this.errorProvider1.SetError(lkCtrl, strErrVal);
					e.Cancel = true;
				}
				else
				{
					this.errorProvider1.SetError(lkCtrl,null);
					//call pre-prms script to validate data
					if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, "VALID_INPUT")))
					{
						DataTable dtValidate = DocManager.RPMSDataTable(strValidationCall, "dtValidate");
						// Exactly one result row is expected. Zero or several rows are treated as
						// a failed validation.
						if (dtValidate.Rows.Count != 1)
						{
							this.errorProvider1.SetError(lkCtrl, "There was a problem validating the value in this field");
							e.Cancel = true;
						}
						else
						{
							this.errorProvider1.SetError(lkCtrl, null);
							DataRow dr_v = dtValidate.Rows[0];
							// RESULT "1" means valid; anything else cancels focus change and shows
							// MSG.
							if (iCareUtilities.RowToValStr(dr_v, "RESULT") == "1")
							{
								//VALID
								this.errorProvider1.SetError(lkCtrl, null);
							}
							else
							{
								//INVALID, set the toolkit message for the user if
								if (iCareUtilities.RowToValStr(dr_v, "MSG") != "")
									this.errorProvider1.SetError(lkCtrl, iCareUtilities.RowToValStr(dr_v, "MSG"));
								else
								{
									// With no MSG from the back end, the field's tooltip is shown
									// as the error, or a generic text if the tooltip is empty.
									this.errorProvider1.SetError(lkCtrl, (ttpRegister.GetToolTip(lkCtrl) == string.Empty)?"RPMS validation failed.":ttpRegister.GetToolTip(lkCtrl));
								}
								e.Cancel = true;
							}
						}
					}
				}
			}
		}
		//====================================================================
		private void OnLabelLookup_Value_Edited(object sender,LabelLookup.LabelLookupValueEditedEventArgs e)
		{
			LabelLookup lkCtrl = (LabelLookup)sender;

			// Choosing a location on APCDLOC decides whether the outside-location (APCDOLOC) and
			// APCDTOPR fields can be edited.
			if (lkCtrl.Name == "APCDLOC")
			{
				string strDisplayText = lkCtrl.DisplayText.ToString();
                             
				string[] ctrlNames = {"APCDOLOC","APCDTOPR"};

				foreach (string Ctrl in ctrlNames)
				{
					Control foundCtrl = this.GetControl(this.pnlRegDataFill, Ctrl);
					if (foundCtrl != null)
					{
						DataRow _foundCtrlRow = (DataRow)foundCtrl.Tag;
						//Get outside location status and set REQ_OPT based on results
						//
						string strSite = "BQI VFILE TABLE LOOKUP^9999999.06^`" + lkCtrl.KeyValue + "^I $P($G(~AUTTLOC(Y,0)),U,21)=\"\"";
						// The lookup is repeated for each of the two dependent controls, with the
						// same key each time.
						DataTable dtOutsideLocnHLTH = iCareDocumentManager.Current.RPMSDataTable(strSite, "LocLookup");
						int OutsideLocNbr = 0;

						// A single row is required. Otherwise the user is told and OutsideLocNbr
						// stays 0, which disables both fields below.
						if (dtOutsideLocnHLTH.Rows.Count == 1)
						{
							OutsideLocNbr = iCareUtilities.RowToValInt(dtOutsideLocnHLTH.Rows[0], "CODE");
							// A returned CODE of 0 becomes 99999 so that it passes the >= 50 test
							// and the fields are enabled.
							if (OutsideLocNbr == 0)
							{
								OutsideLocNbr = 99999;
							}
						}
						else
						{
							// Report there was a problem
							MessageBox.Show("Unable to determine if this is an outside location.","Problem checking for outside location",
								MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
						// Codes of 50 or more enable the dependent fields. For example, CODE 12
						// disables and clears them, while CODE 0 or 60 enables them.
						if (OutsideLocNbr >= 50)
						{
							foundCtrl.Enabled = true;

							// Only APCDOLOC becomes required; APCDTOPR is enabled but keeps its
							// existing REQ_OPT.
							if(Ctrl == "APCDOLOC")
								_foundCtrlRow["REQ_OPT"] = "R";
						}
						else
						{
							// A disabled field is made optional, emptied and cleared of errors so
							// that it cannot block validation or carry an old value.
							foundCtrl.Enabled = false;
							_foundCtrlRow["REQ_OPT"] = "O";
							foundCtrl.Text = string.Empty;
							this.errorProvider1.SetError(foundCtrl, null);
						}
					}
				}
			}

			if (lkCtrl.Name == "BQIDFN")
			{
				// Choosing a patient on BQIDFN loads that patient before any triggers for the
				// field run.
				Patient.Load(lkCtrl.KeyValue);
			}

			//Check if there is any data to process for this control's value
			DataRow dataRow = null;
			// Only controls whose Tag is a DataRow can have triggers; others stop here.
			if (lkCtrl.Tag != null && lkCtrl.Tag.GetType() == typeof(DataRow))
			{
				dataRow = (DataRow)lkCtrl.Tag;
			}
			if (dataRow == null)
				return;

			//Get the trigger table for the data row that this control is associated with
			DataTable dtTrigger = GetTriggerTable(dataRow);
			if (dtTrigger == null)
				return; //Nothing to do if there are no triggers
			ProcessTriggers(dtTrigger);
		}
		#endregion

		#region On MultipleItemEditor Events

		private void OnMultipleItemEditor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			MultipleItemEditor mieCtrl = (MultipleItemEditor)sender;
			DataTable dataTbl = null;
			// Only a DataTable or DataView grid source is checked. With any other source dataTbl
			// stays null and nothing is validated.
			if (mieCtrl.UltraGrid.DataSource.GetType() == typeof(System.Data.DataTable))
				dataTbl = (DataTable)mieCtrl.UltraGrid.DataSource;
			else if (mieCtrl.UltraGrid.DataSource.GetType() == typeof(System.Data.DataView))
				dataTbl = ((DataView)mieCtrl.UltraGrid.DataSource).Table;

			string ctrlName = mieCtrl.Name;
			// If a label "lbl<name>" exists, its text minus the last character names the metadata
			// table, e.g. "Visits:" gives "Visits". That name must be a table in m_dsPatientView
			// or the lookup fails.
			Control mieLabel = GetControl(this.pnlRegDataFill,"lbl" + ctrlName);
			if (mieLabel != null)
				ctrlName = mieLabel.Text.Substring(0,mieLabel.Text.Length-1);

			DataRow dr_reg_data_req_cols_to_validate = (DataRow)mieCtrl.Tag;
			if (dataTbl != null)
			{
				foreach (DataRow dr in dataTbl.Rows)
				{
					// Only rows added or modified since the last accept are checked; unchanged and
					// deleted rows are skipped.
					if ((dr.RowState == DataRowState.Added)||(dr.RowState == DataRowState.Modified))
					{
						foreach (DataRow drReqCol in m_dsPatientView.Tables[ctrlName].Rows)
						{
							// Only metadata rows with an ACTION entry are checked.
							if (iCareUtilities.RowToValStr(drReqCol,"ACTION").Length > 0)
							{
								string reqcol = iCareUtilities.RowToValStr(drReqCol, "CODE");
								string reqval;
								// DATETIME is tested before DATE because any column name
								// containing "DATETIME" also contains "DATE".
								if (reqcol.Contains("DATETIME"))
								{
									DateTime value = iCareUtilities.RowToValDT(dr, reqcol);
									reqval = value.ToString(iCareUtilities.DateTimeDispFormat());
								}
								else if (reqcol.Contains("DATE"))
								{
									DateTime value = iCareUtilities.RowToValDT(dr, reqcol);
									reqval = value.ToString(iCareUtilities.DateDispFormat());
								}
								else
								{
									reqval = iCareUtilities.RowToValStr(dr, reqcol);
								}
								if ((iCareUtilities.RowToValStr(drReqCol,"REQ_OPT") == "R")&&(string.IsNullOrEmpty(reqval)))
								{
									string strErrMsg = "";
									// The grid row bound to this DataRow is found so that the
									// error shows on the right cell and that row becomes active.
									foreach (UltraWinGrid.UltraGridRow row in mieCtrl.UltraGrid.Rows)
									{
										DataRowView drv = (DataRowView)row.ListObject;
										if (dr.Equals(drv.Row))
										{
											strErrMsg = "A value is required";
											((DataRowView)row.ListObject).Row.SetColumnError(reqcol, strErrMsg);
											mieCtrl.UltraGrid.ActiveRow = row;
											break;
										}
									}
									// Cancel is set but the loops go on, so every missing required
									// column in every changed row is marked in one pass.
									e.Cancel = true;
								}
								else
								{
									// A filled column has its earlier column error cleared on the
									// matching grid row.
									foreach (UltraWinGrid.UltraGridRow row in mieCtrl.UltraGrid.Rows)
									{
										DataRowView drv = (DataRowView)row.ListObject;
										if (dr.Equals(drv.Row))
										{
											((DataRowView)row.ListObject).Row.SetColumnError(reqcol, null);
											break;
										}
									}
								}

								//validation goes here
								if (!String.IsNullOrEmpty(iCareUtilities.RowToValStr(dr_reg_data_req_cols_to_validate, "VALIDATION")))
								{
									//Fields to run validation on will be followed by the control names
									//
									string strValidationCall = "BQI VFILE DATA VALIDATION^";
									strValidationCall = strValidationCall + iCareUtilities.RowToValStr(dr_reg_data_req_cols_to_validate, "VFILE_NUMBER") + "^";
									string[] arrValidation = iCareUtilities.RowToValStr(dr_reg_data_req_cols_to_validate, "VALIDATION").Split(new char[] { ';' });

									int i = 0;
									string strErrVal = string.Empty;
									foreach (string s in arrValidation)
									{
										if (i > 0)
											strValidationCall = strValidationCall + (char)28;

										Control foundcontrol = GetControl(this.pnlRegDataFill, s);

										string strVal;
										if (foundcontrol != null)
											strVal = GetControlValue(foundcontrol);
										else //i.e. a "visible" control was involved...
											strVal = GetHiddenFieldValue(s);

										//pre-validation requires that no field be null
										//
										if (string.IsNullOrEmpty(strVal))
										{
											if (i == 0)
												strErrVal = "Please enter values for the following fields: " + ((foundcontrol != null) ? iCareUtilities.RowToValStr((DataRow)foundcontrol.Tag, "DISPLAY_COLUMN") : s);
											else
												strErrVal = strErrVal + "," + ((foundcontrol != null) ? iCareUtilities.RowToValStr((DataRow)foundcontrol.Tag, "DISPLAY_COLUMN") : s);
										}
										strValidationCall = strValidationCall + s + "=" + strVal;
										i = i + 1;
									}
								}
							}
						}
					}
				}
			}
		}

		#endregion

		#region HIDE/SHOW visible/hidden tog boxes
		private void uegbVisits_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//this code occurs before the grp box expands;
			splCoverSheetLeftColTop.Panel1MinSize = m_conUltExpGrpBoxMinHgt_Collapsed;
			// The splitters are unfixed before the group box resizes; while fixed, the collapse
			// would lose the freed space.
			splCoverSheetLeftColTop.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
			splCoverSheetLeftCol.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
		}

		//====================================================================
		private void uegbVisits_ExpandedStateChanged(object sender, System.EventArgs e)
		{
			//this code occurs after the grp box has expanded
			if (uegbVisits.Expanded)
			{
				// Combined minimum heights: 195 when both boxes in the column are expanded, 125
				// when one is, and 55 when both are collapsed and only headings show.
				splCoverSheetLeftColTop.Panel1MinSize = m_conUltExpGrpBoxMinHgt_Expanded;
				//adjust the overall tab size
				if (uegbSchedAppts.Expanded)
					splCoverSheetLeftCol.Panel1MinSize = 195;
				else
					splCoverSheetLeftCol.Panel1MinSize = 125;
			}
			else //grpbox is being collapsed
			{
				if (uegbSchedAppts.Expanded)
					splCoverSheetLeftCol.Panel1MinSize = 125;
				else
					splCoverSheetLeftCol.Panel1MinSize = 55;  //for the collapsed heading
				// When collapsing, the splitter is snapped to the new minimum so the panel shrinks
				// to its heading instead of keeping its old height.
				splCoverSheetLeftColTop.SplitterDistance = splCoverSheetLeftColTop.Panel1MinSize;;
				if (!uegbSchedAppts.Expanded)
					splCoverSheetLeftCol.SplitterDistance = splCoverSheetLeftCol.Panel1MinSize;; //prevent a drag button
			}
			AdjustCoverSheetLeftColumn();
		}
		//====================================================================
		private void uegbSchedAppts_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//this code occurs before the grp box expands;
			splCoverSheetLeftColTop.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Collapsed;
			splCoverSheetLeftColTop.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
			splCoverSheetLeftCol.IsSplitterFixed = false;
		}

		//====================================================================
		private void uegbSchedAppts_ExpandedStateChanged(object sender, System.EventArgs e)
		{
			//this code occurs after the grp box has expanded
			if (uegbSchedAppts.Expanded)
			{
				splCoverSheetLeftColTop.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Expanded;
				//adjust the overall tab size
				if (uegbVisits.Expanded)
					splCoverSheetLeftCol.Panel1MinSize = 195;
				else
					splCoverSheetLeftCol.Panel1MinSize = 125;
			}
			else //grpbox is being collapsed
			{
				if (uegbVisits.Expanded)
					splCoverSheetLeftCol.Panel1MinSize = 125;
				else
					splCoverSheetLeftCol.Panel1MinSize = 55;  //for the collapsed heading
			}
			AdjustCoverSheetLeftColumn();
		}
		//====================================================================
		private void uegbProviders_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//this code occurs before the grp box expands;
			splCoverSheetLeftCol.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Collapsed;
			splCoverSheetLeftCol.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
		}

		//====================================================================
		private void uegbProviders_ExpandedStateChanged(object sender, System.EventArgs e)
		{
			//this code occurs after the grp box has expanded
			if (uegbProviders.Expanded)
			{
				splCoverSheetLeftCol.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Expanded;
			}
			AdjustCoverSheetLeftColumn();
		}

		//====================================================================
		private void uegbInsurance_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//this code occurs before the grp box expands;
			//adjust the pane height to account for insurance
			splCoverSheetRightColTop.Panel1MinSize = m_conUltExpGrpBoxMinHgt_Collapsed;
			splCoverSheetRightColTop.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
			splCoverSheetRightCol.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
		}

		//====================================================================
		private void uegbInsurance_ExpandedStateChanged(object sender, System.EventArgs e)
		{
			//this code occurs after the grp box has expanded
			if (uegbInsurance.Expanded)
			{
				splCoverSheetRightColTop.Panel1MinSize = m_conUltExpGrpBoxMinHgt_Expanded;
				//adjust the overall tab size
				if (uegbPanels.Expanded)
					splCoverSheetRightCol.Panel1MinSize = 195;
				else
					splCoverSheetRightCol.Panel1MinSize = 125;
			}
			else //grpbox is being collapsed
			{
				if (uegbPanels.Expanded)
					splCoverSheetRightCol.Panel1MinSize = 125;
				else
					splCoverSheetRightCol.Panel1MinSize = 55;  //for the collapsed heading
				// Same snap as on the cover sheet left column, applied to the right column.
				splCoverSheetRightColTop.SplitterDistance = splCoverSheetRightColTop.Panel1MinSize;
				if (!uegbPanels.Expanded)
					splCoverSheetRightCol.SplitterDistance = splCoverSheetRightCol.Panel1MinSize; //prevent a drag button
			}
			AdjustCoverSheetRightColumn();
		}
		//====================================================================
		private void uegbPanels_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//this code occurs before the grp box expands;
			splCoverSheetRightColTop.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Collapsed;
			splCoverSheetRightColTop.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
			splCoverSheetRightCol.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
		}

		//====================================================================
		private void uegbPanels_ExpandedStateChanged(object sender, System.EventArgs e)
		{
			//this code occurs after the grp box has expanded
			if (uegbPanels.Expanded)
			{
				splCoverSheetRightColTop.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Expanded;
				//adjust the overall tab size
				if (uegbInsurance.Expanded)
					splCoverSheetRightCol.Panel1MinSize = 195;
				else
					splCoverSheetRightCol.Panel1MinSize = 125;
			}
			else //grpbox is being collapsed
			{
				if (uegbInsurance.Expanded)
					splCoverSheetRightCol.Panel1MinSize = 125;
				else
					splCoverSheetRightCol.Panel1MinSize = 55;  //for the collapsed heading
			}
			AdjustCoverSheetRightColumn();
		}
		//====================================================================
		private void uegbReproductiveFactors_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//this code occurs before the grp box expands;
			splSnapShotLeftCol.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Collapsed;
			splSnapShotLeftCol.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
		}

		//====================================================================
		private void uegbReproductiveFactors_ExpandedStateChanged(object sender, System.EventArgs e)
		{
			//this code occurs after the grp box has expanded
			if (uegbReproductiveFactors.Expanded)
			{
				splSnapShotLeftCol.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Expanded;
			}
			else
			{
				// This single box also resets to the collapsed minimum when collapsing, since no
				// other box shares its splitter.
				splSnapShotLeftCol.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Collapsed;
			}
			AdjustSnapshotLeftColumn();
		}
		//====================================================================
		private void uegbSnapDiagTags_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//this code occurs before the grp box expands;
			splSnapShotLeftColTop.Panel1MinSize = m_conUltExpGrpBoxMinHgt_Collapsed;
			splSnapShotLeftColTop.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
			splSnapShotLeftCol.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
		}

		//====================================================================
		private void uegbSnapDiagTags_ExpandedStateChanged(object sender, System.EventArgs e)
		{
			//this code occurs after the grp box has expanded
			if (uegbSnapDiagTags.Expanded)
			{
				splSnapShotLeftColTop.Panel1MinSize = m_conUltExpGrpBoxMinHgt_Expanded;
				//adjust the overall tab size
				if (uegbFamilyHistory.Expanded)
					splSnapShotLeftCol.Panel1MinSize = 195;
				else
					splSnapShotLeftCol.Panel1MinSize = 125;
			}
			else //grpbox is being collapsed
			{
				if (uegbFamilyHistory.Expanded)
					splSnapShotLeftCol.Panel1MinSize = 125;
				else
					splSnapShotLeftCol.Panel1MinSize = 55;  //for the collapsed heading
				splSnapShotLeftColTop.SplitterDistance = splSnapShotLeftColTop.Panel1MinSize;;
				if (!uegbFamilyHistory.Expanded)
					splSnapShotLeftCol.SplitterDistance = splSnapShotLeftCol.Panel1MinSize; //prevent a drag button
			}
			AdjustSnapshotLeftColumn();
		}
		//====================================================================
		private void uegbFamilyHistory_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//this code occurs before the grp box expands;
			splSnapShotLeftColTop.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Collapsed;
			splSnapShotLeftColTop.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
			splSnapShotLeftCol.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
		}

		//====================================================================
		private void uegbFamilyHistory_ExpandedStateChanged(object sender, System.EventArgs e)
		{
			//this code occurs after the grp box has expanded
			if (uegbFamilyHistory.Expanded)
			{
				splSnapShotLeftColTop.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Expanded;
				//adjust the overall tab size
				if (uegbSnapDiagTags.Expanded)
					splSnapShotLeftCol.Panel1MinSize = 195;
				else
					splSnapShotLeftCol.Panel1MinSize = 125;
			}
			else //grpbox is being collapsed
			{
				if (uegbSnapDiagTags.Expanded)
					splSnapShotLeftCol.Panel1MinSize = 125;
				else
					splSnapShotLeftCol.Panel1MinSize = 55;  //for the collapsed heading
			}
			AdjustSnapshotLeftColumn();
		}
		//====================================================================
		private void uegbLastMeasurements_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//this code occurs before the grp box expands;
			splSnapShotRightColTop.Panel1MinSize = m_conUltExpGrpBoxMinHgt_Collapsed;
			splSnapShotRightColTop.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
			splSnapShotRightCol.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
		}

		//====================================================================
		private void uegbLastMeasurements_ExpandedStateChanged(object sender, System.EventArgs e)
		{
			//this code occurs after the grp box has expanded
			if (uegbLastMeasurements.Expanded)
			{
				splSnapShotRightColTop.Panel1MinSize = m_conUltExpGrpBoxMinHgt_Expanded;
				//adjust the overall tab size
				if (uegbLastRoutineEvents.Expanded)
					splSnapShotRightCol.Panel1MinSize = 195;
				else
					splSnapShotRightCol.Panel1MinSize = 125;
			}
			else //grpbox is being collapsed
			{
				if (uegbLastRoutineEvents.Expanded)
					splSnapShotRightCol.Panel1MinSize = 125;
				else
					splSnapShotRightCol.Panel1MinSize = 55;  //for the collapsed heading
				splSnapShotRightColTop.SplitterDistance = splSnapShotRightColTop.Panel1MinSize;;
				if (!uegbLastRoutineEvents.Expanded)
					splSnapShotRightCol.SplitterDistance = splSnapShotRightCol.Panel1MinSize; //prevent a drag button
			}
			AdjustSnapshotRightColumn();
		}
		//====================================================================
		private void uegbLastRoutineEvents_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//this code occurs before the grp box expands;
			splSnapShotRightColTop.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Collapsed;
			splSnapShotRightColTop.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
			splSnapShotRightCol.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
		}

		//====================================================================
		private void uegbLastRoutineEvents_ExpandedStateChanged(object sender, System.EventArgs e)
		{
			//this code occurs after the grp box has expanded
			if (uegbLastRoutineEvents.Expanded)
			{
				splSnapShotRightColTop.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Expanded;
				//adjust the overall tab size
				if (uegbLastMeasurements.Expanded)
					splSnapShotRightCol.Panel1MinSize = 195;
				else
					splSnapShotRightCol.Panel1MinSize = 125;
			}
			else //grpbox is being collapsed
			{
				if (uegbLastMeasurements.Expanded)
					splSnapShotRightCol.Panel1MinSize = 125;
				else
					splSnapShotRightCol.Panel1MinSize = 55;  //for the collapsed heading
			}
			AdjustSnapshotRightColumn();
		}
		//====================================================================
		private void uegbRegisters_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//this code occurs before the grp box expands;
			splCoverSheetRightCol.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Collapsed;
			splCoverSheetRightCol.IsSplitterFixed = false; //so that it will collapse w/o deleting the space
		}

		//====================================================================
		private void uegbRegisters_ExpandedStateChanged(object sender, System.EventArgs e)
		{
			//this code occurs after the grp box has expanded
			if (uegbRegisters.Expanded)
			{
				splCoverSheetRightCol.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Expanded;
			}
			AdjustCoverSheetRightColumn();
		}

		#endregion HIDE/SHOW visible/hidden tog boxes
		#region Handle Audit Notifications
		public void Notification_OnCopyAudit(object sender, CopyAuditEventArgs e)
		{
			// Sender must be the grid toolbar that raised the event; any other sender makes the
			// cast throw.
			ultraGridToolbar ugtb = (ultraGridToolbar)sender;
			string strAuditDesc = "iCare Copy Rows to Clipboard. Patient View, " +
				GetActiveugtbDescription(ugtb);
			string strAuditDtl = string.Empty;
			string strAuditCat = GetActiveugtbCat();
			if (strAuditCat == string.Empty)
				strAuditCat = "O"; //if view does not declare its category, then "O", all

			// Export is logged with the same "C" indicator as copy; only the description tells
			// them apart.
			string strAuditInd = "C"; //copy Excel
			// The audit detail is always the current patient's DFN.
			strAuditDtl = Patient.DFN.ToString();
			iCareUtilities.WriteToAuditLog(strAuditCat,strAuditInd,strAuditDesc,strAuditDtl);
		}
		//=========================================================
		public void Notification_OnExportAudit(object sender, ExportAuditEventArgs e)
		{
			ultraGridToolbar ugtb = (ultraGridToolbar)sender;
			string strAuditDesc = "iCare export to Excel. Patient View, " +
				GetActiveugtbDescription(ugtb);
			string strAuditDtl = string.Empty;
			string strAuditCat = GetActiveugtbCat();
			if (strAuditCat == string.Empty)
				strAuditCat = "O"; //if view does not declare its category, then "O", all

			string strAuditInd = "C"; //copy Excel
			strAuditDtl = Patient.DFN.ToString();
			iCareUtilities.WriteToAuditLog(strAuditCat,strAuditInd,strAuditDesc,strAuditDtl);
		}
		//=========================================================
		public void Notification_OnPrintAudit(object sender, PrintAuditEventArgs e)
		{
			ultraGridToolbar ugtb = (ultraGridToolbar)sender;
			string strAuditDesc = "iCare Print. Patient View, " +
				GetActiveugtbDescription(ugtb);
			string strAuditDtl = string.Empty;
			string strAuditCat = GetActiveugtbCat();
			if (strAuditCat == string.Empty)
				strAuditCat = "O"; //if view does not declare its category, then "O", all

			string strAuditInd = "P"; //printed
			strAuditDtl = Patient.DFN.ToString();
			iCareUtilities.WriteToAuditLog(strAuditCat,strAuditInd,strAuditDesc,strAuditDtl);
		}
		#endregion
		#region DPatientView - Private Properties and Methods

		private static void PreviewLetter(System.Data.DataRow dataRow, string strDFN)
		{
			// A row without a TIUDA has no stored letter, so nothing is fetched or shown.
			if (iCareUtilities.RowToValStr(dataRow,"TIUDA").Length == 0)
				return;

			string strNoteCall = "BQI GET TIU DOC TEXT^" + iCareUtilities.RowToValStr(dataRow,"TIUDA");
			DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strNoteCall, "GetNote");

            // Shows the first returned row's text; the dialog is modal and disposed when closed.
            using (DTextView frm = new DTextView("Letter Preview", iCareUtilities.RowToValStr(dt.Rows[0], "REPORT_TEXT"), false))
            {
                // Make sure the audit button appears for the preview.
                frm.AuditCategory = "P";
                frm.AuditDescription = "iCare, Patient View, Preview TIU letter ";
                frm.AuditDetail = strDFN;
                frm.ShowDialog();
            }
		}

		#endregion
		#region UnSaved Data Processing
		/// <summary>
		/// This method checks for unsaved data in the register data tabl
		/// and existing changes in the multiple item editor controls
		/// </summary>
		/// <returns>bool? with value based on user response</returns>
		private bool? UnSavedDataExists()
		{
			bool blnDataExists = false;
			//START unsaved data - patient register data check
			if (!this.m_dsPatientView.Tables.Contains("RegisterData"))
			{
				return false;
			}
			foreach (DataRow dr in m_dsPatientView.Tables["RegisterData"].Rows)
			{
				if (ChangedItemsExist(dr))
				{
					blnDataExists = true;
					break;
				}
			}
			//END unsaved data - patient register data check
			//START unsaved data - register tab multiple item editor changes check
			if (!blnDataExists)
			{
				// Editors are found only as group box > layout panel > MultipleItemEditor. Editors
				// placed any other way are not checked.
				foreach (Control anyCtrl in this.pnlRegDataFill.Controls)
				{
					if (anyCtrl.GetType() == typeof(DBUltraExpandableGroupBox))
					{
						foreach (Control anyGrpBox in ((DBUltraExpandableGroupBox)anyCtrl).Panel.Controls)
						{
							if (anyGrpBox.GetType() == typeof(DBLayoutPanel))
							{
								foreach (Control anyControl in anyGrpBox.Controls)
								{
									if (anyControl.GetType() == typeof(MultipleItemEditor))
									{
										// A non-null UpdateList counts as unsaved, even if it
										// holds no items.
										if (((MultipleItemEditor)anyControl).UpdateList != null)
										{
											blnDataExists = true;
											// The break leaves only the innermost loop; the outer
											// loops run on, but the flag stays true.
											break;
										}
									}
								}
							}
						}
					}
				}
			}
			//END unsaved data - register tab multiple item editor changes check

			if (!blnDataExists)
			{
				return false;
			}

			DialogResult result = MessageBox.Show("You have register data entered.\n\nDo you want to save to the RPMS register now?",
				"Save to RPMS Register?",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
			if (result == DialogResult.Yes)
			{
				// ValidateChildren runs every Validating handler above; any cancelled field stops
				// the save and keeps the form open.
				if (!this.ValidateChildren())
				{
					MessageBox.Show("Validation failed - please correct fields with error icons");
					return null;
				}
				// Pending edits are committed to the row before it is flagged VALIDATED and sent
				// to the back end.
				this.bsRegData.EndEdit();
				((DataRowView)this.bsRegData.Current).Row["VALIDATED"] = "Y";
				if (this.SaveRegDataToRPMS())
					return false;
				else
					return null;
			}
			else if (result == DialogResult.No)
			{
				return false;
			}
			else //cancel was selected
			{
				return null;
			}
		}
		#endregion

	}
}
