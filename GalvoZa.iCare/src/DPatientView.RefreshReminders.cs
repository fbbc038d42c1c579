/*
 * Loads a patient's reminders into the reminders grid and builds the clinical-group check list
 * from the register tables the first time it is needed. When the grid has no data or carries a
 * tag, it asks the server to refresh reminders (only when the grid has no data yet), fetches the
 * national reminders table, keeps a copy in the view's dataset, and filters the grid by the
 * checked groups. It then shows when the data was last updated, updates the row counts, applies a
 * fixed sort and saves a "DesignTime" layout once. For deceased patients it shows a message
 * instead of loading data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.Printing ;
using GalvoZa.iCare.Model;
using System.Linq;
using GalvoZa.iCare.Controls;


namespace GalvoZa.iCare
{
    public partial class DPatientView : Form
    {
		private void RefreshReminders()
		{
			Cursor.Current = Cursors.WaitCursor;
			if (blnDeceased == true)
			{
				MessageBox.Show(this, "This patient is deceased.  Reminders data not available.");
				iCareUtilities.UpdateStatusBarRowCounts(ugdReminders, ustsReminders);
			}
			else
			{
                DataTable tbl;
				string strPatientDFN;
				string strRPC;
				if (clstClinicalGroup.Items.Count == 0)
				{
					// The Tag marks the list as being filled and is cleared again after the last
					// item is added.
					clstClinicalGroup.Tag = "Initializing";
					if (m_dsPatientView.Tables.Contains("RegisterTabList") == false)
					{
						tbl = iCareUtilities.RPMSGetGlobalTable("RegisterTabList", false).Copy();
						m_dsPatientView.Tables.Add(tbl);
					}
					
					// The three fixed groups go first, and only EHR Clinical Reminders starts
					// checked. IZ Forecaster is added after the registers.
					clstClinicalGroup.Items.Add("CMET", false);                    
					clstClinicalGroup.Items.Add("EHR Clinical Reminders", true);
					clstClinicalGroup.Items.Add("Health Summary", false);

					
					// Each register gets one entry for every CareMgmtGroups row that names it and
					// has REMINDERS set to "Y".
					foreach (DataRow r in m_dsPatientView.Tables["RegisterTabList"].Copy().Rows)
					{
						string strReg = iCareUtilities.RowToValStr(r, "REGISTER");
						//populate the left pane list box for reminders
						if (m_dsPatientView.Tables.Contains("CareMgmtGroups") == false)
						{
							tbl = iCareUtilities.RPMSGetGlobalTable("CareMgmtGroups", false).Copy();
							m_dsPatientView.Tables.Add(tbl);
						}
						foreach (DataRow r1 in m_dsPatientView.Tables["CareMgmtGroups"].Copy().Rows)
						{
							if (strReg == iCareUtilities.RowToValStr(r1, "REGISTER") && iCareUtilities.RowToValStr(r1, "REMINDERS") == "Y")
							{
								clstClinicalGroup.Items.Add(r["REGISTER"].ToString(), false);
							}
						}
					}
					clstClinicalGroup.Items.Add("IZ Forecaster", false);
					clstClinicalGroup.Tag = null;
				}
				// A non-null Tag, such as "Refresh", forces a reload even when the grid is already
				// bound.
				if ((ugdReminders.DataSource == null) || (ugdReminders.Tag != null))
				{
                    if (ugdReminders.DataSource == null)
                    {
                        strPatientDFN = Patient.DFN.ToString();
                        strRPC = "BQI REFRESH PATIENT REMINDERS^" + strPatientDFN;
                        // A RESULT of 1 marks any reminder grid that already has data for a
                        // refresh.
                        if ((int)DocManager.RPMSDataTable(strRPC, "tmp_Result").Rows[0]["RESULT"] == 1)
                        {
                            if (ugdReminders.DataSource != null)
                            {
                                ugdReminders.Tag = "Refresh";
                            }
                            if (ugdRegReminders.DataSource != null)
                            {
                                ugdRegReminders.Tag = "Refresh";
                            }
                        }
                    }
                    strPatientDFN = Patient.DFN.ToString();
                    strRPC = "BQI PATIENT NATIONAL REMINDERS^" + strPatientDFN;
					
				DataTable tblReminders = DocManager.RPMSDataTable(strRPC, "tmp_PtRems");
					// Removing the earlier copy leaves the dataset with a single tmp_PtRems table.
					if (m_dsPatientView.Tables.IndexOf("tmp_PtRems") != -1)
					{
						m_dsPatientView.Tables.Remove("tmp_PtRems");
					}
					m_dsPatientView.Tables.Add(tblReminders.Copy());
					if (tblReminders.Rows.Count == 0)
					{
						MessageBox.Show(this, "No Reminders Returned");
					}
					// The grid is bound to the fetched table's own view rather than to the dataset
					// copy, so the RowFilter set below is what the grid shows.
					ugdReminders.DataSource = tblReminders.DefaultView;
					string strFilter = string.Empty;
					if (clstClinicalGroup.CheckedItems.Count > 0)
					{                        
						string strReminderCategory = string.Empty;
						string strReminderCLinGroup = string.Empty;
						// Checked groups are joined with OR. For example, checking CMET and Health
						// Summary gives "(CATEGORY = 'CMET') OR (CATEGORY = 'Health Summary')".
						for (int intIndex = 0; intIndex < clstClinicalGroup.CheckedItems.Count; intIndex++)
						{
							if (intIndex > 0)
							{
								strFilter += " OR ";
							}
							if (clstClinicalGroup.CheckedItems[intIndex].ToString() == "Health Summary")
							{
								strFilter += "(CATEGORY = 'Health Summary')";
							}
							else if (clstClinicalGroup.CheckedItems[intIndex].ToString() == "EHR Clinical Reminders")
							{
								strFilter += "(CATEGORY = 'EHR Clinical Reminders')";
							}
							else if (clstClinicalGroup.CheckedItems[intIndex].ToString() == "IZ Forecaster")
							{
								strFilter += "(CATEGORY = 'IZ Forecaster')";
							}
							else if (clstClinicalGroup.CheckedItems[intIndex].ToString() == "CMET")
							{
                                   
									strFilter += "(CATEGORY = 'CMET')";
							}
							else
							{
								// Any other item is a register name. Its category and clinical
								// group come from the matching RegisterTabList row, and the user
								// is warned if the patient is not in that register's denominator.
								foreach (DataRow r in m_dsPatientView.Tables["RegisterTabList"].Copy().Rows)
								{
									if (clstClinicalGroup.CheckedItems[intIndex].ToString() == iCareUtilities.RowToValStr(r, "REGISTER"))
									{
										strReminderCategory = iCareUtilities.RowToValStr(r, "REMINDER_CATEGORY");
										strReminderCLinGroup = iCareUtilities.RowToValStr(r, "REMINDER_CLIN_GROUP");
										if (IsPatientInDenominator(iCareUtilities.RowToValStr(r, "REGISTER")) == false)
										{
											MessageBox.Show(strReminderCLinGroup + " Reminders will not display for this patient because he/she does not have a diagnostic tag or register status for " + iCareUtilities.RowToValStr(r, "REGISTER") + ".");
										}
										break;
									}
								}
								// Single quotes are doubled for the RowFilter syntax. If no
								// register row matched, the values left over from an earlier item,
								// or empty strings, are used.
								strFilter += "(CATEGORY ='" + (strReminderCategory ?? string.Empty).Replace("'", "''") + "' AND CLIN_GROUP='" + (strReminderCLinGroup ?? string.Empty).Replace("'", "''") + "')";
							}
						}
					}
					else
					{
						//this needs to stay ^ and not *.  INSUFF_DATA shows deceased patient issues and no *'s.
						strFilter = "CATEGORY = '^'";
					}
					tblReminders.DefaultView.RowFilter = strFilter;					

					// Clearing the Tag means later calls skip the reload until the grid is bound
					// to nothing again or tagged again.
					ugdReminders.Tag = null;

					string strReminderUpdated;
					strReminderUpdated = "{Not Available}";
					// The timestamp is read from the first row's LAST_UPDATED. An empty table
					// shows "{Not Available}".
					if ((tblReminders != null) && (tblReminders.Rows.Count > 0))
					{
						strReminderUpdated = iCareUtilities.RowToValDT(tblReminders.Rows[0], "LAST_UPDATED").ToString(iCareUtilities.DateTimeDispFormat());
					}
					ulblRemindersHeader.Text = "";
					tftReminders.Text = "Patient Reminders data current as of: " + strReminderUpdated;
					iCareUtilities.UpdateStatusBarRowCounts(ugdReminders, ustsReminders);
					iCareUtilities.SetUGDisplayFormats(ugdReminders);

					// Rows are sorted ascending by due date, then by category, clinical group and
					// description.
					ugdReminders.DisplayLayout.Bands[0].ResetSortedColumns();
					ugdReminders.DisplayLayout.Bands[0].SortedColumns.Add("REM_DUE", false);
					ugdReminders.DisplayLayout.Bands[0].SortedColumns.Add("CATEGORY", false);
					ugdReminders.DisplayLayout.Bands[0].SortedColumns.Add("CLIN_GROUP", false);
					ugdReminders.DisplayLayout.Bands[0].SortedColumns.Add("REM_DESC", false);

					// The current layout is saved as "DesignTime" only once, on the first load.
					if (ugdReminders.Layouts.Exists("DesignTime") == false)
					{
						ugdReminders.Layouts.Add("DesignTime");
						ugdReminders.Layouts["DesignTime"].Load(ugdReminders.DisplayLayout, PropertyCategories.All);					
					}
				}
			}
			return;
		}
    }
}
