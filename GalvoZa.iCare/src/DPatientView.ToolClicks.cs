/*
 * Handles the patient view's toolbar clicks and runs the add-a-note (chart review) flow.
 * AddChartReview checks security keys and user preferences, locks the patient record by type, and
 * opens a DGenEditForm set up for chart review. It rewires that form's BTPWLNK button to
 * ubtn_Click and hooks two save handlers. ubtn_Click creates a visit from the entered fields, then
 * opens the letter dialog and stores the visit and document IENs in the current row. The save
 * handler then requires that document and signs it; if the dialog is cancelled, AddChartReview
 * deletes the document and visit and releases the lock in a finally block. The toolbar handlers
 * dispatch on the tool key and the selected tab (and sub-tab) to reset grid layouts, refresh data
 * or show glossaries.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.DualRPMS;
using GalvoZa.iCare.Authorization;
using GalvoZa.iCare.Exports;
using GalvoZa.iCare.FieldDefinitions;
using GalvoZa.iCare.Problems;
using GalvoZa.iCare.WinControls;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public partial class DPatientView : Form
    {
        #region Events

        /// <summary>
        /// Static click handler that AddChartReview attaches to the BTPWLNK button in place of its
        /// default handler. The button text serves as state: "Create" runs the create flow, and any
        /// other text previews the stored letter. The sender must be an UltraButton on a
        /// DGenEditForm, because both casts are unchecked.
        /// </summary>
        private static void ubtn_Click(object sender, EventArgs e)
        {
            UltraButton ub = (UltraButton)sender;

            DGenEditForm f = (DGenEditForm)ub.FindForm();

            if (ub.Text == "Create")
            {
                bool eSigIsValid = false;
                string eSigMsg = string.Empty;
                // Asks the server whether the user's e-signature is valid. Only a result of
                // exactly one row is examined. Zero or several rows leave eSigIsValid false, so
                // creation stops with an empty reason after "because".
                DataTable dtChkESig = iCareDocumentManager.Current.RPMSDataTable("BTPW CHECK FOR ESIG", "tmp_ESig");
                if (dtChkESig.Rows.Count == 1)
                {
                    // The column checks keep a result table without RESULT or MSG from throwing.
                    // RESULT must equal the string "1" exactly for the signature to count as
                    // valid.
                    if (dtChkESig.Columns.IndexOf("RESULT") != -1 && iCareUtilities.RowToValStr(dtChkESig.Rows[0], "RESULT") == "1")
                    {
                        eSigIsValid = true;
                    }
                    if (dtChkESig.Columns.IndexOf("MSG") != -1)
                    {
                        eSigMsg = iCareUtilities.RowToValStr(dtChkESig.Rows[0], "MSG");
                    }
                }
                if (!eSigIsValid)
                {
                    MessageBox.Show("Unable to create letters because " + eSigMsg, "Invalid E-Signature", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The entered values are read from the first row of the form data table, so that
                // table must hold at least one row before Create is clicked.
                DataTable dt = f.GenEditControl.FormDataTable;

                string varsList = string.Empty;
                string rpcStr = string.Empty;
                string rpc = "BTPW CREATE CHART REVIEW";
                string fieldType = string.Empty;
                string curValue = string.Empty;
                string textValue = string.Empty;
                string visitIEN = string.Empty;
                DataRow drDataEntry = dt.Rows[0];

                // Builds the field list from the form definitions. Rows with CODE_TYPE "M" are
                // skipped, and only ACTION values A, B or E contribute. TIUDA is left out because
                // it is filled in later from the letter dialog.
                foreach (DataRow dr in f.GenEditControl.FormDefTable.Rows)
                {
                    if (iCareUtilities.RowToValStr(dr, "CODE_TYPE") == "M")
                        continue;

                    fieldType = iCareUtilities.RowToValStr(dr, "ACTION");

                    if (fieldType == "A" || fieldType == "B" || fieldType == "E")
                    {
                        string var = iCareUtilities.RowToValStr(dr, "CODE");

                        if (var != "TIUDA")
                        {
                            // Each CODE must name a column of the form data table, since the
                            // column's DataType is read directly. DateTime columns are formatted
                            // as text here; all other columns are sent as their string value.
                            if (dt.Columns[var].DataType == typeof(DateTime))
                            {
                                // Codes containing "DATETIME" keep the time through the date-time
                                // display format; other date columns are formatted with the
                                // date-only display format.
                                if (var.Contains("DATETIME"))
                                {
                                    textValue = iCareUtilities.RowToValDT(drDataEntry, var).ToString(iCareUtilities.DateTimeDispFormat());
                                }
                                else
                                {
                                    textValue = iCareUtilities.RowToValDT(drDataEntry, var).ToString(iCareUtilities.DateDispFormat());
                                }
                            }
                            else
                            {
                                textValue = iCareUtilities.RowToValStr(drDataEntry, var);
                            }

                            // Fields are joined as CODE=value pairs, with a 0x1C character placed
                            // between pairs but not before the first. For example, fields A=1 and
                            // B=x give "A=1", then "A=1\x1cB=x".
                            rpcStr += rpcStr == string.Empty ? string.Empty : '\x1c'.ToString();
                            rpcStr = rpcStr + var + "=" + textValue;
                        }
                    }
                }

                if (rpcStr.Contains("\n"))
                {
                    rpcStr.Replace("\n", '\n'.ToString());
                }

                // Builds the request as RPC name, patient DFN and field pairs joined by "^", for
                // example "BTPW CREATE CHART REVIEW^123^A=1\x1cB=x". RPMSDataTable takes the RPC
                // name and its parameters in this single caret-joined string.
                varsList = rpc + "^" + f.GenEditControl.Patient.DFN + "^" + rpcStr;

                DataTable dtResponse = iCareDocumentManager.Current.RPMSDataTable(varsList, "tmp_Result");

                // If no rows come back, no message is shown and visitIEN stays empty, so the
                // letter dialog still opens, with an empty visit. Only a first-row RESULT other
                // than "1" stops the flow.
                if (dtResponse.Rows.Count > 0)
                {
                    DataRow resRow = dtResponse.Rows[0];

                    if (iCareUtilities.RowToValStr(resRow, "RESULT") != "1")
                    {
                        MessageBox.Show("Unable to create TIU note.");
                        return;
                    }

                    visitIEN = iCareUtilities.RowToValStr(resRow, "VISIT_IEN");

                    // Stores the new visit IEN on the row behind the binding source and flags the
                    // row as modified. If the edit form is cancelled, AddChartReview reads
                    // BTPWVIEN from this row to delete the visit.
                    DataRow drCurrent = ((DataRowView)f.GenEditControl.bsGenEdit.Current).Row;

                    drCurrent["BTPWVIEN"] = visitIEN;
                    drCurrent["MODIFIED"] = "Y";
                }

                // Opens the letter dialog for this patient and the visit just created.
                DLetterView lv = new DLetterView(f.GenEditControl.Patient, visitIEN, true);

                try
                {
                    // The row and button change only when the dialog returns OK with a non-empty
                    // document IEN. Setting the text to "Preview" sends the next click to
                    // PreviewLetter and tells BeforeSaveDataConfirmPrompt that a note exists.
                    if (lv.ShowDialog() == DialogResult.OK && lv.DocumentIEN.Length > 0)
                    {
                        DataRow drCurrent = ((DataRowView)f.GenEditControl.bsGenEdit.Current).Row;

                        drCurrent["TIUDA"] = lv.DocumentIEN;
                        drCurrent["MODIFIED"] = "Y";

                        ub.Text = "Preview";

                        // Searches all nested controls for the Apply button and enables it only
                        // when exactly one match is found.
                        Control[] ctrls = f.GenEditControl.Controls.Find("ubtnApply", true);
                        if (ctrls.Length == 1)
                        {
                            ctrls[0].Enabled = true;
                        }
                    }
                }
                finally
                {
                    // The finally block disposes the dialog even if ShowDialog or the row updates
                    // throw.
                    lv?.Dispose();
                }
            }
            else
            {
                // Preview path: passes the current bound row and the patient DFN as a string to
                // PreviewLetter.
                PreviewLetter(((DataRowView)f.GenEditControl.bsGenEdit.Current).Row, f.GenEditControl.Patient.DFN.ToString());
            }
        }

        #endregion
        #region Non-Class Events

        /// <summary>
        /// Opens the Add a Note form for the current patient under a "Chart Review" record lock. It
        /// returns early without a lock when the user lacks both keys or has no default locations
        /// set. The lock is released in the finally block only when it was obtained. If the record
        /// is not locked, the try body does nothing.
        /// </summary>
        private void AddChartReview()
        {
            //check security key
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey)
            {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.", "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string rpc = "BQI GET USER PREFS";

            // Reads the first row of the user preferences result, so the call must return at least
            // one row.
            DataRow dr_user_prefs = iCareDocumentManager.Current.RPMSDataTable(rpc, "tmp_UserPrefs").Rows[0];

            string fold_loc = iCareUtilities.RowToValStr(dr_user_prefs, "FOL_LOC");
            string tele_loc = iCareUtilities.RowToValStr(dr_user_prefs, "TEL_LOC");
            string chart_loc = iCareUtilities.RowToValStr(dr_user_prefs, "CHRT_LOC");

            // A note needs at least one of the three default locations (folder, telephone, chart);
            // any single non-empty one is enough.
            if (fold_loc == string.Empty && tele_loc == string.Empty && chart_loc == string.Empty)
            {
                MessageBox.Show("You must select default clinics in user preferences before being able to enter notes.");
                return;
            }

            // The lock is taken by type "Chart Review" for this patient's DFN. The unlock in the
            // finally block uses the same DFN and type, so the pair matches even if the dialog
            // throws.
            bool record_locked = iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK RECORD BY TYPE", Patient.DFN.ToString(), "Chart Review", string.Empty);

            try
            {
                if (record_locked)
                {

                    DGenEditForm frm = new DGenEditForm();

                    frm.Text = "Add a Note - " + this.Patient.PatientName;

                    if (!string.IsNullOrEmpty(this.Patient.HRN))
                    {
                        frm.Text += " (" + this.Patient.HRN + ")";
                    }

                    frm.GenEditControl.Patient = this.Patient;
                    frm.GenEditControl.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;

                    // Sets the field definition call and the save call for the edit control. The
                    // save call uses the same create RPC and DFN prefix that ubtn_Click builds by
                    // hand.
                    frm.GenEditControl.ExternalRPCText.FormType = "Chart Review";
                    frm.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Chart Review^O";
                    frm.GenEditControl.ExternalRPCText.SaveDataCall = "BTPW CREATE CHART REVIEW^" + this.Patient.DFN;

                    frm.GenEditControl.FormDataTable = null;

                    frm.GenEditControl.NumberOfColumns = 1;
                    // The layout uses two table columns per form column, so one form column gives
                    // 2 * 1 = 2 layout columns.
                    frm.GenEditControl.TableLayoutPanel.ColumnCount = 2 * frm.GenEditControl.NumberOfColumns;

                    frm.MinimumSize = new System.Drawing.Size(100, 36);
                    frm.Size = new System.Drawing.Size(450, 400);

                    // Both save handlers are attached before InitializeForm, so they are in place
                    // from the form's first use.
                    frm.GenEditControl.BeforeSaveClick += new System.ComponentModel.CancelEventHandler(GenEditControl_BeforeSaveClick);
                    frm.GenEditControl.BeforeSaveDataConfirmPrompt += new System.ComponentModel.CancelEventHandler(GenEditControl_BeforeSaveDataConfirmPrompt);

                    frm.GenEditControl.InitializeForm();


                    // Replaces the edit control's default handler on BTPWLNK with ubtn_Click.
                    // Removing the default first keeps both handlers from running on one click.
                    // The "Create" text is what ubtn_Click checks to choose the create path.
                    Control c = frm.GenEditControl.GetControl("BTPWLNK");

                    if (c != null)
                    {
                        UltraButton curUBtn = (UltraButton)c;

                        curUBtn.Click -= frm.GenEditControl.OnUltraButton_Click;
                        curUBtn.Click += new System.EventHandler(ubtn_Click);

                        curUBtn.Text = "Create";
                    }

                    // Enables the Apply button at the start when exactly one is found in the
                    // control tree.
                    Control[] ctrls = frm.GenEditControl.Controls.Find("ubtnApply", true);
                    if (ctrls.Length == 1)
                    {
                        ctrls[0].Enabled = true;
                    }
                    frm.GenEditControl.EditGroupBox.Text = string.Empty;

                    // Routes clicks on the edit form's main toolbar to this form's toolbar
                    // handler.
                    frm.GenEditControl.UltraToolbarMain.ToolClick += new ToolClickEventHandler(this.DGenEdit_UltraToolbarMain_ToolClick);

                    // Any result other than Cancel marks the recent visits and documents grids
                    // with Tag "Refresh", the same marker the toolbar Refresh path sets before
                    // reloading a grid.
                    if (frm.ShowDialog(this) != DialogResult.Cancel)
                    {
                        this.ugdRecentVisits.Tag = "Refresh";
                        this.ugdDocuments.Tag = "Refresh";
                    }
                    else
                    {
                        // On Cancel, cleans up whatever ubtn_Click created. The TIU document is
                        // deleted first, then the chart review visit, and each only when its IEN
                        // is stored on the current row. A cancel before Create was used therefore
                        // sends no delete requests.
                        DataRow dr = ((DataRowView)frm.GenEditControl.bsGenEdit.Current).Row;

                        if (iCareUtilities.RowToValStr(dr, "TIUDA").Length > 0)
                        {
                            rpc = "BTPW DELETE TIU DOCUMENT^" + iCareUtilities.RowToValStr(dr, "TIUDA");
                            DataTable dtDeletResult = iCareDocumentManager.Current.RPMSDataTable(rpc, "DeleteNote");

                            if (dtDeletResult.Rows.Count > 0)
                            {
                                iCareUtilities.RowToValInt(dtDeletResult.Rows[0], "RESULT");
                            }
                        }

                        if (iCareUtilities.RowToValStr(dr, "BTPWVIEN").Length > 0)
                        {
                            rpc = "BTPW DELETE CHART REVIEW^" + iCareUtilities.RowToValStr(dr, "BTPWVIEN");
                            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(rpc, "DeleteVisit");

                            if (dt.Rows.Count > 0)
                            {
                                iCareUtilities.RowToValInt(dt.Rows[0], "RESULT");
                            }
                        }
                    }
                }
            }
            finally
            {
                if (record_locked)
                {
                    iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK RECORD BY TYPE", Patient.DFN.ToString(), "Chart Review", string.Empty);
                }
            }
        }

        /// <summary>
        /// Cancels the save unless a note document exists and signing it succeeds. The e-signature
        /// is prompted through CMETUtilities.ESignature, and an empty result cancels the save. The
        /// sign request is "BTPW SIGN TIU DOCUMENT^&lt;tiuda&gt;^&lt;esig&gt;". It succeeds only
        /// when exactly one row comes back with RESULT equal to 1.
        /// </summary>
        private void GenEditControl_BeforeSaveClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow drCurrent = ((DataRowView)((DGenEdit)sender).bsGenEdit.Current).Row;

            if (drCurrent != null)
            {
                if (iCareUtilities.RowToValStr(drCurrent, "TIUDA").Length == 0)
                {
                    MessageBox.Show("Please create a note before saving.");
                    e.Cancel = true;
                    return;
                }

                String eSig = CMETUtilities.ESignature();
                if (eSig.Length > 0)
                {
                    string tiuda = iCareUtilities.RowToValStr(drCurrent, "TIUDA");
                    string rpc_text = "BTPW SIGN TIU DOCUMENT" + '^' + tiuda + '^' + eSig;
                    DataTable dtSignResult = iCareDocumentManager.Current.RPMSDataTable(rpc_text, "SignNote");

                    if (dtSignResult.Rows.Count == 1)
                    {
                        if (iCareUtilities.RowToValInt(dtSignResult.Rows[0], "RESULT") != 1)
                        {
                            MessageBox.Show("Unable to sign note");
                            e.Cancel = true;
                            return;
                        }

                    }
                    else
                    {
                        MessageBox.Show("Unable to sign note");
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Unable to save with a signed note");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Cancels the confirm-prompt event only when the BTPWLNK button reads "Preview" and
        /// exactly one Apply button is found and it is disabled. In every other case the event
        /// proceeds unchanged.
        /// </summary>
        private void GenEditControl_BeforeSaveDataConfirmPrompt(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DGenEdit genEditControl = (DGenEdit)sender;
            Control c = genEditControl.GetControl("BTPWLNK");

            if (c != null && ((UltraButton)c).Text == "Preview")
            {
                Control[] ctrls = genEditControl.Controls.Find("ubtnApply", true);
                if (ctrls.Length == 1 && !ctrls[0].Enabled)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Shared handler for the patient view grid toolbars. It dispatches first on the tool key,
        /// then on the selected main tab. For Registers and CMET it also checks the selected
        /// sub-tab. Tabs with no matching case do nothing.
        /// </summary>
        private void ugdt_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string ret_val = string.Empty;
            UltraGrid ugd;
            UltraStatusBar usts;

            switch (e.Tool.Key)
            {
                // Reset View maps the active tab to its grid and status bar. A tab or sub-tab with
                // no mapping, such as a Registers sub-tab other than Reminders, leaves ugd null
                // and returns.
                case "Reset View":
                    ugd = null;
                    usts = null;

                    switch (utcPatientView.SelectedTab.Key.ToString())
                    {
                        case "Alerts":
                            ugd = ugdAlerts;
                            usts = ustsFlags;
                            break;
                        case "Reminders":
                            ugd = ugdReminders;
                            usts = ustsReminders;
                            break;
                        case "Patient GPRA":
                            ugd = ugdPatientGPRA;
                            usts = ustsPatientGPRA;
                            break;
                        case "Problems":
                            ugd = ugdProblemList;
                            usts = ustsProblemList;
                            break;
                        case "Referrals":
                            ugd = ugdRefs;
                            usts = ustsRefs;
                            break;
                        case "Consults":
                            ugd = ugdConsults;
                            usts = ustsConsults;
                            break;
                        case "Orders":
                            ugd = ugdOrders;
                            usts = ustsOrders;
                            break;
                        case "PCC":
                            ugd = ugdPCC;
                            usts = ustsPCC;
                            break;
                        case "Diagnostic Tags":
                            ugd = ugdDxTagFactors;
                            usts = ustsDxTagFactors;
                            break;
                        case "Registers":
                            {
                                if (utcRegisters.SelectedTab.Key.ToString() == "Reminders")
                                {
                                    ugd = ugdRegReminders;
                                    usts = ustsRegReminders;
                                }
                                break;
                            }
                        case "CMET":
                            {
                                switch (utcEventTracking.SelectedTab.Key.ToString())
                                {
                                    case "Queued Events":
                                        ugd = ugdQueuedEvents;
                                        usts = ustsQueuedEvents;
                                        break;
                                    case "Tracked Events":
                                        ugd = ugdTrackedEvents;
                                        usts = ustsTrackedEvents;
                                        break;
                                    case "Planned Events":
                                        ugd = ugdPlannedEvents;
                                        usts = ustsPlannedEvents;
                                        break;
                                    case "Past Events":
                                        ugd = ugdPastEvents;
                                        usts = ustsPastEvents;
                                        break;
                                }
                                break;
                            }
                        // Family History first rebinds the grid to a copy of the PatFamHistTab
                        // table and converts its lookup columns, then goes through the common
                        // layout reset below like the other tabs.
                        case "Family History":
                            ugd = ugdFamilyHistoryTab;
                            usts = ustsFamilyHistoryTab;
                            //borrowed from RefreshFamilyHistoryTab to convert lookup columns
                            ugd.ResetDisplayLayout();
                            ugd.DataSource = m_dsPatientView.Tables["PatFamHistTab"].Copy();
                            iCareUtilities.ConvertLookupColumns(ugdFamilyHistoryTab, "BQI GET VFILE DISPLAY^Family History Relations^O", false);
                            break;
                        case "Treatment Prompts":
                            ugd = ugdTxPrompts;
                            usts = ustsTxPrompts;
                            break;
                        case "Documents":
                            ugd = ugdDocuments;
                            usts = ustsDocuments;
                            break;
                        case "Behavioral Health":
                            ugd = ugdBehHealth;
                            usts = ustsBehHealth;
                            break;

                    }

                    if (ugd == null)
                        return;

                    // Only grids that hold a saved "DesignTime" layout are reset. The load
                    // restores all property categories, and the status bar row counts are then
                    // recomputed for the reloaded layout.
                    if (ugd.Layouts.Exists("DesignTime"))
                    {
                        ugd.DisplayLayout.Load(ugd.Layouts["DesignTime"], PropertyCategories.All);

                        if (usts != null)
                        {
                            iCareUtilities.UpdateStatusBarRowCounts(ugd, usts);
                        }
                    }
                    break;
                // Refresh sets the grid's Tag to "Refresh" before calling the tab's refresh
                // method. Alerts calls RefreshFlags without setting a tag. Family History
                // refreshes the tab grid and only marks ugdFamilyHistory for a later reload.
                case "Refresh":

                    switch (utcPatientView.SelectedTab.Key.ToString())
                    {
                        case "Alerts":
                            RefreshFlags();
                            break;
                        case "Reminders":
                            this.ugdReminders.Tag = "Refresh";
                            RefreshReminders();
                            break;
                        case "Patient GPRA":
                            this.ugdPatientGPRA.Tag = "Refresh";
                            RefreshGPRA();
                            break;
                        case "Problems":
                            this.ugdProblemList.Tag = "Refresh";
                            RefreshProblems();
                            break;
                        case "Referrals":
                            this.ugdRefs.Tag = "Refresh";
                            RefreshReferrals();
                            break;
                        case "Consults":
                            this.ugdConsults.Tag = "Refresh";
                            RefreshConsults();
                            break;
                        case "Orders":
                            this.ugdOrders.Tag = "Refresh";
                            RefreshOrders();
                            break;
                        case "PCC":
                            this.ugdPCC.Tag = "Refresh";
                            RefreshPCCView();
                            break;
                        case "Diagnostic Tags":
                            this.ugdDxTagFactors.Tag = "Refresh";
                            RefreshDxTags();
                            break;
                        case "Family History":
                            this.ugdFamilyHistoryTab.Tag = "Refresh";
                            RefreshFamilyHistoryTab();
                            this.ugdFamilyHistory.Tag = "Refresh";
                            break;
                        case "Registers":
                            {
                                if (utcRegisters.SelectedTab.Key.ToString() == "Reminders")
                                {
                                    this.ugdRegReminders.Tag = "Refresh";
                                    RefreshRegReminders();
                                }
                                break;
                            }
                        case "CMET":
                            {
                                switch (utcEventTracking.SelectedTab.Key.ToString())
                                {
                                    case "Queued Events":
                                        this.ugdQueuedEvents.Tag = "Refresh";
                                        RefreshQueuedEvents();
                                        break;
                                    case "Tracked Events":
                                        this.ugdTrackedEvents.Tag = "Refresh";
                                        RefreshTrackedEvents();
                                        break;
                                    case "Planned Events":
                                        this.ugdPlannedEvents.Tag = "Refresh";
                                        RefreshPlannedEvents();
                                        break;
                                    case "Past Events":
                                        this.ugdPastEvents.Tag = "Refresh";
                                        RefreshPastEvents();
                                        break;
                                }
                                break;
                            }
                        case "Treatment Prompts":
                            this.ugdTxPrompts.Tag = "Refresh";
                            RefreshTxPrompts();
                            break;
                        case "Documents":
                            this.ugdDocuments.Tag = "Refresh";
                            RefreshDocumentTab();
                            break;
                        case "Behavioral Health":
                            this.ugdBehHealth.Tag = "Refresh";
                            RefreshBehHealth();
                            break;

                    }

                    break;
                // Glossary shows the glossary for the active tab. Treatment Prompts uses its own
                // help display, all four CMET sub-tabs show the same CMET glossary, and the
                // remaining tabs do nothing.
                case "Glossary":

                    switch (utcPatientView.SelectedTab.Key.ToString())
                    {
                        case "Reminders":
                            GalvoZa.iCare.Documentation.DocumentationService.ShowDocumentation<GalvoZa.iCare.Documentation.Glossaries.GlossaryReminders>(null);
                            break;
                        case "Patient GPRA":
                            GalvoZa.iCare.Documentation.DocumentationService.ShowDocumentation<GalvoZa.iCare.Documentation.Glossaries.GlossaryGPRA>(null);
                            break;
                        case "Diagnostic Tags":
                            GalvoZa.iCare.Documentation.DocumentationService.ShowDocumentation<GalvoZa.iCare.Documentation.Glossaries.GlossaryDxTag>(null);
                            break;
                        case "Registers":
                            if (utcRegisters.SelectedTab.Key.ToString() == "Reminders")
                            {
                                GalvoZa.iCare.Documentation.DocumentationService.ShowDocumentation<GalvoZa.iCare.Documentation.Glossaries.GlossaryReminders>(null);
                            }
                            break;
                        case "Treatment Prompts":
                            iCareUtilities.DisplayTxPromptsHelp();
                            break;
                        case "CMET":
                            switch (utcEventTracking.SelectedTab.Key.ToString())
                            {
                                case "Queued Events":
                                    GalvoZa.iCare.Documentation.DocumentationService.ShowDocumentation<GalvoZa.iCare.Documentation.Glossaries.GlossaryCMET>(null);
                                    break;
                                case "Tracked Events":
                                    GalvoZa.iCare.Documentation.DocumentationService.ShowDocumentation<GalvoZa.iCare.Documentation.Glossaries.GlossaryCMET>(null);
                                    break;
                                case "Planned Events":
                                    GalvoZa.iCare.Documentation.DocumentationService.ShowDocumentation<GalvoZa.iCare.Documentation.Glossaries.GlossaryCMET>(null);
                                    break;
                                case "Past Events":
                                    GalvoZa.iCare.Documentation.DocumentationService.ShowDocumentation<GalvoZa.iCare.Documentation.Glossaries.GlossaryCMET>(null);
                                    break;
                            }
                            break;
                    }

                    break;
            }
        }

        /// <summary>
        /// Handles the Diagnostic Tags toolbar by routing each tool key to its recalc, reset,
        /// update, add, history or background-job action.
        /// </summary>
        private void utbmDiagCat_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string sIEN = string.Empty;
            switch (e.Tool.Key)
            {
                case "Recalc":
                    RecalcDxTags();
                    break;
                case "Glossary":
                    GalvoZa.iCare.Documentation.DocumentationService.ShowDocumentation<GalvoZa.iCare.Documentation.Glossaries.GlossaryDxTag>(null);
                    break;
                case "Reset View":
                    ResetDxTagView();
                    break;
                case "Accept":
                    // Accept, Not Accept and Propose pass the grid's current selection to
                    // UpdateDxTag with the status codes "A", "N" and "P".
                    UpdateDxTag(ugdDxTagFactors.Selected, "A");
                    break;
                case "Not Accept":
                    UpdateDxTag(ugdDxTagFactors.Selected, "N");
                    break;
                case "Propose":
                    UpdateDxTag(ugdDxTagFactors.Selected, "P");
                    break;
                case "Add":
                    AddDxTag();
                    break;
                case "History":
                    {
                        // Chooses the tag IEN for the history dialog. A single selected row wins.
                        // Otherwise, a DIAG_CAT_IEN column filter with exactly one Equals
                        // condition supplies the IEN from the first row not filtered out. In any
                        // other case the IEN stays empty and the dialog opens with it empty.
                        sIEN = string.Empty;
                        
                        //This first condition happens if I clicked on a row in the grid prior to clicking History
                        if (ugdDxTagFactors.Selected.Rows.Count == 1)
                        {
                            sIEN = iCareUtilities.UGCToStr(ugdDxTagFactors.Selected.Rows[0], "DIAG_CAT_IEN");
                        }
                        
                        //This next condition happens if I filtered the grid to return one row
                        else if (ugdDxTagFactors.Rows.FilteredInRowCount > 0)
                        {
                            if (ugdDxTagFactors.Rows.ColumnFilters.IndexOf("DIAG_CAT_IEN") != -1)
                            {
                                ColumnFilter cf = ugdDxTagFactors.Rows.ColumnFilters["DIAG_CAT_IEN"];
                                
                                if (cf.FilterConditions.Count == 1 
                                    && cf.FilterConditions[0].ComparisionOperator == FilterComparisionOperator.Equals)
                                {
                                    foreach (UltraGridRow row in ugdDxTagFactors.Rows)
                                    {
                                        if (!row.IsFilteredOut)
                                        {
                                            sIEN = iCareUtilities.UGCToStr(row, "DIAG_CAT_IEN");
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // The dialog title is the patient name followed by the HRN in parentheses,
                        // with newlines in the HRN turned into commas. For example, "Doe" with HRN
                        // "A\nB" gives "Doe (A,B)".
                        DTagHistory tag_dialog = new DTagHistory(Patient.DFN.ToString(), sIEN, Patient.PatientName.ToString() + ' ' + '('
                            + Patient.HRN.Replace("\n", ",") + ')');
                        tag_dialog.ShowDialog(this);

                        break;
                    }
                case "Background Jobs":
                    {
                        // The background jobs dialog is modal and is disposed by the using block
                        // when it closes.
                        using (DBackProcProperties bkProperites = new DBackProcProperties())
                        {
                            bkProperites.ShowDialog();
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles the alerts toolbar: Clear and Show act on the selected flag, and Background Jobs
        /// opens the job dialog. The alerts status bar row counts are updated after every click,
        /// including keys not handled here.
        /// </summary>
        private void utbmFlags_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Clear":
                    ActUponSelectedFlag("Clear");
                    break;
                case "Show":
                    ActUponSelectedFlag("Show");
                    break;
                case "Background Jobs":
                    {
                        using (DBackProcProperties bkProperites = new DBackProcProperties())
                        {
                            bkProperites.ShowDialog();
                        }
                        break;
                    }
            }
            iCareUtilities.UpdateStatusBarRowCounts(ugdAlerts, ustsFlags);
        }

        /// <summary>
        /// Handles the summary/supplement report toolbar. Both Print and Print Preview set the
        /// report panel as the page body's Tag before using the print document.
        /// </summary>
        private void utbmGenReports_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Print":

                    uprintDocument.PageBody.Tag = rtbpGenReports;
                    dlgPrint.Document = uprintDocument;

                    if (dlgPrint.ShowDialog(this) == DialogResult.OK)
                    {

                        // The audit log entry is written only after the print dialog returns OK
                        // and Print has been called, so a cancelled print writes no entry.
                        uprintDocument.Print();

                        //Write to the iCare log file
                        iCareUtilities.WriteToAuditLog("P", "P", "iCare, Patient View, Summ/Supp ", Patient.DFN.ToString());
                    }
                    break;
                case "Print Preview":
                    udlgPrintPreview.Document = uprintDocument;
                    uprintDocument.PageBody.Tag = rtbpGenReports;
                    udlgPrintPreview.ShowDialog();
                    break;
                case "Find":
                    this.m_dstSearchText.ShowMe(rtbpGenReports);
                    break;
                case "Refresh":
                    RefreshSummSuppData();
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Handles the GPRA toolbar by routing recalc, help and background-job tools to their
        /// actions.
        /// </summary>
        private void utbmGPRA_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Recalc":
                    RecalcGPRA();
                    break;
                case "GPRA Help":
                    GalvoZa.iCare.Documentation.DocumentationService.ShowDocumentation<GalvoZa.iCare.Documentation.Glossaries.GlossaryGPRA>(null);
                    break;
                case "Refresh":
                    break;
                case "Background Jobs":
                    {
                        using (DBackProcProperties bkProperites = new DBackProcProperties())
                        {
                            bkProperites.ShowDialog();
                        }
                        break;
                    }
            }
        }
    }
}
