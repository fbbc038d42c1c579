using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;


namespace GalvoZa.iCare
{
    /// <summary>
    /// UI to add/edit settings for a Test (Lab, Immunization, etc.) search filter.
    /// </summary>
    public partial class DLabFilter : Form
    {
        #region Private Fields
        /// <summary>
        /// private data set to manage selected and available values
        /// </summary>
        private DataSet m_dsLabFilter = new DataSet();  // ITC #6375

        #endregion  // Private Fields

        #region Constructor

        /// <summary>
        /// Constructor method to open the lab result filter window.
        /// </summary>
        public DLabFilter(string strLabIEN, string strLabName, string strType, string strValue, 
            string strQualifer, string strQualFrom, string strQualTo, string strValues)
        {
            InitializeComponent();

            LabIEN = strLabIEN;
            LabName = strLabName;
            ResultType = strType;
            ResultValue = strValue;
            Qualifier = strQualifer;
            QualifierFrom = strQualFrom;
            QualifierTo = strQualTo;
            SelectedValues = strValues;

            InitializeForm();
        }
        #endregion  // Constructor

        #region Form Properties
        /// <summary>
        /// Portion of editable form data that has been changed by the user.
        /// </summary>
        public bool Edited { get; set; }

        /// <summary>
        /// Numbers from the Lab File. File 60.
        /// </summary>
        public string LabIEN { get; set; }

        /// <summary>
        /// Name of the selected Lab Result - pulled from the iCare Lab Results List.
        /// </summary>
        public string LabName { get; set; }

        /// <summary>
        /// Qualifier set in the form.
        /// </summary>
        public string Qualifier { get; set; }

        /// <summary>
        /// 2nd qualifier set in the form.
        /// </summary>
        public string QualifierFrom { get; set; }

        /// <summary>
        /// Max Qualifer set in the form for "in range" or "out of range"
        /// </summary>
        public string QualifierTo { get; set; }

        /// <summary>
        /// Type of search.  Values are:  NUMERIC, SET
        /// </summary>
        public string ResultType { get; set; }

        /// <summary>
        /// Value read from File 60 for the specific Lab result.
        /// </summary>
        public string ResultValue { get; set; }

        /// <summary>
        /// Selected values of all the lab result filters based on required qualifiers before searching for Test.
        /// </summary>
        public string SelectedValues { get; set; }

        #endregion  // Form Properties

        #region Form Events
        /// <summary>
        /// Prompt to save unsaved changes when the user closes the form.
        /// </summary>
        private void DLabFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A "Locked" tag cancels exactly one close attempt and then clears itself, so the next
            // close goes through normally.
            if ((this.Tag != null) && (this.Tag.ToString() == "Locked"))
            {
                this.Tag = "";
                e.Cancel = true;
            }
            else
            {
                // Prompt only for a user-initiated close with pending edits and no error icons
                // showing. Closes from OK, or with any field flagged, skip the prompt.
                if ((Edited) && (e.CloseReason == CloseReason.UserClosing) &&
                    (errVisitFilter.GetError(txtNumLabs) == "") &&
                    (errVisitFilter.GetError(txtNumLabsTo) == "") &&
                    (errVisitFilter.GetError(cboNumLabQual) == ""))
                {
                    if (MessageBox.Show("Unsaved changes detected.  Do you wish to save these changes?", "Save Changes",
                                          MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        // If the user chose OK but validation fails, the close is cancelled so the
                        // form stays open with the error icons showing.
                        if (ValidateForm())
                        {
                            SaveForm();
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the user adds one or more items from the list of Available items (the top list)
        /// to the bottom list, those items are removed from the top list and the next available item is highlighted.
        /// </summary>
        private void ubtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // ITC #6375 !!!  startpoint for processing selected rows !!!
                Cursor.Current = Cursors.WaitCursor;
                if (lstAvailable.SelectedIndex != -1)  // something is selected
                {                
                    // 1. need to capture the "next" item in the list, so that we may select that once the refresh happens to more 
                    //  easily add several items to the list
                    //  first, get a count on the selected items after taking a snapshot of the first one.  amounts will be used
                    //  to determine what next value should be.  ITC #6375
                    // ITC #6375 v19.7 P#16 - misc.required code rearranging and refactoring to handle
                    // when search is performed and multiple results are returned.
                    ArrayList tempList = new ArrayList();    
                    int selItemCnt;
                    selItemCnt = lstAvailable.SelectedItems.Count;
                    int snapIndex = 0;

                    // SelectedIndices is in ascending order, so the last entry is the lowest
                    // selected row on screen.
                    int largIndex = lstAvailable.SelectedIndices[selItemCnt - 1];
                    // When the lowest selected row is the last item, largIndex + 1 would be out of
                    // range. Instead, search upward for the nearest unselected row. Example: 5
                    // items with 3 and 4 selected gives snapIndex 2.
                    if (largIndex == lstAvailable.Items.Count - 1)
                    {// will throw runtime error if last item in list (quite common)
                        //  pre-determine which row should be highlighted after datasource qualifier is 
                        //  applied to default selection
                        for (int testIndex = lstAvailable.Items.Count - 1; testIndex > -1; testIndex--)
                        {
                            // If every row is selected, no unselected row is found and snapIndex
                            // stays 0. That row is itself moved, so nothing is highlighted
                            // afterwards.
                            if (lstAvailable.SelectedIndices.Contains(testIndex) == false)
                            {  //  if index is not in the selected indices, then it is the highlight row
                                //  to display when the search reforms
                                snapIndex = testIndex;
                                break;
                            }
                        }
                    }
                    else
                        snapIndex = largIndex + 1;
                    // Capture the row to highlight before any rows are deleted, because the list
                    // indices shift once the table changes.
                    DataRowView drSnap2 = (DataRowView)lstAvailable.Items[snapIndex];

                    // return to the next operation regardless of how many items were selected when add 
                    // button pushed. v19.7 P#16 confirmed ITC #6375 working fine for flat rows as well.
                    // go through the List Box objects and transfer manually
                    string strListVal;
                    // 2.
                    strListVal = iCareUtilities.RowToValStr(drSnap2.Row, m_dsLabFilter.Tables["Available"].Columns[0].ToString());
                    //  Loop through all the selected items and add them to the seleceted data set table
                    //     Don't use Clone and RowState function because it knows the rows already exist, and will
                    //     throw up even though the data set is different
                    for (int i = 0; i < selItemCnt; i++)
                    {
                        DataRow drSelected = ((DataRowView)lstAvailable.SelectedItems[i]).Row;
                        // ImportRow copies the values into the Selected table. A DataRow can
                        // belong to only one table, so the original cannot simply be moved.
                        m_dsLabFilter.Tables["Selected"].ImportRow(drSelected);
                        // 3.b.  store value to compare rows to keep in lower group when compare takes place later
                        tempList.Add(iCareUtilities.RowToValStr(drSelected, m_dsLabFilter.Tables["Available"].Columns[0].ToString()));
                    }
                    // Commit the imported rows so the later AcceptChanges and Find calls see them
                    // as ordinary unchanged rows.
                    m_dsLabFilter.Tables["Selected"].AcceptChanges();
                    // 4.
                    foreach (string strValue in tempList)
                    {
                        // Find works only because CODE is the primary key. Both tables share it,
                        // since Selected is a Clone of Available.
                        DataRow drAvail = m_dsLabFilter.Tables["Available"].Rows.Find(strValue);  // CODE is the primary key
                        if (drAvail != null)
                        {
                            drAvail.Delete();
                        }
                    }
                    // AcceptChanges removes the deleted rows from the table for good, so they drop
                    // out of the bound list.
                    m_dsLabFilter.Tables["Available"].AcceptChanges();
                    // 5.
                    lstAvailable.Refresh();  // blanks out
                    // Clear the selection before highlighting the remembered row, so only that
                    // single row ends up selected.
                    lstAvailable.SelectedIndices.Clear();
                    for (int i = 0; i < lstAvailable.Items.Count; i++)
                    {
                        DataRow dr = ((DataRowView)lstAvailable.Items[i]).Row;
                        if ((dr != null) &&
                            (iCareUtilities.RowToValStr(dr, m_dsLabFilter.Tables["Available"].Columns[0].ToString()) == strListVal))
                        {
                            lstAvailable.SetSelected(i, true);
                            break;
                        }

                    }
                    lstSelected.Refresh();
                    lstSelected.SelectedIndices.Clear();
                    lstSelected.SelectedIndex = -1;
                    // Re-select every moved item in the Selected list, so a mistaken add can be
                    // reversed with one Remove.
                    for (int i = 0; i < lstSelected.Items.Count; i++)
                    {
                        DataRow dr = ((DataRowView)lstSelected.Items[i]).Row;
                        if ((dr != null) && (tempList.Contains(iCareUtilities.RowToValStr(dr, m_dsLabFilter.Tables["Selected"].Columns[0].ToString()))))
                        {
                            lstSelected.SetSelected(i, true);
                        }

                    }
                }  // if (lstAvailable.SelectedIndex != -1)
            }  // try
            finally
            {
                // 6.
                Edited = true;
                lstAvailable.ResumeLayout(true);
                lstSelected.ResumeLayout(true);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Close the Numeric Filter Control
        /// </summary>
        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            // Cancel also has DialogResult Cancel. Closing still runs FormClosing, which can offer
            // to save pending edits.
            Close(); // Form closing event will close natural
        }

        /// <summary>
        /// Validate that the selected fields and controls are set, and save the data back to the calling filters
        /// </summary>
        private void ubtnOK_Click(object sender, EventArgs e)
        {
            if (!ValidateForm())
            {
                // ubtnOK carries DialogResult OK, which would close the modal dialog on its own.
                // Resetting it to None keeps the form open while errors are shown.
                DialogResult = DialogResult.None;
                return;
            }

            // SaveForm sets Edited to false, so the Close below does not trigger the
            // unsaved-changes prompt.
            SaveForm();

            Close();
        }

        /// <summary>
        /// Show the "to" value only if either of the "in range" options are selected
        /// </summary>
        private void cboNumLabQual_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the two range qualifiers use a second bound. For every other qualifier the To
            // box is cleared, so no stale upper value is saved.
            if ((cboNumLabQual.SelectedItem.ToString() == "in range (inclusive)") ||
                (cboNumLabQual.SelectedItem.ToString() == "out of range (exclusive)"))
            {
                lblNumLabsTo.Visible = true;
                txtNumLabsTo.Visible = true;
            }
            else
            {
                lblNumLabsTo.Visible = false;
                txtNumLabsTo.Text = "";
                txtNumLabsTo.Visible = false;
            }

            Edited = true;
        }

        /// <summary>
        /// Select the text and clear its error when the text box gets the focus.
        /// </summary>
        private void txt_Enter(object sender, EventArgs e)
        {
            TextBox txb = (TextBox)sender;
            txb.SelectAll();
            errVisitFilter.SetError(txb, string.Empty);
        }

        /// <summary>
        /// Key press handler for the numeric text boxes - no keys are filtered.
        /// </summary>
        private void txt_NumOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Make sure the value entered is a number and not an alpha character
        /// </summary>
        private void txtNumLabs_Leave(object sender, EventArgs e)
        {
            if ((txtNumLabs.Text != null) && (txtNumLabs.Text != ""))
            {
                string strNum = txtNumLabs.Text;
                if (iCareUtilities.IsNumeric(strNum))
                {
                    // When a range is active, fill the To box from the From value if To is empty
                    // or lower. Example: From 10 with To 5 sets To to 10.
                    if (txtNumLabsTo.Visible)
                    {
                        double dblNum = Convert.ToDouble(strNum);
                        string strNum2 = strNum;
                        double dblNum2 = dblNum;
                        if ((txtNumLabsTo.Text != null) && (txtNumLabsTo.Text != ""))
                        {
                            strNum2 = txtNumLabsTo.Text;
                            if (iCareUtilities.IsNumeric(strNum2))
                            {
                                dblNum2 = Convert.ToDouble(strNum2);
                                if (dblNum > dblNum2)
                                {  // lower number is entered TO and not FROM
                                    txtNumLabsTo.Text = strNum;
                                }
                            }
                        }
                        else
                            txtNumLabsTo.Text = strNum;
                    }
                    errVisitFilter.SetError(txtNumLabs, string.Empty);
                }
                else
                    errVisitFilter.SetError(txtNumLabs, "Please enter a valid numeric lab result value.");
            }
            else
            {
                // An empty From value is flagged only after a qualifier has been chosen.
                if (cboNumLabQual.SelectedIndex != -1)
                {
                    errVisitFilter.SetError(txtNumLabs, "Please enter a valid lab result value.");
                }
            }
        }

        private void txtNumLabs_TextChanged(object sender, EventArgs e)
        {
            Edited = true;
        }

        /// <summary>
        /// Runs when the To box loses focus. It reports an error for From greater than To rather
        /// than swapping the values.
        /// </summary>
        private void txtNumLabsTo_Leave(object sender, EventArgs e)
        {
            string strNum1 = txtNumLabs.Text;
            string strNum2 = strNum1;
            if ((txtNumLabsTo.Text != null) && (txtNumLabsTo.Text != ""))
            {
                strNum2 = txtNumLabsTo.Text;
                if (iCareUtilities.IsNumeric(strNum2))
                {
                    double dblNum = Convert.ToDouble(strNum2);
                    if ((txtNumLabs.Text != null) && (txtNumLabs.Text != ""))
                    {
                        if (iCareUtilities.IsNumeric(strNum1))
                        {
                            double dblNum2 = Convert.ToDouble(strNum1);
                            // dblNum2 holds the From value and dblNum holds the To value here. The
                            // names are reversed compared with txtNumLabs_Leave.
                            if (dblNum2 > dblNum)
                            {  // lower number is entered TO and not FROM
                                errVisitFilter.SetError(this.txtNumLabsTo, 
                                                        "Invalid Lab Result Range:  Enter lesser lab result first.");
                            }
                            else
                                errVisitFilter.SetError(txtNumLabsTo, string.Empty);  // good condition
                        }
                        else if ((iCareUtilities.IsNumeric(strNum2)) && (errVisitFilter.GetError(txtNumLabs) == ""))
                        {
                            errVisitFilter.SetError(txtNumLabs, 
                                                    "Invalid Lab Result Range:  Please enter a valid numeric lab result value.");
                        }
                    }
                }
                else
                    errVisitFilter.SetError(txtNumLabsTo, "Please enter a valid numeric lab result value.");
            }
            else
            {
                // An empty To box is always flagged on leave. It is only visible for the range
                // qualifiers.
                errVisitFilter.SetError(txtNumLabsTo, "Lab Result To must be populated based on the selected Lab Result Qualifier.");
            }
        }

        private void txtNumLabsTo_TextChanged(object sender, EventArgs e)
        {
            Edited = true;
        }

        /// <summary>
        /// When the user removes one or more items from the bottom list, those items are returned to the list of
        /// Available items (the top list) and the next selected item is highlighted.
        /// </summary>
        private void ubtnRemove_Click(object sender, EventArgs e)
        {
            try // using finally did halt everything if there was an unexepected snag in the code
            {
                Cursor.Current = Cursors.WaitCursor;
                // Suspend layout while both bound lists change underneath, and resume it in the
                // finally block.
                lstAvailable.SuspendLayout();
                lstSelected.SuspendLayout();
                if (lstSelected.SelectedIndex != -1)
                {  // something is selected
                   // 1. need to capture the next item in the list, so that we may select that once the refresh happens to
                   //  more easily add several items to the list
                    // ITC #6375 v19.7 P#16 - misc.required code rearranging and refactoring to handle
                    // when search is performed and multiple results are returned.
                    ArrayList tempList = new ArrayList();
                    int selItemCnt = lstSelected.SelectedItems.Count;
                    int snapIndex = 0;

                    // The same snapshot logic as in Add, applied to the Selected list. The lowest
                    // selected index is the last entry in SelectedIndices.
                    int largIndex = lstSelected.SelectedIndices[selItemCnt - 1];
                    if (largIndex == lstSelected.Items.Count - 1)
                    {// will throw runtime error if last item in list (quite common)
                        //  pre-determine which row should be highlighted after datasource qualifier is 
                        //  applied to default selection
                        for (int testIndex = lstSelected.Items.Count - 1; testIndex > -1; testIndex--)
                        {
                            if (lstSelected.SelectedIndices.Contains(testIndex) == false)
                            {  //  if index is not in the selected indices, then it is the highlight row
                                //  to display when the search reforms
                                snapIndex = testIndex;
                                break;
                            }
                        }
                    }
                    else
                        snapIndex = largIndex + 1;
                    DataRowView drSnap2 = (DataRowView)lstSelected.Items[snapIndex];

                    // get a count on the selected items after taking a snapshot of the first one.  amounts will be used
                    //  to determine what next value should be
                    // 2.
                    string strListVal = iCareUtilities.RowToValStr(drSnap2.Row, m_dsLabFilter.Tables["Available"].Columns[0].ToString());
                    // 3.
                    //  Loop through all the selected items and add them to the available data set table
                    //     Don't use Clone and RowState function because it knows the rows already exist, and will
                    //     throw up even though the data set is different
                    for (int i = 0; i < selItemCnt; i++)
                    {
                        DataRow drSelected = ((DataRowView)lstSelected.SelectedItems[i]).Row;
                        // This copies the row back into Available rather than moving it. Returned
                        // codes are appended at the end, not restored to their original position.
                        m_dsLabFilter.Tables["Available"].ImportRow(drSelected);
                        // 3.b.  store value to compare rows to keep in lower group when compare takes place later
                        tempList.Add(iCareUtilities.RowToValStr(drSelected, m_dsLabFilter.Tables["Available"].Columns[0].ToString()));
                    }
                    m_dsLabFilter.Tables["Available"].AcceptChanges();
                    // 4.
                    foreach (string strValue in tempList)
                    {
                        // Find relies on the primary key that Selected inherited from Clone.
                        DataRow drSelected = m_dsLabFilter.Tables["Selected"].Rows.Find(strValue);
                        if (drSelected != null)
                        {
                            drSelected.Delete();
                        }
                    }
                    m_dsLabFilter.Tables["Selected"].AcceptChanges();

                    // 5.
                    lstSelected.Refresh();  // blanks out
                    lstSelected.SelectedIndices.Clear();
                    // 5b.  highlight next row down
                    for (int i = 0; i < lstSelected.Items.Count; i++)
                    {
                        DataRow dr = ((DataRowView)lstSelected.Items[i]).Row;
                        if ((dr != null) &&
                            (iCareUtilities.RowToValStr(dr, m_dsLabFilter.Tables["Available"].Columns[0].ToString()) == strListVal))
                        {
                            lstSelected.SetSelected(i, true);
                            break;
                        }

                    }
                    // 6.
                    lstAvailable.Refresh();
                    lstAvailable.SelectedIndices.Clear();
                    lstAvailable.SelectedIndex = -1;
                    // Re-select the returned items in Available so they can be added again in one
                    // step.
                    for (int i = 0; i < lstAvailable.Items.Count; i++)
                    {
                        DataRow dr = ((DataRowView)lstAvailable.Items[i]).Row;
                        if ((dr != null) && (tempList.Contains(iCareUtilities.RowToValStr(dr, m_dsLabFilter.Tables["Available"].Columns[0].ToString()))))
                        {
                            lstAvailable.SetSelected(i, true);
                        }

                    }

                }  // if (lstSelected.SelectedIndex != -1)
            }  // try
            finally
            {
                // 7.
                Edited = true;
                lstAvailable.ResumeLayout(true);
                lstSelected.ResumeLayout(true);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Write an audit log entry when Print Screen is pressed.
        /// </summary>
        private void DLabFilter_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is true on this form, so key events from child controls reach this
            // handler. Key value 44 is Keys.PrintScreen.
            if (e.KeyValue == 44) // Print Screen
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Lab Filter ", "");
            }
        }
        #endregion  // Form Events

        #region Form Events Helpers
        /// <summary>
        /// Save the results of the form back to the calling method.
        /// </summary>
        private void SaveForm()
        {
            // Build the Values set properties
            if (ResultType == "NUMERIC")
            {
                // SelectedItem must be set here. ValidateForm rejects an index of -1 only when
                // Edited is true.
                Qualifier = cboNumLabQual.SelectedItem.ToString();
                QualifierFrom = txtNumLabs.Text;
                QualifierTo = txtNumLabsTo.Text;
            }
            else if (ResultType == "SET")
            {
                string strSelVals = string.Empty;
                for (int i = 0; i < m_dsLabFilter.Tables["Selected"].Rows.Count; i++)
                {
                    if (strSelVals.Length > 0)
                    {
                        // Codes are joined with U+0018. In C#, "\x018" and '\x18' are the same
                        // character. InitializeForm splits on it, so both places must keep the
                        // same separator. Example: codes 1 and 3 give "1" + U+0018 + "3".
                        strSelVals = strSelVals + "\x018" + iCareUtilities.RowToValStr(m_dsLabFilter.Tables["Selected"].Rows[i], "CODE");
                    }
                    else
                        strSelVals = iCareUtilities.RowToValStr(m_dsLabFilter.Tables["Selected"].Rows[i], "CODE");
                }
                SelectedValues = strSelVals;
            }

            // Clearing Edited stops FormClosing from prompting again during the close that
            // follows.
            Edited = false;
            DialogResult = DialogResult.OK;  // no more need for forcing a close...IFF screen is closed naturally
        }

        /// <summary>
        /// Load the valid properties set for the calling method.
        /// </summary>
        private void InitializeForm()
        {
            // The designer title ends with "for ", so the lab name completes it.
            this.Text = this.Text + " " + LabName;
            if (ResultType == "NUMERIC")
            {
                pnlSetOfCodesLab.Visible = false;

                // Qualifier, QualifierFrom and QualifierTo must not be null. Their Length is read
                // without checks, here and at the end of this method.
                if (Qualifier.Length > 0)
                {
                    // FindStringExact returns -1 for a qualifier that is not in the list, which
                    // leaves nothing selected.
                    cboNumLabQual.SelectedIndex = cboNumLabQual.FindStringExact(Qualifier);
                    txtNumLabs.Text = QualifierFrom;
                    if (QualifierTo.Length > 0)
                    {
                        txtNumLabsTo.Text = QualifierTo;
                    }
                }
                else
                {
                    // Load some defaults
                    cboNumLabQual.SelectedIndex = cboNumLabQual.FindStringExact("greater than or equal to");
                    // The default filter is "greater than or equal to 1". It overrides the
                    // designer's "0".
                    txtNumLabs.Text = "1";
                }

            }
            else if (ResultType == "SET")
            {
                pnlNumericLab.Visible = false;

                // Setup the list box data sources
                DataTable dtAvail = new DataTable("Available");
                dtAvail.Columns.Add("CODE"); // IEN for the code
                dtAvail.Columns.Add("DESCRIPTION");
                // Setup the Primary Key so that the Available list algorithm will continue to perform well
                DataColumn ColIEN = dtAvail.Columns["CODE"];
                DataColumn[] PrimaryKeyColumns = new DataColumn[1];
                PrimaryKeyColumns[0] = ColIEN;
                // A primary key on CODE lets Rows.Find locate moved rows. It also means a
                // duplicate code in ResultValue will throw when added.
                dtAvail.PrimaryKey = PrimaryKeyColumns;
                dtAvail.AcceptChanges();
                m_dsLabFilter.Tables.Add(dtAvail);

                // Setup the Selected Table as a blank for now else the form load code may break - same structure as available
                DataTable dtSel = dtAvail.Clone();
                dtSel.TableName = "Selected";
                dtSel.AcceptChanges();
                m_dsLabFilter.Tables.Add(dtSel);


                // Load the data source
                string[] filterValues = ResultValue.Split(';');
                // An empty SelectedValues splits into one empty string, which matches no code.
                string[] selectedValues = SelectedValues.Split('\x18');

                for (int value = 0; value < filterValues.GetLength(0); value++)
                {
                    if (filterValues[value].Length > 0)
                    {
                        bool bSelected = false;
                        for (int bValue = 0; bValue < selectedValues.GetLength(0); bValue++)
                        {
                            // Only code:description pairs can be pre-selected. A bare value always
                            // goes to Available.
                            if (filterValues[value].Split(':').GetLength(0) > 1)
                            {  // check if value is already selected - only for code:description pairs
                                string[] filterVal = filterValues[value].Split(':');
                                string str1 = filterVal[0];
                                string str2 = filterVal[1];
                                // Matching is on the code part only, an exact and case-sensitive
                                // string compare.
                                if (str1 == selectedValues[bValue])
                                {
                                    bSelected = true;
                                    // load the selected list
                                    DataRow drSelected = m_dsLabFilter.Tables["Selected"].NewRow();
                                    drSelected["CODE"] = str1;
                                    drSelected["DESCRIPTION"] = str2;
                                    m_dsLabFilter.Tables["Selected"].Rows.Add(drSelected);
                                    break;
                                }
                            }
                        }

                        if (bSelected == false)
                        {
                            string[] s = filterValues[value].Split(':');
                            if (s.GetLength(0) > 0)
                            {
                                // add the value to the available list
                                DataRow drAvail = m_dsLabFilter.Tables["Available"].NewRow();
                                // A bare value with no ':' uses itself as both the code and the
                                // description.
                                if (s.GetLength(0) == 1)  // value without a description
                                {
                                    drAvail["CODE"] = s[0];
                                    drAvail["DESCRIPTION"] = s[0];
                                }
                                else
                                {
                                    drAvail["CODE"] = s[0];
                                    drAvail["DESCRIPTION"] = s[1];
                                }
                                m_dsLabFilter.Tables["Available"].Rows.Add(drAvail);
                            }
                        }
                    }
                }

                // Link the data source
                lstAvailable.DataSource = m_dsLabFilter.Tables["Available"];
                // Bind the lists only after the tables are filled, so each list shows its complete
                // contents from the start.
                lstAvailable.ValueMember = "CODE";
                lstAvailable.DisplayMember = "DESCRIPTION";
                lstSelected.DataSource = m_dsLabFilter.Tables["Selected"];
                lstSelected.ValueMember = "CODE";
                lstSelected.DisplayMember = "DESCRIPTION";
            }

            // Setting the controls above fires TextChanged and SelectedIndexChanged, which mark
            // the form as Edited. That flag is cleared only when existing criteria were loaded, so
            // a new filter still prompts on close.
            if ((Qualifier.Length > 0 || QualifierFrom.Length > 0 || QualifierTo.Length > 0))
            { // will be added if record has search criteria - don't want to continuously prompt if no changes made
                Edited = false;
            }
        }

        /// <summary>
        /// Validate that the controls and values are valid before saving.
        /// </summary>
        private bool ValidateForm()
        {
            bool Result = true;

            // When nothing was edited, the form is treated as valid without any checks. SET
            // filters are never checked here.
            if (Edited)
            {
                if (ResultType == "NUMERIC")
                {
                    if (cboNumLabQual.SelectedIndex == -1)
                    {
                        errVisitFilter.SetError(cboNumLabQual, "Please select a valid numeric range before saving.\nThis is a required field.");
                        Result = false;
                    }
                    else
                    {
                        string strErrVal = "Invalid Lab Result Filter:  Enter a valid number";
                        string strErrRange = "Invalid Lab Result Range:  Enter lesser range limit first";
                        switch (cboNumLabQual.SelectedItem.ToString())
                        {
                            case "less than":
                                if (!iCareUtilities.IsNumeric(txtNumLabs.Text))
                                {
                                    errVisitFilter.SetError(txtNumLabs, strErrVal);
                                    Result = false;
                                }
                                else
                                    errVisitFilter.SetError(txtNumLabs, string.Empty);
                                break;
                            case "less than or equal to":
                                if (!iCareUtilities.IsNumeric(txtNumLabs.Text))
                                {
                                    errVisitFilter.SetError(txtNumLabs, strErrVal);
                                    Result = false;
                                }
                                else
                                    errVisitFilter.SetError(txtNumLabs, string.Empty);
                                break;
                            case "equal to":
                                if (!iCareUtilities.IsNumeric(txtNumLabs.Text))
                                {
                                    errVisitFilter.SetError(txtNumLabs, strErrVal);
                                    Result = false;
                                }
                                else
                                    errVisitFilter.SetError(txtNumLabs, string.Empty);
                                break;
                            case "greater than or equal to":
                                if (!iCareUtilities.IsNumeric(txtNumLabs.Text))
                                {
                                    errVisitFilter.SetError(txtNumLabs, strErrVal);
                                    Result = false;
                                }
                                else
                                    errVisitFilter.SetError(txtNumLabs, string.Empty);
                                break;
                            case "greater than":
                                if (!iCareUtilities.IsNumeric(txtNumLabs.Text))
                                {
                                    errVisitFilter.SetError(txtNumLabs, strErrVal);
                                    Result = false;
                                }
                                else
                                    errVisitFilter.SetError(txtNumLabs, string.Empty);
                                break;
                            case "in range (inclusive)":
                                if (!iCareUtilities.IsNumeric(txtNumLabs.Text))
                                {
                                    errVisitFilter.SetError(txtNumLabs, strErrVal);
                                    Result = false;
                                    if (!iCareUtilities.IsNumeric(txtNumLabsTo.Text))
                                    {
                                        errVisitFilter.SetError(txtNumLabsTo, strErrVal);
                                    }
                                    else
                                        errVisitFilter.SetError(txtNumLabsTo, string.Empty);
                                }
                                else
                                {
                                    errVisitFilter.SetError(txtNumLabs, string.Empty);
                                    if (!iCareUtilities.IsNumeric(txtNumLabsTo.Text))
                                    {
                                        errVisitFilter.SetError(txtNumLabsTo, strErrVal);
                                        Result = false;
                                    }
                                    else
                                    {
                                        double dblNum1 = Convert.ToDouble(txtNumLabs.Text);
                                        double dblNum2 = Convert.ToDouble(txtNumLabsTo.Text);
                                        // An equal pair is accepted for both range types. Example:
                                        // 5 to 5 is valid.
                                        if (dblNum1 <= dblNum2)
                                        {  // good condition
                                            errVisitFilter.SetError(this.txtNumLabsTo, string.Empty);
                                        }
                                        else
                                        {
                                            errVisitFilter.SetError(this.txtNumLabsTo, strErrRange);
                                            errVisitFilter.SetError(this.txtNumLabs, strErrRange);
                                            Result = false;
                                        }
                                    }
                                }
                                break;
                            case "out of range (exclusive)":
                                if (!iCareUtilities.IsNumeric(txtNumLabs.Text))
                                {
                                    errVisitFilter.SetError(txtNumLabs, strErrVal);
                                    Result = false;
                                    if (!iCareUtilities.IsNumeric(txtNumLabsTo.Text))
                                    {
                                        errVisitFilter.SetError(txtNumLabsTo, strErrVal);
                                    }
                                    else
                                        errVisitFilter.SetError(txtNumLabsTo, string.Empty);
                                }
                                else
                                {
                                    errVisitFilter.SetError(this.txtNumLabs, string.Empty);
                                    if (!iCareUtilities.IsNumeric(txtNumLabsTo.Text))
                                    {
                                        errVisitFilter.SetError(txtNumLabsTo, strErrVal);
                                        Result = false;
                                    }
                                    else
                                    {
                                        double dblNum1 = Convert.ToDouble(txtNumLabs.Text);
                                        double dblNum2 = Convert.ToDouble(txtNumLabsTo.Text);
                                        if (dblNum1 <= dblNum2)
                                        {  // good condition
                                            errVisitFilter.SetError(this.txtNumLabsTo, string.Empty);
                                        }
                                        else
                                        {
                                            errVisitFilter.SetError(this.txtNumLabsTo, strErrRange);
                                            errVisitFilter.SetError(this.txtNumLabs, strErrRange);
                                            Result = false;
                                        }
                                    }
                                }
                                break;
                        }
                    }

                    // Clear every error icon on success, including ones left by the Leave
                    // handlers.
                    if (Result)
                    {
                        errVisitFilter.SetError(cboNumLabQual, string.Empty);
                        errVisitFilter.SetError(this.txtNumLabs, string.Empty);
                        errVisitFilter.SetError(this.txtNumLabsTo, string.Empty);
                    }
                }
            }
            return Result;
        }
        #endregion  // Form Events Helpers
    }
}
