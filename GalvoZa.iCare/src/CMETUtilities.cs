/*
 * Static helpers behind the event actions of three grids (the main list, the panel view and the
 * patient view): close, reopen, track, not-track, pend and batch processing, plus the worksheet
 * editor and note printing. Each grid action follows one sequence: check the user's keys, refresh
 * the selected rows from the server, validate their state, lock each record with a remote call,
 * collect input in a dialog, send one update per locked record, unlock it, then refresh or remove
 * the grid rows. The CMETCalledFrom value picks the column names and request formats each grid
 * uses. The worksheet handlers, signing and printing share the static print fields below.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using RichTextBoxPrintCtrl;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Printing;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Authorization;
using iCareCore.Logging;

namespace GalvoZa.iCare
{
    //---------------------------------------------------------------------
    // class:       CMETUtilities
    // description: utility methods that can be used by the CMET module
    //---------------------------------------------------------------------
    public sealed class CMETUtilities
    {
        /// <summary>
        /// Instances carry no state, and every other member is static, so callers use the class
        /// name directly and constructing an object adds nothing.
        /// </summary>
        public CMETUtilities() { }

        /// <summary>
        /// Print confirmation flag. PrintCmetTiuNotes sets it to false at the start of a session.
        /// It becomes true either from the preview dialog's Printed handler or right after a direct
        /// print. PrintCmetTiuNotes reads it after the preview closes to decide whether to write
        /// the print audit and whether to ask the user again. Because it is static, it is shared by
        /// every caller and only reflects the latest print session.
        /// </summary>
        public static bool m_bPrinted = false;
        /// <summary>
        /// Printer selection dialog, rebuilt for each print session in PrintCmetTiuNotes. The
        /// preview's Printing handler and the EndPrint handler both use it, so those handlers
        /// depend on it being set. PrintCmetTiuNotes clears it in its finally block once the
        /// session ends.
        /// </summary>
        public static System.Windows.Forms.PrintDialog m_dlgPrintText;
        /// <summary>
        /// Holds the note text being printed. The PrintPage handler pages through it by character
        /// offset, so the text must be filled in before the preview or a direct print starts.
        /// PrintCmetTiuNotes clears it afterwards.
        /// </summary>
        public static RichTextBoxPrintCtrl.RichTextBoxPrintCtrl m_rtbpNotes;
        //File Menu varibles
        public static Infragistics.Win.Printing.UltraPrintPreviewDialog m_udlgPrintPreviewText;
        /// <summary>
        /// Document whose events drive a print run: BeginPrint resets the counters and sets the
        /// footer, PagePrinting counts pages, PrintPage renders the text and EndPrint restores the
        /// printer settings. Both the preview dialog and the printer dialog are given this same
        /// document.
        /// </summary>
        public static Infragistics.Win.Printing.UltraPrintDocument m_udocPrintText;
        /// <summary>
        /// Character offset into m_rtbpNotes of the first character not yet printed. BeginPrint
        /// resets it to 0, and each PrintPage call replaces it with the offset where that page
        /// stopped.
        /// </summary>
        public static int m_intCheckPrint = 0;
        /// <summary>
        /// Page counter. BeginPrint resets it and PagePrinting increments it for each page laid
        /// out.
        /// </summary>
        public static int m_intCurrentPage = 0;
        public static string m_strTextToPrint = string.Empty;

        //---------------------------------------------------------------------
        // method name: AddManualEvent
        // description: Injections/Immunizations
        //---------------------------------------------------------------------
        public static void AddManualEvent(int iDFN)
        {
            
            // The dialog is shown modally for the given DFN. The method returns only after the
            // dialog closes, and it ignores the dialog result, so the caller cannot tell whether
            // an event was added.
            DCMETAddEvent qd = new DCMETAddEvent(iDFN);
            qd.ShowDialog();
        }

        //---------------------------------------------------------------------
        // method name: CloseEvent
        // description: method to close events
        //---------------------------------------------------------------------
        public static void CloseEvent(UltraGrid ugd, CMETCalledFrom CalledFrom, System.Windows.Forms.ImageList imgSource, string strCurrentSelectedEventState, 
            string strDFN, string strPatient, string strPanelOwner, string strPanelIEN)
        {
            // check user for permissions
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey && 
                !AuthService.CurrentUserHasCMETPackageManagerKey)
            {
                // The check passes when the user holds any one of the three keys. Only when all
                // three are missing is this message shown, and the method returns before the grid
                // is refreshed or anything is locked.
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR)"
                    + "\nor CMET Package Manager (BTPWZCMGR) security key.",
                    "Insufficient Access Rights",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1);
                return;
            }

            //local variables
            bool blnProceed = false;
            // Starts true and turns false when the server rejects the close validation for any
            // locked record. The flag is handed to DTrackedEventClose, so one invalid record
            // affects the dialog for the whole selection.
            bool blnValidClose = true;
            string strError = string.Empty;
            string strStatus = string.Empty;
            string strIEN = string.Empty;
            string strDate = string.Empty;
            string strPN = string.Empty;
            string strSEX = string.Empty;
            string strEventName = string.Empty;
            string strPatientName = string.Empty;
            string strEventType = string.Empty;
            string strEventDate = string.Empty;
            string strRpcPV = string.Empty;

            // loop through the rows selected in the grid
            if (ugd.Selected.Rows.Count >= 1)
            {
                // update the events in the grid to pending while the user is completing the close events form
                foreach (UltraGridRow ugr in ugd.Selected.Rows)
                {
                    // Each selected row is first reloaded from the server, so the CLOSED test in
                    // the next loop uses current values rather than what the grid showed when the
                    // user selected the rows. If another user has just closed an event, the
                    // refresh reveals it before any lock is requested.
                    strIEN = iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN");

                    // The three grids need different refresh parameters: the panel view passes
                    // owner, panel IEN and the caller's DFN; the main list passes only the record
                    // IEN; the patient view passes the DFN. A CalledFrom value outside these three
                    // cases refreshes nothing.
                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.PanelView:
                            UpdateTrackedEventsGrid(ugr, CMETCalledFrom.PanelView, imgSource,
                                strIEN.ToString(), strPanelOwner, strPanelIEN, strDFN);
                            break;
                        case CMETCalledFrom.iCareMain:
                            UpdateTrackedEventsGrid(ugr, CMETCalledFrom.iCareMain, imgSource,
                                 strIEN.ToString(), "", "", "");
                            break;
                        case CMETCalledFrom.PatientView:
                            UpdateTrackedEventsGrid(ugr, CMETCalledFrom.PatientView, imgSource,
                                 strIEN.ToString(), "", "", strDFN);
                            break;
                    }
                }

                //reset so the error message will work
                strIEN = string.Empty;

                // validate user action based upon where the user issued order
                foreach (UltraGridRow ugr in ugd.Selected.Rows)
                {
                    // Validation stops at the first selected row whose state is CLOSED. No lock
                    // has been taken yet, so returning here leaves nothing to release. The panel
                    // grid keeps the state in HIDE_BTPWTSTA, while the main list and the patient
                    // view keep it in STATE.
                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.PanelView:
                            if (iCareUtilities.UGCToStr(ugr, "HIDE_BTPWTSTA") == "CLOSED")
                            {
                                MessageBox.Show("Please reselect as one or more events are already in the close state");
                                return;
                            }
                            break;
                        case CMETCalledFrom.iCareMain:
                        case CMETCalledFrom.PatientView:
                            if (iCareUtilities.UGCToStr(ugr, "STATE") == "CLOSED")
                            {
                                MessageBox.Show("Please reselect as one or more events are already in the close state");
                                return;
                            }
                            break;
                    }
                }

                // get the events and lock the events
                ArrayList alLocked = new ArrayList();
                // Tracked-event actions (close, reopen, worksheet) lock with type T, and the
                // queued-event actions lock with Q. The unlock request must get the same letter,
                // which is why the type is stored inside each lock entry rather than reused from
                // this variable.
                string strLockType = "T";
                string strLocked = string.Empty;
                string strLockError = string.Empty;

                foreach (UltraGridRow ugr in ugd.Selected.Rows)
                {
                    // Patient name, event and date are read only to build messages. The main list
                    // and the panel view read the DFN from each row. The patient view keeps the
                    // strDFN passed in for every row and takes the patient name from the caller.
                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.iCareMain:
                            strDFN = iCareUtilities.UGCToStr(ugr, "HIDE_DFN");
                            strPatientName = iCareUtilities.UGCToStr(ugr, "PATIENT_NAME");
                            strEventType = iCareUtilities.UGCToStr(ugr, "EVENT");
                            strEventDate = iCareUtilities.UGCToDT(ugr, "EVNT_DATE").ToShortDateString();
                            break;
                        case CMETCalledFrom.PanelView:
                            strDFN = iCareUtilities.UGCToStr(ugr, "HIDE_DFN");
                            strPatientName = iCareUtilities.UGCToStr(ugr, "PN");
                            strEventType = iCareUtilities.UGCToStr(ugr, "HIDE_BTPWTENM");
                            strEventDate = iCareUtilities.UGCToDT(ugr, "HIDE_BTPWTEDT").ToShortDateString();
                            break;
                        case CMETCalledFrom.PatientView:
                            strPatientName = strPatient;
                            strEventType = iCareUtilities.UGCToStr(ugr, "EVENT");
                            strEventDate = iCareUtilities.UGCToDT(ugr, "EVNT_DATE").ToShortDateString();
                            break;
                    }

                    strIEN = iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN");
                    // An empty reply means the lock was granted. Any other text is the reason it
                    // was refused, and that text is collected for one combined message. A record
                    // whose lock fails is left out of the rest of the action, so the other
                    // selected records can still be processed.
                    strLocked = iCareDocumentManager.Current.LockPatient("BTPW LOCK CMET RECORD",
                        strDFN, strLockType, strIEN);

                    if (strLocked.Length == 0)
                    {
                        // Each lock entry packs six ^-separated fields: DFN, lock type, IEN,
                        // patient name, event and date. For example "42^T^7^name^event^date" later
                        // splits into index 0 = "42", 1 = "T" and 2 = "7". Every unlock and update
                        // loop below relies on this order.
                        alLocked.Add(strDFN + "^" + strLockType + "^" + strIEN + "^" + strPatientName + "^" + strEventType + "^" + strEventDate);
                        blnProceed = true;

                        //validate whether the event can be closed
                        strRpcPV = "BTPW VALIDATE CLOSE EVENT^" + ugr.Cells["HIDE_CMET_IEN"].Text;
                        // Close validation runs only for records that were locked. A first-row
                        // RESULT other than 1 marks the whole selection as not valid. The cast
                        // expects the reply to have at least one row and RESULT to be stored as an
                        // int.
                        if ((int)iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "tmp_TrackedCloseValid").Rows[0]["RESULT"] != 1)
                        {
                            blnValidClose = false;
                        }
                    }
                    else
                    {
                        // The heading line is added once, before the first refused record. Each
                        // later refusal appends one line with the patient name and the server's
                        // reason.
                        if (strLockError.Length == 0)
                            strLockError = "The following event(s) could not be locked for processing:\n";
                        strLockError = strLockError + "\n" + strPatientName + " -- " + strLocked;
                    }
                }
                //show any patient lock errors to the user
                if (strLockError.Length > 0) MessageBox.Show(strLockError);

                // When no record could be locked there is nothing to release, and the close dialog
                // is not shown.
                if (!blnProceed) return;

                //open the dialog to collect the comments
                ArrayList alClosed = new ArrayList(); //holds the CMIEN and DFN for the closed therapies
                ArrayList alNotClosed = new ArrayList(); //holds the ien for those that are not updated for display purpose
                DTrackedEventClose dte = new DTrackedEventClose(blnValidClose); //block close if there are failures
                // Cancel releases every lock taken above and ends the action. The do-while body
                // runs before its test, so it needs at least one entry in alLocked; blnProceed
                // being true guarantees that.
                if (dte.ShowDialog() == DialogResult.Cancel)
                {
                    // unlock the events if they exist
                    if (blnProceed)
                    {
                        do
                        {
                            // Only the first three fields (DFN, lock type and IEN) are needed for
                            // the unlock request.
                            string[] strIENparse = (alLocked[0] as string).Split(new char[] { '^' });
                            strDFN = strIENparse[0];
                            strLockType = strIENparse[1];
                            strIEN = strIENparse[2];
                            strEventName = strIENparse[3];
                            strEventType = strIENparse[4];
                            strEventDate = strIENparse[5];

                            // Unlock the events
                            if (blnProceed)
                            {
                                // A failed unlock is reported, but its entry is still removed.
                                // This means the loop always finishes after one pass per lock,
                                // even when the server refuses to unlock.
                                if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                                    strDFN, strLockType, strIEN))
                                {
                                    MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                                    alLocked.RemoveAt(0);
                                }
                                else
                                {
                                    alLocked.RemoveAt(0);
                                }
                            }
                        } while (alLocked.Count > 0);
                    }

                    return;
                }

                // store the user's comments
                string strRPCText = "BTPW CLOSE EVENT^";
                string strCloseReason = string.Empty;
                string strCloseComment = string.Empty;

                // The reason and comment become the third and fourth ^ fields of the close
                // request. An empty value still keeps its field position, because the separators
                // are added regardless.
                if (dte.CloseReason.ToString() != "") strCloseReason = dte.CloseReason.ToString();
                if (dte.CloseComment.ToString() != "")
                {
                    strCloseComment = dte.CloseComment.ToString();
                    if (strCloseComment.Contains("\n"))
                        strCloseComment.Replace("\n", System.Environment.NewLine);
                }

                // The try/finally makes sure the locks are released even if a server call throws
                // partway through. Each pass of the loop removes its own entry after unlocking, so
                // after a normal run the finally block finds the list empty.
                try
                {
                    // close the tracked events
                    do
                    {
                        string[] strIENparse = (alLocked[0] as string).Split(new char[] { '^' });
                        strDFN = strIENparse[0];
                        strLockType = strIENparse[1];
                        strIEN = strIENparse[2];
                        strEventName = strIENparse[3];
                        strEventType = strIENparse[4];
                        strEventDate = strIENparse[5];

                        // Example: IEN 7, reason X and comment "done" give "BTPW CLOSE
                        // EVENT^7^X^done". The same reason and comment are sent for every locked
                        // record.
                        strRpcPV = strRPCText + strIEN + "^" + strCloseReason + "^" + strCloseComment;
                        // A RESULT other than 1 leaves the record unchanged: it is added to the
                        // error text and its grid row is not refreshed again. Each successful
                        // record is kept as "IEN^DFN" for the refresh pass below.
                        if ((int)iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "tmp_TrackClose").Rows[0]["RESULT"] != 1)
                        {
                            alNotClosed.Add(strIEN);
                            if (strError.Length == 0) strError = "The following event(s) could not be set to closed.\n";
                            strError = strError + "\nPatient: " + strEventName + ", Event: " + strEventType +
                                ", Date: " + strEventDate;
                        }
                        else
                        {
                            alClosed.Add(strIEN + "^" + strDFN);
                        }

                        // Unlock the events
                        if (blnProceed)
                        {
                            if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                                strDFN, strLockType, strIEN))
                            {
                                MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                                alLocked.RemoveAt(0);
                            }
                            else
                            {
                                alLocked.RemoveAt(0);
                            }
                        }
                    } while (alLocked.Count > 0);

                    // Only rows that were closed successfully are refreshed. The search runs over
                    // every grid row, not just the selection, and each IEN is matched on
                    // HIDE_CMET_IEN.
                    if (alClosed.Count > 0)
                    {
                        // remove those that were closed from the grid so that the grid updates properly
                        foreach (object o in alClosed)
                        {
                            // Set once the row for this IEN has been handled, so the inner loop
                            // stops at the first match.
                            bool blnUpdateDone = false;
                            string[] strParsed = o.ToString().Split(new char[] { '^' });
                            strIEN = strParsed[0];
                            strDFN = strParsed[1];

                            foreach (UltraGridRow ugr in ugd.Rows)
                            {
                                if (iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN") == strIEN.ToString())
                                {
                                    switch (CalledFrom)
                                    {
                                        case CMETCalledFrom.PanelView:
                                            UpdateTrackedEventsGrid(ugr, CMETCalledFrom.PanelView, imgSource,
                                                strIEN.ToString(), strPanelOwner, strPanelIEN, strDFN);
                                            blnUpdateDone = true;
                                            break;
                                        case CMETCalledFrom.iCareMain:
                                            // In the main list, the current state filter decides
                                            // what happens. With filter A the row stays and shows
                                            // its new state. With any other filter the row is
                                            // removed with no confirmation prompt, because
                                            // Delete(false) suppresses it.
                                            if (strCurrentSelectedEventState.ToUpper() == "A")
                                            {
                                                //show the state as closed
                                                UpdateTrackedEventsGrid(ugr, CMETCalledFrom.iCareMain, imgSource,
                                                    strIEN.ToString(), "", "", "");
                                            }
                                            else
                                            {
                                                //delete the row
                                                ugr.Delete(false);
                                            }
                                            blnUpdateDone = true;
                                            break;
                                        case CMETCalledFrom.PatientView:
                                            UpdateTrackedEventsGrid(ugr, CMETCalledFrom.PatientView, imgSource,
                                                strIEN.ToString(), "", "", strDFN);
                                            blnUpdateDone = true;
                                            break;
                                    }
                                }

                                if (blnUpdateDone) break;
                            }
                        }
                    }

                    // show any errors to users
                    if (strError.Length > 0) MessageBox.Show(strError);
                    // set the wait cursor
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                }
                finally
                {
                    // This block acts only when an exception left locks behind. After a normal run
                    // every entry has already been removed inside the loop.
                    if (blnProceed && alLocked.Count > 0)
                    {
                        do
                        {
                            string[] strIENparse = (alLocked[0] as string).Split(new char[] { '^' });
                            strDFN = strIENparse[0];
                            strLockType = strIENparse[1];
                            strIEN = strIENparse[2];
                            strEventName = strIENparse[3];
                            strEventType = strIENparse[4];
                            strEventDate = strIENparse[5];

                            // Unlock the events
                            if (blnProceed)
                            {
                                if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                                    strDFN, strLockType, strIEN))
                                {
                                    MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                                    alLocked.RemoveAt(0);
                                }
                                else
                                {
                                    alLocked.RemoveAt(0);
                                }
                            }
                        } while (alLocked.Count > 0);
                    }
                }
            }
            else
            {
                // Reached when nothing is selected. The permission check above has already run, so
                // a user without keys sees that message instead of this one.
                MessageBox.Show("No events have been selected.  Please select an event and try again");
            }
        }

        //---------------------------------------------------------------------
        // method name: ESignature
        // description: Electronically sign the selected worksheet and if it has
        //              addendum, then sign the addendum
        //---------------------------------------------------------------------
        public static string ESignature()
        {
            //initialize variables
            string strESig = string.Empty;
            // Returns the signature text the server accepted, or an empty string if the user
            // cancels, declines a retry or fails three times. Callers treat an empty string as
            // failure and do not sign anything.
            string strESigInput = string.Empty;
            GalvoZa.iCare.Controls.DInputBox dib;

            string strRPCText = string.Empty;
            DataTable dtValidate;
            int j = 0;

            //loop through the input box three times--if valid, sign off the note; otherwise
            //return null to inform caller of failure
            for (j = 0; j < 3; j++) //limited to 3 tries as per policy
            {
                // A new input box is built on every attempt, so no text from a failed attempt
                // carries over into the next one.
                dib = new GalvoZa.iCare.Controls.DInputBox("Enter Electronic Signature", "Please sign:", string.Empty, true);
                dib.SizeGripStyle = SizeGripStyle.Hide;

                //get the e_signature from user
                if (dib.ShowDialog() == DialogResult.OK)
                {
                    //ESignature dialog returns input as string
                    strESigInput = dib.Input;

                    // Validate the signature
                    strRPCText = "BTPW TIU SIG VALIDATE^" + strESigInput;
                    // The entered text is sent as the only parameter of the validate request. The
                    // signature counts as accepted only when exactly one row comes back with
                    // RESULT "1".
                    dtValidate = iCareDocumentManager.Current.RPMSDataTable(strRPCText, "tmp_Validate");

                    // Get results
                    if (dtValidate.Rows.Count == 1)
                    {
                        // Trace: a wrong first entry (j = 0) asks whether to retry, and Retry
                        // continues with j = 1. A wrong second entry asks again. On a wrong third
                        // entry j is 2, so the short-circuit skips the question and the loop
                        // breaks, returning an empty string. A reply with zero or several rows
                        // follows the same retry rule in the next branch.
                        if (iCareUtilities.RowToValStr(dtValidate.Rows[0], "RESULT") == "1")
                        {
                            strESig = strESigInput;
                            break;
                        }
                        else if (j >= 2 || MessageBox.Show("Invalid electronic signature.  Try again?", "Invalid Attempt",
                             MessageBoxButtons.RetryCancel, MessageBoxIcon.Question, 
                            MessageBoxDefaultButton.Button1) != DialogResult.Retry)
                        {
                            break;
                        }
                    }
                    else if (j >= 2 || MessageBox.Show("Invalid electronic signature.  Try again?", "Invalid Attempt",
                             MessageBoxButtons.RetryCancel, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1) != DialogResult.Retry)
                    {
                        break;
                    }
                }
                else
                {
                    // Cancelling the input box ends the attempts at once and returns an empty
                    // string.
                    break;
                }
            }

            return strESig;
        }

        //---------------------------------------------------------------------
        // method name: NotTrackedEvent
        // description: method to Not Track events
        //---------------------------------------------------------------------
        public static void NotTrackedEvent(UltraGrid ugd, CMETCalledFrom CalledFrom, string strCurrentSelectedEventStatus,
            string strDFN, string strPatient, string strPanelOwner, string strPanelIEN)
        {
            // check user for permissions
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey && 
                !AuthService.CurrentUserHasCMETPackageManagerKey)
            {
                // Same key rule as the other actions: any one of the three keys is enough, and
                // without all three nothing is refreshed or locked.
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR)"
                    + "\nor CMET Package Manager (BTPWZCMGR) security key.",
                    "Insufficient Access Rights",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1);
                return;
            }

            //local variables
            bool blnProceed = false;
            // Sets selected queued events to Not Tracked. Rows are refreshed, and the action stops
            // if any row is already Tracked or Not Tracked. Each record is locked with type Q, the
            // user is asked for an optional comment, and one update per record is sent with
            // STATUS=N. Afterwards the grid rows are refreshed or removed and a toast reports the
            // count.
            string strError = string.Empty;
            string strIEN = string.Empty;
            string strStatus = string.Empty;
            string strEventName = string.Empty;
            string strEventType = string.Empty;
            string strEventDate = string.Empty;
            string strRpcPV = string.Empty;

            // loop through the rows selected in the grid
            if (ugd.Selected.Rows.Count >= 1)
            {
                // update the events in the grid to pending while the user is completing the track events form
                foreach (UltraGridRow ugr in ugd.Selected.Rows)
                {
                    // Rows are refreshed through UpdateQueuedEventsGrid, the queued-grid
                    // counterpart of the tracked refresh, before their status is checked.
                    strIEN = iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN");

                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.PanelView:
                            UpdateQueuedEventsGrid(ugr, CMETCalledFrom.PanelView, strIEN.ToString(),
                                strPanelOwner, strPanelIEN, strDFN);
                            break;
                        case CMETCalledFrom.iCareMain:
                            UpdateQueuedEventsGrid(ugr, CMETCalledFrom.iCareMain, strIEN.ToString(), "", "", "");
                            break;
                        case CMETCalledFrom.PatientView:
                            UpdateQueuedEventsGrid(ugr, CMETCalledFrom.PatientView, strIEN.ToString(), "", "", strDFN);
                            break;
                    }
                }

                //reset so the error message will work
                strIEN = string.Empty;

                // validate user action based upon where the user issued order
                foreach (UltraGridRow ugr in ugd.Selected.Rows)
                {
                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.PanelView:
                            // Statuses are compared in upper case. A Tracked event can never go
                            // back to Not Tracked, and an event that is already Not Tracked is
                            // rejected. Either way the whole action stops before any lock is
                            // taken.
                            if (ugr.Cells["HIDE_BTPWQSTS"].Text.ToUpper() == "TRACKED")
                            {
                                MessageBox.Show("Once an event has been Tracked, it cannot be changed to Not Tracked." + 
                                    "\nSee the User Manual for guidance on how to manage an event that was 'Tracked in Error'.");
                                return;
                            }
                            else if (ugr.Cells["HIDE_BTPWQSTS"].Text.ToUpper() == "NOT TRACKED")
                            {
                                MessageBox.Show("A selected event is already Not Tracked.");
                                return;
                            }
                            break;
                        case CMETCalledFrom.iCareMain:
                        case CMETCalledFrom.PatientView:
                            if (ugr.Cells["STATUS"].Text.ToUpper() == "TRACKED") 
                            {
                                MessageBox.Show("Once an event has been Tracked, it cannot be changed to Not Tracked." +
                                    "\nSee the User Manual for guidance on how to manage an event that was 'Tracked in Error'.");
                                return;
                            }
                            else if (ugr.Cells["STATUS"].Text.ToUpper() == "NOT TRACKED")
                            {
                                MessageBox.Show("A selected event is already Not Tracked.");
                                return;
                            }
                            break;
                    }
                }

                // get the events and lock the events
                ArrayList alLocked = new ArrayList();
                // Queued events are locked with type Q. The unlock loops later read the type from
                // each stored entry.
                string strLockType = "Q";
                string strLocked = string.Empty;
                string strLockError = string.Empty;

                foreach (UltraGridRow ugr in ugd.Selected.Rows)
                {
                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.iCareMain:
                            strDFN = iCareUtilities.UGCToStr(ugr, "HIDE_DFN");
                            strEventName = iCareUtilities.UGCToStr(ugr, "PATIENT_NAME");
                            strEventType = iCareUtilities.UGCToStr(ugr, "EVENT");
                            strEventDate = iCareUtilities.UGCToDT(ugr, "EVNT_DATE").ToShortDateString();
                            break;
                        case CMETCalledFrom.PanelView:
                            strDFN = iCareUtilities.UGCToStr(ugr, "HIDE_DFN");
                            strEventName = iCareUtilities.UGCToStr(ugr, "PN");
                            strEventType = iCareUtilities.UGCToStr(ugr, "HIDE_BTPWQENM");
                            strEventDate = iCareUtilities.UGCToDT(ugr, "HIDE_BTPWQEDT").ToShortDateString();
                            break;
                        case CMETCalledFrom.PatientView:
                            strEventName = strPatient;
                            strEventType = iCareUtilities.UGCToStr(ugr, "EVENT");
                            strEventDate = iCareUtilities.UGCToDT(ugr, "EVNT_DATE").ToShortDateString();
                            break;
                    }
                    strIEN = iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN");
                    strLocked = iCareDocumentManager.Current.LockPatient("BTPW LOCK CMET RECORD",
                        strDFN, strLockType, strIEN);

                    if (strLocked.Length == 0)
                    {
                        // Same six-field lock entry as in CloseEvent:
                        // DFN^type^IEN^patient^event^date, split again in each unlock and update
                        // loop.
                        alLocked.Add(strDFN + "^" + strLockType + "^" + strIEN + "^" + strEventName + "^" + strEventType + "^" + strEventDate);
                        blnProceed = true;
                    }
                    else
                    {
                        if (strLockError.Length == 0)
                            strLockError = "The following event(s) could not be locked for processing:\n";
                        strLockError = strLockError + "\n" + strEventName + " -- " + strLocked;
                    }
                }
                //show any patient lock errors to the user
                if (strLockError.Length > 0) MessageBox.Show(strLockError);

                if (!blnProceed) return;

                //open the dialog to collect the comments
                ArrayList alNTCompleted = new ArrayList();
                ArrayList alNTCNotCompleted = new ArrayList();
                // The comment is optional. OK with empty text still sets the status; only Cancel
                // releases the locks and stops.
                DInputBoxMultiline dibml = new DInputBoxMultiline("RPMS iCare - Don't Track Event", "Reason comment (optional):", "");
                if (dibml.ShowDialog() == DialogResult.Cancel)
                {
                    // unlock the events if they exist
                    if (blnProceed)
                    {
                        do
                        {
                            string[] strIENparse = (alLocked[0] as string).Split(new char[] { '^' });
                            strDFN = strIENparse[0];
                            strLockType = strIENparse[1];
                            strIEN = strIENparse[2];
                            strEventName = strIENparse[3];
                            strEventType = strIENparse[4];
                            strEventDate = strIENparse[5];

                            // Unlock the events
                            if (blnProceed)
                            {
                                if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                                    strDFN, strLockType, strIEN))
                                {
                                    MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                                    alLocked.RemoveAt(0);
                                }
                                else
                                {
                                    alLocked.RemoveAt(0);
                                }
                            }
                        } while (alLocked.Count > 0);
                    }

                    return;
                }

                // store the user's comments
                string strRPCText = "BTPW UPDATE CMET TEMP^";
                string strRPCParam = "STATUS=" + "N";
                string strComment = string.Empty;

                if (dibml.Input.ToString() != "")
                {
                    strComment = dibml.Input.ToString();
                    if (strComment.Contains("\n"))
                        strComment.Replace("\n", System.Environment.NewLine);
                    strRPCParam = strRPCParam + "\u001C" + "COMMENT=" + strComment;
                }

                try
                {
                    // Mark the events as "Not Tracked"
                    do
                    {
                        string[] strIENparse = (alLocked[0] as string).Split(new char[] { '^' });
                        strDFN = strIENparse[0];
                        strLockType = strIENparse[1];
                        strIEN = strIENparse[2];
                        strEventName = strIENparse[3];
                        strEventType = strIENparse[4];
                        strEventDate = strIENparse[5];
                        // Example for IEN 7 and no comment: "BTPW UPDATE CMET TEMP^STATUS=N", the
                        // separator, then "IEN=7". The text is rebuilt from the same strRPCParam
                        // for each record, so all records get the same status and comment.
                        strRPCText = "BTPW UPDATE CMET TEMP^" + strRPCParam + "\u001C" + "IEN=" + strIEN.ToString();

                        // A failure names the record in the error text and leaves the record
                        // unchanged. A success stores "IEN^DFN" for the grid pass. The cast
                        // expects a first row with an int RESULT.
                        if ((int)iCareDocumentManager.Current.RPMSDataTable(strRPCText, "tmp_QueuedNotTrack").Rows[0]["RESULT"] != 1)
                        {
                            alNTCNotCompleted.Add(strIEN);
                            if (strError.Length == 0) strError = "The following event(s) could not be set to NOT TRACKED.\n";
                            strError = strError + "\nPatient: " + strEventName + ", Event: " + strEventType + ", Date: " + strEventDate;
                        }
                        else
                        {
                            alNTCompleted.Add(strIEN + "^" + strDFN);
                        }

                        // Unlock the events
                        if (blnProceed)
                        {
                            if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                                strDFN, strLockType, strIEN))
                            {
                                MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                                alLocked.RemoveAt(0);
                            }
                            else
                            {
                                alLocked.RemoveAt(0);
                            }
                        }
                    } while (alLocked.Count > 0);

                    if (alNTCompleted.Count > 0)
                    {
                        // remove those that were closed from the grid so that the grid updates properly
                        foreach (object o in alNTCompleted)
                        {
                            bool blnUpdateDone = false;
                            string[] strParsed = o.ToString().Split(new char[] { '^' });
                            strIEN = strParsed[0];
                            strDFN = strParsed[1];

                            foreach (UltraGridRow ugr in ugd.Rows)
                            {
                                if (iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN") == strIEN.ToString())
                                {
                                    switch (CalledFrom)
                                    {
                                        case CMETCalledFrom.PanelView:
                                            UpdateQueuedEventsGrid(ugr, CMETCalledFrom.PanelView, strIEN.ToString(),
                                                strPanelOwner, strPanelIEN, strDFN);
                                            blnUpdateDone = true;
                                            break;
                                        case CMETCalledFrom.iCareMain:
                                            // In the main list, status filter A keeps the
                                            // refreshed row visible. Any other filter value
                                            // removes the row, because its status has changed.
                                            if (strCurrentSelectedEventStatus.ToUpper() == "A")
                                            {
                                                //refresh the row
                                                UpdateQueuedEventsGrid(ugr, CMETCalledFrom.iCareMain, strIEN.ToString(), "", "", "");
                                            }
                                            else
                                            {
                                                //delete the row
                                                ugr.Delete(false);
                                            }
                                            blnUpdateDone = true;
                                            break;
                                        case CMETCalledFrom.PatientView:
                                            UpdateQueuedEventsGrid(ugr, CMETCalledFrom.PatientView, strIEN.ToString(),
                                                "", "", strDFN);
                                            blnUpdateDone = true;
                                            break;
                                    }
                                }

                                if (blnUpdateDone) break;
                            }
                        }
                    }

                    // show any errors to users
                    if (strError.Length > 0) MessageBox.Show(strError);

                    // The toast counts only successful changes; failures were already listed in
                    // the error box shown above.
                    if (alNTCompleted.Count > 0)
                    {
                        //inform how many record were completed
                        DToast dt = new DToast();
                        DToast.ShowToast("You have just changed " + alNTCompleted.Count.ToString() +
                            " event(s) to \"Not Tracked\" status", null, null);
                    }
                    // set the wait cursor
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                }
                finally
                {
                    // This block acts only if an exception interrupted the loop. Otherwise
                    // alLocked is already empty.
                    if (blnProceed && alLocked.Count > 0)
                    {
                        do
                        {
                            string[] strIENparse = (alLocked[0] as string).Split(new char[] { '^' });
                            strDFN = strIENparse[0];
                            strLockType = strIENparse[1];
                            strIEN = strIENparse[2];
                            strEventName = strIENparse[3];
                            strEventType = strIENparse[4];
                            strEventDate = strIENparse[5];

                            // Unlock the events
                            if (blnProceed)
                            {
                                if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                                    strDFN, strLockType, strIEN))
                                {
                                    MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                                    alLocked.RemoveAt(0);
                                }
                                else
                                {
                                    alLocked.RemoveAt(0);
                                }
                            }
                        } while (alLocked.Count > 0);
                    }
                }
            }
            else
            {
                // Reached only when the grid has no selected rows.
                MessageBox.Show("No events have been selected.  Please select an event and try again");
            }
        }

        //---------------------------------------------------------------------
        // method name: PendEvent
        // description: method to pend events
        //---------------------------------------------------------------------
        public static void PendEvent(UltraGrid ugd, CMETCalledFrom CalledFrom, string strCurrentSelectedEventStatus, 
            string strDFN, string strPatient, string strPanelOwner, string strPanelIEN)
        {
            // check user for permissions
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey &&
                !AuthService.CurrentUserHasCMETPackageManagerKey)
            {
                // Same three-key check as the other actions.
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR)"
                    + "\nor CMET Package Manager (BTPWZCMGR) security key.",
                    "Insufficient Access Rights",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1);
                return;
            }

            //local variables
            bool blnProceed = false;
            // Moves selected queued events from Not Tracked back to Pending with STATUS=P. It
            // follows the same refresh, validate, lock, comment, update, unlock and refresh
            // sequence as NotTrackedEvent.
            string strError = string.Empty;
            string strIEN = string.Empty;
            string strStatus = string.Empty;
            string strEventName = string.Empty;
            string strEventType = string.Empty;
            string strEventDate = string.Empty;
            string strRpcPV = string.Empty;

            // loop through the rows selected in the grid
            if (ugd.Selected.Rows.Count >= 1)
            {
                // update the events in the grid to pending while the user is completing the track events form
                foreach (UltraGridRow ugr in ugd.Selected.Rows)
                {
                    // Each selected row is reloaded before validation, so the status test reads
                    // the server's current value.
                    strIEN = iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN");
                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.PanelView:
                            UpdateQueuedEventsGrid(ugr, CMETCalledFrom.PanelView, strIEN.ToString(), strPanelOwner, strPanelIEN, strDFN);
                            break;
                        case CMETCalledFrom.iCareMain:
                            UpdateQueuedEventsGrid(ugr, CMETCalledFrom.iCareMain, strIEN.ToString(), "", "", "");
                            break;
                        case CMETCalledFrom.PatientView:
                            UpdateQueuedEventsGrid(ugr, CMETCalledFrom.PatientView, strIEN.ToString(), "", "", strDFN);
                            break;
                    }
                }

                //reset so the error message will work
                strIEN = string.Empty;

                // validate user action based upon where the user issued order
                foreach (UltraGridRow ugr in ugd.Selected.Rows)
                {
                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.PanelView:
                            // Only NOT TRACKED rows may be pended. The first row with any other
                            // status stops the whole action before any lock is taken.
                            if (ugr.Cells["HIDE_BTPWQSTS"].Text.ToUpper() != "NOT TRACKED")
                            {
                                MessageBox.Show("Only events with status of Not Tracked can change to Pending.");
                                return;
                            }
                            else if (ugr.Cells["HIDE_BTPWQSTS"].Text.ToUpper() == "TRACKED")
                            {
                                MessageBox.Show("Events having a status of Tracked can't be changed.");
                                return;
                            }
                            break;
                        case CMETCalledFrom.iCareMain:
                        case CMETCalledFrom.PatientView:
                            if (ugr.Cells["STATUS"].Text.ToUpper() != "NOT TRACKED")
                            {
                                MessageBox.Show("Only events with status of Not Tracked can change to Pending.");
                                return;
                            }
                            else if (ugr.Cells["STATUS"].Text.ToUpper() == "TRACKED")
                            {
                                MessageBox.Show("Events having a status of Tracked can't be changed.");
                                return;
                            }
                            break;
                    }
                }
                // get the events and lock the events
                ArrayList alLocked = new ArrayList();
                // Queued records are locked with type Q, the same as for tracking and
                // not-tracking.
                string strLockType = "Q";
                string strLocked = string.Empty;
                string strLockError = string.Empty;

                foreach (UltraGridRow ugr in ugd.Selected.Rows)
                {
                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.iCareMain:
                            strDFN = iCareUtilities.UGCToStr(ugr, "HIDE_DFN");
                            strEventName = iCareUtilities.UGCToStr(ugr, "PATIENT_NAME");
                            strEventType = iCareUtilities.UGCToStr(ugr, "EVENT");
                            strEventDate = iCareUtilities.UGCToDT(ugr, "EVNT_DATE").ToShortDateString();
                            break;
                        case CMETCalledFrom.PanelView:
                            strDFN = iCareUtilities.UGCToStr(ugr, "HIDE_DFN");
                            strEventName = iCareUtilities.UGCToStr(ugr, "PN");
                            strEventType = iCareUtilities.UGCToStr(ugr, "HIDE_BTPWQENM");
                            strEventDate = iCareUtilities.UGCToDT(ugr, "HIDE_BTPWQEDT").ToShortDateString();
                            break;
                        case CMETCalledFrom.PatientView:
                            strEventName = strPatient;
                            strEventType = iCareUtilities.UGCToStr(ugr, "EVENT");
                            strEventDate = iCareUtilities.UGCToDT(ugr, "EVNT_DATE").ToShortDateString();
                            break;
                    }

                    strIEN = iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN");
                    strLocked = iCareDocumentManager.Current.LockPatient("BTPW LOCK CMET RECORD",
                        strDFN, strLockType, strIEN);

                    // Only records that were locked are processed. A refused record appears in the
                    // lock message, and the others continue.
                    if (strLocked.Length == 0)
                    {
                        alLocked.Add(strDFN + "^" + strLockType + "^" + strIEN + "^" + strEventName + "^" +
                            strEventType + "^" + strEventDate);
                        blnProceed = true;
                    }
                    else
                    {
                        if (strLockError.Length == 0)
                            strLockError = "The following event(s) could not be locked for processing:\n";
                        strLockError = strLockError + "\n" + strEventName + " -- " + strLocked;
                    }
                }
                //show any patient lock errors to the user
                if (strLockError.Length > 0) MessageBox.Show(strLockError);

                // With no lock granted, the action ends before the comment dialog.
                if (!blnProceed) return;

                //open the dialog to collect the comments
                ArrayList alPendCompleted = new ArrayList();
                ArrayList alPendNotCompleted = new ArrayList();
                // Cancel releases every lock. OK proceeds even with an empty comment.
                DInputBoxMultiline dibml = new DInputBoxMultiline("RPMS iCare - Pend Event", "Reason comment (optional):", "");
                if (dibml.ShowDialog() == DialogResult.Cancel)
                {
                    // unlock the events if they exist
                    if (blnProceed)
                    {
                        do
                        {
                            string[] strIENparse = (alLocked[0] as string).Split(new char[] { '^' });
                            strDFN = strIENparse[0];
                            strLockType = strIENparse[1];
                            strIEN = strIENparse[2];
                            strEventName = strIENparse[3];
                            strEventType = strIENparse[4];
                            strEventDate = strIENparse[5];

                            // Unlock the events
                            if (blnProceed)
                            {
                                if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                                    strDFN, strLockType, strIEN))
                                {
                                    MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                                    alLocked.RemoveAt(0);
                                }
                                else
                                {
                                    alLocked.RemoveAt(0);
                                }
                            }
                        } while (alLocked.Count > 0);
                    }

                    return;
                }

                // store the user's comments
                string strRPCText = "BTPW UPDATE CMET TEMP^";
                string strRPCParam = "STATUS=" + "P";
                string strComment = string.Empty;

                if (dibml.Input.ToString() != "")
                {
                    strComment = dibml.Input.ToString();
                    if (strComment.Contains("\n"))
                        strComment.Replace("\n", System.Environment.NewLine);
                    strRPCParam = strRPCParam + "\u001C" + "COMMENT=" + strComment;
                }

                // The finally block below releases any locks an exception leaves behind.
                try
                {
                    // Pend the events
                    do
                    {
                        string[] strIENparse = (alLocked[0] as string).Split(new char[] { '^' });
                        strDFN = strIENparse[0];
                        strLockType = strIENparse[1];
                        strIEN = strIENparse[2];
                        strEventName = strIENparse[3];
                        strEventType = strIENparse[4];
                        strEventDate = strIENparse[5];
                        // Example for IEN 9 with comment "x": "BTPW UPDATE CMET TEMP^STATUS=P",
                        // separator, "COMMENT=x", separator, "IEN=9".
                        strRPCText = "BTPW UPDATE CMET TEMP^" + strRPCParam + "\u001C" + "IEN=" + strIEN.ToString();

                        // A RESULT other than 1 leaves the record unchanged and lists it. RESULT 1
                        // stores "IEN^DFN" for the grid refresh.
                        if ((int)iCareDocumentManager.Current.RPMSDataTable(strRPCText, "tmp_QueuedPend").Rows[0]["RESULT"] != 1)
                        {
                            alPendNotCompleted.Add(strIEN);
                            if (strError.Length == 0) strError = "The following event(s) could not be set to Pending.\n";
                            strError = strError + "\nPatient: " + strEventName + ", Event: " + strEventType + ", Date: " + strEventDate;
                        }
                        else
                        {
                            alPendCompleted.Add(strIEN + "^" + strDFN);
                        }

                        // Unlock the events
                        if (blnProceed)
                        {
                            if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                                strDFN, strLockType, strIEN))
                            {
                                MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                                alLocked.RemoveAt(0);
                            }
                            else
                            {
                                alLocked.RemoveAt(0);
                            }
                        }
                    } while (alLocked.Count > 0);

                    // Only pended records are refreshed, each found by its HIDE_CMET_IEN among all
                    // grid rows.
                    if (alPendCompleted.Count > 0)
                    {
                        // remove those that were closed from the grid so that the grid updates properly
                        foreach (object o in alPendCompleted)
                        {
                            bool blnUpdateDone = false;
                            string[] strParsed = o.ToString().Split(new char[] { '^' });
                            strIEN = strParsed[0];
                            strDFN = strParsed[1];

                            foreach (UltraGridRow ugr in ugd.Rows)
                            {
                                if (iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN") == strIEN.ToString())
                                {
                                    switch (CalledFrom)
                                    {
                                        case CMETCalledFrom.PanelView:
                                            UpdateQueuedEventsGrid(ugr, CMETCalledFrom.PanelView, strIEN.ToString(),
                                                strPanelOwner, strPanelIEN, strDFN);
                                            blnUpdateDone = true;
                                            break;
                                        case CMETCalledFrom.iCareMain:
                                            // With status filter A the main list keeps and
                                            // refreshes the row; otherwise the row is removed
                                            // without a prompt.
                                            if (strCurrentSelectedEventStatus.ToUpper() == "A")
                                            {
                                                //refresh the row
                                                UpdateQueuedEventsGrid(ugr, CMETCalledFrom.iCareMain, strIEN.ToString(), "", "", "");
                                            }
                                            else
                                            {
                                                //delete the row
                                                ugr.Delete(false);
                                            }
                                            blnUpdateDone = true;
                                            break;
                                        case CMETCalledFrom.PatientView:
                                            UpdateQueuedEventsGrid(ugr, CMETCalledFrom.PatientView, strIEN.ToString(), "", "", strDFN);
                                            blnUpdateDone = true;
                                            break;
                                    }
                                }

                                if (blnUpdateDone) break;
                            }
                        }
                    }

                    // show any errors to users
                    if (strError.Length > 0) MessageBox.Show(strError);

                    // Reports how many records changed to Pending; the toast is skipped when none
                    // succeeded.
                    if (alPendCompleted.Count > 0)
                    {
                        //inform how many record were completed
                        DToast dt = new DToast();
                        DToast.ShowToast("You have just changed " + alPendCompleted.Count.ToString() +
                            " event(s) to \"Pending\" status", null, null);
                    }
                    // set the wait cursor
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                }
                finally
                {
                    // Releases locks that remain only when an exception interrupted the update
                    // loop.
                    if (blnProceed && alLocked.Count > 0)
                    {
                        do
                        {
                            string[] strIENparse = (alLocked[0] as string).Split(new char[] { '^' });
                            strDFN = strIENparse[0];
                            strLockType = strIENparse[1];
                            strIEN = strIENparse[2];
                            strEventName = strIENparse[3];
                            strEventType = strIENparse[4];
                            strEventDate = strIENparse[5];

                            // Unlock the events
                            if (blnProceed)
                            {
                                if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                                    strDFN, strLockType, strIEN))
                                {
                                    MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                                    alLocked.RemoveAt(0);
                                }
                                else
                                {
                                    alLocked.RemoveAt(0);
                                }
                            }
                        } while (alLocked.Count > 0);
                    }
                }
            }
            else
            {
                MessageBox.Show("No events have been selected.  Please select an event and try again");
            }
        }

        //---------------------------------------------------------------------
        // method name: ReopenEvent
        // description: method to re-open events
        //---------------------------------------------------------------------
        public static void ReopenEvent(UltraGrid ugd, CMETCalledFrom CalledFrom, System.Windows.Forms.ImageList imgSource, string strCurrentSelectedEventState,
            string strDFN, string strPatient, string strPanelOwner, string strPanelIEN)
        {
            // Reopen accepts exactly one row. Both selection checks run before the key check, so
            // an empty or multiple selection is reported even to users without the keys.
            if (ugd.Selected.Rows.Count == 0)
            {
                MessageBox.Show("No events have been selected.  Please select an event and try again");
                return;
            }

            // With several rows selected nothing is refreshed or locked.
            if (ugd.Selected.Rows.Count != 1)
            {
                MessageBox.Show("Please reselect as only one event can be reopened at a time.");
                return;
            }

            // check user for permissions
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey &&
                !AuthService.CurrentUserHasCMETPackageManagerKey)
            {
                // Any one of the three keys allows the reopen.
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR)"
                    + "\nor CMET Package Manager (BTPWZCMGR) security key.",
                    "Insufficient Access Rights",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1);
                return;
            }

            //local variables
            bool blnProceed = false;
            // Reopens a single closed tracked event. The row is refreshed and must be in state
            // CLOSED. It is locked with type T, the user is asked for a reason (Cancel aborts),
            // and the reopen request is sent. Then the lock is released and the row is refreshed
            // or removed.
            string strError = string.Empty;
            string strIEN = string.Empty;
            string strStatus = string.Empty;
            string strEventName = string.Empty;
            string strEventType = string.Empty;
            string strEventDate = string.Empty;
            string strRpcPV = string.Empty;

            // update the events in the grid to pending while the user is completing the track events form
            foreach (UltraGridRow ugr in ugd.Selected.Rows)
            {
                // The row is reloaded first so that its state reflects the server.
                strIEN = iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN");

                switch (CalledFrom)
                {
                    case CMETCalledFrom.PanelView:
                        UpdateTrackedEventsGrid(ugr, CMETCalledFrom.PanelView, imgSource,
                            strIEN.ToString(), strPanelOwner, strPanelIEN, strDFN);
                        break;
                    case CMETCalledFrom.iCareMain:
                        UpdateTrackedEventsGrid(ugr, CMETCalledFrom.iCareMain, imgSource,
                            strIEN.ToString(), "", "", "");
                        break;
                    case CMETCalledFrom.PatientView:
                        UpdateTrackedEventsGrid(ugr, CMETCalledFrom.PatientView, imgSource,
                            strIEN.ToString(), "", "", strDFN);
                        break;
                }
            }

            //reset so the error message will work
            strIEN = string.Empty;

            // validate user action based upon where the user issued order
            foreach (UltraGridRow ugr in ugd.Selected.Rows)
            {
                switch (CalledFrom)
                {
                    case CMETCalledFrom.PanelView:
                        // The row must be CLOSED. The panel grid reads HIDE_BTPWTSTA, and the main
                        // list and patient view read STATE.
                        if (iCareUtilities.UGCToStr(ugr, "HIDE_BTPWTSTA") != "CLOSED")
                        {
                            MessageBox.Show("Please reselect as the current event is not in the closed state");
                            return;
                        }
                        break;
                    case CMETCalledFrom.iCareMain:
                    case CMETCalledFrom.PatientView:
                        if (iCareUtilities.UGCToStr(ugr, "STATE") != "CLOSED")
                        {
                            MessageBox.Show("Please reselect as the current event is not in the closed state");
                            return;
                        }
                        break;
                }
            }

            // get the events and lock the events
            ArrayList alLocked = new ArrayList();
            // Tracked records are locked with type T, the same type CMETWorksheet and CloseEvent
            // use.
            string strLockType = "T";
            string strLocked = string.Empty;
            string strLockError = string.Empty;

            foreach (UltraGridRow ugr in ugd.Selected.Rows)
            {
                switch (CalledFrom)
                {
                    case CMETCalledFrom.iCareMain:
                        strDFN = iCareUtilities.UGCToStr(ugr, "HIDE_DFN");
                        strEventName = iCareUtilities.UGCToStr(ugr, "PATIENT_NAME");
                        strEventType = iCareUtilities.UGCToStr(ugr, "EVENT");
                        strEventDate = iCareUtilities.UGCToDT(ugr, "EVNT_DATE").ToShortDateString();
                        break;
                    case CMETCalledFrom.PanelView:
                        strDFN = iCareUtilities.UGCToStr(ugr, "HIDE_DFN");
                        strEventName = iCareUtilities.UGCToStr(ugr, "PN");
                        strEventType = iCareUtilities.UGCToStr(ugr, "HIDE_BTPWTENM");
                        strEventDate = iCareUtilities.UGCToDT(ugr, "HIDE_BTPWTEDT").ToShortDateString();
                        break;
                    case CMETCalledFrom.PatientView:
                        strEventName = strPatient;
                        strEventType = iCareUtilities.UGCToStr(ugr, "EVENT");
                        strEventDate = iCareUtilities.UGCToDT(ugr, "EVNT_DATE").ToShortDateString();
                        break;
                }

                strIEN = iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN");
                strLocked = iCareDocumentManager.Current.LockPatient("BTPW LOCK CMET RECORD",
                    strDFN, strLockType, strIEN);

                // An empty lock reply means success; anything else is shown as the reason and ends
                // the action, because only one row is selected.
                if (strLocked.Length == 0)
                {
                    alLocked.Add(strDFN + "^" + strLockType + "^" + strIEN + "^" + strEventName + "^" + strEventType + "^" + strEventDate);
                    blnProceed = true;
                }
                else
                {
                    if (strLockError.Length == 0)
                        strLockError = "The following event(s) could not be locked for processing:\n";
                    strLockError = strLockError + "\n" + strEventName + " -- " + strLocked;
                }
            }

            //show any patient lock errors to the user
            if (strLockError.Length > 0) MessageBox.Show(strLockError);

            // Without a lock the reason dialog is not shown.
            if (!blnProceed) return;

            //open the dialog to collect the comments
            ArrayList alReopened = new ArrayList();
            ArrayList alNotReopened = new ArrayList();
            // The dialog asks for a reason, but OK with empty text still reopens the event.
            DInputBoxMultiline dibml = new DInputBoxMultiline("RPMS iCare - Reopen Tracked Event", "Please provide a reason for changing state back to OPEN:", "");
            if (dibml.ShowDialog() == DialogResult.Cancel)
            {
                // unlock the events if they exist
                if (blnProceed)
                {
                    do
                    {
                        string[] strIENparse = (alLocked[0] as string).Split(new char[] { '^' });
                        strDFN = strIENparse[0];
                        strLockType = strIENparse[1];
                        strIEN = strIENparse[2];
                        strEventName = strIENparse[3];
                        strEventType = strIENparse[4];
                        strEventDate = strIENparse[5];

                        // Unlock the events
                        if (blnProceed)
                        {
                            if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                                strDFN, strLockType, strIEN))
                            {
                                MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                                alLocked.RemoveAt(0);
                            }
                            else
                            {
                                alLocked.RemoveAt(0);
                            }
                        }
                    } while (alLocked.Count > 0);
                }

                return;
            }

            // store the user's comments
            string strRPCText = "BTPW REOPEN CLOSED EVENT^";
            string strComment = string.Empty;

            // The comment becomes the third ^ field of the reopen request.
            if (dibml.Input.ToString() != "")
            {
                strComment = dibml.Input.ToString();
                if (strComment.Contains("\n"))
                    strComment.Replace("\n", System.Environment.NewLine);
            }

            // The finally block releases the lock if the request throws.
            try
            {
                // re-open the tracked event
                do
                {
                    string[] strIENparse = (alLocked[0] as string).Split(new char[] { '^' });
                    strDFN = strIENparse[0];
                    strLockType = strIENparse[1];
                    strIEN = strIENparse[2];
                    strEventName = strIENparse[3];
                    strEventType = strIENparse[4];
                    strEventDate = strIENparse[5];
                    // Request format is name^IEN^comment, for example "BTPW REOPEN CLOSED
                    // EVENT^7^reason text". An empty comment still sends the trailing ^.
                    strRpcPV = strRPCText + strIEN + "^" + strComment;

                    // A RESULT other than 1 keeps the event closed and reports it; RESULT 1 stores
                    // "IEN^DFN" for the row refresh.
                    if ((int)iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "tmp_TrackReopen").Rows[0]["RESULT"] != 1)
                    {
                        alNotReopened.Add(strIEN);
                        if (strError.Length == 0) strError = "The following event(s) could not be set to open.\n";
                        strError = strError + "\nPatient: " + strEventName + ", Event: " + strEventType +
                            ", Date: " + strEventDate;
                    }
                    else
                    {
                        alReopened.Add(strIEN + "^" + strDFN);
                    }

                    // Unlock the events
                    if (blnProceed)
                    {
                        if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                            strDFN, strLockType, strIEN))
                        {
                            MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                            alLocked.RemoveAt(0);
                        }
                        else
                        {
                            alLocked.RemoveAt(0);
                        }
                    }
                } while (alLocked.Count > 0);

                // Only a reopened record has its row refreshed.
                if (alReopened.Count > 0)
                {
                    // remove those that were closed from the grid so that the grid updates properly
                    foreach (object o in alReopened)
                    {
                        bool blnUpdateDone = false;
                        string[] strParsed = o.ToString().Split(new char[] { '^' });
                        strIEN = strParsed[0];
                        strDFN = strParsed[1];

                        foreach (UltraGridRow ugr in ugd.Rows)
                        {
                            if (iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN") == strIEN.ToString())
                            {
                                switch (CalledFrom)
                                {
                                    case CMETCalledFrom.PanelView:
                                        UpdateTrackedEventsGrid(ugr, CMETCalledFrom.PanelView, imgSource,
                                            strIEN.ToString(), strPanelOwner, strPanelIEN, strDFN);
                                        blnUpdateDone = true;
                                        break;
                                    case CMETCalledFrom.iCareMain:
                                        // In the main list, state filter A keeps the row showing
                                        // its new state; any other filter removes it without a
                                        // prompt.
                                        if (strCurrentSelectedEventState.ToUpper() == "A")
                                        {
                                            //refresh the row
                                            UpdateTrackedEventsGrid(ugr, CMETCalledFrom.iCareMain, imgSource,
                                                strIEN.ToString(), "", "", "");
                                        }
                                        else
                                        {
                                            //delete the row
                                            ugr.Delete(false);
                                        }
                                        blnUpdateDone = true;
                                        break;
                                    case CMETCalledFrom.PatientView:
                                        UpdateTrackedEventsGrid(ugr, CMETCalledFrom.PatientView, imgSource,
                                            strIEN.ToString(), "", "", strDFN);
                                        blnUpdateDone = true;
                                        break;
                                }
                            }

                            if (blnUpdateDone) break;
                        }
                    }
                }

                // show any errors to users
                if (strError.Length > 0) MessageBox.Show(strError);
                // set the wait cursor
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            }
            finally
            {
                // Releases the lock only if an exception left it in the list.
                if (blnProceed && alLocked.Count > 0)
                {
                    do
                    {
                        string[] strIENparse = (alLocked[0] as string).Split(new char[] { '^' });
                        strDFN = strIENparse[0];
                        strLockType = strIENparse[1];
                        strIEN = strIENparse[2];
                        strEventName = strIENparse[3];
                        strEventType = strIENparse[4];
                        strEventDate = strIENparse[5];

                        // Unlock the events
                        if (blnProceed)
                        {
                            if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                                strDFN, strLockType, strIEN))
                            {
                                MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                                alLocked.RemoveAt(0);
                            }
                            else
                            {
                                alLocked.RemoveAt(0);
                            }
                        }
                    } while (alLocked.Count > 0);
                }
            }
        }

        //---------------------------------------------------------------------
        // method name: TrackEvent
        // description: method to Track events
        //---------------------------------------------------------------------
        public static void TrackEvent(UltraGrid ugd, CMETCalledFrom CalledFrom, string strCurrentSelectedEventStatus,
            string strDFN, string strPatient, string strPanelOwner, string strPanelIEN)
        {
            // check user for permissions
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey && 
                !AuthService.CurrentUserHasCMETPackageManagerKey)
            {
                // Any one of the three keys allows tracking.
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR)"
                    + "\nor CMET Package Manager (BTPWZCMGR) security key.",
                    "Insufficient Access Rights",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1);
                return;
            }

            //local variables
            bool blnProceed = false;
            // Starts true. Only in the single-row case is it overwritten by the record's result,
            // so it tells whether that one record was tracked. With several rows it stays true,
            // and the worksheet is not offered anyway.
            bool blnProcessed = true;
            // True only when exactly one row is selected. It lets the track dialog offer findings
            // entry, and it lets the worksheet open afterwards.
            bool blnTrackWorksheet = false;
            // DFN used for the worksheet. It is set only in the single-row case and stays 0
            // otherwise.
            int intDFN = 0;
            string strError = string.Empty;
            string strIEN = string.Empty;
            string strStatus = string.Empty;
            string strEventName = string.Empty;
            string strEventType = string.Empty;
            string strEventDate = string.Empty;
            string strRpcPV = string.Empty;
            string strScreenMgn = string.Empty;
            // IEN the server returns in TRACKED_CMET_IEN for the newly tracked record. The
            // worksheet opens on this value, not on the queued record's IEN.
            string strCMETIEN = string.Empty;

            // loop through the rows selected in the grid
            if (ugd.Selected.Rows.Count >= 1)
            {
                // update the events in the grid to pending while the user is completing the track events form
                foreach (UltraGridRow ugr in ugd.Selected.Rows)
                {
                    // Rows are reloaded first, so the status checks read current values.
                    strIEN = iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN");

                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.PanelView:
                            UpdateQueuedEventsGrid(ugr, CMETCalledFrom.PanelView, strIEN.ToString(), strPanelOwner, strPanelIEN, strDFN);
                            break;
                        case CMETCalledFrom.iCareMain:
                            UpdateQueuedEventsGrid(ugr, CMETCalledFrom.iCareMain, strIEN.ToString(), "", "", "");
                            break;
                        case CMETCalledFrom.PatientView:
                            UpdateQueuedEventsGrid(ugr, CMETCalledFrom.PatientView, strIEN.ToString(), "", "", strDFN);
                            break;
                    }
                }

                //reset so the error message will work
                strIEN = string.Empty;

                // validate user action based upon where the user issued order
                foreach (UltraGridRow ugr in ugd.Selected.Rows)
                {
                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.PanelView:
                            // Tracked and Superseded rows cannot be tracked; any other status
                            // passes. The first rejected row stops the whole action before
                            // locking.
                            if (ugr.Cells["HIDE_BTPWQSTS"].Text.ToUpper() == "TRACKED")
                            {
                                MessageBox.Show("Events having a status of Tracked can't be changed to Tracked.");
                                return;
                            }
                            else if (ugr.Cells["HIDE_BTPWQSTS"].Text.ToUpper() == "SUPERSEDED")
                            {
                                MessageBox.Show("Events having a status of Superseded can't be changed to Tracked.");
                                return;
                            }
                            break;
                        case CMETCalledFrom.iCareMain:
                        case CMETCalledFrom.PatientView:
                            if (ugr.Cells["STATUS"].Text.ToUpper() == "TRACKED")
                            {
                                MessageBox.Show("Events having a status of Tracked can't be changed to Tracked.");
                                return;
                            }
                            else if (ugr.Cells["STATUS"].Text.ToUpper() == "SUPERSEDED")
                            {
                                MessageBox.Show("Events having a status of Superseded can't be changed to Tracked.");
                                return;
                            }
                            break;
                    }
                }

                //if just one row then set the Worksheet process enabled
                if (ugd.Selected.Rows.Count == 1)
                {
                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.iCareMain:
                        case CMETCalledFrom.PanelView:
                            // Main list and panel rows carry HIDE_DFN. The patient view converts
                            // the caller's strDFN, where a null string gives 0 and non-numeric
                            // text throws FormatException.
                            intDFN = iCareUtilities.UGCToInt(ugd.Selected.Rows[0], "HIDE_DFN");
                            break;
                        case CMETCalledFrom.PatientView:
                            intDFN = Convert.ToInt32(strDFN);
                            break;
                    }

                    // Single-row mode enables the worksheet path in the dialog and after the
                    // update.
                    blnTrackWorksheet = true;
                }

                // get the events and lock the events
                DateTime dtScreening = DateTime.MinValue;
                // Event date passed to the track dialog. With several locked rows it holds the
                // date of the last record locked, and it stays MinValue if none was locked.
                ArrayList alLocked = new ArrayList();
                string strLockType = "Q";
                string strLocked = string.Empty;
                string strLockError = string.Empty;

                foreach (UltraGridRow ugr in ugd.Selected.Rows)
                {
                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.iCareMain:
                            strDFN = iCareUtilities.UGCToStr(ugr, "HIDE_DFN");
                            strEventName = iCareUtilities.UGCToStr(ugr, "PATIENT_NAME");
                            strEventType = iCareUtilities.UGCToStr(ugr, "EVENT");
                            strEventDate = iCareUtilities.UGCToDT(ugr, "EVNT_DATE").ToShortDateString();
                            break;
                        case CMETCalledFrom.PanelView:
                            strDFN = iCareUtilities.UGCToStr(ugr, "HIDE_DFN");
                            strEventName = iCareUtilities.UGCToStr(ugr, "PN");
                            strEventType = iCareUtilities.UGCToStr(ugr, "HIDE_BTPWQENM");
                            strEventDate = iCareUtilities.UGCToDT(ugr, "HIDE_BTPWQEDT").ToShortDateString();
                            break;
                        case CMETCalledFrom.PatientView:
                            strEventName = strPatient;
                            strEventType = iCareUtilities.UGCToStr(ugr, "EVENT");
                            strEventDate = iCareUtilities.UGCToDT(ugr, "EVNT_DATE").ToShortDateString();
                            break;
                    }

                    strIEN = iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN");
                    strLocked = iCareDocumentManager.Current.LockPatient("BTPW LOCK CMET RECORD",
                        strDFN, strLockType, strIEN);

                    if (strLocked.Length == 0)
                    {
                        // Same six-field lock entry as the other actions; the track loop splits it
                        // again.
                        alLocked.Add(strDFN + "^" + strLockType + "^" + strIEN + "^" + strEventName + "^" + strEventType + "^" + strEventDate);
                        blnProceed = true;
                        // The event date is read only for locked records, from EVNT_DATE in the
                        // main list and patient view and from HIDE_BTPWQEDT in the panel.
                        switch (CalledFrom)
                        {
                            case CMETCalledFrom.iCareMain:
                                dtScreening = iCareUtilities.UGCToDT(ugr, "EVNT_DATE");
                                break;
                            case CMETCalledFrom.PanelView:
                                dtScreening = iCareUtilities.UGCToDT(ugr, "HIDE_BTPWQEDT");
                                break;
                            case CMETCalledFrom.PatientView:
                                dtScreening = iCareUtilities.UGCToDT(ugr, "EVNT_DATE");
                                break;
                        }
                    }
                    else
                    {
                        if (strLockError.Length == 0)
                            strLockError = "The following event(s) could not be locked for processing:\n";
                        strLockError = strLockError + "\n" + strEventName + " -- " + strLocked;
                    }
                }
                //show any patient lock errors to the user
                if (strLockError.Length > 0) MessageBox.Show(strLockError);

                // Without any lock the track dialog is not opened.
                if (!blnProceed) return;

                //open the dialog to collect the comments
                ArrayList alTrackCompleted = new ArrayList(); //holds the ien for those that completed successfully
                ArrayList alTrackNotCompleted = new ArrayList(); //holds the ien for those that are not updated for display purpose
                // The dialog gets the event date and whether the worksheet option may be offered.
                // On Cancel every lock is released.
                DQueuedEventsTrack dti = new DQueuedEventsTrack(dtScreening, blnTrackWorksheet);
                if (dti.ShowDialog() == DialogResult.Cancel)
                {
                    // unlock the events if they exist
                    if (blnProceed)
                    {
                        do
                        {
                            string[] strIENparse = (alLocked[0] as string).Split(new char[]{'^'});
                            strDFN = strIENparse[0];
                            strLockType = strIENparse[1];
                            strIEN = strIENparse[2];
                            strEventName = strIENparse[3];
                            strEventType = strIENparse[4];
                            strEventDate = strIENparse[5];

                            // Unlock the events
                            if (blnProceed)
                            {
                                if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                                    strDFN, strLockType, strIEN))
                                {
                                    MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                                    alLocked.RemoveAt(0);
                                }
                                else
                                {
                                    alLocked.RemoveAt(0);
                                }
                            }
                        } while (alLocked.Count > 0);
                    }

                    return;
                }

                // store the user's input
                string strRPCText = "BTPW UPDATE CMET TEMP^";
                string strRPCParam = "STATUS=" + "T";
                string strFollowUpDate = string.Empty;
                bool blnEnterFindings = dti.EnterFindings;
                string strComment = string.Empty;

                // The follow-up date from the dialog is sent as DUEDT, in the text form
                // ToShortDateString produces.
                if (dti.FindingsDate.ToShortDateString() != "")
                {
                    strFollowUpDate = dti.FindingsDate.ToShortDateString();
                    strRPCParam = strRPCParam + "\u001C" + "DUEDT=" + strFollowUpDate.ToString();
                }

                // A non-empty comment is added as COMMENT after the due date.
                if (dti.TrackComment.ToString() != "")
                {
                    strComment = dti.TrackComment.ToString();
                    if (strComment.Contains("\n"))
                        strComment.Replace("\n", System.Environment.NewLine);
                    strRPCParam = strRPCParam + "\u001C" + "COMMENT=" + strComment;
                }

                try
                {
                    // Track the events
                    do
                    {
                        string[] strIENparse = (alLocked[0] as string).Split(new char[] { '^' });
                        strDFN = strIENparse[0];
                        strLockType = strIENparse[1];
                        strIEN = strIENparse[2];
                        strEventName = strIENparse[3];
                        strEventType = strIENparse[4];
                        strEventDate = strIENparse[5];
                        // The record IEN is appended last, for example "...", separator, "IEN=7".
                        // The same status, date and comment go to each record.
                        strRPCText = "BTPW UPDATE CMET TEMP^" + strRPCParam + "\u001C" + "IEN=" + strIEN.ToString();
                        // The reply row carries both RESULT and TRACKED_CMET_IEN. The IEN is read
                        // before the result is checked, so after the loop strCMETIEN holds the
                        // value from the last record processed. RESULT must be stored as an int
                        // for the cast.
                        DataRow drCmet = iCareDocumentManager.Current.RPMSDataTable(strRPCText, "tmp_QueuedTrack").Rows[0];
                        int intResult = (int)drCmet["RESULT"];
                        strCMETIEN = drCmet["TRACKED_CMET_IEN"].ToString();
                        // In single-row mode blnProcessed follows this record's result, which
                        // decides later whether the worksheet may open.
                        if (intResult != 1)
                        {
                            if (blnTrackWorksheet)
                                blnProcessed = false;
                            alTrackNotCompleted.Add(strIEN);
                            if (strError.Length == 0) strError = "The following event(s) could not be set to TRACKED.\n";
                            strError = strError + "\nPatient: " + strEventName + ", Event: " + strEventType + ", Date: " + strEventDate;
                        }
                        else
                        {
                            if (blnTrackWorksheet)
                                blnProcessed = true;
                            alTrackCompleted.Add(strIEN + "^" + strDFN);
                        }

                        // Unlock the events
                        if (blnProceed)
                        {
                            if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                                strDFN, strLockType, strIEN))
                            {
                                MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                                alLocked.RemoveAt(0);
                            }
                            else
                            {
                                alLocked.RemoveAt(0);
                            }
                        }

                    } while (alLocked.Count > 0);

                    // Only tracked records are refreshed, each matched by HIDE_CMET_IEN among all
                    // grid rows.
                    if (alTrackCompleted.Count > 0)
                    {
                        // remove those that were closed from the grid so that the grid updates properly
                        foreach (object o in alTrackCompleted)
                        {
                            bool blnUpdateDone = false;
                            string[] strCompletedParsed = o.ToString().Split(new char[] { '^' });
                            strIEN = strCompletedParsed[0];
                            strDFN = strCompletedParsed[1];

                            foreach (UltraGridRow ugr in ugd.Rows)
                            {
                                if (iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN") == strIEN.ToString())
                                {
                                    switch (CalledFrom)
                                    {
                                        case CMETCalledFrom.PanelView:
                                            UpdateQueuedEventsGrid(ugr, CMETCalledFrom.PanelView, strIEN.ToString(), strPanelOwner, strPanelIEN, strDFN);
                                            blnUpdateDone = true;
                                            break;
                                        case CMETCalledFrom.iCareMain:
                                            // With status filter A the main list refreshes the
                                            // row; otherwise the row no longer fits the filter and
                                            // is deleted without a prompt.
                                            if (strCurrentSelectedEventStatus.ToUpper() == "A")
                                            {
                                                //refresh the row
                                                UpdateQueuedEventsGrid(ugr, CMETCalledFrom.iCareMain, strIEN.ToString(), "", "", "");
                                            }
                                            else
                                            {
                                                //delete the row
                                                ugr.Delete(false);
                                            }
                                            blnUpdateDone = true;
                                            break;
                                        case CMETCalledFrom.PatientView:
                                            UpdateQueuedEventsGrid(ugr, CMETCalledFrom.PatientView, strIEN.ToString(), "", "", strDFN);
                                            blnUpdateDone = true;
                                            break;
                                    }
                                }

                                 if (blnUpdateDone) break;
                            }
                        }
                    }

                    // show any errors to users
                    if (strError.Length > 0) MessageBox.Show(strError);

                    // The worksheet opens only when the user asked to enter findings and the
                    // tracked record succeeded; otherwise a toast reports the count. By this point
                    // the Q locks were released in the loop above, and CMETWorksheet takes its own
                    // T-type lock on the new tracked IEN.
                    if (blnEnterFindings && blnProcessed)
                    {
                        CMETWorksheet(strCMETIEN, intDFN, strPanelOwner, strPanelIEN, CalledFrom);
                    }
                    else
                    {
                        //inform how many record were completed
                        if (alTrackCompleted.Count > 0)
                        {
                            DToast dt = new DToast();
                            DToast.ShowToast("You have just changed " + alTrackCompleted.Count.ToString() +
                                " event(s) to \"Tracked\" status", null, null);
                        }
                    }
                    // set the wait cursor
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                }
                finally
                {
                    // Releases locks that an exception left in the list; after a normal run
                    // nothing remains.
                    if (alLocked.Count > 0)
                    {
                        do
                        {
                            string[] strIENparse = (alLocked[0] as string).Split(new char[] { '^' });
                            strDFN = strIENparse[0];
                            strLockType = strIENparse[1];
                            strIEN = strIENparse[2];
                            strEventName = strIENparse[3];
                            strEventType = strIENparse[4];
                            strEventDate = strIENparse[5];

                            // Unlock the events
                            if (blnProceed)
                            {
                                if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                                    strDFN, strLockType, strIEN))
                                {
                                    MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                                    alLocked.RemoveAt(0);
                                }
                                else
                                {
                                    alLocked.RemoveAt(0);
                                }
                            }
                        } while (alLocked.Count > 0);
                    }
                }
            }
            else
            {
                MessageBox.Show("No events have been selected.  Please select an event and try again");
            }
        }

        //---------------------------------------------------------------------
        // method name: UpdateQueuedEventsGrid
        // description: method to update an updated row in the queued events grid
        //---------------------------------------------------------------------
        public static void UpdateQueuedEventsGrid(UltraGridRow ugr, CMETCalledFrom CalledFrom, 
            string strCurrentIEN, string strPanelOwner, string strPanelIEN, string strDFN)
        {
            //local variables
            string strRpcPV = string.Empty;

            // get the data for the updated row
            switch (CalledFrom)
            {
                case CMETCalledFrom.iCareMain:
                    // Reloads one queued-event row from the server and writes the returned values
                    // into grid cells with matching names. The main list selects the record with
                    // CMIEN=IEN after two empty parameters.
                    strRpcPV = "BTPW GET QUEUED EVENTS^^^CMIEN=" + strCurrentIEN;
                    break;
                case CMETCalledFrom.PanelView:
                    // The panel request sends owner, panel IEN and type Q, then two empty fields,
                    // then the IEN as the sixth parameter. Unlike the tracked request, it passes
                    // no DFN.
                    strRpcPV = "BTPW GET EVENTS BY PANEL^" + strPanelOwner + "^" + strPanelIEN + "^Q^^^" + strCurrentIEN;
                    break;
                case CMETCalledFrom.PatientView:
                    // The patient request sends DFN, type Q, one empty field, then the IEN as the
                    // fourth parameter.
                    strRpcPV = "BTPW GET CMET BY PATIENT^" + strDFN + "^Q^^" + strCurrentIEN;
                    break;
            }

            // A CalledFrom value outside the three cases would send an empty request string.
            DataTable dtDisplay = iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "tmp_QueuedTrackUpdated");

            switch (CalledFrom)
            {
                case CMETCalledFrom.PanelView:
                    // For the panel view the DFN column becomes the primary key, and a
                    // BTPWQRES_HIDDEN column is added so the result value can be split into a
                    // shown part and a hidden part below.
                    if (dtDisplay.Columns.Contains("DFN"))
                    {
                        DataColumn dcPrimaryKey = dtDisplay.Columns["DFN"];
                        dtDisplay.PrimaryKey = new DataColumn[] { dcPrimaryKey };
                    }
                    if (dtDisplay.Columns.Contains("BTPWQRES"))
                    {
                        dtDisplay.Columns.Add("BTPWQRES_HIDDEN");
                        dtDisplay.AcceptChanges();
                    }
                    break;
                case CMETCalledFrom.iCareMain:
                    break;
                case CMETCalledFrom.PatientView:
                    break;
            }

            // Clone copies the columns, including the added hidden one, but no rows. The rows are
            // then rebuilt one at a time so the panel-specific splitting can be applied.
            DataTable dtResult = dtDisplay.Clone();
            dtResult.AcceptChanges();

            foreach (DataRow dataRow in dtDisplay.Rows)
            {
                DataRow row = dtResult.NewRow();

                foreach (DataColumn dataColumn in dtDisplay.Columns)
                {
                    // The main list and the patient view copy every column unchanged; only the
                    // panel view transforms columns.
                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.iCareMain:
                        case CMETCalledFrom.PatientView:
                            row[dataColumn.ColumnName] = dataRow[dataColumn.ColumnName];
                            break;
                        case CMETCalledFrom.PanelView:
                            switch (dataColumn.ColumnName)
                            {
                                case "BTPWQRES_HIDDEN":
                                    //do nothing
                                    break;
                                case "BTPWQRES":
                                    string strSplit = iCareUtilities.RowToValStr(dataRow, dataColumn.ColumnName);

                                    if (strSplit.ToString() != "")
                                    {
                                        string[] strSplitter = strSplit.Split(new char[] { '\u001C' });
                                        string strHidden = strSplitter[1] + '\u001C' + strSplitter[2];

                                        row[dataColumn.ColumnName] = strSplitter[0];
                                        row[dataColumn.ColumnName.ToString() + "_HIDDEN"] = strHidden;
                                    }
                                    break;
                                default:
                                    // Any other column is copied only when it has no _HIDDEN
                                    // partner, because columns with a partner are filled by their
                                    // own case.
                                    if (dtResult.Columns.IndexOf(dataColumn.ColumnName.ToString() + "_HIDDEN") == -1)
                                    {
                                        row[dataColumn.ColumnName] = dataRow[dataColumn.ColumnName];
                                    }
                                    break;
                            }
                            break;
                    }
                }

                dtResult.Rows.Add(row);
            }

            // AcceptChanges marks the rebuilt rows unchanged before their values are copied to the
            // grid.
            dtResult.AcceptChanges(); 

            //update the cells in the grid
            foreach (UltraGridCell ugc in ugr.Cells)
            {
                // The column's text may carry a " [hidden]" suffix for hidden columns. Stripping
                // it lets hidden cells match their table columns too.
                string strCellName = ugc.Column.ToString().Replace(" [hidden]", "");

                // Only the first returned row is used, because the request selects one record. The
                // reply must contain at least one row.
                DataRow dr = dtResult.Rows[0];

                if (dr.Table.Columns.Contains(strCellName))
                {
                    ugr.Cells[strCellName].Value = dr[strCellName];
                }
            }

            // Update commits the cell changes to the row's data source.
            ugr.Update();
        }

        //---------------------------------------------------------------------
        // method name: UpdateTrackedEventsGrid
        // description: method to update an updated row in the tracked events grid
        //---------------------------------------------------------------------
        public static void UpdateTrackedEventsGrid(UltraGridRow ugr, CMETCalledFrom CalledFrom, System.Windows.Forms.ImageList imgSource, string strCurrentIEN, 
            string strPanelOwner, string strPanelIEN, string strDFN)
        {
            // Reloads one tracked-event row, logs how long each step takes, copies values into the
            // grid row, then sets underline, hand cursor and icons for each view. Unlike the
            // queued version, the panel request also passes the DFN, and five result columns are
            // split into shown and hidden parts.
            string strRpcPV = string.Empty;

            // Start time for every timing message; each log entry reports the time elapsed since
            // this point, not since the previous step.
            DateTime dtTimeTest = DateTime.Now;
            LogService.LogInfo("Starting UpdateTrackedEventsGrid");

            // get the data for the updated row
            switch (CalledFrom)
            {
                case CMETCalledFrom.iCareMain:
                    strRpcPV = "BTPW GET TRACKED EVENTS^^^CMIEN=" + strCurrentIEN;
                    break;
                case CMETCalledFrom.PanelView:
                    // The panel request sends owner, panel IEN, type T, an empty field, the DFN,
                    // and then the record IEN.
                    strRpcPV = "BTPW GET EVENTS BY PANEL^" + strPanelOwner + "^" + strPanelIEN + "^T^^" + strDFN + "^" + strCurrentIEN;
                    break;
                case CMETCalledFrom.PatientView:
                    // The patient request sends DFN, type T, an empty field, then the IEN.
                    strRpcPV = "BTPW GET CMET BY PATIENT^" + strDFN + "^T^^" + strCurrentIEN;
                    break;
            }

            DataTable dtDisplay = iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "tmp_QueuedTrackUpdated");
            // The duration uses the format ###,##0, so 1234.4 ms logs as "1,234" in a culture with
            // a comma group separator.
            LogService.LogInfo("Updating selected Tracked Event (CMET_IEN=" + strCurrentIEN +
                ") using " + strRpcPV + " duration was " + DateTime.Now.Subtract(dtTimeTest).TotalMilliseconds.ToString("###,##0") + "ms");

            switch (CalledFrom)
            {
                // Only the panel view gets a DFN primary key and the five _HIDDEN columns, one for
                // each column present in the reply.
                case CMETCalledFrom.PanelView:
                    if (dtDisplay.Columns.Contains("DFN"))
                    {
                        DataColumn dcPrimaryKey = dtDisplay.Columns["DFN"];
                        dtDisplay.PrimaryKey = new DataColumn[] { dcPrimaryKey };
                    }
                    if (dtDisplay.Columns.Contains("BTPWTRES"))
                    {
                        dtDisplay.Columns.Add("BTPWTRES_HIDDEN");
                        dtDisplay.AcceptChanges();
                    }
                    if (dtDisplay.Columns.Contains("BTPWTINT"))
                    {
                        dtDisplay.Columns.Add("BTPWTINT_HIDDEN");
                        dtDisplay.AcceptChanges();
                    }
                    if (dtDisplay.Columns.Contains("BTPWTFND"))
                    {
                        dtDisplay.Columns.Add("BTPWTFND_HIDDEN");
                        dtDisplay.AcceptChanges();
                    }
                    if (dtDisplay.Columns.Contains("BTPWTFUP"))
                    {
                        dtDisplay.Columns.Add("BTPWTFUP_HIDDEN");
                        dtDisplay.AcceptChanges();
                    }
                    if (dtDisplay.Columns.Contains("BTPWTNOT"))
                    {
                        dtDisplay.Columns.Add("BTPWTNOT_HIDDEN");
                        dtDisplay.AcceptChanges();
                    }
                    break;
                case CMETCalledFrom.iCareMain:
                    break;
                case CMETCalledFrom.PatientView:
                    break;
            }

            // Clone copies the columns, including the added hidden ones, but no rows.
            DataTable dtResult = dtDisplay.Clone();
            dtResult.AcceptChanges();

            LogService.LogInfo("Special columns added" +
                DateTime.Now.Subtract(dtTimeTest).ToString());

            foreach (DataRow dataRow in dtDisplay.Rows)
            {
                DataRow row = dtResult.NewRow();

                foreach (DataColumn dataColumn in dtDisplay.Columns)
                {
                    switch (CalledFrom)
                    {
                        // The main list and the patient view copy every column as it is.
                        case CMETCalledFrom.iCareMain:
                            row[dataColumn.ColumnName] = dataRow[dataColumn.ColumnName];
                            break;
                        case CMETCalledFrom.PanelView:
                            switch (dataColumn.ColumnName)
                            {
                                case "BTPWTRES_HIDDEN":
                                    //do nothing
                                    break;
                                case "BTPWTFND_HIDDEN":
                                    //do nothing
                                    break;
                                case "BTPWTFUP_HIDDEN":
                                    //do nothing
                                    break;
                                case "BTPWTNOT_HIDDEN":
                                    //do nothing
                                    break;
                                case "BTPWTINT_HIDDEN":
                                    //do nothing
                                    break;
                                case "BTPWTRES":
                                    string strTRES = iCareUtilities.RowToValStr(dataRow, dataColumn.ColumnName);

                                    if (strTRES.ToString() != "")
                                    {
                                        string[] strSplit = strTRES.Split(new char[] { '\u001C' });
                                        string strHidden = strSplit[1] + '\u001C' + strSplit[2];

                                        row[dataColumn.ColumnName] = strSplit[0];
                                        row[dataColumn.ColumnName.ToString() + "_HIDDEN"] = strHidden;
                                    }
                                    break;
                                case "BTPWTINT":
                                    string strTINT = iCareUtilities.RowToValStr(dataRow, dataColumn.ColumnName);

                                    if (strTINT.ToString() != "")
                                    {
                                        string[] strSplit = strTINT.Split(new char[] { '\u001A' });
                                        string strHidden = strSplit[1];

                                        row[dataColumn.ColumnName] = strSplit[0];
                                        row[dataColumn.ColumnName.ToString() + "_HIDDEN"] = strHidden;
                                    }
                                    break;
                                // Findings, follow-ups and notifications share one rule: the first
                                // part is shown, and a second part, when present, goes to the
                                // hidden partner.
                                case ("BTPWTFND"):
                                case ("BTPWTFUP"):
                                case ("BTPWTNOT"):
                                    string strTFND = iCareUtilities.RowToValStr(dataRow, dataColumn.ColumnName);

                                    if (strTFND.ToString() != "")
                                    {
                                        string[] strSplit = strTFND.Split(new char[] { '\u001C' });

                                        row[dataColumn.ColumnName] = strSplit[0];
                                        // GetUpperBound(0) > 0 means at least two parts, so a
                                        // single value such as "X" fills only the shown column.
                                        if (strSplit.GetUpperBound(0) > 0)
                                        {
                                            row[dataColumn.ColumnName.ToString() + "_HIDDEN"] = strSplit[1];
                                        }
                                    }
                                    break;
                                // Columns that have a _HIDDEN partner are skipped here, because
                                // their own case already filled both.
                                default:
                                    if (dtResult.Columns.IndexOf(dataColumn.ColumnName.ToString() + "_HIDDEN") == -1)
                                    {
                                        row[dataColumn.ColumnName] = dataRow[dataColumn.ColumnName];
                                    }
                                    break;
                            }
                            break;
                        case CMETCalledFrom.PatientView:
                            row[dataColumn.ColumnName] = dataRow[dataColumn.ColumnName];
                            break;
                    }
                }

                dtResult.Rows.Add(row);
            }

            dtResult.AcceptChanges();

            LogService.LogInfo("Table updated " +
                DateTime.Now.Subtract(dtTimeTest).ToString());

            //update the cells in the grid
            foreach (UltraGridCell ugc in ugr.Cells)
            {
                // Hidden grid columns are matched by stripping the " [hidden]" suffix from the
                // column text.
                string strCellName = ugc.Column.ToString().Replace(" [hidden]", "");

                DataRow dr = dtResult.Rows[0];

                if (dr.Table.Columns.Contains(strCellName))
                {
                    ugr.Cells[strCellName].Value = dr[strCellName];
                }
            }

            // This first Update commits the new values, so the icon pass below reads the refreshed
            // text from the cells.
            ugr.Update();

            LogService.LogInfo("Grid updated "+
                DateTime.Now.Subtract(dtTimeTest).ToString());

            //update the icons for findings etc..
            foreach (UltraGridCell ugc in ugr.Cells)
            {
                // A second pass over the cells sets appearance from the values just written. The
                // switch on the cell name means each rule runs once per row.
                string strCellName = ugc.Column.ToString().Replace(" [hidden]", "");
                switch (CalledFrom)
                {
                    // Main-list rows get no appearance changes here.
                    case CMETCalledFrom.iCareMain:
                        //nothing to update
                        break;
                    case CMETCalledFrom.PatientView:
                        switch (strCellName)
                        {
                            // In the patient view a non-empty event date is drawn underlined with
                            // a hand cursor.
                            case "EVNT_DATE":
                                if (iCareUtilities.UGCToStr(ugr, "EVNT_DATE") != string.Empty)
                                {
                                    ugr.Cells["EVNT_DATE"].Appearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
                                    ugr.Cells["EVNT_DATE"].Appearance.Cursor = System.Windows.Forms.Cursors.Hand;
                                }
                                break;
                            // The hidden findings value picks the FINDINGS cell icon: TICKLER uses
                            // the image at index 33 and CHECK the one at index 22. Any other value
                            // leaves the cell's image as it was.
                            case "HIDE_FINDINGS":
                                if (iCareUtilities.UGCToStr(ugr, "HIDE_FINDINGS") != string.Empty)
                                {
                                    string strFindings = iCareUtilities.UGCToStr(ugr, "HIDE_FINDINGS");

                                    // Both prefix tests run, but a value can start with only one
                                    // of the two words, so at most one image is set.
                                    if (strFindings.StartsWith("TICKLER"))
                                    {
                                        ugr.Cells["FINDINGS"].Appearance.Image = imgSource.Images[33];
                                        ugr.Cells["FINDINGS"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                                    }

                                    if (strFindings.StartsWith("CHECK"))
                                    {
                                        ugr.Cells["FINDINGS"].Appearance.Image = imgSource.Images[22];
                                        ugr.Cells["FINDINGS"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                                    }
                                }
                                break;
                            // Follow-ups use the same prefix rule and image indexes as findings,
                            // applied to the FOLLOW_UPS cell.
                            case "HIDE_FOLLOW_UPS":
                                if (iCareUtilities.UGCToStr(ugr, "HIDE_FOLLOW_UPS") != string.Empty)
                                {
                                    string strFollowUps = iCareUtilities.UGCToStr(ugr, "HIDE_FOLLOW_UPS");

                                    if (strFollowUps.StartsWith("TICKLER"))
                                    {
                                        ugr.Cells["FOLLOW_UPS"].Appearance.Image = imgSource.Images[33];
                                        ugr.Cells["FOLLOW_UPS"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                                    }

                                    if (strFollowUps.StartsWith("CHECK"))
                                    {
                                        ugr.Cells["FOLLOW_UPS"].Appearance.Image = imgSource.Images[22];
                                        ugr.Cells["FOLLOW_UPS"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                                    }
                                }
                                break;
                            // Notifications use the same prefix rule and image indexes, applied to
                            // the NOTIFICATIONS cell.
                            case "HIDE_NOTIFICATIONS":
                                if (iCareUtilities.UGCToStr(ugr, "HIDE_NOTIFICATIONS") != string.Empty)
                                {
                                    string strNotifications = iCareUtilities.UGCToStr(ugr, "HIDE_NOTIFICATIONS");

                                    if (strNotifications.StartsWith("TICKLER"))
                                    {
                                        ugr.Cells["NOTIFICATIONS"].Appearance.Image = imgSource.Images[33];
                                        ugr.Cells["NOTIFICATIONS"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                                    }

                                    if (strNotifications.StartsWith("CHECK"))
                                    {
                                        ugr.Cells["NOTIFICATIONS"].Appearance.Image = imgSource.Images[22];
                                        ugr.Cells["NOTIFICATIONS"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                                    }
                                }
                                break;
                            // The community cell gets the radar2.gif image only when the row has
                            // both COMMUNITY and COMM_FLAG cells and the flag is "Y".
                            case "COMMUNITY":
                                if (ugr.Cells.Exists("COMMUNITY"))
                                {
                                    if ((ugr.Cells.IndexOf("COMMUNITY") > -1) && (ugr.Cells.IndexOf("COMM_FLAG") > -1))
                                    {
                                        if (ugr.Cells["COMM_FLAG"].Value.ToString() == "Y")
                                        {
                                            ugr.Cells["COMMUNITY"].Appearance.Image = imgSource.Images["radar2.gif"];
                                            ugr.Cells["COMMUNITY"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                                        }
                                    }
                                }
                                break;
                        }
                        break;
                    case CMETCalledFrom.PanelView:
                        switch (strCellName)
                        {
                            // The panel's COM cell follows the same COMM_FLAG rule as the patient
                            // view's COMMUNITY cell.
                            case "COM":
                                if (ugr.Cells.Exists("COM"))
                                {
                                    if ((ugr.Cells.IndexOf("COM") > -1) && (ugr.Cells.IndexOf("COMM_FLAG") > -1))
                                    {
                                        if (ugr.Cells["COMM_FLAG"].Value.ToString() == "Y")
                                        {
                                            ugr.Cells["COM"].Appearance.Image = imgSource.Images["radar2.gif"];
                                            ugr.Cells["COM"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                                        }
                                    }
                                }
                                break;
                            // In the panel view a non-empty event date, previous event or result
                            // is drawn underlined with a hand cursor.
                            case "BTPWTEDT":
                                if (ugr.Cells.Exists("BTPWTEDT"))
                                {
                                    if (iCareUtilities.UGCToStr(ugr, "BTPWTEDT") != string.Empty)
                                    {
                                        ugr.Cells["BTPWTEDT"].Appearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
                                        ugr.Cells["BTPWTEDT"].Appearance.Cursor = System.Windows.Forms.Cursors.Hand;
                                    }
                                }
                                break;
                            case "BTPWTPEV":
                                if (ugr.Cells.Exists("BTPWTPEV"))
                                {
                                    if (iCareUtilities.UGCToStr(ugr, "BTPWTPEV") != string.Empty)
                                    {
                                        ugr.Cells["BTPWTPEV"].Appearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
                                        ugr.Cells["BTPWTPEV"].Appearance.Cursor = System.Windows.Forms.Cursors.Hand;
                                    }
                                }
                                break;
                            case "BTPWTRES":
                                if (ugr.Cells.Exists("BTPWTRES"))
                                {
                                    if (iCareUtilities.UGCToStr(ugr, "BTPWTRES") != string.Empty)
                                    {
                                        ugr.Cells["BTPWTRES"].Appearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
                                        ugr.Cells["BTPWTRES"].Appearance.Cursor = System.Windows.Forms.Cursors.Hand;
                                    }
                                }
                                break;
                            // Panel icons use index 43 for TICKLER and 39 for CHECK, different
                            // from the patient view. The prefix is read from the _HIDDEN value
                            // written above, and the image is placed on the shown column.
                            case "BTPWTFND_HIDDEN":
                                if (iCareUtilities.UGCToStr(ugr, "BTPWTFND_HIDDEN") != string.Empty)
                                {
                                    if (ugr.Cells.Exists("BTPWTFND"))
                                    {
                                        string strFindings = iCareUtilities.UGCToStr(ugr, "BTPWTFND_HIDDEN");

                                        if (strFindings.StartsWith("TICKLER"))
                                        {
                                            ugr.Cells["BTPWTFND"].Appearance.Image = imgSource.Images[43];
                                            ugr.Cells["BTPWTFND"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                                        }

                                        if (strFindings.StartsWith("CHECK"))
                                        {
                                            ugr.Cells["BTPWTFND"].Appearance.Image = imgSource.Images[39];
                                            ugr.Cells["BTPWTFND"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                                        }
                                    }
                                }
                                break;
                            // Same rule for follow-ups, reading BTPWTFUP_HIDDEN and decorating
                            // BTPWTFUP.
                            case "BTPWTFUP_HIDDEN":
                                if (iCareUtilities.UGCToStr(ugr, "BTPWTFUP_HIDDEN") != string.Empty)
                                {
                                    if (ugr.Cells.Exists("BTPWTFUP"))
                                    {
                                        string strFollowUps = iCareUtilities.UGCToStr(ugr, "BTPWTFUP_HIDDEN");

                                        if (strFollowUps.StartsWith("TICKLER"))
                                        {
                                            ugr.Cells["BTPWTFUP"].Appearance.Image = imgSource.Images[43];
                                            ugr.Cells["BTPWTFUP"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                                        }

                                        if (strFollowUps.StartsWith("CHECK"))
                                        {
                                            ugr.Cells["BTPWTFUP"].Appearance.Image = imgSource.Images[39];
                                            ugr.Cells["BTPWTFUP"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                                        }
                                    }
                                }
                                break;
                            // Same rule for notifications, reading BTPWTNOT_HIDDEN and decorating
                            // BTPWTNOT.
                            case "BTPWTNOT_HIDDEN":
                                if (iCareUtilities.UGCToStr(ugr, "BTPWTNOT_HIDDEN") != string.Empty)
                                {
                                    if (ugr.Cells.Exists("BTPWTNOT"))
                                    {
                                        string strNotifications = iCareUtilities.UGCToStr(ugr, "BTPWTNOT_HIDDEN");

                                        if (strNotifications.StartsWith("TICKLER"))
                                        {
                                            ugr.Cells["BTPWTNOT"].Appearance.Image = imgSource.Images[43];
                                            ugr.Cells["BTPWTNOT"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                                        }

                                        if (strNotifications.StartsWith("CHECK"))
                                        {
                                            ugr.Cells["BTPWTNOT"].Appearance.Image = imgSource.Images[39];
                                            ugr.Cells["BTPWTNOT"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                                        }
                                    }
                                }
                                break;
                        }
                        break;
                }
            }
            // A second Update commits the appearance changes.
            ugr.Update();

            // Both closing log entries report time elapsed since the start of the method.
            LogService.LogInfo("Initialize Row code completed " +
                DateTime.Now.Subtract(dtTimeTest).ToString());
            LogService.LogInfo("End of UpdateTrackedEventsGrid "+ 
                DateTime.Now.Subtract(dtTimeTest).ToString());
        }

        //---------------------------------------------------------------------
        // method name: ubtn_Click
        // description: click event for create/preview button for notification process
        //---------------------------------------------------------------------
        private static void ubtn_Click(object sender, EventArgs e)
        {
            // Handles the Create/Preview button on notification forms. Create checks default
            // clinics and the e-signature, opens the letter dialog with the chosen letter code,
            // and stores the returned document and visit IENs into the data rows. With no patient
            // on the form it works in batch mode over the SELEVT rows; otherwise it works on one
            // patient.
            UltraButton ubtn = (UltraButton)sender;
            DGenEditForm dgef = (DGenEditForm)ubtn.FindForm();
            // Batch mode is detected only by the form having no Patient.
            bool blnBatch = dgef.GenEditControl.Patient == null ? true : false;

            // The button's text is its state: Create, then Preview after a single letter is made,
            // or Created after a batch. Any text other than Create goes to the preview branch.
            if (ubtn.Text == "Create")
            {
                //get default clinics to determine if any of them are available
                string strRPCText = "BQI GET USER PREFS";
                // The user's preferences are read from the first row of the reply, which must
                // contain at least one row.
                DataRow drDefaultClinics = iCareDocumentManager.Current.RPMSDataTable(strRPCText,
                                                    "tmp_UserPrefs").Rows[0];

                string strFollowUpClinic = iCareUtilities.RowToValStr(drDefaultClinics, "FOL_LOC");
                string strTelecomClinic = iCareUtilities.RowToValStr(drDefaultClinics, "TEL_LOC");
                string strChartReviewClinic = iCareUtilities.RowToValStr(drDefaultClinics, "CHRT_LOC");

                // The check fails only when all three default clinics are empty; one set clinic is
                // enough.
                if (strFollowUpClinic == string.Empty && strTelecomClinic == string.Empty && strChartReviewClinic == string.Empty)
                {
                    MessageBox.Show("You must select default clinics in user preferences before being able to enter notifications.");
                    return;
                }

                //check to see if the esignature exists or not
                bool blnESigOk = false;
                string strESigMsg = string.Empty;
                // The signature check passes only on exactly one row with RESULT "1". A MSG
                // column, when present, supplies the reason shown to the user, and a null table
                // gives a fixed reason.
                DataTable dtValidate = iCareDocumentManager.Current.RPMSDataTable("BTPW CHECK FOR ESIG", "tmp_ESig");
                if (dtValidate != null)
                {
                    if (dtValidate.Rows.Count == 1)
                    {
                        if (dtValidate.Columns.IndexOf("RESULT") != -1)
                        {
                            // A RESULT column other than "1", or a missing RESULT column, leaves
                            // blnESigOk false.
                            if (iCareUtilities.RowToValStr(dtValidate.Rows[0], "RESULT") == "1")
                            {
                                blnESigOk = true;
                            }
                        }

                        if (dtValidate.Columns.IndexOf("MSG") != -1)
                        {
                            strESigMsg = iCareUtilities.RowToValStr(dtValidate.Rows[0], "MSG");
                        }
                    }
                }
                else
                {
                    // This text completes the sentence "Unable to create letters because ...".
                    strESigMsg = "your electronic signature could not be checked.";
                }

                if (!blnESigOk)
                {
                    MessageBox.Show("Unable to create letters because " + strESigMsg,
                        "Invalid E-Signature",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }

                //get the letter type and check to see if its a certified letter or not
                DLetterView dlv;
                string strLetterCode = string.Empty;
                // The letter code is read from the BTPWPNOT control only when it is a plain
                // ComboBox; otherwise an empty code is passed. When that combo exists, its
                // SelectedValue must be set.
                if (dgef.GenEditControl.GetControl("BTPWPNOT") != null)
                {
                    Control cCRNT = dgef.GenEditControl.GetControl("BTPWPNOT");
                    if (cCRNT.GetType() == typeof(System.Windows.Forms.ComboBox))
                    {
                        strLetterCode = ((System.Windows.Forms.ComboBox)cCRNT).SelectedValue.ToString();
                    }
                }

                // In single mode the letter is built for the form's patient; in batch mode it is
                // built for every DFN in SELEVT.
                if (!blnBatch)
                {
                    dlv = new DLetterView(dgef.GenEditControl.Patient, true, strLetterCode);
                }
                else
                {
                    // Batch patients are the DFN values of every SELEVT row, in table order,
                    // including empty ones.
                    ArrayList alPatients = new ArrayList(1);
                    Control cSELEVT = dgef.GenEditControl.GetControl("SELEVT");
                    if (cSELEVT != null)
                    {
                        DataTable dtSELEVT = (DataTable)((MultipleItemEditor)cSELEVT).DataSource;
                        foreach (DataRow dataRow in dtSELEVT.Rows)
                        {
                            alPatients.Add(iCareUtilities.RowToValStr(dataRow, "DFN"));
                        }
                        dlv = new DLetterView(alPatients, true, strLetterCode);
                    }
                    else
                    {
                        MessageBox.Show("Unable to identify patients for the letters.");
                        return;
                    }
                }

                // Nothing is stored unless the letter dialog returns OK.
                if (dlv.ShowDialog() == DialogResult.OK)
                {
                    if (!blnBatch)
                    {
                        // A single letter is recorded only when the dialog returned a document
                        // IEN. The row is marked modified, and the button switches to Preview.
                        if (dlv.DocumentIEN.Length > 0)
                        {
                            DataRow drRow = ((DataRowView)dgef.GenEditControl.bsGenEdit.Current).Row;
                            drRow["TIUDA"] = dlv.DocumentIEN;
                            drRow["MODIFIED"] = "Y";
                            ubtn.Text = "Preview";

                            // The visit IEN is stored only when one was created along with the
                            // note.
                            if (dlv.VisitIEN.Length > 0)
                            {
                                drRow["BTPWVIEN"] = dlv.VisitIEN;
                            }
                        }
                    }
                    else
                    {
                        // In batch mode the results are matched back to the SELEVT rows; with no
                        // results nothing changes and the button stays Create.
                        if (dlv.Results.Count > 0)
                        {
                            Control cSELEVT = dgef.GenEditControl.GetControl("SELEVT");
                            if (cSELEVT != null)
                            {
                                DataTable dtSELEVT = (DataTable)((MultipleItemEditor)cSELEVT).DataSource;

                                // BTPWVIEN is added to the SELEVT table if missing, so the visit
                                // IEN can be stored next to TIUDA.
                                if (dtSELEVT.Columns.IndexOf("BTPWVIEN") == -1)
                                {
                                    dtSELEVT.Columns.Add("BTPWVIEN");
                                }

                                foreach (DataRow dataRow in dtSELEVT.Rows)
                                {
                                    string strDFNInLoop = iCareUtilities.RowToValStr(dataRow, "DFN");
                                    if (strDFNInLoop.Length == 0)
                                    {
                                        continue;
                                    }

                                    // Each result is "DFN^TIUDA^visit IEN", and the first result
                                    // whose DFN matches the row is used. For example, "42^100^200"
                                    // gives TIUDA 100 and BTPWVIEN 200 for the row with DFN 42.
                                    for (int count = 0; count < dlv.Results.Count; count++)
                                    {
                                        string[] result = dlv.Results[count].ToString().Split(new char[] { '^' });
                                        if (strDFNInLoop == result[0])
                                        {
                                            dataRow["TIUDA"] = result[1];
                                            dataRow["BTPWVIEN"] = result[2];
                                            break;
                                        }
                                    }
                                }
                            }

                            // Created differs from Create, so the batch BeforeSave check no longer
                            // blocks the save.
                            ubtn.Text = "Created";
                        }
                    }
                }
            }
            else
            {
                // Preview in single mode reads TIUDA from the form's current row.
                if (!blnBatch)
                {
                    PreviewLetter(((DataRowView)dgef.GenEditControl.bsGenEdit.Current).Row);
                }
                else
                {
                    MessageBox.Show("Batch Preview Letter not implemented.");
                }
            }
        }

        //---------------------------------------------------------------------
        // method name: CMETWorksheet
        // description: method to create the worksheets
        //---------------------------------------------------------------------
        public static bool CMETWorksheet(string strIEN, int intDFN, string strPanelOwner, string strPanelIEN, 
            CMETCalledFrom CalledFrom)
        {
            //initialize variables 
            bool blnResult = false;  

            // check user for permissions
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey &&
                !AuthService.CurrentUserHasCMETPackageManagerKey)
            {
                // Opens the worksheet for one tracked record under a T-type lock and returns true
                // unless the user cancels it. It configures the three item grids, swaps in this
                // class's toolbar handler, hooks the save-confirm and follow-up combo handlers,
                // and deletes newly made notes on cancel. The lock is released in finally on every
                // path after it was taken.
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR)"
                    + "\nor CMET Package Manager (BTPWZCMGR) security key.",
                    "Insufficient Access Rights",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1);
                return blnResult;
            }

            // lock the tracked event
            bool blnProceed = false;
            string strLockType = "T";
            // The DFN is passed as text. A refused lock shows the server's reason and returns
            // false without opening the form.
            string strLocked = iCareDocumentManager.Current.LockPatient("BTPW LOCK CMET RECORD",
                intDFN.ToString(), strLockType, strIEN);

            if (strLocked.Length == 0)
            {
                blnProceed = true;
            }
            else
            {
                // A refused lock leaves blnProceed false, so the finally block never tries to
                // unlock.
                MessageBox.Show("Unable to lock the event -- " + strLocked);
                return blnResult;
            }

            try
            {
                // call the CMET WORKSHEET
                if (blnProceed)
                {
                    //construct the general edit form and show the CMET worksheet
                    DGenEditForm dgef = new DGenEditForm();
                    // The form type, definition call and filter all name the same worksheet
                    // definition.
                    dgef.Text = "CMET Worksheet";
                    dgef.GenEditControl.Patient = new GalvoZa.iCare.Model.PtDocument(intDFN);
                    dgef.GenEditControl.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;
                    dgef.GenEditControl.ExternalRPCText.FormType = "CMET Worksheet";
                    dgef.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^CMET Worksheet^O";
                    dgef.GenEditControl.ExternalRPCText.FieldDefinitionFilter = "VFILE_NAME = 'CMET Worksheet'";
                    // The {TRANSTYPE} and {CMIEN} placeholders are passed through unchanged in the
                    // save call text.
                    dgef.GenEditControl.ExternalRPCText.SaveDataCall = "BTPW UPDATE CMET WORKSHEET^CMET Worksheet^{TRANSTYPE}^{CMIEN}";
                    string strRpcPV = "BTPW GET EVENT" + "^" + strIEN;
                    // The record's current data comes from the get-event request and becomes the
                    // form's data table before InitializeForm builds the controls.
                    DataTable dtAll = iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "tmp_Event");
                    dgef.GenEditControl.FormDataTable = dtAll;
                    CmetWorksheet cricp = new CmetWorksheet();
                    dgef.GenEditControl.LayoutControl = cricp;
                    // InitializeForm must run after the data table and layout control are set,
                    // because the controls searched below exist only afterwards.
                    dgef.GenEditControl.InitializeForm();
                    dgef.GenEditControl.EditGroupBox.Text = string.Empty;
                    // The form is fixed at 824 by 700 pixels.
                    dgef.Size = new Size(824, 700);

                    // Only these three item grids are customised.
                    ArrayList alControls = new ArrayList(3);
                    alControls.Add("BTPWFIND");
                    alControls.Add("BTPWFU");
                    alControls.Add("BTPWNTY");
                    foreach (object o in alControls)
                    {
                        string strCntrlName = o.ToString();
                        if (strCntrlName.Length == 0)
                        {
                            continue;
                        }

                        // Controls.Find with true searches every nested child of the form.
                        Control[] cRes = dgef.Controls.Find(strCntrlName, true);
                        if (cRes.Length == 0)
                        {
                            continue;
                        }

                        for (int c = 0; c < cRes.Length; c++)
                        {
                            // Only MultipleItemEditor matches are changed, and the break at the
                            // end of this loop means only the first such match for each name is
                            // configured.
                            if (cRes[c].GetType() != typeof(MultipleItemEditor))
                            {
                                continue;
                            }

                            MultipleItemEditor mieGrid = (MultipleItemEditor)cRes[c];
                            //set the mie grid to accept data false at startup, that way data gets updated only if creation happens
                            mieGrid.UltraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
                            // Editing cells is switched off, but deleting rows stays allowed, and
                            // a click selects the whole row.
                            mieGrid.UltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
                            mieGrid.UltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                            mieGrid.UltraGrid.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
                            Infragistics.Win.Appearance appTemp = new Infragistics.Win.Appearance();
                            appTemp.BackColor = SystemColors.Window;
                            appTemp.ForeColor = SystemColors.ControlText;
                            mieGrid.UltraGrid.DisplayLayout.Override.ActiveCellAppearance = appTemp;
                            appTemp.BackColor = SystemColors.Highlight;
                            appTemp.ForeColor = SystemColors.HighlightText;
                            mieGrid.UltraGrid.DisplayLayout.Override.SelectedRowAppearance = appTemp;
                            mieGrid.UltraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
                            mieGrid.UltraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;

                            //add the error button to the grid
                            ButtonTool btError = new ButtonTool("Error");
                            btError.SharedProps.Caption = "Error";
                            btError.SharedProps.ToolTipText = "Mark as 'Entered in Error'";
                            btError.SharedProps.Visible = true;
                            btError.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
                            mieGrid.UltraToolBarManager.Tools.Add(btError);
                            // InsertTool refers to the tool by the key "Error" just added to the
                            // manager's Tools collection.
                            mieGrid.UltraToolBarManager.Toolbars[0].Tools.InsertTool(3, "Error");

                            // + add the print / preview buttons if the control is the BTPWNTY control
                            if (mieGrid.Name == "BTPWNTY")
                            {
                                //add the preview button to the grid
                                ButtonTool btPreview = new ButtonTool("Preview");
                                btPreview.SharedProps.Caption = "Preview";
                                btPreview.SharedProps.ToolTipText = "Preview Letter";
                                btPreview.SharedProps.Visible = true;
                                btPreview.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
                                mieGrid.UltraToolBarManager.Tools.Add(btPreview);
                                // Preview and Print are added only to the notifications grid.
                                mieGrid.UltraToolBarManager.Toolbars[0].Tools.InsertTool(4, "Preview");

                                //add the print button to the grid
                                ButtonTool btPrint = new ButtonTool("Print");
                                btPrint.SharedProps.Caption = "Print";
                                btPrint.SharedProps.ToolTipText = "Print Letter";
                                btPrint.SharedProps.Visible = true;
                                btPrint.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
                                mieGrid.UltraToolBarManager.Tools.Add(btPrint);
                                mieGrid.UltraToolBarManager.Toolbars[0].Tools.InsertTool(5, "Print");

                                // if the grid has a column called BTPWLNK then set it as hidden as its for batch only
                                if (mieGrid.UltraGrid.DisplayLayout.Bands[0].Columns.IndexOf("BTPWLNK") != -1)
                                {
                                    // The BTPWLNK column is hidden in the worksheet's
                                    // notifications grid.
                                    mieGrid.UltraGrid.DisplayLayout.Bands[0].Columns["BTPWLNK"].Hidden = true;
                                }
                            }

                            //change the toolclick event
                            mieGrid.UltraToolBarManager.ToolClick -= new ToolClickEventHandler(mieGrid.utbmMain_ToolClick);
                            // The grid's own click handler is removed, so Add, Delete, Error,
                            // Preview and Print all go to UltraToolBarManager_ToolClick in this
                            // class.
                            mieGrid.UltraToolBarManager.ToolClick += new ToolClickEventHandler(UltraToolBarManager_ToolClick);

                            //change for delete in MIE to save call
                            mieGrid.ExternalRPCText.DeleteDataCall = mieGrid.ExternalRPCText.SaveDataCall;

                            // Each grid has its own error-flag column; rows flagged Y are drawn
                            // struck out when the form opens.
                            string strHide = string.Empty;
                            if (mieGrid.Name == "BTPWFIND")
                            {
                                strHide = "BTPWFNER";
                            }
                            else if (mieGrid.Name == "BTPWFU")
                            {
                                strHide = "BTPWFLER";
                            }
                            else if (mieGrid.Name == "BTPWNTY")
                            {
                                strHide = "BTPWNTER";
                            }

                            if (strHide.Length > 0)
                            {
                                // The first row is selected so the single-row tools have a target.
                                bool blnSelect = true;
                                foreach (UltraGridRow ugr in mieGrid.UltraGrid.Rows)
                                {
                                    if (blnSelect)
                                    {
                                        ugr.Selected = true;
                                        blnSelect = false;
                                    }

                                    // Rows whose band lacks the error column are skipped without
                                    // being struck out.
                                    if (!ugr.Band.Columns.Exists(strHide))
                                    {
                                        continue;
                                    }

                                    if (iCareUtilities.UGCToStr(ugr, strHide) == "Y")
                                    {
                                        ugr.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                                    }
                                }
                            }
                            // Stops after the first MultipleItemEditor found under this name.
                            break;
                        }
                    }

                    // After a confirmed save this handler signs new notes and may offer to close
                    // the event.
                    dgef.GenEditControl.AfterConfirmSaveClick += new System.ComponentModel.CancelEventHandler(GenEditControl_AfterConfirmSaveClick);
                    // The follow-up combo handler switches follow-ups off when the value becomes
                    // N.
                    if (dgef.GenEditControl.GetControl("BTPWFLUN") != null)
                    {
                        Control cBTPWFLUN = dgef.GenEditControl.GetControl("BTPWFLUN");
                        if (cBTPWFLUN.GetType() == typeof(System.Windows.Forms.ComboBox))
                        {
                            ((System.Windows.Forms.ComboBox)cBTPWFLUN).SelectedIndexChanged += new EventHandler(cbo_SelectedIndexChanged);
                        }
                    }

                    // Cancel removes notes and visits created during this session; the bool
                    // returned by DeleteWorksheetNotes is not used here.
                    if (dgef.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    {
                        DeleteWorksheetNotes(dgef.GenEditControl);
                    }
                    else
                    {
                        blnResult = true;
                    }
                }

                // The return happens inside try, so the unlock in finally still runs before the
                // caller gets the result.
                return blnResult;
            }
            finally
            {
                // unlock the event
                if (blnProceed)
                {
                    // A failed unlock is only reported and does not change the result.
                    if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                        intDFN.ToString(), strLockType, strIEN))
                    {
                        MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                    }
                }
            }
        }

        //---------------------------------------------------------------------
        // method name: PrintCmetTiuNotes
        // description: method to print the notes created by CMET
        //---------------------------------------------------------------------
        public static void PrintCmetTiuNotes(DataTable dtResults, ArrayList alTIUDAs, bool bShowWarning, bool bSkipPreview)
        {
            // Asks whether to print, fetches the text of the given notes in one request, and
            // prints either straight to the printer or through a preview. PrintAudit records the
            // DFN values in dtResults only when printing happened. The shared print fields are
            // rebuilt here and cleared in finally, and any exception becomes a single message box.
            if (alTIUDAs.Count == 0)
            {
                return;
            }

            string strTIUDAs = string.Empty;
            for (int count = 0; count < alTIUDAs.Count; count++)
            {
                if (count > 0)
                {
                    strTIUDAs += '\u001C';
                }
                strTIUDAs += alTIUDAs[count].ToString();
            }

            // An all-empty list of IENs yields an empty string and the method returns without
            // asking.
            if (strTIUDAs.Length == 0)
            {
                return;
            }

            try
            {
                // Reset before any prompt, so a print from an earlier session cannot count for
                // this one.
                m_bPrinted = false; //print comfirmation by print

                //should we prompt the user to print?
                DialogResult dlg;
                // With the warning on, answering No twice skips printing. The second question
                // warns that these notes can later be reprinted only from each patient record.
                if (bShowWarning)
                {
                    dlg = MessageBox.Show("Do you wish to print the newly created TIU notes at this time?",
                        "Print TIU Notes", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1);
                    if (dlg == DialogResult.No)
                    {
                        dlg = MessageBox.Show("WARNING:" + "\n" + "If you do not print the newly created TIU notes at this time," + 
                            "\n" + "especially when batch processing, you will only be able to" + 
                            "\n" + "reprint these notes from the individual patient records." + "\n" +
                            "Do you wish to print the TIU notes at this time?",
                            "Print TIU Notes", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1);
                        if (dlg == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // Without the warning the notes are printed with no question.
                    dlg = DialogResult.Yes;
                }

                string strRPCText = string.Empty;
                if (dlg == DialogResult.Yes)
                {
                    // All notes are fetched in one request.
                    strRPCText = "BTPW GET NOTE TEXT^" + strTIUDAs;
                    DataTable dtNotes = iCareDocumentManager.Current.RPMSDataTable(strRPCText, "PrintNote");

                    string strNoteText = string.Empty;
                    int intCount = 0;

                    // An empty reply ends the method quietly.
                    if (dtNotes.Rows.Count == 0)
                    {
                        return;
                    }

                    foreach (DataRow dr in dtNotes.Rows)
                    {
                        // REPORT_TEXT from every returned row is concatenated with no separator
                        // added.
                        strNoteText = strNoteText + iCareUtilities.RowToValStr(dr, "REPORT_TEXT");
                        intCount++;
                    }

                    // Text that is still empty after joining ends the method quietly.
                    if (strNoteText.Length == 0)
                    {
                        return;
                    }

                    //get text to print
                    m_rtbpNotes = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
                    //use previously selected font, if any
                    if (iCareDocumentManager.Current.LastFontSelected == null)
                    {
                        // Courier New at 9.75 points is used unless a font was chosen earlier in
                        // the session.
                        m_rtbpNotes.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    }
                    else
                    {
                        m_rtbpNotes.Font = iCareDocumentManager.Current.LastFontSelected;
                    }
                    // The text is loaded before the dialogs are built, so paging starts from
                    // offset 0 of the full text.
                    m_rtbpNotes.Text = strNoteText;

                    ////Reset Printing enginesand dialogs
                    m_dlgPrintText = new PrintDialog();
                    m_udlgPrintPreviewText = new UltraPrintPreviewDialog();
                    m_udocPrintText = new UltraPrintDocument();

                    //hook into events
                    m_udlgPrintPreviewText.Printed += new EventHandler(udlgPrintPreviewText_Printed);
                    // Printed sets m_bPrinted, Printing shows the printer dialog first, and the
                    // document handlers reset counters, add the footer, count pages and render the
                    // text.
                    m_udlgPrintPreviewText.Printing += new Infragistics.Win.Printing.PrintingEventHandler(udlgPrintPreviewText_Printing);
                    m_udocPrintText.BeginPrint += new System.Drawing.Printing.PrintEventHandler(udocPrintText_BeginPrint);
                    m_udocPrintText.EndPrint += new System.Drawing.Printing.PrintEventHandler(udocPrintText_EndPrint);
                    m_udocPrintText.PagePrinting += new Infragistics.Win.Printing.PagePrintingEventHandler(udocPrintText_PagePrinting);
                    m_udocPrintText.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(udocPrintText_PrintPage);

                    //set doc params
                    m_dlgPrintText.Document = m_udocPrintText;
                    // The printer dialog and the preview share m_udocPrintText, so the printer
                    // chosen in the dialog applies to the preview's print.
                    m_dlgPrintText.UseEXDialog = true;
                    m_udlgPrintPreviewText.Document = m_udocPrintText;
                    // Margins are in hundredths of an inch, so 75 gives three quarters of an inch
                    // on every side.
                    m_udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Top = 75;
                    m_udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Left = 75;
                    m_udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Bottom = 75;
                    m_udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Right = 75;

                    // Direct mode prints only if the printer dialog returns OK, then audits.
                    // Preview mode relies on the preview's Printed event to set m_bPrinted.
                    if (bSkipPreview)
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
                        // The preview is modal; m_bPrinted is read once it closes.
                        m_udlgPrintPreviewText.ShowDialog();
                        if (m_bPrinted)
                        {
                            PrintAudit(dtResults);
                        }
                    }

                    // With the warning on and nothing printed, the user is asked once more. A Yes
                    // reopens the preview, whichever mode was used first.
                    if (m_bPrinted == false & bShowWarning)
                    {
                        //ask again if User Cancels or nothing is printed
                        dlg = MessageBox.Show("WARNING:" + "\n" + "If you do not print the newly created TIU notes at this time," +
                            "\n" + "especially when batch processing, you will only be able to" +
                            "\n" + "reprint these notes from the individual patient records." + "\n" +
                            "Do you wish to print the TIU notes at this time?", "Print TIU Notes",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (dlg == DialogResult.No)
                        {
                            return;
                        }
                        else
                        {
                            // The second preview reuses the same document and text.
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
                // Any exception during the questions, the fetch or printing becomes this one
                // message; the finally block still clears the shared fields.
                MessageBox.Show("A problem was encountered while trying to print.");
            }
            finally
            {
                // Clearing the shared fields ends the session; the print handlers rely on them, so
                // they cannot run after this method returns.
                m_rtbpNotes = null;
                m_udlgPrintPreviewText = null;
                m_dlgPrintText = null;
                m_udocPrintText = null;
            }
        }

        public static void PrintCmetTiuNotes(DataTable dtResults, ArrayList alTIUDAs, bool bShowWarning)
        {
            // Overload that uses the preview rather than printing directly.
            PrintCmetTiuNotes(dtResults, alTIUDAs, bShowWarning, false);
        }

        public static void PrintCmetTiuNotes(DataTable dtResults, ArrayList alTIUDAs)
        {
            // Overload with no warning question, using the preview.
            PrintCmetTiuNotes(dtResults, alTIUDAs, false);
        }

        //---------------------------------------------------------------------
        // method name: AddMultipleEntry
        // description: method to add another entry to the multiple item editor control
        //---------------------------------------------------------------------
        private static DataTable AddMultipleEntry(MultipleItemEditor mie)
        {
            // Adds one row to a worksheet item grid through a small sub-form. For notifications,
            // at least one default clinic must be set first, and null is returned otherwise. The
            // sub-form starts with one blank row holding CMIEN and today's date. On OK its values
            // are copied into the grid's table, triggers are replayed on the parent form, and the
            // parent record is marked modified.
            if (iCareUtilities.RowToValStr(mie.SubDefDataTable.Rows[0], "VFILE_NAME") == "Notifications")
            {
                //get default clinics to determine if any of them are available
                string strRpcPV = string.Empty;
                DataRow drDefaultClinics = null;

                strRpcPV = "BQI GET USER PREFS";
                // The preferences come from the first reply row, so at least one row is expected.
                drDefaultClinics = iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "tmp_UserPrefs").Rows[0];
                string strFollowUpClinic = iCareUtilities.RowToValStr(drDefaultClinics, "FOL_LOC");
                string strTelecomClinic = iCareUtilities.RowToValStr(drDefaultClinics, "TEL_LOC");
                string strChartReviewClinic = iCareUtilities.RowToValStr(drDefaultClinics, "CHRT_LOC");

                if (strFollowUpClinic == string.Empty && strTelecomClinic == string.Empty && strChartReviewClinic == string.Empty)
                {
                    MessageBox.Show("You must select default clinics in user preferences before being able to enter notifications.");
                    return null;
                }
            }

            // The parent form's current record supplies CMIEN and the patient, linking the new
            // entry to the open worksheet.
            DGenEditForm dgef = (DGenEditForm)mie.ParentForm;

            string strCMIEN = string.Empty;
            if (dgef != null)
            {
                strCMIEN = iCareUtilities.RowToValStr(((DataRowView)dgef.GenEditControl.bsGenEdit.Current).Row, "CMIEN");
            }

            // The sub-form runs in ReportParameterEntry mode with the grid's own field definition
            // call.
            DGenEditForm dForm = new DGenEditForm();
            dForm.GenEditControl.Patient = dgef.GenEditControl.Patient;
            dForm.GenEditControl.FormEditMode = DGenEdit.FormEditModes.ReportParameterEntry;
            dForm.GenEditControl.ExternalRPCText.FormType = iCareUtilities.RowToValStr(mie.SubDefDataTable.Rows[0], "VFILE_NAME");
            dForm.GenEditControl.ExternalRPCText.FieldDefinitionCall = mie.ExternalRPCText.FieldDefinitionCall;
            // Save call format: name^form type^A^CMIEN^, for example "BTPW UPDATE CMET SUB
            // WRKSHT^Findings^A^55^" for CMIEN 55.
            dForm.GenEditControl.ExternalRPCText.SaveDataCall = "BTPW UPDATE CMET SUB WRKSHT^" + dForm.GenEditControl.ExternalRPCText.FormType + "^A^" + strCMIEN + "^";

            //get the empty data table
            string strRpcPVEmpty = string.Empty;
            // Findings and Follow-Ups have their own fetch; every other form type, including
            // Notifications, uses the notifications fetch.
            if (dForm.GenEditControl.ExternalRPCText.FormType == "Findings")
            {
                strRpcPVEmpty = "BTPW GET FINDINGS^";
            }
            else if (dForm.GenEditControl.ExternalRPCText.FormType == "Follow-Ups")
            {
                strRpcPVEmpty = "BTPW GET FOLLOWUPS^";
            }
            else
            {
                strRpcPVEmpty = "BTPW GET NOTIFICATIONS^";
            }
            strRpcPVEmpty += strCMIEN;

            // The fetch is used only for its column layout: Clear removes any rows returned before
            // the blank row is added.
            DataTable dtResult = iCareDocumentManager.Current.RPMSDataTable(strRpcPVEmpty, "tmp_Event");
            dtResult.Clear();

            //create a new row, so we can add the default values
            DataRow drNew = dtResult.NewRow();
            //temp value to see if any field came as default
            drNew["CMIEN"] = strCMIEN;
            // Each form type's own date column defaults to today: BTPFNDTM, BTPFLDTM or BTPNDTM.
            if (dForm.GenEditControl.ExternalRPCText.FormType == "Findings")
            {
                drNew["BTPFNDTM"] = System.DateTime.Today;
            }
            else if (dForm.GenEditControl.ExternalRPCText.FormType == "Follow-Ups")
            {
                drNew["BTPFLDTM"] = System.DateTime.Today;
            }
            else
            {
                drNew["BTPNDTM"] = System.DateTime.Today;
            }
            // AcceptChanges makes the defaults the row's original values.
            dtResult.Rows.Add(drNew);
            dtResult.AcceptChanges();

            // The data table must be set before InitializeForm builds the controls.
            dForm.GenEditControl.FormDataTable = dtResult;
            dForm.GenEditControl.InitializeForm();

            dForm.Size = new Size(600, 300);
            dForm.Text = dForm.GenEditControl.ExternalRPCText.FormType;
            dForm.GenEditControl.EditGroupBox.Text = "Add";

            // For notifications the link button is rewired to ubtn_Click, labelled Create and
            // disabled at first. The BeforeSave handler then refuses a save while the button is
            // enabled and still says Create.
            if (dForm.GenEditControl.ExternalRPCText.FormType == "Notifications")
            {
                Control cBTPWLNK = dForm.GenEditControl.GetControl("BTPWLNK");
                if (cBTPWLNK != null)
                {
                    UltraButton ubtn = (UltraButton)cBTPWLNK;
                    ubtn.Click -= new EventHandler(dForm.GenEditControl.OnUltraButton_Click);
                    ubtn.Click += new EventHandler(ubtn_Click);
                    ubtn.Text = "Create";
                    ubtn.Enabled = false;
                }

                // The notification BeforeSave handler enforces the Create rule and cleans up notes
                // for types that need none.
                dForm.GenEditControl.BeforeSaveClick += new System.ComponentModel.CancelEventHandler(NotificationGenEditControl_BeforeSaveClick);
            }

            // On Cancel any note or visit already created for this entry is deleted, and null is
            // returned so the caller adds nothing.
            if (dForm.ShowDialog() == DialogResult.Cancel)
            {
                if (dForm.GenEditControl.ExternalRPCText.FormType == "Notifications")
                {
                    if (dForm.GenEditControl.FormDataTable.Columns.IndexOf("TIUDA") != -1 &&
                        dForm.GenEditControl.FormDataTable.Rows.Count > 0)
                    {
                        // The note and the visit are checked separately; either may exist without
                        // the other.
                        string tiuda = iCareUtilities.RowToValStr(dForm.GenEditControl.FormDataTable.Rows[0], "TIUDA");
                        if (tiuda.Length > 0)
                        {
                            DeleteTIUNote(tiuda);
                        }
                    }

                    if (dForm.GenEditControl.FormDataTable.Columns.IndexOf("BTPWVIEN") != -1 &&
                        dForm.GenEditControl.FormDataTable.Rows.Count > 0)
                    {
                        string strVisitIEN = iCareUtilities.RowToValStr(dForm.GenEditControl.FormDataTable.Rows[0], "BTPWVIEN");
                        if (strVisitIEN.Length > 0)
                        {
                            DeleteChartReviewVisit(strVisitIEN);
                        }
                    }
                }
                return null;
            }

            //get the data source from MEI
            DataTable dtSource = (DataTable)mie.DataSource;

            //create a new row
            drNew = dtSource.NewRow();
            // Only columns present in both tables are copied. Int and DateTime columns go through
            // the typed readers, and everything else is copied as text.
            foreach (DataColumn dataColumn in dForm.GenEditControl.FormDataTable.Columns)
            {
                //look only for data columns in the subform which are present in the mie datasource
                if (dtSource.Columns.IndexOf(dataColumn.ColumnName) != -1)
                {
                    //set value if not equal to nul
                    if (dForm.GenEditControl.FormDataTable.Rows[0][dataColumn.ColumnName].GetType() != typeof(System.DBNull))
                    {
                        // The column type here is the sub-form's, so a DateTime column in the
                        // sub-form writes a DateTime into the grid row.
                        if (dataColumn.DataType == typeof(int))
                        {
                            drNew[dataColumn.ColumnName] = iCareUtilities.RowToValInt(dForm.GenEditControl.FormDataTable.Rows[0], dataColumn.ColumnName);
                        }
                        else if (dataColumn.DataType == typeof(DateTime))
                        {
                            drNew[dataColumn.ColumnName] = iCareUtilities.RowToValDT(dForm.GenEditControl.FormDataTable.Rows[0], dataColumn.ColumnName);
                        }
                        else
                        {
                            drNew[dataColumn.ColumnName] = iCareUtilities.RowToValStr(dForm.GenEditControl.FormDataTable.Rows[0], dataColumn.ColumnName);
                        }
                    }
                    else
                    {
                        // A DBNull value is skipped, except for three columns that get defaults:
                        // BTPFLDTM and BTPEDTM receive the server date at noon in display format,
                        // and BTPEDBY receives the current user's Duz.
                        if (dataColumn.ColumnName == "BTPFLDTM")
                        {
                            if (drNew[dataColumn.ColumnName].ToString().Length == 0)
                            {
                                drNew[dataColumn.ColumnName] = iCareUtilities.GetServerDateNoon().ToString(iCareUtilities.DateTimeDispFormat());
                                dForm.GenEditControl.FormDataTable.Rows[0][dataColumn.ColumnName] = iCareUtilities.GetServerDateNoon().ToString(iCareUtilities.DateTimeDispFormat());
                                dForm.GenEditControl.FormDataTable.Rows[0].AcceptChanges();
                            }
                        }
                        else if (dataColumn.ColumnName == "BTPEDTM")
                        {
                            if (drNew[dataColumn.ColumnName].ToString().Length == 0)
                            {
                                drNew[dataColumn.ColumnName] = iCareUtilities.GetServerDateNoon().ToString(iCareUtilities.DateTimeDispFormat());
                                dForm.GenEditControl.FormDataTable.Rows[0][dataColumn.ColumnName] = iCareUtilities.GetServerDateNoon().ToString(iCareUtilities.DateTimeDispFormat());
                                dForm.GenEditControl.FormDataTable.Rows[0].AcceptChanges();
                            }
                        }
                        else if (dataColumn.ColumnName == "BTPEDBY")
                        {
                            //set the person
                            if (drNew[dataColumn.ColumnName].ToString().Length == 0)
                            {
                                drNew[dataColumn.ColumnName] = iCareDocumentManager.Current.RemoteSession.User.Duz;
                                dForm.GenEditControl.FormDataTable.Rows[0].AcceptChanges();
                            }
                        }
                    }
                }
            }
            // The row is added to the grid's table before triggers run, so the triggers see it.
            dtSource.Rows.Add(drNew);

            //run the triggers in the defining table for the controls, to ensure consistency between the two tables
            foreach (DataColumn dataColumn in dForm.GenEditControl.FormDataTable.Columns)
            {
                // Triggers are replayed for each copied column, using only the first definition
                // row whose CODE matches, so controls on the parent form stay consistent.
                if (dtSource.Columns.IndexOf(dataColumn.ColumnName) != -1)
                {
                    foreach (DataRow row in dForm.GenEditControl.FormDefTable.Rows)
                    {
                        //get the trigger determined only for the field that has changed
                        if (iCareUtilities.RowToValStr(row, "CODE") == dataColumn.ColumnName)
                        {
							// A null trigger table means this column has no trigger, and the
							// search moves on.
							System.Data.DataTable dtTemp = dForm.GenEditControl.GetTriggerTable(row, dgef);
							if (dtTemp == null)
							{
								break;
							}
							dgef.GenEditControl.ProcessTriggers(dtTemp);
							break;
						}
					}
				}
			}
			// The parent record is flagged modified, and EndEdit pushes pending edits into its
			// row.
			dgef.GenEditControl.IsCurrentRecordModified = true;
            dgef.GenEditControl.bsGenEdit.EndEdit();
            //update the modified field and enable the apply button
            DataRow drCurrentCmet = ((DataRowView)dgef.GenEditControl.bsGenEdit.Current).Row;
            // Setting the grid's own column and MODIFIED to Y marks the record for saving.
            drCurrentCmet[mie.Name] = "Y";
            drCurrentCmet["MODIFIED"] = "Y";
            // The Apply button is enabled only when exactly one control with that name is found.
            Control[] ccApply = dgef.GenEditControl.Controls.Find("ubtnApply", true);
            if (ccApply.Length == 1)
            {
                ccApply[0].Enabled = true;
            }

            // A copy is returned so the caller can inspect the new values;
            // UltraToolBarManager_ToolClick checks BTPFLND in it.
            return dForm.GenEditControl.FormDataTable.Copy(); //request the table only if something was added
        }

        //---------------------------------------------------------------------
        // method name: cbo_SelectedIndexChanged
        // description: changed event for the combo box which controls strikeout on the notifications grid
        //---------------------------------------------------------------------
        private static void cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs when the follow-up combo changes; only the value N has an effect.
            System.Windows.Forms.ComboBox cbo = (System.Windows.Forms.ComboBox)sender;
            if (cbo == null)
            {
                return;
            }

            DGenEditForm dgef = (DGenEditForm)cbo.FindForm();
            // The value is read through the form's GetControlValue, so the comparison is against
            // the stored code, not the displayed text.
            if (dgef.GenEditControl.GetControlValue(cbo) == "N")
            {
                //enable/disable controls
                Control ctrl = dgef.GenEditControl.GetControl("BTPWFDUE");
                // The follow-up due date is disabled, and if it is a date editor its value is
                // cleared and committed.
                if (ctrl != null)
                {
                    ctrl.Enabled = false;
                    if (ctrl.GetType() == typeof(UltraDateTimeEditor))
                    {
                        ((UltraDateTimeEditor)ctrl).Value = null;
                        dgef.GenEditControl.bsGenEdit.EndEdit();
                    }
                }

                // Follow-ups are then switched off in their grid.
                ctrl = dgef.GenEditControl.GetControl("BTPWFU");
                bool blnStrike = false;
                if (ctrl != null)
                {
                    MultipleItemEditor mie = (MultipleItemEditor)ctrl;
                    if (mie != null)
                    {
                        foreach (UltraGridRow ugr in mie.UltraGrid.Rows)
                        {
                            // Rows with an EVIEN were saved before and are only flagged in error
                            // and struck out. Rows without one were never saved and are removed.
                            if (iCareUtilities.UGCToStr(ugr, "EVIEN").Length > 0)
                            {
                                if (iCareUtilities.UGCToStr(ugr, "BTPWFLER") != "Y")
                                {
                                    ugr.Cells["BTPWFLER"].Value = "Y";
                                    ugr.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                                    blnStrike = true;
                                }
                            }
                            else
                            {
                                ugr.Delete();
                                blnStrike = true;
                            }
                        }

                        // The BTPWFU column of the record is set to Y only when some row changed.
                        if (blnStrike)
                        {
                            ((DataRowView)dgef.GenEditControl.bsGenEdit.Current).Row[mie.Name] = "Y";
                        }

                        // The grid is disabled even when it had no rows.
                        mie.Enabled = false;
                    }
                }
            }
        }

        //---------------------------------------------------------------------
        // method name: CreateAddendum
        // description: method to add an addendum to the given note
        //---------------------------------------------------------------------
        private static string CreateAddendum(string strTIUDA)
        {
            // Returns the ADIEN of the new addendum, or an empty string when the reply does not
            // have exactly one row or lacks an ADIEN column.
            string strAdiem = string.Empty;
            string strRPCText = "BTPW TIU ADDENDUM" + "^" + strTIUDA + "^";
            DataTable dtAdd = iCareDocumentManager.Current.RPMSDataTable(strRPCText, "tmp_Addendum");
            if (dtAdd.Rows.Count == 1)
            {
                if (dtAdd.Columns.IndexOf("ADIEN") != -1)
                {
                    strAdiem = iCareUtilities.RowToValStr(dtAdd.Rows[0], "ADIEN");
                }
            }

            return strAdiem;
        }

        //---------------------------------------------------------------------
        // method name: DeleteChartReviewVisit
        // description: method to delete the chart review visit appointment as it was created
        //              before the tiu note
        //---------------------------------------------------------------------
        private static void DeleteChartReviewVisit(string strVisitIEN)
        {
            //variables
            string strRpcPV = "BTPW DELETE CHART REVIEW" + "^" + strVisitIEN;
            // A success message is shown only for RESULT 1; any other outcome stays silent, and
            // the reply must not be null.
            DataTable dtDelete = iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "DeleteVisit");
            if (dtDelete.Rows.Count > 0)
            {
                if (iCareUtilities.RowToValInt(dtDelete.Rows[0], "RESULT") == 1)
                {
                    MessageBox.Show("Associated Chart Review Visit deleted successfully!");
                }
            }
        }

        //---------------------------------------------------------------------
        // method name: DeleteTIUNote
        // description: method to delete TIU note
        //---------------------------------------------------------------------
        private static void DeleteTIUNote(string strTIUDA)
        {
            //variables
            string strRpcPV = "BTPW DELETE TIU DOCUMENT" + "^" + strTIUDA;
            // Shows a message only when RESULT is 1; other outcomes are silent.
            DataTable dtDelete = iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "DeleteNote");
            if (dtDelete.Rows.Count > 0)
            {
                if (iCareUtilities.RowToValInt(dtDelete.Rows[0], "RESULT") == 1)
                {
                    MessageBox.Show("Note deleted successfully!");
                }
            }
        }

        //---------------------------------------------------------------------
        // method name: DeleteWorksheetNotes
        // description: method to delete a note via WorksheetAction Method (callback)
        //---------------------------------------------------------------------
        private static bool DeleteWorksheetNotes(DGenEdit dg)
        {
            // Undoes notes created while the worksheet was open; it is called when the worksheet
            // is cancelled. Removed rows have their note and then their visit deleted, using
            // original values. Rows flagged in error and changed have their addendum deleted.
            // Unsaved rows with a note have the note and visit deleted, or, if the note cannot be
            // deleted, get an addendum that is signed. Returns false if any step fails.
            System.Data.DataTable dtMulti = (DataTable)((MultipleItemEditor)dg.GetControl("BTPWNTY")).DataSource; //BTPWNTY multi control
            string strTIUDA = string.Empty;
            string strVIEN = string.Empty;
            string strRpcPV = string.Empty;
            DataTable dtDelete;
            // Starts true; any failed step sets it false, but later rows are still handled.
            bool blnResult = true;

            //loop through the multibox row and call method accordingly
            foreach (DataRow dataRow in dtMulti.Rows)
            {
                // Only notifications rows are examined.
                if (dataRow.RowState == DataRowState.Deleted)
                {
                    // A deleted row can be read only through DataRowVersion.Original, because
                    // ADO.NET refuses access to the current version of a deleted row.
                    strTIUDA = dataRow["TIUDA", DataRowVersion.Original].ToString();
                    if (strTIUDA.Length > 0)
                    {
                        strRpcPV = "BTPW DELETE TIU DOCUMENT" +
                            "^" + strTIUDA;
                        dtDelete = iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "Temp");
                        if (dtDelete.Rows.Count == 1)
                        {
                            if (iCareUtilities.RowToValInt(dtDelete.Rows[0], "RESULT") == 1)
                            {
                                // The visit is deleted only after the note deletion succeeds.
                                strVIEN = dataRow["BTPWVIEN", DataRowVersion.Original].ToString();
                                if (strVIEN.Length > 0)
                                {
                                    strRpcPV = "BTPW DELETE CHART REVIEW" +
                                        "^" + strVIEN;
                                    dtDelete = iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "Temp");
                                    if (dtDelete.Rows.Count == 1)
                                    {
                                        if (iCareUtilities.RowToValInt(dtDelete.Rows[0], "RESULT") != 1)
                                        {
                                            blnResult = false;
                                        }
                                    }
                                    else
                                    {
                                        blnResult = false;
                                    }
                                }
                            }
                            else
                            {
                                blnResult = false;
                            }
                        }
                        else
                        {
                            blnResult = false;
                        }
                    }
                }
                else if (iCareUtilities.RowToValStr(dataRow, "BTPWNTER") == "Y")
                {
                    //check if delete already has happened
                    if (dataRow.RowState != DataRowState.Unchanged)
                    {
                        // The ADIEN is the addendum created by SignWorksheetNotes when the row was
                        // flagged; deleting it undoes the error marking made in this session.
                        strTIUDA = iCareUtilities.RowToValStr(dataRow, "ADIEN"); //we already create an addendum
                        if (strTIUDA.Length > 0)
                        {
                            strRpcPV = "BTPW DELETE TIU DOCUMENT" +
                                "^" + strTIUDA;
                            dtDelete = iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "Temp");
                            if (dtDelete.Rows.Count == 1)
                            {
                                if (iCareUtilities.RowToValInt(dtDelete.Rows[0], "RESULT") == 1)
                                {
                                    strVIEN = iCareUtilities.RowToValStr(dataRow, "BTPWVIEN");
                                    if (strVIEN.Length > 0)
                                    {
                                        strRpcPV = "BTPW DELETE CHART REVIEW" +
                                            "^" + strVIEN;
                                        dtDelete = iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "Temp");
                                        if (dtDelete.Rows.Count == 1)
                                        {
                                            if (iCareUtilities.RowToValInt(dtDelete.Rows[0], "RESULT") != 1)
                                            {
                                                blnResult = false;
                                            }
                                        }
                                        else
                                        {
                                            blnResult = false;
                                        }
                                    }
                                }
                                else
                                {
                                    blnResult = false;
                                }
                            }
                            else
                            {
                                blnResult = false;
                            }
                        }
                    }
                }
                else
                {
                    // Unsaved entries have no EVIEN; only those that already carry a note are
                    // touched.
                    if (iCareUtilities.RowToValStr(dataRow, "EVIEN").Length <= 0 && iCareUtilities.RowToValStr(dataRow, "TIUDA").Length > 0)
                    {
                        strRpcPV = "BTPW DELETE TIU DOCUMENT" + "^" + iCareUtilities.RowToValStr(dataRow, "TIUDA");
                        dtDelete = iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "Temp");
                        if (dtDelete.Rows.Count == 1)
                        {
                            if (iCareUtilities.RowToValInt(dtDelete.Rows[0], "RESULT") == 1)
                            {
                                strVIEN = iCareUtilities.RowToValStr(dataRow, "BTPWVIEN");
                                if (strVIEN.Length > 0)
                                {
                                    strRpcPV = "BTPW DELETE CHART REVIEW" +
                                        "^" + strVIEN;
                                    dtDelete = iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "Temp");
                                    if (dtDelete.Rows.Count == 1)
                                    {
                                        if (iCareUtilities.RowToValInt(dtDelete.Rows[0], "RESULT") != 1)
                                        {
                                            blnResult = false;
                                        }
                                    }
                                    else
                                    {
                                        blnResult = false;
                                    }
                                }
                            }
                            else
                            {
                                //if the note cannot be deleted, it is considered signed, so
                                //create an addendem to it and mark the addendem as error
                                //if the note is unsigned, then the user will have to mark
                                //it as an error and delete the note separately
                                strTIUDA = CreateAddendum(iCareUtilities.RowToValStr(dataRow, "TIUDA"));
                                // When the note cannot be deleted an addendum is created and
                                // signed. Failure to create it, a cancelled signature prompt, or a
                                // failed signature each make the result false.
                                if (strTIUDA.Length > 0)
                                {
                                    // The signature is prompted separately for each row that
                                    // reaches this branch.
                                    string strESIG = ESignature();
                                    if (strESIG.Length > 0)
                                    {
                                        string strRpcPVSigned = "BTPW SIGN TIU DOCUMENT" + "^" + strTIUDA + "^" + strESIG;
                                        DataTable dtSignResult = iCareDocumentManager.Current.RPMSDataTable(strRpcPVSigned, "SignNote");
                                        if (dtSignResult.Rows.Count == 1)
                                        {
                                            if (iCareUtilities.RowToValInt(dtSignResult.Rows[0], "RESULT") != 1)
                                            {
                                                blnResult = false;
                                            }
                                        }
                                        else
                                        {
                                            blnResult = false;
                                        }
                                    }
                                    else
                                    {
                                        blnResult = false;
                                    }
                                }
                                else
                                {
                                    blnResult = false;
                                }
                            }
                        }
                        else
                        {
                            blnResult = false;
                        }
                    }
                }
            }

            // The caller receives false if any deletion or signing failed.
            return blnResult;
        }

        //---------------------------------------------------------------------
        // method name: GenEditControl_AfterConfirmSaveClick
        // description: click event for save+ in worksheets
        //---------------------------------------------------------------------
        private static void GenEditControl_AfterConfirmSaveClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //having forced the user to print the notes before saving, we sign the notes at this point
            //in the worksheet save method, we leave the id blank so that the esignature does not pop up there
            DGenEdit dg = (DGenEdit)sender;
            // Runs after the user confirms a worksheet save. New notes are signed first, and the
            // save is cancelled if signing fails. For an open record it then counts active
            // findings, follow-ups and notifications, and when the conditions below hold it offers
            // to close the event by writing stage C and a reason into the record before saving.
            if (!SignWorksheetNotes(dg))
            {
                MessageBox.Show("Unable to sign new TIU note(s) and/or addenda.  Save cancelled." + "\n" + 
                    "Please delete notifications that cannot be signed before saving.");
                e.Cancel = true;
                return;
            }

            //get the status to see if its already pend
            System.Data.DataRow drMain = ((DataRowView)dg.bsGenEdit.Current).Row;
            // Only a record with stage O is offered closing; any other stage saves with no further
            // prompts.
            if (iCareUtilities.RowToValStr(drMain, "BTPWSTGE") != "O")
            {
                return;
            }

            //could be all 3 worksheets but let us first get the findings
            System.Data.DataTable dtFindings = (DataTable)((MultipleItemEditor)dg.GetControl("BTPWFIND")).DataSource;
            // A finding counts when its row is not deleted and not flagged in error; unsaved rows
            // count too.
            int intCountFindings = 0;
            foreach (System.Data.DataRow dr in dtFindings.Rows)
            {
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    if (iCareUtilities.RowToValStr(dr, "BTPWFNER") != "Y")
                    {
                        intCountFindings++;
                    }
                }
            }
            if (intCountFindings == 0)
            {
                return;
            }

            //so findings have something, so check if followups is marked complete or not
            System.Data.DataTable dtFU = (DataTable)((MultipleItemEditor)dg.GetControl("BTPWFU")).DataSource;
            // The same counter is reused for follow-ups.
            intCountFindings = 0;
            foreach (System.Data.DataRow dr in dtFU.Rows)
            {
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    if (iCareUtilities.RowToValStr(dr, "BTPWFLER") != "Y")
                    {
                        intCountFindings++;
                    }
                }
            }
            // The check stops here when there are no active follow-ups and BTPWFLUN is Y. With an
            // active follow-up, or BTPWFLUN not Y, it goes on to notifications.
            if (intCountFindings == 0 && iCareUtilities.RowToValStr(drMain, "BTPWFLUN") == "Y")
            {
                return;
            }

            //so we have findings atleast and folloup is not marked complete, now check if there
            //are any notifications atleast
            System.Data.DataTable dtNTY = (DataTable)((MultipleItemEditor)dg.GetControl("BTPWNTY")).DataSource;
            // The counter is reused again for notifications; with none active no close is offered.
            intCountFindings = 0;
            foreach (System.Data.DataRow dr in dtNTY.Rows)
            {
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    if (iCareUtilities.RowToValStr(dr, "BTPWNTER") != "Y")
                    {
                        intCountFindings++;
                    }
                }
            }
            if (intCountFindings == 0)
            {
                return;
            }

            //at this point we know that the worksheet atleast has a finding, so let us ask the user if this
            //should be completed or not and close it based upon the selection
            DialogResult dlg = MessageBox.Show("All steps for this Event are completed." + "\n" +
                "Do you want to Close this Event?", "Close Event", MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Cancel cancels the whole save; No keeps the stage and offers a comment; Yes opens
            // the close dialog.
            if (dlg == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            else if (dlg == DialogResult.No)
            {
                //so leave it as tracked but give the user a chance to leave a comment which is desirable
                dlg = MessageBox.Show("You have selected to leave this Event status as Tracked. Do you want to add a comment?",
                    "Enter comment?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dlg == DialogResult.No)
                {
                    return;
                }

                // The comment dialog is optional; cancelling it or leaving it empty still lets the
                // save go ahead.
                GalvoZa.iCare.Controls.DInputBoxMultiline dibm = new DInputBoxMultiline("Enter Comment", "Please enter a comment:", string.Empty);
                if (dibm.ShowDialog() == DialogResult.OK)
                {
                    if (dibm.Input.Length > 0)
                    {
                        // The comment goes into BTPOTCOM of the main record and is saved with it.
                        drMain["BTPOTCOM"] = dibm.Input.ToString().Replace("\n", '\n'.ToString());
                    }
                }
                return;
            }

            //display the user dialog and fetch the input from user and store it in the data table
            GalvoZa.iCare.Controls.DTrackedEventClose dti = new DTrackedEventClose(true);
            // Cancelling the close dialog still lets the save go ahead with the stage unchanged.
            if (dti.ShowDialog() == DialogResult.Cancel)
            {
                return; //stay in tracked status and enter findings etc..
            }
            string strCloseReason = string.Empty;
            string strCloseComment = string.Empty;

            // The stage becomes C only when a reason was given; a comment alone is stored without
            // closing the event.
            if (dti.CloseReason.ToString().Length > 0)
            {
                drMain["BTPWSTGE"] = "C"; //set to closed
                drMain["BTPCLREA"] = dti.CloseReason.ToString();
            }
            if (dti.CloseComment.ToString().Length > 0)
            {
                drMain["BTPOTCOM"] = dti.CloseComment.ToString().Replace("\n", '\n'.ToString());
            }
        }

        //---------------------------------------------------------------------
        // method name: GenEditControl_BeforeSaveClick
        // description: click event for save button in worksheets
        //---------------------------------------------------------------------
        private static void GenEditControl_BeforeSaveClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //having forced the user to print the notes before saving, we sign the notes at this point
            //in the worksheet save method, we leave the id blank so that the esignature does not pop up there
            DGenEdit dg = (DGenEdit)sender;
            // Same sequence as GenEditControl_AfterConfirmSaveClick: sign new notes first,
            // cancelling the save on failure, then offer to close an open event that meets the
            // count checks.
            if (!SignWorksheetNotes(dg))
            {
                MessageBox.Show("Unable to sign new TIU note(s) and/or addenda.  Save cancelled." + "\n" +
                    "Please delete notifications that cannot be signed before saving.");
                e.Cancel = true;
                return;
            }

            //we also need to check the events to see if its an OPEN status event
            //because only then will the completion of all checked items lead to
            //event completion
            System.Data.DataRow drMain = ((DataRowView)dg.bsGenEdit.Current).Row;
            // Records not in stage O skip the close prompt.
            if (iCareUtilities.RowToValStr(drMain, "BTPWSTGE") != "O")
            {
                return;
            }

            //could be all 3 worksheets but let us first get the findings
            System.Data.DataTable dtFindings = (DataTable)((MultipleItemEditor)dg.GetControl("BTPWFIND")).DataSource;
            int intCountFindings = 0;
            foreach (System.Data.DataRow dr in dtFindings.Rows)
            {
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    if (iCareUtilities.RowToValStr(dr, "BTPWFNER") != "Y")
                    {
                        intCountFindings++;
                    }
                }
            }
            if (intCountFindings == 0)
            {
                return;
            }

            //so findings have something, so check if followups is marked complete or not
            System.Data.DataTable dtFU = (DataTable)((MultipleItemEditor)dg.GetControl("BTPWFU")).DataSource;
            intCountFindings = 0;
            foreach (System.Data.DataRow dr in dtFU.Rows)
            {
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    if (iCareUtilities.RowToValStr(dr, "BTPWFLER") != "Y")
                    {
                        intCountFindings++;
                    }
                }
            }
            // Returns without a prompt when no follow-up is active and BTPWFLUN is Y.
            if (intCountFindings == 0 && iCareUtilities.RowToValStr(drMain, "BTPWFLUN") == "Y")
            {
                return;
            }

            //so we have findings atleast and folloup is not marked complete, now check if there
            //are any notifications atleast
            System.Data.DataTable dtNTY = (DataTable)((MultipleItemEditor)dg.GetControl("BTPWNTY")).DataSource;
            intCountFindings = 0;
            foreach (System.Data.DataRow dr in dtNTY.Rows)
            {
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    if (iCareUtilities.RowToValStr(dr, "BTPWNTER") != "Y")
                    {
                        intCountFindings++;
                    }
                }
            }
            if (intCountFindings == 0)
            {
                return;
            }

            //at this point we know that the worksheet atleast has a finding, so let us ask the user if this
            //should be completed or not and close it based upon the selection
            DialogResult dlg = MessageBox.Show("All steps for this Event are completed." + "\n" +
                "Do you want to Close this Event?", "Close Event", MessageBoxButtons.YesNoCancel, 
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Cancel stops the save; No only offers a comment.
            if (dlg == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            else if (dlg == DialogResult.No)
            {
                //so leave it as tracked but give the user a chance to leave a comment which is desirable
                dlg = MessageBox.Show("You have selected to leave this Event status as Tracked. Do you want to add a comment?",
                    "Enter comment?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dlg == DialogResult.No)
                {
                    return;
                }

                GalvoZa.iCare.Controls.DInputBoxMultiline dibm = new DInputBoxMultiline("Enter Comment", "Please enter a comment:", string.Empty);
                if (dibm.ShowDialog() == DialogResult.OK)
                {
                    if (dibm.Input.Length > 0)
                    {
                        drMain["BTPOTCOM"] = dibm.Input.ToString().Replace("\n", '\n'.ToString());
                    }
                }
                return;
            }

            //display the user dialog and fetch the input from user and store it in the data table
            GalvoZa.iCare.Controls.DTrackedEventClose dti = new DTrackedEventClose(true);
            // Cancelling the close dialog keeps the record Tracked and continues the save.
            if (dti.ShowDialog() == DialogResult.Cancel)
            {
                return; //stay in tracked status and enter findings etc..
            }
            string strCloseReason = string.Empty;
            string strCloseComment = string.Empty;

            if (dti.CloseReason.ToString().Length > 0)
            {
                // Setting the stage to C requires a non-empty reason.
                drMain["BTPWSTGE"] = "C"; //set to closed
                drMain["BTPCLREA"] = dti.CloseReason.ToString();
            }
            if (dti.CloseComment.ToString().Length > 0)
            {
                drMain["BTPOTCOM"] = dti.CloseComment.ToString().Replace("\n", '\n'.ToString());
            }
        }

        //---------------------------------------------------------------------
        // method name: NotificationGenEditControl_BeforeSaveClick
        // description: click event in notifications to check if button was clicked or not
        //---------------------------------------------------------------------
        private static void NotificationGenEditControl_BeforeSaveClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blocks a save while the link button is enabled and still reads Create, meaning the
            // chosen type needs a note not yet created. When the button is disabled, any note and
            // visit made earlier are deleted and their fields cleared, so a type that needs no
            // note does not keep one.
            DGenEdit dg = (DGenEdit)sender;
            Control cBTPWLNK = dg.GetControl("BTPWLNK");
            if (cBTPWLNK != null)
            {
                UltraButton ubtn = (UltraButton)cBTPWLNK;
                // This message appears only before a letter has been created; once the button
                // reads Preview, the save passes.
                if (ubtn.Enabled && ubtn.Text == "Create")
                {
                    MessageBox.Show("The Notification Type selected requires that a note be created in TIU to continue." + "\n" +
                        "Please switch to another Notification Type or click the Create button to create the note." + "\n",
                        "Note Not Created", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // An enabled button reading Preview leaves the note in place.
                    if (!ubtn.Enabled)
                    {
                        DataRow drNTY = ((DataRowView)dg.bsGenEdit.Current).Row;
                        //first delete the note from TIU if it exists
                        string strTIUDA = iCareUtilities.RowToValStr(drNTY, "TIUDA");
                        // The note is deleted first; its field is cleared only on RESULT 1.
                        if (strTIUDA.Length > 0)
                        {
                            string strRPCText = "BTPW DELETE TIU DOCUMENT" + "^" + strTIUDA;
                            DataTable dtDel = iCareDocumentManager.Current.RPMSDataTable(strRPCText, "Temp");
                            if (dtDel.Rows.Count == 1)
                            {
                                if (iCareUtilities.RowToValInt(dtDel.Rows[0], "RESULT") == 1)
                                {
                                    // Clearing TIUDA keeps the saved row from referring to the
                                    // deleted note.
                                    drNTY["TIUDA"] = string.Empty;

                                    //then delete the chart review visit
                                    string strVIEN = iCareUtilities.RowToValStr(drNTY, "BTPWVIEN");
                                    // The visit is removed only after the note was deleted, and
                                    // BTPWVIEN is cleared only on success.
                                    if (strVIEN.Length > 0)
                                    {
                                        strRPCText = "BTPW DELETE CHART REVIEW" + "^" + strVIEN;
                                        dtDel = iCareDocumentManager.Current.RPMSDataTable(strRPCText, "Temp");
                                        if (dtDel.Rows.Count == 1)
                                        {
                                            if (iCareUtilities.RowToValInt(dtDel.Rows[0], "RESULT") == 1)
                                            {
                                                drNTY["BTPWVIEN"] = string.Empty;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        //---------------------------------------------------------------------
        // method name: PreviewLetter
        // description: method to preview the letter (individual)
        //---------------------------------------------------------------------
        private static void PreviewLetter(UltraGridRow ultraGridRow)
        {
            //validate the ultragridrow to ensure its a letter type notification being previewed
            if (iCareUtilities.UGCToStr(ultraGridRow, "TIUDA").Length == 0)
            {
                // Only rows with a TIUDA can be previewed.
                MessageBox.Show("Unable to Preview notification types other than LETTER or CERTIFIED LETTER");
                return;
            }

            // The text shown is REPORT_TEXT of the first reply row, so at least one row is
            // expected.
            string strRPCText = "BQI GET TIU DOC TEXT^" + iCareUtilities.UGCToStr(ultraGridRow, "TIUDA");
            DataTable dtTIU = iCareDocumentManager.Current.RPMSDataTable(strRPCText, "GetNote");
            DTextView dtv = new DTextView("Letter Preview",
                iCareUtilities.RowToValStr(dtTIU.Rows[0], "REPORT_TEXT"), false, true);
            dtv.ShowDialog();
        }

        //---------------------------------------------------------------------
        // method name: PreviewLetter
        // description: method to preview the letter (batch)
        //---------------------------------------------------------------------
        private static void PreviewLetter(DataRow dataRow)
        {
            //validate the ultragridrow to ensure its a letter type notification being previewed
            if (iCareUtilities.RowToValStr(dataRow, "TIUDA").Length == 0)
            {
                // Returns silently when the row has no TIUDA.
                return;
            }

            // Same fetch as the grid-row version, reading from a data row.
            string strRPCText = "BQI GET TIU DOC TEXT^" + iCareUtilities.RowToValStr(dataRow, "TIUDA");
            DataTable dtTIU = iCareDocumentManager.Current.RPMSDataTable(strRPCText, "GetNote");
            DTextView dtv = new DTextView("Letter Preview",
                iCareUtilities.RowToValStr(dtTIU.Rows[0], "REPORT_TEXT"), false, true);
            dtv.ShowDialog();
        }

        //---------------------------------------------------------------------
        // method name: SignWorksheetNotes
        // description: method to sign worksheet notes
        //---------------------------------------------------------------------
        private static bool SignWorksheetNotes(DGenEdit dg)
        {
            // Signs new worksheet notes and addenda with one prompted signature. Rows flagged in
            // error that have a note but no ADIEN get a new addendum. Unsaved rows with a note are
            // signed and queued for printing. Once every signature succeeds, the new notes are
            // offered for printing with the warning. Returns true when there is nothing to sign.
            DataTable dtMulti = (DataTable)((MultipleItemEditor)dg.GetControl("BTPWNTY")).DataSource; //BTPWNTY multi control
            string strADIEN = string.Empty;
            string strTIUDA = string.Empty;
            string strVIEN = string.Empty;
            string strRpcPV = string.Empty;
            DataTable dtDelete;
            string strSsn = string.Empty;
            // Holds note and addendum IENs to sign.
            ArrayList alSignIt = new ArrayList();
            // Holds only new note IENs; addenda are signed but not printed.
            ArrayList alPrintIt = new ArrayList();

            //result flag
            bool blnResult = true;

            //loop through the multibox row and note down the note id to sign
            foreach (DataRow dataRow in dtMulti.Rows)
            {
                //if marked for deletion, do nothing, as this is taken care off
                //by the worksheet save method from CMET
                if (dataRow.RowState == DataRowState.Deleted)
                {
                    // Deleted rows are left to DeleteWorksheetNotes and the worksheet save.
                    continue;
                }

                // A row flagged in error needs an addendum on its note.
                if (iCareUtilities.RowToValStr(dataRow, "BTPWNTER") == "Y") //these notes have to be addendum'd
                {
                    //get the DFN to be used later in print process
                    if (iCareUtilities.RowToValStr(dataRow, "DFN").Length > 0)
                    {
                        // The print DFN comes from DFN, or from HIDE_DFN when that is also
                        // present, since it is read second. Only flagged rows set it, and the last
                        // flagged row read is kept.
                        strSsn = iCareUtilities.RowToValStr(dataRow, "DFN");
                    }
                    if (iCareUtilities.RowToValStr(dataRow, "HIDE_DFN").Length > 0)
                    {
                        strSsn = iCareUtilities.RowToValStr(dataRow, "HIDE_DFN");
                    }

                    if (iCareUtilities.RowToValStr(dataRow, "TIUDA").Length > 0)
                    {
                        strTIUDA = iCareUtilities.RowToValStr(dataRow, "TIUDA");
                        // An existing ADIEN means the addendum was already created, so it is not
                        // created twice.
                        if (iCareUtilities.RowToValStr(dataRow, "ADIEN").Length == 0)
                        {
                            //to mark as error, we need to first create an addendem
                            string strCreated = CreateAddendum(strTIUDA);
                            // A created addendum is stored on the row and queued for signing. If
                            // creation fails the error flag is cleared, so the row is no longer
                            // treated as flagged.
                            if (strCreated.Length > 0)
                            {
                                dataRow["ADIEN"] = strCreated;
                                alSignIt.Add(strCreated);
                            }
                            else
                            {
                                //we tried and failed so reset the value
                                //so we can send it for deletion
                                dataRow["BTPWNTER"] = string.Empty;
                            }
                        }
                    }
                }
                else
                {
                    // Unsaved rows (no EVIEN) that have a note are both signed and printed.
                    if (iCareUtilities.RowToValStr(dataRow, "EVIEN").Length <= 0 &&
                        iCareUtilities.RowToValStr(dataRow, "TIUDA").Length > 0)
                    {
                        alSignIt.Add(iCareUtilities.RowToValStr(dataRow, "TIUDA"));
                        alPrintIt.Add(iCareUtilities.RowToValStr(dataRow, "TIUDA"));
                    }
                }
            }

            // With nothing to sign, no signature is asked for and true is returned.
            if (alSignIt.Count == 0)
            {
                return blnResult;
            }

            //get the esignature
            string strESIG = ESignature();

            //call the RPC to sign the notes and their addendums
            if (strESIG.Length > 0)
            {
                // Every queued IEN is signed with the same signature, and empty entries are
                // skipped.
                foreach (object o in alSignIt)
                {
                    strTIUDA = o.ToString();
                    if (strTIUDA.Length == 0)
                    {
                        continue;
                    }

                    // Request format is name^IEN^signature; success requires exactly one reply row
                    // with RESULT 1.
                    string strRpcPVSigned = "BTPW SIGN TIU DOCUMENT" + "^" + strTIUDA + "^" + strESIG;
                    DataTable dtSignResult = iCareDocumentManager.Current.RPMSDataTable(strRpcPVSigned, "SignNote");
                    if (dtSignResult.Rows.Count == 1)
                    {
                        if (iCareUtilities.RowToValInt(dtSignResult.Rows[0], "RESULT") != 1)
                        {
                            blnResult = false;
                        }
                    }
                    else
                    {
                        blnResult = false;
                    }
                }

                //call the print function as a double check
                if (blnResult)
                {
                    //prepare the print datatable
                    DataTable dtPrintResult = new DataTable();
                    // The print table holds one DFN column for the audit.
                    dtPrintResult.Columns.Add("DFN");
                    dtPrintResult.AcceptChanges();

                    // At most one DFN row is added, taken from a flagged row; with no flagged rows
                    // the table is empty and the audit has no DFN.
                    if (strSsn.Length > 0)
                    {
                        DataRow drPrint = dtPrintResult.NewRow();
                        drPrint["DFN"] = strSsn;
                        dtPrintResult.AcceptChanges();
                        dtPrintResult.Rows.Add(drPrint);
                    }
                    // Printing is offered with the warning, so the user may decline, but by this
                    // point the notes are already signed.
                    PrintCmetTiuNotes(dtPrintResult, alPrintIt, true);
                }
            }
            else
            {
                // A cancelled or failed signature means failure, and the caller cancels the save.
                blnResult = false;
            }

            return blnResult;
        }

        //---------------------------------------------------------------------
        // method name: udlgPrintPreviewText_Printed
        // description: event handler calling the sentinel variable for the event
        //---------------------------------------------------------------------
        private static void udlgPrintPreviewText_Printed(object sender, EventArgs e)
        {
            //set variable to display message that printing has occurred
            m_bPrinted = true;
        }

        //---------------------------------------------------------------------
        // method name: udlgPrintPreviewText_Printing
        // description: event handler generating the print dialog
        //---------------------------------------------------------------------
        private static void udlgPrintPreviewText_Printing(object sender, PrintingEventArgs e)
        {
            // Shows the printer dialog when the user prints from the preview. Cancel stops the
            // print; OK calls Refresh on the preview before printing continues.
            if (m_dlgPrintText.ShowDialog() == DialogResult.OK)
            {
                m_udlgPrintPreviewText.Refresh();
            }
            else
            {
                e.Cancel = true;
            }
        }

        //---------------------------------------------------------------------
        // method name: udocPrintText_BeginPrint
        // description: event handler to set up text when beginning to print
        //---------------------------------------------------------------------
        private static void udocPrintText_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Resets our pointers to 0 before each run
            m_intCheckPrint = 0;
            // Both counters restart so each run, preview or print, pages from the beginning of the
            // text.
            m_intCurrentPage = 0;

            // The footer shows when this run began, in the display date-time format.
            m_udocPrintText.Footer.TextLeft = "Printed On: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
        }

        //---------------------------------------------------------------------
        // method name: udocPrintText_EndPrint
        // description: method to handle when printing has completed
        //---------------------------------------------------------------------
        private static void udocPrintText_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Resets our pointers back to what they were for the next call
            m_dlgPrintText.PrinterSettings.FromPage = 1;
            // After each run the page range returns to all pages.
            m_dlgPrintText.PrinterSettings.ToPage = 1;
            m_dlgPrintText.PrinterSettings.PrintRange = PrintRange.AllPages;

            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            // A new PrintDocument starts on the system default printer, so the next print does not
            // reuse the printer chosen for this run.
            m_dlgPrintText.PrinterSettings.PrinterName = pd.PrinterSettings.PrinterName;
        }

        //---------------------------------------------------------------------
        // method name: udocPrintText_PagePrinting
        // description: method to handle the printing events as they happen
        //---------------------------------------------------------------------
        private static void udocPrintText_PagePrinting(object sender, PagePrintingEventArgs e)
        {
            bool blnIsPrintingSomePages = e.PageSettings.PrinterSettings.PrintRange == PrintRange.SomePages;

            // Adds to current page being printed
            m_intCurrentPage++;

            //Stops us from printing pages in preview, that aren't specified to be printed
            while (blnIsPrintingSomePages && m_intCurrentPage < e.PageSettings.PrinterSettings.FromPage)
            {
                PrintPageEventArgs tempPrintEvent = new PrintPageEventArgs(e.Graphics, e.RectInsideMargins,
                    e.RectInsideBorders, e.PageSettings);
                m_intCurrentPage++;
            }
        }

        //---------------------------------------------------------------------
        // method name: udocPrintText_PrintPage
        // description: method to print the patient's cmet notes
        //---------------------------------------------------------------------
        private static void udocPrintText_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            bool blnIsPrintingSomePages = e.PageSettings.PrinterSettings.PrintRange == PrintRange.SomePages;

            // Print renders from the current offset to the end of the text into this page and
            // returns the offset where it stopped, which becomes the next page's start. For
            // example, 5000 characters at about 2000 per page give offsets 2000, 4000 and then
            // 5000, so three pages.
            m_intCheckPrint = m_rtbpNotes.Print(m_intCheckPrint, m_rtbpNotes.TextLength, e, false);

            // Pages continue while the offset is short of the text length; reaching it ends the
            // run.
            if (m_intCheckPrint < m_rtbpNotes.TextLength)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        //---------------------------------------------------------------------
        // method name: UltraGrid_InitializeRow
        // description: method to strike out rows marked as entered in error
        //---------------------------------------------------------------------
        private static void UltraGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Re-initialized rows are skipped, so the strikeout is set only when a row is first
            // initialized.
            if (e.ReInitialize)
            {
                return;
            }

            Infragistics.Win.UltraWinGrid.UltraGrid asUge = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            string strColumnName = string.Empty;

            // The first error column found decides which flag is read: findings, then follow-ups,
            // then notifications.
            if (e.Row.Cells.IndexOf("BTPWFNER") != -1)
            {
                //findings
                strColumnName = "BTPWFNER";
            }
            else if (e.Row.Cells.IndexOf("BTPWFLER") != -1)
            {
                //followups
                strColumnName = "BTPWFLER";
            }
            else if (e.Row.Cells.IndexOf("BTPWNTER") != -1)
            {
                //notify
                strColumnName = "BTPWNTER";
            }
            else
            {
                return;
            }

            // Only the value Y strikes the row out.
            if (iCareUtilities.UGCToStr(e.Row, strColumnName) == "Y")
            {
                //strike out those that are erred
                e.Row.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
            }
        }

        //---------------------------------------------------------------------
        // method name: UltraToolBarManager_ToolClick
        // description: click event implementation for toolbar button click in worksheets
        //---------------------------------------------------------------------
        private static void UltraToolBarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Dispatches the worksheet grid tools by key. The grid is found as the toolbar's dock
            // container, and its parent form holds the worksheet record.
            string strRpcPV = string.Empty;
            string strMessage = string.Empty;
            string strMarkAs = string.Empty;

            // Keys other than the five handled here do nothing.
            switch (e.Tool.Key)
            {
                case ("Add"):
                    // The dock container must be a MultipleItemEditor for the cast to succeed.
                    GalvoZa.iCare.Controls.MultipleItemEditor mieAdd = (MultipleItemEditor)e.Tool.ToolbarsManager.DockWithinContainer;
                    // A null result means nothing was added, so there is no follow-up step.
                    DataTable dtAddResult = AddMultipleEntry(mieAdd);
                    if (dtAddResult != null)
                    {
                        // If the new finding has BTPFLND Y, a follow-up entry form opens right
                        // after, so the user does not have to add it separately.
                        if (dtAddResult.Columns.IndexOf("BTPFLND") != -1)
                        {
                            if (iCareUtilities.RowToValStr(dtAddResult.Rows[0], "BTPFLND") == "Y")
                            {
                                //change the value of the multiple item editors, such that the user does not
                                //have to use the drop down
                                DGenEditForm dgef = (DGenEditForm)mieAdd.ParentForm;
                                // Without a BTPWFU control on the form the follow-up step is
                                // skipped.
                                Control c = dgef.GenEditControl.GetControl("BTPWFU");
                                if (c == null)
                                {
                                    break;
                                }  
                                mieAdd = (MultipleItemEditor)c;
                                // The follow-up form's result is not used.
                                AddMultipleEntry(mieAdd);
                            }
                        }
                    }
                    break;
                case ("Delete"):
                    // Delete removes only unsaved rows, together with any note and visit made for
                    // them.
                    GalvoZa.iCare.Controls.MultipleItemEditor mieDel = (MultipleItemEditor)e.Tool.ToolbarsManager.DockWithinContainer;
                    // The parent form's current record is marked modified at the end.
                    DGenEditForm dForm = (DGenEditForm)mieDel.ParentForm;

                    //check to make sure the row clicked is not something we cannot delete
                    if (mieDel.UltraGrid.Selected.Rows.Count != 1)
                    {
                        MessageBox.Show("Please select only one row at a time to delete.");
                        return;
                    }

                    //we may need to reset a field in the main form, so keeping this as reference
                    UltraGridRow drRow = mieDel.UltraGrid.Selected.Rows[0];

                    //check if the row is a brand new entry for which no entry exists in the database
                    if (iCareUtilities.UGCToStr(drRow, "EVIEN").Length > 0)
                    {
                        // Saved rows (with an EVIEN) cannot be deleted and must be flagged in
                        // error instead.
                        MessageBox.Show("Unable to delete a previously saved entry." + "\n" +
                            "Please mark as 'Entered in Error' instead.");
                        return;
                    }

                    //if the item to be deleted is a batch notification record, we need to fish out that
                    //corresponding visit and note, so as to delete them too
                    string strTIUDAToDel = string.Empty;
                    // The note and visit IENs are read before deleting, because the row cannot be
                    // read afterwards.
                    string strVIENToDel = string.Empty;
                    if (mieDel.Name == "BTPWNTY")
                    {
                        if (iCareUtilities.UGCToStr(drRow, "TIUDA").Length > 0)
                        {
                            strTIUDAToDel = iCareUtilities.UGCToStr(drRow, "TIUDA");
                        }
                        if (iCareUtilities.UGCToStr(drRow, "BTPWVIEN").Length > 0)
                        {
                            strVIENToDel = iCareUtilities.UGCToStr(drRow, "BTPWVIEN");
                        }
                    }

                    //now delete the same
                    int intCount = mieDel.UltraGrid.Rows.Count;
                    // DeleteSelectedRows(true) shows a confirmation prompt that the user may
                    // refuse; the row count before and after tells whether the delete happened.
                    mieDel.UltraGrid.DeleteSelectedRows(true);

                    //check if the delete happened
                    if (intCount == mieDel.UltraGrid.Rows.Count)
                    {
                        // A refused delete leaves the note, visit and record untouched.
                        return;
                    }

                    //delete the TIU and chart visit if already set
                    if (mieDel.Name == "BTPWNTY")
                    {
                        // Notifications rows delete their note and visit only after the grid row
                        // is gone.
                        if (strTIUDAToDel.Length > 0)
                        {
                            DeleteTIUNote(strTIUDAToDel);
                        }

                        if (strVIENToDel.Length > 0)
                        {
                            DeleteChartReviewVisit(strVIENToDel);
                        }
                    }

                    //reset the fields as required
                    if (mieDel.Name == "BTPWFIND")
                    {
                        // Counts findings that are neither deleted nor flagged in error.
                        DataTable dtResult = (DataTable)mieDel.DataSource;
                        int intValidRow = 0;
                        foreach (DataRow dataRow in dtResult.Rows)
                        {
                            if (dataRow.RowState != DataRowState.Deleted)
                            {
                                if (iCareUtilities.RowToValStr(dataRow, "BTPWFNER") != "Y")
                                {
                                    intValidRow++;
                                }
                            }
                        }

                        // When no active finding remains, follow-ups and notifications lose their
                        // basis. The follow-up combo and the due dates are cleared and disabled,
                        // saved follow-ups and notifications are flagged in error, unsaved ones
                        // are deleted (with any note and visit), and both grids are disabled.
                        if (intValidRow == 0)
                        {
                            // The combo is disabled, and SelectedIndex -1 clears it before the
                            // edit is committed.
                            Control c = dForm.GenEditControl.GetControl("BTPWFLUN"); //reset and disable followup completed
                            if (c != null)
                            {
                                c.Enabled = false;
                                if (c.GetType() == typeof(System.Windows.Forms.ComboBox))
                                {
                                    ((System.Windows.Forms.ComboBox)c).SelectedIndex = -1;
                                    dForm.GenEditControl.bsGenEdit.EndEdit();
                                }
                            }

                            c = dForm.GenEditControl.GetControl("BTPWFDUE"); //reset followup due date
                            if (c != null)
                            {
                                c.Enabled = false;
                                if (c.GetType() == typeof(UltraDateTimeEditor))
                                {
                                    ((UltraDateTimeEditor)c).Value = null;
                                    dForm.GenEditControl.bsGenEdit.EndEdit();
                                }
                            }

                            //mark the BTPWFU as deleted
                            c = dForm.GenEditControl.GetControl("BTPWFU");
                            // blnMod is set here for follow-ups and not reset before
                            // notifications, so a change in either grid marks the notifications
                            // column too.
                            MultipleItemEditor mieSub = null;
                            bool blnMod = false;
                            if (c != null)
                            {
                                mieSub = (MultipleItemEditor)c;
                                if (mieSub != null)
                                {
                                    foreach (UltraGridRow dataRow in mieSub.UltraGrid.Rows)
                                    {
                                        // Saved follow-ups are flagged and struck out; unsaved
                                        // ones are removed.
                                        if (iCareUtilities.UGCToStr(dataRow, "EVIEN").Length > 0)
                                        {
                                            //not deleted in RPMS yet, only error
                                            if (iCareUtilities.UGCToStr(dataRow, "BTPWFLER") != "Y")
                                            {
                                                dataRow.Cells["BTPWFLER"].Value = "Y";
                                                dataRow.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                                                blnMod = true;
                                            }
                                        }
                                        else
                                        {
                                            //not saved yet, so not exists in RPMS yet, so delete
                                            dataRow.Delete();
                                            blnMod = true;
                                        }
                                    }

                                    if (blnMod)
                                    {
                                        ((DataRowView)dForm.GenEditControl.bsGenEdit.Current).Row[mieSub.Name] = "Y";
                                    }

                                    mieSub.Enabled = false;
                                }
                            }

                            // The notify due date is cleared and disabled like the follow-up due
                            // date.
                            c = dForm.GenEditControl.GetControl("BTPWNDUE"); //reset notify due date
                            if (c != null)
                            {
                                c.Enabled = false;
                                if (c.GetType() == typeof(UltraDateTimeEditor))
                                {
                                    ((UltraDateTimeEditor)c).Value = null;
                                    dForm.GenEditControl.bsGenEdit.EndEdit();
                                }
                            }

                            //mark the BTPWNTY as deleted
                            c = dForm.GenEditControl.GetControl("BTPWNTY");
                            mieSub = null;
                            if (c != null)
                            {
                                mieSub = (MultipleItemEditor)c;
                                if (mieSub != null)
                                {
                                    // Saved notifications are flagged; unsaved ones have their
                                    // note and visit deleted and are removed.
                                    foreach (UltraGridRow dataRow in mieSub.UltraGrid.Rows)
                                    {
                                        if (iCareUtilities.UGCToStr(dataRow, "EVIEN").Length > 0)
                                        {
                                            //not deleted in RPMS yet, only error
                                            if (iCareUtilities.UGCToStr(dataRow, "BTPWNTER") != "Y")
                                            {
                                                dataRow.Cells["BTPWNTER"].Value = "Y";
                                                dataRow.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                                                blnMod = true;
                                            }
                                        }
                                        else
                                        {
                                            //not saved yet, so not exists in RPMS yet, so delete
                                            //check if the grid has any val in batch control, incse of which
                                            //we need to remove the corresponding TIU and Visit for the same
                                            if (iCareUtilities.UGCToStr(dataRow, "TIUDA").Length > 0)
                                            {
                                                // The note and visit are deleted at the server
                                                // before the row is removed.
                                                DeleteTIUNote(iCareUtilities.UGCToStr(dataRow, "TIUDA"));
                                            }

                                            if (iCareUtilities.UGCToStr(dataRow, "BTPWVIEN").Length > 0)
                                            {
                                                DeleteChartReviewVisit(iCareUtilities.UGCToStr(dataRow, "BTPWVIEN"));
                                            }

                                            dataRow.Delete();
                                            blnMod = true;
                                        }
                                    }

                                    if (blnMod)
                                    {
                                        ((DataRowView)dForm.GenEditControl.bsGenEdit.Current).Row[mieSub.Name] = "Y";
                                    }

                                    mieSub.Enabled = false;
                                }
                            }
                        }
                    }

                    // Marks the worksheet record as changed, sets the grid's column and MODIFIED
                    // to Y, and enables Apply.
                    dForm.GenEditControl.IsCurrentRecordModified = true;
                    dForm.GenEditControl.bsGenEdit.EndEdit();
                    //update the modified field and enable the apply button
                    DataRow drCurrentCmet = ((DataRowView)dForm.GenEditControl.bsGenEdit.Current).Row;
                    // The grid's own column flag tells the save which item list changed.
                    drCurrentCmet[mieDel.Name] = "Y";
                    drCurrentCmet["MODIFIED"] = "Y";
                    Control[] ccApply = dForm.GenEditControl.Controls.Find("ubtnApply", true);
                    if (ccApply.Length == 1)
                    {
                        ccApply[0].Enabled = true;
                    }

                    break;
                case ("Error"):
                    // Error flags a saved row as entered in error instead of deleting it.
                    GalvoZa.iCare.Controls.MultipleItemEditor mieError = (MultipleItemEditor)e.Tool.ToolbarsManager.DockWithinContainer;
                    DGenEditForm dForm2 = (DGenEditForm)mieError.ParentForm;
                    strRpcPV = string.Empty;

                    //check to make sure the row clicked is not something we cannot delete
                    if (mieError.UltraGrid.Selected.Rows.Count != 1)
                    {
                        MessageBox.Show("Please select only one row at a time to mark as entered in error.");
                        return;
                    }

                    //getting the relavant column in the grid to bind the field
                    strMarkAs = string.Empty;
                    // Each grid maps to its own error column; a grid not in this list makes the
                    // tool do nothing.
                    switch (mieError.Name)
                    {
                        case ("BTPWFIND"):
                            strMarkAs = "BTPWFNER";
                            break;
                        case ("BTPWFU"):
                            strMarkAs = "BTPWFLER";
                            break;
                        case ("BTPWNTY"):
                            strMarkAs = "BTPWNTER";
                            break;
                    }

                    //unable to fetch which column, as such return
                    if (strMarkAs.Length == 0)
                    {
                        return;
                    }

                    // The tool also does nothing when the grid's band lacks that column.
                    if (!mieError.UltraGrid.Rows.Band.Columns.Exists(strMarkAs))
                    {
                        return;
                    }

                    //we may need to reset a field in the main form, so keeping this as reference
                    UltraGridRow drMarkAsError = mieError.UltraGrid.Selected.Rows[0];
                    // The cell reference is taken before the checks so it can be set below.
                    UltraGridCell ugc = drMarkAsError.Cells[strMarkAs];

                    // Already flagged rows are left as they are.
                    if (iCareUtilities.UGCToStr(drMarkAsError, strMarkAs) == "Y")
                    {
                        //already an error
                        return;
                    }

                    // Unsaved rows must be deleted rather than flagged.
                    if (iCareUtilities.UGCToStr(drMarkAsError, "EVIEN").Length == 0)
                    {
                        //not saved yet and hence an error, from the user viewpoint
                        MessageBox.Show("Unable to mark as 'Entered in Error' because" + "\n" +
                            "the entry has not been saved to RPMS." + "\n" + "Please delete the entry instead.");
                        return;
                    }

                    //set the value as error in the grid (display purpose only, as datatable gets updated on save method).
                    ugc.Value = "Y";
                    drMarkAsError.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;

                    // Flagging the last active finding triggers the same reset of follow-ups and
                    // notifications as deleting it.
                    if (mieError.Name == "BTPWFIND")
                    {
                        DataTable dtResult = (DataTable)mieError.DataSource;
                        // Counts findings still active after this row was flagged.
                        int intValidRow = 0;
                        foreach (DataRow dataRow in dtResult.Rows)
                        {
                            if (dataRow.RowState != DataRowState.Deleted)
                            {
                                if (iCareUtilities.RowToValStr(dataRow, "BTPWFNER") != "Y")
                                {
                                    intValidRow++;
                                }
                            }
                        }

                        // Here the combo and date controls are cleared before being disabled;
                        // otherwise the reset matches the Delete case.
                        if (intValidRow == 0)
                        {
                            Control c = dForm2.GenEditControl.GetControl("BTPWFLUN"); //reset and disable followup completed
                            if (c != null)
                            {
                                if (c.GetType() == typeof(System.Windows.Forms.ComboBox))
                                {
                                    ((System.Windows.Forms.ComboBox)c).SelectedIndex = -1;
                                    dForm2.GenEditControl.bsGenEdit.EndEdit();
                                }
                                c.Enabled = false;
                            }

                            c = dForm2.GenEditControl.GetControl("BTPWFDUE"); //reset followup due date
                            if (c != null)
                            {
                                if (c.GetType() == typeof(UltraDateTimeEditor))
                                {
                                    ((UltraDateTimeEditor)c).Value = null;
                                    dForm2.GenEditControl.bsGenEdit.EndEdit();
                                }
                                c.Enabled = false;
                            }

                            //mark the BTPWFU as deleted
                            c = dForm2.GenEditControl.GetControl("BTPWFU");
                            MultipleItemEditor mieSub = null;
                            bool blnMod = false;
                            if (c != null)
                            {
                                mieSub = (MultipleItemEditor)c;
                                if (mieSub != null)
                                {
                                    foreach (UltraGridRow dataRow in mieSub.UltraGrid.Rows)
                                    {
                                        if (iCareUtilities.UGCToStr(dataRow, "EVIEN").Length > 0)
                                        {
                                            //not deleted in RPMS yet, only error
                                            if (iCareUtilities.UGCToStr(dataRow, "BTPWFLER") != "Y")
                                            {
                                                dataRow.Cells["BTPWFLER"].Value = "Y";
                                                dataRow.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                                                blnMod = true;
                                            }
                                        }
                                        else
                                        {
                                            //not saved yet, so not exists in RPMS yet, so delete
                                            dataRow.Delete();
                                            blnMod = true;
                                        }
                                    }

                                    if (blnMod)
                                    {
                                        ((DataRowView)dForm2.GenEditControl.bsGenEdit.Current).Row[mieSub.Name] = "Y";
                                    }

                                    mieSub.Enabled = false;
                                }
                            }

                            c = dForm2.GenEditControl.GetControl("BTPWNDUE"); //reset notify due date
                            if (c != null)
                            {
                                if (c.GetType() == typeof(UltraDateTimeEditor))
                                {
                                    ((UltraDateTimeEditor)c).Value = null;
                                    dForm2.GenEditControl.bsGenEdit.EndEdit();
                                }
                                c.Enabled = false;
                            }

                            //mark the BTPWNTY as deleted
                            c = dForm2.GenEditControl.GetControl("BTPWNTY");
                            mieSub = null;
                            if (c != null)
                            {
                                mieSub = (MultipleItemEditor)c;
                                if (mieSub != null)
                                {
                                    foreach (UltraGridRow dataRow in mieSub.UltraGrid.Rows)
                                    {
                                        if (iCareUtilities.UGCToStr(dataRow, "EVIEN").Length > 0)
                                        {
                                            //not deleted in RPMS yet, only error
                                            if (iCareUtilities.UGCToStr(dataRow, "BTPWNTER") != "Y")
                                            {
                                                dataRow.Cells["BTPWNTER"].Value = "Y";
                                                dataRow.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                                                blnMod = true;
                                            }
                                        }
                                        else
                                        {
                                            //not saved yet, so not exists in RPMS yet, so delete
                                            //check if the grid has any val in batch control, incse of which
                                            //we need to remove the corresponding TIU and Visit for the same
                                            if (iCareUtilities.UGCToStr(dataRow, "TIUDA").Length > 0)
                                            {
                                                DeleteTIUNote(iCareUtilities.UGCToStr(dataRow, "TIUDA"));
                                            }

                                            if (iCareUtilities.UGCToStr(dataRow, "BTPWVIEN").Length > 0)
                                            {
                                                DeleteChartReviewVisit(iCareUtilities.UGCToStr(dataRow, "BTPWVIEN"));
                                            }

                                            dataRow.Delete();
                                            blnMod = true;
                                        }
                                    }

                                    if (blnMod)
                                    {
                                        ((DataRowView)dForm2.GenEditControl.bsGenEdit.Current).Row[mieSub.Name] = "Y";
                                    }

                                    mieSub.Enabled = false;
                                }
                            }
                        }
                    }

                    dForm2.GenEditControl.IsCurrentRecordModified = true;
                    dForm2.GenEditControl.bsGenEdit.EndEdit();
                    //update the modified field and enable the apply button
                    DataRow drCurrentCmetError = ((DataRowView)dForm2.GenEditControl.bsGenEdit.Current).Row;
                    drCurrentCmetError[mieError.Name] = "Y";
                    drCurrentCmetError["MODIFIED"] = "Y";
                    Control[] ccApplyError = dForm2.GenEditControl.Controls.Find("ubtnApply", true);
                    if (ccApplyError.Length == 1)
                    {
                        ccApplyError[0].Enabled = true;
                    }

                    break;
                case ("Preview"):
                    GalvoZa.iCare.Controls.MultipleItemEditor mieLetter = (MultipleItemEditor)e.Tool.ToolbarsManager.DockWithinContainer;

                    //check to make sure the row clicked is not something we cannot delete
                    if (mieLetter.UltraGrid.Selected.Rows.Count != 1)
                    {
                        MessageBox.Show("Please select only one row at a time to preview the selected letter.");
                        return;
                    }

                    //validate the ultragridrow to ensure its a letter type notification being previewed
                    if (mieLetter.UltraGrid.Selected.Rows[0].Cells["BTPWPNOT"].Text.Contains("LETTER") == false)
                    {
                        MessageBox.Show("Preview Letter is implemented for LETTERS and CERTIFIED LETTERS only.");
                        return;
                    }

                    // Unsigned letters, or letters flagged in error, are shown as plain text.
                    // Signed active letters go through the print path with preview and audit.
                    if (iCareUtilities.UGCToStr(mieLetter.UltraGrid.Selected.Rows[0], "BTPWSIGN") != "Y" ||
                        iCareUtilities.UGCToStr(mieLetter.UltraGrid.Selected.Rows[0], "BTPWNTER") == "Y")
                    {
                        PreviewLetter(mieLetter.UltraGrid.Selected.Rows[0]);
                    }
                    else
                    {
                        // A one-item list holds the letter's TIUDA.
                        ArrayList alToPrint = new ArrayList(1);
                        alToPrint.Add(iCareUtilities.UGCToStr(mieLetter.UltraGrid.Selected.Rows[0], "TIUDA"));
                        bool blnFoundSsn = false;
                        string strSsn = string.Empty;
                        DataTable dtForReporting = new DataTable();
                        dtForReporting.Columns.Add("DFN");
                        dtForReporting.AcceptChanges();

                        blnFoundSsn = false;
                        // The audit DFN comes from DFN, or from HIDE_DFN when DFN is empty; at
                        // most one row is added.
                        strSsn = iCareUtilities.UGCToStr(mieLetter.UltraGrid.Selected.Rows[0], "DFN");
                        if (strSsn.Length > 0)
                        {
                            DataRow drPrint = dtForReporting.NewRow();
                            drPrint["DFN"] = strSsn;
                            dtForReporting.AcceptChanges();
                            dtForReporting.Rows.Add(drPrint);
                            blnFoundSsn = true;
                        }

                        if (blnFoundSsn == false)
                        {
                            strSsn = iCareUtilities.UGCToStr(mieLetter.UltraGrid.Selected.Rows[0], "HIDE_DFN");
                            if (strSsn.Length > 0)
                            {
                                DataRow drPrint = dtForReporting.NewRow();
                                drPrint["DFN"] = strSsn;
                                dtForReporting.AcceptChanges();
                                dtForReporting.Rows.Add(drPrint);
                                blnFoundSsn = true;
                            }
                        }

                        // This overload uses the preview and no warning, so the print is audited
                        // only if it happens.
                        PrintCmetTiuNotes(dtForReporting, alToPrint);
                    }
                    break;
                case ("Print"):
                    // Print sends one signed, active letter straight to the printer dialog.
                    GalvoZa.iCare.Controls.MultipleItemEditor mieLetterP = (MultipleItemEditor)e.Tool.ToolbarsManager.DockWithinContainer;

                    //check to make sure the row clicked is not something we cannot delete
                    if (mieLetterP.UltraGrid.Selected.Rows.Count != 1)
                    {
                        MessageBox.Show("Please select only one row at a time to print the selected letter.");
                        return;
                    }

                    //validate the row to ensure its a signed letter being printed
                    UltraGridRow ugrTargetPrint = mieLetterP.UltraGrid.Selected.Rows[0];

                    // Printing needs a letter type, a signature and no error flag; each check
                    // stops with its own message.
                    if (!mieLetterP.UltraGrid.Selected.Rows[0].Cells["BTPWPNOT"].Text.Contains("LETTER"))
                    {
                        MessageBox.Show("Print Letter is implemented for LETTERS and CERTIFIED LETTERS only.");
                        return;
                    }

                    // BTPWSIGN must be Y.
                    if (iCareUtilities.UGCToStr(ugrTargetPrint, "BTPWSIGN") != "Y")
                    {
                        MessageBox.Show("Print Letter is implemented for electronically signed LETTERS and CERTIFIED LETTERS only.");
                        return;
                    }

                    // Letters flagged in error cannot be printed, though they can still be
                    // previewed.
                    if (iCareUtilities.UGCToStr(ugrTargetPrint, "BTPWNTER") == "Y")
                    {
                        MessageBox.Show("Print Letter is not implemented for LETTERS and CERTIFIED LETTERS marked as Entered in Error.");
                        return;
                    }

                    // The audit table is built from DFN or HIDE_DFN, as in Preview.
                    ArrayList alToPrint1 = new ArrayList(1);
                    alToPrint1.Add(iCareUtilities.UGCToStr(mieLetterP.UltraGrid.Selected.Rows[0], "TIUDA"));
                    bool blnFoundSsn1 = false;
                    string strSsn1 = string.Empty;
                    DataTable dtForReporting1 = new DataTable();
                    dtForReporting1.Columns.Add("DFN");
                    dtForReporting1.AcceptChanges();

                    blnFoundSsn1 = false;
                    strSsn1 = iCareUtilities.UGCToStr(mieLetterP.UltraGrid.Selected.Rows[0], "DFN");
                    if (strSsn1.Length > 0)
                    {
                        DataRow drPrint = dtForReporting1.NewRow();
                        drPrint["DFN"] = strSsn1;
                        dtForReporting1.AcceptChanges();
                        dtForReporting1.Rows.Add(drPrint);
                        blnFoundSsn1 = true;
                    }

                    if (blnFoundSsn1 == false)
                    {
                        strSsn1 = iCareUtilities.UGCToStr(mieLetterP.UltraGrid.Selected.Rows[0], "HIDE_DFN");
                        if (strSsn1.Length > 0)
                        {
                            DataRow drPrint = dtForReporting1.NewRow();
                            drPrint["DFN"] = strSsn1;
                            dtForReporting1.AcceptChanges();
                            dtForReporting1.Rows.Add(drPrint);
                            blnFoundSsn1 = true;
                        }
                    }

                    // Print skips the preview and the warning, going straight to the printer
                    // dialog.
                    PrintCmetTiuNotes(dtForReporting1, alToPrint1, false, true);
                    break;
            }
        }

        //---------------------------------------------------------------------
        // method name: CMETBatchProcess
        // description: method to batch process the selected records
        //---------------------------------------------------------------------
        public static void CMETBatchProcess(UltraGrid ugdSource, CMETCalledFrom CalledFrom,
            System.Windows.Forms.ImageList imgSource, string strDFN, string strPatient, bool blnUpdate,
            string strPanelOwner, string strPanelIEN)
        {
            // check user for permissions
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey &&
                !AuthService.CurrentUserHasCMETPackageManagerKey)
            {
                // Any one of the three keys allows batch processing.
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR)"
                    + "\nor CMET Package Manager (BTPWZCMGR) security key.",
                    "Insufficient Access Rights",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1);
                return;
            }

            //make sure we tell the user, if he didn't select any rows
            if (ugdSource.Selected.Rows.Count == 0)
            {
                // Applies one set of parameters to many events of the same batch-capable type. It
                // validates the selection, locks each record, shows a form built from the event
                // type's definition with the selected rows in SELEVT, and signs any letters. It
                // then sends one batch update per locked record and refreshes or removes grid
                // rows. Locks left after a cancel or failed signing are released at the end.
                MessageBox.Show("No events have been selected.  Please select an event and try again");
                return;
            }

            //check to see if the user's queue has all the 3 parameters, before we
            //procedure with banging our head against the system
            //get default clinics to determine if any of them are available
            string strRpcPV = string.Empty;
            // At least one default clinic must be set before batch entry; the first reply row is
            // read.
            string strRPCText = "BQI GET USER PREFS";
            DataRow drDefaultClinics = iCareDocumentManager.Current.RPMSDataTable(strRPCText,
                                                "tmp_UserPrefs").Rows[0];

            string strFollowUpClinic = iCareUtilities.RowToValStr(drDefaultClinics, "FOL_LOC");
            string strTelecomClinic = iCareUtilities.RowToValStr(drDefaultClinics, "TEL_LOC");
            string strChartReviewClinic = iCareUtilities.RowToValStr(drDefaultClinics, "CHRT_LOC");

            // All three clinics empty stops the batch before anything is locked.
            if (strFollowUpClinic == string.Empty && strTelecomClinic == string.Empty && strChartReviewClinic == string.Empty)
            {
                MessageBox.Show("You must select default clinics in user preferences before being able to enter batches.");
                return;
            }

            //make sure that the selected items are for the same event type before we go about processing the record's events
            string strEventType = string.Empty;
            // Event name from the first row, used in messages and the toast.
            string strRecord = string.Empty;
            string strMessage = string.Empty;
            bool blnFail = false;
            // Batch lock entries are released at the end if processing does not consume them.
            ArrayList alLockedRows = new ArrayList();
            // Default form name, replaced by the event type's VDEF.
            string strProcess = "CMET Batch Process";

            foreach (UltraGridRow ugr in ugdSource.Selected.Rows)
            {
                //first determine the batch process to initiate
                if (strEventType.Length == 0)
                {
                    // The first row fixes the event type and looks it up; later rows must share
                    // that type.
                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.PanelView:
                            if (ugdSource.Name == "ugdQueuedEvents")
                            {
                                strRecord = iCareUtilities.UGCToStr(ugr, "HIDE_BTPWQENM");
                            }
                            if (ugdSource.Name == "ugdTrackedEvents")
                            {
                                strRecord = iCareUtilities.UGCToStr(ugr, "HIDE_BTPWTENM");
                            }
                            // Every grid reads the type from HIDE_EVENTTYPE_IEN.
                            strEventType = iCareUtilities.UGCToStr(ugr, "HIDE_EVENTTYPE_IEN");
                            break;
                        case CMETCalledFrom.iCareMain:
                        case CMETCalledFrom.PatientView:
                            strRecord = iCareUtilities.UGCToStr(ugr, "EVENT");
                            strEventType = iCareUtilities.UGCToStr(ugr, "HIDE_EVENTTYPE_IEN");
                            break;
                    }

                    // Rows.Find needs the table to have a primary key; a missing type stops the
                    // batch.
                    DataRow drResult = iCareUtilities.RPMSGetGlobalTable("EventsProcedures", false).Rows.Find(strEventType);
                    if (drResult == null)
                    {
                        blnFail = true;
                        strMessage = "Unable to identify the selected event type.  Please contact the help desk.";
                        break;
                    }

                    // A type without BATCH Y cannot be batch processed.
                    if (iCareUtilities.RowToValStr(drResult, "BATCH") != "Y")
                    {
                        blnFail = true;
                        strMessage = "The event type selected is not eligible for batch processing.  Please reselect.";
                        break;
                    }

                    // VDEF of the type becomes the form name and definition key for the batch
                    // form.
                    strProcess = iCareUtilities.RowToValStr(drResult, "VDEF");
                }
                else
                {
                    // A row of another type sets the failure flag; the loop ends at the status
                    // checks below for the queued and tracked grids.
                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.PanelView:
                            if (strEventType != iCareUtilities.UGCToStr(ugr, "HIDE_EVENTTYPE_IEN"))
                            {
                                strMessage = "Please select only one event type in order to process these as a batch.";
                                blnFail = true;
                            }
                            break;
                        case CMETCalledFrom.iCareMain:
                        case CMETCalledFrom.PatientView:
                            if (strEventType != iCareUtilities.UGCToStr(ugr, "HIDE_EVENTTYPE_IEN"))
                            {
                                strMessage = "Please select only one event type in order to process these as a batch.";
                                blnFail = true;
                            }
                            break;
                    }
                }

                //second determine the qualification of the records selected
                if (ugdSource.Name == "ugdQueuedEvents")
                {
                    // The grid is identified by its Name. Queued rows must be PENDING in the panel
                    // and main list; the patient view has no status check here.
                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.PanelView:
                            // The panel reads the status from HIDE_BTPWQSTS.
                            if (iCareUtilities.UGCToStr(ugr, "HIDE_BTPWQSTS") != "PENDING")
                            {
                                strMessage = "Please select only PENDING Events in order to process these as a batch.";
                                blnFail = true;
                            }
                            break;
                        case CMETCalledFrom.iCareMain:
                            if (iCareUtilities.UGCToStr(ugr, "STATUS") != "PENDING")
                            {
                                strMessage = "Please select only PENDING Events in order to process these as a batch.";
                                blnFail = true;
                            }
                            break;
                    }
                    if (blnFail) break;
                }
                if (ugdSource.Name == "ugdTrackedEvents")
                {
                    switch (CalledFrom)
                    {
                        case CMETCalledFrom.PanelView:
                            // Tracked rows must be OPEN, and none of their findings, follow-ups or
                            // notifications may start with CHECK.
                            if (iCareUtilities.UGCToStr(ugr, "HIDE_BTPWTSTA") != "OPEN")
                            {
                                strMessage = "Please select only OPEN Tracked Events in order to process these as a batch.";
                                blnFail = true;
                            }
                            else
                            {
                                // The panel reads the three values from the _HIDDEN columns filled
                                // by UpdateTrackedEventsGrid.
                                if (iCareUtilities.UGCToStr(ugr, "BTPWTFND_HIDDEN").StartsWith("CHECK") ||
                                    iCareUtilities.UGCToStr(ugr, "BTPWTFUP_HIDDEN").StartsWith("CHECK") ||
                                    iCareUtilities.UGCToStr(ugr, "BTPWTNOT_HIDDEN").StartsWith("CHECK"))
                                {
                                    strMessage = "Please select only Tracked Events without any Findings, Follow-Ups and Notifications in order to process these as a batch.";
                                    blnFail = true;
                                }
                            }
                            break;
                        case CMETCalledFrom.iCareMain:
                            if (iCareUtilities.UGCToStr(ugr, "STATE") != "OPEN")
                            {
                                strMessage = "Please select only OPEN Tracked Events in order to process these as a batch.";
                                blnFail = true;
                            }
                            else
                            {
                                // The main list reads the shown FINDINGS, FOLLOW_UPS and
                                // NOTIFICATIONS columns.
                                if (iCareUtilities.UGCToStr(ugr, "FINDINGS").StartsWith("CHECK") ||
                                    iCareUtilities.UGCToStr(ugr, "FOLLOW_UPS").StartsWith("CHECK") ||
                                    iCareUtilities.UGCToStr(ugr, "NOTIFICATIONS").StartsWith("CHECK"))
                                {
                                    strMessage = "Please select only Tracked Events without any Findings, Follow-Ups and Notifications in order to process these as a batch.";
                                    blnFail = true;
                                }
                            }
                            break;
                    }
                    if (blnFail) break;
                }
            }

            // Any failure shows the last message set and stops before locking.
            if (blnFail)
            {
                MessageBox.Show(strMessage, "Invalid Selection");
                return;
            }

            //Lock the patients so that the events that are selected do not get disturbed
            bool blnLocked = false;
            // Lock type is Q for the queued grid and T for any other grid name.
            string strLockType = "Q";
            string strIEN = string.Empty;
            string strError = string.Empty;
            if (ugdSource.Name != "ugdQueuedEvents")
            {
                strLockType = "T";
            }
            string strPatientName = string.Empty;
            string strLocked = string.Empty;

            foreach (UltraGridRow ugr in ugdSource.Selected.Rows)
            {
                switch (CalledFrom)
                {
                    case CMETCalledFrom.iCareMain:
                        // The main list and panel read the DFN from each row; the patient view
                        // keeps the caller's strDFN.
                        strDFN = iCareUtilities.UGCToStr(ugr, "HIDE_DFN");
                        strPatientName = iCareUtilities.UGCToStr(ugr, "PATIENT_NAME");
                        strIEN = iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN");
                        break;
                    case CMETCalledFrom.PanelView:
                        strDFN = iCareUtilities.UGCToStr(ugr, "HIDE_DFN");
                        strPatientName = iCareUtilities.UGCToStr(ugr, "PN");
                        strIEN = iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN");
                        break;
                    case CMETCalledFrom.PatientView:
                        strPatientName = strPatient;
                        strIEN = iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN");
                        break;
                }

                // An empty reply means the lock was granted.
                strLocked = iCareDocumentManager.Current.LockPatient("BTPW LOCK CMET RECORD",
                    strDFN, strLockType, strIEN);

                if (strLocked.Length == 0)
                {
                    // Batch lock entries hold only three fields, DFN^type^IEN, unlike the
                    // six-field entries of the single-record actions.
                    alLockedRows.Add(strDFN + "^" + strLockType + "^" + strIEN);
                    blnLocked = true;
                }
                else
                {
                    if (strError.Length == 0)
                        strError = "The following " + strRecord + " event(s) could not be locked for batch processing:\n";
                    strError = strError + "\n" + strPatientName + " -- " + strLocked;
                }
            }

            //show any patient lock errors to the user
            if (strError.Length > 0)
                MessageBox.Show(strError);

            // With no lock granted the batch form is not shown.
            if (!blnLocked)
                return;

            //we have to now hand over the process to the general dialog box whose RPC and DataSource
            //should be defined by the case statement above (strProcess), so construct the general box and
            //proceed accordingly, so that the actual processing routine
            DGenEditForm dgef = new DGenEditForm();
            // The form is built from strProcess, with no data table supplied.
            dgef.Text = strProcess;
            dgef.GenEditControl.FormEditMode = DGenEdit.FormEditModes.ReportParameterEntry;
            dgef.GenEditControl.ExternalRPCText.FormType = strProcess;
            // The definition call sends the process name with O.
            dgef.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^" + strProcess + "^O";
            // The event type IEN is the only parameter of the save call.
            dgef.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE CMET^" + strEventType; //set to make sure we get into the save routine
            dgef.GenEditControl.FormDataTable = null;
            dgef.GenEditControl.InitializeForm();
            dgef.GenEditControl.EditGroupBox.Text = "Batch Parameters";

            //add some informational text that talks about batch processing's usage and users without "CMET Package Manager" role
            Label lblParamInfo = new Label();
            // The label is placed in cell 0,0 of the layout panel, spanning four columns.
            lblParamInfo.Text = "Batch Processing can only be used for multiple patients who have normal" + 
                " results for either a Pap Smear, Screening Mammogram or COVID Lab Test.";
            lblParamInfo.Text += "\n\nThe CMET Package Manager sets the parameters for batch processing" + 
                " for the entire site.  If you do not have CMET Package Manager Access, you will not be able" + 
                " to edit these parameters.  Values for the Findings (Screening Mammogram); Follow up In and" + 
                " Notification Type can be changed.";
            lblParamInfo.AutoSize = true;
            lblParamInfo.Font = new System.Drawing.Font(lblParamInfo.Font, System.Drawing.FontStyle.Italic);
            // Added after InitializeForm so the layout panel already exists.
            dgef.GenEditControl.TableLayoutPanel.Controls.Add(lblParamInfo, 0, 0);
            dgef.GenEditControl.TableLayoutPanel.SetColumnSpan(lblParamInfo, 4);

            //find the generic batch process grid and export the selected items to the grid
            Control cControl = dgef.GenEditControl.GetControl("BTPWLNK");
            // The link button is rewired to ubtn_Click and labelled Create, as on the single
            // notification form.
            if (cControl != null && cControl.GetType() == typeof(UltraButton))
            {
                UltraButton ubtn = (UltraButton)cControl;
                ubtn.Click -= new EventHandler(dgef.GenEditControl.OnUltraButton_Click);
                ubtn.Click += new EventHandler(ubtn_Click);
                ubtn.Text = "Create";
            }

            // SELEVT receives a copy of each selected grid row.
            cControl = dgef.GenEditControl.GetControl("SELEVT");
            MultipleItemEditor mieSelEvt = null;
            if (cControl != null)
            {
                mieSelEvt = (MultipleItemEditor)cControl;
                // Columns are resized to fit the grid width.
                mieSelEvt.UltraGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

                //add the data to the grid
                DataTable dtSelEvt = (DataTable)mieSelEvt.UltraGrid.DataSource;
                foreach (UltraGridRow ugr in ugdSource.Selected.Rows)
                {
                    // One new row per selected source row, in selection order.
                    DataRow dr = dtSelEvt.NewRow();
                    foreach (DataColumn dc in dtSelEvt.Columns)
                    {
                        // Columns present in the source row are copied directly; a column with a
                        // value list uses the cell's displayed text instead of its stored value.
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
                        else if (dc.ColumnName == "PTNM")
                        {
                            // PTNM comes from PATIENT_NAME in the main list or PN in the panel.
                            if (ugr.Cells.IndexOf("PATIENT_NAME") != -1)
                            {
                                dr[dc.ColumnName] = iCareUtilities.UGCToStr(ugr, "PATIENT_NAME");
                            }
                            else if (ugr.Cells.IndexOf("PN") != -1)
                            {
                                dr[dc.ColumnName] = iCareUtilities.UGCToStr(ugr, "PN");
                            }
                        }
                        else if (dc.ColumnName == "DFN")
                        {
                            // DFN comes from HIDE_DFN when the source row has it.
                            if (ugr.Cells.IndexOf("HIDE_DFN") != -1)
                            {
                                dr[dc.ColumnName] = iCareUtilities.UGCToStr(ugr, "HIDE_DFN");
                            }
                        }
                        else if (dc.ColumnName == "EVTDATE")
                        {
                            //load the screening dates from relavant columns
                            if (ugr.Cells.IndexOf("EVNT_DATE") != -1)
                            {
                                // EVTDATE comes from whichever of the three grids' date columns
                                // exists.
                                dr[dc.ColumnName] = iCareUtilities.UGCToStr(ugr, "EVNT_DATE");
                            }
                            else if (ugr.Cells.IndexOf("HIDE_BTPWQEDT") != -1)
                            {
                                dr[dc.ColumnName] = iCareUtilities.UGCToStr(ugr, "HIDE_BTPWQEDT");
                            }
                            else if (ugr.Cells.IndexOf("HIDE_BTPWTEDT") != -1)
                            {
                                dr[dc.ColumnName] = iCareUtilities.UGCToStr(ugr, "HIDE_BTPWTEDT");
                            }
                        }
                        else if (dc.ColumnName == "SEX")
                        {
                            //load the sex from relavant columns
                            if (ugr.Cells.IndexOf("SEX") != -1)
                            {
                                // SEX comes from SEX or SX.
                                dr[dc.ColumnName] = iCareUtilities.UGCToStr(ugr, "SEX");
                            }
                            else if (ugr.Cells.IndexOf("SX") != -1)
                            {
                                dr[dc.ColumnName] = iCareUtilities.UGCToStr(ugr, "SX");
                            }
                        }
                    }
                    // Rows are added even when some columns stayed empty.
                    dtSelEvt.Rows.Add(dr);
                }
                // AcceptChanges marks the copied rows unchanged, so they are not treated as new
                // edits.
                dtSelEvt.AcceptChanges();
                mieSelEvt.UltraGrid.DataSource = dtSelEvt;
                mieSelEvt.UltraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
                mieSelEvt.UltraGrid.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
                // Add and Delete are hidden and disabled, so the list of events cannot be changed
                // in the form.
                mieSelEvt.UltraToolBarManager.Tools["Add"].SharedProps.Enabled = false;
                mieSelEvt.UltraToolBarManager.Tools["Add"].SharedProps.Visible = false;
                mieSelEvt.UltraToolBarManager.Tools["Delete"].SharedProps.Enabled = false;
                mieSelEvt.UltraToolBarManager.Tools["Delete"].SharedProps.Visible = false;
                // Height grows with the rows: 3 rows give (3 + 2) * 32 = 160 pixels.
                mieSelEvt.Size = new Size(dgef.GenEditControl.TableLayoutPanel.Controls["SELEVT"].Size.Width, (dtSelEvt.Rows.Count + 2) * 32);
            }

            //hook into after confirm save event to validate if the user really wants
            //to process the data and perform the processing accordingly
            dgef.GenEditControl.BeforeSaveClick += new System.ComponentModel.CancelEventHandler(BatchGenEditControl_BeforeSaveClick);

            // The batch form is fixed at 400 by 720 pixels.
            dgef.Size = new Size(400, 720);
            DialogResult dlgRes = dgef.ShowDialog();

            // Tracks whether the form was cancelled; both flags decide the final unlock.
            bool blnOkBoxCancel = false;
            bool blnSaved = false;
            // Any result other than Cancel processes the batch. Signing comes first, and if it
            // fails the letters are deleted and no event is updated.
            if (dlgRes != DialogResult.Cancel)
            {
                DataTable dtResults = (DataTable)mieSelEvt.DataSource;
                ArrayList alSucceeded = new ArrayList();
                ArrayList alFailed = new ArrayList();
                string strErrMsg = string.Empty;

                //first sign the notes
                blnSaved = SignBatchNotes(dtResults);
                // Only after signing succeeds are the parameters sent.
                if (blnSaved)
                {
                    //Assemble notification parameters, and associated Visits IEN/TIUDA if any
                    string strParams = string.Empty;
                    // The form's single data row holds the chosen parameter values.
                    DataTable dtResult = dgef.GenEditControl.FormDataTable;
                    DataRow drResult = dtResult.Rows[0];
                    string strRpc = "BTPW UPDATE BATCH PROCESS";
                    string strField = string.Empty;
                    string strColValue = string.Empty;

                    // Parameters come from the field definitions: M-type rows and actions other
                    // than A, B and E are skipped.
                    foreach (DataRow dr in dgef.GenEditControl.FormDefTable.Rows)
                    {
                        if (iCareUtilities.RowToValStr(dr, "CODE_TYPE") == "M")
                        {
                            continue;
                        }

                        strField = iCareUtilities.RowToValStr(dr, "ACTION");
                        if (strField != "A" && strField != "B" && strField != "E")
                        {
                            continue;
                        }

                        // TIUDA is left out because each record gets its own value below.
                        strField = iCareUtilities.RowToValStr(dr, "CODE");
                        if (strField == "TIUDA")
                        {
                            continue;
                        }

                        // Date columns use the date-time format when the code contains DATETIME,
                        // and the date format otherwise.
                        if (dtResult.Columns[strField].DataType == typeof(System.DateTime))
                        {
                            if (strField.Contains("DATETIME"))
                            {
                                strColValue = iCareUtilities.RowToValDT(drResult, strField).ToString(iCareUtilities.DateTimeDispFormat());
                            }
                            else
                            {
                                strColValue = iCareUtilities.RowToValDT(drResult, strField).ToString(iCareUtilities.DateDispFormat());
                            }
                        }
                        else
                        {
                            strColValue = iCareUtilities.RowToValStr(drResult, strField);
                        }

                        strParams += strParams == string.Empty ? string.Empty : ('\u001C').ToString();
                        strParams = strParams + strField + "=" + strColValue;
                    }
                    if (strParams.Contains("\n")) strParams.Replace("\n", System.Environment.NewLine);

                    //now process for each record in the batch
                    do
                    {
                        //first get the additional parameters for the record, which includes visit IEN and TIU 
                        //Dnumber, if any
                        string strVisitParProc = string.Empty;
                        // Records are processed in the order they were locked, and each pass works
                        // on the first entry.
                        string[] strLockedParsed = (alLockedRows[0] as string).Split(new char[] { '^' });
                        strLockType = strLockedParsed[1];
                        strIEN = strLockedParsed[2];
                        strDFN = strLockedParsed[0];
                        // The first SELEVT row with the same DFN supplies this record's note and
                        // visit.
                        foreach (DataRow dr in dtResults.Rows)
                        {
                            if (strDFN == iCareUtilities.RowToValStr(dr, "DFN"))
                            {
                                // TIUDA and BTPWVIEN are prefixed with a separator only when
                                // strParams is non-empty. A record with no matching row gets
                                // neither pair.
                                strVisitParProc = strParams == string.Empty ? string.Empty : ('\u001C').ToString();
                                strVisitParProc = strVisitParProc + "TIUDA" + "=" + iCareUtilities.RowToValStr(dr, "TIUDA");
                                strVisitParProc = strVisitParProc + "\u001C" + "BTPWVIEN" + "=" + iCareUtilities.RowToValStr(dr, "BTPWVIEN");
                                break;
                            }
                        }

                        //now construct the RPC
                        strRPCText = strRpc + "^" + strLockType + "^" + strIEN + "^" + strParams + strVisitParProc;

                        // Update the event
                        dtResult = iCareDocumentManager.Current.RPMSDataTable(strRPCText, "tmp_Result");
                        // The request is name^type^IEN^params, for example "BTPW UPDATE BATCH
                        // PROCESS^Q^7^X=1", separator, "TIUDA=100", separator, "BTPWVIEN=200".
                        if (dtResult.Rows.Count > 0)
                        {
                            // The event is done with: its lock is released as its update returns.
                            iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD", strDFN, strLockType, strIEN);
                            // RESULT other than "1" counts as failed; success stores "IEN^DFN" for
                            // the grid refresh.
                            if (iCareUtilities.RowToValStr(dtResult.Rows[0], "RESULT") != "1")
                            {
                                alFailed.Add(strIEN);
                                alLockedRows.RemoveAt(0);
                            }
                            else
                            {
                                alSucceeded.Add(strIEN + "^" + strDFN);
                                alLockedRows.RemoveAt(0);
                            }
                        }
                    } while (alLockedRows.Count > 0);
                }
                else
                {
                    //the letters were not signed, so delete them and leave the events as they are
                    DeleteBatchNotes(dtResults);
                    MessageBox.Show("Unable to process the batch as the letters were not signed and therefore were deleted.",
                        "Batch Process Cancelled", MessageBoxButtons.OK);
                }

                if (blnSaved)
                {
                    // remove those that were closed from the grid so that the grid updates properly
                    foreach (object o in alSucceeded)
                    {
                        // Each succeeded record is matched by HIDE_CMET_IEN among all grid rows.
                        bool blnUpdateDone = false;
                        string[] strParsed = o.ToString().Split(new char[] { '^' });
                        strIEN = strParsed[0];
                        strDFN = strParsed[1];

                        foreach (UltraGridRow ugr in ugdSource.Rows)
                        {
                            if (iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN") == strIEN.ToString())
                            {
                                // For the tracked grid, blnUpdate true refreshes the row and false
                                // deletes it, in every view.
                                if (ugdSource.Name == "ugdTrackedEvents")
                                {
                                    switch (CalledFrom)
                                    {
                                        case CMETCalledFrom.PanelView:
                                            if (blnUpdate)
                                            {
                                                UpdateTrackedEventsGrid(ugr, CMETCalledFrom.PanelView, imgSource,
                                                    strIEN.ToString(), strPanelOwner, strPanelIEN, strDFN);
                                            }
                                            else
                                            {
                                                ugr.Delete(false);
                                            }
                                            blnUpdateDone = true;
                                            break;
                                        case CMETCalledFrom.iCareMain:
                                            if (blnUpdate)
                                            {
                                                UpdateTrackedEventsGrid(ugr, CMETCalledFrom.iCareMain, imgSource,
                                                    strIEN.ToString(), "", "", "");
                                            }
                                            else
                                            {
                                                ugr.Delete(false);
                                            }
                                            blnUpdateDone = true;
                                            break;
                                        case CMETCalledFrom.PatientView:
                                            if (blnUpdate)
                                            {
                                                UpdateTrackedEventsGrid(ugr, CMETCalledFrom.PatientView, imgSource,
                                                    strIEN.ToString(), "", "", strDFN);
                                            }
                                            else
                                            {
                                                ugr.Delete(false);
                                            }
                                            blnUpdateDone = true;
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (CalledFrom)
                                    {
                                        case CMETCalledFrom.PanelView:
                                            // For the queued grid, blnUpdate false deletes the row
                                            // only in the main list; the panel and patient views
                                            // leave it as it is.
                                            if (blnUpdate)
                                            {
                                                UpdateQueuedEventsGrid(ugr, CMETCalledFrom.PanelView, strIEN.ToString(), strPanelOwner, strPanelIEN, strDFN);
                                            }
                                            blnUpdateDone = true;
                                            break;
                                        case CMETCalledFrom.iCareMain:
                                            if (blnUpdate)
                                            {
                                                UpdateQueuedEventsGrid(ugr, CMETCalledFrom.iCareMain, strIEN.ToString(), "", "", "");
                                            }
                                            else
                                            {
                                                ugr.Delete(false);
                                            }
                                            blnUpdateDone = true;
                                            break;
                                        case CMETCalledFrom.PatientView:
                                            if (blnUpdate)
                                            {
                                                UpdateQueuedEventsGrid(ugr, CMETCalledFrom.PatientView, strIEN.ToString(), "", "", strDFN);
                                            }
                                            blnUpdateDone = true;
                                            break;
                                    }
                                }
                            }

                            if (blnUpdateDone) break;
                        }
                    }
                }

                // The toast counts only records the server accepted.
                if (alSucceeded.Count > 0)
                {
                    //inform how many record were completed
                    DToast dt = new DToast();
                    DToast.ShowToast("You have just changed " + alSucceeded.Count.ToString() + " " + strRecord +
                        " event(s) with normal results", null, null);
                }
            }
            else
            {
                // Cancel deletes letters already created for the SELEVT rows.
                blnOkBoxCancel = true;
                if (mieSelEvt != null)
                {
                    DeleteBatchNotes((DataTable)mieSelEvt.DataSource);
                }
            }

            // Locks left are released on cancel or a failed signing. After a successful batch,
            // alLockedRows has already been emptied.
            if (blnOkBoxCancel || !blnSaved)
            {
                // unlock the RECORD if it exists
                if (alLockedRows.Count > 0)
                {
                    // Releases remaining locks; a failed unlock is reported and its entry is still
                    // dropped.
                    do
                    {
                        string[] strParsed = (alLockedRows[0] as string).Split(new char[] { '^' });
                        strDFN = strParsed[0];
                        strLockType = strParsed[1];
                        strIEN = strParsed[2];

                        // The type stored in each entry is reused for its unlock.
                        if (!iCareDocumentManager.Current.UnLockPatient("BTPW UNLOCK CMET RECORD",
                            strDFN, strLockType, strIEN))
                        {
                            MessageBox.Show("Unable to unlock the event.  Please contact the help desk.");
                            alLockedRows.RemoveAt(0);
                        }
                        else
                        {
                            alLockedRows.RemoveAt(0);
                        }

                    } while (alLockedRows.Count > 0);
                }
            }
        }

        //---------------------------------------------------------------------
        // method name: BatchGenEditControl_BeforeSaveClick
        // description: method to validate before saving batch parameters
        //---------------------------------------------------------------------
        private static void BatchGenEditControl_BeforeSaveClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Refuses a save while the link button is enabled and reads Create. When the button is
            // disabled, letters already created for the SELEVT rows are deleted. Finally the user
            // must confirm that the values apply to every selected record, and Cancel keeps the
            // form open.
            DGenEdit dForm = (DGenEdit)sender;
            Control cBTPWLNK = dForm.GetControl("BTPWLNK");
            if (cBTPWLNK != null)
            {
                UltraButton ubtn = (UltraButton)cBTPWLNK;
                // A Created button passes this check.
                if (ubtn.Enabled && ubtn.Text == "Create")
                {
                    MessageBox.Show("The Notification Type selected requires that a note be created in TIU to continue." + "\n" +
                        "Please switch to another Notification Type or click the Create button to create the note",
                        "Note Not Created", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // A disabled button means the chosen type needs no letter, so earlier letters
                    // are removed.
                    if (!ubtn.Enabled)
                    {
                        cBTPWLNK = dForm.GetControl("SELEVT");
                        if (cBTPWLNK != null)
                        {
                            MultipleItemEditor mieSelEvt = (MultipleItemEditor)cBTPWLNK;
                            mieSelEvt.UltraGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                            DataTable dtSelEvt = (DataTable)mieSelEvt.UltraGrid.DataSource;
                            // DeleteBatchNotes clears TIUDA and BTPWVIEN in the SELEVT rows it
                            // deletes.
                            DeleteBatchNotes(dtSelEvt);
                        }
                    }
                }
            }

            // This confirmation runs on every save attempt that passes the checks above.
            if (MessageBox.Show("This data will be saved for all selected records. Do you want to proceed?",
                "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning,
                MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
        }

        //---------------------------------------------------------------------
        // method name: DeleteBatchNotes
        // description: method to delete notes created by batch processing
        //---------------------------------------------------------------------
        private static bool DeleteBatchNotes(DataTable dtResults)
        {
            //initialize variables
            string strRpcPV = string.Empty;
            // For each row with a TIUDA, the note is deleted and TIUDA cleared, then any visit is
            // deleted and cleared. Returns false if any deletion fails, though later rows are
            // still tried.
            DataTable dtResult = null;
            string strTIUDAToDel = string.Empty;
            string strVIENToDel = string.Empty;
            string strDFN = string.Empty;
            bool blnResult = true;

            //get the results and delete the notes and visits
            if (dtResults.Rows.Count > 0)
            {
                // An empty table returns true.
                foreach (DataRow dr in dtResults.Rows)
                {
                    // Rows without a note are skipped, including their visit.
                    strTIUDAToDel = iCareUtilities.RowToValStr(dr, "TIUDA");
                    if (strTIUDAToDel.Length == 0)
                    {
                        continue;
                    }

                    //first delete the note
                    strRpcPV = "BTPW DELETE TIU DOCUMENT" + "^" + strTIUDAToDel;
                    dtResult = iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "Temp");

                    // Success needs exactly one reply row with RESULT 1.
                    if (dtResult.Rows.Count == 1)
                    {
                        if (iCareUtilities.RowToValInt(dtResult.Rows[0], "RESULT") == 1)
                        {
                            //reset the TIUDA from the results table
                            dr["TIUDA"] = string.Empty;
                            //then delete the chart visit if any
                            strVIENToDel = iCareUtilities.RowToValStr(dr, "BTPWVIEN");
                            // A row with a note but no visit is done once the note is gone.
                            if (strVIENToDel.Length == 0)
                            {
                                continue;
                            }

                            strRpcPV = "BTPW DELETE CHART REVIEW" + "^" + strVIENToDel;
                            dtResult = iCareDocumentManager.Current.RPMSDataTable(strRpcPV, "Temp");

                            if (dtResult.Rows.Count == 1)
                            {
                                if (iCareUtilities.RowToValInt(dtResult.Rows[0], "RESULT") == 1)
                                {
                                    //reset the BTPWVIEN from the results table
                                    dr["BTPWVIEN"] = string.Empty;
                                }
                                else
                                {
                                    blnResult = false;
                                }
                            }
                            else
                            {
                                blnResult = false;
                            }
                        }
                        else
                        {
                            blnResult = false;
                        }
                    }
                    else
                    {
                        blnResult = false;
                    }
                    // AcceptChanges marks the cleared values as the row's originals.
                    dr.AcceptChanges();
                }
            }
            // The caller receives false when any note or visit could not be deleted.
            return blnResult;
        }

        //---------------------------------------------------------------------
        // method name: PrintAudit
        // description: method to audit the event of print
        //---------------------------------------------------------------------
        private static void PrintAudit(DataTable dtData)
        {
            string strAuditFileRef = "iCare Print. Notification Process ";
            string strPNAll = string.Empty;
            string strPad = "P";
            string strElementType = "P";
            string strPN = string.Empty;
            bool blnFoundSsn = false;

            // One audit entry covers every row.
            foreach (DataRow row in dtData.Rows)
            {
                blnFoundSsn = false;
                // DFN takes precedence; HIDE_DFN is read only when DFN is empty.
                strPN = iCareUtilities.RowToValStr(row, "DFN");
                if (strPN.Length > 0)
                {
                    if (strPNAll.Length > 0)
                    {
                        strPNAll = strPNAll + '\u001C' + strPN;
                    }
                    else
                    {
                        strPNAll = strPN;
                    }
                    blnFoundSsn = true;
                }

                if (blnFoundSsn == false)
                {
                    strPN = iCareUtilities.RowToValStr(row, "HIDE_DFN");
                    if (strPN.Length > 0)
                    {
                        if (strPNAll.Length > 0)
                        {
                            strPNAll = strPNAll + '\u001C' + strPN;
                        }
                        else
                        {
                            strPNAll = strPN;
                        }
                        blnFoundSsn = true;
                    }
                }
            }

            // The entry is written even when no DFN was found, with an empty list.
            iCareUtilities.WriteToAuditLog(strElementType, strPad, strAuditFileRef, strPNAll);
        }

        //---------------------------------------------------------------------
        // method name: SignBatchNotes
        // description: method to sign the batch notes created by cmet
        //---------------------------------------------------------------------
        private static bool SignBatchNotes(DataTable dtResults)
        {
            // With no letters nothing is signed and the result is true, so the batch goes ahead.
            bool blnResult = true;
            // The row filter applies to the default view only; the count decides whether a
            // signature is needed, while the loops below go over all rows and skip those with an
            // empty TIUDA.
            dtResults.DefaultView.RowFilter = "TIUDA <> ''";

            // A signature is asked for only when at least one row has a note.
            if (dtResults.DefaultView.Count > 0 && dtResults.Rows.Count > 0)
            {
                // A cancelled or failed signature makes the batch fail, and the caller then
                // deletes the letters.
                string strESIG = ESignature();
                if (strESIG.Length == 0)
                {
                    blnResult = false;
                }
                else
                {
                    //sign the notes
                    foreach (DataRow dr in dtResults.Rows)
                    {
                        // Rows without a note are skipped when signing.
                        string strTIU = iCareUtilities.RowToValStr(dr, "TIUDA");
                        if (strTIU.Length == 0)
                        {
                            continue;
                        }

                        // Each note is signed with the same signature; a failure on one note does
                        // not stop the others.
                        string strRpcPVSigned = "BTPW SIGN TIU DOCUMENT" + "^" + strTIU + "^" + strESIG;
                        DataTable dtSignResult = iCareDocumentManager.Current.RPMSDataTable(strRpcPVSigned, "SignNote");
                        if (dtSignResult.Rows.Count == 1)
                        {
                            if (iCareUtilities.RowToValInt(dtSignResult.Rows[0], "RESULT") != 1)
                            {
                                blnResult = false;
                            }
                        }
                        else
                        {
                            blnResult = false;
                        }
                    }

                    // The notes are printed only when every signature succeeded.
                    if (blnResult)
                    {
                        //prepare to print
                        ArrayList alToPrint = new ArrayList();
                        // All signed notes are collected for one print job.
                        foreach (DataRow dr in dtResults.Rows)
                        {
                            string strTIU = iCareUtilities.RowToValStr(dr, "TIUDA");
                            if (strTIU.Length == 0)
                            {
                                continue;
                            }
                            alToPrint.Add(strTIU);
                        }

                        if (alToPrint.Count > 0)
                        {
                            // Printing uses the warning question. dtResults also serves as the
                            // audit table, so its DFN column supplies the audit entries.
                            PrintCmetTiuNotes(dtResults, alToPrint, true);
                        }
                    }
                }
            }

            // True also covers the case where no letters needed signing.
            return blnResult;
        }
    }
}
