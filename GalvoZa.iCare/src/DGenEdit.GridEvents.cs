/*
 * Handles the editor's UI events. A date field is checked for a required value; when its
 * definition row lists validation fields, their values are packed into one parameter string for a
 * remote validation call. Multi-item grid editors get defaults when a row is inserted, required
 * and uniqueness errors after a row update, triggers after a cell edit, and lookup dialogs from
 * editor buttons. Cell changes, inserts and deletions mark the current record in bsGenEdit as
 * modified and write "Y" into its column named after the editor. Column errors set by
 * UltraGrid_AfterRowUpdate are later found through HasErrors by OnMultiItem_Validating, which then
 * blocks leaving the editor.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Domain;
using GalvoZa.iCare.Model;

namespace GalvoZa.iCare
{
	public partial class DGenEdit : UserControl
	{
        #region Event Handlers...
        /// <summary>
        /// Validates a date editor before focus leaves it. The field's definition row comes from
        /// the editor's Tag, and an empty required value fails at once. If the row lists validation
        /// fields, their values are gathered, missing required ones are reported, and a remote
        /// check may follow. Only setting e.Cancel keeps focus in the editor; an error icon alone
        /// does not.
        /// </summary>
        private void OnDateTimeEditor_Validating(object sender, CancelEventArgs e)
        {
            UltraDateTimeEditor ute = (UltraDateTimeEditor)sender;
            // A disabled editor is never validated here; clearing its error removes an icon left
            // over from when it was enabled.
            if (!ute.Enabled)
            {         
                errorProvider1.SetError(ute, null);   
                return;
            }

            // The Tag must hold the definition row: REQ_OPT "R" marks the field required, and
            // VALIDATION, VALID_RPC, VFILE_NAME and VALID_INPUT drive the remote check below.
            DataRow sdRow = (DataRow)ute.Tag;

            if (iCareUtilities.RowToValStr(sdRow, "REQ_OPT") == "R" && ute.Value == null)
            {
                errorProvider1.SetError(ute, "A value is required in this field");
                e.Cancel = true;
                return;
            }

            errorProvider1.SetError(ute, null); //Clear Date field error (required)

            // VALIDATION is a semicolon list of field codes whose current values are sent with the
            // check; a code containing "*" may be left empty.
            if (!String.IsNullOrEmpty(iCareUtilities.RowToValStr(sdRow, "VALIDATION")))
            {
                //Build RPC string
                String sRPCParams = iCareUtilities.RowToValStr(sdRow, "VALID_RPC") + "^";
                // The string starts as call name and file name, each followed by "^". For example,
                // VALID_RPC "X", VFILE_NAME "Y" and VALIDATION "A;B*", with A holding 1 and B
                // empty, end as "X^Y^A=1", then the 0x1C separator, then "B=".
                sRPCParams += iCareUtilities.RowToValStr(sdRow, "VFILE_NAME") + "^";

                String[] sTokens = iCareUtilities.RowToValStr(sdRow, "VALIDATION").Split(';'); //Split Data on individual controls

                // n counts the parameters already appended, so it decides both whether a separator
                // is needed and how the missing-field message starts.
                int n = 0;  //Counter variables
                String sMessage = String.Empty;

                //Loop through each control
                foreach (String sCur in sTokens)
                {
                    String sToken = sCur.Replace("*", ""); //Strip out the * the indicates optional

                    // Optional is read from the raw token, so a "*" anywhere in the code counts.
                    bool bOptional = sCur.Contains("*");

                    if (n > 0)
                        sRPCParams += "\u001C"; //Only add the field separator if we've added at least one parameter

                    // A code that names a control uses that control's value and its DISPLAY_COLUMN
                    // in messages. Otherwise the code is resolved as a "{code}" token and the raw
                    // code is shown in the message.
                    Control u = GetControl(sToken);
                    if (u != null)
                    {
                         string sVal = GetControlValue(u);

                         if (string.IsNullOrEmpty(sVal) && !bOptional)    
                         {        
                             if (n == 0) 
                                 sMessage = "Please enter values for the following fields: " + iCareUtilities.RowToValStr((DataRow)u.Tag, "DISPLAY_COLUMN");
                             else
                                 sMessage = sMessage + "," + iCareUtilities.RowToValStr((DataRow)u.Tag, "DISPLAY_COLUMN");
                         }

                         // Empty values are still appended, so each code in VALIDATION gets an
                         // entry in the parameter string.
                         sRPCParams += sToken + "=" + sVal;  
                         n++;
                    }
                    else
                    {
                        string snVal = ReplaceTokenValues("{" + sToken + "}");
                        if (string.IsNullOrEmpty(snVal) && !bOptional)
                        {
                            if (n == 0)
                                sMessage = "Please enter values for the following fields: " + sToken;
                            else
                                sMessage = sMessage + "," + sToken;
                        }

                        sRPCParams += sToken + "=" + snVal;
                        n++;
                    }

                 }

                 // Any missing required value holds focus, and the remote call is not made.
                 if (sMessage != string.Empty)
                 {
                     errorProvider1.SetError(ute, sMessage);
                     e.Cancel = true;
                     return;
                 }

                errorProvider1.SetError(ute, null); //Clear all error conditions

                // Without VALID_INPUT no remote call is made, and the checks above are the whole
                // validation.
                if (!String.IsNullOrEmpty(iCareUtilities.RowToValStr(sdRow, "VALID_INPUT")))
                {

                    // Reads the RESULT, HANDLER and MSG columns from the single row the call
                    // returns.
                    DataTable dtResults = iCareDocumentManager.Current.RPMSDataTable(sRPCParams, "dtValidate");

                    // Zero rows or several rows show an error but do not set e.Cancel, so focus
                    // can still leave the editor.
                    if (dtResults.Rows.Count != 1)
                    {
                        errorProvider1.SetError(ute, "There was a problem validating the value in this field");
                        return;
                    }

                    errorProvider1.SetError(ute, null); //Clear all error conditions

                    DataRow drValidateResult = dtResults.Rows[0];
                    // RESULT "1" means the value passed.
                    if (iCareUtilities.RowToValStr(drValidateResult, "RESULT") == "1")
                    {
                        errorProvider1.SetError(ute, null);     //Clear all error conditions
                    }
                    else
                    {
                        // An empty HANDLER is a hard failure: the message is MSG, else the
                        // editor's tooltip, else a fixed text, and focus is held. HANDLER "O"
                        // leaves focus free and passes MSG on through WarningText. Any other
                        // HANDLER value does nothing here.
                        if (iCareUtilities.RowToValStr(drValidateResult, "HANDLER") == "")
                        {
                            if (iCareUtilities.RowToValStr(drValidateResult, "MSG") != String.Empty)
                                errorProvider1.SetError(ute, iCareUtilities.RowToValStr(drValidateResult, "MSG"));
                            else
                                errorProvider1.SetError(ute, ttGenEdit.GetToolTip(ute) == String.Empty ? "RPMS validation failed." : ttGenEdit.GetToolTip(ute));

                            e.Cancel = true;         //Cancel the validation event     
                        }
                        else if (iCareUtilities.RowToValStr(drValidateResult, "HANDLER") == "O")
                        {
                            //set warning text based on RPC message - so problem handler can decide what to do
                            WarningText = iCareUtilities.RowToValStr(drValidateResult, "MSG");
                        }
                    }

                }
            }


        }

        /// <summary>
        /// Perform Validation on the MIE's items, make sure they conform to rules defined in 8930.4.
        /// </summary>
        /// <param name="e">EventArgs</param>
        private void OnMultiItem_Validated(object sender, EventArgs e)
        {
            // Runs after the editor has passed validation; nothing happens unless its UpdateList
            // holds pending changes, so an untouched editor fires no triggers.
            MultipleItemEditor mie = (MultipleItemEditor)sender;

            // DataTable.GetChanges returns null when no row was added, changed or deleted.
            if (mie.UpdateList != null && mie.UpdateList.GetChanges() != null)
                {
                    // Marks the record modified, then clears the fields named in the definition
                    // row's CLEAR_FIELDS before triggers run.
                    MarkCurrentModified();

                    //Clear Control Fields
                    if (mie.Tag != null && mie.Tag.GetType() == typeof(DataRow))
                        ClearFields(iCareUtilities.RowToValStr((DataRow)mie.Tag, "CLEAR_FIELDS"));

                    // The Tag counts only if its runtime type is exactly DataRow. The trigger
                    // table comes from that definition row, and nothing runs when GetTriggerTable
                    // returns null.
                    DataRow drCur = null;
                    // mie.Tag is checked for null here as well as before the ClearFields call.
                    if (mie.Tag != null && mie.Tag.GetType() == typeof(DataRow))
                        drCur = (DataRow)mie.Tag;

                    //Process Any Triggers
                    if (drCur == null)
                        return;

                    DataTable dtTrigger = GetTriggerTable(drCur);

                    if (dtTrigger == null)
                        return;

                    ProcessTriggers(dtTrigger);
                }
        }

        /// <summary>
        /// Perform Validation on the MIE's items, make sure they conform to rules defined in 8930.4.
        /// </summary>
        /// <param name="e">CancelEventArgs</param>
        private void OnMultiItem_Validating(object sender, CancelEventArgs e)
        {
            // Blocks leaving the editor while any grid row carries a column error.
            MultipleItemEditor mie = (MultipleItemEditor)sender;

            UltraGrid ultraGrid = mie.UltraGrid;

            #region set error if duplicate highly predictive option identified
            //Before checking for error we need to update the errors
            if (mie.UpdateList != null && mie.UpdateList.Rows.Count > 0)
            {
                // Column errors come from UltraGrid_AfterRowUpdate. Re-running it for every Added
                // or Modified row brings them up to date before they are read; unchanged rows keep
                // whatever errors they already had.
                foreach (UltraGridRow gr in ultraGrid.Rows)
                {
                    if (((DataRowView)gr.ListObject).Row.RowState == DataRowState.Added
                        || ((DataRowView)gr.ListObject).Row.RowState == DataRowState.Modified)
                    {
                        //refire the after row update event            
                        UltraGrid_AfterRowUpdate(ultraGrid, new RowEventArgs(gr));
                    }
                }
            }
            #endregion

            bool bErrorsExist = false;
            UltraGridRow ugrErrorRow = null;
            
            // Only the first row with errors is reported and selected.
            foreach (UltraGridRow gr in ultraGrid.Rows)
            {
                if (((DataRowView)gr.ListObject).Row.HasErrors == true)
                {
                    bErrorsExist = true;
                    ugrErrorRow = gr;
                    break;
                }
            }

            if (bErrorsExist == true)
            {
                // The message uses the editor's DISPLAY_COLUMN, so mie.Tag must hold a DataRow
                // when errors exist.
                MessageBox.Show("Errors were found in the " + iCareUtilities.RowToValStr((DataRow)mie.Tag, "DISPLAY_COLUMN") + " field.  Please correct before saving.");
                ultraGrid.Selected.Rows.Clear();
                ultraGrid.Selected.Rows.Add(ugrErrorRow);
                // Cancelling keeps focus in the editor with the faulty row selected for
                // correction.
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// After cell update event handler (triggers table driven events)
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // A committed cell edit marks the record modified before any trigger runs.
            MarkCurrentModified();

            //Get Triggers for Cell
            DataRow drSD =(DataRow)e.Cell.Column.Tag;

            // The column's Tag holds its definition row. A null trigger table skips
            // ProcessMIETriggers; otherwise that method gets the cell, its underlying data row and
            // the grid.
            DataTable dtTrigger = GetMIETriggerTable(drSD, (UltraGridCell)e.Cell);
            if (dtTrigger != null)
                ProcessMIETriggers((UltraGridCell)e.Cell, ((DataRowView)e.Cell.Row.ListObject).Row, dtTrigger , sender as UltraGrid);
        }

        private void UltraGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After row insert event handler (ensures values from Tag property are coded in grid within the grid)
        /// </summary>
        /// <param Name="sender">Object</param>
        /// <param Name="e">RowEventArgs</param>
        private void UltraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            // The grid sits two parent levels below its MultipleItemEditor, whose SubDefDataTable
            // holds one definition row per column, including its DEFAULT.
            UltraGrid ug = sender as UltraGrid;

            MultipleItemEditor fie = ug.Parent.Parent as MultipleItemEditor;

            UltraGridRow uGridRow = e.Row;

            //Check for defaults defined in SD_DETAIL record and update corresponding fields for added row
            DataRow aRow = ((DataRowView)uGridRow.ListObject).Row;
            if (aRow == null)
            {
                return;
            }

            //Insert Default Value for Defined Columns
            //replace {Next} with next number 
            foreach (DataRow drSub in fie.SubDefDataTable.Rows)
            {
                // Only definitions that have a DEFAULT and whose CODE matches a column in the
                // row's table are applied; all others are skipped.
                if (!String.IsNullOrEmpty(iCareUtilities.RowToValStr(drSub, "DEFAULT")) && aRow.Table.Columns.Contains(iCareUtilities.RowToValStr(drSub, "CODE")))
                {
                    //Make sure it's not a date
                    if (aRow.Table.Columns[iCareUtilities.RowToValStr(drSub, "CODE")].DataType != typeof(DateTime))
                    {
                        try
                        {
                            // The default is resolved once. A result containing "{NEXT" becomes
                            // one more than the highest value in that column among rows that are
                            // not deleted; with existing values 3 and 7 the new row gets 8.
                            String sVal = ReplaceTokenValues(iCareUtilities.RowToValStr(drSub, "DEFAULT"));
                            if (sVal.Contains("{NEXT") && fie.UltraGrid.DataSource != null)
                            {

                                DataTable dt = null;
                                if (fie.UltraGrid.DataSource.GetType() == typeof(DataView))
                                {
                                    // A DataView source is copied with ToTable so that the scan
                                    // covers the rows the view exposes.
                                    dt = ((DataView)fie.UltraGrid.DataSource).ToTable();
                                }
                                else
                                    dt = (DataTable)fie.UltraGrid.DataSource;

                                //Top or append number
                                int iHighest = 0;
                                foreach (DataRow aDatRow in dt.Rows)
                                {
                                    if (aDatRow.RowState != DataRowState.Deleted && iCareUtilities.RowToValInt(aDatRow, iCareUtilities.RowToValStr(drSub, "CODE")) > iHighest)
                                        iHighest = iCareUtilities.RowToValInt(aDatRow, iCareUtilities.RowToValStr(drSub, "CODE"));
                                }
                                iHighest++;
                                sVal = iHighest.ToString();
                            }
                            else
                            {
                                // Any other default passes through ReplaceTokenValues a second
                                // time.
                                sVal = ReplaceTokenValues(sVal);
                            }


                            // A value holding the 0x1C separator is a value and display-text pair.
                            // For example, "5", the separator, then "Five" stores 5 and shows
                            // Five. The pair is added to the column's list if the value is
                            // missing, and the cell receives the value.
                            if (sVal.Contains(System.Convert.ToChar(0x1C).ToString()))
                            {
                                ValueList vl = null;
                                UltraDropDown ultraDropDown = null;

                                UltraGridColumn uggcol = ug.Rows.Band.Columns[iCareUtilities.RowToValStr(drSub, "CODE")];
                                #region VAForm 9445 adding highly predictive option

                                // The list type is matched by its exact runtime type name. A
                                // column with no list gets a new ValueList and the
                                // DropDownValidate style.
                                if (uggcol.ValueList != null && uggcol.ValueList.GetType().Name == "ValueList") vl = (ValueList)uggcol.ValueList;
                                else if (uggcol.ValueList != null && uggcol.ValueList.GetType().Name == "UltraDropDown") ultraDropDown = (UltraDropDown)uggcol.ValueList;
                                else if (uggcol.ValueList == null)
                                {
                                    vl = new ValueList();
                                    uggcol.ValueList = vl;

                                    uggcol.Band.Layout.Grid.Rows.Band.Columns[uggcol.Key].ValueList = vl;
                                    uggcol.Band.Layout.Grid.Rows.Band.Columns[uggcol.Key].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
                                }

                                //Populate combo domain dynamically
                                String[] tokens = sVal.Split(System.Convert.ToChar(0x1C));
                                #region foreach (ValueListItem item in uggcol.ValueList.ValueListItems)
                                //Add trigger selection to the combo
                                bool bFound = false;
                                // Existing item values are compared as strings with tokens[0], so
                                // a pair is added only once.
                                for (int ii = 0; ii < uggcol.ValueList.ItemCount; ii++)
                                {

                                    if (uggcol.ValueList.GetValue(ii).ToString() == tokens[0])
                                    {  
                                        bFound = true;
                                        break;
                                    }
                                }
                                #endregion

                                if (!bFound)
                                {
                                    // A ValueList gets tokens[0] as the data value and tokens[1]
                                    // as the display text. An UltraDropDown must be bound to a
                                    // DataView, whose table gets a new row with tokens[1] in
                                    // Column1 and tokens[0] in IEN.
                                    if (uggcol.ValueList.GetType().Name == "ValueList") vl.ValueListItems.Add(tokens[0], tokens[1]);
                                    else if (uggcol.ValueList.GetType().Name == "UltraDropDown")
                                    {
                                        DataTable dtUDD = ((DataView)ultraDropDown.DataSource).Table;

                                        DataRow UddRow = dtUDD.NewRow();
                                        UddRow["Column1"] = tokens[1];
                                        UddRow["IEN"] = tokens[0];

                                        dtUDD.Rows.Add(UddRow);
                                    }
                                }
                                #endregion
                                //Set default value to first token
                                sVal = tokens[0];
                            }

                            // The resolved value is written to the inserted data row, and the
                            // refresh shows it in the grid.
                            aRow[iCareUtilities.RowToValStr(drSub, "CODE")] = sVal;

                            fie.UltraGrid.Refresh();
                        }
                        catch (ArgumentException ex)
                        {
                            // An ArgumentException while resolving or writing a default leaves
                            // that column unset, and the loop moves on to the next definition.
                            if (ex.Message != null)
                            {
                                String sMsg = ex.Message;
                            }
                            else if (ex.InnerException != null && ex.InnerException.Message != null)
                            {
                                String sMsg = ex.InnerException.Message;
                            }
                        }
                    }
                    else
                    {
                        //Handle Date
                        String tokenValue = String.Empty;

                        try
                        {
                            // For a date column, a failed token resolution leaves the text empty,
                            // so no date is set.
                            tokenValue = ReplaceTokenValues(iCareUtilities.RowToValStr(drSub, "DEFAULT"));
                        }
                        catch(ArgumentException argEx)
                        {
                            string strMsg = argEx.Message;
                        }

                        DateTime pNewDate;
                        pNewDate = new DateTime();

                        // Quotes are stripped before TryParse; text that does not parse leaves the
                        // column unset.
                        tokenValue = tokenValue.Replace("\"", ""); //Strip out double quotes
                        if (tokenValue != String.Empty && DateTime.TryParse(tokenValue, out pNewDate))
                        {
                            aRow[iCareUtilities.RowToValStr(drSub, "CODE")] = pNewDate;
                            fie.UltraGrid.Refresh();

                        }
                    }
                }

            }

            //Activate PBNNAR Cell (if it's there)
            if(uGridRow.Band.Columns.Exists("PBNNAR"))
            {
                 // Focus and edit mode go to the PBNNAR cell. When an AGRACE column also exists it
                 // ends up active, because it is activated last.
                 uGridRow.Cells["PBNNAR"].Activate();
                 fie.UltraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }

            //Activate Celcius Cell (if it's there)
            if (uGridRow.Band.Columns.Exists("AGRACE"))
            {
                uGridRow.Cells["AGRACE"].Activate();
                fie.UltraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }

            // Inserting a row counts as a change and enables Save.
            IsCurrentRecordModified = true;
            UpdateEditWindowButtons(); //Enable Save button

            // The parent record's column named after the editor gets "Y" only when that record is
            // neither Added nor Modified. A record already counted as changed is left as it is.
            DataRow aDataRow = ((DataRowView)this.bsGenEdit.Current).Row;
            if (aDataRow.RowState != DataRowState.Added && aDataRow.RowState != DataRowState.Modified)
                aDataRow[fie.Name] = "Y";

        }

        /// <summary>
        /// After the ultraGrid rows are deleted enables the save button
        /// </summary>
        private void UltraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Deletions count as a change, and the parent record gets the same "Y" flag as for an
            // insert.
            UltraGrid ug = sender as UltraGrid;
            IsCurrentRecordModified = true;
            UpdateEditWindowButtons(); //Enable Save button
            DataRow aRow = ((DataRowView)this.bsGenEdit.Current).Row;
            if (aRow.RowState != DataRowState.Added && aRow.RowState != DataRowState.Modified)
            {
                MultipleItemEditor fie = ug.Parent.Parent as MultipleItemEditor;
                aRow[fie.Name] = "Y";
            }
        }

        /// <summary>
        /// Perform Validation on the MIE's subcolumns using SubDefDataTable's validation column
        /// </summary>
        /// <param name="e">RowEventArgs</param>
        private void UltraGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            // For each visible column that has a definition row with a matching CODE in
            // SubDefDataTable, sets or clears a column error on the updated data row. The grid
            // shows these errors, and OnMultiItem_Validating reads them later through HasErrors.
            UltraGrid ug = sender as UltraGrid;

            DataRow dr = ((DataRowView)e.Row.ListObject).Row;
            ColumnEnumerator cols = e.Row.Band.Columns.GetEnumerator();
            #region foreach
            while (cols.MoveNext())
            {
                UltraGridColumn col = cols.Current;
                // Hidden columns are never checked here, even when their definition marks them
                // required.
                if (col.Hidden) continue; //Skip Hidden Columns

                #region Validation for VAForm 9445 column - AC column G highly predictive.
                //Was placed here because the event was not called when the row textbox in the 
                //Added row becomes empty and loses focus. The Validation event was not called to 
                //make sure the field was not empty.  So this event was used hopefully there's no side effects.
                MultipleItemEditor mie = (MultipleItemEditor)ug.Parent.Parent;
                DataRow drSD = null;
                foreach (DataRow drCur in mie.SubDefDataTable.Rows)
                {
                    if (iCareUtilities.RowToValStr(drCur, "CODE") == col.Key.ToString())
                    {
                        drSD = drCur;
                        break;
                    }
                }
                if (drSD != null)
                {
                    // An empty required column gets an error and the method returns at once, so
                    // columns after it keep their earlier errors until the next run.
                    if (iCareUtilities.RowToValStr(drSD, "REQ_OPT") == "R" && System.String.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, col.Key)))
                    {
                        dr.SetColumnError(col.Key, "A value is required for this field.");
                        ug.Refresh();
                        return;
                    }
                    else
                    {
                        dr.SetColumnError(col.Key, null);   //Clear previous errors
                        // With UNIQUE_VAL "Y", values A, B, A give the third row a count of 2 and
                        // an error. Only the updated row is marked; the other row holding A is
                        // left untouched.
                        if (iCareUtilities.RowToValStr(drSD, "UNIQUE_VAL") == "Y")
                        {
                            //Handle Highly Predictive Options should be unique.

                            //Itertate through the records
                            int iDuplicateCounter = 0;
                            // The current row is counted too, so a count of 2 or more means a real
                            // duplicate. The data source may be a DataTable or a DataView, and
                            // deleted rows are excluded.
                            foreach (DataRow aRow in (ug.DataSource is DataView ? ((DataView)ug.DataSource).ToTable() : (DataTable)ug.DataSource).Rows)
                            {
                                //Compare the records - to verify they are unique 
                                if (aRow.RowState != DataRowState.Deleted && iCareUtilities.RowToValStr(aRow, col.Key.ToString()) == iCareUtilities.RowToValStr(dr, col.Key.ToString()))
                                {
                                    //Counter will be 2 if an identical record is entered.  The program 
                                    //will timeout so use use counter to pass
                                    iDuplicateCounter++;
                                }
                            }

                            if (iDuplicateCounter > 1)
                            {
                                dr.SetColumnError(col.Key, "Duplicates are not allowed in this column.");
                                ug.Refresh();
                                return;
                            }
                            else
                                dr.SetColumnError(col.Key, null);   //Clear previous errors
                        }
                    }
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Before row deactivate event handler adding functionality to call after row update event for newly added records
        /// </summary>
        /// <param Name="sender">Object</param>
        /// <param Name="e">CancelEventArgs</param>
        private void UltraGrid_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            // Leaving a row runs the same column checks on it, whether or not the grid raised an
            // update for that row.
            UltraGrid_AfterRowUpdate(sender, new RowEventArgs(((UltraGrid)sender).ActiveRow));
        }

        /// <summary>
        /// Ensures that the grid is set as modified if there are any changes
        /// </summary>
        /// <param Name="sender">Object</param>
        /// <param Name="e">CellEventArgs</param>
        private void UltraGrid_CellChange(object sender, CellEventArgs e)
        {
            // Marks the record modified and writes the same "Y" flag to the parent record as
            // inserts and deletions do.
            MarkCurrentModified();
            DataRow drRow = ((DataRowView)this.bsGenEdit.Current).Row;
            if (drRow.RowState != DataRowState.Added && drRow.RowState != DataRowState.Modified)
            {
                MultipleItemEditor fie = ((UltraGrid)sender).Parent.Parent as MultipleItemEditor;
                drRow[fie.Name] = "Y";
            }
        }

        /// <summary>
        /// UltraEditor's EditorButtonClick event handler
        /// </summary>
        /// <param name="e">EditorButtonEventArgs</param>
        private void uteControl_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // The context is the grid cell whose button was pressed; its column's Tag holds the
            // definition row that supplies TABLE_SCREEN and TABLE.
            String sTableScreen = iCareUtilities.RowToValStr((DataRow)((UltraGridCell)e.Context).Column.Tag, "TABLE_SCREEN");
            String sTable = iCareUtilities.RowToValStr((DataRow)((UltraGridCell)e.Context).Column.Tag, "TABLE");
            String sCaption = ((UltraGridCell)e.Context).Column.Header.Caption;

            //Handle Patient Lookup (specially because it's a remote lookup)
            if (sTable == "9000001")        //.01 in 2005 - PATIENT
            {
                // This TABLE value opens DSelectPatient instead of the generic table lookup.
                using(DSelectPatient dialog = new DSelectPatient(true))
                {

                    if (dialog.ShowDialog(this) != DialogResult.OK) return;

                    //Add Call to get PATIENT NAME
                    ArrayList aSelections = dialog.DFNs;

                    // Only a single selection is handled; the demographics lookup uses its id, and
                    // the first result row is read.
                    if (aSelections.Count == 1)     //DFN is returned
                    {
                        String sDFN = aSelections[0].ToString();
                        int iDFN = (int)aSelections[0];

                        //Get Patient Name and set display text
                        String sRPC = "BQI GET PATIENT DEMOGRAPHICS^" + sDFN;

                        DataTable dtPatient = iCareDocumentManager.Current.RPMSDataTable(sRPC, "Patient");

                        String sSponsor = dtPatient.Rows[0]["PATIENT_NAME"].ToString();
                    }

                }
            }
            else
            {
                // Any other table opens DTableLookup with TABLE_SCREEN as the screen and the
                // column caption in its title, with the clear button enabled.
                using(DTableLookup dialog = new DTableLookup(sTableScreen, sTable, String.Empty, false, "Select " + sCaption))
                {
                    dialog.EnableClearButton = true;
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;

                    ArrayList aSelections = dialog.LookupResults;

                    // One non-null selection adds its IEN to the column's list, which must be a
                    // ValueList, with LOOK_DISPLAY or else the result's second column as the
                    // display text. The cell's Value is then set to that IEN.
                    if (aSelections.Count == 1 && aSelections[0] != null)
                    {
                        UltraGridRow selectedRow = (UltraGridRow)aSelections[0];

                        if (selectedRow.Band.Columns.Exists("LOOK_DISPLAY"))
                            ((ValueList)((UltraGridCell)e.Context).Column.ValueList).ValueListItems.Add(iCareUtilities.UGCToStr(selectedRow, "IEN"), iCareUtilities.UGCToStr(selectedRow, "LOOK_DISPLAY"));
                        else
                            ((ValueList)((UltraGridCell)e.Context).Column.ValueList).ValueListItems.Add(iCareUtilities.UGCToStr(selectedRow, "IEN"), iCareUtilities.UGCToStr(selectedRow, selectedRow.Band.Columns[1].Key));
                        ((UltraGridCell)e.Context).Value = iCareUtilities.UGCToStr(selectedRow, "IEN");  //Change from .Text to value, our PREVIOUS UltraCombo's edit mode is only value = text, otherwise text = column1

                        // Commits and redraws the chosen row in the lookup result.
                        selectedRow.Update();
                        selectedRow.Refresh();

                    }

                }
            }

        }

        /// <summary>
        /// Before Shortcut Key Processed event handler (suppresses shortcut keys outside multiple record add/edit mode)
        /// </summary>
        /// <param Name="sender">Object</param>
        /// <param Name="e">BeforeShortcutKeyProcessedEventArgs</param>
        private void utbmGenEdit_BeforeShortcutKeyProcessed(object sender, BeforeShortcutKeyProcessedEventArgs e)
        {
           // Toolbar shortcut keys work only in MultipleRecordAddEdit mode.
           if(FormEditMode != FormEditModes.MultipleRecordAddEdit)
                e.Cancel = true;
        }


        /// <summary>
        /// When a toolbar item is clicked this method calls all the neccessary methods to handle each button clicked on the toolbar.
        /// </summary>
        /// <param Name="sender">Object</param>
        /// <param Name="e">ToolClickEventArgs</param>
        private void utbmGenEdit_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Computed once for every key; a null result blocks add, remove and save just as true
            // does.
            bool? bIsValidated = UncommittedDataExists();

            switch (e.Tool.Key)
            {
                case "Add Event":
                    if(bIsValidated == false)
                    {
                        // AddNew followed by EndEdit commits a blank record at once. The modified
                        // flag is then reset, so the blank record alone does not enable Save.
                        bsGenEdit.AddNew();

                        bsGenEdit.EndEdit();
                        IsCurrentRecordModified = false;
                        UpdateEditWindowButtons();
                    }

                    break;
                case "Remove Event":
                    if (bIsValidated == false)
                    {
                        int iSel = ugdGenEdit.Selected.Rows.Count;
                        if (iSel > 0)
                        {
                            if (MessageBox.Show("Are you sure you want to remove " + iSel.ToString() + " selected records(s)?", "Confirm remove", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                                // Removes from the last index to the first, so if a removal drops
                                // a row from the selection, the indexes still to be visited stay
                                // valid.
                                for (int i = ugdGenEdit.Selected.Rows.Count - 1; i >= 0; i--)
                                {
                                    DataRowView drv = (DataRowView)ugdGenEdit.Selected.Rows[i].ListObject;
                                    RemoveCurrentwithCheck(drv);
                                }
                            }
                            // Afterwards a blank record is added and committed in the same way as
                            // for Add Event.
                            bsGenEdit.AddNew();

                            bsGenEdit.EndEdit();
                            IsCurrentRecordModified = false;
                            UpdateEditWindowButtons();

                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                    }

                    break;
                case "Save Events":
                    if (bIsValidated == false)
                    {
                        // EndEdit pushes the current edit into the data before BeforeSaveClick
                        // subscribers can cancel. Save(true) then runs, and the hosting form
                        // closes.
                        bsGenEdit.EndEdit();

                        CancelEventArgs e2 = new CancelEventArgs();
                        OnBeforeSaveClick(e2);
                        if (e2.Cancel == true)
                            return;

                        Save(true);

                        if (this.ParentForm != null)
                            this.ParentForm.Close();
                    }

                    break;
            }
        }

        /// <summary>
        /// Occurs after the user confirms to save the record
        /// </summary>
        /// <param Name="e">CancelEventArgs</param>
        protected virtual void OnAfterConfirmSaveClick(CancelEventArgs e)
        {
            // Raises AfterConfirmSaveClick with the same args, so a subscriber can set e.Cancel
            // for the caller to read.
            if (AfterConfirmSaveClick != null)
                AfterConfirmSaveClick(this, e);
        }

        /// <summary>
        /// When a toolbar item is clicked this method calls all the neccessary methods to handle each button clicked on the toolbar.
        /// </summary>
        /// <param Name="sender">Object</param>
        /// <param Name="e">ToolClickEventArgs</param>
        private void utbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Close, About and the grid tools need no data check. Add, Remove and Save repeat the
            // utbmGenEdit_ToolClick logic and call UncommittedDataExists only for those keys.
            switch (e.Tool.Key)
            {
                case "Close":
                    this.ParentForm.Close();
                    break;
                case "About iCare":
                    iCareDocumentManager.DiCareMain.ShowAboutBox();
                    break;
                case "GridSearch":
                    ugdtGenEdit.FindInUG();
                    break;
                case "GridExcelExport":
                    ugdtGenEdit.ExportUG();
                    break;
                case "GridPrint":
                    ugdtGenEdit.PrintUG();
                    break;
                case "GridCopy":
                    ugdtGenEdit.CopySelectedRows();
                    break;
                case "Add Event":
                    bool? bIsValidated = UncommittedDataExists();
                    if (bIsValidated == false)
                    {
                        bsGenEdit.AddNew();

                        bsGenEdit.EndEdit();
                        IsCurrentRecordModified = false;
                        UpdateEditWindowButtons();
                    }
                    break;
                case "Remove Event":
                    bIsValidated = UncommittedDataExists();
                    if (bIsValidated == false)
                    {
                        int iSel = ugdGenEdit.Selected.Rows.Count;
                        if (iSel > 0)
                        {
                            if (MessageBox.Show("Are you sure you want to remove " + iSel.ToString() + " selected records(s)?", "Confirm remove", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                                for (int i = ugdGenEdit.Selected.Rows.Count - 1; i >= 0; i--)
                                {
                                    
                                    DataRowView drv = (DataRowView)ugdGenEdit.Selected.Rows[i].ListObject;
                                    RemoveCurrentwithCheck(drv);
                                }
                            }
                            bsGenEdit.AddNew();

                            bsGenEdit.EndEdit();
                            IsCurrentRecordModified = false;
                            UpdateEditWindowButtons();

                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                    }
                    break;
                case "Save Events":

                    bIsValidated = UncommittedDataExists();
                    if (bIsValidated == false)
                    {
                        bsGenEdit.EndEdit();

                        CancelEventArgs e2 = new CancelEventArgs();
                        OnBeforeSaveClick(e2);
                        if (e2.Cancel == true)
                            return;

                        Save(true);

                        if (this.ParentForm != null)
                            this.ParentForm.Close();
                    }

                    break;
            }
        }

        /// <summary>
        /// Occurs before the user selects save to prompt for confirmation
        /// </summary>
        /// <param Name="e">CancelEventArgs</param>
        protected virtual void OnBeforeSaveClick(CancelEventArgs e)
        {
            // Raises BeforeSaveClick; a subscriber that sets e.Cancel stops the save in both
            // toolbar handlers.
            if (BeforeSaveClick != null)
                BeforeSaveClick(this, e);
        }

        /// <summary>
        /// Occurs before the confirmation prompt to save or discard is displayed
        /// </summary>
        /// <param Name="e">CancelEventArgs</param>
        protected virtual void OnBeforeSaveDataConfirmPrompt(CancelEventArgs e)
        {
            // Raises BeforeSaveDataConfirmPrompt with the same cancel pattern for subscribers.
            if (BeforeSaveDataConfirmPrompt != null)
                BeforeSaveDataConfirmPrompt(this, e);
        }

        /// <summary>
        /// Form closing event handler
        /// </summary>
        /// <param Name="e">FormClosingEventArgs</param>
        private void DGenEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pending edits are committed first so the checks see them. Uncommitted data is
            // checked, then unsaved data, and each check cancels the close unless it returns
            // false, so a null result also keeps the form open.
            bsGenEdit.EndEdit();

            bool? bResult = false;
            bResult = UncommittedDataExists();
            if (bResult != false)
            {
                e.Cancel = true;
                return;
            }

            bsGenEdit.EndEdit();
            bResult = UnSavedDataExists();
            if (bResult != false)
            {
                e.Cancel = true;
                return;
            }

            // Except in ReportParameterEntry mode, the hosting form's result tells the opener
            // whether records were added during the session: OK if m_bAddDuringSession is set,
            // otherwise Cancel.
            if (FormEditMode != FormEditModes.ReportParameterEntry)
            {
                // for supporting popup new add events during window session
                if (m_bAddDuringSession)
                    this.ParentForm.DialogResult = System.Windows.Forms.DialogResult.OK;
                else
                    this.ParentForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            }

        }

        #endregion

    }
}
