/*
 * Opens read-only detail windows for the row picked in one of the patient view's grids, builds the
 * data-driven register entry layout, and opens add and edit dialogs for demographics, family
 * history and problems. Each viewer follows the same path: it requires exactly one selected row,
 * reads an identifier from a named column, sends a caret-delimited RPC through
 * iCareDocumentManager.Current.RPMSDataTable, and shows the returned REPORT_TEXT in a modal
 * DTextView with audit fields set. The add and edit methods first check the user's editor or
 * package manager key, then set up a DGenEditForm by assigning its RPC texts before calling
 * InitializeForm. AddFamHx and AddProblem also take a record lock before the dialog opens and
 * release it in a finally block. The two register builders share the m_dsPatientView dataset and
 * bsRegData, and both call CreateControl, which returns the next layout slot.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Shared;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Authorization;

namespace GalvoZa.iCare
{
    public partial class DPatientView : Form
    {
        #region "Event Handlers"
        // Method to View Selected PCC Visit
        private void ViewSelectedPCCVisit()
        {
            // The wait cursor is set before any checks, so it is already showing when an early
            // return or a message box comes up.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The PCC type is read from the combo's selected DataRowView under the column name
            // "Column1"; this throws if nothing is selected in cboType.
            string strPCCType = ((DataRowView)cboType.SelectedItem)["Column1"].ToString();
            string strColumnName = "";
            // Every listed type maps to VISIT_IEN. A type not listed leaves the column name empty,
            // and the check below then returns with no message.
            switch (strPCCType)
            {
                case "Elder Care":
                    strColumnName = "VISIT_IEN";
                    break;
                case "Exams":
                    strColumnName = "VISIT_IEN";
                    break;
                case "Health Factors":
                    strColumnName = "VISIT_IEN";
                    break;
                case "Immunizations":
                    strColumnName = "VISIT_IEN";
                    break;
                case "Lab":
                    strColumnName = "VISIT_IEN";
                    break;
                case "Measurement":
                    strColumnName = "VISIT_IEN";
                    break;
                case "Medication":
                    strColumnName = "VISIT_IEN";
                    break;
                case "Patient Education":
                    strColumnName = "VISIT_IEN";
                    break;
                case "Procedures":
                    strColumnName = "VISIT_IEN";
                    break;
                case "Radiology":
                    strColumnName = "VISIT_IEN";
                    break;
                case "Skin Test":
                    strColumnName = "VISIT_IEN";
                    break;
            }

            if (string.IsNullOrEmpty(strColumnName))
            {
                return;
            }
            else
            {
                // Exactly one selected row is required; zero and several selections each get their
                // own message before returning.
                if (ugdPCC.Selected.Rows.Count != 1)
                {
                    if (ugdPCC.Selected.Rows.Count == 0)
                    {
                        MessageBox.Show(this, "No visits were selected for display", "RPMS iCare");
                    }
                    else
                    {
                        MessageBox.Show(this, "Please only select one visit at a time for display.", "RPMS iCare");
                    }
                    return;
                }

                // Read in the formatted text for the visit.
                string strVisitIEN = iCareUtilities.UGCToStr(ugdPCC.Selected.Rows[0], strColumnName);
                // RPC text is the method name, a caret, and the visit id; for an id of 4567 this
                // gives "BQI GET VISIT RECORD^4567".
                string strMethod = "BQI GET VISIT RECORD^" + strVisitIEN;
                DataTable dtVisit = iCareDocumentManager.Current.RPMSDataTable(strMethod, "tmp_Visit");
                // This viewer needs exactly one result row and reports anything else as not found.
                // The other visit viewers below accept any non-empty result and use its first row.
                if (dtVisit.Rows.Count == 1)
                {
                    string strVisitText = iCareUtilities.RowToValStr(dtVisit.Rows[0], "REPORT_TEXT");
                    DTextView frmVisitDetailView = new DTextView(this.Text + " - Visit Detail", strVisitText, false);
                    frmVisitDetailView.AuditCategory = "P";
                    frmVisitDetailView.AuditDescription = "iCare, Patient View, View Selected PCC Visit ";
                    frmVisitDetailView.AuditDetail = Patient.DFN.ToString() + "\u001D" + strVisitIEN;
                    // ShowDialog is modal, so this method does not return until the detail window
                    // is closed.
                    frmVisitDetailView.ShowDialog(this);
                }
                else
                {
                    MessageBox.Show(this, "Visit information not found for the selected item.", "RPMS iCare");
                }
            }
        }
        // Method to View Selected Providers
        private void ViewSelectedProviderVisit()
        {
            // Same single-selection rule as the PCC viewer, applied to the providers grid.
            if (ugdProviders.Selected.Rows.Count != 1)
            {
                if (ugdProviders.Selected.Rows.Count == 0)
                {
                    MessageBox.Show(this, "No visits were selected for display", "RPMS iCare");
                }
                else
                {
                    MessageBox.Show(this, "Please only select one visit at a time for display.", "RPMS iCare");
                }
                return;
            }

            // A row with an empty VIEN is skipped with no message at all, unlike an empty result,
            // which gets the not-found message.
            if (iCareUtilities.UGCToStr(ugdProviders.Selected.Rows[0], "VIEN") != "")
            {
                // Read in the formatted text for the visit.
                string strVisitIEN = iCareUtilities.UGCToStr(ugdProviders.Selected.Rows[0], "VIEN");
                string strMethod = "BQI GET VISIT RECORD^" + strVisitIEN;
                DataTable dtVisit = iCareDocumentManager.Current.RPMSDataTable(strMethod, "tmp_Visit");
                // An empty result table stops here, which keeps the Rows[0] read below in range.
                if (dtVisit.Rows.Count == 0)
                {
                    MessageBox.Show(this, "Visit information not found for the selected item.", "RPMS iCare");
                    return;
                }
                string strVisitText = iCareUtilities.RowToValStr(dtVisit.Rows[0], "REPORT_TEXT");
                DTextView frmVisitDetailView = new DTextView(this.Text + " - Visit Detail", strVisitText, false);
                frmVisitDetailView.AuditCategory = "P";
                frmVisitDetailView.AuditDescription = "iCare, Patient View, View Selected Provider Visit ";
                frmVisitDetailView.AuditDetail = Patient.DFN.ToString() + "\u001D" + strVisitIEN;
                frmVisitDetailView.ShowDialog(this);
            }
        }
        // Method to View Selected Results
        private void ViewSelectedResultVisit(UltraGrid ugdResults)
        {
            // The grid is passed in, so this one routine serves any results grid that has a
            // VISIT_IEN column.
            if (ugdResults.Selected.Rows.Count != 1)
            {
                if (ugdResults.Selected.Rows.Count == 0)
                {
                    MessageBox.Show(this, "No visits was selected to display", "RPMS iCare");
                }
                else
                {
                    MessageBox.Show(this, "Please only select one visit at a time for display.", "RPMS iCare");
                }
                return;
            }
            // Read in the formatted text for the visit.
            string strVisitIEN = iCareUtilities.UGCToStr(ugdResults.Selected.Rows[0], "VISIT_IEN");
            string strMethod = "BQI GET VISIT RECORD^" + strVisitIEN;
            DataTable dtVisit = iCareDocumentManager.Current.RPMSDataTable(strMethod, "tmp_Visit");
            // Only an empty result is rejected; if more than one row comes back, the first row's
            // REPORT_TEXT is shown.
            if (dtVisit.Rows.Count == 0)
            {
                MessageBox.Show(this, "Visit information not found for the selected item.", "RPMS iCare");
                return;
            }
            string strVisitText = iCareUtilities.RowToValStr(dtVisit.Rows[0], "REPORT_TEXT");
            DTextView frmVisitDetailView = new DTextView(this.Text + " - Visit Detail", strVisitText, false);
            frmVisitDetailView.AuditCategory = "P";
            frmVisitDetailView.AuditDescription = "iCare, Patient View, View Selected Result Visit ";
            frmVisitDetailView.AuditDetail = Patient.DFN.ToString() + "\u001D" + strVisitIEN;
            frmVisitDetailView.ShowDialog(this);
        }
        // Method to View Snap Diag Tag Details
        private void ViewSelectedSnapDiagTagDetail()
        {
            // A snap diagnostic row can point to either a visit or a problem, so these messages
            // name both.
            if (ugdSnapDiagTags.Selected.Rows.Count != 1)
            {
                if (ugdSnapDiagTags.Selected.Rows.Count == 0)
                {
                    MessageBox.Show(this, "No visit or problem detail was selected for display", "RPMS iCare");
                }
                else
                {
                    MessageBox.Show(this, "Please only select one visit or problem at a time for display.", "RPMS iCare");
                }
                return;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // PROB_VISIT_IEN holds a type letter followed by the id, for example "V4567" for a
            // visit or "P89" for a problem.
            string strSnapIEN = iCareUtilities.UGCToStr(ugdSnapDiagTags.Selected.Rows[0], "PROB_VISIT_IEN");
            string strMethod = "";
            string strDetailText = "";
            string strDetailTitle = "";
            // The empty check comes before Substring(0, 1), which would throw on an empty string.
            if (strSnapIEN != string.Empty)
            {
                // The first character selects how the detail is fetched and formatted. Any letter
                // other than V or P falls to the default message.
                switch (strSnapIEN.Substring(0, 1))
                {
                    case "V":
                    // Visit - ++++++++++++++++++++++++++++++++++++++++++++++++++++++
                    // Remover the V from the IEN before passing it to the Broker.  This is the identifier.
                    strSnapIEN = strSnapIEN.Substring(1, strSnapIEN.Length - 1);
                    // Read in the formatted text for the visit.
                    strMethod = "BQI GET VISIT RECORD^" + strSnapIEN;
                    // For "V4567" the prefix has been stripped, so the call sent is "BQI GET VISIT
                    // RECORD^4567".
                    DataTable dtItem = iCareDocumentManager.Current.RPMSDataTable(strMethod, "tmp_Item");
                    if (dtItem.Rows.Count == 0)
                    {
                        MessageBox.Show(this, "Visit information not found for the selected item.", "RPMS iCare");
                        return;
                    }
                    // Only the text and title are set in this branch; the dialog itself is opened
                    // once after the switch, shared by both branches.
                    strDetailText = iCareUtilities.RowToValStr(dtItem.Rows[0], "REPORT_TEXT");
                    strDetailTitle = this.Text + " - Visit Detail";
                    break;
                    case "P":
                    // Problem - +++++++++++++++++++++++++++++++++++++++++++++++++++++
                    // Remover the P from the IEN before passing it to the Broker.  This is the identifier.
                    strSnapIEN = strSnapIEN.Substring(1, strSnapIEN.Length - 1);
                    // Read in the  data row for the problem
                    strMethod = "BQI PATIENT PROBLEM LIST^^^" + strSnapIEN;
                    // The problem id goes in the fourth caret-delimited piece, with the second and
                    // third pieces left empty; for "P89" this is "BQI PATIENT PROBLEM LIST^^^89".
                    DataTable dtProblem = iCareDocumentManager.Current.RPMSDataTable(strMethod, "tmp_Item");
                    // The whole problem detail is built from this first returned row.
                    DataRow drow = dtProblem.Rows[0];
                    // Create header text for the display - hmrn, dob, sex etc...
                    strDetailText = "Patient Name:".PadRight(24) + lblPatientName.Text;
                    // Header lines copy the patient labels already on this form, each label padded
                    // to 24 characters so the values line up in one column.
                    strDetailText = strDetailText + "\n" + "HRN:".PadRight(24) + lblHRNData.Text;
                    strDetailText = strDetailText + "\n" + "Date of Birth:".PadRight(24) + lblDOBData.Text;
                    strDetailText = strDetailText + "\n" + "Sex:".PadRight(24) + lblGenderData.Text;
                    strDetailText = strDetailText + "\n" + "Problem IEN:".PadRight(24) + strSnapIEN;
                    // The banner is set off by a blank line, and the column loop below adds a
                    // newline before each field.
                    strDetailText = strDetailText + "\n\n" + @"=============== Problem Detail ===============" + "\n";
                    // Create the text for the problem
                    string strBuffer = "";
                    string strLabel = "";
                    // Foreach over the problem data row columns
                    foreach (DataColumn dtcDetail in dtProblem.Columns)
                    {
                        // Every column of the problem table becomes one "label: value" line, in
                        // the table's column order, and each column has its own formatting rule.
                        if (dtcDetail.ColumnName == "PROB_DT" || dtcDetail.ColumnName == "DT_UPDATED")
                        {
                            // PROB_DT and DT_UPDATED are cast straight to DateTime, so these
                            // columns must hold DateTime values.
                            strBuffer = ((DateTime)drow[dtcDetail.ColumnName]).ToString(iCareUtilities.DateDispFormat());
                        }
                        else if (dtcDetail.ColumnName == "PROB_ONSET")
                        {
                            // Onset may be a full date or a month and year. The slash count in its
                            // text form decides which, and any other shape keeps the raw text.
                            strBuffer = iCareUtilities.RowToValStr(drow, dtcDetail.ColumnName.ToString());
                            string[] strParts = strBuffer.Split('/');
                            if (strParts.GetLength(0) == 3)
                            {
                                // Three slash-separated parts count as a full date, which is cast
                                // from the row and formatted like the other dates.
                                strBuffer = ((DateTime)drow[dtcDetail.ColumnName.ToString()]).ToString(iCareUtilities.DateDispFormat());
                            }
                            else if (strParts.GetLength(0) == 2)
                            {
                                // Two parts are read as month and year. For "3/2015" the date is
                                // built from "3/01/2015", formatted, cut to its first three
                                // characters, and followed by ", 2015".
                                strBuffer = Convert.ToDateTime(strParts[0] + "/01/" + strParts[1]).ToString(iCareUtilities.DateDispFormat());
                                strBuffer = strBuffer.Substring(0, 3) + ", " + strParts[1];
                            }

                        }
                        else if (dtcDetail.ColumnName == "PROB_NOTES")
                        {
                            // Notes start on their own line, below the padded label.
                            strBuffer = "\n" + iCareUtilities.RowToValStr(drow, dtcDetail.ColumnName.ToString());
                        }
                        else
                        {
                            strBuffer = iCareUtilities.RowToValStr(drow, dtcDetail.ColumnName.ToString());
                        }
                        // The display label comes from ProblemCodetoDisplayName for the "Problem
                        // List" form type and the column code, with a colon added.
                        strLabel = iCareUtilities.ProblemCodetoDisplayName("Problem List", dtcDetail.ColumnName) + @":";
                        // Labels are padded to 24 characters to line up with the header block.
                        strDetailText = strDetailText + "\n" + strLabel.PadRight(24) + strBuffer;
                    }
                    strDetailTitle = this.Text + " - Problem Detail";
                    break;
                    // Any other prefix letter means the row has nothing that can be shown.
                    default:
                    // Otherwise just warn that visit or problem were not selected -++++++++++++++++++++++++++++++
                    MessageBox.Show(this, "There is no visit or problem to display for this item.", "RPMS iCare");
                    return;
                }
            }
            else
            {
                MessageBox.Show(this, "There is no visit or problem to display for this item.", "RPMS iCare");
                return;
            }
            // Either branch reaches this point with the title and text already filled; every
            // failure path returned earlier.
            DTextView frmDetailView = new DTextView(strDetailTitle, strDetailText, false);
            frmDetailView.AuditCategory = "P";
            frmDetailView.AuditDescription = "iCare, Patient View, View Selected Snap Diagnositics Detail ";
            // This audit detail carries only the patient DFN, without the item id used by the
            // other viewers.
            frmDetailView.AuditDetail = Patient.DFN.ToString();
            frmDetailView.ShowDialog(this);
        }
        // Method to view Selected ugdFactors Details
        private void ViewSelectedTagDefinitionDetail(UltraGrid ugdSender)
        {
            // The same single-selection rule applies to whichever factor grid raised the event.
            if (ugdSender.Selected.Rows.Count != 1)
            {
                if (ugdSender.Selected.Rows.Count == 0)
                {
                    MessageBox.Show(this, "No factor defintion item was selected.", "RPMS iCare");
                }
                else
                {
                    MessageBox.Show(this, "Please only select one item at a time for display.", "RPMS iCare");
                }
                return;
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The FACTOR column value is handed to the maintenance form as its identifier; an
            // empty value opens nothing and shows no message.
            string strIEN = iCareUtilities.UGCToStr(ugdSender.Selected.Rows[0], "FACTOR");

            if (strIEN != string.Empty)
            {
                DTaxonomyMaint frmFactorsU = new DTaxonomyMaint(strIEN);
                // Show opens the form modeless, so this method returns at once, and several
                // maintenance windows can be open together.
                frmFactorsU.Show();
            }
        }
        // Method to View Selected Visit
        private void ViewSelectedVisit()
        {
            // The same single-selection rule applies to the recent visits grid, whose id column is
            // VST_IEN.
            if (ugdRecentVisits.Selected.Rows.Count != 1)
            {
                if (ugdRecentVisits.Selected.Rows.Count == 0)
                {
                    MessageBox.Show(this, "No visits were selected for display", "RPMS iCare");
                }
                else
                {
                    MessageBox.Show(this, "Please only select one visit at a time for display.", "RPMS iCare");
                }
                return;
            }

            // Read in the formatted text for the visit.
            string strVisitIEN = iCareUtilities.UGCToStr(ugdRecentVisits.Selected.Rows[0], "VST_IEN");
            string strMethod = "BQI GET VISIT RECORD^" + strVisitIEN;
            DataTable dtVisit = iCareDocumentManager.Current.RPMSDataTable(strMethod, "tmp_Visit");
            // An empty result is rejected; otherwise the first row's report text is shown.
            if (dtVisit.Rows.Count == 0)
            {
                MessageBox.Show(this, "Visit information not found for the selected item.", "RPMS iCare");
                return;
            }
            string strVisitText = iCareUtilities.RowToValStr(dtVisit.Rows[0], "REPORT_TEXT");
            DTextView frmVisitDetailView = new DTextView(this.Text + " - Visit Detail", strVisitText, false);
            frmVisitDetailView.AuditCategory = "P";
            frmVisitDetailView.AuditDescription = "iCare, Patient View, View Selected Visit ";
            // The audit detail format matches the other visit viewers: DFN, separator, visit id.
            frmVisitDetailView.AuditDetail = Patient.DFN.ToString() + "\u001D" + strVisitIEN;
            frmVisitDetailView.ShowDialog(this);
        }

        /// <summary>
        /// Returns true when the edit dialog closes with any result other than Cancel, and false
        /// when access is refused or the dialog is cancelled.
        /// </summary>
        public bool EditDemographicInfo()
        {
            // Either key is enough; a user with neither gets the message and the method returns
            // false before any form is built.
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey)
            {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.", 
                    "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }

            DGenEditForm frmEdit;
            frmEdit = new DGenEditForm();
            frmEdit.Text = "Edit patient demographic fields";
            frmEdit.Size = new Size(600, 550);
            // Set Main control properties
            frmEdit.GenEditControl.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;
            // The RPC texts and patient have to be assigned before InitializeForm, which is called
            // after them below.
            frmEdit.GenEditControl.ExternalRPCText.FormType = "Patient Edit";
            frmEdit.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Patient Edit^O";
            // The load call has the patient DFN appended here, while the save call keeps a literal
            // {DFN} token in its text.
            frmEdit.GenEditControl.ExternalRPCText.LoadDatatoEditCall = "BQI PATIENT EDIT DATA^" + Patient.DFN.ToString();
            frmEdit.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE PATIENT^{DFN}";
            // This form's toolbar handler is attached so it also receives the edit control's
            // toolbar clicks.
            frmEdit.GenEditControl.UltraToolbarMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.DGenEdit_UltraToolbarMain_ToolClick);
            frmEdit.GenEditControl.FormDataTable = null;
            frmEdit.GenEditControl.Patient = this.Patient;
            frmEdit.GenEditControl.InitializeForm();
            // Initialize the form - set the critical calculated fields to read only.
            Control ctrlControl = frmEdit.GenEditControl.GetControl("AGRACE");
            // The null checks let the form open even when the loaded field definitions give no
            // AGRACE or AGETH control; when found, those fields are disabled.
            if (ctrlControl != null)
            {
                ctrlControl.Enabled = false;
            }
            ctrlControl = frmEdit.GenEditControl.GetControl("AGETH");
            if (ctrlControl != null)
            {
                ctrlControl.Enabled = false;
            }

            // Modal: the result is only known once the user closes the edit form.
            DialogResult dr = frmEdit.ShowDialog(this);
            if (dr != DialogResult.Cancel)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the register entry controls into one layout panel. The panel is treated as rows
        /// of two slots, with intCurrent counting the slots used so far.
        /// </summary>
        public void InitializeRegisterFormWithData(DBLayoutPanel tlpTarget, string strRegister, DataTable dtRegData,
            DataTable dtRegDataPacked)
        {
            // Slot counter: an odd value means the current row already has its first slot taken.
            int intCurrent = 0;
            // Get the field info from the location
            // Add the data element controls
            string strMethod = "BQI GET VFILE DISPLAY^" + strRegister + "^R";
            // The "^R" piece of the call is passed with the register name; the result is then
            // narrowed to rows whose VFILE_NAME equals that register.
            DataTable dtRegParams = iCareDocumentManager.Current.RPMSDataTable(strMethod, "RegisterParams");
            // Single quotes are doubled for the DataView filter syntax, so a name such as O'Neil
            // becomes 'O''Neil'; a null name filters on an empty string.
            dtRegParams.DefaultView.RowFilter = "VFILE_NAME = '" + (strRegister ?? string.Empty).Replace("'", "''") + "'";
            // ToTable makes a separate table of only the filtered rows, which can then be renamed,
            // given a PROPOSED column and added to the dataset.
            DataTable dtRegParamsCopy = dtRegParams.DefaultView.ToTable();
            dtRegParamsCopy.TableName = "Register Params";
            dtRegParamsCopy.Columns.Add("PROPOSED");
            // Get the Proposed data from the location sp
            if (m_dsPatientView.Tables.Contains("Register Params") == true)
                m_dsPatientView.Tables.Remove("Register Params");
            // Any earlier "Register Params" table is removed first because a DataSet cannot hold
            // two tables with the same name.
            m_dsPatientView.Tables.Add(dtRegParamsCopy);
            // Get store the the proposed values lit
            DataTable dtProposed = null;
            if (dtRegParamsCopy.Rows.Count > 0)
            {
                // The proposed-value RPC name is taken from the first parameter row only; an empty
                // value means no proposed data is fetched.
                string strProposedRPC = iCareUtilities.RowToValStr(dtRegParamsCopy.Rows[0], "INIT_TRIGGER_RPC");
                if (strProposedRPC.Length > 0)
                {
                    // The patient DFN is appended as one more caret piece to that RPC name.
                    dtProposed = iCareDocumentManager.Current.RPMSDataTable(strProposedRPC + "^" + this.Patient.DFN.ToString(), "ProposedData");
                }
            }
            // The caller's register data table gets an extra VALIDATED column before any controls
            // are bound to it.
            dtRegData.Columns.Add("VALIDATED"); // Add validated to the table
            // The binding source points at the dataset's "RegisterData" table, so that table must
            // already be in m_dsPatientView.
            bsRegData.DataMember = "RegisterData";
            bsRegData.DataSource = m_dsPatientView;
            // First create any non-multiple data element
            foreach (DataRow drElement in dtRegParamsCopy.Rows)
            {
                if (dtProposed != null)
                {
                    // Each element takes the PROP_VALUE of the first proposed row whose SOURCE
                    // equals the element's CODE; later matches are ignored.
                    foreach (DataRow drProposed in dtProposed.Rows)
                    {
                        if (iCareUtilities.RowToValStr(drProposed, "SOURCE") == iCareUtilities.RowToValStr(drElement, "CODE"))
                        {
                            drElement["PROPOSED"] = iCareUtilities.RowToValStr(drProposed, "PROP_VALUE");
                            break;
                        }
                    }
                }

                // Elements of any code type other than "M" are laid out in this first pass, so
                // every "M" element comes after all of them.
                if (iCareUtilities.RowToValStr(drElement, "CODE_TYPE") != "M")
                {
                    // Check to see the row needs to break
                    if (iCareUtilities.RowToValStr(drElement, "GROUP") == "Y")
                    {
                        // This new group must start on the next row - jump ahead if needed.
                        if (intCurrent%2 ==1)
                        {
                            // A blank label spanning two columns fills the rest of the row, and
                            // the counter moves to even, so the grouped element starts a new row.
                            // For example, a counter of 3 becomes 4.
                            Label lblSpace = CreateLabel("Spacer" + intCurrent.ToString(), "");
                            tlpTarget.Controls.Add(lblSpace);
                            tlpTarget.SetColumnSpan(lblSpace, 2);
                            intCurrent++;
                        }
                    }

                    // CreateControl places the element and returns the updated slot count, which
                    // the next element continues from.
                    intCurrent = CreateControl(drElement, intCurrent, strRegister, tlpTarget, dtRegDataPacked);
                }
            }


            // Then do the muliple data element to get them at the end
            foreach (DataRow drElement in dtRegParamsCopy.Rows)
            {
                // Second pass: only "M" elements, using the same row-break rule and carrying on
                // from the slot count left by the first pass.
                if (iCareUtilities.RowToValStr(drElement, "CODE_TYPE") == "M")
                {
                    // Check to see the row needs to break
                    if (iCareUtilities.RowToValStr(drElement, "GROUP") == "Y")
                    {
                        // This new group must start on the next row - jump ahead if needed.
                        if (intCurrent % 2 == 1)
                        {
                            Label lblSpace = CreateLabel("Spacer" + intCurrent.ToString(), "");
                            tlpTarget.Controls.Add(lblSpace);
                            tlpTarget.SetColumnSpan(lblSpace, 2);
                            intCurrent++;
                        }
                    }
                    intCurrent = CreateControl(drElement, intCurrent, strRegister, tlpTarget, dtRegDataPacked);
                }
            }
            // Because of the list data events on the fields to dtRegData' add the controls one at a time', accept changes
            m_dsPatientView.Tables["RegisterData"].AcceptChanges();
            // The panel's current size, taken after all controls are added, becomes its minimum
            // size.
            tlpTarget.MinimumSize = tlpTarget.Size;
        }

        /// <summary>
        /// A variant that places each run of elements into its own expandable group box, each
        /// holding a layout panel, instead of one shared panel, and builds all elements in a single
        /// pass in table order.
        /// </summary>
        public void InitializeRegisterFormWithData_New(Panel pnlTarget, string strRegister, DataTable dtRegData,
            DataTable dtRegDataPacked)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            int intCurrent = 0;
            // Get the field info from the location
            // Add the data element controls
            string strMethod = "BQI GET VFILE DISPLAY^" + strRegister + "^R";
            DataTable dtRegParams = iCareDocumentManager.Current.RPMSDataTable(strMethod, "RegisterParams");
            // The filter escaping and the table copy work as in InitializeRegisterFormWithData.
            dtRegParams.DefaultView.RowFilter = "VFILE_NAME = '" + (strRegister ?? string.Empty).Replace("'", "''") + "'";
            DataTable dtRegParamsCopy = dtRegParams.DefaultView.ToTable();
            dtRegParamsCopy.TableName = "Register Params";
            dtRegParamsCopy.Columns.Add("PROPOSED");
            // Get the Proposed data from the location sp
            if (m_dsPatientView.Tables.Contains("Register Params") == true)
                m_dsPatientView.Tables.Remove("Register Params");
            m_dsPatientView.Tables.Add(dtRegParamsCopy);
            // Get store the the proposed values lit
            DataTable dtProposed = null;
            if (dtRegParamsCopy.Rows.Count > 0)
            {
                string strProposedRPC = iCareUtilities.RowToValStr(dtRegParamsCopy.Rows[0], "INIT_TRIGGER_RPC");
                if (strProposedRPC.Length > 0)
                {
                    dtProposed = iCareDocumentManager.Current.RPMSDataTable(strProposedRPC + "^" + this.Patient.DFN.ToString(), "ProposedData");
                }
            }
            dtRegData.Columns.Add("VALIDATED"); // Add validated to the table
            bsRegData.DataMember = "RegisterData";
            bsRegData.DataSource = m_dsPatientView;
            // First create any non-multiple data element
            string strCurrentGroup;
            // The caret start value differs from the "General" name used for empty group names, so
            // the first element always opens a new group.
            string strPriorGroup = "^";
            // The group count is passed to both create helpers and goes up once for each group box
            // made.
            int intGroupCount = 0;
            DBUltraExpandableGroupBox dgrpPanel;
            DBLayoutPanel dtlpPanel;
            foreach (DataRow drElement in dtRegParamsCopy.Rows)
            {

                if (dtProposed != null)
                {
                    foreach (DataRow drProposed in dtProposed.Rows)
                    {
                        if (iCareUtilities.RowToValStr(drProposed, "SOURCE") == iCareUtilities.RowToValStr(drElement, "CODE"))
                        {
                            drElement["PROPOSED"] = iCareUtilities.RowToValStr(drProposed, "PROP_VALUE");
                            break;
                        }
                    }
                }
                
                // Spaces become underscores, so "Vital Signs" compares as "Vital_Signs" against
                // the name of the previous box.
                strCurrentGroup = iCareUtilities.RowToValStr(drElement, "GROUP_NAME").Replace(' ', '_');
                if (strCurrentGroup.Length == 0) strCurrentGroup = "General";
                // Only consecutive elements with the same group name share a box; each change of
                // name opens a new box.
                if (strCurrentGroup != strPriorGroup)
                {
                    // Starting a new group
                    dgrpPanel = CreateDBUltraExpandableGroupBox(iCareUtilities.RowToValStr(drElement, "GROUP_NAME"), intGroupCount);
                    // Group boxes are added to pnlRegDataFill; pnlTarget is only searched later
                    // for the BQIHSTA control.
                    pnlRegDataFill.Controls.Add(dgrpPanel);
                    // BringToFront moves the new box to the top of the panel's z-order.
                    dgrpPanel.BringToFront();
                    dtlpPanel = CreateDBLayoutPanel(iCareUtilities.RowToValStr(drElement, "GROUP_NAME"), intGroupCount);
                    // Layout is suspended on the new panel while its controls are added.
                    dtlpPanel.SuspendLayout();
                    dgrpPanel.Panel.Controls.Add(dtlpPanel);
                    // The box's own name is kept as the lookup key for the elements that follow in
                    // this group.
                    strPriorGroup = dgrpPanel.Name;
                    // Each group starts its own slot count at zero, so row breaks are worked out
                    // within that group's panel.
                    intCurrent = 0;
                    intGroupCount++;
                }
                else
                {
                    // Continue using the group that was created last time thru
                    dgrpPanel = (DBUltraExpandableGroupBox)pnlRegDataFill.Controls[strPriorGroup];
                    // These lookups depend on the names set by the two create helpers: the box
                    // under the group key, and the layout panel under "dblp" plus that key.
                    dtlpPanel = (DBLayoutPanel)dgrpPanel.Panel.Controls["dblp" + strPriorGroup];
                }
                // Check to see the Element needs to break
                if (iCareUtilities.RowToValStr(drElement, "GROUP") == "Y")
                {
                    // This new group must start on the next row - jump ahead if needed.
                    if (intCurrent % 2 == 1)
                    {
                        Label lblSpace = CreateLabel("Spacer" + intCurrent.ToString(), "");
                        dtlpPanel.Controls.Add(lblSpace);
                        dtlpPanel.SetColumnSpan(lblSpace, 2);
                        intCurrent++;
                    }
                }
                // The BKMOP element always gets an extra two-column spacer in front of it, even
                // when the row-break rule above has just added one.
                if (iCareUtilities.RowToValStr(drElement, "CODE") == "BKMOP")
                {
                    Label lblSpace = CreateLabel("LocSpacer", string.Empty);
                    dtlpPanel.Controls.Add(lblSpace);
                    dtlpPanel.SetColumnSpan(lblSpace, 2);
                    intCurrent++;
                }
                // The control goes into the current group's layout panel, not into pnlTarget.
                intCurrent = CreateControl(drElement, intCurrent, strRegister, dtlpPanel, dtRegDataPacked);
            }

            // The search runs recursively through pnlTarget's child controls; when a BQIHSTA
            // control is found, the first match is cast to MultipleItemEditor and its Validating
            // event gets the stability handler.
            Control[] ctrlARVStability = pnlTarget.Controls.Find("BQIHSTA", true);
            if (ctrlARVStability.GetLength(0) > 0)
                ((MultipleItemEditor)ctrlARVStability[0]).Validating += new System.ComponentModel.CancelEventHandler(mieARVStability_Validating);

            // Because of the list data events on the fields to dtRegData' add the controls one at a time', accept changes
            m_dsPatientView.Tables["RegisterData"].AcceptChanges();
        }

        // Method to Add Family History
        private void AddFamHx()
        {
            // Same access rule as the demographic edit; the method returns with nothing locked.
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey)
            {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.", "Insufficient Access Rights",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            // The lock is taken on the patient's Family History record type before the form is
            // built.
            bool blnDataLocked = iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK RECORD BY TYPE", Patient.DFN.ToString(), "Family History", string.Empty);

            // The finally block releases the lock on every exit path, including exceptions thrown
            // while the form is open.
            try
            {
                // When the lock is not obtained, no form opens and the finally block has nothing
                // to release.
                if (blnDataLocked == true)
                {
                    // Create the form
                    DGenEditForm frmAddEditFamHx = new DGenEditForm();
                    // The title carries the patient name, and the HRN in parentheses only when it
                    // is present.
                    frmAddEditFamHx.Text = "Add New Family History Record - " + this.Patient.PatientName;
                    if (!string.IsNullOrEmpty(this.Patient.HRN))
                    {
                        frmAddEditFamHx.Text = frmAddEditFamHx.Text + " (" + this.Patient.HRN + ")";
                    }

                    frmAddEditFamHx.GenEditControl.Patient = this.Patient;
                    frmAddEditFamHx.GenEditControl.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;
                    frmAddEditFamHx.GenEditControl.ExternalRPCText.FormType = "Family History Relations";
                    frmAddEditFamHx.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Family History Relations^O";
                    frmAddEditFamHx.GenEditControl.ExternalRPCText.FieldDefinitionFilter = "VFILE_NUMBER='9000014.1'";
                    // The save call fixes the patient DFN here and keeps {TRANSTYPE} and {FHRIEN}
                    // as tokens in the text.
                    frmAddEditFamHx.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE FAM HIST RELATIONS^" + this.Patient.DFN.ToString() + "^{TRANSTYPE}^{FHRIEN}";
                    frmAddEditFamHx.GenEditControl.FormDataTable = null;
                    // InitializeForm comes after the patient, mode and RPC texts are set; the
                    // toolbar handler and size are set after it.
                    frmAddEditFamHx.GenEditControl.InitializeForm();
                    frmAddEditFamHx.GenEditControl.UltraToolbarMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.DGenEdit_UltraToolbarMain_ToolClick);
                    frmAddEditFamHx.Size = new Size(600, 550);
                    // Modal dialog; the lock stays held until it closes and the finally block
                    // runs.
                    DialogResult dr = frmAddEditFamHx.ShowDialog(this);
                    // Refresh the data only of the operation was not cancelled - i.e. OK pressed.
                    if (dr != DialogResult.Cancel)
                    {
                        // Signal that the family history tab needs to be refreshed
                        this.ugdFamilyHistoryTab.Tag = "Refresh";
                        // The family history tab is refreshed right away, while the summary grid
                        // is only tagged "Refresh".
                        RefreshFamilyHistoryTab();
                        // Signal that Family history should be refreshed in the summary panel
                        this.ugdFamilyHistory.Tag = "Refresh";
                    }
                }
            }
            finally
            {
                // Unlock only when this call took the lock, with the same record type string used
                // to lock.
                if (blnDataLocked == true)
                    iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK RECORD BY TYPE", Patient.DFN.ToString(), "Family History", string.Empty);
            }

        }
        // Method to Add Diagnosis/Problems
        private void AddProblem()
        {
            // Same access rule; the method returns before any lock is taken.
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey)
            {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.", "Insufficient Access Rights",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            // The lock is on the patient's Problem List record type and is released in the finally
            // block below.
            bool blnDataLocked = iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK RECORD BY TYPE", Patient.DFN.ToString(), "Problem List", string.Empty);

            try
            {
                if (blnDataLocked == true)
                {

                    // Create the form
                    DGenEditForm frmAddEditProblem = new DGenEditForm();
                    frmAddEditProblem.Text = "Add New Problem - " + this.Patient.PatientName;
                    if (!string.IsNullOrEmpty(this.Patient.HRN))
                    {
                        frmAddEditProblem.Text = frmAddEditProblem.Text + " (" + this.Patient.HRN + ")";
                    }

                    frmAddEditProblem.GenEditControl.Patient = this.Patient;
                    frmAddEditProblem.GenEditControl.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;
                    frmAddEditProblem.GenEditControl.ExternalRPCText.FormType = "Problem List";
                    frmAddEditProblem.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Problem List^O";
                    // The field definitions are filtered to one VFILE_NUMBER, and the APCDFAC code
                    // is left out of the form.
                    frmAddEditProblem.GenEditControl.ExternalRPCText.FieldDefinitionFilter = "VFILE_NUMBER = '9000011' AND NOT CODE = 'APCDFAC'";
                    // The patient DFN is fixed in the text, while {TRANSTYPE} and {PBLIEN} stay as
                    // tokens.
                    frmAddEditProblem.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE PROBLEM LIST^" + this.Patient.DFN.ToString() + "^{TRANSTYPE}^{PBLIEN}";
                    frmAddEditProblem.GenEditControl.FormDataTable = null;
                    frmAddEditProblem.GenEditControl.InitializeForm();
                    frmAddEditProblem.GenEditControl.UltraToolbarMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.DGenEdit_UltraToolbarMain_ToolClick);
                    frmAddEditProblem.Size = new Size(600, 550);
                    // Adjustments for notes field
                    MultipleItemEditor meProblemNote = (MultipleItemEditor)frmAddEditProblem.GenEditControl.TableLayoutPanel.Controls["PBLNOTES"];
                    meProblemNote.ExternalRPCText.LoadDatatoEditCall = "BQI PATIENT PROBLEM NOTES^{PBLIEN}";
                    meProblemNote.ExternalRPCText.SaveDataCall = "BQI UPDATE PROBLEM NOTE^{PBLIEN}^{PBNIEN}";
                    // The delete call is the save call with "^PBNTNB=@" appended, so deletes go
                    // through the same note update RPC.
                    meProblemNote.ExternalRPCText.DeleteDataCall = "BQI UPDATE PROBLEM NOTE^{PBLIEN}^{PBNIEN}" + "^PBNTNB=@";

                    // The note date and user columns are shown but cannot be edited.
                    meProblemNote.UltraGrid.Rows.Band.Columns["PBNDT"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    meProblemNote.UltraGrid.Rows.Band.Columns["PBNUSR"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    meProblemNote.UltraGrid.Rows.Band.Columns["PBNNAR"].AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
                    // Equal minimum and maximum widths fix these columns at 100, 120 and 200
                    // pixels, while the narrative column sizes to its visible rows.
                    meProblemNote.UltraGrid.Rows.Band.Columns["PBNTNB"].MaxWidth = 100;
                    meProblemNote.UltraGrid.Rows.Band.Columns["PBNTNB"].MinWidth = 100;
                    meProblemNote.UltraGrid.Rows.Band.Columns["PBNDT"].MaxWidth = 120;
                    meProblemNote.UltraGrid.Rows.Band.Columns["PBNDT"].MinWidth = 120;
                    meProblemNote.UltraGrid.Rows.Band.Columns["PBNUSR"].MaxWidth = 200;
                    meProblemNote.UltraGrid.Rows.Band.Columns["PBNUSR"].MinWidth = 200;

                    ((MultipleItemEditor)frmAddEditProblem.GenEditControl.TableLayoutPanel.Controls["PBLNOTES"]).UltraGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                    // Make sure pending problems are visible and put them at the top
                    frmAddEditProblem.GenEditControl.PendingDataGrid.Rows.Band.SortedColumns.Add("APCDSTAT", false);
                    // The pending grid sorts on APCDSTAT first, with APCDDTE breaking ties among
                    // rows of the same status.
                    frmAddEditProblem.GenEditControl.PendingDataGrid.Rows.Band.SortedColumns.Add("APCDDTE", false);
                    // Modal: the problem list lock is held until the user closes the dialog.
                    DialogResult dr = frmAddEditProblem.ShowDialog(this);
                    // Refresh the data only of the operation was not cancelled - i.e. OK pressed.
                    if (dr != DialogResult.Cancel)
                    {
                        // The tag marks the problem grid for refresh, and the refresh runs right
                        // away.
                        ugdProblemList.Tag = "Refresh";
                        this.RefreshProblems();
                    }
                }
            }
            finally
            {
                // The lock is released only when it was obtained, using the same record type as
                // the lock call.
                if (blnDataLocked == true)
                    iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK RECORD BY TYPE", Patient.DFN.ToString(), "Problem List", string.Empty);

            }


        }

        #endregion

    }
}
