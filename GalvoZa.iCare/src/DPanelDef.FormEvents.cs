/*
 * Runs the panel-definition form's lifecycle and user events: loading and laying out the filter
 * groups, checking and saving the definition, switching tabs, and closing. On save, ubtnSave_Click
 * checks the definition and applies it, asks about keeping manual patients and about async
 * population, calls Panel.Save and then closes the form. DPanelDef_Closing then handles unsaved
 * changes, deletes or replaces the panel according to its status, and reloads it.
 * DPanelDef_FormClosed releases the panel lock and, if async population was chosen, queues it on
 * the server. The handlers share the dmb progress box, IsPanelDirty, AsyncRepopOnExit,
 * AsyncRepopKeepManual, m_bLoadPatientsOnExit and blnMessageShown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Documents.Excel;
using GalvoZa.iCare;
using GalvoZa.iCare.PanelDef;
using GalvoZa.iCare.Util;
using iCareCore.Logging;

namespace GalvoZa.iCare
{
    public partial class DPanelDef : Form, IPanelDefHost, ISetError
    {
        /// <summary>
        /// Decides whether the close goes ahead and cleans up the panel. A Tag of "Locked" blocks
        /// exactly one close attempt: the tag is cleared first, so the next attempt runs through
        /// the other branches.
        /// </summary>
        private void DPanelDef_Closing(object sender, CancelEventArgs e)
        {
            if (Tag != null && Tag.ToString() == "Locked")
            {
                Tag = "";
                e.Cancel = true;
                return;
            }
            else if (IsPanelDirty)
            {
                // The prompt names the panel from the name box and shows {untitled} when it is
                // empty. Yes saves, Cancel keeps the form open, and No discards the changes.
                DialogResult dlgRes = MessageBox.Show(this, "Do you want to save the changes to panel \"" + (txtPanelName2.Text == "" ? "{untitled}" : txtPanelName2.Text) + "\"?", "RPMS iCare", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (dlgRes == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Saving goes through the Save button's handler, so the same checks and
                    // prompts apply. That handler clears IsPanelDirty only after Panel.Save
                    // succeeds. If the flag is still set here, the checks failed or a prompt was
                    // cancelled, and the close is stopped.
                    ubtnSave.PerformClick();
                    if (IsPanelDirty) e.Cancel = true;
                }
                else if (dlgRes == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else
                {
                    // When changes are discarded, a panel whose status is "I" or "T" is removed
                    // instead of being kept.
                    if (Panel.Status == "I" || Panel.Status == "T")
                    {
                        //Only mark panel for deletion if user is creating new panel
                        DeletePanel();
                    }
                }
            }
            else
            {
                // On a close with no pending changes, a panel with status "I" or "T" is deleted
                // and nothing is reloaded. Otherwise, a panel with an OrigPanelIEN above zero goes
                // through ReplacePanel before the reload below.
                if (Panel.Status == "I" || Panel.Status == "T")
                {
                    DeletePanel();
                    return;
                }
                else if (Panel.OrigPanelIEN > 0)
                {
                    //Replace the panel with non-temporary panel
                    ReplacePanel();
                }

                // The panel is not reloaded when the dialog result is Cancel, which a failed save
                // sets. Patients are loaded only if a save asked for population and that
                // population is not deferred to the async job queued in FormClosed.
                if (DialogResult != System.Windows.Forms.DialogResult.Cancel)
                {
                    Panel.Load(m_bLoadPatientsOnExit && !AsyncRepopOnExit);
                }
            }

        }

        /// <summary>
        /// Runs after the form has closed. It releases the panel lock and, when async population
        /// was chosen at save time, starts that population on the server.
        /// </summary>
        private void DPanelDef_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The sender is this form; it is cast so the panel and the async flags can be read
            // from it.
            DPanelDef dPanelDef = (DPanelDef)sender;
            //Only perform the unlock if we are closing this form, and not the Owner which would indicate we would be opening a DPanelView
            if (dPanelDef.Owner == null || dPanelDef.Owner.GetType() != typeof(DPanelView))
            {
                // The lock is normally keyed by the current PanelIEN. For status "T" or "I",
                // OrigPanelIEN is used instead, because that is the IEN shown and locked in the
                // panel view.
                string sPanelIEN = dPanelDef.Panel.PanelIEN.ToString();
                //If the status of this panel is "T", we display the original IEN in the DPanelView so we need to unlock the original
                if (dPanelDef.Panel.Status == "T" || dPanelDef.Panel.Status == "I")
                {
                        sPanelIEN = dPanelDef.Panel.OrigPanelIEN.ToString();
                }

                //The Panel Owner here becomes the User to unlock because it is possible that we are opening the panel as shared.
                iCareDocumentManager.Current.AttemptPanelUnLock(dPanelDef.Panel.Owner.ToString(),
                    sPanelIEN, 
                    dPanelDef.Panel.PanelName);

                // AsyncRepopOnExit is set only in ubtnSave_Click, from the answer to the async
                // population prompt.
                if (dPanelDef.AsyncRepopOnExit)
                {
                    // Server commands are built as a command name followed by caret-separated
                    // arguments. This is why the key and text handlers below keep '^' out of names
                    // and descriptions.
                    string sParms = "BQI SET PANEL STATUS";
                    //User DUZ
                    sParms += "^" + dPanelDef.Panel.Owner.ToString();
                     //Panel ien
                    sParms += "^" + dPanelDef.Panel.PanelIEN.ToString();
                    //Set status FG
                    sParms += "^" + "2";

                    // Only the first row's RESULT column is read, so the call must return at least
                    // one row; an empty table would throw here before the panel list is refreshed.
                    DataTable tblPanelStatus = iCareDocumentManager.Current.RPMSDataTable(sParms, "Result");
                    int updPanelStatus = (int)tblPanelStatus.Rows[0]["RESULT"];

                    ((mdiPanelList)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabsFromKey("PanelList")[0].Form).RefreshView();

                    // The second command queues the population itself. Its last argument is Y or
                    // N, taken from the user's earlier choice about keeping manually added and
                    // removed patients.
                    sParms = "BQI MANUAL POP";
                    //User DUZ
                    sParms += "^" + dPanelDef.Panel.Owner.ToString();
                    //Panel ien
                    sParms += "^" + dPanelDef.Panel.PanelIEN.ToString();
                    //Keep manually added and removed patients
                    sParms += "^" + (dPanelDef.AsyncRepopKeepManual ? "Y" : "N");
                    // The command is logged before it is sent, so the log records the queued job
                    // even if the async call later fails.
                    LogService.LogInfo("Async Job Scheduled: " + sParms);
                    // Set Async loading via new RDI process
                    iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(sParms);
                }
            }


        }

        /// <summary>
        /// Opens the help file set on hlpPanelDef. Marking the event handled stops the request from
        /// also reaching parent controls.
        /// </summary>
        private void DPanelDef_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, hlpPanelDef.HelpNamespace);
            hlpevent.Handled = true;
        }
        private void DPanelDef_KeyUp(object sender, KeyEventArgs e)
        {
            // Only a Print Screen key release is acted on. It writes an audit-log entry naming
            // this screen, and the key itself is left unhandled.
            if (e.KeyValue == (int)Keys.PrintScreen)
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Panel Definition ", "");
            }
        }
        /// <summary>
        /// Lays out the filter area and sets the starting dirty state. BeginDrawDeferral here and
        /// EndDrawDeferral at the end enclose all layout changes, so the form repaints once.
        /// </summary>
        private void DPanelDef_Load(object sender, EventArgs e)
        {
            WinformsHelper.StaticDeferrals.BeginDrawDeferral(this);
            uegbFilters.Dock = DockStyle.Fill;
            // Every filter group box gets the expanded-state handlers. Group containers, as judged
            // by IsFilterGroup on the box text, get PaddingGroup. Individual filters get
            // PaddingFilter and are set to grow or shrink to their contents.
            foreach (UltraExpandableGroupBox grpFilter in FindGroupBoxes(uegbFilters.Panel))
            {
                grpFilter.ExpandedStateChanged += new EventHandler(uegbAnyFilter_ExpandedStateChanged);
                grpFilter.ExpandedStateChanging += new CancelEventHandler(uegbAnyFilter_ExpandedStateChanging);
                if (IsFilterGroup(grpFilter.Text))
                {
                    grpFilter.Panel.Padding = PaddingGroup;
                }
                else
                {
                    grpFilter.Panel.Padding = PaddingFilter;
                    grpFilter.Panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    grpFilter.Panel.AutoSize = true;
                    grpFilter.AutoSize = true;
                }
            }

            // IsPanelDirty is cleared after InitDefinition2Tab, so changes raised while the tab is
            // filled do not count. Only the panel's own patient-list and layout dirty flags then
            // set it again.
            InitDefinition2Tab();

            IsPanelDirty = false;

            if (Panel.IsPatListDirty || Panel.IsLayoutDirty
                || Panel.IsGPRALayoutDirty || Panel.IsRemindersLayoutDirty || Panel.IsMeasuresLayoutDirty || Panel.IsRegisterMainLayoutDirty)
            {
                IsPanelDirty = true;
            }
            // NeedsPopulate starts false on every load, so only edits made after this point lead
            // to population prompts.
            Panel.NeedsPopulate = false;

            // Records whether the Patient filters group started open, so it can be put back after
            // the loop.
            bool blnPInitial = uegbPatientFilters.Expanded;
            // Category and Demographics groups that have no child controls are expanded and then
            // collapsed once, so their expanded-state handlers run. Their parent,
            // uegbPatientFilters, is opened first if it was closed, because the children sit
            // inside it.
            foreach (UltraExpandableGroupBox grp in new UltraExpandableGroupBox[] { uegbCategory, uegbDemo })
            {
                if (!grp.Panel.HasChildren)
                {
                    if (!uegbPatientFilters.Expanded)
                    {
                        uegbPatientFilters.Expanded = true;
                    }
                    grp.Expanded = true;
                    grp.Expanded = false;
                }
            }
            // Closes the parent group again only if the loop opened it; if it started open, it
            // stays open.
            if (uegbPatientFilters.Expanded && !blnPInitial)
            {
                uegbPatientFilters.Expanded = false;
            }

            // A second pass, run after all groups are settled: each filter box gets its name
            // filled in, and group containers are resized to fit their contents.
            foreach (UltraExpandableGroupBox grpFilter in FindGroupBoxes(uegbFilters.Panel))
            {
                PopulateFilterName(grpFilter);

                if (IsFilterGroup(GetFilterName(grpFilter)))
                {
                    ResizeGroupContainer(grpFilter);
                }
            }
            // Initialization ends and the panel's dirty flags are unlocked only after every
            // load-time change has been made.
            m_bInitializing = false;


            Panel.UnlockDirtyFlags();
            WinformsHelper.StaticDeferrals.EndDrawDeferral(this);
        }


        /// <summary>
        /// Sizes the filter area only while the Definition2 tab is shown and the filters box is
        /// expanded. The height is the sum of the nine filter group heights plus 24, capped at the
        /// splitter's lower panel. For example, groups totalling 700 give 724; with a Panel2 of 500
        /// the height becomes 500, and with a Panel2 of 900 it stays 724.
        /// </summary>
        private void DPanelDef_Resize(object sender, EventArgs e)
        {

            if (utcPanelDef.SelectedTab != null && utcPanelDef.SelectedTab.Key == ("Definition2"))
            {
                if (uegbFilters.Expanded)
                {
                    int iSuggestedHeight = uegbPatientFilters.Height + uegbPCCFilters.Height +
                        uegbProblemFilters.Height + uegbPOVFilters.Height + uegbReminders.Height +
                        uegbVisitFilters.Height + uegbOrdersFilters.Height +
                        uegbNotesFilters.Height + uegbOtherFilters.Height + 24;

                    if (splParameters.Panel2.Height < iSuggestedHeight)
                    {
                        uegbFilters.Height = splParameters.Panel2.Height;
                    }
                    else
                    {
                        uegbFilters.Height = iSuggestedHeight;
                    }
                    // Refresh forces an immediate repaint at the new height.
                    uegbFilters.Refresh();
                }
            }

        }


        /// <summary>
        /// Shared by text boxes: entering one selects all of its text and clears any error icon
        /// left on it.
        /// </summary>
        private void txt_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
            ClearErrorOnControl(sender, e);
        }
        /// <summary>
        /// Suppresses typed '^', because the caret separates arguments in the server command
        /// strings.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '^')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Accepts only the digits 0 to 9 and backspace (char 8); every other key press is marked
        /// handled and dropped.
        /// </summary>
        private void txt_NumOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                if (e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Saves the panel and closes the form. It checks the definition, applies it, runs the
        /// auto-refresh, manual-patient and async prompts in that order, then calls Panel.Save. Any
        /// Cancel answer returns early and leaves the form open.
        /// </summary>
        private void ubtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate the input
                if (utcPanelDef.SelectedTab != null && utcPanelDef.SelectedTab.Key.ToString() == ("Definition2"))  //Shown in update definition too. 
                {
                    // ValidateDefinition2 has three results: true means valid, false means invalid
                    // with errors marked, and null means stop without a message.
                    bool? blnUD = this.ValidateDefinition2();
                    if (blnUD == false)
                    {
                        // When ad hoc or filters is checked, an invalid definition ends the save
                        // silently. In every other case the generic error message is shown.
                        if ((radAdHoc2.Checked) || chkFilters2.Checked) return;
                        MessageBox.Show(this, "Complete or correct the required information in the highlighted field(s).\n" + "Move your cursor to the Error Icon to see the specific problem.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else if (blnUD == null)
                    {
                        return;
                    }
                }
                // The definition is written back to the panel only if it changed.
                if (Panel.IsDefDirty)
                {
                    UpdateDefinition2();

                    // The auto-refresh question is asked only when no auto-populate flag is set
                    // yet (empty or "@") and timeframe filters are enabled. An EHR Personal List
                    // source adds an explanatory line to the prompt.
                    if (string.IsNullOrEmpty(this.Panel.AutoPopulateFlag) ||
                        this.Panel.AutoPopulateFlag == "@")
                    {
                        if (TimeframeFiltersEnabled())
                        {
                            string s = string.Empty;
                            if (radEHRPersonalList.Checked)
                            {
                                s = "The panel definition is based on an EHR Personal List.";
                            }
                            DialogResult autoRepop = this.ConfirmAutoRepopulate(s);
                            if (autoRepop == DialogResult.Cancel) return;
                            // Yes sets the flag to "N". If the Auto Refresh tab has already been
                            // created, it is reset so it shows the new setting. Cancel stops the
                            // save.
                            if (autoRepop == DialogResult.Yes)
                            {
                                this.Panel.AutoPopulateFlag = "N";
                                if (this._autoRepopTab != null)
                                    this._autoRepopTab.ResetControlsToPanelSettings();
                            }
                        }
                    }
                }
                // Records whether to keep manually added and removed patients. The question is
                // asked only for an existing panel that needs population and already has manual
                // patients.
                bool blnManual = false;

                //------------------------------------------------------------------------
                if (Panel.NeedsPopulate && NewPanel == false &&
                        ManualPatientsExist() == true)
                {
                    if (MessageBox.Show(this,
                        "Do you wish to preserve the existing manually added and removed patients or have the patient list be totally refreshed?\n" +
                        "Answer 'Yes' if you want to preserve the manually added and removed patients.\n" +
                        "Answer 'No' if you want the patient list totally refreshed.",
                            "RPMS iCare", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        blnManual = true;
                    }
                }
                //-------------------------------------------------------------------------
                if (Panel.Status != null)
                {
                    // Any non-null status is replaced with "@", and the definition is marked dirty
                    // so the save writes it. Statuses "I" and "T" set during a preview are
                    // therefore not saved.
                    Panel.Status = "@";
                    Panel.IsDefDirty = true;
                }
                // Repaints the form so it is not left half-drawn behind the prompts that follow.
                this.Update();
                //Only Prompt asynchronous population when not of source type "M"
                if (Panel.NeedsPopulate && Panel.SourceType != "M")
                {
                    // The async population prompt is skipped for source type "M". Cancel stops the
                    // save, OK chooses async population after close, and any other answer means
                    // synchronous population.
                    DialogResult drAsyncPopYesNo = iCareUtilities.CancellablePromptAsyncPopulate(Panel.IsDefDirty);
                    if (drAsyncPopYesNo == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        AsyncRepopOnExit = (drAsyncPopYesNo == DialogResult.OK);
                        AsyncRepopKeepManual = blnManual;
                        // When this form is owned by a DPanelView, the same async choices are
                        // copied to it, since that view is what stays open.
                        if (Owner != null && Owner.GetType() == typeof(DPanelView))
                        {
                            ((DPanelView)Owner).AsyncRepopOnExit = AsyncRepopOnExit;
                            ((DPanelView)Owner).AsyncRepopKeepManual = AsyncRepopKeepManual;
                        }
                    }
                }
                //Create, update or make async
                if (AsyncRepopOnExit == true)
                {
                    // The progress text reflects what the save will do: async population, creating
                    // a new panel, or saving changes.
                    dmb = new DMsgBox("Populating panel.\n\nPlease wait...");
                }
                else if (NewPanel == true)
                {
                    dmb = new DMsgBox("Creating panel. Please wait.");
                }
                else
                {
                    dmb = new DMsgBox("Saving panel changes. Please wait.");
                }
                // Show, Refresh and Update paint the progress box straight away, because the save
                // below blocks the UI thread.
                dmb.Show();
                dmb.Refresh();
                dmb.Update();
                this.Update();

                Cursor.Current = Cursors.WaitCursor;
                // Uses |= so that once any save from this form needs population, loading patients
                // on exit stays requested.
                m_bLoadPatientsOnExit |= Panel.NeedsPopulate;
                // The first argument keeps manual patients, and the last one asks for async
                // population. The second argument is false here but true on the Preview path.
                Panel.Save(blnManual, false, AsyncRepopOnExit);

                // IsPanelDirty is cleared and the result set to OK before Close. Closing then
                // skips the unsaved-changes prompt and reloads the panel.
                IsPanelDirty = false;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch
            {
                // On any failure, the result is set to Cancel so Closing does not reload the
                // panel. The exception is then rethrown unchanged.
                this.DialogResult = DialogResult.Cancel;
                throw;
            }
            finally
            {
                // Disposes the progress box and restores the cursor on every exit path. The null
                // check covers early returns when no box has been created.
                dmb?.Dispose();
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Grid handlers pass the grid to the shared iCareUtilities routines and skip a null
        /// sender.
        /// </summary>
        private void ugd_BeforeCustomFilterDialog(object sender, BeforeCustomRowFilterDialogEventArgs e)
        {
            if (sender != null)
            {
                iCareUtilities.ugd_BeforeCustomFilterDialog_Common((UltraGrid)sender, e);
            }
        }

        private void ugd_BeforeRowActivate(object sender, RowEventArgs e)
        {
            // Activating a grid row also selects it, so the active row and the selection stay the
            // same.
            e.Row.Selected = true;
        }
        private void ugd_Enter(object sender, EventArgs e)
        {
            if (sender != null)
            {
                iCareUtilities.ugd_Enter_Common((UltraGrid)sender);
            }
        }
        private void ugd_Leave(object sender, EventArgs e)
        {
            // Leave is ignored while the form is being disposed, because the shared routine would
            // otherwise run against a grid that is being torn down.
            if (sender != null && this.Disposing == false)
            {
                iCareUtilities.ugd_Leave_Common((UltraGrid)sender);
            }
        }

        /// <summary>
        /// Runs after the tab switch. Preview builds the patient list, Sharing, Layouts and Auto
        /// Refresh create their controls the first time they are shown, and Definition2 runs My
        /// Patients and tooltip checks. The finally block disposes any progress box and restores
        /// the cursor on every path, including early returns.
        /// </summary>
        private void utcPanelDef_OnSelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
                try
                {
                    string sPreview = "";
                    if (e.Tab != null)
                    {
                        if (e.Tab.Key == "Preview")
                        {
                            // Save the existing patient list so it will not need to be
                            // repopulated if it isn't needed.

                            if (Panel.NeedsPopulate)
                            {
                                //Else let the user know the repopulation will lose the existing patient list
                                if (radManual2.Checked)
                                {
                                    // With individual patient selection, the warning depends on
                                    // whether the panel exists: a new panel (PanelIEN 0) previews
                                    // as empty, while an existing panel's patients become manual
                                    // on save.
                                    sPreview += "The panel population is 'Select Patients Individually'.\n";
                                    sPreview += "Generating a preview of this panel will ";
                                    if (Panel.PanelIEN == 0)
                                    {
                                        sPreview += "return an empty list that can be populated in the Panel View.";
                                    }
                                    else
                                    {
                                        sPreview += "convert existing patients in the list to manually added on save.";
                                    }
                                }
                                else
                                {
                                    // For other population types, the user is asked to confirm a
                                    // preview, and the word "new" is added when the panel already
                                    // exists.
                                    sPreview += "\nThe panel definition has been updated, do you wish to generate a ";
                                    if (Panel.PanelIEN != 0)
                                    {
                                        sPreview += "new ";
                                    }
                                    sPreview += "preview of the patient list?";
                                }
                                // Cancel moves the selection back to the Definition2 tab and
                                // builds no preview.
                                if (MessageBox.Show(this,
                                    sPreview, "RPMS iCare",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation)
                                    == DialogResult.Cancel)
                                {
                                    // Tell the tab control to switch back to the Definition tab
                                    utcPanelDef.Tabs["Definition2"].Selected = true;
                                    return;
                                }
                                // The edited definition is applied before saving, so the preview
                                // reflects it.
                                if (this.Panel.IsDefDirty)
                                {
                                    UpdateDefinition2();
                                }
                                bool blnManual = false;
                                // The keep-manual question is asked only for an existing panel,
                                // not selected individually, that already has manual patients.
                                if (NewPanel == false && radManual2.Checked == false &&
                                    ManualPatientsExist() == true)
                                {
                                    //Ask where we want to start the panel population fresh
                                    if (MessageBox.Show(this,
                                    "Do you wish to preserve the existing manually added and removed patients or have the patient list be totally refreshed?\n" +
                                    "Answer 'Yes' if you want to preserve the manually added and removed patients.\n" +
                                    "Answer 'No' if you want the patient list totally refreshed.",
                                        "RPMS iCare", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                    {
                                        blnManual = true;
                                    }
                                }
                                Cursor.Current = Cursors.WaitCursor;
                                this.Update();
                                // The progress box is painted straight away because the save below
                                // blocks.
                                dmb = new DMsgBox("Populating panel\n\nPlease wait...");
                                dmb.Show();
                                dmb.Refresh();
                                dmb.Update();
                                this.Update();
                                // Because the user is explicitly repopulating, we always want it to be synchronous, and
                                // never async.
                                // Save the panel: this will also save the tab settings which we need so if it is a 
                                // temporary panel in this case.

                                if (Panel.PanelIEN == 0)
                                {
                                    // Before a preview save, a new panel gets status "I", and an
                                    // existing panel with no status gets "T". These are the
                                    // statuses that Closing later deletes or replaces and that
                                    // FormClosed uses to unlock the original IEN.
                                    Panel.Status = "I";
                                    panelIsDefDirty(sender, e, true);
                                }
                                else
                                {
                                    if (Panel.Status == null)
                                    {
                                        Panel.Status = "T";
                                        panelIsDefDirty(sender, e, true);
                                    }
                                }
                                // The last argument is false so the preview is always populated
                                // synchronously, never queued.
                                Panel.Save(blnManual, true, false);
                                // Load up the preview
                                if (Panel.PatientList != null)
                                {
                                    // The preview grid hides rows whose HIDE_MANUAL value is 'R'.
                                    Panel.PatientList.DefaultView.RowFilter = "NOT (HIDE_MANUAL = 'R')";
                                }
                                dmb.Dispose();
                                Cursor.Current = Cursors.Default;
                            }
                            else
                            {
                                // The tab settings must be saved even if the panel is to not be repopulated.
                                if (Panel.IsDefDirty)
                                    UpdateDefinition2();

                                // With no population needed, a changed layout with new columns
                                // offers a fresh preview. Accepting saves with manual patients
                                // kept, using the same "I" and "T" status rules as above.
                                if (Panel.IsLayoutDirty && CheckNewColumn())
                                {
                                    sPreview += "\nThe panel layout has been updated, do you wish to generate a new ";
                                    sPreview += "preview of the patient list to include any additional columns?";
                                    if (MessageBox.Show(this,
                                        sPreview, "RPMS iCare",
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation)
                                        == DialogResult.OK)
                                    {
                                        if (Panel.PanelIEN == 0)
                                        {
                                            Panel.Status = "I";
                                            panelIsDefDirty(sender, e, false);
                                        }
                                        else
                                        {
                                            if (Panel.Status == null)
                                            {
                                                Panel.Status = "T";
                                                panelIsDefDirty(sender, e, false);
                                            }
                                        }
                                        Panel.Save(true, true, false);
                                    }
                                }
                                // Patients are loaded when the panel reports patients but has no
                                // loaded list, or when CheckNewColumn is true on its own, because
                                // && binds before ||.
                                if (Panel.TotalPatients > 0 && Panel.PatientList == null || CheckNewColumn())
                                {
                                    // For panels of more than 1000 patients, the user confirms
                                    // first. A "T" panel is named from the name box, since its
                                    // stored name may not hold the edit.
                                    if (Panel.TotalPatients > 1000)
                                    {
                                        string sPanelName;
                                        if (Panel.Status == "T")
                                        {
                                            sPanelName = txtPanelName2.Text;
                                        }
                                        else
                                        {
                                            sPanelName = Panel.PanelName;
                                        }
                                        if (MessageBox.Show(this, "Panel \"" + sPanelName + "\" has " + Panel.TotalPatients.ToString() + " patients.\nOpening this panel may take some time.\nDo you wish to continue?",
                                              "RPMS iCare", MessageBoxButtons.OKCancel,
                                              MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                                        {
                                            return;
                                        }
                                    }
                                    Cursor.Current = Cursors.WaitCursor;
                                    this.Update();
                                    iCareDocumentManager.DiCareMain.Update();
                                    dmb = new DMsgBox("Loading patients\n\nPlease wait...");
                                    dmb.Show();
                                    dmb.Refresh();
                                    dmb.Update();
                                    Panel.LoadPatients();
                                    this.Update();
                                }

                                // Load up the preview
                                if (Panel.PatientList != null)
                                {
                                    Panel.PatientList.DefaultView.RowFilter = "NOT (HIDE_MANUAL = 'R')";
                                }
                            }
                        }
                        else if (e.Tab.Key == "Sharing")
                        {
                            // The Sharing control is created once; if the page already has
                            // children on a later visit, nothing is added.
                            if (e.Tab.TabPage.HasChildren) return;
                            GalvoZa.iCare.PanelDef.TabSharing tsTabSharing =
                                new TabSharing(this, _discreteFilterLookup);
                            tsTabSharing.Dock = DockStyle.Fill;
                            e.Tab.TabPage.Controls.Add(tsTabSharing);

                        }
                        else if (e.Tab.Key == "Auto Refresh")
                        {
                            // blnMessageShown is shared with the Definition2 branch.
                            // DisplayFilteredPanels therefore runs at most once per form, and only
                            // for an existing panel.
                            if (blnMessageShown == false)
                            {
                                if (NewPanel == false)
                                {
                                    iCareUtilities.DisplayFilteredPanels(Panel.Owner.ToString(), Panel.PanelIEN.ToString(),
                                    Panel.PanelName.ToString(), this, "REPOP");
                                }
                                blnMessageShown = true;
                            }
                            // The Auto Refresh control is created once and kept in _autoRepopTab,
                            // which the save path also resets. Its refresh option is disabled when
                            // patients are selected individually.
                            if (_autoRepopTab == null)
                            {
                                TabAutoRepopulate tarTabAutoRepopulate = null;
                                e.Tab.TabPage.Controls.Add(tarTabAutoRepopulate = new TabAutoRepopulate(this));
                                _autoRepopTab = tarTabAutoRepopulate;
                                _autoRepopTab.EnableRefreshOption(!radManual2.Checked);
                            }
                        }
                        else if (e.Tab.Key == "Definition2")
                        {
                            if (blnMessageShown == false)
                            {
                                if (NewPanel == false)
                                {
                                    iCareUtilities.DisplayFilteredPanels(Panel.Owner.ToString(), Panel.PanelIEN.ToString(),
                                     Panel.PanelName.ToString(), this, "REPOP");
                                }
                                blnMessageShown = true;
                            }
                            // The owner's My Patients definition counts as complete if any
                            // returned row has both PARMS and GENERATED_DESCRIPTION non-empty. The
                            // result is cached in _tableCache under its table name and read back
                            // from there.
                            if (radMyPatients2.Checked)
                            {
                                string sParms = "BQI GET USER MY PATIENTS DEF";
                                bool bMyPatDefComplete = false;
                                DataTable tmpTable = iCareDocumentManager.Current.RPMSDataTable(sParms, "tmp_UserMyPatDef");
                                _tableCache.Add(tmpTable.Copy());
                                foreach (DataRow dr in _tableCache["tmp_UserMyPatDef"].Rows)
                                {
                                    if (iCareUtilities.RowToValStr(dr, "PARMS") != "" &&
                                        iCareUtilities.RowToValStr(dr, "GENERATED_DESCRIPTION") != "")
                                    {
                                        bMyPatDefComplete = true;
                                    }
                                }
                                if (bMyPatDefComplete == false)
                                {
                                    string sMessage = "Please update the definition on your 'Define My Patients' tab in the RPMS iCare - User Preferences.\nYou have most recently checked the 'No Provider Selected' box and so use of this population\nsearch option is not possible.";
                                    // The message names the panel owner instead of the user when
                                    // the logged-in DUZ differs from the panel owner.
                                    if (Panel.Owner.ToString() != iCareDocumentManager.Current.RemoteSession.User.Duz.ToString())
                                    {
                                        sMessage = "Please update the definition on the panel owner's 'Define My Patients' tab in the RPMS iCare - User Preferences.\nThe owner has most recently checked the 'No Provider Selected' box and so use of this population\nsearch option is not possible.";
                                    }
                                    MessageBox.Show(this, 
                                        sMessage, "RPMS iCare", 
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                            // Builds a tooltip for existing panels. It normally uses the stored
                            // generated description, but for "I" or "T" panels it fetches the
                            // current description from the server, or shows {Not Available} when
                            // no row comes back.
                            if (Panel.PanelIEN != 0)
                            {
                                ttpGeneratedDesc.ToolTipTitle = "Properties";
                                string sToolTip = Panel.PanelGeneratedDesc;
                                if (Panel.Status == "I" || Panel.Status == "T")
                                {
                                    string sParms = "BQI GET PANEL DEF^" + Panel.Owner.ToString() + "^" + Panel.PanelIEN.ToString();
                                    DataTable tmpTable = iCareDocumentManager.Current.RPMSDataTable(sParms, "PanelDef").Copy();
                                    if (tmpTable.Rows.Count > 0)
                                    {
                                        sToolTip = iCareUtilities.RowToValStr(tmpTable.Rows[0], "GENERATED_DESCRIPTION");
                                    }
                                    else
                                    {
                                        sToolTip = "{Not Available}";
                                    }
                                }

                                sToolTip = sToolTip + "Created by: " + Panel.OwnerName;
                                // DateTime.MinValue stands for an unset creation date, so the
                                // Created line is left out in that case.
                                if (Panel.DTCreated != DateTime.MinValue)
                                {
                                    sToolTip = sToolTip + "\nCreated: " + Panel.DTCreated.ToString(iCareUtilities.DateTimeDispFormat());
                                }
                                ttpGeneratedDesc.SetToolTip(lblGeneratedDesc2, sToolTip);
                                lblGeneratedDesc2.Visible = true;
                            }
                        }
                        else if (e.Tab.Key == "Layouts")
                        {
                            // The Layouts control is created once; if the page already has
                            // children, it is not rebuilt.
                            if (e.Tab.TabPage.HasChildren) return;
                            GalvoZa.iCare.PanelDef.TabLayouts tabLayouts =
                                new TabLayouts(this);
                            e.Tab.TabPage.Controls.Add(tabLayouts);
                        }
                    }
                }
                finally
                {
                    dmb?.Dispose();
                    Cursor.Current = Cursors.Default;
                }
        }

        

        /// <summary>
        /// Checks the definition before leaving the Definition or Definition2 tab. A false or null
        /// result cancels the switch; a valid one applies the definition so the next tab sees it.
        /// </summary>
        private void utcPanelDef_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            try
            {
                //Before we switch tabs we must validate the data input
                if (utcPanelDef.SelectedTab != null)
                {
                    if (utcPanelDef.SelectedTab.Key.ToString() == ("Definition") ||
                        utcPanelDef.SelectedTab.Key.ToString() == ("Definition2"))
                    {
                        // validate the settings entered in the Definition tab.
                        bool? blnUD = this.ValidateDefinition2();
                        if (blnUD == false)
                        {
                            // For ad hoc or filters, an invalid definition blocks the switch
                            // without a message. In every other case the generic error is shown
                            // and the switch is cancelled.
                            if ((radAdHoc2.Checked) || chkFilters2.Checked) //Allow to exit with no values but no save.
                            {
                                e.Cancel = true;
                                return;
                            }
                            MessageBox.Show(this, "Complete or correct the required information in the highlighted field(s).\n" + "Move your cursor to the Error Icon to see the specific problem.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            e.Cancel = true;
                            return;
                        }
                        else if (blnUD == null)
                        {
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            UpdateDefinition2();
                        }
                    }
                }
            }
            finally
            {
                // Disposes any progress box left from an earlier handler and restores the cursor
                // on every path.
                dmb?.Dispose();
                Cursor.Current = Cursors.Default;
            }
        }
        private void chkIPC_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the checkbox marks the definition dirty through the shared panelIsDefDirty
            // handler.
            panelIsDefDirty(sender, e, false);
        }

        private void txtPanelDesc2_Leave(object sender, EventArgs e)
        {
            // Leaving the description box marks an error when it contains '^', because carets
            // break the server command strings.
            if (txtPanelDesc2.Text.Contains("^"))
            {
                errDPanelDef.SetError(txtPanelDesc2, "Please remove '^" +
                    "' characters from the panel description.");
            }
        }
        private void txtPanelDesc2_TextChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, false);
        }
        /// <summary>
        /// Checks the name in order: no caret, at least 3 characters, unique among the owner's
        /// panels, then sets the window title. Each failure sets an error icon and stops the
        /// remaining checks.
        /// </summary>
        private void txtPanelName2_Leave(object sender, EventArgs e)
        {
            if (txtPanelName2.Text.Contains("^"))
            {
                errDPanelDef.SetError(txtPanelName2, "Please remove '^" +
                    "' characters from the panel name.");
                return;
            }
            errDPanelDef.SetError(txtPanelName2, string.Empty);
            if (txtPanelName2.Text.Length < 3)
            {
                errDPanelDef.SetError(txtPanelName2, "Please enter a panel name of at least " +
                    "3 characters.");
                return;
            }
            else
            {
                errDPanelDef.SetError(txtPanelName2, string.Empty);
                //
                // Make sure that the panel name is unique among the panels owned by the current user.
                // A panel shared to a group or to another user does not count as a duplicate.
        
                bool blnValid = true;
                // The panel list is fetched from the server each time the box is left, so the
                // check sees current names.
                string sParms = "BQI GET PANEL LIST";
                string sCurrentUser = iCareDocumentManager.Current.RemoteSession.User.Duz;
                foreach (DataRow dr in iCareDocumentManager.Current.RPMSDataTable(sParms, "PanelList").Rows)
                {
                    // Only panels owned by both this panel's owner and the logged-in user are
                    // compared. Shared panels, or a panel being edited for another owner, never
                    // count as duplicates.
                    if (Panel.Owner.ToString() == iCareUtilities.RowToValStr(dr, "OWNER") &&
                        sCurrentUser == iCareUtilities.RowToValStr(dr, "OWNER"))
                    {
                        // A matching name counts as a duplicate only if it belongs to another
                        // panel. With OrigPanelIEN 0, panels are compared by PanelID; otherwise
                        // OrigPanelIEN is compared with PANEL_IEN. For example, with OrigPanelIEN
                        // 42, a row named the same with IEN 42 is this panel, and one with IEN 57
                        // is a duplicate.
                        if (txtPanelName2.Text == iCareUtilities.RowToValStr(dr, "PANEL_NAME") && (Panel.OrigPanelIEN == 0 && Panel.PanelID != iCareUtilities.RowToValStr(dr, "PANEL_ID") ||
                            Panel.OrigPanelIEN != 0 && Panel.OrigPanelIEN != iCareUtilities.RowToValInt(dr, "PANEL_IEN")))
                        {
                            blnValid = false;
                            break;
                        }
                    }
                }

                if (blnValid == false)
                {
                    errDPanelDef.SetError(txtPanelName2, "It appears that you already have a panel with this name." +
                        "  Please change the panel name so that it is unique.");
                    return;
                }
                else
                {
                    errDPanelDef.SetError(txtPanelName2, string.Empty);
                }

                // The title shows the panel name, with " (Shared)" added when the logged-in user
                // is not the owner. An empty name shows {Untitled Panel}.
                if (txtPanelName2.Text != "")
                {
                    this.Text = "RPMS iCare - " + txtPanelName2.Text + " - Panel Definition";
                    // Only show "shared" if the logged in user is not the owner/creator of the panel.
                    if (iCareDocumentManager.Current.RemoteSession.User.Duz != Panel.Owner.ToString())
                    {
                        this.Text = this.Text + " (Shared)";
                    }
                }
                else
                {
                    this.Text = "RPMS iCare - {Untitled Panel} - Panel Definition";
                }
            }
        }
        private void txtPanelName2_TextChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, false);
        }

        /// <summary>
        /// Opens the category picker on the current category and disposes it afterwards.
        /// </summary>
        private void ubtnEditCategories_Click(object sender, EventArgs e)
        {
            using (DCategoryPicker dcp = new DCategoryPicker(Panel.PanelCategory))
            {
                // Cancel returns without changes unless the picker's Result is -999. A Result of
                // -999 clears the category whatever the dialog returns; any other Result is stored
                // as its string.
                if (dcp.ShowDialog() == DialogResult.Cancel && dcp.Result != -999) return;
                if (dcp.Result == -999)
                {
                    Panel.PanelCategory = "";
                }
                else
                {
                    Panel.PanelCategory = dcp.Result.ToString();
                }
                // Marks the definition dirty and redraws the category list to show the new value.
                panelIsDefDirty(sender, e, false);
                RefreshPanelCategories();
            }
        }
    }
}
