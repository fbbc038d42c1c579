/*
 * Builds the data-bound input controls for a patient registry form, deletes family history and
 * problem list records, and opens help topics. Each editor factory reads a field definition row
 * for its name, default, size and limits, binds to the column of bsRegData named by the row's
 * CODE, and keeps that row in Tag for the event handlers. The multi-record editor gets its rows
 * and its column layout from RPMSDataTable calls and caches copies in m_dsPatientView, one table
 * named by the field code and one by the display column. Both delete paths check the user's keys,
 * validate the grid selection, ask for confirmation and take a patient lock by record type. They
 * then run the update calls, refresh the grid, and release the lock in a finally block.
 */
#region Namespaces

using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using GalvoZa.iCare.Authorization;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Misc;

using GalvoZa.iCare.WinForms;
using GalvoZa.iCare.Patient; 

#endregion

namespace GalvoZa.iCare
{
    public partial class DPatientView : System.Windows.Forms.Form
    {
        #region Event Handlers

        /// <summary>
        /// Builds a grid editor for a multi-record field in two phases. It loads the patient's
        /// existing records as the grid's data, then loads the column definitions and uses them to
        /// show, caption and set the editor style of each displayed column. The Edit, OK and Cancel
        /// toolbar tools are hidden on the returned editor.
        /// </summary>
        private MultipleItemEditorReg CreateMultipleItemEditorReg(int iTabIndex, bool bRequired, string strPCCType, DataRow drVFile)
        {
            string strFieldName = iCareUtilities.RowToValStr(drVFile, "CODE");
            string strDataFile = iCareUtilities.RowToValStr(drVFile, "TABLE");
            string strDefaultVal = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
            string strCaptionVal = iCareUtilities.RowToValStr(drVFile, "DISPLAY_COLUMN");
            string strSQL;
            DataTable dtValues;

            MultipleItemEditorReg cboMultiRecordEditor = new MultipleItemEditorReg();
            cboMultiRecordEditor.Name = strFieldName;
            cboMultiRecordEditor.TabIndex = iTabIndex;
            cboMultiRecordEditor.Tag = drVFile;
            cboMultiRecordEditor.Anchor = AnchorStyles.Left;
            cboMultiRecordEditor.UltraToolBarManager.Tools["Edit"].SharedProps.Visible = false;
            cboMultiRecordEditor.UltraToolBarManager.Tools["OK"].SharedProps.Visible = false;
            cboMultiRecordEditor.UltraToolBarManager.Tools["Cancel"].SharedProps.Visible = false;

            // populate the combo box with the selected entries for this filed

            strSQL = "BQI GET REG DATA BY PATIENT^" + Patient.DFN.ToString() + "^" + strCaptionVal;
            // The returned table is requested under the field code, and the same name is used as
            // its key in m_dsPatientView.
            dtValues = iCareDocumentManager.Current.RPMSDataTable(strSQL, strFieldName);
            // DataSet table names must be unique, and Add throws on a duplicate, so any table left
            // from an earlier build of this field is removed first.
            if (m_dsPatientView.Tables.Contains(strFieldName))
                m_dsPatientView.Tables.Remove(strFieldName);
            m_dsPatientView.Tables.Add(dtValues.Copy());
            // The grid gets its own copy, so grid edits don't touch the cached table.
            // AcceptChanges then marks every loaded row Unchanged, so only later user edits show
            // up as Added, Modified or Deleted.
            cboMultiRecordEditor.DataSource = m_dsPatientView.Tables[strFieldName].Copy();
            ((DataTable)cboMultiRecordEditor.DataSource).AcceptChanges();

            // get the column definition for this multi-record entery grid
            strSQL = "BQI GET VFILE DISPLAY^" + strCaptionVal + "^R";

            // Column definitions are cached under the display-column name, with the same
            // remove-then-add step as the data table above.
            dtValues = iCareDocumentManager.Current.RPMSDataTable(strSQL, strCaptionVal);
            if (m_dsPatientView.Tables.Contains(strCaptionVal))
                m_dsPatientView.Tables.Remove(strCaptionVal);

            m_dsPatientView.Tables.Add(dtValues.Copy());
            // Hide all existing columns
            foreach (UltraGridColumn ugcColumn in cboMultiRecordEditor.UltraGrid.Rows.Band.Columns)
            {
                // Every column starts hidden, so columns in the data that have no matching
                // definition stay out of view.
                ugcColumn.Hidden = true;
            }
            // Unhide columns to be displayed
            foreach (DataRow drRegistry in m_dsPatientView.Tables[strCaptionVal].Rows)
            {
                // Only definition rows with view type "S" are applied. Rows with any other view
                // type leave their column hidden.
                if (iCareUtilities.RowToValStr(drRegistry, "COL_TYPE_VIEW") == "S")  // register "New Style"
                {
                    string strColName = iCareUtilities.RowToValStr(drRegistry, "CODE");
                    // A definition whose CODE has no matching grid column is skipped, which avoids
                    // an indexer error on the Columns collection.
                    if (cboMultiRecordEditor.UltraGrid.Rows.Band.Columns.Exists(strColName))
                    {
                        UltraGridColumn ugcColumn = cboMultiRecordEditor.UltraGrid.Rows.Band.Columns[strColName];
                        ugcColumn.Hidden = false;
                        string strCaption = iCareUtilities.RowToValStr(drRegistry, "DISPLAY_COLUMN");
                        // A SIZE of zero or less keeps the grid's default column width.
                        int strWidth = iCareUtilities.RowToValInt(drRegistry, "SIZE");
                        ugcColumn.Header.Caption = strCaption;
                        if (strWidth > 0)
                            ugcColumn.Width = strWidth;
                        // An empty ACTION makes the column read-only. Any non-empty value leaves
                        // it editable.
                        if (iCareUtilities.RowToValStr(drRegistry, "ACTION").Length == 0)
                            ugcColumn.CellActivation = Activation.NoEdit;

                        // CODE_TYPE chooses the cell editor. "N" and "W" keep the default text
                        // cell, and unknown types fall through unchanged.
                        switch (iCareUtilities.RowToValStr(drRegistry, "CODE_TYPE"))
                        {
                            case "N":
                                // numeric
                                break;
                            case "W":
                                // word  (name)
                                break;
                            case "C":
                                // caption
                                strSQL = "BQI GET VFILE CHOICE^" + strCaptionVal + "^" + strColName;
                                // The choices are fetched for this one column. In each item,
                                // CHOICE_CODE is the stored value and CHOICE_TEXT is the shown
                                // text, and DropDownList limits entry to those items.
                                dtValues = iCareDocumentManager.Current.RPMSDataTable(strSQL, strDataFile);
                                Infragistics.Win.ValueList ulSelection = new Infragistics.Win.ValueList();
                                foreach (DataRow drChoice in dtValues.Rows)
                                {
                                    ulSelection.ValueListItems.Add(iCareUtilities.RowToValStr(drChoice, "CHOICE_CODE"), iCareUtilities.RowToValStr(drChoice, "CHOICE_TEXT"));
                                }
                                cboMultiRecordEditor.UltraGrid.Rows.Band.Columns[strColName].ValueList = ulSelection;
                                cboMultiRecordEditor.UltraGrid.Rows.Band.Columns[strColName].Style = ColumnStyle.DropDownList;
                                break;
                            // A date column whose CODE contains "DATETIME" gets the date-time
                            // display format, and any other date column gets the date-only format.
                            // Setting Format here also affects the sort step below.
                            case "D":
                                // date
                                if (iCareUtilities.RowToValStr(drRegistry, "CODE").Contains("DATETIME"))
                                {
                                    ugcColumn.Format = (iCareUtilities.DateTimeDispFormat());
                                }
                                else
                                {
                                    ugcColumn.Format = iCareUtilities.DateDispFormat();
                                }
                                break;
                            case "T":
                                // file  lookup
                                string strLookupFile = iCareUtilities.RowToValStr(drRegistry, "TABLE");
                                // A drop-down is built only when TABLE_LOOKUP is not "Y". A "Y"
                                // column keeps the default cell editor.
                                if (iCareUtilities.RowToValStr(drRegistry, "TABLE_LOOKUP") != "Y")
                                {
                                    UltraDropDown cboDropDown = new UltraDropDown();
                                    cboDropDown.Name = "udd" + strFieldName;
                                    strSQL = "BQI GET VFILE TABLE^" + strLookupFile;
                                    // The lookup rows come from the table named in the
                                    // definition's TABLE field. The IEN column is made to accept
                                    // nulls before binding.
                                    dtValues = iCareDocumentManager.Current.RPMSDataTable(strSQL, strLookupFile);
                                    dtValues.Columns["IEN"].AllowDBNull = true;
                               
                                    cboDropDown.DataSource = dtValues.DefaultView;
                                    // The cell stores the IEN of the chosen row and shows its
                                    // Column1 text.
                                    cboDropDown.ValueMember = "IEN";
                                    cboDropDown.DisplayMember = "Column1";
                                    cboMultiRecordEditor.UltraGrid.Rows.Band.Columns[strColName].ValueList = cboDropDown;
                                    cboMultiRecordEditor.UltraGrid.Rows.Band.Columns[strColName].Style = ColumnStyle.DropDownList;
                                }
                                break;
                        }
                    }
                }
            }

            // Add sort on the visible column at position 1

            foreach (UltraGridColumn ugcColor in cboMultiRecordEditor.UltraGrid.Rows.Band.Columns)
            {
                // Only a visible column at VisiblePosition 1, the second slot, is sorted. A column
                // with a Format, which here means a date column, sorts descending, and any other
                // column sorts ascending. For example, a date column in slot 1 lists the newest
                // record first.
                if (!ugcColor.Hidden && (ugcColor.Header.VisiblePosition == 1))
                    if (ugcColor.Format != null)
                        cboMultiRecordEditor.UltraGrid.Rows.Band.SortedColumns.Add(ugcColor.Key.ToString(), true);
                    else
                        cboMultiRecordEditor.UltraGrid.Rows.Band.SortedColumns.Add(ugcColor.Key.ToString(), false);
            }

            return cboMultiRecordEditor;
        }
        /// <summary>
        /// Builds a rich text box for one field, 220 pixels wide and 20 or 40 high depending on
        /// bMultiLine. It starts with the definition's DEFAULT text and is bound to the bsRegData
        /// column named by CODE.
        /// </summary>
        private RichTextBox CreateRichTextBox(int iTabIndex, bool bMultiLine, DataRow drVFile)
        {
            string strFieldName = iCareUtilities.RowToValStr(drVFile, "CODE");
            string strDefaultVal = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
            string strICol = iCareUtilities.RowToValStr(drVFile, "INTERNAL_COLUMN");

            RichTextBox txtRichTextBox = new RichTextBox();
            txtRichTextBox.Name = strFieldName;
            if (!bMultiLine)
                txtRichTextBox.Size = new Size(220, 20);
            else
                txtRichTextBox.Size = new Size(220, 40);
            txtRichTextBox.TabIndex = iTabIndex;
            txtRichTextBox.Tag = drVFile;
            txtRichTextBox.Multiline = bMultiLine;
            txtRichTextBox.Text = strDefaultVal;
            txtRichTextBox.Anchor = AnchorStyles.Left;
            txtRichTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // UPPER is applied only when present, as MaxLength. A type "X" field with UPPER of 80
            // or more is made multiline and word-wrapped whatever bMultiLine says: UPPER 120 gives
            // a 40-pixel wrapped box, while UPPER 60 stays single-line unless bMultiLine is set.
            if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(drVFile, "UPPER")))
            {
                txtRichTextBox.MaxLength = iCareUtilities.RowToValInt(drVFile, "UPPER");
                if ((iCareUtilities.RowToValStr(drVFile, "CODE_TYPE") == "X") && (iCareUtilities.RowToValInt(drVFile, "UPPER") >= 80))
                {
                    txtRichTextBox.Multiline = true;
                    txtRichTextBox.Height = 40;
                    // With AcceptsTab false, Tab moves focus to the next control instead of
                    // inserting a tab into the text.
                    txtRichTextBox.AcceptsTab = false;
                    txtRichTextBox.WordWrap = true;
                }
            }
            txtRichTextBox.DataBindings.Add("Text", bsRegData, strFieldName);
            // The handlers are attached after the default Text is assigned, so that assignment
            // doesn't raise OnRichTextBox_TextChanged.
            txtRichTextBox.KeyPress += new KeyPressEventHandler(OnRichTextBox_KeyPress);
            txtRichTextBox.Validating += new CancelEventHandler(OnRichTextBox_Validating);
            txtRichTextBox.TextChanged += new EventHandler(OnRichTextBox_TextChanged);
            txtRichTextBox.Validated += new EventHandler(OnRichTextBox_Validated);

            return txtRichTextBox;
        }
        /// <summary>
        /// Builds a plain text box with the same sizing, default, MaxLength, long-"X" multiline
        /// rule and binding as the rich text version. It wires the OnTextBox handlers instead.
        /// </summary>
        private TextBox CreateTextBox(int iTabIndex, bool bMultiLine, DataRow drVFile)
        {
            string strFieldName = iCareUtilities.RowToValStr(drVFile, "CODE");
            string strDefaultVal = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
            string strICol = iCareUtilities.RowToValStr(drVFile, "INTERNAL_COLUMN");
            TextBox txtGeneralTextBoxInput = new TextBox();
            txtGeneralTextBoxInput.Name = strFieldName;
            if (!bMultiLine)
                txtGeneralTextBoxInput.Size = new Size(220, 20);
            else
                txtGeneralTextBoxInput.Size = new Size(220, 40);
            txtGeneralTextBoxInput.TabIndex = iTabIndex;
            txtGeneralTextBoxInput.Tag = drVFile;
            txtGeneralTextBoxInput.Multiline = bMultiLine;
            txtGeneralTextBoxInput.Text = strDefaultVal;
            txtGeneralTextBoxInput.Anchor = AnchorStyles.Left;
            txtGeneralTextBoxInput.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(drVFile, "UPPER")))
            {
                txtGeneralTextBoxInput.MaxLength = iCareUtilities.RowToValInt(drVFile, "UPPER");
                if ((iCareUtilities.RowToValStr(drVFile, "CODE_TYPE") == "X") && (iCareUtilities.RowToValInt(drVFile, "UPPER") >= 80))
                {
                    txtGeneralTextBoxInput.Multiline = true;
                    txtGeneralTextBoxInput.Height = 40;
                    // For long wrapped text, Enter and Tab are not inserted into the text, so each
                    // keeps its usual form behavior.
                    txtGeneralTextBoxInput.AcceptsReturn = false;
                    txtGeneralTextBoxInput.AcceptsTab = false;
                    txtGeneralTextBoxInput.WordWrap = true;
                }
            }
            txtGeneralTextBoxInput.DataBindings.Add("Text", bsRegData, strFieldName);
            // As with the rich text box, the handlers are attached after the default Text is set,
            // so that assignment raises no TextChanged.
            txtGeneralTextBoxInput.KeyPress += new KeyPressEventHandler(OnTextBox_KeyPress);
            txtGeneralTextBoxInput.Validating += new CancelEventHandler(OnTextBox_Validating);
            txtGeneralTextBoxInput.TextChanged += new EventHandler(OnTextBox_TextChanged);
            txtGeneralTextBoxInput.Validated += new EventHandler(OnTextBox_Validated);

            return txtGeneralTextBoxInput;
        }

        /// <summary>
        /// Builds a date editor bound to the bsRegData column named by CODE. It starts with a null
        /// value shown as "(none)", and its height is m_conUltExpGrpBoxMinHgt_Collapsed.
        /// </summary>
        private UltraDateTimeEditor CreateUltraDateTimeEditor(int iTabIndex, DateTime dtmUpper, DateTime dtmLower, DateTime dtmDefault, bool bRequired, DataRow drVFile)

        {
            string strFieldName = iCareUtilities.RowToValStr(drVFile, "CODE");
            string strDefaultVal = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
            string strICol = iCareUtilities.RowToValStr(drVFile, "INTERNAL_COLUMN");
            UltraDateTimeEditor uteDateTimeEditor = new UltraDateTimeEditor();
            uteDateTimeEditor.Name = strFieldName;
            uteDateTimeEditor.NullText = "(none)";
            int intSize = iCareUtilities.RowToValInt(drVFile, "SIZE");
            // The width is SIZE plus 20 when SIZE is positive, so a SIZE of 100 gives 120 pixels.
            // Otherwise the width is 150.
            if (intSize > 0)
                uteDateTimeEditor.Size = new Size(intSize + 20, m_conUltExpGrpBoxMinHgt_Collapsed);//25
            else
                uteDateTimeEditor.Size = new Size(150, m_conUltExpGrpBoxMinHgt_Collapsed);
            uteDateTimeEditor.TabIndex = iTabIndex;
            uteDateTimeEditor.Value = null;
            uteDateTimeEditor.Tag = drVFile;
            uteDateTimeEditor.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The disabled colors are set to the normal window and control colors, so a disabled
            // editor doesn't look greyed out.
            uteDateTimeEditor.Appearance.BackColorDisabled = SystemColors.Window;
            uteDateTimeEditor.ButtonAppearance.BackColorDisabled = SystemColors.Control;
            // USERMOD is added to the definition row's whole table, not just this row. The check
            // stops a second date field from the same table adding it again, which would throw a
            // duplicate column error.
            if (!((DataRow)(uteDateTimeEditor.Tag)).Table.Columns.Contains("USERMOD"))
            {
                ((DataRow)(uteDateTimeEditor.Tag)).Table.Columns.Add("USERMOD");
            }
            uteDateTimeEditor.Anchor = AnchorStyles.Left;
            // The final true turns on formatting, which lets the binding convert between database
            // nulls and the editor's null value. The change and validation handlers are attached
            // after Value is set to null.
            uteDateTimeEditor.DataBindings.Add("Value", bsRegData, strFieldName, true);
            uteDateTimeEditor.TextChanged += new EventHandler(OnDateTimeEditor_TextChanged);
            uteDateTimeEditor.Validating += new CancelEventHandler(OnDateTimeEditor_Validating);
            uteDateTimeEditor.Validated += new EventHandler(OnDateTimeEditor_Validated);
            return uteDateTimeEditor;
        }
        /// <summary>
        /// Resizes a group box when it expands or collapses. When expanded, the panel must hold at
        /// least one control, because Controls[0] is read.
        /// </summary>
        private void DBUltraExpandableGroupBox_ExpandedStateChanged(object sender, EventArgs e)
        {
            int intSize = 24;
            DBUltraExpandableGroupBox dbuuegbDemographics = ((DBUltraExpandableGroupBox)sender);

            if (dbuuegbDemographics.Expanded)
            {
                // Expanded height is the 24-pixel header plus the first panel control's height.
                // Collapsed, the box shrinks to the header.
                intSize = intSize + dbuuegbDemographics.Panel.Controls[0].Size.Height;
            }
            dbuuegbDemographics.Height = intSize;
            // Refresh repaints the box right away at its new height.
            dbuuegbDemographics.Refresh();
        }

        /// <summary>
        /// Deletes family history condition rows and possibly their relative record for the current
        /// patient. All selected rows must belong to one relative, named by FHRIEN. Conditions are
        /// deleted one by one, and the relative record too when the selection covers all of its
        /// rows and the user agrees.
        /// </summary>
        private void DeleteFamHx()
        {
            // Either the editor key or the package manager key is enough. A user with neither
            // stops here, before the grid is checked.
            if (AuthService.CurrentUserHasEditorKey == false && AuthService.CurrentUserHasPackageManagerKey == false)
            {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.", "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }
            if (ugdFamilyHistoryTab.Selected.Rows.Count == 0)
            {

                MessageBox.Show("Please select at least one family history record to delete.");
                return;
            }

            // issueFound stays true while the selection passes the checks. The first failure sets
            // it false and stores the message to show in issueDesc.
            bool issueFound = true;
            string selectedFHRecordIEN = string.Empty;
            string issueDesc = string.Empty;
            foreach (UltraGridRow dr in this.ugdFamilyHistoryTab.Selected.Rows)
            {
                // Without an FHRIEN column, no row can be tied to a relative, so the check stops
                // at the first row.
                if (this.ugdFamilyHistoryTab.DisplayLayout.Bands[0].Columns.IndexOf("FHRIEN") == -1)
                {
                    issueFound = false;
                    issueDesc = "Unable to identify the Relative internal value.";
                    break;
                }
                if (iCareUtilities.UGCToStr(dr, "FHRIEN").Length == 0)
                {
                    issueFound = false;
                    issueDesc = "Relative internal value is missing for a selected row.";
                    break;
                }
                // The first row's FHRIEN becomes the relative. Any selected row with a different
                // FHRIEN marks the selection as invalid.
                if (selectedFHRecordIEN.Length == 0) selectedFHRecordIEN = iCareUtilities.UGCToStr(dr, "FHRIEN");
                else if (selectedFHRecordIEN != iCareUtilities.UGCToStr(dr, "FHRIEN"))
                {
                    issueFound = false;
                    issueDesc = "Only one relative can be selected for delete processing at a time.";
                }
            }

            if (!issueFound)
            {
                MessageBox.Show(issueDesc);
                return;
            }
            //at this point there is only one FHRIEN and we know if we need to attempt to delete it as well as one 
            //or more FHCIENs as appropriate for the relative record.
            int selectedRelativeCount = ugdFamilyHistoryTab.Selected.Rows.Count;
            int foundFHCinSelectedFHR = 0;
            int foundFHC = 0;
            // Every grid row is scanned here, not just the selected rows, to count all the rows
            // that belong to the chosen relative.
            foreach (UltraGridRow dr in this.ugdFamilyHistoryTab.Rows)
            {
                if (this.ugdFamilyHistoryTab.DisplayLayout.Bands[0].Columns.IndexOf("FHRIEN") == -1)
                {
                    break;
                }
                if (selectedFHRecordIEN == iCareUtilities.UGCToStr(dr, "FHRIEN"))
                {
                    foundFHCinSelectedFHR++;
                }
            }

            // A selected row counts as a condition only when its FHCIEN is non-empty. If the grid
            // has no FHCIEN column, the count stays zero.
            foreach (UltraGridRow dr in ugdFamilyHistoryTab.Selected.Rows)
            {
                if (this.ugdFamilyHistoryTab.DisplayLayout.Bands[0].Columns.IndexOf("FHCIEN") == -1) break;
                if (iCareUtilities.UGCToStr(dr, "FHCIEN").Length > 0) foundFHC++;
            }

            // The relative record is offered for deletion only when the selection covers all of
            // its rows. For example, a relative with 3 rows and all 3 selected qualifies, while 2
            // selected does not.
            bool attemptFHRDelete = (foundFHCinSelectedFHR == selectedRelativeCount);

            // When conditions are selected, Cancel on the first prompt aborts everything, and
            // Cancel on the second keeps the relative record. With no conditions there is one
            // prompt, and relative deletion still depends on attemptFHRDelete.
            if (foundFHC != 0)
            {
                // The wording is singular or plural from the selected row count. Button2, which is
                // Cancel, is the default answer.
                if (MessageBox.Show("Are you sure you want to delete " + (selectedRelativeCount == 1 ? "this family history condition?" : "these " + selectedRelativeCount.ToString() + " family history conditions?"), "Delete Conditions Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;
                if (attemptFHRDelete && MessageBox.Show("Do you also wish to delete this family history relative record, too?", "Delete Relative Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) attemptFHRDelete = false;
            }
            else
            {
                //no conditions - so assume that they're probably wanting to delete the entirety of the FHR record:
                if (MessageBox.Show("Are you sure you want to delete this family history relative record?", "Delete Relative Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;
            }

            // If the lock is not obtained, the try block does nothing and no message is shown
            // here.
            bool lockAttempted = iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK RECORD BY TYPE", Patient.DFN.ToString(), "Family History", string.Empty);

            try
            {
                if (lockAttempted)
                {
                    string strParam = string.Empty;
                    DataTable dt = new DataTable();
                    bool needToRefresh = false;
                    string fhcien = string.Empty;
                    int deleteCondCount = 0;
                    bool deleteAttempted = false;

                    // Each selected row is sent as a delete. It counts as deleted only when the
                    // reply has exactly one row with RESULT equal to 1.
                    if (foundFHC > 0)
                    {
                        foreach (UltraGridRow dr in ugdFamilyHistoryTab.Selected.Rows)
                        {
                            fhcien = iCareUtilities.UGCToStr(dr, "FHCIEN");
                            strParam = "BQI UPDATE FAM HIST CONDITIONS^" + Patient.DFN.ToString() + "^D^" + selectedFHRecordIEN + "^" + fhcien;
                            dt = DocManager.RPMSDataTable(strParam, "tmp_Result");
                            if ((dt.Rows.Count == 1) && (iCareUtilities.RowToValInt(dt.Rows[0], "RESULT") == 1))
                            {
                                deleteCondCount++;
                            }
                        }
                        if (deleteCondCount > 0) needToRefresh = true;
                        // The summary compares successes with the number of selected conditions,
                        // for example "2 of the 3 selected family history condition records were
                        // deleted."
                        MessageBox.Show(deleteCondCount.ToString() + " of the " + foundFHC.ToString() + " selected family history condition records were deleted.");
                    }



                    // The relative is deleted after its conditions, using the same one-row, RESULT
                    // 1 success test.
                    if (attemptFHRDelete)
                    {
                        strParam = "BQI UPDATE FAM HIST RELATIONS^" + Patient.DFN.ToString() + "^D^" + selectedFHRecordIEN;
                        dt = DocManager.RPMSDataTable(strParam, "tmp_Result");

                        deleteAttempted = ((dt.Rows.Count == 1) && (iCareUtilities.RowToValInt(dt.Rows[0], "RESULT") == 1));
                        if (deleteAttempted) needToRefresh = deleteAttempted;
                        MessageBox.Show("The selected family history relative record was " + (deleteAttempted ? "" : "not ") + "deleted.");
                    }

                    // The grid reloads only if at least one delete succeeded. Both family history
                    // grids are tagged "Refresh", but only the tab grid is reloaded here.
                    if (needToRefresh)
                    {
                        this.ugdFamilyHistoryTab.Tag = "Refresh";
                        RefreshFamilyHistoryTab();
                        this.ugdFamilyHistory.Tag = "Refresh";
                    }
                }
            }
            finally
            {
                // The unlock runs only when the lock was obtained, and it runs even if a call in
                // the try block throws.
                if (lockAttempted)
                    iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK RECORD BY TYPE", Patient.DFN.ToString(), "Family History", string.Empty);
            }
        }

        /// <summary>
        /// Deletes one problem through a DGenEditForm. The form is set up with field definitions
        /// for problem deletion and a save call, and is filled with that problem's row from a fresh
        /// problem list fetch.
        /// </summary>
        private void DeleteSelectedProblem()
        {
            if (AuthService.CurrentUserHasEditorKey == false && AuthService.CurrentUserHasPackageManagerKey == false)
            {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.", "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }
            // Exactly one selected row is required. Both zero and several selected rows get the
            // same message.
            if (ugdProblemList.Selected.Rows.Count != 1)
            {
                MessageBox.Show("Please select a single problem to delete.");
                return;
            }
            UltraGridRow pblRow = ugdProblemList.Selected.Rows[0];
            string pblIntVal = string.Empty;
            // If the PBLIEN column is missing, pblIntVal stays empty and the next check stops the
            // delete.
            if (pblRow.Band.Columns.Exists("PBLIEN"))
                pblIntVal = iCareUtilities.UGCToStr(pblRow, "PBLIEN");
            if (string.IsNullOrEmpty(pblIntVal))
            {
                MessageBox.Show("Unable to delete the selected problem due to problem with it's internal ID value.");
                return;
            }

            bool lockAttempted = iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK RECORD BY TYPE", Patient.DFN.ToString(), "Problem List", string.Empty);
            try
            {
                if (lockAttempted)
                {
                    DGenEditForm frmProblem = new DGenEditForm();
                    frmProblem.Text = "Delete Problem List - " + Patient.PatientName;
                    if (!string.IsNullOrEmpty(Patient.HRN))
                        frmProblem.Text = frmProblem.Text + " (" + Patient.HRN + ")";
                    frmProblem.GenEditControl.Patient = Patient;
                    frmProblem.GenEditControl.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;

                    frmProblem.GenEditControl.ExternalRPCText.FormType = "Problem List";
                    frmProblem.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Prob List Delete^O";
                    frmProblem.GenEditControl.ExternalRPCText.FieldDefinitionFilter = "VFILE_NUMBER = '9000011' AND NOT CODE = 'APCDFAC'";
                    // The save call text carries the literal {PBLIEN} placeholder, not the ID
                    // value.
                    frmProblem.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE PROBLEM LIST^" + Patient.DFN.ToString() + "^D^" + "{PBLIEN}";
                    DataView dvPrbTable = iCareDocumentManager.Current.RPMSDataTable("BQI PATIENT PROBLEM LIST^" + Patient.DFN.ToString() + "^^^D", "Problem Delete").DefaultView;
                    // The ID is quoted as a string in the filter, so PBLIEN 123 gives "PBLIEN =
                    // '123'". Anything other than exactly one match stops the delete, and the
                    // return still runs the finally block, which unlocks.
                    dvPrbTable.RowFilter = "PBLIEN = '" + pblIntVal + "'";
                    if (dvPrbTable.Count != 1)
                    {
                        MessageBox.Show("There was a problem opening this problem from the list.  Please reload the problem list and try again.");
                        return;
                    }
                    // ToTable copies the single filtered row into a new table that becomes the
                    // form's data.
                    frmProblem.GenEditControl.FormDataTable = dvPrbTable.ToTable();

                    frmProblem.GenEditControl.InitializeForm();
                    // The toolbar handler is attached before the dialog opens, so it receives
                    // clicks made while the dialog is shown.
                    frmProblem.GenEditControl.UltraToolbarMain.ToolClick += new ToolClickEventHandler(DGenEdit_UltraToolbarMain_ToolClick);
                    // Any dialog result except Cancel reloads the problem list.
                    if (frmProblem.ShowDialog(this) != DialogResult.Cancel)
                    {
                        this.ugdProblemList.Tag = "Refresh";
                        RefreshProblems();
                    }
                }
            }
            finally 
            {
                if (lockAttempted)
                    iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK RECORD BY TYPE", Patient.DFN.ToString(), "Problem List", string.Empty);
            }

        }

        /// <summary>
        /// Only the "iCare Help" tool is handled, and it opens the demographic group box help page.
        /// Clicks on any other tool key are ignored.
        /// </summary>
        private void DGenEdit_UltraToolbar_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "iCare Help":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, @"Patient_Demographic_Group_Box.htm");
                    break;
            }
        }

        /// <summary>
        /// Maps a topic name to its help file and page. An empty page name opens the file's default
        /// page, and an unknown topic does nothing.
        /// </summary>
        private void DisplayiCareHelpByTopic(string strType)
        {
            switch (strType)
            {
                case "iCare":
                    Help.ShowHelp(this, hlpPrvPatientView.HelpNamespace, "");
                    break;
                case "CMET":
                    Help.ShowHelp(this, hlpCMET.HelpNamespace, "");
                    break;
                case "National Measures":
                    Help.ShowHelp(this, hlpNationalMeasures.HelpNamespace, "Natl_Measures_Window_no.htm");
                    break;
                case "HIV/AIDS Management":
                    Help.ShowHelp(this, hlpHIVAIDS.HelpNamespace, "intro.htm");
                    break;
            }
        }
        #endregion Event Handlers
    }
}
