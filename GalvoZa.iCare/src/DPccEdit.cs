/*
 * Builds and resets the editing controls that a form generates at run time from field-definition
 * rows. For each row it adds a label and a matching control (combo box, date editor, text box,
 * lookup or multiple-item grid) to the table layout panel, and binds the control's value to a
 * column of the record through the binding source bsPCC. Each control keeps its definition row in
 * Tag, and ClearControlValue reads that row later to decide how to reset the control. Choice lists
 * come from server calls and are cached in m_dsPCCEdit, so later combos on the same table get a
 * copy instead of making a new call. CreateControl is called once per definition row in display
 * order and is passed the tab index it returned for the previous row.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using GalvoZa.iCare.Controls;
using System.Timers;

namespace GalvoZa.iCare
{
    public partial class DPccEdit : Form
    {
        /// <summary>
        /// Empties a combo's backing table, whether the combo is bound to a DataView or directly to
        /// a DataTable, then adds back one blank row so the list still offers an empty choice. The
        /// presence of "Column1" tells which of the two layouts CreateComboBox built: IEN/Column1
        /// for table-backed lists, or CHOICE_CODE/CHOICE_TEXT for choice lists. Clearing a view's
        /// Table clears the shared underlying table, so every view over it sees the emptied list.
        /// </summary>
        private void ClearComboBoxItems(System.Windows.Forms.ComboBox cboClear)
        {
            DataTable dt = null;
            object obj = cboClear.DataSource;

            if (obj.GetType() == typeof(DataView))
            {
                dt = ((DataView)obj).Table;
            }
            else if (obj.GetType() == typeof(DataTable))
            {
                dt = (DataTable)obj;
            }

            dt.Clear();
            DataRow emptyRow = dt.NewRow();
            if (emptyRow.Table.Columns.Contains("Column1"))
            {
                emptyRow["Column1"] = string.Empty;
                // The key column is made nullable first so the blank row with a DBNull key can be
                // added.
                emptyRow.Table.Columns["IEN"].AllowDBNull = true;
                emptyRow["IEN"] = System.DBNull.Value;
            }
            else
            {
                emptyRow["CHOICE_TEXT"] = string.Empty;
                emptyRow.Table.Columns["CHOICE_CODE"].AllowDBNull = true;
                emptyRow["CHOICE_CODE"] = System.DBNull.Value;
            }
            // The blank row is marked "P" so it survives the "PROVIDER = 'P'" row filter that
            // CreateComboBox applies when PROV_SCREEN is "Y".
            if (emptyRow.Table.Columns.Contains("PROVIDER")) { emptyRow["PROVIDER"] = "P"; }
            dt.Rows.Add(emptyRow);
        }

        /// <summary>
        /// Resets one generated control based on the CODE_TYPE in its Tag definition row, and
        /// leaves alone any control whose Tag is not a DataRow. X, N and W are text boxes, C is a
        /// combo box, and T can be either a LabelLookup or a ComboBox, matching the two ways
        /// CreateControl builds T fields. M clears the grid's table. D and any other type fall to
        /// the default branch and are left unchanged.
        /// </summary>
        private void ClearControlValue(Control ctrlParam)
        {
            if (ctrlParam.Tag.GetType() != typeof(DataRow)) { return; }

            switch (iCareUtilities.RowToValStr((DataRow)ctrlParam.Tag, "CODE_TYPE"))
            {
                case "X":
                case "N":
                case "W":
                    ((TextBox)ctrlParam).Text = string.Empty;
                    break;
                case "C":
                    ((ComboBox)ctrlParam).SelectedIndex = -1;
                    break;
                case "T":
                    if (ctrlParam.GetType() == typeof(LabelLookup))
                    {
                        ((LabelLookup)ctrlParam).KeyValue = null;
                    }
                    else if (ctrlParam.GetType() == typeof(ComboBox))
                    {
                        ((ComboBox)ctrlParam).SelectedIndex = -1;
                    }
                    break;
                case "M":
                    ((DataTable)((MultipleItemEditor)ctrlParam).DataSource).Clear();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Takes a semicolon-separated list of control names, which are the definition CODE values
        /// the Create methods assign as names. For example "A;B;" splits into "A", "B" and an empty
        /// string. The Controls indexer returns null for an empty or unknown key, so those entries
        /// are skipped.
        /// </summary>
        private void ClearFields(string strClearFields)
        {
            string[] arrayTemp = strClearFields.Split(';');
            foreach (string strName in arrayTemp)
            {
                Control ctrlTemp = tblpPCCPanel.Controls[strName];
                if (ctrlTemp != null)
                {
                    this.ClearControlValue(ctrlTemp);
                }
            }
        }

        /// <summary>
        /// Builds the drop-down list for a C field, or for a T field that does not use table
        /// lookup. When TABLE is set, the list uses the IEN/Column1 layout sorted on Column1.
        /// Otherwise it uses a per-field choice list with CHOICE_CODE/CHOICE_TEXT. Both kinds get a
        /// blank row, bind SelectedValue to the record column named by INTERNAL_COLUMN, and
        /// preselect DEFAULT by its display text.
        /// </summary>
        private ComboBox CreateComboBox(int iTabIndex, bool bRequired, string strPCCType, DataRow drVFile)
        {
            string comboName = iCareUtilities.RowToValStr(drVFile, "CODE");
            string tableName = iCareUtilities.RowToValStr(drVFile, "TABLE");
            string defValue = iCareUtilities.RowToValStr(drVFile, "DEFAULT");

            ComboBox cboTemp = new ComboBox();
            cboTemp.Name = comboName;
            cboTemp.Size = new Size(180, 20);
            cboTemp.TabIndex = iTabIndex;
            // The definition row is kept in Tag because ClearControlValue and the event handlers
            // read it back.
            cboTemp.Tag = drVFile;
            cboTemp.Anchor = AnchorStyles.Left;
            cboTemp.AutoCompleteMode = AutoCompleteMode.Append;
            cboTemp.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList allows only listed values, and autocomplete appends the matching list
            // item as the user types.
            cboTemp.DropDownStyle = ComboBoxStyle.DropDownList;

            //choice data comes from one of three locations:
            //1) IEN's index system file
            //2) global reference
            //3) From the VFILE_CHOICE in fileman (a multiple on VFILE_CODE_MAPPING file)
            DataTable dt;
            DataRow drCombo;
            string tempCall;

            if (tableName != string.Empty)
            {
                // The table named "200" is loaded from the shared "Users" global table instead of
                // a server table call, and it is cached in the dataset under the name "Users".
                if (tableName == "200") //special
                {
                    if (m_dsPCCEdit.Tables.IndexOf("Users") == -1)
                    {
                        // Because of Copy, the combo's table and the cached table are separate
                        // objects. Filtering this list or adding its blank row leaves the cached
                        // table unchanged.
                        dt = iCareUtilities.RPMSGetGlobalTable("Users", false).Copy();
                        m_dsPCCEdit.Tables.Add(dt.Copy());
                    }
                    else
                    {
                        dt = m_dsPCCEdit.Tables["Users"].Copy();
                    }

                    if (iCareUtilities.RowToValStr(drVFile, "PROV_SCREEN") == "Y")
                    {
                        // Only rows whose PROVIDER is 'P' are shown. The filter is applied on
                        // DefaultView, which is the view the combo binds to.
                        dt.DefaultView.RowFilter = "PROVIDER = 'P'";
                    }
                }
                else if (iCareUtilities.RowToValStr(drVFile, "TABLE_PRELOAD") == "N")
                {
                    // When TABLE_PRELOAD is "N", the list starts as an empty IEN/Column1 table
                    // (apart from the blank row added below), and it replaces any cached table of
                    // the same name.
                    dt = new DataTable(tableName);
                    // Case-sensitive comparison means sorting and key lookups on Column1 treat
                    // "Abc" and "ABC" as different values.
                    dt.CaseSensitive = true;
                    dt.Columns.Add("IEN");
                    dt.Columns["IEN"].AllowDBNull = true;
                    dt.Columns.Add("Column1");

                    // The old cached table is removed and disposed before the fresh copy is added,
                    // because adding a second table with the same name to a DataTableCollection
                    // throws.
                    if (m_dsPCCEdit.Tables.Contains(tableName))
                    { //dispose and remove the items in dstable
                        DataTable dsToBeRemoved = m_dsPCCEdit.Tables[tableName];
                        m_dsPCCEdit.Tables.Remove(tableName);
                        dsToBeRemoved.Dispose();
                    }
                    m_dsPCCEdit.Tables.Add(dt.Copy());
                }
                else
                {
                    if (m_dsPCCEdit.Tables.IndexOf(tableName) == -1)
                    {
                        // In every other case the whole table is fetched once with "BQI GET VFILE
                        // TABLE^" plus the table name and then cached. Later combos on the same
                        // table take a copy of the cache instead of making the call again.
                        tempCall = "BQI GET VFILE TABLE^" + tableName;
                        dt = iCareDocumentManager.Current.RPMSDataTable(tempCall, tableName);

                        dt.CaseSensitive = true;
                        m_dsPCCEdit.Tables.Add(dt.Copy());
                    }
                    else
                    {
                        dt = m_dsPCCEdit.Tables[tableName].Copy();
                    }
                }

                // The blank row has an empty display text and a null IEN. Under the Column1 sort
                // it comes before any non-empty text, so it heads the list.
                drCombo = dt.NewRow();
                drCombo["Column1"] = string.Empty;
                drCombo.Table.Columns["IEN"].AllowDBNull = true;
                drCombo["IEN"] = System.DBNull.Value;
                if (drCombo.Table.Columns.Contains("PROVIDER")) { drCombo["PROVIDER"] = "P"; }

                dt.Rows.Add(drCombo);
                // The APCDLOC field also gets an "OTHER" entry whose IEN is -1.
                if (comboName == "APCDLOC")
                {
                    DataRow drOther = dt.NewRow();
                    drOther["Column1"] = "OTHER";
                    drOther["IEN"] = -1;
                    dt.Rows.Add(drOther);
                }
                if (dt.PrimaryKey == null) { dt.PrimaryKey = new DataColumn[] { dt.Columns["Column1"] }; }
                dt.DefaultView.Sort = "Column1";
                cboTemp.DisplayMember = "Column1";
                cboTemp.ValueMember = "IEN";
                // Binding to DefaultView rather than the table means the sort and any PROVIDER
                // filter apply to what the combo shows.
                cboTemp.DataSource = dt.DefaultView;
            }
            else
            {
                // Choice lists are fetched on every call and are not cached. For example, PCC type
                // "V" and code "ABC" produce the call "BQI GET VFILE CHOICE^V^ABC". tableName is
                // empty on this path, so the returned table is given an empty name.
                tempCall = "BQI GET VFILE CHOICE^" + strPCCType + "^" + comboName;
                dt = iCareDocumentManager.Current.RPMSDataTable(tempCall, tableName);

                dt.CaseSensitive = true;
                drCombo = dt.NewRow();
                // The blank choice has empty text and a null code.
                drCombo["CHOICE_TEXT"] = "";
                drCombo.Table.Columns["CHOICE_CODE"].AllowDBNull = true;
                drCombo["CHOICE_CODE"] = System.DBNull.Value;

                dt.Rows.Add(drCombo);
                if (dt.PrimaryKey == null) { dt.PrimaryKey = new DataColumn[] { dt.Columns["CHOICE_CODE"] }; }
                dt.DefaultView.Sort = "CHOICE_TEXT";
                cboTemp.DisplayMember = "CHOICE_TEXT";
                cboTemp.ValueMember = "CHOICE_CODE";
                cboTemp.DataSource = dt.DefaultView;
            }

            // The record stores the value member (IEN or CHOICE_CODE), while the user sees the
            // display text.
            cboTemp.DataBindings.Add("SelectedValue", bsPCC, iCareUtilities.RowToValStr(drVFile, "INTERNAL_COLUMN"));
            // The selection is cleared after binding, so the combo opens with nothing chosen
            // unless a default is matched below.
            cboTemp.SelectedIndex = -1;

            if (defValue != string.Empty)
            {
                // DEFAULT is matched against the display text, not the code. FindStringExact is
                // tried first, then each row's display column (Column1 or CHOICE_TEXT) is compared
                // with ordinal equality.
                cboTemp.SelectedIndex = cboTemp.FindStringExact(defValue);
                if (cboTemp.SelectedIndex == -1)
                {
                    for (int i = 0; i < cboTemp.Items.Count; i++)
                    {
                        DataRowView drvTemp = (DataRowView)cboTemp.Items[i];
                        string tempValue = string.Empty;
                        if (tableName != string.Empty)
                        {
                            tempValue = drvTemp["Column1"].ToString();
                        }
                        else
                        {
                            tempValue = drvTemp["CHOICE_TEXT"].ToString();
                        }
                        if (tempValue == defValue)
                        {
                            cboTemp.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }

            this.setWidthForDropDown(cboTemp);

            // The handlers are attached only after the default selection has been set, so that
            // setting it does not run them.
            cboTemp.SelectedIndexChanged += new EventHandler(this.OnComboBox_SelectedIndexChanged);
            cboTemp.Validating += new System.ComponentModel.CancelEventHandler(this.OnComboBox_Validating);
            return cboTemp;
        }

        /// <summary>
        /// Makes sure the record table has a column for the field. If ACTION is non-empty and
        /// COL_TYPE_PEND is not "H", it adds a label and a control and returns iCount + 1.
        /// Otherwise it adds nothing and returns iCount unchanged, so skipped fields use up no tab
        /// index. The returned value is the tab index for the next field.
        /// </summary>
        private int CreateControl(DataRow dr, int iCount, DataTable dtPCC, string strPCCType)
        {
            string internalCol = iCareUtilities.RowToValStr(dr, "INTERNAL_COLUMN");
            //Skip the field if the column already exists in the PCC table.
            if (!dtPCC.Columns.Contains(internalCol))
            {
                // A D field gets a DateTime column and every other type gets a string column. A
                // column that already exists keeps its current type.
                dtPCC.Columns.Add(internalCol, iCareUtilities.RowToValStr(dr, "CODE_TYPE") == "D" ? typeof(DateTime) : typeof(string));
            }

            bool bRequired = false;

            //build the label with controls
            if (iCareUtilities.RowToValStr(dr, "ACTION") != string.Empty && iCareUtilities.RowToValStr(dr, "COL_TYPE_PEND") != "H")
            {
                string strLabel = iCareUtilities.RowToValStr(dr, "DISPLAY_COLUMN");
                // An "R" in REQ_OPT marks the field as required. For example, a DISPLAY_COLUMN of
                // "Date" becomes "Date*:" when required and "Date:" otherwise.
                if (iCareUtilities.RowToValStr(dr, "REQ_OPT") == "R")
                {
                    strLabel += "*";
                    bRequired = true;
                }
                strLabel += ":";

                Label lblTemp = this.CreateLabel(iCareUtilities.RowToValStr(dr, "CODE"), strLabel);
                // The DFN label is placed at column 0, row 1, and its lookup at column 1, row 1,
                // so that pair gets fixed cells. Every other control goes into the next free cell
                // in the order it is added.
                if (iCareUtilities.RowToValStr(dr, "INTERNAL_COLUMN") == "DFN")
                {
                    tblpPCCPanel.Controls.Add(lblTemp, 0, 1);
                }
                else
                {
                    tblpPCCPanel.Controls.Add(lblTemp);
                    if (iCareUtilities.RowToValStr(dr, "INTERNAL_COLUMN") == "OUT_LOC" ||
                        iCareUtilities.RowToValStr(dr, "INTERNAL_COLUMN") == "OUT_PROVIDER")
                    {
                        // Only OUT_LOC and OUT_PROVIDER put their help text on the label as well
                        // as on the control.
                        ttPCC.SetToolTip(lblTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                    }
                }

                string displayType = iCareUtilities.RowToValStr(dr, "CODE_TYPE");
                switch (displayType)
                {
                    case "C":
                        ComboBox cboTemp = this.CreateComboBox(iCount, bRequired, strPCCType, dr);
                        tblpPCCPanel.Controls.Add(cboTemp);
                        ttPCC.SetToolTip(cboTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        break;
                    case "D":
                        UltraDateTimeEditor udtTemp = this.CreateUltraDateTimeEditor(iCount, System.DateTime.Now, System.DateTime.MinValue,
                            System.DateTime.Now, true, dr);
                        tblpPCCPanel.Controls.Add(udtTemp);
                        // DataColumn allows its DataType to change only while the table holds no
                        // rows. This line therefore requires the record table to be empty when the
                        // controls are built.
                        dtPCC.Columns[internalCol].DataType = typeof(DateTime);
                        ttPCC.SetToolTip(udtTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        break;
                    case "X":
                    case "N":
                        TextBox txtTemp = this.CreateTextBox(iCount, false, dr);
                        tblpPCCPanel.Controls.Add(txtTemp);
                        ttPCC.SetToolTip(txtTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        break;
                    case "T":
                        // When TABLE_LOOKUP is "Y", the field gets a LabelLookup that searches the
                        // server. Otherwise it gets a combo box filled from the table.
                        if (iCareUtilities.RowToValStr(dr, "TABLE_LOOKUP") != "Y")
                        {
                            ComboBox cboTempT = this.CreateComboBox(iCount, bRequired, strPCCType, dr);
                            tblpPCCPanel.Controls.Add(cboTempT);
                            ttPCC.SetToolTip(cboTempT, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        }
                        else
                        {
                            LabelLookup labelLookupT = this.CreateLabelLookup(iCount, dr);
                            if (iCareUtilities.RowToValStr((DataRow)labelLookupT.Tag, "INTERNAL_COLUMN") == "DFN")
                            {
                                tblpPCCPanel.Controls.Add(labelLookupT, 1, 1);
                                ttPCC.SetToolTip(labelLookupT, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                            }
                            else
                            {
                                tblpPCCPanel.Controls.Add(labelLookupT);
                                ttPCC.SetToolTip(labelLookupT, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                            }
                        }
                        break;
                    case "W":
                        TextBox txtTempW = this.CreateTextBox(iCount, true, dr);
                        tblpPCCPanel.Controls.Add(txtTempW);
                        ttPCC.SetToolTip(txtTempW, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        break;
                    case "M":
                        MultipleItemEditor mieTemp = this.CreateMIE(iCount, bRequired, dr);
                        tblpPCCPanel.Controls.Add(mieTemp);
                        // Dock Fill makes the grid editor fill its panel cell.
                        mieTemp.Dock = DockStyle.Fill;
                        ttPCC.SetToolTip(mieTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));

                        break;
                    default:
                        //other types get an empty label with no associated control
                        Label lblEmpty = this.CreateLabel(iCareUtilities.RowToValStr(dr, "CODE"), string.Empty);
                        tblpPCCPanel.Controls.Add(lblEmpty);
                        break;
                }
                // iCount is incremented only when a label and control were actually added.
                iCount++;
            }
            return iCount;
        }

        /// <summary>
        /// Builds an empty table with one column per distinct CODE in the sub-definition rows,
        /// typed DateTime for D and string for everything else. For a duplicate code, the first
        /// row's type is kept. A null sub-definition yields a table with no columns.
        /// </summary>
        private DataTable CreateEmptyMIEDataTable(DataTable dtSubdef)
        {
            DataTable dtReturn = new DataTable();

            if (dtSubdef != null)
            {
                foreach (DataRow drTemp in dtSubdef.Rows)
                {
                    string strCode = iCareUtilities.RowToValStr(drTemp, "CODE");
                    if (!dtReturn.Columns.Contains(strCode))
                    {
                        dtReturn.Columns.Add(strCode, iCareUtilities.RowToValStr(drTemp, "CODE_TYPE") == "D" ? typeof(DateTime) : typeof(string));
                    }
                }
            }

            return dtReturn;
        }

        /// <summary>
        /// The "lbl" prefix keeps the label's name different from the control's name, which is the
        /// bare CODE. That matters because ClearFields looks controls up by name.
        /// </summary>
        private Label CreateLabel(string strName, string strLabel)
        {
            Label lblTemp = new Label();
            lblTemp.Name = "lbl" + strName;
            lblTemp.AutoSize = true;
            lblTemp.Height = 20;
            lblTemp.Text = strLabel;
            lblTemp.Anchor = AnchorStyles.Left;
            lblTemp.BackColor = Color.Transparent;
            lblTemp.Font = new Font("Microsoft Sans Serif", 8.25F, (FontStyle.Regular | FontStyle.Bold), GraphicsUnit.Point, ((byte)(0)));
            return lblTemp;
        }

        /// <summary>
        /// Builds the LabelLookup for a T field that uses table lookup. Its list starts with a
        /// single "{none}" row with a null code. That same table also backs an UltraDropDown, which
        /// is set as the value list of the matching column in the ugdPCC grid so the grid shows
        /// display text. A DEFAULT value has its tokens replaced and is then resolved to display
        /// text. If it resolves, it is added as a list item and becomes KeyValue. If it does not,
        /// KeyValue is set to null.
        /// </summary>
        private LabelLookup CreateLabelLookup(int iTabIndex, DataRow drVFile)
        {
            string comboName = iCareUtilities.RowToValStr(drVFile, "CODE");
            string defValue = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
            string dataField = iCareUtilities.RowToValStr(drVFile, "INTERNAL_COLUMN");
            string tableName = iCareUtilities.RowToValStr(drVFile, "TABLE");
            string strTableScreen = iCareUtilities.RowToValStr(drVFile, "TABLE_SCREEN");
            string keyValue = string.Empty;
            string strDisplay = "(none)";
            // The lookup receives the form's error provider and ReplaceTokenValues as its
            // token-parsing delegate.
            LabelLookup cboTemp = new LabelLookup(this.errorProvider1, new delTokenParseMethod(this.ReplaceTokenValues)) { Name = comboName, TabIndex = iTabIndex, Tag = drVFile, Anchor = AnchorStyles.Left };
            cboTemp.TableName = tableName;
            cboTemp.TableScreen = strTableScreen;

            if (comboName == "APCDLOC")
            {
                // For APCDLOC, the lookup columns are ordered as NAME, AREA, SERVICE_UNIT.
                cboTemp.LookupColSortOrder = new string[] { "NAME", "AREA", "SERVICE_UNIT" }; //custom sorting
            }
            //create the datasource to be used by the MIE and Nonediteable comboboxes
            UltraDropDown udd = new UltraDropDown();
            udd.Name = "udd" + iCareUtilities.RowToValStr((DataRow)cboTemp.Tag, "CODE");
            DataTable dt = new DataTable(udd.Name);
            dt.Columns.Add("CHOICE_CODE");
            dt.Columns.Add("CHOICE_TEXT");

            DataRow dr = dt.NewRow();
            dr.Table.Columns["CHOICE_CODE"].AllowDBNull = true;
            dr["CHOICE_CODE"] = null;
            dr["CHOICE_TEXT"] = "{none}"; //display text that will be shown in the MIE grid
            dt.Rows.Add(dr);
            udd.DataSource = dt.DefaultView;
            udd.ValueMember = "CHOICE_CODE";
            udd.DisplayMember = "CHOICE_TEXT";
            ugdPCC.Refresh();

            //add the valuelist to the grid
            ugdPCC.Rows.Band.Columns[iCareUtilities.RowToValStr((DataRow)cboTemp.Tag, "INTERNAL_COLUMN")].ValueList = udd;
            ugdPCC.Rows.Band.Columns[iCareUtilities.RowToValStr((DataRow)cboTemp.Tag, "INTERNAL_COLUMN")].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            cboTemp.Value_Edited += new LabelLookupValueEditedEventHandler(OnLabelLookup_Value_Edited);
            cboTemp.Validating += new System.ComponentModel.CancelEventHandler(OnLabelLookup_Validating);

            //these fields form the basis for the valuelist/datasource
            cboTemp.ValueMember = "CHOICE_CODE";
            cboTemp.DisplayMember = "CHOICE_TEXT";
            cboTemp.LookupMember = "KeyVal";

            //finish up datasource
            cboTemp.DataSource = dt;

            if (defValue != string.Empty)
            {
                DataTable dtDefault;
                DataRow drDefault;

                // If ReplaceTokenValues throws an ArgumentException, defValue keeps its unreplaced
                // text and the lookup below continues with it.
                try
                {
                    defValue = ReplaceTokenValues(defValue);
                }
                catch (ArgumentException ex)
                {
                    string strMessage = string.Empty;
                    if (ex.Message != null)
                    {
                        strMessage = ex.Message;
                    }
                    else if (ex.InnerException != null && ex.InnerException.Message != null)
                    {
                        strMessage = ex.InnerException.Message;
                    }
                }

                // For locations, DEFAULT is treated as the key and looked up with Rows.Find on the
                // global "Locations" table. Rows.Find requires that table to have a primary key.
                if (tableName == "9999999.06") //special case for locations
                {
                    dtDefault = iCareUtilities.RPMSGetGlobalTable("Locations", false);
                    keyValue = defValue;
                    drDefault = dtDefault.Rows.Find(keyValue);
                    if (drDefault != null)
                    {
                        strDisplay = iCareUtilities.RowToValStr(drDefault, "Column1");
                        cboTemp.AddListItem(keyValue, strDisplay);
                    }
                    else { defValue = null; } //not found; 
                }
                else
                {
                    // For example, table "X", default "123" and an empty screen produce "BQI VFILE
                    // TABLE LOOKUP^X^'123^". Only a result with exactly one row counts as found,
                    // and its display text is taken from the second column. Zero rows or several
                    // rows count as not found.
                    string tempCall = "BQI VFILE TABLE LOOKUP^" + tableName + "^'" + defValue + "^" + strTableScreen;
                    dtDefault = DocManager.RPMSDataTable(tempCall, "tmp_Lookup");
                    if (dtDefault.Rows.Count == 1)
                    {
                        strDisplay = iCareUtilities.RowToValStr(dtDefault.Rows[0], dtDefault.Columns[1].ColumnName);
                        cboTemp.AddListItem(defValue, strDisplay);
                    }
                    else { defValue = null; } //not found; 
                }
                // KeyValue is set after AddListItem, so a found key already has its display entry.
                // A null value leaves the lookup empty.
                cboTemp.KeyValue = defValue;
            }

            cboTemp.Refresh();

            // this is what binds the LabelLookup.KeyValue to the PCC datatable
            cboTemp.DataBindings.Add("KeyValue", bsPCC, dataField);

            return cboTemp;
        }

        /// <summary>
        /// Builds the multiple-item grid for an M field. It fetches sub-definition rows with "BQI
        /// GET VFILE DISPLAY^" plus MULT_REF plus "^O". The first row's display, edit and delete
        /// RPCs become the editor's external calls. The grid is bound to an empty table with one
        /// column per code. All columns are hidden and then each is passed to UpdateMIEColumn. X
        /// columns get a length limit, and table-lookup T columns get a drop-down editor. Finally
        /// the control shrinks to fit the grid and the grid events are hooked.
        /// </summary>
        private MultipleItemEditor CreateMIE(int iTabIndex, bool bRequired, DataRow drVFile)
        {
            string comboName = iCareUtilities.RowToValStr(drVFile, "CODE");

            MultipleItemEditor tmpMCI = new MultipleItemEditor(false);

            tmpMCI.Name = comboName;
            tmpMCI.Size = new Size(180, 200);
            tmpMCI.TabIndex = iTabIndex;
            tmpMCI.Tag = drVFile;
            tmpMCI.Anchor = AnchorStyles.Left;
            tmpMCI.CausesValidation = true;
            tmpMCI.UltraGrid.DisplayLayout.TabNavigation = TabNavigation.NextControlOnLastCell;
            // The toolbar's Edit tool is hidden.
            tmpMCI.UltraToolBarManager.Tools["Edit"].SharedProps.Visible = false;

            string tempCall = "BQI GET VFILE DISPLAY^" + iCareUtilities.RowToValStr(drVFile, "MULT_REF") + "^O";
            DataTable dtSubdef = iCareDocumentManager.Current.RPMSDataTable(tempCall, "SubDef");
            tmpMCI.SubDefDataTable = dtSubdef;
            ExternalRPCText tmpMIETextRPC = new ExternalRPCText();
            tmpMIETextRPC.FieldDefinitionCall = tempCall;

            //Display Call
            tmpMIETextRPC.LoadDatatoEditCall = iCareUtilities.RowToValStr(dtSubdef.Rows[0], "DISPLAY_RPC") + "^" +
                iCareUtilities.RowToValStr(dtSubdef.Rows[0], "DISPLAY_RPC_PARAM").Replace(';', '^');

            //Save Call
            tmpMIETextRPC.SaveDataCall = iCareUtilities.RowToValStr(dtSubdef.Rows[0], "EDIT_RPC") + "^" +
                iCareUtilities.RowToValStr(dtSubdef.Rows[0], "EDIT_RPC_PARAM").Replace(';', '^');

            //Delete Call
            tmpMIETextRPC.DeleteDataCall = iCareUtilities.RowToValStr(dtSubdef.Rows[0], "DELETE_RPC") + "^" +
                iCareUtilities.RowToValStr(dtSubdef.Rows[0], "DELETE_RPC_PARAM").Replace(';', '^');

            tmpMCI.ExternalRPCText = tmpMIETextRPC;

            // The grid is bound before the column loops run, so the band already holds a column
            // for each code.
            tmpMCI.UltraGrid.DataSource = this.CreateEmptyMIEDataTable(dtSubdef);

            //add the cell error image to the gridview
            tmpMCI.UltraGrid.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            Infragistics.Win.Appearance appError = new Infragistics.Win.Appearance("CellError");
            appError.Image = errorProvider1.Icon.ToBitmap();
            appError.ImageHAlign = Infragistics.Win.HAlign.Right;
            tmpMCI.UltraGrid.DisplayLayout.Override.DataErrorCellAppearance = appError;

            // don't display any columns at first
            foreach (UltraGridColumn ugColumn in tmpMCI.UltraGrid.Rows.Band.Columns)
            {
                ugColumn.Hidden = true;
            }

            //set up a grid column for each item in the dataset
            int i = 0;
            foreach (DataRow dr in dtSubdef.Rows)
            {
                // The counter returned by each UpdateMIEColumn call is passed into the next call.
                i = UpdateMIEColumn(tmpMCI, dr, i);
            }

            foreach (DataRow dr in dtSubdef.Rows)
            {
                switch (iCareUtilities.RowToValStr(dr, "CODE_TYPE"))
                {
                    case "X":  //size the grid columns appropriately for this data
                        if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, "UPPER")))
                        {
                            // A non-empty UPPER value becomes the column's maximum text length.
                            tmpMCI.UltraGrid.Rows.Band.Columns[iCareUtilities.RowToValStr(dr, "CODE")].MaxLength = iCareUtilities.RowToValInt(dr, "UPPER");
                        }
                        break;
                    case "T": //Table lookups are handled differently, add the appropriate controls to search for data
                        if (iCareUtilities.RowToValStr(dr, "TABLE_LOOKUP") == "Y")
                        {
                            // The cell button appears when a row is activated. The column's editor
                            // is an UltraComboEditor whose drop-down button is always shown.
                            tmpMCI.UltraGrid.Rows.Band.Columns[iCareUtilities.RowToValStr(dr, "CODE")].ButtonDisplayStyle = ButtonDisplayStyle.OnRowActivate;
                            UltraComboEditor uteControl = new UltraComboEditor();

                            uteControl.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
                            Infragistics.Win.UltraWinEditors.DropDownEditorButton button = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
                            uteControl.ButtonsRight.Add(button);

                            //grid manipulation code
                            UltraGridColumn ugColumn = tmpMCI.UltraGrid.Rows.Band.Columns[iCareUtilities.RowToValStr(dr, "CODE")];
                            ugColumn.EditorComponent = uteControl;

                            // create the source and valuelist for the valid displays
                            Infragistics.Win.ValueList vlSource = new Infragistics.Win.ValueList();
                            // The column gets a new ValueList that starts with no items, and
                            // DropDownList style limits entry to that list.
                            ugColumn.ValueList = vlSource;
                            ugColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

                            // Clicking the editor's button runs uteControl_EditorButtonClick.
                            uteControl.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(uteControl_EditorButtonClick);
                        }
                        break;
                    default:
                        //default no changes to the grid
                        break;
                }
            }

            int intGridSize = iCareUtilities.CalcTotalGridDisplayHeight(tmpMCI.UltraGrid);

            // The grid's display height is raised to at least 60, and 24 is added to it. The
            // control only ever shrinks from its initial 200. For example, a grid height of 40
            // becomes 60 and then 84, which is below 200, so the control becomes 84 high. A grid
            // height of 300 gives 324, so the control stays at 200.
            if (intGridSize < 60) { intGridSize = 60; }
            if ((intGridSize + 24) < tmpMCI.Height) { tmpMCI.Height = intGridSize + 24; }

            tmpMCI.UltraGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(UltraGrid_AfterRowInsert);
            tmpMCI.UltraGrid.AfterRowsDeleted += new EventHandler(UltraGrid_AfterRowsDeleted);
            tmpMCI.UltraGrid.AfterEnterEditMode += new EventHandler(UltraGrid_AfterEnterEditMode);
            tmpMCI.UltraGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(UltraGrid_AfterRowUpdate);
            tmpMCI.UltraGrid.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(UltraGrid_BeforeRowDeactivate);

            // used for list fields
            tmpMCI.UltraGrid.BeforeCellListDropDown += new CancelableCellEventHandler(UltraGrid_BeforeCellListDropDown);
            tmpMCI.UltraGrid.AfterCellUpdate += new CellEventHandler(UltraGrid_AfterCellUpdate);
            tmpMCI.UltraGrid.CellChange += new CellEventHandler(UltraGrid_CellChange);

            tmpMCI.Validating += new System.ComponentModel.CancelEventHandler(this.OnMultiItem_Validating);
            return tmpMCI;
        }

        /// <summary>
        /// Builds a text box bound to the record column named by INTERNAL_COLUMN. It is 180x20 for
        /// single-line and 180x40 for multiline, and it starts with the DEFAULT text. A non-empty
        /// UPPER sets MaxLength. An X field with UPPER of 80 or more is also switched to a 40-high
        /// wrapping multiline box; for example, UPPER 120 gives a MaxLength of 120 with wrapping.
        /// </summary>
        private TextBox CreateTextBox(int iTabIndex, bool bMultiLine, DataRow drVFile)
        {
            string comboName = iCareUtilities.RowToValStr(drVFile, "CODE");
            string defValue = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
            string dataField = iCareUtilities.RowToValStr(drVFile, "INTERNAL_COLUMN");

            TextBox txtTemp = new TextBox();
            txtTemp.Name = comboName;
            if (!(bMultiLine))
            {
                txtTemp.Size = new Size(180, 20);
            }
            else
            {
                txtTemp.Size = new Size(180, 40);
            }
            txtTemp.TabIndex = iTabIndex;
            txtTemp.Tag = drVFile;
            txtTemp.Multiline = bMultiLine;
            txtTemp.Text = defValue;
            txtTemp.Anchor = AnchorStyles.Left;

            if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(drVFile, "UPPER")))
            {
                txtTemp.MaxLength = iCareUtilities.RowToValInt(drVFile, "UPPER");

                if (iCareUtilities.RowToValStr(drVFile, "CODE_TYPE") == "X" && iCareUtilities.RowToValInt(drVFile, "UPPER") >= 80)
                {
                    txtTemp.Multiline = true;
                    txtTemp.Height = 40;
                    // Enter and Tab are not accepted, so they keep their normal form behaviour and
                    // Tab still moves focus. The multiline setting here is only for word wrap.
                    txtTemp.AcceptsReturn = false;
                    txtTemp.AcceptsTab = false;
                    txtTemp.WordWrap = true;
                }
            }

            txtTemp.DataBindings.Add("Text", bsPCC, dataField);
            // Key presses, validation and text changes are all routed to the form's shared
            // text-box handlers.
            txtTemp.KeyPress += new KeyPressEventHandler(this.OnTextBox_KeyPress);
            txtTemp.Validating += new System.ComponentModel.CancelEventHandler(this.OnTextBox_Validating);
            txtTemp.TextChanged += new EventHandler(this.OnTextBox_TextChanged);
            txtTemp.Validated += new EventHandler(this.OnTextBox_Validated);

            return txtTemp;
        }
    }
}
