/*
 * Builds the date editors for the PCC event panel, turns panel controls back into strings, runs
 * trigger calls and applies their results, loads lookup tables and saves validated event records
 * to RPMS. Every panel control is named by its definition CODE and carries its definition DataRow
 * in Tag. That Tag is how GetControlValue, GetTriggerTable and ProcessTriggers find a control's
 * type and bound column. A trigger is built by GetTriggerTable or GetMIETriggerTable as a
 * caret-separated RPC string, and its result table is then passed to ProcessTriggers or
 * ProcessMIETriggers. The event rows live behind bsPCC, and lookup tables are cached in
 * m_dsPCCEdit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using iCareCore.Logging;
using GalvoZa.iCare;
using GalvoZa.iCare.Controls;

using iCareCore.Cds;
using System.Reflection.Emit;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using GalvoZa.iCare.Frames;
using System.Diagnostics;

namespace GalvoZa.iCare
{
    public partial class DPccEdit : Form
    {

        #region UltraEditors
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor CreateUltraDateTimeEditor(int iTabIndex, DateTime dtmUpper, DateTime dtmLower, DateTime dtmDefault, bool bRequired, DataRow drVFile)
        {
            // CODE becomes the control name, so panel lookups such as tblpPCCPanel.Controls[code]
            // in GetTriggerTable and the Find calls in RemoveControl locate this editor by it.
            // INTERNAL_COLUMN names the bsPCC column the editor binds to.
            string strCode = iCareUtilities.RowToValStr(drVFile, "CODE");
            string strDefault = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
            string strDataColumn = iCareUtilities.RowToValStr(drVFile, "INTERNAL_COLUMN");

            Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udDateTimeEditor;
            udDateTimeEditor = new UltraDateTimeEditor();
            udDateTimeEditor.Name = strCode;

            udDateTimeEditor.NullText = "(none)";

            // A positive SIZE widens the editor by 20 pixels, so SIZE 100 gives a width of 120.
            // Zero, a negative value or a missing SIZE falls back to a width of 150.
            int iDisplayLen = iCareUtilities.RowToValInt(drVFile, "SIZE");
            if (iDisplayLen > 0)
                udDateTimeEditor.Size = new Size(iDisplayLen + 20, 25);
            else
                udDateTimeEditor.Size = new Size(150, 25);

            udDateTimeEditor.TabIndex = iTabIndex;
            // The value starts as null so NullText shows until the binding or a default supplies a
            // date.
            udDateTimeEditor.Value = null;
            // Tag holds the definition row itself. The USERMOD column added just below therefore
            // lands on the definition table, not on the event data.
            udDateTimeEditor.Tag = drVFile;

            //Add USERMOD DataColumn to DataRow if it doesn't exist yet
            if (!((DataRow)udDateTimeEditor.Tag).Table.Columns.Contains("USERMOD"))
                ((DataRow)udDateTimeEditor.Tag).Table.Columns.Add("USERMOD");

            // Any INTERNAL_COLUMN containing "DATETIME" gets a time part in its input mask. Every
            // other column is entered as a date only.
            if (strDataColumn.Contains("DATETIME"))
                udDateTimeEditor.MaskInput = "{date} {time}";
            else
                udDateTimeEditor.MaskInput = "{date}";
            udDateTimeEditor.Anchor = AnchorStyles.Left;

            // The editor's Value is bound to the INTERNAL_COLUMN of bsPCC's current row with
            // formatting enabled. Moving bsPCC to another event row therefore reloads the editor.
            udDateTimeEditor.DataBindings.Add("Value", bsPCC, strDataColumn, true);

            // A non-empty DEFAULT is run through ReplaceTokenValues and applied only after the
            // binding exists, so it goes onto the bound editor rather than being replaced by the
            // binding setup.
            if (iCareUtilities.RowToValStr((DataRow)udDateTimeEditor.Tag, "DEFAULT") != string.Empty)
                SetControlValue(udDateTimeEditor, ReplaceTokenValues(iCareUtilities.RowToValStr((DataRow)udDateTimeEditor.Tag, "DEFAULT")));

            // Handlers are attached last, so neither the null assignment nor the default value
            // above raises them.
            udDateTimeEditor.TextChanged += OnDateTimeEditor_TextChanged;
            udDateTimeEditor.Validating += OnDateTimeEditor_Validating;
            udDateTimeEditor.Validated += OnDateTimeEditor_Validated;

            return udDateTimeEditor;
        }
        #endregion
        #region Positioning Methods

        /// <summary>
        /// Enables/Disables the outside fields if the location selected in the APCDLOC field has an inhibit data entry value of 50 or more.
        /// </summary>
        /// <param name="controlSender">APCDLOC control</param>
        /// <param name="strRelatedFieldList">Array of CODES for outside fields related to the APCDLOC</param>
        private void EnableRelatedFields(Control controlSender, string[] strRelatedFieldList)
        {
            // Only the control named APCDLOC is handled. For any other sender the method does
            // nothing, whatever the related field list holds.
            if (controlSender.Name == "APCDLOC")
            {
                string strValue = ((LabelLookup)controlSender).DisplayText.ToString();
                int iInhibit = 0;
                bool bEnable = false;
                // "{none}" is the display text of an empty lookup. It sets iInhibit to -1, which
                // is below 50, so the related fields are disabled and cleared.
                if (strValue != "{none}")
                {
                    string strRPC = "BQI VFILE TABLE LOOKUP^9999999.06^`" + ((LabelLookup)controlSender).KeyValue + "^I $P($G(~AUTTLOC(Y,0)),U,21)=\"\"";
                    // The location's inhibit value is read from the CODE column of a single result
                    // row. A result with zero rows or with several rows shows an error, and
                    // iInhibit stays 0, so the fields end up disabled.
                    DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strRPC, "LocLookup");
                    iInhibit = 0;
                    if (dt.Rows.Count == 1)
                    {
                        iInhibit = iCareUtilities.RowToValInt(dt.Rows[0], "CODE");
                        // A blank or zero CODE is raised to 99999 so that it passes the 50
                        // threshold. For example, CODE 0 becomes 99999 and enables the fields,
                        // CODE 75 enables them and CODE 20 disables them.
                        if (iInhibit == 0)
                        {
                            //  If field is empty, set to 99999
                            iInhibit = 99999;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Unable to determine if the selected location is an outside location.", "Problem checking for outside location", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    //  Value empty, set to -1
                    iInhibit = -1;
                }

                if (iInhibit >= 50)
                {
                    bEnable = true;
                }

                foreach (string str in strRelatedFieldList)
                {
                    // Related fields are looked up by CODE among the panel's direct controls.
                    // Codes with no matching control are skipped silently.
                    Control outsideControl = tblpPCCPanel.Controls[str];
                    if (outsideControl != null)
                    {
                        outsideControl.Enabled = bEnable;
                        // A disabled field also loses its text and any error icon, so a stale
                        // outside value is not kept after the location changes.
                        if (!bEnable)
                        {
                            outsideControl.Text = string.Empty;
                            errorProvider1.SetError(outsideControl, null);
                        }
                    }
                }
            }
        }


        private string GetControlValue(Control ctrl)
        {
            // CODE_TYPE from the control's definition row decides which control type ctrl is cast
            // to. A control that does not match its CODE_TYPE causes an invalid cast. Unknown
            // codes return an empty string.
            string strInclude = iCareUtilities.RowToValStr((DataRow)ctrl.Tag, "CODE_TYPE");
            switch (strInclude)
            {
                case "N":
                case "W":
                case "X":
                    // N, W and X controls are plain TextBoxes, and their text is returned
                    // unchanged.
                    return ((TextBox)ctrl).Text;
                case "C":
                    if (((ComboBox)ctrl).SelectedValue != null)
                        return ((ComboBox)ctrl).SelectedValue.ToString();
                    else
                        return "";
                // T fields may be a LabelLookup, which yields its KeyValue, or a ComboBox, which
                // yields its SelectedValue. Any other control type, and any missing selection,
                // yields an empty string.
                case "T":
                    if (ctrl.GetType() == typeof(LabelLookup))
                    {
                        if (((LabelLookup)ctrl).KeyValue != null)
                            return ((LabelLookup)ctrl).KeyValue;
                        else
                            return "";
                    }
                    else if (ctrl.GetType() == typeof(ComboBox))
                    {
                        if (((ComboBox)ctrl).SelectedValue == null)
                            return "";
                        if (((ComboBox)ctrl).SelectedValue.ToString() != null)
                            return ((ComboBox)ctrl).SelectedValue.ToString();
                        else
                            return "";
                    }
                    else
                        return "";
                case "D":
                    if (((UltraDateTimeEditor)ctrl).Value != null)
                    {
                        // The choice between date-only and date-time format is made on
                        // INTERNAL_COLUMN containing "DATETIME", the same check that
                        // CreateUltraDateTimeEditor uses.
                        if (iCareUtilities.RowToValStr((DataRow)ctrl.Tag, "INTERNAL_COLUMN").Contains("DATETIME"))
                            return ((UltraDateTimeEditor)ctrl).DateTime.ToString(iCareUtilities.DateTimeDispFormat());
                        else
                            return ((UltraDateTimeEditor)ctrl).DateTime.ToString(iCareUtilities.DateDispFormat());
                    }
                    else
                    {
                        return "";
                    }
                // For a multiple-item editor, the result holds one "CODE=" section per
                // sub-definition, joined by character 28. Within a section, the values from each
                // non-deleted grid row are joined by character 29. For example, sub codes A and B
                // with rows (x,y) and (z,w) give "A=x" 29 "z" 28 "B=y" 29 "w".
                case "M":
                    {
                        MultipleItemEditor mie = (MultipleItemEditor)ctrl;
                        DataTable dgDT = (DataTable)mie.DataSource;
                        string strRetValue = string.Empty;
                        foreach (DataRow drSubDef in mie.SubDefDataTable.Rows)
                        {
                            if (strRetValue.Length > 0)
                                strRetValue += (char)28;

                            strRetValue += iCareUtilities.RowToValStr(drSubDef, "CODE") + "=";
                            int i = 0;
                            foreach (DataRow drItem in dgDT.Rows)
                            {
                                // Rows deleted in the grid are still in the DataTable with state
                                // Deleted and must be skipped. Reading their values would throw.
                                if (drItem.RowState != DataRowState.Deleted)
                                {
                                    // The counter i counts only rows that are not deleted, so no
                                    // separator is placed before the first value that is kept.
                                    if (i > 0)
                                        strRetValue += (char)29;
                                    strRetValue += iCareUtilities.RowToValStr(drItem, iCareUtilities.RowToValStr(drSubDef, "CODE"));
                                    i++;
                                }
                            }
                        }
                        return strRetValue;
                    }
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Reads a column of bsPCC's current event row that may have no visible control. It returns
        /// null when the column does not exist, which keeps a missing field apart from an empty
        /// one. It requires bsPCC to have a current row.
        /// </summary>
        private string GetHiddenFieldValue(string strFieldKey)
        {
            DataRow drCurrent = ((DataRowView)bsPCC.Current).Row;

            if (drCurrent.Table.Columns.Contains(strFieldKey))
                return iCareUtilities.RowToValStr(drCurrent, strFieldKey);
            else
                return null;
        }


        /// <summary>
        /// Builds and runs the trigger RPC for a cell in a multiple-item grid. TRIG_RPC is followed
        /// by one "^" and one value for each ';'-separated entry in TRIG_CODES. A '*' in an entry
        /// allows an empty value. An entry in braces is passed as literal text. Any other entry is
        /// read from the same grid row's cell of that name. For example, TRIG_RPC "R", TRIG_CODES
        /// "{5};A*;B", A empty and B "7" give "R^5^^7".
        /// </summary>
        private DataTable GetMIETriggerTable(DataRow drDefRow, UltraGridCell ugCell)
        {
            // Definitions not flagged TRIGGER "Y" return null, and callers must treat null as "no
            // trigger to apply".
            if (iCareUtilities.RowToValStr(drDefRow, "TRIGGER") == "Y")
            {
                StringBuilder sbTrigger = new StringBuilder(iCareUtilities.RowToValStr(drDefRow, "TRIG_RPC"));
                string[] strTrigDefRPCParams = iCareUtilities.RowToValStr(drDefRow, "TRIG_CODES").Split(';');
                int iParamCount = 0;
                foreach (string strTrigParamCode in strTrigDefRPCParams)
                {
                    string strTrigParmTempCode = strTrigParamCode.Replace("*", "");
                    bool bAllowNull = strTrigParamCode.Contains("*");
                    sbTrigger.Append("^");
                    if (strTrigParmTempCode.Contains("{"))
                    {
                        string strParam = strTrigParmTempCode.Replace("{", "");
                        strParam = strParam.Replace("}", "");

                        sbTrigger.Append(strParam);
                        iParamCount++;
                    }
                    else if (ugCell != null)
                    {
                        string strParam = ugCell.Row.Cells[strTrigParmTempCode].Value.ToString();
                        // An empty required value stops the whole call and returns null, so the
                        // RPC never runs with a missing required parameter.
                        if (string.IsNullOrEmpty(strParam) && !bAllowNull)
                        {
                            return null;
                        }
                        else
                        {
                            sbTrigger.Append(strParam);
                            iParamCount++;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                return iCareDocumentManager.Current.RPMSDataTable(sbTrigger.ToString(), "TriggerResults");
            }
            else
                return null;
        }

        /// <summary>
        /// The panel-level version of GetMIETriggerTable. Each ';'-separated TRIG_CODES entry names
        /// a panel control, and its value comes from GetControlValue, so dates and multi-item
        /// fields arrive in that method's string formats. There is no literal-brace form here.
        /// </summary>
        private DataTable GetTriggerTable(DataRow drDefRow)
        {
            if (iCareUtilities.RowToValStr(drDefRow, "TRIGGER") == "Y")
            {
                StringBuilder sbTrigger = new StringBuilder(iCareUtilities.RowToValStr(drDefRow, "TRIG_RPC"));
                string[] strTrigParams = iCareUtilities.RowToValStr(drDefRow, "TRIG_CODES").Split(';');
                int iParamCount = 0;
                foreach (string strTrigParamCode in strTrigParams)
                {
                    string strTrigParamTempCode = strTrigParamCode.Replace("*", "");
                    bool bAllowEmpty = strTrigParamCode.Contains("*");
                    sbTrigger.Append("^");
                    // An entry whose control is not in the panel aborts the trigger with null,
                    // even when the entry is marked with '*'.
                    Control ctrl = tblpPCCPanel.Controls[strTrigParamTempCode];
                    if (ctrl != null)
                    {
                        string strParam = GetControlValue(ctrl);
                        if (string.IsNullOrEmpty(strParam) && !bAllowEmpty)
                        {
                            return null;
                        }
                        else
                        {
                            sbTrigger.Append(strParam);
                            iParamCount++;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                return DocManager.RPMSDataTable(sbTrigger.ToString(), "TriggerResults");
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the lookup list for a definition row, caching tables in m_dsPCCEdit by TABLE
        /// name. Every path except a cached virtual-file table adds one blank row, whose IEN is
        /// DBNull and whose Column1 is empty, so an empty choice can be selected.
        /// </summary>
        private DataTable GetVFILETable(DataRow dr)
        {
            string strCode = iCareUtilities.RowToValStr(dr, "CODE");
            string strTable = iCareUtilities.RowToValStr(dr, "TABLE");
            DataTable dtTemp = null;
            if (strTable != string.Empty)
            {
                // TABLE "200" loads the shared Users table. The dataset keeps an untouched copy,
                // and each caller gets its own copy, so the blank row and the provider filter
                // never alter the cached table.
                if (strTable == "200")
                {
                    // Load user table
                    if (m_dsPCCEdit.Tables.IndexOf("Users") == -1)
                    {
                        dtTemp = iCareUtilities.RPMSGetGlobalTable("Users", false).Copy();
                        m_dsPCCEdit.Tables.Add(dtTemp.Copy());
                    }
                    else
                        dtTemp = m_dsPCCEdit.Tables["Users"].Copy();
                    // With PROV_SCREEN "Y" only rows with PROVIDER 'P' are shown. The blank row
                    // later gets PROVIDER "P" so that it survives this filter.
                    if (iCareUtilities.RowToValStr(dr, "PROV_SCREEN") == "Y")
                        dtTemp.DefaultView.RowFilter = "PROVIDER = 'P'";
                }
                else
                {
                    // With TABLE_PRELOAD "N", the list starts empty and is filled later, for
                    // example by trigger results. Any earlier table of the same name is removed
                    // and disposed, so every call resets the cached copy.
                    if (iCareUtilities.RowToValStr(dr, "TABLE_PRELOAD") == "N")
                    {
                        dtTemp = new DataTable(strTable);
                      
                      
                        dtTemp.Columns.Add("IEN");
                        dtTemp.Columns["IEN"].AllowDBNull = true;
                        dtTemp.Columns.Add("Column1");
                        if (m_dsPCCEdit.Tables.Contains(strTable))
                        {
                            DataTable dtOld = m_dsPCCEdit.Tables[strTable];
                            m_dsPCCEdit.Tables.Remove(strTable);
                            dtOld.Dispose();
                        }
                        m_dsPCCEdit.Tables.Add(dtTemp.Copy());
                    }
                    else
                    {
                        //  Load virtual file table, if not previously loaded
                        if (m_dsPCCEdit.Tables.IndexOf(strTable) == -1)
                        {
                            string strRPC = "BQI GET VFILE TABLE^" + strTable;
                            dtTemp = iCareDocumentManager.Current.RPMSDataTable(strRPC, strTable);
                            // Case-sensitive comparisons keep codes that differ only in case
                            // distinct in lookups and in the primary key.
                            dtTemp.CaseSensitive = true;
                            m_dsPCCEdit.Tables.Add(dtTemp);
                            // IEN becomes the primary key, so rows can be found by IEN and
                            // duplicate IENs are rejected.
                            if (dtTemp.Columns.Contains("IEN"))
                            {
                                DataColumn dc = dtTemp.Columns["IEN"];
                                DataColumn[] dcKeys = new DataColumn[1];
                                dcKeys[0] = dc;
                                dtTemp.PrimaryKey = dcKeys;
                            }
                        }
                        else
                        {
                            // An already cached table is returned early. This skips the blank row,
                            // which the first load already added, so it is never added twice.
                            dtTemp = m_dsPCCEdit.Tables[strTable];
                            return dtTemp;
                        }
                    }
                }
            }
            else
            {
                // With no table number there is nothing to load: the list holds only the blank
                // row added below.
                dtTemp = new DataTable();
                dtTemp.Columns.Add("IEN");
                dtTemp.Columns.Add("Column1");
            }
            DataRow drBlank = dtTemp.NewRow();
            drBlank["Column1"] = string.Empty;

            // IEN is made nullable here because tables loaded by RPC may not allow DBNull, and the
            // blank row stores DBNull in IEN.
            drBlank.Table.Columns["IEN"].AllowDBNull = true;
            drBlank["IEN"] = DBNull.Value;
            if (drBlank.Table.Columns.Contains("PROVIDER"))
                drBlank["PROVIDER"] = "P";

            dtTemp.Rows.Add(drBlank);
            return dtTemp;
        }

        /// <summary>
        /// Flags bsPCC's current event row as MODIFIED and refreshes the edit buttons. Nothing
        /// happens when the list is empty (Position -1).
        /// </summary>
        private void MarkCurrentModified()
        {
            if (bsPCC.Position > -1)
            {
                DataRow dr = ((DataRowView)bsPCC.Current).Row;
                // List-change notifications are off while the flag is written, so setting it does
                // not make the bound grid and panel react as if the user had edited the row.
                bsPCC.RaiseListChangedEvents = false;
                dr["MODIFIED"] = "Y";
                bsPCC.RaiseListChangedEvents = true;
                UpdateEditWindowButtons();
            }
        }
        #endregion

        #region Multiple Item Object Events

        /// <summary>
        /// Runs when a multiple-item editor loses focus. Pending rows are pushed through the grid's
        /// after-update handling, and then validation is cancelled if any row still has errors,
        /// which keeps focus in the editor.
        /// </summary>
        private void OnMultiItem_Validating( object sender, System.ComponentModel.CancelEventArgs e)
        {
            MultipleItemEditor mie = (MultipleItemEditor)sender;
            UltraGrid dg1 = mie.UltraGrid;

            // Only when UpdateList has rows are the Added or Modified grid rows replayed through
            // UltraGrid_AfterRowUpdate, each with a new RowEventArgs. This applies that update
            // logic to rows the user has not committed yet.
            if (mie.UpdateList != null && mie.UpdateList.Rows.Count > 0)
            {
                foreach (UltraGridRow r in dg1.Rows)
                {
                    if (((DataRowView)r.ListObject).Row.RowState == DataRowState.Added || ((DataRowView)r.ListObject).Row.RowState == DataRowState.Modified)
                    {
                        UltraGrid_AfterRowUpdate(dg1, new RowEventArgs(r));
                    }
                }
            }

            bool bErrors = false;
            UltraGridRow ugRowError = null;
            // Only the first row with errors is reported. It is selected alone so that the user
            // lands on it.
            foreach (UltraGridRow r in dg1.Rows)
            {
                if (((DataRowView)r.ListObject).Row.HasErrors)
                {
                    bErrors = true;
                    ugRowError = r;
                    break;
                }
            }
            if (bErrors)
            {
                MessageBox.Show("Errors were found in the " + iCareUtilities.RowToValStr((DataRow)mie.Tag, "DISPLAY_COLUMN") + " field.  Please correct before saving.");
                dg1.Selected.Rows.Clear();
                dg1.Selected.Rows.Add(ugRowError);
                e.Cancel = true;
            }
        }

        #endregion

        #region Process MIE Trigger
        /// <summary>
        /// Applies one trigger result table to a single row of a multiple-item grid. Each result
        /// row names a SOURCE sub-field. Visible columns get their cell value and edit state set.
        /// Sources with no visible column are written to hidden sub-fields through
        /// SetHiddenMIECellValue.
        /// </summary>
        private void ProcessMIETriggers(UltraGridCell ugc, DataRow drCurrentMIE, DataTable dtTrigResult, UltraGrid ugdMIE)
        {
            foreach (DataRow drEachResult in dtTrigResult.Rows)
            {
                // SOURCE must be an existing, non-hidden column of the grid band. Otherwise the
                // row falls through to the hidden-field branch below.
                if (ugdMIE.Rows.Band.Columns.Exists(iCareUtilities.RowToValStr(drEachResult, "SOURCE")) && !ugdMIE.Rows.Band.Columns[iCareUtilities.RowToValStr(drEachResult, "SOURCE")].Hidden)
                {
                    UltraGridColumn dgvCol = ugdMIE.Rows.Band.Columns[iCareUtilities.RowToValStr(drEachResult, "SOURCE")];
                    #region Process Values
                    if (drEachResult.Table.Columns.Contains("VALUES") && iCareUtilities.RowToValStr(drEachResult, "VALUES") != string.Empty)
                    {
                        if (iCareUtilities.RowToValStr(drEachResult, "VALUES").Contains((char)29))
                        {
                            System.NotImplementedException newEx = new System.NotImplementedException();
                            throw newEx;
                        }
                        else
                        {
                            // A single value from VALUES is written straight into the triggering
                            // row's cell for SOURCE.
                            ugc.Row.Cells[iCareUtilities.RowToValStr(drEachResult, "SOURCE")].Value = iCareUtilities.RowToValStr(drEachResult, "VALUES");
                        }
                    }
                    #endregion

                    #region Process Trigger Able
                    if (drEachResult.Table.Columns.Contains("ABLE_FLAG") && iCareUtilities.RowToValStr(drEachResult, "ABLE_FLAG") != string.Empty)
                    {
                        // ABLE_FLAG "Y" makes the cell editable. Any other non-empty flag clears
                        // the cell first and then disables it, so a value cannot be left in a
                        // field the user can no longer change.
                        if (iCareUtilities.RowToValStr(drEachResult, "ABLE_FLAG") == "Y")
                        {
                            ugc.Row.Cells[iCareUtilities.RowToValStr(drEachResult, "SOURCE")].Activation = Activation.AllowEdit;
                        }
                        else
                        {
                            ugc.Row.Cells[iCareUtilities.RowToValStr(drEachResult, "SOURCE")].Value = null;
                            ugc.Row.Cells[iCareUtilities.RowToValStr(drEachResult, "SOURCE")].Activation = Activation.Disabled;
                        }
                    }
                    #endregion
                }
                #region Process Hidden Fields
                else if (iCareUtilities.RowToValStr(drEachResult, "VALUE") != string.Empty)
                {
                    // A hidden sub-field takes exactly one value, so a list separated by character
                    // 28 throws.
                    if (iCareUtilities.RowToValStr(drEachResult, "VALUE").Contains((char)28))
                    {
                        throw new ArgumentException("Multiple return values are not suported for hidden field '" + iCareUtilities.RowToValStr(drEachResult, "SOURCE") + "'", "PARMS");
                    }
                    else
                    {
                        if (iCareUtilities.RowToValStr(drEachResult, "VALUE").Contains((char)29))
                        {
                            // A code/text pair separated by character 29 must have exactly two
                            // parts, and only the code (the first part) is stored in the hidden
                            // cell.
                            string[] sParmList = iCareUtilities.RowToValStr(drEachResult, "VALUE").Split((char)29);
                            if (sParmList.Length != 2)
                            {
                                throw new ArgumentException("Invalid code value pair returned from trigger result for field:  '" + iCareUtilities.RowToValStr(drEachResult, "SOURCE") + "'", "PARMS");
                            }
                            //  Set value in appropriate data table cell
                            foreach (DataRow dr in ((DataRow)ugc.Column.Tag).Table.Rows)
                            {
                                if (iCareUtilities.RowToValStr(dr, "CODE") == iCareUtilities.RowToValStr(drEachResult, "SOURCE"))
                                {
                                    SetHiddenMIECellValue(drCurrentMIE, iCareUtilities.RowToValStr(dr, "CODE"), sParmList[0]);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            //  Set value in appropriate data table cell
                            foreach (DataRow dr in ((DataRow)ugc.Column.Tag).Table.Rows)
                            {
                                if (iCareUtilities.RowToValStr(dr, "CODE") == iCareUtilities.RowToValStr(drEachResult, "SOURCE"))
                                {
                                    SetHiddenMIECellValue(drCurrentMIE, iCareUtilities.RowToValStr(dr, "CODE"), iCareUtilities.RowToValStr(drEachResult, "VALUE"));
                                    break;
                                }
                            }
                        }
                    }
                }
                #endregion
            }
        }

            /// <summary>
            /// Applies a panel-level trigger result table. Each row names a SOURCE control and
            /// gives PARMS, and may give HELP_TEXT and ABLE_FLAG. Values go to visible controls,
            /// into lookup lists, or to hidden columns of the current event row. When the table has
            /// no HELP_TEXT or ABLE_FLAG column, no tooltip is set and controls stay enabled.
            /// </summary>
            private void ProcessTriggers(DataTable dtTrigResult)
            {
                string strSourceCode = string.Empty;
                string strValues = string.Empty;
                string strHelpText = string.Empty;
                bool bAble = true;
                Control ctrl;

                //  Set new parent values
                foreach (DataRow dr in dtTrigResult.Rows)
                {
                    //  Split command into field to set, and the values to set it to
                    strSourceCode = iCareUtilities.RowToValStr(dr, "SOURCE");
                    ctrl = GetControl(strSourceCode);
                    strValues = iCareUtilities.RowToValStr(dr, "PARMS");
                    if (dtTrigResult.Columns.Contains("HELP_TEXT"))
                    {
                        strHelpText = iCareUtilities.RowToValStr(dr, "HELP_TEXT");
                    }
                    if (dtTrigResult.Columns.Contains("ABLE_FLAG"))
                    {
                        bAble = iCareUtilities.RowToValStr(dr, "ABLE_FLAG") == "Y";
                    }
                    if (ctrl != null)
                    {
                        if(strHelpText.Length > 0)
                        {
                            ttPCC.SetToolTip(ctrl, strHelpText);
                            
                        }

                        if (strValues.Length > 0)
                        {
                            // Character 29 marks code/text pairs, and character 28 separates
                            // pairs. Such values are accepted only by a ComboBox, which gets new
                            // list items, and by a MultipleItemEditor, which gets a sub-column
                            // dropdown.
                            if(strValues.Contains((char)29))
                            {
                                //For Multiple items

                                if (ctrl.GetType() == typeof(ComboBox) || ctrl.GetType() == typeof(MultipleItemEditor))
                                {
                                    if (ctrl.GetType() == typeof(ComboBox))
                                    {

                                        // The combo's items are cleared before the pairs are
                                        // added, so each trigger replaces the list rather than
                                        // extending it.
                                        ClearComboBoxItems((ComboBox)ctrl);
                                        string[] strParms = strValues.Split((char)28);
                                        DataTable dtSource = null;
                                        object o = ((ComboBox)ctrl).DataSource;

                                        // The combo's DataSource may be a DataView or a DataTable.
                                        // New rows go into the underlying table in either case.
                                        if (o.GetType() == typeof(DataView))
                                            dtSource = ((DataView)o).Table;
                                        else if (o.GetType() == typeof(DataTable))
                                            dtSource = (DataTable)o;

                                        foreach (string strValueSet in strParms)
                                        {
                                            string[] strSplitValues = strValueSet.Split((char)29);
                                            if (strSplitValues.Length == 2)
                                            {
                                                DataRow drLook3 = dtSource.NewRow();

                                                // Lookup tables from GetVFILETable use IEN and
                                                // Column1. Any other source is assumed to use
                                                // CHOICE_CODE and CHOICE_TEXT.
                                                if (drLook3.Table.Columns.Contains("Column1"))
                                                {
                                                    drLook3["IEN"] = strSplitValues[0];
                                                    drLook3["Column1"] = strSplitValues[1];
                                                }
                                                else
                                                {
                                                    drLook3["CHOICE_CODE"] = strSplitValues[0];
                                                    drLook3["CHOICE_TEXT"] = strSplitValues[1];
                                                }

                                                dtSource.Rows.Add(drLook3);
                                                setWidthForDropDown((ComboBox)ctrl);

                                                //add value list
                                                DataView dvSource = (DataView)((UltraDropDown)ugdPCC.Rows.Band.Columns[iCareUtilities.RowToValStr((DataRow)ctrl.Tag, "INTERNAL_COLUMN")].ValueList).DataSource;

                                                drLook3 = dvSource.Table.NewRow();
                                                if (drLook3.Table.Columns.Contains("Column1"))
                                                {
                                                    drLook3["IEN"] = strSplitValues[0];
                                                    drLook3["Column1"] = strSplitValues[1];
                                                }
                                                else
                                                {
                                                    drLook3["CHOICE_CODE"] = strSplitValues[0];
                                                    drLook3["CHOICE_TEXT"] = strSplitValues[1];
                                                }
                                                dvSource.Table.Rows.Add(drLook3);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        //Multiple item trigger
                                        MultipleItemEditor  mie = (MultipleItemEditor)ctrl;
                                        // For a multiple-item editor, PARMS has the form
                                        // "SUBCODE=pairs". The text before '=' picks the grid
                                        // column, and the pairs after it become that column's
                                        // choices.
                                        string[] strParmSplit = strValues.Split('=');
                                        string strSubCode = strParmSplit[0];
                                        strValues = strParmSplit[1];
                                        Infragistics.Win.UltraWinGrid.UltraGridColumn    ugc = mie.UltraGrid.Rows.Band.Columns[strSubCode];
                                        DataRow drSubDef = null;
                                        foreach (DataRow drd in mie.SubDefDataTable.Rows)
                                        {
                                            if (iCareUtilities.RowToValStr(drd, "CODE") == strSubCode)
                                            {
                                                drSubDef = drd;
                                                break;
                                            }
                                        }

                                        string strCt = iCareUtilities.RowToValStr(drSubDef, "CODE_TYPE");

                                        Infragistics.Win.ValueList vList;
                                        //  If the ValueList property is currently a singleitem dropdown or null create a new ValueList
                                        if (ugc.ValueList == null || ugc.ValueList.GetType() != typeof(Infragistics.Win.ValueList))
                                        {
                                            vList = new Infragistics.Win.ValueList();
                                            ugc.ValueList = vList;
                                        }
                                        else
                                        {
                                            vList = (Infragistics.Win.ValueList)ugc.ValueList;

                                        }

                                        vList.ResetValueListItems();
                                        foreach (string strValSet in strValues.Split((char)28))
                                        {
                                            string[] strValPair = strValSet.Split((char)29);
                                            if (strValPair.Length == 2)
                                            {

                                                bool bFound = false;
                                                // The duplicate check runs on the column's list,
                                                // which is now vList, so a repeated code in one
                                                // trigger result is added only once.
                                                for (int j = 0; j < ugc.ValueList.ItemCount; j++)
                                                {
                                                    if (ugc.ValueList.GetValue(j).ToString() == strValPair[0])
                                                    {
                                                        bFound = true;
                                                        break;
                                                    }
                                                }
                                                if (!bFound)
                                                {
                                                    vList.ValueListItems.Add(strValPair[0], strValPair[1]);
                                                }
                                            }
                                        }
                                        mie.UltraGrid.Rows.Band.Columns[strSubCode].ValueList = vList;
                                        // DropDownValidate limits the sub-column to entries in the
                                        // new list.
                                        mie.UltraGrid.Rows.Band.Columns[strSubCode].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
                                    }
                                }
                                else
                                {
                                    // A multi-value result for any other control type skips the
                                    // whole row, including the help text and the enable handling
                                    // below.
                                    continue;
                                }
                            }
                            else
                            {
                                SetControlValue(ctrl, strValues);
                            }
                        }
                        else
                        {
                            // An empty PARMS empties a ComboBox's list. Other controls receive the
                            // empty value through SetControlValue.
                            if (ctrl.GetType() == typeof(ComboBox))
                            {
                                ClearComboBoxItems((ComboBox)ctrl);
                            }
                            else
                            {
                                SetControlValue(ctrl, strValues);
                            }
                        }
                        // ABLE_FLAG decides the enabled state last, and a disabled control is also
                        // cleared, so a disabled field never keeps a value.
                        ctrl.Enabled = bAble;
                        if (!ctrl.Enabled)
                        {
                            ClearControlValue(ctrl);
                        }
                    }
                    else
                    {
                        // No panel control has this SOURCE, so it is treated as a hidden field.
                        // The value is written to the current event row column named by the
                        // INTERNAL_COLUMN of the matching CODE in the "Event Params" table.
                        if (strValues.Length > 0)
                        {
                            if (strValues.Contains((char)28))
                            {
                                throw new ArgumentException("Multiple return values are not supported for hidden field '" + iCareUtilities.RowToValStr(dr, "SOURCE") + "'", "PARMS");
                            }
                            if (strValues.Contains((char)29))
                            {
                                string[] sParmList = strValues.Split((char)29);
                                if (sParmList.Length != 2)
                                {
                                    throw new ArgumentException("Invalid code value pair returned from trigger result for field:  '" + iCareUtilities.RowToValStr(dr, "SOURCE") + "'", "PARMS");
                                }
                                //  Set value in appropriate data table cell
                                foreach (DataRow drE in m_dsPCCEdit.Tables["Event Params"].Rows)
                                {
                                    if (iCareUtilities.RowToValStr(drE, "CODE") == strSourceCode)
                                    {
                                        SetHiddenFieldValue(iCareUtilities.RowToValStr(drE, "INTERNAL_COLUMN"), sParmList[0]);
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                //  Set value in appropriate data table cell
                                foreach (DataRow drE in m_dsPCCEdit.Tables["Event Params"].Rows)
                                {
                                    if (iCareUtilities.RowToValStr(drE, "CODE") == strSourceCode)
                                    {
                                        SetHiddenFieldValue(iCareUtilities.RowToValStr(drE, "INTERNAL_COLUMN"), strValues);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        #endregion

        /// <summary>
        /// Removes one field definition from the event layout. Its INTERNAL_COLUMN is dropped from
        /// dtPCC, and for rows with a non-empty ACTION, its label and control are taken out of the
        /// panel. The returned count is iCount plus one for each ACTION row handled.
        /// </summary>
        private int RemoveControl(DataRow dr, int iCount, DataTable dtPCC, string strPCCType)
        {
            string strInternalCol = iCareUtilities.RowToValStr(dr, "INTERNAL_COLUMN");
            
            if (dtPCC.Columns.Contains(strInternalCol))
            {
                dtPCC.Columns.Remove(strInternalCol);
            }
            if (iCareUtilities.RowToValStr(dr, "ACTION") != string.Empty)
            {
                Control[] ctrlSearch;

                // The label is named "lbl" plus CODE. It is removed only when exactly one match is
                // found, searching nested controls too.
                ctrlSearch = tblpPCCPanel.Controls.Find("lbl" + iCareUtilities.RowToValStr(dr, "CODE"), true);
                if (ctrlSearch.Length == 1)
                {
                    tblpPCCPanel.Controls.Remove(ctrlSearch[0]);
                }

                ctrlSearch = tblpPCCPanel.Controls.Find(iCareUtilities.RowToValStr(dr, "CODE"), true);
                if (ctrlSearch.Length == 1)
                {
                    // A LabelLookup's DataSource and every control's bindings are detached before
                    // removal, so the removed control no longer tracks bsPCC or its lookup table.
                    if (ctrlSearch[0].GetType() == typeof(LabelLookup))
                    {
                        ((LabelLookup)ctrlSearch[0]).DataSource = null;
                    }
                    ctrlSearch[0].DataBindings.Clear();
                    tblpPCCPanel.Controls.Remove(ctrlSearch[0]);
                }
                iCount++;
            }
            return iCount;
        }

        /// <summary>
        /// Removes a saved event row from bsPCC. When it is the last row, a fresh row is added and
        /// committed before index 0 is removed, so bsPCC is never left empty and the new row starts
        /// with MODIFIED cleared.
        /// </summary>
        private void RemoveCurrentwithCheck(DataRowView drvCurrent)
        {
            //  If there is only one event record left in the dataset and its the one associated with the currently displayed event panel, set flags to unmodified and save it for the next event
            if (bsPCC.Count == 1)
            {
                // AddNew needs active binding, so suspended binding is resumed around the add and
                // suspended again afterwards, leaving the caller's binding state as it was.
                bool bIsBindingSuspended = bsPCC.IsBindingSuspended;
                if (bIsBindingSuspended)
                {
                    bsPCC.ResumeBinding();
                }
                bsPCC.AddNew();
                bsPCC.EndEdit();
                LogService.LogInfo("MODIFIED RESET BY RemoveCurrentwith Check");
                ((DataRowView)bsPCC.Current).Row["MODIFIED"] = string.Empty;
                UpdateEditWindowButtons();
                if (bIsBindingSuspended)
                {
                    bsPCC.SuspendBinding();
                }
                bsPCC.RemoveAt(0);
            }
            //  Otherwise just remove the event record
            else
                bsPCC.Remove(drvCurrent);
        }

        /// <summary>
        /// Saves every grid row marked VALIDATED "Y" through SaveRowToRPMS and removes each row
        /// that saves. It returns true only when every validated row saved. bConfPrompt adds a
        /// Yes/No confirmation before anything is written.
        /// </summary>
        private bool Save(bool bConfPrompt)
        {
            bool bSaved = false;
            try
            {
                //  Check for at least 1 record marked validated
                int iValidatedRows = 0;
                foreach (UltraGridRow dgvr in ugdPCC.Rows)
                {
                    if (iCareUtilities.UGCToStr(dgvr, "VALIDATED") == "Y")
                        iValidatedRows++;
                }
                // Nothing is written unless at least one row is validated. The message and the
                // early return happen before any layout or binding is suspended.
                if (iValidatedRows == 0)
                {
                    MessageBox.Show("There are no pending event records to save to PCC.");
                    return false;
                }
                if (bConfPrompt && MessageBox.Show("This Event data will be saved to the patient's PCC visit file.\n\nDo you want to continue?", "Confirm save to PCC", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return false;
                }

                // Layout and binding are suspended for the whole loop, so removing rows does not
                // redraw the panel and grid once per row.
                this.SuspendLayout();
                
                bsPCC.SuspendBinding();

                tblpPCCPanel.SuspendLayout();
                ugdPCC.SuspendLayout();

                bool bRetVal = true;
                dmb = new DMsgBox("Saving records to RPMS.. ", "Save PCC records to RPMS");
                dmb.Show();
                dmb.Update();
                // The loop runs from the last row to the first because RemoveCurrentwithCheck
                // shrinks the row collection. Rows still to be visited keep their indices.
                for (int i = ugdPCC.Rows.Count - 1; i >= 0; --i)
                {
                    UltraGridRow dgvr = ugdPCC.Rows[i];
                    if (iCareUtilities.UGCToStr(dgvr, "VALIDATED") == "Y")
                    {
                        //Try to save row to RPMS
                        if(SaveRowToRPMS(dgvr, true))
                        {
                            DataRowView drv = (DataRowView)dgvr.ListObject;
                            //If save was successful, remove from data table
                            RemoveCurrentwithCheck(drv);
                            // The progress text shows rows processed so far against the grid's
                            // current filtered, non-group-by row count.
                            dmb.Text = "Saving records to RPMS.. (" + (ugdPCC.Rows.Count - i).ToString() + "//" + ugdPCC.Rows.GetFilteredInNonGroupByRows().Length.ToString() + ")";
                            dmb.Update();
                        }
                        else
                        {
                            //Else continue to next record -- Give up trying to save
                            bRetVal = false;
                        }
                    }
                }
                //removing remaining rows
                if (bRetVal)
                {                
                    // After a full success, every remaining list entry except index 0 is removed.
                    // The row kept at index 0 can be the blank row left by RemoveCurrentwithCheck.
                    for (int i = bsPCC.List.Count - 1; i >= 1; --i)
                    {
                        DataRowView nDRV = (DataRowView)bsPCC.List[i];
                        bsPCC.Remove(nDRV);
                    }
                }
               


                // bSaved is set only on this path. The finally block uses it to decide whether
                // MODIFIED flags are cleared.
                bSaved = bRetVal;
                return bRetVal;
            }
            finally
            {
                // The finally block runs on every return, including the early ones. The progress
                // box is disposed and layout and binding are resumed each time.
                if (dmb != null)
                    dmb.Dispose();
                this.ResumeLayout();
                
                bsPCC.ResumeBinding();
                tblpPCCPanel.ResumeLayout();
                ugdPCC.ResumeLayout();
                // List change events are off while every MODIFIED flag is cleared, so the grid and
                // the panel do not react to each row. This runs only when every validated row was
                // saved.
                bsPCC.RaiseListChangedEvents = false;
                if (bSaved)
                {
                    foreach (object o in bsPCC.List)
                    {
                        ((DataRowView)o)["MODIFIED"] = "";
                    }
                }
                bsPCC.RaiseListChangedEvents = true;
            }
        }
    }
}
