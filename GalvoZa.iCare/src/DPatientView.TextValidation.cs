/*
 * Validates the free-text and rich-text entry fields on the patient view's registration panel,
 * runs server-driven triggers after a text field changes, sizes the allergies grid and records a
 * problem list review. Each text control's Tag is cast to a DataRow that defines its rules: a
 * required flag, numeric type, bounds, decimal places and dependent validation fields. The
 * Validating handlers check these rules in a fixed order and stop at the first failure, showing an
 * errorProvider1 message and cancelling the event. OnTextBox_TextChanged sets Modified, and a
 * modified box that passes validation clears its dependent fields and hands GetTriggerTable's
 * result to ProcessTriggers, which writes each result row to a control on pnlRegDataFill or to a
 * hidden register parameter. ProblemListReviewed holds a patient record lock while a modal edit
 * form is open and refreshes the problems grid unless the dialog is cancelled.
 */
namespace GalvoZa.iCare
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;

    using GalvoZa.BMX.NET;
    using GalvoZa.iCare.Authorization;
    using System.Linq;
    using GalvoZa.iCare.Model;
    using GalvoZa.iCare.Account;

    public partial class DPatientView : Form
    {
        #region Event Handlers

        /// <summary>
        /// Marking a key as handled stops its character from being inserted, so neither the caret
        /// nor Enter reaches the text from the keyboard.
        /// </summary>
        private void OnTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The caret separates the parts of the RPC strings this form builds, including the
            // validation call further down, so it is kept out of typed input.
            if (e.KeyChar == '^')
            {
                e.Handled = true;
            }
            // Char 13 is the carriage return sent by Enter; handling it discards the keypress, so
            // no line break is entered.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs the checks in this order: required, no caret, then either numeric checks (type,
        /// lower bound, upper bound, decimal places) or a minimum text length, and last the
        /// dependent-field validation driven by the VALIDATION column. A failing check sets the
        /// error text and e.Cancel, then returns. A passing check clears the error, so correcting
        /// the value removes the earlier message.
        /// </summary>
        private void OnTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox control = (TextBox)sender;

            // The Tag holds the field-definition row; the cast assumes every control using this
            // handler was given a DataRow Tag.
            var ctrlrow = (DataRow)control.Tag;

            // Only REQ_OPT "R" makes a field required. An empty optional field passes here, and
            // the numeric, bound, decimal and length checks below also let empty text through.
            if (iCareUtilities.RowToValStr(ctrlrow, "REQ_OPT") == "R" && string.IsNullOrEmpty(control.Text))
            {
                this.errorProvider1.SetError(control, "A value is required in this field");
                // Setting e.Cancel keeps focus in the box, so the user has to supply a value
                // before moving on.
                e.Cancel = true;
                return;
            }
            else
            {
                // Clearing here removes a message left by an earlier failed pass once the field is
                // filled in.
                this.errorProvider1.SetError(control, (string)null);
            }

            // Text can reach the box without going through OnTextBox_KeyPress, for example when it
            // is set in code, so the whole value is checked for the caret again.
            if (control.Text.Contains("^"))
            {
                this.errorProvider1.SetError(control, "The '^' character is not allowed in this field.");
                e.Cancel = true;
                return;
            }
            else
            {
                this.errorProvider1.SetError(control, (string)null);
            }

            // CODE_TYPE "N" marks a numeric field. Any other value falls to the else branch, where
            // LOWER is a minimum length rather than a minimum value.
            if (iCareUtilities.RowToValStr(ctrlrow, "CODE_TYPE") == "N")
            {
                // The Double.Parse calls further down depend on this check passing first, which is
                // why each later numeric check also requires non-empty text.
                if (!(iCareUtilities.IsNumeric(control.Text)) && (!string.IsNullOrEmpty(control.Text)))
                {
                    this.errorProvider1.SetError(control, "This field is expecting a numeric answer.");
                    e.Cancel = true;
                    return;
                }
                else
                {
                    this.errorProvider1.SetError(control, (string)null);
                }

                // LOWER and UPPER are read as strings, so an empty column means no bound. Both
                // bounds are inclusive: with LOWER "1" and UPPER "10", the values 1 and 10 pass
                // and 0.5 fails here.
                if (iCareUtilities.RowToValStr(ctrlrow, "LOWER") != string.Empty && (!string.IsNullOrEmpty(control.Text)))
                {
                    if (iCareUtilities.RowToValStr(ctrlrow, "LOWER") != string.Empty)
                    {
                        if (Double.Parse(control.Text) < Double.Parse(iCareUtilities.RowToValStr(ctrlrow, "LOWER")))
                        {
                            // The lower-bound and upper-bound failures show the same range
                            // message, which quotes both columns.
                            this.errorProvider1.SetError(control, "This field is expecting a numeric answer between " +
                            iCareUtilities.RowToValStr(ctrlrow, "LOWER") + " and " + iCareUtilities.RowToValStr(ctrlrow, "UPPER") + ".");
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            this.errorProvider1.SetError(control, null);
                        }
                    }
                }
                else
                {
                    this.errorProvider1.SetError(control, null);
                }

                // Example: with UPPER "10", the text "10.5" gives 10.5 > 10, so the field is
                // rejected and focus stays in it.
                if (iCareUtilities.RowToValStr(ctrlrow, "UPPER") != string.Empty && (!string.IsNullOrEmpty(control.Text)))
                {
                    if (Double.Parse(control.Text) > Double.Parse(iCareUtilities.RowToValStr(ctrlrow, "UPPER")))
                    {
                        this.errorProvider1.SetError(control, "This field is expecting a numeric answer between " +
                        iCareUtilities.RowToValStr(ctrlrow, "LOWER") + " and " + iCareUtilities.RowToValStr(ctrlrow, "UPPER") + ".");
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        this.errorProvider1.SetError(control, null);
                    }
                }
                else
                {
                    this.errorProvider1.SetError(control, null);
                }

                // DEC_PLACES has two forms: "=n" requires exactly n digits after the point, and a
                // bare "n" allows at most n. A value that does not parse as an integer skips the
                // decimal check without setting any error.
                if (iCareUtilities.RowToValStr(ctrlrow, "DEC_PLACES") != string.Empty && (!string.IsNullOrEmpty(control.Text)))
                {
                    if (iCareUtilities.RowToValStr(ctrlrow, "DEC_PLACES").Contains("="))
                    {
                        int decplcreq;
                        // Splitting "=2" on '=' gives ["", "2"], so element 1 gives the required
                        // count, 2.
                        if (int.TryParse(iCareUtilities.RowToValStr(ctrlrow, "DEC_PLACES").Split(new char[] { '=' })[1], out decplcreq))
                        {
                            if (control.Text.Contains("."))
                            {
                                // A valid value splits into exactly two parts: "3.14" gives ["3",
                                // "14"], whose two digits pass "=2", while "3.1" fails. A trailing
                                // point, as in "3.", leaves an empty second part, which counts as
                                // zero digits.
                                string[] decplcpost = control.Text.Split(new Char[] { '.' });
                                if (decplcpost.Length == 2)
                                {
                                    this.errorProvider1.SetError(control, (string)null);
                                    e.Cancel = false;
                                    if (decplcpost[1].Length != decplcreq)
                                    {
                                        this.errorProvider1.SetError(control, "This field is expecting a value that has exactly " +
                                        decplcreq.ToString() + " decimal places.");
                                        e.Cancel = true;
                                        return;
                                    }
                                    else
                                    {
                                        this.errorProvider1.SetError(control, (string)null);
                                    }
                                }
                                else
                                {
                                    this.errorProvider1.SetError(control, "Too many decmial points in the value.");
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            else
                            {
                                // A value with no point has zero decimals, so it passes only when
                                // the required count is 0; "7" fails "=2".
                                if (decplcreq != 0)
                                {
                                    this.errorProvider1.SetError(control, "This field is expecting a value that has exactly " +
                                    decplcreq.ToString() + " decimal places.");
                                    e.Cancel = true;
                                    return;
                                }
                                else
                                {
                                    this.errorProvider1.SetError(control, (string)null);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Maximum form: "2" accepts "3.1" and "3.14" and rejects "3.145". In this
                        // form a value with no point passes.
                        int decplcmax;
                        if (int.TryParse(iCareUtilities.RowToValStr(ctrlrow, "DEC_PLACES"), out decplcmax))
                        {
                            if (control.Text.Contains("."))
                            {
                                string[] decplcpost = control.Text.Split(new Char[] { '.' });
                                if (decplcpost.Length == 2)
                                {
                                    this.errorProvider1.SetError(control, (string)null);
                                    e.Cancel = false;
                                    if (decplcpost[1].Length <= decplcmax)
                                    {
                                        this.errorProvider1.SetError(control, (string)null);
                                    }
                                    else
                                    {
                                        this.errorProvider1.SetError(control, "This field is expecting a value that has no more than" +
                                        decplcmax.ToString() + " decimal places.");
                                        e.Cancel = true;
                                        return;
                                    }
                                }
                                else
                                {
                                    this.errorProvider1.SetError(control, "Too many decmial points in the value.");
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            else
                            {
                                this.errorProvider1.SetError(control, (string)null);
                            }
                        }
                    }

                }
                else
                {
                    this.errorProvider1.SetError(control, (string)null);
                }
            }
            else
            {
                // For non-numeric fields, LOWER is a minimum character count read through
                // RowToValInt. LOWER "3" rejects "ab" but accepts an empty box, which is left to
                // the REQ_OPT check.
                if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(ctrlrow, "LOWER")))
                {
                    if (control.TextLength < iCareUtilities.RowToValInt(ctrlrow, "LOWER"))
                    {
                        if (!string.IsNullOrEmpty(((TextBox)sender).Text))
                        {
                            this.errorProvider1.SetError(control, "Answer must be at least " + iCareUtilities.RowToValStr(ctrlrow, "LOWER") + " characters in length.");
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // Reaching this line means the length rule passed or does not apply, so any
                // earlier message is removed.
                this.errorProvider1.SetError(control, (string)null);
            }

            // VALIDATION lists field codes separated by ';', and the current values of those
            // fields are sent together for one check. For "A;B" the pairs are A=value and B=value,
            // joined by a char 28.
            if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(ctrlrow, "VALIDATION")))
            {
                // The call string is the RPC name, then '^', then VFILE_NUMBER, then '^', then the
                // code=value pairs. The caret marks the boundaries between these parts.
                string strValidationCall = "BQI VFILE DATA VALIDATION^";
                // pack with the various params
                strValidationCall += iCareUtilities.RowToValStr(ctrlrow, "VFILE_NUMBER") + "^";

                string[] strValQuals = iCareUtilities.RowToValStr(ctrlrow, "VALIDATION").Split(new char[] { ';' });

                // intValQual counts the codes already processed, so a char 28 goes only between
                // pairs and the message prefix is written only when the first code is blank.
                int intValQual = 0;
                string blankValidationFields = string.Empty;

                foreach (string strValQual in strValQuals)
                {
                    if (intValQual > 0)
                    {
                        strValidationCall += Convert.ToChar(28);
                    }

                    // Each code is looked up first as a control on pnlRegDataFill. When no control
                    // matches, its value is read from the hidden register parameters, which
                    // ProcessTriggers fills through SetHiddenFieldValue.
                    Control cntrlVal = GetControl(pnlRegDataFill, strValQual);
                    string validationvalue;

                    if (cntrlVal != null)
                    {
                        validationvalue = GetControlValue(cntrlVal);
                    }
                    else
                    {
                        validationvalue = GetHiddenFieldValue(strValQual);
                    }

                    // A blank value in any listed field blocks validation and names that field in
                    // the error. The field name comes from the found control's Tag row, or is the
                    // field code for a hidden field with no control.
                    if (string.IsNullOrEmpty(validationvalue))
                    {
                        if (intValQual == 0)
                        {
                            blankValidationFields = "Please enter values for the following fields: " + (cntrlVal != null ? iCareUtilities.RowToValStr((DataRow)cntrlVal.Tag, "DISPLAY_COLUMN") : strValQual);
                        }
                        else
                        {
                            blankValidationFields = blankValidationFields + "," + (cntrlVal != null ? iCareUtilities.RowToValStr((DataRow)cntrlVal.Tag, "DISPLAY_COLUMN") : strValQual);
                        }
                    }

                    // Blank values are still packed into the string, but the call is not sent
                    // while any listed field is blank.
                    strValidationCall += strValQual + "=" + validationvalue;

                    intValQual++;
                }

                // Any blank dependent field cancels validation of this box, even when this box
                // itself has a value.
                if (!(blankValidationFields == string.Empty))
                {
                    this.errorProvider1.SetError(control, blankValidationFields);
                    e.Cancel = true;
                    return;
                }
                else
                {
                    this.errorProvider1.SetError(control, (string)null);
                }

                // The server call is made only when VALID_INPUT is set. Otherwise, VALIDATION only
                // makes sure the listed fields are filled in.
                if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(ctrlrow, "VALID_INPUT")))
                {
                    // The call runs synchronously inside the Validating event, so a slow reply
                    // delays focus leaving the box.
                    DataTable dtValResult = DocManager.RPMSDataTable(strValidationCall, "dtValidate");

                    // A reply with any row count other than one shows an error but leaves e.Cancel
                    // false, so the user can still leave the field.
                    if (dtValResult.Rows.Count != 1)
                    {
                        this.errorProvider1.SetError(control, "There was a problem validating the value in this field");
                        return;
                    }
                    else
                    {
                        this.errorProvider1.SetError(control, (string)null);
                    }

                    DataRow row = dtValResult.Rows[0];
                    // Only RESULT "1" accepts the value. Any other result shows the reply's MSG if
                    // it has one, otherwise the control's ttpRegister tooltip, otherwise a fixed
                    // text.
                    if (iCareUtilities.RowToValStr(row, "RESULT") == "1")
                    {
                        this.errorProvider1.SetError(control, (string)null);
                    }
                    else
                    {
                        if (iCareUtilities.RowToValStr(row, "MSG") != string.Empty)
                        {
                            this.errorProvider1.SetError(control, iCareUtilities.RowToValStr(row, "MSG"));
                        }
                        else
                        {
                            // The tooltip can hold help text that ProcessTriggers set from a
                            // trigger's HELP_TEXT, so that help also serves as the failure
                            // message.
                            this.errorProvider1.SetError(control, this.ttpRegister.GetToolTip(control) == string.Empty ? "RPMS validation failed." : this.ttpRegister.GetToolTip(control));
                        }

                        // Because the event is cancelled, focus stays in the box and the next
                        // validation sends the call again.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after validation passes. The Modified flag, set by OnTextBox_TextChanged, limits
        /// the clearing and trigger work to boxes whose text changed since the last pass.
        /// </summary>
        private void OnTextBox_Validated(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;

            if (txtBox.Modified)
            {
                // The flag is reset before any work is done, so validating the same unchanged text
                // again does not run the triggers a second time.
                txtBox.Modified = false;

                if (txtBox.Tag != null)
                {
                    if (txtBox.Tag.GetType() == typeof(System.Data.DataRow))
                    {
                        // CLEAR_FIELDS names the fields that depend on this one. They are cleared
                        // before the triggers run, so values the triggers write afterwards are
                        // kept.
                        ClearFields(iCareUtilities.RowToValStr((DataRow)txtBox.Tag, "CLEAR_FIELDS"));
                    }
                }

                DataRow ctrlRow = null;

                // Only a DataRow Tag can drive triggers; a Tag of any other type leaves ctrlRow
                // null, and the method stops below.
                if (txtBox.Tag.GetType() == typeof(System.Data.DataRow))
                {
                    ctrlRow = (DataRow)txtBox.Tag;
                }

                if (ctrlRow == null)
                {
                    return;
                }

                // ProcessTriggers can throw an ArgumentException for a malformed hidden-field
                // result, and that exception is not caught in this handler.
                DataTable dtTrigResult = GetTriggerTable(ctrlRow);

                if (dtTrigResult == null)
                {
                    return;
                }
                ProcessTriggers(dtTrigResult);
            }
        }

        /// <summary>
        /// Any text change, typed or set in code, marks the box, so OnTextBox_Validated clears the
        /// dependent fields and runs the triggers once the box validates.
        /// </summary>
        private void OnTextBox_TextChanged(object sender, EventArgs e)
        {
            ((TextBox)sender).Modified = true;
        }

        /// <summary>
        /// Applies the same checks, in the same order, as OnTextBox_Validating to a RichTextBox
        /// whose Tag holds its field-definition row.
        /// </summary>
        private void OnRichTextBox_Validating(object sender, CancelEventArgs e)
        {
            RichTextBox control = (RichTextBox)sender;

            var ctrlrow = (DataRow)control.Tag;

            // An empty optional rich-text field passes here, and the later checks also skip empty
            // text.
            if (iCareUtilities.RowToValStr(ctrlrow, "REQ_OPT") == "R" && string.IsNullOrEmpty(control.Text))
            {
                this.errorProvider1.SetError(control, "A value is required in this field");
                e.Cancel = true;
                return;
            }
            else
            {
                this.errorProvider1.SetError(control, (string)null);
            }

            // The whole rich-text value is scanned for the caret, the character that separates the
            // RPC call parts built below.
            if (control.Text.Contains("^"))
            {
                this.errorProvider1.SetError(control, "The '^' character is not allowed in this field.");
                e.Cancel = true;
                return;
            }
            else
            {
                this.errorProvider1.SetError(control, (string)null);
            }

            // Numeric rich-text fields follow the same type, bound and decimal rules. For example,
            // LOWER "0" and UPPER "100" reject both "-1" and "100.5".
            if (iCareUtilities.RowToValStr(ctrlrow, "CODE_TYPE") == "N")
            {
                if (!(iCareUtilities.IsNumeric(control.Text)) && (!string.IsNullOrEmpty(control.Text)))
                {
                    this.errorProvider1.SetError(control, "This field is expecting a numeric answer.");
                    e.Cancel = true;
                    return;
                }
                else
                {
                    this.errorProvider1.SetError(control, (string)null);
                }

                if (iCareUtilities.RowToValStr(ctrlrow, "LOWER") != string.Empty && (!string.IsNullOrEmpty(control.Text)))
                {
                    if (iCareUtilities.RowToValStr(ctrlrow, "LOWER") != string.Empty)
                    {
                        if (Double.Parse(control.Text) < Double.Parse(iCareUtilities.RowToValStr(ctrlrow, "LOWER")))
                        {
                            this.errorProvider1.SetError(control, "This field is expecting a numeric answer between " +
                            iCareUtilities.RowToValStr(ctrlrow, "LOWER") + " and " + iCareUtilities.RowToValStr(ctrlrow, "UPPER") + ".");
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            this.errorProvider1.SetError(control, null);
                        }
                    }
                }
                else
                {
                    this.errorProvider1.SetError(control, null);
                }

                if (iCareUtilities.RowToValStr(ctrlrow, "UPPER") != string.Empty && (!string.IsNullOrEmpty(control.Text)))
                {
                    if (Double.Parse(control.Text) > Double.Parse(iCareUtilities.RowToValStr(ctrlrow, "UPPER")))
                    {
                        this.errorProvider1.SetError(control, "This field is expecting a numeric answer between " +
                        iCareUtilities.RowToValStr(ctrlrow, "LOWER") + " and " + iCareUtilities.RowToValStr(ctrlrow, "UPPER") + ".");
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        this.errorProvider1.SetError(control, null);
                    }
                }
                else
                {
                    this.errorProvider1.SetError(control, null);
                }

                // Same decimal rule as the TextBox handler: "=1" accepts "4.5" and rejects "4". A
                // bare "1" accepts "4" and "4.5" but rejects "4.55".
                if (iCareUtilities.RowToValStr(ctrlrow, "DEC_PLACES") != string.Empty && (!string.IsNullOrEmpty(control.Text)))
                {
                    if (iCareUtilities.RowToValStr(ctrlrow, "DEC_PLACES").Contains("="))
                    {
                        int decplcreq;
                        if (int.TryParse(iCareUtilities.RowToValStr(ctrlrow, "DEC_PLACES").Split(new char[] { '=' })[1], out decplcreq))
                        {
                            if (control.Text.Contains("."))
                            {
                                string[] decplcpost = control.Text.Split(new Char[] { '.' });
                                if (decplcpost.Length == 2)
                                {
                                    this.errorProvider1.SetError(control, (string)null);
                                    e.Cancel = false;
                                    if (decplcpost[1].Length != decplcreq)
                                    {
                                        this.errorProvider1.SetError(control, "This field is expecting a value that has exactly " +
                                        decplcreq.ToString() + " decimal places.");
                                        e.Cancel = true;
                                        return;
                                    }
                                    else
                                    {
                                        this.errorProvider1.SetError(control, (string)null);
                                    }

                                }
                                else
                                {
                                    this.errorProvider1.SetError(control, "Too many decmial points in the value.");
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            else
                            {
                                // A value with no point has zero decimals and passes only when the
                                // exact count required is 0.
                                if (decplcreq != 0)
                                {
                                    this.errorProvider1.SetError(control, "This field is expecting a value that has exactly " +
                                    decplcreq.ToString() + " decimal places.");
                                    e.Cancel = true;
                                    return;
                                }
                                else
                                {
                                    this.errorProvider1.SetError(control, (string)null);
                                }
                            }
                        }
                    }
                    else
                    {
                        int decplcmax;
                        if (int.TryParse(iCareUtilities.RowToValStr(ctrlrow, "DEC_PLACES"), out decplcmax))
                        {
                            if (control.Text.Contains("."))
                            {
                                string[] decplcpost = control.Text.Split(new Char[] { '.' });
                                if (decplcpost.Length == 2)
                                {
                                    this.errorProvider1.SetError(control, (string)null);
                                    e.Cancel = false;
                                    if (decplcpost[1].Length <= decplcmax)
                                    {
                                        this.errorProvider1.SetError(control, (string)null);
                                    }
                                    else
                                    {
                                        this.errorProvider1.SetError(control, "This field is expecting a value that has no more than" +
                                        decplcmax.ToString() + " decimal places.");
                                        e.Cancel = true;
                                        return;
                                    }
                                }
                                else
                                {
                                    this.errorProvider1.SetError(control, "Too many decmial points in the value.");
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            else
                            {
                                this.errorProvider1.SetError(control, (string)null);
                            }
                        }
                    }

                }
                else
                {
                    this.errorProvider1.SetError(control, (string)null);
                }
            }
            else
            {
                // TextLength counts every character of the rich-text value, line breaks included,
                // against the LOWER minimum.
                if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(ctrlrow, "LOWER")))
                {
                    if (control.TextLength < iCareUtilities.RowToValInt(ctrlrow, "LOWER"))
                    {
                        if (!string.IsNullOrEmpty(control.Text))
                        {
                            this.errorProvider1.SetError(control, "Answer must be at least " + iCareUtilities.RowToValStr(ctrlrow, "LOWER") + " characters in length.");
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                this.errorProvider1.SetError(control, (string)null);
            }

            // Builds the same dependent-field validation call as the TextBox handler, taking
            // VFILE_NUMBER, VALIDATION and VALID_INPUT from this control's row.
            if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(ctrlrow, "VALIDATION")))
            {
                string strValidationCall = "BQI VFILE DATA VALIDATION^";
                // pack with the various params
                strValidationCall += iCareUtilities.RowToValStr(ctrlrow, "VFILE_NUMBER") + "^";

                string[] strValQuals = iCareUtilities.RowToValStr(ctrlrow, "VALIDATION").Split(new char[] { ';' });

                int intValQual = 0;
                string blankValidationFields = string.Empty;

                foreach (string strValQual in strValQuals)
                {
                    if (intValQual > 0)
                    {
                        // Char 28 goes before every code=value pair except the first.
                        strValidationCall += Convert.ToChar(28);
                    }

                    Control cntrlVal = GetControl(pnlRegDataFill, strValQual);
                    string validationvalue;

                    if (cntrlVal != null)
                    {
                        validationvalue = GetControlValue(cntrlVal);
                    }
                    else
                    {
                        validationvalue = GetHiddenFieldValue(strValQual);
                    }

                    // A blank dependent value is listed by its DISPLAY_COLUMN label when a control
                    // was found, or by its raw code for a hidden field.
                    if (string.IsNullOrEmpty(validationvalue))
                    {
                        if (intValQual == 0)
                        {
                            blankValidationFields = "Please enter values for the following fields: " + (cntrlVal != null ? iCareUtilities.RowToValStr((DataRow)cntrlVal.Tag, "DISPLAY_COLUMN") : strValQual);
                        }
                        else
                        {
                            blankValidationFields = blankValidationFields + "," + (cntrlVal != null ? iCareUtilities.RowToValStr((DataRow)cntrlVal.Tag, "DISPLAY_COLUMN") : strValQual);
                        }
                    }

                    strValidationCall += strValQual + "=" + validationvalue;

                    intValQual++;
                }

                // Any blank listed field stops the server call and keeps focus in this control.
                if (!(blankValidationFields == string.Empty))
                {
                    this.errorProvider1.SetError(control, blankValidationFields);
                    e.Cancel = true;
                    return;
                }
                else
                {
                    this.errorProvider1.SetError(control, (string)null);
                }

                if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(ctrlrow, "VALID_INPUT")))
                {
                    DataTable dtValResult = DocManager.RPMSDataTable(strValidationCall, "dtValidate");

                    // A reply without exactly one row shows a message but does not cancel, so
                    // focus can still move on.
                    if (dtValResult.Rows.Count != 1)
                    {
                        this.errorProvider1.SetError(control, "There was a problem validating the value in this field");
                        return;
                    }
                    else
                    {
                        this.errorProvider1.SetError(control, (string)null);
                    }

                    DataRow row = dtValResult.Rows[0];
                    // Only RESULT "1" passes. Otherwise the reply's message, the tooltip or a
                    // default text is shown and focus is held.
                    if (iCareUtilities.RowToValStr(row, "RESULT") == "1")
                    {
                        this.errorProvider1.SetError(control, (string)null);
                    }
                    else
                    {
                        if (iCareUtilities.RowToValStr(row, "MSG") != string.Empty)
                        {
                            this.errorProvider1.SetError(control, iCareUtilities.RowToValStr(row, "MSG"));
                        }
                        else
                        {
                            this.errorProvider1.SetError(control, this.ttpRegister.GetToolTip(control) == string.Empty ? "RPMS validation failed." : this.ttpRegister.GetToolTip(control));
                        }

                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the four allergy columns and sizes each one to the content of the rows currently
        /// visible, plus 24 pixels.
        /// </summary>
        private void PrepareAllergiesGrid()
        {
            UltraGrid grid = this.ugdPatAllergies;

            // Auto-fit is switched off so the grid does not stretch or shrink the explicit widths
            // set below.
            grid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.None;

            grid.Rows.Band.ColHeadersVisible = true;

            grid.Rows.Band.Columns["AGENT"].Hidden = false;
            // The width is measured only over visible rows, so this method needs to run after the
            // grid has its data; rows scrolled out of view do not affect the result.
            grid.Rows.Band.Columns["AGENT"].Width = grid.Rows.Band.Columns["AGENT"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true) + 24;

            grid.Rows.Band.Columns["REACTION"].Hidden = false;
            grid.Rows.Band.Columns["REACTION"].Width = grid.Rows.Band.Columns["REACTION"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true) + 24;

            grid.Rows.Band.Columns["DATE_OF_ONSET"].Hidden = false;
            grid.Rows.Band.Columns["DATE_OF_ONSET"].Width = grid.Rows.Band.Columns["DATE_OF_ONSET"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true) + 24;

            grid.Rows.Band.Columns["OBSERVED/HISTORICAL"].Hidden = false;
            grid.Rows.Band.Columns["OBSERVED/HISTORICAL"].Width = grid.Rows.Band.Columns["OBSERVED/HISTORICAL"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true) + 24;
        }

        /// <summary>
        /// Records that the problem list was reviewed and refreshes the Problems grid.
        /// </summary>
        private void ProblemListReviewed()
        {
            // Either key is enough. A user with neither key gets an information box, and no lock
            // is attempted.
            if (!(AuthService.CurrentUserHasEditorKey || AuthService.CurrentUserHasPackageManagerKey))
            {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.",
                "Insufficient Access Rights", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            // A "Problem List" record lock is requested for this patient's DFN before the form
            // opens. The result decides both whether the form is shown and whether an unlock is
            // sent later.
            bool bReadyForAction = iCareDocumentManager.Current.AttemptPatientLock(
                "BQI LOCK RECORD BY TYPE",
                this.Patient.DFN.ToString(),
                "Problem List",
                string.Empty);

            // The finally block runs on every exit from the try, including the early return when
            // the lock is refused, but it unlocks only when the lock was obtained.
            try
            {
                if (!bReadyForAction)
                    // Cannot get the lock
                    return;

                // The edit form works on a single record in add/edit mode, and its field layout
                // comes from the "Prob List Reviewed" display call.
                var editform = new DGenEditForm
                {
                    Text = "Problem List Reviewed",
                    GenEditControl =
                {
                    Patient = this.Patient,
                    FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit,
                    ExternalRPCText =
                    {
                        FormType = "Problem List",
                        FieldDefinitionCall = "BQI GET VFILE DISPLAY^Prob List Reviewed^O"
                    }
                }
                };
                // The load and save calls both carry the patient's DFN after the caret, so the
                // review data is read and written for this patient.
                editform.GenEditControl.ExternalRPCText.LoadDatatoEditCall = "BQI GET MU PRB INFO^" + this.Patient.DFN.ToString() + "^PROBLEM LIST REVIEWED";
                editform.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE PRB LIST REV^" + this.Patient.DFN.ToString();

                editform.GenEditControl.FormDataTable = null;

                // The RPC texts and the null FormDataTable are all assigned before InitializeForm
                // is called.
                editform.GenEditControl.InitializeForm();

                // Toolbar clicks inside the edit control are routed to this form's
                // DGenEdit_UltraToolbarMain_ToolClick handler.
                editform.GenEditControl.UltraToolbarMain.ToolClick += new ToolClickEventHandler(DGenEdit_UltraToolbarMain_ToolClick);

                editform.Size = new System.Drawing.Size(600, 250);

                // Any dialog result other than Cancel counts as a completed review: the grid's Tag
                // is set to "Refresh" and RefreshProblems is called.
                if (editform.ShowDialog(this) != DialogResult.Cancel)
                {
                    this.ugdProblemList.Tag = "Refresh";

                    // Refresh the problem list.
                    this.RefreshProblems();
                }
            }
            finally
            {
                // The unlock uses the same record type, DFN and empty last argument as the lock
                // request.
                if (bReadyForAction)
                    // Release the lock we obtained
                    iCareDocumentManager.Current.AttemptPatientUnLock(
                        "BQI UNLOCK RECORD BY TYPE",
                        this.Patient.DFN.ToString(),
                        "Problem List",
                        string.Empty);
            }
        }
        #endregion

        #region TRIGGERS

        /// <summary>
        /// Processes the return DataTable from a trigger.
        /// </summary>
        /// <param name="dtTrigResult"></param>
        private void ProcessTriggers(DataTable dtTrigResult)
        {
            // Each result row names a field in SOURCE and may carry HELP_TEXT, PARMS, ABLE_FLAG
            // and CLEAR_FIELDS. Each of these columns is checked with Columns.Contains before use,
            // because a trigger table need not have all of them. Rows are applied in order, so a
            // later row for the same field writes over an earlier one.
            foreach (DataRow row in dtTrigResult.Rows)
            {
                // A SOURCE that names a control on pnlRegDataFill updates that control; otherwise
                // the value goes to a hidden register parameter in the else branch.
                if (GetControl(this.pnlRegDataFill, iCareUtilities.RowToValStr(row, "SOURCE")) != null)
                {
                    Control cntrlTrigSrc = GetControl(this.pnlRegDataFill, iCareUtilities.RowToValStr(row, "SOURCE"));
                    // Set the help text data for the control
                    if (row.Table.Columns.Contains("HELP_TEXT"))
                    {
                        // An empty HELP_TEXT leaves the control's existing tooltip unchanged.
                        if (iCareUtilities.RowToValStr(row, "HELP_TEXT") != string.Empty)
                        {
                            this.ttpRegister.SetToolTip(cntrlTrigSrc, iCareUtilities.RowToValStr(row, "HELP_TEXT"));
                        }
                    }
                    //set the value of the control to the value s returned for source
                    if (row.Table.Columns.Contains("PARMS"))
                    {
                        if (iCareUtilities.RowToValStr(row, "PARMS") != string.Empty)
                        {
                            if (iCareUtilities.RowToValStr(row, "PARMS") != string.Empty)
                            {
                                // A char 29 in PARMS marks code/text pairs that replace a combo
                                // box's item list. A PARMS value without one is passed to
                                // SetControlValue.
                                if (iCareUtilities.RowToValStr(row, "PARMS").Contains(Convert.ToChar(29).ToString()))
                                {
                                    Control cntr = GetControl(this.pnlRegDataFill, iCareUtilities.RowToValStr(row, "SOURCE"));
                                    // If the field is not a ComboBox, this return leaves
                                    // ProcessTriggers entirely, so none of the remaining rows are
                                    // applied.
                                    if (cntr.GetType() != typeof(System.Windows.Forms.ComboBox))
                                    {
                                        return;
                                    }
                                    else
                                    {
                                        // The old items are cleared before the new pairs are
                                        // added, so the list holds only this trigger's choices.
                                        ClearComboBoxItems((ComboBox)cntr);

                                        DataTable dtCmb = null;
                                        // The combo's DataSource may be a DataView or a DataTable.
                                        // New rows are added to the underlying table either way.
                                        object objDR = ((ComboBox)cntr).DataSource;
                                        if (objDR.GetType() == typeof(DataView))
                                        {
                                            dtCmb = ((DataView)objDR).Table;
                                        }
                                        else if (objDR.GetType() == typeof(DataTable))
                                        {
                                            dtCmb = (DataTable)objDR;
                                        }

                                        // PARMS layout: pairs are separated by char 28, and within
                                        // a pair the code and text are separated by char 29. Two
                                        // pairs give two entries, and each entry is split again
                                        // into [code, text].
                                        string[] strCodeVals = iCareUtilities.RowToValStr(row, "PARMS").Split(new char[] { Convert.ToChar(28) });

                                        foreach (string strCodeVal in strCodeVals)
                                        {
                                            string[] strCodeValPrts = strCodeVal.Split(new char[] { Convert.ToChar(29) });
                                            // Entries that do not split into exactly a code and a
                                            // text are skipped without an error.
                                            if (strCodeValPrts.Length == 2)
                                            {
                                                DataRow drCmb = dtCmb.NewRow();
                                                // Two item-table layouts are handled: one with IEN
                                                // and Column1 columns, and one with CHOICE_CODE and
                                                // CHOICE_TEXT.
                                                if (drCmb.Table.Columns.Contains("Column1"))
                                                {
                                                    drCmb["IEN"] = strCodeValPrts[0];
                                                    drCmb["Column1"] = strCodeValPrts[1];
                                                }
                                                else
                                                {
                                                    drCmb["CHOICE_CODE"] = strCodeValPrts[0];
                                                    drCmb["CHOICE_TEXT"] = strCodeValPrts[1];
                                                }

                                                dtCmb.Rows.Add(drCmb);
                                                setWidthForDropDown((ComboBox)cntr);

                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // The plain PARMS value is passed to SetControlValue, whatever
                                    // type of control SOURCE names.
                                    SetControlValue(GetControl(this.pnlRegDataFill, iCareUtilities.RowToValStr(row, "SOURCE")), iCareUtilities.RowToValStr(row, "PARMS"));
                                }
                            }
                            else if (cntrlTrigSrc.GetType() == typeof(System.Windows.Forms.ComboBox))
                            {
                                ClearComboBoxItems((ComboBox)GetControl(this.pnlRegDataFill, iCareUtilities.RowToValStr(row, "SOURCE")));
                            }
                            else
                            {
                                SetControlValue(GetControl(this.pnlRegDataFill, iCareUtilities.RowToValStr(row, "SOURCE")), iCareUtilities.RowToValStr(row, "PARMS"));
                            }
                        }
                    }
                    //Need to sset the value of control based on result's able flag
                    if (row.Table.Columns.Contains("ABLE_FLAG"))
                    {
                        // ABLE_FLAG "Y" enables the field. Any other non-empty value, not only
                        // "N", calls ClearControlValue on the field and then disables it.
                        if (iCareUtilities.RowToValStr(row, "ABLE_FLAG") != string.Empty)
                        {
                            if (iCareUtilities.RowToValStr(row, "ABLE_FLAG") == "Y")
                            {
                                cntrlTrigSrc.Enabled = true;
                            }
                            else
                            {
                                ClearControlValue(cntrlTrigSrc);
                                cntrlTrigSrc.Enabled = false;
                            }
                        }
                    }
                    //clear the necessary fields based on the clear fields data element
                    if (row.Table.Columns.Contains("CLEAR_FIELDS"))
                    {
                        // Clearing driven by a trigger uses the same ClearFields routine as the
                        // CLEAR_FIELDS step in OnTextBox_Validated.
                        if (iCareUtilities.RowToValStr(row, "CLEAR_FIELDS") != string.Empty)
                        {
                            ClearFields(iCareUtilities.RowToValStr(row, "CLEAR_FIELDS"));
                        }
                    }
                }
                else// look for a hidden field to include that value in the register parameters
                {
                    // For a SOURCE with no control, PARMS is stored through SetHiddenFieldValue
                    // under the INTERNAL_COLUMN of the first "Register Params" row whose CODE
                    // equals SOURCE. If no row matches, nothing is stored.
                    if (row.Table.Columns.Contains("PARMS"))
                    {
                        if (iCareUtilities.RowToValStr(row, "PARMS") != string.Empty && iCareUtilities.RowToValStr(row, "PARMS") != string.Empty)
                        {
                            // A hidden field holds a single value, so a char 28 list is rejected
                            // with an ArgumentException that reaches the caller.
                            if (iCareUtilities.RowToValStr(row, "PARMS").Contains(Convert.ToChar(28)))
                            {
                                throw new ArgumentException(@"Multiple return values are not suported for hidden field '" +
                            iCareUtilities.RowToValStr(row, "SOURCE") + "'", "PARMS");
                            }
                            else if (iCareUtilities.RowToValStr(row, "PARMS").Contains(Convert.ToChar(29)))
                            {
                                // For a pair, only the code part is kept: a PARMS of a code, then
                                // char 29, then a text stores just the code.
                                string[] strRetParts = iCareUtilities.RowToValStr(row, "PARMS").Split(new char[] { Convert.ToChar(29) });

                                // A value with more than one char 29 splits into more than two
                                // parts and throws.
                                if (strRetParts.Length != 2)
                                {
                                    throw new ArgumentException(@"Invalid code value pair returned from trigger result for field:  '" +
                     iCareUtilities.RowToValStr(row, "SOURCE") + "'", "PARMS");
                                }
                                else
                                {

                                    foreach (DataRow regRow in m_dsPatientView.Tables["Register Params"].Rows)
                                    {
                                        if (iCareUtilities.RowToValStr(regRow, "CODE") == iCareUtilities.RowToValStr(row, "SOURCE"))
                                        {
                                            SetHiddenFieldValue(iCareUtilities.RowToValStr(regRow, "INTERNAL_COLUMN"), strRetParts[0]);
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A value with no separators is stored unchanged.
                                foreach (DataRow regRow in m_dsPatientView.Tables["Register Params"].Rows)
                                {
                                    if (iCareUtilities.RowToValStr(regRow, "CODE") == iCareUtilities.RowToValStr(row, "SOURCE"))
                                    {
                                        SetHiddenFieldValue(iCareUtilities.RowToValStr(regRow, "INTERNAL_COLUMN"), iCareUtilities.RowToValStr(row, "PARMS"));
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
