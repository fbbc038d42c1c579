/*
 * Handles the patient-list tab of the panel view. It pastes copied patients into the panel, loads
 * the list from the server on a background worker, and applies the saved patient-list layout to
 * the grid. It also fills the header labels, repopulates the panel, and clears the other tabs'
 * grids. All of these work on the shared Panel.PatientList table, whose HIDE_MANUAL column marks
 * manually removed rows with "R" and active ones with "A". Any change to the list sets
 * Panel.IsPatListDirty and calls ResetNonPatientListTabs so the other tabs reload later. The dmb
 * field holds the one "please wait" box, and each method disposes it in its finally block.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using GalvoZa.BMXNet;
using GalvoZa.BMXNet.Ado;
using GalvoZa.iCare.Layout;

namespace GalvoZa.iCare
{
    public partial class DPanelView : Form
    {
        /// <summary>
        /// Pastes DFNs copied to the clipboard under the "PatientDFNList" format, then fetches
        /// their full rows from the server and merges them into Panel.PatientList. Patients the
        /// user removed earlier come back to life, new ones are imported, and ones already visible
        /// are skipped. The pasted rows end up selected in the grid.
        /// </summary>
        private void PastePatientsFromClipboard()
        {
            // Starts empty so that a missing or wrong clipboard format reaches the "nothing to
            // paste" message below instead of failing.
            ArrayList objDFNList = new ArrayList();

            try
            {
                IDataObject objIData = Clipboard.GetDataObject();

                // The second argument (false) turns off data conversion, so only data stored in
                // exactly this format is accepted.
                if (objIData.GetDataPresent("PatientDFNList", false))
                {
                    objDFNList = (ArrayList)objIData.GetData("PatientDFNList", false);
                }

                if (objDFNList.Count == 0)
                {
                    MessageBox.Show(this, @"There were not any patients found to paste, please copy patients using ""Copy Patient(s)"" or ""Cut Patient(s)"" first.", "RPMS iCare - Unable to find patients to paste", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                var blnDuplicateFound = false;

                // First pass, before any server call: it restores rows hidden with "R" and looks
                // for patients already visible. For example, pasting [10, 20] where 10 is visible
                // breaks out at 10 and shows the OK/Cancel prompt below.
                for (var j = 0; j < objDFNList.Count; j++)
                {
                    var objDRow = Panel.PatientList.Rows.Find(objDFNList[j]);

                    if (objDRow != null)
                    {
                        // "R" means the row is still in the table but hidden by manual removal.
                        // Pasting sets it back to "A" in place instead of adding a second row with
                        // the same key.
                        if (iCareUtilities.RowToValStr(objDRow, "HIDE_MANUAL") == "R")
                        {
                            if (Panel.PatientList.Columns.IndexOf("MFLG") != -1)
                            {
                                objDRow["MFLG"] = "A";
                            }

                            if (Panel.PatientList.Columns.IndexOf("PADD") != -1)
                            {
                                objDRow["PADD"] = iCareUtilities.GetServerDateTime();
                            }

                            objDRow["HIDE_MANUAL"] = "A";
                            // Marks the patient list as changed, so the panel counts as modified.
                            // ResetNonPatientListTabs then clears the other tabs, which were built
                            // from the old list.
                            Panel.IsPatListDirty = true;
                            ResetNonPatientListTabs();
                        }
                        else
                        {
                            // The loop stops at the first visible duplicate. Any "R" rows after it
                            // are restored in the second pass instead.
                            blnDuplicateFound = true;
                            break;
                        }
                    }
                }

                if (blnDuplicateFound)
                {
                    // With a single pasted patient there is nothing else to paste, so the method
                    // just stops.
                    if (objDFNList.Count == 1)
                    {
                        MessageBox.Show(@"The patient that is being pasted already exists in this panel.  To avoid duplicate patients in the panel, this patient will not be pasted.", "Duplicate patient", MessageBoxButtons.OK);
                        return;
                    }
                    // Cancel leaves alone any rows restored in the first pass. OK continues, and
                    // the second pass skips the duplicates because their rows already exist and
                    // are not "R".
                    if (MessageBox.Show(@"One or more of the patients being pasted already exist in this panel.  If you choose to continue those patients will be skipped to avoid duplicate patients within the panel. 

Would you like to continue pasting the other patients?", "Duplicate patients", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // The wait box appears only for more than five patients. Smaller pastes finish
                // without it.
                if (objDFNList.Count > 5)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    dmb = new DMsgBox("Pasting " + objDFNList.Count + @" patients...

Please wait...");
                    dmb.Show();
                    dmb.Refresh();
                    dmb.Update();
                    Update();
                }

                var strDFNList = string.Empty;

                // Joins the DFNs with the control-character separator, with none before the first.
                // For example, [10, 20, 30] becomes "10", sep, "20", sep, "30".
                for (var x = 0; x < objDFNList.Count; x++)
                {
                    if (strDFNList == string.Empty)
                    {
                        strDFNList = objDFNList[x].ToString();
                    }
                    else
                    {
                        strDFNList += "\u001C" + objDFNList[x];
                    }
                }

                // The query text is fields joined by "^": the RPC name, then the panel owner, then
                // the panel IEN, then the joined DFN list.
                var strQuery = @"BQI GET PATIENT LIST BY DFN^" + Panel.Owner + @"^" + Panel.PanelIEN;
                strQuery = strQuery + "^" + strDFNList;
                // Duplicates are sent too. Their returned rows are dropped in the loop below,
                // because a visible row already exists for them.
                var objDT = DocManager.RPMSDataTable(strQuery, "Patient");

                foreach (DataRow row in objDT.Rows)
                {
                    var objDRow = Panel.PatientList.Rows.Find(iCareUtilities.RowToValStr(row, "DFN"));

                    // No row has this DFN yet, so the server row is stamped as active and copied
                    // into PatientList with ImportRow. The MFLG and PADD stamps happen only when
                    // PatientList has those columns.
                    if (objDRow == null)
                    {
                        if (Panel.PatientList.Columns.IndexOf("MFLG") != -1)
                        {
                            row["MFLG"] = "A";
                        }

                        if (Panel.PatientList.Columns.IndexOf("PADD") != -1)
                        {
                            row["PADD"] = iCareUtilities.GetServerDateTime();
                        }

                        row["HIDE_MANUAL"] = "A";
                        Panel.PatientList.ImportRow(row);
                        Panel.IsPatListDirty = true;
                        ResetNonPatientListTabs();
                        continue;
                    }
                    // The row exists but is hidden. This restores it the same way the first pass
                    // does, for rows the first pass did not reach after its break.
                    if (iCareUtilities.RowToValStr(objDRow, "HIDE_MANUAL") == "R")
                    {
                        // BeginEdit and EndEdit bundle the field changes into a single row edit.
                        objDRow.BeginEdit();

                        if (Panel.PatientList.Columns.IndexOf("MFLG") != -1)
                        {
                            objDRow["MFLG"] = "A";
                        }

                        if (Panel.PatientList.Columns.IndexOf("PADD") != -1)
                        {
                            objDRow["PADD"] = iCareUtilities.GetServerDateTime();
                        }

                        objDRow["HIDE_MANUAL"] = "A";
                        objDRow.EndEdit();
                        Panel.IsPatListDirty = true;
                        ResetNonPatientListTabs();
                    }
                }

                // Layout is suspended so that selecting many rows does not redraw the grid after
                // each one.
                ugdPatients.SuspendLayout();

                // Select the newly added items in the grid
                foreach (UltraGridRow objRow in ugdPatients.Rows)
                {
                    // Matches each grid row against the pasted DFNs by string. The first match
                    // selects the row and ends the inner search.
                    for (var x = 0; x < objDFNList.Count; x++)
                    {
                        if (objDFNList[x].ToString() == iCareUtilities.UGCToStr(objRow, "DFN"))
                        {
                            objRow.Selected = true;

                            // Only the row whose DFN is last in the pasted list becomes the active
                            // row and the selection pivot. Shift-selection then extends from it.
                            if (x == objDFNList.Count - 1)
                            {
                                objRow.Activated = true;
                                ((ISelectionManager)ugdPatients).SetPivotItem(objRow, false);
                            }

                            break;
                        }
                    }
                }

                // Re-applies the current sort, so the imported rows take their sorted places.
                ugdPatients.Rows.Band.SortedColumns.RefreshSort(false);
                ugdPatients.ResumeLayout();

                // Disposed here so the box closes before the counts update. The finally block
                // below repeats the disposal for the early-return and exception paths.
                dmb?.Dispose();
                Cursor.Current = Cursors.Default;
                iCareUtilities.UpdateStatusBarRowCounts(ugdPatients, ustsPanelView);
                lblTotalPatients.Text = "Total Patients = " + ugdPatients.Rows.Count.ToString(iCareUtilities.IntegerDispFormat());
                // Panel.TotalPatients stores the grid's row count, which RefreshViewDisplay later
                // shows in the total label.
                Panel.TotalPatients = ugdPatients.Rows.Count;
            }
            finally
            {
                dmb?.Dispose();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Starts an asynchronous load of the panel's patient list into Panel.PatientList through
        /// the bw1 worker. It loads when blnForceReload is true or when no list has been loaded
        /// yet. AsyncPatientListProcessComplete receives the result once the worker finishes.
        /// </summary>
        private void RefreshPatientList(bool blnForceReload)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The wait box is shown before the early-return check, so it flashes briefly even
                // when nothing is reloaded. The finally block disposes it.
                dmb = new DMsgBox("Opening Patient List" + @"

Please wait...");
                dmb.Show();
                dmb.Refresh();
                dmb.Update();
                Update();

                // Without a forced reload, an existing list is kept as is.
                if (!blnForceReload && Panel.PatientList != null)
                {
                    return;
                }

                // If a load is already running, no second one starts and the call quietly does
                // nothing.
                if (!bw1.IsBusy)
                {
                    SetControlStatusDuringLoad(true, "Patient List");
                    // A null session means no connection was made. That sends control to the else
                    // branch, which restores the controls.
                    var objRS = iCareDocumentManager.Current.AttemptNewConnection(false, this);

                    if (objRS != null)
                    {
                        var objBWArgs = new ProgressiveLoadBWStartArgs();
                        objBWArgs.RemoteSession = objRS;
                        objBWArgs.RPCFilters = "";
                        // Same RPC as the paste path but without a DFN list, so the whole list for
                        // owner and panel IEN is requested.
                        objBWArgs.RPCCallText = "BQI GET PATIENT LIST BY DFN^" + Panel.Owner;
                        objBWArgs.RPCCallText = objBWArgs.RPCCallText + "^" + Panel.PanelIEN;
                        // The worker fills the existing table object, so the grid can stay bound
                        // to it.
                        objBWArgs.TargetDataTable = Panel.PatientList;
                        objBWArgs.ProcessingCompleteDelegate = AsyncPatientListProcessComplete;
                        bw1.RunWorkerAsync(objBWArgs);
                    }
                    else
                    {
                        // With no connection, the progress bar is reset and the Cancel panel shows
                        // "Restart". The tabs that SetControlStatusDuringLoad disabled are enabled
                        // again.
                        uprgPanelView.Value = 0;
                        ustsPanelView.Panels["Cancel"].Text = "Restart";

                        foreach (UltraTab objUTab in utcPanelView.Tabs)
                        {
                            objUTab.Enabled = true;
                        }

                        UpdateWindowTitle();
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
        /// Same load as RefreshPatientList, but without the wait box and without restoring the
        /// controls when no connection is made.
        /// </summary>
        private void RefreshPatientListNoUpdate(bool blnForceReload)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (!blnForceReload && Panel.PatientList != null)
                {
                    return;
                }

                if (!bw1.IsBusy)
                {
                    SetControlStatusDuringLoad(true, "Patient List");
                    var objRS = iCareDocumentManager.Current.AttemptNewConnection(false, this);

                    if (objRS != null)
                    {
                        var objBWArgs = new ProgressiveLoadBWStartArgs();
                        objBWArgs.RemoteSession = objRS;
                        objBWArgs.RPCFilters = "";
                        objBWArgs.RPCCallText = "BQI GET PATIENT LIST BY DFN^" + Panel.Owner;
                        objBWArgs.RPCCallText = objBWArgs.RPCCallText + "^" + Panel.PanelIEN;
                        objBWArgs.TargetDataTable = Panel.PatientList;
                        objBWArgs.ProcessingCompleteDelegate = AsyncPatientListProcessComplete;
                        bw1.RunWorkerAsync(objBWArgs);
                    }
                }
            }
            finally
            {
                // The finally still disposes whatever box dmb points to at that moment, even
                // though this method never creates one.
                dmb?.Dispose();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Applies the first patient-list layout in Panel.Layouts to ugdPatients. It hides every
        /// column, shows the indicator columns first, then shows the listed columns in the saved
        /// order. Finally it rebuilds the sort from the layout.
        /// </summary>
        private void RefreshViewColLayout()
        {
            try
            {
                // With no patient list loaded there are no grid columns to arrange yet.
                if (Panel.PatientList == null)
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // These stay empty if the panel has no patient-list layout. In that case every
                // column except the indicators stays hidden and no sort is applied.
                string[] aryColOrder = { };
                string[] aryOrderCol = { };
                string[] arySortDir = { };

                var blnDirty = false;

                foreach (var objLayout in Panel.Layouts)
                {
                    var objView = (PnlLayout)objLayout;

                    // set col order and sorting based on the patient layout
                    if (objView.LayoutType == ViewLayoutType.PatientList)
                    {
                        // The three layout strings hold parallel lists joined by character 29.
                        // Position n of SortOrder goes with position n of SortDir.
                        aryColOrder = objView.ColumnOrder.Split(new char[] { Convert.ToChar(29) });
                        aryOrderCol = objView.SortOrder.Split(new char[] { Convert.ToChar(29) });
                        arySortDir = objView.SortDir.Split(new char[] { Convert.ToChar(29) });
                        // The dirty flag is saved now and written back at the end. Whatever
                        // changes to IsLayoutDirty happen while the grid is rearranged below are
                        // therefore undone.
                        blnDirty = objView.IsLayoutDirty;

                        if (objView.IsLayoutDirty)
                        {
                            ustsPanelView.Panels["Layout"].Text = @"Current Layout: Customized (edited)";
                        }
                        else if (objView.TemplateName.Length > 0)
                        {
                            ustsPanelView.Panels["Layout"].Text = @"Current Layout: " + objView.TemplateName;
                        }
                        else
                        {
                            ustsPanelView.Panels["Layout"].Text = @"Current Layout: Customized";
                        }

                        break;
                    }
                }

                foreach (UltraGridColumn objCol in ugdPatients.Rows.Band.Columns)
                {
                    // Every column starts hidden. Only the ones in the layout's column list are
                    // shown again below.
                    objCol.Hidden = true;
                }

                var intVisibleIndex = 0;

                if (ShowFlagIndicator())
                {
                    ugdPatients.Rows.Band.Columns["FLAG_INDICATOR"].Hidden = false;
                    // The indicator columns take the first visible positions and are fixed, so
                    // they stay put during horizontal scrolling. The flag column is unfixed when
                    // it is not shown.
                    ugdPatients.Rows.Band.Columns["FLAG_INDICATOR"].Header.VisiblePosition = intVisibleIndex++;
                    ugdPatients.Rows.Band.Columns["FLAG_INDICATOR"].Header.Fixed = true;
                }
                else
                {
                    ugdPatients.Rows.Band.Columns["FLAG_INDICATOR"].Header.Fixed = false;
                }

                if (ugdPatients.Rows.Band.Columns.Exists("TICKLER_INDICATOR"))
                {
                    ugdPatients.Rows.Band.Columns["TICKLER_INDICATOR"].Hidden = false;
                    ugdPatients.Rows.Band.Columns["TICKLER_INDICATOR"].Header.VisiblePosition = intVisibleIndex++;
                    ugdPatients.Rows.Band.Columns["TICKLER_INDICATOR"].Header.Fixed = true;
                }

                foreach (var item in aryColOrder)
                {
                    if (item.Length > 0)
                    {
                        // A layout code missing from the data table is reported to the user rather
                        // than shown, and it does not take a position.
                        if (Panel.PatientList.Columns.IndexOf(item) != -1)
                        {
                            var objCol = ugdPatients.Rows.Band.Columns[item];
                            objCol.Hidden = false;
                            var dispName = iCareUtilities.PtCodetoDisplayName(item);
                            var dispSize = iCareUtilities.PtCodetoColSize(item);

                            // The display name from PtCodetoDisplayName replaces the caption only
                            // when the header has no image. Image headers keep their caption.
                            if (dispName.Length > 0 && objCol.Header.Appearance.Image == null)
                            {
                                objCol.Header.Caption = dispName;
                            }

                            if (dispSize > 0)
                            {
                                objCol.Width = dispSize;
                            }

                            if (objCol.DataType == typeof(DateTime))
                            {
                                // The date-time display format is applied only when the column's
                                // width is exactly 125 at this point.
                                if (objCol.Width == 125)
                                {
                                    objCol.Format = iCareUtilities.DateTimeDispFormat();
                                }
                            }

                            // These three columns are auto-sized to the visible rows but never end
                            // up narrower than half their configured size. For example, a
                            // configured 200 shrunk to 80 becomes 100.
                            if (item == "PN" || item == "DPCP" || item == "LVDN")
                            {
                                objCol.PerformAutoResize(PerformAutoSizeType.VisibleRows, false);

                                if (dispSize > 0 && objCol.Width < dispSize / 2)
                                {
                                    objCol.Width = dispSize / 2;
                                }
                            }

                            // Positions count up after the indicator columns. With both indicators
                            // shown, the first layout column gets position 2.
                            objCol.Header.VisiblePosition = intVisibleIndex++;
                        }
                        else
                        {
                            var DispM = iCareUtilities.PtCodetoDisplayName(item);
                            MessageBox.Show(this, "The column, " + DispM + ", could not be found in the dataset.", "Missing Column", MessageBoxButtons.OK);
                        }
                    }
                }

                UpdateColOrder(ugdPatients);
                // Any existing sort is cleared before the layout's sort list is applied.
                ugdPatients.Rows.Band.ResetSortedColumns();
                var intCount = 0;

                foreach (var sColName in aryOrderCol)
                {
                    if (sColName.Length > 0 && ugdPatients.Rows.Band.Columns.Exists(sColName))
                    {
                        var blnSortAsc = false;

                        // The second argument of SortedColumns.Add is the descending flag. So any
                        // direction other than "A" sorts descending, whatever the variable's name
                        // says.
                        if (arySortDir[intCount] != "A")
                        {
                            blnSortAsc = true;
                        }

                        ugdPatients.Rows.Band.SortedColumns.Add(sColName, blnSortAsc);
                        // intCount goes up only for columns that exist, so it indexes arySortDir
                        // in step with the sort entries that were added.
                        intCount++;
                    }
                }

                UpdateSortOrder(ugdPatients);

                foreach (var objLayout in Panel.Layouts)
                {
                    var objView = (PnlLayout)objLayout;

                    if (objView.LayoutType == ViewLayoutType.PatientList)
                    {
                        // Writes back the flag saved before the rearranging and refreshes the
                        // status-bar layout text to match it.
                        objView.IsLayoutDirty = blnDirty;

                        if (objView.IsLayoutDirty)
                        {
                            ustsPanelView.Panels["Layout"].Text = @"Current Layout: Customized (edited)";
                        }
                        else if (objView.TemplateName.Length > 0)
                        {
                            ustsPanelView.Panels["Layout"].Text = @"Current Layout: " + objView.TemplateName;
                        }
                        else
                        {
                            ustsPanelView.Panels["Layout"].Text = @"Current Layout: Customized";
                        }

                        break;
                    }
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the panel header labels, tooltip and total count from Panel's stored properties.
        /// It makes no server call.
        /// </summary>
        private void RefreshViewDisplay()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                UpdateWindowTitle();
                // "&" is doubled because WinForms labels treat a single "&" as a mnemonic prefix
                // and would not show it.
                var patientListDisplay = Panel.PanelName.Replace("&", "&&");
                lblPanelTitle.Text = patientListDisplay;

                // The owner's name is added only when the logged-on user's DUZ differs from the
                // panel owner.
                if (DocManager.RemoteSession.User.Duz != Panel.Owner.ToString())
                {
                    lblPanelTitle.Text += " (Owner:  " + Panel.OwnerName + ")";
                }

                var strDesc = Panel.PanelDesc.Replace("&", "&&");
                lblPanelDesc.Text = strDesc;
                var objDTLast = Panel.DTLastPopulated;
                var strDate = "{Not Available}";

                // DateTime.MinValue means no populate date is known, so "{Not Available}" stays.
                if (objDTLast != DateTime.MinValue)
                {
                    strDate = objDTLast.ToString(iCareUtilities.DateTimeDispFormat());
                }

                lblLastUpdated.Text = @"Patient List Last Updated: " + strDate;
                object objUser = Panel.LastPopulatedBy;

                if (objUser != null && objUser.ToString() != string.Empty)
                {
                    lblLastUpdatedBy.Text = @"by " + objUser;
                }
                else
                {
                    lblLastUpdatedBy.Text = @"by {Unknown}";
                }

                ttpDefinition.ToolTipTitle = @"Properties";
                var strProps = Panel.PanelGeneratedDesc;
                strProps = strProps + @"Created by: " + Panel.OwnerName;

                if (Panel.DTCreated != DateTime.MinValue)
                {
                    strProps = strProps + @"
Created: " + Panel.DTCreated.ToString(iCareUtilities.DateTimeDispFormat());
                }

                ttpDefinition.SetToolTip(lblGeneratedDesc, strProps);
                // This shows the stored Panel.TotalPatients, not a fresh count of grid rows.
                lblTotalPatients.Text = @"Total Patients = " + Panel.TotalPatients.ToString(iCareUtilities.IntegerDispFormat());
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Repopulates the panel after up to three prompts: save pending changes, confirm the
        /// repopulation, and keep or drop manual edits. Non-manual panels are repopulated
        /// asynchronously and the view closes. Manual panels are repopulated here and the view
        /// refreshes.
        /// </summary>
        private void RepopulateOpenPanel()
        {
            try
            {
                var blnDirty = false;
                var strLayoutName = string.Empty;
                var blnTemplate = false;

                // Builds a list of edited layouts for the save prompt, one per line with commas
                // between them. For example, a layout "Vitals" yields "<layout title> (Vitals)",
                // and one with no template yields "<layout title> (Customized)".
                foreach (var t in Panel.Layouts)
                {
                    var objLayout = (PnlLayout)t;

                    if (objLayout.IsLayoutDirty)
                    {
                        blnDirty = true;
                        var strName = GalvoZa.iCare.Layout.ViewLayoutTypeExtensions.Title(objLayout.LayoutType, "Unknown");

                        if (objLayout.TemplateName.Length > 0)
                        {
                            blnTemplate = true;
                            strName = strName + " (" + objLayout.TemplateName + ")";
                        }
                        else
                        {
                            strName += " (Customized)";
                        }

                        if (strLayoutName.Length > 0)
                        {
                            strLayoutName += ",";
                        }

                        strLayoutName = strLayoutName + @"
" + strName;
                    }
                }

                if (Panel.IsPatListDirty || blnDirty)
                {
                    var strMsg = "Panel view has been changed.";

                    if (blnDirty)
                    {
                        strMsg = strMsg + @"
The following layout(s) were edited:
" + strLayoutName;
                    }

                    if (blnTemplate)
                    {
                        strMsg += @"
Layouts originally using a template (or System Default)
will be converted to Customized on save.";
                    }

                    strMsg += @"

Do you want to save changes?";

                    // Any answer other than Yes, including No, ends the method without
                    // repopulating.
                    if (MessageBox.Show(this, strMsg, "Panel Save?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    {
                        return;
                    }
                    Cursor.Current = Cursors.WaitCursor;
                    Panel.Save(true, false, false);
                    // The main window's view is refreshed so it reflects the saved panel.
                    iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    Cursor.Current = Cursors.Default;
                }

                if (MessageBox.Show(this, @"The patient list for this panel may be updated during repopulation and cannot be undone.
Do you want to continue?", "Repopulate Panel", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }

                // This is set before the manual-changes prompt, so cancelling that prompt leaves
                // NeedsPopulate true.
                Panel.NeedsPopulate = true;
                var blnKeepManual = false;

                // Only panels with manually added or removed patients get this prompt. Yes keeps
                // those edits during Populate, and Cancel aborts.
                if (ManualPatientsExist())
                {
                    var dlgResult = MessageBox.Show(this, @"This panel has been edited manually (patients added or removed).  Do you want to keep your manual changes while repopulating?
Answer 'Yes' if you want to keep the manually added or removed patients.
Answer 'No' if you want the patient list repopulated.", "Maintain Manual Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                    if (dlgResult == DialogResult.Yes)
                    {
                        blnKeepManual = true;
                    }

                    if (dlgResult == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                Update();
                Cursor.Current = Cursors.WaitCursor;
                Update();

                // Only panels whose source type is "M" are repopulated in place. The others are
                // queued, and this form closes after the request is sent.
                if (Panel.SourceType != "M")
                {
                    AsyncRepopOnExit = true;
                    AsyncRepopKeepManual = blnKeepManual;
                }

                // The "REPOP" mode lets the user review the panel's filters before Populate runs.
                iCareUtilities.DisplayFilteredPanels(Panel.Owner.ToString(), Panel.PanelIEN.ToString(), Panel.PanelName, this, "REPOP");

                if (AsyncRepopOnExit)
                {
                    dmb = new DMsgBox("Submitting request to repopulate" + @"

Please wait...");
                }
                else
                {
                    dmb = new DMsgBox("Repopulating panel." + @"

Please wait...");
                }

                dmb.Show();
                dmb.Refresh();
                dmb.Update();
                Update();
                // The third argument chooses between sending a repopulate request and repopulating
                // right away, matching the wait-box text above.
                Panel.Populate(blnKeepManual, true, AsyncRepopOnExit);

                if (AsyncRepopOnExit)
                {
                    iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    Close();
                    return;
                }

                RefreshLastPopulated();
                // BeginInvoke queues the main view refresh instead of running it inside this call.
                iCareDocumentManager.DiCareMain.BeginInvoke(new delRefreshView(iCareDocumentManager.DiCareMain.RefreshView), true, false, false, false, false, false, false, false);
                // Hides manually removed rows again after the repopulate, matching the "R"
                // convention used when pasting.
                Panel.PatientList.DefaultView.RowFilter = "NOT (HIDE_MANUAL = 'R')";
                Update();
                dmb?.Dispose();
                RefreshView();
            }
            finally
            {
                dmb?.Dispose();
                Update();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Callback for a finished report request. A request that was not cancelled closes the
        /// report cancel form on the UI thread.
        /// </summary>
        private void ReportFuture_Returned(object sender, DataTableFutureEventArgs e)
        {
            if (!e.Future.WasCancelled)
            {
                // Re-posts the same call to the UI thread, because the form may only be closed
                // there.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => ReportFuture_Returned(sender, e)));
                }
                else if (ReportGenCancelForm != null && !ReportGenCancelForm.IsDisposed)
                {
                    ReportGenCancelForm.Close();
                }
            }
        }

        /// <summary>
        /// Empties every non-patient-list tab grid after the patient list changes, so each tab
        /// reloads instead of showing data for the old list. Each grid is cast to the DataView or
        /// DataTable type it is bound to, and clearing a DataView empties its underlying table.
        /// </summary>
        private void ResetNonPatientListTabs()
        {
            if (ugdAlerts.DataSource != null)
            {
                ((DataView)ugdAlerts.DataSource).Table.Clear();
            }

            // Tag is cleared for most grids. The three event grids below get "Refresh" in their
            // Tag instead.
            ugdAlerts.Tag = null;

            if (ugdGPRA.DataSource != null)
            {
                ((DataTable)ugdGPRA.DataSource).Clear();
            }

            ugdGPRA.Tag = null;

            if (ugdDefinitionDetails.DataSource != null)
            {
                ((DataView)ugdDefinitionDetails.DataSource).Table.Clear();
            }

            ugdDefinitionDetails.Tag = null;

            if (ugdGPRAAgg.DataSource != null)
            {
                ((DataTable)ugdGPRAAgg.DataSource).Clear();
            }

            ugdGPRAAgg.Tag = null;

            if (ugdReminders.DataSource != null)
            {
                ((DataView)ugdReminders.DataSource).Table.Clear();
            }

            ugdReminders.Tag = null;

            if (ugdRemindersAgg.DataSource != null)
            {
                ((DataTable)ugdRemindersAgg.DataSource).Clear();
            }

            ugdRemindersAgg.Tag = null;

            if (ugdMyMeasures.DataSource != null)
            {
                ((DataTable)ugdMyMeasures.DataSource).Clear();
            }

            ugdMyMeasures.Tag = null;

            if (ugdRegisterMain.DataSource != null)
            {
                ((DataTable)ugdRegisterMain.DataSource).Clear();
            }

            ugdRegisterMain.Tag = null;

            if (ugdRegisterReminders.DataSource != null)
            {
                ((DataView)ugdRegisterReminders.DataSource).Table.Clear();
            }

            ugdRegisterReminders.Tag = null;

            if (ugdDiagnosticTags.DataSource != null)
            {
                ((DataTable)ugdDiagnosticTags.DataSource).Clear();
            }

            ugdDiagnosticTags.Tag = null;

            if (ugdQueuedEvents.DataSource != null)
            {
                ((DataTable)ugdQueuedEvents.DataSource).Clear();
            }

            // The queued, tracked and planned event grids are tagged "Refresh" rather than null,
            // unlike the other grids here.
            ugdQueuedEvents.Tag = "Refresh";

            if (ugdTrackedEvents.DataSource != null)
            {
                ((DataTable)ugdTrackedEvents.DataSource).Clear();
            }

            ugdTrackedEvents.Tag = "Refresh";

            if (ugdPlannedEvents.DataSource != null)
            {
                ((DataTable)ugdPlannedEvents.DataSource).Clear();
            }

            ugdPlannedEvents.Tag = "Refresh";

            if (ugdConsults.DataSource != null)
            {
                ((DataView)ugdConsults.DataSource).Table.Clear();
            }

            ugdConsults.Tag = null;

            if (ugdReferrals.DataSource != null)
            {
                ((DataView)ugdReferrals.DataSource).Table.Clear();
            }

            ugdReferrals.Tag = null;

            if (ugdOrders.DataSource != null)
            {
                ((DataView)ugdOrders.DataSource).Table.Clear();
            }

            ugdOrders.Tag = null;
        }

        /// <summary>
        /// Puts the status bar back to idle by clearing the status text and hiding the progress
        /// bar, the progress panel and the cancel panel.
        /// </summary>
        private void ResetPanelViewStatusBar()
        {
            ustsPanelView.Panels["Status"].Text = "";
            uprgPanelView.Visible = false;
            ustsPanelView.Panels["Progress"].Visible = false;
            ustsPanelView.Panels["Cancel"].Visible = false;
        }
    }
}
