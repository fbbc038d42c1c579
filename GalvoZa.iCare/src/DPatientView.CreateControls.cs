/*
 * Builds the patient register editing controls at run time from field definition rows, each a
 * DataRow read with iCareUtilities.RowToValStr. CreateControl is the entry point for one field: it
 * adds a caption label and then one editor chosen by CODE_TYPE to a four-column DBLayoutPanel, and
 * returns the next tab index. CreateDBLayoutPanel and CreateDBUltraExpandableGroupBox make the
 * containers those fields go into. Lookup tables fetched through RPMSDataTable are cached in
 * m_dsPatientView and reused, and editors are bound to copies of them. Simple controls bind
 * through bsRegData, while multiple-item grids load their own rows per patient.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using AutoCompleteMode = System.Windows.Forms.AutoCompleteMode;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.iCare;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Model;

namespace GalvoZa.iCare
{
    public partial class DPatientView : Form
    {
        #region Rebuild Functions

        /// <summary>
        /// Builds a drop-down list for a single-value field whose SelectedValue is two-way bound to
        /// the field's CODE column in bsRegData. A non-empty TABLE takes its items from a lookup
        /// table shown as Column1 with IEN as the value. An empty TABLE takes them from the choice
        /// list for the PCC type and shown as CHOICE_TEXT with CHOICE_CODE as the value. Either
        /// source gets a blank first row so that "no value" can be selected.
        /// </summary>
        private ComboBox CreateComboBox(int iTabIndex, bool bRequired, string strPCCType, DataRow drVFile)
        {
            string strCode = iCareUtilities.RowToValStr(drVFile, "CODE");
            string strTable = iCareUtilities.RowToValStr(drVFile, "TABLE");
            string strDefValue = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
            ComboBox cbxTemp = new ComboBox();
            cbxTemp.Name = strCode;
            cbxTemp.Size = new Size(220, 20);
            cbxTemp.TabIndex = iTabIndex;
            cbxTemp.Tag = drVFile;
            cbxTemp.Anchor = AnchorStyles.Left;
            cbxTemp.FormattingEnabled = true;
            cbxTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cbxTemp.AutoCompleteMode = AutoCompleteMode.Append;
            cbxTemp.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList lets the user pick only listed items, so the bound value is always an
            // IEN or code from the source, or the blank row's DBNull.
            cbxTemp.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxTemp.MaxDropDownItems = 10;

            if (strTable != string.Empty)
            {
                DataTable dt;
                // Table "200" is read from the global "Users" table, which is cached in the
                // dataset the first time and copied on later calls. The blank row and the optional
                // filter below are then applied only to the copy.
                if (strTable == "200")
                {
                    if (m_dsPatientView.Tables.IndexOf("Users") == -1)
                    {
                        dt = iCareUtilities.RPMSGetGlobalTable("Users", false).Copy();
                        m_dsPatientView.Tables.Add(dt.Copy());
                    }
                    else
                        dt = m_dsPatientView.Tables["Users"].Copy();

                    if (iCareUtilities.RowToValStr(drVFile, "PROV_SCREEN") == "Y")
                        dt.DefaultView.RowFilter = "PROVIDER = 'P'";
                }
                else if (iCareUtilities.RowToValStr(drVFile, "TABLE_PRELOAD") == "N")
                {
                    dt = new DataTable(strTable);
                    dt.Columns.Add("IEN");
                    dt.Columns["IEN"].AllowDBNull = true;
                    dt.Columns.Add("Column1");
                    if (m_dsPatientView.Tables.Contains(strTable))
                    {
                        var dtDispose = m_dsPatientView.Tables[strTable];
                        m_dsPatientView.Tables.Remove(strTable);
                        dtDispose.Dispose();
                    }
                    m_dsPatientView.Tables.Add(dt.Copy());
                }
                else if (m_dsPatientView.Tables.IndexOf(strTable) == -1)
                {
                    string strLine = "BQI GET VFILE TABLE^" + strTable;
                    dt = iCareDocumentManager.Current.RPMSDataTable(strLine, strTable);
                    m_dsPatientView.Tables.Add(dt.Copy());
                }
                else
                    dt = m_dsPatientView.Tables[strTable].Copy();

                // The blank row has an empty Column1 and a DBNull IEN. Inserted at index 0, it
                // lets the user clear the field. With the Column1 sort below it still comes first,
                // because an empty string sorts before any text.
                DataRow newRow = dt.NewRow();
                newRow["Column1"] = string.Empty;
                newRow.Table.Columns["IEN"].AllowDBNull = true;
                newRow["IEN"] = DBNull.Value;
                if (newRow.Table.Columns.Contains("PROVIDER"))
                    newRow["PROVIDER"] = "P";

                dt.Rows.InsertAt(newRow, 0);

                if (dt.PrimaryKey == null)
                    dt.PrimaryKey = new DataColumn[] { dt.Columns["Column1"] };

                // BKMDCAT keeps the server's row order. Every other field is sorted alphabetically
                // by its display text.
                if (strCode != "BKMDCAT")
                    dt.DefaultView.Sort = "Column1";

                cbxTemp.DisplayMember = "Column1";
                cbxTemp.ValueMember = "IEN";
                cbxTemp.DataSource = dt.DefaultView;
            }
            else
            {

                // The choice list is requested by PCC type and field code. Here strTable is empty,
                // so it is also the table name passed for the result.
                string strLine = "BQI GET VFILE CHOICE^" + strPCCType + "^" + strCode;
                DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strLine, strTable);

                DataRow newRow = dt.NewRow();
                newRow["CHOICE_TEXT"] = "";
                newRow.Table.Columns["CHOICE_CODE"].AllowDBNull = true;
                newRow["CHOICE_CODE"] = DBNull.Value;
                dt.Rows.InsertAt(newRow, 0);

                if (dt.PrimaryKey == null)
                    dt.PrimaryKey = new DataColumn[] { dt.Columns["CHOICE_CODE"] };

                if (strCode != "BKMDCAT")
                    dt.DefaultView.Sort = "CHOICE_TEXT";

                cbxTemp.DisplayMember = "CHOICE_TEXT";
                cbxTemp.ValueMember = "CHOICE_CODE";
                cbxTemp.DataSource = dt.DefaultView;
            }

            // For table-backed fields, an empty register value is set to DBNull so that the
            // binding matches the blank row, whose IEN is DBNull, rather than an empty string that
            // no item holds.
            if (strTable != string.Empty)
            {
                DataRow dr = m_dsPatientView.Tables["RegisterData"].Rows[0];
                if (iCareUtilities.RowToValStr(dr, strCode) == string.Empty)
                    dr[strCode] = DBNull.Value;

            }

            // The binding needs DataSource, DisplayMember and ValueMember set first, because
            // SelectedValue resolves against ValueMember.
            cbxTemp.DataBindings.Add("SelectedValue", bsRegData, iCareUtilities.RowToValStr(drVFile, "CODE"));

            setWidthForDropDown(cbxTemp);

            cbxTemp.SelectedIndexChanged += new EventHandler(OnComboBox_SelectedIndexChanged);
            cbxTemp.Validating += new System.ComponentModel.CancelEventHandler(OnComboBox_Validating);
            return cbxTemp;
        }

        /// <summary>
        /// Adds the label and editor for one field definition row to tlpTarget and returns the tab
        /// index for the next field. A row with an empty ACTION or COL_TYPE_PEND "H" gets no
        /// controls, and iCount is returned unchanged. Otherwise iCount is used as the editor's tab
        /// index and returned plus one.
        /// </summary>
        private int CreateControl(DataRow dr, int iCount, string strPCCType, DBLayoutPanel tlpTarget, DataTable dtRegDataPacked)
        {
            string strInternal = iCareUtilities.RowToValStr(dr, "INTERNAL_COLUMN");
            string strCode = iCareUtilities.RowToValStr(dr, "CODE");
            string strDisplay = string.Empty;
            bool bRequired = false;

            if (iCareUtilities.RowToValStr(dr, "ACTION") != string.Empty && iCareUtilities.RowToValStr(dr, "COL_TYPE_PEND") != "H")
            {

                // Worked example: DISPLAY_COLUMN "Status", REQ_OPT "R" and PROPOSED "Active" give
                // the caption "Status*:" followed by a new line and "<Proposed = Active>". A
                // proposed value also marks the field as required.
                strDisplay = iCareUtilities.RowToValStr(dr, "DISPLAY_COLUMN");
                if (iCareUtilities.RowToValStr(dr, "REQ_OPT") == "R")
                {
                    strDisplay += "*";
                    bRequired = true;
                }
                strDisplay += ":";

                if (iCareUtilities.RowToValStr(dr, "PROPOSED").Length > 0)
                {
                    strDisplay += "\n<Proposed = " + iCareUtilities.RowToValStr(dr, "PROPOSED") + ">";
                    bRequired = true;
                }

                Label lblTemp = CreateLabel(iCareUtilities.RowToValStr(dr, "CODE"), strDisplay);
                tlpTarget.Controls.Add(lblTemp);

                // Multiple-item labels take all four panel columns, so the grid added below starts
                // on its own row and also spans four columns. Other fields fill one label/editor
                // pair per two columns, two pairs per row.
                if (iCareUtilities.RowToValStr(dr, "CODE_TYPE") == "M")
                    tlpTarget.SetColumnSpan(lblTemp, 4);

                // An unrecognised CODE_TYPE still adds the label and still advances iCount, but
                // adds no editor.
                switch (iCareUtilities.RowToValStr(dr, "CODE_TYPE"))
                {
                    case "C":   // Choice
                        ComboBox cbxTemp = CreateComboBox(iCount, bRequired, strPCCType, dr);
                        tlpTarget.Controls.Add(cbxTemp);
                        ttpRegister.SetToolTip(cbxTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        break;
                    case "D":   // Date
                        UltraDateTimeEditor udteTemp = CreateUltraDateTimeEditor(iCount, DateTime.Now, DateTime.MinValue, DateTime.Now, true, dr);
                        tlpTarget.Controls.Add(udteTemp);
                        ttpRegister.SetToolTip(udteTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        break;
                    case "X":   // Text (Unlimited)
                        TextBox tbxTemp = CreateTextBox(iCount, false, dr);
                        tlpTarget.Controls.Add(tbxTemp);
                        ttpRegister.SetToolTip(tbxTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        break;
                    // Type "T" without TABLE_LOOKUP "Y" is a table-backed drop-down built by
                    // CreateComboBox. With "Y" it becomes a LabelLookup seeded with the patient's
                    // current value.
                    case "T":   // Text (wrap)
                        if (iCareUtilities.RowToValStr(dr, "TABLE_LOOKUP") != "Y")
                        {
                            cbxTemp = CreateComboBox(iCount, bRequired, strPCCType, dr);
                            tlpTarget.Controls.Add(cbxTemp);
                            ttpRegister.SetToolTip(cbxTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                            break;
                        }
                        LabelLookup labTemp = CreateLabelLookup(iCount, dr);
                        // A packed register value holding the 0x1C separator is split, and its
                        // first and second parts are passed to AddListItem. A value without the
                        // separator leaves the lookup with no item.
                        string strTemp = iCareUtilities.RowToValStr(dtRegDataPacked.Rows[0], strCode);
                        if (strTemp.Contains('\x001c'))
                        {
                            var arr = strTemp.Split('\x001c');
                            labTemp.AddListItem(arr[0], arr[1]);
                        }
                        tlpTarget.Controls.Add(labTemp);
                        ttpRegister.SetToolTip(labTemp.ubtnButton, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        break;
                    case "N":   // Text (Numeric)
                        tbxTemp = CreateTextBox(iCount, false, dr);
                        tlpTarget.Controls.Add(tbxTemp);
                        ttpRegister.SetToolTip(tbxTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        break;
                    case "W":   // Text (Word)
                        RichTextBox rtbxTemp = CreateRichTextBox(iCount, true, dr);
                        tlpTarget.Controls.Add(rtbxTemp);
                        ttpRegister.SetToolTip(rtbxTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        break;
                    case "M":   // Multiple
                        GalvoZa.iCare.Controls.MultipleItemEditor miTemp = CreateMultipleItemEditor(iCount, bRequired, strPCCType, dr);
                        tlpTarget.Controls.Add(miTemp);
                        tlpTarget.SetColumnSpan(miTemp, 4);
                        miTemp.Dock = DockStyle.Fill;
                        ttpRegister.SetToolTip(miTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        break;
                }
                iCount += 1;
            }
            return iCount;
        }

        /// <summary>
        /// Creates a four-column layout panel with 15/35/15/35 percent widths, so each row holds
        /// two caption/editor pairs. It grows and shrinks with its content.
        /// </summary>
        private DBLayoutPanel CreateDBLayoutPanel(string strName, int iTabIndex)
        {
            if (strName.Length == 0)
                strName = "General";

            DBLayoutPanel tlpTemp = new DBLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                CausesValidation = false,
                ColumnCount = 4,
                ColumnStyles = {
          new System.Windows.Forms.ColumnStyle(SizeType.Percent, 15F),
          new System.Windows.Forms.ColumnStyle(SizeType.Percent, 35F),
          new System.Windows.Forms.ColumnStyle(SizeType.Percent, 15F),
          new System.Windows.Forms.ColumnStyle(SizeType.Percent, 35F)
    },
                Dock = DockStyle.Top,
                Location = new Point(0, 0)
            };


            // Worked example: "Risk Factors" becomes the control name "dblpRisk_Factors". An empty
            // name becomes "dblpGeneral".
            if (strName.Contains(" "))
                strName = strName.Replace(' ', '_');

            tlpTemp.Name = "dblp" + strName;
            tlpTemp.RowCount = 1;
            tlpTemp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpTemp.Size = new Size(0, 0);
            tlpTemp.TabIndex = 4;

            return tlpTemp;
        }

        /// <summary>
        /// Creates a collapsed group box for one section. The caption keeps the original text,
        /// while the control name has spaces replaced by underscores, so "Risk Factors" shows as
        /// "Risk Factors" and is named "Risk_Factors". Expanding or collapsing it raises
        /// DBUltraExpandableGroupBox_ExpandedStateChanged.
        /// </summary>
        private DBUltraExpandableGroupBox CreateDBUltraExpandableGroupBox(string strName, int iTabIndex)
        {
            if (strName.Length == 0)
                strName = "General";

            string strCaption = strName;
            DBUltraExpandableGroupBox dbUltraEGBTemp = new DBUltraExpandableGroupBox
            {
                Dock = DockStyle.Top,
                Location = new Point(0, 0)
            };
            if (strName.Contains(" "))
                strName = strName.Replace(' ', '_');

            dbUltraEGBTemp.Name = strName;
            dbUltraEGBTemp.TabIndex = iTabIndex;
            dbUltraEGBTemp.Text = strCaption;
            dbUltraEGBTemp.HeaderAppearance.FontData.Name = "Microsoft Sans Serif";
            dbUltraEGBTemp.Appearance.BorderColor = System.Drawing.Color.Black;
            dbUltraEGBTemp.HeaderAppearance.FontData.SizeInPoints = 10F;
            dbUltraEGBTemp.Expanded = false;
            dbUltraEGBTemp.ExpandedStateChanged += new System.EventHandler(DBUltraExpandableGroupBox_ExpandedStateChanged);

            return dbUltraEGBTemp;
        }

        /// <summary>
        /// Creates a bold, auto-sized caption label named "lbl" plus the field code, which
        /// CreateControl uses for every field it shows.
        /// </summary>
        private Label CreateLabel(string strName, string strLabel)
        {
            Label lblTemp = new Label
            {
                Name = "lbl" + strName,
                AutoSize = true,
                Height = 20,
                Text = strLabel,
                Anchor = AnchorStyles.Left,
                BackColor = Color.Transparent,
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)))
            };

            return lblTemp;
        }

        /// <summary>
        /// Builds a grid editor for a field with several rows per patient. It loads this patient's
        /// rows for the sub-file named by DISPLAY_COLUMN, shows only the sub-columns marked "S"
        /// with their editors, sets an initial sort and wires the grid event handlers. The loaded
        /// rows and the sub-column definitions are cached in m_dsPatientView under the field code
        /// and the display column name.
        /// </summary>
        private GalvoZa.iCare.Controls.MultipleItemEditor CreateMultipleItemEditor(int iTabIndex, bool bRequired, string strPCCType, DataRow drVFile)
        {
            string strCode = iCareUtilities.RowToValStr(drVFile, "CODE");
            string strTable = iCareUtilities.RowToValStr(drVFile, "TABLE");
            string strDefValue = iCareUtilities.RowToValStr(drVFile, "DEFAULT");

            string strDisplayColumn = iCareUtilities.RowToValStr(drVFile, "DISPLAY_COLUMN");
            GalvoZa.iCare.Controls.MultipleItemEditor miTemp = new GalvoZa.iCare.Controls.MultipleItemEditor(false);
            miTemp.Name = strCode;
            miTemp.TabIndex = iTabIndex;
            miTemp.Tag = drVFile;
            miTemp.Anchor = AnchorStyles.Left;
            // The Edit tool is hidden, so rows are changed only through the grid and the other
            // toolbar tools.
            miTemp.UltraToolBarManager.Tools["Edit"].SharedProps.Visible = false;

            #region Load data
            string strLine = "BQI GET REG DATA BY PATIENT^" + Patient.DFN + "^" + strDisplayColumn;
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strLine, strCode);
            // dtRegData is an untouched copy that keeps the full 0x1C-separated values. The loop
            // below then strips dt down to the first part of each value, and dtRegData is used
            // later to build lookup value lists.
            DataTable dtRegData = dt.Copy();

            foreach (DataRow drRow in dt.Rows)
            {
                foreach (DataColumn dcColumn in dt.Columns)
                {
                    string strValueTemp = iCareUtilities.RowToValStr(drRow, dcColumn.ColumnName);
                    if (strValueTemp.Contains('\x001c'))
                    {
                        var arr = strValueTemp.Split('\x001c');
                        drRow[dcColumn.ColumnName] = arr[0];
                    }
                }
            }

            // Any earlier table for this field is replaced. The editor gets its own copy, and
            // AcceptChanges marks all loaded rows as Unchanged, so later row states reflect only
            // the user's edits.
            if (m_dsPatientView.Tables.Contains(strCode))
                m_dsPatientView.Tables.Remove(strCode);
            m_dsPatientView.Tables.Add(dt.Copy());
            miTemp.DataSource = m_dsPatientView.Tables[strCode].Copy();
            ((DataTable)miTemp.DataSource).AcceptChanges();

            int iTemp;
            // Worked example: a computed grid height of 60 rises to the 100 minimum, giving 124.
            // The editor shrinks to 124 only if its current height is larger, for example 200; a
            // computed 300 gives 324, so a 200-high editor is left as it is.
            iTemp = iCareUtilities.CalcTotalGridDisplayHeight(miTemp.UltraGrid);
            if (iTemp < 100)
                iTemp = 100;
            if (iTemp + 24 < miTemp.Height)
                miTemp.Height = iTemp + 24;
            #endregion

            #region Sub Columns

            // Fetches the sub-column definitions for the display column, passes them to the editor
            // as SubDefDataTable and caches a copy in the dataset.
            strLine = "BQI GET VFILE DISPLAY^" + strDisplayColumn + "^R";
            dt = iCareDocumentManager.Current.RPMSDataTable(strLine, strDisplayColumn);
            miTemp.SubDefDataTable = dt;

            if (m_dsPatientView.Tables.Contains(strDisplayColumn))
                m_dsPatientView.Tables.Remove(strDisplayColumn);
            m_dsPatientView.Tables.Add(dt.Copy());

            // All grid columns start hidden. Only columns that have a definition with
            // COL_TYPE_VIEW "S" and exist in the grid are shown again below.
            foreach (var item in miTemp.UltraGrid.Rows.Band.Columns)
            {
                item.Hidden = true;
            }

            foreach (DataRow drRow in dt.Rows)
            {
                if (iCareUtilities.RowToValStr(drRow, "COL_TYPE_VIEW") == "S")
                {
                    string strColCode = iCareUtilities.RowToValStr(drRow, "CODE");
                    if (miTemp.UltraGrid.Rows.Band.Columns.Exists(strColCode))
                    {
                        UltraGridColumn ugcCol = miTemp.UltraGrid.Rows.Band.Columns[strColCode];
                        // The definition row is stored in the column Tag for the grid event
                        // handlers to read.
                        ugcCol.Tag = drRow;
                        ugcCol.Hidden = false;

                        string strColumnCaption = iCareUtilities.RowToValStr(drRow, "DISPLAY_COLUMN");
                        int iWidth = iCareUtilities.RowToValInt(drRow, "SIZE");
                        ugcCol.Header.Caption = strColumnCaption;
                        // add help text in ToolTip
                        ugcCol.Header.ToolTipText = iCareUtilities.RowToValStr(drRow, "HELP_TEXT");
                        if (iWidth > 0)
                            ugcCol.Width = iWidth;
                        // A sub-column without an ACTION is shown read-only.
                        if (iCareUtilities.RowToValStr(drRow, "ACTION").Length == 0)
                            ugcCol.CellActivation = Activation.NoEdit;

                        ValueList vlTemp;
                        switch (iCareUtilities.RowToValStr(drRow, "CODE_TYPE"))
                        {
                            case "C":   // Choice
                                // Reassigning dt inside this loop does not change the foreach,
                                // which keeps enumerating the definition table it started with.
                                // Choice values are stored as CHOICE_CODE and displayed as
                                // CHOICE_TEXT.
                                strLine = "BQI GET VFILE CHOICE^" + strDisplayColumn + "^" + strColCode;
                                dt = iCareDocumentManager.Current.RPMSDataTable(strLine, strTable);
                                vlTemp = new ValueList();
                                foreach (DataRow drChoice in dt.Rows)
                                    vlTemp.ValueListItems.Add(iCareUtilities.RowToValStr(drChoice, "CHOICE_CODE"),
                                    iCareUtilities.RowToValStr(drChoice, "CHOICE_TEXT"));

                                miTemp.UltraGrid.Rows.Band.Columns[strColCode].ValueList = vlTemp;
                                miTemp.UltraGrid.Rows.Band.Columns[strColCode].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                                break;
                            case "D":   // Date
                                // Date columns whose code contains "DATETIME" show a time as well
                                // as a date. Setting Format here also makes these columns sort
                                // newest first in the default sort below.
                                if (iCareUtilities.RowToValStr(drRow, "CODE").Contains("DATETIME"))
                                    ugcCol.Format = iCareUtilities.DateTimeDispFormat();
                                else
                                    ugcCol.Format = iCareUtilities.DateDispFormat();

                                break;
                            case "T":   // Text
                                string strColTable = iCareUtilities.RowToValStr(drRow, "TABLE");
                                // Without TABLE_LOOKUP "Y", the cell is a drop-down over the whole
                                // server table, storing IEN and showing Column1.
                                if (iCareUtilities.RowToValStr(drRow, "TABLE_LOOKUP") != "Y")
                                {
                                    UltraDropDown udd = new UltraDropDown();
                                    udd.Name = "udd" + strCode;
                                    strLine = "BQI GET VFILE TABLE^" + strColTable;
                                    dt = iCareDocumentManager.Current.RPMSDataTable(strLine, strColTable);
                                    dt.Columns["IEN"].AllowDBNull = true;
                                    udd.DataSource = dt.DefaultView;
                                    udd.ValueMember = "IEN";
                                    udd.DisplayMember = "Column1";
                                    miTemp.UltraGrid.Rows.Band.Columns[strColCode].ValueList = udd;
                                    miTemp.UltraGrid.Rows.Band.Columns[strColCode].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                                }
                                else
                                {
                                    // With TABLE_LOOKUP "Y", the value list is built only from
                                    // values already in this patient's rows. Each 0x1C-separated
                                    // pair maps its first part, which the grid cells now hold, to
                                    // the second part as display text.
                                    ValueList vlMyValueList = new ValueList();
                                    foreach (DataRow drMultiple in dtRegData.Rows)
                                    {
                                        string strColValue = iCareUtilities.RowToValStr(drMultiple, strColCode);
                                        if (strColValue.Contains('\x001c'))
                                        {
                                            var arr = strColValue.Split('\x001c');
                                            vlMyValueList.ValueListItems.Add(arr[0], arr[1]);
                                        }
                                    }

                                    miTemp.UltraGrid.Rows.Band.Columns[strColCode].ValueList = vlMyValueList;
                                }
                                break;
                            case "W":
                                // Word-processing columns wrap their text in cells 150 pixels
                                // wide. AutoFree row sizing below lets rows grow to fit the
                                // wrapped text.
                                miTemp.UltraGrid.Rows.Band.Columns[strColCode].Layout.Override.CellMultiLine =
                                    DefaultableBoolean.True;
                                miTemp.UltraGrid.Rows.Band.Columns[strColCode].Width = 150;
                                break;
                        }
                    }
                }
            }
            #endregion

            // Sets one initial sort column, and Add's second argument true means descending. For
            // the "HIV Management System" type, the first visible BKMHTADT or BKMHCDT column is
            // sorted descending and no other column is tried. Otherwise the visible column at
            // position 1 is sorted descending if it has a Format and ascending if not.
            foreach (UltraGridColumn ugcColumn in miTemp.UltraGrid.Rows.Band.Columns)
            {
                if ((ugcColumn.Hidden == false) && (strPCCType == "HIV Management System"))
                {
                    if ((ugcColumn.Key == "BKMHTADT") || (ugcColumn.Key.ToString() == "BKMHCDT"))
                    {
                        miTemp.UltraGrid.Rows.Band.SortedColumns.Add(ugcColumn.Key.ToString(), true);
                        break;
                    }
                }
                else
                {
                    if ((ugcColumn.Hidden == false) && (ugcColumn.Header.VisiblePosition == 1))
                    {
                        if (ugcColumn.Format != null)
                            miTemp.UltraGrid.Rows.Band.SortedColumns.Add(ugcColumn.Key.ToString(), true);
                        else
                            miTemp.UltraGrid.Rows.Band.SortedColumns.Add(ugcColumn.Key.ToString(), false);

                        break;
                    }
                }
            }

            #region UltraGrid Events etc
            // Tab leaves the grid after its last cell, and rows and cells can show data error
            // information that the handlers set.
            miTemp.UltraGrid.DisplayLayout.TabNavigation = TabNavigation.NextControlOnLastCell;
            miTemp.UltraGrid.DisplayLayout.Override.SupportDataErrorInfo =
                SupportDataErrorInfo.RowsAndCells;
            miTemp.UltraGrid.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;

            // Row insert, activation, cell update, deletion and validation are handled by
            // form-level handlers shared by every multiple-item editor, and they identify the
            // column through the Tag set above.
            miTemp.UltraGrid.AfterRowInsert += new RowEventHandler(UltraGrid_AfterRowInsert);
            miTemp.UltraGrid.AfterRowActivate += new EventHandler(UltraGrid_AfterRowActivate);
            miTemp.UltraGrid.AfterCellUpdate += new CellEventHandler(UltraGrid_AfterCellUpdate);
            miTemp.Validating += new System.ComponentModel.CancelEventHandler(OnMultipleItemEditor_Validating);
            miTemp.UltraToolBarManager.BeforeShortcutKeyProcessed += new BeforeShortcutKeyProcessedEventHandler(UltraToolBarManager_BeforeShortcutKeyProcessed);
            miTemp.UltraGrid.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(UltraGrid_BeforeRowsDeleted);
            miTemp.UltraGrid.BeforeCellActivate += new CancelableCellEventHandler(UltraGrid_BeforeCellActivate);
            miTemp.UltraGrid.BeforeRowInsert += new BeforeRowInsertEventHandler(UltraGrid_BeforeRowInsert);
            #endregion

            return miTemp;
        }
        #endregion
    }
}
