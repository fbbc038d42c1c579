/*
 * Builds a dialog that applies one register field value to a whole set of patients at once. The
 * constructor stores the patient table and register name, then InitializeForm asks the server for
 * the register's batch-editable fields and fills a selector combo box. Picking an entry runs
 * RefreshParams, which clears the input area and has CreateControl add a label and one input
 * control chosen by the field's CODE_TYPE. Each input control keeps its describing DataRow in Tag,
 * and GetControlValue, the validating handler and SaveToRPMS all read that row back. OK validates
 * every child control, and SaveToRPMS then sends one save request per patient row; the form closes
 * with OK only if at least one save returned success.
 */
using Infragistics.Win;
using AutoCompleteMode = System.Windows.Forms.AutoCompleteMode;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public partial class DRegBatchEdit : Form
    {
        /// <summary>
        /// Cache of lookup tables for combo boxes, keyed by table name and kept for the life of the
        /// form. CreateComboBox stores a copy here and binds each combo box to a further copy, so
        /// blank rows and filters added for one control never reach the cached table.
        /// </summary>
        private DataSet m_dsRegBatchEdit = new DataSet();

        /// <summary>
        /// dtPatients must have the DFN, PN and BKMIENS columns that SaveToRPMS reads for each row;
        /// Register names the register used in every server call this form makes.
        /// </summary>
        public DRegBatchEdit(DataTable dtPatients, string Register)
        {
            // This call is required by the designer.
            InitializeComponent();

            // Both properties must be set before InitializeForm runs, because it builds its server
            // query and the window title from Register.
            this.Patients = dtPatients;
            this.Register = Register;

            // Exactly one row switches SaveToRPMS to stop at the first failure with a direct
            // message; zero or several rows leave OnePatient false, so failures are collected into
            // one list.
            if (dtPatients.Rows.Count == 1)
            {
                this.OnePatient = true;
            }

            // Add any initialization after the InitializeComponent() call
            InitializeForm();
        }

        /// <summary>
        /// Set by the constructor only when the patient table has exactly one row; the public
        /// setter lets a caller change that afterwards.
        /// </summary>
        public bool OnePatient { get; set; }

        public DataTable Patients { get; set; }

        public String Register { get; set; }


        public String RegisterIEN { get; set; }

        /// <summary>
        /// Called once from the constructor; it creates the selector label, the selector combo box
        /// and a separator rule, which are the only controls RefreshParams keeps when it rebuilds
        /// the panel.
        /// </summary>
        public void InitializeForm()
        {
            //Look up register params for use
            DataTable dtRegisterParams = iCareDocumentManager.Current.RPMSDataTable("BQI GET VFILE DISPLAY^" + this.Register + "^R",
                                                     "RegisterParams");
            // Keeps only the rows for this register that are flagged BATCH = 'YES', so only
            // batch-editable fields can be picked.
            dtRegisterParams.DefaultView.RowFilter = "VFILE_NAME = '" + this.Register + "' AND BATCH = 'YES'";

            Label lblTemp;
            ComboBox cboRegisterParam;
            // ToTable copies just the filtered rows, so the selector's data is separate from
            // dtRegisterParams and the blank row added next does not touch it.
            DataTable dt = dtRegisterParams.DefaultView.ToTable();
            dt.TableName = "Register Params";
            // The blank row has empty DISPLAY_COLUMN and CODE; sorted by DISPLAY_COLUMN it comes
            // first, and SaveToRPMS treats its empty CODE as "nothing selected".
            DataRow drNew = dt.NewRow();
            drNew["DISPLAY_COLUMN"] = string.Empty;
            drNew["CODE"] = string.Empty;
            dt.Rows.Add(drNew);

            // Layout stays suspended while the label, combo box and separator are added and
            // resumes once they are all in place, so the panel lays out a single time.
            dblpInput.SuspendLayout();

            //Add the Register Param selection combobox
            this.Text = "Batch Update " + Register + " Data";

            // The label becomes "lblRegisterParam"; RefreshParams keeps every control whose name
            // contains "RegisterParam" or "Separator", so these names protect the selector and the
            // rule from removal.
            lblTemp = CreateLabel("RegisterParam", "Select:", true, true);
            dblpInput.Controls.Add(lblTemp);

            cboRegisterParam = new ComboBox();
            cboRegisterParam.Name = "cboRegisterParam";
            cboRegisterParam.Size = new Size(280, 20);
            // The sort is set before binding, so the list shows fields alphabetically with the
            // blank entry at index 0.
            dt.DefaultView.Sort = "DISPLAY_COLUMN";
            dblpInput.Controls.Add(cboRegisterParam);
            cboRegisterParam.DisplayMember = "DISPLAY_COLUMN";
            cboRegisterParam.ValueMember = "CODE";
            // The handler is attached only after DataSource is set, so the selection change caused
            // by binding does not rebuild the panel; SaveToRPMS later finds this control by the
            // name "cboRegisterParam".
            cboRegisterParam.DataSource = dt.DefaultView;
            cboRegisterParam.SelectedIndexChanged += OnRegisterParamComboBox_SelectedIndexChanged;
            // The bound DataView implements IList, so the drop-down width is measured from the
            // field names.
            setWidthForDropDown(cboRegisterParam);

            //Add the separator

            Label lblSeparator = CreateLabel("Separator", string.Empty, true, true);
            // AutoSize is turned off so the fixed 1-pixel height with a 3D border draws as a
            // horizontal rule; its width is the panel width at this moment.
            lblSeparator.AutoSize = false;
            lblSeparator.Width = dblpInput.Width;
            lblSeparator.Height = 1;
            lblSeparator.Margin = new Padding(2, 10, 2, 10);
            lblSeparator.BorderStyle = BorderStyle.Fixed3D;
            dblpInput.Controls.Add(lblSeparator);
            // Spans both columns of the two-column panel so the rule runs the full width.
            dblpInput.SetColumnSpan(lblSeparator, 2);


            dblpInput.ResumeLayout();

            // Starts with the blank entry selected; a blank row has no ACTION, so CreateControl
            // adds no field control and nothing is editable until the user picks a field.
            cboRegisterParam.SelectedIndex = 0;
        }

        /// <summary>
        /// Splits on '{' and treats the text before the first '}' in each piece as a token name;
        /// only NOW and DUZ(2) are replaced and other tokens stay unchanged. Example: "{NOW}^x"
        /// splits into "" and "NOW}^x"; the second piece yields "NOW", so "{NOW}" is replaced
        /// everywhere. A null strSource throws NullReferenceException at Split.
        /// </summary>
        public string ReplaceTokenValues(string strSource)
        {
            string strResult = strSource;
            string[] arrSplitToken = strSource.Split('{');

            foreach (string strToken in arrSplitToken)
            {
                string[] arrSplit = strToken.Split('}');
                // A piece without '}' (such as the text before the first '{') gives a one-element
                // array and is skipped.
                if (arrSplit.Length >= 2)
                {
                    string strField = arrSplit[0];
                    switch (strField)
                    {
                        case "NOW":
                            // Replace swaps every occurrence at once, so a token repeated in the
                            // string needs only one match; the value comes from GetServerDateNoon
                            // formatted with DateTimeDispFormat.
                            strResult = strResult.Replace("{" + strField + "}", iCareUtilities.GetServerDateNoon().ToString(iCareUtilities.DateTimeDispFormat()));
                            break;
                        case "DUZ(2)":
                            // Substitutes the IEN of the current session user's division.
                            strResult = strResult.Replace("{" + strField + "}", iCareDocumentManager.Current.Framework.LocalSession.User.Division.Ien.ToString());
                            break;
                    }
                }
            }
            return strResult;
        }

        /// <summary>
        /// CreateComboBox will create a new comboBox instance bound either to the table or to the choice list of the given field
        /// </summary>
        /// <param name="iTabIndex">typically represents the position of the new instance in an array of controls</param>
        /// <param name="bRequired">whether the field is required</param>
        /// <param name="strVFileType">the register whose choices are looked up</param>
        /// <param name="drVFile">DataRow which describes the field driving the screen input</param>
        /// <returns>new instance of the ComboBox control with all configurations</returns>
        private ComboBox CreateComboBox(int iTabIndex, bool bRequired, string strVFileType, DataRow drVFile)
        {
            string strCode = iCareUtilities.RowToValStr(drVFile, "CODE");
            string strTable = iCareUtilities.RowToValStr(drVFile, "TABLE");
            string strDefault = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
            DataTable dt;

            // DropDownList limits input to listed items, and Append auto-complete over ListItems
            // lets typing jump to a matching entry; Tag keeps the field row for GetControlValue
            // and validation.
            ComboBox dropDown = new ComboBox();
            dropDown.Name = strCode;
            dropDown.Size = new Size(220, 20);
            dropDown.TabIndex = iTabIndex;
            dropDown.Tag = drVFile;
            dropDown.Anchor = AnchorStyles.Left;
            dropDown.FormattingEnabled = true;
            dropDown.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dropDown.AutoCompleteMode = AutoCompleteMode.Append;
            dropDown.AutoCompleteSource = AutoCompleteSource.ListItems;
            dropDown.DropDownStyle = ComboBoxStyle.DropDownList;
            // A non-empty TABLE gives three table sources: "200" uses the cached Users global
            // table, TABLE_PRELOAD "N" builds an empty IEN/Column1 table, and anything else is
            // fetched once with BQI GET VFILE TABLE and cached. An empty TABLE takes the choices
            // branch below instead.
            if (strTable != string.Empty)
            {
                if (strTable == "200")
                {
                    if (m_dsRegBatchEdit.Tables.IndexOf("Users") == -1)
                    {
                        // The cache receives its own copy and dt is a separate copy, so the blank
                        // row and provider filter added below never change the cached Users table.
                        dt = iCareUtilities.RPMSGetGlobalTable("Users", false).Copy();
                        m_dsRegBatchEdit.Tables.Add(dt.Copy());
                    }
                    else
                    {
                        dt = m_dsRegBatchEdit.Tables["Users"].Copy();
                    }
                    // PROV_SCREEN "Y" restricts the list to rows whose PROVIDER column is 'P'.
                    if (iCareUtilities.RowToValStr(drVFile, "PROV_SCREEN") == "Y")
                    {
                        dt.DefaultView.RowFilter = "PROVIDER = 'P'";
                    }
                }
                else if (iCareUtilities.RowToValStr(drVFile, "TABLE_PRELOAD") == "N")
                {
                    dt = new DataTable(strTable);
                    dt.Columns.Add("IEN");
                    dt.Columns["IEN"].AllowDBNull = true;
                    dt.Columns.Add("Column1");
                    // Any earlier table of this name is removed from the cache and disposed, then
                    // a fresh empty copy is stored, so a non-preloaded list always starts with
                    // only the blank row.
                    if (m_dsRegBatchEdit.Tables.Contains(strTable))
                    {
                        DataTable dropDownTable = m_dsRegBatchEdit.Tables[strTable];
                        m_dsRegBatchEdit.Tables.Remove(strTable);
                        dropDownTable.Dispose();
                    }
                    m_dsRegBatchEdit.Tables.Add(dt.Copy());
                }
                else if (m_dsRegBatchEdit.Tables.IndexOf(strTable) == -1)
                {
                    string strRPC = "BQI GET VFILE TABLE^" + strTable;
                    dt = iCareDocumentManager.Current.RPMSDataTable(strRPC, strTable);
                    m_dsRegBatchEdit.Tables.Add(dt.Copy());
                }
                else
                {
                    // Each later combo box for the same table gets a new copy of the cached rows,
                    // keeping its own blank row.
                    dt = m_dsRegBatchEdit.Tables[strTable].Copy();
                }
                // The blank row lets the user clear the field. Its IEN is DBNull when the column
                // is typed int, because an empty string could not be stored there, and an empty
                // string otherwise; both make GetControlValue return "".
                DataRow drEmptyRow = dt.NewRow();
                drEmptyRow["Column1"] = string.Empty;
                drEmptyRow.Table.Columns["IEN"].AllowDBNull = true; /// needed to set the data manually
                if (dt.Columns["IEN"].DataType == typeof(int))
                {
                    drEmptyRow["IEN"] = DBNull.Value;
                }
                else
                {
                    drEmptyRow["IEN"] = string.Empty;
                }
                // PROVIDER = 'P' keeps the blank row visible under the provider filter set above.
                if (drEmptyRow.Table.Columns.Contains("PROVIDER")) /// row value needed for the provider table
                {
                    drEmptyRow["PROVIDER"] = "P"; /// set to value expected by the provider filter
                }
                dt.Rows.Add(drEmptyRow);
                if (dt.PrimaryKey == null)
                {
                    DataColumn[] dc = { dt.Columns["Column1"]};
                    dt.PrimaryKey = dc;
                }
                // Sorting by Column1 puts the blank row, with its empty Column1, first in the
                // list.
                dt.DefaultView.Sort = "Column1";
                dropDown.DisplayMember = "Column1";
                dropDown.ValueMember = "IEN";
                dropDown.DataSource = dt.DefaultView;
            }
            else
            {
                //Build a new datatable for the choices
                string strRPC = "BQI GET VFILE CHOICE^" + strVFileType + "^" + strCode;
                // The returned table must have CHOICE_TEXT and CHOICE_CODE columns, which the code
                // below indexes by name; if either is missing, the lines below throw.
                dt = iCareDocumentManager.Current.RPMSDataTable(strRPC, strTable);
                DataRow drEmptyRow = dt.NewRow();
                drEmptyRow["CHOICE_TEXT"] = "";
                drEmptyRow.Table.Columns["CHOICE_CODE"].AllowDBNull = true; /// needed to set the data manually
                if (dt.Columns["CHOICE_CODE"].DataType == typeof(int))
                {
                    drEmptyRow["CHOICE_CODE"] = DBNull.Value;
                }
                else
                {
                    drEmptyRow["CHOICE_CODE"] = string.Empty;
                }
                dt.Rows.Add(drEmptyRow);
                if (dt.PrimaryKey == null)
                {
                    DataColumn[] dc = { dt.Columns["CHOICE_CODE"] };
                    dt.PrimaryKey = dc;
                }
                dt.DefaultView.Sort = "CHOICE_TEXT";
                dropDown.DisplayMember = "CHOICE_TEXT";
                dropDown.ValueMember = "CHOICE_CODE";
                dropDown.DataSource = dt.DefaultView;
            }
            // Runs after DataSource is set because it measures the bound items.
            setWidthForDropDown(dropDown);
            // The handler enforces REQ_OPT and the VALIDATION and VALID_INPUT rules of the row
            // stored in Tag.
            dropDown.Validating += OnComboBox_Validating;

            return dropDown;
        }

        /// <summary>
        /// Adds a label and an input control for one field row, using iCount as the input's
        /// TabIndex, and returns iCount plus one when the row has an ACTION and COL_TYPE_PEND is
        /// not "H"; otherwise nothing is added and iCount comes back unchanged. An unrecognised
        /// CODE_TYPE still adds the label and increments the count.
        /// </summary>
        private int CreateControl(DataRow dr, int iCount, string strVFileType, DBLayoutPanel tlpTarget)
        {
            string strInternal = iCareUtilities.RowToValStr(dr, "INTERNAL_COLUMN");
            string strCode = iCareUtilities.RowToValStr(dr, "CODE");
            string strDefault = string.Empty;
            string code_type;

            bool bManditory = false;

            if (iCareUtilities.RowToValStr(dr, "ACTION") != string.Empty
                && iCareUtilities.RowToValStr(dr, "COL_TYPE_PEND") != "H")
            {
                string strLabel = iCareUtilities.RowToValStr(dr, "DISPLAY_COLUMN");
                // REQ_OPT "R" marks the label, for example "Status" becomes "Status*:", and the
                // flag is passed to CreateComboBox.
                if (iCareUtilities.RowToValStr(dr, "REQ_OPT") == "R")
                {
                    strLabel += "*";
                    bManditory = true;
                }
                strLabel += ":";

                // The label is named "lbl" plus CODE while the input is named CODE, so the
                // exact-name Controls.Find in SaveToRPMS matches only the input.
                Label lblTemp = CreateLabel(iCareUtilities.RowToValStr(dr, "CODE"), strLabel, true, true);
                tlpTarget.Controls.Add(lblTemp);
                code_type = iCareUtilities.RowToValStr(dr, "CODE_TYPE");
                switch (code_type)
                {
                    case "C":
                        ComboBox cboTemp;
                        cboTemp = CreateComboBox(iCount, bManditory, strVFileType, dr);
                        tlpTarget.Controls.Add(cboTemp);
                        ttRegBatchEdit.SetToolTip(cboTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        break;
                    case "D":
                        UltraDateTimeEditor ubdtTemp;
                        // The editor starts empty, because CreateUltraDateTimeEditor sets its
                        // Value to null.
                        ubdtTemp = CreateUltraDateTimeEditor(iCount, DateTime.Now, DateTime.MinValue, DateTime.Now, true, dr);
                        tlpTarget.Controls.Add(ubdtTemp);
                        ttRegBatchEdit.SetToolTip(ubdtTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        break;
                    case "X":
                        TextBox txtbxTemp;
                        txtbxTemp = CreateTextBox(iCount, false, dr);
                        tlpTarget.Controls.Add(txtbxTemp);
                        ttRegBatchEdit.SetToolTip(txtbxTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        break;
                    case "T":
                        //Combobox values are either a direct lookup to a RPMS table or values from the TABLES field.
                        if (iCareUtilities.RowToValStr(dr, "TABLE_LOOKUP") != "Y")
                        {
                            cboTemp = CreateComboBox(iCount, bManditory, strVFileType, dr);
                            tlpTarget.Controls.Add(cboTemp);
                            // Disabling applies only when iCount is above 0; RefreshParams always
                            // passes 0 for its single field, so the selected field stays editable.
                            if (iCount > 0 && cboTemp.SelectedIndex == -1)
                            {
                                cboTemp.Enabled = false;
                            }
                            ttRegBatchEdit.SetToolTip(cboTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        }
                        else
                        {
                            LabelLookup lblLookup;
                            lblLookup = CreateLabelLookup(iCount, dr);
                            tlpTarget.Controls.Add(lblLookup);
                            if (iCount > 0 && lblLookup.KeyValue == null)
                            {
                                lblLookup.Enabled = false;
                            }
                            // The tooltip goes on the lookup's button rather than on the
                            // LabelLookup itself.
                            ttRegBatchEdit.SetToolTip(lblLookup.ubtnButton, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        }
                        break;
                    case "N":
                        txtbxTemp = CreateTextBox(iCount, false, dr);
                        tlpTarget.Controls.Add(txtbxTemp);
                        ttRegBatchEdit.SetToolTip(txtbxTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        break;
                    case "W":
                        RichTextBox rtfTemp;
                        // "W" fields always get the 40-pixel multi-line rich text box.
                        rtfTemp = CreateRichTextBox(iCount, true, dr);
                        tlpTarget.Controls.Add(rtfTemp);
                        ttRegBatchEdit.SetToolTip(rtfTemp, iCareUtilities.RowToValStr(dr, "HELP_TEXT"));
                        break;
                }
                // Counts only rows that produced a label and input, so the next field gets the
                // next TabIndex.
                iCount += 1;
            }

            return (iCount);
        }

        /// <summary>
        /// Names the label "lbl" plus strName; a left anchor inside the layout panel cell keeps the
        /// text left-aligned and vertically centred in its row.
        /// </summary>
        private Label CreateLabel(string strName, string strLabel, bool bAnchorLeft, bool bBold)
        {
            Label lblResult = new Label();

            lblResult.Name = "lbl" + strName;
            lblResult.AutoSize = true;
            lblResult.Height = 20;
            lblResult.Text = strLabel;
            if (bAnchorLeft)
            {
                lblResult.Anchor = AnchorStyles.Left;
            }
            lblResult.BackColor = Color.Transparent;
            if (bBold)
            {
                lblResult.Font = new Font("Microsoft Sans Serif",
                        8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            }

            return (lblResult);
        }

        /// <summary>
        /// Builds a LabelLookup bound to a one-row table holding "{none}", gives it errorProvider1
        /// and ReplaceTokenValues for token parsing, and, when DEFAULT is set, resolves that
        /// default on the server and preselects it. KeyValue stays null when there is no default or
        /// no single match, which CreateControl uses to decide whether to disable it.
        /// </summary>
        private LabelLookup CreateLabelLookup(int iTabIndex, DataRow drVFile)
        {
            string strCode = iCareUtilities.RowToValStr(drVFile, "CODE");
            string strDefault = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
            string strColumn = iCareUtilities.RowToValStr(drVFile, "INTERNAL_COLUMN");
            string strTable = iCareUtilities.RowToValStr(drVFile, "TABLE");
            string strTableScreen = iCareUtilities.RowToValStr(drVFile, "TABLE_SCREEN");
            string strDisplayVal = string.Empty;

            string strTitle = "(none)";

            LabelLookup lblResult = new LabelLookup(this.errorProvider1, new delTokenParseMethod(this.ReplaceTokenValues));

            lblResult.Name = strCode;
            lblResult.TabIndex = iTabIndex;
            lblResult.Tag = drVFile;
            lblResult.Anchor = AnchorStyles.Left;
            lblResult.TableName = strTable;
            lblResult.TableScreen = strTableScreen;
            lblResult.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // The table is named after the field's CODE, read back from the Tag row just assigned.
            DataTable dtTable = new DataTable(iCareUtilities.RowToValStr((DataRow)lblResult.Tag, "CODE"));
            dtTable.Columns.Add("CHOICE_CODE"); /// columns must match those expected in interal functions on LabelLookup user control
            dtTable.Columns.Add("CHOICE_TEXT");
            DataRow drEmptyRow = dtTable.NewRow();
            drEmptyRow.Table.Columns["CHOICE_CODE"].AllowDBNull = true; /// needed to set the data manually
            drEmptyRow["CHOICE_CODE"] = null;
            drEmptyRow["CHOICE_TEXT"] = "{none}";
            dtTable.Rows.Add(drEmptyRow);
            lblResult.ValueMember = "CHOICE_CODE"; /// reserved columns names at this point in the code
            lblResult.DisplayMember = "CHOICE_TEXT";
            lblResult.LookupMember = "KeyVal";
            lblResult.DataSource = dtTable;
            if (strDefault != string.Empty)
            {
                try
                {
                    strDefault = this.ReplaceTokenValues(strDefault);
                }
                catch (ArgumentException e)
                {
                    string strErrorMessage = string.Empty;
                    if (e.Message != null)
                    {
                        strErrorMessage = e.Message;
                    }
                    else if (e.InnerException != null && e.InnerException.Message != null)
                    {
                        strErrorMessage = e.InnerException.Message;
                    }
                }

                // The request is "BQI VFILE TABLE LOOKUP^" + TABLE + "^'" + default + "^" +
                // TABLE_SCREEN, with tokens already replaced; for example a default of "{DUZ(2)}"
                // is sent as the division IEN.
                string strRPC = "BQI VFILE TABLE LOOKUP^" + strTable + "^" + "\'" + strDefault + "^" + strTableScreen;
                DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_Lookup");

                if (dt.Rows.Count == 1)
                {
                    // The display text is read from the result's second column, whatever its name.
                    strDisplayVal = iCareUtilities.RowToValStr(dt.Rows[0], dt.Columns[1].ColumnName);//this is the name REFERENCE
                    lblResult.AddListItem(strDefault, strDisplayVal);
                }          
                else
                {
                    // Zero or several matches clear the default, so KeyValue is null and the
                    // control shows no selection.
                    strDefault = null;
                }
                lblResult.KeyValue = strDefault;
            }
            lblResult.Refresh();
            return (lblResult);
        }

        /// <summary>
        /// Only "W" fields reach this method, always with bMultiLine true, so the box is 40 pixels
        /// high; a non-empty UPPER on the field row sets MaxLength.
        /// </summary>
        private RichTextBox CreateRichTextBox(int iTabIndex, bool bMultiLine, DataRow drVFile)
        {
            string strCode = iCareUtilities.RowToValStr(drVFile, "CODE");
            string strDefault = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
            string strColumn = iCareUtilities.RowToValStr(drVFile, "INTERNAL_COLUMN");

            RichTextBox txtResult = new RichTextBox();

            txtResult.Name = strCode;
            if (bMultiLine == false)
            {
                txtResult.Size = new Size(220, 20);
            }
            else
            {
                txtResult.Size = new Size(220, 40);
            }
            txtResult.TabIndex = iTabIndex;
            txtResult.Tag = drVFile;
            txtResult.Multiline = bMultiLine;
            txtResult.Text = strDefault;
            txtResult.Anchor = AnchorStyles.Left;
            txtResult.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            
            if (!String.IsNullOrEmpty(iCareUtilities.RowToValStr(drVFile, "UPPER")))
            {
                txtResult.MaxLength = iCareUtilities.RowToValInt(drVFile, "UPPER");
                if (iCareUtilities.RowToValStr(drVFile, "CODE_TYPE") == "X" && iCareUtilities.RowToValInt(drVFile, "UPPER") >= 80)
                {
                    txtResult.Multiline = true;
                    txtResult.Height = 40;
                    txtResult.AcceptsTab = false;
                    txtResult.WordWrap = true;
                }
            }
                     
            return (txtResult);
        }

        /// <summary>
        /// Used for "X" and "N" fields with bMultiLine false, giving a 220x20 single-line box. A
        /// non-empty UPPER sets MaxLength; for an "X" field with UPPER of 80 or more the box
        /// becomes 40 pixels high and word-wrapping, e.g. UPPER 120 gives a two-line box limited to
        /// 120 characters, while UPPER 30 stays single-line with a limit of 30.
        /// </summary>
        private TextBox CreateTextBox(int iTabIndex, bool bMultiLine, DataRow drVFile)
        {
            string strCode = iCareUtilities.RowToValStr(drVFile, "CODE");
            string strDefault = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
            string strColumn = iCareUtilities.RowToValStr(drVFile, "INTERNAL_COLUMN");

            TextBox txtResult = new TextBox();

            txtResult.Name = strCode;
            if (bMultiLine == false)
            {
                txtResult.Size = new Size(220, 20);
            }
            else
            {
                txtResult.Size = new Size(220, 40);
            }
            txtResult.TabIndex = iTabIndex;
            txtResult.Tag = drVFile;
            txtResult.Multiline = bMultiLine;
            txtResult.Text = strDefault;
            txtResult.Anchor = AnchorStyles.Left;
            txtResult.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            if (!String.IsNullOrEmpty(iCareUtilities.RowToValStr(drVFile, "UPPER")))
            {
                txtResult.MaxLength = iCareUtilities.RowToValInt(drVFile, "UPPER");
                if (iCareUtilities.RowToValStr(drVFile, "CODE_TYPE") == "X" && iCareUtilities.RowToValInt(drVFile, "UPPER") >= 80)
                {
                    txtResult.Multiline = true;
                    txtResult.Height = 40;
                    // Enter and Tab are not taken as text, so Tab still moves focus out of the
                    // enlarged box.
                    txtResult.AcceptsReturn = false;
                    txtResult.AcceptsTab = false;
                    txtResult.WordWrap = true;
                }
            }

            return (txtResult);
        }

        /// <summary>
        /// The dtmUpper, dtmLower, dtmDefault and bRequired arguments are not read here; the editor
        /// always starts with no value and shows "(none)".
        /// </summary>
        private UltraDateTimeEditor CreateUltraDateTimeEditor(
            int iTabIndex,
            DateTime dtmUpper,
            DateTime dtmLower,
            DateTime dtmDefault,
            bool bRequired,
            DataRow drVFile)
        {
            string strCode = iCareUtilities.RowToValStr(drVFile, "CODE");
            string strDefault = iCareUtilities.RowToValStr(drVFile, "DEFAULT");
            string strColumn = iCareUtilities.RowToValStr(drVFile, "INTERNAL_COLUMN");

            UltraDateTimeEditor ubdtResult = new UltraDateTimeEditor();

            ubdtResult.Name = strCode;
            ubdtResult.NullText = "(none)";
            // SIZE widens the editor by 20 pixels, e.g. SIZE 130 gives a width of 150; zero or
            // less keeps the default 150.
            int iSize = iCareUtilities.RowToValInt(drVFile, "SIZE");
            if (iSize > 0)
            {
                ubdtResult.Size = new Size(iSize + 20, 25);
            }
            else
            {
                ubdtResult.Size = new Size(150, 25);
            }

            ubdtResult.TabIndex = iTabIndex;
            ubdtResult.Value = null;
            ubdtResult.Tag = drVFile;
            ubdtResult.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // Disabled colours are set to the normal window and control colours, so a disabled
            // editor looks the same as an enabled one.
            ubdtResult.Appearance.BackColorDisabled = SystemColors.Window;
            ubdtResult.ButtonAppearance.BackColorDisabled = SystemColors.Control;
            // Adds a USERMOD column to the field row's own table when it is missing, which changes
            // the table shared by the selector's rows.
            if (!((DataRow)ubdtResult.Tag).Table.Columns.Contains("USERMOD"))
            {
                ((DataRow)ubdtResult.Tag).Table.Columns.Add("USERMOD");
            }

            // Fields whose CODE contains "DATETIME" also take a time; GetControlValue applies the
            // same test to choose the output format.
            if (strCode.Contains("DATETIME"))
            { 
                ubdtResult.MaskInput="{date} {time}";
            }
            else
            {
                ubdtResult.MaskInput="{date}";
            }
            ubdtResult.Anchor = AnchorStyles.Left;
            return (ubdtResult);
        }

        /// <summary>
        /// Converts an input control to the string sent to the server, choosing by the CODE_TYPE of
        /// the row in its Tag and casting to the control type CreateControl made for that type. Any
        /// missing value gives "", as does an unrecognised CODE_TYPE.
        /// </summary>
        private string GetControlValue(Control ctrl)
        {
            switch (iCareUtilities.RowToValStr((DataRow)ctrl.Tag, "CODE_TYPE"))
            {
                case "X":
                case "N":
                    return (((TextBox)ctrl).Text);
                case "W":
                    return (((RichTextBox)ctrl).Text);
                case "C":
                    // The blank row's value is DBNull or "", and both produce an empty string
                    // here.
                    if (((ComboBox)ctrl).SelectedValue != null)
                    {
                        return (((ComboBox)ctrl).SelectedValue.ToString());
                    }
                    break;
                case "T":
                    // "T" fields can be either a LabelLookup or a ComboBox, depending on
                    // TABLE_LOOKUP, so the runtime type decides which value to read.
                    if (ctrl.GetType() == typeof(LabelLookup))
                    {
                        if (((LabelLookup)ctrl).KeyValue == null)
                        {
                            return string.Empty;
                        }
                        return (((LabelLookup)ctrl).KeyValue);
                    }
                    if (ctrl.GetType() == typeof(ComboBox))
                    {
                        if (((ComboBox)ctrl).SelectedValue == null)
                        {
                            return string.Empty;
                        }
                        if (((ComboBox)ctrl).SelectedValue.ToString() == null)
                        {
                            return string.Empty;
                        }
                        return (((ComboBox)ctrl).SelectedValue.ToString());
                    }
                    break;
                case "D":
                    // Dates are formatted with DateTimeDispFormat when CODE contains "DATETIME"
                    // and with DateDispFormat otherwise; an empty editor yields "".
                    if (((UltraDateTimeEditor)ctrl).Value != null)
                    {
                        if (iCareUtilities.RowToValStr((DataRow)ctrl.Tag, "CODE").Contains("DATETIME"))
                        {
                            return (((UltraDateTimeEditor)ctrl).DateTime.ToString(iCareUtilities.DateTimeDispFormat()));
                        }
                        else
                        {
                            return (((UltraDateTimeEditor)ctrl).DateTime.ToString(iCareUtilities.DateDispFormat()));
                        }
                    }
                    break;
            }
            return (string.Empty);
        }
        /// <summary>
        /// Rebuilds the input area for the newly selected field: every control except the selector
        /// and separator is removed, then CreateControl adds one label and input for drParam
        /// starting at TabIndex 0.
        /// </summary>
        private void RefreshParams(DBLayoutPanel dblpControl, DataRow drParam)
        {
            //First clear out existing param controls, keep the combobox
            dblpControl.SuspendLayout();
            // The loop runs backwards so removing a control does not shift the positions of
            // controls not yet visited.
            for (int ctrlIndex = dblpControl.Controls.Count - 1; ctrlIndex >= 0; ctrlIndex--)
            {
                Control ctrl = dblpControl.Controls[ctrlIndex];
                if (!ctrl.Name.Contains("RegisterParam") && !ctrl.Name.Contains("Separator"))
                {
                    if (ctrl.GetType() == typeof(LabelLookup))
                    {
                        ((LabelLookup)ctrl).DataSource = null; //release the referenced DataSource
                    }
                    dblpControl.Controls.RemoveAt(ctrlIndex);
                }
            }

            //detail the param
            int iCount = 0;
            // The blank selector row has no ACTION, so choosing it leaves the area empty.
            iCount = CreateControl(drParam, iCount, this.Register, dblpControl);

            dblpControl.ResumeLayout();
        }

        /// <summary>
        /// SaveToRPMS will open a dialog to confirm with the user before applying a change to a RPMS database table this function assumed the user clicked the button to execute
        /// </summary>
        private bool SaveToRPMS()
        {
            bool bReturn = false;
            string strRpc = "BQI SAVE REGISTER DATA";

            string strResult = string.Empty;
            string strError = string.Empty;
            string strRpcData;
            string strDFN;
            string strPatientName;
            string strBKMIEN;
            string strAction;

            string strErrorList = string.Empty;

            // The three checks below all show the same message: no selected item, the blank entry
            // with an empty CODE, or not exactly one control named after that CODE.
            DataRowView drvCombo = (DataRowView)((ComboBox)this.dblpInput.Controls["cboRegisterParam"]).SelectedItem;
            if (drvCombo == null)
            {
                MessageBox.Show("Batch parameter not selected - unable to save");
                return bReturn;
            }
            string strRegisterParamCode = iCareUtilities.RowToValStr(drvCombo.Row, "CODE");
            string strRegisterParamLabel = iCareUtilities.RowToValStr(drvCombo.Row, "DISPLAY_COLUMN");
            if (strRegisterParamCode.Length == 0)
            {
                MessageBox.Show("Batch parameter not selected - unable to save");
                return bReturn;
            }
            Control[] cntls = dblpInput.Controls.Find(strRegisterParamCode, true);
            if (cntls.Length != 1)
            {
                MessageBox.Show("Batch parameter not selected - unable to save");
                return bReturn;
            }
            
            // An empty value is allowed only after the user confirms that existing values for the
            // selected patients will be overwritten with a blank.
            string strRegisterParamValue = GetControlValue(cntls[0]);
            if (strRegisterParamValue.Length == 0)
            {
                if (MessageBox.Show(this, "Do you wish to overwrite any existing value of " + strRegisterParamLabel +
                    "\nfor the selected patient(s) with a blank value?", "Confirm Save", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                {
                    return (false);
                }
            }

            // Each patient gets its own save request. The action is "A" unless BKMIENS is
            // non-empty and not "0", which makes it "E". Example with DFN 123: BKMIENS "" or "0"
            // gives "BQI SAVE REGISTER DATA^<register>^123^^A^CODE=value", while BKMIENS "5" gives
            // "...^123^5^E^CODE=value".
            foreach (DataRow drPatient in this.Patients.Rows)
            {
                strDFN = iCareUtilities.RowToValStr(drPatient, "DFN");
                strPatientName = iCareUtilities.RowToValStr(drPatient, "PN");
                strBKMIEN = iCareUtilities.RowToValStr(drPatient, "BKMIENS");
                strAction = "A"; // Preset to Add
                if (strBKMIEN.Length > 0 && strBKMIEN != "0")
                {
                    strAction = "E";
                }

                strRpcData = strRpc;
                strRpcData += "^" + this.Register;
                strRpcData += "^" + strDFN;
                if (strBKMIEN != "0")
                {
                    strRpcData += "^" + strBKMIEN;
                }
                else
                {
                    strRpcData += "^";
                }
                strRpcData += "^" + strAction;
                strRpcData += "^" + strRegisterParamCode + "=" + strRegisterParamValue;

                // A save counts as successful only when the result has exactly one row whose
                // RESULT is "1".
                DataTable dtResult = iCareDocumentManager.Current.RPMSDataTable(strRpcData, "UpdateDxTag");
                if (dtResult.Rows.Count == 1)
                {
                    if (iCareUtilities.RowToValStr(dtResult.Rows[0], "RESULT") == "1")
                    {
                        bReturn = true;
                    }
                    else
                    {
                        // With one patient, a failure shows a message and leaves the loop; with
                        // several, the failing patient's name is added to a list and the loop
                        // carries on.
                        if (this.OnePatient == true)
                        {
                            MessageBox.Show("Unexpected error when saving to RPMS");
                            break;
                        }
                        else
                        {
                            if (strErrorList.Length == 0)
                            {
                                strErrorList = "The following patient(s) could not be updated for " + this.Register + ":" + "\n";
                            }
                            strErrorList += "\n" + strPatientName + " -- Unexpected error when saving to RPMS";
                        }
                    }
                }
                else
                {
                    if (this.OnePatient == true)
                    {
                        MessageBox.Show("Unexpected error when saving to RPMS");
                        break;
                    }
                    else
                    {
                        if (strErrorList.Length == 0)
                        {
                            strErrorList = "The following patient(s) could not be updated for " + this.Register + ":" + "\n";
                        }
                        strErrorList += "\n" + strPatientName + " -- Unexpected error when saving to RPMS";
                    }
                }
            }

            // Failures are listed once after the loop; the method returns true if any patient was
            // saved, so the form can close with OK even after some failures.
            if (strErrorList.Length > 0) MessageBox.Show(strErrorList);
            return bReturn;
        }
        /// <summary>
        ///  Set width of combobox dropdown for word wrapping wide content
        /// </summary>
        /// <param name="cboSizeCheck">Caller provides the bound combobox to resize</param>
        private void setWidthForDropDown(ComboBox cboSizeCheck)
        {
            // Only IList sources are measured, which includes the DataView bound by this class;
            // any other source leaves the drop-down width unchanged.
            if (!(cboSizeCheck.DataSource is IList))
            {
                return;
            }

            // use Graphics to determine widest value
            using (Graphics g = cboSizeCheck.CreateGraphics())
            {
                int maxWidth = 0;

                IList dataSource = cboSizeCheck.DataSource as IList;
                for (int index = 0, count = dataSource.Count; index < count; index++)
                {
                    // Takes the widest item text as formatted by the combo box, then adds 20
                    // pixels of margin below.
                    maxWidth = Math.Max(maxWidth, (int)g.MeasureString(cboSizeCheck.GetItemText(dataSource[index]), 
                        cboSizeCheck.Font).Width);
                }
                maxWidth += 20;
                // The width is capped at the primary screen's working-area width minus the screen
                // X position of the form's client point (0, Left), then never set below the combo
                // box's own width. Example: widest item 400 gives 420, within the cap, and
                // Max(420, 280) sets 420 for the selector.
                int parentControlLeft = PointToScreen(new Point(0, this.Left)).X;
                if (maxWidth > Screen.PrimaryScreen.WorkingArea.Width - parentControlLeft)
                {
                    maxWidth = Screen.PrimaryScreen.WorkingArea.Width - parentControlLeft;
                }
                cboSizeCheck.DropDownWidth = Math.Max(maxWidth, cboSizeCheck.Width);
            }
        }

        private void DRegBatchEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Locked" cancels one close request and clears the Tag, so the next close
            // attempt goes through.
            if (this.Tag != null && this.Tag.ToString() == "Locked")
            {
                //tag is used to keep form open
                this.Tag = "";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// OnComboBox_Validating checks required input and the field's server validation, and displays an error when the user enters bad input.
        /// </summary>
        private void OnComboBox_Validating(object sender, CancelEventArgs e)
        {
            // Fires when focus leaves the combo box or when ValidateChildren runs from OK; setting
            // e.Cancel keeps focus on the control and makes ValidateChildren return false.
            ComboBox sendercontrol = (ComboBox)sender;
            DataRow dr = (DataRow)sendercontrol.Tag;

            //do the manditory check on required data
            if (iCareUtilities.RowToValStr(dr, "REQ_OPT") == "R")
            {
                // The blank row's value converts to an empty string, so picking it on a required
                // field fails this check.
                if (sendercontrol.SelectedValue == null || string.IsNullOrEmpty(sendercontrol.SelectedValue.ToString()))
                {
                    this.errorProvider1.SetError(sendercontrol,
                                                 "A value is required in this field");
                    e.Cancel = true;
                    return;
                }
            }

            errorProvider1.SetError(sendercontrol, null);
            //do the validation
            if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, "VALIDATION")))
            {
                StringBuilder sbAssignmentList = new StringBuilder("BQI VFILE DATA VALIDATION^");
                sbAssignmentList.Append(iCareUtilities.RowToValStr(dr, "VFILE_NUMBER") + "^");
                // VALIDATION lists control names separated by ';'. Each value is read from the
                // panel and appended as name=value, with a separator character between pairs,
                // after "BQI VFILE DATA VALIDATION^" and VFILE_NUMBER and "^". Example: "A;B" with
                // B empty fails with "Please enter values for the following fields: " and B's
                // label.
                string[] arrValidations = iCareUtilities.RowToValStr(dr, "VALIDATION").Split(';');

                int i = 0;
                string strRequiredErrorMessage = string.Empty;
                foreach (string strField in arrValidations)
                {
                    //append a separator unless first field in the list of fields
                    if (i > 0)
                    {
                        sbAssignmentList.Append('\x1C');
                    }
                    // A name with no matching control gives an empty value and is reported by the
                    // name itself, because there is no Tag row to read a label from.
                    Control cntlField = dblpInput.Controls[strField];
                    string strValue = string.Empty;
                    if (cntlField != null)
                    {
                        strValue = GetControlValue(cntlField);
                    }
                    // validate required fields
                    if (string.IsNullOrEmpty(strValue))
                    {
                        string strFieldLabel = cntlField != null
                            ? iCareUtilities.RowToValStr((DataRow) cntlField.Tag, "DISPLAY_COLUMN")
                            : strField;
                        if (strRequiredErrorMessage == string.Empty)
                        {
                            strRequiredErrorMessage = "Please enter values for the following fields: " + strFieldLabel;
                        }
                        else
                        {
                            strRequiredErrorMessage += "," + strFieldLabel;
                        }
                    }
                    // chain together name-value pairs for a validation rpc parameter
                    sbAssignmentList.Append(strField + "=" + strValue);
                    i++;
                }

                if (strRequiredErrorMessage != string.Empty)
                {
                    this.errorProvider1.SetError(sendercontrol, strRequiredErrorMessage);
                    e.Cancel = true;
                    return;
                }
                this.errorProvider1.SetError(sendercontrol, null);

                // The server check runs only when VALID_INPUT is set; otherwise passing the
                // empty-field check is enough.
                if (!string.IsNullOrEmpty(iCareUtilities.RowToValStr(dr, "VALID_INPUT")))
                {
                    //validate the entry
                    DataTable dtValidate = iCareDocumentManager.Current.RPMSDataTable(sbAssignmentList.ToString(), "dtValidate");
                    // Anything other than a single result row is treated as a failure.
                    if (dtValidate.Rows.Count != 1)
                    {
                        this.errorProvider1.SetError(sendercontrol, "There was a problem validating the value in this field");
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        this.errorProvider1.SetError(sendercontrol, null);
                    }
                    DataRow drValidate = dtValidate.Rows[0];

                    if (iCareUtilities.RowToValStr(drValidate, "RESULT") == "1")
                    {
                        this.errorProvider1.SetError(sendercontrol, null);
                        return;
                    }
                    else
                    {
                        // On a failed result the message shown is the server's MSG, else the
                        // field's tooltip, else a fixed text; the control then stays invalid.
                        if (iCareUtilities.RowToValStr(drValidate, "MSG") != "")
                        {
                            this.errorProvider1.SetError(sendercontrol, iCareUtilities.RowToValStr(drValidate, "MSG"));
                        }
                        else
                        {
                            this.errorProvider1.SetError(sendercontrol, this.ttRegBatchEdit.GetToolTip(sendercontrol) == string.Empty ? "RPMS validation failed." : this.ttRegBatchEdit.GetToolTip(sendercontrol));
                        }
                    }
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// OnRegisterParamComboBox_SelectedIndexChanged
        /// </summary>
        /// <param name="sender">the register parameter combobox</param>
        /// <param name="e">parameters for the event</param>
        private void OnRegisterParamComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows a wait cursor while the panel is rebuilt; the finally block restores it even
            // when RefreshParams throws or no item is selected.
            try
            {
                //Refresh screen
                Cursor.Current = Cursors.WaitCursor;
                DataRowView drvCombo = (DataRowView)((ComboBox)sender).SelectedItem;
                if (drvCombo == null)
                {
                    return;
                }
                RefreshParams(this.dblpInput, drvCombo.Row);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            // The Cancel button does not cause validation, so the dialog can be closed while
            // fields still show errors.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// ValidateChildren runs the Validating handler of every child control first; saving starts
        /// only when all pass, and the form closes with OK only when SaveToRPMS returns true.
        /// </summary>
        private void ubtnOK_Click(object sender, EventArgs e)
        {
            // Validate the controls
            if (this.ValidateChildren() == false)
            {
                MessageBox.Show("Validation failed - please correct fields with error icons");
                return;
            }
            // If everything validated then save to RPMS
            if (SaveToRPMS() == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void DRegBatchEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this form sees key releases from its child controls too;
            // releasing the key with value 44 writes an audit log entry.
            if (e.KeyValue == 44)//print screen
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Register Batch Edit ", "");
            }
        }
    }
}
