/*
 * Prepares designer-created editors on the generic edit control from rows of a field definition
 * table, then keeps multiple-item editors loaded as the current record changes. Each Update method
 * looks up the control by the row's CODE through GetControl and returns null if there is none.
 * Otherwise it stores the definition row in Tag, applies defaults and length limits, binds the
 * control to bsGenEdit and attaches handlers. UpdateMIE also fetches sub-field definitions, gives
 * the grid an empty table, and calls UpdateMIEColumn for each column, passing a running position
 * so visible columns keep definition order. bsGenEdit_PositionChanged clears the modified flag and
 * error marks, disables action "A" fields on existing rows, and fills each multiple-item editor,
 * caching its table in the matching main-grid cell's Tag so a later visit reuses it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabCtrl;
using GalvoZa.iCare.Controls;
using RichTextBoxPrintCtrl;
using Infragistics.Win.UltraWinTabbedMdi;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace GalvoZa.iCare
{
    public partial class DGenEdit : UserControl
    {
        /// <summary>
        /// These are declared but not raised by the methods here; a subscriber can set Cancel on
        /// the CancelEventArgs it receives.
        /// </summary>
        public event CancelEventHandler AfterConfirmSaveClick;
        public event CancelEventHandler BeforeSaveClick;
        public event CancelEventHandler BeforeSaveDataConfirmPrompt;

        /// <summary>
        /// Configures one multiple-item editor (an editable sub-grid) from its definition row. It
        /// returns null when no control has the row's CODE; every configured column and handler
        /// hangs off the returned control.
        /// </summary>
        private GalvoZa.iCare.Controls.MultipleItemEditor UpdateMIE(System.Data.DataRow drVFile)
        {
	        string sCode = iCareUtilities.RowToValStr(drVFile, "CODE");
	        string sTableName = iCareUtilities.RowToValStr(drVFile, "TABLE");
	        string sDefault = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
	
	        // A missing control is not an error: the caller gets null and must skip this field.
	        Control ctrl = this.GetControl(sCode);
	        if (ctrl == null)
	        {
		        return null;
	        }
	
	        // A direct cast, so a control registered under this CODE that is not a
	        // MultipleItemEditor throws InvalidCastException.
	        MultipleItemEditor mieControl = (MultipleItemEditor)ctrl;

            // The definition row is kept in Tag so the attached handlers can read the field's
            // settings later.
            mieControl.Tag = drVFile;
            mieControl.CausesValidation = true;
            // With this setting, Tab on the last cell moves focus out to the next control on the
            // form instead of staying inside the grid.
            mieControl.UltraGrid.DisplayLayout.TabNavigation = TabNavigation.NextControlOnLastCell;
            mieControl.UltraToolBarManager.Tools["Edit"].SharedProps.Visible = false;

            // The call string joins its parts with carets. For example, MULT_REF "X" gives "BQI
            // GET VFILE DISPLAY^X^O".
            string sFieldDefinitionCall = "BQI GET VFILE DISPLAY^" + iCareUtilities.RowToValStr(drVFile, "MULT_REF") + "^O";
            // The result names the table "SubDef". Each of its rows describes one sub-field, and
            // the same table drives the column setup below.
            DataTable dtSubDefDataTable = iCareDocumentManager.Current.RPMSDataTable(sFieldDefinitionCall, "SubDef");
            mieControl.SubDefDataTable = dtSubDefDataTable;

            ExternalRPCText oExternalRPCText = new ExternalRPCText();
            oExternalRPCText.FieldDefinitionCall = sFieldDefinitionCall;
            // The RPC names come only from the first definition row, and an empty result throws
            // here. Semicolons in a parameter become carets, so DISPLAY_RPC "R" with
            // DISPLAY_RPC_PARAM "a;b" gives "R^a^b".
            oExternalRPCText.LoadDatatoEditCall = iCareUtilities.RowToValStr(dtSubDefDataTable.Rows[0], "DISPLAY_RPC") + "^" + iCareUtilities.RowToValStr(dtSubDefDataTable.Rows[0], "DISPLAY_RPC_PARAM").Replace(';', '^');
            oExternalRPCText.SaveDataCall = iCareUtilities.RowToValStr(dtSubDefDataTable.Rows[0], "EDIT_RPC") + "^" + iCareUtilities.RowToValStr(dtSubDefDataTable.Rows[0], "EDIT_RPC_PARAM").Replace(';', '^');
            oExternalRPCText.DeleteDataCall = iCareUtilities.RowToValStr(dtSubDefDataTable.Rows[0], "DELETE_RPC") + "^" + iCareUtilities.RowToValStr(dtSubDefDataTable.Rows[0], "DELETE_RPC_PARAM").Replace(';', '^');
            mieControl.ExternalRPCText = oExternalRPCText;

            // The grid needs columns named by each sub-field CODE before UpdateMIEColumn can index
            // them, so an empty table built from the definitions is bound first.
            mieControl.UltraGrid.DataSource = CreateEmptyMIEDataTable(dtSubDefDataTable);
            // Row and cell error text from the bound data is shown in the grid, using the
            // appearance set up next.
            mieControl.UltraGrid.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;

            Infragistics.Win.Appearance oAppearance = new Infragistics.Win.Appearance("CellError");
            // Cells in error reuse the icon of this control's error provider, drawn at the right
            // edge of the cell.
            oAppearance.Image = errorProvider1.Icon.ToBitmap();
            oAppearance.ImageHAlign = HAlign.Right;
            mieControl.UltraGrid.DisplayLayout.Override.DataErrorCellAppearance = oAppearance;

            // Every column starts hidden, so only columns that UpdateMIEColumn explicitly shows
            // end up visible.
            foreach (UltraGridColumn oColumn in mieControl.UltraGrid.Rows.Band.Columns)
            {
                oColumn.Hidden = true;
            }
            
            // The position counter is threaded through each call. Each shown column takes the next
            // visible slot, and hidden ones do not use one.
            int iColumnPos = 0;
            foreach (DataRow drFieldData in dtSubDefDataTable.Rows)
            {
                iColumnPos = this.UpdateMIEColumn(mieControl, drFieldData, iColumnPos);
            }

            // This second pass runs after all columns exist and have their base setup, adding
            // per-type editors and limits on top.
            foreach (DataRow drFieldData in dtSubDefDataTable.Rows) {
	            string sCodeType = iCareUtilities.RowToValStr(drFieldData, "CODE_TYPE");
	            switch (sCodeType) {
	            case "A":
	            case "B":
	            case "C":
	            case "D":
	            case "M":
		            break;
	            case "N":
	                break;
	            case "T":
                    // Table-lookup text columns get a combo editor whose right-side button raises
                    // uteControl_EditorButtonClick. The button shows when a cell is activated.
                    if (iCareUtilities.RowToValStr(drFieldData, "TABLE_LOOKUP") == "Y")
                    {
                        mieControl.UltraGrid.Rows.Band.Columns[iCareUtilities.RowToValStr(drFieldData, "CODE")].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnCellActivate;
                        UltraComboEditor cboxEdit = new UltraComboEditor();
                        cboxEdit.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
                        DropDownEditorButton btnDropDown = new DropDownEditorButton();

                        // must have btnDropDown here for it to work.
                        cboxEdit.ButtonsRight.Add(btnDropDown);


                        UltraGridColumn cboxColumn = mieControl.UltraGrid.Rows.Band.Columns[iCareUtilities.RowToValStr(drFieldData, "CODE")];
                        cboxColumn.EditorComponent = cboxEdit;

                        // The value list starts empty. This column is skipped for value-list
                        // filling in UpdateMIEColumn, because that method only fills non-lookup
                        // "T" columns.
                        ValueList columnValueList = new ValueList();
                        cboxColumn.ValueList = columnValueList;
                        cboxColumn.Style = ColumnStyle.DropDownList;
                        cboxEdit.EditorButtonClick += new EditorButtonEventHandler(uteControl_EditorButtonClick);
                    }
		            break;
	            case "U":
		            break;
	            case "V":
		            break;
	            case "W":
		            break;
	            case "X":
		            // For free-text columns, a non-empty UPPER becomes the cell's maximum length.
		            if (!String.IsNullOrEmpty(iCareUtilities.RowToValStr(drFieldData, "UPPER")))
		            {
			            mieControl.UltraGrid.Rows.Band.Columns[iCareUtilities.RowToValStr(drFieldData, "CODE")].MaxLength = iCareUtilities.RowToValInt(drFieldData, "UPPER");
		            }
		            break;
	            }
            }

            // The control is sized to the grid's content, with a floor of 60 plus 24 for the
            // surrounding chrome, and it only ever shrinks. For example, a content height of 40
            // becomes 60, and then 84: a 200-high control shrinks to 84, while an 80-high one
            // stays 80.
            int miegrid_height = iCareUtilities.CalcTotalGridDisplayHeight(mieControl.UltraGrid);
            if (miegrid_height < 60)
            {
                miegrid_height = 60;
            }
            if ((miegrid_height + 24) < mieControl.Height)
            {
                mieControl.Height = (miegrid_height + 24);
            }

            // These grid events drive row insertion, deletion, edit tracking and drop-down filling
            // in this control's handlers.
            mieControl.UltraGrid.AfterRowInsert += new RowEventHandler(this.UltraGrid_AfterRowInsert);
            mieControl.UltraGrid.AfterRowsDeleted += new EventHandler(this.UltraGrid_AfterRowsDeleted);
            mieControl.UltraGrid.AfterEnterEditMode += new EventHandler(this.UltraGrid_AfterEnterEditMode);
            mieControl.UltraGrid.AfterRowUpdate += new RowEventHandler(this.UltraGrid_AfterRowUpdate);
            mieControl.UltraGrid.BeforeRowDeactivate += new CancelEventHandler(this.UltraGrid_BeforeRowDeactivate);
            mieControl.UltraGrid.BeforeCellListDropDown += new CancelableCellEventHandler(this.UltraGrid_BeforeCellListDropDown);
            mieControl.UltraGrid.AfterCellUpdate += new CellEventHandler(this.UltraGrid_AfterCellUpdate);
            mieControl.UltraGrid.CellChange += new CellEventHandler(this.UltraGrid_CellChange);

            // Validation of the whole editor is handled here as well as per cell, because
            // CausesValidation was turned on above.
            mieControl.Validating += new CancelEventHandler(this.OnMultiItem_Validating);
            mieControl.Validated += new EventHandler(this.OnMultiItem_Validated);

            return mieControl;
        }

        /// <summary>
        /// Sets up one grid column from a sub-field definition row. It returns the next free
        /// visible position: the incoming value plus one if the column was shown, or unchanged if
        /// it was hidden.
        /// </summary>
        private Int32 UpdateMIEColumn(MultipleItemEditor mieColUpdate, DataRow dr, Int32 iColumnPos)
        {
	        string sCode = iCareUtilities.RowToValStr(dr, "CODE");
	        string sTableName = iCareUtilities.RowToValStr(dr, "TABLE");
	        string sDefault = iCareUtilities.RowToValStr(dr, "DEFAULT");
	        string sDisplayCol = iCareUtilities.RowToValStr(dr, "DISPLAY_COLUMN");
	        ValueList columnValueList;
	        UltraGridColumn oColumn = mieColUpdate.UltraGrid.Rows.Band.Columns[sCode];

            oColumn.Tag = dr;
            // Only sub-fields marked "S" are shown and configured. All others are hidden at the
            // end.
            if (iCareUtilities.RowToValStr(dr, "COL_TYPE_PEND") == "S")
            {
                // If Action is empty, don't allow editing.
                if (iCareUtilities.RowToValStr(dr, "ACTION").Length == 0)
                {
                    oColumn.CellActivation = Activation.Disabled;
                }

                switch (iCareUtilities.RowToValStr(dr, "CODE_TYPE"))
                {
                    case "C": // SET
                        // Choices are fetched per VFILE_NAME and sub-field CODE, with carets as
                        // separators.
                        string sFieldDefinitionCall = "BQI GET VFILE CHOICE^" + iCareUtilities.RowToValStr(dr, "VFILE_NAME") + "^" + sCode;
                        DataTable dtValueList = iCareDocumentManager.Current.RPMSDataTable(sFieldDefinitionCall, sTableName); //sTableName is used as the RPCDT.ResultsTableName, because the value list is identified in the table name.
                        // An existing list of exactly type ValueList is added to rather than
                        // replaced, so items already in it are kept. A subclass of ValueList fails
                        // this check and is replaced by a new list.
                        if (oColumn.ValueList != null && oColumn.ValueList.GetType() == typeof(ValueList))
                        {
                            columnValueList = (ValueList)oColumn.ValueList; // keep VALSLIST, the master value list.
                        }
                        else
                        {
                            columnValueList = new ValueList();
                            oColumn.ValueList = columnValueList;
                        }
                        foreach (DataRow dr1 in dtValueList.Rows)
                        {
                            bool valueListItemExists = false;
                            // Choice codes already in the list are skipped by a string comparison
                            // of stored values, so repeated calls do not add duplicates.
                            for (int listIdx = 0; listIdx < oColumn.ValueList.ItemCount; listIdx++)
                            {
                                if (oColumn.ValueList.GetValue(listIdx).ToString() == iCareUtilities.RowToValStr(dr1, "CHOICE_CODE"))
                                {
                                    valueListItemExists = true;
                                    break;
                                }
                            }

                            if (valueListItemExists == false)
                            {
                                columnValueList.ValueListItems.Add(iCareUtilities.RowToValStr(dr1, "CHOICE_CODE"), iCareUtilities.RowToValStr(dr1, "CHOICE_TEXT"));
                            }
                        }
                        // The list is assigned again and the style set, so the cell accepts only
                        // values from the drop-down.
                        mieColUpdate.UltraGrid.Rows.Band.Columns[sCode].ValueList = columnValueList;
                        mieColUpdate.UltraGrid.Rows.Band.Columns[sCode].Style = ColumnStyle.DropDownList;
                        break;
                    case "D":
                    case "A":
                        // Type "A", or a code containing DATETIME, gets a date and time editor.
                        // For example, "D" with code VISIT_DATETIME shows date and time, while "D"
                        // with VISIT_DATE shows the date only.
                        if (iCareUtilities.RowToValStr(dr, "CODE_TYPE").ToString() == "A" ||
                                                iCareUtilities.RowToValStr(dr, "CODE").Contains("DATETIME"))
                        {
                            oColumn.Format = iCareUtilities.DateTimeDispFormat();
                            oColumn.Style = ColumnStyle.DateTime;
                        }
                        else
                        {
                            oColumn.Format = iCareUtilities.DateDispFormat();
                            oColumn.Style = ColumnStyle.Date;
                        }

                        break;
                    case "T":
                        // Non-lookup text fields get a fixed drop-down from GetVFILETable, storing
                        // IEN and displaying Column1.
                        if (iCareUtilities.RowToValStr(dr, "TABLE_LOOKUP") != "Y")
                        {
                            DataTable dt = GetVFILETable(dr);
                            if (oColumn.ValueList != null && oColumn.ValueList.GetType() == typeof(ValueList))
                            {
                                columnValueList = (ValueList)oColumn.ValueList; // keep VALSLIST, the master value list.
                            }
                            else
                            {
                                columnValueList = new ValueList();
                                oColumn.ValueList = columnValueList;
                            }
                            foreach (DataRow dr1 in dt.Rows)
                            {
                                bool valueListItemExists = false;
                                for (int listIdx = 0; listIdx < oColumn.ValueList.ItemCount; listIdx++)
                                {
                                    if (oColumn.ValueList.GetValue(listIdx).ToString() == iCareUtilities.RowToValStr(dr1, "IEN"))
                                    {
                                        valueListItemExists = true;
                                        break;
                                    }
                                }

                                if (valueListItemExists == false)
                                {
                                    columnValueList.ValueListItems.Add(iCareUtilities.RowToValStr(dr1, "IEN"), iCareUtilities.RowToValStr(dr1, "Column1"));
                                }
                            }
                            mieColUpdate.UltraGrid.Rows.Band.Columns[sCode].ValueList = columnValueList;
                            mieColUpdate.UltraGrid.Rows.Band.Columns[sCode].Style = ColumnStyle.DropDownList;

                            DataTable dtMIE = null;
                            // The editor's source may be a DataView or a DataTable. Either way,
                            // the underlying table's rows are normalised in place.
                            if (mieColUpdate.DataSource.GetType() == typeof(DataView))
                            {
                                dtMIE = ((DataView)mieColUpdate.DataSource).Table;
                            }
                            else
                            {
                                dtMIE = (DataTable)mieColUpdate.DataSource;
                            }
                            if (dtMIE != null)
                            {
                                if (dtMIE.Rows.Count > 0)
                                {
                                    foreach (DataRow drMIE in dtMIE.Rows)
                                    { // look for IEN^ValuetoStore.
                                        String sValue = iCareUtilities.RowToValStr(drMIE, sCode);
                                        if (sValue.Contains('\u001C'.ToString()) || String.IsNullOrEmpty(sValue)) {
                                            string[] valArray = sValue.Split('\u001C');
                                            if (String.IsNullOrEmpty(valArray[0]) || String.IsNullOrEmpty(sValue)) {
                                                drMIE.Table.Columns[sCode].AllowDBNull = true;
                                                drMIE[sCode] = System.DBNull.Value;
                                            }
                                            else {
                                                drMIE[sCode] = valArray[0]; 
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else 
                        {
                            // Lookup text fields keep their values in the rows, but the
                            // code-to-text pairs are handed to the matching LabelLookup so the
                            // text can be shown.
                            DataTable dtMIE = null;
                            if (mieColUpdate.DataSource.GetType() == typeof(DataView))
                            {
                                dtMIE = ((DataView)mieColUpdate.DataSource).Table;
                            }
                            else
                            {
                                dtMIE = (DataTable)mieColUpdate.DataSource;
                            }
                            if (dtMIE != null)
                            {
                                if (dtMIE.Rows.Count > 0)
                                {
                                    foreach (DataRow drMIE in dtMIE.Rows)
                                    { // look for IEN^ValuetoStore.
                                        String sValue = iCareUtilities.RowToValStr(drMIE, sCode);
                                        if (sValue.Contains('\u001C'.ToString()))
                                        {
                                            // The LabelLookup is searched for by the same CODE
                                            // anywhere within the edit panel, nested containers
                                            // included.
                                            LabelLookup LblLook = (LabelLookup)this.tblpGenEditPanel.Controls.Find(sCode, true)[0];
                                            if (LblLook != null)
                                            {
                                                string[] valArray = sValue.Split('\u001C');
                                                LblLook.AddListItem(valArray[0], valArray[1]);

                                                // An empty code becomes DBNull only if the column
                                                // already allows nulls. Otherwise the empty string
                                                // is stored.
                                                if (String.IsNullOrEmpty(valArray[0]) && drMIE.Table.Columns[sCode].AllowDBNull)
                                                {
                                                    drMIE[sCode] = System.DBNull.Value;
                                                }
                                                else
                                                {
                                                    drMIE[sCode] = valArray[0];
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "N":
                        break;
                    case "U":
                        break;
                    case "V":
                        break;
                    case "W":
                        break;
                }
                oColumn.Hidden = false;
                // The caption is DISPLAY_COLUMN, replaced by ALT_DISPLAY when that is non-empty.
                oColumn.Header.Caption = iCareUtilities.RowToValStr(dr, "DISPLAY_COLUMN");
                if (iCareUtilities.RowToValStr(dr, "ALT_DISPLAY").Length > 0)
                {
                    oColumn.Header.Caption = iCareUtilities.RowToValStr(dr, "ALT_DISPLAY");
                }

                // Post-increment: this column takes the current slot and the counter moves on. For
                // example, three shown columns get positions 0, 1 and 2, and the method then
                // returns 3.
                oColumn.Header.VisiblePosition = iColumnPos++;
                // SIZE gives the width in pixels when it is positive. Zero, negative or missing
                // sizes fall back to 90.
                if (iCareUtilities.RowToValInt(dr, "SIZE") > 0)
                {
                    oColumn.Width = iCareUtilities.RowToValInt(dr, "SIZE");
                }
                else
                {
                    oColumn.Width = 90;
                }
            }
            else
            {
                oColumn.Hidden = true;
            }
            return iColumnPos;
        }

        /// <summary>
        /// Prepares a rich text editor from its definition row in the same way as UpdateTextBox:
        /// default text, optional length limit, a binding to bsGenEdit, and its own handlers.
        /// </summary>
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl UpdateRichTextBoxPrintCtrl(Int32 iTabIndex, bool bMultiLine, DataRow drVFile)
        {
	        string sCode = iCareUtilities.RowToValStr(drVFile, "CODE");
	        string sDefault = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
	        string sVariablePointerName = iCareUtilities.RowToValStr(drVFile, "INTERNAL_COLUMN");

            Control ctrl = this.GetControl(sCode);
            if (ctrl == null)
	        {
		        return null;
	        }
	
	        RichTextBoxPrintCtrl.RichTextBoxPrintCtrl oRichTextBoxPrintCtrl = (RichTextBoxPrintCtrl.RichTextBoxPrintCtrl)ctrl;

            oRichTextBoxPrintCtrl.Tag = drVFile;
            // The default is set before binding. Once the binding source has a current record, the
            // bound column's value replaces it.
            oRichTextBoxPrintCtrl.Text = sDefault;
            if (!String.IsNullOrEmpty(iCareUtilities.RowToValStr(drVFile, "UPPER")))
            {
                // A non-empty UPPER caps how many characters can be typed.
                oRichTextBoxPrintCtrl.MaxLength = iCareUtilities.RowToValInt(drVFile, "UPPER");
            }

            // This binds to the bsGenEdit column named by CODE, so that column must exist in the
            // bound data.
            oRichTextBoxPrintCtrl.DataBindings.Add("Text", this.bsGenEdit, sCode);
            oRichTextBoxPrintCtrl.KeyPress += new KeyPressEventHandler(this.OnRichTextBox_KeyPress);
            oRichTextBoxPrintCtrl.Validating += new CancelEventHandler(this.OnRichTextBoxPrintCtrl_Validating);
            oRichTextBoxPrintCtrl.TextChanged += new EventHandler(this.OnRichTextBoxPrintCtrl_TextChanged);
            oRichTextBoxPrintCtrl.Validated += new EventHandler(this.OnRichTextBoxPrintCtrl_Validated);

            return oRichTextBoxPrintCtrl;
        }

        /// <summary>
        /// Prepares a plain text box: the default text, an optional maximum length from UPPER, a
        /// binding to the CODE column of bsGenEdit, and key, change and validation handlers.
        /// </summary>
        private TextBox UpdateTextBox(DataRow drVFile)
        {
	        string sCode = iCareUtilities.RowToValStr(drVFile, "CODE");
	        string sDefault = iCareUtilities.RowToValStr(drVFile, "DEFAULT");

            Control ctrl = this.GetControl(sCode);
            if (ctrl == null)
	        {
		        return null;
	        }
	
	        TextBox oTextBox = (TextBox)ctrl;

            oTextBox.Tag = drVFile;
            oTextBox.Text = sDefault;
            if (!String.IsNullOrEmpty(iCareUtilities.RowToValStr(drVFile, "UPPER")))
            {
                oTextBox.MaxLength = iCareUtilities.RowToValInt(drVFile, "UPPER");
            }

            oTextBox.DataBindings.Add("Text", this.bsGenEdit, sCode);
            oTextBox.KeyPress += new KeyPressEventHandler(this.OnTextBox_KeyPress);
            oTextBox.Validating += new CancelEventHandler(this.OnTextBox_Validating);
            oTextBox.TextChanged += new EventHandler(this.OnTextBox_TextChanged);
            oTextBox.Validated += new EventHandler(this.OnTextBox_Validated);

            return oTextBox;
        }

        /// <summary>
        /// Prepares a button whose caption is DISPLAY_COLUMN. Its click handler can read the
        /// definition row from Tag.
        /// </summary>
        private UltraButton UpdateUltraButton(DataRow drVFile)
        {
	        string sCode = iCareUtilities.RowToValStr(drVFile, "CODE");

            Control ctrl = this.GetControl(sCode);
            if (ctrl == null)
	        {
		        return null;
	        }
	
	        UltraButton oUltraButton = (UltraButton)ctrl;

            oUltraButton.Text = iCareUtilities.RowToValStr(drVFile, "DISPLAY_COLUMN");
            oUltraButton.Tag = drVFile;

            oUltraButton.Click += new EventHandler(this.OnUltraButton_Click);
            return oUltraButton;
        }

        /// <summary>
        /// Prepares a date/time editor bound by Value to the CODE column. It also ensures the
        /// definition row's table has a USERMOD column.
        /// </summary>
        private UltraDateTimeEditor UpdateUltraDateTimeEditor(DataRow drVFile)
        {
	        string sCode = iCareUtilities.RowToValStr(drVFile, "CODE");
	        string sDefault = iCareUtilities.RowToValStr(drVFile, "DEFAULT");

            Control ctrl = this.GetControl(sCode);
            if (ctrl == null)
	        {
		        return null;
	        }
	
	        UltraDateTimeEditor oDateTimeEditor = (UltraDateTimeEditor)ctrl;
	
	        oDateTimeEditor.Tag = drVFile;

            //if column USERMOD is missing, add the column
            if (!((DataRow)oDateTimeEditor.Tag).Table.Columns.Contains("USERMOD"))
            {
                ((DataRow)oDateTimeEditor.Tag).Table.Columns.Add("USERMOD");
            }

            // Formatting is enabled so conversion between the bound column and the editor's Value
            // goes through the binding's formatting.
            oDateTimeEditor.DataBindings.Add("Value", this.bsGenEdit, sCode, true);
            oDateTimeEditor.TextChanged += new EventHandler(this.OnDateTimeEditor_TextChanged);
            oDateTimeEditor.Validating += new CancelEventHandler(this.OnDateTimeEditor_Validating);
            oDateTimeEditor.Validated += new EventHandler(this.OnDateTimeEditor_Validated);
            return oDateTimeEditor;
        }

        /// <summary>
        /// Prepares a link label. It first shows DISPLAY_COLUMN, then the binding shows the bound
        /// column once a record is current.
        /// </summary>
        private UltraFormattedLinkLabel UpdateUltraFormattedLinkLabel(DataRow drVFile)
        {
	        string sCode = iCareUtilities.RowToValStr(drVFile, "CODE");

            Control ctrl = this.GetControl(sCode);
            if (ctrl == null)
	        {
		        return null;
	        }
	
	        UltraFormattedLinkLabel oUltraFormattedLinkLabel = (UltraFormattedLinkLabel)ctrl;
	
	        oUltraFormattedLinkLabel.Text = iCareUtilities.RowToValStr(drVFile, "DISPLAY_COLUMN");
	        oUltraFormattedLinkLabel.Tag = drVFile;
            oUltraFormattedLinkLabel.DataBindings.Add("Text", bsGenEdit, sCode);
	        oUltraFormattedLinkLabel.Click += new EventHandler(this.ulblUltraLink_Click);

            return oUltraFormattedLinkLabel;
        }
        /// <summary>
        /// Runs when the current record moves. It resets edit state, then loads or reuses each
        /// multiple-item editor's rows for the new record.
        /// </summary>
        public void bsGenEdit_PositionChanged(object sender, EventArgs e)
        {
            // Nothing runs when there is no current position (-1) or when the current item is not
            // a DataRowView.
            if (bsGenEdit.Position > -1 && bsGenEdit.Current.GetType() == typeof(DataRowView) )
            {
                // A freshly selected record starts unmodified, so the buttons are refreshed to
                // match.
                IsCurrentRecordModified = false;
                this.UpdateEditWindowButtons();

                // Error marks are cleared on every field, whichever container holds them. (Clearing
                // each child of the container in turn never ends under Mono, whose error provider
                // adds an icon control beside each control it is given.)
                this.errorProvider1.Clear();

                if (this.FormDefTable != null)
                {
                    foreach (DataRow dr in this.FormDefTable.Rows)
                    {
                        // Fields with ACTION "A" are disabled on records that already exist.
                        // Records that are Added or Detached leave them as they are, so values can
                        // still be entered while creating a record.
                        if (!String.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, "ACTION")) &&
                            iCareUtilities.RowToValStr(dr, "ACTION") == "A" &&
                            ((DataRowView)bsGenEdit.Current).Row.RowState != DataRowState.Added &&
                            ((DataRowView)bsGenEdit.Current).Row.RowState != DataRowState.Detached) // CanUpdate fields
                        {
                            Control ctrl = GetControl(iCareUtilities.RowToValStr(dr, "CODE"));
                            if (ctrl != null) {
                                ctrl.Enabled = false;
                            }
                        }
                    }
                }

                if (this.FormDefTable != null)
                foreach (DataRow dr in this.FormDefTable.Rows)
                {

                    // Only multiple-item fields ("M") are loaded here. Other fields rely on their
                    // bsGenEdit bindings.
                    if (iCareUtilities.RowToValStr(dr, "CODE_TYPE") == "M")
                    {
                        MultipleItemEditor oMultipleItemEditor = null;
                        // Without a layout control the editor is found directly in the panel. For
                        // GROUP "C" it sits inside an expandable group box that has the same CODE
                        // as its name.
                        if (this.LayoutControl == null)
                        {
                            if (iCareUtilities.RowToValStr(dr, "GROUP") == "C")
                            {
                                if (this.tblpGenEditPanel.Controls[iCareUtilities.RowToValStr(dr, "CODE")] != null)
                                {
                                    DBUltraExpandableGroupBox oDBUltraExpandableGroupBox = (DBUltraExpandableGroupBox)this.tblpGenEditPanel.Controls[iCareUtilities.RowToValStr(dr, "CODE")];
                                    if (oDBUltraExpandableGroupBox.Panel.Controls[iCareUtilities.RowToValStr(dr, "CODE")] != null)
                                    {
                                        oMultipleItemEditor = (GalvoZa.iCare.Controls.MultipleItemEditor)oDBUltraExpandableGroupBox.Panel.Controls[iCareUtilities.RowToValStr(dr, "CODE")];
                                    }
                                }
                            }
                            else if (this.tblpGenEditPanel.Controls[iCareUtilities.RowToValStr(dr, "CODE")] != null)
                            {
                                oMultipleItemEditor = (GalvoZa.iCare.Controls.MultipleItemEditor)this.tblpGenEditPanel.Controls[iCareUtilities.RowToValStr(dr, "CODE")];
                            }
                        }
                        else
                        {
                            Control ctrl = GetControl(iCareUtilities.RowToValStr(dr, "CODE"));
                            if (ctrl != null)
                            {
                                oMultipleItemEditor = (GalvoZa.iCare.Controls.MultipleItemEditor)ctrl;
                            }
                        }
                        if (oMultipleItemEditor != null)
                        {
                            // The main grid row is found by the binding source's list index, so it
                            // lines up with the record now current.
                            UltraGridRow oGridRow = ugdGenEdit.Rows.GetRowWithListIndex(bsGenEdit.Position);
                            // If an earlier visit cached a table in this row's cell Tag, it is
                            // reused, which keeps any unsaved sub-row edits.
                            if (oGridRow != null && oGridRow.Band.Columns.Exists(oMultipleItemEditor.Name) && oGridRow.Cells[oMultipleItemEditor.Name].Tag != null)
                            {
                                oMultipleItemEditor.DataSource = (DataTable)oGridRow.Cells[oMultipleItemEditor.Name].Tag;
                            }
                            else
                            {
                                DataTable dtMIE;

                                if (!String.IsNullOrEmpty(oMultipleItemEditor.ExternalRPCText.LoadDatatoEditCall) && oGridRow != null)
                                {
                                    // The display call is rebuilt from the first sub-field
                                    // definition row. It is passed through ReplaceTokenValues
                                    // twice: first with the current record's data row, then with
                                    // the string alone.
                                    String sDisplayRPC = iCareUtilities.RowToValStr(oMultipleItemEditor.SubDefDataTable.Rows[0], "DISPLAY_RPC") + "^" + iCareUtilities.RowToValStr(oMultipleItemEditor.SubDefDataTable.Rows[0], "DISPLAY_RPC_PARAM").Replace(';', '^');
                                    String sDisplayRPCParse = ReplaceTokenValues(ReplaceTokenValues(((DataRowView)oGridRow.ListObject).Row, sDisplayRPC));
                                    // A parsed call ending in a caret is not sent, and an empty
                                    // table is used instead. For example, "R^123" is fetched, but
                                    // "R^" is not.
                                    if (!sDisplayRPCParse.EndsWith("^"))
                                    {
                                        dtMIE = iCareDocumentManager.Current.RPMSDataTable(sDisplayRPCParse, "Notes");
                                    }
                                    else
                                    {
                                        // Both fallbacks name the empty table "Notes", matching
                                        // the name given to fetched results.
                                        dtMIE = this.CreateEmptyMIEDataTable(oMultipleItemEditor.SubDefDataTable);
                                        dtMIE.TableName = "Notes";
                                    }
                                }
                                else
                                {
                                    dtMIE = this.CreateEmptyMIEDataTable(oMultipleItemEditor.SubDefDataTable);
                                    dtMIE.TableName = "Notes";
                                }
                                oMultipleItemEditor.DataSource = dtMIE;
                                // Lookup columns are converted after the data source is set,
                                // because they work on the grid's bound columns.
                                iCareUtilities.ConvertLookupColumns(oMultipleItemEditor.UltraGrid, oMultipleItemEditor.SubDefDataTable);
                                if (oMultipleItemEditor.UltraGrid.Rows.Band.Columns.Exists("APCDFAC")) {
                                    oMultipleItemEditor.UltraGrid.Rows.Band.Columns["APCDFAC"].Hidden = true;
                                }
                                
                                // Accepting changes marks the loaded rows as unchanged, so later
                                // sub-row edits are the only changes this table records.
                                dtMIE.AcceptChanges();
                                // The table is cached only when the main grid row has a cell for
                                // this editor. Otherwise it is reloaded on the next visit.
                                if (oGridRow != null && oGridRow.Cells.IndexOf(oMultipleItemEditor.Name) != -1)
                                {
                                    oGridRow.Cells[oMultipleItemEditor.Name].Tag = dtMIE;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
