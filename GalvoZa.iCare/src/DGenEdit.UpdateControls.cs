/*
 * Detects unsaved edits and asks the user whether to save them. It also configures the grid
 * columns and the form controls for each field from a configuration row, and sets the Apply button
 * from the current record. Configuration rows supply fields such as CODE, ACTION, CODE_TYPE,
 * COL_TYPE_PEND and TABLE. Lookup tables are cached in m_dsGenEdit, which also holds the FormData
 * table whose stored "code<FS>text" values are reduced to plain codes. Controls bind through
 * bsGenEdit, and grid columns in band 0 of ugdGenEdit get dropdown value lists. For a CODE_TYPE
 * "C" or non-lookup "T" field, UpdateColumn reads the choice table from the combo box, so
 * UpdateComboBox must already have bound that control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using GalvoZa.iCare.Controls;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace GalvoZa.iCare
{
    public partial class DGenEdit : UserControl
    {
        #region Checking for Unsaved Data Changes

        /// <summary>
        /// Returns a tri-state that never comes back true. False means the caller may go on:
        /// nothing qualifies, a BeforeSaveDataConfirmPrompt handler cancelled, the user chose No,
        /// or the save succeeded. Null means the caller should stop: the user chose Cancel, the
        /// form values failed validation, or the save failed.
        /// </summary>
        private bool? UnSavedDataExists()
        {
            bool bSaveChanges = false;

            switch (FormEditMode)
            {
                case FormEditModes.SingleRecordAddEdit:
                    // In single-record mode, an edit still sitting in the form controls counts as
                    // unsaved even when the table itself has no changes.
                    if (IsCurrentRecordModified)
                        bSaveChanges = true;
                    else
                    {
                        // GetChanges returns null when no row is added, modified or deleted, so
                        // the null check stands for "nothing changed".
                        DataTable dtChanges = this.FormDataTable.GetChanges();
                        if (dtChanges != null)
                        {
                            foreach (DataRow drChanged in dtChanges.Rows)
                            {
                                // An added or modified row counts only when its VALIDATED flag is
                                // "Y", and a modified row also needs ChangedItemsExist to accept
                                // it. For a deleted row both state tests are false, so the &&
                                // stops early and VALIDATED is never read from it.
                                bool bDataRowStateChanged = ((drChanged.RowState == DataRowState.Added) ||
                                                            (drChanged.RowState == DataRowState.Modified && ChangedItemsExist(drChanged))) &&
                                                             (iCareUtilities.RowToValStr(drChanged, ("VALIDATED")) == "Y");

                                // Deleted rows count whatever their VALIDATED flag was.
                                bool bIfDataRowDeleted = (drChanged.RowState == DataRowState.Deleted);

                                if (bDataRowStateChanged || bIfDataRowDeleted)
                                {
                                    // One qualifying row is enough to prompt, so the scan stops at
                                    // the first one.
                                    bSaveChanges = true;
                                    break;
                                }
                            }
                        }
                    }
                    break;

                // Both multi-record modes scan the changed rows with the same rules but skip the
                // form-level modified check.
                case FormEditModes.MultipleRecordAddEdit:
                case FormEditModes.MultipleRecordEditOnly:
                    DataTable dtChanges1 = this.FormDataTable.GetChanges();
                    if (dtChanges1 != null)
                    {
                        foreach (DataRow drChanged in dtChanges1.Rows)
                        {
                            bool bDataRowStateChanged = ((drChanged.RowState == DataRowState.Added) ||
                                                        (drChanged.RowState == DataRowState.Modified && ChangedItemsExist(drChanged))) &&
                                                         (iCareUtilities.RowToValStr(drChanged, ("VALIDATED")) == "Y");

                            bool bIfDataRowDeleted = (drChanged.RowState == DataRowState.Deleted);

                            if (bDataRowStateChanged || bIfDataRowDeleted)
                            {
                                bSaveChanges = true;
                                break;
                            }
                        }
                    }
                    break;

                // Report parameter entry never prompts, because its values are not saved as
                // records.
                case FormEditModes.ReportParameterEntry:
                    bSaveChanges = false;
                    break;
            }

            if (!bSaveChanges)
                return false;

            // A BeforeSaveDataConfirmPrompt handler can suppress the prompt by setting Cancel, and
            // the result is then treated as nothing to save.
            CancelEventArgs ctrArgs = new CancelEventArgs();
            this.OnBeforeSaveDataConfirmPrompt(ctrArgs);
            if (ctrArgs.Cancel)
            {
                return false;
            }

            DialogResult dr;
            // Yes is the default button, so pressing Enter saves.
            dr = MessageBox.Show(
                    "You have data changes pending.\n\nDo you want to save to RPMS now?",
                    "Save to RPMS?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                // Only update form fields to the grid when dealing with a single row
                if (this.FormEditMode == FormEditModes.SingleRecordAddEdit)
                {
                    // In single-record mode the form field values must first be copied into the
                    // row. If that fails, the caller gets null and the pending edits are kept.
                    if (!ApplyFormToGrid())
                    {
                        MessageBox.Show("Please correct the values in the highlighted fields before saving this record.",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return null;
                    }

                    // Save(false) returning true means the data was stored, so the caller may go
                    // on.
                    if (Save(false))
                    {
                        return false;
                    }

                    return null;
                }
                else
                {
                    // In multi-record modes the changes already live in the table rows, so they
                    // are saved directly without applying the form.
                    if (Save(false))
                    {
                        return false;
                    }

                    return null;
                }
            }
            else
            {
                // Return false on No selection
                if (dr == System.Windows.Forms.DialogResult.No)
                {
                    // Choosing No lets the caller go on without saving anything here.
                    return false;
                }
                else
                {
                    // Return null on Cancel selection
                    return null;
                }
            }
        }

        #endregion


        #region Private DGen Methods

        /// <summary>
        /// Sets up the grid column named by CODE and returns the next visible position. A column
        /// shows only when COL_TYPE_PEND is "S" and ACTION is non-empty; otherwise it is hidden and
        /// iColumnPos comes back unchanged. For example, with iColumnPos 3 a visible column gets
        /// header position 3 and the method returns 4. The early exits for a missing control return
        /// 0.
        /// </summary>
        private int UpdateColumn(DataRow dr, int iColumnPos)
        {
            string strCode = iCareUtilities.RowToValStr(dr, ("CODE"));
            string strAction = iCareUtilities.RowToValStr(dr, ("ACTION"));
            string strType = iCareUtilities.RowToValStr(dr, ("CODE_TYPE"));
            string strColTypePend = iCareUtilities.RowToValStr(dr, ("COL_TYPE_PEND"));

            UltraGridColumn ugc;
            UltraDropDown uDD;
            Control control;

            // Looks the column up in band 0 by the CODE key, so the grid must already contain a
            // column with that name.
            ugc = this.ugdGenEdit.DisplayLayout.Bands[0].Columns[strCode];

            if (iCareUtilities.RowToValStr(dr, ("COL_TYPE_PEND")) == "S")
            {
                if (iCareUtilities.RowToValStr(dr, ("ACTION")).Length > 0)
                {
                    // Display-only ("D") and link ("L") fields get no value list, but still
                    // receive the caption, position and width set below.
                    if ((strAction != "D") && (strAction != "L"))
                    {
                        switch (strType)
                        {
                            case "C":
                                {
                                    // The grid dropdown works on a copy of the combo box's choice
                                    // table, so changes made through the grid list do not reach
                                    // the combo's own rows.
                                    uDD = new UltraDropDown();
                                    uDD.Name = ("udd" + iCareUtilities.RowToValStr(dr, ("CODE")));
                                    control = this.GetControl(iCareUtilities.RowToValStr(dr, ("CODE")));
                                    if (control == null)
                                    {
                                        return 0;
                                    }

                                    // The cast relies on UpdateComboBox having set the combo's
                                    // DataSource to a DataView over a CHOICE_CODE/CHOICE_TEXT
                                    // table.
                                    DataTable dt = ((DataView)((ComboBox)control).DataSource).Table;
                                    DataTable dtUDD = new DataTable();
                                    dtUDD = dt.Copy();

                                    uDD.DataSource = dtUDD.DefaultView;
                                    uDD.ValueMember = "CHOICE_CODE";
                                    uDD.DisplayMember = "CHOICE_TEXT";

                                    this.ugdGenEdit.DisplayLayout.Bands[0].Columns[strCode].ValueList = uDD;
                                    // DropDownValidate limits cell entry to values in the dropdown
                                    // list.
                                    this.ugdGenEdit.DisplayLayout.Bands[0].Columns[strCode].Style = ColumnStyle.DropDownValidate;

                                    // Without loaded form data, only the column look is set up and
                                    // no stored values need converting.
                                    if (!this.m_dsGenEdit.Tables.Contains("FormData"))
                                    {
                                        break;
                                    }

                                    DataTable dtFormData1 = this.m_dsGenEdit.Tables[("FormData")];
                                    if (dtFormData1 == null || dtFormData1.Rows.Count == 0)
                                    {
                                        break;
                                    }

                                    foreach (DataRow drFormData in dtFormData1.Rows)
                                    {
                                        // Stored values may hold "code<FS>text", joined by the
                                        // 0x1C field separator. Only the code part is kept, so the
                                        // cell matches the dropdown's ValueMember. For example,
                                        // "12<FS>Active" becomes "12", while an empty value or
                                        // "<FS>Active" becomes DBNull. Values without a separator
                                        // are left untouched.
                                        string sDataValue = iCareUtilities.RowToValStr(drFormData, strCode);
                                        string s = sDataValue;
                                        char c = '\u001C';
                                        if (s.Contains(c.ToString()) || string.IsNullOrEmpty(sDataValue))
                                        {
                                            string[] strData = sDataValue.Split(new char[] { '\u001C' });
                                            if (string.IsNullOrEmpty(sDataValue) || string.IsNullOrEmpty(strData[0]))
                                            {
                                                // The column is made nullable before DBNull is
                                                // written, because assigning DBNull to a
                                                // non-nullable column throws.
                                                drFormData.Table.Columns[strCode].AllowDBNull = true;
                                                drFormData[strCode] = DBNull.Value;
                                            }
                                            else
                                            {
                                                drFormData[strCode] = strData[0];
                                            }
                                        }
                                    }

                                    break;
                                }

                            // Both date types pick their display format here: a CODE containing
                            // "DATETIME" shows the time too, and any other shows the date only.
                            case "D":
                            case "A":
                                if (iCareUtilities.RowToValStr(dr, ("CODE")).Contains(("DATETIME")))
                                {
                                    ugc.Format = iCareUtilities.DateTimeDispFormat();
                                }
                                else
                                {
                                    ugc.Format = iCareUtilities.DateDispFormat();
                                }
                                break;

                            case "T":
                                // A "T" field without table lookup works like "C", but its list is
                                // keyed by IEN and shows Column1.
                                if (iCareUtilities.RowToValStr(dr, ("TABLE_LOOKUP")) != "Y")
                                {
                                    uDD = new UltraDropDown();
                                    uDD.Name = ("udd" + iCareUtilities.RowToValStr(dr, ("CODE")));
                                    control = this.GetControl(iCareUtilities.RowToValStr(dr, ("CODE")));
                                    if (control == null)
                                    {
                                        return 0;
                                    }

                                    DataTable dtUDD = ((DataView)((ComboBox)control).DataSource).Table;
                                    // Clone copies only the schema, so IEN is made nullable before
                                    // the rows are imported. That lets the blank row with a null
                                    // IEN, added by UpdateComboBox, come across.
                                    DataTable dtUDD1 = dtUDD.Clone();
                                    dtUDD1.Columns[("IEN")].AllowDBNull = true;

                                    foreach (DataRow drFormData in dtUDD.Rows)
                                    {
                                        dtUDD1.ImportRow(drFormData);
                                    }

                                    uDD.DataSource = dtUDD1.DefaultView;
                                    uDD.ValueMember = ("IEN");
                                    uDD.DisplayMember = ("Column1");

                                    this.ugdGenEdit.DisplayLayout.Bands[0].Columns[strCode].ValueList = uDD;
                                    this.ugdGenEdit.DisplayLayout.Bands[0].Columns[strCode].Style = ColumnStyle.DropDownValidate;
                                    if (!this.m_dsGenEdit.Tables.Contains(("FormData")))
                                    {
                                        break;
                                    }

                                    DataTable dtFormData1 = this.m_dsGenEdit.Tables[("FormData")];
                                    if (dtFormData1 == null || dtFormData1.Rows.Count == 0)
                                    {
                                        break;
                                    }

                                    foreach (DataRow drFormData in dtFormData1.Rows)
                                    {
                                        // Same code extraction as for "C" fields: the text part is
                                        // dropped, and empty codes become DBNull.
                                        string sDataValue = iCareUtilities.RowToValStr(drFormData, strCode);
                                        string s = sDataValue;
                                        char c = '\u001C';
                                        if (s.Contains(c.ToString()) || string.IsNullOrEmpty(sDataValue))
                                        {
                                            string[] strData = sDataValue.Split(new char[] { '\u001C' });
                                            if (string.IsNullOrEmpty(strData[0]) || string.IsNullOrEmpty(sDataValue))
                                            {
                                                drFormData.Table.Columns[strCode].AllowDBNull = true;
                                                drFormData[strCode] = System.DBNull.Value;
                                            }
                                            else
                                            {
                                                drFormData[strCode] = strData[0];
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // For table-lookup fields, each stored "code<FS>text" pair is
                                    // handed to the LabelLookup as a list item, so it can show the
                                    // text for that code. The row then keeps just the code. Values
                                    // without a separator are skipped.
                                    if (this.m_dsGenEdit.Tables.Contains(("FormData")))
                                    {
                                        DataTable dtFormData1 = this.m_dsGenEdit.Tables[("FormData")];
                                        if (dtFormData1 != null && dtFormData1.Rows.Count != 0)
                                        {
                                            foreach (DataRow drFormData in dtFormData1.Rows)
                                            {
                                                string sDataValue = iCareUtilities.RowToValStr(drFormData, strCode);
                                                string s = sDataValue;
                                                char c = '\u001C';
                                                if (s.Contains(c.ToString()))
                                                {
                                                    // The LabelLookup control is looked up once for each
                                                    // value that holds a separator, and a missing
                                                    // control makes the method return 0.
                                                    control = this.GetControl(strCode);
                                                    if (control == null)
                                                    {
                                                        return 0;
                                                    }

                                                    LabelLookup ll;
                                                    ll = (LabelLookup)control;
                                                    if (ll != null)
                                                    {
                                                        string[] strData;
                                                        strData = sDataValue.Split(new char[] { '\u001C' });
                                                        ll.AddListItem(strData[0], strData[1]);
                                                        // An empty code becomes DBNull only when the column
                                                        // already allows it; otherwise the empty string is
                                                        // stored.
                                                        if (string.IsNullOrEmpty(strData[0]) && drFormData.Table.Columns[strCode].AllowDBNull)
                                                        {
                                                            drFormData[strCode] = System.DBNull.Value;
                                                        }
                                                        else
                                                        {
                                                            drFormData[strCode] = strData[0];
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                    }

                    // When ALT_DISPLAY is non-empty, it replaces the DISPLAY_COLUMN caption.
                    ugc.Header.Caption = iCareUtilities.RowToValStr(dr, ("DISPLAY_COLUMN"));
                    if (iCareUtilities.RowToValStr(dr, ("ALT_DISPLAY")).Length > 0)
                    {
                        ugc.Header.Caption = iCareUtilities.RowToValStr(dr, ("ALT_DISPLAY"));
                    }
                    // The post-increment gives this column the current position and moves the
                    // counter on for the next visible column.
                    ugc.Header.VisiblePosition = iColumnPos++;

                    // SIZE sets the width in pixels when it is positive, and any other value falls
                    // back to 90.
                    if (iCareUtilities.RowToValInt(dr, ("SIZE")) > 0)
                    {
                        ugc.Width = iCareUtilities.RowToValInt(dr, ("SIZE"));
                    }
                    else
                    {
                        ugc.Width = 90;
                    }
                }
                else
                    ugc.Hidden = true;
            }
            else
                ugc.Hidden = true;

            return iColumnPos;
        }

        /// <summary>
        /// Binds the combo box for CODE to a list and returns it, or returns null when no such
        /// control exists. With TABLE set, the list comes from a table keyed by IEN that shows
        /// Column1. With TABLE empty, a per-form choice list keyed by CHOICE_CODE shows
        /// CHOICE_TEXT. Either way, a blank row with a null key is added and the view is sorted by
        /// display text. The configuration row is kept in Tag.
        /// </summary>
        private ComboBox UpdateComboBox(DataRow drVFile)
        {
            string strName = iCareUtilities.RowToValStr(drVFile, ("CODE"));
            string strTable = iCareUtilities.RowToValStr(drVFile, ("TABLE"));
            string strDefaultValue = iCareUtilities.RowToValStr(drVFile, ("DEFAULT"));

            Control configControl = this.GetControl(strName);
            if (configControl == null)
            {
                return null;
            }

            ComboBox cboReturn = (ComboBox)configControl;
            cboReturn.Tag = drVFile;

            DataTable dt;
            if (strTable != string.Empty)
            {
                // Table "200" uses the Users global table. It is fetched and cached in m_dsGenEdit
                // on first use, and later calls work on a copy.
                if (strTable == ("200"))
                {
                    if (this.m_dsGenEdit.Tables.IndexOf(("Users")) == -1)
                    {
                        // One copy goes into the cache and dt is a separate copy, so the filter
                        // and the blank row added below never touch the cached table.
                        dt = iCareUtilities.RPMSGetGlobalTable(("Users"), false).Copy();
                        this.m_dsGenEdit.Tables.Add(dt.Copy());
                    }
                    else
                    {
                        dt = this.m_dsGenEdit.Tables[("Users")].Copy();
                    }

                    // PROV_SCREEN "Y" shows only rows whose PROVIDER is "P". The blank row added
                    // below gets PROVIDER "P" so it stays visible under this filter.
                    if (iCareUtilities.RowToValStr(drVFile, ("PROV_SCREEN")) == ("Y"))
                    {
                        dt.DefaultView.RowFilter = "PROVIDER = 'P'";
                    }
                }
                else
                {
                    // With TABLE_PRELOAD "N", the list starts empty with just IEN and Column1, and
                    // an empty copy replaces any cached table of that name.
                    if (iCareUtilities.RowToValStr(drVFile, ("TABLE_PRELOAD")) == ("N"))
                    {
                        dt = new DataTable(strTable);
                        dt.Columns.Add(("IEN"));
                        dt.Columns[("IEN")].AllowDBNull = true;
                        dt.Columns.Add(("Column1"));

                        if (m_dsGenEdit.Tables.Contains(strTable))
                        {
                            // The using block disposes the old cached table once it has been
                            // removed from the DataSet.
                            using (DataTable dtRemovedTable = m_dsGenEdit.Tables[strTable])
                            {
                                m_dsGenEdit.Tables.Remove(strTable);
                            }
                        }
                        m_dsGenEdit.Tables.Add(dt.Copy());
                    }
                    else
                    {
                        // The first request for a table fetches it from the server and caches a
                        // copy of it. Later requests work on copies, so the blank row and sort
                        // added below never end up in the cached table.
                        if (this.m_dsGenEdit.Tables.IndexOf(strTable) == -1)
                        {
                            string strRPCArgs = ("BQI GET VFILE TABLE^" + strTable);
                            dt = iCareDocumentManager.Current.RPMSDataTable(strRPCArgs, strTable);
                            // CaseSensitive makes string comparisons in this table's filters,
                            // sorts and constraints case sensitive.
                            dt.CaseSensitive = true;
                            if (dt.Columns.Contains(("IEN")))
                            {
                                // When the server table has an IEN column, it becomes the primary
                                // key so rows can be found by IEN.
                                DataColumn dc = dt.Columns["IEN"];
                                dt.PrimaryKey = new DataColumn[] { dc };
                            }
                            this.m_dsGenEdit.Tables.Add(dt.Copy());
                        }
                        else
                        {
                            dt = this.m_dsGenEdit.Tables[strTable].Copy();
                        }
                    }
                }

                // The blank row has empty display text and a null key, which gives the user an
                // entry that clears the field.
                DataRow drNew = dt.NewRow();
                drNew[("Column1")] = String.Empty;
                drNew.Table.Columns[("IEN")].AllowDBNull = true;
                drNew[("IEN")] = System.DBNull.Value;
                if (drNew.Table.Columns.Contains(("PROVIDER")))
                {
                    drNew[("PROVIDER")] = ("P");
                }
                dt.Rows.Add(drNew);

                // With no key set yet, Column1 becomes the key, so display texts must be unique,
                // including the one empty text of the blank row.
                if (dt.PrimaryKey == null)
                {
                    DataColumn dc = dt.Columns[("Column1")];
                    dt.PrimaryKey = new DataColumn[] { dc };
                }
                // Sorting by Column1 puts the blank row, with its empty text, at the top of the
                // list.
                dt.DefaultView.Sort = ("Column1");

                cboReturn.DisplayMember = ("Column1");
                cboReturn.ValueMember = ("IEN");
                cboReturn.DataSource = dt.DefaultView;
            }
            else
            {
                // The caret-delimited RPC argument names the command, the form type and the field,
                // so the choices come from this form's definition of this field.
                string strRPCArgs = "BQI GET VFILE CHOICE^" + this.ExternalRPCText.FormType + "^" + strName;
                dt = iCareDocumentManager.Current.RPMSDataTable(strRPCArgs, strTable);
                dt.CaseSensitive = true;
                // Like the table case, the choice list gets a blank row with empty text and a null
                // CHOICE_CODE so the field can be cleared.
                DataRow drNew = dt.NewRow();
                drNew[("CHOICE_TEXT")] = "";
                drNew.Table.Columns[("CHOICE_CODE")].AllowDBNull = true;
                drNew[("CHOICE_CODE")] = DBNull.Value;
                dt.Rows.Add(drNew);
                if (dt.PrimaryKey == null)
                {
                    DataColumn dc = dt.Columns[("CHOICE_CODE")];
                    dt.PrimaryKey = new DataColumn[] { dc };
                }
                dt.DefaultView.Sort = ("CHOICE_TEXT");

                cboReturn.DisplayMember = ("CHOICE_TEXT");
                cboReturn.ValueMember = ("CHOICE_CODE");
                cboReturn.DataSource = dt.DefaultView;
            }

            // SelectedValue is bound to the CODE field of bsGenEdit, so the row stores the value
            // member (IEN or CHOICE_CODE), not the display text.
            cboReturn.DataBindings.Add("SelectedValue", bsGenEdit, iCareUtilities.RowToValStr(drVFile, ("CODE")));

            this.setWidthForDropDown(cboReturn);
            // Each call adds one more handler and one more SelectedValue binding, so the control
            // must be set up only once.
            cboReturn.SelectedIndexChanged += new EventHandler(this.OnComboBox_SelectedIndexChanged);
            cboReturn.Validating += new System.ComponentModel.CancelEventHandler(this.OnComboBox_Validating);

            return cboReturn;
        }

        /// <summary>
        /// Makes sure FormData has a column for the field, then builds the matching control and
        /// gives it the HELP_TEXT tooltip. An empty ACTION or a COL_TYPE_PEND of "H" leaves only
        /// the column added. Otherwise ACTION "D" makes a display label and "L" a link label, or a
        /// button for type "B". Any other action picks an editor by CODE_TYPE.
        /// </summary>
        private void UpdateControl(DataRow dr, DataTable dtGenFormData)
        {
            string strCode = iCareUtilities.RowToValStr(dr, ("CODE"));
            string strAction = iCareUtilities.RowToValStr(dr, ("ACTION"));
            string strType = iCareUtilities.RowToValStr(dr, ("CODE_TYPE"));
            string strColTypePend = iCareUtilities.RowToValStr(dr, ("COL_TYPE_PEND"));

            if (!dtGenFormData.Columns.Contains(strCode))
            {
                // Only type "D" starts out as DateTime. Type "A" is created as string and switched
                // to DateTime in the date case below.
                dtGenFormData.Columns.Add(strCode, (strType == "D" ? typeof(DateTime) : typeof(string)));
            }

            if (strAction.Length > 0)
            {
                if (strColTypePend != ("H"))
                {
                    if (strAction == ("D"))
                    {
                        Label lbl;
                        string s = strCode;
                        // The field code is passed both as the control name and as the label
                        // argument.
                        lbl = UpdateLabel(strCode, s, dr);
                        if (lbl != null)
                        {
                            ttGenEdit.SetToolTip(lbl, iCareUtilities.RowToValStr(dr, ("HELP_TEXT")));
                        }
                    }
                    else
                        if (strAction == ("L"))
                        {
                            if (strType != ("B"))
                            {
                                UltraFormattedLinkLabel ufll;
                                ufll = UpdateUltraFormattedLinkLabel(dr);
                                if (ufll != null)
                                {
                                    ttGenEdit.SetToolTip(ufll, iCareUtilities.RowToValStr(dr, ("HELP_TEXT")));
                                }
                            }
                            else
                            {
                                UltraButton ub;
                                ub = UpdateUltraButton(dr);
                                if (ub != null)
                                {
                                    ttGenEdit.SetToolTip(ub, iCareUtilities.RowToValStr(dr, ("HELP_TEXT")));
                                }
                            }
                        }
                        else
                            switch (strType)
                            {
                                case "C":
                                    ComboBox cb;
                                    cb = UpdateComboBox(dr);
                                    if (cb != null)
                                    {
                                        ttGenEdit.SetToolTip(cb, iCareUtilities.RowToValStr(dr, ("HELP_TEXT")));
                                    }
                                    break;

                                case "A":
                                case "D":
                                    UltraDateTimeEditor te;
                                    te = UpdateUltraDateTimeEditor(dr);
                                    // Changing DataType is allowed only while the column holds no
                                    // data, so this must happen before FormData is filled.
                                    dtGenFormData.Columns[strCode].DataType = typeof(DateTime);
                                    if (te != null)
                                    {
                                        ttGenEdit.SetToolTip(te, iCareUtilities.RowToValStr(dr, ("HELP_TEXT")));
                                    }
                                    break;

                                case "X":
                                    TextBox txt1;
                                    txt1 = UpdateTextBox(dr);
                                    if (txt1 != null)
                                    {
                                        ttGenEdit.SetToolTip(txt1, iCareUtilities.RowToValStr(dr, ("HELP_TEXT")));
                                    }
                                    break;

                                case "P":
                                    TextBox txt;
                                    txt = UpdateTextBox(dr);
                                    // Type "P" is a text box that masks what is typed with
                                    // asterisks.
                                    txt.PasswordChar = ('*');
                                    if (txt != null)
                                    {
                                        ttGenEdit.SetToolTip(txt, iCareUtilities.RowToValStr(dr, ("HELP_TEXT")));
                                    }
                                    break;

                                case "T":
                                    // As in UpdateColumn, "T" fields become a combo box unless
                                    // TABLE_LOOKUP is "Y", in which case they become a
                                    // LabelLookup.
                                    if (iCareUtilities.RowToValStr(dr, ("TABLE_LOOKUP")) != ("Y"))
                                    {
                                        ComboBox cbo;
                                        cbo = UpdateComboBox(dr);
                                        if (cbo != null)
                                        {
                                            ttGenEdit.SetToolTip(cbo, iCareUtilities.RowToValStr(dr, ("HELP_TEXT")));
                                        }
                                    }
                                    else
                                    {
                                        LabelLookup ll = this.UpdateLabelLookup(dr);
                                        if (ll != null)
                                        {
                                            ttGenEdit.SetToolTip(ll, iCareUtilities.RowToValStr(dr, ("HELP_TEXT")));
                                        }
                                    }
                                    break;

                                case "N":
                                    TextBox txt2;
                                    txt2 = UpdateTextBox(dr);
                                    if (txt2 != null)
                                    {
                                        ttGenEdit.SetToolTip(txt2, iCareUtilities.RowToValStr(dr, ("HELP_TEXT")));
                                    }
                                    break;

                                case "W":
                                    TextBox txt4;
                                    txt4 = UpdateTextBox(dr);
                                    if (txt4 != null)
                                    {
                                        ttGenEdit.SetToolTip(txt4, iCareUtilities.RowToValStr(dr, ("HELP_TEXT")));
                                    }
                                    break;

                                // Type "M" fields use a MultipleItemEditor control.
                                case "M":
                                    MultipleItemEditor mie;
                                    mie = UpdateMIE(dr);
                                    if (mie != null)
                                    {
                                        ttGenEdit.SetToolTip(mie, iCareUtilities.RowToValStr(dr, ("HELP_TEXT")));
                                    }
                                    break;
                            }
                }
            }
        }

        /// <summary>
        /// Sets the Apply button's caption, width and enabled state from the current record, and
        /// does nothing when bsGenEdit has no current row (Position is -1). A validated row in
        /// either multi-record mode shows "Apply Changes" at width 110. An unvalidated row in
        /// MultipleRecordAddEdit shows "Add". Every other case shows "OK" at width 65.
        /// </summary>
        private void UpdateEditWindowButtons()
        {
            if (this.bsGenEdit.Position < 0)
            {
                return;
            }
            DataRowView drv = (DataRowView)bsGenEdit.Current;
            string strValidated = iCareUtilities.RowToValStr(drv.Row, ("VALIDATED"));
            // The MODIFIED value read here is overwritten just below, so only
            // IsCurrentRecordModified decides whether the button is enabled.
            string strModified = iCareUtilities.RowToValStr(drv.Row, ("MODIFIED"));

            if (IsCurrentRecordModified)
            {
                strModified = ("Y");
            }
            else
            {
                strModified = string.Empty;
            }

            // VALIDATED "Y" marks a record that already passed validation, so the button applies
            // changes to it instead of adding a new one.
            if (strValidated == ("Y"))
            {
                if (this.FormEditMode == FormEditModes.MultipleRecordAddEdit ||
                    this.FormEditMode == FormEditModes.MultipleRecordEditOnly)
                {
                    this.ubtnApply.Text = "Apply Changes";
                    this.ubtnApply.Width = 110;
                }
                else
                {
                    this.ubtnApply.Text = "OK";
                    this.ubtnApply.Width = 65;
                }
            }
            else
                if (this.FormEditMode == FormEditModes.MultipleRecordAddEdit)
                {
                    this.ubtnApply.Text = "Add";
                    this.ubtnApply.Width = 65;
                }
                else
                {
                    this.ubtnApply.Text = "OK";
                    this.ubtnApply.Width = 65;
                }

            // Report parameter entry keeps the button enabled, so parameters can be submitted
            // without editing; otherwise it needs a pending form edit.
            if ((strModified == ("Y")) || (this.FormEditMode == FormEditModes.ReportParameterEntry))
            {
                this.ubtnApply.Enabled = true;
            }
            else
            {
                this.ubtnApply.Enabled = false;
            }
        }

        /// <summary>
        /// Shows a display-only field: the record's value, or else its DEFAULT. A value of the form
        /// "code&lt;FS&gt;text" shows just the text. Any other value, including one with more than
        /// one separator, goes through token replacement.
        /// </summary>
        private Label UpdateLabel(string strName, string strLabel, DataRow drVFile)
        {
            Control configControl = this.GetControl(strName);
            if (configControl == null)
            {
                return null;
            }

            Label lblReturn = (Label)configControl;

            string strLabelDefaultText = iCareUtilities.RowToValStr(drVFile, ("DEFAULT"));
            // Only the first row of FormDataTable is read, and its value replaces DEFAULT only
            // when it is non-empty.
            if (FormDataTable.Rows.Count > 0 && iCareUtilities.RowToValStr(FormDataTable.Rows[0], strName) != string.Empty)
            {
                strLabelDefaultText = iCareUtilities.RowToValStr(FormDataTable.Rows[0], strName);
            }
            string[] strLabelDefaultData = strLabelDefaultText.Split(new char[] { '\u001C' });

            // An upper bound of 1 means exactly two parts. For example, "7<FS>Clinic" shows
            // "Clinic".
            if (strLabelDefaultData.GetUpperBound(0) == 1)
            {
                lblReturn.Text = strLabelDefaultData[1];
            }
            else
            {
                lblReturn.Text = this.ReplaceTokenValues(strLabelDefaultText);
            }

            // The configuration row goes into Tag, as with the other controls built from a field
            // definition.
            lblReturn.Tag = drVFile;
            return lblReturn;
        }

        /// <summary>
        /// Sets up a LabelLookup for a table-lookup field and returns it, or returns null when the
        /// control is missing. If the grid column already has a value list, the LabelLookup uses
        /// the same list. Otherwise a one-row "{none}" list is made and set on the grid column with
        /// DropDownValidate. Either way the LabelLookup's DataSource is that list's underlying
        /// table, so the control and the grid column share one DataTable.
        /// </summary>
        private LabelLookup UpdateLabelLookup(DataRow drVFile)
        {
            string strName = iCareUtilities.RowToValStr(drVFile, ("CODE"));
            string strTable = iCareUtilities.RowToValStr(drVFile, ("TABLE"));
            string strTableScreen = iCareUtilities.RowToValStr(drVFile, ("TABLE_SCREEN"));

            Control configControl = this.GetControl(strName);
            if (configControl == null)
            {
                return null;
            }

            LabelLookup lblReturn = (LabelLookup)configControl;
            lblReturn.Tag = drVFile;
            lblReturn.TableName = strTable;
            lblReturn.TableScreen = strTableScreen;
            UltraDropDown uDD = new UltraDropDown();

            // The CODE key is read back from Tag, which was set just above. An existing value list
            // is assumed to be an UltraDropDown for the cast below.
            if (this.ugdGenEdit.DisplayLayout.Bands[0].Columns[iCareUtilities.RowToValStr((DataRow)lblReturn.Tag, ("CODE"))].ValueList != null)
            {
                uDD = (UltraDropDown)this.ugdGenEdit.DisplayLayout.Bands[0].Columns[iCareUtilities.RowToValStr((DataRow)lblReturn.Tag, ("CODE"))].ValueList;
            }
            else
            {
                uDD.Name = "udd" + iCareUtilities.RowToValStr((DataRow)lblReturn.Tag, ("CODE"));
                DataTable dt = new DataTable(uDD.Name);
                dt.Columns.Add("CHOICE_CODE");
                dt.Columns.Add("CHOICE_TEXT");

                // The starter row has a nullable CHOICE_CODE and the display text "{none}", so an
                // empty field has something to show.
                DataRow dr = dt.NewRow();
                dr.Table.Columns[("CHOICE_CODE")].AllowDBNull = true;
                dr[("CHOICE_CODE")] = null;
                dr[("CHOICE_TEXT")] = ("{none}");
                dt.Rows.Add(dr);

                uDD.DataSource = dt.DefaultView;
                uDD.ValueMember = ("CHOICE_CODE");
                uDD.DisplayMember = ("CHOICE_TEXT");

                this.ugdGenEdit.Refresh();
                this.ugdGenEdit.DisplayLayout.Bands[0].Columns[iCareUtilities.RowToValStr((DataRow)lblReturn.Tag, ("CODE"))].ValueList = uDD;
                this.ugdGenEdit.DisplayLayout.Bands[0].Columns[iCareUtilities.RowToValStr((DataRow)lblReturn.Tag, ("CODE"))].Style = ColumnStyle.DropDownValidate;
            }

            // The edited and validating handlers are added on every call, so the control must be
            // set up only once.
            lblReturn.Value_Edited += new LabelLookupValueEditedEventHandler(this.OnLabelLookup_Value_Edited);
            lblReturn.Validating += new System.ComponentModel.CancelEventHandler(this.OnLabelLookup_Validating);
            lblReturn.ValueMember = ("CHOICE_CODE");
            lblReturn.DisplayMember = ("CHOICE_TEXT");
            lblReturn.LookupMember = ("KeyVal");
            // The DataSource is the table behind the dropdown's view, not the view itself, so
            // sorting or filtering on that view does not apply here.
            lblReturn.DataSource = ((DataView)uDD.DataSource).Table;
            lblReturn.Refresh();

            // KeyValue is bound to the CODE field of bsGenEdit, so the control shows the key
            // stored in the current row.
            Binding b = lblReturn.DataBindings.Add(("KeyValue"), bsGenEdit, strName);
            if (this.FormEditMode == FormEditModes.MultipleRecordAddEdit ||
                this.FormEditMode == FormEditModes.MultipleRecordEditOnly)
            {
                // In multi-record modes the binding only reads from the row: edits in the lookup
                // are never written back through bsGenEdit automatically.
                b.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            }

            return lblReturn;
        }
        #endregion
    }
}
