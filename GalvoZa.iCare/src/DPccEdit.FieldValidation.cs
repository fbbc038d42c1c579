/*
 * Validation and change handlers for the controls that the edit form builds for each field. Each
 * control's Tag holds the DataRow that describes its field: whether it is required, its type,
 * bounds, decimal places, the fields it clears and the fields sent for remote validation. The
 * Validating handlers first run local checks such as required values, characters, numbers, ranges,
 * decimals and lengths. They then assemble a "BQI VFILE DATA VALIDATION" query from the named
 * fields, run it through DocManager.RPMSDataTable, and show the outcome through errorProvider1.
 * Setting e.Cancel keeps focus on the control. The change handlers clear dependent fields, flag
 * the form as modified and run field triggers.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.iCare.Model;
using Infragistics.Win.Misc;

using GalvoZa.iCare.CoreObjects;


namespace GalvoZa.iCare
{
    public partial class DPccEdit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Validates a free-text field against the metadata row in its Tag, stopping at the first
        /// failed rule. The rules run in this order: required, no caret, then either numeric checks
        /// (CODE_TYPE "N") or a minimum length, and finally remote validation. Each failure sets
        /// the error text and cancels, so focus stays on the box until the value is corrected.
        /// </summary>
        private void OnTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The cast assumes the handler is wired only to TextBox controls whose Tag is the
            // field's DataRow; any other sender throws here.
            TextBox textBox = (TextBox)sender;
            DataRow dr = (DataRow)textBox.Tag;

            // REQ_OPT "R" marks a required field. For optional fields, an empty box passes every
            // later check, because each one tests for empty text first.
            if ((iCareUtilities.RowToValStr(dr, "REQ_OPT") == "R") && 
                   (string.IsNullOrEmpty(textBox.Text)))
            {
                errorProvider1.SetError(textBox, "A value is required in this field");
                e.Cancel = true;
                return;
            }
            else
            {
                // The error is cleared at each passing step. A message left by an earlier failed
                // validation then disappears once that rule is satisfied.
                errorProvider1.SetError(textBox, null);

                // lots of APIs choke on a caret!
                if (textBox.Text.Contains("^")) 
                {
                    // A caret anywhere in the text is rejected. The same character separates the
                    // parts of the validation query built further down, and "a^b" fails here
                    // whatever the field type.
                    errorProvider1.SetError(textBox, "The '^' character is not allowed in this field.");
                    e.Cancel = true;
                    return;
                }
                else 
                {
                    errorProvider1.SetError(textBox, null);
                }
            }

            // Validate for Numbers
            if (iCareUtilities.RowToValStr(dr, "CODE_TYPE") == "N")
            {
                // An empty value passes this check. A required field has already been caught
                // above, so only a non-empty, non-numeric value such as "12a" fails.
                if (! iCareUtilities.IsNumeric(textBox.Text) &&
                    ! string.IsNullOrEmpty(textBox.Text))
                {
                    errorProvider1.SetError(textBox, "This field is expecting a numeric answer.");
                    e.Cancel = true;
                    return;
                }
                else 
                {
                    errorProvider1.SetError(textBox, null);
                }

                // The lower bound applies only when LOWER is non-empty. The error text still
                // quotes both LOWER and UPPER, so a field with only LOWER "5" and input "3" reads
                // "between 5 and ." The double.Parse calls rely on IsNumeric having accepted the
                // text above.
                if (!string.IsNullOrEmpty(textBox.Text) &&
                    iCareUtilities.RowToValStr(dr, "LOWER") != string.Empty &&
                    double.Parse(textBox.Text) < double.Parse(iCareUtilities.RowToValStr(dr, "LOWER")))
                {
                    errorProvider1.SetError(textBox, "This field is expecting a numeric answer between " + iCareUtilities.RowToValStr(dr, "LOWER") + " and " + iCareUtilities.RowToValStr(dr, "UPPER") + ".");
                    e.Cancel = true;
                    return;
                }
                else
                {
                    errorProvider1.SetError(textBox, null);
                }

                // The upper bound is checked separately, so a field with only UPPER set still gets
                // the check. For example, UPPER "100" rejects "150" and accepts "99.5".
                if (!string.IsNullOrEmpty(textBox.Text) &&
                    iCareUtilities.RowToValStr(dr, "UPPER") != string.Empty &&
                    double.Parse(textBox.Text) > double.Parse(iCareUtilities.RowToValStr(dr, "UPPER")))
                {
                    errorProvider1.SetError(textBox, "This field is expecting a numeric answer between " + iCareUtilities.RowToValStr(dr, "LOWER") + " and " + iCareUtilities.RowToValStr(dr, "UPPER") + ".");
                    e.Cancel = true;
                    return;
                }
                else
                {
                    errorProvider1.SetError(textBox, null);
                }

                // DEC_PLACES takes two forms. With "=" (for example "=2") the value needs exactly
                // that many decimals. A plain number (for example "2") is a maximum. A DEC_PLACES
                // value that does not parse as an int skips the decimal check entirely.
                if (!string.IsNullOrEmpty(textBox.Text) &&
                    iCareUtilities.RowToValStr(dr, "DEC_PLACES") != string.Empty)
                {
                    string decPosition = iCareUtilities.RowToValStr(dr, "DEC_PLACES");
                    // Exact-count form. Only the part after the first "=" is parsed, so "=2" gives
                    // 2. With 2, "3.14" passes, while "3.1", "3.145" and "3" (no point) all fail.
                    if (decPosition.Contains("="))
                    {
                        int DecimalPlaces;
                        if (int.TryParse(decPosition.Split('=')[1], out DecimalPlaces))
                        {
                            if (textBox.Text.Contains("."))
                            {
                                // Splitting on "." gives two parts for a single decimal point;
                                // "1.2.3" gives three and is rejected as having too many points.
                                string[] decfields = textBox.Text.Split('.');
                                if (decfields.Length == 2)
                                {
                                    errorProvider1.SetError(textBox, null);
                                    // e.Cancel is reset here even though no earlier step in this
                                    // path set it. Any failure above has already returned.
                                    e.Cancel = false;
                                    if (decfields[1].Length != DecimalPlaces)
                                    {
                                        errorProvider1.SetError(textBox, "This field is expecting a value that has exactly " + DecimalPlaces.ToString() + " decimal places.");
                                        e.Cancel = true;
                                        return;
                                    }
                                    else
                                    {
                                        errorProvider1.SetError(textBox, null);
                                    }
                                }
                                else
                                {
                                    errorProvider1.SetError(textBox, "Too many decmial points in the value.");
                                    e.Cancel = true;
                                    return;
                                }

                            }
                            else
                            {
                                // No Decimal Place
                                if (DecimalPlaces != 0)
                                {
                                    errorProvider1.SetError(textBox, "This field is expecting a value that has exactly " + DecimalPlaces.ToString() + " decimal places.");
                                    e.Cancel = true;
                                    return;
                                }
                                else
                                {
                                    errorProvider1.SetError(textBox, null);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Maximum form. DEC_PLACES "2" accepts "3", "3.1" and "3.14" but rejects
                        // "3.145". The fraction length is measured in characters, so trailing
                        // zeros count: "3.100" fails.
                        int DecimalPlaces;
                        if (int.TryParse(decPosition, out DecimalPlaces))
                        {
                            if (textBox.Text.Contains("."))
                            {
                                string[] decfields = textBox.Text.Split('.');
                                if (decfields.Length == 2)
                                {
                                    errorProvider1.SetError(textBox, null);
                                    e.Cancel = false;

                                    // Fewer decimals than the maximum is allowed, including "3."
                                    // whose fraction is empty (length 0).
                                    if (decfields[1].Length <= DecimalPlaces)
                                    {
                                        errorProvider1.SetError(textBox, null);
                                    }
                                    else
                                    {
                                        // The message joins "no more than" directly to the number,
                                        // with no space between them.
                                        errorProvider1.SetError(textBox, "This field is expecting a value that has no more than" + DecimalPlaces.ToString() + " decimal places.");
                                        e.Cancel = true;
                                        return;
                                    }
                                }
                                else
                                {
                                    errorProvider1.SetError(textBox, "Too many decmial points in the value.");
                                    e.Cancel = true;
                                    return;
                                }

                            }
                            else
                            {
                                // No Decimal Place
                                errorProvider1.SetError(textBox, null);
                            }
                        }
                    }
                }
                else
                {
                    errorProvider1.SetError(textBox, null);
                }
            }
            else 
            {
                // It's a text box
                // Check for minimum length now!
                if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, "LOWER")) && 
                        (iCareUtilities.RowToValInt(dr, "LOWER") > ((TextBox)sender).TextLength &&
                         !string.IsNullOrEmpty(((TextBox)sender).Text)))
                {
                    errorProvider1.SetError(textBox, "Answer must be at least " + iCareUtilities.RowToValStr(dr, "LOWER") + " characters in length."); 
                    e.Cancel = true;
                    return;
                }
                else
                {
                    errorProvider1.SetError(textBox, null);
                }
            }

            // VALIDATION lists the field codes, separated by ";", whose values are sent together
            // for remote validation; a trailing "*" marks a code that may be empty. If VALIDATION
            // is empty the field is accepted after the local checks alone.
            if (! string.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, "VALIDATION")))
            {
                // The query is the command name, the VFILE_NAME and then name=value pairs, with
                // "^" separating the header parts. For VALIDATION "A;B*" with A holding 5 and B
                // empty, the result is "BQI VFILE DATA VALIDATION^<VFILE_NAME>^A=5", the separator
                // character, then "B=".
                string query = "BQI VFILE DATA VALIDATION^" +
                               iCareUtilities.RowToValStr(dr, "VFILE_NAME") + "^";

                string[] validationFlds = 
                    iCareUtilities.RowToValStr(dr, "VALIDATION").Split(';');

                int ifld = 0;
                string originalMessage = string.Empty;
                // ifld counts the processed fields. It controls both when a separator goes before
                // a pair and whether a missing field starts or extends the message.
                foreach (string fld in validationFlds)
                {
                    string fldName = fld.Replace("*", "");
                    // The "*" is stripped for the name and control lookup, so "B*" looks up
                    // control "B" and appends "B=" to the query.
                    bool nullable = fld.Contains("*");

                    if (ifld > 0)
                    {
                        query += "\u001C";  // Add Seperator to operator
                    }

                    string valFld = string.Empty;
                    // A field code is looked up first as a visible control on the panel, by name.
                    // If there is none, the value is taken from the hidden field values, so the
                    // validation list can name fields that have no on-screen control.
                    Control valFldControl = tblpPCCPanel.Controls[fldName];
                    if (valFldControl != null) 
                    {
                        valFld = GetControlValue(valFldControl);
                    }
                    else 
                    {
                        valFld = GetHiddenFieldValue(fldName) ;
                    }

                    if (string.IsNullOrEmpty(valFld) && ! nullable)
                    {
                        // The first missing field starts the message and later ones are appended
                        // after a comma. The missing-field check only fires when the field is not
                        // marked nullable. A missing field whose code came from the hidden fields
                        // has no control, so its code is shown instead.
                        if (ifld == 0)
                        {
                            // For a field that has a control, its DataRow's DISPLAY_COLUMN gives
                            // the readable name shown to the user.
                            originalMessage = "Please enter values for the following fields: " +
                                              (valFldControl != null ? iCareUtilities.RowToValStr((DataRow)valFldControl.Tag, "DISPLAY_COLUMN") : fldName);
                        }
                        else
                        {
                            // Delimit each display field to make the message easier to read
                            originalMessage += "," + (valFldControl != null ? iCareUtilities.RowToValStr((DataRow)valFldControl.Tag, "DISPLAY_COLUMN") : fldName);
                        }
                    }

                    // The pair is appended even when the value is missing. If any required value
                    // is missing, though, the query is discarded below and never sent.
                    query += fldName + "=" + valFld;
                    ifld++;
                }

                // All missing required fields are reported in one message on this box, and the
                // remote query is skipped until every listed non-nullable field has a value.
                if (originalMessage != string.Empty)
                {
                    errorProvider1.SetError(textBox, originalMessage);
                    e.Cancel = true;
                    return;
                }
                else 
                {
                    errorProvider1.SetError(textBox, null);

                    // The remote call is made only when VALID_INPUT is set. A field with
                    // VALIDATION but no VALID_INPUT gets only the missing-field check.
                    if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, "VALID_INPUT")))
                    {
                        // This runs the query synchronously during validation, so the UI waits for
                        // the response before focus can move.
                        DataTable table = DocManager.RPMSDataTable(query, "dtValidate");

                        // Exactly one result row is expected. Zero or several rows show a generic
                        // problem message and stop further processing, so table.Rows[0] below is
                        // never read from an empty table.
                        if (table.Rows.Count != 1)
                        {
                            // update validation to occur on one row only
                            errorProvider1.SetError(textBox, "There was a problem validating the value in this field");
                            return;
                        }
                        else
                        {
                            errorProvider1.SetError(textBox, null);
                            // Fields that share the same VALID_INPUT group are validated together,
                            // so a result here is mirrored onto every other field in the group.
                            // The lookup uses each row's CODE as the control name; a code with no
                            // matching control is skipped.
                            foreach (DataRow di in dr.Table.Rows)
                            {
                                // A field matches when it shares this field's VALID_INPUT value
                                // and has a different CODE. The field's own control is handled
                                // separately through textBox.
                                if (iCareUtilities.RowToValStr(dr, "VALID_INPUT") == iCareUtilities.RowToValStr(di, "VALID_INPUT") &&
                                    iCareUtilities.RowToValStr(dr, "CODE") != (iCareUtilities.RowToValStr(di, "CODE")) &&
                                    tblpPCCPanel.Controls[iCareUtilities.RowToValStr(di, "CODE")] != null)
                                {
                                    errorProvider1.SetError(tblpPCCPanel.Controls[iCareUtilities.RowToValStr(di, "CODE")], null);
                                }
                            }
                        }

                        // The single result row carries RESULT, where "1" means valid, and an
                        // optional MSG explaining a failure.
                        DataRow row = table.Rows[0];

                        if (iCareUtilities.RowToValStr(row, "RESULT") == "1")
                        { 
                            // On success, errors are cleared on this box and on each grouped
                            // control. A field left red after an earlier joint failure is
                            // therefore cleared once any member of the group validates.
                            errorProvider1.SetError(textBox, null);

                            foreach (DataRow di in dr.Table.Rows)
                            {
                                if (iCareUtilities.RowToValStr(dr, "VALID_INPUT") == iCareUtilities.RowToValStr(di, "VALID_INPUT") &&
                                    iCareUtilities.RowToValStr(dr, "CODE") != (iCareUtilities.RowToValStr(di, "CODE")) &&
                                    tblpPCCPanel.Controls[iCareUtilities.RowToValStr(di, "CODE")] != null)
                                {
                                    errorProvider1.SetError(tblpPCCPanel.Controls[iCareUtilities.RowToValStr(di, "CODE")], null);
                                }
                            }
                        }
                        else
                        {
                            // A server message takes priority. Without one, the control's tooltip
                            // is used as the error text, and only when that is empty does the
                            // fixed "validation failed" text appear.
                            if (iCareUtilities.RowToValStr(row, "MSG") != "")
                            {
                                // The same message is placed on every other control in the
                                // VALID_INPUT group. A failure that depends on several fields then
                                // shows on all of them, not only on the one being left.
                                errorProvider1.SetError(textBox,
                                    iCareUtilities.RowToValStr(row, "MSG"));
                                foreach (DataRow di in dr.Table.Rows)
                                {
                                    if (iCareUtilities.RowToValStr(dr, "VALID_INPUT") == iCareUtilities.RowToValStr(di, "VALID_INPUT") &&
                                        iCareUtilities.RowToValStr(dr, "CODE") != (iCareUtilities.RowToValStr(di, "CODE")) &&
                                        tblpPCCPanel.Controls[iCareUtilities.RowToValStr(di, "CODE")] != null)
                                    {
                                        errorProvider1.SetError(tblpPCCPanel.Controls[iCareUtilities.RowToValStr(di, "CODE")],
                                            iCareUtilities.RowToValStr(row, "MSG"));

                                    }
                                }
                            }
                            else
                            {
                                errorProvider1.SetError(textBox,
                                    (ttPCC.GetToolTip((Control)textBox) == string.Empty ? "RPMS validation failed." : ttPCC.GetToolTip((Control)textBox)));
                                foreach (DataRow di in dr.Table.Rows)
                                {
                                    if (iCareUtilities.RowToValStr(dr, "VALID_INPUT") == iCareUtilities.RowToValStr(di, "VALID_INPUT") &&
                                        iCareUtilities.RowToValStr(dr, "CODE") != (iCareUtilities.RowToValStr(di, "CODE")) &&
                                        tblpPCCPanel.Controls[iCareUtilities.RowToValStr(di, "CODE")] != null)
                                    {
                                        errorProvider1.SetError(tblpPCCPanel.Controls[iCareUtilities.RowToValStr(di, "CODE")],
                                            (ttPCC.GetToolTip((Control)textBox) == string.Empty ? "RPMS validation failed." : ttPCC.GetToolTip((Control)textBox)));
                                    }
                                }
                            }
                            // Any result other than "1", including an empty or unexpected value,
                            // counts as a failure and keeps focus on the box.
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }// OnTextBox_Validating

        /// <summary>
        /// Validation for lookup controls. It follows the same required-then-remote sequence as the
        /// text box handler but has no type, range or length checks, and it does not copy results
        /// onto other controls in the VALID_INPUT group.
        /// </summary>
        private void OnLabelLookup_Validating(object sender, CancelEventArgs e)
        {
            LabelLookup labelLookup = (LabelLookup)sender;
            DataRow dr = (DataRow)labelLookup.Tag;

            if (iCareUtilities.RowToValStr(dr, "REQ_OPT") == "R")
            {
                // A lookup's value is its KeyValue, not its displayed text. A label that shows
                // text but has no key still counts as empty for a required field.
                if (labelLookup.KeyValue == null || 
                       string.IsNullOrEmpty(labelLookup.KeyValue))
                {
                    errorProvider1.SetError(labelLookup, "A value is required in this field");
                    e.Cancel = true;
                    return;
                }
            }
            // The required error is cleared here before any VALIDATION work, so an optional lookup
            // with no VALIDATION ends with no error shown.
            errorProvider1.SetError(labelLookup, null);

            if (! string.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, "VALIDATION")))
            {
                // The query is built the same way as for text boxes: name=value pairs for each
                // code in VALIDATION, with "*" marking codes that may be empty.
                string query = "BQI VFILE DATA VALIDATION^" +
                               iCareUtilities.RowToValStr(dr, "VFILE_NAME") + "^";

                string[] validationFlds = 
                    iCareUtilities.RowToValStr(dr, "VALIDATION").Split(';');

                int ifld = 0;
                string originalMessage = string.Empty;
                foreach (string fld in validationFlds)
                {
                    string fldName = fld.Replace("*", "");
                    bool nullable = fld.Contains("*");

                    if (ifld > 0)
                    {
                        query += "\u001C";  // Add Seperator to operator
                    }

                    string valFld = string.Empty;
                    // Each listed field is read from the panel control of that name, or from the
                    // hidden values when no such control exists.
                    Control valFldControl = tblpPCCPanel.Controls[fldName];
                    if (valFldControl != null) 
                    {
                        valFld = GetControlValue(valFldControl);
                    }
                    else 
                    {
                        valFld = GetHiddenFieldValue(fldName) ;
                    }

                    if (string.IsNullOrEmpty(valFld) && ! nullable)
                    {
                        if (ifld == 0)
                        {
                            originalMessage = "Please enter values for the following fields: " +
                                              (valFldControl != null ? iCareUtilities.RowToValStr((DataRow)valFldControl.Tag, "DISPLAY_COLUMN") : fldName);
                        }
                        else
                        {
                            // Delimit each display field to make the message easier to read
                            originalMessage += "," + (valFldControl != null ? iCareUtilities.RowToValStr((DataRow)valFldControl.Tag, "DISPLAY_COLUMN") : fldName);
                        }
                    }

                    query += fldName + "=" + valFld;
                    ifld++;
                }

                // Missing required fields block the remote call and are reported together on this
                // lookup.
                if (originalMessage != string.Empty)
                {
                    errorProvider1.SetError(labelLookup, originalMessage);
                    e.Cancel = true;
                    return;
                }
                else 
                {
                    errorProvider1.SetError(labelLookup, null);

                    if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, "VALID_INPUT")))
                    {
                        // The call is made only when VALID_INPUT is present. A single result row
                        // is required before RESULT is read.
                        DataTable table = DocManager.RPMSDataTable(query, "dtValidate");

                        // Unlike the text box path, a result count other than one also cancels, so
                        // focus stays on the lookup.
                        if (table.Rows.Count != 1)
                        {
                            // update validation to occur on one row only
                            errorProvider1.SetError(labelLookup, "There was a problem validating the value in this field");
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            errorProvider1.SetError(labelLookup, null);
                        }

                        DataRow row = table.Rows[0];

                        if (iCareUtilities.RowToValStr(row, "RESULT") == "1")
                        {
                            errorProvider1.SetError(labelLookup, null);
                        }
                        else
                        {
                            // The error text is the server message if one is present, otherwise
                            // the control's tooltip, otherwise the fixed fallback text.
                            if (iCareUtilities.RowToValStr(row, "MSG") != "")
                            {
                                errorProvider1.SetError(labelLookup,
                                    iCareUtilities.RowToValStr(row, "MSG"));
                            }
                            else
                            {
                                errorProvider1.SetError(labelLookup,
                                    (ttPCC.GetToolTip((Control)labelLookup) == string.Empty ? "RPMS validation failed." : ttPCC.GetToolTip((Control)labelLookup)));
                            }

                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }// OnLabelLookup_Validating

        /// <summary>
        /// Runs after the user picks a new lookup value. It applies control-specific side effects,
        /// clears dependent fields, flags the current record as modified, and finally runs any
        /// triggers defined for the field.
        /// </summary>
        private void OnLabelLookup_Value_Edited(object sender, LabelLookup.LabelLookupValueEditedEventArgs e)
        {
            LabelLookup labelLookup = (LabelLookup)sender;

            // Choosing a value in APCDLOC enables the two dependent controls named in the array.
            // The matching is by control name, so renaming either control changes this behaviour.
            if(labelLookup.Name == "APCDLOC")
            {
                EnableRelatedFields(labelLookup, new string[] { "APCDOLOC", "APCDTOPR" });
            }
            if(labelLookup.Name == "BQIDFN")
            {
                // The BQIDFN lookup selects a patient, and its key is passed to Patient.Load so
                // later fields can draw on that patient.
                Patient.Load(labelLookup.KeyValue);
            }
            // CLEAR_FIELDS lists the dependent fields that this field empties when its value
            // changes.
            if (labelLookup.Tag != null &&
                    labelLookup.Tag.GetType() == typeof(DataRow))
            {
                // Always do this whenever a "value is changed" for a field that *has* fields that it clears.
                // A field will *always* clear *its own fields* when changed
                this.ClearFields(iCareUtilities.RowToValStr((DataRow)labelLookup.Tag, "CLEAR_FIELDS"));
            }

            // This comes after ClearFields, so the record counts as modified even if nothing was
            // cleared.
            MarkCurrentModified();

            DataRow dr = null;
            // This reads Tag.GetType() without the null test used at 485, so this part of the
            // method expects every lookup wired to it to carry a Tag.
            if (labelLookup.Tag.GetType() == typeof(System.Data.DataRow))
            {
                dr = (DataRow)labelLookup.Tag;
            }

            if (dr == null) return;

            // GetTriggerTable returns null when the field has no triggers, and the method stops
            // there. Otherwise ProcessTriggers acts on the rows it returns.
            DataTable table = GetTriggerTable(dr);
            if (table == null) return;

            ProcessTriggers(table);
        }//OnLabelLookup_Value_Edited
        

        /// <summary>
        /// Serves two kinds of combo box. cboPCCType switches the whole form to another event,
        /// guarded against losing pending edits. Every other combo applies its choice's help text,
        /// clears dependent fields, flags the record as modified and runs triggers. The wait cursor
        /// is restored in the finally block whichever branch returns.
        /// </summary>
        private void OnComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ComboBox comboBox = (ComboBox)sender;

                if (comboBox.Name == "cboPCCType")
                {
                    // The current event is the VFILE_NAME in the first "Event Params" row.
                    // Choosing the event already loaded does nothing. This also ends the second
                    // call made when the selection is reset below, because that call sees the
                    // current event again.
                    string currentEvent = iCareUtilities.RowToValStr(m_dsPCCEdit.Tables["Event Params"].Rows[0], "VFILE_NAME");
                    if (comboBox.Text == currentEvent)
                    {
                        return;
                    }
                    else
                    {
                        if (bsPCC.Count > 0)
                        {
                            // EndEdit pushes any in-progress grid edit into the binding source
                            // first. Without it, the uncommitted and unsaved checks could miss an
                            // edit the user is still typing.
                            bsPCC.EndEdit();
                            if (UncommittedDataExists() != false)
                            {
                                // If there is pending work, the previous event is selected again
                                // and the switch is abandoned. FindStringExact matches the event's
                                // displayed text exactly.
                                comboBox.SelectedIndex = comboBox.FindStringExact(currentEvent);
                                return;
                            }
                            else if (UnSavedDataExists() != false)
                            {
                                comboBox.SelectedIndex = comboBox.FindStringExact(currentEvent);
                                return;
                            }
                        }
                        // Column1 of the selected item holds the identifier of the new event.
                        // ResetForm is called only once the grid has a data source, which is not
                        // yet the case while the form is still being loaded.
                        string eventIEN = ((DataRowView)comboBox.SelectedItem)["Column1"].ToString();
                        if (ugdPCC.DataSource != null)
                        {
                            ResetForm(eventIEN);
                        }
                    }
                }
                else
                {
                    DataRow dr;
                    DataRowView drv = (DataRowView)comboBox.SelectedItem;
                    // A combo can report a change with nothing selected, for example when its list
                    // is cleared; there is then nothing to apply.
                    if (drv == null) 
                        return;
                    DataTable table = drv.Row.Table;

                    string code = string.Empty;
                    string helpValue = string.Empty;
                    string helpField = string.Empty;
                    // Only choice lists that carry CHOICE_CODE also supply per-choice help. For
                    // other lists helpField stays empty and the tooltip step is skipped.
                    if (table.Columns.Contains("CHOICE_CODE"))
                    {
                        code = drv["CHOICE_CODE"].ToString();
                        helpValue = drv["CHOICE_HELP"].ToString();
                        helpField = drv["HELP_ASSOC"].ToString();
                    }

                    if (helpField != string.Empty)
                    {
                        Control helpControl = null;
                        // The control named in HELP_ASSOC receives the chosen option's help text
                        // as its tooltip. Only controls with a Tag, meaning generated field
                        // controls, are eligible, and the first match wins.
                        foreach (Control control in tblpPCCPanel.Controls)
                        {
                            if (control.Tag != null && control.Name == helpField)
                            {
                                helpControl = control;
                                break;
                            }
                        }
                        if (helpControl != null)
                        {
                            // This tooltip matters beyond display. The validation handlers use a
                            // control's tooltip as its error text when the server returns no
                            // message.
                            ttPCC.SetToolTip(helpControl, helpValue);
                        }
                    }

                    if (comboBox.Tag != null &&
                        comboBox.Tag.GetType() == typeof(DataRow))
                    {
                        // The choice's dependent fields are cleared before triggers run, so
                        // triggers see the cleared values.
                        this.ClearFields(iCareUtilities.RowToValStr((DataRow)comboBox.Tag, "CLEAR_FIELDS"));
                    }

                    MarkCurrentModified();

                    dr = null;
                    if (comboBox.Tag.GetType() == typeof(System.Data.DataRow))
                    {
                        dr = (DataRow)comboBox.Tag;
                    }

                    if (dr == null) return;

                    // The variable table is reused for the trigger rows, replacing the choice list
                    // table. A field with no triggers stops here.
                    table = GetTriggerTable(dr);
                    if (table == null) return;

                    ProcessTriggers(table);
                }

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }// OnComboBox_SelectedIndexChanged

        /// <summary>
        /// Validation for combo boxes. It checks that a required field has a selected value and
        /// then runs the same remote validation as text boxes, copying the result onto every other
        /// control in the field's VALID_INPUT group.
        /// </summary>
        private void OnComboBox_Validating(object sender, CancelEventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            DataRow dr = (DataRow)comboBox.Tag;


            if (iCareUtilities.RowToValStr(dr, "REQ_OPT") == "R")
            {
                // SelectedValue, not the displayed text, decides whether the combo has a value. A
                // selection whose value converts to an empty string counts as missing.
                if (comboBox.SelectedValue == null ||
                       string.IsNullOrEmpty(comboBox.SelectedValue.ToString()))
                {
                    errorProvider1.SetError(comboBox, "A value is required in this field");
                    e.Cancel = true;
                    return;
                }
            }
            errorProvider1.SetError(comboBox, null);

            if (! string.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, "VALIDATION")))
            {
                // The query has the same format as in the other handlers but is built with a
                // StringBuilder. The text sent is identical.
                StringBuilder query = new StringBuilder("BQI VFILE DATA VALIDATION^");
                query.Append(iCareUtilities.RowToValStr(dr, "VFILE_NAME") + "^");

                string[] validationFlds = 
                    iCareUtilities.RowToValStr(dr, "VALIDATION").Split(';');

                int ifld = 0;
                string originalMessage = string.Empty;
                foreach (string fld in validationFlds)
                {
                    string fldName = fld.Replace("*", "");
                    bool nullable = fld.Contains("*");

                    if (ifld > 0)
                    {
                        query.Append('\u001C');  // Add Seperator to operator
                    }

                    string valFld = string.Empty;
                    Control valFldControl = tblpPCCPanel.Controls[fldName];
                    if (valFldControl != null) 
                    {
                        valFld = GetControlValue(valFldControl);
                    }
                    else 
                    {
                        valFld = GetHiddenFieldValue(fldName) ;
                    }

                    // Fields marked with "*" may be empty. Any other empty listed field is added
                    // to the missing-fields message.
                    if (string.IsNullOrEmpty(valFld) && ! nullable)
                    {
                        if (ifld == 0)
                        {
                            originalMessage = "Please enter values for the following fields: " +
                                              (valFldControl != null ? iCareUtilities.RowToValStr((DataRow)valFldControl.Tag, "DISPLAY_COLUMN") : fldName);
                        }
                        else
                        {
                            // Delimit each display field to make the message easier to read
                            originalMessage += "," + (valFldControl != null ? iCareUtilities.RowToValStr((DataRow)valFldControl.Tag, "DISPLAY_COLUMN") : fldName);
                        }
                    }

                    query.Append(fldName + "=" + valFld);
                    ifld++;
                }

                if (originalMessage != string.Empty)
                {
                    errorProvider1.SetError(comboBox, originalMessage);
                    e.Cancel = true;
                    return;
                }
                else 
                {
                    errorProvider1.SetError(comboBox, null);

                    if (! string.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, "VALID_INPUT")))
                    {
                        // The server is called only after all listed required fields have values,
                        // and only when VALID_INPUT names a group.
                        DataTable table = DocManager.RPMSDataTable(query.ToString(), "dtValidate");

                        // A result count other than one cancels with a generic message before row
                        // 0 is read.
                        if (table.Rows.Count != 1)
                        {
                            // update validation to occur on one row only
                            errorProvider1.SetError(comboBox, "There was a problem validating the value in this field");
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            errorProvider1.SetError(comboBox, null);
                            // A valid single-row reply first clears errors across the group, so
                            // messages from an earlier failure in the group do not linger.
                            foreach (DataRow di in dr.Table.Rows)
                            {
                                if (iCareUtilities.RowToValStr(dr, "VALID_INPUT") == iCareUtilities.RowToValStr(di, "VALID_INPUT") &&
                                    iCareUtilities.RowToValStr(dr, "CODE") != (iCareUtilities.RowToValStr(di, "CODE")) &&
                                    tblpPCCPanel.Controls[iCareUtilities.RowToValStr(di, "CODE")] != null)
                                {
                                    errorProvider1.SetError(tblpPCCPanel.Controls[iCareUtilities.RowToValStr(di, "CODE")], null);
                                }
                            }
                        }

                        DataRow row = table.Rows[0];
                        if (iCareUtilities.RowToValStr(row, "RESULT") == "1") 
                        {
                            errorProvider1.SetError(comboBox, null);
                            foreach (DataRow di in dr.Table.Rows)
                            {
                                if (iCareUtilities.RowToValStr(dr, "VALID_INPUT") == iCareUtilities.RowToValStr(di, "VALID_INPUT") &&
                                    iCareUtilities.RowToValStr(dr, "CODE") != (iCareUtilities.RowToValStr(di, "CODE")) &&
                                    tblpPCCPanel.Controls[iCareUtilities.RowToValStr(di, "CODE")] != null)
                                {
                                    errorProvider1.SetError(tblpPCCPanel.Controls[iCareUtilities.RowToValStr(di, "CODE")], null);
                                }
                            }
                        }
                        else
                        {
                            // The same error text is set on this combo and on each grouped
                            // control, taken from MSG, then the tooltip, then the fixed fallback.
                            if (iCareUtilities.RowToValStr(row, "MSG") != "")
                            {
                                errorProvider1.SetError(comboBox,
                                    iCareUtilities.RowToValStr(row, "MSG"));
                                foreach (DataRow di in dr.Table.Rows)
                                {
                                    if (iCareUtilities.RowToValStr(dr, "VALID_INPUT") == iCareUtilities.RowToValStr(di, "VALID_INPUT") &&
                                        iCareUtilities.RowToValStr(dr, "CODE") != (iCareUtilities.RowToValStr(di, "CODE")) &&
                                        tblpPCCPanel.Controls[iCareUtilities.RowToValStr(di, "CODE")] != null)
                                    {
                                        errorProvider1.SetError(tblpPCCPanel.Controls[iCareUtilities.RowToValStr(di, "CODE")],
                                            iCareUtilities.RowToValStr(row, "MSG"));
                                    }
                                }
                            }
                            else
                            {
                                errorProvider1.SetError(comboBox,
                                    (ttPCC.GetToolTip((Control)comboBox) == string.Empty ? "RPMS validation failed." : ttPCC.GetToolTip((Control)comboBox)));
                                foreach (DataRow di in dr.Table.Rows)
                                {
                                    if (iCareUtilities.RowToValStr(dr, "VALID_INPUT") == iCareUtilities.RowToValStr(di, "VALID_INPUT") &&
                                        iCareUtilities.RowToValStr(dr, "CODE") != (iCareUtilities.RowToValStr(di, "CODE")) &&
                                        tblpPCCPanel.Controls[iCareUtilities.RowToValStr(di, "CODE")] != null)
                                    {
                                        errorProvider1.SetError(tblpPCCPanel.Controls[iCareUtilities.RowToValStr(di, "CODE")],
                                            (ttPCC.GetToolTip((Control)comboBox) == string.Empty ? "RPMS validation failed." : ttPCC.GetToolTip((Control)comboBox)));
                                    }
                                }
                            }
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }//OnComboBox_Validating
        

        /// <summary>
        /// Marks the date field's row as edited by the user (USERMOD "Y") and flags the record as
        /// modified. The Validated handler acts only on rows carrying this flag.
        /// </summary>
        private void OnDateTimeEditor_TextChanged(object sender, EventArgs e)
        {
            ((DataRow)((UltraDateTimeEditor)sender).Tag)["USERMOD"] = "Y";
            MarkCurrentModified();
        }//OnDateTimeEditor_TextChanged

        /// <summary>
        /// Runs the follow-up work for a date only when the user actually changed it since the last
        /// validation. The flag is reset first, so leaving the field again without editing does not
        /// repeat the clearing or defaulting.
        /// </summary>
        private void OnDateTimeEditor_Validated(object sender, EventArgs e)
        {
            UltraDateTimeEditor dateTimeEditor = (UltraDateTimeEditor)sender;
            if (iCareUtilities.RowToValStr((DataRow)dateTimeEditor.Tag, "USERMOD") == "Y")
            {
                ((DataRow)dateTimeEditor.Tag)["USERMOD"] = "";
                // Clear Value

                MarkCurrentModified();

                // 2. Clear related data elements
                if (dateTimeEditor.Tag != null &&
                     dateTimeEditor.Tag.GetType() == typeof(DataRow))
                {
                    // Always do this whenever a "value is changed" for a field that *has* fields that it clears.
                    // A field will *always* clear *its own fields* when changed
                    this.ClearFields(iCareUtilities.RowToValStr((DataRow)dateTimeEditor.Tag, "CLEAR_FIELDS"));
                }

                // 3. Default Now?
                foreach (DataRow dt in m_dsPCCEdit.Tables["Event Params"].Rows)
                {
                    // An Event Params row whose DEFAULT contains "{CODE}" takes this date as its
                    // default. For example, if this editor's CODE is VDT and another field has
                    // DEFAULT "{VDT}", that field gets this date when it is empty.
                    if (iCareUtilities.RowToValStr(dt, "DEFAULT").Contains("{" + iCareUtilities.RowToValStr((DataRow)dateTimeEditor.Tag, "CODE") + "}"))
                    {
                        // Only empty targets are filled, so a value the user typed into the target
                        // field is never overwritten. The target is found by the row's CODE as a
                        // control name on the panel.
                        if (string.IsNullOrEmpty(GetControlValue(tblpPCCPanel.Controls[iCareUtilities.RowToValStr(dt, "CODE")])))
                        {
                            SetControlValue(tblpPCCPanel.Controls[iCareUtilities.RowToValStr(dt, "CODE")], GetControlValue(tblpPCCPanel.Controls[iCareUtilities.RowToValStr((DataRow)dateTimeEditor.Tag, "CODE")]));
                        }
                    }
                }
            }
        }//OnDateTimeEditor_Validated

        /// <summary>
        /// Validation for date editors. It checks the required rule against Value, then runs the
        /// shared remote validation without copying results to other grouped controls.
        /// </summary>
        private void OnDateTimeEditor_Validating(object sender, CancelEventArgs e)
        {
            UltraDateTimeEditor dateTimeEditor = (UltraDateTimeEditor)sender;
            DataRow dr = (DataRow)dateTimeEditor.Tag;

            // Required is tested on Value being null, not on the displayed text, so only an editor
            // with no date counts as empty.
            if ((iCareUtilities.RowToValStr(dr, "REQ_OPT") == "R") &&
                   (dateTimeEditor.Value == null))
            {
                errorProvider1.SetError(dateTimeEditor, "A value is required in this field");
                e.Cancel = true;
                return;
            }
            errorProvider1.SetError(dateTimeEditor, null);
            // When VALIDATION is empty the date is accepted, and the else branch at the end clears
            // any leftover error.
            if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, "VALIDATION")))
            {
                string query = "BQI VFILE DATA VALIDATION^" +
                               iCareUtilities.RowToValStr(dr, "VFILE_NAME") + "^";

                string[] validationFlds =
                    iCareUtilities.RowToValStr(dr, "VALIDATION").Split(';');

                int ifld = 0;
                string originalMessage = string.Empty;
                foreach (string fld in validationFlds)
                {
                    string fldName = fld.Replace("*", "");
                    bool nullable = fld.Contains("*");

                    if (ifld > 0)
                    {
                        query += "\u001C";  // Add Seperator to operator
                    }

                    string valFld = string.Empty;
                    // Each listed code is read from the panel control of that name, or from the
                    // hidden values when no control exists.
                    Control valFldControl = tblpPCCPanel.Controls[fldName];
                    if (valFldControl != null)
                    {
                        valFld = GetControlValue(valFldControl);
                    }
                    else
                    {
                        valFld = GetHiddenFieldValue(fldName);
                    }

                    if (string.IsNullOrEmpty(valFld) && !nullable)
                    {
                        if (ifld == 0)
                        {
                            originalMessage = "Please enter values for the following fields: " +
                                              (valFldControl != null ? iCareUtilities.RowToValStr((DataRow)valFldControl.Tag, "DISPLAY_COLUMN") : fldName);
                        }
                        else
                        {
                            // Delimit each display field to make the message easier to read
                            originalMessage += "," + (valFldControl != null ? iCareUtilities.RowToValStr((DataRow)valFldControl.Tag, "DISPLAY_COLUMN") : fldName);
                        }
                    }

                    query += fldName + "=" + valFld;
                    ifld++;
                }

                // Missing required fields named in VALIDATION are reported together on this
                // editor, and no query is sent.
                if (originalMessage != string.Empty)
                {
                    errorProvider1.SetError(dateTimeEditor, originalMessage);
                    e.Cancel = true;
                    return;
                }
                else
                {
                    errorProvider1.SetError(dateTimeEditor, null);

                    if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, "VALID_INPUT")))
                    {
                        // The reply must have exactly one row before RESULT is read.
                        DataTable table = DocManager.RPMSDataTable(query, "dtValidate");

                        if (table.Rows.Count != 1)
                        {
                            // update validation to occur on one row only
                            errorProvider1.SetError(dateTimeEditor, "There was a problem validating the value in this field");
                            return;
                        }
                        else
                        {
                            errorProvider1.SetError(dateTimeEditor, null);
                        }

                        DataRow row = table.Rows[0];
                        if (iCareUtilities.RowToValStr(row, "RESULT") == "1") 
                        {
                            errorProvider1.SetError(dateTimeEditor, null);
                        }
                        else 
                        {
                            // The failure text comes from the server message first, then the
                            // editor's tooltip, then the fixed fallback, and focus stays on the
                            // editor.
                            if (iCareUtilities.RowToValStr(row, "MSG") != "")
                            {
                                errorProvider1.SetError(dateTimeEditor,
                                    iCareUtilities.RowToValStr(row, "MSG"));
                            }
                            else
                            {
                                errorProvider1.SetError(dateTimeEditor,
                                    (ttPCC.GetToolTip((Control)dateTimeEditor) == string.Empty ? "RPMS validation failed." : ttPCC.GetToolTip((Control)dateTimeEditor)));
                            }
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
            else
            {
                errorProvider1.SetError(dateTimeEditor, null);
            }
        }// OnDateTimeEditor_Validating
    }
}
