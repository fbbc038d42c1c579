/*
 * Opens modal edit dialogs for a patient's family history and problem list, and handles validation
 * and trigger events for combo box, rich text box and regimen grid fields. Each edit method first
 * requires the iCare Editor or Package Manager key. It then takes a patient lock by record type
 * and builds a DGenEditForm whose RPC command strings carry '^' pieces and brace tokens. It shows
 * the form modally and refreshes the matching grid unless the dialog returns Cancel. Its finally
 * block releases the lock only when the lock was granted. The field handlers read their field
 * definition from a DataRow kept in the control's Tag, and use its CODE_TYPE, REQ_OPT, VALIDATION,
 * VALID_INPUT and CLEAR_FIELDS values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using GalvoZa.iCare.Authorization;

namespace GalvoZa.iCare
{
    public partial class DPatientView
    {

        #region Methods

        /// <summary>
        /// Provides access to editing the family history records.
        /// </summary>
        private void EditFamHx()
        {
            #region Qualify operation

            // Raise the security warning if necessary.
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey)
            {
                // The gate passes when the user holds either key. With neither key the user sees
                // this message and the method returns before any lock is requested.
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR)" +
                    " security key.", "Insufficient Access Rights",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            // Qualify the row selected state and associated content.
            if (ugdFamilyHistoryTab.Selected.Rows.Count == 0)
            {
                // An empty selection stops here. One or more selected rows go on to the per-row
                // checks, which may still refuse a mixed selection.
                MessageBox.Show("Please select at least one family history record to edit.");
                return;
            }
            // The loop below must leave strProcessingFHRIEN holding the single relative ID shared
            // by all selected rows. A failed check sets boolCanProceed to false and stores the
            // message to show.
            bool boolCanProceed = true;
            string strProcessingFHRIEN = string.Empty;
            string strErrorMessage = string.Empty;

            foreach (UltraGridRow row in ugdFamilyHistoryTab.Selected.Rows)
            {
                // The column test does not depend on the row. Inside the loop it ends the walk at
                // the first row, with its own message, when the grid has no FHRIEN column.
                if (ugdFamilyHistoryTab.DisplayLayout.Bands[0].Columns.IndexOf("FHRIEN") == -1)
                {
                    boolCanProceed = false;
                    strErrorMessage = "Unable to identify the Relative internal value.";
                    break;
                }
                // A row whose FHRIEN cell converts to an empty string cannot be tied to a
                // relative, so the walk stops at it.
                if (row.UGCToStr("FHRIEN").Length == 0)
                {
                    boolCanProceed = false;
                    strErrorMessage = "Relative internal value is missing for a selected row.";
                    break;
                }
                // The first row's ID becomes the reference value. For example, three rows with
                // FHRIEN 12, 12, 12 pass, because several rows of one relative are allowed. Rows
                // with 12 then 15 fail the comparison below.
                if (strProcessingFHRIEN.Length == 0)
                    strProcessingFHRIEN = row.UGCToStr("FHRIEN");
                else
                {
                    // A mismatch sets the flag without leaving the loop, so later rows are still
                    // compared. The outcome and the message stay the same.
                    if (strProcessingFHRIEN != row.UGCToStr("FHRIEN"))
                    {
                        boolCanProceed = false;
                        strErrorMessage = "Only one relative can be selected for edit at a time.";
                    }
                }
            }
            // Any failed check shows its stored message and returns before the lock is requested,
            // so nothing needs to be released.
            if (!boolCanProceed)
            {
                MessageBox.Show(strErrorMessage);
                return;
            }

            #endregion

            // The lock is requested for this patient's DFN under the "Family History" type. A
            // false result skips the whole edit. The same flag tells the finally block whether to
            // unlock.
            bool OKToSave = iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK RECORD BY TYPE", Patient.DFN.ToString(),
                        "Family History", string.Empty);
            // try/finally makes sure a granted lock is released even if building or showing the
            // form throws.
            try
            {
                if (OKToSave)
                {
                    #region Content definition

                    // The form runs in single-record mode. Its title adds the HRN in parentheses
                    // only when the patient has one.
                    DGenEditForm editForm = new DGenEditForm();
                    editForm.Text = "Edit Existing Family History Record - " + Patient.PatientName;
                    if (!String.IsNullOrEmpty(Patient.HRN))
                        editForm.Text = editForm.Text + " (" + Patient.HRN + ")";

                    editForm.GenEditControl.Patient = Patient;
                    editForm.GenEditControl.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;
                    editForm.GenEditControl.ExternalRPCText.FormType = "Family History Relations";
                    // Field definitions come from a display RPC keyed by form name. The filter
                    // string narrows that definition set to one VFILE_NUMBER.
                    editForm.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Family History Relations^O";
                    editForm.GenEditControl.ExternalRPCText.FieldDefinitionFilter = "VFILE_NUMBER='9000014.1'";
                    // The save and delete calls differ only in the transaction piece, A or D.
                    // {FHRIEN} is left as a brace token in the command text, not replaced here.
                    editForm.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE FAM HIST RELATIONS^" + Patient.DFN.ToString()
                        + "^A^{FHRIEN}";
                    editForm.GenEditControl.ExternalRPCText.DeleteDataCall = "BQI UPDATE FAM HIST RELATIONS^" + Patient.DFN.ToString()
                        + "^D^{FHRIEN}";
            
                    // All family history rows for the patient are loaded, then a row filter keeps
                    // only the chosen relative. The ID is inserted into the filter without quotes.
                    DataView dvFHistDisplay = iCareDocumentManager.Current.RPMSDataTable("BQI GET FAM HIST DISPLAY^"
                                + Patient.DFN.ToString(), "Fam HX Edit").DefaultView;
                    dvFHistDisplay.RowFilter = "FHRIEN = " + strProcessingFHRIEN;
                    // ToTable copies only the rows that pass the filter, so the form receives just
                    // this relative's records. The table is assigned before InitializeForm is
                    // called.
                    editForm.GenEditControl.FormDataTable = dvFHistDisplay.ToTable();
                    editForm.GenEditControl.InitializeForm();
                    editForm.GenEditControl.UltraToolbarMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.DGenEdit_UltraToolbarMain_ToolClick);
                    editForm.Size = new System.Drawing.Size(600, 550);

                    // The condition sub-grid is found by the control name FHRCND in the edit
                    // control's layout panel after InitializeForm, and is cast to
                    // MultipleItemEditor.
                    Controls.MultipleItemEditor conditionGrid = (Controls.MultipleItemEditor)editForm.GenEditControl.TableLayoutPanel.Controls["FHRCND"];
                    // The sub-grid's calls use the tokens {FHRIEN}, {DFN}, {TRANSTYPE} and
                    // {FHCIEN}. Its delete call fixes the transaction piece to D instead of using
                    // {TRANSTYPE}.
                    conditionGrid.ExternalRPCText.LoadDatatoEditCall = "BQI GET FAM HIST CONDITIONS^{FHRIEN}";
                    conditionGrid.ExternalRPCText.SaveDataCall = "BQI UPDATE FAM HIST CONDITIONS^{DFN}^{TRANSTYPE}^{FHRIEN}^{FHCIEN}";
                    conditionGrid.ExternalRPCText.DeleteDataCall = "BQI UPDATE FAM HIST CONDITIONS^{DFN}^D^{FHRIEN}^{FHCIEN}";
                    // The narrative column sizes to the visible rows. The date and provider
                    // columns are pinned by equal minimum and maximum widths (120 and 220).
                    // ResizeAllColumns then fits the layout to the grid width.
                    conditionGrid.UltraGrid.Rows.Band.Columns["FHCNAR"].AutoSizeMode = ColumnAutoSizeMode.VisibleRows;
                    conditionGrid.UltraGrid.Rows.Band.Columns["FHCDTM"].MaxWidth = 120;
                    conditionGrid.UltraGrid.Rows.Band.Columns["FHCDTM"].MinWidth = 120;
                    conditionGrid.UltraGrid.Rows.Band.Columns["FHCPRV"].MaxWidth = 220;
                    conditionGrid.UltraGrid.Rows.Band.Columns["FHCPRV"].MinWidth = 220;
                    conditionGrid.UltraGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                    conditionGrid.UltraGrid.ConvertLookupColumns(conditionGrid.SubDefDataTable);

                    // The handler is detached before it is attached again, so it runs once for
                    // each toolbar click.
                    editForm.GenEditControl.UltraToolbarMain.ToolClick -= new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(DGenEdit_UltraToolbarMain_ToolClick);
                    editForm.GenEditControl.UltraToolbarMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(DGenEdit_UltraToolbarMain_ToolClick);

                    #endregion

                    // Any result other than Cancel is treated as a possible change. The tab grid
                    // is tagged "Refresh" and reloaded. ugdFamilyHistory is only tagged here and
                    // is not reloaded in this method.
                    if (editForm.ShowDialog(this) != DialogResult.Cancel)
                    {
                        ugdFamilyHistoryTab.Tag = "Refresh";
                        RefreshFamilyHistoryTab();
                        ugdFamilyHistory.Tag = "Refresh";
                    }
                }
            }
            finally
            {
                // The unlock uses the same DFN and "Family History" type as the lock, and runs
                // only when the lock was granted.
                if (OKToSave)
                    iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK RECORD BY TYPE", Patient.DFN.ToString(),
                        "Family History", string.Empty);
            }
        }

        /// <summary>
        /// Provides editing to the entire problem list.
        /// </summary>
        private void EditProblemList()
        {
            #region Qualify operation

            // Raise the security warning if necessary.
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey)
            {
                // This is the same key gate as the other edit methods. It returns before any lock
                // is requested.
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR)" +
                    " security key.", "Insufficient Access Rights",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            #endregion

            // The lock type "Problem List" is the same string used by EditSelectedProblem and
            // NoActiveProblems.
            bool OKToSave = iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK RECORD BY TYPE", Patient.DFN.ToString(),
                        "Problem List", string.Empty);
            try
            {
                if (OKToSave)
                {
                    #region Content definition

                    // The nested initializers without "new" set properties on the GenEditControl
                    // and ExternalRPCText objects the form already owns, instead of replacing
                    // them. MultipleRecordAddEdit mode is used here because the whole list is
                    // edited at once.
                    DGenEditForm editForm = new DGenEditForm()
                        {
                            Text = "Edit Problem List",

                            GenEditControl =
                                {
                                    Patient = this.Patient,
                                    FormEditMode = DGenEdit.FormEditModes.MultipleRecordAddEdit,
                            
                                    ExternalRPCText =
                                        {
                                            FormType = "Problem List",
                                            FieldDefinitionCall = "BQI GET VFILE DISPLAY^Problem List^O",
                                            FieldDefinitionFilter = "VFILE_NUMBER = '9000011' AND NOT CODE = 'APCDFAC'",
                                        },
                                    }
                        };

                    // Unlike the single-record editors, no table is built here. The form receives
                    // a load call for the patient's full problem list, and FormDataTable is left
                    // null.
                    editForm.GenEditControl.ExternalRPCText.LoadDatatoEditCall = "BQI PATIENT PROBLEM LIST^" + Patient.DFN.ToString();
                    editForm.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE PROBLEM LIST^" + Patient.DFN.ToString()
                        + "^{TRANSTYPE}^{PBLIEN}";

                    // FormDataTable is cleared before InitializeForm, so the form has no prebuilt
                    // table to start from.
                    editForm.GenEditControl.FormDataTable = null;
                    editForm.GenEditControl.InitializeForm();

                    editForm.GenEditControl.UltraToolbarMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.DGenEdit_UltraToolbarMain_ToolClick);

                    #endregion

                    // Unless the dialog was cancelled, the problem grid is tagged and reloaded.
                    if (editForm.ShowDialog(this) != DialogResult.Cancel)
                    {
                        ugdProblemList.Tag = "Refresh";
                        RefreshProblems();
                    }
                }
            }
            finally
            {
                if (OKToSave)
                    iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK RECORD BY TYPE", Patient.DFN.ToString(),
                        "Problem List", string.Empty);
            }
        }

        /// <summary>
        /// Provides access to edit a single problem from the problems table of the group.
        /// </summary>
        private void EditSelectedProblem()
        {
            #region Qualify operation

            // Raise the security warning if necessary.
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey)
            {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR)" +
                    " security key.", "Insufficient Access Rights",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            // Qualify the row selected state and associated content.
            if (ugdProblemList.Selected.Rows.Count != 1)
            {
                MessageBox.Show("Please select a single problem to edit.");
                return;
            }

            UltraGridRow RowToEdit = ugdProblemList.Selected.Rows[0];

            string strEditPBLIEN = string.Empty;

            // When the grid has no PBLIEN column, the ID stays empty and the check below refuses
            // the edit.
            if (RowToEdit.Band.Columns.Exists("PBLIEN"))
                strEditPBLIEN = RowToEdit.UGCToStr("PBLIEN");

            if (string.IsNullOrEmpty(strEditPBLIEN))
            {
                MessageBox.Show("Unable to edit the selected problem due to problem with it's internal ID value.");
                return;
            }

            #endregion

            // The lock type matches the other problem-list methods, and the finally block below
            // releases it only when it was granted.
            bool OKToSave = iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK RECORD BY TYPE", Patient.DFN.ToString(),
                        "Problem List", string.Empty);
            try
            {
                if (OKToSave)
                {
                    #region Content definition

                    DGenEditForm editForm = new DGenEditForm();
                    editForm.Text = "Edit Problem List - " + Patient.PatientName;
                    if (!String.IsNullOrEmpty(Patient.HRN))
                        editForm.Text = editForm.Text + " (" + Patient.HRN + ")";

                    editForm.GenEditControl.Patient = Patient;
                    editForm.GenEditControl.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;
                    editForm.GenEditControl.ExternalRPCText.FormType = "Problem List";
                    editForm.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Problem List^O";
                    editForm.GenEditControl.ExternalRPCText.FieldDefinitionFilter = "VFILE_NUMBER = '9000011' AND NOT CODE = 'APCDFAC'";
                    // {TRANSTYPE} and {PBLIEN} stay as brace tokens in the save call.
                    editForm.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE PROBLEM LIST^" + Patient.DFN.ToString()
                        + "^{TRANSTYPE}^{PBLIEN}";
            
                    // The whole problem list is fetched again, then filtered to the selected ID.
                    // The ID is quoted, so it is compared as a string literal.
                    DataView dvProblemDisplay = iCareDocumentManager.Current.RPMSDataTable("BQI PATIENT PROBLEM LIST^"
                                + Patient.DFN.ToString(), "Problem Edit").DefaultView;
                    dvProblemDisplay.RowFilter = "PBLIEN = '" + strEditPBLIEN + "'";
                    // Zero or several matching rows show a reload hint. The form is then built
                    // from whatever rows the filter kept.
                    if (dvProblemDisplay.Count != 1)
                    {
                        MessageBox.Show("There was a problem opening this problem from the list.  Please reload the problem list and" +
                            " try again.");
                    }
                    editForm.GenEditControl.FormDataTable = dvProblemDisplay.ToTable();
                    editForm.GenEditControl.InitializeForm();
                    editForm.GenEditControl.UltraToolbarMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.DGenEdit_UltraToolbarMain_ToolClick);
                    editForm.Size = new System.Drawing.Size(600, 550);

                    // The notes sub-grid is found by the name PBLNOTES. Its delete call reuses the
                    // note update RPC with an extra piece, PBNTNB=@.
                    Controls.MultipleItemEditor notesGrid = (Controls.MultipleItemEditor)editForm.GenEditControl.TableLayoutPanel.Controls["PBLNOTES"];
                    notesGrid.ExternalRPCText.LoadDatatoEditCall = "BQI PATIENT PROBLEM NOTES^{PBLIEN}";
                    notesGrid.ExternalRPCText.SaveDataCall = "BQI UPDATE PROBLEM NOTE^{PBLIEN}^{PBNIEN}";
                    notesGrid.ExternalRPCText.DeleteDataCall = "BQI UPDATE PROBLEM NOTE^{PBLIEN}^{PBNIEN}^PBNTNB=@";

                    // Lookup columns are converted using the sub-grid's definition table before
                    // the column layout below is applied.
                    notesGrid.UltraGrid.ConvertLookupColumns(notesGrid.SubDefDataTable);
                    // The note date and user columns are read-only. The narrative column
                    // auto-sizes, and the other three columns are pinned at 100, 120 and 200
                    // pixels.
                    notesGrid.UltraGrid.Rows.Band.Columns["PBNDT"].CellActivation = Activation.NoEdit;
                    notesGrid.UltraGrid.Rows.Band.Columns["PBNUSR"].CellActivation = Activation.NoEdit;
                    notesGrid.UltraGrid.Rows.Band.Columns["PBNNAR"].AutoSizeMode = ColumnAutoSizeMode.VisibleRows;
                    notesGrid.UltraGrid.Rows.Band.Columns["PBNTNB"].MaxWidth = 100;
                    notesGrid.UltraGrid.Rows.Band.Columns["PBNTNB"].MinWidth = 100;
                    notesGrid.UltraGrid.Rows.Band.Columns["PBNDT"].MaxWidth = 120;
                    notesGrid.UltraGrid.Rows.Band.Columns["PBNDT"].MinWidth = 120;
                    notesGrid.UltraGrid.Rows.Band.Columns["PBNUSR"].MaxWidth = 200;
                    notesGrid.UltraGrid.Rows.Band.Columns["PBNUSR"].MinWidth = 200;
                    notesGrid.UltraGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

                    // The pending grid sorts by APCDSTAT first and then by APCDDTE. The false
                    // argument makes both sorts ascending.
                    editForm.GenEditControl.PendingDataGrid.Rows.Band.SortedColumns.Add("APCDSTAT", false);
                    editForm.GenEditControl.PendingDataGrid.Rows.Band.SortedColumns.Add("APCDDTE", false);

                    #endregion

                    if (editForm.ShowDialog(this) != DialogResult.Cancel)
                    {
                        ugdProblemList.Tag = "Refresh";
                        RefreshProblems();
                    }
                }
            }
            finally
            {
                if (OKToSave)
                    iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK RECORD BY TYPE", Patient.DFN.ToString(),
                        "Problem List", string.Empty);
            }
        }

        /// <summary>
        /// Generates a string for the passed control object for use in building a validation string.
        /// </summary>
        private string GetControlValue(Control ctrl)
        {

            // The control's Tag must be its field definition DataRow. CODE_TYPE chooses both the
            // cast and how the value is read: X and N read a TextBox, W a RichTextBox, C a
            // ComboBox's selected value, T a LabelLookup or ComboBox, and D a date editor. Other
            // codes return an empty string.
            switch (((DataRow)ctrl.Tag).RowToValStr( "CODE_TYPE"))
            {
                case "X":
                case "N":
                    return ((TextBox)ctrl).Text;
                case "W":
                    return ((RichTextBox)ctrl).Text;
                // A combo box with no selected value breaks out of the switch and falls through to
                // the empty string at the end.
                case "C":
                    if (((ComboBox)ctrl).SelectedValue != null)
                    {
                        return ((ComboBox)ctrl).SelectedValue.ToString();
                    }
                    break;
                // The exact-type checks match only LabelLookup and ComboBox themselves, not
                // subclasses. Any other control type ends up returning an empty string.
                case "T":
                    if (ctrl.GetType() == typeof(LabelLookup))
                    {
                        if (((LabelLookup)ctrl).KeyValue == null)
                        {
                            return string.Empty;
                        }
                        return ((LabelLookup)ctrl).KeyValue;
                    }
                    if (ctrl.GetType() == typeof(ComboBox))
                    {
                        if (((ComboBox)ctrl).SelectedValue == null)
                        {
                            return string.Empty;
                        }
                        if (((ComboBox)ctrl).SelectedValue.ToString() == null)
                        {
                            return string.Empty;
                        }
                        return ((ComboBox)ctrl).SelectedValue.ToString();
                    }
                    break;
                // A date editor with a value is formatted with the date-time format when the
                // definition's CODE contains "DATETIME", and with the date format otherwise.
                case "D":
                    if (((UltraDateTimeEditor)ctrl).Value != null)
                    {
                        if (((DataRow)ctrl.Tag).RowToValStr("CODE").Contains("DATETIME"))
                        {
                            return ((UltraDateTimeEditor)ctrl).DateTime.ToString(iCareUtilities.DateTimeDispFormat());
                        }
                        return ((UltraDateTimeEditor)ctrl).DateTime.ToString(iCareUtilities.DateDispFormat());
                    }
                    break;
            }
            // This empty result also covers null selections, null date values and unknown code
            // types, so callers treat all of them as a missing value.
            return string.Empty;
        }

        /// <summary>
        /// Provides actions for the OnValidating event of the antiretroviral regimen changes problem grid.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e">Supporting information for the triggered event.</param>
        private void mieARVStability_Validating(object sender, CancelEventArgs e)
        {
            // The sender is the regimen grid editor being validated, so the handler relies on
            // being attached only to MultipleItemEditor controls.
            Controls.MultipleItemEditor mieRegimenStability = (Controls.MultipleItemEditor)sender;

            // Create a local instance of the data table.
            DataTable dtEditGrid = null;
            // The grid may be bound to a DataTable or to a DataView over one. With any other
            // source type, dtEditGrid stays null and no row is checked.
            if (mieRegimenStability.UltraGrid.DataSource.GetType() == typeof(DataTable))
                dtEditGrid = (DataTable)mieRegimenStability.UltraGrid.DataSource;
            else
            {
                if (mieRegimenStability.UltraGrid.DataSource.GetType() == typeof(DataView))
                    dtEditGrid = ((DataView)mieRegimenStability.UltraGrid.DataSource).Table;
            }

            // Define a container name variable to which the form data table is linked.
            //  Assume the form table is the name of the holding container.
            string strTableName = mieRegimenStability.Name;

            // Test the owning control name for a label convention.
            Control ownerControl = GetControl(pnlRegDataFill, "lbl" + strTableName);
            // The label convention maps the editor to its dictionary table. For example, a label
            // "lblX" with the text "Regimen:" drops the last character, giving the table name
            // "Regimen".
            if (ownerControl != null)
            {
                // The control has a label, so take the first 'n-1' characters to
                //  identify the target container.
                strTableName = ownerControl.Text.Substring(0, ownerControl.Text.Length - 1);
            }

            DataRow dtRowTag = (DataRow)mieRegimenStability.Tag;

            if (dtEditGrid != null)
            {
                // Iterate through the collection of Added or Modified rows, attempting to match the antiretroviral 
                //  stability value in each updated row to the lookup collection.  If matching and the value matches
                //  the 'NOT CHANGED' flag (N), then qualify the comment field to contain a value.
                foreach (DataRow row in dtEditGrid.Rows)
                {
                    // Only added or modified rows are checked. Unchanged and deleted rows are
                    // skipped.
                    if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                    {
                        // Obtain the data dictionary for the table, to locate the two fields of interest.
                        foreach (DataRow def in m_dsPatientView.Tables[strTableName].Rows)
                        {
                            // The rule applies only if the dictionary table for this grid contains
                            // a BKMHSRG definition. It then fires for rows whose BKMHSRG value is
                            // "N".
                            if (def.RowToValStr("CODE") == "BKMHSRG" && row.RowToValStr("BKMHSRG") == "N")
                            {
                                if (row.RowToValStr("BKMHSCOM").Length == 0)
                                {
                                    string strErrorMessage = "";
                                    // The grid rows are searched for the one whose ListObject
                                    // wraps this DataRow. That row receives a BKMHSCOM column
                                    // error and becomes the active row, so the user sees the
                                    // missing comment.
                                    foreach (UltraGridRow editedRow in mieRegimenStability.UltraGrid.Rows)
                                    {
                                        DataRowView dataRowView = (DataRowView)editedRow.ListObject;
                                        if (row.Equals(dataRowView.Row))
                                        {
                                            strErrorMessage = "A comment is required when Regimen is Not Changed";
                                            ((DataRowView)editedRow.ListObject).Row.SetColumnError("BKMHSCOM", strErrorMessage);
                                            mieRegimenStability.UltraGrid.ActiveRow = editedRow;
                                            break;
                                        }
                                    }
                                    // Cancelling validation keeps focus in the grid until each "N"
                                    // row has a comment.
                                    e.Cancel = true;
                                }
                                else
                                {
                                    // Once a comment is present, any earlier BKMHSCOM error on
                                    // that row is cleared.
                                    foreach (UltraGridRow editedRow in mieRegimenStability.UltraGrid.Rows)
                                    {
                                        DataRowView dataRowView = (DataRowView)editedRow.ListObject;
                                        if (row.Equals(dataRowView.Row))
                                        {
                                            ((DataRowView)editedRow.ListObject).Row.SetColumnError("BKMHSCOM", null);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Provides access to indicate that there are no problems in the list meeting the criteria, and appends a note.
        /// </summary>
        private void NoActiveProblems()
        {
            #region Qualify operation

            // Raise the security warning if necessary.
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey)
            {
                // This is the same key gate as the other edit methods, before any lock is
                // requested.
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR)" +
                    " security key.", "Insufficient Access Rights",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            #endregion

            // This shares the "Problem List" lock type, so the unlock in the finally block mirrors
            // the lock.
            bool OKToSave = iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK RECORD BY TYPE", Patient.DFN.ToString(),
                        "Problem List", string.Empty);
            try
            {
                if (OKToSave)
                {
                    #region Content definition

                    // The form runs in single-record mode using the "No Active Problems" field
                    // definitions. No definition filter and no load call are set.
                    DGenEditForm editForm = new DGenEditForm()
                    {
                        Text = "No Active Problems",

                        GenEditControl =
                            {
                                Patient = this.Patient,
                                FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit,
                            
                                ExternalRPCText =
                                    {
                                        FormType     = "Problem List",
                                        FieldDefinitionCall = "BQI GET VFILE DISPLAY^No Active Problems^O",
                                    },
                                }
                    };

                    // The save call carries only the patient DFN, with no record ID or transaction
                    // token.
                    editForm.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE NO ACTIVE PRB^" + Patient.DFN.ToString();

                    // No prebuilt table is given before InitializeForm, so the form starts without
                    // existing data.
                    editForm.GenEditControl.FormDataTable = null;
                    editForm.GenEditControl.InitializeForm();

                    editForm.GenEditControl.UltraToolbarMain.ToolClick += this.DGenEdit_UltraToolbarMain_ToolClick;
                    // The form is shorter than the other editors, at 600 by 250.
                    editForm.Size = new System.Drawing.Size(600, 250);
                    #endregion

                    // Unless the dialog was cancelled, the problem grid is tagged and reloaded, so
                    // the saved entry can show in the list.
                    if (editForm.ShowDialog(this) != DialogResult.Cancel)
                    {
                        ugdProblemList.Tag = "Refresh";
                        RefreshProblems();
                    }
                }
            }
            finally
            {
                if (OKToSave)
                    iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK RECORD BY TYPE", Patient.DFN.ToString(),
                        "Problem List", string.Empty);
            }
        }

        /// <summary>
        /// Provides the OnSelectedIndexChanged behavior to all combo boxes.
        /// </summary>
        void OnComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The wait cursor is set before the lookups, tooltip search and trigger processing
            // below.
            Cursor.Current = Cursors.WaitCursor;
            ComboBox cmb = (ComboBox)sender;

            //-- Get the record of the combobox that triggered this event
            DataRowView cmbRow = ((DataRowView)cmb.SelectedItem);
            // A combo box with nothing selected returns before any help text, field clearing or
            // trigger work.
            if (cmbRow == null)
                return;

            DataTable cmbTable = cmbRow.Row.Table;

            string iHelpText = string.Empty;
            string helpContext = string.Empty;

            // The help columns CHOICE_HELP and HELP_ASSOC are read only when the choice table has
            // a CHOICE_CODE column. Without it, helpContext stays empty and the tooltip search is
            // skipped.
            if (cmbTable.Columns.Contains("CHOICE_CODE"))
            {
                iHelpText = cmbRow["CHOICE_HELP"].ToString();
                helpContext = cmbRow["HELP_ASSOC"].ToString();
            }

            // The search goes three levels deep: expandable group boxes, then their layout panels,
            // then each field control. The break ends only the innermost loop, so other panels are
            // still searched.
            if (helpContext != string.Empty)
            {
                foreach (Control zControl in pnlRegDataFill.Controls)
                {
                    if (zControl.GetType() == typeof(DBUltraExpandableGroupBox))
                    {
                        foreach (Control subControl in ((DBUltraExpandableGroupBox)zControl).Panel.Controls)
                        {
                            if (subControl.GetType() == typeof(DBLayoutPanel))
                            {
                                foreach (Control choiceControl in ((DBLayoutPanel)subControl).Controls)
                                {
                                    if (choiceControl.Tag != null && choiceControl.Name == helpContext)
                                    {
                                        //-- Set the Tooltip to the data of the choice coding
                                        ttpRegister.SetToolTip(choiceControl, iHelpText);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // CLEAR_FIELDS from the combo's definition row is passed to ClearFields when the
            // selection changes.
            if (cmb.Tag != null && cmb.Tag.GetType() == typeof(DataRow))
            {
                ClearFields(((DataRow)cmb.Tag).RowToValStr("CLEAR_FIELDS"));
            }

            DataRow drTag = null;
            if (cmb.Tag.GetType() == typeof(DataRow))
            {
                drTag = (DataRow)cmb.Tag;
            }

            if (drTag == null)
                return;

            // Triggers run only when GetTriggerTable returns a table for this definition row. A
            // null result ends the handler.
            DataTable myDataTable = GetTriggerTable(drTag);
            if (myDataTable == null)
                return;

            ProcessTriggers(myDataTable);
        }

        /// <summary>
        /// Provides the OnValidating behavior to all combo boxes.
        /// </summary>
        void OnComboBox_Validating(object sender, CancelEventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            DataRow drTag = (DataRow)cmb.Tag;
            // REQ_OPT "R" marks a required field. A null or empty selected value sets the error
            // and cancels validation before any RPC is built.
            if (drTag.RowToValStr("REQ_OPT") == "R")
            {
                if (cmb.SelectedValue == null || string.IsNullOrEmpty(cmb.SelectedValue.ToString()))
                {
                    errorProvider1.SetError(cmb, "A value is required in this field");
                    e.Cancel = true;
                    return;
                }
            }
            errorProvider1.SetError(cmb, null);
            // VALIDATION holds a ';' separated list of field names whose values are sent together
            // for server checking.
            if (!string.IsNullOrEmpty(drTag.RowToValStr("VALIDATION")))
            {
                //-- Build the validation string
                StringBuilder validationString = new StringBuilder("BQI VFILE DATA VALIDATION^");
                // The command is the validation RPC name, then the VFILE_NUMBER piece, then the
                // name=value pairs.
                validationString.Append(drTag.RowToValStr("VFILE_NUMBER") + "^");
                string[] validationList = drTag.RowToValStr("VALIDATION").Split(';');
                int i = 0;
                string msgstring = String.Empty;
                foreach (string sValidate in validationList)
                {
                    // The pairs are separated by the 0x1C character. For VALIDATION "A;B" with
                    // values 1 and 2 this yields "A=1", 0x1C, "B=2" after the VFILE piece.
                    if (i > 0) //-- After the first element, add a delimiter
                        validationString.Append('\x001c');
                    // A field with no control on the panel falls back to a hidden field value.
                    // Then zControl is null and the message lines below use the field name.
                    Control zControl = GetControl(pnlRegDataFill, sValidate);
                    string validateData = string.Empty;
                    if (zControl != null)
                    {
                        validateData = GetControlValue(zControl);
                    }
                    else
                    {
                        validateData = GetHiddenFieldValue(sValidate);
                    }
                    // Each field with an empty value has its display name added to msgstring. A
                    // field without a control is named by its own field name.
                    if (string.IsNullOrEmpty(validateData))
                    {
                        string displayName = zControl != null ? ((DataRow)zControl.Tag).RowToValStr("DISPLAY_COLUMN") : sValidate;
                        if (i == 0)
                        {
                            msgstring = "Please enter values for the following fields: "+ displayName;
                        }
                        else
                        {
                            msgstring = msgstring + "," + displayName;
                        }
                    }
                    validationString.Append(sValidate + "=" + validateData);
                    i++;
                }
                // Any empty field sets the error and cancels validation before the RPC is called.
                if (msgstring != string.Empty)
                {
                    errorProvider1.SetError(cmb, msgstring);
                    e.Cancel = true;
                    return;
                }

                errorProvider1.SetError(cmb, null);

                //-- Only call the RPC if the valid input value is set
                if (!string.IsNullOrEmpty(drTag.RowToValStr("VALID_INPUT")))
                {
                    DataTable dt = DocManager.RPMSDataTable(validationString.ToString(), "dtValidate");
                    // Exactly one result row is expected. Zero rows or several rows are treated as
                    // a validation failure.
                    if (dt.Rows.Count != 1)
                    {
                        errorProvider1.SetError(cmb, "There was a problem validating the value in this field");
                        e.Cancel = true;
                        return;
                    }
                    errorProvider1.SetError(cmb, null);
                    var qqq = dt.Rows[0];

                    // RESULT "1" passes. Otherwise the error text is the server's MSG, or the
                    // combo's tooltip when MSG is empty, or a generic text when both are empty.
                    if (qqq.RowToValStr("RESULT") == "1")
                    {
                        errorProvider1.SetError(cmb, null);
                        return;
                    }
                    if (qqq.RowToValStr("MSG") != "")
                    {
                        errorProvider1.SetError(cmb, qqq.RowToValStr("MSG"));
                    }
                    else
                    {
                        errorProvider1.SetError(cmb, ttpRegister.GetToolTip(cmb) == string.Empty ? "RPMS validation failed." : ttpRegister.GetToolTip(cmb));
                    }
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Provides the OnKeyDown behavior to all rich text box controls.
        /// </summary>
        void OnRichTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '^' separates the pieces of the RPC command strings used in this class, so it is
            // blocked as a typed character.
            if (e.KeyChar == '^')
            {
                e.Handled = true;
            }
            // Enter is consumed as well, so pressing it inserts no line break from the keyboard.
            if (e.KeyChar == '\r') //' Carriage return; if src = char CR, do...
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Provides the OnTextChanged behavior to all rich text box controls.
        /// </summary>
        void OnRichTextBox_TextChanged(object sender, EventArgs e)
        {
            ((RichTextBox)sender).Modified = true;
        }

        /// <summary>
        /// Provides the OnValidated behavior to all rich text box controls.
        /// </summary>
        void OnRichTextBox_Validated(object sender, EventArgs e)
        {
            RichTextBox rtb = ((RichTextBox)sender);
            // Modified is set by the TextChanged handler and works as a dirty flag. It is reset
            // first, so validating again without new edits does not rerun clearing or triggers.
            if (rtb.Modified)
            {
                rtb.Modified = false;
                if (rtb.Tag != null && rtb.Tag.GetType() == typeof(DataRow))
                {
                    // After an edit, the fields named in CLEAR_FIELDS are cleared before triggers
                    // run, in the same order as the combo box handler.
                    ClearFields(((DataRow)rtb.Tag).RowToValStr("CLEAR_FIELDS"));
                }

                DataRow drTag = null;
                if (rtb.Tag.GetType() == typeof(DataRow))
                {
                    drTag = (DataRow)rtb.Tag;
                }

                if (drTag == null)
                    return;

                // The same trigger path as the combo box handler is used. A definition row without
                // a trigger table ends the handler.
                DataTable myDataTable = GetTriggerTable(drTag);
                if (myDataTable == null)
                    return;

                ProcessTriggers(myDataTable);
            }
        }

        #endregion

    }
}
