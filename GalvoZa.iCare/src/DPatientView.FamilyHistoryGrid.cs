/*
 * Holds part of the patient view form's logic: reassigning family history conditions to another
 * relative, sizing combo drop-downs, picking a help topic, validating diagnostic tag status
 * changes and registration date fields through server calls, substituting tokens in strings, and
 * clearing registration controls. Controls on pnlRegDataFill carry a DataRow in Tag that describes
 * the field with columns such as CODE, CODE_TYPE, VALIDATION, DEFAULT and CLEAR_FIELDS, and the
 * date editor handlers and clear helpers read it. The three date editor handlers share the USERMOD
 * flag: TextChanged sets it, Validating checks the value, and Validated, which runs only if
 * Validating did not cancel, clears the flag and updates dependent fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.iCare;
using GalvoZa.iCare.Authorization;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Model;

namespace GalvoZa.iCare
{
    public partial class DPatientView : Form
    {
        #region Family History (Grid) Events

        /// <summary>
        /// Moves the selected condition rows to another relative. It checks the user's keys, the
        /// selection and the FHCIEN values, then takes the patient's "Family History" lock. It
        /// offers the other relatives plus an "Add NEW Relative" entry and can create that relative
        /// through DGenEditForm. It then sends one update call per condition and refreshes the tab
        /// if anything changed.
        /// </summary>
        private void ReassignFamHxCond()
        {
            // Either key is enough; without one the user gets a message and no lock is attempted.
            if (!(AuthService.CurrentUserHasEditorKey || AuthService.CurrentUserHasPackageManagerKey))
            {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.",
                                "Insufficient Access Rights",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1);
                return;
            }

            // With nothing selected the method ends here, before the validation loop and the lock
            // call.
            if (ugdFamilyHistoryTab.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Please select at least one family history condition record to reassign.");

                return;
            }

            #region Make sure at least 1 row is selected and all selections have FHCIEN values

            // result turns false on the first selected row with an empty FHCIEN, or at once if the
            // first band has no FHCIEN column at all.
            bool result = true;
            foreach (UltraGridRow dr in ugdFamilyHistoryTab.Selected.Rows)
            {
                if (ugdFamilyHistoryTab.DisplayLayout.Bands[0].Columns.IndexOf("FHCIEN") == -1)
                {
                    result = false;
                    break;
                }

                if (iCareUtilities.UGCToStr(dr, "FHCIEN").Length == 0)
                {
                    result = false;
                    break;
                }
            }

            if (!result)
            {
                MessageBox.Show("Unable to reassign the selected family history condition records as one or more is missing a condition.");
                return;
            }

            #endregion Make sure at least 1 row is selected and all selections have FHCIEN values

            #region Try to lock patient's 'LOCK RECORD BY TYPE'

            // This result decides both whether the body runs and whether the finally block
            // unlocks. If the lock is refused, the method ends without a message.
            var isPatientLocked = iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK RECORD BY TYPE",
                                                                                   Patient.DFN.ToString(),
                                                                                   "Family History",
                                                                                   string.Empty);

            #endregion Try to lock patient's 'LOCK RECORD BY TYPE'

            // The try/finally makes the early returns below (a cancelled dialog or an empty
            // result) still release the lock.
            try
            {
                if (isPatientLocked)
                {
                    #region Relation Selection

                    // The table is keyed on FHRIEN so that Rows.Find can stop a relative from
                    // being listed twice. CaseSensitive makes key comparisons exact.
                    DataTable dtSelection = new DataTable("Family Relations");
                    dtSelection.CaseSensitive = true;
                    ((DataTable)ugdFamilyHistoryTab.DataSource).Copy();

                    dtSelection.Columns.Add("FHRIEN", typeof(string));
                    dtSelection.Columns.Add("FHRREL_DESC", typeof(string));

                    DataColumn dc = dtSelection.Columns["FHRIEN"];
                    DataColumn[] dcKeys = new DataColumn[1];
                    dcKeys[0] = dc;
                    dtSelection.PrimaryKey = dcKeys;

                    #region Populate Selection Data Table

                    // Only unselected rows supply choices. A relative is offered if no selected
                    // row shares its FHRIEN and it is not already in the table. Example: A(rel 5,
                    // selected), B(rel 5), C(rel 7), D(rel 7) give the single choice 7, because 5
                    // belongs to the selection and the second 7 is found by key.
                    DataRow dr;
                    foreach (UltraGridRow row in ugdFamilyHistoryTab.Rows)
                    {
                        string strFHRIEN = iCareUtilities.UGCToStr(row, "FHRIEN");
                        bool bExistsInGrid = false;

                        // if the row is not selected then it could be one not found in the user's selected rows.
                        if (!row.Selected)
                        {
                            foreach (UltraGridRow selRow in ugdFamilyHistoryTab.Selected.Rows)
                            {
                                if (iCareUtilities.UGCToStr(selRow, "FHRIEN") == strFHRIEN)
                                {
                                    bExistsInGrid = true;
                                    break;
                                }
                            }

                            // if it does not exist in the selected rows, check for it in the grid
                            // or if it does not already exist in the dtSelection
                            if (!bExistsInGrid && dtSelection.Rows.Find(strFHRIEN) == null)
                            {
                                dr = dtSelection.NewRow();
                                dr["FHRIEN"] = strFHRIEN;
                                dr["FHRREL_DESC"] = row.Cells["FHRREL"].Text + " (" + row.Cells["FHRDES"].Text + ")";

                                dtSelection.Rows.Add(dr);
                            }
                        }
                    }

                    // "0" is the key that means "create a relative"; the dialog result is tested
                    // against it further down.
                    dr = dtSelection.NewRow();
                    dr["FHRIEN"] = "0";
                    dr["FHRREL_DESC"] = "Add NEW Relative";

                    dtSelection.Rows.Add(dr);
                    // The rows are left in the Unchanged state before the table is handed to the
                    // dialog.
                    dtSelection.AcceptChanges();

                    #endregion Populate Selection Data Table

                    #endregion Relation Selection

                    #region Selection Dialog

                    bool bAddRelative = false;
                    bool bRefreshGridRequired = false;
                    string strTitle = "Please select an existing relative or add a new one for this patient";
                    string strFieldLbl = "Select Relative:";
                    string defVal = string.Empty;

                    // A table holding only the "0" row means no other relative qualified, so the
                    // wording switches to adding and "0" is preselected.
                    if (dtSelection.Rows.Count == 1)
                    {
                        strTitle = "Please add a new relative as no others currently exist for this patient";
                        strFieldLbl = "Select:";
                        defVal = "0";
                    }

                    // The dialog returns the chosen FHRIEN through Result. Cancel returns with no
                    // changes, and the finally block still unlocks.
                    using (DChoiceDlg selTat = new DChoiceDlg("Reassign Conditions", strTitle, strFieldLbl, dtSelection, false, defVal))
                    {
                        if (selTat.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }

                        string sResult = string.Empty;
                        // On the add path sResult stays empty until a saved relative returns its
                        // FHRIEN.
                        if (selTat.Result == "0")
                        {
                            bAddRelative = true;
                        }
                        else
                        {
                            sResult = selTat.Result;
                        }

                        if (bAddRelative)
                        {
                            // Sets up the generic editor for one new record in the relations file.
                            // The {TRANSTYPE} and {FHRIEN} placeholders stay in the save call
                            // string as written.
                            DGenEditForm frmGE = new DGenEditForm();
                            frmGE.Text = "Add New Family History Relative to Reassign Conditions - " + Patient.PatientName;
                            if (!String.IsNullOrEmpty(Patient.HRN))
                            {
                                frmGE.Text += " (" + Patient.HRN + ")";
                            }

                            frmGE.GenEditControl.Patient = Patient;
                            frmGE.GenEditControl.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;
                            frmGE.GenEditControl.ExternalRPCText.FormType = "Family History Relations";
                            frmGE.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Family History Relations^O";
                            frmGE.GenEditControl.ExternalRPCText.FieldDefinitionFilter = "VFILE_NUMBER='9000014.1'";
                            frmGE.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE FAM HIST RELATIONS^" + Patient.DFN.ToString() + "^{TRANSTYPE}^{FHRIEN}";

                            frmGE.GenEditControl.FormDataTable = null;

                            frmGE.GenEditControl.InitializeForm();
                            frmGE.Size = new Size(600, 550);

                            #region Manipulate data in grid for new relative

                            // Relies on the editor panel holding a MultipleItemEditor under the
                            // FHRCND key once InitializeForm has run.
                            var iscFHRCND = (MultipleItemEditor)frmGE.GenEditControl.TableLayoutPanel.Controls["FHRCND"];
                            iscFHRCND.UltraGrid.Rows.Band.Columns["FHCNAR"].AutoSizeMode = ColumnAutoSizeMode.AllRows;
                            iscFHRCND.UltraGrid.Rows.Band.Columns["FHCDTM"].MaxWidth = 120;
                            iscFHRCND.UltraGrid.Rows.Band.Columns["FHCDTM"].MinWidth = 120;
                            iscFHRCND.UltraGrid.Rows.Band.Columns["FHCPRV"].MaxWidth = 220;
                            iscFHRCND.UltraGrid.Rows.Band.Columns["FHCPRV"].MinWidth = 220;

                            iscFHRCND.UltraGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

                            // Copies each selected condition into the new relative's condition
                            // grid, using only the columns both grids share. Value-list columns
                            // take the cell's display text; other columns take UGCToStr's value
                            // string.
                            DataTable dtGrid = (DataTable)iscFHRCND.UltraGrid.DataSource;

                            foreach (UltraGridRow selRow in ugdFamilyHistoryTab.Selected.Rows)
                            {
                                DataRow dr2 = dtGrid.NewRow();
                                foreach (DataColumn dc2 in dtGrid.Columns)
                                {
                                    if (selRow.Cells.IndexOf(dc2.ColumnName) != -1)
                                    {
                                        if (selRow.Band.Columns[dc2.ColumnName].ValueList == null)
                                        {
                                            dr2[dc2.ColumnName] = iCareUtilities.UGCToStr(selRow, dc2.ColumnName);
                                        }
                                        else
                                        {
                                            dr2[dc2.ColumnName] = selRow.Cells[dc2.ColumnName].Text;
                                        }
                                    }
                                }

                                dtGrid.Rows.Add(dr2);
                            }

                            // After loading, the grid is made read-only and its Add and Delete
                            // tools are disabled. The copied conditions are shown for reference
                            // and cannot be edited here.
                            dtGrid.AcceptChanges();
                            iscFHRCND.UltraGrid.DataSource = dtGrid;
                            iscFHRCND.UltraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
                            iscFHRCND.UltraToolBarManager.Tools["Add"].SharedProps.Enabled = false;
                            iscFHRCND.UltraToolBarManager.Tools["Delete"].SharedProps.Enabled = false;

                            #endregion Manipulate data in grid for new relative

                            // A save counts only if LastSaveResult has exactly one row with a
                            // non-empty FHRIEN. Otherwise sResult stays empty and the check below
                            // returns without reassigning anything. Cancel returns at once.
                            if (frmGE.ShowDialog(this) != DialogResult.Cancel)
                            {
                                DataTable dtNewRelative = frmGE.GenEditControl.LastSaveResult.Copy();
                                if (dtNewRelative.Rows.Count == 1)
                                {
                                    if (dtNewRelative.Columns.IndexOf("FHRIEN") != -1)
                                    {
                                        sResult = iCareUtilities.RowToValStr(dtNewRelative.Rows[0], "FHRIEN");
                                        if (sResult.Length > 0)
                                        {
                                            // The refresh flag is set here even if none of the
                                            // later condition updates succeeds, because the new
                                            // relative already exists.
                                            bRefreshGridRequired = true;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                return;
                            }
                        }

                        // IF the result buffer is empty, exit
                        if (sResult.Length == 0)
                        {
                            return;
                        }

                        #region Reassign all selected Conditions

                        // The call carries DFN, transaction type E and the target FHRIEN; each row
                        // then appends its FHCIEN. Example: DFN 123, relative 45, condition 9
                        // gives "BQI UPDATE FAM HIST CONDITIONS^123^E^45^9".
                        string sAPI = "BQI UPDATE FAM HIST CONDITIONS^" + Patient.DFN.ToString() + "^E^" + sResult + "^";
                        int iCount = 0;
                        // reassign them all
                        int selectedCount = ugdFamilyHistoryTab.Selected.Rows.Count;
                        foreach (UltraGridRow row in ugdFamilyHistoryTab.Selected.Rows)
                        {
                            string strFHCIEN = iCareUtilities.UGCToStr(row, "FHCIEN");
                            string sThisAPI = sAPI + strFHCIEN;

                            // One server call per selected row. A row counts only when exactly one
                            // result row with RESULT 1 comes back, so any failure just lowers the
                            // reported count.
                            DataTable dtResult = DocManager.RPMSDataTable(sThisAPI, "tmp_Result");
                            if (dtResult.Rows.Count == 1)
                            {
                                if (iCareUtilities.RowToValInt(dtResult.Rows[0], "RESULT") == 1)
                                {
                                    iCount++;
                                }
                            }
                        }

                        if (iCount > 0)
                        {
                            bRefreshGridRequired = true;
                        }

                        MessageBox.Show(iCount.ToString() + " of the " + selectedCount.ToString() + " selected " +
                                        "family history condition records were reassigned.");

                        // This tab's grid is flagged and reloaded at once. The other family
                        // history grid only gets its Tag set, with no reload call made here.
                        if (bRefreshGridRequired)
                        {
                            ugdFamilyHistoryTab.Tag = "Refresh";
                            RefreshFamilyHistoryTab();
                            ugdFamilyHistory.Tag = "Refresh";
                        }

                        #endregion Reassign all selected Conditions
                    }

                    #endregion Selection Dialog
                }
            }
            finally
            {
                // Unlocks only when this call obtained the lock, so a refused lock never leads to
                // an unlock call.
                if (isPatientLocked)
                {
                    iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK RECORD BY TYPE",
                                                                      Patient.DFN.ToString(),
                                                                      "Family History",
                                                                      string.Empty);
                }
            }
        }

        #endregion Family History (Grid) Events

        #region Homr/Patient Fill

        #region Allergy/IntoRec Grid

        /// <summary>
        /// Shrinks the allergy grid to one headerless AGENT column: three detail columns are
        /// hidden, headers are turned off, auto-fit is reset, and AGENT is set to the grid width
        /// less 4. Example: a 300-pixel grid gives AGENT a width of 296.
        /// </summary>
        private void ResetAllergiesGrid()
        {
            UltraGrid grid = this.ugdPatAllergies;

            grid.Rows.Band.Columns["REACTION"].Hidden = true;
            grid.Rows.Band.Columns["DATE_OF_ONSET"].Hidden = true;
            grid.Rows.Band.Columns["OBSERVED/HISTORICAL"].Hidden = true;
            grid.Rows.Band.ColHeadersVisible = false;

            grid.DisplayLayout.ResetAutoFitStyle();
            grid.Rows.Band.Columns["AGENT"].Width = grid.Width - 4;
        }

        #endregion Allergy/IntoRec Grid

        #endregion Home/Patient Fill

        #region Panel Fill

        /// <summary>
        /// Widens a combo's drop-down to its longest item text plus 20 pixels, capped by the screen
        /// room to the right, and never narrower than the combo itself. Only list-bound combos are
        /// handled; any other DataSource leaves the width as it is.
        /// </summary>
        private void setWidthForDropDown(ComboBox cboSizeCheck)
        {
            if (cboSizeCheck.DataSource is IList drsTabStops)
            {
                using (Graphics g = cboSizeCheck.CreateGraphics())
                {
                    int maxSize = 0;
                    int size;
                    foreach (object item in drsTabStops)
                    {
                        // GetItemText applies the combo's DisplayMember, so the measured text is
                        // what the list shows.
                        size = (int)g.MeasureString(cboSizeCheck.GetItemText(item), cboSizeCheck.Font).Width;
                        maxSize = Math.Max(maxSize, size);
                    }

                    maxSize += 20;
                    // The point (0, Left) is in this form's client coordinates, and only its X is
                    // used, which is the client area's left edge on screen.
                    int startingScreenPosition = PointToScreen(new Point(0, Left)).X;

                    //make sure the drop down box doesn't go off the edge of the screen
                    if (maxSize > Screen.PrimaryScreen.WorkingArea.Width - startingScreenPosition)
                    {
                        // Example: a working width of 1920 with a start of 1700 allows 220, so a
                        // measured 250 plus 20, which is 270, becomes 220.
                        maxSize = Screen.PrimaryScreen.WorkingArea.Width - startingScreenPosition;
                    }


                    // The final Math.Max wins over the screen cap. Example: a cap of 220 on a
                    // 240-pixel combo still gives 240.
                    cboSizeCheck.DropDownWidth = Math.Max(maxSize, cboSizeCheck.Width);
                }
            }
        }

        #endregion Panel Fill

        #region Other Events

        /// <summary>
        /// Picks a help topic. An owned form holding focus is matched first by its caption; failing
        /// that, the active tab's key decides. An unknown key opens the help file with an empty
        /// topic, and only the Patient GPRA tab uses the hlpNationalMeasures namespace.
        /// </summary>
        private void ShowPatientViewHelp()
        {
            var found = false;

            // Check the owned forms for help first
            if (OwnedForms.Length > 0)
            {
                string sFormText = string.Empty;

                // Only a focused owned form with a matching caption stops the search. A focused
                // form with any other caption falls through to the tab topics.
                foreach (Form fm in OwnedForms)
                {
                    sFormText = fm.Text;

                    if (fm.ContainsFocus)
                    {
                        if (sFormText.StartsWith("Edit Providers"))
                        {
                            Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Edit_Providers.htm");
                            found = true;
                            break;
                        }

                        if (sFormText.StartsWith("Edit patient demographic fields"))
                        {
                            Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Edit_Patient_Demographics_Fields.htm");
                            found = true;
                            break;
                        }

                        if (sFormText.StartsWith("Edit Reproductive Factors"))
                        {
                            Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Edit_Reproductive_Factors.htm");
                            found = true;
                            break;
                        }

                        if (sFormText.StartsWith("Add TIU Note"))
                        {
                            Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Patient_Record/Patient_Demographic_Group_Box.htm#+Add_a_Note");
                            found = true;
                            break;
                        }
                        if (sFormText.EndsWith("Additional Demographics"))
                        {
                            Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Patient_Demographic_Group_Box.htm#_Additional_Demographics_Button");
                            found = true;
                            break;
                        }
                    }
                }
            }

            if (found)
            {
                return;
            }

            // The case strings must match the tab keys exactly, including letter case.
            switch (utcPatientView.ActiveTab.Key.ToString())
            {
                case "Cover Sheet":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Cover_Sheet_Tab.htm");
                    break;

                case "Patient Snapshot":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Snapshot_Tab.htm");
                    break;

                case "Alerts":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Flags_Tab.htm");
                    break;

                case "Reminders":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Reminders_Tab.htm");
                    break;

                case "Treatment Prompts":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "BP_Prompts_Tab.htm");
                    break;

                case "Patient GPRA":
                    Help.ShowHelp(this, hlpNationalMeasures.HelpNamespace, "Natl_Measures_Window_no.htm");
                    break;

                case "Summ/Supp":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Summ_Supp_Tab.htm");
                    break;

                case "PCC":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "PCC_Tab.htm");
                    break;

                case "Problems":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Problem_List_Tab.htm");
                    break;

                case "Registers":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Care_Mgmt_Tab.htm");
                    break;

                case "Referrals":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Referrals_Tab.htm");
                    break;

                case "Consults":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Consults_Tab.htm");
                    break;

                case "Diagnostic Tags":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Dx_Tags_Tab.htm");
                    break;

                case "Family History":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Family_HX_Tab.htm");
                    break;

                case "CMET":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "CMET_Tab.htm");
                    break;

                case "Documents":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Notes_Tab.htm");
                    break;

                case "Behavioral Health":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Suicide_Form_Tab.htm");
                    break;

                case "Orders":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "Orders_Tab.htm");
                    break;

                default:
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "");
                    break;
            }
        }

        /// <summary>
        /// Handle Before Insert of Row
        /// </summary>
        private void UltraGrid_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            // The sending grid's grandparent must be a MultipleItemEditor. The editor's own
            // Validating handler is reused with a new CancelEventArgs, so any invalid row already
            // in the editor blocks the insert.
            var multiEditor = (MultipleItemEditor)((UltraGrid)sender).Parent.Parent;

            // test if data in the data table is valid
            System.ComponentModel.CancelEventArgs cancelValidateMultiEditor = new System.ComponentModel.CancelEventArgs();
            OnMultipleItemEditor_Validating(multiEditor, cancelValidateMultiEditor);
            if (cancelValidateMultiEditor.Cancel)
            {
                MessageBox.Show("Invalid data row identified.  Please correct before adding a new entry.");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Calls RPC to validate the new status value
        /// of the changed cell is valid for this tag and patient.
        /// </summary>
        /// <param name="strDFN"></param>
        /// <param name="strTagIEN"></param>
        /// <param name="strNewStatus"></param>
        /// <returns>True/False if can update</returns>
        private bool ValidateTagStatusUpdate(string strDFN, string strTagIEN, string strNewStatus)
        {
            // Starts as allowed. An empty reply denies, and RESULT 1 allows. Otherwise handler "O"
            // asks the user and allows only on OK, "W" shows the message and denies, and any other
            // handler denies without a message.
            bool canAllow = true;

            // Example: DFN 123, tag 7 and status "A" give "BQI DX TAG VALIDATION^123^7^A".
            string apiCall = "BQI DX TAG VALIDATION^" + strDFN + "^" + strTagIEN + "^" + strNewStatus;

            DataTable dtValidate = iCareDocumentManager.Current.RPMSDataTable(apiCall, "tmp_TagValidation");

            if (dtValidate.Rows.Count > 0)
            {
                DataRow drVal = dtValidate.Rows[0];
                if (iCareUtilities.RowToValInt(drVal, "RESULT") != 1)
                {
                    string sHandler = iCareUtilities.RowToValStr(drVal, "HANDLER");
                    string sMsg = iCareUtilities.RowToValStr(drVal, "MSG");

                    if (sHandler == "O")
                    {
                        if (MessageBox.Show(sMsg + "\nDo you wish to proceed and override this status change?", "RPMS iCare",
                                            MessageBoxButtons.OKCancel) != DialogResult.OK)
                        {
                            canAllow = false;
                        }
                    }
                    else if (sHandler == "W")
                    {
                        MessageBox.Show(sMsg, "RPMS iCare", MessageBoxButtons.OK);
                        canAllow = false;
                    }
                    else
                    {
                        canAllow = false;
                    }
                }
            }
            else
            {
                canAllow = false;
            }

            return canAllow;
        }

        /// <summary>
        /// Splits on '{' and then on '}'; a piece containing a closing brace supplies a token name.
        /// Text before the first '{' normally has no '}' and is skipped. Replace swaps every
        /// occurrence of a token at once, so a repeated token is replaced on its first piece and
        /// only looked up again on later ones.
        /// </summary>
        public string ReplaceTokenValues(string strSource)
        {
            // parse string for tokens, between curly brackets
            // if a token representing a field of the registration panel is located
            // populate string with the quoted value from that control
            // {*FieldCodeName*}/field name to get the value in C#
            // formatted as "+columnName+" to use in DataTable Select strings

            // {NOW}-Sets value to the server date at noon using the display date format
            // {DUZ(2)}-Sets value to current user site
            // {SX}-Sets value to selected patient's gender
            // {DFN}-Sets value to selected patient's IEN

            string returnString = strSource;

            foreach (var item in strSource.Split('{'))
            {
                string[] tokens= item.Split('}');

                if (tokens.Length >= 2)
                {
                    string fieldToLookup = tokens[0];
                    // is there a macro for this?
                    switch (fieldToLookup)
                    {
                        case "NOW":
                            // The four built-in tokens are replaced without quotes, and continue
                            // skips the quoting step below. Example: "SEX='{SX}'" for a patient
                            // with gender F becomes "SEX='F'".
                            returnString = returnString.Replace("{" + fieldToLookup + "}", iCareUtilities.GetServerDateNoon().ToString(iCareUtilities.DateTimeDispFormat()));
                            continue;
                        case "DUZ(2)":
                            returnString = returnString.Replace("{" + fieldToLookup + "}", iCareDocumentManager.Current.Framework.LocalSession.User.Division.Ien.ToString());
                            continue;
                        case "SX":
                            returnString = returnString.Replace("{" + fieldToLookup + "}", this.Patient.Gender);
                            continue;
                        case "DFN":
                            returnString = returnString.Replace("{" + fieldToLookup + "}", this.Patient.DFN.ToString());
                            continue;
                        default:
                            // Any other token must be a field code on pnlRegDataFill; an unknown
                            // code throws before any lookup of its value.
                            if (this.GetControl(this.pnlRegDataFill, fieldToLookup) == null)
                            {
                                throw new ArgumentException("Field not found.");
                            }
                            break;
                    }

                    // A field token is replaced with its control's value in double quotes.
                    // Example: "AGE>{AG}" with 40 in control AG becomes AGE>"40". An empty value
                    // throws, naming the field by its DISPLAY_COLUMN.
                    string fieldValue = GetControlValue(this.GetControl(this.pnlRegDataFill, fieldToLookup));

                    if (string.IsNullOrEmpty(fieldValue))
                    {
                        throw new ArgumentException("Please enter a value for " + iCareUtilities.RowToValStr((DataRow)this.GetControl(this.pnlRegDataFill, fieldToLookup).Tag, "DISPLAY_COLUMN"));
                    }

                    returnString = returnString.Replace("{" + fieldToLookup + "}", "\"" + fieldValue + "\"");
                }
            }

            return returnString;
        }

        /// <summary>
        /// Marks the field's parameter row as changed on any text change. Validated checks this
        /// flag, so its cascade runs at most once per change.
        /// </summary>
        private void OnDateTimeEditor_TextChanged(object sender, EventArgs e)
        {
            UltraDateTimeEditor dtEd = (UltraDateTimeEditor)sender;
            DataRow drEd = (DataRow)dtEd.Tag;

            drEd["USERMOD"] = "Y";
        }

        /// <summary>
        /// Acts only when USERMOD is "Y" and clears the flag first. It clears the fields listed in
        /// CLEAR_FIELDS, then fills empty fields whose DEFAULT contains this field's code in
        /// braces. Example: if this field's code is DOD and another row's DEFAULT is "{DOD}", that
        /// row's empty control receives this field's value.
        /// </summary>
        private void OnDateTimeEditor_Validated(object sender, EventArgs e)
        {
            UltraDateTimeEditor dtEd = (UltraDateTimeEditor)sender;
            if (iCareUtilities.RowToValStr((DataRow)dtEd.Tag, "USERMOD") == "Y")
            {
                ((DataRow)dtEd.Tag)["USERMOD"] = string.Empty;

                // clear fields using/depending on this one
                if (dtEd.Tag != null && dtEd.Tag.GetType() == typeof(DataRow))
                {
                    ClearFields(iCareUtilities.RowToValStr((DataRow)dtEd.Tag, "CLEAR_FIELDS"));
                }

                // populate empty fields whose default value refers to this field

                foreach (DataRow drDef in m_dsPatientView.Tables["Register Params"].Rows)
                {
                    // The match is a plain substring test on the DEFAULT text, and fields that
                    // already hold a value are left alone.
                    if (iCareUtilities.RowToValStr(drDef, "DEFAULT").Contains("{" + iCareUtilities.RowToValStr((DataRow)dtEd.Tag, "CODE") + "}"))
                    {
                        if (string.IsNullOrEmpty(
                            GetControlValue(this.GetControl(this.pnlRegDataFill, iCareUtilities.RowToValStr(drDef, "CODE")))))
                        {
                            SetControlValue(this.GetControl(this.pnlRegDataFill, iCareUtilities.RowToValStr(drDef, "CODE")), GetControlValue(this.GetControl(this.pnlRegDataFill, iCareUtilities.RowToValStr((DataRow)dtEd.Tag, "CODE"))));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disabled editors clear their error and pass. A required ("R") field with no value
        /// cancels. When VALIDATION lists fields, a server check string is built from their values
        /// and sent only if VALID_INPUT is set.
        /// </summary>
        private void OnDateTimeEditor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UltraDateTimeEditor dtEd = (UltraDateTimeEditor)sender;

            if (!dtEd.Enabled)
            {
                errorProvider1.SetError(dtEd, null);
                return;
            }

            var drPrm = (DataRow)dtEd.Tag;

            if (iCareUtilities.RowToValStr(drPrm, "REQ_OPT") == "R" && dtEd.Value == null)
            {
                errorProvider1.SetError(dtEd, "A value is required in this field");
                e.Cancel = true;
                return;
            }

            errorProvider1.SetError(dtEd, null);
            if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(drPrm, "VALIDATION")))
            {
                var sCheck = "BQI VFILE DATA VALIDATION^";

                sCheck += iCareUtilities.RowToValStr(drPrm, "VFILE_NUMBER") + "^";

                string[] sParams = iCareUtilities.RowToValStr(drPrm, "VALIDATION").Split(';');

                int iCount = 0;
                var strErrorMessage = string.Empty;
                foreach (string param in sParams)
                {
                    string lParam = param.Replace("*", "");
                    bool bRequired = param.Contains("*");
                    if (iCount > 0)
                    {
                        sCheck = sCheck + "\u001C";
                    }

                    string fieldValue;
                    Control ctrlParam = GetControl(pnlRegDataFill, lParam);
                    if (ctrlParam != null)
                    {
                        fieldValue = GetControlValue(ctrlParam);
                    }
                    else
                    {
                        fieldValue = GetHiddenFieldValue(lParam);
                    }

                    if (string.IsNullOrEmpty(fieldValue) && !bRequired)
                    {
                        string displayName = ctrlParam != null ? iCareUtilities.RowToValStr((DataRow)ctrlParam.Tag, "DISPLAY_COLUMN") : lParam;
                        if (strErrorMessage.Length == 0)
                        {
                            strErrorMessage = "Please enter values for the following fields: " + displayName;
                        }
                        else
                        {
                            strErrorMessage = strErrorMessage + "," + displayName;
                        }
                    }

                    sCheck = sCheck + lParam + "=" + fieldValue;

                    iCount++;
                }

                // Any listed empty field cancels here, before a server call is made.
                if (strErrorMessage != string.Empty)
                {
                    errorProvider1.SetError(dtEd, strErrorMessage);
                    e.Cancel = true;
                    return;
                }

                errorProvider1.SetError(dtEd, null);
                // A reply that is not exactly one row shows an error but does not cancel, so focus
                // can still leave. RESULT "1" passes. Otherwise the error shown is MSG, then the
                // tooltip text, then a generic message, and the event is cancelled.
                if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(drPrm, "VALID_INPUT")))
                {
                    DataTable dt = DocManager.RPMSDataTable(sCheck, "dtValidate");

                    if (dt.Rows.Count != 1)
                    {
                        errorProvider1.SetError(dtEd, "There was a problem validating the value in this field");
                        return;
                    }

                    errorProvider1.SetError(dtEd, null);
                    
                    DataRow dr = dt.Rows[0];
                    if (iCareUtilities.RowToValStr(dr, "RESULT") == "1")
                    {
                        errorProvider1.SetError(dtEd, null);
                        return;
                    }

                    if (iCareUtilities.RowToValStr(dr, "MSG") != "")
                    {
                        errorProvider1.SetError(dtEd, iCareUtilities.RowToValStr(dr, "MSG"));
                    }
                    else
                    {
                        errorProvider1.SetError(dtEd,
                                                (ttpRegister.GetToolTip(dtEd) == string.Empty)
                                                    ? "RPMS validation failed."
                                                    : ttpRegister.GetToolTip(dtEd));
                    }

                    e.Cancel = true;
                    return;
                }
            }
        }

        #endregion Other Events

        #region Utility Functions

        /// <summary>
        /// Compares each column's Original and Current versions and reports the first difference. A
        /// null row, or a row without an Original version, gives false. Empty strings count as
        /// DBNull, so "" against DBNull is not a change.
        /// </summary>
        private bool ChangedItemsExist(DataRow drCheck)
        {
            if (drCheck == null || !drCheck.HasVersion(DataRowVersion.Original))
            {
                return false;
            }

            var pendingChangeExists = false;
            // check all items of the row to see if any changes exist
            foreach (DataColumn dc in drCheck.Table.Columns)
            {
                // DBNull.Value is an object rather than null, so GetType is safe on a database
                // null.
                var vCurrent = drCheck[dc, DataRowVersion.Original];
                if (vCurrent.GetType() == typeof(string) && String.IsNullOrEmpty((string)vCurrent))
                {
                    vCurrent = DBNull.Value;
                }

                var vPending = drCheck[dc, DataRowVersion.Current];
                if (vPending.GetType() == typeof(string) && String.IsNullOrEmpty((string)vPending))
                {
                    vPending = DBNull.Value;
                }

                // Equals compares boxed values, so 5 against 5 is equal, but an int compared with
                // a string "5" is not.
                if (!vCurrent.Equals(vPending))
                {
                    pendingChangeExists = true;
                    break;
                }
            }

            return pendingChangeExists;
        }

        /// <summary>
        /// Empties the combo's bound table and adds one blank row. A DataView is cleared through
        /// its underlying Table, which affects every view of that table. Tables with Column1 get a
        /// blank text and a null IEN; the others get a blank CHOICE_TEXT and a null CHOICE_CODE.
        /// </summary>
        private void ClearComboBoxItems(ComboBox cboClear)
        {
            DataTable dtClear = null;

            var dtSourcex = cboClear.DataSource;
            if (dtSourcex.GetType() == typeof(DataView))
            {
                dtClear = ((DataView)dtSourcex).Table;
            }
            else if (dtSourcex.GetType() == typeof(DataTable))
            {
                dtClear = (DataTable)dtSourcex;
            }

            dtClear.Clear();

            DataRow drClearer = dtClear.NewRow();

            // determine if an IEN or Choice Code Column
            if (drClearer.Table.Columns.Contains("Column1"))
            {
                drClearer["Column1"] = string.Empty;

                // required because 'value' column in orginal was not nullable
                drClearer.Table.Columns["IEN"].AllowDBNull = true;
                drClearer["IEN"] = DBNull.Value;
            }
            else
            {
                drClearer["CHOICE_TEXT"] = string.Empty;

                // required because 'value' column in orginal was not nullable
                drClearer.Table.Columns["CHOICE_CODE"].AllowDBNull = true;
                drClearer["CHOICE_CODE"] = DBNull.Value;
            }

            //is a providers combo?
            if (drClearer.Table.Columns.Contains("PROVIDER"))
            {
                //then set safely to provider since any other caller can be guess from
                drClearer["PROVIDER"] = "P";
            }

            // After this the table holds exactly the one blank row, plus a PROVIDER value of "P"
            // where that column exists.
            dtClear.Rows.Add(drClearer);
        }

        /// <summary>
        /// Resets a registration control by the CODE_TYPE in its Tag row. Tag must be set, and a
        /// Tag that is not a DataRow is ignored. X and N are TextBoxes, W is a RichTextBox, C is a
        /// ComboBox and D is a date editor; other codes leave the control unchanged.
        /// </summary>
        private void ClearControlValue(Control ctrlParam)
        {
            if (ctrlParam.Tag.GetType() != typeof(DataRow))
            {
                return;
            }

            switch (iCareUtilities.RowToValStr(((DataRow)ctrlParam.Tag), "CODE_TYPE"))
            {
                case "X":
                case "N":
                    {
                        ((System.Windows.Forms.TextBox)ctrlParam).Text = string.Empty;
                        break;
                    }
                case "W":
                    {
                        ((System.Windows.Forms.RichTextBox)ctrlParam).Text = string.Empty;
                        break;
                    }
                case "C":
                    {
                        ((ComboBox)ctrlParam).SelectedValue = DBNull.Value;
                        break;
                    }
                case "D":
                    {
                        ((UltraDateTimeEditor)ctrlParam).Value = null;
                        break;
                    }
                case "T":
                    {
                        // Exact type matches are used, so for code T a subclass of LabelLookup or
                        // ComboBox is left unchanged.
                        if (ctrlParam.GetType() == typeof(LabelLookup))
                        {
                            ((LabelLookup)ctrlParam).KeyValue = null;
                        }
                        else if (ctrlParam.GetType() == typeof(ComboBox))
                        {
                            ((ComboBox)ctrlParam).SelectedValue = DBNull.Value;
                        }
                        break;
                    }
            }
        }

        #endregion Utility Functions
    }
}
