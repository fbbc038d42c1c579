/*
 * Event handlers for the patient view form. They turn button clicks, grid double-clicks and tab
 * switches into server calls and dialogs. Server requests go through the document manager as
 * caret-delimited command strings, and their results come back as DataTables. The add-to-panel
 * handler changes panel membership under a lock for each panel, then rebuilds the "PatPanels"
 * table in m_dsPatientView and rebinds it to the panels grid. Tab selection shows the tab's menu
 * options before refreshing its data. A non-null Tag on the tab control, or unsaved register
 * edits, stops the user from leaving the current tab.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Media;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml.Serialization;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using RichTextBoxPrintCtrl;
using BMXNet;
using GalvoZa.iCare.Authorization;
using GalvoZa.iCare.Model;
using GalvoZa.iCare;

namespace GalvoZa.iCare
{
    public partial class DPatientView : System.Windows.Forms.Form
    {
        #region Component Events ---
        //
        // Events
        //
        private void ubtnAddToPanel_Click(object sender, System.EventArgs e)
        {
            //------------------------------------------------------------
            // Add button is being clicked.  This allows the user to add
            // the patient to panels they have rights to and remove the
            // patient from panels they no longer need the patient on.
            //
            // Inputs:
            //     sender, e
            //------------------------------------------------------------

            string tmpStr, sPanelID, sOwner, sPanelIEN, sAction, sPanelName;
            DataTable dt;
            // The dialog gets a copy of the form's PatPanels table, so the user's edits there
            // leave the form's table as it was before the dialog. That lets the two loops below
            // compare the old membership (PatPanels) with the new one (SelectedPnlsByPat).
            DPnlAddRemove dPnlAddRemove = new DPnlAddRemove(m_dsPatientView.Tables["PatPanels"].Copy());
            try
            {
                // The patient DFN as text goes at the end of every add and remove command. After
                // both loops the variable is reused to hold the refresh command.
                tmpStr = Convert.ToString(this.Patient.DFN);

                // Any result other than OK leaves without changes. The finally block still
                // disposes the dialog.
                if (dPnlAddRemove.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                // Repaints the form once the dialog has closed, before the server calls, which may
                // be slow.
                this.Update();

                Cursor.Current = Cursors.WaitCursor;

                // add to selected panels
                foreach (DataRow dr in dPnlAddRemove.SelectedPnlsByPat.Rows)
                {
                    // PANEL_ID is the key used to match a selected panel against the patient's
                    // current panels.
                    sPanelID = iCareUtilities.RowToValStr(dr, "PANEL_ID");

                    // Only panels the patient is not already on are added. Find relies on
                    // PatPanels having PANEL_ID as its primary key, which this method sets
                    // whenever it rebuilds the table.
                    if (this.m_dsPatientView.Tables["PatPanels"].Rows.Find(sPanelID) == null)
                    {
                        // Owner and panel IEN together identify the panel, both for the lock and
                        // for the command.
                        sOwner = iCareUtilities.RowToValStr(dr, "OWNER");
                        sPanelIEN = iCareUtilities.RowToValStr(dr, "PANEL_IEN");
                        sPanelName = iCareUtilities.RowToValStr(dr, "PANEL_NAME");
                        // The change goes ahead only if LockPanel returns an empty string. Any
                        // other return skips this panel without a message.
                        if (iCareDocumentManager.Current.LockPanel(sOwner, sPanelIEN) == "")
                        {
                            // A panel that is open in a view in this session is not changed from
                            // here. The user gets a message instead, while the lock is still
                            // released below.
                            if (iCareDocumentManager.Current.GetPanelViewByPanelID(sPanelID) == null)
                            {
                                // Builds "name^owner^IEN^A^DFN". For example, owner 5, panel IEN
                                // 12 and DFN 100 give "BQI MANUAL ADD/REMOVE PATIENTS^5^12^A^100",
                                // where A asks for an add.
                                sAction = "BQI MANUAL ADD/REMOVE PATIENTS";
                                sAction = sAction + "^" + sOwner;
                                sAction = sAction + "^" + sPanelIEN;
                                sAction += "^A";
                                sAction = sAction + "^" + tmpStr;

                                // The command runs for its effect. RESULT is read from the first
                                // returned row but its value is not kept, so the call needs at
                                // least one row back.
                                iCareUtilities.RowToValInt(iCareDocumentManager.Current.RPMSDataTable(sAction, "PatAdd").Rows[0], "RESULT");
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("Panel \"" + sPanelName + "\" is currently opened in this session."
                                    + "\nPlease try again after you have finished editing the panel"
                                    + "\nor add the patient from the Panel View.");
                            }
                            // Releases the lock in both branches, whether or not the panel was
                            // open, once LockPanel has succeeded.
                            iCareDocumentManager.Current.UnLockPanel(sOwner, sPanelIEN);
                        }
                    }
                }

                // remove from the panels not selected
                DataRow drFind;
                // Walks the form's PatPanels table as it stood before the dialog. Panels added by
                // the loop above are not in it, so they cannot be removed here.
                foreach (System.Data.DataRow dr in this.m_dsPatientView.Tables["PatPanels"].Rows)
                {
                    sPanelID = iCareUtilities.RowToValStr(dr, "PANEL_ID");
                    // Looks up each current panel by PANEL_ID in the dialog's selection. A panel
                    // the user unselected is not found and is removed.
                    drFind = dPnlAddRemove.SelectedPnlsByPat.Rows.Find(sPanelID);

                    // Same lock, open-panel check and unlock sequence as the add loop. Only the
                    // command letter and table name differ.
                    if (drFind == null)
                    {
                        sOwner = iCareUtilities.RowToValStr(dr, "OWNER");
                        sPanelIEN = iCareUtilities.RowToValStr(dr, "PANEL_IEN");
                        sPanelName = iCareUtilities.RowToValStr(dr, "PANEL_NAME");
                        if (iCareDocumentManager.Current.LockPanel(sOwner, sPanelIEN) == "")
                        {
                            if (iCareDocumentManager.Current.GetPanelViewByPanelID(sPanelID) == null)
                            {
                                sAction = "BQI MANUAL ADD/REMOVE PATIENTS";
                                sAction = sAction + "^" + sOwner;
                                sAction = sAction + "^" + sPanelIEN;
                                // R asks the server to remove the patient from the panel. The rest
                                // of the command has the same layout as the add.
                                sAction += "^R";
                                sAction = sAction + "^" + tmpStr;

                                // As with the add, RESULT from the first row is read and then
                                // dropped.
                                iCareUtilities.RowToValInt(iCareDocumentManager.Current.RPMSDataTable(sAction, "PatDel").Rows[0], "RESULT");
                            }
                            else // error message for panels open in iCare
                            {
                                System.Windows.Forms.MessageBox.Show("Panel \"" + sPanelName + "\" is currently opened in this session."
                                    + "\nPlease try again after you have finished editing the panel"
                                    + "\nor remove the patient from the Panel View.");
                            }
                            // Unlocks after a successful lock, whether or not the removal command
                            // was sent.
                            iCareDocumentManager.Current.UnLockPanel(sOwner, sPanelIEN);
                        }
                    }
                }

                // get updated datatable for grid display
                tmpStr = "BQI GET PANELS BY PATIENT^" + tmpStr + "^" + iCareDocumentManager.Current.RemoteSession.User.Duz;
                // Fetches the patient's panel list again, so the grid shows what the server now
                // holds rather than what the dialog asked for.
                dt = this.DocManager.RPMSDataTable(tmpStr, "PatPanels");

                // remove old table
                if (this.m_dsPatientView.Tables.IndexOf("PatPanels") != -1)
                {
                    // The old table is dropped first so that a single table named PatPanels stays
                    // in the dataset.
                    this.m_dsPatientView.Tables.Remove("PatPanels");
                }

                // add column for sorting and display
                dt.Columns.Add("SHARE_ACCESS");
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row's value comes from SharedAccess, called with that row's owner and
                    // panel IEN.
                    dr["SHARE_ACCESS"] = iCareUtilities.SharedAccess(iCareUtilities.RowToValStr(dr, "OWNER"), iCareUtilities.RowToValStr(dr, "PANEL_IEN"));
                }

                // add pk and add to ds
                DataColumn aKeyColumn = dt.Columns["PANEL_ID"];
                DataColumn[] PrimaryKeyColumns = new DataColumn[1];
                PrimaryKeyColumns[0] = aKeyColumn;
                dt.PrimaryKey = PrimaryKeyColumns;
                // A copy of the table is added. DataTable.Copy carries the schema, primary key
                // included.
                this.m_dsPatientView.Tables.Add(dt.Copy());

                // bind datatable to grid
                ((UltraGridBase)this.ugdPanels).DataSource = this.m_dsPatientView.Tables["PatPanels"].DefaultView;
                iCareUtilities.SetUGDisplayFormats(this.ugdPanels);

                // Repaints the form before asking the main window to refresh.
                this.Update();

                // Asks the main window to refresh so its panel views match the new membership.
                // Only the first two flags are true.
                iCareDocumentManager.DiCareMain.RefreshView(true, true, false, false, false, false, false, false);
            }
            finally
            {
                // Disposes the dialog on every path, including the early return on cancel and any
                // exception from the server calls.
                dPnlAddRemove?.Dispose();
            }
        }

        private void ubtnCancel_Click(object sender, System.EventArgs e)
        {
            //-------------------------------------------------------------
            // Cancel button is being clicked.  This allows the user to
            // exit this form.
            //
            // Inputs:
            //     sender, e
            //-------------------------------------------------------------

            this.Close();
        }

        private void ubtnCommunity_Click(object sender, System.EventArgs e)
        {
            //-----------------------------------------------------------
            // Community Alert button is being clicked.  This allows
            // the user to view a form listing all of the communicable
            // disease alerts that this patient has triggered.  These
            // are not selectable options here, but rather a summary
            // of current alerts for later reporting purposes.
            //
            // Inputs:
            //     sender, e
            //-----------------------------------------------------------

            string tmpStr;
            string formTitle = this.lblPatientName.Text + " (" + this.lblHRNData.Text.Replace("\n", ",") + ")";
            // The server command passes only the patient DFN and returns the alert rows shown in
            // the grid.
            tmpStr = "BQI GET COMM ALERTS BY PATIENT^" + Convert.ToString(this.Patient.DFN);
            DataTable formDataTable = DocManager.RPMSDataTable(tmpStr, "PatCommunityAlerts");
            // The definition table tells DGridView which data columns to show. Each row pairs a
            // header (DISPLAY_COLUMN) with a column name in the data table (CODE), and the rows
            // are added in display order.
            DataTable formDefTable = new DataTable();
            formDefTable.Columns.Add("DISPLAY_COLUMN");
            formDefTable.Columns.Add("CODE");
            formDefTable.AcceptChanges();

            // First column: the alert type, read from ALERT_TYPE.
            DataRow tmpRow = formDefTable.NewRow();
            tmpRow["DISPLAY_COLUMN"] = "Type";
            tmpRow["CODE"] = "ALERT_TYPE";
            formDefTable.AcceptChanges();
            formDefTable.Rows.Add(tmpRow);

            tmpRow = formDefTable.NewRow();
            tmpRow["DISPLAY_COLUMN"] = "Diagnosis";
            tmpRow["CODE"] = "DX_CAT";
            formDefTable.AcceptChanges();
            formDefTable.Rows.Add(tmpRow);

            tmpRow = formDefTable.NewRow();
            // The header text names a 30-day window. The dialog title below uses the same span.
            tmpRow["DISPLAY_COLUMN"] = "Number of Cases in the Past 30 Days";
            tmpRow["CODE"] = "NUM_CASES";
            formDefTable.AcceptChanges();
            formDefTable.Rows.Add(tmpRow);

            tmpRow = formDefTable.NewRow();
            // The 24-hour count comes from TWEN_CASES.
            tmpRow["DISPLAY_COLUMN"] = "Number of Cases in the Past 24 Hours";
            tmpRow["CODE"] = "TWEN_CASES";
            formDefTable.AcceptChanges();
            formDefTable.Rows.Add(tmpRow);

            tmpRow = formDefTable.NewRow();
            // The last column, VISITDATE, shows the most recent occurrence.
            tmpRow["DISPLAY_COLUMN"] = "Most Recent Occurrence";
            tmpRow["CODE"] = "VISITDATE";
            formDefTable.AcceptChanges();
            formDefTable.Rows.Add(tmpRow);

            // The using block disposes the grid dialog once ShowDialog returns.
            using (DGridView dgrid = new DGridView())
            {
                // The range runs from 29 days before now through today, which is 30 calendar days
                // counting today. Both ends use the shared date display format.
                dgrid.Text = "Community Alerts for " + lblCommunityData.Text + " from " + System.DateTime.Now.AddDays(-29).ToString(iCareUtilities.DateDispFormat()) + " to " + System.DateTime.Now.ToString(iCareUtilities.DateDispFormat());
                dgrid.PreventHeader = false;
                dgrid.RemoveUnderlines = false;
                // The print and Excel title match the window title.
                dgrid.PrintExcelTitle = dgrid.Text;
                dgrid.FormDataTable = formDataTable;
                dgrid.FormDefTable = formDefTable;
                // InitializeForm is called after both tables and the display flags are set, then
                // the dialog opens modally.
                dgrid.InitializeForm();
                dgrid.ShowDialog();
            }
        }

        private void ubtnDXTags_Click(object sender, System.EventArgs e)
        {
            //--------------------------------------------
            // Display diagnostic tags for this patient.
            //--------------------------------------------
            if (((UltraTab)this.utcPatientView.Tabs["Diagnostic Tags"]).Visible)
            {
                // The button only switches to the tab when the tab is visible. Otherwise the click
                // does nothing.
                this.utcPatientView.Tabs["Diagnostic Tags"].Selected = true;
            }
        }

        private void ubtnEditFamHX_Click(object sender, System.EventArgs e)
        {
            //-------------------------------------------
            // Allow the user to edit family history.
            //-------------------------------------------

            if (((UltraTab)this.utcPatientView.Tabs["Family History"]).Visible)
            {
                // Selecting the tab raises SelectedTabChanged, which refreshes the family history
                // data.
                this.utcPatientView.Tabs["Family History"].Selected = true;
                return;
            }
        }


        private void ubtnHouseHold_Click(object sender, System.EventArgs e)
        {
            //-------------------------------------------
            // Show the patient properties form.
            //-------------------------------------------

            try
            {
                // The properties dialog is keyed by the patient DFN as text.
                DPatientProperties dpproperties = new DPatientProperties(Convert.ToString(this.Patient.DFN));
                dpproperties.ShowDialog(this);
            }
            finally
            {
                // The main window is updated on every exit path, including when the dialog throws.
                iCareDocumentManager.DiCareMain.Update();
            }
        }

        private void ubtnProviderEdit_Click(object sender, System.EventArgs e)
        {
            //-------------------------------------------
            // Allow the user to edit designated providers.
            //-------------------------------------------

            if (!AuthService.CurrentUserHasDSPMEditorKey)
            {
                // Without the key the user sees this message and no lock is taken.
                DialogResult resultMB = System.Windows.Forms.MessageBox.Show(
                                        "This option requires the DSPM Editor (BQIZDSPM) security key.", 
                                        "Insufficient Access Rights",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1);
                // Returns before the lock, so the finally block below is never entered on this
                // path.
                return;
            }

            // Locks the patient's designated-provider record. The form opens only if the lock is
            // granted. Nothing is shown here when it is refused.
            bool okToEdit = iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK RECORD BY TYPE", this.Patient.DFN.ToString(), "Designated Provider", string.Empty);
            try
            {
                // When the lock is refused the method ends quietly, and the finally block skips
                // the unlock.
                if (okToEdit)
                {
                    // The generic edit form is driven entirely by the command strings assigned
                    // below.
                    DGenEditForm frm = new DGenEditForm();
                    frm.Text = "Edit Providers - " + this.Patient.PatientName;
                    if (!string.IsNullOrEmpty(this.Patient.HRN))
                    {
                        frm.Text += " (" + this.Patient.HRN + ")";
                    }
                    // The edit mode is set to MultipleRecordEditOnly before the command strings
                    // are assigned.
                    frm.GenEditControl.FormEditMode = DGenEdit.FormEditModes.MultipleRecordEditOnly;
                    frm.GenEditControl.ExternalRPCText.FormType = "Designated Provider";
                    // The field definitions come from the server for the "Designated Provider"
                    // form type.
                    frm.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Designated Provider^O";
                    // Loads the patient's current providers. The command is "BQI PATIENT
                    // PROVIDERS^DFN^1".
                    frm.GenEditControl.ExternalRPCText.LoadDatatoEditCall = "BQI PATIENT PROVIDERS^" + this.Patient.DFN.ToString() + "^1";
                    // The save command carries the placeholders {BQIPROV} and {BQIPROLE}, which
                    // share names with the form's fields (BQIPROLE is looked up as a control
                    // below).
                    frm.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE DESIGNATED PROVIDER^" + this.Patient.DFN.ToString() + "^{BQIPROV}^{BQIPROLE}";
                    // Delete reuses the update command with @ in the provider position and the
                    // role still supplied.
                    frm.GenEditControl.ExternalRPCText.DeleteDataCall = "BQI UPDATE DESIGNATED PROVIDER^" + this.Patient.DFN.ToString() + "^@^{BQIPROLE}";
                    
                    // All settings, including the null data table, are in place before
                    // InitializeForm is called.
                    frm.GenEditControl.FormDataTable = null;
                    frm.GenEditControl.InitializeForm();
                    // Toolbar clicks in the edit control are handled by
                    // DGenEdit_UltraToolbarMain_ToolClick on this form.
                    frm.GenEditControl.UltraToolbarMain.ToolClick += DGenEdit_UltraToolbarMain_ToolClick;
                    frm.Size = new Size(600, 600);
                    
                    ((TextBox)frm.GenEditControl.TableLayoutPanel.Controls["BQIPROLE"]).BorderStyle = BorderStyle.None;
                    // Relabels the pending list and merges repeated cell values in its grid.
                    frm.GenEditControl.PendingGroupBox.Text = "Specialty Provider List";
                    frm.GenEditControl.PendingDataGrid.DisplayLayout.Override.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
                    // The label text becomes "name (HRN1,HRN2)", with newlines in the HRN label
                    // replaced by commas.
                    string fName = lblPatientName.Text + " (" + lblHRNData.Text.Replace("\n", ",") + ")";

                    // Sets up the grid toolbar with the session title built above. All four flags
                    // are false.
                    InitUltraGridToolbar(frm.GenEditControl.UltraGridToolBar, "Provider Data Editing Session: " + fName, false, false, false, false);
                    // Fixes the splitter so the first panel keeps its size when the form is
                    // resized.
                    frm.GenEditControl.SplitContainer.IsSplitterFixed = true;
                    frm.GenEditControl.SplitContainer.FixedPanel = FixedPanel.Panel1;
                    // Each of these four controls is hidden only if GetControl finds it, so forms
                    // without them still open.
                    if (frm.GenEditControl.GetControl("BQIUPDT") != null) { frm.GenEditControl.GetControl("BQIUPDT").Visible = false; }
                    if (frm.GenEditControl.GetControl("lblBQIUPDT") != null) { frm.GenEditControl.GetControl("lblBQIUPDT").Visible = false; }
                    if (frm.GenEditControl.GetControl("BQIUPDUS") != null) { frm.GenEditControl.GetControl("BQIUPDUS").Visible = false; }
                    if (frm.GenEditControl.GetControl("lblBQIUPDUS") != null) { frm.GenEditControl.GetControl("lblBQIUPDUS").Visible = false; }

                    // Any result other than Cancel is treated as a possible change and triggers
                    // the refreshes.
                    if (frm.ShowDialog(this) != DialogResult.Cancel)
                    {
                        // Marks the providers grid with the tag "Refresh" before the cover sheet
                        // refresh runs.
                        this.ugdProviders.Tag = "Refresh";
                        this.RefreshCoverSheet();
                        // Demographics are refreshed as well as the cover sheet after an edit.
                        RefreshDemographics();
                    }

                }
            }
            finally
            {
                // Releases the lock only when it was obtained, on every exit, including exceptions
                // from the edit form.
                if (okToEdit) { iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK RECORD BY TYPE", this.Patient.DFN.ToString(), "Designated Provider", string.Empty); }
            }

        }

        private void ugdDiagnosisCategories_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            //--------------------------------------------------
            // Diagnosis Categories grid row is double clicked.
            // Check which cell is double clicked and perform
            // the appropriate action.
            //
            // Inputs:
            //     sender, e
            //--------------------------------------------------

            UIElement aUIE = ((UltraGridBase)sender).DisplayLayout.UIElement;
            // Turns the screen cursor position into grid client coordinates, so the UI element
            // under the mouse can be found.
            Point aPoint = ((Control)sender).PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y));
            // ElementFromPoint returns null when no grid element is under the point, which ends
            // the handler.
            UIElement anElement = aUIE.ElementFromPoint(aPoint);

            if (!(anElement is null))
            {
                // GetContext searches the element and its parents for a column. It is null when
                // the click was outside any column, for example on a row selector.
                UltraGridColumn grdClicked = (UltraGridColumn)anElement.GetContext(typeof(UltraGridColumn), true);

                if (!(grdClicked is null))
                {
                    // FACTOR opens tag definition details only when the cell font is explicitly
                    // underlined (True). Default or False does nothing.
                    if (grdClicked.Key == "FACTOR")
                    {
                        if (e.Row.Cells["FACTOR"].Appearance.FontData.Underline != DefaultableBoolean.True)
                        {
                            return;
                        }

                        this.ViewSelectedTagDefinitionDetail((UltraGrid)sender);
                        return;
                    }

                    if (grdClicked.Key == "VISIT_DATETIME")
                    {
                        // For VISIT_DATETIME the test is reversed: any underline value except
                        // False, including Default, opens the diagnosis category details.
                        if (e.Row.Cells["VISIT_DATETIME"].Appearance.FontData.Underline != DefaultableBoolean.False)
                        {
                            // The sender grid is passed along so the detail view reads its
                            // selected row.
                            this.ViewSelectedDiagnosisCategoriesDetail((UltraGrid)sender);
                            return;
                        }
                    }
                }
            }
        }

        private void ugdFamilyHistoryTab_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
        }

        private void ugdLastMeasurements_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            //--------------------------------------------
            // User is wanting to view the measurement visit.
            //--------------------------------------------

            this.ViewSelectedLastMeasurementsVisit();
        }

        private void ugdLastRoutineEvents_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            //--------------------------------------------
            // User is wanting to view the routine event form.
            //--------------------------------------------

            this.ViewSelectedLastRoutineEventsVisit();
        }

        private void ugdPCC_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            //-----------------------------------------------
            // Double click event for the PCC grid.  This event determines where
            // the user clicked and then performs the appropriate next action.
            //
            // Inputs:
            //     sender, e
            //-----------------------------------------------

            Cursor.Current = Cursors.WaitCursor;

            // Exists checks for the column first, since the indexer below needs the key to be
            // present.
            if (e.Row.Cells.Exists("EVENT_VISIT_DATETIME"))
            {
                // Only an explicitly underlined visit date opens the PCC visit. Default does not.
                if (e.Row.Cells["EVENT_VISIT_DATETIME"].Appearance.FontData.Underline == DefaultableBoolean.True)
                {
                    this.ViewSelectedPCCVisit();
                }
            }
        }

        private void ugdProblemList_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
        }

        private void ugdProviders_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            //----------------------------------------------
            // User is wanting to view the visit data form.
            //----------------------------------------------

            this.ViewSelectedProviderVisit();
        }

        private void ugdRecentVisits_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            //----------------------------------------------
            // User is wanting to view the visit data form.
            //----------------------------------------------

            this.ViewSelectedVisit();
        }

        private void ugdSnapDiagTags_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            //--------------------------------------------
            // Diagnosis Tags grid row is double clicked.
            // Check which cell is double clicked and perform
            // the appropriate action.
            //
            // Inputs:
            //     sender, e
            //--------------------------------------------

            this.ViewSelectedSnapDiagTagDetail();
        }

        private void utcPatientView_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            //------------------------------------------------
            // Use must have switched tabs (by clicking or by
            // using the tab keys).  Determine the which of 
            // grids that requires initialization and perform
            // the appropriate action.
            //
            // Inputs:
            //     sender, e
            //------------------------------------------------

            try
            {
                // The wait cursor is shown while the chosen tab loads.
                Cursor.Current = Cursors.WaitCursor;

                // Each case first sets the 18 menu option flags for that tab, then refreshes the
                // tab. A tab key that matches no case changes neither.
                switch (this.utcPatientView.SelectedTab.Key.ToString())
                {
                    case "Cover Sheet":
                        // Cover Sheet and Patient Snapshot turn every tab-related menu option off.
                        this.UpdateTabRelatedMenuOptions(false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false);
                        this.RefreshCoverSheet();
                        break;

                    case "Patient Snapshot":
                        this.UpdateTabRelatedMenuOptions(false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false);
                        this.RefreshSnapshot();
                        break;

                    case "Alerts":
                        // Alerts is the only tab here with the third flag on.
                        this.UpdateTabRelatedMenuOptions(true, true, true, true, true, false, false, false, false, false, true, false, false, false, false, false, false, false);
                        this.RefreshFlags();
                        break;

                    case "Reminders":
                        this.UpdateTabRelatedMenuOptions(true, true, false, true, true, false, true, false, false, false, true, false, true, false, false, false, false, false);
                        this.RefreshReminders();
                        break;

                    case "Patient GPRA":
                        this.UpdateTabRelatedMenuOptions(true, true, false, true, true, false, false, false, false, false, true, false, true, false, false, false, false, true);
                        this.RefreshGPRA();
                        break;

                    case "Problems":
                        this.UpdateTabRelatedMenuOptions(true, true, false, true, true, false, false, false, false, false, true, false, false, true, false, false, false, false);
                        this.RefreshProblems();
                        break;

                    case "Referrals":
                        this.UpdateTabRelatedMenuOptions(true, true, false, true, true, false, false, false, false, false, true, false, false, false, false, false, false, false);
                        this.RefreshReferrals();
                        break;

                    case "Consults":
                        this.UpdateTabRelatedMenuOptions(true, true, false, true, true, false, false, false, false, false, true, false, false, false, false, false, false, false);
                        this.RefreshConsults();
                        break;

                    case "Orders":
                        this.UpdateTabRelatedMenuOptions(true, true, false, true, true, false, false, false, false, false, true, false, false, false, false, false, false, false);
                        this.RefreshOrders();
                        break;

                    case "PCC":
                        this.UpdateTabRelatedMenuOptions(true, true, false, true, true, false, false, false, false, true, true, false, false, false, false, false, false, false);
                        this.RefreshPCCView();
                        break;

                    case "Diagnostic Tags":
                        this.UpdateTabRelatedMenuOptions(true, true, false, true, true, false, false, true, false, false, true, false, true, false, false, false, false, false);
                        this.RefreshDxTags();
                        break;

                    case "Summ/Supp":
                        // Summ/Supp keeps only the first option among the first five, plus the
                        // sixth and the eleventh.
                        this.UpdateTabRelatedMenuOptions(true, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, false, false);
                        this.RefreshSummSupp();
                        break;

                    case "Registers":
                        // Registers enables only the ninth option.
                        this.UpdateTabRelatedMenuOptions(false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false);
                        this.RefreshRegisters();
                        break;

                    case "Treatment Prompts":
                        this.UpdateTabRelatedMenuOptions(true, true, false, true, true, false, false, false, false, false, true, true, true, false, false, false, false, false);
                        this.RefreshTxPrompts();
                        break;

                    case "Family History":
                        this.UpdateTabRelatedMenuOptions(true, true, false, true, true, false, false, false, false, false, true, false, false, false, false, false, false, false);
                        this.RefreshFamilyHistoryTab();
                        break;

                    case "Documents":
                        this.UpdateTabRelatedMenuOptions(true, true, false, true, true, false, false, false, false, false, true, false, false, false, true, false, false, false);
                        this.RefreshDocumentTab();
                        break;

                    case "Behavioral Health":
                        this.UpdateTabRelatedMenuOptions(true, true, false, true, true, false, false, false, false, false, true, false, false, false, false, false, false, false);
                        this.RefreshBehHealth();
                        break;

                    case "CMET":
                        // CMET turns on the seventeenth option. Its data loads only for the Queued
                        // Events sub-tab.
                        this.UpdateTabRelatedMenuOptions(true, true, false, true, true, false, false, false, false, false, true, false, false, false, false, false, true, false);

                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            this.Update();

                            // Other CMET sub-tabs load nothing here.
                            if (this.utcEventTracking.SelectedTab.Key.ToString() == "Queued Events")
                            {
                                // A null Tag means the queued events grid has never been loaded,
                                // so the refresh runs only once. Later visits reuse the loaded
                                // rows.
                                if (this.ugdQueuedEvents.Tag == null)
                                {
                                    this.RefreshQueuedEvents();
                                }

                                // Row counts in the status bar are updated on every visit, loaded
                                // or not.
                                iCareUtilities.UpdateStatusBarRowCounts(this.ugdQueuedEvents, this.ustsQueuedEvents);
                            }
                        }
                        finally
                        {
                            this.dmb?.Dispose();
                            // The default cursor is restored after CMET loading.
                            Cursor.Current = Cursors.Default;
                        }
                        break;
                }
            }
            finally
            {
                // dmb is disposed, if set, however the switch ends.
                this.dmb?.Dispose();
            }
        }

        private void utcPatientView_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            //-------------------------------------------------------------------
            // Tab is changing.
            //
            // Inputs:
            //     sender, e
            //-------------------------------------------------------------------

            if (this.utcPatientView.Tag != null)
            {
                // Any non-null Tag on the tab control blocks every tab change.
                e.Cancel = true;
                return;
            }

            if (!(this.utcPatientView.SelectedTab is null))
            {
                // The unsaved-data check applies only when leaving the Registers tab while its
                // Main sub-tab is showing.
                if (this.utcPatientView.SelectedTab.Key == "Registers")
                {
                    if (((UltraTab)this.utcRegisters.SelectedTab).Key == "Main")
                    {
                        // With no register selected (-1) there is nothing to check or unlock.
                        if (this.cboRegisters.SelectedIndex != -1)
                        {
                            // The check is skipped while the register's read-only text view is
                            // visible.
                            if (this.rtbpRegMain.Visible == false)
                            {
                                if (this.pnlRegDataFill.Enabled == true) // only check if registers are set to updateable
                                {
                                    // EndEdit commits any edit still pending in the binding
                                    // source, so UnSavedDataExists can see it.
                                    this.bsRegData.EndEdit();
                                    if (this.UnSavedDataExists() != false)
                                    {
                                        // Cancelling keeps the user on Registers. The lock is kept
                                        // because the unsaved edits remain.
                                        e.Cancel = true;
                                    }
                                    else
                                    {
                                        // The selected combo item is a row view whose REGISTER
                                        // column names the register being unlocked.
                                        DataRowView rv = (DataRowView)this.cboRegisters.SelectedItem;

                                        if (!(rv is null))
                                        {
                                            string tmpVFileName = rv["REGISTER"].ToString();
                                            // The record IEN comes from the first RegisterData
                                            // row, so that table must hold at least one row. An
                                            // empty value becomes "0".
                                            string tmpIEN = iCareUtilities.RowToValStr(this.m_dsPatientView.Tables["RegisterData"].Rows[0], "BKMIENS");
                                            if (tmpIEN.Length == 0) { tmpIEN = "0"; }

                                            // With no unsaved data, the register lock is released
                                            // as the user leaves the tab.
                                            iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK PATIENT BY REGISTER", this.Patient.DFN.ToString(), tmpVFileName, tmpIEN);
                                        }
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
