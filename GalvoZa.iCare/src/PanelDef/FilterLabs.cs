/*
 * Edits the lab part of a panel definition: a date range or timeframe, lab tests picked one by one
 * in a tree or as a taxonomy, NOT and AND options, and optional result ranges per test.
 * InitFilterValues2 sets the controls from saved PnlFilter entries (LFROM, LTHRU, LRANGE, LNOT,
 * LABTX, LAB, LBOP), and UpdateFilters2 writes the same entries back, so the two must keep one
 * format. Working tables are shared by name through _tableCache, chiefly LabTests,
 * SelectedLabTests, SelectedLabTestResults and Lab_Tax_Items, and the results grid binds to
 * SelectedLabTestResults. The handlers reshape and clear these tables as modes change, report
 * problems through _host.SetError and mark edits with panelIsDefDirty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

namespace GalvoZa.iCare.PanelDef
{
  /// <summary>
  /// Panel definition filter for lab tests.
  /// </summary>
  public class FilterLabs : PanelDefFilterBase, IPccFilter, ITimeframeFiltersEnabled
  {
    /// <summary>
    /// Builds the controls and sets the background in the same way as the host constructor, but
    /// passes no host to the base class.
    /// </summary>
    public FilterLabs()
    {
      //
      // Required designer methods
      //
      this.InitializeComponent();

      //
      // Set background images for panel, depending on app running or in design mode
      //
      this.SetBackgroundForDesignOrRun(this);
    }

    /// <summary>
    /// Passes the host on to the base class. The methods below report their validation messages
    /// through _host.SetError.
    /// </summary>
    public FilterLabs(IPanelDefHost host) : base(host)
    {
      //
      // Required designer methods
      //
      this.InitializeComponent();

      //
      // Set background images for panel, depending on app running or in design mode
      //
      this.SetBackgroundForDesignOrRun(this);
    }

    #region Public methods

    //****************************************************************
    //* GETFILTERLIST *
    //****************************************************************
    public string GetFilterList()
    {
      // Returns the count of chosen tests or taxonomy items, or "None" when the panel is off or
      // empty.
      int nCount = 0;

      // Stays empty unless the panel is enabled and something is listed. The check after the block
      // turns an empty result into "None".
      string filterTextMods = string.Empty;

      // A disabled panel means no date or timeframe is set, so any leftover tree nodes or taxonomy
      // items are not reported.
      if (pnlLabTests.Enabled)
      {
        // The count shown is tree nodes plus taxonomy items. Only one of the two is filled at a
        // time, since switching mode clears the other.
        if (utrLabTestTree.Nodes.Count > 0 || this.lstLabTaxItems.Items.Count > 0)
        {
          // nCount only records that something was found. The text returned comes from the sum on
          // the next line.
          nCount++;
          // For example, three tree nodes and an empty taxonomy list give "3". Taxonomy items are
          // the whole list for the chosen taxonomy, because the list box allows no selection.
          filterTextMods = (utrLabTestTree.Nodes.Count + this.lstLabTaxItems.Items.Count).ToString();
        }
      }

      // Covers both the disabled panel and the enabled panel with nothing chosen.
      if (nCount == 0)
      {
        filterTextMods = "None";
      }

      return filterTextMods;
    }

    /// <summary>
    /// Get a count of indexed filters, used to calculate the order
    /// that panels will be run during a census
    /// </summary>
    public int GetIndexedFiltersCount(out bool returnValue)
    {
      // Starts out valid. Each failed check below sets it to false, but the remaining checks still
      // run, so every current error is shown at once.
      returnValue = true;
      // The result is 0 or 1. Only the by-test or taxonomy check adds one, and the result-range
      // check never adds. With neither dates nor a timeframe set, nothing is checked and 0 is
      // returned with returnValue still true.
      int indexedFilterCount = 0;

      // Counting applies only when a full date range or a real timeframe (index 0 is the blank
      // entry) is chosen. Errors are set or cleared on the host so that each check's message
      // reflects the current state.
      if ((udtLabFromDate.Value != null && udtLabToDate.Value != null) || (cboLabTimeframe.SelectedIndex > 0))
      {
        // Only the control for the current mode is checked. An error already set on the other
        // mode's control is not touched here.
        if (radLabsByName.Checked)
        {
          if (utrLabTestTree.Nodes.Count > 0)
          {
            indexedFilterCount++;
            _host.SetError(utrLabTestTree, String.Empty);
          }
          else
          {
            // The message is attached to the tree through the host, and the count stays 0.
            _host.SetError(utrLabTestTree, "Please select at least one Lab Test.");
            returnValue = false;
          }
        }
        else
        {
          // Index 0 is the blank taxonomy row with IEN "0" that radLabsByTaxonomy_CheckedChanged
          // adds, so it counts as no choice.
          if (cboLabTaxonomies.SelectedIndex > 0)
          {
            indexedFilterCount++;
            _host.SetError(cboLabTaxonomies, String.Empty);
          }
          else
          {
            _host.SetError(cboLabTaxonomies, "Please select a Lab Taxonomy.");
            returnValue = false;
          }
        }

        // The result-range check can make the definition invalid but never raises the count.
        if (chkLabResults.Checked)
        {
          // Any grid row counts here, even one whose range was never edited. Such rows are skipped
          // later when UpdateFilters2 writes the ranges.
          if (this.ugdLabResultRanges.Rows.Count == 0)
          {
            _host.SetError(this.ugdLabResultRanges, "Please add at least one range entry or uncheck the filter by results checkbox.");
            returnValue = false;
          }
          else
          {
            _host.SetError(this.ugdLabResultRanges, String.Empty);
          }
        }
      }

      return indexedFilterCount;
    }

    //****************************************************************
    //* PCCFILTERTEXT *
    //****************************************************************
    public string GetPccFilterListText()
    {
      // Returns a noun for the chosen tests, or null when the panel is disabled or nothing is
      // listed.
      if (pnlLabTests.Enabled)
      {
        if (this.utrLabTestTree.Nodes.Count > 0 || this.lstLabTaxItems.Items.Count > 0)
        {
          // The singular is used when either list holds exactly one item.
          if (this.lstLabTaxItems.Items.Count == 1 || this.utrLabTestTree.Nodes.Count == 1)
          {
            // For example, one tree node gives "Lab Test" and three nodes give "Lab Tests". A
            // single taxonomy item also gives the singular, whatever the tree holds.
            return "Lab Test";
          }
          else
          {
            return "Lab Tests";
          }
        }
      }
      return null;
    }

    //****************************************************************
    //* RPT_FILTER_INITVALUES */
    //****************************************************************
    public void InitFilterValues2(PnlFilters filters)
    {
      // Used only in the by-test LAB branch, where it is built as the SelectedLabTestResults
      // table.
      DataTable dtLabTestResults = null;
      // Holds the lab row found for each saved code. It is null when the code is missing from the
      // list.
      DataRow rowToAdd = null;

      // Entries are applied in the order they were saved. Setting radios, combos and check boxes
      // fires their handlers, so several cases below restore state after those handlers have run.
      foreach (PnlFilter filter in filters)
      {
        switch (filter.FilterName)
        {
          // FROM and THRU arrive as separate filters. Each one selects date mode and enables the
          // test panel.
          case "LFROM":
            radLabByDate.Checked = true;
            // Only the first value is read. The end date is set by the separate LTHRU entry.
            udtLabFromDate.Value = System.Convert.ToDateTime(filter.FilterValues[0]);
            // Set after the radio because radLabByDate_CheckedChanged disables the test panel
            // whenever the radio actually changes.
            pnlLabTests.Enabled = true;
            break;
          case "LTHRU":
            radLabByDate.Checked = true;
            udtLabToDate.Value = System.Convert.ToDateTime(filter.FilterValues[0]);
            pnlLabTests.Enabled = true;
            break;
          case "LRANGE":
            // When the radio changes, radLabByTimeframe_CheckedChanged clears both dates and
            // disables the test panel. The panel is enabled again at the end of this case.
            radLabByTimeframe.Checked = true;

            try
            {
              // add Lab Ranges to cache
              System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
              // The timeframe combo is filled here as in cboLabTimeframe_DropDown, so the saved
              // text can be matched before the user ever opens the list.
              if (!_tableCache.Contains("LabRanges"))
              {
                // The global table is copied into the cache, so later sorting or reshaping does
                // not touch the source.
                _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("LabRanges").Copy());
                _tableCache["LabRanges"].DefaultView.Sort = "Column1";
              }

              // add Lab Ranges to Combo - set combo index
              if (cboLabTimeframe.DataSource == null)
              {
                DataTable dtComboData = _tableCache["LabRanges"].Copy();
                // Binding to a DefaultView makes each combo item a DataRowView, which the matching
                // loop below casts to.
                cboLabTimeframe.DataSource = dtComboData.DefaultView;
                cboLabTimeframe.DisplayMember = "Column1";
                // Column1 is shown and IEN is the value, but UpdateFilters2 saves Column1, the
                // display text.
                cboLabTimeframe.ValueMember = "IEN";
              }
            }
            finally
            {
              System.Windows.Forms.Cursor.Current = Cursors.Default;
            }

            // The timeframe is saved by its display text (Column1), not by IEN, so matching is
            // done on text.
            for (int i = 0; i < cboLabTimeframe.Items.Count; i++)
            {
              if (((DataRowView)cboLabTimeframe.Items[i])["Column1"].ToString() == filter.FilterValues[0])
              {
                // Setting the index fires cboLabTimeframe_SelectedIndexChanged, which enables the
                // test panel for any index above 0. If no text matches, the selection is left
                // where it was.
                cboLabTimeframe.SelectedIndex = i;
                break;
              }
            }
            // Enabled even when no saved text matched, so the restored test choices stay editable.
            pnlLabTests.Enabled = true;
            break;
          case "LNOT":

            // Any value other than "Y" leaves the NOT box as it was.
            if (filter.FilterValues[0] == "Y")
            {
              // Checking NOT runs chkLabNOTOperator_CheckedChanged, which unchecks and disables
              // the AND box.
              chkLabNOTOperator.Checked = true;
            }
            break;
          case "LABTX":
            // When the radio changes, radLabsByTaxonomy_CheckedChanged binds the taxonomy combo on
            // first use and clears the tree, the selected tests and the results box.
            radLabsByTaxonomy.Checked = true;
            // The taxonomy is matched on TAXONOMY_IEN. If several rows match, the last one is
            // selected.
            bool restoredResults = this.chkLabResults.Checked;
            this.chkLabResults.CheckedChanged -= new System.EventHandler(this.chkLabResults_CheckedChanged);
            for (int i = 0; i < cboLabTaxonomies.Items.Count; i++)
            {
              // The combo items are DataRowViews over the taxonomy copy, so each one can be read
              // by column name. With no match the combo keeps its earlier selection.
              if (((DataRowView)cboLabTaxonomies.Items[i])["TAXONOMY_IEN"].ToString() == filter.FilterValues[0])
              {
                cboLabTaxonomies.SelectedIndex = i;
              }
            }
            this.chkLabResults.Checked = restoredResults;
            this.chkLabResults.CheckedChanged += new System.EventHandler(this.chkLabResults_CheckedChanged);
            break;
          case "LAB":
            // These hold the parsed operators and bounds of one saved value. Both loops below
            // reset them for each value.
            string labOperator = "";
            string labOperatorTo = "";
            string labQualifierFrom = "";
            string labQualifierTo = "";
            bool isTaxonomy = false;
            // LAB may come before LABTX in the saved list, so the whole list is scanned to choose
            // taxonomy or by-test handling, whatever the order.
            for (int i = 0; i < filters.Count; i++)
            {
              if (filters[i].FilterName == "LABTX")
              {
                isTaxonomy = true;
                break;
              }
            }

            if (isTaxonomy)
            {
              // Set again here because LAB can be processed before LABTX, and this restores
              // taxonomy mode either way.
              radLabsByTaxonomy.Checked = true;

              // The cached lab list is reused if another path already loaded it, so its column
              // names depend on which path loaded it first.
              if (!_tableCache.Contains("LabTests"))
              {
                _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("LabTests").Copy());
              }

              // This is the cached table itself, not a copy, so the rename below lasts for every
              // later user of the cache.
              DataTable dtLabTest = _tableCache["LabTests"];
              if (dtLabTest.Columns.Contains("ITEM"))
              {
                // Taxonomy mode uses "Column1" for the test name, which matches the grid column.
                // By-test mode renames the same column to DISPLAY_NAME instead.
                dtLabTest.Columns["ITEM"].ColumnName = "Column1";
              }
              // Committing after the rename leaves the table with no pending changes before it is
              // cloned.
              dtLabTest.AcceptChanges();

              // Create additional columns
              DataTable dtLabTestClone = _tableCache["LabTests"].Clone();
              dtLabTestClone.TableName = "SelectedLabTestResults";
              dtLabTestClone.Columns.Add("QUAL");
              dtLabTestClone.Columns.Add("FROM");
              dtLabTestClone.Columns.Add("TO");
              dtLabTestClone.Columns.Add("SEL_VALS");
              dtLabTestClone.Columns.Add("LAB_RNG");
              dtLabTestClone.Columns.Add("LAB_RNG_DISP");
              dtLabTestClone.AcceptChanges();
              // Added to the cache under its TableName, "SelectedLabTestResults", which the
              // lookups below use.
              _tableCache.Add(dtLabTestClone);

              // In taxonomy mode a bare code adds nothing here, because the taxonomy itself comes
              // from LABTX. Only values with a range build a result row.
              for (int valueCount = 0; valueCount < filter.FilterValues.Count; valueCount++)
              {
                labOperator = "";
                labOperatorTo = "";
                labQualifierFrom = "";
                labQualifierTo = "";
                string[] Value;
                // Each value is a lab IEN, optionally followed by '\x0019' and a range spec. Only
                // values that carry a range produce a result row.
                Value = filter.FilterValues[valueCount].Split(new char[] { '\x0019' });
                string filterLabIEN = Value[0].ToString();

                // Rows.Find searches the lab list's primary key. The copy loop below reads every
                // column of the found row by name.
                rowToAdd = _tableCache["LabTests"].Rows.Find(filterLabIEN);

                //search for LAB Results
                if (Value.GetLength(0) > 1)
                {
                  DataRow row = dtLabTestClone.NewRow();

                  // Create row
                  for (int j = 0; j < _tableCache["LabTests"].Columns.Count; j++)
                  {
                    string colName = _tableCache["LabTests"].Columns[j].ColumnName;
                    row[colName] = iCareUtilities.RowToValStr(rowToAdd, colName);
                  }

                  // Set LAB_RNG_DISP
                  string[] labRng = Value[1].ToString().Split(new char[] { '=' });
                  // Range text after "NUMLAB=" holds one or two operator-prefixed bounds joined by
                  // '~'. An operator is either one character (<, >, =) or a quote followed by one
                  // character. For example, "'<4~'>10" gives operator "'<", from 4, operator-to
                  // "'>" and to 10.
                  if (labRng[0] == "NUMLAB")
                  {
                    string display = string.Empty;
                    // 7 is the length of "NUMLAB=". The rest is kept whole as LAB_RNG, so
                    // UpdateFilters2 can write it back unchanged.
                    row["LAB_RNG"] = Value[1].Substring(7, Value[1].Length - 7);

                    // One element means a single bound. Two elements mean a range with a lower and
                    // an upper bound.
                    string[] ranges = Value[1].Substring(7, Value[1].Length - 7).Split(new char[] { '~' });

                    labQualifierFrom = ranges[0];
                    if (labQualifierFrom.Substring(0, 1) == "'")
                    {
                      // A leading quote marks a two-character operator, so two characters are
                      // stripped to leave the bare number.
                      labOperator = labQualifierFrom.Substring(0, 2);
                      labQualifierFrom = labQualifierFrom.Substring(2, labQualifierFrom.Length - 2);
                    }
                    else
                    {
                      // A plain operator is one character, so "<4" gives operator "<" and bound
                      // "4".
                      labOperator = labQualifierFrom.Substring(0, 1);
                      labQualifierFrom = labQualifierFrom.Substring(1, labQualifierFrom.Length - 1);
                    }

                    // A second bound exists only for the in-range and out-of-range forms that
                    // ubtnLabResultEdit_Click writes.
                    if (ranges.GetLength(0) == 2)
                    {
                      labQualifierTo = ranges[1];
                      if (labQualifierTo.Substring(0, 1) == "'")
                      {
                        labOperatorTo = labQualifierTo.Substring(0, 2);
                        labQualifierTo = labQualifierTo.Substring(2, labQualifierTo.Length - 2);
                      }
                      else
                      {
                        labOperatorTo = labQualifierTo.Substring(0, 1);
                        labQualifierTo = labQualifierTo.Substring(1, labQualifierTo.Length - 1);
                      }
                    }

                    // With no upper bound this is a single comparison. A quoted operator means the
                    // opposite of its character plus equality: "'>" reads as less than or equal,
                    // and "'<" as greater than or equal.
                    if (labOperatorTo == "")
                    {
                      // Turns each stored operator code back into the qualifier text that the edit
                      // dialog uses. An unknown code leaves both display and QUAL empty.
                      switch (labOperator)
                      {
                        case "<":
                          display = "less than";
                          row["QUAL"] = "less than";
                          break;
                        case "'>":
                          display = "less than or equal to";
                          row["QUAL"] = "less than or equal to";
                          break;
                        case "=":
                          display = "equal to";
                          row["QUAL"] = "equal to";
                          break;
                        case "'<":
                          display = "greater than or equal to";
                          row["QUAL"] = "greater than or equal to";
                          break;
                        case ">":
                          display = "greater than";
                          row["QUAL"] = "greater than";
                          break;
                      }
                      // For example, "'>7" gives QUAL "less than or equal to" and the display
                      // "less than or equal to 7".
                      display = display + " " + labQualifierFrom;
                      row["FROM"] = labQualifierFrom;
                    }
                    else
                    {
                      // Only the "<~>" pair (out of range) and the "'<~'>" pair (in range) are
                      // given a qualifier. Any other pairing leaves QUAL unset, and the display
                      // starts with just the bounds.
                      if (labOperator == "<" && labOperatorTo == ">")
                      {
                        display = "out of range (exclusive)";
                        row["QUAL"] = "out of range (exclusive)";
                      }
                      else if (labOperator == "'<" && labOperatorTo == "'>")
                      {
                        display = "in range (inclusive)";
                        row["QUAL"] = "in range (inclusive)";
                      }

                      // For example, "<2~>9" gives "out of range (exclusive) 2 to 9". An unmatched
                      // pair gives " 2 to 9" with a leading space.
                      display = display + " " + labQualifierFrom + " to " + labQualifierTo;

                      row["FROM"] = labQualifierFrom;
                      row["TO"] = labQualifierTo;
                    }
                    // LAB_RNG_DISP is the only range column the grid shows, under the caption
                    // Range.
                    row["LAB_RNG_DISP"] = display;
                  }
                  else if (labRng[0] == "SETLAB")
                  {
                    // Set selections are joined by '\x0018'. The test's VALUE column lists
                    // "code:text" pairs joined by ';'. Each selected code whose code matches is
                    // shown by its text. For example, VALUE "P:Positive;N:Negative" with selection
                    // "N" displays "Negative".
                    string labRngValStr = labRng[1].ToString();
                    // These codes, in saved order, decide the order of the display text built
                    // below.
                    string[] selectedValues2 = labRng[1].Split(new char[] { '\x0018' });
                    // no quals for sets
                    string[] ldValues = row["VALUE"].ToString().Split(new char[] { ';' });
                    string vuidString = string.Empty;
                    // ivals[k] is the text for code ldValues[k], so the two arrays stay
                    // index-aligned once the loop below strips the text from each entry.
                    string[] ivals = new string[ldValues.GetLength(0)];
                    for (int j = 0; j < ldValues.GetLength(0); j++)
                    {
                      // Empty entries from a trailing ';' are skipped, which leaves their ivals
                      // slot null.
                      if (ldValues[j].Length > 0)
                      {
                        string[] Val = ldValues[j].Split(new char[] { ':' });
                        ldValues[j] = Val[0];
                        ivals[j] = Val[1];
                      }
                    }

                    // The output follows the order of the selection. Each selected code takes the
                    // first matching entry, and codes with no match are left out. For example,
                    // selection "N" then "P" against "P:Positive;N:Negative" gives
                    // "Negative;Positive".
                    for (int j = 0; j < (selectedValues2.GetLength(0)); j++)
                    {
                      for (int k = 0; k < (ldValues.GetLength(0)); k++)
                      {
                        if (selectedValues2[j] == ldValues[k])
                        {
                          if (vuidString.Length > 0)
                            vuidString = vuidString + ";";
                          vuidString = vuidString + ivals[k];
                          break;
                        }
                      }
                    }

                    // SEL_VALS and LAB_RNG both hold the raw separated codes. UpdateFilters2
                    // writes LAB_RNG after "SETLAB=", and the edit dialog receives SEL_VALS.
                    row["SEL_VALS"] = labRngValStr;
                    row["LAB_RNG"] = labRngValStr;
                    row["LAB_RNG_DISP"] = vuidString;
                  }

                  // SelectedLabTestResults is keyed on IEN, so only the first range seen for a
                  // test is kept.
                  if (_tableCache["SelectedLabTestResults"].Rows.Find(row["IEN"]) == null)
                  {
                    _tableCache["SelectedLabTestResults"].Rows.Add(row);
                  }
                  else
                  {
                    row.AcceptChanges();
                  }
                }
              }

              // Result mode is turned on only if at least one saved value carried a range.
              if (_tableCache["SelectedLabTestResults"].Rows.Count > 0)
              {
                // The handler is detached while checking so that it does not rebuild or clear the
                // result table being restored. It is then reattached.
                this.chkLabResults.CheckedChanged -= new System.EventHandler(this.chkLabResults_CheckedChanged);
                this.chkLabResults.Checked = true;
                // Enabled directly because the detached handler would otherwise have done this.
                this.uegbLabResultDetail.Enabled = true;
                this.chkLabResults.CheckedChanged += new System.EventHandler(this.chkLabResults_CheckedChanged);
                // Binding after the rows are added shows the restored ranges in the grid.
                ugdLabResultRanges.DataSource = _tableCache["SelectedLabTestResults"];
              }
            }
            else
            {
              // When the radio changes, radLabsByName_CheckedChanged clears the tree, the selected
              // tests and the taxonomy choice before the restore fills them.
              radLabsByName.Checked = true;

              // Build Table
              if (!_tableCache.Contains("LabTests"))
              {
                // This block runs only when no lab list is cached yet. The tree is built from the
                // saved filter only here.
                _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("LabTests").Copy());
                DataTable dtLabTests = _tableCache["LabTests"];

                // These are the same renames as in ubtnEditLabs_Click, so by-test code can read
                // CODE, CATEGORY1 and DISPLAY_NAME whichever path loaded the list.
                if (dtLabTests.Columns.Contains("IEN"))
                  dtLabTests.Columns["IEN"].ColumnName = "CODE";
                if (dtLabTests.Columns.Contains("CAT1"))
                  dtLabTests.Columns["CAT1"].ColumnName = "CATEGORY1";
                if (dtLabTests.Columns.Contains("ITEM"))
                  dtLabTests.Columns["ITEM"].ColumnName = "DISPLAY_NAME";
                if (!dtLabTests.Columns.Contains("KEY"))
                  dtLabTests.Columns.Add("KEY");

                // With case sensitivity on, Rows.Find matches saved codes only with exact case.
                dtLabTests.CaseSensitive = true;
                DataColumn[] cols = { dtLabTests.Columns["CODE"] };
                // Keying on CODE lets the restore loop below find each saved code.
                dtLabTests.PrimaryKey = cols;
                dtLabTests.AcceptChanges();

                // A separate copy feeds the tree, so its two-column key does not replace the
                // single CODE key of the cached list.
                DataTable dtAvailableTests = dtLabTests.Copy();
                dtAvailableTests.CaseSensitive = true;
                // The tree source is keyed on CODE plus CATEGORY1, so one test can appear under
                // more than one category.
                cols = new DataColumn[2] { dtAvailableTests.Columns["CODE"], dtAvailableTests.Columns["CATEGORY1"] };
                dtAvailableTests.PrimaryKey = cols;
                dtAvailableTests.TableName = "Available";

                // The tree is built from the keyed copy and the LAB filter being restored.
                this.BuildTreeview(dtAvailableTests, this.utrLabTestTree, filter);

              }

              if (!this._tableCache.Contains("SelectedLabTests"))
              {
                // Cloned from the CODE-keyed lab list, so the selection has the same columns and
                // can be found by code.
                DataTable dtNew = this._tableCache["LabTests"].Clone();
                dtNew.TableName = "SelectedLabTests";
                DataColumn[] cols = new DataColumn[1] { dtNew.Columns["CODE"] };
                dtNew.PrimaryKey = cols;
                this._tableCache.Add(dtNew);
              }
              // The selection is rebuilt from the saved values on every restore, so nothing
              // earlier carries over.
              this._tableCache["SelectedLabTests"].Rows.Clear();

              // Cloned from SelectedLabTests so the columns match the lab list. The renames and
              // removals below then reshape it for the grid.
              dtLabTestResults = this._tableCache["SelectedLabTests"].Clone();
              dtLabTestResults.TableName = "SelectedLabTestResults";
              // Result rows use IEN and Column1 as names, matching the grid's bound columns and
              // UpdateFilters2. Tree-only columns are removed.
              if (dtLabTestResults.Columns.Contains("CODE"))
                dtLabTestResults.Columns["CODE"].ColumnName = "IEN";
              if (dtLabTestResults.Columns.Contains("DISPLAY_NAME"))
                dtLabTestResults.Columns["DISPLAY_NAME"].ColumnName = "Column1";
              dtLabTestResults.AcceptChanges();
              DataColumn col = dtLabTestResults.Columns["IEN"];
              DataColumn[] colArray = { col };
              // The IEN key lets the duplicate check below find a test that already has a range.
              dtLabTestResults.PrimaryKey = colArray;
              dtLabTestResults.AcceptChanges();

              // These columns are empty until a saved range or the edit dialog fills them.
              dtLabTestResults.Columns.Add("QUAL");
              dtLabTestResults.Columns.Add("FROM");
              dtLabTestResults.Columns.Add("TO");
              dtLabTestResults.Columns.Add("SEL_VALS");
              dtLabTestResults.Columns.Add("LAB_RNG");
              dtLabTestResults.Columns.Add("LAB_RNG_DISP");

              if (dtLabTestResults.Columns.Contains("CATEGORY1"))
                dtLabTestResults.Columns.Remove("CATEGORY1");
              if (dtLabTestResults.Columns.Contains("SORTORD"))
                dtLabTestResults.Columns.Remove("SORTORD");
              if (dtLabTestResults.Columns.Contains("KEY"))
                dtLabTestResults.Columns.Remove("KEY");
              dtLabTestResults.AcceptChanges();

              // Added to the cache as "SelectedLabTestResults", the table the grid and the
              // handlers use.
              this._tableCache.Add(dtLabTestResults);

              for (int valueCount = 0; valueCount < filter.FilterValues.Count; valueCount++)
              {
                labOperator = "";
                labOperatorTo = "";
                labQualifierFrom = "";
                labQualifierTo = "";
                string[] Value;
                // Each value is a code, optionally followed by the separator and a range spec, as
                // UpdateFilters2 writes it.
                Value = filter.FilterValues[valueCount].Split(new char[] { '\x0019' });
                string filterLabIEN = Value[0].ToString();

                rowToAdd = _tableCache["LabTests"].Rows.Find(filterLabIEN);

                // A saved code no longer in the lab list is dropped from the selection without
                // error.
                if (rowToAdd != null)
                {
                  // ImportRow copies the row with its values into the selection and leaves the
                  // cached lab list unchanged.
                  _tableCache["SelectedLabTests"].ImportRow(rowToAdd);
                }

                //search for LAB Results
                if (Value.GetLength(0) > 1)
                {
                  // Built from the results table so it has the renamed IEN and Column1 columns and
                  // the empty range columns.
                  DataRow rowToAddResults = dtLabTestResults.NewRow();

                  // Create row
                  for (int j = 0; j < _tableCache["LabTests"].Columns.Count; j++)
                  {
                    // Source columns are mapped onto the result table's renamed columns. Columns
                    // removed from the result table are skipped, since writing them would throw.
                    string oldColName = _tableCache["LabTests"].Columns[j].ColumnName.ToString();

                    string newColName = oldColName;
                    if (oldColName == "CODE")
                      newColName = "IEN";
                    if (oldColName == "DISPLAY_NAME")
                      newColName = "Column1";

                    if (oldColName != "SORTORD" && oldColName != "CATEGORY1" && oldColName != "KEY")
                      rowToAddResults[newColName] = iCareUtilities.RowToValStr(rowToAdd, oldColName);
                  }

                  // Set LAB_RNG_DISP
                  string Value1 = Value[1].ToString();
                  // Only the part before the first '=' is used, to pick the kind of range.
                  string[] labRng = Value1.Split(new char[] { '=' });
                  if (labRng[0] == "NUMLAB")
                  {
                    string display = string.Empty;
                    // The first 7 characters are the "NUMLAB=" prefix. Taking the rest keeps any
                    // '=' inside the range, which the split on '=' would cut off.
                    rowToAddResults["LAB_RNG"] = Value1.Substring(7, Value1.Length - 7);

                    // Splitting on '~' gives one element for a single bound or two for a range.
                    string[] ranges = Value1.Substring(7, Value1.Length - 7).Split(new char[] { '~' });

                    labQualifierFrom = ranges[0];
                    // A leading quote means a two-character operator, as in the taxonomy branch
                    // above.
                    if (labQualifierFrom.Substring(0, 1) == "'")
                    {
                      labOperator = labQualifierFrom.Substring(0, 2);
                      labQualifierFrom = labQualifierFrom.Substring(2, labQualifierFrom.Length - 2);
                    }
                    else
                    {
                      labOperator = labQualifierFrom.Substring(0, 1);
                      labQualifierFrom = labQualifierFrom.Substring(1, labQualifierFrom.Length - 1);
                    }

                    // A second bound is present only for the in-range and out-of-range forms.
                    if (ranges.GetLength(0) == 2)
                    {
                      labQualifierTo = ranges[1];
                      if (labQualifierTo.Substring(0, 1) == "'")
                      {
                        labOperatorTo = labQualifierTo.Substring(0, 2);
                        labQualifierTo = labQualifierTo.Substring(2, labQualifierTo.Length - 2);
                      }
                      else
                      {
                        labOperatorTo = labQualifierTo.Substring(0, 1);
                        labQualifierTo = labQualifierTo.Substring(1, labQualifierTo.Length - 1);
                      }
                    }

                    // Same mapping from operator code to qualifier as in the taxonomy branch. Both
                    // must match the codes that ubtnLabResultEdit_Click writes.
                    if (labOperatorTo == "")
                    {
                      switch (labOperator)
                      {
                        case "<":
                          display = "less than";
                          rowToAddResults["QUAL"] = "less than";
                          break;
                        case "'>":
                          display = "less than or equal to";
                          rowToAddResults["QUAL"] = "less than or equal to";
                          break;
                        case "=":
                          display = "equal to";
                          rowToAddResults["QUAL"] = "equal to";
                          break;
                        case "'<":
                          display = "greater than or equal to";
                          rowToAddResults["QUAL"] = "greater than or equal to";
                          break;
                        case ">":
                          display = "greater than";
                          rowToAddResults["QUAL"] = "greater than";
                          break;
                      }
                      display = display + " " + labQualifierFrom;
                      rowToAddResults["FROM"] = labQualifierFrom;
                    }
                    else
                    {
                      // Only these two pairs get a qualifier, as in the taxonomy branch. Any other
                      // pair leaves QUAL unset.
                      if (labOperator == "<" && labOperatorTo == ">")
                      {
                        display = "out of range (exclusive)";
                        rowToAddResults["QUAL"] = "out of range (exclusive)";
                      }
                      else if (labOperator == "'<" && labOperatorTo == "'>")
                      {
                        display = "in range (inclusive)";
                        rowToAddResults["QUAL"] = "in range (inclusive)";

                      }

                      display = display + " " + labQualifierFrom + " to " + labQualifierTo;

                      rowToAddResults["FROM"] = labQualifierFrom;
                      rowToAddResults["TO"] = labQualifierTo;
                    }
                    // The grid shows this text in its Range column.
                    rowToAddResults["LAB_RNG_DISP"] = display;
                  }
                  else if (labRng[0] == "SETLAB")
                  {
                    string labRngValStr = labRng[1].ToString();
                    string[] selectedValues2 = labRng[1].Split(new char[] { '\x0018' });
                    // no quals for sets
                    string[] ldValues = rowToAddResults["VALUE"].ToString().Split(new char[] { ';' });
                    string vuidString = string.Empty;
                    string[] ivals = new string[ldValues.GetLength(0)];
                    for (int j = 0; j < ldValues.GetLength(0); j++)
                    {
                      if (ldValues[j].Length > 0)
                      {
                        string[] Val = ldValues[j].Split(new char[] { ':' });
                        ldValues[j] = Val[0];
                        ivals[j] = Val[1];
                      }
                    }

                    // Selected codes are turned into their texts in selection order, and codes
                    // with no match are skipped.
                    for (int j = 0; j < (selectedValues2.GetLength(0)); j++)
                    {
                      for (int k = 0; k < (ldValues.GetLength(0)); k++)
                      {
                        if (selectedValues2[j] == ldValues[k])
                        {
                          if (vuidString.Length > 0)
                            vuidString = vuidString + ";";
                          vuidString = vuidString + ivals[k];
                          break;
                        }
                      }
                    }

                    // The raw separated codes are kept in both columns. UpdateFilters2 writes
                    // LAB_RNG, and the edit dialog receives SEL_VALS.
                    rowToAddResults["SEL_VALS"] = labRngValStr;
                    rowToAddResults["LAB_RNG"] = labRngValStr;
                    rowToAddResults["LAB_RNG_DISP"] = vuidString;
                  }

                  // The results table is keyed on IEN, so a second range for the same test is not
                  // added.
                  if (_tableCache["SelectedLabTestResults"].Rows.Find(rowToAddResults["IEN"]) == null)
                  {
                    _tableCache["SelectedLabTestResults"].Rows.Add(rowToAddResults);
                  }
                  else
                  {
                    rowToAddResults.AcceptChanges();
                  }
                }
              }

              // AND between tests only has meaning with two or more tests.
              if (_tableCache["SelectedLabTests"].Rows.Count > 0)
              {
                if (_tableCache["SelectedLabTests"].Rows.Count > 1)
                {
                  // AND is only enabled here. It is checked later only if an LBOP entry is
                  // present.
                  chkLabResultOperator.Enabled = true;
                }

                // Enabled so that ranges can be added later. It is checked below only when ranges
                // were restored.
                chkLabResults.Enabled = true;
              }

              if (_tableCache["SelectedLabTestResults"].Rows.Count > 0)
              {
                this.chkLabResults.CheckedChanged -= new System.EventHandler(this.chkLabResults_CheckedChanged);
                // Checked with the handler detached, so the restored result rows are not rebuilt
                // or cleared.
                this.chkLabResults.Checked = true;
                this.uegbLabResultDetail.Enabled = true;
                this.chkLabResults.CheckedChanged += new System.EventHandler(this.chkLabResults_CheckedChanged);
                ugdLabResultRanges.DataSource = _tableCache["SelectedLabTestResults"];
              }
            }
            break;
          case "LBOP":
            // "&" is the only operator written. Its absence means the tests are combined with OR.
            if (filter.FilterValues[0] == "&")
            {
              // Enabled first because the box starts disabled.
              chkLabResultOperator.Enabled = true;
              // Checking runs chkLabResultOperator_CheckedChanged, which asks whether to clear the
              // tests when the tree holds more than 5.
              chkLabResultOperator.Checked = true;
            }
            break;
        }
      }
    }

    /// <summary>
    /// Reports whether a timeframe, not a date range, is in effect: the timeframe radio must be
    /// checked and enabled and a real entry chosen.
    /// </summary>
    public bool TimeframeFiltersEnabled()
    {
      // Index 0 is the blank entry, so only a real timeframe counts.
      return radLabByTimeframe.Checked && radLabByTimeframe.Enabled && cboLabTimeframe.SelectedIndex > 0;
    }

    //****************************************************************
    //* RPT_FILTER_UPDATE */
    //****************************************************************
    public void UpdateFilters2(PnlFilters filters)
    {
      // Each filter is added to the collection and then reached by name, so each name is added at
      // most once per call.
      PnlFilter newFilter = null;
      // Date mode writes LFROM and LTHRU separately, each only when its date is set. Timeframe
      // mode writes LRANGE instead.
      if (radLabByDate.Checked == true)
      {
        string stringValue = "";

        if (udtLabFromDate.Value != null)
        {
          newFilter = new PnlFilter("LFROM");
          filters.Add(newFilter);
          // The date is saved as text in the form FormatDTforRPC returns.
          stringValue = iCareUtilities.FormatDTforRPC(System.Convert.ToDateTime(this.udtLabFromDate.Value));
          filters["LFROM"].FilterValues.Add(stringValue);
        }

        if (udtLabToDate.Value != null)
        {
          newFilter = new PnlFilter("LTHRU");
          filters.Add(newFilter);
          stringValue = iCareUtilities.FormatDTforRPC(Convert.ToDateTime(udtLabToDate.Value));
          filters["LTHRU"].FilterValues.Add(stringValue);
        }
      }
      else
      {
        // Index -1 means no selection and 0 the blank entry. In either case no LRANGE is written.
        if (cboLabTimeframe.SelectedIndex != (-1) && cboLabTimeframe.SelectedIndex != (0))
        {
          DataRowView selectedData = (DataRowView)cboLabTimeframe.SelectedItem;

          newFilter = new PnlFilter("LRANGE");
          filters.Add(newFilter);
          // The display text is saved, and the LRANGE restore matches it against Column1.
          filters["LRANGE"].FilterValues.Add(selectedData["Column1"].ToString());
        }
      }

      // Test filters are written only while the test panel is enabled. Leaving both dates empty or
      // choosing the blank timeframe disables it.
      if (pnlLabTests.Enabled)
      {
        if (chkLabNOTOperator.Checked)
        {
          newFilter = new PnlFilter("LNOT");
          filters.Add(newFilter);
          filters["LNOT"].FilterValues.Add("Y");
        }

        if (radLabsByName.Checked)
        {
          // One value is written per tree node, in tree order.
          if (this.utrLabTestTree.Nodes.Count > 0)
          {
            newFilter = new PnlFilter("LAB");
            filters.Add(newFilter);
            for (int count = 0; count < this.utrLabTestTree.Nodes.Count; count++)
            {
              UltraTreeNode treeNode = utrLabTestTree.Nodes[count];
              // With results on, a node's code may carry the range taken from its grid row.
              if (this.chkLabResults.Checked)
              {
                // Each tree node's DataKey is the lab DataRow. Its CODE is matched against the
                // grid's IEN column.
                string LabIEN = iCareUtilities.RowToValStr((DataRow)treeNode.DataKey, "CODE").ToString();
                string LabRanges = string.Empty;
                bool HasRange = false;
                // The loop stops at the first grid row with this code. The bound table is keyed on
                // IEN, so there is at most one.
                for (int i = 0; i < this.ugdLabResultRanges.Rows.Count; i++)
                {
                  UltraGridRow row = this.ugdLabResultRanges.Rows[i];
                  if (LabIEN == iCareUtilities.UGCToStr(row, "IEN"))
                  {
                    LabRanges = "";

                    string Type = iCareUtilities.UGCToStr(row, "TYPE");
                    string rangeValue = iCareUtilities.UGCToStr(row, "LAB_RNG");
                    // A grid row with an empty range stops the search, and the test is saved
                    // without a range.
                    if (rangeValue.Length == 0)
                      break;
                    // Only NUMERIC and SET get a prefix. A row of another type leaves HasRange
                    // false, and the test is saved bare below.
                    if (Type == "NUMERIC")
                    {
                      LabRanges += "NUMLAB=" + rangeValue;
                      HasRange = true;
                    }
                    else if (Type == "SET")
                    {
                      LabRanges += "SETLAB=" + rangeValue;
                      HasRange = true;
                    }
                    if (!HasRange)
                      break;
                    // Saved form is "IEN" + '\x0019' + "NUMLAB=..." or "SETLAB=...".
                    // InitFilterValues2 splits on the same characters, so the two methods must
                    // change together.
                    filters["LAB"].FilterValues.Add(LabIEN + "\x0019" + LabRanges);
                    break;
                  }
                }

                // A test with no usable range row is still saved, by its bare code, so it stays in
                // the filter.
                if (!HasRange)
                {
                  filters["LAB"].FilterValues.Add(iCareUtilities.RowToValStr((DataRow)treeNode.DataKey, "CODE").ToString());
                }

              }
              else
              {
                // Without results every test is saved by its bare code.
                filters["LAB"].FilterValues.Add(iCareUtilities.RowToValStr((DataRow)treeNode.DataKey, "CODE"));
              }

            }

          }//end if tree has nodes

          //format and save operator
          if (chkLabResultOperator.Enabled && chkLabResultOperator.Checked)
          {
            newFilter = new PnlFilter("LBOP");
            filters.Add(newFilter);
            filters["LBOP"].FilterValues.Add("&");
          }
        }
        else
        {
          // Index 0 is the blank taxonomy row, and -1 means no selection. Neither writes anything.
          if (cboLabTaxonomies.SelectedIndex != (-1) && cboLabTaxonomies.SelectedIndex != (0))
          {
            DataRowView selectedData = (DataRowView)cboLabTaxonomies.SelectedItem;

            newFilter = new PnlFilter("LABTX");
            filters.Add(newFilter);
            // The taxonomy's IEN is saved, and the LABTX restore matches on it.
            filters["LABTX"].FilterValues.Add(selectedData["TAXONOMY_IEN"].ToString());


            if (chkLabResults.Checked)
            {
              newFilter = new PnlFilter("LAB");
              filters.Add(newFilter);
              string LabRanges = string.Empty;
              // Every grid row is considered, whether or not it has a range.
              for (int i = 0; i < this.ugdLabResultRanges.Rows.Count; i++)
              {
                UltraGridRow row = this.ugdLabResultRanges.Rows[i];
                LabRanges = "";
                string LabIEN = iCareUtilities.UGCToStr(row, "IEN");
                string Type = iCareUtilities.UGCToStr(row, "TYPE");
                string rangeValue = iCareUtilities.UGCToStr(row, "LAB_RNG");

                if (rangeValue.Length > 0)
                {
                  if (Type == "NUMERIC")
                  {
                    LabRanges += "NUMLAB=" + rangeValue;
                  }
                  else if (Type == "SET")
                  {
                    LabRanges += "SETLAB=" + rangeValue;
                  }

                  // In taxonomy mode only tests with a range are written under LAB. The taxonomy
                  // itself is carried by LABTX.
                  filters["LAB"].FilterValues.Add(LabIEN + "\x0019" + LabRanges);
                }
              }
            }
          }
        }
      }
    }

    #endregion

    #region Control events

    //****************************************************************
    //* CBOLABTAXONOMIES_SELECTEDINDEXCHANGED */
    //****************************************************************
    private void cboLabTaxonomies_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Runs whenever a taxonomy is chosen, including when InitFilterValues2 or
      // radLabsByName_CheckedChanged sets the index.
      if (cboLabTaxonomies.SelectedIndex != (-1) && cboLabTaxonomies.SelectedIndex != (0))
      {
        // The results filter is reset and kept disabled until the taxonomy's items load. It is
        // re-enabled below only when the taxonomy has items.
        chkLabResults.Checked = false;
        chkLabResults.Enabled = false;
        _host.SetError(cboLabTaxonomies, String.Empty);

        // Combo items are DataRowViews, so the IEN is read by column name.
        string selectedTaxonomyIEN = ((DataRowView)cboLabTaxonomies.SelectedItem)["TAXONOMY_IEN"].ToString();
        // Taxonomy items are fetched from RPMS for the chosen taxonomy. Each item is joined to the
        // lab list by IVAL_IEN to take its name, TYPE and VALUE, which the result-range logic
        // needs.
        string rpcCall = "BQI GET LAB TAX ITEMS^" + selectedTaxonomyIEN;
        // RPMSDataTable returns the items of the chosen taxonomy. The four columns added next stay
        // empty until the join below.
        DataTable labTaxonomyItems = iCareDocumentManager.Current.RPMSDataTable(rpcCall, "Lab_Tax_Items");
        labTaxonomyItems.Columns.Add("IEN");
        labTaxonomyItems.Columns.Add("Column1");
        labTaxonomyItems.Columns.Add("TYPE");
        labTaxonomyItems.Columns.Add("VALUE");
        labTaxonomyItems.AcceptChanges();

        // The lab list is reloaded and reshaped here with Column1 naming, replacing any by-test
        // shape left in the cache.
        if (_tableCache.Contains("LabTests"))
          _tableCache.Remove("LabTests");

        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("LabTests").Copy());
        DataTable dtLabTests = _tableCache["LabTests"];
        if (dtLabTests.Columns.Contains("ITEM"))
          dtLabTests.Columns["ITEM"].ColumnName = "Column1";
        // CAT1 and SORTORD are dropped here, so the taxonomy results table cloned from this list
        // later lacks them.
        if (dtLabTests.Columns.Contains("CAT1"))
          dtLabTests.Columns.Remove("CAT1");
        if (dtLabTests.Columns.Contains("SORTORD"))
          dtLabTests.Columns.Remove("SORTORD");
        dtLabTests.AcceptChanges();

        foreach (DataRow row in labTaxonomyItems.Rows)
        {
          // Items with a blank IVAL_IEN, or one not in the lab list, keep empty IEN, Column1, TYPE
          // and VALUE.
          string ien = iCareUtilities.RowToValStr(row, "IVAL_IEN");
          if (ien.Length > 0)
          {
            // Rows.Find searches the lab list by its primary key, using the item's IVAL_IEN.
            DataRow foundRow = _tableCache["LabTests"].Rows.Find(ien);
            if (foundRow != null)
            {
              row["IEN"] = iCareUtilities.RowToValStr(foundRow, "IEN");
              row["Column1"] = iCareUtilities.RowToValStr(foundRow, "Column1");
              row["TYPE"] = iCareUtilities.RowToValStr(foundRow, "TYPE");
              row["VALUE"] = iCareUtilities.RowToValStr(foundRow, "VALUE");
              row.AcceptChanges();
            }
          }
        }
        labTaxonomyItems.AcceptChanges();

        // The first time, the fetched table is cached as is. After that it is refilled in place,
        // as the next comment explains.
        if (!_tableCache.Contains("Lab_Tax_Items"))
        {
          _tableCache.Add(labTaxonomyItems);
        }
        else
        {
          // The cached table is refilled in place rather than replaced, so the ListBox binding
          // keeps pointing at the same table.
          _tableCache["Lab_Tax_Items"].Rows.Clear();
          foreach (DataRow row in labTaxonomyItems.Rows)
          {
            _tableCache["Lab_Tax_Items"].ImportRow(row);
          }
          _tableCache["Lab_Tax_Items"].AcceptChanges();
        }

        // IVAL_DESC is a column of the fetched item table. The joined Column1 is not what the list
        // shows.
        lstLabTaxItems.DisplayMember = "IVAL_DESC";
        ValueListBinding.Bind(lstLabTaxItems, _tableCache["Lab_Tax_Items"]);
        // The list is for display only, so any selection is cleared.
        lstLabTaxItems.SelectedItems.Clear();

        chkLabResults.Enabled = _tableCache["Lab_Tax_Items"].Rows.Count > 0; //filter by results is only enabled if there are lab tests retrieved by taxonomy
      }
      else if (_tableCache.Contains("Lab_Tax_Items"))
      {
        // Choosing the blank entry empties the item list shown.
        _tableCache["Lab_Tax_Items"].Rows.Clear();
      }

      // The definition is marked dirty for every choice, including the blank entry.
      panelIsDefDirty(sender, e, true);
    }

    //****************************************************************
    //* CBOLABTIMEFRAME_DROPDOWN *
    //****************************************************************
    private void cboLabTimeframe_DropDown(object sender, System.EventArgs e)
    {
      // Fills the combo the first time it drops down. Once DataSource is set, later drop-downs
      // change nothing.
      try
      {
        // add Lab Ranges to cache
        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
        if (!_tableCache.Contains("LabRanges"))
        {
          _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("LabRanges").Copy());
        }

        // add Lab Ranges to Combo - set combo index
        if (cboLabTimeframe.DataSource == null)
        {
          DataTable dtComboData = _tableCache["LabRanges"].Copy();
          // A copy is bound, so the combo's view is separate from the cached table.
          cboLabTimeframe.DataSource = dtComboData.DefaultView;
          cboLabTimeframe.DisplayMember = "Column1";
          cboLabTimeframe.ValueMember = "IEN";
        }
      }
      finally
      {
        System.Windows.Forms.Cursor.Current = Cursors.Default;
      }
    }

    //****************************************************************
    //* CBOLABTIMEFRAME_SELECTEDINDEXCHANGED */
    //****************************************************************
    private void cboLabTimeframe_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Marked dirty first, before the panel state below changes.
      panelIsDefDirty(sender, e, true);
      // The test panel is enabled only for a real timeframe. Errors on the hidden controls are
      // cleared so they do not linger.
      if (cboLabTimeframe.SelectedIndex != (-1))
      {
        // check selected index
        if (cboLabTimeframe.SelectedIndex != (0))
          this.pnlLabTests.Enabled = true;
        else
          this.pnlLabTests.Enabled = false;
      }
      else
      {
        this.pnlLabTests.Enabled = false;
      }

      if (!pnlLabTests.Enabled)
      {
        _host.SetError(this.utrLabTestTree, String.Empty);
        _host.SetError(this.cboLabTaxonomies, String.Empty);
      }
    }

    //****************************************************************
    //* CHKLABNOTOPERATOR_CHECKEDCHANGED */
    //****************************************************************
    private void chkLabNOTOperator_CheckedChanged(object sender, System.EventArgs e)
    {
      // NOT and AND are mutually exclusive: NOT unchecks and locks the AND box.
      if (chkLabNOTOperator.Checked)
      {
        // Unchecking AND runs its handler, which resets the limit label to 100 tests.
        this.chkLabResultOperator.Checked = false;
        this.chkLabResultOperator.Enabled = false;
      }
      else
      {
        // Re-enabled whatever the number of tests. ubtnEditLabs_Click disables it again when fewer
        // than two are chosen.
        this.chkLabResultOperator.Enabled = true;
      }
      panelIsDefDirty(sender, e, true);
    }

    //****************************************************************
    //* CHKLABRESULTOPERATOR_CHECKEDCHANGED */
    //****************************************************************
    private void chkLabResultOperator_CheckedChanged(object sender, System.EventArgs e)
    {
      panelIsDefDirty(sender, e, true);
      if (chkLabResultOperator.Checked)
      {
        // AND limits the selection to 5 tests. Declining the clear reverts the check without
        // re-entering this handler.
        if (this.utrLabTestTree.Nodes.Count > 5)
        {
          // Only the tree count is checked, because taxonomy mode disables this box.
          string msg = "More than 5 Lab Test have been selected.  Do you want to clear Lab Tests?";
          if (MessageBox.Show(this, msg, "RPMS iCare", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
          {
            // Clearing the tree empties what UpdateFilters2 writes under LAB.
            this.utrLabTestTree.Nodes.Clear();

            // inactivate and clear result tables and UG
            if (this._tableCache.Contains("SelectedLabTestResults"))
              this._tableCache["SelectedLabTestResults"].Rows.Clear();
            // The results box is unchecked silently because its table was just cleared here.
            this.chkLabResults.CheckedChanged -= new System.EventHandler(this.chkLabResults_CheckedChanged);
            this.chkLabResults.Checked = false;
            this.chkLabResults.CheckedChanged += new System.EventHandler(this.chkLabResults_CheckedChanged);

            // The label changes only when the tests are cleared. Keeping 5 or fewer tests leaves
            // the label as it was.
            this.lblLabTestLimit.Text = "Limited to 5 tests";
          }
          else
          {
            this.chkLabResultOperator.CheckedChanged -= new System.EventHandler(this.chkLabResultOperator_CheckedChanged);
            this.chkLabResultOperator.Checked = false;
            this.chkLabResultOperator.CheckedChanged += new System.EventHandler(this.chkLabResultOperator_CheckedChanged);
            return;
          }
        }
      }
      else
      {
        // The 100-test cap matches the limit that ubtnEditLabs_Click passes to the selection
        // dialog.
        this.lblLabTestLimit.Text = "Limited to 100 tests";
      }
    }

    //****************************************************************
    //* CHKLABRESULTS_CHECKEDCHANGED */
    //****************************************************************
    private void chkLabResults_CheckedChanged(object sender, System.EventArgs e)
    {
      // Checking enables the range group. Unchecking discards all ranges.
      if (chkLabResults.Checked)
      {
        this.uegbLabResultDetail.Enabled = true;
        // When the box is checked while disabled, as during a reset, only the detail group is
        // enabled and the result table is not rebuilt.
        if (!chkLabResults.Enabled)
          return;
        if (radLabsByName.Checked)
        {
          // With no tests selected, no results table is built or bound.
          if (_tableCache["SelectedLabTests"].Rows.Count > 0)
          {
            // Built once and then kept in the cache. Later calls reuse it and only sync its rows.
            if (!this._tableCache.Contains("SelectedLabTestResults"))
            {
              // The clone keeps SelectedLabTests' CODE primary key, which becomes the IEN key
              // after the rename, so Rows.Find by IEN works.
              DataTable tempTable = _tableCache["SelectedLabTests"].Clone();
              tempTable.TableName = "SelectedLabTestResults";
              if (tempTable.Columns.Contains("CODE"))
                tempTable.Columns["CODE"].ColumnName = "IEN";
              if (tempTable.Columns.Contains("DISPLAY_NAME"))
                tempTable.Columns["DISPLAY_NAME"].ColumnName = "Column1";
              tempTable.AcceptChanges();
              tempTable.Columns.Add("QUAL");
              tempTable.Columns.Add("FROM");
              tempTable.Columns.Add("TO");
              tempTable.Columns.Add("SEL_VALS");
              tempTable.Columns.Add("LAB_RNG");
              tempTable.Columns.Add("LAB_RNG_DISP");
              if (tempTable.Columns.Contains("CATEGORY1"))
                tempTable.Columns.Remove("CATEGORY1");
              if (tempTable.Columns.Contains("SORTORD"))
                tempTable.Columns.Remove("SORTORD");
              if (tempTable.Columns.Contains("KEY"))
                tempTable.Columns.Remove("KEY");
              tempTable.AcceptChanges();
              _tableCache.Add(tempTable);
            }

            // Only NUMERIC and SET tests can take a range. Rows are added for new tests without
            // overwriting ranges already set.
            for (int i = 0; i < _tableCache["SelectedLabTests"].Rows.Count; i++)
            {
              DataRow testRow = _tableCache["SelectedLabTests"].Rows[i];
              string resultType = iCareUtilities.RowToValStr(testRow, "TYPE");
              if (resultType == "NUMERIC" || resultType == "SET")
              {
                // Looks up the test's code in the results' IEN key, so a row that already has a
                // range is kept.
                if (_tableCache["SelectedLabTestResults"].Rows.Find(iCareUtilities.RowToValStr(testRow, "CODE")) == null)
                {
                  DataRow newResultsRow = _tableCache["SelectedLabTestResults"].NewRow();
                  // Only the identity and type columns are filled. The range columns stay empty
                  // until edited.
                  newResultsRow["IEN"] = testRow["CODE"];
                  newResultsRow["Column1"] = testRow["DISPLAY_NAME"];
                  newResultsRow["TYPE"] = testRow["TYPE"];
                  newResultsRow["VALUE"] = testRow["VALUE"];
                  _tableCache["SelectedLabTestResults"].Rows.Add(newResultsRow);
                }
              }
            }

            // Rows for tests no longer selected are removed, iterating backwards so removal does
            // not skip rows.
            for (int i = _tableCache["SelectedLabTestResults"].Rows.Count - 1; i >= 0; i--)
            {
              DataRow resultsRow = _tableCache["SelectedLabTestResults"].Rows[i];
              if (_tableCache["SelectedLabTests"].Rows.Find(iCareUtilities.RowToValStr(resultsRow, "IEN")) == null)
              {
                _tableCache["SelectedLabTestResults"].Rows.Remove(resultsRow);
              }
            }
            ugdLabResultRanges.DataSource = _tableCache["SelectedLabTestResults"];
          }
        }
        else //LabsByTaxonomy
        {
          // A taxonomy with items is needed. Otherwise nothing is built or bound.
          if (this._tableCache["Lab_Tax_Items"].Rows.Count > 0)
          {
            if (!this._tableCache.Contains("SelectedLabTestResults"))
            {
              // In taxonomy mode the results table is cloned from the Column1-shaped lab list, so
              // it already has IEN and Column1.
              DataTable dtNew = this._tableCache["LabTests"].Clone();
              dtNew.TableName = "SelectedLabTestResults";
              //additional fields needed for processing whats selected in the T:M and related RST ranges
              dtNew.Columns.Add("QUAL");
              dtNew.Columns.Add("FROM");
              dtNew.Columns.Add("TO");
              dtNew.Columns.Add("SEL_VALS");
              dtNew.Columns.Add("LAB_RNG");
              dtNew.Columns.Add("LAB_RNG_DISP");
              if (dtNew.Columns.Contains("CAT1"))
                dtNew.Columns.Remove("CAT1");
              if (dtNew.Columns.Contains("SORTORD"))
                dtNew.Columns.Remove("SORTORD");
              dtNew.AcceptChanges();

              this._tableCache.Add(dtNew);
            }

            for (int i = 0; i < this._tableCache["Lab_Tax_Items"].Rows.Count; i++)
            {
              DataRow rowTax = this._tableCache["Lab_Tax_Items"].Rows[i];
              string resultType = iCareUtilities.RowToValStr(rowTax, "TYPE");
              if (resultType == "NUMERIC" || resultType == "SET")
              {
                // Each taxonomy item's IEN, joined from the lab list, is looked up in the results
                // table's key.
                if (this._tableCache["SelectedLabTestResults"].Rows.Find(iCareUtilities.RowToValStr(rowTax, "IEN")) == null)
                {
                  DataRow newRow = this._tableCache["SelectedLabTestResults"].NewRow();
                  newRow["IEN"] = rowTax["IEN"];
                  newRow["Column1"] = rowTax["Column1"];
                  newRow["TYPE"] = rowTax["TYPE"];
                  newRow["VALUE"] = rowTax["VALUE"];
                  this._tableCache["SelectedLabTestResults"].Rows.Add(newRow);
                }
              }
            }

            // Result rows whose IEN is not among the current taxonomy items are removed, iterating
            // backwards.
            for (int i = this._tableCache["SelectedLabTestResults"].Rows.Count - 1; i >= 0; i--)
            {
              DataRow rowResults = this._tableCache["SelectedLabTestResults"].Rows[i];
              bool foundIt = false;
              // Each results row is compared by IEN against every taxonomy item.
              for (int j = 0; j < this._tableCache["Lab_Tax_Items"].Rows.Count; j++)
              {
                if (iCareUtilities.RowToValStr(this._tableCache["Lab_Tax_Items"].Rows[j], "IEN") == iCareUtilities.RowToValStr(rowResults, "IEN"))
                {
                  foundIt = true;
                  break;
                }
              }
              if (!foundIt)
              {
                this._tableCache["SelectedLabTestResults"].Rows.Remove(rowResults);
              }
            }
            ugdLabResultRanges.DataSource = this._tableCache["SelectedLabTestResults"];
          }
        }
      }
      else
      {
        // Unchecking discards all ranges. Rechecking rebuilds empty rows for the selected tests.
        this.uegbLabResultDetail.Enabled = false;
        // Rows are cleared but the table stays cached and bound, so checking again reuses it.
        if (this._tableCache.Contains("SelectedLabTestResults"))
        {
          this._tableCache["SelectedLabTestResults"].Rows.Clear();
          this._tableCache["SelectedLabTestResults"].AcceptChanges();
        }

      }

      // Marked dirty after any change, including the early return path not reaching here only when
      // the box is checked while disabled.
      panelIsDefDirty(sender, e, true);
    }

    //****************************************************************
    //* RADLABBYDATE_CHECKEDCHANGED *
    //****************************************************************
    private void radLabByDate_CheckedChanged(object sender, System.EventArgs e)
    {
      if (radLabByDate.Checked == true)
      {
        this.udtLabFromDate.Enabled = true;
        this.lblLabTo.Enabled = true;
        this.udtLabToDate.Enabled = true;
        // The timeframe combo is disabled but keeps its binding.
        this.cboLabTimeframe.Enabled = false;
        if (cboLabTimeframe.DataSource != null)
        {
          // Switching to dates resets the timeframe to its blank entry, which only exists once the
          // combo is bound.
          this.cboLabTimeframe.SelectedIndex = 0;
        }
        // The panel is enabled again when a date field is left holding a value, in
        // udtLabFromDate_Leave or udtLabToDate_Leave.
        this.pnlLabTests.Enabled = false;
      }
      panelIsDefDirty(sender, e, true);
    }

    //****************************************************************
    //* RADLABBYTIMEFRAME_CHECKEDCHANGED *
    //****************************************************************
    private void radLabByTimeframe_CheckedChanged(object sender, System.EventArgs e)
    {
      if (radLabByTimeframe.Checked == true)
      {
        // The combo can now be bound by its first drop-down.
        this.cboLabTimeframe.Enabled = true;
        this.udtLabFromDate.Enabled = false;
        this.lblLabTo.Enabled = false;
        this.udtLabToDate.Enabled = false;
        // Switching to timeframe clears both dates. The test panel stays disabled until a
        // timeframe is picked.
        this.udtLabFromDate.Value = "";
        this.udtLabToDate.Value = "";
        // cboLabTimeframe_SelectedIndexChanged enables the panel again once a timeframe above
        // index 0 is picked.
        this.pnlLabTests.Enabled = false;
      }
      panelIsDefDirty(sender, e, true);
    }

    //****************************************************************
    //* RADLABSBYNAME_CHECKEDCHANGED */
    //****************************************************************
    private void radLabsByName_CheckedChanged(object sender, System.EventArgs e)
    {
      if (radLabsByName.Checked)
      {
        // The Edit button and tree are the only ways to choose tests in this mode.
        this.ubtnEditLabs.Enabled = true;
        this.utrLabTestTree.Enabled = true;
        // Switching to by-test discards the taxonomy choice, the tree and any result ranges.
        this.utrLabTestTree.Nodes.Clear();
        if (_tableCache.Contains("SelectedLabTests"))
          this._tableCache["SelectedLabTests"].Rows.Clear();
        if (cboLabTaxonomies.DataSource != null)
        {
          // Setting index 0 fires cboLabTaxonomies_SelectedIndexChanged, which empties
          // Lab_Tax_Items.
          this.cboLabTaxonomies.SelectedIndex = 0;
        }
        this.cboLabTaxonomies.Enabled = false;
        this.lstLabTaxItems.Enabled = false;
        if (this._tableCache.Contains("Lab_Tax_Items"))
          this._tableCache["Lab_Tax_Items"].Clear();
        // Unchecking runs chkLabResults_CheckedChanged, which disables the range group and clears
        // the result rows. The box then stays disabled until tests are chosen.
        this.chkLabResults.Checked = false;
        this.chkLabResults.Enabled = false;
        // AND is enabled on switching, and ubtnEditLabs_Click disables it again when fewer than
        // two tests are chosen.
        chkLabResultOperator.Enabled = true;
      }

      panelIsDefDirty(sender, e, true);
    }

    //****************************************************************
    //* RADLABSBYTAXONOMY_CHECKEDCHANGED */
    //****************************************************************
    private void radLabsByTaxonomy_CheckedChanged(object sender, System.EventArgs e)
    {
      if (radLabsByTaxonomy.Checked)
      {
        this.cboLabTaxonomies.Enabled = true;
        this.lblLabSelectedTaxIncl.Enabled = true;
        this.lstLabTaxItems.Enabled = true;
        this.utrLabTestTree.Enabled = false;

        // The taxonomy combo is bound only once. Later switches reuse the binding.
        if (cboLabTaxonomies.DataSource == null)
        {
          try
          {
            // add Lab Tax to cache
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (!this._tableCache.Contains("LabTaxonomies"))
            {
              // The global table is copied into the cache, and the later copy for the combo leaves
              // the cache without the blank row.
              this._tableCache.Add(iCareUtilities.RPMSGetGlobalTable("LabTaxonomies").Copy());
              this._tableCache["LabTaxonomies"].DefaultView.Sort = "TAXONOMY_NAME";
            }

            // The blank row goes into this copy only, so the cached taxonomy list stays free of
            // it.
            DataTable dtLabTax = this._tableCache["LabTaxonomies"].Copy();
            // A blank row with IEN "0" is added so index 0 means no taxonomy. Sorting by name
            // places the blank first.
            DataRow newRow = dtLabTax.NewRow();
            newRow["TAXONOMY_NAME"] = "";
            newRow["TAXONOMY_IEN"] = "0";
            dtLabTax.Rows.Add(newRow);
            dtLabTax.DefaultView.Sort = "TAXONOMY_NAME";

            // The combo items become DataRowViews, and the LABTX restore and the selection handler
            // read them by column name.
            cboLabTaxonomies.DataSource = dtLabTax.DefaultView;
            this.cboLabTaxonomies.DisplayMember = "TAXONOMY_NAME";
            this.cboLabTaxonomies.ValueMember = "TAXONOMY_IEN";
            // Choosing the blank entry fires cboLabTaxonomies_SelectedIndexChanged for index 0.
            if (this.cboLabTaxonomies.SelectedIndex == -1)
              this.cboLabTaxonomies.SelectedIndex = 0;
          }
          finally
          {
            System.Windows.Forms.Cursor.Current = Cursors.Default;
          }
        }

        // Switching to taxonomy discards the tree selection, the ranges and the AND option, which
        // only apply by test.
        this.ubtnEditLabs.Enabled = false;
        this.utrLabTestTree.Enabled = false;
        this.utrLabTestTree.Nodes.Clear();
        if (this._tableCache.Contains("SelectedLabTests"))
          this._tableCache["SelectedLabTests"].Rows.Clear();
        // Unchecking runs chkLabResults_CheckedChanged, which clears the result rows. The box
        // stays disabled until cboLabTaxonomies_SelectedIndexChanged finds items.
        this.chkLabResults.Checked = false;
        this.chkLabResults.Enabled = false;
        chkLabResultOperator.Enabled = false;
        // If AND was checked, its handler runs and resets the limit label to 100 tests.
        chkLabResultOperator.Checked = false;
      }

      panelIsDefDirty(sender, e, true);
    }

    //****************************************************************
    //* UBTNEDITLABS_CLICK */
    //****************************************************************
    private void ubtnEditLabs_Click(object sender, System.EventArgs e)
    {
      // Fetches the lab list with this call, while the restore path uses the global table.
      string rpcCall = "BQI GET TABLE^LABR";
      string strLabTestsTableName = "LabTests";

      //  refresh lab data

      if (_tableCache.Contains("LabTests"))
        _tableCache.Remove("LabTests");

      // The lab list is refetched from RPMS on each edit and reshaped like the restore path:
      // renamed to CODE, CATEGORY1 and DISPLAY_NAME, and keyed on CODE.
      _tableCache.Add(iCareDocumentManager.Current.RPMSDataTable(rpcCall, strLabTestsTableName).Copy());
      // The cached table is reshaped in place, so every later lookup by name sees the by-test
      // column names.
      DataTable dtLabTests = _tableCache[strLabTestsTableName];

      if (dtLabTests.Columns.Contains("IEN"))
        dtLabTests.Columns["IEN"].ColumnName = "CODE";
      if (dtLabTests.Columns.Contains("CAT1"))
        dtLabTests.Columns["CAT1"].ColumnName = "CATEGORY1";
      if (dtLabTests.Columns.Contains("ITEM"))
        dtLabTests.Columns["ITEM"].ColumnName = "DISPLAY_NAME";
      if (!dtLabTests.Columns.Contains("KEY"))
        dtLabTests.Columns.Add("KEY");
      // The CODE key is needed for the Find on each dialog node below.
      DataColumn[] cols = { dtLabTests.Columns["CODE"] };
      dtLabTests.PrimaryKey = cols;
      dtLabTests.AcceptChanges();

      int maxVal = 0;
      // The dialog caps the selection at 5 tests with AND and at 100 otherwise, matching the limit
      // label.
      if (chkLabResultOperator.Checked)
      {
        maxVal = 5;
      }
      else
      {
        maxVal = 100;
      }

      // The dialog receives the lab list, the current tree and the cap. After OK, its
      // SelectedTreeNode holds the chosen tests.
      using (DValTreeAddRemoveNew dlg = new DValTreeAddRemoveNew("Lab Tests", dtLabTests, this.utrLabTestTree, maxVal, true))
      {

        if (dlg.ShowDialog(this) == DialogResult.OK)
        {

          _host.SetError(this.utrLabTestTree, String.Empty);
          // SelectedLabTests is removed and recreated so its columns match the freshly loaded
          // list.
          if (_tableCache.Contains("SelectedLabTests"))
            this._tableCache.Remove("SelectedLabTests");
          // SelectedLabTests is rebuilt from the dialog result, with rows found by CODE in the
          // fresh list.
          DataTable dtNew = dtLabTests.Clone();
          dtNew.TableName = "SelectedLabTests";
          cols = new DataColumn[1] { dtNew.Columns["CODE"] };
          dtNew.PrimaryKey = cols;
          dtNew.AcceptChanges();
          this._tableCache.Add(dtNew);
          this._tableCache["SelectedLabTests"].Rows.Clear();
          // Cleared before copying, so the tree holds only the dialog's selection.
          this.utrLabTestTree.Nodes.Clear();

          int nodeKey = 0;
          // Each child of the dialog's selection root is copied into the tree, and its lab row is
          // added to SelectedLabTests.
          foreach (UltraTreeNode node in dlg.SelectedTreeNode.Nodes)
          {
            // CopyChildNodes returns the next key to use, which is then advanced once more for the
            // following node.
            nodeKey = iCareUtilities.CopyChildNodes(node, utrLabTestTree, nodeKey);

            DataRow foundRow = this._tableCache[strLabTestsTableName].Rows.Find(iCareUtilities.RowToValStr((DataRow)node.DataKey, "CODE"));
            // A code missing from the fresh list is still copied into the tree but not into
            // SelectedLabTests.
            if (foundRow != null)
            {
              this._tableCache["SelectedLabTests"].ImportRow(foundRow);
            }
            nodeKey++;
          }
        }
        else
        {
          // Cancel leaves the tree and selected tests as they were, apart from the reloaded lab
          // list, and does not mark the definition dirty.
          return;
        }
      }

      // AND needs at least two tests. With none, the results option and its ranges are cleared.
      if (_tableCache["SelectedLabTests"].Rows.Count > 0)
      {
        // At least one test makes result ranges available.
        this.chkLabResults.Enabled = true;

        if (_tableCache["SelectedLabTests"].Rows.Count > 1)
        {
          this.chkLabResultOperator.Enabled = true;
        }
        else
        {
          // With a single test, AND is unchecked and locked.
          this.chkLabResultOperator.Checked = false;
          this.chkLabResultOperator.Enabled = false;
        }
      }
      else
      {
        this.chkLabResultOperator.Checked = false;
        this.chkLabResultOperator.Enabled = false;
        this.chkLabResults.Enabled = false;
        // Unchecking runs chkLabResults_CheckedChanged, which disables the range group and clears
        // result rows whatever the box's enabled state.
        this.chkLabResults.Checked = false;
        if (_tableCache.Contains("SelectedLabTestResults"))
        {
          this._tableCache["SelectedLabTestResults"].Rows.Clear();
          // Rebinding makes the emptied table show in the grid.
          this.ugdLabResultRanges.DataSource = _tableCache["SelectedLabTestResults"];
        }
      }

      // If results were already on, rows are synced with the new selection: ranges are added for
      // new tests and removed for dropped ones.
      if (chkLabResults.Checked)
      {
        // Built the same way as in chkLabResults_CheckedChanged when no results table is cached
        // yet.
        if (!this._tableCache.Contains("SelectedLabTestResults"))
        {
          DataTable dtNew = this._tableCache["SelectedLabTests"].Clone();
          dtNew.TableName = "SelectedLabTestResults";
          if (dtNew.Columns.Contains("CODE"))
            dtNew.Columns["CODE"].ColumnName = "IEN";
          if (dtNew.Columns.Contains("DISPLAY_NAME"))
            dtNew.Columns["DISPLAY_NAME"].ColumnName = "Column1";
          dtNew.AcceptChanges();
          DataColumn col = dtNew.Columns["IEN"];
          DataColumn[] colArray = { col };
          dtNew.PrimaryKey = colArray;
          dtNew.AcceptChanges();
          //additional fields needed for processing whats selected in the T:M and related RST ranges
          dtNew.Columns.Add("QUAL");
          dtNew.Columns.Add("FROM");
          dtNew.Columns.Add("TO");
          dtNew.Columns.Add("SEL_VALS");
          dtNew.Columns.Add("LAB_RNG");
          dtNew.Columns.Add("LAB_RNG_DISP");
          if (dtNew.Columns.Contains("CATEGORY1"))
            dtNew.Columns.Remove("CATEGORY1");
          if (dtNew.Columns.Contains("SORTORD"))
            dtNew.Columns.Remove("SORTORD");
          if (dtNew.Columns.Contains("KEY"))
            dtNew.Columns.Remove("KEY");
          dtNew.AcceptChanges();

          this._tableCache.Add(dtNew);
        }


        // Adds empty result rows for new NUMERIC or SET tests and keeps rows that already have
        // ranges.
        for (int i = 0; i < this._tableCache["SelectedLabTests"].Rows.Count; i++)
        {
          DataRow rowTest = this._tableCache["SelectedLabTests"].Rows[i];
          string resultType = iCareUtilities.RowToValStr(rowTest, "TYPE");
          if (resultType == "NUMERIC" || resultType == "SET")
          {
            if (this._tableCache["SelectedLabTestResults"].Rows.Find(iCareUtilities.RowToValStr(rowTest, "CODE")) == null)
            {
              DataRow newRow = this._tableCache["SelectedLabTestResults"].NewRow();
              newRow["IEN"] = rowTest["CODE"];
              newRow["Column1"] = rowTest["DISPLAY_NAME"];
              newRow["TYPE"] = rowTest["TYPE"];
              newRow["VALUE"] = rowTest["VALUE"];
              this._tableCache["SelectedLabTestResults"].Rows.Add(newRow);
            }
          }
        }

        // Walks backwards so that removing a row does not shift rows not yet checked.
        for (int i = this._tableCache["SelectedLabTestResults"].Rows.Count - 1; i >= 0; i--)
        {
          DataRow rowResults = this._tableCache["SelectedLabTestResults"].Rows[i];
          if (this._tableCache["SelectedLabTests"].Rows.Find(iCareUtilities.RowToValStr(rowResults, "IEN")) == null)
          {
            this._tableCache["SelectedLabTestResults"].Rows.Remove(rowResults);
          }
        }
        ugdLabResultRanges.DataSource = this._tableCache["SelectedLabTestResults"];
      }

      // Marked dirty only after OK. The cancel path returned earlier.
      panelIsDefDirty(sender, e, true);

    }

    //****************************************************************
    //* UBTNLABRESULTDELETE_CLICK */
    //****************************************************************
    private void ubtnLabResultDelete_Click(object sender, System.EventArgs e)
    {
      // The grid allows single row selection only, so this mostly catches the case with no row
      // selected.
      if (ugdLabResultRanges.Selected.Rows.Count != 1)
      {
        MessageBox.Show("Please select only one row to delete and click the button again");
      }
      else
      {
        ugdLabResultRanges.DeleteSelectedRows(true);
        // AND stays available only while more than one range row remains.
        chkLabResultOperator.Enabled = ugdLabResultRanges.Rows.Count > 1;

        panelIsDefDirty(sender, e, true);
      }
    }

    //****************************************************************
    //* UBTNLABRESULTEDIT_CLICK */
    //****************************************************************
    private void ubtnLabResultEdit_Click(object sender, System.EventArgs e)
    {
      if (ugdLabResultRanges.Selected.Rows.Count == 1)
      {
        // The single selected row supplies every value passed to the dialog.
        UltraGridRow row = ugdLabResultRanges.Selected.Rows[0];
        int selectedIEN = iCareUtilities.UGCToInt(row, "IEN");
        // The dialog receives all current row values. After OK, its LabIEN, ResultType, Qualifier,
        // QualifierFrom, QualifierTo and SelectedValues are read back.
        DLabFilter labDialog = new DLabFilter(iCareUtilities.UGCToStr(row, "IEN"), iCareUtilities.UGCToStr(row, "Column1"), iCareUtilities.UGCToStr(row, "TYPE"), iCareUtilities.UGCToStr(row, "VALUE"), iCareUtilities.UGCToStr(row, "QUAL"), iCareUtilities.UGCToStr(row, "FROM"), iCareUtilities.UGCToStr(row, "TO"), iCareUtilities.UGCToStr(row, "SEL_VALS"));

        if (labDialog.ShowDialog(this) == DialogResult.OK)
        {
          // The results row is found by the dialog's LabIEN, not by grid position.
          for (int i = 0; i < this._tableCache["SelectedLabTestResults"].Rows.Count; i++)
          {
            DataRow rowToChange = this._tableCache["SelectedLabTestResults"].Rows[i];
            if (labDialog.LabIEN == iCareUtilities.RowToValStr(rowToChange, "IEN"))
            {
              if (labDialog.ResultType == "NUMERIC")
              {
                rowToChange["QUAL"] = labDialog.Qualifier;
                string QValue = string.Empty;
                // Numeric qualifiers are written with the same operator codes that
                // InitFilterValues2 reads back. "less than or equal to" is stored as "'>" and
                // "greater than or equal to" as "'<". Range qualifiers join two bounds with '~'.
                // For example, in range 4 to 10 is stored as "'<4~'>10".
                switch (labDialog.Qualifier)
                {
                  case "less than":
                    QValue = "<" + labDialog.QualifierFrom;
                    break;
                  case "less than or equal to":
                    QValue = "'>" + labDialog.QualifierFrom;
                    break;
                  case "greater than":
                    QValue = ">" + labDialog.QualifierFrom;
                    break;
                  case "greater than or equal to":
                    QValue = "'<" + labDialog.QualifierFrom;
                    break;
                  case "in range (inclusive)":
                    QValue = "'<" + labDialog.QualifierFrom + "~'>" + labDialog.QualifierTo;
                    break;
                  case "out of range (exclusive)":
                    QValue = "<" + labDialog.QualifierFrom + "~>" + labDialog.QualifierTo;
                    break;
                  case "equal to":
                    QValue = "=" + labDialog.QualifierFrom;
                    break;
                }
                // LAB_RNG holds the encoded form that UpdateFilters2 saves. FROM and TO are what
                // the next edit passes back to the dialog.
                rowToChange["LAB_RNG"] = QValue;
                rowToChange["FROM"] = labDialog.QualifierFrom;
                rowToChange["TO"] = labDialog.QualifierTo;
                // For example, "in range (inclusive)" with 4 and 10 displays "in range (inclusive)
                // 4 to 10". Single-bound qualifiers show only the first bound.
                string val2 = labDialog.Qualifier + " " + labDialog.QualifierFrom;
                if (labDialog.Qualifier == "in range (inclusive)")
                {
                  val2 = val2 + " to " + labDialog.QualifierTo;
                }
                else if (labDialog.Qualifier == "out of range (exclusive)")
                {
                  val2 = val2 + " to " + labDialog.QualifierTo;
                }
                rowToChange["LAB_RNG_DISP"] = val2;
              }
              else if (labDialog.ResultType == "SET")
              {
                // The selected codes arrive joined by the same separator that InitFilterValues2
                // splits on.
                string labRngValue = labDialog.SelectedValues;
                string[] selectedValues2 = labDialog.SelectedValues.Split(new char[] { '\x0018' });
                // no quals for sets
                string[] ldValues = rowToChange["VALUE"].ToString().Split(new char[] { ';' });
                string vuidString = string.Empty;
                string[] ivals = new string[ldValues.GetLength(0)];
                for (int j = 0; j < ldValues.GetLength(0); j++)
                {
                  if (ldValues[j].Length > 0)
                  {
                    string[] Val = ldValues[j].Split(new char[] { ':' });
                    ldValues[j] = Val[0];
                    ivals[j] = Val[1];
                  }
                }

                // Selected codes become their texts in selection order. Codes with no match are
                // skipped.
                for (int j = 0; j < (selectedValues2.GetLength(0)); j++)
                {
                  for (int k = 0; k < (ldValues.GetLength(0)); k++)
                  {
                    if (selectedValues2[j] == ldValues[k])
                    {
                      if (vuidString.Length > 0)
                        vuidString = vuidString + ";";
                      vuidString = vuidString + ivals[k];
                      break;
                    }
                  }
                }

                // The same raw codes go into both columns, as in InitFilterValues2.
                rowToChange["SEL_VALS"] = labRngValue;
                rowToChange["LAB_RNG"] = labRngValue;
                rowToChange["LAB_RNG_DISP"] = vuidString;
              }
              // Committing here keeps the edited row out of the Modified state, so later clones
              // and finds see plain current values.
              _tableCache["SelectedLabTestResults"].AcceptChanges();
              break;
            }
          }
          // AND is enabled when more than one results row exists, counting rows with or without a
          // range.
          if (_tableCache["SelectedLabTestResults"].Rows.Count > 1)
            chkLabResultOperator.Enabled = true;
          else
            chkLabResultOperator.Enabled = false;
          // Rebinding refreshes the grid with the edited row.
          ugdLabResultRanges.DataSource = _tableCache["SelectedLabTestResults"];
          // Marked dirty only when the dialog returned OK.
          panelIsDefDirty(sender, e, true);
        }
      }
      else
      {
        MessageBox.Show("Please select one row to edit and try again");
      }

    }

    //****************************************************************
    //* UDTLABFROMDATE_LEAVE *
    //****************************************************************
    private void udtLabFromDate_Leave(object sender, System.EventArgs e)
    {
      // MinValue is only a starting value. Both dates are read from the editors before any
      // comparison.
      System.DateTime dtFrom = System.DateTime.MinValue;
      System.DateTime dtTo = System.DateTime.MinValue;

      if (udtLabFromDate.Value != null)
      {
        dtFrom = System.Convert.ToDateTime(udtLabFromDate.Value);

        // If begin date is greater than today's date, show error message
        if (dtFrom > System.DateTime.Today)
        {
          MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare",
            MessageBoxButtons.OK, MessageBoxIcon.Warning);
          // The start is set back to today, but dtFrom still holds the entered date for the
          // comparison below.
          udtLabFromDate.Value = Convert.ToDateTime(System.DateTime.Today);
        }

        if (udtLabToDate.Value != null)
        {
          dtTo = System.Convert.ToDateTime(udtLabToDate.Value);

          // If from date is after to date, set to date equal to from date
          if (dtFrom > dtTo)
          {
            // A later start pulls the end date forward to match it, with no message.
            udtLabToDate.Value = udtLabFromDate.Value;
          }

        }
        else
        {
          System.Convert.ToDateTime(udtLabToDate.Value);
          // With no end date, the end is copied from the start, giving a one-day range.
          udtLabToDate.Value = udtLabFromDate.Value;
        }

        // Leaving a set start date enables the test panel.
        this.pnlLabTests.Enabled = true;

      }
      else
      {
        // Clearing the start date disables the test panel and clears errors on its hidden
        // controls.
        this.pnlLabTests.Enabled = false;

        _host.SetError(this.utrLabTestTree, String.Empty);
        _host.SetError(this.cboLabTaxonomies, String.Empty);
      }
    }

    //****************************************************************
    //* UDTLABFROMDATE_VALUECHANGED *
    //****************************************************************
    private void udtLabFromDate_ValueChanged(object sender, System.EventArgs e)
    {
      // Only a cleared start date triggers the cascade. Other changes just mark the definition
      // dirty.
      if (udtLabFromDate.Value == null)
      {
        // Clearing the start date also clears the end date, so a lone end date is never kept.
        udtLabToDate.Value = null;
      }
      panelIsDefDirty(sender, e, true);
    }

    //****************************************************************
    //* UDTLABTODATE_LEAVE *
    //****************************************************************
    private void udtLabToDate_Leave(object sender, System.EventArgs e)
    {
      System.DateTime dtFrom = System.DateTime.MinValue;
      System.DateTime dtTo = System.DateTime.MinValue;

      // With a start date set, an empty end date is filled from it. A set end date is checked
      // against today and then against the start.
      if (udtLabFromDate.Value != null)
      {
        if (udtLabToDate.Value == null)
        {
          // Set to date to from date
          System.Convert.ToDateTime(udtLabToDate.Value);
          // An empty end date becomes equal to the start, giving a one-day range.
          udtLabToDate.Value = udtLabFromDate.Value;
        }
        else
        {
          dtTo = System.Convert.ToDateTime(udtLabToDate.Value);

          // If to date is greater than today's date, show error message
          if (dtTo > System.DateTime.Today)
          {
            MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare",
              MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // A future end date is set back to today, and the start comparison is skipped on this
            // path.
            udtLabToDate.Value = Convert.ToDateTime(System.DateTime.Today);
          }
          else
          {
            dtFrom = System.Convert.ToDateTime(udtLabFromDate.Value);

            // If to date is less than from date, show error message
            if (dtTo < dtFrom)
            {
              MessageBox.Show(this, "The visit end date cannot be before the start date.", "RPMS iCare",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
              // An end date before the start is moved up to the start instead of being rejected.
              udtLabToDate.Value = udtLabFromDate.Value;
            }
          }
        }

        // Any path with a start date enables the test panel.
        this.pnlLabTests.Enabled = true;
      }
      else
      {
        // With only an end date, it is checked against today before the start is copied from it.
        if (udtLabToDate.Value != null)
        {
          dtTo = System.Convert.ToDateTime(udtLabToDate.Value);

          // If to date is greater than today's date, show error message
          if (dtTo > System.DateTime.Today)
          {
            MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare",
              MessageBoxButtons.OK, MessageBoxIcon.Warning);
            udtLabToDate.Value = Convert.ToDateTime(System.DateTime.Today);
          }
          // With only an end date, the start date is copied from it, so the range is always
          // complete.
          udtLabFromDate.Value = udtLabToDate.Value;

          this.pnlLabTests.Enabled = true;
        }
        else
        {
          // With both dates empty, the test panel is disabled.
          this.pnlLabTests.Enabled = false;
          _host.SetError(this.utrLabTestTree, String.Empty);
          _host.SetError(this.cboLabTaxonomies, String.Empty);
        }
      }
    }

    //****************************************************************
    //* UDTLABTODATE_VALUECHANGED *
    //****************************************************************
    private void udtLabToDate_ValueChanged(object sender, System.EventArgs e)
    {
      // Only marks the definition dirty. The date checks run when the field is left.
      panelIsDefDirty(sender, e, true);
    }
    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components is disposed only for an explicit dispose. The base class then releases its own
      // resources.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IEN");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column1");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QUAL");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FROM");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TO");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SEL_VALS");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAB_RNG");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAB_RNG_DISP", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE", 0);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VALUE", 1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KEY", 2);
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      this.ugbLabRange = new Infragistics.Win.Misc.UltraGroupBox();
      this.radLabByDate = new System.Windows.Forms.RadioButton();
      this.radLabByTimeframe = new System.Windows.Forms.RadioButton();
      this.cboLabTimeframe = new System.Windows.Forms.ComboBox();
      this.udtLabFromDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.udtLabToDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.lblLabTo = new System.Windows.Forms.Label();
      this.pnlLabTests = new System.Windows.Forms.Panel();
      this.lblLabTestAndLimit = new System.Windows.Forms.Label();
      this.lblLabTestLimit = new System.Windows.Forms.Label();
      this.utrLabTestTree = new Infragistics.Win.UltraWinTree.UltraTree();
      this.lblLabTestNOTHelpText = new System.Windows.Forms.Label();
      this.chkLabResults = new System.Windows.Forms.CheckBox();
      this.uegbLabResultDetail = new Infragistics.Win.Misc.UltraExpandableGroupBox();
      this.uegbpLabResultDetail = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
      this.ubtnLabResultDelete = new Infragistics.Win.Misc.UltraButton();
      this.ubtnLabResultEdit = new Infragistics.Win.Misc.UltraButton();
      this.ugdLabResultRanges = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.chkLabResultOperator = new System.Windows.Forms.CheckBox();
      this.chkLabNOTOperator = new System.Windows.Forms.CheckBox();
      this.lblLabSelectedTaxIncl = new System.Windows.Forms.Label();
      this.cboLabTaxonomies = new System.Windows.Forms.ComboBox();
      this.lstLabTaxItems = new System.Windows.Forms.ListBox();
      this.radLabsByTaxonomy = new System.Windows.Forms.RadioButton();
      this.ubtnEditLabs = new Infragistics.Win.Misc.UltraButton();
      this.radLabsByName = new System.Windows.Forms.RadioButton();
      ((System.ComponentModel.ISupportInitialize)(this.ugbLabRange)).BeginInit();
      this.ugbLabRange.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.udtLabFromDate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.udtLabToDate)).BeginInit();
      this.pnlLabTests.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.utrLabTestTree)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uegbLabResultDetail)).BeginInit();
      this.uegbLabResultDetail.SuspendLayout();
      this.uegbpLabResultDetail.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ugdLabResultRanges)).BeginInit();
      this.SuspendLayout();
      // 
      // ugbLabRange
      // 
      this.ugbLabRange.Controls.Add(this.radLabByDate);
      this.ugbLabRange.Controls.Add(this.radLabByTimeframe);
      this.ugbLabRange.Controls.Add(this.cboLabTimeframe);
      this.ugbLabRange.Controls.Add(this.udtLabFromDate);
      this.ugbLabRange.Controls.Add(this.udtLabToDate);
      this.ugbLabRange.Controls.Add(this.lblLabTo);
      this.ugbLabRange.Location = new System.Drawing.Point(2, 0);
      this.ugbLabRange.Name = "ugbLabRange";
      this.ugbLabRange.Size = new System.Drawing.Size(558, 60);
      this.ugbLabRange.TabIndex = 0;
      this.ugbLabRange.Text = "Range";
      // 
      // radLabByDate
      // 
      this.radLabByDate.AutoSize = true;
      this.radLabByDate.Checked = true;
      this.radLabByDate.Location = new System.Drawing.Point(8, 20);
      this.radLabByDate.Name = "radLabByDate";
      this.radLabByDate.Size = new System.Drawing.Size(63, 17);
      this.radLabByDate.TabIndex = 0;
      this.radLabByDate.TabStop = true;
      this.radLabByDate.Text = "By Date";
      this.radLabByDate.CheckedChanged += new System.EventHandler(this.radLabByDate_CheckedChanged);
      // 
      // radLabByTimeframe
      // 
      this.radLabByTimeframe.AutoSize = true;
      this.radLabByTimeframe.Location = new System.Drawing.Point(317, 20);
      this.radLabByTimeframe.Name = "radLabByTimeframe";
      this.radLabByTimeframe.Size = new System.Drawing.Size(89, 17);
      this.radLabByTimeframe.TabIndex = 4;
      this.radLabByTimeframe.Text = "By Timeframe";
      this.radLabByTimeframe.CheckedChanged += new System.EventHandler(this.radLabByTimeframe_CheckedChanged);
      // 
      // cboLabTimeframe
      // 
      this.cboLabTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cboLabTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboLabTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboLabTimeframe.Enabled = false;
      this.cboLabTimeframe.Location = new System.Drawing.Point(412, 19);
      this.cboLabTimeframe.Name = "cboLabTimeframe";
      this.cboLabTimeframe.Size = new System.Drawing.Size(133, 21);
      this.cboLabTimeframe.TabIndex = 5;
      this.cboLabTimeframe.Tag = "VTMFRAME";
      this.cboLabTimeframe.DropDown += new System.EventHandler(this.cboLabTimeframe_DropDown);
      this.cboLabTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboLabTimeframe_SelectedIndexChanged);
      // 
      // udtLabFromDate
      // 
      this.udtLabFromDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
      this.udtLabFromDate.Location = new System.Drawing.Point(100, 17);
      this.udtLabFromDate.Name = "udtLabFromDate";
      this.udtLabFromDate.NullText = "(none)";
      this.udtLabFromDate.Size = new System.Drawing.Size(88, 21);
      this.udtLabFromDate.TabIndex = 1;
      this.udtLabFromDate.Value = null;
      this.udtLabFromDate.ValueChanged += new System.EventHandler(this.udtLabFromDate_ValueChanged);
      this.udtLabFromDate.Leave += new System.EventHandler(this.udtLabFromDate_Leave);
      // 
      // udtLabToDate
      // 
      this.udtLabToDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
      this.udtLabToDate.Location = new System.Drawing.Point(216, 17);
      this.udtLabToDate.Name = "udtLabToDate";
      this.udtLabToDate.NullText = "(none)";
      this.udtLabToDate.Size = new System.Drawing.Size(88, 21);
      this.udtLabToDate.TabIndex = 3;
      this.udtLabToDate.Value = null;
      this.udtLabToDate.ValueChanged += new System.EventHandler(this.udtLabToDate_ValueChanged);
      this.udtLabToDate.Leave += new System.EventHandler(this.udtLabToDate_Leave);
      // 
      // lblLabTo
      // 
      this.lblLabTo.Location = new System.Drawing.Point(194, 17);
      this.lblLabTo.Name = "lblLabTo";
      this.lblLabTo.Size = new System.Drawing.Size(16, 16);
      this.lblLabTo.TabIndex = 2;
      this.lblLabTo.Text = "to";
      // 
      // pnlLabTests
      // 
      this.pnlLabTests.Controls.Add(this.lblLabTestAndLimit);
      this.pnlLabTests.Controls.Add(this.lblLabTestLimit);
      this.pnlLabTests.Controls.Add(this.utrLabTestTree);
      this.pnlLabTests.Controls.Add(this.lblLabTestNOTHelpText);
      this.pnlLabTests.Controls.Add(this.chkLabResults);
      this.pnlLabTests.Controls.Add(this.uegbLabResultDetail);
      this.pnlLabTests.Controls.Add(this.chkLabResultOperator);
      this.pnlLabTests.Controls.Add(this.chkLabNOTOperator);
      this.pnlLabTests.Controls.Add(this.lblLabSelectedTaxIncl);
      this.pnlLabTests.Controls.Add(this.cboLabTaxonomies);
      this.pnlLabTests.Controls.Add(this.lstLabTaxItems);
      this.pnlLabTests.Controls.Add(this.radLabsByTaxonomy);
      this.pnlLabTests.Controls.Add(this.ubtnEditLabs);
      this.pnlLabTests.Controls.Add(this.radLabsByName);
      this.pnlLabTests.Enabled = false;
      this.pnlLabTests.Location = new System.Drawing.Point(3, 66);
      this.pnlLabTests.Name = "pnlLabTests";
      this.pnlLabTests.Size = new System.Drawing.Size(738, 419);
      this.pnlLabTests.TabIndex = 1;
      // 
      // lblLabTestAndLimit
      // 
      this.lblLabTestAndLimit.AutoSize = true;
      this.lblLabTestAndLimit.Location = new System.Drawing.Point(4, 131);
      this.lblLabTestAndLimit.Name = "lblLabTestAndLimit";
      this.lblLabTestAndLimit.Size = new System.Drawing.Size(90, 13);
      this.lblLabTestAndLimit.TabIndex = 192;
      this.lblLabTestAndLimit.Text = "Will limit to 5 tests";
      // 
      // lblLabTestLimit
      // 
      this.lblLabTestLimit.AutoSize = true;
      this.lblLabTestLimit.Location = new System.Drawing.Point(99, 174);
      this.lblLabTestLimit.Name = "lblLabTestLimit";
      this.lblLabTestLimit.Size = new System.Drawing.Size(98, 13);
      this.lblLabTestLimit.TabIndex = 191;
      this.lblLabTestLimit.Text = "Limited to 100 tests";
      // 
      // utrLabTestTree
      // 
      this.utrLabTestTree.HideSelection = false;
      this.utrLabTestTree.Location = new System.Drawing.Point(99, 55);
      this.utrLabTestTree.Name = "utrLabTestTree";
      _override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
      _override1.Sort = Infragistics.Win.UltraWinTree.SortType.Descending;
      this.utrLabTestTree.Override = _override1;
      this.utrLabTestTree.ShowLines = false;
      this.utrLabTestTree.ShowRootLines = false;
      this.utrLabTestTree.Size = new System.Drawing.Size(274, 115);
      this.utrLabTestTree.TabIndex = 189;
      // 
      // lblLabTestNOTHelpText
      // 
      this.lblLabTestNOTHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLabTestNOTHelpText.Location = new System.Drawing.Point(410, 5);
      this.lblLabTestNOTHelpText.Name = "lblLabTestNOTHelpText";
      this.lblLabTestNOTHelpText.Size = new System.Drawing.Size(324, 16);
      this.lblLabTestNOTHelpText.TabIndex = 118;
      this.lblLabTestNOTHelpText.Text = "***Excludes lab tests from Panel View - Definition Details tab";
      // 
      // chkLabResults
      // 
      this.chkLabResults.AutoSize = true;
      this.chkLabResults.Enabled = false;
      this.chkLabResults.Location = new System.Drawing.Point(7, 193);
      this.chkLabResults.Name = "chkLabResults";
      this.chkLabResults.Size = new System.Drawing.Size(386, 17);
      this.chkLabResults.TabIndex = 117;
      this.chkLabResults.Text = "Filter on Lab Results/Values.   Only Lab with (N) and (S) are valid for filtering." +
          "";
      this.chkLabResults.UseVisualStyleBackColor = true;
      this.chkLabResults.CheckedChanged += new System.EventHandler(this.chkLabResults_CheckedChanged);
      // 
      // uegbLabResultDetail
      // 
      this.uegbLabResultDetail.Controls.Add(this.uegbpLabResultDetail);
      this.uegbLabResultDetail.Enabled = false;
      this.uegbLabResultDetail.ExpandedSize = new System.Drawing.Size(650, 130);
      this.uegbLabResultDetail.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.CheckBox;
      this.uegbLabResultDetail.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
      this.uegbLabResultDetail.Location = new System.Drawing.Point(34, 220);
      this.uegbLabResultDetail.Name = "uegbLabResultDetail";
      this.uegbLabResultDetail.Size = new System.Drawing.Size(650, 130);
      this.uegbLabResultDetail.TabIndex = 116;
      this.uegbLabResultDetail.Text = "Lab Result Ranges";
      this.uegbLabResultDetail.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // uegbpLabResultDetail
      // 
      this.uegbpLabResultDetail.Controls.Add(this.ubtnLabResultDelete);
      this.uegbpLabResultDetail.Controls.Add(this.ubtnLabResultEdit);
      this.uegbpLabResultDetail.Controls.Add(this.ugdLabResultRanges);
      this.uegbpLabResultDetail.Dock = System.Windows.Forms.DockStyle.Fill;
      this.uegbpLabResultDetail.Location = new System.Drawing.Point(3, 16);
      this.uegbpLabResultDetail.Name = "uegbpLabResultDetail";
      this.uegbpLabResultDetail.Size = new System.Drawing.Size(644, 111);
      this.uegbpLabResultDetail.TabIndex = 0;
      // 
      // ubtnLabResultDelete
      // 
      this.ubtnLabResultDelete.Location = new System.Drawing.Point(5, 26);
      this.ubtnLabResultDelete.Name = "ubtnLabResultDelete";
      this.ubtnLabResultDelete.Size = new System.Drawing.Size(54, 23);
      this.ubtnLabResultDelete.TabIndex = 3;
      this.ubtnLabResultDelete.Text = "Delete";
      this.ubtnLabResultDelete.Click += new System.EventHandler(this.ubtnLabResultDelete_Click);
      // 
      // ubtnLabResultEdit
      // 
      this.ubtnLabResultEdit.Location = new System.Drawing.Point(5, 3);
      this.ubtnLabResultEdit.Name = "ubtnLabResultEdit";
      this.ubtnLabResultEdit.Size = new System.Drawing.Size(54, 23);
      this.ubtnLabResultEdit.TabIndex = 2;
      this.ubtnLabResultEdit.Text = "Edit";
      this.ubtnLabResultEdit.Click += new System.EventHandler(this.ubtnLabResultEdit_Click);
      // 
      // ugdLabResultRanges
      // 
      appearance31.BackColor = System.Drawing.SystemColors.Window;
      appearance31.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ugdLabResultRanges.DisplayLayout.Appearance = appearance31;
      ultraGridColumn3.Header.VisiblePosition = 7;
      ultraGridColumn3.Hidden = true;
      ultraGridColumn4.Header.Caption = "Lab Test";
      ultraGridColumn4.Header.VisiblePosition = 0;
      ultraGridColumn4.Width = 182;
      ultraGridColumn1.Header.VisiblePosition = 1;
      ultraGridColumn1.Hidden = true;
      ultraGridColumn5.Header.VisiblePosition = 2;
      ultraGridColumn5.Hidden = true;
      ultraGridColumn6.Header.VisiblePosition = 4;
      ultraGridColumn6.Hidden = true;
      ultraGridColumn7.Header.VisiblePosition = 5;
      ultraGridColumn7.Hidden = true;
      ultraGridColumn2.Header.VisiblePosition = 3;
      ultraGridColumn2.Hidden = true;
      ultraGridColumn8.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
      ultraGridColumn8.Header.Caption = "Range";
      ultraGridColumn8.Header.VisiblePosition = 6;
      ultraGridColumn8.Width = 345;
      ultraGridColumn9.Header.VisiblePosition = 8;
      ultraGridColumn9.Hidden = true;
      ultraGridColumn10.Header.VisiblePosition = 9;
      ultraGridColumn10.Hidden = true;
      ultraGridColumn11.Header.VisiblePosition = 10;
      ultraGridColumn11.Hidden = true;
      appearance11.TextHAlignAsString = "Center";
      ultraGridBand1.Header.Appearance = appearance11;
      ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      ultraGridBand1.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn1,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn2,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.ugdLabResultRanges.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdLabResultRanges.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdLabResultRanges.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdLabResultRanges.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdLabResultRanges.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ugdLabResultRanges.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdLabResultRanges.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ugdLabResultRanges.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdLabResultRanges.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdLabResultRanges.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            this.ugdLabResultRanges.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdLabResultRanges.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdLabResultRanges.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdLabResultRanges.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugdLabResultRanges.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdLabResultRanges.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdLabResultRanges.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.ugdLabResultRanges.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdLabResultRanges.DisplayLayout.Override.CellAppearance = appearance6;
            this.ugdLabResultRanges.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdLabResultRanges.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdLabResultRanges.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            appearance8.TextHAlignAsString = "Left";
            this.ugdLabResultRanges.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ugdLabResultRanges.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdLabResultRanges.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdLabResultRanges.DisplayLayout.Override.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.ugdLabResultRanges.DisplayLayout.Override.RowAppearance = appearance9;
            this.ugdLabResultRanges.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdLabResultRanges.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdLabResultRanges.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ugdLabResultRanges.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdLabResultRanges.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdLabResultRanges.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugdLabResultRanges.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdLabResultRanges.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.ugdLabResultRanges.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdLabResultRanges.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdLabResultRanges.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdLabResultRanges.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdLabResultRanges.Location = new System.Drawing.Point(65, 0);
            this.ugdLabResultRanges.Name = "ugdLabResultRanges";
            this.ugdLabResultRanges.Size = new System.Drawing.Size(550, 104);
            this.ugdLabResultRanges.TabIndex = 5;
            this.ugdLabResultRanges.Tag = "NUMVIS";
            // 
            // chkLabResultOperator
            // 
            this.chkLabResultOperator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLabResultOperator.Enabled = false;
            this.chkLabResultOperator.Location = new System.Drawing.Point(16, 107);
            this.chkLabResultOperator.Name = "chkLabResultOperator";
            this.chkLabResultOperator.Size = new System.Drawing.Size(77, 23);
            this.chkLabResultOperator.TabIndex = 4;
            this.chkLabResultOperator.Text = "Use AND?";
            this.chkLabResultOperator.UseVisualStyleBackColor = true;
            this.chkLabResultOperator.CheckedChanged += new System.EventHandler(this.chkLabResultOperator_CheckedChanged);
            // 
            // chkLabNOTOperator
            // 
            this.chkLabNOTOperator.AutoSize = true;
            this.chkLabNOTOperator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLabNOTOperator.Location = new System.Drawing.Point(3, 4);
            this.chkLabNOTOperator.Name = "chkLabNOTOperator";
            this.chkLabNOTOperator.Size = new System.Drawing.Size(379, 17);
            this.chkLabNOTOperator.TabIndex = 0;
            this.chkLabNOTOperator.Text = "Patient(s) did NOT have the following lab test(s) during the selected range?";
            this.chkLabNOTOperator.UseVisualStyleBackColor = true;
            this.chkLabNOTOperator.CheckedChanged += new System.EventHandler(this.chkLabNOTOperator_CheckedChanged);
            // 
            // lblLabSelectedTaxIncl
            // 
            this.lblLabSelectedTaxIncl.AutoSize = true;
            this.lblLabSelectedTaxIncl.Location = new System.Drawing.Point(397, 30);
            this.lblLabSelectedTaxIncl.Name = "lblLabSelectedTaxIncl";
            this.lblLabSelectedTaxIncl.Size = new System.Drawing.Size(147, 13);
            this.lblLabSelectedTaxIncl.TabIndex = 3;
            this.lblLabSelectedTaxIncl.Text = "Selected Taxonomy Includes:";
            // 
            // cboLabTaxonomies
            // 
            this.cboLabTaxonomies.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboLabTaxonomies.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLabTaxonomies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabTaxonomies.Enabled = false;
            this.cboLabTaxonomies.Location = new System.Drawing.Point(99, 27);
            this.cboLabTaxonomies.Name = "cboLabTaxonomies";
            this.cboLabTaxonomies.Size = new System.Drawing.Size(274, 21);
            this.cboLabTaxonomies.TabIndex = 2;
            this.cboLabTaxonomies.Tag = "";
            this.cboLabTaxonomies.SelectedIndexChanged += new System.EventHandler(this.cboLabTaxonomies_SelectedIndexChanged);
            // 
            // lstLabTaxItems
            // 
            this.lstLabTaxItems.BackColor = System.Drawing.SystemColors.Window;
            this.lstLabTaxItems.Location = new System.Drawing.Point(400, 55);
            this.lstLabTaxItems.Name = "lstLabTaxItems";
            this.lstLabTaxItems.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstLabTaxItems.Size = new System.Drawing.Size(228, 108);
            this.lstLabTaxItems.TabIndex = 4;
            // 
            // radLabsByTaxonomy
            // 
            this.radLabsByTaxonomy.AutoSize = true;
            this.radLabsByTaxonomy.Location = new System.Drawing.Point(4, 28);
            this.radLabsByTaxonomy.Name = "radLabsByTaxonomy";
            this.radLabsByTaxonomy.Size = new System.Drawing.Size(89, 17);
            this.radLabsByTaxonomy.TabIndex = 1;
            this.radLabsByTaxonomy.Text = "By Taxonomy";
            this.radLabsByTaxonomy.CheckedChanged += new System.EventHandler(this.radLabsByTaxonomy_CheckedChanged);
            // 
            // ubtnEditLabs
            // 
            this.ubtnEditLabs.Location = new System.Drawing.Point(26, 78);
            this.ubtnEditLabs.Name = "ubtnEditLabs";
            this.ubtnEditLabs.Size = new System.Drawing.Size(67, 23);
            this.ubtnEditLabs.TabIndex = 6;
            this.ubtnEditLabs.Text = "Edit";
            this.ubtnEditLabs.Click += new System.EventHandler(this.ubtnEditLabs_Click);
            // 
            // radLabsByName
            // 
            this.radLabsByName.AutoSize = true;
            this.radLabsByName.Checked = true;
            this.radLabsByName.Location = new System.Drawing.Point(4, 55);
            this.radLabsByName.Name = "radLabsByName";
            this.radLabsByName.Size = new System.Drawing.Size(61, 17);
            this.radLabsByName.TabIndex = 5;
            this.radLabsByName.TabStop = true;
            this.radLabsByName.Text = "By Test";
            this.radLabsByName.CheckedChanged += new System.EventHandler(this.radLabsByName_CheckedChanged);
            // 
            // FilterLabs
            // 
            this.Controls.Add(this.ugbLabRange);
            this.Controls.Add(this.pnlLabTests);
            this.Name = "FilterLabs";
            this.Size = new System.Drawing.Size(706, 423);
            ((System.ComponentModel.ISupportInitialize)(this.ugbLabRange)).EndInit();
            this.ugbLabRange.ResumeLayout(false);
            this.ugbLabRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtLabFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtLabToDate)).EndInit();
            this.pnlLabTests.ResumeLayout(false);
            this.pnlLabTests.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utrLabTestTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbLabResultDetail)).EndInit();
            this.uegbLabResultDetail.ResumeLayout(false);
            this.uegbpLabResultDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdLabResultRanges)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion

    #region Instance variables
    /// <summary>
    /// Holds designer components so that Dispose can release them.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtLabFromDate;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtLabToDate;
    private System.Windows.Forms.Label lblLabTo;
    /// <summary>
    /// Bound on first drop-down or on an LRANGE restore. Until then it has no items and
    /// SelectedIndex is -1.
    /// </summary>
    private System.Windows.Forms.ComboBox cboLabTimeframe;
    private System.Windows.Forms.RadioButton radLabByTimeframe;
    private System.Windows.Forms.RadioButton radLabByDate;
    private Infragistics.Win.Misc.UltraGroupBox ugbLabRange;
    /// <summary>
    /// Enabled only while a date or timeframe is set. Its Enabled state decides whether test
    /// filters are counted and saved.
    /// </summary>
    private System.Windows.Forms.Panel pnlLabTests;
    private System.Windows.Forms.RadioButton radLabsByTaxonomy;
    private System.Windows.Forms.RadioButton radLabsByName;
    /// <summary>
    /// Its items are DataRowViews over a copy of LabTaxonomies with a blank first row whose IEN is
    /// "0".
    /// </summary>
    private System.Windows.Forms.ComboBox cboLabTaxonomies;
    /// <summary>
    /// A display-only list of the chosen taxonomy's items, bound to the cached Lab_Tax_Items table.
    /// </summary>
    private System.Windows.Forms.ListBox lstLabTaxItems;
    private Infragistics.Win.Misc.UltraButton ubtnEditLabs;
    private System.Windows.Forms.Label lblLabSelectedTaxIncl;
    /// <summary>
    /// Each node's DataKey is a lab DataRow with a CODE column. The node count is the test count
    /// used by validation and the AND limit.
    /// </summary>
    private Infragistics.Win.UltraWinTree.UltraTree utrLabTestTree;
    private System.Windows.Forms.Label lblLabTestNOTHelpText;
    /// <summary>
    /// Turns on per-test result ranges. Several handlers change it with its CheckedChanged handler
    /// detached to keep the result table intact.
    /// </summary>
    private System.Windows.Forms.CheckBox chkLabResults;
    private System.Windows.Forms.CheckBox chkLabNOTOperator;
    /// <summary>
    /// Bound to SelectedLabTestResults. Hidden columns hold the range data, and LAB_RNG_DISP is
    /// shown as Range.
    /// </summary>
    private Infragistics.Win.UltraWinGrid.UltraGrid ugdLabResultRanges;
    private Infragistics.Win.Misc.UltraExpandableGroupBox uegbLabResultDetail;
    /// <summary>
    /// Shows the current cap on selected tests, 5 with AND or 100 without.
    /// </summary>
    private System.Windows.Forms.Label lblLabTestLimit;
    private System.Windows.Forms.Label lblLabTestAndLimit;
    /// <summary>
    /// The AND option. It is disabled with NOT, in taxonomy mode and when fewer than two tests are
    /// chosen.
    /// </summary>
    private System.Windows.Forms.CheckBox chkLabResultOperator;
    private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpLabResultDetail;
    private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpLabs;
    private Infragistics.Win.Misc.UltraButton ubtnLabResultDelete;
    private Infragistics.Win.Misc.UltraButton ubtnLabResultEdit;
    #endregion
  }
}
