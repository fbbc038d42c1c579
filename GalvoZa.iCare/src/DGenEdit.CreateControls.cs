/*
 * Builds the data-entry panel of a generic edit form from definition rows and moves values between
 * that panel, its binding source and the grid. CreateControl reads each definition row's CODE,
 * ACTION and CODE_TYPE, adds a matching column to the form's data table, and adds a caption label
 * plus an editor to the table layout panel, storing the definition row in each editor's Tag.
 * ClearFields and ClearControlValue later read that Tag to decide how to blank a control.
 * ApplyFormToGrid validates the panel, commits the binding source and copies multiple-item editors
 * into grid cells. ReplaceTokenValues fills {TOKEN} placeholders from the patient, the session or
 * the current row, and ulblUltraLink_Click uses it to build a link request.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.FormattedLinkLabel;
using Drawing = System.Drawing;

namespace GalvoZa.iCare
{
    public partial class DGenEdit : System.Windows.Forms.UserControl
    {
        #region Properties

        /// <summary>
        /// Replace tokenized values
        /// </summary>
        /// <returns>String with defaults filled</returns>
        public string ReplaceTokenValues(DataRow dr, string strSource)
        {
            // Tokens are found by splitting on '{' and then on '}'; for "A{SX}B{DFN}" the pieces
            // are "A", "SX}B" and "DFN}". "A" has no '}' and is skipped, while "SX" and "DFN"
            // become tokens. Each replacement works on the running result, so later tokens still
            // see earlier substitutions.
            string strRetVal = strSource;

            foreach (string strToken in strSource.Split('{'))
            {
                string[] strComps = strToken.Split('}');
                if (strComps.Length >= 2)
                {
                    string strTokenVal = strComps[0];

                    // SX is replaced with the patient's gender. With no patient the token is
                    // skipped and its placeholder stays in the text.
                    if (strTokenVal.Length == 2 && strTokenVal == "SX")
                    {
                        if (Patient == null) continue;
                        strRetVal = strRetVal.Replace("{" + strTokenVal + "}"
                            , Patient.Gender);
                    }
                    else if (strTokenVal == "TRANSTYPE" || strTokenVal == "TYPE")
                    {
                        // The row state picks the letter: an added row gives "A", a deleted row
                        // gives "D", and every other state (unchanged, modified, detached) gives
                        // "E".
                        switch (dr.RowState)
                        {
                            case DataRowState.Added:
                                strRetVal = strRetVal.Replace("{" + strTokenVal + "}"
                                    , "A");
                                break;
                            case DataRowState.Deleted:
                                strRetVal = strRetVal.Replace("{" + strTokenVal + "}"
                                    , "D");
                                break;
                            default:
                                strRetVal = strRetVal.Replace("{" + strTokenVal + "}"
                                    , "E");
                                break;
                        }
                    }
                    else if (strTokenVal == "NOW")
                    {
                        // NOW takes the server date at noon, formatted with the shared display
                        // format, and ignores the local clock.
                        strRetVal = strRetVal.Replace("{" + strTokenVal + "}"
                            , iCareUtilities.GetServerDateNoon().ToString(iCareUtilities.DateTimeDispFormat()));
                    }
                    else if (strTokenVal == "DUZ(2)")
                    {
                        // This token is filled from the division IEN of the user in the current
                        // local session.
                        strRetVal = strRetVal.Replace("{" + strTokenVal + "}",
                            iCareDocumentManager.Current.Framework.LocalSession.User.Division.Ien.ToString());
                    }
                    else if (strTokenVal == "DFN" || strTokenVal == "PATDFN")
                    {
                        // Both DFN spellings are filled from the same patient value and are left
                        // unreplaced when no patient is set.
                        if (Patient == null) continue;
                        strRetVal = strRetVal.Replace("{" + strTokenVal + "}"
                            , Patient.DFN.ToString());
                    }
                    else
                    {
                        // Any other token is read as a column name of the row. A token that is not
                        // a column, or a stray "}" fragment, stays in the result as written.
                        if (dr.Table.Columns.Contains(strTokenVal))
                        {
                            string strRep = "";
                            if (dr.RowState == DataRowState.Deleted)
                            {
                                // A deleted row throws if its current version is read, so its
                                // Original version is used. Live rows go through RowToValStr.
                                strRep = dr[strTokenVal, DataRowVersion.Original].ToString();
                            }
                            else
                            {
                                strRep = iCareUtilities.RowToValStr(dr, strTokenVal);
                            }
                            // string.Replace swaps every copy of the placeholder at once, so a
                            // repeated token finds nothing left on its later passes.
                            strRetVal = strRetVal.Replace("{" + strTokenVal + "}", strRep);

                        }
                    }
                }
            } // end foreach (string strToken in strSource)

            // The result is the source with each recognised token filled in. Tokens that were not
            // recognised keep their braces.
            return strRetVal;
        }

        /// <summary>
        /// Link String click event.  Shows the linked detail, or the link grid when no detail is set.
        /// </summary>
        /// <param name="sender">The Source Of The Event</param>
        /// <param name="e">Standard Event Arguments</param>
        public void ulblUltraLink_Click(object sender, EventArgs e)
        {
            // The label's Tag holds the field definition row set up when the link label was
            // created. The current row comes from the binding source behind the form.
            UltraFormattedLinkLabel ulbl = (UltraFormattedLinkLabel)(sender);
            DataRowView drvCurRow = (DataRowView)bsGenEdit.Current;
            DataRow drCurRow = drvCurRow.Row;
            DataRow dr = (DataRow)ulbl.Tag;
            // LINK_DATA_COL names the column in the current row that holds the linked record's
            // IEN. Without it the click does nothing.
            string prefix = iCareUtilities.RowToValStr(dr, "LINK_DATA_COL");
            string link_rpc = iCareUtilities.RowToValStr(dr, "LINK_RPC");
            string link_param = iCareUtilities.RowToValStr(dr, "LINK_PARAM");

            if (prefix.Length == 0) return;

            string ien = iCareUtilities.RowToValStr(drCurRow, prefix);

            // When the current row already has an IEN, the detail for this patient and that IEN is
            // shown. Otherwise the RPC path opens a list to choose from.
            if (ien.Length > 0)
            {
                DisplayLinkDetail(Patient.DFN.ToString(), ien);
            }
            else
            {
                if (link_rpc.Length > 0)
                {
                    // The whole LINK_PARAM is wrapped in braces, so it is resolved as one token.
                    // For a LINK_PARAM of "DFN" the text "{DFN}" becomes the patient's DFN, and
                    // the request becomes LINK_RPC + "^" + that value.
                    link_param = ReplaceTokenValues(drCurRow, "{" + link_param + "}");
                    link_rpc = link_rpc + "^" + link_param;

                    DisplayLinkGrid(link_rpc);
                }
            }
        } // End ulblUltraLink_Click

        #endregion

        #region Methods

        /// <summary>
        /// Apply from to datagrid data
        /// </summary>
        /// <returns>True if valid</returns>
        private bool ApplyFormToGrid()
        {
            // If any child control's Validating handler cancels, the method stops here, and
            // neither the row nor the grid is changed.
            if (this.ValidateChildren() == false)
            {
                return false;
            }

            // EndEdit pushes the values of the simply bound editors into the current DataRowView
            // before the grid is touched.
            bsGenEdit.EndEdit();

            // Only the multiple-record modes need this extra copy. LabelLookup bindings are
            // written out explicitly, and multiple-item editors are not bound, so their rows are
            // serialised into the grid cell by hand.
            if (this.FormEditMode == FormEditModes.MultipleRecordAddEdit ||
                this.FormEditMode == FormEditModes.MultipleRecordEditOnly)
            {
                foreach (Control ctrl in tblpGenEditPanel.Controls)
                {
                    // The exact-type test leaves out controls derived from LabelLookup.
                    if (ctrl.GetType() == typeof(LabelLookup))
                    {
                        foreach (Binding bind in ctrl.DataBindings)
                        {
                            bind.WriteValue();
                        }
                    }
                    else if (ctrl.GetType() == typeof(GalvoZa.iCare.Controls.MultipleItemEditor))
                    {
                        GalvoZa.iCare.Controls.MultipleItemEditor mie =
                            (GalvoZa.iCare.Controls.MultipleItemEditor)ctrl;
                        // The grid row is found through the binding source position, which assumes
                        // the grid's list index matches that position.
                        UltraGridRow ugr = ugdGenEdit.Rows.GetRowWithListIndex(bsGenEdit.Position);
                        // The cell Tag keeps the editor's own data source, and the cell Value gets
                        // a flat text copy of it.
                        ugr.Cells[mie.Name].Tag = mie.DataSource;

                        // Only visible columns are used. Cells are joined with ',' and rows with
                        // ';', so two rows with visible cells a1,b1 and a2,b2 give "a1,b1;a2,b2".
                        // Cell text holding ',' or ';' is not escaped.
                        string miestring = string.Empty;
                        int iRowCounter = 0;
                        foreach (UltraGridRow g in mie.UltraGrid.Rows)
                        {
                            if (iRowCounter > 0)
                            {
                                miestring += ";";
                            }
                            int iColCounter = 0;
                            foreach (UltraGridColumn ugc in mie.UltraGrid.DisplayLayout.Bands[0].Columns)
                            {
                                if (!ugc.Hidden)
                                {
                                    if (iColCounter > 0)
                                    {
                                        miestring += ",";
                                    }
                                    miestring += g.Cells[ugc.Key].Text;
                                    iColCounter++;
                                }
                            }
                            iRowCounter++;
                        }

                        ugr.Cells[mie.Name].Value = miestring;
                    }
                }
            }

            ((DataRowView)bsGenEdit.Current).Row["VALIDATED"] = "Y";

            // Marking the row VALIDATED and re-sorting runs after the commit, so the grid shows
            // and orders the row by its committed values.
            ugdGenEdit.Rows.Band.SortedColumns.RefreshSort(false);

            // The modified flag is cleared before UpdateEditWindowButtons, so the buttons are
            // redrawn for a saved state.
            this.IsCurrentRecordModified = false;
            UpdateEditWindowButtons();

            ugdGenEdit.Refresh();

            return true;
        }

        /// <summary>
        /// Check for changes in a datarow
        /// </summary>
        /// <param name="drCheck">The row to check</param>
        /// <returns>True changed</returns>
        private bool ChangedItemsExist(DataRow drCheck)
        {
            // Returns true for a deleted row, or for a row that has an Original version where some
            // column differs. Added rows with no Original version report false.
            bool blnRetVal = false;

            // See if has original version.  New rows set to unchanged
            // and delete has an original version.
            if (drCheck == null)
            {
                return false;
            }

            if (drCheck.RowState == DataRowState.Deleted)
            {
                return true;
            }

            // Both versions are compared column by column, and the loop stops at the first
            // difference.
            if (drCheck.HasVersion(DataRowVersion.Original))
            {
                // loop through each column and check value.
                foreach (DataColumn dc in drCheck.Table.Columns)
                {
                    object objOriginal = drCheck[dc, DataRowVersion.Original];
                    object objCurrent = drCheck[dc, DataRowVersion.Current];

                    // An empty string and DBNull are both mapped to DBNull, so changing "" to null
                    // or back does not count as a change.
                    if (objOriginal.ToString() == string.Empty)
                    {
                        objOriginal = DBNull.Value;
                    }
                    


                    if (objCurrent.ToString() == string.Empty)
                    {
                        objCurrent = DBNull.Value;
                    }

                    // Object.Equals compares the boxed values, so values of the same type compare
                    // by content.
                    if (!objOriginal.Equals(objCurrent))
                    {
                        blnRetVal = true;
                        break;
                    }
                }
            }
            return blnRetVal;
        }

        /// <summary>
        /// Clears the combo box, set at blank
        /// </summary>
        /// <param name="cboClear">The combo to clear</param>
        private void ClearComboBoxItems(ComboBox cboClear)
        {
            DataTable dtSource = null;
            // The combo's list may be a DataView or a DataTable, and either way the underlying
            // table is emptied. Because that table is cleared, any other view over it loses its
            // rows as well.
            object objSource = cboClear.DataSource;
            if (objSource.GetType() == typeof(DataView))
            {
                dtSource = ((DataView)objSource).Table;
            }
            else if (objSource.GetType() == typeof(DataTable))
            {
                dtSource = (DataTable)objSource;
            }

            dtSource.Clear();
            DataRow dr = dtSource.NewRow();

            // A Column1 column marks a file-pointer list made by CreateComboBox, with IEN as its
            // value. Any other table is taken to be a set of choices keyed by CHOICE_CODE.
            if (dr.Table.Columns.Contains("Column1"))
            {
                dr["Column1"] = string.Empty;
                dr.Table.Columns["IEN"].AllowDBNull = true;
                dr["IEN"] = DBNull.Value;
            }
            else // Choices
            {
                dr["CHOICE_TEXT"] = string.Empty;
                dr.Table.Columns["CHOICE_CODE"].AllowDBNull = true;
                dr["CHOICE_CODE"] = DBNull.Value;
            }

            // PROVIDER is set to "P" so the blank row still passes the "PROVIDER = 'P'" filter
            // used for provider-screened user lists.
            if (dr.Table.Columns.Contains("PROVIDER"))
            {
                dr["PROVIDER"] = "P";
            }

            // After this the list holds one blank row only, whose value is DBNull.
            dtSource.Rows.Add(dr);

        }

        /// <summary>
        /// Clear the field values on the dataentry control.
        /// </summary>
        /// <param name="ctrlParam">Control invoking to clear</param>
        private void ClearControlValue(Control ctrlParam)
        {
            // Only controls whose Tag is a definition row are cleared. Others, such as padding
            // labels, are left as they are.
            if (ctrlParam.Tag.GetType() != typeof(DataRow)) return;

            string strAction = iCareUtilities.RowToValStr((DataRow)ctrlParam.Tag, "ACTION");
            if (strAction == "L")
            {
                return; // No need to clear, no data association.
            }

            // Display fields are labels created with a definition row, and clearing one only
            // blanks its text.
            if (strAction == "D")
            {
                ((Label)ctrlParam).Text = string.Empty;
                return;
            }

            string strCodeType = iCareUtilities.RowToValStr((DataRow)ctrlParam.Tag, "CODE_TYPE");
            switch (strCodeType)
            {
                // The cast matches the control type by CODE_TYPE: text boxes for N, W and X, a
                // ComboBox for C, a date editor for A and D. A code type not listed here leaves
                // the control unchanged.
                case "N":
                case "W":
                case "X":
                    ((TextBox)ctrlParam).Text = string.Empty;
                    break;
                case "C":
                    ((System.Windows.Forms.ComboBox)ctrlParam).SelectedValue = 0;
                    // After the selection changes, EndEdit writes the cleared value back through
                    // the binding right away.
                    bsGenEdit.EndEdit();
                    break;
                case "A":
                case "D":
                    ((UltraDateTimeEditor)ctrlParam).Value = null;
                    bsGenEdit.EndEdit();
                    break;
                case "T":
                    // A table lookup is a LabelLookup or a ComboBox, depending on TABLE_LOOKUP.
                    // Setting the combo's SelectedValue to -1 selects no item.
                    if (ctrlParam.GetType() == typeof(LabelLookup))
                    {
                        ((LabelLookup)ctrlParam).KeyValue = null;
                    }
                    else if (ctrlParam.GetType() == typeof(ComboBox))
                    {
                        ((System.Windows.Forms.ComboBox)ctrlParam).SelectedValue = (int)-1;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Clear the fields.
        /// </summary>
        /// <param name="strClearFields">String of fields to be cleared</param>
        private void ClearFields(string strClearFields)
        {
            // The list is separated by semicolons, and empty entries are skipped, so "A;;B;"
            // clears A and B.
            foreach (string strName in strClearFields.Split(';'))
            {
                if (strName.Length == 0) continue;

                // Names that match no control on the form are skipped without error.
                Control ctrl = GetControl(strName);
                if (ctrl == null) continue;

                ClearControlValue(ctrl);
            }
        }

        /// <summary>
        /// Create iCare Button
        /// </summary>
        /// <param name="iCount">Tab index</param>
        /// <param name="dr">DataRow Source</param>
        /// <returns>UltraButton</returns>
        private UltraButton CreateButton(int iCount, DataRow dr)
        {
            string strCODE = iCareUtilities.RowToValStr(dr, "CODE");
            string strTable = iCareUtilities.RowToValStr(dr, "DISPLAY_COLUMN");
            UltraButton ub = new UltraButton();

            ub.Name = strCODE;
            ub.TabIndex = iCount;
            // The click handler reads its settings from the definition row stored in Tag.
            ub.Tag = dr;
            ub.Anchor = AnchorStyles.Left;
            ub.Click += new EventHandler(OnUltraButton_Click);

            return ub;
        }

        /// <summary>
        /// Create iCare Combo Box
        /// </summary>
        /// <param name="iTabIndex">Tab Index</param>
        /// <param name="bRequired">Required Field</param>
        /// <param name="drVFile">DataRow with Definition</param>
        /// <returns>ComboBox</returns>
        private ComboBox CreateComboBox(int iTabIndex, bool bRequired, DataRow drVFile)
        {
            // TABLE decides where the list items come from: "200" means the shared user list,
            // another value means a file table, and empty means the form's own choices.
            string strCODE = iCareUtilities.RowToValStr(drVFile, "CODE");
            string strTable = iCareUtilities.RowToValStr(drVFile, "TABLE");
            string strDefault = iCareUtilities.RowToValStr(drVFile, "DEFAULT");

            ComboBox cb = new ComboBox();
            cb.Name = strCODE;
            // The fixed 180-pixel width is only a starting value, since setWidthForDropDown
            // adjusts the drop-down to the widest item.
            cb.Size = new Size(180, 20);
            cb.TabIndex = iTabIndex;
            cb.Tag = drVFile;
            cb.Anchor = AnchorStyles.Left;
            cb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            // DropDownList allows only list items, and with Append auto-complete typing fills in
            // the rest of the matching item.
            cb.DropDownStyle = ComboBoxStyle.DropDownList;


            DataTable dt = null;

            if (strTable != string.Empty)  // It has a file pointer.
            {
                if (strTable == "200")  // It is a new person pointer.
                {
                    // The user list is fetched once and cached in the form's dataset as "Users".
                    // Each combo works on a copy, so the blank row added below never reaches the
                    // cached table.
                    if (m_dsGenEdit.Tables.IndexOf("Users") == -1)
                    {
                        dt = iCareUtilities.RPMSGetGlobalTable("Users", false).Copy();
                        m_dsGenEdit.Tables.Add(dt.Copy());
                    }
                    else
                    {
                        dt = m_dsGenEdit.Tables["Users"].Copy();
                    }

                    if (iCareUtilities.RowToValStr(drVFile, "PROV_SCREEN") == "Y")
                    {
                        // With PROV_SCREEN = "Y" the view shows only rows whose PROVIDER is 'P'.
                        // That is why the blank row added below gets PROVIDER = "P".
                        dt.DefaultView.RowFilter = "PROVIDER = 'P'";
                    }
                }
                else // Preload means it is a file pointer.
                {
                    // TABLE_PRELOAD = "N" starts with an empty IEN/Column1 table. Any table of the
                    // same name already in the dataset is removed and disposed, then replaced with
                    // an empty copy.
                    if (iCareUtilities.RowToValStr(drVFile, "TABLE_PRELOAD") == "N")
                    {
                        dt = new DataTable(strTable);
                        dt.Columns.Add("IEN");
                        dt.Columns["IEN"].AllowDBNull = true;
                        dt.Columns.Add("Column1");

                        // get rid of old empty one.
                        if (m_dsGenEdit.Tables.Contains(strTable))
                        {
                            using (DataTable dtNew = m_dsGenEdit.Tables[strTable])
                            {
                                m_dsGenEdit.Tables.Remove(strTable);
                            }
                        }

                        m_dsGenEdit.Tables.Add(dt.Copy());
                    }
                    else
                    {
                        // Preloaded tables are fetched by RPC only the first time, then kept in
                        // the dataset with IEN as primary key. Later combos for the same table
                        // copy the cached table and skip the server call.
                        if (m_dsGenEdit.Tables.IndexOf(strTable) == -1)
                        {
                            string strRPC = "BQI GET VFILE TABLE^" + strTable;
                            dt = iCareDocumentManager.Current.RPMSDataTable(strRPC, strTable);
                            dt.CaseSensitive = true;
                            m_dsGenEdit.Tables.Add(dt);
                            // Update primary key to IEN
                            if (dt.Columns.Contains("IEN"))
                            {
                                dt.PrimaryKey = new DataColumn[] { dt.Columns["IEN"] };
                            }
                            // The cached table stays without a blank row, and only this copy gets
                            // one.
                            dt = dt.Copy();
                        }
                        else
                        {
                            // Looking for a local copy because we want to add an empty row.
                            dt = m_dsGenEdit.Tables[strTable].Copy();
                        }
                    }
                }

                // A blank row with a null IEN lets the user pick no value. It is needed for every
                // file-pointer list whatever its source.
                DataRow dr_ = dt.NewRow();

                dr_["Column1"] = "";
                dr_.Table.Columns["IEN"].AllowDBNull = true;
                dr_["IEN"] = DBNull.Value;
                if (dr_.Table.Columns.Contains("PROVIDER"))
                {
                    dr_["PROVIDER"] = "P";
                }
                dt.Rows.Add(dr_);

                // Case-sensitive compares keep items that differ only in letter case apart in
                // sorting and key lookups.
                dt.CaseSensitive = true;

                if (dt.PrimaryKey == null)
                {
                    dt.PrimaryKey = new DataColumn[] { dt.Columns["Column1"] };
                }

                // The view is sorted by display text, so the blank row with empty text comes
                // first.
                dt.DefaultView.Sort = "Column1";

                cb.DisplayMember = "Column1";
                cb.ValueMember = "IEN";
                cb.DataSource = dt.DefaultView;

            } // End if TABLE has information.
            else
            {
                // Without a TABLE, the choice list is requested per form type and field CODE. The
                // returned table holds CHOICE_TEXT and CHOICE_CODE.
                string strRPC = "BQI GET VFILE CHOICE^" + this.ExternalRPCText.FormType + "^" + strCODE;

                dt = iCareDocumentManager.Current.RPMSDataTable(strRPC, strTable);
                dt.CaseSensitive = true;

                // As with file pointers, a blank choice with a null code is added and sorted first
                // by CHOICE_TEXT.
                DataRow dr_ = dt.NewRow();

                dr_["CHOICE_TEXT"] = "";
                dr_.Table.Columns["CHOICE_CODE"].AllowDBNull = true;
                dr_["CHOICE_CODE"] = DBNull.Value;
                dt.Rows.Add(dr_);

                if (dt.PrimaryKey == null)
                {
                    dt.PrimaryKey = new DataColumn[] { dt.Columns["CHOICE_CODE"] };
                }

                dt.DefaultView.Sort = "CHOICE_TEXT";

                cb.DisplayMember = "CHOICE_TEXT";
                cb.ValueMember = "CHOICE_CODE";
                cb.DataSource = dt.DefaultView;
            }

            // SelectedValue is bound to the column named by the field's CODE in the binding
            // source, so the selected IEN or choice code is written to the current row.
            cb.DataBindings.Add("SelectedValue", bsGenEdit,
            iCareUtilities.RowToValStr(drVFile, "CODE"));

            // If the selected item is wider than the dropdown width, Adjust dropwdown width
            // based on the selected item.
            setWidthForDropDown(cb);

            // The handlers are attached last, so setting up the data source and binding above does
            // not run them.
            cb.SelectedIndexChanged += new EventHandler(OnComboBox_SelectedIndexChanged);
            cb.Validating += new CancelEventHandler(OnComboBox_Validating);
            return cb;
        }

        /// <summary>
        /// Create the control for the dataentry panel.
        /// </summary>
        /// <param name="dr">A row containing information about the control.</param>
        /// <param name="iCount">Counter for the panel.</param>
        /// <param name="dtGenFormData">Data Table that is going to be used to
        /// populate the grid.  This will be created here.</param>
        /// <returns>Count</returns>
        private int CreateControl(DataRow dr, int iCount, DataTable dtGenFormData)
        {
            // Returns the updated panel counter: one more for each visible field, plus one more
            // for each padding slot added before a multiple.
            string strCode = iCareUtilities.RowToValStr(dr, "CODE");
            string strAction = iCareUtilities.RowToValStr(dr, "ACTION");
            string strCodeType = iCareUtilities.RowToValStr(dr, "CODE_TYPE");
            string strColTypePend = iCareUtilities.RowToValStr(dr, "COL_TYPE_PEND");

            // Every definition gets a data column, even when no control is made. Code type "D"
            // gets a DateTime column and everything else gets a string column.
            if (!dtGenFormData.Columns.Contains(strCode))
            {
                dtGenFormData.Columns.Add(strCode,
                    (strCodeType == "D" ? typeof(DateTime) : typeof(string)));
            }

            // Actions:
            // D = Display
            // L = Link
            // A = Add (display give ability to add / edit)
            // E = Edit
            if ((strAction.Length > 0) && (strColTypePend != "H"))
            {
                // Each visible field takes two cells, a caption label then its editor. Display
                // fields use a value label whose Tag is the definition row.
                if (strAction == "D")
                {
                    string strText = iCareUtilities.RowToValStr(dr, "DISPLAY_COLUMN") + ":";
                    Label lbl = CreateLabel(strCode, strText);
                    this.tblpGenEditPanel.Controls.Add(lbl);

                    strText = strCode;
                    Label lbl2 = CreateLabel(strCode, strText, dr);
                    this.tblpGenEditPanel.Controls.Add(lbl2);

                    ttGenEdit.SetToolTip(lbl2, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));

                    iCount = iCount + 1;
                }
                else if (strAction == "L")
                {
                    // Link fields show a formatted link label, or for code type "B" a button with
                    // an empty caption label in front.
                    if (strCodeType != "B")
                    {
                        string strText = iCareUtilities.RowToValStr(dr, "DISPLAY_COLUMN") + ":";
                        Label lbl = CreateLabel(strCode, strText);
                        this.tblpGenEditPanel.Controls.Add(lbl);

                        UltraFormattedLinkLabel ulllnk = CreateUltraFormattedLinkLabel(iCount, dr);
                        this.tblpGenEditPanel.Controls.Add(ulllnk);

                        ttGenEdit.SetToolTip(ulllnk, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                    }
                    else
                    {
                        Label lbl = CreateLabel(strCode, string.Empty);
                        this.tblpGenEditPanel.Controls.Add(lbl);

                        UltraButton ultra = CreateButton(iCount, dr);
                        ultra.Text = iCareUtilities.RowToValStr(dr, "DISPLAY_COLUMN");
                        this.tblpGenEditPanel.Controls.Add(ultra);

                        ttGenEdit.SetToolTip(ultra, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                    }

                    iCount = iCount + 1;
                }
                else
                {
                    // A multiple must start on a new row. For example, with NumberOfColumns = 3
                    // and iCount = 4, iDummy is 1, so two slots of two blank labels each are added
                    // and iCount becomes 6.
                    if (((iCount % NumberOfColumns) != 0) && (strCodeType == "M"))
                    {
                        int iDummy = iCount % NumberOfColumns;
                        for (int i = 0; i < (NumberOfColumns - iDummy); i++)
                        {
                            this.tblpGenEditPanel.Controls.Add(CreateLabel("Blank", ""));
                            this.tblpGenEditPanel.Controls.Add(CreateLabel("Blank", ""));
                            iCount = iCount + 1;
                        }
                    }

                    string strText = iCareUtilities.RowToValStr(dr, "DISPLAY_COLUMN");

                    bool wasRequired = false;
                    // Required fields have "*" added to their caption, and the flag is passed on
                    // to the combo and multiple-item editors.
                    if (iCareUtilities.RowToValStr(dr, "REQ_OPT") == "R")
                    {
                        strText += "*";
                        wasRequired = true;
                    }
                    strText += ":";
                    Label lbl_ = CreateLabel(iCareUtilities.RowToValStr(dr, "CODE"), strText);
                    this.tblpGenEditPanel.Controls.Add(lbl_);

                    switch (strCodeType)
                    {
                        case "B":   // Action Button
                            UltraButton ub = CreateButton(iCount, dr);
                            this.tblpGenEditPanel.Controls.Add(ub);
                            ttGenEdit.SetToolTip(ub, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                            break;
                        case "C":   // Set of Choices
                            ComboBox cboChoice = CreateComboBox(iCount, wasRequired,
                                dr);
                            this.tblpGenEditPanel.Controls.Add(cboChoice);
                            ttGenEdit.SetToolTip(cboChoice, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                            break;
                        case "A":   // Date with time
                        case "D":   // Date Only
                            // Date editors start at the current time, with DateTime.MinValue as
                            // the minimum and now as the maximum.
                            UltraDateTimeEditor utde = CreateUltraDateTimeEditor(iCount, DateTime.Now,
                                DateTime.MinValue, DateTime.Now, true, dr);
                            this.tblpGenEditPanel.Controls.Add(utde);
                            // Code type "A" also holds a date and time, so its column type is
                            // switched to DateTime here. Only "D" got that type when the column
                            // was added.
                            dtGenFormData.Columns[strCode].DataType = typeof(DateTime);
                            ttGenEdit.SetToolTip(utde, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                            break;
                        case "X":   // Free Text Date with minimal checking
                            TextBox tbFreeDate = CreateTextBox(iCount, false, dr);
                            this.tblpGenEditPanel.Controls.Add(tbFreeDate);
                            ttGenEdit.SetToolTip(tbFreeDate, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                            break;
                        case "P":   // Password field
                            TextBox tbPasswordField = CreateTextBox(iCount, false, dr);
                            tbPasswordField.PasswordChar = '*';
                            this.tblpGenEditPanel.Controls.Add(tbPasswordField);
                            ttGenEdit.SetToolTip(tbPasswordField, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                            break;
                        case "T":   // Table Lookup
                            // TABLE_LOOKUP = "Y" uses a LabelLookup in place of a drop-down.
                            // ClearControlValue handles both kinds for code type "T".
                            if (iCareUtilities.RowToValStr(dr, "TABLE_LOOKUP") != "Y")
                            {
                                ComboBox cBox = CreateComboBox(iCount, wasRequired, dr);
                                this.tblpGenEditPanel.Controls.Add(cBox);
                                ttGenEdit.SetToolTip(cBox, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                                break;
                            }
                            else
                            {
                                LabelLookup LabelLookup = CreateLabelLookup(iCount, dr);
                                this.tblpGenEditPanel.Controls.Add(LabelLookup);
                                ttGenEdit.SetToolTip(LabelLookup, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                                break;
                            }
                        case "N":   // Numeric
                            TextBox tb_Num = CreateTextBox(iCount, false, dr);
                            this.tblpGenEditPanel.Controls.Add(tb_Num);
                            ttGenEdit.SetToolTip(tb_Num, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                            break;
                        case "W":   // Word (Free Text)
                            TextBox tb_Text = CreateTextBox(iCount, true, dr);
                            this.tblpGenEditPanel.Controls.Add(tb_Text);
                            ttGenEdit.SetToolTip(tb_Text, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                            break;
                        case "M":   // Multiple
                            GalvoZa.iCare.Controls.MultipleItemEditor MIEditor = CreateMIE(iCount,
                                wasRequired, dr);
                            this.tblpGenEditPanel.Controls.Add(MIEditor);
                            // The multiple-item editor spans four layout columns and fills them.
                            this.tblpGenEditPanel.SetColumnSpan(MIEditor, 4);
                            MIEditor.Dock = DockStyle.Fill;
                            ttGenEdit.SetToolTip(MIEditor, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                            break;
                        default:
                            // An unknown code type still fills the editor cell with an empty
                            // label, which keeps later fields in their columns.
                            Label lblBlank = CreateLabel(iCareUtilities.RowToValStr(dr, "CODE"), string.Empty);
                            this.tblpGenEditPanel.Controls.Add(lblBlank);
                            break;
                    }
                    iCount = iCount + 1;
                }
            }

            return iCount;
        }

        /// <summary>
        /// Create Ultra Collapsible GroupBox (For faster loading)
        /// </summary>
        /// <param name="strName">Name of Control</param>
        /// <param name="iTabIndex">Tab Index of Control</param>
        /// <param name="strTitle">Title of the GroupBox</param>
        /// <returns>DBUltraExpandableGroupBox</returns>
        private DBUltraExpandableGroupBox CreateDBUltraExpandableGroupBox(string strName,
            int iTabIndex, string strTitle)
        {
            // A nameless group gets the name "General".
            if (strName.Length == 0)
            {
                strName = "General";
            }

            // The group is docked to the top and starts expanded. Its expanded-state change is
            // handled by DBUltraExpandableGroupBox_ExpandedStateChanged.
            DBUltraExpandableGroupBox ugb = new DBUltraExpandableGroupBox();

            ugb.Dock = DockStyle.Top;
            ugb.Location = new Point(0, 0);
            ugb.Name = strName;
            ugb.TabIndex = iTabIndex;
            ugb.Text = strTitle;

            ugb.HeaderAppearance.FontData.Name = "Microsoft Sans Serif";
            ugb.Appearance.BorderColor = Color.Black;
            ugb.HeaderAppearance.FontData.SizeInPoints = 10.0F;
            ugb.Expanded = true;
            ugb.ExpandedStateChanged +=
                new EventHandler(DBUltraExpandableGroupBox_ExpandedStateChanged);
            return ugb;
        }

        /// <summary>
        /// Create empty datatable that is used for multi-lookups
        /// </summary>
        /// <param name="dtSubdef">Lookup Definition for Multiple</param>
        /// <returns>New Empty Datatable for multiple entry</returns>
        private DataTable CreateEmptyMIEDataTable(DataTable dtSubdef)
        {
            // A null definition gives a table with no columns.
            DataTable dtEmpty = new DataTable();

            if (dtSubdef != null)
            {
                foreach (DataRow dr in dtSubdef.Rows)
                {
                    string strCode = iCareUtilities.RowToValStr(dr, "CODE");
                    // A CODE that appears more than once becomes a single column, typed from its
                    // first definition: DateTime for "D", string otherwise.
                    if (!dtEmpty.Columns.Contains(strCode))
                    {
                        string strCodeType = iCareUtilities.RowToValStr(dr, "CODE_TYPE");
                        dtEmpty.Columns.Add(strCode, (strCodeType == "D" ? typeof(DateTime) : typeof(string)));
                    }
                }
            }

            return dtEmpty;

        }

        /// <summary>
        /// Create Label
        /// </summary>
        /// <param name="strName">Name for the control</param>
        /// <param name="strLabel">Text for the Label</param>
        /// <returns>Label</returns>
        private Label CreateLabel(string strName, string strLabel)
        {
            // Caption labels are bold and named "lbl" plus the code, so they never share a name
            // with the value label made by the overload below.
            return new Label
            {
                Name = "lbl" + strName,
                AutoSize = true,
                Height = 20,
                Text = strLabel,
                Anchor = AnchorStyles.Left,
                BackColor = Color.Transparent,
                Font = new Drawing.Font("Microsoft Sans Serif", 8.25F, (Drawing.FontStyle)
                    (Drawing.FontStyle.Bold), Drawing.GraphicsUnit.Point, ((byte)(0)))
            }; 
        }

        /// <summary>
        /// Create Label with Default Values Filled
        /// </summary>
        /// <param name="strName">Name For the label</param>
        /// <param name="strLabel">Text For The Label</param>
        /// <param name="drVFile">Source DataRow, VFILE Definition</param>
        /// <returns>Label</returns>
        private Label CreateLabel(string strName, string strLabel, DataRow drVFile)
        {
            Label lbl = new Label();

            // The value label takes the bare code as its name, with no "lbl" prefix.
            lbl.Name = strName;

            string strDefault = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
            // A DEFAULT with exactly one 0x1C separator shows only the text after it, so
            // "5\x1CFive" displays "Five". Any other default goes through token replacement.
            string[] arrDefault = strDefault.Split('\x1C');
            if (arrDefault.GetUpperBound(0) == 1)
            {
                lbl.Text = arrDefault[1];
            }
            else
            {
                lbl.Text = ReplaceTokenValues(strDefault);
            }
            lbl.Font = new Drawing.Font("Microsoft Sans Serif", 8.25F, (Drawing.FontStyle)
                (Drawing.FontStyle.Regular), Drawing.GraphicsUnit.Point, ((byte)(0)));

            lbl.AutoSize = true;
            lbl.Height = 20;
            lbl.Anchor = AnchorStyles.Left;
            lbl.BackColor = Color.Transparent;
            // The definition row in Tag lets ClearControlValue see ACTION "D" and blank this
            // label.
            lbl.Tag = drVFile;

            return lbl;
        }
        #endregion
    }
}
