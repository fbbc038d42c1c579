/*
 * Drives the register tabs and the grids of the patient view form. Switching register tabs shows
 * the toolbar tools for the chosen tab and reloads its data. Leaving the Main tab can be refused
 * while edits are unsaved; otherwise the patient's register lock is released first. Grid layout
 * handlers attach lookup value lists, pass each grid and its status bar panel to shared helpers,
 * and set row sizing. Row handlers style cells as links or warnings, color performance results and
 * autosize columns. Mouse handlers over the allergy grid build a fresh tooltip on each element
 * entered and dispose it on leave.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;

namespace GalvoZa.iCare
{
    public partial class DPatientView : Form
    {
        /// <summary>
        /// Runs after the register tab has changed. The Main and Reminders cases each set every
        /// listed toolbar tool's Enabled and Visible to the same value, then reload that tab's
        /// data. Any other tab key matches no case, so the toolbar keeps its previous state and
        /// nothing is reloaded.
        /// </summary>
        private void utcRegisters_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            switch (utcRegisters.SelectedTab.Key.ToString())
            {
                case "Main":
                    // Main shows only the RegMain tool group and turns off the glossary, reset,
                    // refresh and grid print, export and copy tools.
                    utbmPatientMain.Tools["RegMain"].SharedProps.Enabled = true;
                    utbmPatientMain.Tools["RegMain"].SharedProps.Visible = true;
                    utbmPatientMain.Tools["RegReminders"].SharedProps.Enabled = false;
                    utbmPatientMain.Tools["RegReminders"].SharedProps.Visible = false;
                    utbmPatientMain.Tools["Glossary"].SharedProps.Enabled = false;
                    utbmPatientMain.Tools["Glossary"].SharedProps.Visible = false;
                    utbmPatientMain.Tools["Reset View"].SharedProps.Enabled = false;
                    utbmPatientMain.Tools["Reset View"].SharedProps.Visible = false;
                    utbmPatientMain.Tools["Refresh Tab"].SharedProps.Enabled = false;
                    utbmPatientMain.Tools["Refresh Tab"].SharedProps.Visible = false;
                    utbmPatientMain.Tools["GridPrint"].SharedProps.Enabled = false;
                    utbmPatientMain.Tools["GridExcelExport"].SharedProps.Enabled = false;
                    utbmPatientMain.Tools["GridCopy"].SharedProps.Enabled = false;
                    utbmPatientMain.Tools["GridPrint"].SharedProps.Visible = false;
                    utbmPatientMain.Tools["GridExcelExport"].SharedProps.Visible = false;
                    utbmPatientMain.Tools["GridCopy"].SharedProps.Visible = false;
                    // Reloading runs after the toolbar is set, so the tools already match the tab
                    // while the refresh runs.
                    RefreshRegisterMain();
                    break;
                // Reminders is the reverse of Main: RegMain is hidden and all the reminder and
                // grid tools are turned on.
                case "Reminders":
                    utbmPatientMain.Tools["RegMain"].SharedProps.Enabled = false;
                    utbmPatientMain.Tools["RegMain"].SharedProps.Visible = false;
                    utbmPatientMain.Tools["RegReminders"].SharedProps.Enabled = true;
                    utbmPatientMain.Tools["RegReminders"].SharedProps.Visible = true;
                    utbmPatientMain.Tools["Reset View"].SharedProps.Enabled = true;
                    utbmPatientMain.Tools["Reset View"].SharedProps.Visible = true;
                    utbmPatientMain.Tools["Refresh Tab"].SharedProps.Enabled = true;
                    utbmPatientMain.Tools["Refresh Tab"].SharedProps.Visible = true;
                    utbmPatientMain.Tools["Glossary"].SharedProps.Enabled = true;
                    utbmPatientMain.Tools["Glossary"].SharedProps.Visible = true;
                    utbmPatientMain.Tools["GridPrint"].SharedProps.Enabled = true;
                    utbmPatientMain.Tools["GridExcelExport"].SharedProps.Enabled = true;
                    utbmPatientMain.Tools["GridCopy"].SharedProps.Enabled = true;
                    utbmPatientMain.Tools["GridPrint"].SharedProps.Visible = true;
                    utbmPatientMain.Tools["GridExcelExport"].SharedProps.Visible = true;
                    utbmPatientMain.Tools["GridCopy"].SharedProps.Visible = true;
                    RefreshRegReminders();
                    break;
            }
        }

        /// <summary>
        /// Runs before the tab changes and can veto it through e.Cancel. While the tab control is
        /// disabled every change is refused.
        /// </summary>
        private void utcRegisters_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            if (!this.utcRegisters.Enabled)
            {
                e.Cancel = true;
                return;
            }

            // The save check and unlock run only when leaving the Main tab while rtbpRegMain is
            // not visible; in any other case the change goes ahead untouched.
            if (this.utcRegisters.SelectedTab != null && this.utcRegisters.SelectedTab.Key.ToString() == "Main")
                if (!this.rtbpRegMain.Visible)
                {
                    // Pending edits in the binding source are committed first, so the unsaved-data
                    // check sees the values just typed.
                    bsRegData.EndEdit();
                    bool? unsavedDataExists = UnSavedDataExists();
                    // A null result is treated like true: when the check cannot give an answer,
                    // the user stays on the tab.
                    if (unsavedDataExists == true || unsavedDataExists == null)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // No unlock is attempted when no register is selected in the combo box.
                    DataRowView drvRegister = (DataRowView)cboRegisters.SelectedItem;
                    if (drvRegister != null)
                    {
                        string strRegister = drvRegister["REGISTER"].ToString();
                        // The IEN comes from the first RegisterData row. An empty value is sent as
                        // "0", so the unlock call always gets a non-empty IEN.
                        string strIEN = iCareUtilities.RowToValStr(m_dsPatientView.Tables["RegisterData"].Rows[0], "BKMIENS");
                        if (strIEN.Length == 0) strIEN = "0";
                        iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK PATIENT BY REGISTER", Patient.DFN.ToString(), strRegister, strIEN);
                    }
                }
        }
        /// <summary>
        /// Hands the alerts grid and its status bar panel to the shared helpers, with 1 as the
        /// merge-format argument.
        /// </summary>
        private void ugdAlerts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdAlerts, ustsFlags);
            iCareUtilities.SetUGMergeColFormat(ugdAlerts, 1);
        }

        private void ugdAlerts_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only on a row's first initialization, every visible column is autoresized to fit the
            // visible rows. Hidden columns keep their width.
            if (!e.ReInitialize)
                foreach (UltraGridCell ugcCell in e.Row.Cells)
                    if (!ugcCell.Column.Hidden)
                        ugcCell.Column.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
        }

        private void ugdBarriers_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Each of the four blocks attaches a named value list to its column only when the column
        /// exists and has no list yet. A list is built just once per layout and reused when it
        /// already exists, so global table lookups are not repeated.
        /// </summary>
        private void ugdDiagnosisCategories_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (e.Layout.Bands[0].Columns.Exists("STATUS") && e.Layout.Bands[0].Columns["STATUS"].ValueList == null)
            {
                ValueList vlstTagStatuses;
                if (e.Layout.ValueLists.Exists("STATUS"))
                    vlstTagStatuses = e.Layout.ValueLists["STATUS"];
                else
                {
                    vlstTagStatuses = e.Layout.ValueLists.Add("STATUS");
                    // Maps each tag status CODE to its Column1 text, so the grid shows a name
                    // instead of the stored code.
                    foreach (DataRow drTagStatuses in iCareUtilities.RPMSGetGlobalTable("TagStatuses").Rows)
                        vlstTagStatuses.ValueListItems.Add(iCareUtilities.RowToValStr(drTagStatuses, "CODE"), iCareUtilities.RowToValStr(drTagStatuses, "Column1"));
                }
                e.Layout.Bands[0].Columns["STATUS"].ValueList = vlstTagStatuses;
            }

            if (e.Layout.Bands[0].Columns.Exists("DIAG_CAT_IEN") && e.Layout.Bands[0].Columns["DIAG_CAT_IEN"].ValueList == null)
            {
                ValueList vlstDxCats;
                if (e.Layout.ValueLists.Exists("DIAG_CAT_IEN"))
                    vlstDxCats = e.Layout.ValueLists["DIAG_CAT_IEN"];
                else
                {
                    vlstDxCats = e.Layout.ValueLists.Add("DIAG_CAT_IEN");
                    // Diagnosis categories are keyed by IEN and display Column1.
                    foreach (DataRow drDxCats in iCareUtilities.RPMSGetGlobalTable("DxCats").Rows)
                        vlstDxCats.ValueListItems.Add(iCareUtilities.RowToValStr(drDxCats, "IEN"), iCareUtilities.RowToValStr(drDxCats, "Column1"));
                }
                e.Layout.Bands[0].Columns["DIAG_CAT_IEN"].ValueList = vlstDxCats;
            }

            if (e.Layout.Bands[0].Columns.Exists("TAG_STATUS") && e.Layout.Bands[0].Columns["TAG_STATUS"].ValueList == null)
            {
                ValueList vlstDiagnosisCategories;
                if (e.Layout.ValueLists.Exists("TAG_STATUS"))
                    vlstDiagnosisCategories = e.Layout.ValueLists["TAG_STATUS"];
                else
                {
                    vlstDiagnosisCategories = e.Layout.ValueLists.Add("TAG_STATUS");
                    // TAG_STATUS holds the cross product of categories and statuses. It reads the
                    // DIAG_CAT_IEN and STATUS lists, so it depends on those being added earlier in
                    // this method.
                    foreach (ValueListItem vliDiagnosisCategories in e.Layout.ValueLists["DIAG_CAT_IEN"].ValueListItems)
                    {
                        string strKey = vliDiagnosisCategories.DataValue.ToString();
                        foreach (ValueListItem vliTagStatuses in e.Layout.ValueLists["STATUS"].ValueListItems)
                        {
                            string strTagStatusIEN = vliTagStatuses.DataValue.ToString();
                            string strTagStatusName = vliTagStatuses.DisplayText.ToString();
                            // The key joins the category value and the status value with an
                            // underscore. For example, category 12 with status code 3 gives key
                            // "12_3", showing the status name. With 4 categories and 5 statuses
                            // the list holds 20 items.
                            vlstDiagnosisCategories.ValueListItems.Add(strKey + "_" + strTagStatusIEN, strTagStatusName);
                        }
                    }
                }
                e.Layout.Bands[0].Columns["TAG_STATUS"].ValueList = vlstDiagnosisCategories;
            }

            if (e.Layout.Bands[0].Columns.Exists("COMMENT") && e.Layout.Bands[0].Columns["COMMENT"].ValueList == null)
            {
                ValueList vlstTagComments;
                if (e.Layout.ValueLists.Exists("COMMENT"))
                    vlstTagComments = e.Layout.ValueLists["COMMENT"];
                else
                {
                    vlstTagComments = e.Layout.ValueLists.Add("COMMENT");
                    // Tag comments are keyed by IEN and display Column1.
                    foreach (DataRow drTagComments in iCareUtilities.RPMSGetGlobalTable("TagComments").Rows)
                        vlstTagComments.ValueListItems.Add(iCareUtilities.RowToValStr(drTagComments, "IEN"), iCareUtilities.RowToValStr(drTagComments, "Column1"));
                }
                e.Layout.Bands[0].Columns["COMMENT"].ValueList = vlstTagComments;
            }
            
            // Note that the counts and merge format here are applied to ugdDxTagFactors with its
            // status bar panel, not to the grid whose layout event is running.
            iCareUtilities.UpdateStatusBarRowCounts(ugdDxTagFactors, ustsDxTagFactors);
            iCareUtilities.SetUGMergeColFormat(ugdDxTagFactors, 1);
        }

        private void ugdDxTagFactors_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs only on a row's first initialization; reinitialized rows keep the styling they
            // already have.
            if (!e.ReInitialize)
            {
                string strFactor = iCareUtilities.UGCToStr(e.Row, "FACTOR");
                // Factors with one of these prefixes get an underline and a hand cursor so they
                // look clickable. "SURV" has no trailing space, so any factor text that begins
                // with SURV matches.
                if (strFactor != string.Empty)
                    if (strFactor.StartsWith("BAT ") || strFactor.StartsWith("BGP ") || strFactor.StartsWith("BKM ") || strFactor.StartsWith("BKMV ") || strFactor.StartsWith("BQI ") || strFactor.StartsWith("DM ") || strFactor.StartsWith("SURV"))
                    {
                        e.Row.Cells["FACTOR"].Appearance.FontData.Underline = DefaultableBoolean.True;
                        e.Row.Cells["FACTOR"].Appearance.Cursor = System.Windows.Forms.Cursors.Hand;
                    }

                // Both branches set the visit cell explicitly, so an empty visit date always shows
                // as plain text with the default cursor.
                if (iCareUtilities.UGCToStr(e.Row, "VISIT_DATETIME") != string.Empty)
                {
                    e.Row.Cells["VISIT_DATETIME"].Appearance.FontData.Underline = DefaultableBoolean.True;
                    e.Row.Cells["VISIT_DATETIME"].Appearance.Cursor = System.Windows.Forms.Cursors.Hand;
                }
                else
                {
                    e.Row.Cells["VISIT_DATETIME"].Appearance.FontData.Underline = DefaultableBoolean.False;
                    e.Row.Cells["VISIT_DATETIME"].Appearance.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        private void ugdOrders_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        private void ugdPatAllergies_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        private void ugdPatAllergies_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // Header caption areas get the stored allergy header message, or an empty tip if none
            // is set. Cells and merged cells get a message built from the cell under the mouse.
            // Any other element gets no tooltip.
            if (!(e.Element is CellUIElement) && !(e.Element is MergedCellUIElement))
            {
                if (e.Element is CaptionAreaUIElement)
                {
                    if (strAllergyHeaderToolTipMsg.Length == 0)
                        strToolTipMsg = string.Empty;
                    else
                        strToolTipMsg = strAllergyHeaderToolTipMsg;
                    ttpCoverSheet = new ToolTip();
                    ttpCoverSheet.ToolTipTitle = strToolTipTitle;
                    ttpCoverSheet.SetToolTip((UltraGrid)sender, strToolTipMsg);
                    // The tip stays up for 32 seconds (32000 ms) and appears or reappears after
                    // 100 ms.
                    ttpCoverSheet.AutoPopDelay = 32000;
                    ttpCoverSheet.InitialDelay = 100;
                    ttpCoverSheet.ReshowDelay = 100;
                }
            }
            else
            {
                // Retrieve context of elements
                UltraGridCell ugcTest = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                if (ugcTest != null)
                {
                    // CreateToolTipMsg receives the grid's name and the cell, and the tooltip then
                    // shows strToolTipMsg.
                    CreateToolTipMsg(((UltraGrid)sender).Name, ugcTest);
                    ttpCoverSheet = new ToolTip();
                    ttpCoverSheet.ToolTipTitle = strToolTipTitle;
                    ttpCoverSheet.SetToolTip(((UltraGrid)sender), strToolTipMsg);
                    ttpCoverSheet.AutoPopDelay = 32000;
                    ttpCoverSheet.InitialDelay = 100;
                    ttpCoverSheet.ReshowDelay = 100;
                }
            }
        }

        /// <summary>
        /// Clears and disposes the current tooltip and sets the field to null, so the next element
        /// entered starts with a fresh instance.
        /// </summary>
        private void ugdPatAllergies_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if (ttpCoverSheet != null)
            {
                ttpCoverSheet.SetToolTip(this, string.Empty);
                ttpCoverSheet.Dispose();
                ttpCoverSheet = null;
            }
        }

        private void ugdPatientGPRA_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the shared status bar count helper runs for the GPRA grid.
            iCareUtilities.UpdateStatusBarRowCounts(ugdPatientGPRA, ustsPatientGPRA);
        }

        private void ugdPatientGPRA_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (!e.ReInitialize)
            {
                // The global table is copied, so setting a primary key for Rows.Find changes only
                // the local copy.
                DataTable gpraDataTable = iCareUtilities.RPMSGetGlobalTable("GPRAColumnNames").Copy();
                gpraDataTable.PrimaryKey = new DataColumn[] { gpraDataTable.Columns["CODE"] };                

                foreach (UltraGridCell ugc in e.Row.Cells)
                {
                    // The lookup uses the row's CODE cell, so every cell in the row matches the
                    // same indicator. Only PERFORMANCE indicators are colored.
                    DataRow drGpraIndicators = gpraDataTable.Rows.Find(iCareUtilities.UGCToStr(e.Row, "CODE"));
                    if (drGpraIndicators != null && iCareUtilities.RowToValStr(drGpraIndicators, "TYPE").ToUpper() == "PERFORMANCE")
                    {
                        // A PER_DIRECT of "R" reverses the meaning. Normally "Y"/"YES" is green
                        // and "N"/"NO" is bold italic red. With "R", a "N" cell turns green and a
                        // "Y" cell turns red. Other text is left unstyled.
                        if (ugc.Text == "Y" || ugc.Text == "YES")
                        {
                            if (iCareUtilities.RowToValStr(drGpraIndicators, "PER_DIRECT") != "R")
                                ugc.Appearance.ForeColor = Color.Green;
                            else
                            {
                                ugc.Appearance.FontData.Bold = DefaultableBoolean.True;
                                ugc.Appearance.FontData.Italic = DefaultableBoolean.True;
                                ugc.Appearance.ForeColor = Color.Red;
                            }
                        }
                        else if (ugc.Text == "N" || ugc.Text == "NO")
                        {
                            if (iCareUtilities.RowToValStr(drGpraIndicators, "PER_DIRECT") != "R")
                            {
                                ugc.Appearance.FontData.Bold = DefaultableBoolean.True;
                                ugc.Appearance.FontData.Italic = DefaultableBoolean.True;
                                ugc.Appearance.ForeColor = Color.Red;
                            }
                            else
                                ugc.Appearance.ForeColor = Color.Green;
                        }
                    }
                }
                // IndexOf returns -1 when the row has no such column, so only the category,
                // clinical group and indicator columns that are present get resized.
                if (e.Row.Cells.IndexOf("CATEGORY") != -1)
                    e.Row.Cells["CATEGORY"].Column.PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
                if (e.Row.Cells.IndexOf("CLIN_GROUP") != -1)
                    e.Row.Cells["CLIN_GROUP"].Column.PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
                if (e.Row.Cells.IndexOf("INDICATOR") != -1)
                    e.Row.Cells["INDICATOR"].Column.PerformAutoResize(PerformAutoSizeType.VisibleRows, false);                
            }
        }                

        private void ugdPCC_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (!e.ReInitialize)
            {
                // Visit encounters
                if (e.Row.Cells.Exists("VISIT_IEN"))
                    if (iCareUtilities.UGCToStr(e.Row, "VISIT_IEN") != string.Empty)
                        if (e.Row.Cells.Exists("EVENT_VISIT_DATETIME"))
                        {
                            e.Row.Cells["EVENT_VISIT_DATETIME"].Appearance.FontData.Underline = DefaultableBoolean.True;
                            e.Row.Cells["EVENT_VISIT_DATETIME"].Appearance.Cursor = System.Windows.Forms.Cursors.Hand;
                        }
            }
        }

        private void ugdProblemList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdProblemList, ustsProblemList);
            iCareUtilities.SetUGMergeColFormat(ugdProblemList, 1);
            // Free row sizing together with multiline cells lets each row grow to fit wrapped
            // problem text.
            e.Layout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            e.Layout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
        }

        private void ugdProblemList_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs on every initialization, including reinitialization, so row height is
            // recalculated whenever a row's data changes.
            e.Row.PerformAutoSize();
        }

        private void ugdRefs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Same helper calls as for alerts, applied to the referrals grid and its panel.
            iCareUtilities.UpdateStatusBarRowCounts(ugdRefs, ustsRefs);
            iCareUtilities.SetUGMergeColFormat(ugdRefs, 1);
        }

        private void ugdRegReminders_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // The reminders grid and its panel are passed here; the layout handler for
            // ugdReminders makes the same call.
            iCareUtilities.UpdateStatusBarRowCounts(ugdReminders, ustsReminders);
        }

        private void ugdRegReminders_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (!e.ReInitialize)
            {
                // A reminder is marked overdue when REM_DUE is non-empty and on or before today. A
                // due date equal to today counts as overdue. The empty check runs first, so a
                // blank date is never converted.
                if (iCareUtilities.UGCToStr(e.Row, "REM_DUE") != String.Empty && iCareUtilities.UGCToDT(e.Row, "REM_DUE") <= DateTime.Today)
                {
                    e.Row.Cells["OVERDUE"].Appearance.Image = ilstPatientView.Images["warning.bmp"];
                    e.Row.Cells["OVERDUE"].Appearance.ImageVAlign = VAlign.Middle;
                    e.Row.Cells["REM_DUE"].Appearance.Image = ilstPatientView.Images["warning.bmp"];
                    e.Row.Cells["REM_DUE"].Appearance.ImageVAlign = VAlign.Middle;
                }
                else
                {
                    // The else branch clears both images, so a reinitialized or reused cell never
                    // keeps a stale warning.
                    e.Row.Cells["OVERDUE"].Appearance.Image = null;
                    e.Row.Cells["REM_DUE"].Appearance.Image = null;
                }

                // Visible columns are autoresized first. When REM_DUE carries the warning image,
                // each of them is then widened by the image list width. For example, with 16-pixel
                // images a column that autofits to 80 becomes 96.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridCell ugc in e.Row.Cells)
                    if (!ugc.Column.Hidden)
                    {
                        ugc.Column.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, false);
                        if (e.Row.Cells["REM_DUE"].Appearance.Image != null)
                        {
                            int imageWidth = ilstPatientView.ImageSize.Width;
                            ugc.Column.Width += imageWidth;
                        }
                    }
            }
        }

        private void ugdReminders_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Refreshes row counts for the reminders grid whenever its layout is initialized.
            iCareUtilities.UpdateStatusBarRowCounts(ugdReminders, ustsReminders);        
        }
    }
}
