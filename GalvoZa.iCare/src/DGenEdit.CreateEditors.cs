/*
 * Builds the edit control for one field-definition row (CODE, TABLE, DEFAULT, UPPER, CODE_TYPE and
 * related columns), names it after CODE, keeps the row in Tag and binds it to the bsGenEdit column
 * of that name. Each control is wired to shared validating, changed and validated handlers, so
 * edits flow into the modified flag, CLEAR_FIELDS clearing and trigger processing. Lookup choices
 * live in tables cached in m_dsGenEdit or in drop-downs attached to grid columns, so later
 * controls for the same code or table reuse them. Multi-item editors fetch their own subfile
 * definition by RPC, and trigger RPC strings are assembled from '^'-separated parameters.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.ComponentModel;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;

using RichTextBoxPrintCtrl;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace GalvoZa.iCare {
	public partial class DGenEdit : UserControl {
		/// <summary>
		/// Builds a LabelLookup whose choices are the same table that backs the drop-down of the
		/// grid column with this CODE, so the form control and the grid show one choice list.
		/// </summary>
		private LabelLookup CreateLabelLookup(int iTabIndex, DataRow drVFile) {
			string strCode     = iCareUtilities.RowToValStr(drVFile, "CODE");
			string strDefault  = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
			string strTable    = iCareUtilities.RowToValStr(drVFile, "TABLE");
			string strTableScr = iCareUtilities.RowToValStr(drVFile, "TABLE_SCREEN");
			string strExtCol   = string.Empty;

			LabelLookup llkControl = new LabelLookup(this.errorProvider1, new delTokenParseMethod(ReplaceTokenValues)) {
				Name       = strCode,
				TabIndex   = iTabIndex,
				Tag        = drVFile,
				Anchor     = AnchorStyles.Left,
				TableName  = strTable,
				TableScreen = strTableScr            // Lookup has its own screen
			};

			//  DropDown for utilities
			UltraDropDown uddControl = new UltraDropDown();
			if (ugdGenEdit.Rows.Band.Columns[iCareUtilities.RowToValStr(llkControl.Tag as DataRow, "CODE")].ValueList != null) {
				uddControl = ugdGenEdit.Rows.Band.Columns[iCareUtilities.RowToValStr(llkControl.Tag as DataRow, "CODE")].ValueList as UltraDropDown;
			}
			else {
				uddControl.Name = "udd" + iCareUtilities.RowToValStr(llkControl.Tag as DataRow, "CODE");
				DataTable dtbUDDControl = new DataTable(uddControl.Name);
				// Case-sensitive, so choice codes that differ only by case count as distinct
				// primary-key values.
				dtbUDDControl.CaseSensitive = true;
				dtbUDDControl.Columns.Add("CHOICE_CODE");
				dtbUDDControl.Columns.Add("CHOICE_TEXT");
				DataColumn keyColumn = dtbUDDControl.Columns["CHOICE_CODE"];
				DataColumn[] keyColumns = new DataColumn[1];
				keyColumns[0] = keyColumn;
				dtbUDDControl.PrimaryKey = keyColumns;
				// Add Extra (none) field
				DataRow drChoice = dtbUDDControl.NewRow();
				drChoice.Table.Columns["CHOICE_CODE"].AllowDBNull = true;
				// A DataRow stores null as DBNull, so the "{none}" choice carries an empty key
				// rather than a code.
				drChoice["CHOICE_CODE"] = null;
				drChoice["CHOICE_TEXT"] = "{none}";
				dtbUDDControl.Rows.Add(drChoice);
				// Talk TO CONTROL
				uddControl.DataSource = dtbUDDControl.DefaultView;
				uddControl.ValueMember = "CHOICE_CODE";
				uddControl.DisplayMember = "CHOICE_TEXT";
				this.ugdGenEdit.Refresh();
				// Attaching the drop-down to the grid column caches it: later calls for the same
				// CODE take the reuse branch above.
				ugdGenEdit.Rows.Band.Columns[iCareUtilities.RowToValStr(llkControl.Tag as DataRow, "CODE")].ValueList = uddControl;
				ugdGenEdit.Rows.Band.Columns[iCareUtilities.RowToValStr(llkControl.Tag as DataRow, "CODE")].Style = ColumnStyle.DropDownList;
			}

			//  Control Properties
			llkControl.Value_Edited += new LabelLookupValueEditedEventHandler(OnLabelLookup_Value_Edited);
			llkControl.Validating += new CancelEventHandler(this.OnLabelLookup_Validating);
			llkControl.ValueMember = "CHOICE_CODE";
			llkControl.DisplayMember = "CHOICE_TEXT";
			llkControl.LookupMember = "KeyVal";
			// The lookup is handed the DataTable behind the DataView, not the view itself.
			llkControl.DataSource = ((DataView)uddControl.DataSource).Table;
			llkControl.Refresh();
			Binding bindingLabelLookup = llkControl.DataBindings.Add("KeyValue", bsGenEdit, strCode);
			if (this.FormEditMode == FormEditModes.MultipleRecordAddEdit
				|| this.FormEditMode == FormEditModes.MultipleRecordEditOnly) {
				// In the multi-record modes the binding never writes the chosen key back to
				// bsGenEdit, so edits do not flow into the bound row through this binding.
				bindingLabelLookup.DataSourceUpdateMode = DataSourceUpdateMode.Never;
			}
			return llkControl;
		}
		/// <summary>
		/// Builds a grid editor for a sub-file whose layout comes from an RPC keyed by MULT_REF,
		/// then sets column lengths, lookup drop-downs, size and row/cell event handlers from that
		/// definition.
		/// </summary>
		private Controls.MultipleItemEditor CreateMIE(int iTabIndex, bool bRequired, DataRow drVFile) {
			string strCode     = iCareUtilities.RowToValStr(drVFile, "CODE");
			string strTable    = iCareUtilities.RowToValStr(drVFile, "TABLE");
			string strDefault  = iCareUtilities.RowToValStr(drVFile, "DEFAULT");

			Controls.MultipleItemEditor mieControl = new Controls.MultipleItemEditor(false) {
				Name = strCode,
				Size = new System.Drawing.Size(180, 200),
				TabIndex = iTabIndex,
				Tag = drVFile,
				Anchor = AnchorStyles.Left,
				CausesValidation = true
			};

			mieControl.UltraGrid.DisplayLayout.TabNavigation = TabNavigation.NextControlOnLastCell;
			mieControl.UltraToolBarManager.Tools["Edit"].SharedProps.Visible = false;
			//  Create SubFile Definition Data Table
			string rpcGetFields = "BQI GET VFILE DISPLAY^" + iCareUtilities.RowToValStr(drVFile, "MULT_REF") + "^O";
			// The first row of this definition also supplies the display, edit and delete RPCs
			// below, so the RPC must return at least one row.
			DataTable dtbSubDef = iCareDocumentManager.Current.RPMSDataTable(rpcGetFields, "SubDef");
			mieControl.SubDefDataTable = dtbSubDef;

			// Each RPC string is the RPC name, then '^', then its parameters with ';' turned into
			// '^'; for example name "R" and parameters "a;b" give "R^a^b".
			var extrpc = new ExternalRPCText {
				FieldDefinitionCall = rpcGetFields,
				LoadDatatoEditCall  = iCareUtilities.RowToValStr(dtbSubDef.Rows[0], "DISPLAY_RPC") + "^" + iCareUtilities.RowToValStr(dtbSubDef.Rows[0], "DISPLAY_RPC_PARAM").Replace(';', '^'),
				SaveDataCall        = iCareUtilities.RowToValStr(dtbSubDef.Rows[0], "EDIT_RPC")    + "^" + iCareUtilities.RowToValStr(dtbSubDef.Rows[0], "EDIT_RPC_PARAM").Replace(';', '^'),
				DeleteDataCall      = iCareUtilities.RowToValStr(dtbSubDef.Rows[0], "DELETE_RPC")  + "^" + iCareUtilities.RowToValStr(dtbSubDef.Rows[0], "DELETE_RPC_PARAM").Replace(';', '^')
			};
			mieControl.ExternalRPCText = extrpc;
			//  Create and set a blank datatable to set default values for new row and provide columns param
			mieControl.UltraGrid.DataSource = CreateEmptyMIEDataTable(dtbSubDef);
			//  Create and set DataError Properties
			mieControl.UltraGrid.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
			Infragistics.Win.Appearance errorCellAppearance = new Infragistics.Win.Appearance("CellError");
			errorCellAppearance.Image = this.errorProvider1.Icon.ToBitmap();
			errorCellAppearance.ImageHAlign = HAlign.Right;
			mieControl.UltraGrid.DisplayLayout.Override.DataErrorCellAppearance = errorCellAppearance;

			// All columns start hidden; UpdateMIEColumn then handles each definition row in turn.
			foreach (UltraGridColumn ugc in mieControl.UltraGrid.Rows.Band.Columns) {
				ugc.Hidden = true;
			}
			int iColPos = 0;
			foreach (DataRow drFieldDef in dtbSubDef.Rows) {
				//  Create Header
				iColPos = UpdateMIEColumn(mieControl, drFieldDef, iColPos);
			}
			//  Create specific columns
			foreach (DataRow drFieldDef in dtbSubDef.Rows) {
				//  Set Custom Options
				switch (iCareUtilities.RowToValStr(drFieldDef, "CODE_TYPE")) {
					// Codes A, B, C, D and M are grouped with the temporal columns and get no
					// extra settings.
					case "A":
					case "B":
					case "C":
					case "D":
					case "M":
						// Nothing for temporal columns
						break;
					case "N":
						// Nothing for numeric columns
						break;
					case "X":
						if (string.IsNullOrEmpty(iCareUtilities.RowToValStr(drFieldDef, "UPPER"))) {
							// Nothing for unknown text columns
						}
						else {
							// For free text, UPPER becomes the column's maximum length.
							mieControl.UltraGrid.Rows.Band.Columns[iCareUtilities.RowToValStr(drFieldDef, "CODE")].MaxLength = iCareUtilities.RowToValInt(drFieldDef, "UPPER");
						}
						break;
					case "T":
						// A table-lookup column gets a combo editor with an extra right-hand
						// button, an empty ValueList and list-only style; the list contents are
						// not set here.
						if (iCareUtilities.RowToValStr(drFieldDef, "TABLE_LOOKUP") == "Y") {
							mieControl.UltraGrid.Rows.Band.Columns[iCareUtilities.RowToValStr(drFieldDef, "CODE")].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnRowActivate;
							UltraComboEditor uteControl = new UltraComboEditor();
							uteControl.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
							// Create some buttons
							DropDownEditorButton eb0 = new DropDownEditorButton();
							DropDownEditorButton eb1 = new DropDownEditorButton();
							uteControl.ButtonsRight.Add(eb1);
							UltraGridColumn ugcTemp = mieControl.UltraGrid.Rows.Band.Columns[iCareUtilities.RowToValStr(drFieldDef, "CODE")];
							ugcTemp.EditorComponent = uteControl;
							Infragistics.Win.ValueList vl = new Infragistics.Win.ValueList();
							ugcTemp.ValueList = vl;
							ugcTemp.Style = ColumnStyle.DropDownList;
							// Add the button clicked event handler.
							uteControl.EditorButtonClick += new EditorButtonEventHandler(uteControl_EditorButtonClick);
						}
						break;
				}
			}
			// Height is the grid's display height, raised to at least 72, plus 24, and it only
			// ever shrinks the initial 200; e.g. 50 gives 72 + 24 = 96, while 300 gives 324, so
			// the height stays 200.
			int iHeight = iCareUtilities.CalcTotalGridDisplayHeight(mieControl.UltraGrid);
			if (iHeight < 72) {
				iHeight = 72;
			}
			if ((iHeight + 24) < mieControl.Height) {
				mieControl.Height = iHeight + 24;
			}


			//  Set Values and Event Handlers
			mieControl.UltraGrid.AfterRowInsert += new RowEventHandler(UltraGrid_AfterRowInsert);
			mieControl.UltraGrid.AfterRowsDeleted += new EventHandler(UltraGrid_AfterRowsDeleted);
			mieControl.UltraGrid.AfterEnterEditMode += new EventHandler(UltraGrid_AfterEnterEditMode);
			mieControl.UltraGrid.AfterRowUpdate += new RowEventHandler(UltraGrid_AfterRowUpdate);
			mieControl.UltraGrid.BeforeRowDeactivate += new CancelEventHandler(UltraGrid_BeforeRowDeactivate);
			mieControl.UltraGrid.BeforeCellListDropDown += new CancelableCellEventHandler(UltraGrid_BeforeCellListDropDown);
			mieControl.UltraGrid.AfterCellUpdate += new CellEventHandler(UltraGrid_AfterCellUpdate);
			mieControl.UltraGrid.CellChange += new CellEventHandler(UltraGrid_CellChange);

			mieControl.Validating += new CancelEventHandler(OnMultiItem_Validating);
			mieControl.Validated += new EventHandler(OnMultiItem_Validated);

			return mieControl;
		}
		/// <summary>
		/// Builds a rich-text field bound by Text to the CODE column; UPPER limits length, and long
		/// free-text fields become multi-line.
		/// </summary>
		private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl CreateRichTextBoxPrintCtrl(int iTabIndex, bool bMultiLine, DataRow drVFile) {
			string strCode     = iCareUtilities.RowToValStr(drVFile, "CODE");
			string strDefault  = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
			string strIntern   = iCareUtilities.RowToValStr(drVFile, "INTERNAL_COLUMN");
			
			RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtbCtrl = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();

			rtbCtrl.Name = strCode;

			if (!bMultiLine) {
				rtbCtrl.Size = new Size(220, 20);
			}
			else {
				// The multi-line request doubles the height, keeping the 220 width.
				rtbCtrl.Size = new Size(220, 40);
			}
			rtbCtrl.TabIndex = iTabIndex;
			rtbCtrl.Tag = drVFile;
			rtbCtrl.Multiline = bMultiLine;
			rtbCtrl.Text = strDefault;
			rtbCtrl.Anchor = AnchorStyles.Left;
			rtbCtrl.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(drVFile, "UPPER"))) {
				rtbCtrl.MaxLength = iCareUtilities.RowToValInt(drVFile, "UPPER");
				if(iCareUtilities.RowToValStr(drVFile, "CODE_TYPE") == "X"
					&& iCareUtilities.RowToValInt(drVFile, "UPPER") >= 80) {
					rtbCtrl.Multiline = true;
					rtbCtrl.Height = 40;
					rtbCtrl.AcceptsTab = false;
					rtbCtrl.WordWrap = true;
				}
			}
			// The binding is added after the default text is assigned.
			rtbCtrl.DataBindings.Add("Text", bsGenEdit, strCode);

			rtbCtrl.KeyPress += new KeyPressEventHandler(OnRichTextBox_KeyPress);
			rtbCtrl.Validating += new CancelEventHandler(OnRichTextBoxPrintCtrl_Validating);
			rtbCtrl.TextChanged += new EventHandler(OnRichTextBoxPrintCtrl_TextChanged);
			rtbCtrl.Validated += new EventHandler(OnRichTextBoxPrintCtrl_Validated);

			return rtbCtrl;
		}
		/// <summary>
		/// Same construction as the rich-text version, narrower at 180, and both X and W types
		/// switch to multi-line when UPPER is 80 or more.
		/// </summary>
		private TextBox CreateTextBox(int iTabIndex, bool bMultiLine, DataRow drVFile) {
			string strCode    = iCareUtilities.RowToValStr(drVFile, "CODE");
			string strDefault = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
			string strType    = iCareUtilities.RowToValStr(drVFile, "CODE_TYPE");

			TextBox txtControl = new TextBox();
			txtControl.Name = strCode;
			if (!bMultiLine) {
				txtControl.Size = new Size(180, 20);
			}
			else {
				txtControl.Size = new Size(180, 40);
			}
			txtControl.TabIndex = iTabIndex;
			txtControl.Tag = drVFile;
			txtControl.Multiline = bMultiLine;
			txtControl.Text = strDefault;
			txtControl.Anchor = AnchorStyles.Left;
			if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(drVFile, "UPPER"))) {
				txtControl.MaxLength = iCareUtilities.RowToValInt(drVFile, "UPPER");
				if ((strType == "X") || (strType == "W"))
				{
					if (iCareUtilities.RowToValInt(drVFile, "UPPER") >= 80) {
						txtControl.Multiline = true;
						txtControl.Height = 40;
						// Enter is not accepted as a new line; the KeyPress handler also filters
						// keys.
						txtControl.AcceptsReturn = false;
						txtControl.AcceptsTab = false;
						txtControl.WordWrap = true;
					}
				}
			}
			txtControl.DataBindings.Add("Text", bsGenEdit, strCode);
			txtControl.KeyPress += new KeyPressEventHandler(OnTextBox_KeyPress);
			txtControl.Validating += new CancelEventHandler(OnTextBox_Validating);
			txtControl.TextChanged += new EventHandler(OnTextBox_TextChanged);
			txtControl.Validated += new EventHandler(OnTextBox_Validated);

			return txtControl;
		}
		/// <summary>
		/// Builds a date editor bound to the CODE column, showing "(none)" when empty and adding a
		/// time part for type A or codes containing "DATETIME".
		/// </summary>
		private UltraDateTimeEditor CreateUltraDateTimeEditor(int iTabIndex, DateTime dtmUpper, DateTime dtmLower, DateTime dtmDefault, bool bRequired, DataRow drVFile) {
			string strCode    = iCareUtilities.RowToValStr(drVFile, "CODE");
			string strType    = iCareUtilities.RowToValStr(drVFile, "CODE_TYPE");
			string strDefault = iCareUtilities.RowToValStr(drVFile, "DEFAULT");

			UltraDateTimeEditor udtControl = new UltraDateTimeEditor();
			udtControl.Name = strCode;
			udtControl.NullText = "(none)";
			int iChars = iCareUtilities.RowToValInt(drVFile, "SIZE");
			if (iChars > 0) {
				// SIZE is added to 20 to form the pixel width; e.g. SIZE 100 gives 120, and zero
				// or negative falls back to 150.
				udtControl.Size = new Size(iChars + 20, 25);
			}
			else {
				udtControl.Size = new Size(150, 25);
			}
			udtControl.TabIndex = iTabIndex;
			udtControl.Value = null;
			udtControl.Tag = drVFile;

			// Adds a USERMOD column to the table that owns the definition row, so every row of
			// that definition table gains it, once.
			if (!((DataRow)udtControl.Tag).Table.Columns.Contains("USERMOD"))
			{
				((DataRow)udtControl.Tag).Table.Columns.Add("USERMOD");
			}
			if ((strType == "A") || (strCode.Contains("DATETIME"))) {
				udtControl.MaskInput = "{date} {time}";
			}
			else {
				udtControl.MaskInput = "{date}";
			}

			udtControl.Anchor = AnchorStyles.Left;

			// The final true enables formatting, so the binding converts between the column's
			// stored value and the editor's Value.
			udtControl.DataBindings.Add("Value", bsGenEdit, strCode, true);

			udtControl.TextChanged += new EventHandler(OnDateTimeEditor_TextChanged);
			udtControl.Validating += new CancelEventHandler(OnDateTimeEditor_Validating);
			udtControl.Validated += new EventHandler(OnDateTimeEditor_Validated);

			return udtControl;
		}
		/// <summary>
		/// Builds a bold, underlined link label whose text starts as DISPLAY_COLUMN, is bound to
		/// the CODE column and opens detail on click.
		/// </summary>
		private UltraFormattedLinkLabel CreateUltraFormattedLinkLabel(int iTabIndex, DataRow drVFile) {
			//  Load information from collection
			string strCode = iCareUtilities.RowToValStr(drVFile, "CODE");
			// Create control
			UltraFormattedLinkLabel ulnControl = new UltraFormattedLinkLabel();
			ulnControl.Text = iCareUtilities.RowToValStr(drVFile, "DISPLAY_COLUMN");
			ulnControl.Appearance.FontData.Underline = DefaultableBoolean.True;
			ulnControl.Appearance.FontData.Bold = DefaultableBoolean.True;
			ulnControl.Name = strCode;
			ulnControl.Tag = drVFile;
			ulnControl.Anchor = AnchorStyles.Left;
			ulnControl.AutoSize = true;
			ulnControl.Appearance.BackColor = System.Drawing.Color.Transparent;
			ulnControl.DataBindings.Add("Text", bsGenEdit, strCode);
			ulnControl.Click += new EventHandler(ulblUltraLink_Click);

			return ulnControl;
		}

		/// <summary>
		/// Shows a modal grid of detail rows fetched by the given RPC, laid out by a fixed
		/// definition RPC.
		/// </summary>
		private void DisplayLinkGrid(string strLinkRPC) {
			try {
				Cursor.Current = Cursors.WaitCursor;
				DataTable dtbGridDef = iCareDocumentManager.Current.RPMSDataTable(strLinkRPC, "LinkDetail");

				// The using block disposes the dialog once ShowDialog returns.
				using (DGridView dgvLink = new DGridView()) {
					dgvLink.Text = "CMET Audit History";
					dgvLink.FormDataTable = dtbGridDef;
					dgvLink.RemoveUnderlines = false;

					//  Create Grid Def Dummy Table
					DataTable dtbDef = iCareDocumentManager.Current.RPMSDataTable("BQI GET VFILE DISPLAY^CMET Audit History^P", "LinkDef");
					dgvLink.FormDefTable = dtbDef;
					dgvLink.InitializeForm();

					//  Tweak Grid Columns
					dgvLink.GenericGrid.DisplayLayout.Bands[0].Columns["BTPWLMDT"].Format = iCareUtilities.DateTimeDispFormat();

					// The wait cursor is reset before the modal dialog opens, since ShowDialog
					// does not return until it closes.
					Cursor.Current = Cursors.Default;
					dgvLink.ShowDialog();
				}
			}
			catch (Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// Returns the trigger RPC's result for a sub-file field, or null when the field has no
		/// trigger or a needed value is absent.
		/// </summary>
		private DataTable GetMIETriggerTable(DataRow drDefRow, UltraGridCell ugCell) {
			//  Do we convey information to RPC
			if (iCareUtilities.RowToValStr(drDefRow, "TRIGGER") == "Y") {
				StringBuilder sbRPCCall = new StringBuilder(iCareUtilities.RowToValStr(drDefRow, "TRIG_RPC"));
				//  Seperate Required RPC conveyance parms
				string[] strParms = iCareUtilities.RowToValStr(drDefRow, "TRIG_CODES").Split(';');
				int iValidParms = 0;
				foreach (string strParm in strParms) {
					string strCode = strParm.Replace("*", "");
					bool bRequired = strParm.Contains("*");
					//  Select subset of the data table
					sbRPCCall.Append("^");
					// A braced entry is sent literally without its braces, e.g. "{ABC}" sends
					// "ABC", and needs no cell.
					if (strCode.Contains("{")) {
						//  Curly braces embedded token sent from external source
						string strToken = strCode.Replace("{", "");
						strToken = strToken.Replace("}", "");
						sbRPCCall.Append(strToken);
						iValidParms++;
					}
					else if (ugCell != null) {
						// Other entries read the cell of that code in the edited cell's row.
						string strParmValue = ugCell.Row.Cells[strCode].Value.ToString();
						// An empty optional value cancels the whole call, while an empty required
						// value is sent blank; e.g. TRIG_RPC "R", codes "{X};A*;B" with A empty
						// and B = 5 give "R^X^^5", but B empty returns null.
						if (string.IsNullOrEmpty(strParmValue) && !bRequired) {
							return null;
						}
						//  Convey Changed Parm
						sbRPCCall.Append(strParmValue);
						iValidParms++;
					}
					else {
						// Without a cell a non-token parameter can't be read, so no call is made.
						return null;
					}
				}
				return iCareDocumentManager.Current.RPMSDataTable(sbRPCCall.ToString(), "TriggerResults");
			}
			else {
				return null;
			}
		}
		/// <summary>
		/// Returns the choice table for a field's TABLE, loading and caching it in m_dsGenEdit, and
		/// usually adds a blank row so the value can be cleared.
		/// </summary>
		private DataTable GetVFILETable(DataRow dr) {
			string strCode  = iCareUtilities.RowToValStr(dr, "CODE");
			string strTable = iCareUtilities.RowToValStr(dr, "TABLE");    // Table Lookup Table
			DataTable dtbLookup = null;
			if (strTable != string.Empty) {
				// Table "200" comes from the global "Users" table; callers get a copy, so the
				// filter and blank row below do not touch the cached table.
				if (strTable == "200") {
					if (m_dsGenEdit.Tables.IndexOf("Users") == -1) {
						// Loaded once per dataset, then copied on later calls.
						dtbLookup = iCareUtilities.RPMSGetGlobalTable("Users", false).Copy();
						m_dsGenEdit.Tables.Add(dtbLookup.Copy());
					}
					else {
						dtbLookup = m_dsGenEdit.Tables["Users"].Copy();
					}
					//  Users Special Case One ProvidersOnly
					if (iCareUtilities.RowToValStr(dr, "PROV_SCREEN") == "Y") {
						//  trick to filter only for PROVIDERS
						dtbLookup.DefaultView.RowFilter = "PROVIDER = 'P'";
					}
				}
				else if (iCareUtilities.RowToValStr(dr, "TABLE_PRELOAD") == "N") {
					//  Don't call RPC call
					dtbLookup = new DataTable(strTable);
					dtbLookup.Columns.Add("IEN");
					dtbLookup.Columns["IEN"].AllowDBNull = true;
					dtbLookup.Columns.Add("Column1");
					// Verify lookup table currently in the dataset
					if (m_dsGenEdit.Tables.Contains(strTable)) {
						using (m_dsGenEdit.Tables[strTable]) {
							m_dsGenEdit.Tables.Remove(strTable);
						}
					}
					m_dsGenEdit.Tables.Add(dtbLookup.Copy());
				}
				else {
					if (m_dsGenEdit.Tables.IndexOf(strTable) == -1) {
						string rpcTable = "BQI GET VFILE TABLE" + "^" + strTable;
						dtbLookup = iCareDocumentManager.Current.RPMSDataTable(rpcTable, strTable);
						dtbLookup.CaseSensitive = true;
						// The fetched table itself is cached, not a copy, so the blank row added
						// below lands in the cache.
						m_dsGenEdit.Tables.Add(dtbLookup);
						if (dtbLookup.Columns.Contains("IEN")) {
							DataColumn keyColumn = dtbLookup.Columns["IEN"];
							DataColumn[] keyColumns = new DataColumn[1];
							keyColumns[0] = keyColumn;
							dtbLookup.PrimaryKey = keyColumns;
						}
					}
					else {
						dtbLookup = m_dsGenEdit.Tables[strTable];
						// A cached table already has its blank row from the first load, so the
						// early return keeps the blank row from being added twice.
						return dtbLookup;
					}
				}
			}
			else {
				// With no table number there is nothing to load: the list holds only the blank
				// row added below.
				dtbLookup = new DataTable();
				dtbLookup.Columns.Add("IEN");
				dtbLookup.Columns.Add("Column1");
			}
			// Give ability to set only
			DataRow drNull = dtbLookup.NewRow();
			drNull["Column1"] = string.Empty;
			// The IEN column must accept nulls for the blank row's empty key.
			drNull.Table.Columns["IEN"].AllowDBNull = true;
			drNull["IEN"] = DBNull.Value;

			// The blank Users row is marked as a provider so the "PROVIDER = 'P'" filter still
			// shows it.
			if (drNull.Table.Columns.Contains("PROVIDER"))
				drNull["PROVIDER"] = "P";

			dtbLookup.Rows.Add(drNull);
			return dtbLookup;
		}
		/// <summary>
		/// Sets the modified flag in regards to the current record. Modified changed are tracked internally in the control instance.
		/// </summary>
		private void MarkCurrentModified() {
			// With no current record (Position -1, e.g. an empty binding source) nothing is marked
			// and the buttons are not refreshed.
			if (this.bsGenEdit.Position > -1) {
				this.IsCurrentRecordModified = true;
				this.UpdateEditWindowButtons();
			}
		}
		private void OnRichTextBox_KeyPress(object sender, KeyPressEventArgs e) {
			// The caret is the field separator in the RPC strings this class builds, so it is
			// blocked from typed text; Enter is blocked too.
			if (e.KeyChar == '^') {
				e.Handled = true;
			}
			if (e.KeyChar == (char)Keys.Enter) {
				e.Handled = true;
			}
		}
		private void OnRichTextBoxPrintCtrl_TextChanged(object sender, EventArgs e) {
			((RichTextBoxPrintCtrl.RichTextBoxPrintCtrl)sender).Modified = true;
		}
		private void OnRichTextBoxPrintCtrl_Validated(object sender, EventArgs e) {
			RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtbCtrl = (RichTextBoxPrintCtrl.RichTextBoxPrintCtrl)sender;
			// Work runs once per change: Modified is cleared first, then dependent fields are
			// cleared and triggers run.
			if (rtbCtrl.Modified) {
				rtbCtrl.Modified = false;

				//  Clear Fields that are effected
				if (rtbCtrl.Tag != null && rtbCtrl.Tag.GetType() == typeof(DataRow)) {
					// CLEAR_FIELDS names the fields to clear when this one changes.
					ClearFields(iCareUtilities.RowToValStr((DataRow)rtbCtrl.Tag, "CLEAR_FIELDS"));
				}

				DataRow drVFile = null;
				if (rtbCtrl.Tag.GetType() == typeof(DataRow)) {
					drVFile = (DataRow)rtbCtrl.Tag;
				}
				if (drVFile == null) {
					return;
				}

				//  Get the trigger DataTable
				DataTable dtbTrigger = GetTriggerTable(drVFile);
				// A null trigger table means the field has no trigger or nothing to apply, so
				// processing stops.
				if (dtbTrigger == null) {
					return;
				}

				//  Evaluate Effects using enumerated data returned.
				ProcessTriggers(dtbTrigger);
			}
		}
	}
}
