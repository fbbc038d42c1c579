/*
 * Lets a user set the exam criteria of a panel: a date span or a preset timeframe, a list of exams
 * from a shared lookup, and chosen result codes for SET-type exams. Each control change goes
 * through an event handler that keeps pnlExams, the AND, NOT and values checkboxes and the detail
 * grid enabled or disabled together, and many handlers call panelIsDefDirty. The chosen exams sit
 * in a table bound to lstSelectedExams, and a second table bound to ugdExamsValueRanges holds the
 * codes for each exam. The Edit buttons, the values checkbox and the load path all rebuild or
 * resync these two tables. UpdateFilters2 and InitFilterValues2 must agree on code names and on
 * the separator-joined value format, since one writes what the other parses.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalvoZa.iCare.PanelDef
{
    /// <summary>
    /// Filter panel for exams: a date span or a preset timeframe, a list of chosen exams, and
    /// optional SET result values per exam. UpdateFilters2 writes the settings as filter codes
    /// (EXFROM, EXTHRU, EXRANGE, EXNOT, EXAM, EXOP) and InitFilterValues2 reads them back. All
    /// working tables live in _tableCache under the keys "Exams", "SelectedExams",
    /// "SelectedExamsValues" and "ExamsRanges".
    /// </summary>
    public class FilterExams : PanelDefFilterBase, IPanelDefFilter, IPccFilter
    {
        // constructors
        public FilterExams()
        {
            // InitializeComponent creates the controls and attaches every handler in this class,
            // so the controls exist by the time SetBackgroundForDesignOrRun is passed this panel.
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }

        /// <summary>
        /// Host-aware constructor. _host is used for SetError calls, so validation and the date
        /// Leave handlers need an instance built this way.
        /// </summary>
        public FilterExams(IPanelDefHost host)
            : base(host)
        {
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }        

        /// <summary>
        /// Combined height of the range group box and the exam panel, so the host can size its
        /// layout around both parts.
        /// </summary>
        public int ExamsRangeAndPanelHeight
        {
            // With the designer sizes the result is 60 + 302 = 362, unless either control is
            // resized at run time.
            get { return ugbExamsRange.Height + pnlExams.Height; }
        }        

        /// <summary>
        /// Returns the count of selected exams as text, or "None" when the exam panel is disabled
        /// or no exam is chosen. For example, 3 selected exams give "3".
        /// </summary>
        public string GetFilterList()
        {
            // counter only ever reaches 1. It just records whether an exam filter was found, so
            // that "None" can be chosen below.
            int counter = 0;
            string filterStr = string.Empty;

            // The date and timeframe handlers disable pnlExams while no usable range is chosen. In
            // that state, exams still listed in lstSelectedExams do not count.
            if (pnlExams.Enabled)
            {
                // one indexed field
                if (lstSelectedExams.Items.Count > 0)
                {
                    counter++;
                    filterStr = lstSelectedExams.Items.Count.ToString();
                }
            }
            if (counter == 0)
            {
                filterStr = "None";
            }

            return filterStr;
        }

        /// <summary>
        /// Counts indexed filters and validates them. It returns 1 when a range is set and at least
        /// one exam is chosen, otherwise 0. returnValue becomes false when a range is set but no
        /// exam is chosen, or when value filtering is on with an empty grid. When no range is set,
        /// nothing is validated and existing errors are left as they are.
        /// </summary>
        public int GetIndexedFiltersCount(out bool returnValue)
        {
            // Starts as valid. Only the branches below can turn it false, and each of those
            // branches also sets or clears the matching error mark on the host.
            returnValue = true;
            int indexed = 0;

            // A range counts only when both dates are set or a timeframe past the first entry is
            // picked. Index 0 is treated as "no timeframe" here and in the other timeframe checks.
            if ((udtExamsFromDate.Value != null && udtExamsToDate.Value != null) || cboExamsTimeframe.SelectedIndex > 0)
            {
                //// one indexed field 
                if (lstSelectedExams.Items.Count > 0)
                {
                    // indexed is at most 1 however many exams are chosen, because the exam list
                    // counts as a single indexed field.
                    indexed += 1;
                    _host.SetError(lstSelectedExams, string.Empty);
                }
                else
                {
                    // This mark stays until the Edit dialog returns OK, or until the range is
                    // cleared through the timeframe or date Leave handlers. All of these reset it
                    // to empty.
                    _host.SetError(lstSelectedExams, "Please select at least one Exam.");
                    returnValue = false;
                }

                // With the values box on and no rows, UpdateFilters2 would write every exam by IEN
                // alone. This branch reports that case instead.
                if (chkExamsValues.Checked)
                {
                    if (ugdExamsValueRanges.Rows.Count == 0)
                    {
                        _host.SetError(ugdExamsValueRanges, "Please add at least one range entry or uncheck the filter by results checkbox.");
                        returnValue = false;
                    }
                    else
                    {
                        _host.SetError(ugdExamsValueRanges, string.Empty);
                    }
                }
            }

            return indexed;
        }

        /// <summary>
        /// Returns the singular or plural label for the summary, or null when no exam filter
        /// applies.
        /// </summary>
        public string GetPccFilterListText()
        {
            // Uses the same gate as GetFilterList, so a list with items on a disabled panel gives
            // null rather than a label.
            if (pnlExams.Enabled)
            {
                if (lstSelectedExams.Items.Count > 0)
                {
                    if (lstSelectedExams.Items.Count == 1)
                    {
                        return @"Exam";
                    }
                    else
                    {
                        return @"Exams";
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the controls from saved filter codes. Filters are applied in the order given.
        /// EXAM enables chkExamsOperator only when there is more than one exam, and a later EXOP
        /// turns it on regardless.
        /// </summary>
        public void InitFilterValues2(PnlFilters filters)
        {
            // Each saved filter is dispatched by its name. A name that no case matches falls
            // through the switch and is ignored.
            foreach (PnlFilter pF in filters)
            {
                // These locals are reset for every filter, so only the EXAM case uses them.
                DataTable dtExams = null;
                DataRow drExamSelected = null, drResults = null;
                switch (pF.FilterName)
                {
                    case "EXFROM":
                        // If the radio was not checked yet, this fires
                        // radExamsByDate_CheckedChanged. That handler enables the date editors,
                        // resets a loaded timeframe to index 0, disables pnlExams and marks the
                        // panel dirty.
                        radExamsByDate.Checked = true;
                        // FilterValues[0] must be convertible by Convert.ToDateTime. A malformed
                        // value throws here.
                        udtExamsFromDate.Value = Convert.ToDateTime(pF.FilterValues[0]);
                        // The panel is enabled after the radio is set, because the radio handler
                        // above disables it.
                        pnlExams.Enabled = true;
                        break;
                    case "EXTHRU":
                        radExamsByDate.Checked = true;
                        // As with EXFROM, assigning Value raises the editor's ValueChanged
                        // handler, so panelIsDefDirty also runs while dates are being loaded.
                        udtExamsToDate.Value = Convert.ToDateTime(pF.FilterValues[0]);
                        pnlExams.Enabled = true;
                        break;
                    case "EXRANGE":
                        // radExamsByTimeframe_CheckedChanged clears both date editors and disables
                        // pnlExams. Any EXFROM or EXTHRU applied earlier in the list is therefore
                        // wiped by this step.
                        radExamsByTimeframe.Checked = true;
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // Loads the timeframe list the same way the drop-down handler does, so
                            // a saved EXRANGE can be selected before the user ever opens the
                            // combo. Only this path sorts the cached table by Column1.
                            if (!_tableCache.Contains("ExamsRanges"))
                            {
                                // DataTable.Copy gives the cache its own table. The sort set next
                                // changes only that copy, not the table RPMSGetGlobalTable
                                // returned.
                                _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ExamsRanges").Copy());
                                _tableCache["ExamsRanges"].DefaultView.Sort = "Column1";
                            }
                            // A combo already bound by cboExamsTimeframe_DropDown keeps its
                            // binding and its items, so the match loop below searches those.
                            if (cboExamsTimeframe.DataSource == null)
                            {
                                DataTable dt = _tableCache["ExamsRanges"].Copy();
                                cboExamsTimeframe.DataSource = dt.DefaultView;
                                cboExamsTimeframe.DisplayMember = "Column1";
                                cboExamsTimeframe.ValueMember = "IEN";
                            }
                        }
                        finally
                        {
                            // The cursor is restored in finally, so it does not stay busy if
                            // loading or binding throws.
                            Cursor.Current = Cursors.Default;
                        }
                        // Matches on display text (Column1) because EXRANGE stores the text, not
                        // the IEN. If nothing matches, the selection is left unchanged.
                        for (int i = 0; i < cboExamsTimeframe.Items.Count; i++)
                        {
                            // The test is exact string equality on Column1. A saved text that
                            // differs in case or spacing matches nothing.
                            if (((DataRowView)cboExamsTimeframe.Items[i])["Column1"].ToString() == pF.FilterValues[0])
                            {
                                // Setting SelectedIndex fires
                                // cboExamsTimeframe_SelectedIndexChanged. For an index above 0,
                                // that handler enables pnlExams and marks the panel dirty.
                                cboExamsTimeframe.SelectedIndex = i;
                                break;
                            }
                        }
                        // pnlExams is enabled here even when no item matched the saved text.
                        pnlExams.Enabled = true;
                        break;
                    case "EXNOT":
                        // Only "Y" sets the NOT option; any other value leaves the checkbox as it
                        // is.
                        if (pF.FilterValues[0] == "Y")
                        {
                            // Checking NOT fires its handler, which unchecks and disables the AND
                            // and values boxes. A later EXAM or EXOP in the list can enable them
                            // again.
                            chkExamsNOTOperator.Checked = true;
                        }
                        break;
                    case "EXAM":
                        //add Exams to the _tableCache
                        if (!_tableCache.Contains("Exams"))
                        {
                            // Rows.Find below requires the Exams table to have a primary key.
                            // Every lookup in this class passes an IEN as that key.
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("Exams").Copy());
                        }
                        //add SelectedExams to the _tableCache if it isn't there
                        if (!_tableCache.Contains("SelectedExams"))
                        {
                            // Clone copies the columns and the primary key but no rows. That lets
                            // SelectedExams use Find and take rows from Exams through ImportRow.
                            dtExams = _tableCache["Exams"].Clone();
                            dtExams.TableName = "SelectedExams";
                            _tableCache.Add(dtExams);
                        }
                        // SelectedExams is emptied before reloading so the saved list replaces,
                        // rather than adds to, any earlier selection.
                        _tableCache["SelectedExams"].Rows.Clear();
                        // The values table clones the SelectedExams schema, including its primary
                        // key, so Rows.Find by IEN works on it. It is added without checking
                        // whether one already exists, so this case assumes "SelectedExamsValues"
                        // is not in the cache yet.
                        DataTable dtValues = _tableCache["SelectedExams"].Clone();
                        dtValues.TableName = "SelectedExamsValues";
                        dtValues.Columns.Add("SEL_VALS");
                        dtValues.Columns.Add("EXAM_RNG");
                        dtValues.Columns.Add("EXAM_RNG_DISP");
                        dtValues.AcceptChanges();
                        _tableCache.Add(dtValues);
                        for (int i = 0; i < pF.FilterValues.Count; i++)
                        {
                            // A saved value is either "IEN" or "IEN", a separator character, then
                            // "SETEXAM=codes", with the codes joined by a second separator. For
                            // example, a bare "25" selects exam 25 with no result filter. This is
                            // the form UpdateFilters2 writes.
                            string[] filterValues = pF.FilterValues[i].Split('\u0019');
                            string vIEN = filterValues[0].ToString();
                            drExamSelected = _tableCache["Exams"].Rows.Find(vIEN);
                            // An IEN that is not in the Exams table is skipped for the list, and
                            // duplicate IENs are imported only once.
                            if (drExamSelected != null)
                            {
                                if (_tableCache["SelectedExams"].Rows.Find(drExamSelected["IEN"]) == null)
                                {
                                    _tableCache["SelectedExams"].ImportRow(drExamSelected);
                                }
                            }

                            // The values part is only present when result filtering was saved for
                            // this exam.
                            if (drExamSelected != null && filterValues.GetLength(0) > 1)
                            {
                                // This reuses the IEN of the exam row found in Exams above.
                                drResults = dtValues.Rows.Find(drExamSelected["IEN"]);
                                if (drResults == null)
                                {
                                    // NewRow gives a row that is not yet in dtValues. It only
                                    // joins the table at Rows.Add below, so Find cannot see it
                                    // before then.
                                    drResults = dtValues.NewRow();
                                    // Copies every Exams column as a string into the new values
                                    // row, so TYPE and VALUE are there for decoding below.
                                    for (int j = 0; j < _tableCache["Exams"].Columns.Count; j++)
                                    {
                                        string s = _tableCache["Exams"].Columns[j].ColumnName.ToString();
                                        drResults[s] = iCareUtilities.RowToValStr(drExamSelected, s);
                                    }
                                }

                                // Splitting on '=' puts the kind in [0] and the code list in [1].
                                // Only SETEXAM is decoded. Any other kind leaves the three value
                                // columns of the row empty.
                                string[] selectedValues = filterValues[1].ToString().Split('=');
                                if (selectedValues[0] == "SETEXAM")
                                {
                                    string cDispValues = selectedValues[1].ToString();
                                    // cSetVals holds the chosen codes in saved order, for example
                                    // "2" then "1" when two codes were saved.
                                    string[] cSetVals = selectedValues[1].Split('\u0018');

                                    // VALUE holds "code:text" pairs separated by ';', for example
                                    // "1:Normal;2:Abnormal". Each pair is split into code and
                                    // display text, and empty pieces are skipped. A piece with no
                                    // ':' throws on parts[1].
                                    string[] cValues = drResults["VALUE"].ToString().Split(';');
                                    string cDisp = string.Empty;
                                    string[] dispText = new string[cValues.GetLength(0)];
                                    // With VALUE "1:Normal;2:Abnormal;" the split gives three
                                    // pieces, the last one empty. After this loop cValues is
                                    // "1","2","" and dispText is "Normal","Abnormal",null.
                                    for (int j = 0; j < cValues.GetLength(0); j++)
                                    {
                                        if (cValues[j].Length > 0)
                                        {
                                            string[] parts = cValues[j].Split(':');
                                            cValues[j] = parts[0];
                                            dispText[j] = parts[1];
                                        }
                                    }

                                    // Each chosen code takes the display text of the first VALUE
                                    // entry with an equal code. Codes with no match are skipped.
                                    // Chosen "2" then "1" give cDisp "Abnormal;Normal", following
                                    // the saved order.
                                    for (int j = 0; j < cSetVals.GetLength(0); j++)
                                    {
                                        for (int x = 0; x < cValues.GetLength(0); x++)
                                        {
                                            if (cSetVals[j] == cValues[x])
                                            {
                                                // The ';' goes only between entries, so a single
                                                // match gives plain "Normal" with no separator.
                                                if (cDisp.Length > 0) cDisp += ";";
                                                cDisp += dispText[x];
                                                break;
                                            }
                                        }
                                    }
                                    // The raw code string is kept in SEL_VALS and EXAM_RNG for
                                    // saving and for the edit dialog. EXAM_RNG_DISP holds only the
                                    // readable text shown in the grid.
                                    drResults["SEL_VALS"] = cDispValues;
                                    drResults["EXAM_RNG"] = cDispValues;
                                    drResults["EXAM_RNG_DISP"] = cDisp;
                                }
                                // A row that already exists was edited in place, so it only needs
                                // its changes accepted. New rows are added.
                                if (_tableCache["SelectedExamsValues"].Rows.Find(drResults["IEN"]) == null)
                                {
                                    // Rows.Add attaches the detached row. A second saved value
                                    // with the same IEN finds this row on its pass and overwrites
                                    // its value columns instead of adding another.
                                    _tableCache["SelectedExamsValues"].Rows.Add(drResults);
                                }
                                else
                                {
                                    // AcceptChanges commits the in-place edits, so that row is
                                    // left unchanged rather than modified.
                                    drResults.AcceptChanges();
                                }
                            }

                            // The list binding is set again on each pass. The same DefaultView is
                            // bound, so repeating it is harmless.
                            lstSelectedExams.DataSource = _tableCache["SelectedExams"].DefaultView;
                            lstSelectedExams.DisplayMember = "Column1";
                            lstSelectedExams.ValueMember = "IEN";
                        }
                        if (_tableCache["SelectedExams"].Rows.Count > 0)
                        {
                            if (_tableCache["SelectedExams"].Rows.Count > 1)
                            {
                                chkExamsOperator.Enabled = true;
                            }
                            // At least one exam enables value filtering. This is the same rule
                            // ubtnEditExams_Click applies after the dialog.
                            chkExamsValues.Enabled = true;
                        }
                        if (_tableCache["SelectedExamsValues"].Rows.Count > 0)
                        {
                            // The handler is detached while the box is checked. Otherwise
                            // chkExamsValues_CheckedChanged would rebuild the values table from
                            // the exam definitions and mark the panel dirty during load.
                            chkExamsValues.CheckedChanged -= new System.EventHandler(this.chkExamsValues_CheckedChanged);
                            chkExamsValues.Checked = true;
                            uegbExamsDetail.Enabled = true;
                            chkExamsValues.CheckedChanged += new System.EventHandler(this.chkExamsValues_CheckedChanged);
                            // The grid is bound straight to the cached table. Deletes and edits
                            // made through the grid or the Edit dialog act on SelectedExamsValues
                            // itself.
                            ugdExamsValueRanges.DataSource = _tableCache["SelectedExamsValues"];
                        }
                        break;
                    case "EXOP":
                        // Only "&" turns AND on. Setting Checked raises
                        // chkExamsOperator_CheckedChanged, which marks the panel dirty.
                        if (pF.FilterValues[0] == "&")
                        {
                            chkExamsOperator.Enabled = true;
                            chkExamsOperator.Checked = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Appends this panel's filter codes to filters. A date pair is written only in By Date
        /// mode, and EXRANGE only in timeframe mode with an index past 0. The exam codes are
        /// written only while pnlExams is enabled.
        /// </summary>
        public void UpdateFilters2(PnlFilters filters)
        {
            // One local is reused for every code. Each new PnlFilter is added first and then
            // fetched back by its name to receive its values.
            PnlFilter filter;
            if (radExamsByDate.Checked)
            {
                if (udtExamsFromDate.Value != null)
                {
                    filter = new PnlFilter(@"EXFROM");
                    filters.Add(filter);
                    // Dates are stored in the RPC format. InitFilterValues2 reads them back with
                    // Convert.ToDateTime.
                    filters["EXFROM"].FilterValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtExamsFromDate.Value));
                }
                if (udtExamsToDate.Value != null)
                {
                    filter = new PnlFilter(@"EXTHRU");
                    filters.Add(filter);
                    filters["EXTHRU"].FilterValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtExamsToDate.Value));
                }
            }
            else
            {
                // -1 means nothing is selected and 0 is the no-timeframe entry. Neither writes
                // EXRANGE.
                if (cboExamsTimeframe.SelectedIndex != -1 && cboExamsTimeframe.SelectedIndex != 0)
                {
                    DataRowView drv = (DataRowView)cboExamsTimeframe.SelectedItem;
                    filter = new PnlFilter(@"EXRANGE");
                    filters.Add(filter);
                    // The display text is saved rather than the IEN, and InitFilterValues2 matches
                    // that text back against Column1.
                    filters["EXRANGE"].FilterValues.Add(drv["Column1"].ToString());
                }
            }
            if (pnlExams.Enabled)
            {
                if (chkExamsNOTOperator.Checked)
                {
                    filter = new PnlFilter(@"EXNOT");
                    filters.Add(filter);
                    filters["EXNOT"].FilterValues.Add("Y");
                }
                if (lstSelectedExams.Items.Count > 0)
                {
                    filter = new PnlFilter(@"EXAM");
                    filters.Add(filter);
                    // The loop casts each item to DataRowView. That holds while the list is bound
                    // to the SelectedExams DefaultView, which is the only binding set in this
                    // class.
                    foreach (DataRowView drv in lstSelectedExams.Items)
                    {
                        if (chkExamsValues.Checked)
                        {
                            // For IEN "25" with a SET grid row whose EXAM_RNG is "1", the second
                            // separator and "3", the saved value is "25", the first separator,
                            // then "SETEXAM=1", the second separator and "3".
                            string ExamIEN = drv["IEN"].ToString();
                            string result = string.Empty;
                            bool match = false;
                            // loop through values to find a match
                            for (int j = 0; j < ugdExamsValueRanges.Rows.Count; j++)
                            {
                                UltraGridRow ugr = ugdExamsValueRanges.Rows[j];

                                // Only the first grid row with this IEN is used. An empty range or
                                // a non-SET type falls back to the IEN alone.
                                if (ExamIEN == iCareUtilities.UGCToStr(ugr, "IEN"))
                                {
                                    // result is cleared for the matching row, so only that row's
                                    // range is appended.
                                    result = string.Empty;
                                    string cExamType = iCareUtilities.UGCToStr(ugr, "TYPE");
                                    string cExamRange = iCareUtilities.UGCToStr(ugr, "EXAM_RNG");
                                    if (cExamRange.Length > 0)
                                    {
                                        if (cExamType == "SET")
                                        {
                                            result += "SETEXAM=" + cExamRange;
                                            match = true;
                                        }
                                        // match becomes true only in the SET branch above, so only
                                        // SET rows with a non-empty range are written with a
                                        // values part.
                                        if (match)
                                        {
                                            filters["EXAM"].FilterValues.Add(ExamIEN + "\u0019" + result);
                                        }
                                    }
                                    break; //exits loop when a match found
                                }
                            }
                            // Exams with no grid row, such as non-SET exams, and rows with an
                            // empty range are written by IEN alone.
                            if (!match)//add with no range
                            {
                                filters["EXAM"].FilterValues.Add(drv["IEN"].ToString());
                            }
                        }
                        else
                        {
                            // Without value filtering, every exam is saved by IEN only, even if
                            // rows are still left in the grid.
                            filters["EXAM"].FilterValues.Add(drv["IEN"].ToString());
                        }
                    }
                }
                // EXOP is written only when the checkbox is both enabled and checked, so a stale
                // check left on a disabled box is not saved.
                if (chkExamsOperator.Enabled == true)
                {
                    if (chkExamsOperator.Checked)
                    {
                        filter = new PnlFilter(@"EXOP");
                        filters.Add(filter);
                        filters["EXOP"].FilterValues.Add("&");
                    }
                }
            }
        }

        /// <summary>
        /// The timeframe list is fetched lazily on first drop-down and bound to a copy, so edits to
        /// the bound view do not touch the cache.
        /// </summary>
        private void cboExamsTimeframe_DropDown(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!_tableCache.Contains("ExamsRanges"))
                {
                    _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ExamsRanges").Copy());
                }
                // Only the first drop-down binds. Later drop-downs keep the existing items and the
                // current selection.
                if (cboExamsTimeframe.DataSource == null)
                {
                    DataTable dt = _tableCache["ExamsRanges"].Copy();
                    cboExamsTimeframe.DataSource = dt.DefaultView;
                    cboExamsTimeframe.DisplayMember = "Column1";
                    cboExamsTimeframe.ValueMember = "IEN";
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }           
        }

        /// <summary>
        /// Index 0 counts as "no timeframe". It disables the exam panel and clears the exam error.
        /// </summary>
        private void cboExamsTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The panel is marked dirty first, on every index change including a move to 0 or -1.
            panelIsDefDirty(sender, e);
            if (cboExamsTimeframe.SelectedIndex != -1 && cboExamsTimeframe.SelectedIndex != 0)
            {
                pnlExams.Enabled = true;
            }
            else
            {
                pnlExams.Enabled = false;
                // The exam error is cleared along with disabling, so the list shows no error mark
                // while it cannot be edited.
                _host.SetError(lstSelectedExams, string.Empty);
            }
        }

        /// <summary>
        /// NOT cannot be combined with AND or with value filtering, so both are cleared and
        /// disabled. Unchecking NOT re-enables only AND; the values checkbox is re-enabled when
        /// exams are edited.
        /// </summary>
        private void chkExamsNOTOperator_CheckedChanged(object sender, EventArgs e)
        {
            // Setting these boxes raises their own handlers. Unchecking chkExamsValues empties the
            // value rows and disables the detail group before the box itself is disabled.
            if (chkExamsNOTOperator.Checked)
            {
                chkExamsOperator.Checked = false;
                chkExamsOperator.Enabled = false;
                chkExamsValues.Checked = false;
                chkExamsValues.Enabled = false;
            }
            else
            {
                chkExamsOperator.Enabled = true;
            }
            panelIsDefDirty(sender, e);
        }

        private void chkExamsOperator_CheckedChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e);
        }

        /// <summary>
        /// Checking the box syncs SelectedExamsValues with the current selection. It adds a row for
        /// each SET-type exam that is missing one and removes rows whose exam is no longer
        /// selected. Non-SET exams never get a row here. Unchecking clears all value rows.
        /// </summary>
        private void chkExamsValues_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExamsValues.Checked)
            {
                uegbExamsDetail.Enabled = true;
                // If the box was checked while disabled, only the detail group is enabled and the
                // table is not rebuilt.
                if (!chkExamsValues.Enabled)
                {
                    return;
                }
                // This assumes "SelectedExams" is already cached. The box is enabled only after
                // exams have been loaded or edited.
                if (_tableCache["SelectedExams"].Rows.Count > 0)
                {
                    if (!_tableCache.Contains("SelectedExamsValues"))
                    {
                        DataTable dtValues = _tableCache["SelectedExams"].Clone();
                        dtValues.TableName = "SelectedExamsValues";
                        dtValues.Columns.Add("SEL_VALS");
                        dtValues.Columns.Add("EXAM_RNG");
                        dtValues.Columns.Add("EXAM_RNG_DISP");
                        dtValues.AcceptChanges();
                        _tableCache.Add(dtValues);
                    }
                    for (int i = 0; i < _tableCache["SelectedExams"].Rows.Count; i++)
                    {
                        DataRow dr = _tableCache["SelectedExams"].Rows[i];
                        if (iCareUtilities.RowToValStr(dr, "TYPE") == "SET")
                        {
                            // Finding the IEN first keeps a row that already has chosen codes,
                            // instead of replacing it with a blank one.
                            if (_tableCache["SelectedExamsValues"].Rows.Find(iCareUtilities.RowToValStr(dr, "IEN")) == null)
                            {
                                DataRow drNew = _tableCache["SelectedExamsValues"].NewRow();
                                // Only these four columns are copied. SEL_VALS, EXAM_RNG and
                                // EXAM_RNG_DISP stay empty until the Edit dialog fills them, and
                                // until then UpdateFilters2 writes the exam by IEN alone.
                                drNew["IEN"] = dr["IEN"];
                                drNew["Column1"] = dr["Column1"];
                                drNew["TYPE"] = dr["TYPE"];
                                drNew["VALUE"] = dr["VALUE"];
                                _tableCache["SelectedExamsValues"].Rows.Add(drNew);
                            }
                        }
                    }
                    // Rows are removed going backward so that the removals do not shift rows still
                    // to be visited.
                    for (int i = _tableCache["SelectedExamsValues"].Rows.Count - 1; i >= 0; i--)
                    {
                        DataRow dr = _tableCache["SelectedExamsValues"].Rows[i];
                        if (_tableCache["SelectedExams"].Rows.Find(iCareUtilities.RowToValStr(dr, "IEN")) == null)
                        {
                            _tableCache["SelectedExamsValues"].Rows.Remove(dr);
                        }
                    }
                    // The grid is bound to the cached table again, so it shows the rows as they
                    // stand after the adds and removals above.
                    ugdExamsValueRanges.DataSource = _tableCache["SelectedExamsValues"];
                }
            }
            else
            {
                uegbExamsDetail.Enabled = false;
                // The cached table is kept but emptied. A later check reuses its columns and
                // refills it from SelectedExams.
                if (_tableCache.Contains("SelectedExamsValues"))
                {
                    _tableCache["SelectedExamsValues"].Rows.Clear();
                    _tableCache["SelectedExamsValues"].AcceptChanges();
                }
            }
            // The early return above skips this call, so checking a disabled box does not mark the
            // panel dirty.
            panelIsDefDirty(sender, e);
        }

        /// <summary>
        /// Switching to By Date resets the timeframe to index 0 if the list is loaded, and disables
        /// the panel until dates are left.
        /// </summary>
        private void radExamsByDate_CheckedChanged(object sender, EventArgs e)
        {
            if (radExamsByDate.Checked)
            {
                udtExamsFromDate.Enabled = true;
                lblExamsTo.Enabled = true;
                udtExamsToDate.Enabled = true;
                cboExamsTimeframe.Enabled = false;
                if (cboExamsTimeframe.DataSource != null)
                {
                    // Setting index 0 fires cboExamsTimeframe_SelectedIndexChanged, which disables
                    // pnlExams, clears the exam error and marks the panel dirty. An unbound combo
                    // is left alone.
                    cboExamsTimeframe.SelectedIndex = 0;
                }
                pnlExams.Enabled = false;
            }
            panelIsDefDirty(sender, e);
        }

        private void radExamsByTimeframe_CheckedChanged(object sender, EventArgs e)
        {
            if (radExamsByTimeframe.Checked)
            {
                cboExamsTimeframe.Enabled = true;
                udtExamsFromDate.Enabled = false;
                lblExamsTo.Enabled = false;
                udtExamsToDate.Enabled = false;
                // Both dates are cleared so that the timeframe mode has no leftover span.
                udtExamsFromDate.Value = "";
                udtExamsToDate.Value = "";
                // The panel is enabled again only when a timeframe past index 0 is picked.
                pnlExams.Enabled = false;
            }
            panelIsDefDirty(sender, e);
        }

        /// <summary>
        /// Opens the add/remove dialog with the current IENs. On OK, SelectedExams is replaced with
        /// the chosen exams. Selected IENs that are not in Exams are dropped.
        /// </summary>
        private void ubtnEditExams_Click(object sender, EventArgs e)
        {
            string field = "";
            // The same string is used as the dialog's field and as the cache key, so both refer to
            // the "Exams" table.
            field = "Exams";
            // The current IENs are passed in list order, one array slot per listed exam. An empty
            // list gives an empty array.
            string[] tSelected = new string[lstSelectedExams.Items.Count];
            for (int i = 0; i < lstSelectedExams.Items.Count; i++)
            {
                DataRow drv = ((DataRowView)lstSelectedExams.Items[i]).Row;
                tSelected[i] = drv["IEN"].ToString();
            }
            DValAddRemove d = new DValAddRemove(field, tSelected, true);
            try
            {
                // Any result other than OK changes nothing here. The dialog is still disposed
                // below.
                if (d.ShowDialog(this) == DialogResult.OK)
                {
                    _host.SetError(lstSelectedExams, string.Empty);
                    if (!_tableCache.Contains(field))
                    {
                        // The lookup is loaded lazily, the same way InitFilterValues2 loads it
                        // when it meets an EXAM filter.
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(field).Copy());
                    }

                    if (!_tableCache.Contains("SelectedExams"))
                    {
                        DataTable dt = _tableCache[field].Clone();
                        dt.TableName = "SelectedExams";
                        _tableCache.Add(dt);
                    }
                    _tableCache["SelectedExams"].Rows.Clear();
                    // GetUpperBound(0) is the last index. An empty SelectedArray gives -1, so the
                    // loop does not run and the selection ends up empty.
                    for (int i = 0; i <= d.SelectedArray.GetUpperBound(0); i++)
                    {
                        DataRow dr = _tableCache[field].Rows.Find(d.SelectedArray[i].ToString());
                        if (dr != null)
                        {
                            _tableCache["SelectedExams"].ImportRow(dr);
                        }
                    }
                    lstSelectedExams.DataSource = _tableCache["SelectedExams"].DefaultView;
                    lstSelectedExams.DisplayMember = "Column1";
                    lstSelectedExams.ValueMember = "IEN";
                    // The list is made visible again after every accepted edit, whatever its
                    // visibility was before.
                    lstSelectedExams.Visible = true;

                    // AND needs at least two exams, and value filtering needs at least one. An
                    // empty selection also clears all value rows.
                    if (_tableCache["SelectedExams"].Rows.Count > 0)
                    {
                        chkExamsValues.Enabled = true;
                        if (_tableCache["SelectedExams"].Rows.Count > 1)
                        {
                            chkExamsOperator.Enabled = true;
                        }
                        else
                        {
                            // AND is unchecked before it is disabled. The uncheck raises
                            // chkExamsOperator_CheckedChanged and marks the panel dirty.
                            chkExamsOperator.Checked = false;
                            chkExamsOperator.Enabled = false;
                        }
                    }
                    else
                    {
                        chkExamsOperator.Checked = false;
                        chkExamsOperator.Enabled = false;
                        chkExamsValues.Enabled = false;
                        // Unchecking raises chkExamsValues_CheckedChanged, which empties the value
                        // rows and disables the detail group. The explicit clear below covers a
                        // box that was already unchecked.
                        chkExamsValues.Checked = false;
                        if(_tableCache.Contains("SelectedExamsValues"))
                        {
                            _tableCache["SelectedExamsValues"].Rows.Clear();
                            // Rebinding after the clear makes the grid show the empty table.
                            ugdExamsValueRanges.DataSource = _tableCache["SelectedExamsValues"];
                        }
                    }

                    // When value filtering is on, the value rows are brought into line with the
                    // new selection, the same way chkExamsValues_CheckedChanged does it.
                    if (chkExamsValues.Checked)
                    {
                        if (!_tableCache.Contains("SelectedExamsValues"))
                        {
                            DataTable dtValues = _tableCache["SelectedExams"].Clone();
                            dtValues.TableName = "SelectedExamsValues";
                            dtValues.Columns.Add("SEL_VALS");
                            dtValues.Columns.Add("EXAM_RNG");
                            dtValues.Columns.Add("EXAM_RNG_DISP");
                            dtValues.AcceptChanges();
                            _tableCache.Add(dtValues);
                        }
                        for (int i = 0; i < _tableCache["SelectedExams"].Rows.Count; i++)
                        {
                            DataRow dr = _tableCache["SelectedExams"].Rows[i];
                            if (iCareUtilities.RowToValStr(dr, "TYPE") == "SET")
                            {
                                if (_tableCache["SelectedExamsValues"].Rows.Find(iCareUtilities.RowToValStr(dr, "IEN")) == null)
                                {
                                    DataRow drNew = _tableCache["SelectedExamsValues"].NewRow();
                                    drNew["IEN"] = dr["IEN"];
                                    drNew["Column1"] = dr["Column1"];
                                    drNew["TYPE"] = dr["TYPE"];
                                    drNew["VALUE"] = dr["VALUE"];
                                    _tableCache["SelectedExamsValues"].Rows.Add(drNew);
                                }
                            }

                        }
                        for (int i = _tableCache["SelectedExamsValues"].Rows.Count - 1; i >= 0; i--)
                        {
                            DataRow dr = _tableCache["SelectedExamsValues"].Rows[i];
                            if (_tableCache["SelectedExams"].Rows.Find(iCareUtilities.RowToValStr(dr, "IEN")) == null)
                            {
                                _tableCache["SelectedExamsValues"].Rows.Remove(dr);
                            }
                        }
                        ugdExamsValueRanges.DataSource = _tableCache["SelectedExamsValues"];
                    }
                    // The panel is marked dirty only when the dialog returned OK.
                    panelIsDefDirty(sender, e);
                }
            }
            finally
            {
                // The dialog is disposed whatever the result, including when an exception is
                // thrown.
                if (d != null) ((IDisposable)d).Dispose();
            }
        }

        /// <summary>
        /// Deletes exactly one selected row. Removing the last row unchecks value filtering, which
        /// in turn clears the table and disables the detail group.
        /// </summary>
        private void ubtnExamsValueDelete_Click(object sender, EventArgs e)
        {
            // The grid allows only single row selection, so in practice this check rejects the
            // case where no row is selected.
            if (ugdExamsValueRanges.Selected.Rows.Count != 1)
            {
                MessageBox.Show("Please select only one row to delete and click the button again");
                return;
            }
            else
            {
                // The delete acts on the grid's selection. Because the grid is bound to
                // SelectedExamsValues, that row is removed from the cached table.
                ugdExamsValueRanges.DeleteSelectedRows();
                // Changes are accepted at once so that deleted rows leave the table instead of
                // staying as pending deletions.
                _tableCache["SelectedExamsValues"].AcceptChanges();

                if (ugdExamsValueRanges.Rows.Count == 0)
                {
                    chkExamsValues.Checked = false;
                }
            }
            // The early return above skips this call, so a rejected click does not mark the panel
            // dirty.
            panelIsDefDirty(sender, e);
        }

        /// <summary>
        /// Edits the SET codes for one exam through DExamFilter. It updates the row with the
        /// matching IEN. Results that are not SET only have their changes accepted.
        /// </summary>
        private void ubtnExamsValueEdit_Click(object sender, EventArgs e)
        {
            if (ugdExamsValueRanges.Selected.Rows.Count != 1)
            {
                MessageBox.Show("Please select one row to edit and try again");
                return;
            }

            // Exactly one row is selected at this point, so index 0 is that row.
            UltraGridRow ugr = ugdExamsValueRanges.Selected.Rows[0];

            DExamFilter df = new DExamFilter(iCareUtilities.UGCToStr(ugr, "IEN"), iCareUtilities.UGCToStr(ugr, "Column1"), iCareUtilities.UGCToStr(ugr, "TYPE"), iCareUtilities.UGCToStr(ugr, "VALUE"), iCareUtilities.UGCToStr(ugr, "SEL_VALS"));
            DialogResult dialogResult = df.ShowDialog(this);
            if (dialogResult == DialogResult.OK)
            {
                
                // The row is found by the IEN the dialog returns in df.ExamIEN, not by the grid
                // row that was selected.
                for (int x = 0; x < _tableCache["SelectedExamsValues"].Rows.Count; x++)
                {
                    DataRow dr = _tableCache["SelectedExamsValues"].Rows[x];
                    
                    if (df.ExamIEN == iCareUtilities.RowToValStr(dr, "IEN"))
                    {
                        
                        if (df.ResultType == "SET")
                        {
                            // The codes are decoded the same way as in the SETEXAM branch of
                            // InitFilterValues2. VALUE "1:Normal;2:Abnormal" with chosen "2" gives
                            // t5 "Abnormal".
                            string selValues = df.SelectedValues;
                            string[] tAux = selValues.Split('\u0018');
                            string[] cValues = dr["VALUE"].ToString().Split(';');
                            string t5 = string.Empty;
                            string[] dispText = new string[cValues.GetLength(0)];
                            for (int k3 = 0; k3 < cValues.GetLength(0); k3++)
                            {
                                if (cValues[k3].Length > 0)
                                {
                                    string[] parts = cValues[k3].Split(':');
                                    cValues[k3] = parts[0];
                                    dispText[k3] = parts[1];
                                }
                            }

                            for (int j = 0; j < tAux.GetLength(0); j++)
                            {
                                for (int k = 0; k < cValues.GetLength(0); k++)
                                {
                                    if (tAux[j] == cValues[k])
                                    {
                                        if (t5.Length > 0) t5 += ";";
                                        t5 += dispText[k];
                                        break;
                                    }
                                }
                            }
                            // SEL_VALS and EXAM_RNG both get the raw code string. UpdateFilters2
                            // reads EXAM_RNG and the grid shows EXAM_RNG_DISP.
                            dr["SEL_VALS"] = selValues;
                            dr["EXAM_RNG"] = selValues;
                            dr["EXAM_RNG_DISP"] = t5;
                        }                      
                        // AcceptChanges runs for SET and non-SET results alike, so the table has
                        // no pending changes after an edit.
                        _tableCache["SelectedExamsValues"].AcceptChanges();
                        break;
                    }
                }
                // The panel is marked dirty on OK even if no row matched the returned IEN.
                panelIsDefDirty(sender, e);
            }
        }

        /// <summary>
        /// The start date is capped at today. If the end date is missing or earlier than the start,
        /// it becomes the start date. The exam panel is enabled only while a start date exists.
        /// </summary>
        private void udtExamsFromDate_Leave(object sender, EventArgs e)
        {
            if (udtExamsFromDate.Value != null)
            {
                // startExamDate keeps the date as typed. If it is in the future, the Value is
                // capped below, but this variable keeps the later date for the comparison with the
                // end date.
                DateTime startExamDate = Convert.ToDateTime(udtExamsFromDate.Value);
                if (startExamDate > DateTime.Today)
                {
                    MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Assigning Value raises udtExamsFromDate_ValueChanged and marks the panel
                    // dirty. A typed start after today becomes today.
                    udtExamsFromDate.Value = Convert.ToDateTime(DateTime.Today);
                }
                if (udtExamsToDate.Value != null)
                {
                    DateTime endExamDate = Convert.ToDateTime(udtExamsToDate.Value);
                    if (startExamDate > endExamDate)
                    {
                        // If the typed start was in the future and after the end, the end takes
                        // the capped Value, so both become today.
                        udtExamsToDate.Value = udtExamsFromDate.Value;
                    }
                }
                else
                {
                    // An empty end copies the start, giving a span of a single day.
                    udtExamsToDate.Value = udtExamsFromDate.Value;
                }
                // A start date alone is enough to enable the exam panel.
                pnlExams.Enabled = true;
            }
            else
            {
                pnlExams.Enabled = false;
                // The exam error is cleared, so the disabled list shows no error mark.
                _host.SetError(lstSelectedExams, string.Empty);
            }
        }

        /// <summary>
        /// Clearing the start date also clears the end date, so a half-open span is never kept.
        /// </summary>
        private void udtExamsFromDate_ValueChanged(object sender, EventArgs e)
        {
            if (udtExamsFromDate.Value == null)
            {
                // Setting the end to null raises udtExamsToDate_ValueChanged. Clearing the start
                // therefore calls panelIsDefDirty twice.
                udtExamsToDate.Value = null;
            }
            panelIsDefDirty(sender, e);
        }

        /// <summary>
        /// The end date is capped at today and must not be before the start date. An end date
        /// without a start copies itself into the start date. When both are empty, the panel is
        /// disabled.
        /// </summary>
        private void udtExamsToDate_Leave(object sender, EventArgs e)
        {
            if (udtExamsFromDate.Value != null)
            {
                if (udtExamsToDate.Value == null)
                {
                    // An empty end with a start copies the start, giving a span of a single day.
                    udtExamsToDate.Value = udtExamsFromDate.Value;
                }
                else
                {
                    // The future-date check comes first. When it fires, the order against the
                    // start date is not checked on this pass.
                    DateTime mye = Convert.ToDateTime(udtExamsToDate.Value);
                    if (mye > DateTime.Today)
                    {
                        MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        udtExamsToDate.Value = Convert.ToDateTime(DateTime.Today);
                    }
                    else
                    {
                        DateTime mys = Convert.ToDateTime(udtExamsFromDate.Value);
                        if (mye < mys)
                        {
                            MessageBox.Show(this, "The exam end date cannot be before the start date.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // For example, a start on day 10 and an end on day 5 of the same month
                            // make the end day 10.
                            udtExamsToDate.Value = udtExamsFromDate.Value;
                        }
                    }
                }
                pnlExams.Enabled = true;
            }
            else
            {
                if (udtExamsToDate.Value != null)
                {
                    DateTime mye = Convert.ToDateTime(udtExamsToDate.Value);
                    if (mye > DateTime.Today)
                    {
                        MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        udtExamsToDate.Value = Convert.ToDateTime(DateTime.Today);
                    }
                    // Without a start, the start copies the end after any cap, so an end-only
                    // entry becomes a single-day span.
                    udtExamsFromDate.Value = udtExamsToDate.Value;
                    pnlExams.Enabled = true;
                }
                else
                {
                    pnlExams.Enabled = false;
                    _host.SetError(lstSelectedExams, string.Empty);
                }
            }
        }

        private void udtExamsToDate_ValueChanged(object sender, EventArgs e)
        {
            // The end editor only marks the panel dirty here. Its checks run on Leave.
            panelIsDefDirty(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it is set. base.Dispose(disposing) runs in either
            // case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The designer defaults are the starting state the handlers expect: By Date checked, the
        /// timeframe combo disabled, and pnlExams, chkExamsValues, chkExamsOperator and the detail
        /// group disabled. Of the grid band columns, only Column1 (captioned Exam) and
        /// EXAM_RNG_DISP (captioned Range) are visible. Their keys match the SelectedExamsValues
        /// columns that the code fills.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SEL_VALS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXAM_RNG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXAM_RNG_DISP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VALUE", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PARENT_IEN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SORTORD", 3);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ugbExamsRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.radExamsByDate = new System.Windows.Forms.RadioButton();
            this.radExamsByTimeframe = new System.Windows.Forms.RadioButton();
            this.cboExamsTimeframe = new System.Windows.Forms.ComboBox();
            this.udtExamsFromDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtExamsToDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblExamsTo = new System.Windows.Forms.Label();
            this.pnlExams = new System.Windows.Forms.Panel();
            this.lblExamsNOTHelpText = new System.Windows.Forms.Label();
            this.chkExamsValues = new System.Windows.Forms.CheckBox();
            this.uegbExamsDetail = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpExamsDetail = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ugdExamsValueRanges = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnExamsValueDelete = new Infragistics.Win.Misc.UltraButton();
            this.ubtnExamsValueEdit = new Infragistics.Win.Misc.UltraButton();
            this.chkExamsOperator = new System.Windows.Forms.CheckBox();
            this.chkExamsNOTOperator = new System.Windows.Forms.CheckBox();
            this.ubtnEditExams = new Infragistics.Win.Misc.UltraButton();
            this.lstSelectedExams = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.ugbExamsRange)).BeginInit();
            this.ugbExamsRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtExamsFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtExamsToDate)).BeginInit();
            this.pnlExams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbExamsDetail)).BeginInit();
            this.uegbExamsDetail.SuspendLayout();
            this.uegbpExamsDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdExamsValueRanges)).BeginInit();
            this.SuspendLayout();
            // 
            // ugbExamsRange
            // 
            this.ugbExamsRange.Controls.Add(this.radExamsByDate);
            this.ugbExamsRange.Controls.Add(this.radExamsByTimeframe);
            this.ugbExamsRange.Controls.Add(this.cboExamsTimeframe);
            this.ugbExamsRange.Controls.Add(this.udtExamsFromDate);
            this.ugbExamsRange.Controls.Add(this.udtExamsToDate);
            this.ugbExamsRange.Controls.Add(this.lblExamsTo);
            this.ugbExamsRange.Location = new System.Drawing.Point(2, 0);
            this.ugbExamsRange.Name = "ugbExamsRange";
            this.ugbExamsRange.Size = new System.Drawing.Size(558, 60);
            this.ugbExamsRange.TabIndex = 0;
            this.ugbExamsRange.Text = "Range";
            // 
            // radExamsByDate
            // 
            this.radExamsByDate.AutoSize = true;
            this.radExamsByDate.Checked = true;
            this.radExamsByDate.Location = new System.Drawing.Point(8, 20);
            this.radExamsByDate.Name = "radExamsByDate";
            this.radExamsByDate.Size = new System.Drawing.Size(63, 17);
            this.radExamsByDate.TabIndex = 0;
            this.radExamsByDate.TabStop = true;
            this.radExamsByDate.Text = "By Date";
            this.radExamsByDate.CheckedChanged += new System.EventHandler(this.radExamsByDate_CheckedChanged);
            // 
            // radExamsByTimeframe
            // 
            this.radExamsByTimeframe.AutoSize = true;
            this.radExamsByTimeframe.Location = new System.Drawing.Point(317, 20);
            this.radExamsByTimeframe.Name = "radExamsByTimeframe";
            this.radExamsByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radExamsByTimeframe.TabIndex = 4;
            this.radExamsByTimeframe.Text = "By Timeframe";
            this.radExamsByTimeframe.CheckedChanged += new System.EventHandler(this.radExamsByTimeframe_CheckedChanged);
            // 
            // cboExamsTimeframe
            // 
            this.cboExamsTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboExamsTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboExamsTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExamsTimeframe.Enabled = false;
            this.cboExamsTimeframe.Location = new System.Drawing.Point(412, 19);
            this.cboExamsTimeframe.Name = "cboExamsTimeframe";
            this.cboExamsTimeframe.Size = new System.Drawing.Size(133, 21);
            this.cboExamsTimeframe.TabIndex = 5;
            this.cboExamsTimeframe.Tag = "VTMFRAME";
            this.cboExamsTimeframe.DropDown += new System.EventHandler(this.cboExamsTimeframe_DropDown);
            this.cboExamsTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboExamsTimeframe_SelectedIndexChanged);
            // 
            // udtExamsFromDate
            // 
            this.udtExamsFromDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtExamsFromDate.Location = new System.Drawing.Point(100, 17);
            this.udtExamsFromDate.Name = "udtExamsFromDate";
            this.udtExamsFromDate.NullText = "(none)";
            this.udtExamsFromDate.Size = new System.Drawing.Size(88, 21);
            this.udtExamsFromDate.TabIndex = 1;
            this.udtExamsFromDate.Value = null;
            this.udtExamsFromDate.ValueChanged += new System.EventHandler(this.udtExamsFromDate_ValueChanged);
            this.udtExamsFromDate.Leave += new System.EventHandler(this.udtExamsFromDate_Leave);
            // 
            // udtExamsToDate
            // 
            this.udtExamsToDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtExamsToDate.Location = new System.Drawing.Point(216, 17);
            this.udtExamsToDate.Name = "udtExamsToDate";
            this.udtExamsToDate.NullText = "(none)";
            this.udtExamsToDate.Size = new System.Drawing.Size(88, 21);
            this.udtExamsToDate.TabIndex = 3;
            this.udtExamsToDate.Value = null;
            this.udtExamsToDate.ValueChanged += new System.EventHandler(this.udtExamsToDate_ValueChanged);
            this.udtExamsToDate.Leave += new System.EventHandler(this.udtExamsToDate_Leave);
            // 
            // lblExamsTo
            // 
            this.lblExamsTo.Location = new System.Drawing.Point(194, 17);
            this.lblExamsTo.Name = "lblExamsTo";
            this.lblExamsTo.Size = new System.Drawing.Size(16, 16);
            this.lblExamsTo.TabIndex = 2;
            this.lblExamsTo.Text = "to";
            // 
            // pnlExams
            // 
            this.pnlExams.Controls.Add(this.lblExamsNOTHelpText);
            this.pnlExams.Controls.Add(this.chkExamsValues);
            this.pnlExams.Controls.Add(this.uegbExamsDetail);
            this.pnlExams.Controls.Add(this.chkExamsOperator);
            this.pnlExams.Controls.Add(this.chkExamsNOTOperator);
            this.pnlExams.Controls.Add(this.ubtnEditExams);
            this.pnlExams.Controls.Add(this.lstSelectedExams);
            this.pnlExams.Enabled = false;
            this.pnlExams.Location = new System.Drawing.Point(3, 66);
            this.pnlExams.Name = "pnlExams";
            this.pnlExams.Size = new System.Drawing.Size(790, 302);
            this.pnlExams.TabIndex = 1;
            // 
            // lblExamsNOTHelpText
            // 
            this.lblExamsNOTHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExamsNOTHelpText.Location = new System.Drawing.Point(450, 4);
            this.lblExamsNOTHelpText.Name = "lblExamsNOTHelpText";
            this.lblExamsNOTHelpText.Size = new System.Drawing.Size(337, 16);
            this.lblExamsNOTHelpText.TabIndex = 118;
            this.lblExamsNOTHelpText.Text = "***Excludes exams from Panel View - Definition Details tab";
            // 
            // chkExamsValues
            // 
            this.chkExamsValues.AutoSize = true;
            this.chkExamsValues.Enabled = false;
            this.chkExamsValues.Location = new System.Drawing.Point(7, 123);
            this.chkExamsValues.Name = "chkExamsValues";
            this.chkExamsValues.Size = new System.Drawing.Size(127, 17);
            this.chkExamsValues.TabIndex = 117;
            this.chkExamsValues.Text = "Filter on Exam Values";
            this.chkExamsValues.UseVisualStyleBackColor = true;
            this.chkExamsValues.CheckedChanged += new System.EventHandler(this.chkExamsValues_CheckedChanged);
            // 
            // uegbExamsDetail
            // 
            this.uegbExamsDetail.Controls.Add(this.uegbpExamsDetail);
            this.uegbExamsDetail.Enabled = false;
            this.uegbExamsDetail.ExpandedSize = new System.Drawing.Size(650, 130);
            this.uegbExamsDetail.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Near;
            this.uegbExamsDetail.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.uegbExamsDetail.Location = new System.Drawing.Point(34, 150);
            this.uegbExamsDetail.Name = "uegbExamsDetail";
            this.uegbExamsDetail.Size = new System.Drawing.Size(650, 130);
            this.uegbExamsDetail.TabIndex = 116;
            this.uegbExamsDetail.Text = "Exam Ranges";
            this.uegbExamsDetail.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // uegbpExamsDetail
            // 
            this.uegbpExamsDetail.Controls.Add(this.ugdExamsValueRanges);
            this.uegbpExamsDetail.Controls.Add(this.ubtnExamsValueDelete);
            this.uegbpExamsDetail.Controls.Add(this.ubtnExamsValueEdit);
            this.uegbpExamsDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpExamsDetail.Location = new System.Drawing.Point(3, 16);
            this.uegbpExamsDetail.Name = "uegbpExamsDetail";
            this.uegbpExamsDetail.Size = new System.Drawing.Size(644, 111);
            this.uegbpExamsDetail.TabIndex = 0;
            // 
            // ugdExamsValueRanges
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdExamsValueRanges.DisplayLayout.Appearance = appearance1;
            this.ugdExamsValueRanges.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Exam";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Width = 182;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Caption = "Range";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            appearance2.TextHAlignAsString = "Center";
            ultraGridBand1.Header.Appearance = appearance2;
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridBand1.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdExamsValueRanges.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdExamsValueRanges.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdExamsValueRanges.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdExamsValueRanges.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdExamsValueRanges.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugdExamsValueRanges.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdExamsValueRanges.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugdExamsValueRanges.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdExamsValueRanges.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdExamsValueRanges.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            this.ugdExamsValueRanges.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdExamsValueRanges.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdExamsValueRanges.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdExamsValueRanges.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugdExamsValueRanges.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdExamsValueRanges.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdExamsValueRanges.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugdExamsValueRanges.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdExamsValueRanges.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugdExamsValueRanges.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdExamsValueRanges.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdExamsValueRanges.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugdExamsValueRanges.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugdExamsValueRanges.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdExamsValueRanges.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdExamsValueRanges.DisplayLayout.Override.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugdExamsValueRanges.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugdExamsValueRanges.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdExamsValueRanges.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdExamsValueRanges.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ugdExamsValueRanges.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdExamsValueRanges.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdExamsValueRanges.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugdExamsValueRanges.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdExamsValueRanges.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugdExamsValueRanges.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdExamsValueRanges.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdExamsValueRanges.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.ugdExamsValueRanges.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdExamsValueRanges.Location = new System.Drawing.Point(65, 0);
            this.ugdExamsValueRanges.Name = "ugdExamsValueRanges";
            this.ugdExamsValueRanges.Size = new System.Drawing.Size(550, 104);
            this.ugdExamsValueRanges.TabIndex = 6;
            this.ugdExamsValueRanges.Tag = "NUMVIS";
            // 
            // ubtnExamsValueDelete
            // 
            this.ubtnExamsValueDelete.Location = new System.Drawing.Point(5, 25);
            this.ubtnExamsValueDelete.Name = "ubtnExamsValueDelete";
            this.ubtnExamsValueDelete.Size = new System.Drawing.Size(54, 23);
            this.ubtnExamsValueDelete.TabIndex = 3;
            this.ubtnExamsValueDelete.Text = "Delete";
            this.ubtnExamsValueDelete.Click += new System.EventHandler(this.ubtnExamsValueDelete_Click);
            // 
            // ubtnExamsValueEdit
            // 
            this.ubtnExamsValueEdit.Location = new System.Drawing.Point(5, 3);
            this.ubtnExamsValueEdit.Name = "ubtnExamsValueEdit";
            this.ubtnExamsValueEdit.Size = new System.Drawing.Size(54, 23);
            this.ubtnExamsValueEdit.TabIndex = 2;
            this.ubtnExamsValueEdit.Text = "Edit";
            this.ubtnExamsValueEdit.Click += new System.EventHandler(this.ubtnExamsValueEdit_Click);
            // 
            // chkExamsOperator
            // 
            this.chkExamsOperator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkExamsOperator.Enabled = false;
            this.chkExamsOperator.Location = new System.Drawing.Point(26, 57);
            this.chkExamsOperator.Name = "chkExamsOperator";
            this.chkExamsOperator.Size = new System.Drawing.Size(67, 40);
            this.chkExamsOperator.TabIndex = 4;
            this.chkExamsOperator.Text = "Use AND?";
            this.chkExamsOperator.UseVisualStyleBackColor = true;
            this.chkExamsOperator.CheckedChanged += new System.EventHandler(this.chkExamsOperator_CheckedChanged);
            // 
            // chkExamsNOTOperator
            // 
            this.chkExamsNOTOperator.AutoSize = true;
            this.chkExamsNOTOperator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkExamsNOTOperator.Location = new System.Drawing.Point(3, 4);
            this.chkExamsNOTOperator.Name = "chkExamsNOTOperator";
            this.chkExamsNOTOperator.Size = new System.Drawing.Size(370, 17);
            this.chkExamsNOTOperator.TabIndex = 0;
            this.chkExamsNOTOperator.Text = "Patient(s) did NOT have the following exam(s) during the selected range?";
            this.chkExamsNOTOperator.UseVisualStyleBackColor = true;
            this.chkExamsNOTOperator.CheckedChanged += new System.EventHandler(this.chkExamsNOTOperator_CheckedChanged);
            // 
            // ubtnEditExams
            // 
            this.ubtnEditExams.Location = new System.Drawing.Point(26, 28);
            this.ubtnEditExams.Name = "ubtnEditExams";
            this.ubtnEditExams.Size = new System.Drawing.Size(67, 23);
            this.ubtnEditExams.TabIndex = 6;
            this.ubtnEditExams.Text = "Edit";
            this.ubtnEditExams.Click += new System.EventHandler(this.ubtnEditExams_Click);
            // 
            // lstSelectedExams
            // 
            this.lstSelectedExams.BackColor = System.Drawing.SystemColors.Window;
            this.lstSelectedExams.Location = new System.Drawing.Point(99, 28);
            this.lstSelectedExams.Name = "lstSelectedExams";
            this.lstSelectedExams.Size = new System.Drawing.Size(204, 69);
            this.lstSelectedExams.TabIndex = 7;
            // 
            // FilterExams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ugbExamsRange);
            this.Controls.Add(this.pnlExams);
            this.Name = "FilterExams";
            this.Size = new System.Drawing.Size(743, 357);
            ((System.ComponentModel.ISupportInitialize)(this.ugbExamsRange)).EndInit();
            this.ugbExamsRange.ResumeLayout(false);
            this.ugbExamsRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtExamsFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtExamsToDate)).EndInit();
            this.pnlExams.ResumeLayout(false);
            this.pnlExams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbExamsDetail)).EndInit();
            this.uegbExamsDetail.ResumeLayout(false);
            this.uegbpExamsDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdExamsValueRanges)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// components stays null unless it is assigned, and Dispose checks for that before using
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The combo is bound lazily to a copy of ExamsRanges. Index 0 counts as no timeframe in
        /// every check in this class.
        /// </summary>
        private System.Windows.Forms.ComboBox cboExamsTimeframe;
        /// <summary>
        /// Checked NOT writes EXNOT and keeps AND and value filtering cleared and disabled.
        /// </summary>
        private System.Windows.Forms.CheckBox chkExamsNOTOperator;
        /// <summary>
        /// EXOP is saved only while this box is both enabled and checked. It is enabled only when
        /// more than one exam is selected or after an EXOP is loaded.
        /// </summary>
        private System.Windows.Forms.CheckBox chkExamsOperator;
        /// <summary>
        /// This box is enabled only when at least one exam is selected. Its checked state decides
        /// whether UpdateFilters2 writes values parts.
        /// </summary>
        private System.Windows.Forms.CheckBox chkExamsValues;
        private System.Windows.Forms.Label lblExamsNOTHelpText;
        private System.Windows.Forms.Label lblExamsTo;
        /// <summary>
        /// The list is bound to the SelectedExams DefaultView, so its items are DataRowViews
        /// carrying IEN and Column1.
        /// </summary>
        private System.Windows.Forms.ListBox lstSelectedExams;
        /// <summary>
        /// Its Enabled state gates GetFilterList, GetPccFilterListText and the writing of EXNOT,
        /// EXAM and EXOP.
        /// </summary>
        private System.Windows.Forms.Panel pnlExams;
        private System.Windows.Forms.RadioButton radExamsByDate;
        private System.Windows.Forms.RadioButton radExamsByTimeframe;
        private Infragistics.Win.Misc.UltraButton ubtnEditExams;
        private Infragistics.Win.Misc.UltraButton ubtnExamsValueDelete;
        private Infragistics.Win.Misc.UltraButton ubtnExamsValueEdit;
        /// <summary>
        /// A null Value means no start date, shown as the NullText "(none)".
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtExamsFromDate;
        /// <summary>
        /// A null Value means no end date. The Leave handlers fill it from the start date when
        /// needed.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtExamsToDate;
        /// <summary>
        /// The detail group is enabled and disabled together with the checked state of
        /// chkExamsValues.
        /// </summary>
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbExamsDetail;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpExams;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpExamsDetail;
        private Infragistics.Win.Misc.UltraGroupBox ugbExamsRange;
        /// <summary>
        /// The grid shows the SelectedExamsValues table. Its rows are edited only through the Edit
        /// and Delete buttons, since the designer turns off updates and deletes from the grid
        /// itself.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdExamsValueRanges;
    }
}
