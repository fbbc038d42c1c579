/*
 * Routes the patient view's toolbar clicks, shortcut keys and search-box keystrokes to the actions
 * of each tab, and drives two print jobs. The rich-text print job shares intCheckPrint and
 * intCurrentPage across its BeginPrint, PagePrinting, PrintPage, footer and EndPrint handlers. It
 * reads the control to print from uprintDocument.PageBody.Tag, which the register Print and Print
 * Preview tools set first. The visit record job fills lines in BeginPrint and walks through them
 * with linesPrinted across PrintPage calls. Register editing keeps its working tables in
 * m_dsPatientView, where the Save tool later commits, validates and sends them.
 */
using System;
using GalvoZa.iCare;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using GalvoZa.iCare.Reports;
using Infragistics.Win.UltraWinChart;
using GalvoZa.iCare.Documentation;
using GalvoZa.iCare.Documentation.Glossaries;
using GalvoZa.iCare.Authorization;

namespace GalvoZa.iCare
{
    public partial class DPatientView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only keystrokes in the patient search box are acted on; keys typed into any other
        /// toolbar tool pass through untouched.
        /// </summary>
        private void utbmPatientMain_ToolKeyPress(object sender, ToolKeyPressEventArgs e)
        {
            if (e.Tool.Key == "txtPatientSearch")
            {
                
                // Enter either starts a quick search or warns about an empty box, and in both
                // cases marks the key handled so the toolbar does no further processing of it.
                if (e.KeyChar == '\r') //Enter
                {
                    string srchData = ((TextBoxTool)this.utbmPatientMain.Tools["txtPatientSearch"]).Text;
                    if (srchData != "")
                    {
                        // The search runs through the main document manager, with this form passed
                        // as the caller.
                        iCareDocumentManager.DiCareMain.QuickSearch(srchData, this);
                    }
                    else
                    {
                        MessageBox.Show(this, "Please enter search text, before clicking the Find button.");
                    }
                    e.Handled = true;
                }
                // A typed period is marked handled, so it never appears in the search text.
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                }
            }
        }

        #region Tools Click Handling
        /// <summary>
        /// Only "Add Event" breaks out of the switch to reach the event-entry code below; every
        /// other listed key returns after its action, and unknown keys do nothing. Adding an event
        /// needs the editor or package manager key, and without either the user is told and no
        /// editor opens.
        /// </summary>
        private void utbmPCC_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Add Event":
                    if (!(AuthService.CurrentUserHasEditorKey || AuthService.CurrentUserHasPackageManagerKey))
                    {
                        MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.",
                                        "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    break;
                case "Reset View":
                    ResetPCCView();
                    return;
                case "Add Chart Review":
                    AddChartReview();
                    return;
                case "Graph It!":
                    GraphIt();
                    return;
                default:
                    return;
            }

            // Add a new event.
            Cursor.Current = Cursors.WaitCursor;
            // The event type is the "Column1" field of the row behind cboType's selected item,
            // handed to the editor as a string.
            DataRowView dvType = (DataRowView)cboType.SelectedItem;
            // Upgrade the functionality to utilize the new CORE API, and RPMS connection manager.
            var NewPatientDocument = new Model.PtDocument(Patient.DFN);
            // A new patient document is built and loaded for the current patient before the dialog
            // opens, so the editor starts from freshly loaded data.
            NewPatientDocument.Load(Patient.DFN);
            DPccEdit dl = new DPccEdit(this.DocManager, NewPatientDocument, dvType["Column1"].ToString());
            var response = dl.ShowDialog(this);
            // Any result other than OK leaves the view as it was, with no refresh and no chart
            // review prompt.
            if (response != DialogResult.OK)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            RefreshPCCView();
            // The chart review prompt appears only while the add-note button is enabled, and its
            // default button is Cancel, so pressing Enter skips the review.
            if (this.ubtnAddNote.Enabled && MessageBox.Show("Do you wish to add a Chart Review Visit at this time?",
                                                            "Add Chart Review?",
                                                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                                                            == DialogResult.OK)
            {
                AddChartReview();
            }
        }

        /// <summary>
        /// Setting Cancel stops the toolbar from running the shortcut's tool. Delete is held back
        /// while the search box is being edited, so the key edits the search text instead of
        /// deleting a problem, and it is also held back on every tab other than Problems.
        /// </summary>
        private void utbmProbList_BeforeShortcutKeyProcessed(object sender, BeforeShortcutKeyProcessedEventArgs e)
        {
            // Shortcut key is only relevant if this is process is in the patient search/ emedical record tab.
            if (e.Tool.ShortcutResolved == Shortcut.Del)
            {
                if (((TextBoxTool)this.utbmPatientMain.Tools["txtPatientSearch"]).IsInEditMode ||
                    this.utcPatientView.SelectedTab.Key != "Problems")
                {
                    ((System.ComponentModel.CancelEventArgs)(e)).Cancel = true;
                }
            }
            // F2 and F3 are allowed only while the Problems tab is selected.
            if (e.Tool.ShortcutResolved == Shortcut.F2 || 
                e.Tool.ShortcutResolved == Shortcut.F3)
            {
                if (this.utcPatientView.SelectedTab.Key != "Problems") 
                    ((System.ComponentModel.CancelEventArgs)(e)).Cancel = true;
            }
        }
        /// <summary>
        /// Dispatches problem list tools by key; keys not listed fall through and nothing happens.
        /// </summary>
        private void utbmProbList_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key.ToString())
            {
                case "Reset View":
                    ResetProbListView();
                    break;
                case "Edit Problem List":
                    EditProblemList();
                    break;
                case "Add Problem":
                    AddProblem();
                    break;
                case "Edit Problem":
                    EditSelectedProblem();
                    break;
                case "Problem List Reviewed":
                    ProblemListReviewed();
                    break;
                case "No Active Problems":
                    NoActiveProblems();
                    break;
                case "Delete Problem":
                    DeleteSelectedProblem();
                    break;
            }
        }

        #region Registers Tab
        /// <summary>
        /// The register name is read from the selected register row before the switch, because
        /// Save, Glossary and the default report case all depend on it.
        /// </summary>
        private void utbmRegData_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Get the current filter.
            string regname = ((DataRowView)this.cboRegisters.SelectedItem)["REGISTER"].ToString();

            // Handle the selected tool.
            switch (e.Tool.Key)
            {
                // Save runs in a fixed order: confirm, commit bound edits, commit grid edits,
                // validate, mark the row, send it, then reload the register so the form shows the
                // stored values.
                case "Save":
                    // get confirmation
                    if (MessageBox.Show("This Care Mgmt data will be saved to the patient's Care Mgmt record in RPMS.\n\n" +
                        "Do you want to continue?", "Confirm save to Care Mgmt", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                        return;
                    }
                    // EndEdit pushes the bound controls' pending values into the current row
                    // before anything is checked.
                    this.bsRegData.EndEdit();

                    // Close editor in edit mode in multi-selects
                    foreach (Control cntl in pnlRegDataFill.Controls)
                    {
                        // Walks expandable group boxes, then their layout panels, then the
                        // multiple-item editors inside them, so a grid cell still in edit mode is
                        // written to its data. The checks compare exact types, so subclasses of
                        // these controls are not visited.
                        if (cntl.GetType() == typeof(DBUltraExpandableGroupBox))
                        {
                            foreach (Control cntl1 in ((DBUltraExpandableGroupBox)cntl).Panel.Controls)
                            {
                                if (cntl1.GetType() == typeof(DBLayoutPanel))
                                {
                                    foreach (Control cntl2 in cntl1.Controls)
                                    {
                                        if (cntl2.GetType() == typeof(Controls.MultipleItemEditor))
                                        {
                                            ((Controls.MultipleItemEditor)cntl2).UltraGrid.UpdateData();
                                        }
                                    }
                                }
                            }

                        }
                    }
                    // call validate to update display
                    if (!this.ValidateChildren())
                    {
                        // A failed validation stops the save before the row is marked, leaving the
                        // error icons for the user to correct.
                        MessageBox.Show("Validation failed - please correct fields with error icons");
                        return;
                    }
                    // evaluate fail, fix, and get row into table format
                    ((DataRowView)this.bsRegData.Current).Row["VALIDATED"] = "Y";
                    // The row is sent with VALIDATED set to "Y", and the register is then reloaded
                    // by its name.
                    SaveRegDataToRPMS();
                    RefreshRegisterData(regname);
                    
                    break;
                case "Glossary":
                    // Three registers have their own glossary pages; any other register name opens
                    // the shared care management glossary variant keyed by that name.
                    switch (regname)
                    {
                        // These have specialized glossaries.
                        case "HIV Management System":
                            DocumentationService.ShowDocumentation<GlossaryHMSRegister>();
                            break;
                        case "Asthma":
                            DocumentationService.ShowDocumentation<GlossaryAsthma>();
                            break;
                        case "DM Audit":
                            DocumentationService.ShowDocumentation<GlossaryDMAudit>();
                            break;
                        default:
                            DocumentationService.ShowDocumentationVariant<VariantGlossaryCareMgmtGroup>(regname);
                            break;
                    }
                    break;
                case "Print":
                    //Print Data
                    // 2017-05-04 The object on the page body is the richtext, not the patient data.
                    uprintDocument.PageBody.Tag = rtbpRegMain;
                    // The print dialog chooses the printer and page range that the uprintDocument
                    // handlers read. The audit entry is written only when the user confirms with
                    // OK and Print has been called.
                    dlgPrint.Document = uprintDocument;
                    if (dlgPrint.ShowDialog(this) == DialogResult.OK)
                    {
                        uprintDocument.Print();
                        // Audit the printing of the patient's documentation.
                        iCareUtilities.WriteToAuditLog("P",
                                                       "P",
                                                       "iCare, Patient View, Care Mgmt ",
                                                       Patient.DFN.ToString());
                    }
                    break;
                // Printing from this preview goes through udlgPrintPreview_Printing, which shows
                // the print dialog again before any page is sent.
                case "Print Preview":
                    //Print Preview
                    udlgPrintPreview.Document = uprintDocument;
                    // 2017-05-04 The object on the page body is the richtext, not the patient data.
                    uprintDocument.PageBody.Tag = rtbpRegMain;
                    ((Form)udlgPrintPreview).ShowDialog();
                    break;
                // The search dialog is shown over the register rich text box, the same control
                // that printing uses.
                case "Find":
                    // 2017-05-04 The object on the page body is the richtext, not the patient data.
                    m_dstSearchText.ShowMe(rtbpRegMain);
                    break;
                case "Refresh":
                    RefreshRegisterMain();
                    break;
                default:
                    // Any other tool is treated as a report entry: a tool whose shared Tag holds a
                    // DataRow shows that report for the current patient, and a tool without a Tag
                    // does nothing.
                    if (e.Tool.SharedProps.Tag != null) // Display the CPRS-like report if it exists
                    {
                        DataRow dr = (DataRow)e.Tool.SharedProps.Tag;
                        DisplayReport(Patient.DFN.ToString(), dr);
                    }
                    break;
            }
        }

        private void utbmRegisters_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Enter":
                    // User wants to edit the register
                    try
                    {
                        // Nothing happens unless a register is selected, and users without the
                        // editor or package manager key are stopped before any lock is attempted.
                        if (cboRegisters.SelectedIndex != -1)
                        {

                            DataTable dtRO;
                            bool blReadOnly = false;
                            DataTable dtRegisterData;
                            string regname = ((DataRowView)this.cboRegisters.SelectedItem)["REGISTER"].ToString();
                            if (!AuthService.CurrentUserHasEditorKey &&
                                !AuthService.CurrentUserHasPackageManagerKey)
                            {
                                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.",
                                                "Insufficient Access Rights",
                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            // A failed patient lock does not stop entry; the register opens
                            // read-only instead, so the data can still be viewed while another
                            // holder keeps the lock.
                            if (!iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK PATIENT BY REGISTER",
                                                                                 Patient.DFN.ToString(),
                                                                                 regname, "0"))
                            {
                                blReadOnly = true;
                            }
                            // Once entered, both Enter tools are hidden and the register's main
                            // tool and tab control are enabled.
                            this.utbmRegisters.Tools["Enter"].SharedProps.Visible = false;
                            this.utbmPatientMain.Tools["RegEnterData"].SharedProps.Visible = false;

                            this.utbmPatientMain.Tools["RegMain"].SharedProps.Enabled = true;
                            utcRegisters.Enabled = true;

                            string[] ssDfn = { Patient.DFN.ToString() };

                            // Get Data
                            dtRegisterData = iCareDocumentManager.Current.RPMSDataTable("BQI GET REG DATA BY PATIENT" + '^' + ssDfn[0] + '^' + regname, "RegisterData");
                            // The copy is taken before separators are stripped, so dtRO keeps the
                            // values exactly as returned and is passed to RefreshRegisterForm
                            // alongside the edited table.
                            dtRO = dtRegisterData.Copy();
                            // Get rid of the field separator character if any, so decimals on validate remain
                            foreach (DataColumn dc in dtRegisterData.Columns)
                            {
                                string strval = iCareUtilities.RowToValStr(dtRegisterData.Rows[0], dc.ColumnName);
                                // For a value holding the U+001C separator, only the text before
                                // the first separator is kept, so "A<sep>B" becomes "A". Only the
                                // first row is read and changed.
                                if (strval.Contains('\u001C'.ToString()))
                                {
                                    string[] strstr = strval.Split('\u001C');
                                    dtRegisterData.Rows[0][dc.ColumnName] = strstr[0];
                                }
                            }
                            // Get the fields' definition.
                            if (m_dsPatientView.Tables.IndexOf("Register Params") == -1)
                            {
                                DataTable dtVFiles = iCareDocumentManager.Current.RPMSDataTable("BQI GET VFILE DISPLAY" + '^' + regname + "^R", "RegisterParams");
                                // The filter keeps rows whose VFILE_NAME equals the register name,
                                // with single quotes doubled so a name containing a quote stays a
                                // valid filter expression. ToTable copies just those rows into a
                                // new table, which then gets the cached name and a PROPOSED
                                // column.
                                dtVFiles.DefaultView.RowFilter = "VFILE_NAME = '" + regname.Replace("'", "''") + "'";
                                DataTable dtVFilesFiltered = dtVFiles.DefaultView.ToTable();
                                dtVFilesFiltered.TableName = "Register Params";
                                dtVFilesFiltered.Columns.Add("PROPOSED");
                                m_dsPatientView.Tables.Add(dtVFilesFiltered);
                            }


                            //set RO access and enabled properties here
                            iCareUtilities.ConvertRowStringEmptytoDBNull(dtRegisterData.Rows[0], m_dsPatientView.Tables["Register Params"]);

                            // Get rid of old registerdata since we've moved it to PatientView scope.
                            if (m_dsPatientView.Tables.Contains("RegisterData"))
                            {
                                // A DataSet refuses a second table with the same name, so any
                                // earlier RegisterData is removed before the new one is added.
                                m_dsPatientView.Tables.Remove("RegisterData");
                            }
                            m_dsPatientView.Tables.Add(dtRegisterData);
                            // After the form is built, triggers run and edits are committed,
                            // AcceptChanges marks every current value as original, so any later
                            // edit shows up as a change against what was loaded.
                            RefreshRegisterForm(dtRegisterData, dtRO);
                            ProcessRegMainTriggers();
                            this.bsRegData.EndEdit();
                            // Re-compare the data set with it's original values so we know if something is changed.
                            m_dsPatientView.Tables["RegisterData"].AcceptChanges();

                            // Read-only mode tags the fill panel "Locked" and disables both the
                            // form and Save; a held lock clears the tag and enables both.
                            if (blReadOnly == true)
                            {
                                pnlRegDataFill.Tag = "Locked";
                                EnableRegMainForm(false);
                                this.utbmRegMain.Tools["Save"].SharedProps.Enabled = false;
                            }
                            else
                            {
                                pnlRegDataFill.Tag = null;
                                EnableRegMainForm(true);
                                this.utbmRegMain.Tools["Save"].SharedProps.Enabled = true;
                            }
                            // The register's report menu is rebuilt by name in both modes.
                            RefreshRegisterReportsMenu(regname);
                        }
                    }
                    finally
                    {
                        // The finally block runs on every path, including the early return for
                        // missing keys, and leaves the wait cursor set.
                        Cursor.Current = Cursors.WaitCursor;
                    }
                    break;
                case "Accept":
                    // Update the associated diagnosis tag for the register.
                    string regname1 = ((DataRowView)this.cboRegisters.SelectedItem)["REGISTER"].ToString();
                    // The associated diagnosis info is a caret-delimited string; field 1 is the
                    // display text and field 3 the IEN. Accept passes both, with "A", to
                    // UpdateAssocDxTag.
                    string[] sRemAssociatedDx = this.GetAssocDxTagInfo(regname1).Split('^');
                    string sRemAssocDxIEN = sRemAssociatedDx[3];
                    string sRemAssocDxDisp = sRemAssociatedDx[1];
                    this.UpdateAssocDxTag(sRemAssocDxDisp, "A", sRemAssocDxIEN);
                    break;
                case "Add Tag":
                    // Add the associated diagnosis tag for the register.
                    string regname2 = ((DataRowView)this.cboRegisters.SelectedItem)["REGISTER"].ToString();
                    // Add Tag reads the same two fields but passes only the display text to
                    // AddAssocDxTag.
                    string[] sSelAssociatedDx = this.GetAssocDxTagInfo(regname2).Split('^');
                    string sSelAssocDxIEN = sSelAssociatedDx[3];
                    string sSelAssocDxDisp = sSelAssociatedDx[1];
                    this.AddAssocDxTag(sSelAssocDxDisp);
                    break;
            }

        }
        /// <summary>
        /// Register reminder tools; Refresh asks the server to recompute reminders before reloading
        /// them.
        /// </summary>
        private void utbmRegReminders_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Recalc":
                    this.RecalcReminders();
                    break;
                case "Glossary":
                    DocumentationService.ShowDocumentation<GlossaryReminders>();
                    break;
                case "Refresh":

                    // Prevent the click from carrying on.
                    this.Update();

                    Cursor.Current = Cursors.WaitCursor;

                    string dfn = Patient.DFN.ToString();
                    // The refresh call joins the call name and patient DFN with a caret; a
                    // first-row RESULT of 1 counts as success, and any other value shows the
                    // failure message and reloads nothing.
                    string sCallStr = "BQI REFRESH PATIENT REMINDERS" + '^' + dfn;

                    // Get the reminders from RPMS
                    if ((int)DocManager.RPMSDataTable(sCallStr, "tmp_PtRems").Rows[0]["RESULT"] == 1)
                    {
                        // Flag the grid to refresh it right.
                        if (this.ugdRegReminders.DataSource != null)
                        {
                            // Each reminder grid that is bound gets its Tag set to "Refresh", not
                            // only this tab's grid, while only the register reminders are reloaded
                            // here.
                            this.ugdRegReminders.Tag = "Refresh";
                        }
                        if (this.ugdReminders.DataSource != null)
                        {
                            this.ugdReminders.Tag = "Refresh";
                        }
                        RefreshRegReminders();

                    }
                    else
                    {
                        MessageBox.Show(this, "Unable to refresh the Patient Care Mgmt Reminders");
                    }
                    break;
                case "Reset View":
                    this.ResetRegRemindersView();
                    break;
            }
        }
        #endregion

        #region Reminders Tab
        /// <summary>
        /// Main reminders tab tools; the same as the register reminder tools, plus Background Jobs,
        /// and Refresh reloads the main reminders instead.
        /// </summary>
        private void utbmReminders_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Recalc":
                    this.RecalcReminders();
                    break;
                case "Glossary":
                    DocumentationService.ShowDocumentation<GlossaryReminders>();
                    break;
                case "Refresh":

                    // Prevent the click from carrying on.
                    this.Update();

                    Cursor.Current = Cursors.WaitCursor;

                    string dfn = Patient.DFN.ToString();
                    string sCallStr = "BQI REFRESH PATIENT REMINDERS" + '^' + dfn;

                    // Get the reminders from RPMS
                    if ((int)DocManager.RPMSDataTable(sCallStr, "tmp_PtRems").Rows[0]["RESULT"] == 1)
                    {
                        // Flag the grid to refresh it right.
                        if (this.ugdReminders.DataSource != null)
                        {
                            // As on the register tab, both bound reminder grids are flagged, but
                            // only RefreshReminders runs here.
                            this.ugdReminders.Tag = "Refresh";
                        }
                        if (this.ugdRegReminders.DataSource != null)
                        {
                            this.ugdRegReminders.Tag = "Refresh";
                        }
                        RefreshReminders();

                    }
                    else
                    {
                        MessageBox.Show(this, "Unable to refresh the Patient Reminders");
                    }
                    break;
                case "Reset View":
                    this.ResetRemindersView();
                    break;
                case "Background Jobs":
                    // The background job properties dialog is modal and is disposed once it
                    // closes.
                    using (var dlg = new DBackProcProperties())
                    {
                        dlg.ShowDialog();
                    }
                    break;
            }
        }
        #endregion

        #region Value Prompts Tab
        /// <summary>
        /// Value prompt tools; unlike the reminder tabs, Refresh makes no server call first and
        /// only flags the bound grid and reloads it.
        /// </summary>
        private void utbmTxPrompts_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Recalc":
                    this.RecalcTxPrompts();
                    break;
                case "Glossary":
                    iCareUtilities.DisplayTxPromptsHelp();
                    break;
                case "Refresh":

                    // Prevent the click from carrying on.
                    this.Update();

                    Cursor.Current = Cursors.WaitCursor;

                    // Flag the grid to refresh it right.
                    if (this.ugdTxPrompts.DataSource != null)
                    {
                        this.ugdTxPrompts.Tag = "Refresh";
                    }
                    RefreshTxPrompts();
                    break;
                case "Reset View":
                    this.ResetTxPromptsView();
                    break;
                case "Background Jobs":
                    using (var dlg = new DBackProcProperties())
                    {
                        dlg.ShowDialog();
                    }
                    break;
            }
        }

        #endregion

        #endregion
        #region Print and Preview
        /// <summary>
        /// Printing from the preview shows the print dialog first; OK refreshes the preview to the
        /// chosen settings, and any other result cancels the print.
        /// </summary>
        private void udlgPrintPreview_Printing(object sender, Infragistics.Win.Printing.PrintingEventArgs e)
        {
            if (dlgPrint.ShowDialog() == DialogResult.OK)
            {
                udlgPrintPreview.Refresh();
            }
            else
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Printed problem rows size to their content and cells wrap, so long text is not cut off
        /// on paper.
        /// </summary>
        private void ugdProblemList_InitializePrint(object sender, CancelablePrintEventArgs e)
        {
            e.PrintLayout.Override.RowSizing = RowSizing.AutoFree;
            e.PrintLayout.Override.CellMultiLine = DefaultableBoolean.True;
        }
        /// <summary>
        /// Each print run starts at character offset 0 and page 0, and the left footer is stamped
        /// with the time printing began.
        /// </summary>
        private void uprintDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            intCheckPrint = 0;
            intCurrentPage = 0;
            uprintDocument.Footer.TextLeft = "\n\nPrinted On: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
        }

        /// <summary>
        /// After a run the dialog is set back to all pages with a 1 to 1 range, and to the default
        /// printer taken from a new PrintDocument, so the next print does not reuse this run's
        /// choices.
        /// </summary>
        private void uprintDocument_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            dlgPrint.PrinterSettings.FromPage = 1;
            dlgPrint.PrinterSettings.ToPage = 1;
            dlgPrint.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
            System.Drawing.Printing.PrintDocument prnDoc = new System.Drawing.Printing.PrintDocument();
            dlgPrint.PrinterSettings.PrinterName = prnDoc.PrinterSettings.PrinterName;
        }

        /// <summary>
        /// The right footer shows intCurrentPage, which PagePrinting has already advanced for this
        /// page.
        /// </summary>
        private void uprintDocument_PageFooterPrinting(object sender, Infragistics.Win.Printing.HeaderFooterPrintingEventArgs e)
        {
            uprintDocument.Footer.TextRight = "\n\nPage " + intCurrentPage.ToString();
        }

        /// <summary>
        /// Runs before each page: intCurrentPage is advanced, then, if a page range was chosen,
        /// pages before FromPage are stepped over. Each loop pass lays out one page from
        /// intCheckPrint with the last argument true and stores the returned offset. Example: with
        /// FromPage 3, the first call consumes pages 1 and 2 and leaves intCurrentPage at 3, with
        /// intCheckPrint where page 3's text begins.
        /// </summary>
        private void uprintDocument_PagePrinting(object sender, Infragistics.Win.Printing.PagePrintingEventArgs e)
        {
            bool bolSelPages = (e.PageSettings.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.SomePages);
            System.Drawing.Printing.PrintPageEventArgs myEvent;
            intCurrentPage++;

            while (bolSelPages && intCurrentPage < e.PageSettings.PrinterSettings.FromPage)
            {
                myEvent = new System.Drawing.Printing.PrintPageEventArgs(e.Graphics, e.RectInsideMargins, e.RectInsideBorders, e.PageSettings);
                intCheckPrint = ((RichTextBoxPrintCtrl.RichTextBoxPrintCtrl)e.Document.PageBody.Tag).Print(intCheckPrint, ((RichTextBoxPrintCtrl.RichTextBoxPrintCtrl)e.Document.PageBody.Tag).TextLength, myEvent, true);
                intCurrentPage++;
            }
        }

        /// <summary>
        /// Prints one page of the rich text from intCheckPrint and stores the returned offset where
        /// the next page starts. More pages follow while text remains and either all pages are
        /// wanted or the page is below ToPage. Example: with range 2 to 4, printing stops after
        /// page 4 even if text remains; with all pages, it stops once the offset reaches
        /// TextLength.
        /// </summary>
        private void uprintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            bool bolSelPages = (e.PageSettings.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.SomePages);

            intCheckPrint = ((RichTextBoxPrintCtrl.RichTextBoxPrintCtrl)uprintDocument.PageBody.Tag).Print(intCheckPrint, ((RichTextBoxPrintCtrl.RichTextBoxPrintCtrl)uprintDocument.PageBody.Tag).TextLength, e, false);
            uprintDocument.Footer.TextRight = "\n\nPage " + intCurrentPage.ToString();
            if (intCheckPrint < ((RichTextBoxPrintCtrl.RichTextBoxPrintCtrl)uprintDocument.PageBody.Tag).TextLength)
            {
                if (bolSelPages == false || intCurrentPage < e.PageSettings.PrinterSettings.ToPage)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        private void uprintVisitRecordDoc_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            char[] delimiterChars = { '\n' };

            // The visit record comes from the first selected row of the recent visits grid, looked
            // up by its VST_IEN value.
            string strRef = iCareUtilities.UGCToStr(this.ugdRecentVisits.Selected.Rows[0], "VST_IEN");
            string strCallStr = "BQI GET VISIT RECORD" + '^' + strRef;
            DataTable dtVisitNote = iCareDocumentManager.Current.RPMSDataTable(strCallStr, "tmp_Visit");

            // The report text is split on '\n' and the loop strips trailing '\r' from each entry
            // in place, so "\r\n" line endings leave no stray characters.
            this.lines = iCareUtilities.RowToValStr(dtVisitNote.Rows[0], "REPORT_TEXT").Split(delimiterChars);
            // Get rid of \r's in the strings.
            int intLine = 0;
            char[] charsToTrim = { '\r' };
            foreach (string strLine in this.lines)
            {
                this.lines[intLine++] = strLine.TrimEnd(charsToTrim);
            }
        }

        /// <summary>
        /// Each call draws lines from linesPrinted onward until the page is full, and linesPrinted
        /// persists between calls so the next page resumes there. Layout assumes a fixed-width font
        /// at 10 units per character and 15 per line, and intPrintableWidth is the right margin's
        /// position, not the width.
        /// </summary>
        private void uprintVisitRecordDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int intLeftMargin = e.MarginBounds.Left;
            int intTopMargin = e.MarginBounds.Top;
            int intPrintableWidth = e.MarginBounds.Right;
            while (this.linesPrinted < this.lines.Length)
            {
                string strLine = this.lines[this.linesPrinted++];
                // A line too wide for the page is wrapped: the leader stays on the first row and
                // later rows are indented by its length.
                if (intLeftMargin + strLine.Length * 10 > intPrintableWidth)
                {
                    char[] charDelimiter = { ':' };
                    // The leader is the text up to the first ':', plus that colon. If the line
                    // holds no ':', the leader is empty and the whole line wraps.
                    string strLeader = strLine.Contains(":") ? strLine.Split(charDelimiter)[0] + ":" : string.Empty;
                    string strLine2 = strLine.Substring(strLeader.Length, strLine.Length - strLeader.Length);
                    int i = 0;
                    // Spaces after the leader move into it, so the wrapped rows line up with where
                    // the value text begins.
                    while (strLine2.Substring(0, 1) == " ")
                    {
                        strLeader = strLeader + " ";
                        strLine2 = strLine2.Substring(1, strLine2.Length - 1);
                        i++;
                    }
                    // Get a string for the number of spaces to prefix the second and subsequent lines.
                    int intLength = strLeader.Length;
                    string strFill = string.Empty;
                    int intacks = 1;
                    for (intacks = 1; intacks <= intLength; intacks++)
                    {
                        strFill = strFill + " ";
                    }
                    // Example: a right edge of 750 and a 6-character leader "Name: " give 75 - 6 =
                    // 69 characters per row; a 144-character remainder gives 144 / 69 + 1 = 3 rows
                    // of 69, 69 and 6 characters, taken from offsets 0, 69 and 138.
                    int intLeft = intPrintableWidth / 10 - intLength;
                    int intLines = strLine2.Length / intLeft + 1;
                    string[] strReads = new string[intLines];
                    i = 0;
                    while (i * intLeft <= strLine2.Length)
                    {
                        // The last chunk takes whatever remains rather than a full intLeft
                        // characters.
                        if ((i + 1) * intLeft - 1 >= strLine2.Length)
                        {
                            strReads[i] = strLine2.Substring(i * intLeft, strLine2.Length - i * intLeft);
                        }
                        else
                        {
                            strReads[i] = strLine2.Substring(i * intLeft, intLeft);
                        }
                        i++;
                    }
                    // print the strReads on the page appropriately.
                    if (intTopMargin + intLines * 15 >= e.MarginBounds.Bottom)
                    {
                        // Ran out of space before completing all lines.
                        this.linesPrinted = this.linesPrinted - 1;
                        // linesPrinted was stepped back just above, so the whole wrapped line is
                        // retried at the top of the next page rather than split across two pages.
                        e.HasMorePages = true;
                        return;
                    }
                    for (int j = 0; j < intLines; j++)
                    {
                        // The first row carries the leader and later rows start with strFill, so
                        // every row of the value starts in the same column.
                        if (j == 0)
                        {
                            e.Graphics.DrawString(strLeader + strReads[j], new Font("Courier New", 10), Brushes.Black, intLeftMargin, intTopMargin);
                        }
                        else
                        {
                            e.Graphics.DrawString(strFill + strReads[j], new Font("Courier New", 10), Brushes.Black, intLeftMargin, intTopMargin);
                        }
                        intTopMargin += 15;
                    }
                }

                else
                {
                    // A line that fits is drawn before the space check, so the page ends as soon
                    // as the next line would start at or below the bottom margin.
                    e.Graphics.DrawString(strLine, new Font("Courier New", 10), Brushes.Black, intLeftMargin, intTopMargin);
                    intTopMargin += 15;

                    if (intTopMargin >= e.MarginBounds.Bottom)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                }
            }

            // Prepare for the next time it is called.
            this.linesPrinted = 0;
            // linesPrinted was reset just above, so a later print of the same document starts
            // again from the first line.
            e.HasMorePages = false;
        }

        #endregion

        #region Flags
        private void cboFlagView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Update repaints the form first; the handler then stops early if m_dsPatientView
            // holds no "Alerts" table, since the name indexer returns null for a missing table.
            this.Update();

            if (this.m_dsPatientView.Tables["Alerts"] == null)
                return;

            // "S" and "H" show only flags with that status, and "A" clears the filter to show all;
            // any other value leaves the current filter in place.
            switch (this.cboFlagView.SelectedValue.ToString())
            {
                case "S":
                    this.m_dsPatientView.Tables["Alerts"].DefaultView.RowFilter = "FLAG_STATUS='S'";
                    break;
                case "H":
                    this.m_dsPatientView.Tables["Alerts"].DefaultView.RowFilter = "FLAG_STATUS='H'";
                    break;
                case "A":
                    this.m_dsPatientView.Tables["Alerts"].DefaultView.RowFilter = "";
                    break;
            }

            // After refiltering, the old selection is cleared, and the first visible row, if any,
            // becomes active, selected and the pivot for shift-range selection.
            this.ugdAlerts.Selected.Rows.Clear();
            if (this.ugdAlerts.Rows.Count > 0)
            {
                this.ugdAlerts.Rows[0].Activate();
                this.ugdAlerts.Rows[0].Selected = true;
                ((ISelectionManager)this.ugdAlerts).SetPivotItem(this.ugdAlerts.Rows[0], false);
            }

            // Flag actions are enabled to match the new selection on both the flags toolbar and
            // the main toolbar.
            iCareUtilities.EnableFlagActions(this.ugdAlerts, this.utbmFlags);
            iCareUtilities.EnableFlagActions(this.ugdAlerts, this.utbmPatientMain);

            // Reset flag count caption
            ((LabelTool)this.utbmFlags.Toolbars["utbAlertsTools"].Tools["Total Flags"]).SharedProps.Caption = "";

            // The status bar row counts are recomputed from the refiltered grid.
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdAlerts, this.ustsFlags);
        }

        #endregion
    }
}
