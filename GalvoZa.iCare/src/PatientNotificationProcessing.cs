/*
 * Runs the note-process workflow for patients selected in a grid. NoteProcess copies the selected
 * rows, one per distinct patient id, into an edit form. That form's button creates letter
 * documents through remote calls and then switches to previewing them. On save, SignBatchNotes
 * signs every row that has a TIUDA with one e-signature and passes them to PrintCmetTiuNotes; a
 * failed signing or a cancelled form instead deletes the notes and chart reviews through
 * DeleteBatchNotes. Printing keeps its text control, dialogs, document, page counters and printed
 * flag in static fields that the print event handlers read and write.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;

using GalvoZa.iCare;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Extensions;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Every member is static, so the print fields below hold the objects of one print run at a
    /// time for the whole application, and the event handlers reach them only through these fields.
    /// </summary>
    public static class PatientNotificationProcessing
    {
        #region Public and class variables
        /// <summary>
        /// Print dialog used by the preview dialog's Printing handler and by the EndPrint handler.
        /// PrintCmetTiuNotes creates it and its finally block sets it to null, so those handlers
        /// only find it while that method is running.
        /// </summary>
        public static PrintDialog m_dlgPrintText;
        /// <summary>
        /// Holds the full note text being printed; PrintPage reads its TextLength and calls its
        /// Print with the running character offset kept in m_intCheckPrint.
        /// </summary>
        public static RichTextBoxPrintCtrl.RichTextBoxPrintCtrl m_rtbpNotes;
        public static UltraPrintPreviewDialog m_udlgPrintPreviewText;
        public static UltraPrintDocument m_udocPrintText;
        /// <summary>
        /// Set by the preview dialog's Printed handler, or directly after a print from the print
        /// dialog. PrintCmetTiuNotes reads it to decide whether to write the print audit and
        /// whether to show the warning again. It is reset to false at the start of each print run.
        /// </summary>
        public static bool m_bPrinted = false;
        /// <summary>
        /// Character offset in m_rtbpNotes where the next page starts; BeginPrint resets it to 0
        /// and each PrintPage replaces it with the value returned by Print.
        /// </summary>
        public static int m_intCheckPrint = 0;
        /// <summary>
        /// Count of pages seen by PagePrinting in the current job; BeginPrint resets it to 0.
        /// </summary>
        public static int m_intCurrentPage = 0;
        public static string m_strTextToPrint = string.Empty;
        #endregion Public and class variables

        #region ESignature

        /// <summary>
        /// Asks for an electronic signature up to three times and returns the first entry the
        /// server accepts. It returns an empty string when the user cancels the input box, declines
        /// a retry or uses all three tries. An entry counts as valid only when the validation call
        /// returns exactly one row whose RESULT is "1". Example: two rejected entries with Retry
        /// chosen each time, then a third rejected entry, gives an empty result without a third
        /// retry question.
        /// </summary>
        public static string ESignature()
        {
            string strESignature = string.Empty;
            string strPrompt = "Please sign:";
            string strCaption = "Enter Electronic Signature";
            string strInput = string.Empty;
            DInputBox dialog = null;
            string strRPC = string.Empty;
            string strTitle = string.Empty;

            // The try count runs from 0 to 2, and the failure branches below use it to end the
            // loop after the third attempt.
            for (int intEqTryCount = 0; intEqTryCount < 3; intEqTryCount++)
            {
                dialog = new DInputBox(strCaption, strPrompt, string.Empty, true);
                dialog.SizeGripStyle = SizeGripStyle.Hide;
                // Any result other than OK ends the loop with strESignature still empty, so
                // cancelling is reported to the caller in the same way as an invalid signature.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    break;
                }

                strInput = dialog.Input;

                // Validate this e-signature.
                strRPC = "BTPW TIU SIG VALIDATE^" + strInput;
                // The raw input is appended after a caret, so the call text is the command name
                // followed by the signature as its single argument.
                DataTable dtValidate = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_Validate");
                // A result that does not have exactly one row is handled like a RESULT other than
                // "1": it is an invalid attempt and may be retried.
                if (dtValidate.Rows.Count == 1)
                {
                    if (iCareUtilities.RowToValStr(dtValidate.Rows[0], "RESULT") == "1")
                    {
                        strESignature = strInput;
                        break;
                    }
                    else
                    {
                        // The || short-circuits: on the last try (count 2) no question is shown
                        // and the loop ends; otherwise any answer but Retry ends it.
                        if ((intEqTryCount >= 2) || MessageBox.Show("Invalid electronic signature.  Try again?",
                          "Invalid Attempt",
                          MessageBoxButtons.RetryCancel,
                          MessageBoxIcon.Question,
                          MessageBoxDefaultButton.Button1) != DialogResult.Retry)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    // Same retry rule as for a rejected signature, applied when the validation
                    // call does not return exactly one row.
                    if ((intEqTryCount >= 2) || MessageBox.Show("Invalid electronic signature.  Try again?",
                        "Invalid Attempt",
                        MessageBoxButtons.RetryCancel,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) != DialogResult.Retry)
                    {
                        break;
                    }
                }
            }

            return strESignature;
        }

        #endregion ESignature

        #region UpdateDefinitionDetailsRemindersGrid

        /// <summary>
        /// Refreshes one grid row from a reminder-notify call whose arguments are the panel owner,
        /// panel IEN, reminder code and DFN, joined by carets. The result is copied into a cloned
        /// table. Each cell of ugr whose column text matches a column of that table then gets the
        /// value from the table's first row, and the row is committed. The call is expected to
        /// return at least one row, because only Rows[0] is read.
        /// </summary>
        public static void UpdateDefinitionDetailsRemindersGrid(UltraGridRow ugr, string strPanelOwner, string strPanelIEN,
            string strREMCODE, string strDFN)
        {
            string strRPC = string.Empty;

            strRPC = "BQI REFRESH REMINDER NOTIFY^" +
              strPanelOwner + "^" +
              strPanelIEN + "^" +
              strREMCODE + "^" +
              strDFN;

            DataTable dtResults = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_QueuedTrackUpdated");

            // Making DFN the primary key requires DFN values in the result to be unique; assigning
            // the key throws if two rows share a DFN. Clone below copies this key into dtNew.
            if (dtResults.Columns.Contains("DFN"))
            {
                DataColumn dcDFN = dtResults.Columns["DFN"];
                DataColumn[] dcPKeys = new DataColumn[] { dcDFN };
                dtResults.PrimaryKey = dcPKeys;
            }

            // Clone copies only the columns and constraints, so dtNew starts with no rows and is
            // filled by the copy loop.
            DataTable dtNew = dtResults.Clone();
            dtNew.AcceptChanges();

            foreach (DataRow drSource in dtResults.Rows)
            {
                DataRow drNew = dtNew.NewRow();
                foreach (DataColumn dcSource in dtResults.Columns)
                {
                    string strColumnName = dcSource.ColumnName;

                    // Skip columns in the query that contain names
                    // that are already in the form.  This would be
                    // columns that will be overwritten.  The check
                    // is for hidden columns.
                    if (dtNew.Columns.IndexOf(dcSource.ColumnName.ToString() + "_HIDDEN") == -1)
                    {
                        // Example: a source column REM is left unset in the new row only when
                        // dtNew also has a column named REM_HIDDEN. Because dtNew is a clone of
                        // dtResults, that happens only when the call itself returned such a
                        // column.
                        drNew[dcSource.ColumnName] = drSource[dcSource.ColumnName];
                    }
                }
                dtNew.Rows.Add(drNew);
            }

            dtNew.AcceptChanges();
            // Each cell's column text has any " [hidden]" suffix removed, and that text is used
            // both to test the data table and to index ugr.Cells. For example, "DUE [hidden]"
            // becomes "DUE" and is set from drData["DUE"]. Cells with no matching data column keep
            // their values.
            foreach (UltraGridCell drUgr in ugr.Cells)
            {
                string strKey = drUgr.Column.ToString().Replace(" [hidden]", "");
                DataRow drData = dtNew.Rows[0];
                if (drData.Table.Columns.Contains(strKey))
                {
                    ugr.Cells[strKey].Value = drData[strKey];
                }
            }
            // Update commits the changed cell values of this row to the grid's bound data.
            ugr.Update();
        }
        #endregion UpdateDefinitionDetailsRemindersGrid

        #region ubtn_Click

        /// <summary>
        /// Click event for the Create/Preview button on the NoteProcess dialog box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void ubtn_Click(object sender, EventArgs e)
        {
            string strRPC = string.Empty;
            // The sender is cast to UltraButton and its form to DGenEditForm without checks. The
            // button caption acts as its state: "Create" runs creation, and any other caption,
            // such as "Preview" or "Created", takes the preview branch.
            UltraButton ubtn = (UltraButton)sender;
            DGenEditForm dlgParent = (DGenEditForm)ubtn.FindForm();
            // A null Patient selects batch mode. In batch mode the patient ids come from the
            // SELEVT editor's rows instead of a single patient.
            bool bBatch = (dlgParent.GenEditControl.Patient == null) ? true : false;

            if (ubtn.Text == "Create")
            {
                // Creation needs at least one of the follow-up, telephone or chart default
                // locations in user preferences; only all three empty blocks it. Rows[0] is read
                // directly, so the preferences call is expected to return a row.
                strRPC = "BQI GET USER PREFS";
                DataTable dt1 = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_UserPrefs");
                DataRow drPrefs = dt1.Rows[0];
                string strFOLLOW_UP_LOC = iCareUtilities.RowToValStr(drPrefs, "FOL_LOC");
                string strTELEPHONE_LOC = iCareUtilities.RowToValStr(drPrefs, "TEL_LOC");
                string strCHART_LOC = iCareUtilities.RowToValStr(drPrefs, "CHRT_LOC");

                if ((strFOLLOW_UP_LOC == string.Empty) && (strTELEPHONE_LOC == string.Empty) && (strCHART_LOC == string.Empty))
                {
                    MessageBox.Show("You must select default clinics in user preferences before being able to enter notifications.");
                    return;
                }

                bool bEsig = false;
                string strMessage = string.Empty;
                // Creation continues only if the e-signature check returns one row with RESULT
                // "1". The text of the MSG column, when that column is present, completes the
                // refusal message. A null table gives a fixed reason, and any other row count
                // leaves the reason empty.
                DataTable dt = iCareDocumentManager.Current.RPMSDataTable("BTPW CHECK FOR ESIG", "tmp_ESig");
                if (dt != null)
                {
                    if (dt.Rows.Count == 1)
                    {
                        if (dt.Columns.IndexOf("RESULT") != -1)
                        {
                            if (iCareUtilities.RowToValStr(dt.Rows[0], "RESULT") == "1")
                            {
                                bEsig = true;
                            }
                        }
                        if (dt.Columns.IndexOf("MSG") != -1)
                        {
                            strMessage = iCareUtilities.RowToValStr(dt.Rows[0], "MSG");
                        }
                    }
                }
                else
                {
                    strMessage = "your electronic signature could not be checked.";
                }
                if (!bEsig)
                {
                    MessageBox.Show("Unable to create notes because " + strMessage,
                        "Invalid E-Signature",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                DLetterView dlg = null;
                string strProcessType = string.Empty;
                // The process type comes from the BQINOTT control's SelectedValue only when that
                // control is exactly a ComboBox; otherwise an empty type is passed to the letter
                // view.
                if (dlgParent.GenEditControl.GetControl("BQINOTT") != null)
                {
                    Control ctrl = dlgParent.GenEditControl.GetControl("BQINOTT");
                    if (ctrl.GetType() == typeof(ComboBox))
                    {
                        strProcessType = ((ComboBox)ctrl).SelectedValue.ToString(); ;
                    }
                }

                if (!bBatch)
                {
                    dlg = new DLetterView(dlgParent.GenEditControl.Patient, true, strProcessType);
                }
                else
                {
                    // In batch mode every row of the SELEVT editor's table adds its DFN to the
                    // list in row order, including empty values.
                    ArrayList al = new ArrayList(1);
                    Control ctrl = dlgParent.GenEditControl.GetControl("SELEVT");
                    if (ctrl != null)
                    {
                        foreach (DataRow dr in ((DataTable)((Controls.MultipleItemEditor)ctrl).DataSource).Rows)
                        {
                            al.Add(iCareUtilities.RowToValStr(dr, "DFN"));
                        }
                        dlg = new DLetterView(al, true, strProcessType);
                    }
                    else
                    {
                        MessageBox.Show("Unable to identify patients for the letters.");
                        return;
                    }
                }
                // On OK in single mode, the current bound row gets TIUDA, MODIFIED = "Y" and, when
                // one was returned, BTPWVIEN. The caption then becomes "Preview", so the next
                // click previews instead of creating again. Nothing changes when no document IEN
                // comes back.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (!bBatch)
                    {
                        if (dlg.DocumentIEN.Length > 0)
                        {
                            DataRow dr = ((DataRowView)dlgParent.GenEditControl.bsGenEdit.Current).Row;
                            dr["TIUDA"] = dlg.DocumentIEN;
                            dr["MODIFIED"] = "Y";
                            ubtn.Text = "Preview";
                            if (dlg.VisitIEN.Length > 0)
                            {
                                dr["BTPWVIEN"] = dlg.VisitIEN;
                            }
                        }
                    }
                    else
                    {
                        // Each batch result is split on carets and matched to a row by its first
                        // field. The first result with the same DFN supplies TIUDA and BTPWVIEN.
                        // Example: "123^456^789" sets TIUDA 456 and BTPWVIEN 789 on the row whose
                        // DFN is 123.
                        if (dlg.Results.Count > 0)
                        {
                            Control ctrl = dlgParent.GenEditControl.GetControl("SELEVT");
                            if (ctrl != null)
                            {
                                dt = (DataTable)((Controls.MultipleItemEditor)ctrl).DataSource;
                                if (dt.Columns.IndexOf("BTPWVIEN") == -1)
                                {
                                    // BTPWVIEN is added to the table when missing so matched
                                    // results have a column to go into; rows without a matching
                                    // result keep their existing values.
                                    dt.Columns.Add("BTPWVIEN");
                                }
                                foreach (DataRow dr in dt.Rows)
                                {
                                    string strDFN = iCareUtilities.RowToValStr(dr, "DFN");
                                    if (strDFN.Length > 0)
                                    {
                                        for (int ii = 0; ii < dlg.Results.Count; ii++)
                                        {
                                            // Fields 1 and 2 are indexed directly, so every result
                                            // is expected to carry at least three caret-separated
                                            // fields.
                                            string[] strResult = dlg.Results[ii].ToString().Split(new char[] { '^' });
                                            if (strDFN == strResult[0])
                                            {
                                                dr["TIUDA"] = strResult[1];
                                                dr["BTPWVIEN"] = strResult[2];
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            // With the caption "Created", BatchGenEditControl_BeforeSaveClick no
                            // longer blocks the save. A further click takes the preview branch,
                            // which in batch mode shows that preview is not implemented.
                            ubtn.Text = "Created";
                        }
                    }
                }
            }
            else
            {
                // Single-patient preview uses the current bound row; PreviewLetter returns without
                // showing anything when that row has no TIUDA yet.
                if (!bBatch)
                {
                    DataRow drCurrent = ((DataRowView)dlgParent.GenEditControl.bsGenEdit.Current).Row;
                    PreviewLetter(drCurrent);
                }
                else
                {
                    MessageBox.Show("Batch Preview Letter not implemented.");
                }
            }
        }
        #endregion ubtn_Click

        #region PrintCmetTiuNotes

        /// <summary>
        /// Print TIU Notes
        /// </summary>
        /// <param name="alTIUDAs">ArrayList</param>
        /// <param name="bShowWarning">bool</param>
        /// <param name="bSkipPreview">bool</param>
        public static void PrintCmetTiuNotes(DataTable dtResults, ArrayList alTIUDAs,
            bool bShowWarning, bool bSkipPreview)
        {
            // Prints the notes whose TIUDAs are given, after optional prompts, and writes a print
            // audit for dtResults only when a print was recorded in m_bPrinted. With bSkipPreview
            // the print dialog is shown directly. Otherwise the preview dialog is shown, and its
            // Printing and Printed handlers open the print dialog and set the flag. Any exception
            // shows one message, and the finally block clears the shared print objects in every
            // case.
            if (alTIUDAs.Count == 0)
            {
                return;
            }

            string strTIUDAs = string.Empty;
            // The TIUDAs are joined with the U+001C separator character, with no separator before
            // the first. Example: 12, 34 and 56 become "12", U+001C, "34", U+001C, "56".
            for (int ii = 0; ii < alTIUDAs.Count; ii++)
            {
                if (ii > 0)
                {
                    strTIUDAs += "\u001c";
                }
                strTIUDAs += alTIUDAs[ii].ToString();
            }
            // This is reached only for a single item whose text is empty, because with two or more
            // items the separator keeps the length above zero.
            if (strTIUDAs.Length == 0)
            {
                return;
            }
            try
            {
                // The flag is reset before any prompt so that a value left from an earlier run can
                // neither trigger the audit nor suppress the repeat warning.
                m_bPrinted = false;
                DialogResult drPrint;
                // With warnings on, a first No leads to a second, stronger prompt, and only two
                // Nos in a row skip printing. Without warnings, printing proceeds as if Yes had
                // been chosen.
                if (bShowWarning)
                {
                    drPrint = MessageBox.Show("Do you wish to print the newly created TIU notes at this time?",
                        "Print TIU Notes",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1);
                    if (drPrint == DialogResult.No)
                    {
                        drPrint = MessageBox.Show("WARNING:\nIf you do not print the newly created TIU notes at this time,"
                          + "\nespecially when batch processing, you will only be able to"
                          + "\nreprint these notes from the individual patient records."
                          + "\nDo you wish to print the TIU notes at this time?",
                          "Print TIU Notes",
                          MessageBoxButtons.YesNo,
                          MessageBoxIcon.Question,
                          MessageBoxDefaultButton.Button1);
                        if (drPrint == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                else
                {
                    drPrint = DialogResult.Yes;
                }

                string strRPC = string.Empty;
                if (drPrint == DialogResult.Yes)
                {
                    strRPC = "BTPW GET NOTE TEXT^" + strTIUDAs;
                    // The REPORT_TEXT values of all returned rows are joined in row order with no
                    // separator added. A call that returns no rows ends the method without
                    // printing or auditing.
                    DataTable dtNotes = iCareDocumentManager.Current.RPMSDataTable(strRPC, "PrintNote");

                    string strText = string.Empty;
                    int intIndex = 0;
                    if (dtNotes.Rows.Count == 0)
                    {
                        return;
                    }
                    foreach (DataRow drHold in dtNotes.Rows)
                    {
                        strText += iCareUtilities.RowToValStr(drHold, "REPORT_TEXT");
                        intIndex++;
                    }
                    if (strText.Length > 0)
                    {
                        m_rtbpNotes = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
                        // Uses the font last chosen in the document manager when there is one,
                        // else 9.75-point regular Courier New.
                        if (iCareDocumentManager.Current.LastFontSelected == null)
                        {
                            m_rtbpNotes.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular,
                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        }
                        else
                        {
                            m_rtbpNotes.Font = iCareDocumentManager.Current.LastFontSelected;
                        }
                        m_rtbpNotes.Text = strText;
                        m_dlgPrintText = new PrintDialog();
                        m_udlgPrintPreviewText = new UltraPrintPreviewDialog();
                        m_udocPrintText = new UltraPrintDocument();
                        // New dialog and document objects get their handlers on every run. They
                        // are stored in the static fields before any dialog opens, because the
                        // handlers reach them through those fields rather than through sender.
                        m_udlgPrintPreviewText.Printed += new System.EventHandler(udlgPrintPreviewText_Printed);
                        m_udlgPrintPreviewText.Printing += new PrintingEventHandler(udlgPrintPreviewText_Printing);
                        m_udocPrintText.BeginPrint += new System.Drawing.Printing.PrintEventHandler(udocPrintText_BeginPrint);
                        m_udocPrintText.EndPrint += new System.Drawing.Printing.PrintEventHandler(udocPrintText_EndPrint);
                        m_udocPrintText.PagePrinting += new PagePrintingEventHandler(udocPrintText_PagePrinting);
                        m_udocPrintText.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(udocPrintText_PrintPage);
                        m_dlgPrintText.Document = m_udocPrintText;
                        m_dlgPrintText.UseEXDialog = true;
                        m_udlgPrintPreviewText.Document = m_udocPrintText;
                        // Margins are in hundredths of an inch, so 75 is three quarters of an inch
                        // on every side. They are set on the shared document, so they also apply
                        // when printing directly without preview.
                        m_udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Top = 75;
                        m_udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Left = 75;
                        m_udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Bottom = 75;
                        m_udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Right = 75;
                        // When preview is skipped, accepting the print dialog prints at once,
                        // writes the audit and sets the flag. Cancelling the dialog leaves the
                        // flag false, so the warning below can follow.
                        if (bSkipPreview == true)
                        {
                            if (m_dlgPrintText.ShowDialog() == DialogResult.OK)
                            {
                                m_udocPrintText.Print();
                                PrintAudit(dtResults);
                                m_bPrinted = true;
                            }
                        }
                        else
                        {
                            // The preview's Printing handler asks for a printer and its Printed
                            // handler sets m_bPrinted, so after the dialog closes the flag shows
                            // whether the user printed from it.
                            m_udlgPrintPreviewText.ShowDialog();
                            if (m_bPrinted)
                            {
                                PrintAudit(dtResults);
                            }
                        }
                        // If print is unsuccessful and warning is needed, prompt
                        // the user to attempt to print.
                        if (!(m_bPrinted) & bShowWarning)
                        {
                            // A No here ends without printing. A Yes reopens the preview once
                            // more, and no further warning follows if that also closes without
                            // printing.
                            drPrint = MessageBox.Show("WARNING:\nIf you do not print the newly created TIU notes at this time,"
                              + "\nespecially when batch processing, you will only be able to"
                              + "\nreprint these notes from the individual patient records."
                              + "\nDo you wish to print the TIU notes at this time?",
                              "Print TIU Notes",
                              MessageBoxButtons.YesNo,
                              MessageBoxIcon.Question,
                              MessageBoxDefaultButton.Button1);
                            if (drPrint == DialogResult.No)
                            {
                                return;
                            }
                            m_udlgPrintPreviewText.ShowDialog();
                            if (m_bPrinted)
                            {
                                PrintAudit(dtResults);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Failures in the prompts, the remote call or printing all end here with one
                // generic message; the finally block still runs.
                MessageBox.Show("A problem was encountered while trying to print.");
                return;
            }
            finally
            {
                // Clearing the shared fields means the print event handlers cannot be used after
                // this method returns.
                m_rtbpNotes = null;
                m_udlgPrintPreviewText = null;
                m_dlgPrintText = null;
                m_udocPrintText = null;
            }
        }

        /// <summary>
        /// Print TIU Notes
        /// </summary>
        /// <param name="alTIUDAs">ArrayList</param>
        /// <param name="bShowWarning">bool</param>
        public static void PrintCmetTiuNotes(DataTable dtResults, ArrayList alTIUDAs, bool bShowWarning)
        {
            // Overload that always uses the preview dialog instead of printing directly.
            PrintCmetTiuNotes(dtResults, alTIUDAs, bShowWarning, false);
        }

        #endregion PrintCmetTiuNotes

        #region CreateAddendum
        /// <summary>
        /// Create an addendum for the passed in strTIUDA
        /// </summary>
        /// <param name="strTIUDA"></param>
        /// <returns></returns>
        private static string CreateAddendum(string strTIUDA)
        {
            // Returns the new addendum's ADIEN only when the call returns exactly one row and has
            // an ADIEN column; otherwise it returns an empty string. The command text ends with a
            // caret after the TIUDA.
            string strAddendumIen = string.Empty;
            DataTable dtTIU = iCareDocumentManager.Current.RPMSDataTable("BTPW TIU ADDENDUM^" +
                strTIUDA + "^", "tmp_Addendum");
            if (dtTIU.Rows.Count == 1 && dtTIU.Columns.IndexOf("ADIEN") != -1)
            {
                strAddendumIen = iCareUtilities.RowToValStr(dtTIU.Rows[0], "ADIEN");
            }
            return strAddendumIen;
        }
        #endregion CreateAddendum

        #region DeleteTIUNote
        /// <summary>
        /// Delete the TIU note with the passed in strTIUDA if possible
        /// </summary>
        /// <param name="strTIUDA">String</param>
        private static void DeleteTIUNote(string strTIUDA)
        {
            // A message is shown only when the first row's RESULT is 1. Any other outcome,
            // including a call that returns no rows, passes without notice.
            string strRPC = "BTPW DELETE TIU DOCUMENT^" + strTIUDA;
            DataTable dtDelete = iCareDocumentManager.Current.RPMSDataTable(strRPC, "DeleteNote");
            if (dtDelete.Rows.Count > 0)
            {
                if (iCareUtilities.RowToValInt(dtDelete.Rows[0], "RESULT") == 1)
                {
                    MessageBox.Show("Note deleted successfully!");
                }
            }
            return;
        }
        #endregion DeleteTIUNote

        #region DeleteBatchNotes
        /// <summary>
        /// Delete the notes and chart reviews identified by the data in the passed in grid
        /// </summary>
        /// <param name="dtResults">DataTable</param>
        /// <returns>bool</returns>
        private static bool DeleteBatchNotes(DataTable dtResults)
        {
            // Starts as true and becomes false at the first failed step, but the loop goes on, so
            // every row with a TIUDA gets a delete attempt. Example: for three rows where the
            // second row's chart review delete returns RESULT 0, rows one and three are still
            // processed and the method returns false.
            bool bResult = true;
            string strRPC = string.Empty;
            string strTIUDA = string.Empty;
            string strBTPWVIEN = string.Empty;
            DataTable dt = null;
            if (dtResults.Rows.Count > 0)
            {
                foreach (DataRow dr in dtResults.Rows)
                {
                    // Rows with an empty TIUDA are skipped entirely: their BTPWVIEN is not deleted
                    // and their changes are not accepted.
                    strTIUDA = iCareUtilities.RowToValStr(dr, "TIUDA");
                    if (strTIUDA.Length > 0)
                    {
                        // Attempt to delete the TIU.
                        strRPC = "BTPW DELETE TIU DOCUMENT^" + strTIUDA;
                        dt = iCareDocumentManager.Current.RPMSDataTable(strRPC, "Temp");
                        if (dt.Rows.Count == 1)
                        {
                            if (iCareUtilities.RowToValInt(dt.Rows[0], "RESULT") == 1)
                            {
                                // TIUDA is cleared as soon as the note is deleted. Running this
                                // again over the same table, as NoteProcess may do after
                                // BeforeSaveClick, does not send the delete again for that row.
                                dr["TIUDA"] = string.Empty;

                                // TIU Deleted - now try to delete chart review.
                                strBTPWVIEN = iCareUtilities.RowToValStr(dr, "BTPWVIEN");
                                if (strBTPWVIEN.Length > 0)
                                {
                                    strRPC = "BTPW DELETE CHART REVIEW^" + strBTPWVIEN;
                                    dt = iCareDocumentManager.Current.RPMSDataTable(strRPC, "Temp");
                                    if (dt.Rows.Count == 1)
                                    {
                                        if (iCareUtilities.RowToValInt(dt.Rows[0], "RESULT") == 1)
                                        {
                                            dr["BTPWVIEN"] = string.Empty;
                                        }
                                        else
                                        {
                                            bResult = false;
                                        }
                                    }
                                    else
                                    {
                                        bResult = false;
                                    }
                                }
                                else
                                {
                                    // With no BTPWVIEN there is nothing more to delete. continue
                                    // also skips AcceptChanges for this row, so its cleared TIUDA
                                    // stays a pending change.
                                    continue;
                                }
                            }
                            else
                            {
                                bResult = false;
                            }
                        }
                        else
                        {
                            bResult = false;
                        }
                        // Accepting the row marks its cleared TIUDA and BTPWVIEN values as
                        // unchanged in the table.
                        dr.AcceptChanges();
                    }
                }
            }

            return bResult;
        }
        #endregion DeleteBatchNotes

        #region PrintAudit
        /// <summary>
        /// Write an audit record for the printed patients.
        /// </summary>
        private static void PrintAudit(DataTable dtData)
        {
            // Collects one id per row, preferring DFN and falling back to HIDE_DFN, and joins them
            // with the U+001C separator. It then writes a single audit entry with type and access
            // "P". Rows with neither value add nothing, and repeated ids are kept. Example: a row
            // with DFN 5, a row with only HIDE_DFN 7 and an empty row give "5", U+001C, "7".
            string strMessage = "iCare Print. Notification Process ";
            string strIds = string.Empty;

            string strType = "P";
            string strAccess = "P";
            string strData;
            bool bSet = false;

            foreach (DataRow dr in dtData.Rows)
            {
                bSet = false;
                strData = iCareUtilities.RowToValStr(dr, "DFN");
                if (strData.Length > 0)
                {
                    if (strIds.Length > 0)
                    {
                        strIds = strIds + "\u001c" + strData;
                    }
                    else
                    {
                        strIds = strData;
                    }
                    bSet = true;
                }
                // bSet is reset for each row and only decides whether the HIDE_DFN fallback is
                // tried.
                if (!bSet)
                {
                    strData = iCareUtilities.RowToValStr(dr, "HIDE_DFN");
                    if (strData.Length > 0)
                    {
                        if (strIds.Length > 0)
                        {
                            strIds = strIds + "\u001c" + strData;
                        }
                        else
                        {
                            strIds = strData;
                        }
                        bSet = true;
                    }
                }
            }
            iCareUtilities.WriteToAuditLog(strType, strAccess, strMessage, strIds);
        }
        #endregion PrintAudit

        #region PreviewLetter
        /// <summary>
        /// Preview the notification letter for a single patient.
        /// </summary>
        /// <param name="dataRow">DataRow</param>
        private static void PreviewLetter(DataRow dataRow)
        {
            //Check to see if the TIU document IEN has been created yet
            if (iCareUtilities.RowToValStr(dataRow, "TIUDA").Length == 0)
            {
                return;
            }

            // Only the first row's REPORT_TEXT is shown, so the note-text call is expected to
            // return at least one row for a TIUDA that exists.
            string strRPC1 = "BTPW GET NOTE TEXT^" + iCareUtilities.RowToValStr(dataRow, "TIUDA");
            DataTable dtResults = iCareDocumentManager.Current.RPMSDataTable(strRPC1, "GetNote");

            DTextView dlg = new DTextView("Letter Preview", iCareUtilities.RowToValStr(dtResults.Rows[0], "REPORT_TEXT"), false, true);
            dlg.ShowDialog();
        }
        #endregion PreviewLetter

        #region udlgPrintPreviewText_Printed
        /// <summary>
        /// Print preview of generated text report.
        /// </summary>
        private static void udlgPrintPreviewText_Printed(object sender, EventArgs e)
        {
            // If any sections were printed, flag the class accordingly.
            m_bPrinted = true;
        }
        #endregion udlgPrintPreviewText_Printed

        #region udlgPrintPreviewText_Printing
        /// <summary>
        /// Runs when printing starts from the preview dialog. The shared print dialog chooses the
        /// printer, and cancelling it sets e.Cancel so this print does not go ahead.
        /// </summary>
        private static void udlgPrintPreviewText_Printing(object sender, PrintingEventArgs e)
        {
            if (m_dlgPrintText.ShowDialog() == DialogResult.OK)
            {
                m_udlgPrintPreviewText.Refresh();
            }
            else
            {
                e.Cancel = true;
            }
        }
        #endregion udlgPrintPreviewText_Printing

        #region udocPrintText_BeginPrint

        /// <summary>
        /// Resets the character offset and page counter at the start of each job, so a print
        /// started after a preview pass begins again at the first character. It also stamps the
        /// left footer with the current time in the application's display format.
        /// </summary>
        private static void udocPrintText_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            m_intCheckPrint = 0;
            m_intCurrentPage = 0;
            m_udocPrintText.Footer.TextLeft = "Printed On: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
        }

        #endregion udocPrintText_BeginPrint

        #region udocPrintText_EndPrint

        /// <summary>
        /// Define print settings at the end of printing.
        /// </summary>
        private static void udocPrintText_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // After each job the shared dialog goes back to all pages and to the default printer
            // of a new PrintDocument. A page range or printer picked for one job therefore does
            // not carry over to the next.
            m_dlgPrintText.PrinterSettings.FromPage = 1;
            m_dlgPrintText.PrinterSettings.ToPage = 1;
            m_dlgPrintText.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
            System.Drawing.Printing.PrintDocument testprinter = new System.Drawing.Printing.PrintDocument();
            m_dlgPrintText.PrinterSettings.PrinterName = testprinter.PrinterSettings.PrinterName;
        }

        #endregion udocPrintText_EndPrint

        #region udocPrintText_PagePrinting

        /// <summary>
        /// Monitor the pages being printed.
        /// </summary>
        private static void udocPrintText_PagePrinting(object sender, PagePrintingEventArgs e)
        {
            // Counts pages in m_intCurrentPage. When the printer settings ask for some pages, the
            // counter is raised to FromPage. Example: with FromPage 3, the first page sets it to 1
            // and the loop raises it to 3.
            bool selectedPagesOnly = e.PageSettings.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.SomePages;
            m_intCurrentPage++;
            while (selectedPagesOnly && m_intCurrentPage < e.PageSettings.PrinterSettings.FromPage)
            {
                new System.Drawing.Printing.PrintPageEventArgs(e.Graphics, e.RectInsideMargins, e.RectInsideBorders, e.PageSettings);
                m_intCurrentPage++;
            }
        }

        #endregion udocPrintText_PagePrinting

        #region udocPrintText_PrintPage

        /// <summary>
        /// Print the text of the notes page by page.
        /// </summary>
        private static void udocPrintText_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            System.Drawing.Printing.PrintRange printRange = e.PageSettings.PrinterSettings.PrintRange;
            // Print is given the current offset and the text length, and returns the offset where
            // this page stopped. More pages follow while that offset is below the text length.
            // Example: with 5000 characters and 2100 fitting on the first page, the offset becomes
            // 2100 and HasMorePages is true.
            m_intCheckPrint = m_rtbpNotes.Print(m_intCheckPrint, m_rtbpNotes.TextLength, e, false);
            e.HasMorePages = m_intCheckPrint < m_rtbpNotes.TextLength;
        }

        #endregion udocPrintText_PrintPage

        #region NoteProcess

        /// <summary>
        /// Pull in selected patients, and put them into a dialog box where the 
        /// users can enter data.  Once done, send the data to NoteProcess.
        /// </summary>
        /// <param name="ugdSource">UltraGrid</param>
        public static void NoteProcess(UltraGrid ugdSource)
        {
            // Only users holding the editor key or the package manager key may continue; others
            // get a message and nothing is opened.
            if (!(iCare.Authorization.AuthService.CurrentUserHasEditorKey || iCare.Authorization.AuthService.CurrentUserHasPackageManagerKey))
            {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR).",
                  "Insufficient Access Rights",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Asterisk,
                  MessageBoxDefaultButton.Button1);
                return;
            }

            // At least one row must be selected in the source grid.
            if (ugdSource.Selected.Rows.Count == 0)
            {
                MessageBox.Show("No patients have been selected.  Please select a patient and try again");
                return;
            }

            // Verify that the default clinics are selected in UserPrefs.
            string strRPC = "BQI GET USER PREFS";
            // Rows[0] is read without a check, so the preferences call is expected to return a
            // row. Only all three locations being empty stops the batch.
            DataTable dt1 = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_UserPrefs");
            DataRow drPrefs = dt1.Rows[0];
            string strFOLLOW_UP_LOC = iCareUtilities.RowToValStr(drPrefs, "FOL_LOC");
            string strTELEPHONE_LOC = iCareUtilities.RowToValStr(drPrefs, "TEL_LOC");
            string strCHART_LOC = iCareUtilities.RowToValStr(drPrefs, "CHRT_LOC");

            if ((strFOLLOW_UP_LOC == string.Empty) && (strTELEPHONE_LOC == string.Empty) && (strCHART_LOC == string.Empty))
            {
                MessageBox.Show("You must select default clinics in user preferences before being able to enter batches.");
                return;
            }

            DGenEditForm dlgParent = new DGenEditForm();
            string psN = @"Note Process";

            dlgParent.Text = @"Note Process";
            // The form type, field definition call and layout control are all assigned before
            // InitializeForm, and the controls are looked up with GetControl only after it.
            dlgParent.GenEditControl.FormEditMode = DGenEdit.FormEditModes.ReportParameterEntry;

            dlgParent.GenEditControl.ExternalRPCText.FormType = psN;
            dlgParent.GenEditControl.ExternalRPCText.FieldDefinitionCall = @"BQI GET VFILE DISPLAY^" + psN + "^O";
            dlgParent.GenEditControl.LayoutControl = new NoteProcess();
            dlgParent.GenEditControl.InitializeForm();
            dlgParent.GenEditControl.EditGroupBox.Text = "Note Process";

            // Set up the ubtn event to update the changes.
            UltraButton ubtn = dlgParent.GenEditControl.GetControl("BTPWLNK") as UltraButton;
            if (ubtn != null)
            {
                // The control's own click handler is replaced by ubtn_Click. The caption "Create"
                // is the starting state that ubtn_Click and BatchGenEditControl_BeforeSaveClick
                // test.
                ubtn.Click -= new EventHandler(dlgParent.GenEditControl.OnUltraButton_Click);
                ubtn.Click += new EventHandler(ubtn_Click);
                ubtn.Text = "Create";
            }

            // Set the data source of the MultipleItemEditor control.
            Controls.MultipleItemEditor mie =
                (Controls.MultipleItemEditor)dlgParent.GenEditControl.GetControl("SELEVT");
            // mie is used without a null check, so the form definition must provide a SELEVT
            // control.
            mie.UltraGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            DataTable dtSource = (DataTable)mie.UltraGrid.DataSource;

            // Filter results
            HashSet<string> hashSetDfn = new HashSet<string>();

            // Each selected row becomes one new row of the editor's table. When that table has a
            // DFN column, the id comes from HIDE_DFN, else from DFN, and a row whose id was
            // already added is skipped. Example: selected rows with ids 10, 10 and 11 give two
            // rows. Rows without an id are always added.
            foreach (UltraGridRow ugr in ugdSource.Selected.Rows)
            {
                DataRow dr = null;
                if (dtSource.Columns.Contains(@"DFN"))
                {
                    string sDfn = ugr.Str(@"HIDE_DFN");
                    if (string.IsNullOrEmpty(sDfn))
                    {
                        sDfn = ugr.Str(@"DFN");
                    }

                    if (!string.IsNullOrEmpty(sDfn))
                    {
                        if (hashSetDfn.Contains(sDfn))
                        {
                            // Skip adding the row it's a duplicate
                            continue;
                        }

                        hashSetDfn.Add(sDfn);
                        dr = dtSource.NewRow();
                        dr[@"DFN"] = sDfn;
                    }
                }

                // Without a DFN column or an id, a blank row is created, and only the column copy
                // below fills it.
                if (dr == null)
                {
                    dr = dtSource.NewRow();
                }

                foreach (DataColumn dc in dtSource.Columns)
                {
                    // Columns found in the source row are copied by name. A column with a value
                    // list contributes its displayed text; other columns contribute their values
                    // through UGCToStr.
                    if (ugr.Cells.IndexOf(dc.ColumnName) != -1)
                    {
                        if (ugr.Band.Columns[dc.ColumnName].ValueList == null)
                        {
                            dr[dc.ColumnName] = iCareUtilities.UGCToStr(ugr, dc.ColumnName);
                        }
                        else
                        {
                            dr[dc.ColumnName] = ugr.Cells[dc.ColumnName].Text;
                        }
                    }
                    else
                    {
                        // Handle variations in source grids with patient name and sex being named different things.
                        if (dc.ColumnName == "PTNM")
                        {
                            // PTNM is taken from PATIENT_NAME, or else from PN, when the source
                            // grid names the patient differently. If neither is present it stays
                            // empty.
                            if (ugr.Cells.IndexOf("PATIENT_NAME") != -1)
                            {
                                dr[dc.ColumnName] = iCareUtilities.UGCToStr(ugr, "PATIENT_NAME");
                            }
                            else if (ugr.Cells.IndexOf("PN") != -1)
                            {
                                dr[dc.ColumnName] = iCareUtilities.UGCToStr(ugr, "PN");
                            }
                        }
                        else if (dc.ColumnName == "SEX")
                        {
                            if (ugr.Cells.IndexOf("SEX") != -1)
                            {
                                dr[dc.ColumnName] = iCareUtilities.UGCToStr(ugr, "SEX");
                            }
                            else if (ugr.Cells.IndexOf("SX") != -1)
                            {
                                // SEX is taken from SX when the source grid has no SEX column.
                                dr[dc.ColumnName] = iCareUtilities.UGCToStr(ugr, "SX");
                            }
                        }
                    }
                }
                dtSource.Rows.Add(dr);
            }
            // AcceptChanges marks the copied rows as unchanged before the table is bound again to
            // the grid.
            dtSource.AcceptChanges();

            mie.UltraGrid.DataSource = dtSource;
            // Editing is turned off and the Add and Delete tools are hidden and disabled, so the
            // batch stays the set of patients chosen in the source grid.
            mie.UltraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            mie.UltraGrid.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

            mie.UltraToolBarManager.Tools["Add"].SharedProps.Enabled = false;
            mie.UltraToolBarManager.Tools["Add"].SharedProps.Visible = false;
            mie.UltraToolBarManager.Tools["Delete"].SharedProps.Enabled = false;
            mie.UltraToolBarManager.Tools["Delete"].SharedProps.Visible = false;

            mie.UltraGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);

            // The height is 32 for each row plus two more. Example: 3 patients give (3 + 2) * 32 =
            // 160.
            mie.Size = new System.Drawing.Size(mie.Width, (dtSource.Rows.Count + 2) * 32);
            // Every save first passes through BatchGenEditControl_BeforeSaveClick, which can
            // cancel it.
            dlgParent.GenEditControl.BeforeSaveClick += new System.ComponentModel.CancelEventHandler(BatchGenEditControl_BeforeSaveClick);

            dlgParent.Size = new System.Drawing.Size(800, 450);
            // Any result but Cancel counts as saved: notes in the table are signed and printed,
            // and if signing fails every note and chart review in the table is deleted. Cancel
            // deletes them without signing.
            if (dlgParent.ShowDialog() != DialogResult.Cancel)
            {
                DataTable dt = (DataTable)mie.DataSource;
                string strRPC2 = string.Empty;
                if (!SignBatchNotes(dt))
                {
                    DeleteBatchNotes(dt);
                    MessageBox.Show("Unable to process the batch as the letters were not signed and therefore were deleted.",
                        "Note Process Cancelled",
                        MessageBoxButtons.OK);
                    return;
                }
            }
            else
            {
                // Cancel of batch processing.
                if (mie != null)
                {
                    DeleteBatchNotes((DataTable)mie.DataSource);
                }
            }
        }

        /// <summary>
        /// Event called prior to the GenEdit control saving the data for the form (Save button).
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">e</param>
        private static void BatchGenEditControl_BeforeSaveClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blocks the save while the link button is enabled and still reads "Create". A
            // disabled button deletes the notes already created in the batch table. Finally the
            // user must confirm that the data applies to all selected records. The deletion comes
            // before that confirmation, so cancelling the confirmation does not bring the notes
            // back.
            DGenEdit dge = (DGenEdit)sender;

            Control ctrl = dge.GetControl("BTPWLNK");
            if (ctrl != null)
            {
                UltraButton ubtnLink = (UltraButton)ctrl;

                // If the button is still active, notify the user that they
                // need to click it to perform their task.
                if (ubtnLink.Enabled && ubtnLink.Text == "Create")
                {
                    MessageBox.Show("The Notification Type selected requires that a note "
                      + "be created in TIU to continue.\n"
                      + "Please switch to another Notification Type or click the Create button to create the note",
                      "Note Not Created",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Hand);

                    e.Cancel = true;
                    return;
                }

                // If the button has been pressed and is no longer active, the user is
                // apparently not processing this notification, at least not with a letter.
                // Remove any letters that have been set.
                if (!ubtnLink.Enabled)
                {
                    ctrl = dge.GetControl("SELEVT");
                    if (ctrl != null)
                    {
                        Controls.MultipleItemEditor mie = (Controls.MultipleItemEditor)ctrl;
                        mie.UltraGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                        // This is the same table NoteProcess filled, so the deletion clears TIUDA
                        // and BTPWVIEN on the rows that SignBatchNotes reads later.
                        DataTable dt = (DataTable)mie.UltraGrid.DataSource;
                        DeleteBatchNotes(dt);
                    }
                }
            }

            if (System.Windows.Forms.MessageBox.Show("This data will be saved for all selected records. Do you want to proceed?",
              "Confirmation",
              System.Windows.Forms.MessageBoxButtons.OKCancel,
              System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
        }
        #endregion NoteProcess

        #region SignBatchNotes
        /// <summary>
        /// Sign the chart review process letter notifications in the passed in table.
        /// The table can contain both letters and non letters notification types.
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>bool</returns>
        private static bool SignBatchNotes(DataTable dtResults)
        {
            // Returns true when no row has a TIUDA to sign. Otherwise one signature from
            // CMETUtilities is used for every row with a TIUDA. An empty signature, a call without
            // exactly one row, or a RESULT other than 1 makes the result false, but the remaining
            // rows are still tried. The notes are printed, with warnings, only when every signing
            // succeeded.
            bool bResult = true;
            // Rows whose TIUDA is empty or null do not pass the filter. A batch in which no note
            // was created therefore skips signing and returns true. The filter stays on the
            // table's DefaultView after the method returns.
            dtResults.DefaultView.RowFilter = "TIUDA <> ''";
            if (dtResults.DefaultView.Count > 0 && dtResults.Rows.Count > 0)
            {
                string strESignature = CMETUtilities.ESignature();
                if (strESignature.Length == 0)
                    bResult = false;
                else
                {
                    // Sign all the TIU notification letters
                    foreach (DataRow dr in dtResults.Rows)
                    {
                        string strTIUDA = iCareUtilities.RowToValStr(dr, "TIUDA");
                        if (strTIUDA.Length > 0)
                        {
                            string strRPC1 = "BTPW SIGN TIU DOCUMENT^" + strTIUDA + "^" + strESignature;
                            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strRPC1, "SignNote");
                            if (dt.Rows.Count == 1)
                            {
                                if (iCareUtilities.RowToValInt(dt.Rows[0], "RESULT") != 1)
                                {
                                    bResult = false;
                                }
                            }
                            else
                            {
                                bResult = false;
                            }
                        }
                    }
                    if (bResult)
                    {
                        // Now print the TIU notification letters that were signed
                        ArrayList alTIUDAs = new ArrayList();
                        // The print list is rebuilt from the rows with a TIUDA, in row order, and
                        // the whole table is passed on so the audit covers every patient row in
                        // it.
                        foreach (DataRow dr in dtResults.Rows)
                        {
                            string strTIUDA = iCareUtilities.RowToValStr(dr, "TIUDA");
                            if (strTIUDA.Length > 0)
                            {
                                alTIUDAs.Add(strTIUDA);
                            }
                        }
                        if ((alTIUDAs.Count) > 0)
                        {
                            PrintCmetTiuNotes(dtResults, alTIUDAs, true);
                        }
                    }
                }
            }
            return bResult;
        }
        #endregion SignBatchNotes
    }
}
