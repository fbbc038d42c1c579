/*
 * Seeds default values into newly created form rows and runs the per-field event handlers for text
 * boxes, label lookups, combo boxes and date editors on the generic edit form. Every handler reads
 * its rules from the field-definition DataRow kept in the sending control's Tag, such as REQ_OPT,
 * CODE_TYPE, LOWER, UPPER, DEC_PLACES, VALIDATION and CLEAR_FIELDS. The Validating handlers run
 * their checks in a fixed order, show the first failure through errorProvider1 and cancel the
 * focus change. Where a field lists other fields in VALIDATION, they send a caret-delimited
 * request to RPMSDataTable and read RESULT, HANDLER and MSG from the reply. The change handlers
 * clear dependent fields, mark the record modified, then fetch and run the field's trigger table,
 * and date editors pass a USERMOD flag from TextChanged to Validated through the Tag row.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using UltraWinGrid = Infragistics.Win.UltraWinGrid;



namespace GalvoZa.iCare
{
    public partial class DGenEdit : UserControl
    {
        /// <summary>
        /// Runs when a row is created for the form table. For each field definition with a
        /// non-empty DEFAULT whose CODE is a column of the new row, it writes the default into that
        /// column. Date columns receive the parsed DateTime. Other columns receive the
        /// token-replaced text, or, when the text holds a \x1C separator, the part before it, after
        /// the pair has been added to the column's dropdown list. At the end the record is flagged
        /// unmodified again, so the seeded defaults do not count as user edits.
        /// </summary>
        private void dtGenFormData_TableNewRow(object sender, System.Data.DataTableNewRowEventArgs e)
        {
            // DataTable.NewRow raises this event while the row is still detached, so the defaults
            // are in place before the row is added to the table.
            System.Data.DataRow row = e.Row;

            // Each "Field Defs" row describes one form field; its CODE is the column name in the
            // form table and the grid column key.
            foreach (DataRow DRow in m_dsGenEdit.Tables["Field Defs"].Rows)
            {
                // Definitions with an empty DEFAULT, or whose CODE has no matching column, are
                // skipped and leave the column at its initial value.
                if ((!string.IsNullOrEmpty(iCareUtilities.RowToValStr(DRow, "DEFAULT"))) && row.Table.Columns.Contains(iCareUtilities.RowToValStr(DRow, "CODE")))
                {
                    // Non-date columns take the text path below, and DateTime columns take the
                    // TryParse path in the else branch.
                    if (row.Table.Columns[iCareUtilities.RowToValStr(DRow, "CODE")].DataType != typeof(DateTime))
                    {
                        string strDefaultValue;

                        try
                        {
                            // Token replacement is applied before the separator test. An
                            // ArgumentException raised anywhere in this try block is caught below,
                            // leaving this column unset, and the loop moves on to the next
                            // definition.
                            strDefaultValue = ReplaceTokenValues(iCareUtilities.RowToValStr(DRow, "DEFAULT"));

                            // A \x1C in the default marks a value-and-display pair. For example,
                            // "42\x1CSome text" puts 42 into the column and shows "Some text" in
                            // the dropdown.
                            if (strDefaultValue.Contains('\x1C'))
                            {
                                // User requested a default for a value set item.  Need to insert a record into the valuelist if the value is not yet already present
                                UltraWinGrid.UltraDropDown udd;
                                // The grid column is found by the same CODE key, so the grid must
                                // have a column for every definition that uses a paired default.
                                UltraWinGrid.UltraGridColumn col = ugdGenEdit.Rows.Band.Columns[iCareUtilities.RowToValStr(DRow, "CODE")];

                                // The exact type is compared, so only an UltraDropDown already on
                                // the column is reused; any other list object leads to a new
                                // dropdown, except the plain ValueList case below.
                                if ((col.ValueList != null) && (col.ValueList.GetType() == typeof(UltraWinGrid.UltraDropDown)))
                                {
                                    udd = (UltraWinGrid.UltraDropDown)col.ValueList;
                                }
                                else
                                {
                                    // A column bound to a plain ValueList gets no default here.
                                    // The remaining field definitions in the loop are still
                                    // processed.
                                    if ((col.ValueList != null) && (col.ValueList.GetType() == typeof(Infragistics.Win.ValueList)))
                                        continue;

                                    // This column either didn't have ANY valuelist or the valuelist was the wrong type, so we need to create a dropdown    
                                    udd = new UltraWinGrid.UltraDropDown();
                                    // The new dropdown gets a two-column table named after the
                                    // column key, holding the stored value in "IEN" and the shown
                                    // text in "Column1".
                                    udd.Name = "udd" + col.Key;

                                    DataTable dtValueList = new System.Data.DataTable(col.Key);
                                    dtValueList.Columns.Add("IEN");
                                    dtValueList.Columns.Add("Column1");

                                    // Make sure that the new table has a unique required primary key column
                                    DataColumn PrimaryKeyColumn = dtValueList.Columns["IEN"];
                                    // The primary key makes Rows.Find usable further down for this
                                    // table.
                                    dtValueList.PrimaryKey = new DataColumn[] { PrimaryKeyColumn };
                                    // Setting PrimaryKey turns AllowDBNull off for that column, so
                                    // it is turned back on here; otherwise the blank row added
                                    // next, whose IEN is DBNull, would be rejected.
                                    dtValueList.Columns["IEN"].AllowDBNull = true;

                                    // A blank entry with a null key comes first in the list, so
                                    // the user can still pick "no value" after the default entry
                                    // is added.
                                    DataRow dr = dtValueList.NewRow();
                                    dr["Column1"] = string.Empty;
                                    dr["IEN"] = System.DBNull.Value;
                                    dtValueList.Rows.Add(dr);

                                    // The dropdown is bound to the table's DefaultView. Both new
                                    // and reused dropdowns are read back at the cast to DataView
                                    // below, so a reused dropdown must also be bound to a
                                    // DataView.
                                    udd.DataSource = dtValueList.DefaultView;
                                    udd.ValueMember = "IEN";
                                    udd.DisplayMember = "Column1";

                                    // The column is reached again by key through its grid's root
                                    // band. DropDownList style limits entry to the items in the
                                    // list.
                                    col.Band.Layout.Grid.Rows.Band.Columns[col.Key].ValueList = udd;
                                    col.Band.Layout.Grid.Rows.Band.Columns[col.Key].Style = UltraWinGrid.ColumnStyle.DropDownList;
                                }

                                // At this point we have either the old dropdown or a new one in udd
                                // Either way, first we need to see if we need to add a row to the valuelist

                                string[] PiecesArray = strDefaultValue.Split(new char[] { '\x1C' });

                                // The dropdown's table is taken from its DataView source; the new
                                // entry goes into this table so the grid can display the default.
                                DataTable dt = ((DataView)udd.DataSource).Table;

                                // The default holds at least one separator, so Split always yields
                                // two or more pieces and PiecesArray[1] exists; any pieces after
                                // the second are ignored. Find needs a primary key, so the branch
                                // depends on whether the table has one.
                                if (dt.PrimaryKey.GetLength(0) > 0)
                                {
                                    // See if the value trying to be added is bound to the column already; if not, add it to the row
                                    if (dt.Rows.Find(PiecesArray[0]) == null) //That is, as long as there's not already a row in the table that has this ien
                                    {
                                        // Column 0 is treated as the value and column 1 as the
                                        // display text by position, not by name, for both new and
                                        // reused dropdown tables.
                                        DataRow dr = dt.NewRow();
                                        dr[dt.Columns[0].ColumnName] = PiecesArray[0];
                                        dr[dt.Columns[1].ColumnName] = PiecesArray[1];
                                        dt.Rows.Add(dr);
                                    }
                                }
                                else
                                {
                                    // Had to do it the long way, because .Find throws an exception if there is no primary key
                                    bool foundIEN = false;

                                    // Without a primary key the table is scanned row by row,
                                    // comparing the string form of column 0 with the default's
                                    // value piece.
                                    foreach (DataRow ddr in dt.Rows)
                                    {
                                        if (iCareUtilities.RowToValStr(ddr, dt.Columns[0].ColumnName) == PiecesArray[0])
                                        {
                                            foundIEN = true;
                                            break;
                                        }
                                    }

                                    // The pair is added only when no row already carries the
                                    // value, so the same default applied to many new rows adds one
                                    // list entry.
                                    if (foundIEN == false)
                                    {
                                        DataRow dr = dt.NewRow();
                                        dr[dt.Columns[0].ColumnName] = PiecesArray[0];
                                        dr[dt.Columns[1].ColumnName] = PiecesArray[1];
                                        dt.Rows.Add(dr);
                                    }
                                }
                                // After we do that for the default value, we want to use the ien as the default value
                                strDefaultValue = PiecesArray[0];
                            }
                            // The column receives the token-replaced default, or the value piece
                            // alone for a pair. ReplaceTokenValues is run on this text once more
                            // before it is stored.
                            row[iCareUtilities.RowToValStr(DRow, "CODE")] = ReplaceTokenValues(strDefaultValue);
                        }
                        catch (ArgumentException AEx)
                        {
                            // The exception text is read into locals and goes no further; the
                            // column is simply left without a default.
                            if (AEx.Message != null) { string ErrorMessage1 = AEx.Message; }
                            else if (AEx.InnerException != null && AEx.InnerException.Message != null) { string ErrorMessage2 = AEx.InnerException.Message; }
                        }
                    }
					else
					{
						// The date default starts empty, so if token replacement throws, the empty
						// string fails the test below and the column is left unset.
						string strDefaultValue = string.Empty;
						DateTime dDate;

						try
						{
							strDefaultValue = ReplaceTokenValues(iCareUtilities.RowToValStr(DRow, "DEFAULT"));
						}
						catch (ArgumentException AEx)
						{
							if (AEx.Message != null) { string ErrorMessage1 = AEx.Message; }
							else if (AEx.InnerException != null && AEx.InnerException.Message != null) { string ErrorMessage2 = AEx.InnerException.Message; }
						}
						
                        // Double quotes are removed from the default before parsing. A default
                        // that still fails DateTime.TryParse, which uses the current culture,
                        // leaves the column empty without any message.
                        strDefaultValue = strDefaultValue.Replace("\"", "");
                        if (strDefaultValue != string.Empty && DateTime.TryParse(strDefaultValue, out dDate))
                        {
                            row[iCareUtilities.RowToValStr(DRow, "CODE")] = dDate;
                        }
                    }
                }
            }
            // Only after every definition has been applied is the modified flag cleared and the
            // buttons refreshed, so defaults seeded into a new record are not counted as edits.
            IsCurrentRecordModified = false;
            UpdateEditWindowButtons();
        }

        /// <summary>
        /// Blocks typing of the '^' character, which separates the pieces of the validation
        /// requests built in the Validating handlers. Text pasted in does not pass through
        /// KeyPress, which is why OnTextBox_Validating also rejects '^'.
        /// </summary>
        private void OnTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '^')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '\r')
            {
                // Make sure to consume keypresses in a textbox for carriage returns.  Otherwise a lookup may select a value which isn't what the user wants

                e.Handled = true;
            }

        }

        /// <summary>
        /// Programmatic text changes do not set TextBox.Modified, so setting it on every
        /// TextChanged lets OnTextBox_Validated run for values written by code as well as typed
        /// ones.
        /// </summary>
        private void OnTextBox_TextChanged(object sender, EventArgs e)
        {
            ((TextBox)sender).Modified = true;
        }

        /// <summary>
        /// Runs after a text box passes validation, but only when its text changed since the last
        /// pass. It then marks the record modified, clears the fields listed in CLEAR_FIELDS, and
        /// runs the field's triggers.
        /// </summary>
        private void OnTextBox_Validated(object sender, EventArgs e)
        {
            TextBox oTextBox = (TextBox)sender;

            // The flag is reset before any further work, so validating again without a new edit
            // does nothing.
            if (!oTextBox.Modified) return;
            oTextBox.Modified = false;

            // The record is marked modified before CLEAR_FIELDS is applied, which is the opposite
            // order to the label lookup handler.
            MarkCurrentModified();

            if (oTextBox.Tag != null)
            {
                if (oTextBox.Tag.GetType() == typeof(System.Data.DataRow))
                    ClearFields(iCareUtilities.RowToValStr((System.Data.DataRow)oTextBox.Tag, "CLEAR_FIELDS"));
            }

            DataRow lookupRow = null;

            // The trigger lookup uses the same field-definition row that drives validation.
            if (oTextBox.Tag.GetType() == typeof(System.Data.DataRow))
            {
                lookupRow = (DataRow)oTextBox.Tag;
            }

            if (lookupRow == null)
                return;

            // A null trigger table means there is nothing to run for this field.
            DataTable dtTrigger = GetTriggerTable(lookupRow);

            if (dtTrigger == null) return;

            ProcessTriggers(dtTrigger);
        }

        /// <summary>
        /// Checks run in this order, and the first failure sets the error text and cancels the
        /// focus change: required value, no '^', then either numeric type, lower bound, upper bound
        /// and decimal places, or minimum text length, and finally the cross-field VALIDATION
        /// request. Disabled boxes skip every check and have their error cleared.
        /// </summary>
        private void OnTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox oTextBox = (TextBox)sender;

            if (!oTextBox.Enabled)
            {
                errorProvider1.SetError(oTextBox, null);
                return;
            }

            // Every text box wired to this handler must carry its field-definition DataRow in Tag,
            // because the cast assumes it.
            DataRow row = (DataRow)oTextBox.Tag;

            // REQ_OPT "R" makes the field required. Empty text passes the numeric and length
            // checks below, so this is the only check that catches a blank field.
            if ((iCareUtilities.RowToValStr(row, "REQ_OPT") == "R") && string.IsNullOrEmpty(oTextBox.Text))
            {
                errorProvider1.SetError((oTextBox), "A value is required in this field");
                e.Cancel = true;
                return;
            }

            errorProvider1.SetError((oTextBox), null);

            // This catches '^' in pasted or code-set text that the KeyPress handler could not
            // block.
            if (oTextBox.Text.Contains("^"))
            {
                errorProvider1.SetError(oTextBox, "The '^' character is not allowed in this field.");
                e.Cancel = true;
                return;
            }

            errorProvider1.SetError(oTextBox, null);

            // CODE_TYPE "N" marks a numeric field; every numeric check below lets empty text
            // through.
            if (iCareUtilities.RowToValStr(row, "CODE_TYPE") == "N")
            {
                if ((!(iCareUtilities.IsNumeric(oTextBox.Text))) && !(string.IsNullOrEmpty(oTextBox.Text)))
                {
                    errorProvider1.SetError(oTextBox, "This field is expecting a numeric answer.");
                    e.Cancel = true;
                    return;
                }

                errorProvider1.SetError(oTextBox, null);

                // LOWER and UPPER are bounds on the numeric value. For example, with LOWER "1" and
                // UPPER "10", the text "0.5" fails here with "between 1 and 10", and "12" fails
                // the upper check below. An empty bound skips its own check.
                if (!(string.IsNullOrEmpty(oTextBox.Text)) && iCareUtilities.RowToValStr(row, "LOWER") != string.Empty)
                {
                    if (double.Parse(oTextBox.Text) < double.Parse(iCareUtilities.RowToValStr(row, "LOWER")))
                    {
                        errorProvider1.SetError(oTextBox, "This field is expecting a numeric answer between " + iCareUtilities.RowToValStr(row, "LOWER") + " and " + iCareUtilities.RowToValStr(row, "UPPER") + ".");
                        e.Cancel = true;
                        return;
                    }
                }

                errorProvider1.SetError(oTextBox, null);

                if (!(string.IsNullOrEmpty(oTextBox.Text)) && iCareUtilities.RowToValStr(row, "UPPER") != string.Empty)
                {
                    if (double.Parse(oTextBox.Text) > double.Parse(iCareUtilities.RowToValStr(row, "UPPER")))
                    {
                        errorProvider1.SetError(oTextBox, "This field is expecting a numeric answer between " + iCareUtilities.RowToValStr(row, "LOWER") + " and " + iCareUtilities.RowToValStr(row, "UPPER") + ".");
                        e.Cancel = true;
                        return;
                    }
                }

                errorProvider1.SetError(oTextBox, null);

                // DEC_PLACES has two forms. "=N" (the text after '=') requires exactly N decimals,
                // and a plain "N" allows up to N. With "=2", "3.14" passes while "3.1" and "3"
                // fail. With "2", "3.141" fails and "3" passes. If N is not an integer, the check
                // is skipped.
                if (!(string.IsNullOrEmpty(oTextBox.Text)) && iCareUtilities.RowToValStr(row, "DEC_PLACES") != string.Empty)
                {
                    string sDecPlaces = iCareUtilities.RowToValStr(row, "DEC_PLACES");
                    // First check if right parameter has any string type name
                    if (sDecPlaces.Contains('='))
                    {
                        int iDecPlaces;

                        if (int.TryParse(sDecPlaces.Split('=')[1], out iDecPlaces))
                        {
                            if (oTextBox.Text.Contains('.'))
                            {
                                string[] split = oTextBox.Text.Split('.');

                                // Splitting on '.' gives two pieces only when the text has exactly
                                // one decimal point; more pieces are reported as too many points.
                                if (split.Length == 2)
                                {
                                    errorProvider1.SetError(oTextBox, null);
                                    e.Cancel = false;

                                    // In the exact form the count of digits after the point must
                                    // equal N; for example "1.50" has 2, while "1.5" has 1.
                                    if (split[1].Length != iDecPlaces)
                                    {
                                        errorProvider1.SetError(oTextBox, "This field is expecting a value that has exactly " + iDecPlaces.ToString() + " decimal places.");
                                        e.Cancel = true;
                                        return;
                                    }

                                    errorProvider1.SetError(oTextBox, null);
                                }
                                else
                                {
                                    errorProvider1.SetError(oTextBox, "Too many decmial points in the value.");
                                    e.Cancel = true;
                                    return;
                                }

                            }
                            else
                            {
                                // In the exact form, a value with no decimal point passes only
                                // when N is 0.
                                if (iDecPlaces != 0)
                                {
                                    errorProvider1.SetError(oTextBox, "This field is expecting a value that has exactly " + iDecPlaces.ToString() + " decimal places.");
                                    e.Cancel = true;
                                    return;
                                }

                                errorProvider1.SetError(oTextBox, null);
                            }
                        }
                    }
                    else
                    {
                        int iDecPlaces;

                        if (int.TryParse(sDecPlaces, out iDecPlaces))
                        {
                            if (oTextBox.Text.Contains('.'))
                            {
                                string[] split = oTextBox.Text.Split('.');

                                if (split.Length == 2)
                                {
                                    errorProvider1.SetError(oTextBox, null);
                                    e.Cancel = false;

                                    // In the up-to form, any count from zero to N passes; for
                                    // example, with N = 3, "2.5" passes and "2.5001" fails.
                                    if (split[1].Length <= iDecPlaces)
                                    {
                                        errorProvider1.SetError(oTextBox, null);
                                    }
                                    else
                                    {
                                        errorProvider1.SetError(oTextBox, "This field is expecting a value that has no more than" + iDecPlaces.ToString() + " decimal places.");
                                        e.Cancel = true;
                                        return;
                                    }
                                }
                                else
                                {
                                    errorProvider1.SetError(oTextBox, "Too many decmial points in the value.");
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            else
                            {
                                // In the up-to form, a whole number with no decimal point always
                                // passes.
                                errorProvider1.SetError(oTextBox, null);
                            }
                        }
                    }
                }
                else
                {
                    errorProvider1.SetError(oTextBox, null);
                }
            }
            else
            {
                // For text fields LOWER is the minimum length in characters, and UPPER is not
                // checked. For example, with LOWER "3" the text "ab" fails, while an empty box
                // passes.
                if (!(string.IsNullOrEmpty(iCareUtilities.RowToValStr(row, "LOWER"))))
                {
                    if (oTextBox.TextLength < iCareUtilities.RowToValInt(row, "LOWER") && !string.IsNullOrEmpty(((TextBox)sender).Text))
                    {
                        errorProvider1.SetError(oTextBox, "Answer must be at least " + iCareUtilities.RowToValStr(row, "LOWER") + " characters in length.");
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        errorProvider1.SetError(oTextBox, null);
                    }
                }
                else
                {
                    errorProvider1.SetError(oTextBox, null);
                }
            }

            // VALIDATION is a ';' list of field codes whose values are sent in a request of the
            // form "VALID_RPC^VFILE_NAME^code=value\x1Ccode=value". For example, with "A;B", an
            // empty A and a B holding "y", the request is "...^A=\x1CB=y" and the error names A's
            // DISPLAY_COLUMN. Codes with no matching control are left out of both the request and
            // the message.
            if (!(string.IsNullOrEmpty(iCareUtilities.RowToValStr(row, "VALIDATION"))))
            {
                string sValidation = iCareUtilities.RowToValStr(row, "VALID_RPC") + "^";
                sValidation = sValidation + iCareUtilities.RowToValStr(row, "VFILE_NAME") + "^";

                string[] sPieces = iCareUtilities.RowToValStr(row, "VALIDATION").Split(';');
                int iCount = 0;
                string sError = string.Empty;

                foreach (string sPiece in sPieces)
                {
                    // The separator goes in front of each found entry after the first, because
                    // iCount only counts codes whose control exists.
                    if (iCount > 0) sValidation = sValidation + '\x1C';
                    System.Windows.Forms.Control control = GetControl(sPiece);

                    if (control != null)
                    {
                        string sNextValue = GetControlValue(control);

                        if (string.IsNullOrEmpty(sNextValue))
                        {
                            if (iCount == 0)
                            {
                                // The name shown for a missing value comes from DISPLAY_COLUMN in
                                // the other control's own definition row, so each listed control
                                // must also carry a DataRow in Tag.
                                sError = "Please enter values for the following fields: " + iCareUtilities.RowToValStr((System.Data.DataRow)control.Tag, "DISPLAY_COLUMN");
                            }
                            else
                            {
                                sError = sError + "," + iCareUtilities.RowToValStr((System.Data.DataRow)control.Tag, "DISPLAY_COLUMN");
                            }
                        }

                        sValidation = sValidation + sPiece + "=" + sNextValue;
                        iCount++;
                    }
                }

                // Every missing field is reported in one message, and the request is not sent
                // while any value is empty.
                if (!(sError == string.Empty))
                {
                    errorProvider1.SetError(oTextBox, sError);
                    e.Cancel = true;
                    return;
                }

                errorProvider1.SetError((oTextBox), null);

                // The request is sent only when VALID_INPUT is non-empty; otherwise the VALIDATION
                // list only enforces that the listed fields have values.
                if (!(string.IsNullOrEmpty(iCareUtilities.RowToValStr(row, "VALID_INPUT"))))
                {
                    // The reply is expected as one row with RESULT, HANDLER and MSG columns.
                    DataTable dtValidate = iCareDocumentManager.Current.RPMSDataTable(sValidation, "dtValidate");

                    if (dtValidate.Rows.Count != 1)
                    {
                        errorProvider1.SetError(oTextBox, "There was a problem validating the value in this field");
                        return;
                    }

                    errorProvider1.SetError(oTextBox, null);

                    DataRow validateRow = dtValidate.Rows[0];

                    // RESULT "1" passes. Otherwise, an empty HANDLER is a hard failure shown with
                    // MSG or, without one, the tooltip or a fixed text. HANDLER "O" passes and
                    // keeps MSG in WarningText, and any other HANDLER value passes with no
                    // message.
                    if (iCareUtilities.RowToValStr(validateRow, "RESULT") == "1")
                    {
                        errorProvider1.SetError(oTextBox, null);
                        return;
                    }
                    else
                    {
                        if (iCareUtilities.RowToValStr(validateRow, "HANDLER") == "")
                        {
                            if (iCareUtilities.RowToValStr(validateRow, "MSG") != "")
                            {
                                errorProvider1.SetError(oTextBox, iCareUtilities.RowToValStr(validateRow, "MSG"));
                            }
                            else
                            {
                                // The control's tooltip is used as the failure text when the reply
                                // has no MSG; if the tooltip is also empty, a fixed message is
                                // shown.
                                errorProvider1.SetError(oTextBox, (ttGenEdit.GetToolTip(oTextBox) == string.Empty) ? "RPMS validation failed." : ttGenEdit.GetToolTip(oTextBox));
                            }

                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            if (iCareUtilities.RowToValStr(validateRow, "HANDLER") == "O")
                            {
                                WarningText = iCareUtilities.RowToValStr(validateRow, "MSG");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same required check and cross-field VALIDATION request as the text box
        /// handler, with no type, range or length checks. The required test looks at KeyValue
        /// rather than the displayed text, and the request goes through DocManager.
        /// </summary>
        private void OnLabelLookup_Validating(object sender, CancelEventArgs e)
        {
            LabelLookup oLabelLookup = (LabelLookup)sender;

            if (oLabelLookup.Enabled == false)
            {
                errorProvider1.SetError(oLabelLookup, null);
                return;
            }

            DataRow row = (DataRow)oLabelLookup.Tag;

            // A lookup counts as filled only when KeyValue is non-empty; IsNullOrEmpty covers both
            // null and "".
            if (iCareUtilities.RowToValStr(row, "REQ_OPT") == "R")
            {
                if ((oLabelLookup.KeyValue == null) || (string.IsNullOrEmpty(oLabelLookup.KeyValue)))
                {
                    errorProvider1.SetError(oLabelLookup, "A value is required in this field");
                    e.Cancel = true;
                    return;
                }
            }

            errorProvider1.SetError((oLabelLookup), null);

            // Field has a validation
            if (!(string.IsNullOrEmpty(iCareUtilities.RowToValStr(row, "VALIDATION"))))
            {
                string sValidation = iCareUtilities.RowToValStr(row, "VALID_RPC") + "^";
                sValidation = sValidation + iCareUtilities.RowToValStr(row, "VFILE_NAME") + "^";

                // The request is built the same way as in OnTextBox_Validating, with codes that
                // have no control left out.
                string[] sPieces = iCareUtilities.RowToValStr(row, "VALIDATION").Split(';');
                int iCount = 0;
                string sError = string.Empty;

                foreach (string sPiece in sPieces)
                {
                    if (iCount > 0) sValidation += '\x1C';
                    System.Windows.Forms.Control control = GetControl(sPiece);

                    if (control != null)
                    {
                        string sNextValue = GetControlValue(control);

                        if (string.IsNullOrEmpty(sNextValue))
                        {
                            if (iCount == 0)
                            {
                                sError = "Please enter values for the following fields: " + iCareUtilities.RowToValStr((System.Data.DataRow)control.Tag, "DISPLAY_COLUMN");
                            }
                            else
                            {
                                sError = sError + "," + iCareUtilities.RowToValStr((System.Data.DataRow)control.Tag, "DISPLAY_COLUMN");
                            }
                        }

                        sValidation = sValidation + sPiece + "=" + sNextValue;
                        iCount++;
                    }
                }

                // If one or more required fields are missing, the error is set in errorProvider and the validation routine is exited
                if (!(sError == string.Empty))
                {
                    errorProvider1.SetError(oLabelLookup, sError);
                    e.Cancel = true;
                    return;
                }

                errorProvider1.SetError(oLabelLookup, null);

                // Field result is to be validated
                if (!(string.IsNullOrEmpty(iCareUtilities.RowToValStr(row, "VALID_INPUT"))))
                {
                    // When the reply does not have exactly one row, the error is shown and the
                    // focus change is cancelled.
                    DataTable dtValidate = DocManager.RPMSDataTable(sValidation, "dtValidate");

                    if (dtValidate.Rows.Count != 1)
                    {
                        errorProvider1.SetError(oLabelLookup, "There was a problem validating the value in this field");
                        e.Cancel = true;
                        return;
                    }

                    errorProvider1.SetError(oLabelLookup, null);

                    // Get validation message from the RPC, if any, and put it or the custom message into errorProvider
                    // If the message is negative, set the cancel flag so that iValue lookup will remain open and focus will stay on it

                    DataRow validateRow = dtValidate.Rows[0];

                    // The reply is read the same way as for text boxes: RESULT "1" passes, an
                    // empty HANDLER fails, and HANDLER "O" passes and keeps MSG in WarningText.
                    if (iCareUtilities.RowToValStr(validateRow, "RESULT") == "1")
                    {
                        errorProvider1.SetError(oLabelLookup, null);
                        return;
                    }
                    else
                    {
                        if (iCareUtilities.RowToValStr(validateRow, "HANDLER") == "")
                        {
                            if (iCareUtilities.RowToValStr(validateRow, "MSG") != "")
                            {
                                errorProvider1.SetError(oLabelLookup, iCareUtilities.RowToValStr(validateRow, "MSG"));
                            }
                            else
                            {
                                errorProvider1.SetError(oLabelLookup, (ttGenEdit.GetToolTip(oLabelLookup) == string.Empty) ? "RPMS validation failed." : ttGenEdit.GetToolTip(oLabelLookup));
                            }

                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            if (iCareUtilities.RowToValStr(validateRow, "HANDLER") == "O")
                            {
                                WarningText = iCareUtilities.RowToValStr(validateRow, "MSG");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every value edit of a label lookup, with no changed-flag check. It clears the
        /// CLEAR_FIELDS list before marking the record modified, then fetches and runs the field's
        /// trigger table.
        /// </summary>
        private void OnLabelLookup_Value_Edited(object sender, LabelLookup.LabelLookupValueEditedEventArgs e)
        {
            LabelLookup oLabelLookup = (LabelLookup)sender;

            if (oLabelLookup.Tag != null)
            {
                if (oLabelLookup.Tag.GetType() == typeof(System.Data.DataRow))
                    ClearFields(iCareUtilities.RowToValStr((System.Data.DataRow)oLabelLookup.Tag, "CLEAR_FIELDS"));
            }

            MarkCurrentModified();

            DataRow lookupRow = null;

            if (oLabelLookup.Tag.GetType() == typeof(System.Data.DataRow))
            {
                lookupRow = (DataRow)oLabelLookup.Tag;
            }

            if (lookupRow == null)
                return;

            DataTable dtTrigger = GetTriggerTable(lookupRow);

            if (dtTrigger == null) return;

            ProcessTriggers(dtTrigger);
        }
        /// <summary>
        /// Shows a fixed message under a wait cursor; the finally block puts the default cursor
        /// back even if showing the message throws.
        /// </summary>
        public void OnUltraButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                MessageBox.Show("Clicked");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// After a selection change, pending binding edits are committed first. Then CHOICE_HELP is
        /// set as the tooltip of the control named in HELP_ASSOC, the CLEAR_FIELDS list is cleared,
        /// the record is marked modified, and the field's triggers run. The finally block restores
        /// the cursor on every path, including the early returns.
        /// </summary>
        private void OnComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // BindingSource.EndEdit pushes pending edits to the underlying row before the
                // selection is read and triggers run.
                bsGenEdit.EndEdit();              
                ComboBox cboxCurrent = (ComboBox)sender;
                string cBoxName = cboxCurrent.Name;
                // The combo must be bound to DataView rows for this cast to work. When nothing is
                // selected the item is null and the handler stops here.
                DataRowView drvItem = (DataRowView)cboxCurrent.SelectedItem;

                if (drvItem == null)
                    return;

                DataTable dtDataRow = drvItem.Row.Table;
                string sValues = string.Empty;
                string sChoiceCode = string.Empty;
                string sChoiceHelp = string.Empty;
                string sHelpAssoc = string.Empty;

                // The presence of CHOICE_CODE is taken to mean that CHOICE_HELP and HELP_ASSOC
                // columns exist as well; without it all three stay empty and no tooltip is set.
                if (dtDataRow.Columns.Contains("CHOICE_CODE"))
                {
                    sChoiceCode = drvItem["CHOICE_CODE"].ToString();
                    sChoiceHelp = drvItem["CHOICE_HELP"].ToString();
                    sHelpAssoc = drvItem["HELP_ASSOC"].ToString();
                }

                // HELP_ASSOC names the control whose tooltip changes. Without LayoutControl, only
                // the panel's direct children that have a Tag are searched by Name; with it,
                // GetControl resolves the name.
                if (sHelpAssoc != string.Empty)
                {
                    if (LayoutControl == null)
                    {
                        foreach (Control cntrl in tblpGenEditPanel.Controls)
                        {
                            if (cntrl.Tag != null && cntrl.Name == sHelpAssoc)
                            {
                                ttGenEdit.SetToolTip(cntrl, sChoiceHelp);
                                break;
                            }
                        }
                    }
                    else
                    {
                        System.Windows.Forms.Control cntrl = GetControl(sHelpAssoc);

                        if (cntrl != null)
                        {
                            ttGenEdit.SetToolTip(cntrl, sChoiceHelp);
                        }
                    }
                }

                if (cboxCurrent.Tag != null)
                {
                    if (cboxCurrent.Tag.GetType() == typeof(System.Data.DataRow))
                        ClearFields(iCareUtilities.RowToValStr((System.Data.DataRow)cboxCurrent.Tag, "CLEAR_FIELDS"));
                }

                // While IsBoundRecordChanging is true the selection is not marked as an edit, but
                // fields are still cleared and triggers still run.
                if (!IsBoundRecordChanging)
                {
                    MarkCurrentModified();
                }

                DataRow editRow = null;

                if (cboxCurrent.Tag.GetType() == typeof(System.Data.DataRow))
                {
                    editRow = (DataRow)cboxCurrent.Tag;
                }

                if (editRow == null)
                    return;

                // The trigger table comes from the combo's own definition row, the same as in the
                // text box and lookup handlers.
                DataTable dtTrigger = GetTriggerTable(editRow);

                if (dtTrigger == null) return;

                ProcessTriggers(dtTrigger);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks run in this order: required, uniqueness (only in the multiple-record modes), then
        /// the cross-field VALIDATION request. The first failure shows an error and cancels the
        /// focus change, and disabled combos skip all checks.
        /// </summary>
        private void OnComboBox_Validating(object sender, CancelEventArgs e)
        {
            ComboBox cboxCurrent = (ComboBox)sender;

            if ((!(cboxCurrent.Enabled)))
            {
                errorProvider1.SetError(cboxCurrent, null);
                return;
            }

            DataRow row = (DataRow)cboxCurrent.Tag;

            // A required combo needs a SelectedValue whose string form is non-empty.
            if ((iCareUtilities.RowToValStr(row, "REQ_OPT") == "R") && ((cboxCurrent.SelectedValue == null) || string.IsNullOrEmpty(cboxCurrent.SelectedValue.ToString())))
            {
                errorProvider1.SetError(cboxCurrent, "A value is required in this field");
                e.Cancel = true;
                return;
            }

            errorProvider1.SetError(cboxCurrent, null);

            if (iCareUtilities.RowToValStr(row, "UNIQUE_VAL") == "Y")
            {
                // Uniqueness is checked only in the multiple-record modes, against every row of
                // FormDataTable other than the record being edited, and only when a value is
                // selected.
                if (FormEditMode == FormEditModes.MultipleRecordAddEdit || FormEditMode == FormEditModes.MultipleRecordEditOnly)
                {
                    // The uniqueness check runs only when the field's CODE is a column of
                    // FormDataTable; otherwise it is skipped.
                    if (FormDataTable.Columns.Contains(iCareUtilities.RowToValStr(row, "CODE")))
                    {
                        bool bExists = false;
                        // When the binding's current item is not a DataRowView, currentRow is null
                        // and no row is skipped in the scan below.
                        DataRow currentRow = (bsGenEdit.Current is DataRowView) ? ((DataRowView)bsGenEdit.Current).Row : null;

                        foreach (DataRow dr in FormDataTable.Rows)
                        {
                            // The record being edited is not compared with itself, and an empty
                            // selection on an optional field is never a duplicate.
                            if (dr == currentRow) continue;

                            // Values are compared as strings. For example, with SelectedValue 5
                            // and another row whose CODE column holds "5", the value counts as a
                            // duplicate.
                            if (cboxCurrent.SelectedValue != null && iCareUtilities.RowToValStr(dr, iCareUtilities.RowToValStr(row, "CODE")) == cboxCurrent.SelectedValue.ToString())
                            {
                                bExists = true;
                            }
                            // The scan stops at the first matching row.
                            if (bExists)
                            {
                                break;
                            }
                        }

                        if (bExists)
                        {
                            errorProvider1.SetError(cboxCurrent, "A record with this value already exists in the list and it must be unique.");
                            e.Cancel = true;
                            return;
                        }

                        errorProvider1.SetError(cboxCurrent, null);
                    }
                }
            }

            if (!(string.IsNullOrEmpty(iCareUtilities.RowToValStr(row, "VALIDATION"))))
            {
                // The same request format as the other handlers is built with a StringBuilder.
                StringBuilder sbValidation = new StringBuilder(iCareUtilities.RowToValStr(row, "VALID_RPC") + "^");
                sbValidation.Append(iCareUtilities.RowToValStr(row, "VFILE_NAME") + "^");

                string[] sPieces = iCareUtilities.RowToValStr(row, "VALIDATION").Split(';');
                int iCount = 0;
                string sError = string.Empty;

                foreach (string sPiece in sPieces)
                {
                    if (iCount > 0) sbValidation.Append('\x1C');
                    System.Windows.Forms.Control control = GetControl(sPiece);

                    if (control != null)
                    {
                        string sNextValue = GetControlValue(control);

                        if (string.IsNullOrEmpty(sNextValue))
                        {
                            if (iCount == 0)
                            {
                                sError = "Please enter values for the following fields: " + iCareUtilities.RowToValStr((System.Data.DataRow)control.Tag, "DISPLAY_COLUMN");
                            }
                            else
                            {
                                sError = sError + "," + iCareUtilities.RowToValStr((System.Data.DataRow)control.Tag, "DISPLAY_COLUMN");
                            }
                        }

                        sbValidation.Append(sPiece + "=" + sNextValue);
                        iCount++;
                    }
                }

                // If one or more required fields are missing, the error is set in errorProvider and the validation routine is exited
                if (!(sError == string.Empty))
                {
                    errorProvider1.SetError(cboxCurrent, sError);
                    e.Cancel = true;
                    return;
                }

                errorProvider1.SetError(cboxCurrent, null);

                // Field result is to be validated
                if (!(string.IsNullOrEmpty(iCareUtilities.RowToValStr(row, "VALID_INPUT"))))
                {
                    // A reply with other than exactly one row shows the error and cancels the
                    // focus change.
                    DataTable dtValidate = iCareDocumentManager.Current.RPMSDataTable(sbValidation.ToString(), "dtValidate");

                    if (dtValidate.Rows.Count != 1)
                    {
                        errorProvider1.SetError(cboxCurrent, "There was a problem validating the value in this field");
                        e.Cancel = true;
                        return;
                    }

                    errorProvider1.SetError(cboxCurrent, null);

                    // Get validation message from the RPC, if any, and put it or the custom message into errorProvider
                    // If the message is negative, set the cancel flag so that iValue lookup will remain open and focus will stay on it

                    DataRow validateRow = dtValidate.Rows[0];

                    // RESULT "1" passes. An empty HANDLER fails with MSG, the tooltip or a fixed
                    // text, and HANDLER "O" passes and keeps MSG in WarningText.
                    if (iCareUtilities.RowToValStr(validateRow, "RESULT") == "1")
                    {
                        errorProvider1.SetError(cboxCurrent, null);
                        return;
                    }
                    else
                    {
                        if (iCareUtilities.RowToValStr(validateRow, "HANDLER") == "")
                        {
                            if (iCareUtilities.RowToValStr(validateRow, "MSG") != "")
                            {
                                errorProvider1.SetError(cboxCurrent, iCareUtilities.RowToValStr(validateRow, "MSG"));
                            }
                            else
                            {
                                errorProvider1.SetError(cboxCurrent, (ttGenEdit.GetToolTip(cboxCurrent) == string.Empty) ? "RPMS validation failed." : ttGenEdit.GetToolTip(cboxCurrent));
                            }

                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            if (iCareUtilities.RowToValStr(validateRow, "HANDLER") == "O")
                            {
                                WarningText = iCareUtilities.RowToValStr(validateRow, "MSG");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every text change sets USERMOD "Y" in the editor's field-definition row, which
        /// OnDateTimeEditor_Validated uses, and marks the record modified at once. The flag lives
        /// in the shared definition row, not in the record. Tag must hold that DataRow.
        /// </summary>
        private void OnDateTimeEditor_TextChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraDateTimeEditor oDTE =
                (Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender;
            System.Data.DataRow DRow = (System.Data.DataRow)oDTE.Tag;
            DRow["USERMOD"] = "Y";
            MarkCurrentModified();
        }

        /// <summary>
        /// Acts only when USERMOD is "Y" and clears it first, so a later validation without an edit
        /// does nothing. It then marks the record modified and clears the CLEAR_FIELDS list.
        /// Finally, it copies this date into every empty field whose DEFAULT mentions "{CODE}" for
        /// this editor.
        /// </summary>
        private void OnDateTimeEditor_Validated(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraDateTimeEditor oDTE =
                (Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender;

            if (iCareUtilities.RowToValStr((System.Data.DataRow)oDTE.Tag, "USERMOD") == "Y")
            {
                ((System.Data.DataRow)oDTE.Tag)["USERMOD"] = "";
                MarkCurrentModified();

                if (oDTE.Tag != null)
                {
                    if (oDTE.Tag.GetType() == typeof(System.Data.DataRow))
                        ClearFields(iCareUtilities.RowToValStr((System.Data.DataRow)oDTE.Tag, "CLEAR_FIELDS"));
                }

                foreach (System.Data.DataRow DRow in m_dsGenEdit.Tables["Field Defs"].Rows)
                {
                    // A definition depends on this editor when its DEFAULT text contains "{" +
                    // this CODE + "}". For example, if this CODE is START and another field's
                    // DEFAULT is "{START}", that field depends on this editor.
                    if (iCareUtilities.RowToValStr(DRow, "DEFAULT").Contains("{" + iCareUtilities.RowToValStr((System.Data.DataRow)oDTE.Tag, "CODE") + "}"))
                    {
                        System.Windows.Forms.Control control = GetControl(iCareUtilities.RowToValStr(DRow, "CODE"));

                        if (control != null)
                        {
                            // Only empty dependent controls are filled, so a value the user
                            // already entered is kept. The control gets this editor's value as it
                            // is; the rest of its DEFAULT text is not applied here.
                            if (string.IsNullOrEmpty(GetControlValue(control)))
                            {
                                // The source value is read from the control that GetControl finds
                                // for this editor's own CODE.
                                SetControlValue(control, GetControlValue(GetControl(iCareUtilities.RowToValStr((System.Data.DataRow)oDTE.Tag, "CODE"))));
                            }
                        }
                    }
                }
            }
        }
    }
}
