/*
 * Builds the title and body of a tooltip for a column header or a cell in one of the panel's
 * grids, choosing the logic by the name of the grid that raised the event. CreateToolTipMsg
 * returns nothing: it clears the form fields strToolTipTitle and strToolTipMsg, then writes its
 * result into them, so a caller reads them after the call and an empty message means no text was
 * found. Header text comes from help tables fetched through iCareUtilities.RPMSGetGlobalTable.
 * These are keyed either by the column key directly or through a MEAS_IEN mapping, or else the
 * text is fixed for the reminder aggregate grid. Cell text comes from the same help tables, from
 * companion columns whose key ends in _HIDDEN, or from the alerts table held by the Community
 * Alerts window when that window is open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;


namespace GalvoZa.iCare
{
    public partial class DPanelView : Form
    {

        //***********************************************************************************
        //                            CreateToolTipMsg
        //***********************************************************************************
        private void CreateToolTipMsg(Boolean bByCell, Object oObject, UltraGrid ugdSender) {

            //----------------------------------
            // Initial setup
            //----------------------------------
            strToolTipMsg   = String.Empty;
            // Both result fields are cleared on every call, so a path that returns without setting
            // them leaves no text from an earlier hover. The community alert loops below also rely
            // on strToolTipMsg starting empty to decide when to insert a newline.
            strToolTipTitle = String.Empty;
            String sColKey    = String.Empty;
            String sHelpIndex = String.Empty;

	        //----------------------------------
            // New Common Variables
	        //----------------------------------
            DataColumn[]     adcPrimaryKey = new DataColumn[1];
            // adcPrimaryKey is a one-element array reused by every lookup below: each lookup puts
            // its key column in slot zero before assigning it as a table's PrimaryKey. drHelpIndex
            // receives each Rows.Find result and is null when no row has the key.
            DataRow          drHelpIndex;

		    //----------------------------------
		    // Headers
		    //----------------------------------
		    if (!bByCell) {

			    //----------------------------------
			    // Declare variables
			    //----------------------------------
                Infragistics.Win.UltraWinGrid.ColumnHeader chHeader = (Infragistics.Win.UltraWinGrid.ColumnHeader) oObject;

			    //----------------------------------
			    // Grid that Triggered the Event
			    //----------------------------------
                switch(ugdSender.Name) {
				
					//--------------------
					// Patient List
					//--------------------
                    case "ugdPatients":

					    //--------------------
			            // Find value of hidden
			            // field
					    //--------------------
                        sColKey = chHeader.Column.Key.ToString();
                        sHelpIndex = String.Empty;

					    //--------------------
			            // View Help from patient
			            // field help table
					    //--------------------
                        DataTable dtblPatientHelp = iCareUtilities.RPMSGetGlobalTable("PatientHelp", false).Copy();
                        // The table is copied before CaseSensitive and PrimaryKey are set, so the
                        // table returned by RPMSGetGlobalTable keeps its own settings. With
                        // CaseSensitive on, Rows.Find matches only identical letter case, e.g. a
                        // column key "abc" does not find a CODE of "ABC".
                        dtblPatientHelp.CaseSensitive = true;
                        adcPrimaryKey[0] = dtblPatientHelp.Columns["CODE"];
                        // Setting PrimaryKey is what makes Rows.Find usable; it throws if CODE
                        // holds duplicate or null values, so each CODE in the help table must be
                        // unique.
                        dtblPatientHelp.PrimaryKey = adcPrimaryKey;
                        // Rows.Find returns null when no CODE equals the hovered column's key;
                        // that case takes the else branch, which shows the caption with no title.
                        drHelpIndex = dtblPatientHelp.Rows.Find(sColKey);

					    // Found a valid help entry
					    if (drHelpIndex != null) {
                            strToolTipTitle = chHeader.Caption;
                            strToolTipMsg   = iCareUtilities.RowToValStr(drHelpIndex,"REPORT_TEXT");
                            
                            // Just in case here
                            if (strToolTipMsg.Length != 0) {
                                return;
                            }
                            else {
                                strToolTipTitle = String.Empty;
                                strToolTipMsg = chHeader.Caption;
                                return;
                            }
					    }
					    else {
                            strToolTipMsg = chHeader.Caption;
                            return;
					    }												

					//--------------------
                    // Definition Details
					//--------------------
                    case "ugdDefinitionDetails":

                        // Definition details have no help table; the header caption alone is the
                        // message.
                        strToolTipTitle = String.Empty;
                        strToolTipMsg   = chHeader.Caption;
                        return;

					//--------------------
					// Reminder List
					//--------------------
                    case "ugdRegisterReminders":
                    // Both reminder grids share a two-step lookup: the column key is mapped to a
                    // MEAS_IEN through RemindersColumnNames, then that MEAS_IEN is looked up in
                    // RemindersHelp.
                    case "ugdReminders":
					
					    //--------------------
			            // Find value of hidden
			            // field
					    //--------------------
                        sColKey = chHeader.Column.Key.ToString();
                        sHelpIndex = String.Empty;
                        
                        //---------------------------
                        // Reminders Column Names
					    // First convert the Int
					    // column index to the
					    // Measurement IEN
                        //---------------------------
						DataTable dtblRemindersColumnNames = iCareUtilities.RPMSGetGlobalTable("RemindersColumnNames", false).Copy();
                        dtblRemindersColumnNames.CaseSensitive = true;
                        adcPrimaryKey[0] = dtblRemindersColumnNames.Columns["CODE"];
                        dtblRemindersColumnNames.PrimaryKey = adcPrimaryKey;
                        drHelpIndex = dtblRemindersColumnNames.Rows.Find(sColKey);

					    // Found a valid Reminder
					    if (drHelpIndex != null) {
        				
						    // Found a MEAS IEN
						    sHelpIndex = iCareUtilities.RowToValStr(drHelpIndex,"MEAS_IEN");

						    //---------------------------
						    // Reminder Help
						    //---------------------------
						    DataTable dtblRemindersHelp = iCareUtilities.RPMSGetGlobalTable("RemindersHelp", false).Copy();
						    dtblRemindersHelp.CaseSensitive = true;
						    adcPrimaryKey[0] = dtblRemindersHelp.Columns["MEAS_IEN"];
						    dtblRemindersHelp.PrimaryKey = adcPrimaryKey;
						    // The second lookup is keyed on MEAS_IEN rather than CODE; the shared
						    // adcPrimaryKey slot is overwritten with this table's column before
						    // the key is assigned.
						    drHelpIndex = dtblRemindersHelp.Rows.Find(sHelpIndex);
						
						    // Found a valid Reminder Help
						    if (drHelpIndex != null) {
							    strToolTipTitle  = chHeader.Caption;
                                // With CATEGORY "A", CLIN_GROUP "B" and STATUS "C", the message
                                // becomes "Source: A\nCategory: B\nStatus: C\n\n" followed by
                                // REPORT_TEXT, so a blank line separates the labelled lines from
                                // the help text. Unlike the patient branch, an empty REPORT_TEXT
                                // does not clear the title here.
                                strToolTipMsg    = "Source: " + iCareUtilities.RowToValStr(drHelpIndex,"CATEGORY") + "\n";
                                strToolTipMsg    = strToolTipMsg + "Category: " + iCareUtilities.RowToValStr(drHelpIndex,"CLIN_GROUP") + "\n";
                                strToolTipMsg    = strToolTipMsg + "Status: " + iCareUtilities.RowToValStr(drHelpIndex,"STATUS") + "\n\n";
                                strToolTipMsg    = strToolTipMsg + iCareUtilities.RowToValStr(drHelpIndex,"REPORT_TEXT");
							    return;
						    }
						    else {
                                // The MEAS_IEN was mapped but has no RemindersHelp row, so only
                                // the caption is shown and the title stays empty.
                                strToolTipMsg = chHeader.Caption;
                                return;
						    }
					    }
					    else {
                            // The column key is not in RemindersColumnNames, so both fields stay
                            // empty and this header gets no tooltip. The patient grid, by
                            // contrast, falls back to the caption.
                            return;
					    }

					//--------------------
					// GPRA List
					//--------------------
                    case "ugdGPRA":
					
					    //--------------------
			            // Find value of hidden
			            // field
					    //--------------------
                        sColKey = chHeader.Column.Key.ToString();
                        sHelpIndex = String.Empty;

                        //---------------------------
                        // GPRA Column Names
					    // First convert the Int
					    // column index to the
					    // Measurement IEN
                        //---------------------------
						DataTable dtblGPRAColumnNames = iCareUtilities.RPMSGetGlobalTable("GPRAColumnNames", false).Copy();
                        // This uses the same two-step mapping as the reminder grids, through
                        // GPRAColumnNames and then GPRAHelp. The message is REPORT_TEXT alone,
                        // with the patient-style fallback to the caption when it is empty.
                        dtblGPRAColumnNames.CaseSensitive = true;
                        adcPrimaryKey[0] = dtblGPRAColumnNames.Columns["CODE"];
                        dtblGPRAColumnNames.PrimaryKey = adcPrimaryKey;
                        drHelpIndex = dtblGPRAColumnNames.Rows.Find(sColKey);

					    // Found a valid Reminder
					    if (drHelpIndex != null) {
        				
						    // Found a MEAS IEN
						    sHelpIndex = iCareUtilities.RowToValStr(drHelpIndex,"MEAS_IEN");

						    //---------------------------
						    // GPRA Help
						    //---------------------------
						    DataTable dtblGPRAHelp = iCareUtilities.RPMSGetGlobalTable("GPRAHelp", false).Copy();
						    dtblGPRAHelp.CaseSensitive = true;
						    adcPrimaryKey[0] = dtblGPRAHelp.Columns["MEAS_IEN"];
						    dtblGPRAHelp.PrimaryKey = adcPrimaryKey;
						    drHelpIndex = dtblGPRAHelp.Rows.Find(sHelpIndex);
						
						    // Found a valid Reminder
						    if (drHelpIndex != null) {
							    strToolTipTitle  = chHeader.Caption;
							    strToolTipMsg    = iCareUtilities.RowToValStr(drHelpIndex,"REPORT_TEXT");

                                // Just in case here
                                if (strToolTipMsg.Length != 0) {
                                    return;
                                }
                                else {
                                    strToolTipTitle = String.Empty;
                                    strToolTipMsg = chHeader.Caption;
                                    return;
                                }
						    }
						    else {
                                strToolTipMsg = chHeader.Caption;
                                return;
						    }
					    }
					    else {
                            // A GPRA column key with no entry in GPRAColumnNames gets no text at
                            // all.
                            return;
					    }

					//--------------------
					// Care Management List
					//--------------------
                    case "ugdRegisterMain":
                    // All four care management grids read one table, CareMgmtMainHelp, keyed by
                    // column key, with the same fallbacks as the patient grid.
                    case "ugdQueuedEvents":
                    case "ugdTrackedEvents":
                    case "ugdPlannedEvents":
					
					    //--------------------
			            // Find value of hidden
			            // field
					    //--------------------
                        sColKey = chHeader.Column.Key.ToString();
                        sHelpIndex = String.Empty;

					    //--------------------
			            // View Help from Care
                        // Management Help Table
					    //--------------------
                        DataTable dtblCareMgmtMainHelp = iCareUtilities.RPMSGetGlobalTable("CareMgmtMainHelp", false).Copy();
                        dtblCareMgmtMainHelp.CaseSensitive = true;
                        adcPrimaryKey[0] = dtblCareMgmtMainHelp.Columns["CODE"];
                        dtblCareMgmtMainHelp.PrimaryKey = adcPrimaryKey;
                        drHelpIndex = dtblCareMgmtMainHelp.Rows.Find(sColKey);

					    // Found a valid help entry
					    if (drHelpIndex != null) {
                            strToolTipTitle = chHeader.Caption;
                            strToolTipMsg   = iCareUtilities.RowToValStr(drHelpIndex,"REPORT_TEXT");

                            // Just in case here
                            if (strToolTipMsg.Length != 0) {
                                return;
                            }
                            else {
                                strToolTipTitle = String.Empty;
                                strToolTipMsg = chHeader.Caption;
                                return;
                            }
					    }
					    else {
                            strToolTipMsg = chHeader.Caption;
                            return;
					    }
												
					//--------------------
					// Reminders Aggregate
					//--------------------
                    case "ugdRemindersAgg":

                        // The aggregate grid has no help table for headers: the text is fixed per
                        // caption, so renaming a column caption removes its tooltip unless the
                        // matching case label changes too.
                        switch (chHeader.Caption) { 

						    // # of Patients currently eligible for a Reminder
						    case "# Patients Eligible":
                                strToolTipTitle = chHeader.Caption;
							    strToolTipMsg   = "The total number of patients in this panel who need an individual reminder.";
							    return;

						    // # of Patients currently eligible for a Patient
						    case "# Patients Current":
                                strToolTipTitle = chHeader.Caption;
                                strToolTipMsg   = "\"Current\" is defined as any due date in the future (not including today).";
							    return;

						    // % Current for the Reminder
						    case "% Current":
                                strToolTipTitle = chHeader.Caption;
                                // The text is built with embedded newlines so the tooltip breaks
                                // at fixed points instead of one long line.
                                strToolTipMsg = "The total percentage of patients in this panel who are current for an\n";
                                strToolTipMsg += "individual reminder, i.e., [# Patients Current] divided by [# Patients\n";
                                strToolTipMsg += "Eligible].  Because of the 1 month \"grace\" period for the overdue definition,\n";
                                strToolTipMsg += "the total percentage of Current and Overdue may not equal 100%. ";
							    return;

						    // # of Patients currently overdue for a Patient
						    case "# Patients Overdue":
                                strToolTipTitle = chHeader.Caption;
								// The 30-day rule appears here only as text; this method compares
								// no dates.
								strToolTipMsg   = "\"Overdue\" is defined as the due date equals or is before [today - 30 days],\n";
								strToolTipMsg += "i.e., the reminder is NOT counted as overdue for purposes of performance until\n";
								strToolTipMsg += "at least a month. The total of the Patients Current and the Patients Overdue\n";
								strToolTipMsg += "may not equal the total Patients Eligible, because of the 1 month \"grace\"\n";
								strToolTipMsg += "period for the overdue definition.";
							    return;

						    // % Overdue for the Reminder
						    case "% Overdue":
                                strToolTipTitle = chHeader.Caption;
                                strToolTipMsg = "The total percentage of patients in this panel who are overdue for an\n";
                                strToolTipMsg += "individual reminder, i.e., [# Patients Overdue] divided by [# Patients\n";
                                strToolTipMsg += "Eligible].  Because of the 1 month \"grace\" period for the overdue definition,\n";
                                strToolTipMsg += "the total percentage of Current and Overdue may not equal 100%.";
							    return;

						    // Any other caption in the aggregate grid leaves both fields empty.
						    default:
							    return;
					    }

					//--------------------
					// GPRA Aggregate
					//--------------------
                    case "ugdGPRAAgg":
					
				    // The empty ugdGPRAAgg label falls through to this default, so GPRA aggregate
				    // headers, like headers of any unlisted grid, get no tooltip text.
				    default:
					    return;
                }
    		

            }
            //----------------------------------
            // Cells
            //----------------------------------
            else {
			
				//--------------------
				// Declare variables
				//--------------------
                UltraGridCell ugcCell = (UltraGridCell) oObject;

				//--------------------
				// Grid that Triggered the Event
				//--------------------
                switch(ugdSender.Name) {
				
					//--------------------
					// Patient, Reminder,
					// GPRA and Definition
					// Details Lists
					//--------------------
                    case "ugdPatients":
                    // For these grids every cell shows the community alerts for the row's COM
                    // value, whichever column is hovered.
                    case "ugdReminders":
                    case "ugdGPRA":
                    case "ugdRegisterReminders":
                    case "ugdDefinitionDetails": {

                        // Indexing Cells["COM"] requires the row's band to have a column keyed
                        // COM.
                        String strCellText = ugcCell.Row.Cells["COM"].Text;
							
					    // MDI Form is available, Community Alerts tab is in the MDI
                        if (iCareDocumentManager.DiCareMain != null && iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabsFromKey("CommunityAlerts") != null) {

						    // MDI Form is available, Community Alerts tab is in the MDI
                            mdiCommunityAlerts mdiForm = (mdiCommunityAlerts) iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form;

						    // Community Alerts have been obtained from RPMS
						    if (mdiForm.ugdCommunityAlerts.DataSource != null) {
                                // The alerts grid's DataSource must be a DataView for this cast.
                                // ToTable copies its rows into a new table, so the filter set next
                                // does not change what the Community Alerts grid displays.
                                DataTable dtblCommunityAlerts = ((DataView) mdiForm.ugdCommunityAlerts.DataSource).ToTable();
							    // Single quotes in the community name are doubled because the
							    // filter wraps the value in quotes, e.g. a name A'B becomes the
							    // literal 'A''B'. Matching on COMMUNITY is exact.
							    dtblCommunityAlerts.DefaultView.RowFilter = "COMMUNITY = '" + strCellText.Replace("'","''") + "'";
							
							    // Each matching row adds one line "ALERT_TYPE - DX_CAT
							    // (NUM_CASES)", with a newline inserted only before the second and
							    // later rows. For example, two rows give "T1 - D1 (3)\nT2 - D2
							    // (1)". With no matching rows the message stays empty while the
							    // title is still set.
							    foreach (DataRowView drvRow in dtblCommunityAlerts.DefaultView) {
								    if (strToolTipMsg.Length > 0) {
									    strToolTipMsg = strToolTipMsg + "\n";
								    }
								    strToolTipMsg = strToolTipMsg + drvRow["ALERT_TYPE"].ToString() + " - " + drvRow["DX_CAT"].ToString() + " (" + drvRow["NUM_CASES"].ToString() + ")";
							    }
						    }
						    else {
							    // When the alerts grid has no data source yet, a fixed prompt
							    // stands in for the list.
							    strToolTipMsg = "Community Alerts have not yet been retrieved from RPMS.  Please access the Community Alerts tab from the Main window.";
						    }
                            strToolTipTitle = "Community Alerts for " + strCellText;
                            return;
					    }
						// Reached only when the main window or its Community Alerts tab is absent;
						// both fields stay empty.
						break;
                    }

					//--------------------
					// Diagnostic Tags
					//--------------------
                    case "ugdDiagnosticTags":

						//--------------------
			            // Diagnostic Tag Name
						//--------------------
						sHelpIndex = ugcCell.Row.Cells["TAG_IEN"].Text;
						
						//---------------------------
						// Diagnostic Help
						//---------------------------
						DataTable dtblDxTagHelp = iCareUtilities.RPMSGetGlobalTable("DxTagHelp", false).Copy();
						dtblDxTagHelp.CaseSensitive = true;
						adcPrimaryKey[0] = dtblDxTagHelp.Columns["DIAG_IEN"];
						dtblDxTagHelp.PrimaryKey = adcPrimaryKey;
						// The row's TAG_IEN text is matched against DIAG_IEN in DxTagHelp. The
						// title comes from the row's TAG_NAME cell and the body from DESC_TEXT.
						drHelpIndex = dtblDxTagHelp.Rows.Find(sHelpIndex);
						
						// Found a valid Diagnostic Tag
						if (drHelpIndex != null) {
                            strToolTipTitle  = ugcCell.Row.Cells["TAG_NAME"].Text;
                            strToolTipMsg    = iCareUtilities.RowToValStr(drHelpIndex,"DESC_TEXT");
							return;
						}					
						// No DxTagHelp row for this TAG_IEN: the fields stay empty.
						break;
					
					//--------------------
					// GPRA Aggregate
					//--------------------
                    case "ugdGPRAAgg":

						//---------------------------
						// Find value of hidden
						// field (no constant values
						// tied to reminders)
						//---------------------------
						sHelpIndex = ugcCell.Row.Cells["MEAS_IEN"].Text;

						//---------------------------
						// GPRA Help
						//---------------------------
						DataTable dtblGPRAHelpAgg = iCareUtilities.RPMSGetGlobalTable("GPRAHelp", false).Copy();
						// Aggregate rows carry their own MEAS_IEN, so a single GPRAHelp lookup
						// suffices, unlike the two-step header lookup of ugdGPRA.
						dtblGPRAHelpAgg.CaseSensitive = true;
						adcPrimaryKey[0] = dtblGPRAHelpAgg.Columns["MEAS_IEN"];
						dtblGPRAHelpAgg.PrimaryKey = adcPrimaryKey;
						drHelpIndex = dtblGPRAHelpAgg.Rows.Find(sHelpIndex);
						
						// Found a valid Reminder
						if (drHelpIndex != null) {
                            // The title is the row's INDICATOR text; an empty REPORT_TEXT is shown
                            // as is, with no caption fallback.
                            strToolTipTitle = ugcCell.Row.Cells["INDICATOR"].Text;
                            strToolTipMsg = iCareUtilities.RowToValStr(drHelpIndex,"REPORT_TEXT");
							return;
						}	
						break;

					//--------------------
					// Reminders Aggregate
					//--------------------
                    case "ugdRemindersAgg":

						//---------------------------
						// Find value of hidden
						// field (no constant values
						// tied to reminders)
						//---------------------------
						sHelpIndex = ugcCell.Row.Cells["MEAS_IEN"].Text;

						//---------------------------
						// Reminder Help
						//---------------------------
						DataTable dtblRemindersHelpAgg = iCareUtilities.RPMSGetGlobalTable("RemindersHelp", false).Copy();
						dtblRemindersHelpAgg.CaseSensitive = true;
						adcPrimaryKey[0] = dtblRemindersHelpAgg.Columns["MEAS_IEN"];
						dtblRemindersHelpAgg.PrimaryKey = adcPrimaryKey;
						drHelpIndex = dtblRemindersHelpAgg.Rows.Find(sHelpIndex);
						
						// Found a valid Reminder
						if (drHelpIndex != null) {
                            strToolTipTitle  = ugcCell.Row.Cells["REMINDER"].Text;
                            // Same layout as the reminder header tooltip but without the Status
                            // line: "Source: A\nCategory: B\n\n" then REPORT_TEXT, with the row's
                            // REMINDER text as title.
                            strToolTipMsg    = "Source: " + iCareUtilities.RowToValStr(drHelpIndex,"CATEGORY") + "\n";
                            strToolTipMsg    = strToolTipMsg + "Category: " + iCareUtilities.RowToValStr(drHelpIndex,"CLIN_GROUP") + "\n\n";
                            strToolTipMsg    += iCareUtilities.RowToValStr(drHelpIndex,"REPORT_TEXT");
							return;
						}	
						break;
					
					//--------------------
					// Care Management List
					//--------------------
                    case "ugdRegisterMain":
                    
						//--------------------
				        // Community Column
						//--------------------
						if (ugcCell.Column.Key.ToString() == "COM") {

                            // Same community alert lookup as the patient-grid branch, but in this
                            // grid it runs only when the hovered column is COM.
                            String strCellText = ugcCell.Row.Cells["COM"].Text;
							
						    // MDI Form is available, Community Alerts tab is in the MDI
                            if (iCareDocumentManager.DiCareMain != null && iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabsFromKey("CommunityAlerts") != null) {

							    // MDI Form is available, Community Alerts tab is in the MDI
                                mdiCommunityAlerts mdiForm = (mdiCommunityAlerts) iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form;

							    // Community Alerts have been obtained from RPMS
							    if (mdiForm.ugdCommunityAlerts.DataSource != null) {
                                    DataTable dtblCommunityAlerts = ((DataView) mdiForm.ugdCommunityAlerts.DataSource).ToTable();
								    dtblCommunityAlerts.DefaultView.RowFilter = "COMMUNITY = '" + strCellText.Replace("'","''") + "'";
								
								    foreach (DataRowView drvRow in dtblCommunityAlerts.DefaultView) {
									    if (strToolTipMsg.Length > 0) {
										    strToolTipMsg = strToolTipMsg + "\n";
									    }
									    strToolTipMsg = strToolTipMsg + drvRow["ALERT_TYPE"].ToString() + " - " + drvRow["DX_CAT"].ToString() + " (" + drvRow["NUM_CASES"].ToString() + ")";
								    }
							    }
							    else {
								    strToolTipMsg = "Community Alerts have not yet been retrieved from RPMS.  Please access the Community Alerts tab from the Main window.";
							    }
                                strToolTipTitle = "Community Alerts for " + strCellText;
                                return;
						    }
					    }

						//--------------------
						// Find value of hidden
						// field (disregard
						// empty or whitespace
						// entries)
						//--------------------
						else if (ugcCell.Column.Band.Columns.IndexOf(ugcCell.Column.Key.ToString() + "_HIDDEN") != -1 && iCareUtilities.UGCToStr(ugcCell.Row, ugcCell.Column.Key.ToString() +"_HIDDEN") != String.Empty) {
					    
						    // Other columns take their text from a companion column named by
						    // appending _HIDDEN to the hovered column's key, e.g. hovering X reads
						    // X_HIDDEN. The condition above requires that column to exist in the
						    // band and hold a non-empty value.
						    String strCellKey   = ugcCell.Column.Key.ToString() +"_HIDDEN";
						    String strCellText = iCareUtilities.UGCToStr(ugcCell.Row, strCellKey);
						    // Only the text before the first character with code 26 is shown, e.g.
						    // "abc" + (char)26 + "def" yields "abc". IndexOf gives -1 when that
						    // character is absent and Substring rejects a negative length, so the
						    // hidden value must contain it.
						    strToolTipMsg = strCellText.Substring(0,strCellText.IndexOf((Char) 26,0));
                            return;
						}						
                        // Reached for any other column, for an empty hidden value, or for COM when
                        // the Community Alerts tab is absent; the fields stay empty.
                        break;

				    //--------------------
				    // Queued Events
				    //--------------------
                    case "ugdQueuedEvents":

						//--------------------
						// Find value of hidden
						// field (disregard
						// empty or whitespace
						// entries)
						//--------------------
                        if (ugcCell.Column.Key.ToString() == "BTPWQRES" && ugcCell.Column.Band.Columns.IndexOf("BTPWQRES_HIDDEN") != -1 && iCareUtilities.UGCToStr(ugcCell.Row, "BTPWQRES_HIDDEN") != String.Empty) {

							// The hidden value of BTPWQRES is cut at its first character with code
							// 28 rather than 26, e.g. "abc" + (char)28 + "x" gives "abc". That
							// character must be present, for the same Substring reason as above.
							String strCellKey   = "BTPWQRES_HIDDEN";
							String strCellText = iCareUtilities.UGCToStr(ugcCell.Row, strCellKey);
							if (strCellText.ToString() != "") {
								strToolTipMsg = strCellText.Substring(0,strCellText.IndexOf((Char) 28,0));
							}
						}
						
				        //--------------------
				        // Community Column
				        //--------------------
						if (ugcCell.Column.Key.ToString() == "COM") {

                            // Unlike the earlier branches, these blocks do not return; each tests
                            // a different column key, so at most one of them sets the fields
                            // before control reaches break.
                            String strCellText = ugcCell.Row.Cells["COM"].Text;
							
						    // MDI Form is available, Community Alerts tab is in the MDI
                            if (iCareDocumentManager.DiCareMain != null && iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabsFromKey("CommunityAlerts") != null) {

							    // MDI Form is available, Community Alerts tab is in the MDI
                                mdiCommunityAlerts mdiForm = (mdiCommunityAlerts) iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form;

							    // Community Alerts have been obtained from RPMS
							    if (mdiForm.ugdCommunityAlerts.DataSource != null) {
                                    DataTable dtblCommunityAlerts = ((DataView) mdiForm.ugdCommunityAlerts.DataSource).ToTable();
								    dtblCommunityAlerts.DefaultView.RowFilter = "COMMUNITY = '" + strCellText.Replace("'","''") + "'";
								
								    foreach (DataRowView drvRow in dtblCommunityAlerts.DefaultView) {
									    if (strToolTipMsg.Length > 0) {
										    strToolTipMsg = strToolTipMsg + "\n";
									    }
									    strToolTipMsg = strToolTipMsg + drvRow["ALERT_TYPE"].ToString() + " - " + drvRow["DX_CAT"].ToString() + " (" + drvRow["NUM_CASES"].ToString() + ")";
								    }
							    }
							    else {
								    strToolTipMsg = "Community Alerts have not yet been retrieved from RPMS.  Please access the Community Alerts tab from the Main window.";
							    }
                                strToolTipTitle = "Community Alerts for " + strCellText;
						    }
                        }
						break;

					//--------------------
					// Tracking Events
					//--------------------
                    case "ugdTrackedEvents":

						//--------------------
						// Find value of hidden
						// field (disregard
						// empty or whitespace
						// entries)
						//--------------------
                        if (ugcCell.Column.Key.ToString() == "BTPWTRES" && ugcCell.Column.Band.Columns.IndexOf("BTPWTRES_HIDDEN") != -1 && iCareUtilities.UGCToStr(ugcCell.Row, "BTPWTRES_HIDDEN") != String.Empty) {

							// BTPWTRES uses the same cut at the first code-28 character as the
							// queued result column.
							String strCellKey   = "BTPWTRES_HIDDEN";
							String strCellText = iCareUtilities.UGCToStr(ugcCell.Row, strCellKey);
							if (strCellText.ToString() != "") {
								strToolTipMsg = strCellText.Substring(0,strCellText.IndexOf((Char) 28,0));
							}
						}
						
						//--------------------
						// Find value of hidden
						// field (disregard
						// empty or whitespace
						// entries)
						//--------------------
                        if (ugcCell.Column.Key.ToString() == "BTPWTFND" && ugcCell.Column.Band.Columns.IndexOf("BTPWTFND_HIDDEN") != -1 && iCareUtilities.UGCToStr(ugcCell.Row, "BTPWTFND_HIDDEN") != String.Empty) {

							String strCellKey   = "BTPWTFND_HIDDEN";
							String strCellText = iCareUtilities.UGCToStr(ugcCell.Row, strCellKey);
							// A hidden value starting with BLANK yields an empty message; any
							// other value is shown whole, without a cut.
							if (strCellText.StartsWith("BLANK")) {
								strToolTipMsg = "";
							}
							else {
								strToolTipMsg = strCellText;
							}
						}		

						//--------------------
						// Find value of hidden
						// field (disregard
						// empty or whitespace
						// entries)
						//--------------------
                        if (ugcCell.Column.Key.ToString() == "BTPWTFUP" && ugcCell.Column.Band.Columns.IndexOf("BTPWTFUP_HIDDEN") != -1 && iCareUtilities.UGCToStr(ugcCell.Row, "BTPWTFUP_HIDDEN") != String.Empty) {

							// BTPWTFUP follows the same BLANK rule as BTPWTFND.
							String strCellKey   = "BTPWTFUP_HIDDEN";
							String strCellText = iCareUtilities.UGCToStr(ugcCell.Row, strCellKey);
							if (strCellText.StartsWith("BLANK")) {
								strToolTipMsg = "";
							}
							else {
								strToolTipMsg = strCellText;
							}
						}
						
						//--------------------
						// Find value of hidden
						// field (disregard
						// empty or whitespace
						// entries)
						//--------------------
                        if (ugcCell.Column.Key.ToString() == "BTPWTNOT" && ugcCell.Column.Band.Columns.IndexOf("BTPWTNOT_HIDDEN") != -1 && iCareUtilities.UGCToStr(ugcCell.Row, "BTPWTNOT_HIDDEN") != String.Empty) {

							// BTPWTNOT follows the same BLANK rule as BTPWTFND.
							String strCellKey   = "BTPWTNOT_HIDDEN";
							String strCellText = iCareUtilities.UGCToStr(ugcCell.Row, strCellKey);
							if (strCellText.StartsWith("BLANK")) {
								strToolTipMsg = "";
							}
							else {
								strToolTipMsg = strCellText;
							}
						}
						
						//--------------------
						// Find value of hidden
						// field (disregard
						// empty or whitespace
						// entries)
						//--------------------
                        if (ugcCell.Column.Key.ToString() == "BTPWTINT" && ugcCell.Column.Band.Columns.IndexOf("BTPWTINT_HIDDEN") != -1 && iCareUtilities.UGCToStr(ugcCell.Row, "BTPWTINT_HIDDEN") != String.Empty) {

							// BTPWTINT is shown whole, with no BLANK check and no cut.
							String strCellKey   = "BTPWTINT_HIDDEN";
							String strCellText = iCareUtilities.UGCToStr(ugcCell.Row, strCellKey);
							strToolTipMsg = strCellText;
						}
						
				        //--------------------
				        // Community Column
				        //--------------------
						if (ugcCell.Column.Key.ToString() == "COM") {

                            // Same community alert lookup as the queued events grid, reached only
                            // for the COM column.
                            String strCellText = ugcCell.Row.Cells["COM"].Text;
							
						    // MDI Form is available, Community Alerts tab is in the MDI
                            if (iCareDocumentManager.DiCareMain != null && iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabsFromKey("CommunityAlerts") != null) {

							    // MDI Form is available, Community Alerts tab is in the MDI
                                mdiCommunityAlerts mdiForm = (mdiCommunityAlerts) iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form;

							    // Community Alerts have been obtained from RPMS
							    if (mdiForm.ugdCommunityAlerts.DataSource != null) {
                                    DataTable dtblCommunityAlerts = ((DataView) mdiForm.ugdCommunityAlerts.DataSource).ToTable();
								    dtblCommunityAlerts.DefaultView.RowFilter = "COMMUNITY = '" + strCellText.Replace("'","''") + "'";
								
								    foreach (DataRowView drvRow in dtblCommunityAlerts.DefaultView) {
									    if (strToolTipMsg.Length > 0) {
										    strToolTipMsg = strToolTipMsg + "\n";
									    }
									    strToolTipMsg = strToolTipMsg + drvRow["ALERT_TYPE"].ToString() + " - " + drvRow["DX_CAT"].ToString() + " (" + drvRow["NUM_CASES"].ToString() + ")";
								    }
							    }
							    else {
								    strToolTipMsg = "Community Alerts have not yet been retrieved from RPMS.  Please access the Community Alerts tab from the Main window.";
							    }
                                strToolTipTitle = "Community Alerts for " + strCellText;
						    }
                        }
						break;

				    //--------------------
				    // Planned Events
				    //--------------------
                    case "ugdPlannedEvents":

						//--------------------
						// Find value of hidden
						// field (disregard
						// empty or whitespace
						// entries)
						//--------------------
                        if (ugcCell.Column.Key.ToString() == "BTPWNPEV" && ugcCell.Column.Band.Columns.IndexOf("BTPWNPEV_HIDDEN") != -1 && iCareUtilities.UGCToStr(ugcCell.Row, "BTPWNPEV_HIDDEN") != String.Empty) {

							// BTPWNPEV is cut at the first code-28 character, like the queued and
							// tracked result columns.
							String strCellKey   = "BTPWNPEV_HIDDEN";
							String strCellText = iCareUtilities.UGCToStr(ugcCell.Row, strCellKey);
							if (strCellText.ToString() != "") {
								strToolTipMsg = strCellText.Substring(0,strCellText.IndexOf((Char) 28,0));
							}
						}
						
						//--------------------
						// Find value of hidden
						// field (disregard
						// empty or whitespace
						// entries)
						//--------------------
                        if (ugcCell.Column.Key.ToString() == "BTPWFUOR" && ugcCell.Column.Band.Columns.IndexOf("BTPWFUOR_HIDDEN") != -1 && iCareUtilities.UGCToStr(ugcCell.Row, "BTPWFUOR_HIDDEN") != String.Empty) {

							// BTPWFUOR is shown whole, with no cut.
							String strCellKey   = "BTPWFUOR_HIDDEN";
							String strCellText = iCareUtilities.UGCToStr(ugcCell.Row, strCellKey);
							if (strCellText.ToString() != "") {
								strToolTipMsg = strCellText.ToString();
							}
						}

				        //--------------------
				        // Community Column
				        //--------------------
						if (ugcCell.Column.Key.ToString() == "COM") {

                            // Same community alert lookup again, only for the COM column of the
                            // planned events grid.
                            String strCellText = ugcCell.Row.Cells["COM"].Text;
							
						    // MDI Form is available, Community Alerts tab is in the MDI
                            if (iCareDocumentManager.DiCareMain != null && iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabsFromKey("CommunityAlerts") != null) {

							    // MDI Form is available, Community Alerts tab is in the MDI
                                mdiCommunityAlerts mdiForm = (mdiCommunityAlerts) iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form;

							    // Community Alerts have been obtained from RPMS
							    if (mdiForm.ugdCommunityAlerts.DataSource != null) {
                                    DataTable dtblCommunityAlerts = ((DataView) mdiForm.ugdCommunityAlerts.DataSource).ToTable();
								    dtblCommunityAlerts.DefaultView.RowFilter = "COMMUNITY = '" + strCellText.Replace("'","''") + "'";
								
								    foreach (DataRowView drvRow in dtblCommunityAlerts.DefaultView) {
									    if (strToolTipMsg.Length > 0) {
										    strToolTipMsg = strToolTipMsg + "\n";
									    }
									    strToolTipMsg = strToolTipMsg + drvRow["ALERT_TYPE"].ToString() + " - " + drvRow["DX_CAT"].ToString() + " (" + drvRow["NUM_CASES"].ToString() + ")";
								    }
							    }
							    else {
								    strToolTipMsg = "Community Alerts have not yet been retrieved from RPMS.  Please access the Community Alerts tab from the Main window.";
							    }
                                strToolTipTitle = "Community Alerts for " + strCellText;
						    }
                        }
						break;

					//--------------------
					// Any other ultragrid
					//--------------------
					default:
						// Cells of any other grid get no tooltip text; both fields stay empty from
						// the reset at the top.
						break;

                }                
            }
        }

	}
}
