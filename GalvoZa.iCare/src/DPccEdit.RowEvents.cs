/*
 * Manages the row-level behaviour of the DPccEdit form: configuring columns of MultipleItemEditor
 * grids, filling token placeholders in strings, supplying defaults for new rows and reacting to
 * row changes and text box edits. A definition row from m_dsPCCEdit ("Visit Params" or "Event
 * Params") drives most of the work. Its CODE, CODE_TYPE, TABLE and DEFAULT values pick the
 * control, the lookup source and the default text. UpdateMIEColumn stores that definition row in
 * the grid column's Tag, and uteControl_EditorButtonClick reads it back from there.
 * ReplaceTokenValues builds the caret-delimited request strings sent through RPMSDataTable. The
 * MODIFIED column of the current row, together with UpdateEditWindowButtons and
 * MarkCurrentModified, tracks unsaved changes.
 */
using System;
using System.Linq;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using static GalvoZa.iCare.Constants;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Model;

namespace GalvoZa.iCare
{
    public partial class DPccEdit : Form
    {

        /// <summary>
        /// Sets up one column of a MultipleItemEditor grid from its definition row and returns the
        /// next visible position. Only a visible column uses up a position: called with 3, a shown
        /// column gets VisiblePosition 3 and the method returns 4, while a hidden one returns 3
        /// unchanged. The caller can therefore chain calls to lay columns out in definition order.
        /// </summary>
        private int UpdateMIEColumn(MultipleItemEditor mieColUpdate, DataRow dr, int iColumnPos)
        {
            string sName = iCareUtilities.RowToValStr(dr, "CODE");
            string sTags = iCareUtilities.RowToValStr(dr, "TABLE");
            string sDefault = iCareUtilities.RowToValStr(dr, "DEFAULT");
            string sColDisp = iCareUtilities.RowToValStr(dr, "DISPLAY_COLUMN");

            ValueList vlValueList;
            UltraGridColumn column = mieColUpdate.UltraGrid.Rows.Band.Columns[sName];
            // The definition row is kept in the column Tag so that uteControl_EditorButtonClick
            // can find TABLE and TABLE_SCREEN from a clicked cell.
            column.Tag = dr;
            // Only definitions whose COL_TYPE_PEND is "S" are configured and shown; every other
            // column is hidden at the end of the method.
            if (iCareUtilities.RowToValStr(dr, "COL_TYPE_PEND") == "S")
            {
                // A definition with no ACTION is shown but made read-only.
                if (iCareUtilities.RowToValStr(dr, "ACTION").Length == 0)
                    column.CellActivation = Activation.NoEdit;
                switch (iCareUtilities.RowToValStr(dr, "CODE_TYPE"))
                {
                    case "C":
                        // The request is caret-delimited: the RPC name, then VFILE_NAME, then the
                        // column code. The TABLE value names the returned table.
                        string sString = "BQI GET VFILE CHOICE^" + iCareUtilities.RowToValStr(dr, "VFILE_NAME") + "^" + sName;
                        DataTable dtSets = iCareDocumentManager.Current.RPMSDataTable(sString, sTags);
                        // An existing ValueList is reused so that repeated calls add to it. If the
                        // column has no list, or has another IValueList type, a new ValueList
                        // replaces it.
                        if ((column.ValueList == null) || (column.ValueList.GetType() != typeof(ValueList)))
                        {
                            vlValueList = new ValueList();
                            column.ValueList = vlValueList;
                        }
                        else vlValueList = (ValueList)column.ValueList;
                        // Each choice is added only if no existing item has the same value text.
                        // Calling this again for the same column therefore adds no duplicates,
                        // though the check scans the whole list for each choice.
                        foreach (DataRow drRow in dtSets.Rows)
                        {
                            bool bFound = false;
                            for (int j = 0; j < column.ValueList.ItemCount; j++)
                            {
                                if (column.ValueList.GetValue(j).ToString() == iCareUtilities.RowToValStr(drRow, "CHOICE_CODE"))
                                {
                                    bFound = true;
                                    break;
                                }
                            }
                            if (bFound == false)
                            {
                                vlValueList.ValueListItems.Add(iCareUtilities.RowToValStr(drRow, "CHOICE_CODE"), iCareUtilities.RowToValStr(drRow, "CHOICE_TEXT"));
                            }
                        }
                        mieColUpdate.UltraGrid.Rows.Band.Columns[sName].ValueList = vlValueList;
                        mieColUpdate.UltraGrid.Rows.Band.Columns[sName].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                        break;
                    case "D":
                        // The column code decides between date-and-time and date-only display. For
                        // example, a CODE containing "DATETIME" gets DateTimeDispFormat, while any
                        // other code gets DateDispFormat.
                        if (iCareUtilities.RowToValStr(dr, "CODE").Contains("DATETIME"))
                        {
                            column.Format = iCareUtilities.DateTimeDispFormat();
                            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
                        }
                        else
                        {
                            column.Format = iCareUtilities.DateDispFormat();
                            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
                        }
                        break;                    
                    case "T":
                        // Without TABLE_LOOKUP "Y", the choices come from GetVFILETable and use
                        // IEN as the value and Column1 as the display text. They are deduplicated
                        // the same way as the "C" case.
                        if (iCareUtilities.RowToValStr(dr, "TABLE_LOOKUP") != "Y")
                        {
                            DataTable dtVFile = GetVFILETable(dr);
                            if ((column.ValueList == null) || (column.ValueList.GetType() != typeof(ValueList)))
                            {
                                vlValueList = new ValueList();
                                column.ValueList = vlValueList;
                            }
                            else vlValueList = (ValueList)column.ValueList;
                            foreach (DataRow dr1 in dtVFile.Rows)
                            {
                                bool bFound = false;
                                for (int j = 0; j < column.ValueList.ItemCount; j++)
                                {
                                    if (column.ValueList.GetValue(j).ToString() == iCareUtilities.RowToValStr(dr1, "IEN"))
                                    {
                                        bFound = true;
                                        break;
                                    }
                                }
                                if (bFound == false)
                                {
                                    vlValueList.ValueListItems.Add(iCareUtilities.RowToValStr(dr1, "IEN"), iCareUtilities.RowToValStr(dr1, "Column1"));
                                }
                            }
                            mieColUpdate.UltraGrid.Rows.Band.Columns[sName].ValueList = vlValueList;
                            mieColUpdate.UltraGrid.Rows.Band.Columns[sName].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                            DataTable dtSource;
                            // A DataView source is unwrapped to its Table, so the rows below
                            // include every row of the table and not only those passing the view's
                            // filter.
                            if (mieColUpdate.DataSource.GetType() == typeof(DataView))
                                dtSource = ((DataView)mieColUpdate.DataSource).Table;
                            else
                                dtSource = (DataTable)mieColUpdate.DataSource;
                            if ((dtSource != null) && (dtSource.Rows.Count > 0))
                            {
                                foreach (DataRow dr1 in dtSource.Rows)
                                {
                                    string str = iCareUtilities.RowToValStr(dr1, sName);
                                    if (str.Contains('\u001C'.ToString()) || string.IsNullOrEmpty(str))
                                    {
                                        string[] pieces = str.Split(new char[] { '\u001C' });
                                        if (string.IsNullOrEmpty(pieces[0]) || string.IsNullOrEmpty(str))
                                        {
                                            // AllowDBNull is switched on first so that storing
                                            // DBNull cannot throw on a column that forbids nulls.
                                            dr1.Table.Columns[sName].AllowDBNull = true;
                                            dr1[sName] = DBNull.Value;
                                        }
                                        else
                                            dr1[sName] = pieces[0];
                                    }
                                }
                            }
                        }
                        else
                        {
                            DataTable dtSource;
                            if (mieColUpdate.DataSource.GetType() == typeof(DataView))
                                dtSource = ((DataView)mieColUpdate.DataSource).Table;
                            else
                                dtSource = (DataTable)mieColUpdate.DataSource;
                            if ((dtSource != null) && (dtSource.Rows.Count > 0))
                            {
                                foreach (DataRow dr1 in dtSource.Rows)
                                {
                                    string str = iCareUtilities.RowToValStr(dr1, sName);
                                    if (str.Contains('\u001C'.ToString()))
                                    {
                                        LabelLookup ctlLabelLookup = (LabelLookup)this.tblpPCCPanel.Controls.Find(sName, true)[0];
                                        if (ctlLabelLookup != null)
                                        {
                                            string[] pieces = str.Split(new char[] { '\u001C' });                                            
                                            ctlLabelLookup.AddListItem(pieces[0], pieces[1]);
                                            // An empty code becomes DBNull only when the column
                                            // already allows nulls; otherwise the empty string is
                                            // stored.
                                            if (string.IsNullOrEmpty(pieces[0]) && dr1.Table.Columns[sName].AllowDBNull)
                                                dr1[sName] = DBNull.Value;
                                            else
                                                dr1[sName] = pieces[0];
                                        }
                                    }
                                }
                            }                         
                        }
                        break;
                }

                column.Hidden = false;
                // ALT_DISPLAY, when present, overrides DISPLAY_COLUMN as the header caption.
                column.Header.Caption = iCareUtilities.RowToValStr(dr, "DISPLAY_COLUMN");
                if (iCareUtilities.RowToValStr(dr, "ALT_DISPLAY").Length > 0)
                    column.Header.Caption = iCareUtilities.RowToValStr(dr, "ALT_DISPLAY");
                column.Header.VisiblePosition = iColumnPos++;
                // A SIZE of zero or less, or a missing SIZE, gives the default width of 90.
                if (iCareUtilities.RowToValInt(dr, "SIZE") > 0)
                    column.Width = iCareUtilities.RowToValInt(dr, "SIZE");
                else
                    column.Width = 90;
            }
            else
                column.Hidden = true;
            return iColumnPos;
        }

        /// <summary>
        /// Handles the editor button of a grid cell. The cell's column Tag must hold the definition
        /// row that UpdateMIEColumn stored, and its ValueList must be a ValueList for the cast
        /// below to succeed.
        /// </summary>
        private void uteControl_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            DataRow dr = (DataRow)((UltraGridCell)e.Context).Column.Tag;
            string sSubScreen = iCareUtilities.RowToValStr(dr, "TABLE_SCREEN");
            string sTable = iCareUtilities.RowToValStr(dr, "TABLE");
            string sCaption = ((UltraGridCell)e.Context).Column.Header.Caption;
            // The table value 9000001 opens the patient selector instead of the generic table
            // lookup. It continues only when the dialog returns OK and exactly one DFN was chosen,
            // and then it requests that patient's demographics.
            if (sTable == "9000001")
            {
                DSelectPatient dSelect = new DSelectPatient(true);
                if (dSelect.ShowDialog(this) != DialogResult.OK)
                    return;
                ArrayList patientDFNs = dSelect.DFNs;
                if (patientDFNs.Count == 1)
                {
                    string sPatient = patientDFNs[0].ToString();
                    int iDFN = (int)patientDFNs[0];
                    string sString = "BQI GET PATIENT DEMOGRAPHICS^" + sPatient;
                    DataTable dtPatient = iCareDocumentManager.Current.RPMSDataTable(sString, "Patient");
                    string sName = dtPatient.Rows[0]["PATIENT_NAME"].ToString();
                }
            }
            else
            {
                // The dialog takes TABLE_SCREEN and TABLE from the definition, and the column
                // caption is used in its title. The clear button is enabled, and a result other
                // than OK leaves the cell unchanged.
                using (var dlgPick = new DTableLookup(sSubScreen, sTable, string.Empty, false, "Select " + sCaption))
                {
                    dlgPick.EnableClearButton = true;

                    if (dlgPick.ShowDialog() != DialogResult.OK)
                        return;
                    var varPicked = dlgPick.LookupResults;

                    // Only a single, non-null pick is applied. The picked IEN is added to the
                    // column's ValueList before the cell value is set to it, so the drop-down can
                    // show display text for the new value.
                    if (varPicked.Count == 1 && varPicked[0] != null)
                    {
                        UltraGridRow ugrPCC = (UltraGridRow)varPicked[0];

                        // LOOK_DISPLAY is used for the item text when the lookup grid has it;
                        // otherwise the text comes from the grid's second column, which is taken
                        // as the display column.
                        if (ugrPCC.Band.Columns.Exists("LOOK_DISPLAY"))
                            ((ValueList)((UltraGridCell)e.Context).Column.ValueList).ValueListItems.Add(iCareUtilities.UGCToStr(ugrPCC, "IEN"), iCareUtilities.UGCToStr(ugrPCC, "LOOK_DISPLAY"));
                        else
                            ((ValueList)((UltraGridCell)e.Context).Column.ValueList).ValueListItems.Add(iCareUtilities.UGCToStr(ugrPCC, "IEN"), iCareUtilities.UGCToStr(ugrPCC, ugrPCC.Band.Columns[1].Key));
                        ((UltraGridCell)e.Context).Value = iCareUtilities.UGCToStr(ugrPCC, "IEN");

                        ugrPCC.Update();
                        ugrPCC.Refresh();
                    }
                }
            }

        }

        /// <summary>
        /// Replaces {TOKEN} placeholders in strSource with values from the patient, the session,
        /// the row state or the row's own columns. The source is split on '{', and a piece counts
        /// as a token only if it also contains '}'. For "X^{DFN}^{SX}" the pieces are "X^", "DFN}^"
        /// and "SX}", so DFN and SX are the tokens. With DFN 123 and gender "F" the result is
        /// "X^123^F". Tokens that match no case and no column are left in the string as written.
        /// </summary>
        public string ReplaceTokenValues(DataRow dr, string strSource)
        {
            string res = strSource;

            // find possible tokens in the the string.
            string[] tokenSubSplit = strSource.Split(new char[] { '{' });

            // find possible tokens in the string, and for each one, go grab its value, and then update the source string by replacing the token with its value.
            foreach (string strPiece in tokenSubSplit)
            {
                string[] tokenSplit = strPiece.Split(new char[] { '}' });
                // A piece without '}' splits into a single element and is skipped. Text before the
                // first '{' is one such piece.
                if (tokenSplit.Length >= 2)
                {
                    string token = tokenSplit[0];
                    switch (token)
                    {
                        case "SX":
                            // Without a current Patient, the patient tokens are left unreplaced
                            // rather than blanked.
                            if (Patient != null)
                                res = res.Replace("{" + token + "}", Patient.Gender);
                            break;
                        case "DFN":
                        case "PATDFN":
                            if (Patient != null)
                                res = res.Replace("{" + token + "}", Patient.DFN.ToString());
                            break;
                        case "NOW":
                            // NOW is the server date at noon, written in the same date-time format
                            // the grids display.
                            res = res.Replace("{" + token + "}", iCareUtilities.GetServerDateNoon().ToString(iCareUtilities.DateTimeDispFormat()));
                            break;
                        case "DUZ(2)":
                            res = res.Replace("{" + token + "}", iCareDocumentManager.Current.Framework.LocalSession.User.Division.Ien.ToString());
                            break;                           
                        case "TYPE": //PCC Transaction Type A for Add, E for Edit and D for Delete
                        case "TRANSTYPE":
                            // The transaction type follows the row state: Added gives "A", Deleted
                            // gives "D", and any other state, including Unchanged, gives "E".
                            switch (dr.RowState)
                            {
                                case DataRowState.Added:
                                    res = res.Replace("{" + token + "}", "A");
                                    break;
                                case DataRowState.Deleted:
                                    res = res.Replace("{" + token + "}", "D");
                                    break;
                                default:
                                    res = res.Replace("{" + token + "}", "E");
                                    break;
                            }
                            break;
                        default:
                            // for any other token, try the data row that was passed.
                            if (dr.Table.Columns.Contains(token))
                            {
                                string tokenValue = "";
                                // A deleted row throws when its current values are read, so the
                                // Original version supplies the value instead.
                                if (dr.RowState == DataRowState.Deleted)
                                {
                                    tokenValue = dr[token, DataRowVersion.Original].ToString();
                                }
                                else
                                    tokenValue = iCareUtilities.RowToValStr(dr, token);
                                // Replace changes every occurrence of the placeholder in the
                                // result. A token that appears twice therefore gets filled both
                                // times on its first match.
                                res = res.Replace("{" + token + "}", tokenValue);
                            }
                            break;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Runs when the binding source moves to another row. It clears the new row's MODIFIED
        /// flag, refreshes the buttons and clears validation errors on the panel controls. It then
        /// points each MultipleItemEditor ("M" event param) at the detail table for that row.
        /// </summary>
        private void bsPCC_PositionChanged(object sender, EventArgs e)
        {
            // Position -1 means no current item, and Current must be a DataRowView so that its Row
            // can be reached.
            if (this.bsPCC.Position > -1 && this.bsPCC.Current.GetType() == typeof(DataRowView))
            {
                ((DataRowView)this.bsPCC.Current).Row["MODIFIED"] = "";
                UpdateEditWindowButtons();
                foreach (Control ctl in tblpPCCPanel.Controls)
                {
                    errorProvider1.SetError(ctl, null);
                }
                foreach (DataRow dr in m_dsPCCEdit.Tables["Event Params"].Rows)
                {
                    if (iCareUtilities.RowToValStr(dr, "CODE_TYPE") == "M")
                    {
                        MultipleItemEditor mieColUpdate = null;
                        // The editor control is found by the definition's CODE; a definition with
                        // no matching panel control is skipped.
                        if (tblpPCCPanel.Controls[iCareUtilities.RowToValStr(dr, "CODE")] != null)
                            mieColUpdate = (MultipleItemEditor)tblpPCCPanel.Controls[iCareUtilities.RowToValStr(dr, "CODE")];
                        if (mieColUpdate != null)
                        {
                            // The binding position is mapped to the grid row with the same list
                            // index; that row's cell Tag caches the detail table.
                            UltraGridRow ultraGridRow = this.ugdPCC.Rows.GetRowWithListIndex(this.bsPCC.Position);
                            // A cached table is reused as it is, so detail edits made on this row
                            // survive moving away and back.
                            if (ultraGridRow != null && ultraGridRow.Band.Columns.Exists(mieColUpdate.Name) && ultraGridRow.Cells[mieColUpdate.Name].Tag != null)
                                mieColUpdate.DataSource = (DataTable)ultraGridRow.Cells[mieColUpdate.Name].Tag;
                            else
                            {
                                DataTable dtDetail;
                                if (!string.IsNullOrEmpty(mieColUpdate.ExternalRPCText.LoadDatatoEditCall) && ultraGridRow != null)
                                {
                                    // The detail request is DISPLAY_RPC, then "^", then
                                    // DISPLAY_RPC_PARAM with ';' changed to '^'. Tokens are filled
                                    // from the grid row first and then by the one-argument
                                    // overload.
                                    string strRPCGetDetailTextExt = iCareUtilities.RowToValStr(mieColUpdate.SubDefDataTable.Rows[0], "DISPLAY_RPC")
                                        + "^" + iCareUtilities.RowToValStr(mieColUpdate.SubDefDataTable.Rows[0], "DISPLAY_RPC_PARAM").Replace(';', '^');
                                    string strRPCGetDetailText = this.ReplaceTokenValues(this.ReplaceTokenValues(((DataRowView)ultraGridRow.ListObject).Row, strRPCGetDetailTextExt));

                                    // A trailing '^' means the last parameter came out empty. For
                                    // example, "X^{VISIT}" with an empty VISIT becomes "X^", and
                                    // then an empty table built from SubDefDataTable is used
                                    // instead of a server call.
                                    if (!strRPCGetDetailText.EndsWith("^"))
                                        dtDetail = iCareDocumentManager.Current.RPMSDataTable(strRPCGetDetailText, "Notes");
                                    else
                                    {
                                        dtDetail = CreateEmptyMIEDataTable(mieColUpdate.SubDefDataTable);
                                        dtDetail.TableName = "Notes";
                                    }
                                }
                                else
                                {
                                    dtDetail = CreateEmptyMIEDataTable(mieColUpdate.SubDefDataTable);
                                    dtDetail.TableName = "Notes";
                                }

                                mieColUpdate.DataSource = dtDetail;
                                // Runs after the new DataSource is bound, so it works on the grid
                                // columns created for that table.
                                iCareUtilities.ConvertLookupColumns(mieColUpdate.UltraGrid, mieColUpdate.SubDefDataTable);
                                if (mieColUpdate.UltraGrid.Rows.Band.Columns.Exists("APCDFAC"))
                                    mieColUpdate.UltraGrid.Rows.Band.Columns["APCDFAC"].Hidden = true;

                                // AcceptChanges marks the loaded or empty rows as Unchanged. Only
                                // edits made after this point show as changes.
                                dtDetail.AcceptChanges();

                                // updates the datatable cache.
                                if (ultraGridRow != null && ultraGridRow.Cells.IndexOf(mieColUpdate.Name) != -1)
                                    ultraGridRow.Cells[mieColUpdate.Name].Tag = dtDetail;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fills a new PCC row with defaults. When no earlier entry was applied (m_dtLastApplied is
        /// empty), it sets DFN and the Visit Params defaults. Otherwise it copies every Visit
        /// Params column from the first applied row. Event Params defaults are filled in both
        /// cases.
        /// </summary>
        private void dtPCC_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            DataRow dr = e.Row;
            if (m_dtLastApplied.Rows.Count == 0)
            {
                dr["DFN"] = Patient.DFN.ToString();
                // A default is used only when it is non-empty and its INTERNAL_COLUMN exists in
                // the new row's table.
                foreach (DataRow dr1 in m_dsPCCEdit.Tables["Visit Params"].Rows)
                {
                    if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(dr1, "DEFAULT")) &&
                        dr.Table.Columns.Contains(iCareUtilities.RowToValStr(dr1, "INTERNAL_COLUMN")))
                    {
                        String strDefault = iCareUtilities.RowToValStr(dr1, "DEFAULT");
                        string strData;
                        try
                        {
                            // If token replacement throws an ArgumentException, the untouched
                            // default text is used below.
                            strDefault = ReplaceTokenValues(strDefault);
                        }
                        catch (ArgumentException aexc)
                        {
                            string strMessage = string.Empty;
                            if (aexc.Message != null)
                                strMessage = aexc.Message;
                            else if (aexc.InnerException != null && aexc.InnerException.Message != null)
                                strMessage = aexc.InnerException.Message;
                        }
                        // For "T" definitions, only TABLE_LOOKUP "Y" defaults are assigned, and
                        // only when the value exists in the lookup table. A "T" definition without
                        // TABLE_LOOKUP "Y" gets no default, and every other code type gets the
                        // default directly.
                        if (iCareUtilities.RowToValStr(dr1, "CODE_TYPE") == "T")
                        {
                            if (iCareUtilities.RowToValStr(dr1, "TABLE_LOOKUP") == "Y")
                            {
                                String lookUpTable = iCareUtilities.RowToValStr(dr1, "TABLE");
                                string lookUpClass = iCareUtilities.RowToValStr(dr1, "TABLE_SCREEN");
                                // The table value 9999999.06 is checked against the cached
                                // Locations table; any other table is fetched with BQI GET VFILE
                                // TABLE.
                                if (lookUpTable == "9999999.06")
                                {
                                    DataTable loc = iCareUtilities.RPMSGetGlobalTable("Locations", false);
                                    strData = strDefault;
                                    DataRow foundRows = loc.Rows.Find(strData);
                                    if (foundRows != null)
                                        dr[iCareUtilities.RowToValStr(dr1, "INTERNAL_COLUMN")] = strDefault;
                                }
                                else
                                {
                                    strData = strDefault;
                                    // if it's not a location, it'll have a BQI file with a sysfile table
                                    string lookupRPC = "BQI GET VFILE TABLE^" + lookUpTable;
                                    DataTable iListLocations = iCareDocumentManager.Current.RPMSDataTable(lookupRPC, lookUpTable);
                                    DataColumn pk = iListLocations.Columns["IEN"];
                                    DataColumn[] aryCol = new DataColumn[] { pk };
                                    // Rows.Find needs a primary key, so IEN is made the key first;
                                    // the default is then matched against IEN values.
                                    iListLocations.PrimaryKey = aryCol;
                                    DataRow foundRows = iListLocations.Rows.Find(strData);
                                    if (foundRows != null)
                                        dr[iCareUtilities.RowToValStr(dr1, "INTERNAL_COLUMN")] = strDefault;
                                }
                            }
                        }
                        else
                            dr[iCareUtilities.RowToValStr(dr1, "INTERNAL_COLUMN")] = strDefault;
                    }
                }
            }
            else
            {
                foreach (DataRow dr1 in m_dsPCCEdit.Tables["Visit Params"].Rows)
                {
                    // Every Visit Params INTERNAL_COLUMN must exist in both the new row's table
                    // and m_dtLastApplied, since the values are copied by that name.
                    dr[iCareUtilities.RowToValStr(dr1, "INTERNAL_COLUMN")] = m_dtLastApplied.Rows[0][iCareUtilities.RowToValStr(dr1, "INTERNAL_COLUMN")];
                }
            }
            foreach (DataRow dr1 in m_dsPCCEdit.Tables["Event Params"].Rows)
            {
                if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(dr1, "DEFAULT")) &&
                    dr.Table.Columns.Contains(iCareUtilities.RowToValStr(dr1, "INTERNAL_COLUMN")))
                {
                    // Non-date columns take the replaced default text as it is. For DateTime
                    // columns, quotes are stripped and the value is stored only if
                    // DateTime.TryParse succeeds. For example, "\"01/02/2020\"" is stored as a
                    // date, while an unparseable value leaves the column unset.
                    if (dr.Table.Columns[iCareUtilities.RowToValStr(dr1, "INTERNAL_COLUMN")].DataType != typeof(DateTime))
                    {
                        try
                        {
                            dr[iCareUtilities.RowToValStr(dr1, "INTERNAL_COLUMN")] = ReplaceTokenValues(iCareUtilities.RowToValStr(dr1, "DEFAULT"));
                        }
                        catch (ArgumentException aexc)
                        {
                            string strMessage = string.Empty;
                            if (aexc.Message != null)
                                strMessage = aexc.Message;
                            else if (aexc.InnerException != null && aexc.InnerException.Message != null)
                                strMessage = aexc.InnerException.Message;
                        }
                    }
                    else
                    {
                        try
                        {
                            string strDate = string.Empty;
                            DateTime aDate;
                            strDate = ReplaceTokenValues(iCareUtilities.RowToValStr(dr1, "DEFAULT"));
                            strDate = strDate.Replace("\"", "");
                            if ((strDate != string.Empty) && (DateTime.TryParse(strDate, out aDate)))
                            {
                                dr[iCareUtilities.RowToValStr(dr1, "INTERNAL_COLUMN")] = aDate;
                            }
                        }
                        catch (ArgumentException aexc)
                        {
                            string strMessage = string.Empty;
                            if (aexc.Message != null)
                                strMessage = aexc.Message;
                            else if (aexc.InnerException != null && aexc.InnerException.Message != null)
                                strMessage = aexc.InnerException.Message;
                        }
                    }
                }
            }
            // The row starts with an empty MODIFIED flag, and the buttons are refreshed for the
            // new row.
            dr["MODIFIED"] = "";
            UpdateEditWindowButtons();


        }

        private void OnTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // for some of the RPMS Connectors, this is an issue ONLY if the text is a string type, not a document type
            if (e.KeyChar == '^')
            {
                e.Handled = true;
            }

            // Enter is suppressed so that it adds nothing to the text.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }

        }

        private void OnTextBox_TextChanged(object sender, EventArgs e)
        {
            ((TextBox)sender).Modified = true;
            MarkCurrentModified();
        }

        private void OnTextBox_Validated(object sender, EventArgs e)
        {
            TextBox currentTextBox = (TextBox)sender;
            // Work runs only after a change, and the flag is cleared at once. Validating again
            // without an edit therefore does nothing.
            if (currentTextBox.Modified == true)
            {
                currentTextBox.Modified = false;
                MarkCurrentModified();

                // The definition row in the Tag lists, in CLEAR_FIELDS, the other fields to clear;
                // these are cleared before any triggers run.
                if (currentTextBox.Tag != null && currentTextBox.Tag.GetType() == typeof(DataRow))
                    ClearFields(iCareUtilities.RowToValStr((DataRow)currentTextBox.Tag, "CLEAR_FIELDS"));

                DataRow drCurrent = null;
                if (currentTextBox.Tag != null && currentTextBox.Tag.GetType() == typeof(DataRow))
                    drCurrent = (DataRow)currentTextBox.Tag;

                if (drCurrent == null)
                    return;

                // Triggers run only for boxes tied to a definition row, and only when
                // GetTriggerTable returns a table for it.
                DataTable dtTrigger = GetTriggerTable(drCurrent);
                if (dtTrigger == null)
                    return;

                ProcessTriggers(dtTrigger);
            }
        }
    }
}
