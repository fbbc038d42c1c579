/*
 * Drives the register data panel of the patient view: input controls inside pnlRegDataFill are
 * found by name and then cleared, enabled, removed or fired as triggers, and new lookup labels are
 * bound to bsRegData. Report display can prompt for parameters through DGenEditForm, appends
 * values caret-separated to the report's call string, may run a taxonomy check, and shows text
 * output in DTextView. Saving first reconciles the register's associated diagnostic tag and offers
 * to set BKMSTAT active. It then sends changed single-value fields in one call, and each pending
 * row of every multiple-item field in its own call. All server calls are caret-delimited strings
 * passed to RPMSDataTable, and their DataTable results are read through RowToValStr.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Forms;
using GalvoZa.iCare.Model;
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public partial class DPatientView : Form
    {
		#region Event Handlers

        #region Form Events
        #endregion          

        #region Control Events
        #endregion

        #region Menu Routines

        /// <summary>
        /// Clears each control named in a semicolon-separated list of codes, searching anywhere
        /// under pnlRegDataFill. Codes with no matching control are skipped because GetControl
        /// returns null for them. That includes the empty piece left by a trailing semicolon:
        /// "A;B;" splits into "A", "B" and "", and the last never reaches Controls.Find.
        /// </summary>
        private void ClearFields(string strClearFields)
        {
            string[] arrDxTags = strClearFields.Split(';');

            foreach (string str in arrDxTags)
            {
                Control ctrl = GetControl(pnlRegDataFill, str);
                if (ctrl != null)
                {
                    ClearControlValue(ctrl);
                }
            }
        }
        /// <summary>
        /// Builds a LabelLookup for one field definition row. Its name is the row's CODE, its Tag
        /// keeps the row so ProcessRegMainTriggers and RemoveControl can recover the definition,
        /// and its KeyValue is bound to the bsRegData column with the same name. The list starts
        /// with one null-coded entry. When a DEFAULT expression exists, its tokens are filled in
        /// and a server lookup supplies the display text for that single value.
        /// </summary>
        private LabelLookup CreateLabelLookup(int iTabIndex, DataRow drVFile)
        {
            string strCode = iCareUtilities.RowToValStr(drVFile, "CODE");
            string strDefExpr = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
            string strInternalCol = iCareUtilities.RowToValStr(drVFile, "INTERNAL_COLUMN");
            string strTable = iCareUtilities.RowToValStr(drVFile, "TABLE");
            string strTableScreen = iCareUtilities.RowToValStr(drVFile, "TABLE_SCREEN");

            // strNone holds placeholder text until a single-row lookup result replaces it with the
            // display text for the default code.
            string RPCString = string.Empty;
            string strNone = "(none)";

            // The lookup receives the form's errorProvider1 and ReplaceTokenValues as its token
            // parser, the same method applied to the default expression below.
            LabelLookup llkLabel = new LabelLookup(errorProvider1, new delTokenParseMethod(ReplaceTokenValues));
            llkLabel.Name = strCode;
            llkLabel.TabIndex = iTabIndex;
            llkLabel.Tag = drVFile;
            llkLabel.Anchor = AnchorStyles.Left;
            llkLabel.TableName = strTable;
            llkLabel.TableScreen = strTableScreen;
            llkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // The Tag was set to drVFile just above, so the lookup table is named with the same
            // CODE as strCode.
            DataTable dtRPMSLookup = new DataTable(iCareUtilities.RowToValStr((DataRow)llkLabel.Tag, "CODE"));
            dtRPMSLookup.Columns.Add("CHOICE_CODE");
            dtRPMSLookup.Columns.Add("CHOICE_TEXT");
            DataRow dr = dtRPMSLookup.NewRow();

            // Set the '(none)' field to use the null database value
            dr.Table.Columns["CHOICE_CODE"].AllowDBNull = true;
            dr["CHOICE_CODE"] = null;
            dr["CHOICE_TEXT"] = "{none}";
            dtRPMSLookup.Rows.Add(dr);

            // Handlers are attached and the member names set before the DataSource is assigned;
            // ValueMember and DisplayMember name the two columns just created, so the list shows
            // CHOICE_TEXT and stores CHOICE_CODE.
            llkLabel.Value_Edited += new LabelLookupValueEditedEventHandler(OnLabelLookup_Value_Edited);
            llkLabel.Validating += new System.ComponentModel.CancelEventHandler(OnLabelLookup_Validating);
            llkLabel.ValueMember = "CHOICE_CODE";
            llkLabel.DisplayMember = "CHOICE_TEXT";
            llkLabel.LookupMember = "KeyVal";
            llkLabel.DataSource = dtRPMSLookup;

            // Only runs for a non-empty DEFAULT expression, whose tokens ReplaceTokenValues fills
            // from current form data.
            if (strDefExpr != string.Empty)
            {
                try
                {
                    strDefExpr = ReplaceTokenValues(strDefExpr);
                }
                catch (System.ArgumentException argEx)
                {
                    string strArgExMessage = string.Empty;
                    if (argEx.Message != null)
                    {
                        if (argEx.Message.StartsWith("RPC Call Failed:"))
                        {
                            strArgExMessage = argEx.Message;
                        }
                    }
                    else if (argEx.InnerException != null)
                    {

                        if (argEx.InnerException.Message != null)
                        {
                            if (argEx.InnerException.Message.StartsWith("RPC Call Failed:"))
                            {
                                strArgExMessage = argEx.InnerException.Message;
                            }
                        }
                    }
                }

                // The fields are table, then a single quote followed by the default value, then
                // the screen. For example, table X, default 12 and screen S give "BQI VFILE TABLE
                // LOOKUP^X^'12^S".
                RPCString = "BQI VFILE TABLE LOOKUP^" + strTable + "^'" + strDefExpr + "^" + strTableScreen;
                DataTable dtTmpLookup = DocManager.RPMSDataTable(RPCString, "tmp_Lookup");
                // Exactly one row means the default resolved: that row's second column holds the
                // display text, which is added as a list item keyed by the default. Zero or
                // several rows set the default to null, so KeyValue is assigned null.
                if (dtTmpLookup.Rows.Count == 1)
                {
                    strNone = iCareUtilities.RowToValStr(dtTmpLookup.Rows[0], dtTmpLookup.Columns[1].ColumnName);
                    llkLabel.AddListItem(strDefExpr, strNone);
                }
                else
                {
                    strDefExpr = null;
                }
                llkLabel.KeyValue = strDefExpr;
            }
            llkLabel.Refresh();

            // The binding is added after any default was assigned, and uses the bsRegData column
            // named by the field's CODE.
            llkLabel.DataBindings.Add("KeyValue", bsRegData, strCode);
            return llkLabel;
        }
        /// <summary>
        /// Runs one report described by drReport for patient strDFN and shows the result. The call
        /// string starts with the row's RPC. With a DEFINITION, the user enters parameters in a
        /// dialog and each value is appended in column order; otherwise only the patient id is
        /// appended, unless NO_PARAMETER is "1". A taxonomy check can stop the run, server failures
        /// are shown in message boxes, and text output opens in DTextView.
        /// </summary>
        private void DisplayReport(string strDFN, DataRow drReport)
        {
            Cursor.Current = Cursors.WaitCursor;
            string RPCString = iCareUtilities.RowToValStr(drReport, "RPC");
            string DefinitionString = iCareUtilities.RowToValStr(drReport, "DEFINITION");
            string strReportName = iCareUtilities.RowToValStr(drReport, "REPORT_NAME");
            // The selected register name is compared with TAX_CHECK values to decide whether a
            // taxonomy check applies.
            string strRegister = ((DataRowView)cboRegisters.SelectedItem)["REGISTER"].ToString();
            bool bTaxonomyCheck = false;
            if (DefinitionString.Length > 0)
            {
                // The using block disposes the dialog on every path, including Cancel, which
                // returns without running the report.
                using (DGenEditForm frmEdit = new DGenEditForm())
                {
                    frmEdit.Text = strReportName;
                    frmEdit.GenEditControl.FormEditMode = GalvoZa.iCare.DGenEdit.FormEditModes.ReportParameterEntry;
                    frmEdit.GenEditControl.ExternalRPCText.FormType = strReportName;
                    // The dialog builds its fields from a server definition fetched by report name
                    // with the P suffix.
                    frmEdit.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^" + strReportName + "^P";
                    frmEdit.GenEditControl.InitializeForm();
                    if (frmEdit.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }

                    // Values come from the first row of the dialog's form table. The VALIDATED and
                    // MODIFIED columns are skipped, so they never reach the call string.
                    DataTable dtParamResult = frmEdit.GenEditControl.FormDataTable;
                    foreach (DataColumn dc in dtParamResult.Columns)
                    {
                        if (dc.ColumnName.ToString() != "VALIDATED" && dc.ColumnName.ToString() != "MODIFIED")
                        {
                            string strDCVal = iCareUtilities.RowToValStr(dtParamResult.Rows[0], dc.ColumnName.ToString());
                            // The literal placeholder {DFN} in a DFN parameter is replaced by the
                            // patient id passed in.
                            if (dc.ColumnName.ToString() == "DFN" && strDCVal == "{DFN}")
                            {
                                strDCVal = strDFN;
                            }
                            else
                            {
                                // For other parameters, finds the field definition whose CODE
                                // matches the column. If that field's control is a single combo
                                // whose data has a TAX_CHECK column, the chosen value may turn on
                                // the taxonomy check.
                                DataTable dtDataFieldSchema = frmEdit.GenEditControl.FormDefTable;
                                for (int i = 0; i < dtDataFieldSchema.Rows.Count; i++)
                                {
                                    if (iCareUtilities.RowToValStr(dtDataFieldSchema.Rows[i], "CODE") == dc.ColumnName.ToString())
                                    {
                                        Control[] c = frmEdit.GenEditControl.Controls.Find(dc.ColumnName.ToString(), true);
                                        // Zero or several controls with this name end the search
                                        // for this parameter; its value is still appended below.
                                        if (c.GetLength(0) != 1)
                                        {
                                            break;
                                        }

                                        ComboBox cbo = (ComboBox)c[0];
                                        DataTable dtVFileData = ((DataView)cbo.DataSource).ToTable();
                                        if (!dtVFileData.Columns.Contains("TAX_CHECK"))
                                        {
                                            break;
                                        }

                                        // Finds the choice whose value member equals the entered
                                        // value. If that choice's TAX_CHECK equals the selected
                                        // register, its display text becomes strReportName for
                                        // both the check and the window title. For example,
                                        // register R with choice value 5, TAX_CHECK R and text T
                                        // makes strReportName T and sets the check.
                                        for (int j = 0; j < dtVFileData.Rows.Count; j++)
                                        {
                                            if (strDCVal == iCareUtilities.RowToValStr(dtVFileData.Rows[j], cbo.ValueMember))
                                            {
                                                if (strRegister == iCareUtilities.RowToValStr(dtVFileData.Rows[j], "TAX_CHECK"))
                                                {
                                                    strReportName = iCareUtilities.RowToValStr(dtVFileData.Rows[j], cbo.DisplayMember);
                                                    bTaxonomyCheck = true;
                                                }
                                                break;
                                            }
                                        }

                                        // Only the first schema row whose CODE matches the column
                                        // is examined.
                                        break;
                                    }

                                }
                            }

                            // Each non-skipped column adds one caret field, in the column order of
                            // the dialog's table, whether or not its value was substituted.
                            RPCString = RPCString + "^" + strDCVal;
                        }
                    }
                }
            }
            else
            {
                // Without a definition, the report row itself may carry TAX_CHECK; a match with
                // the selected register turns on the check.
                if (drReport.Table.Columns.Contains("TAX_CHECK"))
                {
                    if (strRegister == iCareUtilities.RowToValStr(drReport, "TAX_CHECK"))
                    {
                        bTaxonomyCheck = true;
                    }
                }

                // Unless NO_PARAMETER is "1", the patient id is the only argument; for example,
                // RPC "X" becomes "X^123" for patient 123.
                if (iCareUtilities.RowToValStr(drReport, "NO_PARAMETER") != "1")
                {
                    RPCString = RPCString + "^" + strDFN;
                }
            }

            // When TaxonomyReportCheck returns false, the report is not run.
            if (bTaxonomyCheck)
            {
                if (!iCareUtilities.TaxonomyReportCheck(strRegister, strReportName))
                {
                    return;
                }
            }

            DataTable dtResult;
            try
            {
                // The report call goes through iCareDocumentManager.Current, while the lookups
                // elsewhere in this file use DocManager.
                dtResult = iCareDocumentManager.Current.RPMSDataTable(RPCString, "tmp_Item");
            }
            catch (Exception e)
            {
                // A message that starts with the 16-character prefix "RPC Call Failed:" is shown
                // with the prefix cut off; "RPC Call Failed: no access" shows " no access". The
                // inner exception is checked the same way, and anything else gets the generic
                // help-desk message.
                if (e.Message != null)
                {
                    if (e.Message.StartsWith("RPC Call Failed:"))
                    {
                        MessageBox.Show(e.Message.Substring(16));
                        return;
                    }
                }
                if (e.InnerException != null)
                {

                    if (e.InnerException.Message != null)
                    {
                        if (e.InnerException.Message.StartsWith("RPC Call Failed:"))
                        {
                            MessageBox.Show(e.InnerException.Message.Substring(16));
                            return;
                        }
                    }
                }
                MessageBox.Show("There was an error generating the report.  Please contact the help desk.");
                return;
            }
            // Only display type T is rendered; any other type shows a placeholder message, and an
            // empty result shows no data.
            if (dtResult.Rows.Count > 0)
            {
                if (iCareUtilities.RowToValStr(drReport, "DISPLAY_TYPE") == "T")
                {
                    // A REPORT_TEXT column carries the report, and text that is blank or
                    // whitespace only counts as no data.
                    if (dtResult.Columns.IndexOf("REPORT_TEXT") != -1)
                    {
                        string strReportText = iCareUtilities.RowToValStr(dtResult.Rows[0], "REPORT_TEXT");
                        if (strReportText.Trim().Length > 0)
                        {
                            // The title is this form's caption plus the report name, or a fixed
                            // product prefix plus the name when the report takes no parameter.
                            string str = this.Text + " - " + strReportName;
                            if (iCareUtilities.RowToValStr(drReport, "NO_PARAMETER") == "1")
                            {
                                str = "RPMS iCare - " + strReportName;
                            }

                            DTextView frmTextView = new DTextView(str, strReportText, false);
                            // Audit fields are set before the view is shown; the detail records
                            // Patient.DFN rather than the strDFN argument.
                            frmTextView.AuditCategory = "P";
                            frmTextView.AuditDescription = "iCare, Patient View, Display Report ";
                            frmTextView.AuditDetail = Patient.DFN.ToString();
                            frmTextView.ShowDialog(this);
                        }
                        else
                        {
                            MessageBox.Show("No Data Available", "RPMS iCare");
                        }
                    }
                    else
                    {
                        // Without REPORT_TEXT, the result is read as an error in the RESULT and
                        // MESSAGE columns. A MESSAGE starting with the 11-character prefix "RPC
                        // Failed:" is shown without that prefix. When RESULT exists but MESSAGE
                        // does not, nothing is shown.
                        if (dtResult.Columns.IndexOf("RESULT") != -1)
                        {
                            if (dtResult.Columns.IndexOf("MESSAGE") != -1)
                            {
                                if (iCareUtilities.RowToValStr(dtResult.Rows[0], "MESSAGE").StartsWith("RPC Failed:"))
                                {
                                    MessageBox.Show(iCareUtilities.RowToValStr(dtResult.Rows[0], "MESSAGE").Substring(11), "RPMS iCare");
                                }
                                else
                                {
                                    MessageBox.Show("There was an error generating the report.  Please contact the help desk.", "RPMS iCare");
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("There was an error generating the report.  Please contact the help desk.", "RPMS iCare");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("DGridView call to be implemented");
                }
            }
            else
            {
                MessageBox.Show("No Data Available", "RPMS iCare");
            }
        }
        /// <summary>
        /// Sets Enabled on each DBLayoutPanel held directly in the Panel of a
        /// DBUltraExpandableGroupBox that is itself a direct child of pnlRegDataFill. Types are
        /// compared exactly, so subclasses of either type are left alone, and controls nested
        /// deeper are not visited. Group boxes are walked by index from last to first.
        /// </summary>
        private void EnableRegMainForm(bool bEnabled)
        {
            Cursor.Current = Cursors.WaitCursor;
            for (int iCount = pnlRegDataFill.Controls.Count - 1; iCount >= 0; iCount--)
            {
                Control ctrlGBox = pnlRegDataFill.Controls[iCount];
                if (ctrlGBox.GetType() == typeof(DBUltraExpandableGroupBox))
                {
                    foreach (Control ctrlTLay in ((DBUltraExpandableGroupBox)ctrlGBox).Panel.Controls)
                    {
                        if (ctrlTLay.GetType() == typeof(DBLayoutPanel))
                        {
                            ((DBLayoutPanel)ctrlTLay).Enabled = bEnabled;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Looks up the diagnostic tag tied to a register and this patient's status for it, and
        /// returns four caret-separated fields: tag name, tag IEN, status name and status code.
        /// Four lookups are chained, and in each the first matching row wins: the CARE table maps
        /// register to TAG; DxCats maps tag name (Column1) to IEN; the patient's tag list maps IEN
        /// to STATUS; and TagStatuses maps status code to name. For example, tag T with IEN 7 and
        /// patient status A named ACCEPTED yields "T^7^ACCEPTED^A". As side effects it replaces
        /// PatDxCats in m_dsPatientView and sets the Tag of both tag grids to "Refresh".
        /// </summary>
        private string GetAssocDxTagInfo(string strRegister)
        {
            string strAvailable = string.Empty;
            string strRPC = "BQI GET TABLE^CARE";
            string strAssocTag = string.Empty;
            string strDxCatIEN = string.Empty;
            string strStatCode = string.Empty;
            string strStatName = string.Empty;

            DataTable dtableResults;

            dtableResults = DocManager.RPMSDataTable(strRPC, "Care");
            foreach (DataRow dr in dtableResults.Rows)
            {
                if (iCareUtilities.RowToValStr(dr, "REGISTER") == strRegister)
                {
                    strAssocTag = iCareUtilities.RowToValStr(dr, "TAG");
                    break;
                }
            }

            dtableResults = iCareUtilities.RPMSGetGlobalTable("DxCats", false);
            foreach (DataRow dr in dtableResults.Rows)
            {
                if (iCareUtilities.RowToValStr(dr, "Column1") == strAssocTag)
                {
                    strDxCatIEN = iCareUtilities.RowToValStr(dr, "IEN");
                    break;
                }
            }

            strRPC = "BQI PAT DX CAT^" + Patient.DFN;
            DataTable dtPatDxCat = DocManager.RPMSDataTable(strRPC, "PatDxCats");
            // TAG_STATUS joins IEN and status with an underscore, so IEN 7 with status A gives
            // "7_A". AcceptChanges then marks the filled values as unchanged.
            dtPatDxCat.Columns.Add("TAG_STATUS");
            foreach (DataRow dr in dtPatDxCat.Rows)
            {
                dr["TAG_STATUS"] = iCareUtilities.RowToValStr(dr, "DIAG_CAT_IEN") + "_" + iCareUtilities.RowToValStr(dr, "STATUS");
            }
            dtPatDxCat.AcceptChanges();
            ugdDxTagFactors.Tag = "Refresh";
            ugdSnapDiagTags.Tag = "Refresh";

            // Any existing PatDxCats table is removed first, because adding a second table with
            // the same name to a DataSet throws; a copy of the fetched table is added in its
            // place.
            if (m_dsPatientView.Tables.IndexOf("PatDxCats") != -1)
            {
                m_dsPatientView.Tables.Remove("PatDxCats");
            }

            m_dsPatientView.Tables.Add(dtPatDxCat.Copy());

            foreach (DataRow dr in m_dsPatientView.Tables["PatDxCats"].Rows)
            {
                if (iCareUtilities.RowToValStr(dr, "DIAG_CAT_IEN") == strDxCatIEN)
                {
                    strStatCode = iCareUtilities.RowToValStr(dr, "STATUS");
                    break;
                }
            }

            dtableResults = iCareUtilities.RPMSGetGlobalTable("TagStatuses", false);
            foreach (DataRow dr in dtableResults.Rows)
            {
                if (iCareUtilities.RowToValStr(dr, "CODE") == strStatCode)
                {
                    strStatName = iCareUtilities.RowToValStr(dr, "Column1");
                    break;
                }
            }

            strAvailable = strAssocTag;
            strAvailable = strAvailable + "^" + strDxCatIEN;
            strAvailable = strAvailable + "^" + strStatName;
            strAvailable = strAvailable + "^" + strStatCode;

            return strAvailable;
        }
        /// <summary>
        /// Returns the first control anywhere under ctrlParent whose Name matches strCode, or null
        /// when nothing matches. An empty code returns null before the search, since Controls.Find
        /// throws on an empty key. GetUpperBound(0) &gt;= 0 means at least one control was found.
        /// </summary>
        private Control GetControl(Control ctrlParent, string strCode)
        {
            if (strCode.Length == 0)
                return null;

            Control[] ctrl = ctrlParent.Controls.Find(strCode, true);

            if (ctrl.GetUpperBound(0) >= 0)
                return ctrl[0];
            else
                return null;
        }
        /// <summary>
        /// Reads a field from the row currently selected in bsRegData. When the row has a column
        /// with that name, its value wins, even for DFN. Otherwise DFN falls back to the patient's
        /// id, and any other missing column returns null.
        /// </summary>
        private string GetHiddenFieldValue(string strFieldKey)
        {
            DataRow drSource = ((DataRowView)bsRegData.Current).Row;

            if (drSource.Table.Columns.Contains(strFieldKey))
            {
                return iCareUtilities.RowToValStr(drSource, strFieldKey);
            }
            else if (strFieldKey == "DFN")
            {
                return Patient.DFN.ToString();
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// For a definition row with TRIGGER "Y", builds the trigger call from TRIG_RPC plus one
        /// caret field per code in TRIG_CODES and returns the server's result table; otherwise
        /// returns null. A code containing "*" marks a read-only input whose value is sent empty,
        /// and an editable input with no value is sent as "@". If any listed code has no control
        /// under pnlRegDataFill, the whole trigger is skipped with null. For example, TRIG_RPC "R"
        /// with codes "A;*B" and A empty gives "R^@^".
        /// </summary>
        private DataTable GetTriggerTable(DataRow drDefRow)
        {
            if (iCareUtilities.RowToValStr(drDefRow, "TRIGGER") == "Y")
            {
                StringBuilder rpcCallBuild = new StringBuilder(iCareUtilities.RowToValStr(drDefRow, "TRIG_RPC"));

                string[] arrCodeList = iCareUtilities.RowToValStr(drDefRow, "TRIG_CODES").Split(';');
                int iVals = 0;
                foreach (string strCode in arrCodeList)
                {
                    // The asterisks are stripped so the control can be found by its plain code.
                    string strTrimCode = strCode.Replace("*", "");
                    bool bReadOnly = strCode.Contains("*");
                    rpcCallBuild.Append("^");
                    Control ctrlInput = GetControl(pnlRegDataFill, strTrimCode);
                    string strDataVal;
                    if (ctrlInput != null)
                    {
                        strDataVal = string.Empty;
                        if (!bReadOnly)
                        {
                            strDataVal = GetControlValue(ctrlInput);
                            if (string.IsNullOrEmpty(strDataVal) && !bReadOnly)
                            {
                                strDataVal = "@";
                            }
                        }
                        rpcCallBuild.Append(strDataVal);
                        iVals++;
                    }
                    else
                    {
                        return null;
                    }
                }
                return DocManager.RPMSDataTable(rpcCallBuild.ToString(), "TriggerResults");
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns true only when the register is the literal HIV register name and the single
        /// returned row has DENOMINATOR exactly "HIV/AIDS=Y". Any other register, row count or
        /// value gives false. The server call is made before the register name is compared.
        /// </summary>
        private bool IsPatientInDenominator(string strRegister)
        {
            bool bDenominator = false;
            string strRPC = "BQI GET CARE MGMT DENOMINATOR^" + Patient.DFN;
            DataTable dtCareMgmtCheck = DocManager.RPMSDataTable(strRPC, "Patient Care Mgmt Denominator");
            if (dtCareMgmtCheck.Rows.Count == 1)
            {
                if (strRegister == "HIV Management System" &&
                    iCareUtilities.RowToValStr(dtCareMgmtCheck.Rows[0], "DENOMINATOR") == "HIV/AIDS=Y")
                {
                    bDenominator = true;
                }

            }
            return bDenominator;
        }
        /// <summary>
        /// Walks the same group box and layout panel structure as EnableRegMainForm. For each input
        /// whose Tag is a field definition DataRow, it runs GetTriggerTable and passes non-null
        /// results to ProcessTriggers. Group boxes are visited from last to first by index, and
        /// inputs within each layout panel in collection order.
        /// </summary>
        private void ProcessRegMainTriggers()
        {
            Cursor.Current = Cursors.WaitCursor;
            for (int iCount = pnlRegDataFill.Controls.Count - 1; iCount >= 0; iCount--)
            {
                Control ctrlGBox = pnlRegDataFill.Controls[iCount];
                if (ctrlGBox.GetType() == typeof(DBUltraExpandableGroupBox))
                {
                    foreach (Control ctrlTLay in ((DBUltraExpandableGroupBox)ctrlGBox).Panel.Controls)
                    {
                        if (ctrlTLay.GetType() == typeof(DBLayoutPanel))
                        {
                            foreach (Control ctrlInput in ((DBLayoutPanel)ctrlTLay).Controls)
                            {
                                DataRow drInputDefRow = null;
                                if (ctrlInput.Tag != null)
                                {
                                    // The exact type check ignores Tags of other types;
                                    // CreateLabelLookup stores its definition row in Tag, and that
                                    // is what this picks up.
                                    if (ctrlInput.Tag.GetType() == typeof(DataRow))
                                    {
                                        drInputDefRow = (DataRow)ctrlInput.Tag;
                                    }
                                    if (drInputDefRow != null)
                                    {
                                        DataTable dtResults = GetTriggerTable(drInputDefRow);
                                        if (dtResults != null)
                                            ProcessTriggers(dtResults);
                                    }
                                }
                            }
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Removes the label named "lbl" plus CODE and the input named CODE from a layout panel,
        /// but only when the definition row has an ACTION. iCount goes up once per such row whether
        /// or not controls were found, so callers count the action rows processed. A name that
        /// matches zero or several controls is left in place. Controls.Remove acts only on direct
        /// children of tlpTarget, although Find searches all levels.
        /// </summary>
        private int RemoveControl(DataRow dr, int iCount, DBLayoutPanel tlpTarget)
        {
            string strDataBin = iCareUtilities.RowToValStr(dr, "INTERNAL_COLUMN");
            if (iCareUtilities.RowToValStr(dr, "ACTION") != string.Empty)
            {
                Control[] ctrlLbls = tlpTarget.Controls.Find("lbl" + iCareUtilities.RowToValStr(dr, "CODE"), true);
                if (ctrlLbls.Length == 1)
                {
                    tlpTarget.Controls.Remove(ctrlLbls[0]);
                }

                Control[] ctrl = tlpTarget.Controls.Find(iCareUtilities.RowToValStr(dr, "CODE"), true);
                if (ctrl.Length == 1)
                {
                    // A LabelLookup's DataSource is detached and every binding cleared before
                    // removal, so the removed control stops tracking its lookup table and
                    // bsRegData.
                    if (ctrl[0].GetType() == typeof(LabelLookup))
                    {
                        ((LabelLookup)ctrl[0]).DataSource = null;
                    }

                    ctrl[0].DataBindings.Clear();
                    tlpTarget.Controls.Remove(ctrl[0]);
                }
                iCount++;
            }

            return iCount;
        }

        /// <summary>
        /// Works like RemoveControl but takes a Panel. The input is removed from its own Parent, so
        /// it goes even when nested below pnlTarget. The label is removed through
        /// pnlTarget.Controls, which only acts on a direct child.
        /// </summary>
        private int RemoveControl_New(DataRow dr, int iCount, Panel pnlTarget)
        {
            string strDataBin = iCareUtilities.RowToValStr(dr, "INTERNAL_COLUMN");
            if (iCareUtilities.RowToValStr(dr, "ACTION") != string.Empty)
            {
                Control[] ctrlLbls = pnlTarget.Controls.Find("lbl" + iCareUtilities.RowToValStr(dr, "CODE"), true);
                if (ctrlLbls.Length == 1)
                {
                    pnlTarget.Controls.Remove(ctrlLbls[0]);
                }

                Control[] ctrl = pnlTarget.Controls.Find(iCareUtilities.RowToValStr(dr, "CODE"), true);
                if (ctrl.Length == 1)
                {
                    if (ctrl[0].GetType() == typeof(LabelLookup))
                    {
                        ((LabelLookup)ctrl[0]).DataSource = null;
                    }

                    ctrl[0].DataBindings.Clear();
                    ctrl[0].Parent.Controls.Remove(ctrl[0]);
                }
                iCount++;
            }

            return iCount;
        }
        /// <summary>
        /// Saves the register record in bsRegData and any multiple-item lists, and returns true
        /// when any save call reported success. In order, it reconciles the associated diagnostic
        /// tag, offers to activate BKMSTAT, and then, when the row is VALIDATED "Y", sends every
        /// changed single-value field in one call. If that call succeeds, or nothing was sent, each
        /// pending row of every multiple-item field goes in its own call. A closing message lists
        /// the register and the list tables saved.
        /// </summary>
        private bool SaveRegDataToRPMS()
        {
            bool bSaved = false;
            string strRegisterUpdates = string.Empty;
            string strRegister = ((DataRowView)cboRegisters.SelectedItem)["REGISTER"].ToString();
            string strIEN;
            string strNewOrEdit;
            string strCurName = string.Empty;
            string strCurValue = string.Empty;
            string strTableName = string.Empty;
            string strDetails = string.Empty;

            // The four caret fields are tag name, tag IEN, status name and status code, in the
            // order GetAssocDxTagInfo builds them.
            string strAssocDx = GetAssocDxTagInfo(strRegister);
            string strAssocDxName = strAssocDx.Split('^')[0];
            string strAssocDxIEN = strAssocDx.Split('^')[1];
            string strAssocDxStatus = strAssocDx.Split('^')[2];
            string strAssocDxStatusCode = strAssocDx.Split('^')[3];

            // The register has a tag but the patient has no status name for it. Cancel followed by
            // OK on the confirmation aborts the save. Every other answer, including OK on the
            // first prompt or Cancel on the confirmation, adds the tag and re-reads the four
            // fields.
            if (strAssocDxName.Length > 0 && strAssocDxStatus.Length == 0)
            {
                DialogResult dlgResult = MessageBox.Show("This patient currently has no diagnostic tag related to " + strRegister + ".\nIn order to proceed you must add the " + strAssocDxName + " as ACCEPTED.",
                    "RPMS iCare", MessageBoxButtons.OKCancel);
                if (dlgResult == DialogResult.Cancel)
                {
                    DialogResult dlgCheck = MessageBox.Show("Are you sure you want to cancel the entire Save process?", "RPMS iCare", MessageBoxButtons.OKCancel);
                    if (dlgCheck == DialogResult.OK)
                    {
                        return bSaved;
                    }
                }

                AddAssocDxTag(strAssocDxIEN);
                strAssocDx = GetAssocDxTagInfo(strRegister);
                strAssocDxName = strAssocDx.Split('^')[0];
                strAssocDxIEN = strAssocDx.Split('^')[1];
                strAssocDxStatus = strAssocDx.Split('^')[2];
                strAssocDxStatusCode = strAssocDx.Split('^')[3];
            }

            // When the status code is not "A": Yes updates it to "A" and passes the old code, No
            // keeps it and goes on, and Cancel asks again and aborts only on Yes.
            if (strAssocDxName.Length > 0 && strAssocDxStatusCode != "A")
            {
                DialogResult dlgResult = MessageBox.Show("This patient's " + strAssocDxName + " Tag Status is currently " + strAssocDxStatus + ".\nDo you want to change to ACCEPTED?",
                  "RPMS iCare", MessageBoxButtons.YesNoCancel);

                if (dlgResult == DialogResult.Cancel)
                {
                    if (MessageBox.Show("Are you sure you want to cancel the entire Save process?", "RPMS iCare", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        return bSaved;
                    }
                }
                else if (dlgResult == DialogResult.Yes)
                {
                    UpdateAssocDxTag(strAssocDxIEN, "A", strAssocDxStatusCode);
                }
            }

            // EndEdit pushes pending control edits into the current row before the original and
            // current versions are compared below.
            bsRegData.EndEdit();
            // Only the first row of the table behind bsRegData's DataSet and DataMember is saved.
            DataTable dtableChanges = ((DataSet)bsRegData.DataSource).Tables[bsRegData.DataMember];

            DataRow drReg = dtableChanges.Rows[0];
            // When the row has a BKMSTAT column whose current value is not "A", the code is
            // translated to display text through the BKMSTAT combo's CHOICE_CODE/CHOICE_TEXT list,
            // falling back to the code itself. The user is then offered ACTIVE.
            if (dtableChanges.Columns.IndexOf("BKMSTAT") != -1 && drReg["BKMSTAT", DataRowVersion.Current].ToString() != "A")
            {
                string strRegStatus = drReg["BKMSTAT", DataRowVersion.Current].ToString();
                string strRegStatusName = strRegStatus;

                Control ctrlBKMCode = GetControl(pnlRegDataFill, "BKMSTAT");
                if (ctrlBKMCode != null)
                {
                    DataTable dtBKMSTAT = ((DataView)((ComboBox)ctrlBKMCode).DataSource).ToTable();
                    if (dtBKMSTAT.Columns.IndexOf("CHOICE_CODE") != -1)
                    {
                        foreach (DataRow drCode in dtBKMSTAT.Rows)
                        {
                            if (iCareUtilities.RowToValStr(drCode, "CHOICE_CODE") == strRegStatus)
                            {
                                strRegStatusName = iCareUtilities.RowToValStr(drCode, "CHOICE_TEXT");
                                break;
                            }
                        }
                    }
                }
                DialogResult dlgResult = MessageBox.Show("This patient's Register Status currently is " + strRegStatusName + ".\nDo you want to change to ACTIVE?",
                  "RPMS iCare", MessageBoxButtons.YesNo);

                if (dlgResult == DialogResult.Yes)
                {
                    // This runs after EndEdit and changes the current version, so the comparison
                    // below sends BKMSTAT whenever its original value was not "A".
                    drReg["BKMSTAT"] = "A";
                }
            }

            // Single-value fields are sent only when VALIDATED is "Y"; otherwise strDetails stays
            // empty and control goes on to the multiple-item save.
            if (iCareUtilities.RowToValStr(drReg, "VALIDATED") == "Y")
            {

                // A non-empty BKMIENS means an existing entry, so the mode is E (edit); an empty
                // one gives A (add).
                strIEN = iCareUtilities.RowToValStr(dtableChanges.Rows[0], "BKMIENS");
                strNewOrEdit = "A";
                if (strIEN.Length > 0)
                {
                    strNewOrEdit = "E";
                }

                string strRPC = "BQI SAVE REGISTER DATA";
                strRPC = strRPC + "^" + strRegister; // 1
                strRPC = strRPC + "^" + Patient.DFN.ToString(); //2
                strRPC = strRPC + "^" + strIEN; //3
                strRPC = strRPC + "^" + strNewOrEdit; //4

                // A parameter is sent when it is not BKMIENS, has an ACTION, is not multiple-item
                // type "M", has a column in the data table, and has differing original and current
                // values. Type "D" values are formatted as dates, with time when the code contains
                // DATETIME. Other types are sent as text, and DFN takes the patient's id.
                foreach (DataRow drS in m_dsPatientView.Tables["Register Params"].Rows)
                {
                    string strDataBin = iCareUtilities.RowToValStr(drS, "INTERNAL_COLUMN");
                    strCurName = iCareUtilities.RowToValStr(drS, "CODE");
                    strCurValue = iCareUtilities.RowToValStr(drS, "CODE_TYPE");
                    DataRow drChange = dtableChanges.Rows[0];

                    if (strCurName != "BKMIENS" &&
                        iCareUtilities.RowToValStr(drS, "ACTION") != string.Empty &&
                        strCurValue != "M" &&
                        dtableChanges.Columns.IndexOf(strCurName) != -1 &&
                        !drChange[strCurName, DataRowVersion.Original].Equals(drChange[strCurName, DataRowVersion.Current]))
                    {
                        if (strCurValue != "D")
                        {
                            if (strCurName == "DFN")
                            {
                                strTableName = Patient.DFN.ToString();
                            }
                            else
                            {
                                strTableName = iCareUtilities.RowToValStr(dtableChanges.Rows[0], strCurName);
                            }

                            if ((strCurValue == "W") && (strTableName.Contains("\n")))
                            {
                                strTableName.Replace("\n", ((char)10).ToString());
                            }
                        }
                        else
                        {
                            if (strCurName.Contains("DATETIME"))
                                strTableName = iCareUtilities.RowToValDT(dtableChanges.Rows[0], strCurName).ToString(iCareUtilities.DateTimeDispFormat());
                            else
                                strTableName = iCareUtilities.RowToValDT(dtableChanges.Rows[0], strCurName).ToString(iCareUtilities.DateDispFormat());
                        }

                        // Pairs take the form CODE=value, separated by character code 28 inserted
                        // only after the first pair; two changes give "A=1", the separator, then
                        // "B=2".
                        strDetails = strDetails + (strDetails == string.Empty ? String.Empty : String.Empty + (char)28);
                        strDetails = strDetails + strCurName + "=" + strTableName;                        
                    }
                }

                // The details form the fifth caret field. With no changes, no call is made and
                // bSaved stays false.
                strRPC = strRPC + "^" + strDetails;
                if (strDetails.Length > 0)
                {
                    DataTable dtResult = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_Result");
                    if (dtResult.Rows.Count > 0)
                    {
                        DataRow drResultRow = dtResult.Rows[0];
                        // A RESULT other than "1" is shown with the server's MSG and leaves bSaved
                        // false, which also skips the multiple-item save.
                        if (iCareUtilities.RowToValStr(drResultRow, "RESULT") != "1")
                        {
                            MessageBox.Show(this, "Unable to save the " + strRegister + " record successfully to RPMS.\nRPMS Error: " +
                                iCareUtilities.RowToValStr(drResultRow, "MSG"),
                                string.Empty, MessageBoxButtons.OK);
                        }
                        else
                        {
                            // After an add, the patient lock taken with IEN "0" is released and
                            // retaken with the BKMIENS read back when exactly one register row
                            // returns; otherwise it is retaken with the empty IEN. If unlocking
                            // fails, no relock is attempted.
                            if (strNewOrEdit == "A")
                            {
                                if (iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK PATIENT BY REGISTER", Patient.DFN.ToString(), strRegister, "0"))
                                {
                                    strTableName = Patient.DFN.ToString();
                                    DataTable dt = iCareDocumentManager.Current.RPMSDataTable("BQI GET REG DATA BY PATIENT^" + Patient.DFN.ToString() + "^" + strRegister, "RegisterData");
                                    if (dt.Rows.Count == 1)
                                    {
                                        strIEN = iCareUtilities.RowToValStr(dt.Rows[0], "BKMIENS");
                                    }
                                    iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK PATIENT BY REGISTER", Patient.DFN.ToString(), strRegister, strIEN);
                                }
                            }

                            strRegisterUpdates = strRegister;
                            bSaved = true;
                        }
                    }
                }
            }

            // Multiple-item lists are saved after a successful single-value save, or when no
            // single-value change was sent; a failed single-value call skips them.
            if (bSaved == true || strDetails.Length == 0)
            {
                foreach (DataRow drS in m_dsPatientView.Tables["Register Params"].Rows)
                {
                    strCurName = iCareUtilities.RowToValStr(drS, "CODE");
                    strCurValue = iCareUtilities.RowToValStr(drS, "CODE_TYPE");

                    if (strCurValue == "M")
                    {
                        string strMTable = iCareUtilities.RowToValStr(drS, "DISPLAY_COLUMN");
                        // The control named by the field's CODE is cast to MultipleItemEditor. Its
                        // UpdateList holds the rows to send, and null means nothing to send for
                        // that field.
                        DataTable dtMultiItem = ((MultipleItemEditor)GetControl(pnlRegDataFill, strCurName)).UpdateList;

                        if (dtMultiItem != null)
                        {
                            foreach (DataRow drC in dtMultiItem.Rows)
                            {
                                string strRPCM = "BQI SAVE REGISTER DATA";
                                // The list's table name, taken from DISPLAY_COLUMN, replaces the
                                // register name in the first field.
                                strRPCM = strRPCM + "^" + strMTable; // 1
                                strRPCM = strRPCM + "^" + Patient.DFN.ToString(); //2
                                strDetails = string.Empty;

                                // A deleted row can only be read through its Original version, so
                                // its IEN comes from there. Deleted rows send mode D with no
                                // details, rows with an IEN send E, and the rest send A.
                                if (drC.RowState == DataRowState.Deleted)
                                {
                                    strIEN = drC["IEN", DataRowVersion.Original].ToString();
                                }
                                else
                                {
                                    strIEN = iCareUtilities.RowToValStr(drC, "IEN");
                                }

                                strRPCM = strRPCM + "^" + strIEN; //3

                                if (drC.RowState == DataRowState.Deleted)
                                {
                                    strNewOrEdit = "D";
                                }
                                else if (strIEN.Length > 0)
                                {
                                    strNewOrEdit = "E";
                                }
                                else
                                {
                                    strNewOrEdit = "A";
                                }
                                strRPCM = strRPCM + "^" + strNewOrEdit; //4

                                if (strNewOrEdit != "D")
                                {
                                    // Field definitions for the list come from the m_dsPatientView
                                    // table with the same name, and each definition with an ACTION
                                    // adds a CODE=value pair. DATETIME is tested before DATE
                                    // because every DATETIME code also contains DATE.
                                    foreach (DataRow drF in m_dsPatientView.Tables[strMTable].Rows)
                                    {
                                        if (iCareUtilities.RowToValStr(drF, "ACTION").Length > 0)
                                        {
                                            strCurName = iCareUtilities.RowToValStr(drF, "CODE");
                                            if (strCurName.Contains("DATETIME"))
                                            {
                                                strTableName = iCareUtilities.RowToValDT(drC, strCurName).ToString(iCareUtilities.DateTimeDispFormat());
                                            }
                                            else if (strCurName.Contains("DATE"))
                                            {
                                                strTableName = iCareUtilities.RowToValDT(drC, strCurName).ToString(iCareUtilities.DateDispFormat());
                                            }
                                            else
                                            {
                                                strTableName = iCareUtilities.RowToValStr(drC, strCurName);
                                            }
                                            strDetails = strDetails + (strDetails == string.Empty ? String.Empty : String.Empty + (char)28);
                                            strDetails = strDetails + strCurName + "=" + strTableName;
                                        }
                                    }
                                }

                                strRPCM = strRPCM + "^" + strDetails; //5

                                // A call is made for every deletion, and for an add or edit only
                                // when it has at least one field.
                                if (strNewOrEdit == "D" || strDetails.Length > 0)
                                {
                                    DataTable dtResult = iCareDocumentManager.Current.RPMSDataTable(strRPCM, "tmp_Result");
                                    if (dtResult.Rows.Count > 0)
                                    {
                                        DataRow drResultRow = dtResult.Rows[0];
                                        if (iCareUtilities.RowToValStr(drResultRow, "RESULT") != "1")
                                        {
                                            MessageBox.Show(this, "Unable to save the " + strMTable + " record successfully to RPMS.\nRPMS Error: " +
                                                iCareUtilities.RowToValStr(drResultRow, "MSG"),
                                                string.Empty, MessageBoxButtons.OK);
                                        }
                                        else
                                        {
                                            // Each list table name is added to the summary once,
                                            // joined by ", ", and the Contains check keeps a name
                                            // from being added twice.
                                            if (strRegisterUpdates.Contains(strMTable) == false)
                                            {
                                                if (strRegisterUpdates.Length > 0)
                                                {
                                                    strRegisterUpdates = strRegisterUpdates + ", ";
                                                }
                                                strRegisterUpdates = strRegisterUpdates + strMTable;
                                            }
                                            bSaved = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The summary appears only when at least one save succeeded and some name was
            // recorded.
            if (bSaved == true && strRegisterUpdates.Length > 0)
            {
                MessageBox.Show(this, strRegisterUpdates + " data has been saved successfully to RPMS.",
                    string.Empty, MessageBoxButtons.OK);
            }
            return bSaved;
        }
        /// <summary>
        /// Sets the state of every child of a layout panel except plain Labels to match bEnabled,
        /// choosing by runtime type name; the Label test is an exact type match, so Label
        /// subclasses are treated as inputs. Multiple-item editors matched by that name toggle
        /// ReadOnly instead of Enabled. TextBox, ComboBox and any unlisted type also get the window
        /// background colour in both states, while date editors and LabelLookups keep their colour.
        /// </summary>
        private void SetControlEnabled(DBLayoutPanel tlpTarget, bool bEnabled)
        {
            foreach (Control ctrl in tlpTarget.Controls)
            {
                if (ctrl.GetType() != typeof(Label))
                {

                    switch (ctrl.GetType().ToString())
                    {
                        case "Infragistics.Win.UltraWinEditors.UltraDateTimeEditor":
                            if (bEnabled)
                            {
                                ctrl.Enabled = true;
                            }
                            else
                            {
                                ctrl.Enabled = false;
                            }
                            break;
                        case "GalvoZa.iCare.LabelLookup":
                            if (bEnabled)
                            {
                                ctrl.Enabled = true;
                            }
                            else
                            {
                                ctrl.Enabled = false;
                            }
                            break;
                        case "System.Windows.Forms.TextBox":
                            if (bEnabled)
                            {
                                ctrl.Enabled = true;
                            }
                            else
                            {
                                ctrl.Enabled = false;
                            }
                            ctrl.BackColor = System.Drawing.SystemColors.Window;
                            break;
                        case "System.Windows.Forms.ComboBox":
                            if (bEnabled)
                            {
                                ctrl.Enabled = true;
                            }
                            else
                            {
                                ctrl.Enabled = false;
                            }
                            ctrl.BackColor = System.Drawing.SystemColors.Window;
                            break;
                        case "iCareControlLibrary1.MultipleItemEditor":
                            if (bEnabled)
                            {
                                ((MultipleItemEditor)ctrl).ReadOnly = false;
                            }
                            else
                            {
                                ((MultipleItemEditor)ctrl).ReadOnly = true;
                            }
                            break;
                        default:
                            if (bEnabled)
                            {
                                ctrl.Enabled = true;
                            }
                            else
                            {
                                ctrl.Enabled = false;
                            }
                            ctrl.BackColor = System.Drawing.SystemColors.Window;
                            break;
                    }
                }
            }
        }

		#endregion

        #endregion        
    }
}
