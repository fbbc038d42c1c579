/*
 * Picks the grid toolbar or report box the user is working in by reading which main tab is active,
 * which inner tab is active and which grid holds focus, and builds a matching description for
 * printed or exported output. It also sets up each grid toolbar's print header, width, visible
 * tools and event handlers, and opens a measurement graph built from server data. It shows or
 * hides options based on server version and patch checks, and runs the reproductive factors
 * editor, reloading its grid afterward. The rest sizes grids inside their expandable group boxes
 * and handles small button, selection and print events. Most methods work on the form's controls,
 * the Patient object and the m_dsPatientView dataset, and several build caret-separated server
 * call strings from the patient's DFN.
 */
using RichTextBoxPrintCtrl;
using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.iCare.Controls;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public partial class DPatientView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses the report box from the main tab key. The summary tab always gives
        /// rtbpGenReports. The registers tab gives rtbpRegMain only when its inner "Main" tab is
        /// active and the box is visible; otherwise it breaks to the null at the end. Any other tab
        /// returns null at once, so callers must handle null.
        /// </summary>
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl GetActivertbp()
        {
            // Returns active reportbox grouping object.

            switch (utcPatientView.ActiveTab.Key) {
                case "Summ/Supp":
                    return rtbpGenReports;
                case "Registers":
                    // The inner tab key is checked for null before ToString is called, so a
                    // keyless inner tab falls through to null instead of being compared.
                    if (utcRegisters.ActiveTab.Key != null && utcRegisters.ActiveTab.Key.ToString() == "Main") {
                        if (rtbpRegMain.Visible)
                        {
                            return rtbpRegMain;
                        }
                    }
                    break;
                default:
                    return null;
            }
            return null;
        }

        /// <summary>
        /// Finds the toolbar paired with the grid the user is working in. The allergy grid is
        /// tested first and wins on any tab. After that the main tab key decides: the snapshot and
        /// cover sheet tabs test several grids in a fixed order and return the first that contains
        /// focus. Most other tabs return their single toolbar outright, while the registers and
        /// CMET tabs look at their inner tab. A null result means no toolbar applies.
        /// </summary>
        private GalvoZa.iCare.Controls.ultraGridToolbar GetActiveugtb()
        {
            // Returns active ultragridtoolbar object.


            //Find Allergies
            if (ugdPatAllergies.Focused == true)
            {
                return ugdtPatAllergies;
            }

            // The allergy grid is tested with Focused, which is true only when the grid itself has
            // focus, while the grids below use ContainsFocus, which is also true when a child
            // control such as a cell editor has focus.
            switch (utcPatientView.ActiveTab.Key) {
                case "Patient Snapshot":
                    // If none of these six grids contains focus, for example when a button on the
                    // tab has it, control reaches the break and the method returns null.
                    if (ugdSnapDiagTags.ContainsFocus == true) {
                        return ugdtSnapDiagTags;
                    }
                    if (ugdFamilyHistory.ContainsFocus == true) {
                        return ugdtFamilyHistory;
                    }
                    if (ugdLastMeasurements.ContainsFocus == true) {
                        return ugdtLastMeasurements;
                    }
                    if (ugdLastRoutineEvents.ContainsFocus == true) {
                        return ugdtLastRoutineEvents;
                    }
                    if (ugdReproductiveFactors.ContainsFocus == true) {
                        return ugdtReproductiveFactors;
                    }
                    if (ugdCMET.ContainsFocus == true) {
                        return ugdtCMET;
                    }
                    break;
                case "Cover Sheet":
                    // Same pattern for the cover sheet: the first of six grids containing focus
                    // wins, and if none does the result is null.
                    if (ugdRecentVisits.ContainsFocus == true) {
                        return ugdtRecentVisits;
                    }
                    if (ugdSchedAppts.ContainsFocus == true) {
                        return ugdtSchedAppts;
                    }
                    if (ugdProviders.ContainsFocus == true) {
                        return ugdtProviders;
                    }
                    if (ugdInsurance.ContainsFocus == true) {
                        return ugdtInsurance;
                    }
                    if (ugdRegisters.ContainsFocus == true) {
                        return ugdtRegisters;
                    }
                    if (ugdPanels.ContainsFocus == true) {
                        return ugdtPanels;
                    }
                    break;
                case "Alerts":
                    // Each of these tabs hosts one toolbar, so it is returned without any focus
                    // test.
                    return ugdtAlerts;
                case "Reminders":
                    return ugdtReminders;
                case "Patient GPRA":
                    return ugdtGPRA;
                case "Referrals":
                    return ugdtRefs;
                case "Consults":
                    return ugdtConsults;
                case "Orders":
                    return ugdtOrders;
                case "Problems":
                    return ugdtProblemList2;
                case "PCC":
                    return ugdtPCC;
                case "Diagnostic Tags":
                    return ugdtDxTagFactors;
                case "Treatment Prompts":
                    return ugdtTxPrompts;
                case "Documents":
                    return ugdtDocuments;
                case "Family History":
                    return ugdtFamilyHistoryTab;
                case "Behavioral Health":
                    return ugdtBehHealth;
                case "Registers":
                    // Only the inner "Reminders" tab maps to a toolbar. Any other inner tab, or a
                    // null key, breaks out and yields null.
                    if (utcRegisters.ActiveTab.Key != null) {
                        switch (utcRegisters.ActiveTab.Key.ToString()) {
                            case "Reminders":
                                return ugdtRegReminders;
                        }
                    }
                    break;
                case "CMET":
                    // The event tracking inner tab decides here. A key not listed drops out of the
                    // inner switch to the outer break and then to null.
                    switch (utcEventTracking.ActiveTab.Key) {
                        case "Queued Events":
                            return ugdtQueuedEvents;
                        case "Tracked Events":
                            return ugdtTrackedEvents;
                        case "Planned Events":
                            return ugdtPlannedEvents;
                        case "Past Events":
                            return ugdtPastEvents;
                    }
                    break;
            }

            return null;
        }

        /// <summary>
        /// Returns the fixed string "P" for every toolbar, without reading any tab or focus state.
        /// </summary>
        private string GetActiveugtbCat()
        {
            return "P";
        }

        /// <summary>
        /// Builds a label for the given toolbar. On the cover sheet and snapshot tabs it joins a
        /// tab prefix with a caption chosen by the toolbar's Name, so those Name strings must match
        /// the control names exactly. On the registers and CMET tabs it joins a prefix with the
        /// inner tab's caption, and on any other tab it is simply the main tab's caption. For
        /// example, on the snapshot tab with ugdtCMET the result is "Snapshot, Open CMETs " with
        /// its trailing space.
        /// </summary>
        private string GetActiveugtbDescription(GalvoZa.iCare.Controls.ultraGridToolbar ugtb)
        {
            // Returns description of data being displayed

            switch (utcPatientView.ActiveTab.Key) {
                case "Cover Sheet":
                    // On this tab and the snapshot tab ugtb.Name is read directly, so the caller
                    // must pass a non-null toolbar such as a result of GetActiveugtb.
                    switch (ugtb.Name.ToString()) {
                        case "ugdtInsurance":
                            return "Cover Sheet, " + "Insurance ";
                        case "ugdtProviders":
                            return "Cover Sheet, " + "Providers ";
                        case "ugdtRecentVisits":
                            return "Cover Sheet, " + "Recent Visits ";
                        case "ugdtSchedAppts":
                            return "Cover Sheet, " + "Schedulated Appts ";
                        case "ugdtPanels":
                            return "Cover Sheet, " + "Panels ";
                        case "ugdtRegisters":
                            return "Cover Sheet, " + "Open CMETs ";
                        // A toolbar name not listed here gives an empty string rather than falling
                        // back to the tab caption.
                        default:
                            return "";
                    }
                case "Patient Snapshot":
                    switch (ugtb.Name.ToString()) {
                        case "ugdtSnapDiagTags":
                            return "Snapshot, " + "Active Diagnostic Tags ";
                        case "ugdtFamilyHistory":
                            return "Snapshot, " + "Family History ";
                        case "ugdtLastMeasurements":
                            return "Snapshot, " + "Measurements (Last Visit) ";
                        case "ugdtLastRoutineEvents":
                            return "Snapshot, " + "Last Routine Events ";
                        case "ugdtReproductiveFactors":
                            return "Snapshot, " + "Reproductive Factors ";
                        case "ugdtCMET":
                            return "Snapshot, " + "Open CMETs ";
                        default:
                            return "";
                    }
                case "Registers":
                    // No toolbar name is read on these tabs, so the label depends only on which
                    // inner tab is active.
                    return "Care Mgmt, " + utcRegisters.ActiveTab.Text;
                case "CMET":
                    return "CMET, " + utcEventTracking.ActiveTab.Text;
                default:
                    return utcPatientView.ActiveTab.Text;
            }
        }

        /// <summary>
        /// Fetches the current patient's measurements from the server, reshapes them into a chart
        /// table and opens a modal chart dialog. Only columns whose name matches a DISPLAY_NAME
        /// with TYPE "NUMERIC" in the graphing measurements table are offered as graph types. The
        /// default type comes from the rows selected in the PCC grid, and the default time window
        /// comes from the timeframe combo box.
        /// </summary>
        private void GraphIt()
        {
            string file = "BQI PATIENT MEASUREMENTS^";

            string rpc = "";

            // The request is the call name, the patient DFN and a trailing caret; a DFN of 123
            // gives "BQI PATIENT MEASUREMENTS^123^".
            rpc = file + $"{Patient.DFN}^";
            System.Data.DataTable Details = iCareUtilities.TransformPCCDataToChartDataTable(DocManager.RPMSDataTable(rpc, "tmp_FullMeasurements"));

            // A missing or empty result stops here with a message, so no dialog is created.
            if (Details == null || Details.Rows.Count == 0) {
                MessageBox.Show("No PCC data present", "No PCC data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Copy returns a separate table, so setting its primary key below leaves the table
            // returned by RPMSGetGlobalTable unchanged.
            System.Data.DataTable GraphMeasurements = iCareUtilities.RPMSGetGlobalTable("GraphingMeasurements", false).Copy();
            // create a search table based on DISPLAY_NAME column
            System.Data.DataColumn[] SearchKey = new System.Data.DataColumn[1];
            System.Data.DataColumn SearchColumn;
            SearchColumn = GraphMeasurements.Columns["DISPLAY_NAME"];
            SearchKey[0] = SearchColumn;
            // Making DISPLAY_NAME the primary key enables Rows.Find by name, and it requires every
            // display name in the copy to be unique, since DataTable rejects a key with duplicate
            // values.
            GraphMeasurements.PrimaryKey = SearchKey;


            // Add each measurement type not filed as text to the type selector
            System.Data.DataTable TypeTable = new System.Data.DataTable();
            TypeTable.Columns.Add("Field", typeof(string));
            TypeTable.Columns.Add("Display", typeof(string));
            TypeTable.Columns.Add("Unit", typeof(string));
            System.Data.DataColumn[] PrimaryKey = new System.Data.DataColumn[1];
            System.Data.DataColumn SelectColumn;
            SelectColumn = TypeTable.Columns["Field"];
            PrimaryKey[0] = SelectColumn;
            // Keying TypeTable on Field lets the later lookup by the selected row's TYPE_DESC use
            // Rows.Find.
            TypeTable.PrimaryKey = PrimaryKey;
            foreach (System.Data.DataColumn column in Details.Columns) {
                System.Data.DataRow foundrow;
                // Each chart column name is looked up as a DISPLAY_NAME. A column with no matching
                // row, or whose TYPE is anything other than NUMERIC, is left out of the type
                // selector.
                foundrow = GraphMeasurements.Rows.Find(column.ColumnName.ToString());
                if (foundrow != null && foundrow["TYPE"].ToString() == "NUMERIC") {
                    System.Data.DataRow foundtype = TypeTable.NewRow();
                    // Field and Display both hold the column name, so the value later found by
                    // TYPE_DESC is the same text passed to the chart as its default type.
                    foundtype["Field"] = column.ColumnName.ToString();
                    foundtype["Display"] = column.ColumnName.ToString();
                    foundtype["Unit"] = "In";
                    TypeTable.Rows.Add(foundtype);
                    TypeTable.AcceptChanges();
                }
            }

            // The dialog is created before the try so that the finally block disposes it whether
            // ShowDialog returns normally or an exception is thrown.
            DChartView frmGraph = new DChartView();

            try {

                frmGraph.HeaderText = lblPatientName.Text;
                frmGraph.Text = "Graph It! - " + frmGraph.HeaderText;
                frmGraph.RemoveUnderlines = true;
                frmGraph.FormDataTable = Details;
                frmGraph.FormDataInformationTable = TypeTable;
                frmGraph.PatientDFN = Patient.DFN.ToString();

                // Set active measuring type
                if (ugdPCC.Selected.Rows.Count >= 1) {

                    // Default to the highlighted measurement type only when all selected rows share it
                    bool HighlightCheck = true;
                    // The first selected row's TYPE_DESC is the candidate default, and the loop
                    // below compares every selected row against it, stopping at the first
                    // mismatch.
                    String CompareColVal = iCareUtilities.UGCToStr(ugdPCC.Selected.Rows[0], "TYPE_DESC");

                    System.Data.DataRow foundtype = TypeTable.Rows.Find(CompareColVal);
                    //Starts to loop thru collection for highlight check
                    foreach(UltraGridRow tmpUltraGridRow in ugdPCC.Selected.Rows)
                    {
                        string UltraGridTypeDesc=iCareUtilities.UGCToStr(tmpUltraGridRow, "TYPE_DESC");
                        if (CompareColVal.ToString() != UltraGridTypeDesc.ToString()) {
                            HighlightCheck = false;
                            break;
                        }
                    }

                    // Two selected rows with the same TYPE_DESC that also exists as a Field make
                    // that type the default. Rows with mixed types, or a type missing from
                    // TypeTable, leave the default empty.
                    if (foundtype != null & HighlightCheck ==true) {
                        frmGraph.DefaultMeasurementType = iCareUtilities.RowToValStr(foundtype, "Display");
                    } else {
                        frmGraph.DefaultMeasurementType = "";
                    }
                } else {
                    frmGraph.DefaultMeasurementType = "";
                }



                // Set active timeframe
                if (cboTimeframe.SelectedIndex != -1) {
                    // Maps the combo's REL_TF_DESC to the chart's interval names. A description
                    // not listed here leaves DefaultTimeInterval as the chart has it, while no
                    // selection at all sets "One year".
                    switch (((System.Data.DataRowView)this.cboTimeframe.SelectedItem)["REL_TF_DESC"].ToString()) {
                        case "3 months":
                            frmGraph.DefaultTimeInterval = "Three months";
                            break;
                        case "6 months":
                            frmGraph.DefaultTimeInterval = "Six months";
                            break;
                        case "1 year":
                            frmGraph.DefaultTimeInterval = "One year";
                            break;
                        case "2 years":
                            frmGraph.DefaultTimeInterval = "Two years";
                            break;
                        case "Ever":
                            frmGraph.DefaultTimeInterval = "All results";
                            break;
                    }
                } else {
                    frmGraph.DefaultTimeInterval = "One year";
                }

                frmGraph.InitializeForm();
                frmGraph.ShowDialog();

            } finally {
                if (frmGraph != null) {
                    frmGraph.Dispose();
                }
            }
        }

        /// <summary>
        /// Prepares one grid toolbar: print header and layout, user initials, export title,
        /// optional tools, width and event handlers. The user name is split on commas, and the
        /// first letter after the comma is placed before the first letter before it, so
        /// "ALPHA,BRAVO" gives initials "BA". The name must contain a comma with non-empty text on
        /// both sides for this indexing to work. Each call adds handlers again, so calling it twice
        /// on one toolbar makes every handler run twice.
        /// </summary>
        private void InitUltraGridToolbar(GalvoZa.iCare.Controls.ultraGridToolbar ugdt, string strHeaderText, bool bHideFind, bool bShowReset, bool bShowRefresh, bool bShowGlossary)
        {
            string[] sName = iCareDocumentManager.Current.RemoteSession.User.Name.Split(new char[] { ',' });
            string sFirst = sName[0].Substring(0, 1);
            string sMiddle = sName[1].Substring(0, 1);


            ugdt.PrintDocument.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ugdt.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
            ugdt.PrintDocument.FitWidthToPages = 0;
            ugdt.PrintDocument.ColumnClipMode = Infragistics.Win.UltraWinGrid.ColumnClipMode.Default;
            // The header has three lines: a confidentiality banner with the current time in the
            // configured date format and the initials, then the caller's header text, then a blank
            // line before the grid.
            ugdt.PrintDocument.Header.TextCenter = "CONFIDENTIAL PATIENT INFORMATION - [" + System.DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + sMiddle + sFirst + "]" + "\n" + strHeaderText + "\n\n";

            ugdt.PrintDocument.DefaultPageSettings.Landscape = true;
            ugdt.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.MarginsWidth;
            ugdt.UserInitials = sMiddle + sFirst;
            ugdt.ExcelExportDocumentTitle = strHeaderText;

            // Width starts at 73 with Find hidden or 96 with it shown, and each optional tool
            // turned on adds 23. For example, Find hidden plus Reset and Refresh shown gives 73 +
            // 23 + 23 = 119.
            if (bHideFind) {
                ugdt.ultraToolbarManager.Tools["Find"].SharedProps.Enabled = false;
                ugdt.ultraToolbarManager.Tools["Find"].SharedProps.Visible = false;
                ugdt.Width = 73;
            } else {
                ugdt.Width = 96;
            }

            // The optional tools are only switched on here, never off, so a false flag leaves a
            // tool in whatever state the toolbar already has.
            if (bShowGlossary) {
                ugdt.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
                ugdt.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
                ugdt.Width = ugdt.Width + 23;
            }

            if (bShowReset) {
                ugdt.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
                ugdt.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
                ugdt.Width = ugdt.Width + 23;
            }

            if (bShowRefresh) {
                ugdt.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
                ugdt.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
                ugdt.Width = ugdt.Width + 23;
            }

            // The toolbar is positioned only after its final width is known.
            ugdt.MoveToDefaultPos();
            ugdt.ultraToolbarManager.ToolClick += ugdt_ToolClick;

            // subscribe to the audit events for this toolbar.
            ugdt.Do_Export_Audit += Notification_OnExportAudit;
            ugdt.Do_Print_Audit += Notification_OnPrintAudit;
            ugdt.Do_Copy_Audit += Notification_OnCopyAudit;
        }

        private void lblWorkPhone_Click(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Makes two server checks and uses the answers to show or hide options. The family history
        /// details button and tab are allowed only when the VERSION value is numeric and greater
        /// than 1, so "1.1" enables them while "1" or a non-numeric value disables them. A second
        /// check showing RESULT "1" makes ubtnEditDemo2 visible.
        /// </summary>
        private void RefreshOptionsDependantOnPatchVersion()
        {
            // Options that depend on the BJPC version being higher than 1;

            string rpc = "BQI CHECK VERSION STATUS^BJPC";
            System.Data.DataTable PatchResult = iCareDocumentManager.Current.RPMSDataTable(rpc, "VersionCheck");
            Boolean bNewEditAllowed = false;
            string sResult = iCareUtilities.RowToValStr(PatchResult.Rows[0], "VERSION");
            if (iCareUtilities.IsNumeric(sResult)) {
                if (System.Convert.ToDecimal(sResult).CompareTo(1) > 0) {
                    bNewEditAllowed = true;
                }
            }
            ubtnFamHXDetails.Enabled = bNewEditAllowed;
            ubtnFamHXDetails.Visible = bNewEditAllowed;

            // The tab is changed only while it is visible, so once hidden it stays hidden on later
            // calls, even if the version check then passes.
            if (utcPatientView.Tabs["Family History"].Visible) {
                utcPatientView.Tabs["Family History"].Enabled = bNewEditAllowed;
                utcPatientView.Tabs["Family History"].Visible = bNewEditAllowed;
            }

            rpc = "BQI CHECK PATCH STATUS^AG*7.1*9";
            System.Data.DataTable PatchResult2 = iCareDocumentManager.Current.RPMSDataTable(rpc, "PatchCheck");
            Boolean bAgePatchAllowed = false;
            // An empty patch result keeps the flag false and the button hidden.
            if (PatchResult2.Rows.Count>0) {
                bAgePatchAllowed = iCareUtilities.RowToValStr(PatchResult2.Rows[0], "RESULT") == "1" ? true : false;
            }

            ubtnEditDemo2.Visible = bAgePatchAllowed;
        }

        private void ubtnAddNote_Click(System.Object sender, System.EventArgs e)
        {
            AddChartReview();
        }

        /// <summary>
        /// Selects the CMET tab only when that tab is visible; otherwise the click does nothing.
        /// </summary>
        private void ubtnCMET_Click(System.Object sender, System.EventArgs e)
        {
            if (utcPatientView.Tabs["CMET"].Visible) {
                utcPatientView.Tabs["CMET"].Selected = true;
                return;
            }
        }

        private void ubtnDemoEdit_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void ubtnDPCPEdit_Click(System.Object sender, System.EventArgs e)
        {
            // Runs the provider edit handler with this form as sender, then refreshes demographics
            // whatever that handler did.
            ubtnProviderEdit_Click(this, new System.EventArgs());
            RefreshDemographics();
        }

        private void ubtnEditDemo_Click(System.Object sender, System.EventArgs e)
        {

            // Demographics are reloaded only when the editor returns true.
            if (EditDemographicInfo()) {
                RefreshDemographics();
            }
        }

        /// <summary>
        /// Requires either of two security keys, then opens a generic edit form set up with server
        /// calls that load field definitions, load the patient's reproductive factors and save
        /// them. If the dialog closes with any result other than Cancel, the data is fetched again
        /// without its DFN row, stored in the patient dataset in place of the old table and bound
        /// to the snapshot grid with its first row selected.
        /// </summary>
        private void ubtnEditReproductiveFactors_Click(System.Object sender, System.EventArgs e)
        {

            // Dangerous option - editor or package manager required
            if (GalvoZa.iCare.Authorization.AuthService.CurrentUserHasEditorKey == false && GalvoZa.iCare.Authorization.AuthService.CurrentUserHasPackageManagerKey == false) {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.", "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Boolean bOkToProceed = true;
            try {
                if (bOkToProceed) {
                    DGenEditForm frmForm = new DGenEditForm();

                    // Set HRM title
                    frmForm.Text = "Edit Reproductive Factors - " + Patient.PatientName;
                    // The HRN is added in parentheses only when it is present.
                    if (!string.IsNullOrEmpty(Patient.HRN)) {
                        frmForm.Text = frmForm.Text + " (" + Patient.HRN + ")";
                    }

                    frmForm.GenEditControl.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;
                    frmForm.GenEditControl.Patient = Patient;
                    frmForm.GenEditControl.ExternalRPCText.FormType = "Reproductive Factors";
                    frmForm.GenEditControl.ExternalRPCText.FieldDefinitionCall = $"BQI GET VFILE DISPLAY^Reproductive Factors^O";
                    frmForm.GenEditControl.ExternalRPCText.FieldDefinitionFilter = "VFILE_NAME = 'Reproductive Factors'";
                    frmForm.GenEditControl.ExternalRPCText.LoadDatatoEditCall = $"BQI REPRODUCTIVE FACTORS GRID^" + Patient.DFN.ToString();
                    frmForm.GenEditControl.ExternalRPCText.SaveDataCall = $"BQI UPDATE REPRODUCTIVE FACS^" + Patient.DFN.ToString();
                    frmForm.GenEditControl.FormDataTable = null;

                    frmForm.GenEditControl.NumberOfColumns = 2;

                    // The layout panel gets twice as many columns as NumberOfColumns, so 2 data
                    // columns give 4 panel columns.
                    var colCount = 2 * frmForm.GenEditControl.NumberOfColumns; //! ADD IN THE LABLE!!!
                    frmForm.GenEditControl.TableLayoutPanel.ColumnCount = colCount;
                    frmForm.MinimumSize = new System.Drawing.Size(100, 36);
                    frmForm.Size = new System.Drawing.Size(800, 775);
                    frmForm.GenEditControl.InitializeForm();

                    // The RFCONTR control exists only if the loaded field definitions created it,
                    // so the cast runs only after ContainsKey confirms it.
                    if (frmForm.GenEditControl.TableLayoutPanel.Controls.ContainsKey("RFCONTR")) {
                        ((GalvoZa.iCare.Controls.MultipleItemEditor)frmForm.GenEditControl.TableLayoutPanel.Controls["RFCONTR"]).UltraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
                    }

                    frmForm.GenEditControl.UltraToolbarMain.ToolClick += DGenEdit_UltraToolbarMain_ToolClick;

                    // Any result other than Cancel triggers the reload, so OK and every other
                    // close result refresh the grid.
                    if (frmForm.ShowDialog(this) != System.Windows.Forms.DialogResult.Cancel) {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                        string rpc = $"BQI PATIENT REPRODUCTIVE FACS^" + Patient.DFN.ToString();
                        System.Data.DataTable dt = DocManager.RPMSDataTable(rpc, "ReproductiveFactors");
                        // The filter drops rows whose COLUMN_NAME is DFN, and ToTable turns only
                        // the remaining rows into a new table.
                        dt.DefaultView.RowFilter = $"COLUMN_NAME <> 'DFN'";
                        System.Data.DataTable dtWorking = dt.DefaultView.ToTable();

                        // Load into local patient dataset.
                        if (m_dsPatientView.Tables.IndexOf("ReproductiveFactors") != -1) {
                            m_dsPatientView.Tables.Remove("ReproductiveFactors");
                        }

                        m_dsPatientView.Tables.Add(dtWorking.Copy());

                        ugdReproductiveFactors.DataSource = m_dsPatientView.Tables["ReproductiveFactors"];
                        iCareUtilities.SetUGDisplayFormats(ugdReproductiveFactors);
                        // Selection is cleared, then the first row is activated, selected and made
                        // the pivot, so a shift-click range selection starts from it.
                        ugdReproductiveFactors.Selected.Rows.Clear();
                        if (ugdReproductiveFactors.Rows.Count > 0) {
                            ugdReproductiveFactors.Rows[0].Activate();
                            ugdReproductiveFactors.Rows[0].Selected = true;
                            ((Infragistics.Win.ISelectionManager)ugdReproductiveFactors).SetPivotItem(ugdReproductiveFactors.Rows[0], false);
                        }
                        iCareUtilities.SetUGGroupByFormat(ugdReproductiveFactors);
                    }
                }
            } finally {
                // The default cursor is restored even when the dialog is cancelled or an exception
                // is thrown.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

        }

        private void ubtnViewImmProfile_Click(System.Object sender, System.EventArgs e)
        {
            ViewImmProfile();
        }

        private void udlgPrintPreview_Printed(object sender, System.EventArgs e)
        {
            // Writes an audit entry, keyed by the patient DFN, after a print preview prints.
            iCareUtilities.WriteToAuditLog("P", "P", "iCare, Patient View ", Patient.DFN.ToString());
        }

        private void uegbCMET_ExpandedStateChanged(System.Object sender, System.EventArgs e)
        {
            // Switches the splitter panel's minimum height between the expanded and collapsed
            // values, then recalculates the snapshot right column layout.
            if (uegbCMET.Expanded) {
                splSnapShotRightCol.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Expanded;
            } else {
                splSnapShotRightCol.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Collapsed;
            }
            AdjustSnapshotRightColumn();
        }

        private void uegbCMET_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            // Before the state changes, the minimum is set to the collapsed value and the splitter
            // is unlocked, so the larger minimum does not hold the panel at its expanded height
            // during the change.
            splSnapShotRightCol.Panel2MinSize = m_conUltExpGrpBoxMinHgt_Collapsed;
            splSnapShotRightCol.IsSplitterFixed = false;
        }

        private void uegbCMET_Resize(System.Object sender, System.EventArgs e)
        {
            // The grid fills the group box height minus the margins, the CMET button's position
            // and height, and a further 15 pixels. The other group boxes with a control above the
            // grid use the same formula with their own control.
            ugdCMET.Height = uegbCMET.Height - uegbCMET.Margin.Top - ubtnCMET.Margin.Top - ubtnCMET.Location.Y - ubtnCMET.Margin.Bottom - ubtnCMET.Height - ugdCMET.Margin.Top - 15;
        }

        private void uegbFamilyHistory_Resize(System.Object sender, System.EventArgs e)
        {
            ugdFamilyHistory.Height = uegbFamilyHistory.Height - uegbFamilyHistory.Margin.Top - ubtnFamHXDetails.Margin.Top - ubtnFamHXDetails.Location.Y - ubtnFamHXDetails.Margin.Bottom - ubtnFamHXDetails.Height - ugdFamilyHistory.Margin.Top - 15;
        }

        private void uegbInsurance_Resize(System.Object sender, System.EventArgs e)
        {
            // Group boxes without a control above the grid use a flat offset of 50 pixels.
            ugdInsurance.Height = uegbInsurance.Height - 50;
        }

        private void uegbLastMeasurements_Resize(System.Object sender, System.EventArgs e)
        {
            ugdLastMeasurements.Height = uegbLastMeasurements.Height - 50;
        }

        private void uegbLastRoutineEvents_Resize(System.Object sender, System.EventArgs e)
        {
            ugdLastRoutineEvents.Height = uegbLastRoutineEvents.Height - 50;
        }

        private void uegbPanels_Resize(System.Object sender, System.EventArgs e)
        {
            ugdPanels.Height = uegbPanels.Height - uegbPanels.Margin.Top - ubtnAddToPanel.Margin.Top - ubtnAddToPanel.Location.Y - ubtnAddToPanel.Margin.Bottom - ubtnAddToPanel.Height - ugdPanels.Margin.Top - 15;
        }

        private void uegbProviders_Resize(System.Object sender, System.EventArgs e)
        {
            ugdProviders.Height = uegbProviders.Height - uegbProviders.Margin.Top - ubtnProviderEdit.Margin.Top - ubtnProviderEdit.Location.Y - ubtnProviderEdit.Margin.Bottom - ubtnProviderEdit.Height - ugdProviders.Margin.Top - 15;
        }

        private void uegbRegisters_Resize(System.Object sender, System.EventArgs e)
        {
            ugdRegisters.Height = uegbRegisters.Height - 50;
        }

        private void uegbReproductiveFactors_Resize(System.Object sender, System.EventArgs e)
        {
            ugdReproductiveFactors.Height = uegbReproductiveFactors.Height - uegbReproductiveFactors.Margin.Top - ubtnEditReproductiveFactors.Margin.Top - ubtnEditReproductiveFactors.Location.Y - ubtnEditReproductiveFactors.Margin.Bottom - ubtnEditReproductiveFactors.Height - ugdReproductiveFactors.Margin.Top - 15;
        }

        private void uegbSchedAppts_Resize(System.Object sender, System.EventArgs e)
        {
            ugdSchedAppts.Height = uegbSchedAppts.Height - uegbSchedAppts.Margin.Top - cboNextAppt.Margin.Top - cboNextAppt.Location.Y - cboNextAppt.Margin.Bottom - cboNextAppt.Height - ugdSchedAppts.Margin.Top - 15;
        }

        private void uegbSnapDiagTags_Resize(System.Object sender, System.EventArgs e)
        {
            ugdSnapDiagTags.Height = uegbSnapDiagTags.Height - uegbSnapDiagTags.Margin.Top - ubtnDXTags.Margin.Top - ubtnDXTags.Location.Y - ubtnDXTags.Margin.Bottom - ubtnDXTags.Height - ugdSnapDiagTags.Margin.Top - 15;
        }

        private void uegbVisits_Resize(System.Object sender, System.EventArgs e)
        {
            ugdRecentVisits.Height = uegbVisits.Height - uegbVisits.Margin.Top - cboLastVisit.Margin.Top - cboLastVisit.Location.Y - cboLastVisit.Margin.Bottom - cboLastVisit.Height - ugdRecentVisits.Margin.Top - 15;
        }

        private void ugdBehHealth_AfterSelectChange(System.Object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Updates the status bar row counts each time the selection in the grid changes.
            iCareUtilities.UpdateStatusBarRowCounts(ugdBehHealth, ustsBehHealth);
        }

        private void ugdBehHealth_DoubleClickRow(System.Object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Calls ViewSuicideForm on any row double-click, without reading which row was
            // clicked.
            ViewSuicideForm();
        }
    }
}
