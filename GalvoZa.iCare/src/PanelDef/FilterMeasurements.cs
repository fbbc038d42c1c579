/*
 * Turns the measurement part of a panel definition into control state and back again. The user
 * picks measurements, a date range or a named timeframe, NOT and AND options, and optional value
 * ranges for each measurement. InitFilterValues2 reads saved PnlFilter entries (MSFROM, MSTHRU,
 * MSRANGE, MSNOT, MEAS and MSOP, with BPOP or ABPOP read while MEAS is handled) into the controls
 * and into tables in the shared _tableCache. UpdateFilters2 writes the same kinds of entries back
 * out. The cached tables Measurements, SelectedMeasurements and SelectedMeasurementValues carry
 * the selection and the grid's range rows from handler to handler, all keyed by IEN. The event
 * handlers keep the date and timeframe choices apart, enable the measurement panel only while a
 * period is set, and flag edits through panelIsDefDirty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare.PanelDef {
    /// <summary>Implements the panel definition filter UI for measurements.</summary>
    public partial class FilterMeasurements : PanelDefFilterBase, IPanelDefFilter, IPccFilter, ITimeframeFiltersEnabled
    {
        #region Constructor

        /// <summary>
        /// Unlike the overload below, this one hands no host to the base class, while several
        /// methods here report validation errors through _host.SetError.
        /// </summary>
        public FilterMeasurements() {
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }

        /// <summary>
        /// The host is passed to the base class, and this class later reaches it as _host to show
        /// and clear error marks on the list box and the range grid.
        /// </summary>
        public FilterMeasurements(IPanelDefHost host) : base(host) {
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This returns the selected-measurement count as text, or "None" when the panel is
        /// disabled or nothing is selected.
        /// </summary>
        public string GetFilterList() {
            // cnt only ever reaches 1 and works as a flag. With the panel enabled and three
            // measurements selected, the result is "3". With the panel disabled, the result is
            // "None" even if the list still holds entries.
            int cnt = 0;
            string rslt = string.Empty;

            // The panel is enabled only while a date or timeframe is chosen, so a selection kept
            // over from an earlier period choice is not reported once the period is cleared.
            if (pnlMeasurements.Enabled && lstSelectedMeasurements.Items.Count > 0) {
                cnt++;
                rslt = lstSelectedMeasurements.Items.Count.ToString();
            }
            if (cnt == 0) {
                rslt = "None";
            }

            return rslt;
        }

        /// <summary>
        /// The result is at most 1, one indexed filter for the whole measurement panel. returnValue
        /// is the separate pass or fail flag, and it starts true so that a panel with no period set
        /// passes without any message.
        /// </summary>
        public int GetIndexedFiltersCount(out bool returnValue) {
            int cnt = 0;
            returnValue = true;
            // The measurement filter counts only when the date range has both ends or a timeframe
            // past index 0 is chosen. Index 0 counts as "no timeframe". If neither holds, no error
            // is set and 0 is returned.
            if (udtMeasurementFromDate.Value != null && udtMeasurementToDate.Value != null
                || cboMeasurementTimeframe.SelectedIndex > 0) {
                // Clearing the error on success removes a message left by an earlier failed check
                // on the same list box.
                if (lstSelectedMeasurements.Items.Count > 0) {
                    cnt++;
                    _host.SetError(lstSelectedMeasurements, string.Empty);
                }
                else {
                    _host.SetError(lstSelectedMeasurements,
                        "Please select at least one Measurement.");
                    returnValue = false;
                }
                // This check runs whether or not the selection check passed, so both error marks
                // can show at the same time. Only a checked value box requires rows in the range
                // grid.
                if (chkMeasurementValues.Checked) {
                    if (ugdMeasurementValueRanges.Rows.Count == 0) {
                        _host.SetError(ugdMeasurementValueRanges,
                            "Please add at least one range entry or uncheck the filter by results checkbox.");
                        returnValue = false;
                    }
                    else {
                        _host.SetError(ugdMeasurementValueRanges, string.Empty);
                    }
                }
            }
            // cnt can be 1 while returnValue is false, for example when one measurement is
            // selected but the value box is checked with an empty grid. Callers need both outputs.
            return cnt;
        }

        /// <summary>
        /// This returns null rather than an empty string when no measurement filter applies, so
        /// callers can skip the entry.
        /// </summary>
        public string GetPccFilterListText() {
            // Uses the same enabled-and-non-empty test as GetFilterList, so the two methods agree
            // on when the filter is active.
            if (pnlMeasurements.Enabled && lstSelectedMeasurements.Items.Count > 0) {
                // One selected measurement gives the singular label, and two or more give
                // "Measurements".
                if (lstSelectedMeasurements.Items.Count == 1) {
                    return "Measurement";
                }
                else {
                    return "Measurements";
                }
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Entries are applied in the order the collection holds them. Each case sets controls
        /// directly, so a later entry can change state an earlier one set. For example, an MSOP
        /// that comes after MEAS enables and checks the AND box whatever MEAS decided from the row
        /// count.
        /// </summary>
        public void InitFilterValues2(PnlFilters filters) {
            // row is reused on every pass through the MEAS values and is reassigned by Rows.Find
            // before each use.
            DataTable selectedMeasurements = null;
            DataRow row = null;

            foreach (PnlFilter filter in filters) {
                switch (filter.FilterName) {
                    case "MSFROM":
                        // The panel is enabled last in each date case, after the radio and the
                        // value are set, so it ends up enabled even if a handler run by the radio
                        // change has disabled it.
                        radMeasurementByDate.Checked = true;
                        // The MSFROM and MSTHRU values are parsed with Convert.ToDateTime under
                        // the current culture. They must be in a form that parse accepts.
                        udtMeasurementFromDate.Value = Convert.ToDateTime(filter.FilterValues[0]);
                        pnlMeasurements.Enabled = true;
                        break;

                    case "MSTHRU":
                        radMeasurementByDate.Checked = true;
                        // An MSTHRU entry with no MSFROM sets only the To editor and leaves the
                        // From editor as it was.
                        udtMeasurementToDate.Value = Convert.ToDateTime(filter.FilterValues[0]);
                        pnlMeasurements.Enabled = true;
                        break;

                    case "MSRANGE":
                        // Choosing the timeframe radio first means the combo is the active period
                        // control when its saved selection is restored below.
                        radMeasurementByTimeframe.Checked = true;
                        try {
                            Cursor.Current = Cursors.WaitCursor;
                            // This block repeats the lazy load in
                            // cboMeasurementTimeframe_DropDown, so the combo has items before the
                            // saved timeframe name is matched below.
                            if (!_tableCache.Contains("MeasurementRanges")) {
                                // The cache keeps a DataTable.Copy, so sorting the cached view
                                // does not change the table returned by RPMSGetGlobalTable.
                                _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("MeasurementRanges", false).Copy());
                                _tableCache["MeasurementRanges"].DefaultView.Sort = "Column1";
                            }
                            if (cboMeasurementTimeframe.DataSource == null) {
                                // The combo is bound to a further copy, so its view and selection
                                // work on their own rows and not on the cached table.
                                DataTable dt = _tableCache["MeasurementRanges"].Copy();
                                cboMeasurementTimeframe.DataSource = dt.DefaultView;
                                cboMeasurementTimeframe.DisplayMember = "Column1";
                                cboMeasurementTimeframe.ValueMember = "IEN";
                            }
                        } finally {
                            // The finally block puts the default cursor back even when loading the
                            // timeframe table throws.
                            Cursor.Current = Cursors.Default;
                        }

                        // Each item is a DataRowView because the combo is bound to a DefaultView.
                        // The scan stops at the first row whose Column1 equals the saved text
                        // exactly.
                        for (int n = 0; n < cboMeasurementTimeframe.Items.Count; n++) {
                            // The saved MSRANGE value is the display text in Column1, not the IEN.
                            // A name not found in the list leaves the selection unchanged.
                            if (((DataRowView)cboMeasurementTimeframe.Items[n])["Column1"].ToString() == filter.FilterValues[0]) {
                                cboMeasurementTimeframe.SelectedIndex = n;
                                break;
                            }
                        }
                        // The panel is enabled even when no timeframe name matched, so the
                        // measurement list stays usable with whatever selection the combo had.
                        pnlMeasurements.Enabled = true;
                        break;

                    case "MSNOT":
                        // Only "Y" checks the NOT box. Any other value leaves it as it was, and
                        // nothing here ever unchecks it.
                        if (filter.FilterValues[0] == "Y") {
                            chkMeasurementNOTOperator.Checked = true;
                        }
                        break;

                    case "MEAS": {
                            // The four parsing variables are shared by every MEAS value. Each
                            // NUMMEAS pass assigns all four before it reads them, so no value
                            // leaks from one range to the next.
                            string op1 = "", op2 = "", val1 = "", val2 = "";

                            // The full measurement list is loaded once and reused, and the list
                            // box, the edit button and the value handler all look rows up in it.
                            if (!_tableCache.Contains("Measurements")) {
                                _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("Measurements", false).Copy());
                            }
                            // _tableCache is shared across loads. SelectedMeasurements is created
                            // once and cleared on each MEAS filter. SelectedMeasurementValues is
                            // added here without a Contains check, so a second MEAS load depends
                            // on _tableCache.Add handling an existing name.
                            if (!_tableCache.Contains("SelectedMeasurements")) {
                                // DataTable.Clone copies the schema, including the primary key.
                                // Rows.Find on the selection and value tables therefore looks rows
                                // up by IEN just as it does on Measurements.
                                selectedMeasurements = _tableCache["Measurements"].Clone();
                                selectedMeasurements.TableName = "SelectedMeasurements";
                                _tableCache.Add(selectedMeasurements);
                            }
                            // Clearing first makes the saved MEAS values replace any earlier
                            // selection instead of adding to it.
                            _tableCache["SelectedMeasurements"].Rows.Clear();
                            // The value table starts from the selection schema, so every
                            // measurement column (IEN, Column1, TYPE, VALUE and the rest) is
                            // present alongside the range columns added below.
                            DataTable dt = _tableCache["SelectedMeasurements"].Clone();
                            dt.TableName = "SelectedMeasurementValues";
                            dt.Columns.Add("QUAL");
                            dt.Columns.Add("FROM");
                            dt.Columns.Add("TO");
                            dt.Columns.Add("SEL_VALS");
                            dt.Columns.Add("MEAS_RNG");
                            dt.Columns.Add("MEAS_RNG_DISP");
                            dt.Columns.Add("QUAL2");
                            dt.Columns.Add("FROM2");
                            dt.Columns.Add("TO2");
                            dt.Columns.Add("MEAS_RNG2");
                            dt.Columns.Add("MEAS_RNG_DISP2");
                            dt.Columns.Add("USEAND");
                            // This commits the empty table so it starts with no pending changes
                            // before any row is added.
                            dt.AcceptChanges();
                            _tableCache.Add(dt);

                            for (int n = 0; n < filter.FilterValues.Count; n++) {
                                // Each saved MEAS value is a measurement IEN, optionally followed
                                // by a \x0019 separator and a range spec such as "NUMMEAS=<140" or
                                // "SETMEAS=...". A value with no separator only marks the
                                // measurement as selected and adds no grid row.
                                string[] parsedResult = filter.FilterValues[n].Split('\x0019');
                                // selID is the IEN part. For a value such as
                                // "ien\x0019NUMMEAS=<140" it is the text before the separator, and
                                // for a bare IEN it is the whole value.
                                string selID = parsedResult[0].ToString();
                                string measType = string.Empty;
                                string measName = string.Empty;

                                // A child measurement carrying a PARENT_IEN is switched to its
                                // parent row before it is imported. The selection list then shows
                                // the parent once, while measName still holds the child's name,
                                // which picks the Systolic/Diastolic slot below.
                                row = _tableCache["Measurements"].Rows.Find(selID);
                                // row stays null for an IEN that is not in Measurements, and the
                                // rest of the pass then neither selects the measurement nor builds
                                // a grid row.
                                if (row != null) {
                                    measName = row["Column1"].ToString();
                                    measType = row["PARENT_IEN"].ToString();
                                    if (measType != string.Empty) {
                                        // measType holds the PARENT_IEN value, and when it is not
                                        // empty the lookup moves to the parent so that the parent
                                        // is what gets selected.
                                        row = _tableCache["Measurements"].Rows.Find(measType);
                                    }
                                    // ImportRow copies the row's values into the selection table
                                    // and leaves the source row in Measurements untouched.
                                    if (_tableCache["SelectedMeasurements"].Rows.Find(row["IEN"]) == null) {
                                        _tableCache["SelectedMeasurements"].ImportRow(row);
                                    }
                                }

                                // A saved IEN no longer in the Measurements table is skipped.
                                if (row != null && parsedResult.GetLength(0) > 1) {
                                    // Two child values of the same parent land on one grid row,
                                    // found by IEN here. The second pass fills the *2 columns or
                                    // the plain columns of the row the first pass created.
                                    DataRow row2 = dt.Rows.Find(row["IEN"]);
                                    if (row2 == null) {
                                        // NewRow creates a detached row with the value table's
                                        // schema. It becomes part of the table only when it is
                                        // added further down.
                                        row2 = dt.NewRow();
                                        for (int col = 0; col < _tableCache["Measurements"].Columns.Count; col++) {
                                            string colName = _tableCache["Measurements"].Columns[col].ColumnName;
                                            // Each Measurements column is copied as a string
                                            // through RowToValStr, which fills IEN, Column1, TYPE
                                            // and VALUE that the later steps and the grid read.
                                            row2[colName] = iCareUtilities.RowToValStr(row, colName);
                                        }
                                    }
                                    string filVal = parsedResult[1].ToString();
                                    // Only parsedFilVal[0] picks the kind. NUMMEAS re-reads its
                                    // range from filVal, so "NUMMEAS==120" keeps "=120" even
                                    // though Split('=') breaks that text into three parts.
                                    string[] parsedFilVal = filVal.Split('=');

                                    if (parsedFilVal[0] == "NUMMEAS") {
                                        // bpPart is the label put in front of a blood-pressure
                                        // display. It stays empty for any other name, so a non-BP
                                        // row never gets a prefix.
                                        string bpPart = string.Empty;
                                        if (measName.Contains("Diastolic")) {
                                            bpPart = "Diastolic";
                                        }
                                        else if (measName.Contains("Systolic")) {
                                            bpPart = "Systolic";
                                        }

                                        // oper gathers the readable form of the range, for example
                                        // "less than 140", and ends up in one of the display
                                        // columns below.
                                        string oper = string.Empty;

                                        if (measName.Contains("Diastolic")) {
                                            // The substring skips the 8 characters of the
                                            // "NUMMEAS=" prefix. For "NUMMEAS=<90~>140" the range
                                            // kept is "<90~>140". Diastolic values go to MEAS_RNG2
                                            // and all others go to MEAS_RNG.
                                            row2["MEAS_RNG2"] = filVal.Substring(8, filVal.Length - 8);
                                        }
                                        else {
                                            row2["MEAS_RNG"] = filVal.Substring(8, filVal.Length - 8);
                                        }
                                        // A '~' splits a two-bound range. "'<60~'>90" gives the
                                        // parts "'<60" and "'>90", and a single bound such as
                                        // ">140" gives one part.
                                        string[] parsedVal = filVal.Substring(8, filVal.Length - 8).Split('~');

										val1 = parsedVal[0];
										// A leading apostrophe negates the operator that follows
										// it, so the operator is two characters long. "'>" reads
										// as "less than or equal to" and "'<" reads as "greater
										// than or equal to". The code assumes val1 is not empty,
										// because Substring(0, 1) throws on an empty string.
										if (val1.Substring(0, 1) == "'") {
                                            op1 = val1.Substring(0, 2);
                                            val1 = val1.Substring(2, val1.Length - 2);
                                        }
                                        else {
                                            // A plain operator is one character long. "<140" gives
                                            // op1 "<" and val1 "140", and "=120" gives op1 "=" and
                                            // val1 "120".
                                            op1 = val1.Substring(0, 1);
                                            val1 = val1.Substring(1, val1.Length - 1);
                                        }
                                        // Two '~'-separated parts make a range, and their operator
                                        // pair sets the qualifier. "<a~>b" means out of range and
                                        // "'<a~'>b" means in range. Any other pair leaves oper
                                        // empty but still stores FROM and TO.
                                        if (parsedVal.GetLength(0) == 2) {
                                            val2 = parsedVal[1];
                                            if (val2.Substring(0, 1) == "'") {
                                                op2 = val2.Substring(0, 2);
                                                val2 = val2.Substring(2, val2.Length - 2);
                                            }
                                            else {
                                                op2 = val2.Substring(0, 1);
                                                val2 = val2.Substring(1, val2.Length - 1);
                                            }
                                        } else {
                                            // Clearing op2 for a one-part range sends the code to
                                            // the single-bound branch below. op2 would otherwise
                                            // still hold the value from an earlier pass.
                                            val2 = string.Empty;
                                            op2 = string.Empty;
                                        }

                                        // The single-bound branch fills QUAL or QUAL2 and FROM or
                                        // FROM2 and never touches TO. For example, ">140" on a
                                        // Systolic child gives QUAL "greater than" and FROM "140".
                                        if (op2 == "") {
                                            switch (op1) {
                                                case "<":
                                                    oper = "less than";
                                                    if (measName.Contains("Diastolic")) {
                                                        row2["QUAL2"] = "less than";
                                                    }
                                                    else {
                                                        row2["QUAL"] = "less than";
                                                    }
                                                    break;

                                                case "'>":
                                                    oper = "less than or equal to";
                                                    if (measName.Contains("Diastolic")) {
                                                        row2["QUAL2"] = "less than or equal to";
                                                    }
                                                    else {
                                                        row2["QUAL"] = "less than or equal to";
                                                    }
                                                    break;

                                                case "=":
                                                    oper = "equal to";
                                                    if (measName.Contains("Diastolic")) {
                                                        row2["QUAL2"] = "equal to";
                                                    }
                                                    else {
                                                        row2["QUAL"] = "equal to";
                                                    }
                                                    break;

                                                case "'<":
                                                    oper = "greater than or equal to";
                                                    if (measName.Contains("Diastolic")) {
                                                        row2["QUAL2"] = "greater than or equal to";
                                                    }
                                                    else {
                                                        row2["QUAL"] = "greater than or equal to";
                                                    }
                                                    break;

                                                case ">":
                                                    oper = "greater than";
                                                    if (measName.Contains("Diastolic")) {
                                                        row2["QUAL2"] = "greater than";
                                                    }
                                                    else {
                                                        row2["QUAL"] = "greater than";
                                                    }
                                                    break;

                                                // An operator not listed above leaves the qualifier
                                                // columns untouched and oper empty, so the display
                                                // text becomes a space followed by the value.
                                                default:
                                                    break;
                                            }
                                            // A single bound displays as the qualifier plus the
                                            // value, for example "greater than 140".
                                            oper = oper + " " + val1;
                                            if (measName.Contains("Diastolic")) {
                                                row2["FROM2"] = val1;
                                            }
                                            else {
                                                row2["FROM"] = val1;
                                            }
                                        }
                                        else {
                                            // The two-bound branch sets a qualifier only for the
                                            // two operator pairs below, but it always stores both
                                            // bounds and builds the "a to b" text.
                                            if (op1 == "<" && op2 == ">") {
                                                oper = "out of range (exclusive)";
                                                if (measName.Contains("Diastolic")) {
                                                    row2["QUAL2"] = "out of range (exclusive)";
                                                }
                                                else {
                                                    row2["QUAL"] = "out of range (exclusive)";
                                                }
                                            }
                                            else if (op1 == "'<" && op2 == "'>") {
                                                oper = "in range (inclusive)";
                                                if (measName.Contains("Diastolic")) {
                                                    row2["QUAL2"] = "in range (inclusive)";
                                                }
                                                else {
                                                    row2["QUAL"] = "in range (inclusive)";
                                                }
                                            }
                                            // For example, "<60~>90" gives op1 "<" and op2 ">", so
                                            // the display reads "out of range (exclusive) 60 to
                                            // 90", with FROM "60" and TO "90".
                                            oper = oper + " " + val1 + " to " + val2;
                                            if (measName.Contains("Diastolic")) {
                                                row2["FROM2"] = val1;
                                            }
                                            else {
                                                row2["FROM"] = val1;
                                            }
                                            if (measName.Contains("Diastolic")) {
                                                row2["TO2"] = val2;
                                            }
                                            else {
                                                row2["TO"] = val2;
                                            }
                                        }
                                        // Only blood-pressure rows get the Systolic/Diastolic
                                        // prefix and the AND/OR join. The join operator is read
                                        // from the ABPOP or BPOP filter. If both are present, the
                                        // later one in the collection wins.
                                        if (row2["Column1"].ToString().Contains("BLOOD PRESSURE")) {
                                            if (measName.Contains("Diastolic")) {
                                                row2["MEAS_RNG_DISP2"] = bpPart + " " + oper;
                                            }
                                            else {
                                                row2["MEAS_RNG_DISP"] = bpPart + " " + oper;
                                            }
                                            // useAnd is worked out again for every blood-pressure
                                            // value by scanning the whole filters collection, not
                                            // only the entries that come before MEAS.
                                            string useAnd = string.Empty;
                                            for (int x = 0; x < filters.Count; x++) {
                                                if (filters[x].FilterName == "ABPOP") {
                                                    if (filters["ABPOP"].FilterValues[0] == "&") {
                                                        useAnd = "AND";
                                                    }
                                                    else {
                                                        useAnd = "OR";
                                                    }
                                                } else if (filters[x].FilterName == "BPOP") {
                                                    if (filters["BPOP"].FilterValues[0] == "&") {
                                                        useAnd = "AND";
                                                    }
                                                    else {
                                                        useAnd = "OR";
                                                    }
                                                }
                                            }
                                            // With an operator set, the display reads "Systolic
                                            // ... AND Diastolic ...". With no operator, a
                                            // Diastolic part replaces the display, so a lone
                                            // diastolic bound shows only that part.
                                            if (useAnd != string.Empty) {
                                                row2["USEAND"] = useAnd;
                                                if (row2["MEAS_RNG_DISP2"].ToString() != string.Empty) {
                                                    row2["MEAS_RNG_DISP"] = row2["MEAS_RNG_DISP"].ToString() + " " + useAnd + " " + row2["MEAS_RNG_DISP2"].ToString();
                                                }
                                            }
                                            else {
                                                if (row2["MEAS_RNG_DISP2"].ToString() != string.Empty) {
                                                    row2["MEAS_RNG_DISP"] = row2["MEAS_RNG_DISP2"].ToString();
												}
											}
                                        }
                                        else {
                                            // A non-blood-pressure measurement shows just the
                                            // range text, for example "less than or equal to 40",
                                            // and has no Systolic or Diastolic slot.
                                            row2["MEAS_RNG_DISP"] = oper;
                                        }
                                    }
                                    else if (parsedFilVal[0] == "SETMEAS") {
                                        // val4 keeps the raw selection text, which is stored
                                        // unchanged in SEL_VALS and MEAS_RNG, so a later save
                                        // writes exactly what was loaded.
                                        string val4 = parsedFilVal[1].ToString();

                                        // Selected set values are separated by \x0018. The row's
                                        // VALUE holds "name:ien" pairs separated by ';', and each
                                        // selected name is mapped to its ien for display. A
                                        // non-empty VALUE entry without ':' would throw on
                                        // parsed[1].
                                        string[] parsedSel = parsedFilVal[1].Split('\x0018');
                                        string[] values = row2["VALUE"].ToString().Split(';');

                                        string oper = string.Empty;

                                        // iens lines up with values by index. An empty VALUE
                                        // entry, such as the one after a trailing ';', leaves its
                                        // name empty and its iens slot null.
                                        string[] iens = new string[values.GetLength(0)];
                                        for (int a = 0; a < values.GetLength(0); a++) {
                                            if (values[a].Length > 0) {
                                                string[] parsed = values[a].Split(':');
                                                values[a] = parsed[0];
                                                iens[a] = parsed[1];
                                            }
                                        }
                                        // The output follows the order of the saved selection, not
                                        // the order in VALUE, and names not found in VALUE are
                                        // dropped. With VALUE "Yes:1;No:2" and a selection of
                                        // "No", the display is "2".
                                        for (int a = 0; a < parsedSel.GetLength(0); a++) {
                                            for (int b = 0; b < values.GetLength(0); b++) {
                                                if (parsedSel[a] == values[b]) {
                                                    if (oper.Length > 0) {
                                                        oper += ";";
                                                    }
                                                    oper += iens[b];
                                                    break;
                                                }
                                            }
                                        }
                                        // SETMEAS does not look at the Systolic or Diastolic name,
                                        // so a set value always fills the first-part columns.
                                        row2["SEL_VALS"] = val4;
                                        row2["MEAS_RNG"] = val4;
                                        row2["MEAS_RNG_DISP"] = oper;
                                    }
                                    // A new row is added to the table, while a row that already
                                    // exists was edited in place and is only accepted. This keeps
                                    // it out of the Modified state.
                                    if (_tableCache["SelectedMeasurementValues"].Rows.Find(row2["IEN"]) == null) {
                                        _tableCache["SelectedMeasurementValues"].Rows.Add(row2);
                                    }
                                    else {
                                        row2.AcceptChanges();
                                    }
                                }
                                // The data source is rebound on every loop pass so the list
                                // follows SelectedMeasurements as rows are imported.
                                lstSelectedMeasurements.DataSource = _tableCache["SelectedMeasurements"].DefaultView;
                                lstSelectedMeasurements.DisplayMember = "Column1";
                                lstSelectedMeasurements.ValueMember = "IEN";
                            }
                            // The AND box needs two or more selected measurements and the value
                            // box needs at least one, which matches the rules in
                            // ubtnEditMeasurements_Click.
                            if (_tableCache["SelectedMeasurements"].Rows.Count > 0) {
                                if (_tableCache["SelectedMeasurements"].Rows.Count > 1) {
                                    chkMeasurementOperator.Enabled = true;
                                }
                                chkMeasurementValues.Enabled = true;
                            }
                            // The CheckedChanged handler is unhooked while the checkbox is set.
                            // Otherwise the handler would rebuild SelectedMeasurementValues from
                            // SelectedMeasurements and mark the definition dirty while the form is
                            // only loading.
                            if (_tableCache["SelectedMeasurementValues"].Rows.Count > 0) {
                                chkMeasurementValues.CheckedChanged -= chkMeasurementValues_CheckedChanged;
                                chkMeasurementValues.Checked = true;
                                uegbMeasurementDetail.Enabled = true;
                                chkMeasurementValues.CheckedChanged += chkMeasurementValues_CheckedChanged;
                                // The grid is bound only when range rows were loaded. Otherwise it
                                // keeps whatever data source it had before.
                                ugdMeasurementValueRanges.DataSource = _tableCache["SelectedMeasurementValues"];
                            }
                        }
                        break;

                    // Only "&" is handled. Any other MSOP value leaves the AND box in the state
                    // MEAS left it in.
                    case "MSOP":
                        if (filter.FilterValues[0] == "&") {
                            chkMeasurementOperator.Enabled = true;
                            chkMeasurementOperator.Checked = true;
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Index 0 of the timeframe list is treated as no selection, which matches
        /// GetIndexedFiltersCount and UpdateFilters2.
        /// </summary>
        public bool TimeframeFiltersEnabled() {
            // All three conditions must hold. A checked timeframe radio with index 0 selected, or
            // a disabled radio, reports false.
            return (radMeasurementByTimeframe.Checked
                && radMeasurementByTimeframe.Enabled
                && cboMeasurementTimeframe.SelectedIndex > 0);
        }

        /// <summary>Updates the filters collection with measurements.</summary>
        /// <param name="filters">The filters.</param>
        public void UpdateFilters2(PnlFilters filters) {
            // The method only appends entries. They go in this order: the period (MSFROM and
            // MSTHRU, or MSRANGE), then MSNOT, then MEAS with any BPOP or ABPOP added while MEAS
            // values are built, then MSOP.
            PnlFilter tmpFilter;

            // Each date is written only when it is set. Either bound may be written alone, though
            // the Leave handlers normally fill both.
            if (radMeasurementByDate.Checked) {
                // The editor's Value is null when it is empty, which is the same test the Leave
                // handlers use.
                if (udtMeasurementFromDate.Value != null) {
                    tmpFilter = new PnlFilter("MSFROM");
                    filters.Add(tmpFilter);
                    // The cast expects a DateTime in Value whenever it is not null. FormatDTforRPC
                    // gives the text that InitFilterValues2 later passes to Convert.ToDateTime.
                    filters["MSFROM"].FilterValues.Add(iCareUtilities.FormatDTforRPC((System.DateTime)udtMeasurementFromDate.Value));
                }
                if (udtMeasurementToDate.Value != null) {
                    tmpFilter = new PnlFilter("MSTHRU");
                    filters.Add(tmpFilter);
                    filters["MSTHRU"].FilterValues.Add(iCareUtilities.FormatDTforRPC((System.DateTime)udtMeasurementToDate.Value));
                }
            }
            else if (cboMeasurementTimeframe.SelectedIndex != -1
                && cboMeasurementTimeframe.SelectedIndex != 0) {
                // Index -1 means nothing is selected and index 0 is the no-timeframe entry, so
                // either one skips MSRANGE.
                DataRowView row = (DataRowView)cboMeasurementTimeframe.SelectedItem;
                tmpFilter = new PnlFilter("MSRANGE");
                filters.Add(tmpFilter);
                // The display text is saved instead of the IEN, which is why InitFilterValues2
                // matches the combo on Column1.
                filters["MSRANGE"].FilterValues.Add(row["Column1"].ToString());
            }

            // With the panel disabled, none of MSNOT, MEAS or MSOP is written, even if
            // measurements are still selected in the list.
            if (pnlMeasurements.Enabled) {
                if (chkMeasurementNOTOperator.Checked) {
                    tmpFilter = new PnlFilter("MSNOT");
                    filters.Add(tmpFilter);
                    filters["MSNOT"].FilterValues.Add("Y");
                }

                // With value filtering on, each selected measurement becomes
                // "ien\x0019NUMMEAS=..." or "ien\x0019SETMEAS=...". A measurement without a range
                // row is written as its bare IEN.
                if (lstSelectedMeasurements.Items.Count > 0) {
                    tmpFilter = new PnlFilter("MEAS");
                    filters.Add(tmpFilter);
                    // One MEAS entry collects a value for each selected measurement, or one value
                    // for each component when a multi-box measurement is split below.
                    for (int i = 0; i < lstSelectedMeasurements.Items.Count; i++) {
                        if (chkMeasurementValues.Checked) {
                            // The list items are DataRowViews over SelectedMeasurements, so the
                            // IEN is read from the bound row.
                            string foundIEN = ((DataRowView)lstSelectedMeasurements.Items[i])["IEN"].ToString();
                            string rpcString = "BQI GET MEASUREMENT DETAIL^" + foundIEN;
                            // This makes one server round trip per selected measurement each time
                            // filters are built. The returned rows are the measurement itself plus
                            // any component rows, and NBOX gives the number of value boxes.
                            DataTable mDetails = iCareDocumentManager.Current.RPMSDataTable(rpcString, "MeasurementDetail");
                            DataRow selRow = null;
                            // nbox stays 1 when the details do not contain the measurement's own
                            // row, and the range is then written as a single NUMMEAS value.
                            int nbox = 1;

                            // Only the row whose IEN equals the selected IEN gives the box count.
                            // The other rows are its components.
                            for (int r = 0; r < mDetails.Rows.Count; r++) {
                                if (iCareUtilities.RowToValStr(mDetails.Rows[r], "IEN") == foundIEN) {
                                    selRow = mDetails.Rows[r];
                                    break;
                                }
                            }

                            if (selRow != null) {
                                // RowToValInt reads NBOX as an integer. A blood-pressure style
                                // measurement reports more than one box and goes to the
                                // per-component branch below.
                                nbox = iCareUtilities.RowToValInt(selRow, "NBOX");
                            }

                            // tmpString is reset for each matching grid row. Because of the break
                            // below, only one grid row is ever used for each measurement.
                            string tmpString = string.Empty;
                            bool foundMeasValues = false;
                            bool foundMeasDetails = false;
                            for (int j = 0; j < ugdMeasurementValueRanges.Rows.Count; j++) {
                                UltraGridRow row = ugdMeasurementValueRanges.Rows[j];
                                // Grid rows are matched to the selection by IEN, and UGCToStr
                                // reads each cell as a string.
                                if (foundIEN == iCareUtilities.UGCToStr(row, "IEN")) {
                                    tmpString = string.Empty;
                                    string type = iCareUtilities.UGCToStr(row, "TYPE");
                                    string val1 = iCareUtilities.UGCToStr(row, "MEAS_RNG");
                                    string val2 = iCareUtilities.UGCToStr(row, "MEAS_RNG2");
                                    string measAndVal = iCareUtilities.UGCToStr(row, "Column1");
                                    string useAnd = iCareUtilities.UGCToStr(row, "USEAND");

                                    // A grid row with both ranges empty stops the search. The
                                    // measurement then falls through to a bare IEN.
                                    if (val1.Length == 0 && val2.Length == 0) {
                                        break;
                                    }

                                    // TYPE comes from the grid row, so a measurement of any other
                                    // type writes nothing here and is saved below as a bare IEN.
                                    if (type == "NUMERIC") {
                                        if (nbox == 1) {
                                            // With one box the range is written as it is stored,
                                            // for example "ien\x0019NUMMEAS=<140".
                                            tmpString += "NUMMEAS=" + val1;
                                            foundMeasValues = true;
                                        }
                                        else {
                                            // For measurements with several boxes, each detail row
                                            // other than the parent is written as its own child
                                            // filter. The row at index 1 takes the first range and
                                            // every later row takes the second. This assumes the
                                            // parent comes first and the components follow in
                                            // order.
                                            int repeatFirst = 0;
                                            // For example, with detail rows [parent, systolic,
                                            // diastolic], MEAS_RNG "'<140" and MEAS_RNG2 ">90",
                                            // two values are written,
                                            // "systolicIEN\x0019NUMMEAS='<140" and
                                            // "diastolicIEN\x0019NUMMEAS=>90", and repeatFirst
                                            // ends at 2.
                                            for (int k = 0; k < mDetails.Rows.Count; k++) {
                                                DataRow dRow = mDetails.Rows[k];
                                                if (dRow["IEN"].ToString() != foundIEN) {
                                                    foundMeasDetails = true;
                                                    string val3 = dRow["IEN"].ToString();
                                                    // k counts every detail row, the parent included, so
                                                    // index 1 is the first row after the parent only
                                                    // when the parent is at index 0.
                                                    if (k == 1) {
                                                        if (val1 != string.Empty) {
                                                            filters["MEAS"].FilterValues.Add(val3 + "\x0019NUMMEAS=" + val1);
                                                            repeatFirst++;
                                                        }
                                                    }
                                                    else {
                                                        if (val2 != string.Empty) {
                                                            filters["MEAS"].FilterValues.Add(val3 + "\x0019NUMMEAS=" + val2);
                                                            repeatFirst++;
                                                        }
                                                    }
                                                }
                                            }
                                            // The BPOP or ABPOP operator is written only when both
                                            // components received a range. ANKLE in the name
                                            // selects ABPOP. "&" means AND and "!" means OR, which
                                            // is the encoding that InitFilterValues2 reads back.
                                            if (repeatFirst == 2) {
                                                if (useAnd != string.Empty) {
                                                    string blah = "BPOP";
                                                    if (measAndVal.Contains("ANKLE")) {
                                                        blah = "ABPOP";
                                                    }
                                                    // blah is the name of the operator filter, BPOP or
                                                    // ABPOP. An entry by that name is added each time
                                                    // both components get a range.
                                                    tmpFilter = new PnlFilter(blah);
                                                    filters.Add(tmpFilter);
                                                    if (useAnd == "AND") {
                                                        filters[blah].FilterValues.Add("&");
                                                    }
                                                    else {
                                                        filters[blah].FilterValues.Add("!");
                                                    }
                                                }

                                            }
                                        }
                                    }
                                    else if (type == "SET") {
                                        // A SET range is written with its raw selection text, for
                                        // example "ien\x0019SETMEAS=" followed by the selected
                                        // names.
                                        tmpString += "SETMEAS=" + val1;
                                        foundMeasValues = true;
                                    }
                                    // When component rows were written, the parent IEN is not
                                    // written again.
                                    if (foundMeasValues && !foundMeasDetails) {
                                        filters["MEAS"].FilterValues.Add(foundIEN + "\x0019" + tmpString);
                                    }
                                    // The search ends after the first grid row for this IEN,
                                    // whether or not anything was written.
                                    break;
                                }
                            }
                            // The bare-IEN fallback covers a grid with no row for this IEN, a row
                            // with both ranges empty, a type other than NUMERIC or SET, and a
                            // multi-box measurement whose component loop wrote nothing.
                            if (!foundMeasValues && !foundMeasDetails) {
                                filters["MEAS"].FilterValues.Add(((DataRowView)lstSelectedMeasurements.Items[i])["IEN"].ToString());
                            }
                        }
                        else {
                            // With value filtering off, every selected measurement is saved as a
                            // bare IEN, and no detail lookup is made.
                            filters["MEAS"].FilterValues.Add(((DataRowView)lstSelectedMeasurements.Items[i])["IEN"].ToString());
                        }
                    }
                }

                // MSOP is emitted only when the box is enabled. The NOT option disables it, so a
                // leftover check is not saved.
                if (chkMeasurementOperator.Enabled && chkMeasurementOperator.Checked) {
                    // "&" is the only MSOP value written, and InitFilterValues2 reads it back as a
                    // checked AND box.
                    tmpFilter = new PnlFilter("MSOP");
                    filters.Add(tmpFilter);
                    filters["MSOP"].FilterValues.Add("&");
                }
            }
        }
       #endregion



        /// <summary>
        /// Loads the timeframe list the first time the combo opens. The cache check and the
        /// DataSource check keep later openings from fetching or rebinding again.
        /// </summary>
        private void cboMeasurementTimeframe_DropDown(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                // Unlike the MSRANGE load in InitFilterValues2, this branch does not set a sort on
                // the cached view.
                if (!_tableCache.Contains("MeasurementRanges")) {
                    _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("MeasurementRanges", false).Copy());
                }
                // Once the combo is bound, it is never bound again here, so the user's current
                // selection survives each drop-down.
                if (cboMeasurementTimeframe.DataSource == null) {
                    DataTable dt = _tableCache["MeasurementRanges"].Copy();
                    cboMeasurementTimeframe.DataSource = dt.DefaultView;
                    cboMeasurementTimeframe.DisplayMember = "Column1";
                    cboMeasurementTimeframe.ValueMember = "IEN";
                }
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        private void cboMeasurementTimeframe_SelectedIndexChanged(object sender, EventArgs e) {
            // Any selection change marks the definition dirty, including changes caused by code,
            // such as a reset to index 0.
            panelIsDefDirty(sender, e, true);
            // Index 0 disables the panel just as an empty selection does, because it stands for no
            // timeframe.
            if (cboMeasurementTimeframe.SelectedIndex != -1
                && cboMeasurementTimeframe.SelectedIndex != 0) {

                pnlMeasurements.Enabled = true;
            }
            else {
                pnlMeasurements.Enabled = false;
                _host.SetError(lstSelectedMeasurements, string.Empty);
            }
        }

        private void chkMeasurementNOTOperator_CheckedChanged(object sender, EventArgs e) {
            // NOT cannot combine with AND or with value ranges, so both are cleared and disabled.
            // Unchecking NOT re-enables only the AND box, even with a single selection.
            if (chkMeasurementNOTOperator.Checked) {
                // The AND box is cleared and disabled together, so UpdateFilters2's
                // Enabled-and-Checked test writes no MSOP while NOT is set.
                chkMeasurementOperator.Checked = false;
                chkMeasurementOperator.Enabled = false;
                // chkMeasurementValues_CheckedChanged is hooked to this box (InitFilterValues2
                // unhooks and rehooks it), so unchecking it here also disables the detail group
                // and clears SelectedMeasurementValues.
                chkMeasurementValues.Checked = false;
                chkMeasurementValues.Enabled = false;
            }
            else {
                // The value box stays disabled after NOT is unchecked and is enabled again only by
                // a selection change or a load.
                chkMeasurementOperator.Enabled = true;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void chkMeasurementOperator_CheckedChanged(object sender, EventArgs e) {
            panelIsDefDirty(sender, e, true);
        }

        private void chkMeasurementValues_CheckedChanged(object sender, EventArgs e) {
            // The detail group is enabled before the Enabled test, so even the early return leaves
            // the range controls usable.
            if (chkMeasurementValues.Checked) {
                uegbMeasurementDetail.Enabled = true;
                // When the box is checked while disabled, only the group is enabled and the value
                // table is not rebuilt.
                if (!chkMeasurementValues.Enabled) {
                    return;
                }
                // With no selected measurements there is nothing to build, and the grid keeps its
                // current binding.
                if (_tableCache["SelectedMeasurements"].Rows.Count > 0) {
                    DataRow row;
                    // The value table has the SelectedMeasurements schema plus the range columns.
                    // The same column set is built in InitFilterValues2 and
                    // ubtnEditMeasurements_Click, and all three must stay in step.
                    if (!_tableCache.Contains("SelectedMeasurementValues")) {
                        DataTable cln = _tableCache["SelectedMeasurements"].Clone();
                        cln.TableName = "SelectedMeasurementValues";
                        cln.Columns.Add("QUAL");
                        cln.Columns.Add("FROM");
                        cln.Columns.Add("TO");
                        cln.Columns.Add("QUAL2");
                        cln.Columns.Add("FROM2");
                        cln.Columns.Add("TO2");
                        cln.Columns.Add("SEL_VALS");
                        cln.Columns.Add("MEAS_RNG");
                        cln.Columns.Add("MEAS_RNG_DISP");
                        cln.Columns.Add("MEAS_RNG2");
                        cln.Columns.Add("MEAS_RNG_DISP2");
                        cln.Columns.Add("USEAND");
                        cln.AcceptChanges();
                        _tableCache.Add(cln);
                    }
                    for (int i = 0; i < _tableCache["SelectedMeasurements"].Rows.Count; i++) {
                        row = _tableCache["SelectedMeasurements"].Rows[i];
                        string valueType = iCareUtilities.RowToValStr(row, "TYPE");
                        // Only NUMERIC and SET measurements can take value ranges. Rows are added
                        // for new selections, and rows for deselected measurements are pruned
                        // below.
                        if (valueType == "NUMERIC" || valueType == "SET") {
                            // Rows.Find works by IEN because the value table was cloned from a
                            // schema with that key. Existing rows are skipped, so ranges already
                            // entered are kept.
                            if (_tableCache["SelectedMeasurementValues"].Rows.Find(iCareUtilities.RowToValStr(row, "IEN")) == null) {
                                DataRow newRow = _tableCache["SelectedMeasurementValues"].NewRow();
                                newRow["IEN"] = row["IEN"];
                                newRow["Column1"] = row["Column1"];
                                newRow["TYPE"] = row["TYPE"];
                                newRow["VALUE"] = row["VALUE"];
                                _tableCache["SelectedMeasurementValues"].Rows.Add(newRow);
                            }
                        }
                    }
                    // The loop runs backwards so that Remove does not shift the rows still to be
                    // visited.
                    for (int i = _tableCache["SelectedMeasurementValues"].Rows.Count - 1; i >= 0; i--) {
                        row = _tableCache["SelectedMeasurementValues"].Rows[i];
                        if (_tableCache["SelectedMeasurements"].Rows.Find(iCareUtilities.RowToValStr(row, "IEN")) == null) {
                            _tableCache["SelectedMeasurementValues"].Rows.Remove(row);
                        }
                    }
                    // Rebinding after the sync makes the grid show the added and removed rows.
                    ugdMeasurementValueRanges.DataSource = _tableCache["SelectedMeasurementValues"];
                }
            }
            else {
                // Unchecking disables the group and empties the value table. A table that was
                // never created is left alone.
                uegbMeasurementDetail.Enabled = false;
                if (_tableCache.Contains("SelectedMeasurementValues")) {
                    _tableCache["SelectedMeasurementValues"].Rows.Clear();
                    // Committing leaves the emptied table with no pending changes.
                    _tableCache["SelectedMeasurementValues"].AcceptChanges();
                }
            }
            panelIsDefDirty(sender, e, true);
        }

        private void radMeasurementByDate_CheckedChanged(object sender, EventArgs e) {
            if (radMeasurementByDate.Checked) {
                udtMeasurementFromDate.Enabled = true;
                lblMeasurementTo.Enabled = true;
                udtMeasurementToDate.Enabled = true;
                // Date mode disables the combo, so only one period control can be edited at a
                // time.
                cboMeasurementTimeframe.Enabled = false;
                // Setting index 0 raises SelectedIndexChanged, which also disables the panel and
                // clears the list error.
                if (cboMeasurementTimeframe.DataSource != null) {
                    cboMeasurementTimeframe.SelectedIndex = 0;
                }
                // Dates already in the editors are kept. The panel stays disabled until a date
                // editor's Leave handler enables it again.
                pnlMeasurements.Enabled = false;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void radMeasurementByTimeframe_CheckedChanged(object sender, EventArgs e) {
            if (radMeasurementByTimeframe.Checked) {
                cboMeasurementTimeframe.Enabled = true;
                udtMeasurementFromDate.Enabled = false;
                lblMeasurementTo.Enabled = false;
                udtMeasurementToDate.Enabled = false;
                // The empty string clears the editors, so no timeframe filter carries stale dates.
                udtMeasurementFromDate.Value = "";
                udtMeasurementToDate.Value = "";
                // The dates were just cleared, so the panel waits for a timeframe past index 0 to
                // be chosen, which enables it through SelectedIndexChanged.
                pnlMeasurements.Enabled = false;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void ubtnEditMeasurements_Click(object sender, EventArgs e) {

            // resultType names both the global table to load and the list the add-remove dialog
            // works with.
            string resultType = "";

            resultType = "Measurements";

            // The IENs already selected are passed to the dialog so it can open with the current
            // selection.
            string[] foundArray = new string[lstSelectedMeasurements.Items.Count];

            for (int i = 0; i < lstSelectedMeasurements.Items.Count; i++) {
                DataRow fromRow = ((DataRowView)lstSelectedMeasurements.Items[i]).Row;
                foundArray[i] = fromRow["IEN"].ToString();
            }

            // The using block disposes the dialog after it closes, and the selection changes only
            // when the dialog returns OK.
            using (DValAddRemove dvalAR = new DValAddRemove(resultType, foundArray)) {
                if (dvalAR.ShowDialog(this) == DialogResult.OK) {
                    // A new selection replaces the old one, so any "select at least one" mark from
                    // an earlier validation is cleared.
                    _host.SetError(lstSelectedMeasurements, string.Empty);
                    if (!_tableCache.Contains(resultType)) {
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(resultType, false).Copy());
                    }
                    if (!_tableCache.Contains("SelectedMeasurements")) {
                        DataTable cln = _tableCache[resultType].Clone();
                        cln.TableName = "SelectedMeasurements";
                        _tableCache.Add(cln);
                    }
                    // The selection is rebuilt from the dialog result. IENs missing from the
                    // Measurements table are skipped.
                    _tableCache["SelectedMeasurements"].Rows.Clear();
                    // GetUpperBound(0) is the last index, so the loop is inclusive. An empty
                    // result gives -1 and the loop does not run.
                    for (int i = 0; i <= dvalAR.SelectedArray.GetUpperBound(0); i++) {
                        DataRow row = _tableCache[resultType].Rows.Find(dvalAR.SelectedArray[i].ToString());
                        if (row != null) {
                            _tableCache["SelectedMeasurements"].ImportRow(row);
                        }
                    }

                    lstSelectedMeasurements.DataSource = _tableCache["SelectedMeasurements"].DefaultView;
                    lstSelectedMeasurements.DisplayMember = "Column1";
                    lstSelectedMeasurements.ValueMember = "IEN";
                    // The list is shown once a dialog result has been bound to it.
                    lstSelectedMeasurements.Visible = true;
                    // The rules match InitFilterValues2: the value box needs one measurement and
                    // the AND box needs two. A single selection also clears an AND check left from
                    // before.
                    if (_tableCache["SelectedMeasurements"].Rows.Count > 0) {
                        chkMeasurementValues.Enabled = true;
                        if (_tableCache["SelectedMeasurements"].Rows.Count > 1) {
                            chkMeasurementOperator.Enabled = true;
                        }
                        else {
                            // AND needs two or more measurements, so a single selection clears it.
                            chkMeasurementOperator.Checked = false;
                            chkMeasurementOperator.Enabled = false;
                        }
                    }
                    else {
                        // With nothing selected, every option that depends on a selection is
                        // cleared and disabled.
                        chkMeasurementOperator.Checked = false;
                        chkMeasurementOperator.Enabled = false;
                        chkMeasurementValues.Enabled = false;
                        // When the value box was checked, unchecking it runs
                        // chkMeasurementValues_CheckedChanged, which already empties the value
                        // table. The block below then rebinds the grid to the emptied table.
                        chkMeasurementValues.Checked = false;
                        if (_tableCache.Contains("SelectedMeasurementValues")) {
                            _tableCache["SelectedMeasurementValues"].Rows.Clear();
                            ugdMeasurementValueRanges.DataSource = _tableCache["SelectedMeasurementValues"];
                        }
                    }
                    // When value filtering stays on, the value table is synced to the new
                    // selection the same way chkMeasurementValues_CheckedChanged does it: new
                    // NUMERIC or SET measurements get rows and deselected ones lose them.
                    if (chkMeasurementValues.Checked) {
                        if (!_tableCache.Contains("SelectedMeasurementValues")) {
                            DataTable cln = _tableCache["SelectedMeasurements"].Clone();
                            cln.TableName = "SelectedMeasurementValues";
                            cln.Columns.Add("QUAL");
                            cln.Columns.Add("FROM");
                            cln.Columns.Add("TO");
                            cln.Columns.Add("SEL_VALS");
                            cln.Columns.Add("MEAS_RNG");
                            cln.Columns.Add("MEAS_RNG_DISP");
                            cln.Columns.Add("QUAL2");
                            cln.Columns.Add("FROM2");
                            cln.Columns.Add("TO2");
                            cln.Columns.Add("MEAS_RNG2");
                            cln.Columns.Add("MEAS_RNG_DISP2");
                            cln.Columns.Add("USEAND");
                            cln.AcceptChanges();
                            _tableCache.Add(cln);
                        }
                        for (int i = 0; i < _tableCache["SelectedMeasurements"].Rows.Count; i++) {
                            DataRow row = _tableCache["SelectedMeasurements"].Rows[i];
                            string valueType = iCareUtilities.RowToValStr(row, "TYPE");
                            if (valueType == "NUMERIC" || valueType == "SET") {
                                if (_tableCache["SelectedMeasurementValues"].Rows.Find(iCareUtilities.RowToValStr(row, "IEN")) == null) {
                                    DataRow newRow = _tableCache["SelectedMeasurementValues"].NewRow();
                                    newRow["IEN"] = row["IEN"];
                                    newRow["Column1"] = row["Column1"];
                                    newRow["TYPE"] = row["TYPE"];
                                    newRow["VALUE"] = row["VALUE"];
                                    _tableCache["SelectedMeasurementValues"].Rows.Add(newRow);
                                }
                            }
                        }
                        for (int i = _tableCache["SelectedMeasurementValues"].Rows.Count - 1; i >= 0; i--) {
                            DataRow row = _tableCache["SelectedMeasurementValues"].Rows[i];
                            if (_tableCache["SelectedMeasurements"].Rows.Find(iCareUtilities.RowToValStr(row, "IEN")) == null) {
                                _tableCache["SelectedMeasurementValues"].Rows.Remove(row);
                            }
                        }
                        ugdMeasurementValueRanges.DataSource = _tableCache["SelectedMeasurementValues"];
                    }

                    // The definition is flagged dirty only when the dialog was confirmed. A cancel
                    // changes nothing.
                    panelIsDefDirty(sender, e, true);
                }
            }
        }

        private void ubtnMeasurementValueDelete_Click(object sender, EventArgs e) {
            // Exactly one selected row is required. Zero rows and several rows get the same
            // message.
            if (ugdMeasurementValueRanges.Selected.Rows.Count != 1) {
                MessageBox.Show("Please select only one row to delete and click the button again");
                return;
            }

            // The grid deletes through its bound table, which is SelectedMeasurementValues.
            ugdMeasurementValueRanges.DeleteSelectedRows(true);
            // AcceptChanges commits the deletion so later Find and Count calls do not see a
            // Deleted row. Removing the last row also unchecks value filtering, which clears the
            // table.
            _tableCache["SelectedMeasurementValues"].AcceptChanges();
            if (ugdMeasurementValueRanges.Rows.Count == 0) {
                chkMeasurementValues.Checked = false;
            }

            panelIsDefDirty(sender, e, true);
        }

        private void ubtnMeasurementValueEdit_Click(object sender, EventArgs e) {
            if (ugdMeasurementValueRanges.Selected.Rows.Count != 1) {
                MessageBox.Show("Please select one row to edit and try again");
                return;
            }

            // The grid row supplies the current values, so the dialog opens showing the stored
            // qualifiers, bounds and set selection.
            var row = ugdMeasurementValueRanges.Selected.Rows[0];
            // The measurement name is kept so a blood-pressure display can get its Systolic prefix
            // below.
            var meas = iCareUtilities.UGCToStr(row, "Column1");

            // Every range column is passed in, the second-part ones included, so a blood-pressure
            // edit starts from both parts and the stored AND or OR choice.
            DMeasurementFilter measurementFilter = new DMeasurementFilter(
                iCareUtilities.UGCToStr(row, "IEN"),
                iCareUtilities.UGCToStr(row, "Column1"),
                iCareUtilities.UGCToStr(row, "TYPE"),
                iCareUtilities.UGCToStr(row, "VALUE"),
                iCareUtilities.UGCToStr(row, "QUAL"),
                iCareUtilities.UGCToStr(row, "FROM"),
                iCareUtilities.UGCToStr(row, "TO"),
                iCareUtilities.UGCToStr(row, "SEL_VALS"),
                iCareUtilities.UGCToStr(row, "QUAL2"),
                iCareUtilities.UGCToStr(row, "FROM2"),
                iCareUtilities.UGCToStr(row, "TO2"),
                iCareUtilities.UGCToStr(row, "USEAND"));

            DialogResult dr = measurementFilter.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                // The edited row is found again in the table by IEN, not through the grid row, and
                // the loop stops after the first match.
                for (int n = 0; n < _tableCache["SelectedMeasurementValues"].Rows.Count; n++)
                {
                    DataRow foundRow = _tableCache["SelectedMeasurementValues"].Rows[n];
                    if (measurementFilter.MeasurementIEN == iCareUtilities.RowToValStr(foundRow, "IEN"))
                    {
                        // ResultType comes from the dialog, and only NUMERIC and SET results are
                        // written. Any other type changes nothing before the commit.
                        if (measurementFilter.ResultType == "NUMERIC")
                        {
                            foundRow["QUAL"] = measurementFilter.Qualifier;
                            string measRange = string.Empty;
                            // The inverse of the operator codes read in InitFilterValues2. "'>"
                            // means at most, "'<" means at least, and '~' joins a two-bound range.
                            // For example, in range 60 to 90 is stored as "'<60~'>90".
                            switch (measurementFilter.Qualifier)
                            {
                                case "less than":
                                    measRange = "<" + measurementFilter.QualifierFrom;
                                    break;

                                case "less than or equal to":
                                    measRange = "'>" + measurementFilter.QualifierFrom;
                                    break;

                                case "greater than":
                                    measRange = ">" + measurementFilter.QualifierFrom;
                                    break;

                                case "greater than or equal to":
                                    measRange = "'<" + measurementFilter.QualifierFrom;
                                    break;

                                case "in range (inclusive)":
                                    measRange = "'<" + measurementFilter.QualifierFrom + "~'>" + measurementFilter.QualifierTo;
                                    break;

                                case "out of range (exclusive)":
                                    measRange = "<" + measurementFilter.QualifierFrom + "~>" + measurementFilter.QualifierTo;
                                    break;

                                case "equal to":
                                    measRange = "=" + measurementFilter.QualifierFrom;
                                    break;
                            }
                            // For example, "greater than" with a From of 140 stores ">140". A
                            // qualifier not listed above leaves MEAS_RNG empty, and UpdateFilters2
                            // then treats the part as unset.
                            foundRow["MEAS_RNG"] = measRange;
                            foundRow["FROM"] = measurementFilter.QualifierFrom;
                            foundRow["TO"] = measurementFilter.QualifierTo;

                            // The second-part columns are reset first, so a blood-pressure edit
                            // that drops the diastolic part leaves no stale values.
                            foundRow["QUAL2"] = string.Empty;
                            foundRow["MEAS_RNG2"] = string.Empty;
                            foundRow["FROM2"] = string.Empty;
                            foundRow["TO2"] = string.Empty;
                            foundRow["USEAND"] = string.Empty;

                            // The second part is filled only when the dialog returns a second
                            // qualifier. Otherwise the reset above leaves it empty.
                            if (measurementFilter.Qualifier2 != string.Empty)
                            {
                                foundRow["QUAL2"] = measurementFilter.Qualifier2;
                                string measRange2 = string.Empty;
                                switch (measurementFilter.Qualifier2)
                                {
                                    case "less than":
                                        measRange2 = "<" + measurementFilter.QualifierFrom2;
                                        break;

                                    case "less than or equal to":
                                        measRange2 = "'>" + measurementFilter.QualifierFrom2;
                                        break;

                                    case "greater than":
                                        measRange2 = ">" + measurementFilter.QualifierFrom2;
                                        break;

                                    case "greater than or equal to":
                                        measRange2 = "'<" + measurementFilter.QualifierFrom2;
                                        break;

                                    case "in range (inclusive)":
                                        measRange2 = "'<" + measurementFilter.QualifierFrom2 + "~'>" + measurementFilter.QualifierTo2;
                                        break;

                                    case "out of range (exclusive)":
                                        measRange2 = "<" + measurementFilter.QualifierFrom2 + "~>" + measurementFilter.QualifierTo2;
                                        break;

                                    case "equal to":
                                        measRange2 = "=" + measurementFilter.QualifierFrom2;
                                        break;
                                }
                                foundRow["MEAS_RNG2"] = measRange2;
                                foundRow["FROM2"] = measurementFilter.QualifierFrom2;
                                foundRow["TO2"] = measurementFilter.QualifierTo2;
                                foundRow["USEAND"] = measurementFilter.UseAnd;
                            }

                            // The display text repeats the qualifier and bound or bounds, such as
                            // "in range (inclusive) 60 to 90", in the same form InitFilterValues2
                            // builds on load.
                            string measDisp = measurementFilter.Qualifier + " " + measurementFilter.QualifierFrom;
                            if (measurementFilter.Qualifier == "in range (inclusive)") {
                                measDisp = measDisp + " to " + measurementFilter.QualifierTo;
                            }
                            else if (measurementFilter.Qualifier == "out of range (exclusive)") {
                                measDisp = measDisp + " to " + measurementFilter.QualifierTo;
                            }
                            // measDisp is " " only when both the qualifier and the value are
                            // empty.
                            if ((measDisp != " " && meas.Contains("BLOOD PRESSURE"))) {
                                measDisp = "Systolic " + measDisp;
                            }
                            // For a non-blood-pressure measurement this is the whole display, for
                            // example "less than 40".
                            foundRow["MEAS_RNG_DISP"] = measDisp;

                            if (measurementFilter.Qualifier2 != string.Empty) {
                                string measDisp2 = measurementFilter.Qualifier2 + " " + measurementFilter.QualifierFrom2;
                                if (measurementFilter.Qualifier2 == "in range (inclusive)") {
                                    measDisp2 = measDisp2 + " to " + measurementFilter.QualifierTo2;
                                }
                                else if (measurementFilter.Qualifier2 == "out of range (exclusive)") {
                                    measDisp2 = measDisp2 + " to " + measurementFilter.QualifierTo2;
                                }
                                foundRow["MEAS_RNG_DISP2"] = "Diastolic " + measDisp2;
                                // The display becomes, for example, "Systolic greater than 140 AND
                                // Diastolic greater than 90".
                                if (foundRow["USEAND"].ToString() != string.Empty) {
                                    foundRow["MEAS_RNG_DISP2"] = foundRow["USEAND"].ToString() + " " + foundRow["MEAS_RNG_DISP2"].ToString();
                                }
                                // The two parts are joined with a space, and the AND or OR word
                                // was already put in front of the second part.
                                foundRow["MEAS_RNG_DISP"] = foundRow["MEAS_RNG_DISP"]?.ToString() + " " + foundRow["MEAS_RNG_DISP2"].ToString();
                            }
                        }
                        else if (measurementFilter.ResultType == "SET")
                        {
                            // SelectedValues holds the chosen names, which are mapped to iens
                            // below the same way the SETMEAS load does it.
                            string selVals = measurementFilter.SelectedValues;

                            // The same name-to-ien mapping as the SETMEAS load. The raw selection
                            // goes to SEL_VALS and MEAS_RNG, and the mapped iens go to the
                            // display.
                            string[] parsedSel = selVals.Split('\x0018');
                            string[] values = foundRow["VALUE"].ToString().Split(';');

                            string resultValue = string.Empty;

                            string[] iens = new string[values.GetLength(0)];
                            for (int a = 0; a < values.GetLength(0); a++) {
                                if (values[a].Length > 0) {
                                    string[] parsed = values[a].Split(':');
                                    values[a] = parsed[0];
                                    iens[a] = parsed[1];
                                }
                            }
                            for (int a = 0; a < parsedSel.GetLength(0); a++) {
                                for (int b = 0; b < values.GetLength(0); b++) {
                                    if (parsedSel[a] == values[b]) {
                                        if (resultValue.Length > 0) {
                                            resultValue += ";";
                                        }
                                        resultValue += iens[b];
                                        break;
                                    }
                                }
                            }
                            // SEL_VALS and MEAS_RNG get the raw selection, and MEAS_RNG_DISP gets
                            // the mapped iens, matching the columns the load fills.
                            foundRow["SEL_VALS"] = selVals;
                            foundRow["MEAS_RNG"] = selVals;
                            foundRow["MEAS_RNG_DISP"] = resultValue;
                        }
                        // Committing leaves the edited row in the Unchanged state.
                        _tableCache["SelectedMeasurementValues"].AcceptChanges();
                        break;
                    }
                }
                // Rebinding refreshes the grid so the new display text shows.
                ugdMeasurementValueRanges.DataSource = _tableCache["SelectedMeasurementValues"];
                panelIsDefDirty(sender, e, true);
            }
        }

        private void udtMeasurementFromDate_Leave(object sender, EventArgs e) {
            if (udtMeasurementFromDate.Value != null) {
                // Convert.ToDateTime reads the editor's Value, and dt keeps the date as entered
                // even after the clamp below.
                DateTime dt = Convert.ToDateTime(udtMeasurementFromDate.Value);
                // Future dates are clamped to today, and the To date is pulled up so it is never
                // earlier than From.
                if (dt > DateTime.Today) {
                    MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // The clamp changes the editor but not dt. A From date in the future that is
                    // later than To therefore sets To to From, which is today by then. For
                    // example, From tomorrow with To yesterday ends as today to today.
                    udtMeasurementFromDate.Value = Convert.ToDateTime(DateTime.Today);
                }
                // An empty To is filled with From, which gives a one-day range.
                if (udtMeasurementToDate.Value != null) {
                    DateTime dt2 = Convert.ToDateTime(udtMeasurementToDate.Value);
                    if (dt > dt2) {
                        udtMeasurementToDate.Value = udtMeasurementFromDate.Value;
                    }
                }
                else {
                    udtMeasurementToDate.Value = udtMeasurementFromDate.Value;
                }
                // Any From date enables the panel, so selecting measurements becomes possible as
                // soon as a start date is set.
                pnlMeasurements.Enabled = true;
            }
            else {
                // Clearing From disables the panel and removes a stale error mark from the list.
                pnlMeasurements.Enabled = false;
                _host.SetError(lstSelectedMeasurements, string.Empty);
            }
        }

        private void udtMeasurementFromDate_ValueChanged(object sender, EventArgs e) {
            if (udtMeasurementFromDate.Value == null) {
                // Clearing From also clears To, so a To date is never left without a From date.
                udtMeasurementToDate.Value = null;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void udtMeasurementToDate_Leave(object sender, EventArgs e) {
            if (udtMeasurementFromDate.Value != null) {
                if (udtMeasurementToDate.Value == null) {
                    // With From set and To empty, To copies From, the same one-day default the
                    // From handler applies.
                    udtMeasurementToDate.Value = udtMeasurementFromDate.Value;
                }
                else {
                    // The future-date check and the order check exclude each other. A To clamped
                    // to today is not compared with From here.
                    DateTime dt2 = Convert.ToDateTime(udtMeasurementToDate.Value);
                    if (dt2 > DateTime.Today) {
                        MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        udtMeasurementToDate.Value = Convert.ToDateTime(DateTime.Today);
                    }
                    else {
                        // A To earlier than From is pulled up to From. For example, a From of day
                        // 10 and a To of day 5 becomes day 10 to day 10.
                        DateTime dt1 = Convert.ToDateTime(udtMeasurementFromDate.Value);
                        if (dt2 < dt1) {
                            MessageBox.Show(this, "The measurement end date cannot be before the start date.", "RPMS iCare",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            udtMeasurementToDate.Value = udtMeasurementFromDate.Value;
                        }
                    }
                }
                pnlMeasurements.Enabled = true;
            }
            else if (udtMeasurementToDate.Value != null) {
                // With only To set, a future To is clamped to today before it is copied into From.
                if (Convert.ToDateTime(udtMeasurementToDate.Value) > DateTime.Today) {
                    MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    udtMeasurementToDate.Value = Convert.ToDateTime(DateTime.Today);
                }
                // Copying To into From makes a one-day range, so the panel never has an end date
                // without a start date.
                udtMeasurementFromDate.Value = udtMeasurementToDate.Value;
                pnlMeasurements.Enabled = true;
            }
            else {
                // With both dates empty, the panel is disabled and the list's error mark is
                // cleared.
                pnlMeasurements.Enabled = false;
                _host.SetError(lstSelectedMeasurements, string.Empty);
            }
        }

        private void udtMeasurementToDate_ValueChanged(object sender, EventArgs e) {
            // Every change to the To date flags the definition dirty, including changes made by
            // the Leave handlers and by InitFilterValues2.
            panelIsDefDirty(sender, e, true);
        }
    }
}
