/*
 * A lookup dialog that queries a server table through the document manager and shows the rows in a
 * grid so the user can pick one. Each constructor stores the table screen, file number and
 * options, then calls InitializeForm, which runs an initial search if search text was passed in.
 * ExecuteSearch and ExecuteShowAll both rebuild a single DataSet table named "tmp_TableItems",
 * bind its default view to the grid and select the first row. Select, double-click or Enter copy
 * the selected grid rows into LookupResults and close with OK, while Clear returns a single null
 * entry instead.
 */
namespace GalvoZa.iCare
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    using Infragistics.Win.UltraWinGrid;


    public partial class DTableLookup : Form
    {
        #region Constructors and Destructors

        /// <summary>
        /// Each overload stores its fields before calling InitializeForm, because that call reads
        /// the title and can run a search that needs the file number, table screen and sort
        /// columns.
        /// </summary>
        public DTableLookup(string strTableScreen, string strFileNum, string strSearchText, bool bMultiSelect)
        {
            this.InitializeComponent();
            this.Update();
            this.m_strTableScreen = strTableScreen;
            this.m_strFileNum = strFileNum;
            this.m_bMultiSelect = bMultiSelect;
            this.InitializeForm(strSearchText);
        }

        public DTableLookup(string strTableScreen, string strFileNum, string strSearchText, bool bMultiSelect, bool bShowAll)
        {
            this.InitializeComponent();
            this.Update();
            this.m_strTableScreen = strTableScreen;
            this.m_strFileNum = strFileNum;
            this.m_bMultiSelect = bMultiSelect;
            // Goes through the property so the Show All button's visibility is updated as well as
            // the field.
            this.VisibleShowAllButton = bShowAll;
            this.InitializeForm(strSearchText);
        }

        public DTableLookup(string strTableScreen, string strFileNum, string strSearchText, bool bMultiSelect, string strFormTitle)
        {
            this.InitializeComponent();
            this.Update();
            this.m_strTableScreen = strTableScreen;
            this.m_strFileNum = strFileNum;
            this.m_bMultiSelect = bMultiSelect;
            this.m_strFormTitle = strFormTitle;
            this.InitializeForm(strSearchText);
        }

        public DTableLookup(string strTableScreen, string strFileNum, string strSearchText, bool bMultiSelect, string strFormTitle, string[] strColSortArray)
        {
            this.InitializeComponent();
            this.Update();
            this.m_strTableScreen = strTableScreen;
            this.m_strFileNum = strFileNum;
            this.m_bMultiSelect = bMultiSelect;
            this.m_strFormTitle = strFormTitle;
            // Must be set before InitializeForm so the initial search can apply these sort
            // columns.
            this.LookupColumnSortArray = strColSortArray;
            this.InitializeForm(strSearchText);
        }

        #endregion
        
        #region Public Properties

        /// <summary>
        /// Set to true to allow ClearButton usage.
        /// Clicking Clear Button will add null to LookupResults, and set the DialogResult to OK.
        /// </summary>
        public bool EnableClearButton
        {
            get
            {
                return this.m_bEnableClearButton;
            }

            // Turning the button off also moves Select into the Clear button's slot and hides
            // Clear, so the row of buttons has no gap.
            set
            {
                this.m_bEnableClearButton = value;
                this.ubtnClear.Enabled = this.EnableClearButton;
                if (!this.EnableClearButton)
                {
                    this.ubtnSelect.Location = this.ubtnClear.Location;
                    this.ubtnClear.Visible = false;
                }
            }
        }

        /// <summary>
        /// Filled with the selected UltraGridRow objects on Select, or with one null entry when
        /// Clear is used; callers read it after the dialog returns OK.
        /// </summary>
        public ArrayList LookupResults
        {
            get
            {
                return this.m_LookupResults;
            }
        }

        /// <summary>
        /// Column keys sorted ascending, in this order, after each search; an empty array leaves
        /// the grid's sort as it is.
        /// </summary>
        public string[] LookupColumnSortArray { get; set; } = new string[0];

        public bool VisibleShowAllButton
        {
            get
            {
                return this.m_bVisibleShowAllButton;
            }

            set
            {
                this.m_bVisibleShowAllButton = value;
                this.ubtnShowAll.Visible = this.VisibleShowAllButton;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The title is replaced only when a non-empty one was supplied. The text box is filled
        /// before searching because ExecuteSearch builds its request from txtSearch.Text rather
        /// than from its argument.
        /// </summary>
        public void InitializeForm(string strSearchText)
        {
            if (m_strFormTitle != string.Empty)
            {
                this.Text = m_strFormTitle;
            }

            this.txtSearch.Text = strSearchText;
            if (strSearchText != string.Empty)
            {
                this.ExecuteSearch(strSearchText);
            }
            else
            {
                this.txtSearch.Select();
            }
        }

        private void ExecuteSearch(string strSearchText)
        {
            // A caret would add an extra field to the caret-delimited request string, so it is
            // rejected here too, covering text that was passed in or pasted rather than typed.
            if (strSearchText.Contains("^"))
            {
                MessageBox.Show("The \"^\" character is not allowed in the search criteria, please remove this character and try again.", "RPMS iCare");
                this.txtSearch.Select();
                return;
            }
            // Select stays disabled until the new results contain at least one row.
            ubtnSelect.Enabled = false;

            // DataSet.Tables.Add throws on a duplicate table name, so the previous result table is
            // dropped first.
            if (m_dsTableLookup.Tables.IndexOf("tmp_TableItems") != -1)
            {
                m_dsTableLookup.Tables.Remove("tmp_TableItems");
            }

            // The request is a caret-delimited string: the command, then file number, search text
            // and table screen; for example file "9999" and text "ABC" give "BQI VFILE TABLE
            // LOOKUP^9999^ABC^" when the screen is empty.
            var strDialogText = "BQI VFILE TABLE LOOKUP^" + m_strFileNum;
            strDialogText += "^" + txtSearch.Text;
            strDialogText += "^" + m_strTableScreen;
            
            DataTable dt;
            try
            {
                dt = iCareDocumentManager.Current.RPMSDataTable(strDialogText, "tmp_TableItems");
            }
            catch (Exception ex)
            {
                // Server call failures are recognised by their message prefix, on the exception
                // itself or on its inner exception; both are shown to the user and the search
                // ends, while any other exception is rethrown with its stack kept.
                if (ex.Message != null && ex.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show("A problem was encountered while trying to locate a record for the given search text." + "\n\n" + ex.Message, "RPMS iCare - Error during lookup");
                    this.txtSearch.Select();
                    return;
                }
                else if (ex.InnerException != null && ex.InnerException.Message != null && ex.InnerException.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show("A problem was encountered while trying to locate a record for the given search text." + "\n\n" + ex.InnerException.Message, "RPMS iCare - Error during lookup");
                    this.txtSearch.Select();
                    return;
                }

                throw;
            }

            // A copy is added, so the dataset holds its own table, separate from the one returned
            // by the call.
            m_dsTableLookup.Tables.Add(dt.Copy());

            // Clearing the old sort before rebinding keeps a previous sort from being applied to
            // the new rows.
            if ((LookupColumnSortArray != null) && (LookupColumnSortArray.Length != 0))
            {
                this.ugdTableItemLookup.Rows.Band.SortedColumns.Clear();
            }

            this.ugdTableItemLookup.DataSource = this.m_dsTableLookup.Tables["tmp_TableItems"].DefaultView;
            // Only visible columns are sized, using the rows currently on screen.
            foreach (UltraGridColumn ugc in this.ugdTableItemLookup.Rows.Band.Columns)
            {
                if (!ugc.Hidden)
                {
                    ugc.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                }
            }

            // LOOK_DISPLAY is hidden whenever the result includes it.
            if (this.ugdTableItemLookup.Rows.Band.Columns.Exists("LOOK_DISPLAY"))
            {
                this.ugdTableItemLookup.Rows.Band.Columns["LOOK_DISPLAY"].Hidden = true;
            }

            iCareUtilities.SetUGDisplayFormats(this.ugdTableItemLookup);
            
            this.ugdTableItemLookup.Selected.Rows.Clear();
            if (this.ugdTableItemLookup.Rows.Count > 0)
            {
                this.ugdTableItemLookup.Rows[0].Activate();
                this.ugdTableItemLookup.Rows[0].Selected = true;
                this.ugdTableItemLookup.SetPivotItem(this.ugdTableItemLookup.Rows[0], false);
                this.ugdTableItemLookup.Select();
            }

            if (this.ugdTableItemLookup.Rows.Count > 0)
            {
                this.ugdTableItemLookup.Selected.Rows.Clear();
                if (this.ugdTableItemLookup.Rows.Count > 0)
                {
                    this.ugdTableItemLookup.Rows[0].Activate();
                    this.ugdTableItemLookup.Rows[0].Selected = true;
                    this.ugdTableItemLookup.SetPivotItem(this.ugdTableItemLookup.Rows[0], false);
                    this.ugdTableItemLookup.Select();

                    // Sorting is reapplied only after the first row has been selected, so the
                    // selected row may move; the scroll calls bring it back into view. For
                    // example, with {"NAME"} the rows sort by NAME ascending and the grid scrolls
                    // to the row that was first before sorting.
                    if ((LookupColumnSortArray != null) && (LookupColumnSortArray.Length != 0))
                    {
                        this.ugdTableItemLookup.Rows.Band.SortedColumns.Clear();
                        foreach (string s in LookupColumnSortArray)
                        {
                            this.ugdTableItemLookup.Rows.Band.SortedColumns.Add(s, false);
                        }
                        this.ugdTableItemLookup.DisplayLayout.RowScrollRegions[0].ScrollRowIntoView(ugdTableItemLookup.Selected.Rows[0]);
                        this.ugdTableItemLookup.DisplayLayout.RowScrollRegions[0].ScrollPosition = ugdTableItemLookup.Selected.Rows[0].VisibleIndex;
                    }
                }
                this.ubtnSelect.Enabled = true;
            }
            else
            {
                // With no rows, the message appears only for a non-empty search, so an empty
                // initial search stays silent.
                if (strSearchText != string.Empty)
                {
                    MessageBox.Show("No matching items were found.", "RPMS iCare");
                }

                this.txtSearch.Select();
            }
        }
        
        /// <summary>
        /// Works like ExecuteSearch, but the request carries only the file number, the no-results
        /// message is always shown, and the sort columns are cleared without being reapplied.
        /// </summary>
        private void ExecuteShowAll()
        {
            this.ubtnSelect.Enabled = false;

            if (this.m_dsTableLookup.Tables.IndexOf("tmp_TableItems") != -1)
            {
                this.m_dsTableLookup.Tables.Remove("tmp_TableItems");
            }

            var strDialogText = "BQI GET VFILE TABLE^" + m_strFileNum;
            
            DataTable dt;
            try
            {
                dt = iCareDocumentManager.Current.RPMSDataTable(strDialogText, "tmp_TableItems");
            }
            catch (Exception ex)
            {
                if (ex.Message != null && ex.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show("A problem was encountered while trying to locate records for the table." + "\n\n" + ex.Message, "RPMS iCare - Error during lookup");
                    this.txtSearch.Select();
                    return;
                }
                else if (ex.InnerException != null && ex.InnerException.Message != null && ex.InnerException.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show("A problem was encountered while trying to locate records for the table." + "\n\n" + ex.InnerException.Message, "RPMS iCare - Error during lookup");
                    this.txtSearch.Select();
                    return;
                }

                throw;
            }

            m_dsTableLookup.Tables.Add(dt.Copy());

            if ((LookupColumnSortArray != null) && (LookupColumnSortArray.Length != 0))
            {
                ugdTableItemLookup.Rows.Band.SortedColumns.Clear();
            }

            ugdTableItemLookup.DataSource = m_dsTableLookup.Tables["tmp_TableItems"].DefaultView;
            foreach (UltraGridColumn ugc in ugdTableItemLookup.Rows.Band.Columns)
            {
                if (!ugc.Hidden)
                {
                    ugc.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                }
            }

            if (ugdTableItemLookup.Rows.Band.Columns.Exists("LOOK_DISPLAY"))
            {
                ugdTableItemLookup.Rows.Band.Columns["LOOK_DISPLAY"].Hidden = true;
            }

            iCareUtilities.SetUGDisplayFormats(this.ugdTableItemLookup);

            ugdTableItemLookup.Selected.Rows.Clear();
            if (ugdTableItemLookup.Rows.Count > 0)
            {
                ugdTableItemLookup.Rows[0].Activate();
                ugdTableItemLookup.Rows[0].Selected = true;
                ugdTableItemLookup.SetPivotItem(ugdTableItemLookup.Rows[0], false);
                ugdTableItemLookup.Select();
            }

            if (ugdTableItemLookup.Rows.Count > 0)
            {
                ugdTableItemLookup.Selected.Rows.Clear();
                if (ugdTableItemLookup.Rows.Count > 0)
                {
                    ugdTableItemLookup.Rows[0].Activate();
                    ugdTableItemLookup.Rows[0].Selected = true;
                    ugdTableItemLookup.SetPivotItem(ugdTableItemLookup.Rows[0], false);
                    ugdTableItemLookup.Select();
                }
                ubtnSelect.Enabled = true;
            }
            else
            {
                MessageBox.Show("No items were found.", "RPMS iCare");
            }
        }
        
        /// <summary>
        /// Rows are appended to whatever LookupResults already holds; the grid is set up for
        /// single-row selection, so this normally adds one row.
        /// </summary>
        private void SelectTableItems()
        {
            foreach (UltraGridRow row in ugdTableItemLookup.Selected.Rows)
            {
                this.m_LookupResults.Add(row);
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region Event Handling

        private void DTableLookup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is acted on only when the grid, not the search box, has focus; the search box
            // handles its own Enter key.
            if ((e.KeyChar == (char)Keys.Return) && !txtSearch.Focused)
            {
                e.Handled = false;
                if (ugdTableItemLookup.Focused)
                {
                    this.SelectTableItems();
                    e.Handled = true;
                }
            }
        }

        private void txtSearch_Enter(object sender, EventArgs e)
        {
            txtSearch.Select();
        }

        /// <summary>
        /// A typed caret is swallowed here; ExecuteSearch still rejects one that is pasted or
        /// passed in.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '^')
            {
                e.Handled = true;
            }

            if (e.KeyChar == (char)Keys.Return)
            {
                // Enter in the search box acts like clicking Find, so empty text gets the prompt
                // instead of a search.
                ubtnFindItem.PerformClick();
            }
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The single null entry lets a caller tell "clear the value" apart from a chosen row; both
        /// close with OK.
        /// </summary>
        private void ubtnClear_Click(object sender, EventArgs e)
        {
            this.m_LookupResults.Clear();
            this.m_LookupResults.Add(null);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ubtnFindItem_Click(object sender, EventArgs e)
        {
            // An empty box is refused here, while InitializeForm simply skips the search for empty
            // text.
            if (txtSearch.Text != string.Empty)
            {
                this.ExecuteSearch(txtSearch.Text);
            }
            else
            {
                MessageBox.Show(this, "Please enter search text, before clicking the Find button.");
            }
        }

        private void ubtnSelect_Click(object sender, EventArgs e)
        {
            this.SelectTableItems();
        }

        private void ugd_Enter(object sender, EventArgs e)
        {
            if (sender != null)
            {
                iCareUtilities.ugd_Enter_Common((UltraGrid)sender);
            }
        }
        private void ugd_Leave(object sender, EventArgs e)
        {
            // The shared leave handler is skipped while the form is being disposed, when its
            // controls are being torn down.
            if ((sender != null) && (!this.Disposing))
            {
                iCareUtilities.ugd_Leave_Common((UltraGrid)sender);
            }
        }

        /// <summary>
        /// Cancelling cell activation makes any click select the whole row; clearing first keeps
        /// exactly one row selected, and the pivot marks it as the anchor for range selection.
        /// </summary>
        private void ugdTableItemLookup_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            e.Cancel = true;

            this.ugdTableItemLookup.Selected.Rows.Clear();

            e.Cell.Row.Selected = true;
            this.ugdTableItemLookup.SetPivotItem(e.Cell.Row, false);
        }

        private void ugdTableItemLookup_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.SelectTableItems();
        }

        private void ugdTableItemLookup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter selects only when Select is enabled, which means the last search returned
            // rows.
            if ((e.KeyChar == (char)Keys.Return) && this.ubtnSelect.Enabled)
            {
                this.ubtnSelect.PerformClick();
            }
        }

        private void DTableLookup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Locked" blocks one close attempt and is then reset to an empty string, so
            // the next attempt closes the form.
            if (this.Tag != null && this.Tag.ToString() == "Locked")
            {
                this.Tag = string.Empty;
                e.Cancel = true;
            }
        }

        private void DTableLookup_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so a Print Screen key released anywhere in the dialog reaches this
            // handler and writes an audit log entry.
            if (e.KeyValue == (int)Keys.Snapshot)
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Table Lookup ", "");
            }
        }

        private void ubtnShowAll_Click(object sender, EventArgs e)
        {
            ExecuteShowAll();
        }

        #endregion
    }
}
