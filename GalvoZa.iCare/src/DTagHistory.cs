/*
 * Shows one patient's diagnostic tag history in a grid. A combo box filters the grid by tag, and a
 * checkbox switches between the summary query and the factor-detail query. Construction stores the
 * DFN, then InitializeForm loads rows through PopulateGrid, formats the grid through
 * SetGridLayoutFormat and binds the tag combo, whose change handler filters the same view the grid
 * is bound to. The "TagHistory" table in m_dsTagHistory and its DefaultView are shared state: the
 * grid reads them, the combo filters them, and refreshes reload rows into them in place. The
 * grid's Tag serves as a refresh request for PopulateGrid, and the "DesignTime" layout captured in
 * InitializeLayout is what the Reset View tools restore.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.iCare.Documentation;
using GalvoZa.iCare.Documentation.Glossaries;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Both constructors build the controls, store the patient DFN and call InitializeForm, so the
    /// server queries run during construction, before the form is shown.
    /// </summary>
    public class DTagHistory : Form
    {
        /// <summary>
        /// Runs the same setup as the three-argument constructor but passes an empty patient name.
        /// </summary>
        public DTagHistory(string strDFN, string strTagIEN)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // DFN must be set before InitializeForm, because PopulateGrid appends the DFN
            // property, not its own parameter, to the query.
            DFN = strDFN;
            InitializeForm(strDFN, strTagIEN, string.Empty);
        }

        public DTagHistory(string strDFN, string strTagIEN, string strPatName)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // The order matches the other constructor, since the property is read inside
            // PopulateGrid.
            DFN = strDFN;
            InitializeForm(strDFN, strTagIEN, strPatName);
        }
        /// <summary>
        /// MarkLayoutDirty sets this to true when the user sorts, filters or moves columns, and
        /// each SetGridLayoutFormat call sets it back to false.
        /// </summary>
        public bool IsLayoutDirty { [System.Diagnostics.DebuggerStepThrough] get; [System.Diagnostics.DebuggerStepThrough] set; }
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _utpcTagHistory_Toolbars_Dock_Area_Bottom;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _utpcTagHistory_Toolbars_Dock_Area_Left;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _utpcTagHistory_Toolbars_Dock_Area_Right;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _utpcTagHistory_Toolbars_Dock_Area_Top;
        private ComboBox cboDxTag;
        private CheckBox chkShowDetail;

        private IContainer components;
        /// <summary>
        /// Holds the single "TagHistory" table. Its DefaultView is both the grid's data source and
        /// the target of the tag combo's row filter, so the table is refilled in place rather than
        /// replaced.
        /// </summary>
        private DataSet m_dsTagHistory = new DataSet();
        private Panel DTagHistory_Fill_Panel;
        private ImageList imgTagHistory;
        private Infragistics.Win.Misc.UltraButton ubtnOK;
        /// <summary>
        /// The grid's Tag doubles as a refresh flag: any non-null value makes the next PopulateGrid
        /// call refetch, and PopulateGrid sets it back to null.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdHistory;
        private Controls.ultraGridToolbar ugdtHistory;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmTagHistory;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcTagHistory;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcTagHistory;
        private Panel utpcTagHistory_Fill_Panel;

        /// <summary>
        /// Patient identifier appended after the "^" in the history query names.
        /// </summary>
        public string DFN { get; set; }

        /// <summary>
        /// Sets the title and print header, loads the grid, turns on the Glossary, Reset View and
        /// Refresh toolbar tools, and fills the tag combo, selecting strTagIEN or "All" when it is
        /// empty.
        /// </summary>
        public void InitializeForm(string strDFN, string strTagIEN, string strPatName)
        {
            // The finally block restores the cursor even when a step throws, such as the initials
            // split or a missing toolbar tool key.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The patient name is appended as given, so an empty name leaves the title ending
                // with the separator.
                string strForm = "RPMS iCare - Diagnostic Tag Activity - " + strPatName;
                Text = strForm;
                // This must run before the combo is bound below, because binding raises
                // cboDxTag_SelectedIndexChanged, which reads the "TagHistory" table that
                // PopulateGrid creates.
                PopulateGrid(strDFN);
                SetGridLayoutFormat();
                // The user name is split on a comma and the first letters of both parts form the
                // initials, for example "DOE,JANE" gives "JD"; a name without a comma or with an
                // empty part throws here.
                string[] strLocation = iCareDocumentManager.Current.RemoteSession.User.Name.Split(',');
                string strLastName = strLocation[0].Substring(0, 1);
                string strFirstName = strLocation[1].Substring(0, 1);
                // The confidential header holds the server time in the confidential display format
                // and the user's initials in brackets, first-name letter first.
                string strSiteName = "CONFIDENTIAL PATIENT INFORMATION - [" + iCareUtilities.GetServerDateTime().ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + strFirstName + strLastName + "]";
                ugdtHistory.MoveToDefaultPos();
                ugdtHistory.PrintDocument.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                ugdtHistory.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
                ugdtHistory.PrintDocument.FitWidthToPages = 0;
                ugdtHistory.PrintDocument.ColumnClipMode = Infragistics.Win.UltraWinGrid.ColumnClipMode.Default;
                ugdtHistory.PrintDocument.Header.TextCenter = strSiteName + "\nDiagnostic Tag Activity Report for " + strPatName + "\n\n";
                // The report prints in landscape, and the preview opens zoomed to page width.
                ugdtHistory.PrintDocument.DefaultPageSettings.Landscape = true;
                ugdtHistory.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;
                // Uses the same initials as the header, first-name letter before last-name letter.
                ugdtHistory.UserInitials = strFirstName + strLastName;
                ugdtHistory.ExcelExportDocumentTitle = "Diagnostic Tag Activity Report for " + strPatName;
                ugdtHistory.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
                ugdtHistory.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
                // Each toolbar tool made visible widens the toolbar control by 23 pixels so the
                // extra button fits.
                ugdtHistory.Width += 23;
                ugdtHistory.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
                ugdtHistory.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
                ugdtHistory.Width += 23;
                ugdtHistory.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
                ugdtHistory.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
                ugdtHistory.Width += 23;
                // This handler is added every time InitializeForm runs, so calling it again on the
                // same form makes each tool click run twice.
                ugdtHistory.ultraToolbarManager.ToolClick += ugdt_ToolClick;
                // The global table is copied so the added "All" row does not alter the shared
                // cached table.
                DataTable tmpTbl = iCareUtilities.RPMSGetGlobalTable("DxCats", false).Copy();
                // NewRow returns a row with the copied schema; only IEN and Column1 are filled,
                // and the other columns keep their defaults.
                DataRow dr = tmpTbl.NewRow();
                // IEN 0 stands for "All"; cboDxTag_SelectedIndexChanged treats the value "0" as no
                // filter.
                dr["IEN"] = 0;
                dr["Column1"] = "All";
                tmpTbl.Rows.Add(dr);
                // AcceptChanges marks the added "All" row as unchanged, like the rows from the
                // server.
                tmpTbl.AcceptChanges();
                // Sorting by display text places "All" alphabetically among the tag names rather
                // than forcing it to the top.
                tmpTbl.DefaultView.Sort = "Column1";
                // ValueMember and DisplayMember are set before DataSource, so SelectedValue
                // already returns the IEN when the binding raises the first selection change.
                cboDxTag.ValueMember = "IEN";
                cboDxTag.DisplayMember = "Column1";
                cboDxTag.DataSource = tmpTbl;
                int i;
                // An empty tag IEN selects the "All" row, so the grid opens unfiltered.
                if (strTagIEN.Length == 0)
                {
                    strTagIEN = "0";
                }

                // Selecting an item raises SelectedIndexChanged, which applies the row filter for
                // that tag; if no IEN matches, the combo keeps its default selection.
                for (i = 0; i <= cboDxTag.Items.Count - 1; i++)
                {
                    // The comparison is on the string form, so an IEN stored as the number 12
                    // matches "12".
                    if (((DataRowView)cboDxTag.Items[i])["IEN"].ToString() == strTagIEN)
                    {
                        cboDxTag.SelectedIndex = i;
                        break;
                    }
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                // The DataSet is created with the form rather than by the designer container, so
                // it is disposed here explicitly.
                m_dsTagHistory?.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the tag history for the patient into m_dsTagHistory and binds the grid to it;
        /// strDFN is not used, the DFN property is read instead.
        /// </summary>
        private void PopulateGrid(string strDFN)
        {
            // Read once, so the query name here and the column visibility further down use the
            // same checkbox state.
            bool bShowDetail = chkShowDetail.Checked;
            const string strTmpTableName = "TagHistory";
            // The request string is the query name followed directly by the DFN value, which is
            // appended after the trailing "^".
            string strModel = "BQI GET DX CAT HISTORY^";
            if (bShowDetail)
            {
                strModel = "BQI GET DX CAT HIS DETAIL^";
            }

            // The grid is rebuilt only on first load (no DataSource yet) or when a caller has set
            // ugdHistory.Tag to force a refresh; otherwise the existing DataSet table and its
            // filter stay as they are.
            if (ugdHistory.DataSource is null || ugdHistory.Tag is not null)
            {
                // A non-null Tag means the detail checkbox changed, so the table is refetched with
                // the other query and its rows replace those in the existing table rather than
                // adding a second "TagHistory" table.
                if (ugdHistory.Tag is not null)
                {
                    strModel += DFN;
                    DataTable tmpTbl = iCareDocumentManager.Current.RPMSDataTable(strModel, strTmpTableName);
                    // TAG_STATUS joins tag and status, for example tag IEN 12 with status code A
                    // gives "12_A"; this key matches the TAG_STATUS value list built in
                    // InitializeLayout, so the status text is looked up per tag.
                    tmpTbl.Columns.Add("TAG_STATUS");
                    foreach (DataRow tmpRow in tmpTbl.Rows)
                    {
                        tmpRow["TAG_STATUS"] = iCareUtilities.RowToValStr(tmpRow, "TAG_IEN") + "_" + iCareUtilities.RowToValStr(tmpRow, "STATUS");
                    }

                    // The summary query does not return the detail columns, so empty ones are
                    // added to keep the table schema the same as the detail query and the designer
                    // columns bound in both modes.
                    if (!bShowDetail)
                    {
                        tmpTbl.Columns.Add("FACTOR", typeof(string));
                        tmpTbl.Columns.Add("PROBVISIT", typeof(string));
                        tmpTbl.Columns.Add("PROB_VISIT_IEN", typeof(string));
                        tmpTbl.Columns.Add("COMPLIANCE_VALUE", typeof(string));
                        tmpTbl.Columns.Add("VISIT_DATETIME", typeof(DateTime));
                    }

                    // Accepting changes makes these rows Unchanged, and ImportRow below keeps that
                    // row state, so the refilled table holds no pending edits.
                    tmpTbl.AcceptChanges();
                    // Clearing and importing keeps the same DataTable and DefaultView, so a
                    // RowFilter already set by the tag combo still applies to the new rows.
                    if (m_dsTagHistory.Tables.IndexOf(strTmpTableName) != -1)
                    {
                        // ImportRow copies rows by column name, so any detail-only column absent
                        // from the existing table is dropped rather than added.
                        m_dsTagHistory.Tables[strTmpTableName].Clear();
                        foreach (DataRow tmpRow in tmpTbl.Rows)
                        {
                            m_dsTagHistory.Tables[strTmpTableName].ImportRow(tmpRow);
                        }

                        m_dsTagHistory.Tables[strTmpTableName].AcceptChanges();
                    }
                    else
                    {
                        // A refresh that finds no table yet adds a copy, so the DataSet owns a
                        // table separate from the one the query returned.
                        m_dsTagHistory.Tables.Add(tmpTbl.Copy());
                    }
                }
                else if (m_dsTagHistory.Tables.IndexOf(strTmpTableName) == -1)
                {
                    strModel += DFN;
                    DataTable tmpTbl = iCareDocumentManager.Current.RPMSDataTable(strModel, strTmpTableName);
                    tmpTbl.Columns.Add("TAG_STATUS");
                    foreach (DataRow tmpRow in tmpTbl.Rows)
                    {
                        tmpRow["TAG_STATUS"] = iCareUtilities.RowToValStr(tmpRow, "TAG_IEN") + "_" + iCareUtilities.RowToValStr(tmpRow, "STATUS");
                    }

                    if (!bShowDetail)
                    {
                        tmpTbl.Columns.Add("FACTOR", typeof(string));
                        tmpTbl.Columns.Add("PROBVISIT", typeof(string));
                        tmpTbl.Columns.Add("PROB_VISIT_IEN", typeof(string));
                        tmpTbl.Columns.Add("COMPLIANCE_VALUE", typeof(string));
                        tmpTbl.Columns.Add("VISIT_DATETIME", typeof(DateTime));
                    }

                    tmpTbl.AcceptChanges();
                    // Copy gives the DataSet its own table instance, and this is the table whose
                    // DefaultView the combo filters.
                    m_dsTagHistory.Tables.Add(tmpTbl.Copy());
                }

                // Detail columns are shown only in detail mode; the IndexOf checks skip columns
                // that are not bound in the current band.
                if (ugdHistory.DisplayLayout.Bands[0].Columns.IndexOf("FACTOR") != -1)
                {
                    ugdHistory.DisplayLayout.Bands[0].Columns["FACTOR"].Hidden = !bShowDetail;
                }

                if (ugdHistory.DisplayLayout.Bands[0].Columns.IndexOf("PROBVISIT") != -1)
                {
                    ugdHistory.DisplayLayout.Bands[0].Columns["PROBVISIT"].Hidden = !bShowDetail;
                }

                if (ugdHistory.DisplayLayout.Bands[0].Columns.IndexOf("COMPLIANCE_VALUE") != -1)
                {
                    ugdHistory.DisplayLayout.Bands[0].Columns["COMPLIANCE_VALUE"].Hidden = !bShowDetail;
                }

                if (ugdHistory.DisplayLayout.Bands[0].Columns.IndexOf("VISIT_DATETIME") != -1)
                {
                    ugdHistory.DisplayLayout.Bands[0].Columns["VISIT_DATETIME"].Hidden = !bShowDetail;
                }

                // Assigning the data source raises InitializeLayout, which attaches the value
                // lists and retakes the "DesignTime" snapshot before the SetGridLayoutFormat call
                // that follows each bind.
                ugdHistory.DataSource = m_dsTagHistory.Tables[strTmpTableName].DefaultView;
                // Clearing Tag marks the refresh as done, so a later call without a new request
                // rebinds nothing.
                ugdHistory.Tag = null;
            }
        }

        /// <summary>
        /// Applies display formats, selects the first row, sorts by tag then by newest update, and
        /// saves the first layout seen as "DesignTime" for Reset View.
        /// </summary>
        private void SetGridLayoutFormat()
        {
            // The shared formats are applied first, then DATE_LASTUPDATE is set to the
            // date-and-time format, so that column ends up with it.
            iCareUtilities.SetUGDisplayFormats(ugdHistory);
            ugdHistory.Rows.Band.Columns["DATE_LASTUPDATE"].Format = iCareUtilities.DateTimeDispFormat();
            ugdHistory.Selected.Rows.Clear();
            if (ugdHistory.Rows.Count > 0)
            {
                // The first row is activated, selected and made the pivot, so range selection with
                // the keyboard or mouse starts from it.
                ugdHistory.Rows[0].Activate();
                ugdHistory.Rows[0].Selected = true;
                ((ISelectionManager)ugdHistory).SetPivotItem(ugdHistory.Rows[0], false);
            }

            // Clearing the sorted columns first means repeated calls, for example after each
            // filter change, replace the sort keys instead of adding to them.
            ugdHistory.DisplayLayout.Bands[0].ResetSortedColumns();
            // Grouping by TAG_IEN first and then sorting DATE_LASTUPDATE descending keeps each
            // tag's entries together with the latest on top.
            ugdHistory.DisplayLayout.Bands[0].SortedColumns.Add("TAG_IEN", false, true);
            ugdHistory.DisplayLayout.Bands[0].SortedColumns.Add("DATE_LASTUPDATE", true);
            iCareUtilities.SetUGGroupByFormat(ugdHistory);
            // TAG_STATUS compares equal values for merging, but MergedCellStyle.Never keeps its
            // cells separate; these are the same settings the designer gives it.
            var colTagStatus = ugdHistory.Rows.Band.Columns["TAG_STATUS"];
            colTagStatus.MergedCellContentArea = MergedCellContentArea.VirtualRect;
            colTagStatus.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameValue;
            colTagStatus.MergedCellStyle = MergedCellStyle.Never;
            // The layout snapshot is taken only if none exists; InitializeLayout normally replaces
            // it on every rebind.
            if (!ugdHistory.Layouts.Exists("DesignTime"))
            {
                ugdHistory.Layouts.Add("DesignTime");
                ugdHistory.Layouts["DesignTime"].Load(ugdHistory.DisplayLayout, PropertyCategories.All);
            }

            // Cleared after the programmatic sort and grouping, so the flag reflects only user
            // changes made afterwards.
            IsLayoutDirty = false;
        }

        /// <summary>
        /// Shows the visit or problem behind the one selected row in a text dialog; zero or several
        /// selected rows only show a message.
        /// </summary>
        private void ViewSelectedDiagnosisCategoriesDetail()
        {
            // The finally block resets the cursor on every return path, including the early
            // returns after a message.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (ugdHistory.Selected.Rows.Count == 0)
                {
                    MessageBox.Show(this, "No visit or problem detail was selected for display", "RPMS iCare");
                    return;
                }

                if (ugdHistory.Selected.Rows.Count != 1)
                {
                    MessageBox.Show(this, "Please only select one visit or problem at a time for display.", "RPMS iCare");
                    return;
                }

                // Reads the hidden PROB_VISIT_IEN cell. In summary mode PopulateGrid adds that
                // column empty, so the "nothing to display" message shows.
                string strPVIEN = iCareUtilities.UGCToStr(ugdHistory.Selected.Rows[0], "PROB_VISIT_IEN");
                string strModel = "";
                string strTmp = "";
                string strTitle = "";
                // An empty PROB_VISIT_IEN means the row links to no visit or problem.
                if (strPVIEN != string.Empty)
                {
                    // PROB_VISIT_IEN carries a one-letter prefix, "V" for a visit or "P" for a
                    // problem, which is stripped before the query; any other prefix falls through
                    // and opens an empty dialog.
                    if (strPVIEN.StartsWith("V"))
                    {
                        strPVIEN = strPVIEN.Substring(1, strPVIEN.Length - 1);
                        // The stripped IEN follows the "^" in the visit query, and the dialog text
                        // is the REPORT_TEXT column of the first returned row.
                        strModel = "BQI GET VISIT RECORD^" + strPVIEN;
                        // Rows[0] throws if the visit query returns no rows.
                        strTmp = iCareUtilities.RowToValStr(iCareDocumentManager.Current.RPMSDataTable(strModel, "tmp_Item").Rows[0], "REPORT_TEXT");
                        strTitle = Text + " - Visit Detail";
                    }
                    else if (strPVIEN.StartsWith("P"))
                    {
                        strPVIEN = strPVIEN.Substring(1, strPVIEN.Length - 1);
                        // The problem IEN goes after three carets in the request string.
                        strModel = "BQI PATIENT PROBLEM LIST^^^" + strPVIEN;
                        var tmpTbl = iCareDocumentManager.Current.RPMSDataTable(strModel, "tmp_Item");
                        // As with visits, Rows[0] throws when the problem query returns no rows.
                        var tmpRow = tmpTbl.Rows[0];
                        string strDate = string.Empty;
                        string strLabel = string.Empty;
                        // Each line is a label padded to 24 characters followed by its value, so
                        // the values line up. For example, "Problem IEN:" is twelve characters and
                        // gets twelve spaces before the IEN.
                        strTmp += "\n" + "Problem IEN:".PadRight(24) + strPVIEN;
                        strTmp += "\n" + "\n" + "=============== " + "Problem Detail" + " ===============" + "\n";
                        foreach (DataColumn tmpCol in tmpTbl.Columns)
                        {
                            // These two columns are cast straight to DateTime, so a database null
                            // in either one throws.
                            if (tmpCol.ColumnName == "PROB_DT" | tmpCol.ColumnName == "DT_UPDATED")
                            {
                                DateTime tmpDTOD = (DateTime)tmpRow[tmpCol.ColumnName];
                                strDate = tmpDTOD.ToString(iCareUtilities.DateDispFormat());
                            }
                            else if (tmpCol.ColumnName == "PROB_ONSET")
                            {
                                strDate = iCareUtilities.RowToValStr(tmpRow, tmpCol.ColumnName.ToString());
                                string[] strDates = strDate.Split('/');
                                // Onset can be a full date (three parts) or month/year (two
                                // parts); for "03/2015" the month is parsed from "03/01/2015" and
                                // shown as its first three display characters plus ", 2015".
                                if (strDates.GetLength(0) == 3)
                                {
                                    DateTime tmpDTOD = (DateTime)tmpRow[tmpCol.ColumnName.ToString()];
                                    strDate = tmpDTOD.ToString(iCareUtilities.DateDispFormat());
                                }
                                else if (strDates.GetLength(0) == 2)
                                {
                                    strDate = Convert.ToDateTime(strDates[0] + "/01/" + strDates[1]).ToString(iCareUtilities.DateDispFormat());
                                    strDate = strDate.Substring(0, 3) + ", " + strDates[1];
                                }
                            }
                            else if (tmpCol.ColumnName == "PROB_NOTES")
                            {
                                // Notes start on the line below their label instead of beside it.
                                strDate = "\n" + iCareUtilities.RowToValStr(tmpRow, tmpCol.ColumnName.ToString());
                            }
                            else
                            {
                                strDate = iCareUtilities.RowToValStr(tmpRow, tmpCol.ColumnName.ToString());
                            }

                            // Labels come from the "Problem List" display names, looked up by
                            // column name, with a colon added.
                            strLabel = iCareUtilities.ProblemCodetoDisplayName("Problem List", tmpCol.ColumnName.ToString()) + ":";
                            strTmp += "\n" + strLabel.PadRight(24) + strDate;
                        }

                        strTitle = Text + " - Problem Detail";
                    }
                }
                else
                {
                    MessageBox.Show(this, "There is no visit or problem to display for this item.", "RPMS iCare");
                    return;
                }

                // The dialog opens modal, with this form as its owner.
                var dlgTag = new DTextView(strTitle, strTmp, false);
                dlgTag.ShowDialog(this);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// "0" clears the filter; any other value filters the shared view to that TAG_IEN, and the
        /// grid shows the result because it is bound to the same DefaultView.
        /// </summary>
        private void cboDxTag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the IEN because ValueMember is "IEN", and "0" is the "All" row
            // added in InitializeForm.
            string strTmp = cboDxTag.SelectedValue.ToString();
            if (strTmp == "0")
            {
                m_dsTagHistory.Tables["TagHistory"].DefaultView.RowFilter = "";
            }
            else
            {
                // The filter compares against a quoted literal; for example, tag 12 gives "TAG_IEN
                // = '12'".
                m_dsTagHistory.Tables["TagHistory"].DefaultView.RowFilter = "TAG_IEN = '" + strTmp + "'";
            }

            // Update repaints the grid so the filtered rows show before the selection is reset.
            ugdHistory.Update();
            ugdHistory.Selected.Rows.Clear();
            if (ugdHistory.Rows.Count > 0)
            {
                // ActiveRow is cleared first, so activating the first remaining row is a fresh
                // activation.
                ugdHistory.ActiveRow = null;
                ugdHistory.Rows[0].Activated = true;
                ugdHistory.Rows[0].Selected = true;
                ((ISelectionManager)ugdHistory).SetPivotItem(ugdHistory.Rows[0], false);
            }

            // Reapplies grouping, sort and first-row selection after the filter, and clears
            // IsLayoutDirty.
            SetGridLayoutFormat();
        }

        /// <summary>
        /// Setting Tag forces PopulateGrid to refetch with the detail or summary query that matches
        /// the new checkbox state.
        /// </summary>
        private void chkShowDetail_CheckedChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ugdHistory.Tag = "Refresh";
            // Uses the stored DFN, and any current tag filter is kept because the table's
            // DefaultView is reused.
            PopulateGrid(DFN);
            // Layout formatting follows so the refetched rows get the standard sort and selection.
            SetGridLayoutFormat();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Visit or problem detail exists only in detail mode, so double-clicks are ignored
        /// otherwise.
        /// </summary>
        private void ugdHistory_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (chkShowDetail.Checked)
            {
                ViewSelectedDiagnosisCategoriesDetail();
            }
        }

        /// <summary>
        /// Attaches lookup lists so coded STATUS, TAG_IEN, TAG_STATUS and COMMENT values show their
        /// text, then replaces the "DesignTime" layout snapshot with this layout.
        /// </summary>
        private void ugdHistory_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // One variable is reused by all four blocks, and each block assigns it before use.
            ValueList tmpList;
            if (e.Layout.Bands[0].Columns.Exists("STATUS"))
            {
                // Set ValueList on Status column
                if (e.Layout.Bands[0].Columns["STATUS"].ValueList is null)
                {
                    // Create ValueList
                    if (e.Layout.ValueLists.Exists("STATUS"))
                    {
                        // An existing list of the same name is reused, so its items are not added
                        // twice when the layout initializes again.
                        tmpList = e.Layout.ValueLists["STATUS"];
                    }
                    else
                    {
                        {
                            tmpList = e.Layout.ValueLists.Add("STATUS");
                            // Status codes map to their display text from the "TagStatuses" global
                            // table.
                            foreach (DataRow tmpRow in iCareUtilities.RPMSGetGlobalTable("TagStatuses", false).Rows)
                            {
                                tmpList.ValueListItems.Add(iCareUtilities.RowToValStr(tmpRow, "CODE"), iCareUtilities.RowToValStr(tmpRow, "Column1"));
                            }
                        }
                    }

                    e.Layout.Bands[0].Columns["STATUS"].ValueList = tmpList;
                }
            }
            if (e.Layout.Bands[0].Columns.Exists("TAG_IEN"))
            {
                // Set ValueList on Tag ien column
                if (e.Layout.Bands[0].Columns["TAG_IEN"].ValueList is null)
                {
                    // Create ValueList
                    if (e.Layout.ValueLists.Exists("TAG_IEN"))
                    {
                        tmpList = e.Layout.ValueLists["TAG_IEN"];
                    }
                    else
                    {
                        {
                            tmpList = e.Layout.ValueLists.Add("TAG_IEN");
                            // Tag IENs map to names from the same "DxCats" table the combo uses,
                            // but without the "All" row added there.
                            foreach (DataRow tmpRow in iCareUtilities.RPMSGetGlobalTable("DxCats", false).Rows)
                            {
                                tmpList.ValueListItems.Add(iCareUtilities.RowToValStr(tmpRow, "IEN"), iCareUtilities.RowToValStr(tmpRow, "Column1"));
                            }
                        }
                    }

                    e.Layout.Bands[0].Columns["TAG_IEN"].ValueList = tmpList;
                }
            }
            // This list is built from the TAG_IEN and STATUS lists, so those two blocks must run
            // first; it holds one entry per tag and status pair.
            if (e.Layout.Bands[0].Columns.Exists("TAG_STATUS"))
            {
                // Set ValueList on Tag status column
                if (e.Layout.Bands[0].Columns["TAG_STATUS"].ValueList is null)
                {
                    // Create ValueList
                    if (e.Layout.ValueLists.Exists("TAG_STATUS"))
                    {
                        tmpList = e.Layout.ValueLists["TAG_STATUS"];
                    }
                    else
                    {
                        {
                            tmpList = e.Layout.ValueLists.Add("TAG_STATUS");
                            {
                                // The indexers throw if the TAG_IEN or STATUS list is missing,
                                // which happens when those columns are absent.
                                foreach (ValueListItem vli in e.Layout.ValueLists["TAG_IEN"].ValueListItems)
                                {
                                    string tagIen = vli.DataValue.ToString();
                                    foreach (ValueListItem vliDescriptions in e.Layout.ValueLists["STATUS"].ValueListItems)
                                    {
                                        string statusCode = vliDescriptions.DataValue.ToString();
                                        string statusDescription = vliDescriptions.DisplayText.ToString();
                                        tmpList.ValueListItems.Add(tagIen + "_" + statusCode, statusDescription);
                                    }
                                }
                            }
                        }
                    }

                    e.Layout.Bands[0].Columns["TAG_STATUS"].ValueList = tmpList;
                }
            }
            if (e.Layout.Bands[0].Columns.Exists("COMMENT"))
            {
                // Set ValueList on comment column
                if (e.Layout.Bands[0].Columns["COMMENT"].ValueList is null)
                {
                    // Create ValueList
                    if (e.Layout.ValueLists.Exists("COMMENT"))
                    {
                        tmpList = e.Layout.ValueLists["COMMENT"];
                    }
                    else
                    {
                        {
                            tmpList = e.Layout.ValueLists.Add("COMMENT");
                            // Comment codes map to their text from the "TagComments" table.
                            foreach (DataRow tmpRow in iCareUtilities.RPMSGetGlobalTable("TagComments", false).Rows)
                            {
                                tmpList.ValueListItems.Add(iCareUtilities.RowToValStr(tmpRow, "IEN"), iCareUtilities.RowToValStr(tmpRow, "Column1"));
                            }
                        }
                    }

                    e.Layout.Bands[0].Columns["COMMENT"].ValueList = tmpList;
                }
            }
            // Remove the previous, store the updated, restore it again
            if (ugdHistory.Layouts.Exists("DesignTime"))
            {
                // The old snapshot is removed first, so the collection keeps a single "DesignTime"
                // entry.
                ugdHistory.Layouts.Remove(ugdHistory.Layouts["DesignTime"]);
            }

            ugdHistory.Layouts.Add("DesignTime");
            // This runs while the data source is being assigned, so the snapshot is taken before
            // that bind's SetGridLayoutFormat call applies grouping and sorting.
            ugdHistory.Layouts["DesignTime"].Load(ugdHistory.DisplayLayout, PropertyCategories.All);
        }

        private void ugdHistory_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Column widths are fitted only on the first initialization of a row, not when the row
            // is reinitialized.
            if (!e.ReInitialize)
            {
                // Runs for every newly initialized row, so each visible column is resized once per
                // row loaded.
                foreach (UltraGridCell tmpCell in e.Row.Cells)
                {
                    if (!tmpCell.Column.Hidden)
                    {
                        tmpCell.Column.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                    }
                }
            }
        }

        private void ugdt_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string strTool = e.Tool.Key;
            // A null key becomes "" and matches no case.
            switch (strTool ?? "")
            {
                // Reset View turns off detail mode first, which refetches the summary data, and
                // then restores the saved layout and refits visible columns.
                case "Reset View":
                    {
                        // Setting Checked raises CheckedChanged only if the box was checked; when
                        // it is already unchecked, no data is refetched.
                        chkShowDetail.Checked = false;
                        if (ugdHistory.Layouts.Exists("DesignTime"))
                        {
                            ugdHistory.DisplayLayout.Load(ugdHistory.Layouts["DesignTime"], PropertyCategories.All);
                            foreach (UltraGridRow tmpRow in ugdHistory.Rows)
                            {
                                foreach (UltraGridCell tmpCell in tmpRow.Cells)
                                {
                                    if (!tmpCell.Column.Hidden)
                                    {
                                        tmpCell.Column.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                                    }
                                }
                            }
                        }

                        // Runs even when no snapshot exists. It reapplies the tag grouping, date
                        // sort and first-row selection, and clears IsLayoutDirty.
                        SetGridLayoutFormat();
                        break;
                    }

                case "Refresh":
                    {
                        // Follows the same refresh path as the checkbox handler, but the query
                        // mode stays whatever the checkbox currently shows.
                        ugdHistory.Tag = "Refresh";
                        PopulateGrid(DFN);
                        SetGridLayoutFormat();
                        break;
                    }

                case "Glossary":
                    {
                        // Opens the tag glossary, passing null as the argument.
                        DocumentationService.ShowDocumentation<GlossaryDxTag>(null);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles Reset View from the form toolbar the same way as the grid toolbar handler does.
        /// </summary>
        private void utbmTagHistory_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Only Reset View is handled here; the form toolbar's other tools, such as the tag
            // label and the combo container, trigger no action.
            switch (e.Tool.Key ?? "")
            {
                case "Reset View":
                    {
                        chkShowDetail.Checked = false;
                        if (ugdHistory.Layouts.Exists("DesignTime"))
                        {
                            ugdHistory.DisplayLayout.Load(ugdHistory.Layouts["DesignTime"], PropertyCategories.All);
                            foreach (UltraGridRow tmpRow in ugdHistory.Rows)
                            {
                                foreach (UltraGridCell tmpCell in tmpRow.Cells)
                                {
                                    if (!tmpCell.Column.Hidden)
                                    {
                                        tmpCell.Column.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                                    }
                                }
                            }
                        }

                        SetGridLayoutFormat();
                        break;
                    }
            }
        }

        private void DTagHistory_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Locked" blocks one close attempt and then clears itself, so the next close
            // goes through.
            if (Tag is not null && Tag.ToString() == "Locked")
            {
                // Clearing Tag to an empty string, not null, still fails the "Locked" test on the
                // next close.
                Tag = "";
                e.Cancel = true;
            }
        }

        private void DTagHistory_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Print Screen is caught here from any control on the form and
            // written to the audit log.
            if (e.KeyValue == (int)Keys.PrintScreen)
            {
                // Only Print Screen is audited; other keys pass through untouched.
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Tag History ", "");
            }
        }

        /// <summary>
        /// Flags that the user changed sorting, filtering or column order, and resets row back
        /// colors to the window color.
        /// </summary>
        private void MarkLayoutDirty()
        {
            // The flag stays set until the next SetGridLayoutFormat call.
            IsLayoutDirty = true;
            foreach (UltraGridRow ugr in ugdHistory.Rows)
            {
                ugr.Appearance.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// This handler and the two below all route to MarkLayoutDirty; they are wired to the grid
        /// in InitializeComponent.
        /// </summary>
        private void ugdHistory_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            MarkLayoutDirty();
        }

        private void ugdHistory_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            MarkLayoutDirty();
        }

        private void ugdHistory_AfterSortChange(object sender, BandEventArgs e)
        {
            MarkLayoutDirty();
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.

        private void InitializeComponent()
        {
            components = new Container();
            var appearance14 = new Infragistics.Win.Appearance();
            var UltraGridBand1 = new UltraGridBand("Band 0", -1);
            var TAG_NAME_UltraGridColumn = new UltraGridColumn("TAG_NAME");
            var STATUS_UltraGridColumn = new UltraGridColumn("STATUS");
            var COMMENT_UltraGridColumn = new UltraGridColumn("COMMENT");
            var OTHER_COMMENT_UltraGridColumn = new UltraGridColumn("OTHER_COMMENT");
            var DATE_LASTUPDATE_UltraGridColumn = new UltraGridColumn("DATE_LASTUPDATE");
            var UPDATED_BY_UltraGridColumn = new UltraGridColumn("UPDATED_BY");
            var DFN_UltraGridColumn = new UltraGridColumn("DFN");
            var PATIENT_NAME_UltraGridColumn = new UltraGridColumn("PATIENT_NAME");
            var HRN_UltraGridColumn = new UltraGridColumn("HRN");
            var DOB_UltraGridColumn = new UltraGridColumn("DOB");
            var AGE_UltraGridColumn = new UltraGridColumn("AGE");
            var TAG_IEN_UltraGridColumn = new UltraGridColumn("TAG_IEN");
            var FACTOR_UltraGridColumn = new UltraGridColumn("FACTOR");
            var PROBVISIT_UltraGridColumn = new UltraGridColumn("PROBVISIT");
            var COMPLIANCE_VALUE_UltraGridColumn = new UltraGridColumn("COMPLIANCE_VALUE");
            var PROB_VISIT_IEN_UltraGridColumn = new UltraGridColumn("PROB_VISIT_IEN");
            var VISIT_DATETIME_UltraGridColumn = new UltraGridColumn("VISIT_DATETIME");
            var appearance13 = new Infragistics.Win.Appearance();
            var TAG_STATUS_UltraGridColumn = new UltraGridColumn("TAG_STATUS");
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance15 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var UltraToolbar1 = new UltraToolbar("utbTagActivity");
            var Type_Right_LabelTool = new LabelTool("Type");
            var cboDxTag_ctr = new ControlContainerTool("cboType");
            var Factor_LabelTool = new LabelTool("Display Factor Details");
            var Show_Factor_Detail_ch = new ControlContainerTool("Show Factor Detail");
            var LabelTool2 = new LabelTool("Spacer");
            var ugtbHistory_ctr = new ControlContainerTool("ugtb");
            var LabelTool1 = new LabelTool("Spacer");
            var ugtbHistory_ctr1 = new ControlContainerTool("ugtb");
            var Restore = new ButtonTool("Reset View");
            var appearance9 = new Infragistics.Win.Appearance();
            var LabelTool3 = new LabelTool("Type");
            var appearance5 = new Infragistics.Win.Appearance();
            var cboType_ctr = new ControlContainerTool("cboType");
            var Show_Factor_Detail = new ControlContainerTool("Show Factor Detail");
            var appearance8 = new Infragistics.Win.Appearance();
            var Display_Factor_Details = new LabelTool("Display Factor Details");
            var appearance4 = new Infragistics.Win.Appearance();
            var resources = new ComponentResourceManager(typeof(DTagHistory));
            var Tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            utpcTagHistory = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            chkShowDetail = new CheckBox();
            ugdtHistory = new Controls.ultraGridToolbar();
            ugdHistory = new UltraGrid();
            utpcTagHistory_Fill_Panel = new Panel();
            cboDxTag = new ComboBox();
            _utpcTagHistory_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            utbmTagHistory = new UltraToolbarsManager(components);
            imgTagHistory = new ImageList(components);
            _utpcTagHistory_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _utpcTagHistory_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            _utpcTagHistory_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            utcTagHistory = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ubtnOK = new Infragistics.Win.Misc.UltraButton();
            DTagHistory_Fill_Panel = new Panel();
            utpcTagHistory.SuspendLayout();
            ((ISupportInitialize)ugdHistory).BeginInit();
            utpcTagHistory_Fill_Panel.SuspendLayout();
            ((ISupportInitialize)utbmTagHistory).BeginInit();
            ((ISupportInitialize)utcTagHistory).BeginInit();
            utcTagHistory.SuspendLayout();
            DTagHistory_Fill_Panel.SuspendLayout();
            SuspendLayout();
            // 
            // utpcTagHistory
            // 
            utpcTagHistory.Controls.Add(chkShowDetail);
            utpcTagHistory.Controls.Add(ugdtHistory);
            utpcTagHistory.Controls.Add(utpcTagHistory_Fill_Panel);
            utpcTagHistory.Controls.Add(cboDxTag);
            utpcTagHistory.Controls.Add(_utpcTagHistory_Toolbars_Dock_Area_Left);
            utpcTagHistory.Controls.Add(_utpcTagHistory_Toolbars_Dock_Area_Right);
            utpcTagHistory.Controls.Add(_utpcTagHistory_Toolbars_Dock_Area_Bottom);
            utpcTagHistory.Controls.Add(_utpcTagHistory_Toolbars_Dock_Area_Top);
            utpcTagHistory.Location = new System.Drawing.Point(2, 21);
            utpcTagHistory.Name = "utpcTagHistory";
            utpcTagHistory.Size = new System.Drawing.Size(725, 336);
            // 
            // chkShowDetail
            // 
            chkShowDetail.AutoSize = true;
            chkShowDetail.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkShowDetail.Location = new System.Drawing.Point(-10000, -10000);
            chkShowDetail.Name = "chkShowDetail";
            chkShowDetail.Size = new System.Drawing.Size(15, 14);
            chkShowDetail.TabIndex = 40;
            chkShowDetail.UseVisualStyleBackColor = true;
            chkShowDetail.CheckedChanged += new EventHandler(this.chkShowDetail_CheckedChanged);
            // 
            // ugdtHistory
            // 
            ugdtHistory.BackColor = System.Drawing.Color.Transparent;
            ugdtHistory.ExcelExportConfHeader = "";
            ugdtHistory.ExcelExportDocumentTitle = "";
            ugdtHistory.IsAutoPositioning = true;
            ugdtHistory.Location = new System.Drawing.Point(629, -24);
            ugdtHistory.Name = "ugdtHistory";
            ugdtHistory.PreventHeader = false;
            ugdtHistory.Size = new System.Drawing.Size(96, 24);
            ugdtHistory.TabIndex = 35;
            ugdtHistory.ultraGridBinding = ugdHistory;
            ugdtHistory.UserInitials = "";
            // 
            // ugdHistory
            // 
            appearance14.BackColor = SystemColors.Window;
            appearance14.BorderColor = SystemColors.InactiveCaption;
            ugdHistory.DisplayLayout.Appearance = appearance14;
            TAG_NAME_UltraGridColumn.Header.Caption = "Tag Name";
            TAG_NAME_UltraGridColumn.Header.VisiblePosition = 17;
            TAG_NAME_UltraGridColumn.Hidden = true;
            TAG_NAME_UltraGridColumn.MergedCellContentArea = MergedCellContentArea.VirtualRect;
            TAG_NAME_UltraGridColumn.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameValue;
            TAG_NAME_UltraGridColumn.MergedCellStyle = MergedCellStyle.Never;
            STATUS_UltraGridColumn.Header.Caption = "Status";
            STATUS_UltraGridColumn.Header.VisiblePosition = 0;
            STATUS_UltraGridColumn.Hidden = true;
            STATUS_UltraGridColumn.Width = 77;
            COMMENT_UltraGridColumn.Header.Caption = "Status Change Reason";
            COMMENT_UltraGridColumn.Header.VisiblePosition = 5;
            COMMENT_UltraGridColumn.Width = 144;
            OTHER_COMMENT_UltraGridColumn.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            OTHER_COMMENT_UltraGridColumn.Header.Caption = "Status Comment";
            OTHER_COMMENT_UltraGridColumn.Header.VisiblePosition = 6;
            OTHER_COMMENT_UltraGridColumn.Width = 117;
            DATE_LASTUPDATE_UltraGridColumn.Header.Caption = "Last Updated";
            DATE_LASTUPDATE_UltraGridColumn.Header.VisiblePosition = 3;
            DATE_LASTUPDATE_UltraGridColumn.MergedCellContentArea = MergedCellContentArea.VirtualRect;
            DATE_LASTUPDATE_UltraGridColumn.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameValue;
            DATE_LASTUPDATE_UltraGridColumn.MergedCellStyle = MergedCellStyle.Never;
            DATE_LASTUPDATE_UltraGridColumn.Width = 123;
            UPDATED_BY_UltraGridColumn.Header.Caption = "Updated By";
            UPDATED_BY_UltraGridColumn.Header.VisiblePosition = 4;
            UPDATED_BY_UltraGridColumn.Width = 108;
            DFN_UltraGridColumn.Header.VisiblePosition = 7;
            DFN_UltraGridColumn.Hidden = true;
            PATIENT_NAME_UltraGridColumn.Header.VisiblePosition = 8;
            PATIENT_NAME_UltraGridColumn.Hidden = true;
            HRN_UltraGridColumn.Header.VisiblePosition = 9;
            HRN_UltraGridColumn.Hidden = true;
            DOB_UltraGridColumn.Header.VisiblePosition = 10;
            DOB_UltraGridColumn.Hidden = true;
            AGE_UltraGridColumn.Header.VisiblePosition = 11;
            AGE_UltraGridColumn.Hidden = true;
            TAG_IEN_UltraGridColumn.Header.Caption = "Tag Name";
            TAG_IEN_UltraGridColumn.Header.VisiblePosition = 1;
            TAG_IEN_UltraGridColumn.MergedCellContentArea = MergedCellContentArea.VirtualRect;
            TAG_IEN_UltraGridColumn.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameValue;
            TAG_IEN_UltraGridColumn.MergedCellStyle = MergedCellStyle.Always;
            TAG_IEN_UltraGridColumn.Width = 119;
            FACTOR_UltraGridColumn.Header.Caption = "Factor";
            FACTOR_UltraGridColumn.Header.VisiblePosition = 12;
            FACTOR_UltraGridColumn.Hidden = true;
            FACTOR_UltraGridColumn.Width = 220;
            PROBVISIT_UltraGridColumn.Header.Caption = "Item";
            PROBVISIT_UltraGridColumn.Header.VisiblePosition = 14;
            PROBVISIT_UltraGridColumn.Hidden = true;
            COMPLIANCE_VALUE_UltraGridColumn.Header.Caption = "Value";
            COMPLIANCE_VALUE_UltraGridColumn.Header.VisiblePosition = 15;
            COMPLIANCE_VALUE_UltraGridColumn.Hidden = true;
            PROB_VISIT_IEN_UltraGridColumn.Header.VisiblePosition = 16;
            PROB_VISIT_IEN_UltraGridColumn.Hidden = true;
            appearance13.Cursor = Cursors.Hand;
            appearance13.FontData.UnderlineAsString = "True";
            VISIT_DATETIME_UltraGridColumn.CellAppearance = appearance13;
            VISIT_DATETIME_UltraGridColumn.Header.Caption = "Date";
            VISIT_DATETIME_UltraGridColumn.Header.VisiblePosition = 13;
            VISIT_DATETIME_UltraGridColumn.Hidden = true;
            TAG_STATUS_UltraGridColumn.Header.Caption = "Status";
            TAG_STATUS_UltraGridColumn.Header.VisiblePosition = 2;
            TAG_STATUS_UltraGridColumn.MergedCellContentArea = MergedCellContentArea.VirtualRect;
            TAG_STATUS_UltraGridColumn.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameValue;
            TAG_STATUS_UltraGridColumn.MergedCellStyle = MergedCellStyle.Never;
            UltraGridBand1.Columns.AddRange(new object[] { TAG_NAME_UltraGridColumn, STATUS_UltraGridColumn, COMMENT_UltraGridColumn, OTHER_COMMENT_UltraGridColumn, DATE_LASTUPDATE_UltraGridColumn, UPDATED_BY_UltraGridColumn, DFN_UltraGridColumn, PATIENT_NAME_UltraGridColumn, HRN_UltraGridColumn, DOB_UltraGridColumn, AGE_UltraGridColumn, TAG_IEN_UltraGridColumn, FACTOR_UltraGridColumn, PROBVISIT_UltraGridColumn, COMPLIANCE_VALUE_UltraGridColumn, PROB_VISIT_IEN_UltraGridColumn, VISIT_DATETIME_UltraGridColumn, TAG_STATUS_UltraGridColumn });
            ugdHistory.DisplayLayout.BandsSerializer.Add(UltraGridBand1);
            ugdHistory.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ugdHistory.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = SystemColors.ActiveBorder;
            appearance6.BackColor2 = SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = SystemColors.Window;
            ugdHistory.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = SystemColors.GrayText;
            ugdHistory.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            ugdHistory.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = SystemColors.ControlLightLight;
            appearance12.BackColor2 = SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance12.ForeColor = SystemColors.GrayText;
            ugdHistory.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            ugdHistory.DisplayLayout.MaxColScrollRegions = 1;
            ugdHistory.DisplayLayout.MaxRowScrollRegions = 1;
            appearance15.BackColor = SystemColors.Window;
            appearance15.ForeColor = SystemColors.ControlText;
            ugdHistory.DisplayLayout.Override.ActiveCellAppearance = appearance15;
            ugdHistory.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            ugdHistory.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            ugdHistory.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            ugdHistory.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            ugdHistory.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ugdHistory.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance2.BackColor = SystemColors.Window;
            ugdHistory.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ugdHistory.DisplayLayout.Override.CellAppearance = appearance10;
            ugdHistory.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ugdHistory.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ugdHistory.DisplayLayout.Override.CellPadding = 0;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ugdHistory.DisplayLayout.Override.HeaderAppearance = appearance1;
            ugdHistory.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ugdHistory.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            ugdHistory.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            ugdHistory.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            ugdHistory.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance3.BackColor = SystemColors.Highlight;
            appearance3.ForeColor = SystemColors.HighlightText;
            ugdHistory.DisplayLayout.Override.SelectedRowAppearance = appearance3;
            ugdHistory.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance11.BackColor = SystemColors.ControlLight;
            ugdHistory.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            ugdHistory.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ugdHistory.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ugdHistory.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            ugdHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            ugdHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ugdHistory.Location = new System.Drawing.Point(0, 0);
            ugdHistory.Name = "ugdHistory";
            ugdHistory.Size = new System.Drawing.Size(725, 295);
            ugdHistory.TabIndex = 33;
            ugdHistory.Text = "ultraGrid1";
            ugdHistory.InitializeLayout += new InitializeLayoutEventHandler(this.ugdHistory_InitializeLayout);
            ugdHistory.InitializeRow += new InitializeRowEventHandler(this.ugdHistory_InitializeRow);
            ugdHistory.DoubleClickRow += new DoubleClickRowEventHandler(this.ugdHistory_DoubleClickRow);
            ugdHistory.AfterSortChange += new BandEventHandler(ugdHistory_AfterSortChange);
            ugdHistory.AfterColPosChanged += new AfterColPosChangedEventHandler(ugdHistory_AfterColPosChanged);
            ugdHistory.AfterRowFilterChanged += new AfterRowFilterChangedEventHandler(ugdHistory_AfterRowFilterChanged);
            // 
            // utpcTagHistory_Fill_Panel
            // 
            utpcTagHistory_Fill_Panel.Controls.Add(ugdHistory);
            utpcTagHistory_Fill_Panel.Cursor = Cursors.Default;
            utpcTagHistory_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            utpcTagHistory_Fill_Panel.Location = new System.Drawing.Point(0, 41);
            utpcTagHistory_Fill_Panel.Name = "utpcTagHistory_Fill_Panel";
            utpcTagHistory_Fill_Panel.Size = new System.Drawing.Size(725, 295);
            utpcTagHistory_Fill_Panel.TabIndex = 0;
            // 
            // cboDxTag
            // 
            cboDxTag.FormattingEnabled = true;
            cboDxTag.Location = new System.Drawing.Point(114, 15);
            cboDxTag.Name = "cboDxTag";
            cboDxTag.Size = new System.Drawing.Size(180, 21);
            cboDxTag.TabIndex = 34;
            cboDxTag.SelectedIndexChanged += new EventHandler(cboDxTag_SelectedIndexChanged);
            // 
            // _utpcTagHistory_Toolbars_Dock_Area_Left
            // 
            _utpcTagHistory_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _utpcTagHistory_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            _utpcTagHistory_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            _utpcTagHistory_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            _utpcTagHistory_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 41);
            _utpcTagHistory_Toolbars_Dock_Area_Left.Name = "_utpcTagHistory_Toolbars_Dock_Area_Left";
            _utpcTagHistory_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 295);
            _utpcTagHistory_Toolbars_Dock_Area_Left.ToolbarsManager = utbmTagHistory;
            // 
            // utbmTagHistory
            // 
            utbmTagHistory.DesignerFlags = 1;
            utbmTagHistory.DockWithinContainer = utpcTagHistory;
            utbmTagHistory.ImageListSmall = imgTagHistory;
            utbmTagHistory.ImageTransparentColor = System.Drawing.Color.Black;
            utbmTagHistory.LockToolbars = true;
            utbmTagHistory.MdiMergeable = false;
            utbmTagHistory.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            utbmTagHistory.ShowFullMenusDelay = 500;
            utbmTagHistory.ShowQuickCustomizeButton = false;
            utbmTagHistory.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.WindowsXP;
            UltraToolbar1.DockedColumn = 0;
            UltraToolbar1.DockedRow = 0;
            UltraToolbar1.FloatingLocation = new System.Drawing.Point(295, 174);
            UltraToolbar1.FloatingSize = new System.Drawing.Size(643, 38);
            cboDxTag_ctr.ControlName = "cboDxTag";
            cboDxTag_ctr.InstanceProps.Width = 180;
            Factor_LabelTool.InstanceProps.Width = 160;
            Show_Factor_Detail_ch.ControlName = "chkShowDetail";
            ugtbHistory_ctr.ControlName = "ugdtHistory";
            ugtbHistory_ctr.InstanceProps.Width = 96;
            UltraToolbar1.NonInheritedTools.AddRange(new ToolBase[] { Type_Right_LabelTool, cboDxTag_ctr, Factor_LabelTool, Show_Factor_Detail_ch, LabelTool2, ugtbHistory_ctr });
            UltraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            UltraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.BeforeText;
            UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbar1.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
            UltraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            UltraToolbar1.Text = "utbTagActivity";
            utbmTagHistory.Toolbars.AddRange(new UltraToolbar[] { UltraToolbar1 });
            utbmTagHistory.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            utbmTagHistory.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            LabelTool1.SharedPropsInternal.Spring = true;
            ugtbHistory_ctr1.ControlName = "ugdtHistory";
            ugtbHistory_ctr1.SharedPropsInternal.Width = 96;
            appearance9.Image = "Edit_UndoHS.bmp";
            Restore.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            Restore.SharedPropsInternal.Caption = "Reset View";
            appearance8.FontData.BoldAsString = "True";
            LabelTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            LabelTool3.SharedPropsInternal.Caption = "Tag:";
            cboType_ctr.ControlName = "cboDxTag";
            cboType_ctr.SharedPropsInternal.Width = 180;
            Show_Factor_Detail.ControlName = "chkShowDetail";
            appearance5.FontData.BoldAsString = "True";
            Show_Factor_Detail.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            Show_Factor_Detail.SharedPropsInternal.Width = 143;
            appearance4.FontData.BoldAsString = "True";
            Display_Factor_Details.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            Display_Factor_Details.SharedPropsInternal.Caption = "Display Factor Details";
            utbmTagHistory.Tools.AddRange(new ToolBase[] { LabelTool1, ugtbHistory_ctr1, Restore, LabelTool3, cboType_ctr, Show_Factor_Detail, Display_Factor_Details });
            utbmTagHistory.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(utbmTagHistory_ToolClick);
            // 
            // imgTagHistory
            // 
            imgTagHistory.ImageStream = (ImageListStreamer)resources.GetObject("imgTagHistory.ImageStream");
            imgTagHistory.TransparentColor = System.Drawing.Color.Transparent;
            imgTagHistory.Images.SetKeyName(0, "Edit_UndoHS.bmp");
            // 
            // _utpcTagHistory_Toolbars_Dock_Area_Right
            // 
            _utpcTagHistory_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _utpcTagHistory_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            _utpcTagHistory_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _utpcTagHistory_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            _utpcTagHistory_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(725, 41);
            _utpcTagHistory_Toolbars_Dock_Area_Right.Name = "_utpcTagHistory_Toolbars_Dock_Area_Right";
            _utpcTagHistory_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 295);
            _utpcTagHistory_Toolbars_Dock_Area_Right.ToolbarsManager = utbmTagHistory;
            // 
            // _utpcTagHistory_Toolbars_Dock_Area_Bottom
            // 
            _utpcTagHistory_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _utpcTagHistory_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            _utpcTagHistory_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            _utpcTagHistory_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            _utpcTagHistory_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 336);
            _utpcTagHistory_Toolbars_Dock_Area_Bottom.Name = "_utpcTagHistory_Toolbars_Dock_Area_Bottom";
            _utpcTagHistory_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(725, 0);
            _utpcTagHistory_Toolbars_Dock_Area_Bottom.ToolbarsManager = utbmTagHistory;
            // 
            // _utpcTagHistory_Toolbars_Dock_Area_Top
            // 
            _utpcTagHistory_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _utpcTagHistory_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            _utpcTagHistory_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _utpcTagHistory_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            _utpcTagHistory_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _utpcTagHistory_Toolbars_Dock_Area_Top.Name = "_utpcTagHistory_Toolbars_Dock_Area_Top";
            _utpcTagHistory_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(725, 41);
            _utpcTagHistory_Toolbars_Dock_Area_Top.ToolbarsManager = utbmTagHistory;
            // 
            // utcTagHistory
            // 
            utcTagHistory.Controls.Add(ultraTabSharedControlsPage1);
            utcTagHistory.Controls.Add(utpcTagHistory);
            utcTagHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            utcTagHistory.Location = new System.Drawing.Point(0, 0);
            utcTagHistory.Name = "utcTagHistory";
            utcTagHistory.SharedControlsPage = ultraTabSharedControlsPage1;
            utcTagHistory.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            utcTagHistory.Size = new System.Drawing.Size(729, 359);
            utcTagHistory.TabIndex = 10;
            Tab2.Key = "History";
            Tab2.TabPage = utpcTagHistory;
            Tab2.Text = "Activity";
            utcTagHistory.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { Tab2 });
            utcTagHistory.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            // 
            // ultraTabSharedControlsPage1
            // 
            ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(725, 336);
            // 
            // ubtnOK
            // 
            ubtnOK.AccessibleDescription = "OK button to save changes to user preferences and close the window";
            ubtnOK.AccessibleName = "OK button";
            ubtnOK.AccessibleRole = AccessibleRole.PushButton;
            ubtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            ubtnOK.Location = new System.Drawing.Point(462, 325);
            ubtnOK.Name = "ubtnOK";
            ubtnOK.Size = new System.Drawing.Size(80, 26);
            ubtnOK.TabIndex = 12;
            ubtnOK.Text = "OK";
            // 
            // DTagHistory_Fill_Panel
            // 
            DTagHistory_Fill_Panel.Controls.Add(utcTagHistory);
            DTagHistory_Fill_Panel.Controls.Add(ubtnOK);
            DTagHistory_Fill_Panel.Cursor = Cursors.Default;
            DTagHistory_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            DTagHistory_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            DTagHistory_Fill_Panel.Name = "DTagHistory_Fill_Panel";
            DTagHistory_Fill_Panel.Size = new System.Drawing.Size(729, 359);
            DTagHistory_Fill_Panel.TabIndex = 0;
            // 
            // DTagHistory
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(729, 359);
            Controls.Add(DTagHistory_Fill_Panel);
            KeyPreview = true;
            Name = "DTagHistory";
            Text = "Diagnostic Tag Activity";
            FormClosing += DTagHistory_FormClosing;
            KeyUp += DTagHistory_KeyUp;
            utpcTagHistory.ResumeLayout(false);
            utpcTagHistory.PerformLayout();
            ((ISupportInitialize)ugdHistory).EndInit();
            utpcTagHistory_Fill_Panel.ResumeLayout(false);
            ((ISupportInitialize)utbmTagHistory).EndInit();
            ((ISupportInitialize)utcTagHistory).EndInit();
            utcTagHistory.ResumeLayout(false);
            DTagHistory_Fill_Panel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
