/*
 * Validates what is typed into rich-text entry fields, applies trigger results to multiple-item
 * grid rows, and sends the form's changed rows to the RPMS server. Save counts the validated added
 * or changed rows, the deleted rows and any pending multiple-item edits, asks for confirmation,
 * and then hands each qualifying row to SaveRowToRPMS. SaveRowToRPMS builds a '^'-separated RPC
 * string from the row's token-replaced call text and field values, and also sends each pending
 * multiple-item row. SetControlValue, SetHiddenFieldValue and SetHiddenMIECellValue write incoming
 * values into controls or bound rows, converting them to each column's type. The field definition
 * DataRow kept in each control's or grid column's Tag drives the rules, through columns such as
 * CODE, CODE_TYPE, ACTION, LOWER, UPPER and DEC_PLACES.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinPrintPreviewDialog;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using GalvoZa.iCare.Interface;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Forms;
using Infragistics.Shared;
using System.Collections.Generic;

namespace GalvoZa.iCare
{
    public partial class DGenEdit : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Validating handler for rich-text entry fields that runs its checks in order. The first
        /// failing check sets the error text, sets e.Cancel so focus stays in the control, and
        /// returns. Each check that passes clears the error first, so the error left showing comes
        /// from the latest failing rule.
        /// </summary>
        private void OnRichTextBoxPrintCtrl_Validating(object sender, CancelEventArgs e)
        {
            // get information about the calling control and originating DataRow
            RichTextBoxPrintCtrl.RichTextBoxPrintCtrl ctl = (RichTextBoxPrintCtrl.RichTextBoxPrintCtrl)sender;
            // The field definition row is kept in Tag, and its REQ_OPT, CODE_TYPE, LOWER, UPPER,
            // DEC_PLACES, VALIDATION and VALID_INPUT columns steer each rule below.
            DataRow dataRow = (DataRow)ctl.Tag;

            // if value is required...
            if (iCareUtilities.RowToValStr(dataRow, "REQ_OPT") == "R" && string.IsNullOrEmpty(ctl.Text)) 
            {
                this.errorProvider1.SetError(ctl, "A value is required in this field");
                e.Cancel = true;
                return;
            }
            else 
            {
                this.errorProvider1.SetError(ctl, null);
            }

            // '^' is refused because field values are later joined into RPC strings with '^' as
            // the separator. A caret inside a value could not be told apart from that separator.
            if (ctl.Text.Contains("^"))
            {
                this.errorProvider1.SetError(ctl, "The '^' character is not allowed in this field.");
                e.Cancel = true;
                return;
            }
            else
            {
                this.errorProvider1.SetError(ctl, null);
            }

            // validate numeric control value
            if (iCareUtilities.RowToValStr(dataRow, "CODE_TYPE") == "N") 
            {
                // only allow numbers OR empty text........  
                // check non-empty and non-number  /  check empty and not optional
                if (!iCareUtilities.IsNumeric(ctl.Text) && !string.IsNullOrEmpty(ctl.Text))
                {
                    // Non-empty text that IsNumeric rejects stops here, so the double.Parse calls
                    // below only see text IsNumeric accepted. Empty text skips every numeric rule.
                    this.errorProvider1.SetError(ctl, "This field is expecting a numeric answer.");
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // check that number is between defined values 
                    this.errorProvider1.SetError(ctl, null);
                    // The lower bound is inclusive: with LOWER 1, an entry of 1 passes and 0.5
                    // fails. The message quotes LOWER and UPPER as stored, whichever bound was
                    // broken.
                    if (!string.IsNullOrEmpty(ctl.Text) &&
                        iCareUtilities.RowToValStr(dataRow, "LOWER") != string.Empty &&
                        double.Parse(ctl.Text) < double.Parse(iCareUtilities.RowToValStr(dataRow, "LOWER")))
                    {
                        this.errorProvider1.SetError(ctl, "This field is expecting a numeric answer between " + iCareUtilities.RowToValStr(dataRow, "LOWER") + " and " + iCareUtilities.RowToValStr(dataRow, "UPPER") + ".");
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        this.errorProvider1.SetError(ctl, null);
                        // The upper bound is also inclusive: with UPPER 10, an entry of 10 passes
                        // and 10.01 fails.
                        if (!string.IsNullOrEmpty(ctl.Text) &&
                            iCareUtilities.RowToValStr(dataRow, "UPPER") != string.Empty &&
                            double.Parse(ctl.Text) > double.Parse(iCareUtilities.RowToValStr(dataRow, "UPPER")))
                        {
                            this.errorProvider1.SetError(ctl, "This field is expecting a numeric answer between " + iCareUtilities.RowToValStr(dataRow, "LOWER") + " and " + iCareUtilities.RowToValStr(dataRow, "UPPER") + ".");
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            // check decimal places 
                            this.errorProvider1.SetError(ctl, null);
                            // Decimal places are checked only for non-empty text with a non-empty
                            // DEC_PLACES. A plain number such as 2 allows up to that many places,
                            // while a value written as =2 demands exactly that many.
                            if (!string.IsNullOrEmpty(ctl.Text) &&
                                iCareUtilities.RowToValStr(dataRow, "DEC_PLACES") != string.Empty)
                            {
                                // get the decimal places string from the DEC_PLACES
                                // METADATA field - it may actually be a qualified
                                // string (such as =3)

                                string strDecPlaces = iCareUtilities.RowToValStr(dataRow, "DEC_PLACES");

                                if (strDecPlaces.Contains("="))
                                {
                                    // this is a qualified string, if it follows the correct
                                    // syntax it will have two sections that split into 
                                    // a [0]=,  [1]=number of decimal places
                                    int iDecPlaces;
                                    // Split('=')[1] is the text after the first '='. If it is not
                                    // an integer (for example, '=' alone gives an empty string),
                                    // no place check is made at all.
                                    if (int.TryParse(strDecPlaces.Split('=')[1], out iDecPlaces))
                                    {
                                        // if the proposed value has a decimal, check the number of places
                                        // is exact
                                        if (ctl.Text.Contains("."))
                                        {
                                            string[] strParts = ctl.Text.Split('.');
                                            // Exactly two parts means a single decimal point,
                                            // while '1.2.3' splits into three parts and is
                                            // reported as too many points.
                                            if (strParts.Length == 2)
                                            {
                                                this.errorProvider1.SetError(ctl, null);
                                                e.Cancel = false;
                                                // With =2, '3.50' passes, while '3.5' (one place)
                                                // and '3.500' (three places) both fail.
                                                if (strParts[1].Length != iDecPlaces)
                                                {
                                                    this.errorProvider1.SetError(ctl, "This field is expecting a value that has exactly " + iDecPlaces.ToString() + " decimal places.");
                                                    e.Cancel = true;
                                                    return;
                                                }
                                                else
                                                    this.errorProvider1.SetError(ctl, null);
                                            }
                                            else
                                            {
                                                this.errorProvider1.SetError(ctl, "Too many decmial points in the value.");
                                                e.Cancel = true;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // we did NOT actually receive a decimal, now -
                                            // we should either allow for a decimal, or flag
                                            // as invalid
                                            if (iDecPlaces != 0)
                                            {
                                                // A whole number such as '3' passes only when zero
                                                // places are required. With =2 it fails and has to
                                                // be typed as '3.00'.
                                                this.errorProvider1.SetError(ctl, "This field is expecting a value that has exactly " + iDecPlaces.ToString() + " decimal places.");
                                                e.Cancel = true;
                                                return;
                                            }
                                            else
                                                this.errorProvider1.SetError(ctl, null);
                                        }
                                    }
                                }
                                else
                                {
                                    int iDecPlaces;
                                    // An unqualified DEC_PLACES is a maximum, and a non-integer
                                    // value skips the check.
                                    if (int.TryParse(strDecPlaces, out iDecPlaces))
                                    {
                                        // if the proposed value has a decimal, check the number of places
                                        // is at or less than iDecPlaces
                                        if (ctl.Text.Contains("."))
                                        {
                                            string[] strParts = ctl.Text.Split('.');
                                            if (strParts.Length == 2)
                                            {
                                                this.errorProvider1.SetError(ctl, null);
                                                e.Cancel = false;
                                                // With DEC_PLACES 2, '3.4' and '3.45' pass and
                                                // '3.456' fails. Text without a point passes at any
                                                // setting.
                                                if (strParts[1].Length <= iDecPlaces)
                                                {
                                                    this.errorProvider1.SetError(ctl, null);
                                                }
                                                else
                                                {
                                                    this.errorProvider1.SetError(ctl, "This field is expecting a value that has no more than" + iDecPlaces.ToString() + " decimal places.");
                                                    e.Cancel = true;
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                this.errorProvider1.SetError(ctl, "Too many decmial points in the value.");
                                                e.Cancel = true;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            this.errorProvider1.SetError(ctl, null);
                                        }
                                    }
                                }
                            }
                            else // else no places defined, clear any errors
                            {
                                this.errorProvider1.SetError(ctl, null);
                            }
                        }
                    }
                }
            }
            // alpha/alphanumeric checks
            else
            {
                // check lower limit
                if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(dataRow, "LOWER")) && ctl.TextLength < iCareUtilities.RowToValInt(dataRow, "LOWER") && !string.IsNullOrEmpty(ctl.Text))
                {
                    // For non-numeric fields LOWER is a minimum length, read as an integer by
                    // RowToValInt. Empty text is not checked here because the required rule above
                    // already handled it. With LOWER 3, 'ab' fails and 'abc' passes. This handler
                    // does not check UPPER for these fields.
                    this.errorProvider1.SetError(ctl, "Answer must be at least " + iCareUtilities.RowToValStr(dataRow, "LOWER") + " characters in length.");
                    e.Cancel = true;
                    return;
                }
                else this.errorProvider1.SetError(ctl, null);
            }

            // if there is a validation string defined for this entry item
            // AND the field has a value, then process the validation - 
            // if the VALIDATION METADATA field is empty, it's OK to have an empty
            // value
            if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(dataRow, "VALIDATION")))
            {
                // ask RPMS for validation
                string strArg = @"BQI VFILE DATA VALIDATION^";
                // The request reads 'BQI VFILE DATA VALIDATION^', then VFILE_NUMBER and '^',
                // followed by one code=value pair for each field listed in VALIDATION.
                strArg = strArg + iCareUtilities.RowToValStr(dataRow, "VFILE_NUMBER") + "^";
                // VALIDATION holds field codes separated by ';', and each code names a control on
                // this form whose current value is sent. For example, 'CODE1;CODE2' sends
                // 'CODE1=<value>' and 'CODE2=<value>'.
                string[] strArgs = iCareUtilities.RowToValStr(dataRow, "VALIDATION").Split(';');
                int idx = 0;
                string strErrMessage = string.Empty;
                foreach (string s in strArgs)
                {
                    if (idx > 0) strArg = strArg + "\u001C";

                    // A code with no matching control, or a control whose value is empty, is still
                    // sent as 'code=' and is also recorded as missing.
                    Control ctrl = GetControl(s);
                    string strValue = string.Empty;
                    if (ctrl != null)
                    {
                        strValue = GetControlValue(ctrl);
                    }

                    if (string.IsNullOrEmpty(strValue))
                    {
                        if (idx == 0)
                        {
                            // The first listed field starts the message. A code with no control is
                            // named by its raw code, because there is no definition row to read
                            // DISPLAY_COLUMN from.
                            strErrMessage = "Please enter values for the following fields: " + (ctrl != null ? iCareUtilities.RowToValStr((DataRow)(ctrl.Tag), "DISPLAY_COLUMN") : s);
                        }
                        else
                        {
                            // Later empty fields are appended after a comma.
                            strErrMessage = strErrMessage + "," + (ctrl != null ? iCareUtilities.RowToValStr((DataRow)(ctrl.Tag), "DISPLAY_COLUMN") : s);
                        }
                    }

                    strArg = strArg + s + @"=" + strValue;
                    idx++;
                }

                // if the validation string length and the count of arguments are 
                // equal, then we do not have missing arguments (strErrMessage should
                // have an empty string
                if (strErrMessage == string.Empty)
                {
                    // With every listed value present, the server is asked only when VALID_INPUT
                    // is non-empty; otherwise the entry passes without a call.
                    this.errorProvider1.SetError(ctl, null);

                    if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(dataRow, "VALID_INPUT")))
                    {
                        // The reply is expected as exactly one row carrying RESULT and, on
                        // failure, MSG.
                        DataTable dtValid = DocManager.RPMSDataTable(strArg, "dtValidate");
                        if (dtValid.Rows.Count == 1)
                        {
                            this.errorProvider1.SetError(ctl, null);
                            DataRow drValidate = dtValid.Rows[0];
                            // if the RPMS validation returns a success result, then do
                            // not cancel the focus shift and make sure there's not
                            // an error provider flag for this control
                            if (iCareUtilities.RowToValStr(drValidate, "RESULT") == "1")
                            {
                                this.errorProvider1.SetError(ctl, null);
                                // RESULT '1' accepts the value and ends validation.
                                return;
                            }
                            else
                            {
                                // if a message is returned from the validation then 
                                // display it in the ErrorProvider; otherwise, check
                                // to see if there's a tooltip from the control
                                if (iCareUtilities.RowToValStr(drValidate, "MSG") != "")
                                {
                                    this.errorProvider1.SetError(ctl, iCareUtilities.RowToValStr(drValidate, "MSG"));
                                }
                                else
                                {
                                    // Without a server message, the control's tooltip is shown as
                                    // the error, or a fixed text when the tooltip is empty.
                                    this.errorProvider1.SetError(ctl, this.ttGenEdit.GetToolTip(ctl) == string.Empty ? "RPMS validation failed." : this.ttGenEdit.GetToolTip(ctl));
                                }
                                e.Cancel = true;
                                return;

                            }
                        }
                        else
                        {
                            // Any row count other than one sets the error icon but does not
                            // cancel, so focus can still move off the field.
                            this.errorProvider1.SetError(ctl, "There was a problem validating the value in this field");
                            return;
                        }
                    }
                }
                else
                {
                    // strErrMessage is not an empty string = argument counts
                    // were not the same length
                    errorProvider1.SetError(ctl, strErrMessage);
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Applies the rows of a trigger result to the grid row that holds the cell ugc. Each
        /// result row names a column in SOURCE. When that column exists and is visible in the
        /// grid's band, VALUES is written into the cell, and ABLE_FLAG either unlocks the cell or
        /// clears and locks it. Otherwise VALUE is stored into drCurrentMIE through
        /// SetHiddenMIECellValue, once the matching field definition is found. Malformed multiple
        /// values raise exceptions, which stop processing of the remaining result rows.
        /// </summary>
        private void ProcessMIETriggers(UltraGridCell ugc, DataRow drCurrentMIE, DataTable dtTrigResult, UltraGrid ugdMIE)
        {
            foreach (DataRow dr in dtTrigResult.Rows)
            {
                // try to locate the visible target column - if it is found, then
                // set the value.  Otherwise check the source_tag against the
                // column definitions and try to set the value in an 'invisible'
                // data column
                if (ugdMIE.Rows.Band.Columns.Exists(iCareUtilities.RowToValStr(dr, "SOURCE")) &&
                    ugdMIE.Rows.Band.Columns[iCareUtilities.RowToValStr(dr, "SOURCE")].Hidden == false)
                {
                    UltraGridColumn ugTarget = ugdMIE.Rows.Band.Columns[iCareUtilities.RowToValStr(dr, "SOURCE")];

                    // in the case of a lookup/combo box control, if the value is not in the list it will
                    // be ignored - we have to pull this value from the lookup column!
                    if (dr.Table.Columns.Contains("VALUES"))
                    {                            
                        // An empty VALUES leaves the cell as it is.
                        if (iCareUtilities.RowToValStr(dr, "VALUES") != string.Empty)
                        {
                            if (iCareUtilities.RowToValStr(dr, "VALUES").Contains("\u001D"))
                            {
                                throw new NotSupportedException();
                            }
                            else
                            {

                                // The visible value is written to the same-named cell of the
                                // triggering row, not to drCurrentMIE.
                                ugc.Row.Cells[iCareUtilities.RowToValStr(dr, "SOURCE")].Value = iCareUtilities.RowToValStr(dr, "VALUES");
                            }
                        }
                    }

                    if (dr.Table.Columns.Contains("ABLE_FLAG"))
                    {
                        if (iCareUtilities.RowToValStr(dr, "ABLE_FLAG") != string.Empty)
                        {
                            // ABLE_FLAG 'Y' makes the cell editable, and any other non-empty flag
                            // blanks the cell and locks it. An empty flag changes nothing.
                            if (iCareUtilities.RowToValStr(dr, "ABLE_FLAG") == "Y")
                            {
                                ugc.Row.Cells[iCareUtilities.RowToValStr(dr, "SOURCE")].Activation = Activation.AllowEdit;
                            }
                            else
                            {
                                ugc.Row.Cells[iCareUtilities.RowToValStr(dr, "SOURCE")].Value = null;
                                ugc.Row.Cells[iCareUtilities.RowToValStr(dr, "SOURCE")].Activation = Activation.NoEdit;
                            }
                        }
                    }
                }
                else
                {
                    // if VALUE is empty then do nothing for this trigger-result
                    if (iCareUtilities.RowToValStr(dr,"VALUE") != string.Empty)
                    {
                        // cannot set multiple value per 
                        if (iCareUtilities.RowToValStr(dr, "VALUE").Contains("\u001C"))
                        {
                            throw new System.ArgumentException("Multiple return values are not suported for hidden field '" + iCareUtilities.RowToValStr(dr, "SOURCE") + "'", "PARMS");
                        }
                        if (iCareUtilities.RowToValStr(dr, "VALUE").Contains("\u001D"))
                        {
                            string[] strKV = iCareUtilities.RowToValStr(dr, "VALUE").Split('\u001D');
                            if (strKV.Length != 2)
                            {
                                throw new System.ArgumentException("Invalid code value pair returned from trigger result for field:  '" + iCareUtilities.RowToValStr(dr, "SOURCE") + "'", "PARMS");
                            }
                            // The field definitions searched are the table holding the triggering
                            // column's own definition row, which is kept in its Tag. If no
                            // definition has CODE equal to SOURCE, nothing is stored.
                            foreach (DataRow drFieldDefRow in ((System.Data.DataRow)ugc.Column.Tag).Table.Rows)
                            {
                                if (iCareUtilities.RowToValStr(drFieldDefRow, "CODE") == iCareUtilities.RowToValStr(dr, "SOURCE"))
                                {
                                    // strKV[0]=code, strKV[1]=value
                                    SetHiddenMIECellValue(drCurrentMIE, iCareUtilities.RowToValStr(drFieldDefRow, "CODE"), strKV[0]);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // locate corresponding definition row
                            foreach (DataRow drFieldDefRow in ((System.Data.DataRow)ugc.Column.Tag).Table.Rows)
                            {
                                if (iCareUtilities.RowToValStr(drFieldDefRow, "CODE") == iCareUtilities.RowToValStr(dr, "SOURCE"))
                                {
                                    // Plain values are stored as sent, and SetHiddenMIECellValue
                                    // converts them to the column's type and throws if they do not
                                    // parse.
                                    SetHiddenMIECellValue(drCurrentMIE, iCareUtilities.RowToValStr(drFieldDefRow, "CODE"), iCareUtilities.RowToValStr(dr, "VALUE"));
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Removes the given row view from bsGenEdit. When it is the only item, a blank record is
        /// added and committed first, so the binding source is never left with no items.
        /// </summary>
        private void RemoveCurrentwithCheck(DataRowView drvCurrent)
        {
            // intended to fix issue where if there's only one
            // record in grid, very first entry will not allow
            // for a future entry but ADD
            if (bsGenEdit.Count == 1)
            {
                // Binding is resumed for the add and suspended again afterwards, restoring the
                // caller's state.
                bool bIsSuspended = bsGenEdit.IsBindingSuspended;
                if (bIsSuspended) bsGenEdit.ResumeBinding();
                bsGenEdit.AddNew();

                // this next statement causes a routine to be called
                // that prevents multiple instances of a blank sheet
                bsGenEdit.EndEdit();

                // The blank record is not the user's edit, so the modified flag is cleared and the
                // window buttons are refreshed to match.
                this.IsCurrentRecordModified = false;
                UpdateEditWindowButtons();
                if (bIsSuspended) bsGenEdit.SuspendBinding();
            }
            // With two or more items, only this removal happens.
            bsGenEdit.Remove(drvCurrent);
        }

        /// <summary>
        /// Sends the form's pending changes to RPMS and returns true only when every row sent was
        /// accepted. It returns false without sending when there is nothing to save, when
        /// bConfPrompt is true and the user answers No, or when a handler of the after-confirm
        /// event sets Cancel. A row is sent when it is deleted, when it is added with VALIDATED
        /// 'Y', or when it is modified with VALIDATED 'Y' and ChangedItemsExist reports a real
        /// change.
        /// </summary>
        private bool Save(bool bConfPrompt)
        {
            try
            {
                // if this is a function run from Report Entry (ReportParameterEntry), we need to also 
                // close the edit window and signal to the parent
                // container to go ahead with the report processing
                if (this.FormEditMode == FormEditModes.ReportParameterEntry && this.ParentForm != null)
                {
                    // In report parameter entry, the parent dialog is closed with OK before any
                    // counting, and the rest of the method still runs.
                    this.ParentForm.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.ParentForm.Close();
                }   

                // count the number of form updates... we have to include 
                // deleted records as well as validated Add's amd Modifications -
                // unimplemented records are not pushed back to the server.
                int iChanges = 0;
                // GetChanges returns null when no rows have changed, so it is checked before its
                // rows are read.
                if (FormDataTable.GetChanges() != null)
                {
                    foreach (DataRow dr in FormDataTable.GetChanges().Rows)
                    {
                        if ((iCareUtilities.RowToValStr(dr, "VALIDATED") == "Y" &&
                            ((dr.RowState == DataRowState.Added) ||
                            (dr.RowState == DataRowState.Modified && ChangedItemsExist(dr)))) ||
                            (dr.RowState == DataRowState.Deleted))
                        {
                            // Example: one validated added row, one unvalidated modified row and
                            // one deleted row give iChanges 2.
                            iChanges++;
                        }
                    }
                }

                bool bMIEChanged = false;
                // Multiple-item fields (CODE_TYPE 'M') keep their edits in the editor's UpdateList
                // rather than in FormDataTable. Any editor with pending rows therefore also counts
                // as a change.
                foreach (System.Data.DataRow dr in this.FormDefTable.Rows)
                {
                    if (iCareUtilities.RowToValStr(dr, "CODE_TYPE") == "M")
                    {
                        Control c = GetControl(iCareUtilities.RowToValStr(dr, "CODE"));
                        if (c != null)
                        {
                            // The control found for an 'M' field is cast to MultipleItemEditor.
                            MultipleItemEditor mie = (MultipleItemEditor)c;
                            if (mie.UpdateList != null)
                            {
                                if (mie.UpdateList.Rows.Count > 0)
                                {
                                    bMIEChanged = true;
                                }
                            }
                        }
                    }
                }


                if (iChanges == 0 && !bMIEChanged)
                {
                    return false;
                }

                if (bConfPrompt == true)
                {
                    if (MessageBox.Show("This data will be saved to the RPMS server.\n\nDo you want to continue?", "Confirm save to RPMS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    {
                        return false;
                    }
                }

                CancelEventArgs ce = new CancelEventArgs();
                // Subscribers can still veto the save after the user has confirmed.
                OnAfterConfirmSaveClick(ce);
                if (ce.Cancel == true)
                {
                    return false;
                }

                // Layout and binding are suspended while rows are sent, and they are resumed in
                // the finally block.
                this.SuspendLayout();
                bsGenEdit.SuspendBinding();
                tblpGenEditPanel.SuspendLayout();
                this.ugdGenEdit.SuspendLayout();
                bool bResult = true;
                // The progress box is held in the dmb field and is updated after each successful
                // row.
                dmb = new DMsgBox("Saving records to RPMS.. ", "Save records to RPMS");
                dmb.Show();
                dmb.Update();

                // GetChanges gives a separate copy of the changed rows; when it is null, an empty
                // clone lets the loop run with no rows to send. Values that SaveRowToRPMS copies
                // from the server reply therefore land in this copy.
                DataTable dtChanges = FormDataTable.GetChanges() ?? FormDataTable.Clone();
                foreach (DataRow dr in dtChanges.Rows)
                {

                    // if the record is neither validated nor deleted, move along to the next
                    // record - otherwise, update the record on the RPMS server
                    if (iCareUtilities.RowToValStr(dr, "VALIDATED") == "Y" || dr.RowState == DataRowState.Deleted)
                    {
                        if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                        {
                            if (dr.RowState == DataRowState.Modified)
                            {
                                // ignore (and do not send to RPMS), records that have been 
                                // modified at some point, but do not have any changes
                                if (ChangedItemsExist(dr))
                                {
                                    // A failing row sets bResult false, but the loop goes on, so
                                    // later rows are still sent.
                                    if (SaveRowToRPMS(dr, true))
                                    {
                                        dmb.Update();
                                    }
                                    else
                                    {
                                        bResult = false;
                                    }
                                }
                            }
                            else // row was marked Added - don't bother checking ChangedItemsExist()
                            {
                                if (SaveRowToRPMS(dr, true))
                                {
                                    dmb.Update();
                                }
                                else
                                {
                                    bResult = false;
                                }
                            }
                        }
                        else if (dr.RowState == DataRowState.Deleted)
                        {
                            // Deleted rows need no VALIDATED flag to be sent.
                            if (SaveRowToRPMS(dr, true))
                            {
                                dmb.Update();
                            }
                            else
                            {
                                bResult = false;
                            }
                        }
                    }
                }

                // if all records passed (equal count), then accept the changes
                if (bResult == true)
                {
                    FormDataTable.AcceptChanges();
                }

                // if one of the saves fails, we have no immediate
                // good way of determining which row it was since 
                // we are editing a changes copy of the table - 
                // force the user to issue a refresh to see if data
                // was saved
                return bResult;
            }
            finally 
            {
                // This block runs on every exit, including the early returns for nothing to save,
                // a No answer or a cancelled event, and after exceptions.
                if (dmb != null) dmb.Dispose();
                this.ResumeLayout();
                bsGenEdit.ResumeBinding();
                tblpGenEditPanel.ResumeLayout();
                this.ugdGenEdit.ResumeLayout();
                this.IsCurrentRecordModified = false;
                // AcceptChanges here runs whatever bResult is. Rows that failed to save therefore
                // lose their changed state and are not sent again by a later Save.
                this.FormDataTable.AcceptChanges();
            }
        }

        /// <summary>
        /// Sends one form row to RPMS, then each pending row of every multiple-item editor. It
        /// returns true when at least one call succeeded and no multiple-item call failed. If the
        /// main call replies with a RESULT other than '1', a message is shown and false is returned
        /// before any multiple-item row is sent.
        /// </summary>
        private bool SaveRowToRPMS(DataRow dr, bool bMore)
        {
            bool bResult = false;
            string strLogic = string.Empty;
            string strControlled = string.Empty;
            string strCode = string.Empty;
            string strCodeType = string.Empty;
            string strFieldValue = string.Empty;
            bool bMIEFailed = false;

            // ***********************************************************************************************
            // build the "local" string - a string containing the rpc statement as well as the tokenized
            // fields (local, not MIE fields) delimited by the ASCII "FS" character
            // ***********************************************************************************************
            if (dr.RowState == DataRowState.Deleted)
            {
                // Deleted rows send only the token-replaced delete call, with no field values
                // appended.
                strLogic += this.ReplaceTokenValues(dr, this.ExternalRPCText.DeleteDataCall);
            }
            else
            {
                strLogic += this.ReplaceTokenValues(dr, this.ExternalRPCText.SaveDataCall);
                // Unless the call text opts out, a '^' and the field values are appended to the
                // save call.
                if (this.ExternalRPCText.PreventAppendingReplaceTokens == false)
                {
                    // MUST include the RowKey value if present!
                    foreach (DataRow rw in this.m_dsGenEdit.Tables["Field Defs"].Rows)
                    {
                        // A field is sent when its definition has a non-empty ACTION other than
                        // 'D' or 'L' and it is not a multiple-item field. These are the same two
                        // actions that SetControlValue does not write into an input control.
                        if (iCareUtilities.RowToValStr(rw, "ACTION") != string.Empty &&
                            iCareUtilities.RowToValStr(rw, "CODE_TYPE") != "M")
                        {
                            string strAction = iCareUtilities.RowToValStr(rw, "ACTION");
                            if (strAction != "D" && strAction != "L")
                            {
                                strCode = iCareUtilities.RowToValStr(rw, "CODE");
                                strCodeType = iCareUtilities.RowToValStr(rw, "CODE_TYPE");
                                // Date columns are sent as text. A CODE_TYPE 'A' field, or a code
                                // containing 'DATETIME', uses the date-time display format, and
                                // any other date column uses the date-only format.
                                if (dr.Table.Columns[strCode].DataType == typeof(System.DateTime))
                                {
                                    if (strCodeType == "A" || strCode.Contains("DATETIME"))
                                    {
                                        // SPECIAL - for DATE & TIME fields
                                        strFieldValue = iCareUtilities.RowToValDT(dr, strCode).ToString(iCareUtilities.DateTimeDispFormat());
                                    }
                                    else
                                    {
                                        // DATE ONLY
                                        strFieldValue = iCareUtilities.RowToValDT(dr, strCode).ToString(iCareUtilities.DateDispFormat());
                                    }   
                                }
                                else
                                {
                                    strFieldValue = iCareUtilities.RowToValStr(dr, strCode);
                                }

                                // delimit with standard controlled character 
                                strControlled = strControlled + (strControlled == string.Empty ? string.Empty : Constants.FS.ToString()) + strCode + "=" + strFieldValue;
                            }
                        }
                    }
                    // Pairs are joined by Constants.FS, with none before the first. Two sent
                    // fields give, for example, '<call>^CODE1=5' then FS then 'CODE2=abc'.
                    strLogic = strLogic + "^" + strControlled;
                }
            }

            // **************
            // pass the logic token off to the gateway for processing
            // **************

            if (strLogic.Contains("\n"))
            {
                strLogic.Replace("\n", Constants.LF.ToString());
            }
            // The reply table is also kept in LastSaveResult.
            DataTable dtResult = iCareDocumentManager.Current.RPMSDataTable(strLogic, "tmp_Result");

            this.LastSaveResult = dtResult;

            // An empty reply is not handled as a failure here: bResult stays false and the
            // multiple-item rows are still sent.
            if (dtResult.Rows.Count > 0)
            {
                if (iCareUtilities.RowToValStr(dtResult.Rows[0], "RESULT") != "1")
                {
                    MessageBox.Show(this, "Unable to " + (dr.RowState == DataRowState.Deleted ? "delete" : "save") + " the record successfully to RPMS.", string.Empty, MessageBoxButtons.OK);
                    return false;
                }
                else
                {
                    // compile the data row
                    bResult = true;
                    // set our flag to say that we added a row
                    // so we can reset the bindings manager
                    // to the 'new' row at the end of the list
                    m_bAddDuringSession = true;

                    // Reply columns other than RESULT and MSG whose caption matches a column of
                    // the row are copied back, so values returned by the server reach the row.
                    foreach (DataColumn dc in dtResult.Columns)
                    {
                        if (dc.Caption != "RESULT" && dc.Caption != "MSG" &&  dr.Table.Columns.Contains(dc.Caption))
                        {
                            dr[dc.Caption] = dtResult.Rows[0][dc.Caption];
                        }
                    }
                }
            }

            // save any MIE fields in this record
            foreach (DataRow rw in this.m_dsGenEdit.Tables["Field Defs"].Rows)
            {
                // The multiple-item pass runs for every row passed in, deleted rows included, and
                // sends every pending row of each editor.
                string strConCode = iCareUtilities.RowToValStr(rw, "CODE");
                strCodeType = iCareUtilities.RowToValStr(rw, "CODE_TYPE");

                if (strCodeType == "M")
                {

                    string strTable = iCareUtilities.RowToValStr(rw, "GROUP_NAME");
                    string strCaption = iCareUtilities.RowToValStr(rw, "DISPLAY_COLUMN");

                    Control c = GetControl(strConCode);
                    if (c != null)
                    {
                        MultipleItemEditor mie = (MultipleItemEditor)c;
                        DataTable dtMIEUpdates = mie.UpdateList;

                        if (dtMIEUpdates != null)
                        {
                            // the updating is structured so that we can use the
                            // MIE and not necessarily have to depend upon visible grids
                            // to govern deletes and saves 

                            // recloaded here from MIE's ExternalRPCData
                            foreach (DataRow Tdr in dtMIEUpdates.Rows)
                            {
                                // Tokens are replaced from the editor row and then from the parent
                                // form row, so the call can carry values from both.
                                strLogic = mie.ExternalRPCText.SaveDataCall;
                                strLogic = ReplaceTokenValues(Tdr, strLogic);
                                strLogic = ReplaceTokenValues(dr, strLogic);
                                strControlled = string.Empty;

                                // strArgs equals all of the subfield ACTIONS for this
                                // multiple INPUT - if the action is to delete then we
                                // handle it differently

                                if (Tdr.RowState != DataRowState.Deleted)
                                {
                                    // build the controlled string (single instance of the record)
                                    // for saving the MIE values with this record
                                    foreach (DataRow rwSub in mie.SubDefDataTable.Rows)
                                    {
                                        // Only sub-definitions with an ACTION are sent.
                                        if (iCareUtilities.RowToValStr(rwSub, "ACTION").Length > 0)
                                        {
                                            strConCode = iCareUtilities.RowToValStr(rwSub, "CODE");

                                            // Unlike the main row, the format here is chosen by
                                            // code name alone. 'DATETIME' is tested before 'DATE'
                                            // because any code containing 'DATETIME' also contains
                                            // 'DATE', and a code such as VISIT_DATE uses the
                                            // date-only format.
                                            if (strConCode.Contains("DATETIME"))
                                            {
                                                // SPECIAL - for DATE & TIME fields
                                                strFieldValue = iCareUtilities.RowToValDT(Tdr, strConCode).ToString(iCareUtilities.DateTimeDispFormat());
                                            }
                                            else if (strConCode.Contains("DATE"))
                                            {
                                                // DATE ONLY
                                                strFieldValue = iCareUtilities.RowToValDT(Tdr, strConCode).ToString(iCareUtilities.DateDispFormat());
                                            }
                                            else
                                            {
                                                strFieldValue = iCareUtilities.RowToValStr(Tdr, strConCode);
                                            }

                                            // delimit with standard controlled character 
                                            strControlled = strControlled + (strControlled == string.Empty ? string.Empty : Constants.FS.ToString()) + strConCode + "=" + strFieldValue;
                                        }
                                    }
                                    strLogic = strLogic + "^" + strControlled;
                                }
                                else
                                {
                                    // A deleted editor row sends the delete call with tokens only
                                    // and no field list.
                                    strLogic = ReplaceTokenValues(Tdr, mie.ExternalRPCText.DeleteDataCall);
                                    strLogic = ReplaceTokenValues(dr, strLogic);
                                }

                                if (strLogic.Contains("\n"))
                                {
                                    strLogic.Replace("\n", Constants.LF.ToString());
                                }
                                DataTable dt2 = iCareDocumentManager.Current.RPMSDataTable(strLogic, "tmp_Result");

                                if (dt2.Rows.Count > 0)
                                {
                                    DataRow x = dt2.Rows[0];
                                    // A failed editor row shows the server MSG and sets
                                    // bMIEFailed, but the remaining editor rows are still sent.
                                    if (iCareUtilities.RowToValStr(x, "RESULT") != "1")
                                    {
                                        MessageBox.Show(this, "Unable to save the record successfully to RPMS.\nRPMS Error: " + iCareUtilities.RowToValStr(x, "MSG"), string.Empty, MessageBoxButtons.OK);
                                        bMIEFailed = true;
                                    }
                                    else
                                    {
                                        // A successful editor row makes bResult true even when the
                                        // main call returned no rows.
                                        bResult = true;
                                    }
                                }
                            }

                            // accept changes when all are complete
                            mie.AcceptChanges();
                        }
                    }
                }
            }   
            // Example: a main call that succeeds plus one failing editor row gives false. A main
            // call that returns no rows plus editor rows that all succeed gives true.
            return bResult && !bMIEFailed;
        }

        private void SetControlValue(Control ctrl, string strValue)
        {
            System.Data.DataRow drField = (System.Data.DataRow)ctrl.Tag;
            string strAction = iCareUtilities.RowToValStr(drField, "ACTION");
            string strCodeType = iCareUtilities.RowToValStr(drField, "CODE_TYPE");
            string strTable = iCareUtilities.RowToValStr(drField, "TABLE");
            string strCode = iCareUtilities.RowToValStr(drField, "CODE");
            if (strAction == "D")
            {
                if (strValue.Contains("\u001C"))
                {
                    string[] strVals = strValue.Split('\u001C');
                    strValue = strVals[1];
                    // save hidden strCode=strVals[0];
                    SetHiddenFieldValue(strCode, strVals[0]);
                }
                ((Label)ctrl).Text = strValue;
                return;
            }
            else if (strAction != "L" && strAction != string.Empty) 
            {
                // ACTION 'L' or empty leaves the control untouched, as does any code type not
                // listed below.
                switch (strCodeType)
                {
                    case "N":
                    case "W": 
                    case "X":
                        ((System.Windows.Forms.TextBox)ctrl).Text = strValue; 
                        break;
                    case "C": 
                        if (strValue.Contains("\u001C"))
                        {
                            //ignore IEN
                            strValue = strValue.Split('\u001C')[0];
                        }
                        ((System.Windows.Forms.ComboBox)ctrl).SelectedValue = strValue; 
                        break;
                    // LabelLookup controls are skipped, and other 'T' controls are treated as
                    // combo boxes.
                    case "T": 
                        
                        // LabelLookup controls cannot have their values
                        // set here
                        if (ctrl.GetType() == typeof(LabelLookup))
                        {
                        }
                        else
                        {
                            if (strValue.Contains("\u001C"))
                            {
                                //ignore IEN
                                strValue = strValue.Split('\u001C')[0];
                            }
                            ((ComboBox)ctrl).SelectedValue = strValue;
                        }
                         break;
                    case "A":
                    case "D":
                        // Double quotes are stripped before parsing. Text that still does not
                        // parse leaves the date editor's value unchanged.
                        strValue = strValue.Replace("\"", "");
                        DateTime dateValue;
                        if (DateTime.TryParse(strValue,out dateValue))
                        {
                            ((UltraDateTimeEditor)ctrl).Value = dateValue;
                            ((UltraDateTimeEditor)ctrl).Refresh();
                        }
                        break;
                }
                return;
            }
        }

        /// <summary>
        /// Stores a value into the column strFieldKey of the row currently selected in bsGenEdit,
        /// converting it to the column's type. Nothing happens when the row has no such column, or
        /// when the column's type is other than String, DateTime, Int32 or Double. Text that does
        /// not parse for a DateTime, Int32 or Double column throws an ArgumentException that names
        /// the field, with parameter name PARMS.
        /// </summary>
        private void SetHiddenFieldValue(string strFieldKey, string strValue)
        {
            // bsGenEdit.Current is cast to DataRowView, and the value goes to its underlying row.
            DataRow dr = ((DataRowView)this.bsGenEdit.Current).Row;
            if (dr.Table.Columns.Contains(strFieldKey))
            {
                DataColumn dc = dr.Table.Columns[strFieldKey];
                if (dc.DataType == System.Type.GetType("System.String"))
                {
                    dr[strFieldKey] = strValue;
                }
                else if (dc.DataType == System.Type.GetType("System.DateTime"))
                {
                    DateTime dtTemp;
                    if (DateTime.TryParse(strValue, out dtTemp))
                    {
                        dr[strFieldKey] = dtTemp;
                    }
                    else
                    {
                        throw new System.ArgumentException("Invalid DateTime trigger result value for field: " + strFieldKey, "PARMS");
                    }
                }
                else if (dc.DataType == System.Type.GetType("System.Int32"))
                {
                    int iTemp;
                    // Example: '42' stores 42 in an Int32 column, while '42.5' fails TryParse and
                    // throws.
                    if (int.TryParse(strValue, out iTemp))
                    {
                        dr[strFieldKey] = iTemp;
                    }
                    else
                    {
                        throw new System.ArgumentException("Invalid integer trigger result value for field: " + strFieldKey, "PARMS");
                    }
                }
                else if (dc.DataType == System.Type.GetType("System.Double"))
                {
                    double dTemp;
                    if (double.TryParse(strValue, out dTemp))
                    {
                        dr[strFieldKey] = dTemp;
                    }
                    else
                    {
                        throw new System.ArgumentException("Invalid numeric (double) trigger result value for field: " + strFieldKey, "PARMS");
                    }
                }                
            }
        }

        /// <summary>
        /// Applies the same type conversion and failure rules as SetHiddenFieldValue to the given
        /// row dr, which ProcessMIETriggers passes in as the current multiple-item row.
        /// </summary>
        private void SetHiddenMIECellValue(DataRow dr, string strFieldKey, string strValue)
        {
            
            if (dr.Table.Columns.Contains(strFieldKey))
            {
                DataColumn dc = dr.Table.Columns[strFieldKey];
                if (dc.DataType == System.Type.GetType("System.String"))
                {
                    dr[strFieldKey] = strValue;
                }
                else if (dc.DataType == System.Type.GetType("System.DateTime"))
                {
                    DateTime dtTemp;
                    if (DateTime.TryParse(strValue, out dtTemp))
                    {
                        dr[strFieldKey] = dtTemp;
                    }
                    else
                    {
                        throw new System.ArgumentException("Invalid DateTime trigger result value for field: " + strFieldKey, "PARMS");
                    }
                }
                else if (dc.DataType == System.Type.GetType("System.Int32"))
                {
                    int iTemp;
                    if (int.TryParse(strValue, out iTemp))
                    {
                        dr[strFieldKey] = iTemp;
                    }
                    else
                    {
                        throw new System.ArgumentException("Invalid integer trigger result value for field: " + strFieldKey, "PARMS");
                    }
                }
                else if (dc.DataType == System.Type.GetType("System.Double"))
                {
                    double dTemp;
                    if (double.TryParse(strValue, out dTemp))
                    {
                        dr[strFieldKey] = dTemp;
                    }
                    else
                    {
                        throw new System.ArgumentException("Invalid numeric (double) trigger result value for field: " + strFieldKey, "PARMS");
                    }
                }
            }
        }


        /// <summary>
        /// Sets a multiple-item grid cell from text, according to the CODE_TYPE in its column's
        /// definition row, which is kept in the column's Tag. Only 'N', 'W' and 'X' columns are
        /// set. 'C', 'T', 'A' and 'D' throw NotSupportedException, and any other code type is
        /// ignored.
        /// </summary>
        private void SetMIEColumnValue(UltraGridCell ugCell, string strValue)
        {
            string strCodeType = iCareUtilities.RowToValStr((System.Data.DataRow)ugCell.Column.Tag, "CODE_TYPE");
            switch (strCodeType)
            {
                case "N":
                case "W":
                case "X":
                    ugCell.SetValue( strValue , false);
                    break;
                case "C":
                    throw new NotSupportedException();
                case "T":
                    throw new NotSupportedException();
                case "A":
                case "D":
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// since c# dataobjects do not auto-'east-west' the DropDownList cell like
        /// vb.net does, we have to do that manually now
        /// </summary>
        /// <param name="cboSizeCheck"></param>
        private void setWidthForDropDown(System.Windows.Forms.ComboBox cboSizeCheck)
        {     
            // make sure we have datasource that allows for list access
            if (!(cboSizeCheck.DataSource is System.Collections.IList))
            {
                // Only list data sources can be measured item by item, so other combo boxes keep
                // their drop-down width.
                return;
            }

            // The combo box's own Graphics and Font are used so that measured widths match the
            // drawn text, and the using block disposes the Graphics.
            using (Graphics g = cboSizeCheck.CreateGraphics())
            {  
                // set the width of the DropDown to fit the longest
                // searched for item in the DropDown
                int widthNeeded = 0;
                // Example: a longest item measuring 180 pixels gives 200 after the 20-pixel
                // allowance. That width is capped at the primary screen's working width less this
                // control's screen X. A combo box 250 wide still gets 250, and an empty list gives
                // 20 and so the combo box's own width.
                System.Collections.IList sourceAsIList = cboSizeCheck.DataSource as System.Collections.IList;
                
                // for each item in the DropDown
                for (int i = 0, iLen = sourceAsIList.Count; i < iLen; i++)
                {
                    // retrieve the entire width of the longest string
                    widthNeeded = Math.Max(widthNeeded,
                      (int)g.MeasureString(cboSizeCheck.GetItemText(sourceAsIList[i]),
                                     cboSizeCheck.Font).Width);
                }

                // add some room for the vertical scrollbar and borders
                widthNeeded += 20;  

                // don't let the DropDown go wider than the parent form over
                // on the left side
                int maxX = this.PointToScreen(new System.Drawing.Point(0, this.Left)).X;

                // if the DropDown would grow too wide to be completely on screen
                if (widthNeeded > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - maxX)
                {
                    // change the width to something more usable on screen
                    widthNeeded = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - maxX;
                }

                // expand the DropDown width (but not smaller than the ComboBox width)
                cboSizeCheck.DropDownWidth = Math.Max(widthNeeded,cboSizeCheck.Width);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns>false equals no change & contine, null = cancel</returns>
        private Nullable<bool> UncommittedDataExists()
        {
            // Returns false when the caller may go on and null when it should stop. Report
            // parameter entry and view modes, and an unmodified record, go on without asking.
            if (this.FormEditMode == FormEditModes.ReportParameterEntry || 
                this.FormEditMode == FormEditModes.View)
            {
                return false;
            }

            if (this.IsCurrentRecordModified == false)
            {
                return false;
            }
            
            // Yes applies the form to the grid and goes on only if ApplyFormToGrid succeeds; No
            // goes on without applying; Cancel stops.
            DialogResult eRes = MessageBox.Show("You have started to enter data in the data fields.\n\nDo you want to commit these changes now?", "Commit changes?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (eRes == System.Windows.Forms.DialogResult.Yes)
            {
                if (ApplyFormToGrid() == true)
                {
                    return false;
                }
                // A failed apply returns null, the same as Cancel.
                return null;
            }
            else if (eRes == System.Windows.Forms.DialogResult.No)
            {
                return false;
            }
            else
            {
                return null;
            }

        }
    }
}
