/*
 * A filter control for patient high-risk criteria with three modes picked by radio buttons: a
 * number of high-risk conditions compared through a qualifier, a list of chosen high-risk names,
 * or a list of chosen immunocompromised names. UpdateFilters2 writes the on-screen choices into
 * PnlFilters entries named HRNUM, HRISK, HRIMUNO and HROP, and InitFilterValues2 reads the same
 * entries back, so the operator prefixes the two methods use must stay in step. Both name lists
 * are bound to DataTables in the inherited _tableCache: a full table fetched from RPMS once and a
 * schema clone that holds only the picked rows. Number entries are checked against a maximum
 * loaded in _initialize, on Leave events and again in GetIndexedFiltersCount, with messages shown
 * through _host.SetError. Edits and mode switches call panelIsDefDirty.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Data;
using System.Windows.Forms;

namespace GalvoZa.iCare.PanelDef
{
    public partial class FilterHighRisk : PanelDefFilterBase, IPanelDefFilter, IDisposable, IPatientFilter
    {
        /// <summary>
        /// Highest allowed condition count, read once in _initialize; it stays 0 when the query
        /// does not return exactly one row, and then every From or To value above 0 is rejected.
        /// </summary>
        private int iHighRiskMaxConditions;


        /// <summary>
        /// Parameterless constructor, used when no host is supplied; it runs the same three setup
        /// steps as the host constructor.
        /// </summary>
        public FilterHighRisk()
        {
            // Controls must exist before _initialize writes the maximum into lblMaxNumberHighRisk.
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
            _initialize();
        }

        /// <summary>
        /// Host-aware constructor; the base keeps the host that the error and dirty calls use
        /// later.
        /// </summary>
        public FilterHighRisk(IPanelDefHost host) : base(host)
        {
            // Same order as the parameterless constructor: build controls, set background, then
            // load the maximum.
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
            _initialize();
        }

        /// <summary>
        /// Returns the count of the selected names as text, or "None" when both lists are empty.
        /// The immunocompromised list is checked last, so a non-empty immuno list decides the text;
        /// for example, 2 high-risk names and 0 immuno names give "2", while 3 immuno names give
        /// "3".
        /// </summary>
        public string GetFilterList()
        {
            // Counts how many of the two checks below matched; it only decides whether "None" is
            // returned.
            var iFilterSelectCount = 0;
            var GetFilterListText = string.Empty;

            /* error checking on filter selections */
            if (lstSelectedHighRiskName.Items.Count > 0 || lstSelectedHighRiskImmunName.Items.Count > 0)
            {
                // This test is true when either list has items, but the text records the
                // high-risk-name count, which may be "0" when only the immuno list has rows.
                iFilterSelectCount += 1;
                GetFilterListText = lstSelectedHighRiskName.Items.Count.ToString();
            }

            if (lstSelectedHighRiskImmunName.Items.Count > 0)
            {
                iFilterSelectCount += 1;
                // Overwrites the text set above whenever the immuno list has rows.
                GetFilterListText = lstSelectedHighRiskImmunName.Items.Count.ToString();
            }

            // Neither list has items, so the summary falls back to a fixed word.
            if (iFilterSelectCount == 0)
            {
                GetFilterListText = "None";
            }

            return GetFilterListText;
        }

        /// <summary>
        /// Validates the current entries and returns how many filter inputs were looked at;
        /// returnValue comes back false when any error was set on a control. Callers need both
        /// values, because the count can be non-zero while returnValue is false.
        /// </summary>
        public int GetIndexedFiltersCount(out bool returnValue)
        {
            /* error checking on filter selections */

            returnValue = true;
            // Stays 0 when number mode has no qualifier and an empty From box, or when neither
            // name list has rows.
            var iFilterSelectCount = 0;

            // Number mode validates the qualifier and the From/To boxes; the name modes only check
            // whether a list has rows.
            if (radHighRiskNumber.Checked)
            {
                // Index 0 is the blank first item and -1 means nothing is selected; both count as
                // having no qualifier.
                if (cboHighRiskNumberQual.SelectedIndex != -1 && cboHighRiskNumberQual.SelectedIndex != 0)
                {
                    // With a maximum of 7, for example, the message reads "Enter integers, 1 - 7".
                    var strErrorRequired = "Invalid High Risk Filter:  Enter integers, 1 - " +
                                           iHighRiskMaxConditions;
                    var sErrorToFrom = "Invalid High Risk Range:  Enter lower High Risk number First";

                    // The case labels must match the combo item texts in the designer exactly,
                    // since the switch compares the displayed strings.
                    switch (cboHighRiskNumberQual.SelectedItem.ToString())
                    {
                        case "less than":
                        case "less than or equal to":
                        case "equal to":
                        case "greater than or equal to":
                        case "greater than":
                            // Single-value qualifiers use only the From box, and To is ignored.
                            if (!iCareUtilities.IsInteger(txtHighRiskNumberFrom.Text))
                            {
                                returnValue = false;
                                _host.SetError(txtHighRiskNumberFrom, strErrorRequired);
                                iFilterSelectCount += 1;
                            }
                            else if (int.Parse(txtHighRiskNumberFrom.Text) > iHighRiskMaxConditions)
                            {
                                returnValue = false;
                                _host.SetError(txtHighRiskNumberFrom, strErrorRequired);
                                iFilterSelectCount += 1;
                            }
                            else
                            {
                                // A valid From clears any message left on the box by an earlier
                                // check.
                                _host.SetError(txtHighRiskNumberFrom, string.Empty);
                                iFilterSelectCount += 1;
                            }

                            break;

                        // Inclusive range needs both boxes. When From is bad, To is still checked
                        // so both messages appear in one pass.
                        case "in range (inclusive)":
                            if (!iCareUtilities.IsInteger(txtHighRiskNumberFrom.Text))
                            {
                                returnValue = false;
                                _host.SetError(txtHighRiskNumberFrom, strErrorRequired);
                                iFilterSelectCount += 1;

                                if (!iCareUtilities.IsInteger(txtHighRiskNumberTo.Text))
                                {
                                    // returnValue is already false from the From failure, so only
                                    // the message is set here.
                                    _host.SetError(txtHighRiskNumberTo, strErrorRequired);
                                    iFilterSelectCount += 1;
                                }
                                else if (int.Parse(txtHighRiskNumberTo.Text) > iHighRiskMaxConditions)
                                {
                                    returnValue = false;
                                    // A To above the maximum is reported with the order message
                                    // here, not the maximum message.
                                    _host.SetError(txtHighRiskNumberTo, sErrorToFrom);
                                    iFilterSelectCount += 1;
                                }
                                else
                                {
                                    _host.SetError(txtHighRiskNumberTo, string.Empty);
                                    iFilterSelectCount += 1;
                                }
                            }
                            else
                            {
                                // From is valid, so its error is cleared before To is checked.
                                _host.SetError(txtHighRiskNumberFrom, string.Empty);
                                if (!iCareUtilities.IsInteger(txtHighRiskNumberTo.Text))
                                {
                                    returnValue = false;
                                    _host.SetError(txtHighRiskNumberTo, strErrorRequired);
                                    iFilterSelectCount += 1;
                                }
                                else
                                {
                                    var vHighRiskNumFrom = Convert.ToInt32(txtHighRiskNumberFrom.Text);
                                    var vHighRiskNumTo = Convert.ToInt32(txtHighRiskNumberTo.Text);
                                    // Equal bounds are accepted; for example From 3 and To 3 pass,
                                    // and only To is then compared with the maximum.
                                    if (vHighRiskNumFrom <= vHighRiskNumTo)
                                    {
                                        if (int.Parse(txtHighRiskNumberTo.Text) > iHighRiskMaxConditions)
                                        {
                                            returnValue = false;
                                            _host.SetError(txtHighRiskNumberTo, strErrorRequired);
                                            iFilterSelectCount += 1;
                                        }
                                        else
                                        {
                                            _host.SetError(txtHighRiskNumberTo, string.Empty);
                                            iFilterSelectCount += 1;
                                        }
                                    }
                                    else
                                    {
                                        // From above To, for example 5 and 2, marks both boxes so
                                        // the user sees which pair is out of order.
                                        returnValue = false;
                                        _host.SetError(txtHighRiskNumberTo, sErrorToFrom);
                                        _host.SetError(txtHighRiskNumberFrom, sErrorToFrom);
                                        iFilterSelectCount += 1;
                                    }
                                }
                            }

                            break;


                        // Same checks as the inclusive range; only the qualifier sent by
                        // UpdateFilters2 differs.
                        case "out of range (exclusive)":

                            if (!iCareUtilities.IsInteger(txtHighRiskNumberFrom.Text))
                            {
                                returnValue = false;
                                // When From is not an integer, the count is raised only by the To
                                // checks below.
                                _host.SetError(txtHighRiskNumberFrom, strErrorRequired);

                                if (!iCareUtilities.IsInteger(txtHighRiskNumberTo.Text))
                                {
                                    _host.SetError(txtHighRiskNumberTo, strErrorRequired);
                                    iFilterSelectCount += 1;
                                }
                                else if (int.Parse(txtHighRiskNumberTo.Text) > iHighRiskMaxConditions)
                                {
                                    returnValue = false;
                                    _host.SetError(txtHighRiskNumberTo, strErrorRequired);
                                    iFilterSelectCount += 1;
                                }
                                else
                                {
                                    _host.SetError(txtHighRiskNumberTo, string.Empty);
                                    iFilterSelectCount += 1;
                                }
                            }
                            else
                            {
                                _host.SetError(txtHighRiskNumberFrom, string.Empty);
                                if (!iCareUtilities.IsInteger(txtHighRiskNumberTo.Text))
                                {
                                    returnValue = false;
                                    _host.SetError(txtHighRiskNumberTo, strErrorRequired);
                                    iFilterSelectCount += 1;
                                }
                                else
                                {
                                    var vHriskNumFrom = Convert.ToInt32(txtHighRiskNumberFrom.Text);
                                    var vHriskNumTo = Convert.ToInt32(txtHighRiskNumberTo.Text);
                                    // Even for an exclusive range the lower bound must be typed
                                    // first; From 4 and To 9 pass, From 9 and To 4 fail.
                                    if (vHriskNumFrom <= vHriskNumTo)
                                    {
                                        if (int.Parse(txtHighRiskNumberTo.Text) > iHighRiskMaxConditions)
                                        {
                                            returnValue = false;
                                            _host.SetError(txtHighRiskNumberTo, strErrorRequired);
                                            iFilterSelectCount += 1;
                                        }
                                        else
                                        {
                                            _host.SetError(txtHighRiskNumberTo, string.Empty);
                                            iFilterSelectCount += 1;
                                        }
                                    }
                                    else
                                    {
                                        returnValue = false;
                                        _host.SetError(txtHighRiskNumberTo, sErrorToFrom);
                                        _host.SetError(txtHighRiskNumberFrom, sErrorToFrom);
                                        iFilterSelectCount += 1;
                                    }
                                }
                            }

                            break;
                    }
                }
                else
                {
                    // A number typed without a qualifier cannot become a filter, so the combo is
                    // flagged.
                    if (txtHighRiskNumberFrom.Text != "")
                    {
                        returnValue = false;
                        _host.SetError(cboHighRiskNumberQual, "Please select a high risk range type.");
                        iFilterSelectCount += 1;
                    }
                    else
                    {
                        // Nothing entered in number mode: all three number controls are cleared of
                        // earlier messages.
                        _host.SetError(cboHighRiskNumberQual, string.Empty);
                        _host.SetError(txtHighRiskNumberFrom, string.Empty);
                        _host.SetError(txtHighRiskNumberTo, string.Empty);
                    }
                }
            }
            else
            {
                // In either name mode, at most one is added, even when both lists hold rows.
                if (lstSelectedHighRiskName.Items.Count > 0)
                {
                    iFilterSelectCount += 1;
                }
                else if (lstSelectedHighRiskImmunName.Items.Count > 0)
                {
                    iFilterSelectCount += 1;
                }
            }

            return iFilterSelectCount;
        }

        /// <summary>
        /// Returns a short label for the active mode when it has a usable selection, or null when
        /// nothing is set.
        /// </summary>
        public string GetPatientFilterListText()
        {
            if (radHighRiskNumber.Checked)
            {
                // The && binds tighter than ||, so a non-blank qualifier or any row in the
                // high-risk-name list gives "# High Risk".
                if (cboHighRiskNumberQual.SelectedIndex != 0 && cboHighRiskNumberQual.SelectedIndex != -1 ||
                    lstSelectedHighRiskName.Items.Count > 0) return "# High Risk";
            }
            else if (radHighRiskByName.Checked)
            {
                if (lstSelectedHighRiskName.Items.Count > 0)
                {
                    return "High Risk";
                }
            }
            else if (radHighRiskByImmunoName.Checked)
            {
                if (lstSelectedHighRiskImmunName.Items.Count > 0)
                {
                    return "High Risk Immuno";
                }
            }

            // No selection in the checked mode; callers receive null rather than an empty string.
            return null;
        }

        /// <summary>
        /// Restores the controls from saved filters, the reverse of UpdateFilters2. Entries with
        /// other names are skipped, and for each known name the radio is checked before values are
        /// loaded, because the radio handlers clear the selections.
        /// </summary>
        public void InitFilterValues2(PnlFilters filters)
        {
            // Shared across cases: dt holds a newly cloned selection table and dr holds each
            // looked-up row.
            DataTable dt = null;
            DataRow dr = null;

            foreach (var f in filters)
            {
                // Reset per filter, so an entry with one value leaves val2 and op2 empty.
                var val = "";
                var val2 = "";
                var op = "";
                var op2 = "";

                switch (f.FilterName)
                {
                    case "HRNUM":
                        // Checking this radio runs its handler, which enables the number controls
                        // that are filled below.
                        radHighRiskNumber.Checked = true;

                        // Each value is an operator prefix followed by a number; a leading
                        // apostrophe marks a two-character operator. For example "'<3" splits into
                        // op "'<" and val "3", and "<3" into "<" and "3".
                        if (f.FilterValues.Count == 1)
                        {
                            val = f.FilterValues[0];
                            // Substring(0, 1) needs at least one character, and two when the value
                            // starts with an apostrophe.
                            if (val.Substring(0, 1) == "'")
                            {
                                op = val.Substring(0, 2);
                                val = val.Substring(2, val.Length - 2);
                            }
                            else
                            {
                                op = val.Substring(0, 1);
                                val = val.Substring(1, val.Length - 1);
                            }
                        }

                        // Two values are written only by the range qualifiers, so the second
                        // operator gives the upper bound.
                        if (f.FilterValues.Count == 2)
                        {
                            val = f.FilterValues[0];
                            val2 = f.FilterValues[1];

                            if (val.Substring(0, 1) == "'")
                            {
                                op = val.Substring(0, 2);
                                val = val.Substring(2, val.Length - 2);
                            }
                            else
                            {
                                op = val.Substring(0, 1);
                                val = val.Substring(1, val.Length - 1);
                            }

                            if (val2.Substring(0, 1) == "'")
                            {
                                op2 = val2.Substring(0, 2);
                                val2 = val2.Substring(2, val2.Length - 2);
                            }
                            else
                            {
                                op2 = val2.Substring(0, 1);
                                val2 = val2.Substring(1, val2.Length - 1);
                            }
                        }

                        // Without a second operator this is a single comparison; the mapping
                        // mirrors the prefixes UpdateFilters2 writes, so "'>" selects "less than
                        // or equal to" and "'<" selects "greater than or equal to".
                        if (string.IsNullOrEmpty(op2))
                        {
                            switch (op)
                            {
                                case "<":
                                    // Setting the index fires SelectedIndexChanged, which marks
                                    // the panel dirty and hides and clears the To box for
                                    // single-value qualifiers; it runs before the text boxes are
                                    // filled, so the loaded values are not wiped.
                                    cboHighRiskNumberQual.SelectedIndex =
                                        cboHighRiskNumberQual.FindStringExact("less than");
                                    break;
                                case "'>":
                                    cboHighRiskNumberQual.SelectedIndex =
                                        cboHighRiskNumberQual.FindStringExact("less than or equal to");
                                    break;
                                case "=":
                                    cboHighRiskNumberQual.SelectedIndex =
                                        cboHighRiskNumberQual.FindStringExact("equal to");
                                    break;
                                case "'<":
                                    cboHighRiskNumberQual.SelectedIndex =
                                        cboHighRiskNumberQual.FindStringExact("greater than or equal to");
                                    break;
                                case ">":
                                    cboHighRiskNumberQual.SelectedIndex =
                                        cboHighRiskNumberQual.FindStringExact("greater than");
                                    break;
                            }
                        }
                        else
                        {
                            //  ["<"," >"] is out of range (exclusive);  ["'<"," '>"] is in range (inclusive)
                            if (op == "<" && op2 == ">")
                            {
                                // The pair "<" then ">" is what UpdateFilters2 writes for the
                                // exclusive range; FindStringExact returns -1 when the text is
                                // missing.
                                cboHighRiskNumberQual.SelectedIndex =
                                    cboHighRiskNumberQual.FindStringExact("out of range (exclusive)");
                            }
                            else if (op == "'<" && op2 == "'>")
                            {
                                // Any other operator pair leaves the qualifier as it was.
                                cboHighRiskNumberQual.SelectedIndex =
                                    cboHighRiskNumberQual.FindStringExact("in range (inclusive)");
                            }
                        }

                        // From is set after the qualifier, so the SelectedIndexChanged handler
                        // cannot clear it.
                        txtHighRiskNumberFrom.Text = val;
                        // To is shown only when a second value was loaded.
                        if (val2 != "")
                        {
                            lblHighRiskNumberTo.Visible = true;
                            txtHighRiskNumberTo.Text = val2;
                            txtHighRiskNumberTo.Visible = true;
                        }

                        break;

                    case "HRISK":
                        // Checking the radio clears the cached selection through its handler, so
                        // the rows imported below are not lost.
                        radHighRiskByName.Checked = true;

                        // The full table is copied from the global store once and reused by later
                        // loads and by the Edit button.
                        if (!_tableCache.Contains("HighRisk"))
                        {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("HighRisk", false).Copy());
                        }

                        if (!_tableCache.Contains("SelectedHighRisk"))
                        {
                            // Clone copies only the columns, giving an empty table with the same
                            // schema and key for the picked rows.
                            dt = _tableCache["HighRisk"].Clone();
                            dt.TableName = "SelectedHighRisk";
                            _tableCache.Add(dt);
                        }

                        // A reused selection table is emptied first so earlier picks are not
                        // merged with the loaded ones.
                        _tableCache["SelectedHighRisk"].Rows.Clear();
                        for (var i = 0; i < f.FilterValues.Count; i++)
                        {
                            // Rows.Find searches by primary key, here the saved IEN; values with
                            // no match are skipped without notice.
                            dr = _tableCache["HighRisk"].Rows.Find(f.FilterValues[i]);
                            if (dr != null)
                                _tableCache["SelectedHighRisk"].ImportRow(dr);
                        }

                        // Binding to the view shows Column1 text while the IEN stays available as
                        // the value.
                        lstSelectedHighRiskName.DataSource = _tableCache["SelectedHighRisk"].DefaultView;
                        lstSelectedHighRiskName.DisplayMember = "Column1";
                        lstSelectedHighRiskName.ValueMember = "IEN";
                        // The AND checkbox is enabled only for two or more names; its checked
                        // state comes from a separate HROP entry.
                        if (_tableCache["SelectedHighRisk"].Rows.Count > 1) chkHighRiskOperator.Enabled = true;

                        break;

                    case "HRIMUNO":
                        // Same loading steps as HRISK, on the immunocompromised table; there is no
                        // operator checkbox for this list.
                        radHighRiskByImmunoName.Checked = true;

                        if (!_tableCache.Contains("HRImmuno"))
                        {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("HRImmuno", false).Copy());
                        }

                        if (!_tableCache.Contains("SelectedHRImmuno"))
                        {
                            dt = _tableCache["HRImmuno"].Clone();
                            dt.TableName = "SelectedHRImmuno";
                            _tableCache.Add(dt);
                        }

                        // Emptied so that loading twice does not duplicate rows.
                        _tableCache["SelectedHRImmuno"].Rows.Clear();
                        for (var i = 0; i < f.FilterValues.Count; i++)
                        {
                            dr = _tableCache["HRImmuno"].Rows.Find(f.FilterValues[i]);
                            if (dr != null)
                                _tableCache["SelectedHRImmuno"].ImportRow(dr);
                        }

                        lstSelectedHighRiskImmunName.DataSource = _tableCache["SelectedHRImmuno"].DefaultView;
                        lstSelectedHighRiskImmunName.DisplayMember = "Column1";
                        lstSelectedHighRiskImmunName.ValueMember = "IEN";

                        break;

                    // Only "&" turns the AND option on. If this entry comes before HRISK, checking
                    // the name radio later unchecks the box again, so the saved order matters.
                    case "HROP":
                        // FilterValues must hold at least one item here, or the index access
                        // throws.
                        if (f.FilterValues[0] == "&")
                        {
                            chkHighRiskOperator.Enabled = true;
                            chkHighRiskOperator.Checked = true;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Appends filter entries for the active mode; callers pass the collection to fill, and
        /// nothing is added when the mode has no usable selection.
        /// </summary>
        public void UpdateFilters2(PnlFilters filters)
        {
            // Disabled or blank qualifiers add no HRNUM entry, even when the From box has text.
            if (radHighRiskNumber.Checked && cboHighRiskNumberQual.Enabled && cboHighRiskNumberQual.SelectedIndex != -1 &&
                cboHighRiskNumberQual.SelectedIndex != 0)
            {
                // The entry is added before its values are appended below.
                var filter = new PnlFilter("HRNUM");
                filters.Add(filter);

                switch (cboHighRiskNumberQual.SelectedItem.ToString())
                {
                    case "less than":
                        // Prefixes are read back by InitFilterValues2: "<", "'>", "=", "'<" and
                        // ">" for the single comparisons, so changing one means changing both
                        // methods.
                        filter.FilterValues.Add("<" + txtHighRiskNumberFrom.Text);
                        break;
                    case "less than or equal to":
                        filter.FilterValues.Add("'>" + txtHighRiskNumberFrom.Text);
                        break;
                    case "equal to":
                        filter.FilterValues.Add("=" + txtHighRiskNumberFrom.Text);
                        break;
                    case "greater than or equal to":
                        filter.FilterValues.Add("'<" + txtHighRiskNumberFrom.Text);
                        break;
                    case "greater than":
                        filter.FilterValues.Add(">" + txtHighRiskNumberFrom.Text);
                        break;
                    case "in range (inclusive)":
                        // Inclusive range writes two values, lower then upper; for From 2 and To 5
                        // it adds "'<2" and "'>5".
                        filter.FilterValues.Add("'<" + txtHighRiskNumberFrom.Text);
                        filter.FilterValues.Add("'>" + txtHighRiskNumberTo.Text);
                        break;
                    case "out of range (exclusive)":
                        // Exclusive range uses the unquoted operators; From 2 and To 5 give "<2"
                        // and ">5".
                        filter.FilterValues.Add("<" + txtHighRiskNumberFrom.Text);
                        filter.FilterValues.Add(">" + txtHighRiskNumberTo.Text);
                        break;
                }
            }

            if (radHighRiskByName.Checked)
            {
                if (lstSelectedHighRiskName.Items.Count > 0)
                {
                    var filter = new PnlFilter("HRISK");
                    filters.Add(filter);

                    // Items are DataRowView objects because the list is bound to a DataView; the
                    // IEN column is saved, not the shown text.
                    foreach (DataRowView drv in lstSelectedHighRiskName.Items)
                        filter.FilterValues.Add(drv["IEN"].ToString());
                }

                // The Edit handler disables the checkbox for fewer than two names, so HROP is
                // written only when the AND choice can apply.
                if (chkHighRiskOperator.Enabled)
                {
                    if (chkHighRiskOperator.Checked)
                    {
                        // HROP is its own entry, not a value of HRISK; InitFilterValues2 looks for
                        // "&" as its first value.
                        filters.Add(new PnlFilter("HROP", new string[] { "&" }));
                    }
                }
            }

            if (radHighRiskByImmunoName.Checked)
            {
                // Only the IENs are saved; InitFilterValues2 finds the rows again by key.
                if (lstSelectedHighRiskImmunName.Items.Count > 0)
                {
                    var filter = new PnlFilter("HRIMUNO");
                    filters.Add(filter);

                    foreach (DataRowView drv in lstSelectedHighRiskImmunName.Items)
                        filter.FilterValues.Add(drv["IEN"].ToString());
                }
            }
        }

        /// <summary>
        /// Loads the maximum condition count from the RPMS query and shows it in the heading label;
        /// the constructors call it after the controls exist.
        /// </summary>
        private void _initialize()
        {
            /* error checking for high risk condition */

            var strFMERef = "BQI GET MAX HIGH RISK COND";
            // The result is expected to be a single row with a MAXIMUM column; any other row count
            // leaves the field at its default.
            var dt = iCareDocumentManager.Current.RPMSDataTable(strFMERef, "tmp_MaxHighRiskCond");
            if (dt.Rows.Count == 1)
            {
                iHighRiskMaxConditions = iCareUtilities.RowToValInt(dt.Rows[0], "MAXIMUM");
            }

            // The label is always rewritten, so it shows 0 when no maximum was loaded.
            lblMaxNumberHighRisk.Text = "Maximum # of High Risk Conditions " + iHighRiskMaxConditions;
        }

        /// <summary>
        /// Leaving the qualifier blank drops the number entries so no stale values remain for a
        /// later save.
        /// </summary>
        private void cboHighRiskNumberQual_Leave(object sender, EventArgs e)
        {
            // Index 0 is the blank item, so choosing it works like having no selection.
            if (cboHighRiskNumberQual.SelectedIndex == -1 || cboHighRiskNumberQual.SelectedIndex == 0)
            {
                txtHighRiskNumberFrom.Text = "";
                lblHighRiskNumberTo.Visible = false;
                txtHighRiskNumberTo.Text = "";
                txtHighRiskNumberTo.Visible = false;
            }

            // Clearing the qualifier changes nothing else that is tracked, so the panel is marked
            // dirty here only when the host's saved filters already hold an HRNUM entry.
            if (cboHighRiskNumberQual.Text == string.Empty)
                if (_host.Panel.Filters["HRNUM"] != null)
                    panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Shows the To box only for the two range qualifiers. The handler reads SelectedItem,
        /// which is null at index -1, so code that sets the index to -1 unhooks this handler first.
        /// </summary>
        private void cboHighRiskNumberQual_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Marked dirty before the visibility changes, on every qualifier change.
            panelIsDefDirty(sender, e, true);
            if (cboHighRiskNumberQual.SelectedItem.ToString() == "in range (inclusive)" ||
                cboHighRiskNumberQual.SelectedItem.ToString() == "out of range (exclusive)")
            {
                lblHighRiskNumberTo.Visible = true;
                txtHighRiskNumberTo.Visible = true;
            }
            else
            {
                // Single-value qualifiers clear To so UpdateFilters2 and the checks never see an
                // old upper bound.
                lblHighRiskNumberTo.Visible = false;
                txtHighRiskNumberTo.Text = "";
                txtHighRiskNumberTo.Visible = false;
            }

            // The blank choice empties From as well.
            if (cboHighRiskNumberQual.SelectedIndex == -1 || cboHighRiskNumberQual.SelectedIndex == 0)
                txtHighRiskNumberFrom.Text = "";
        }

        private void chkHighRiskOperator_CheckedChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Shared Enter handler; entering a control removes its error message until the next check.
        /// </summary>
        private void ClearErrorOnControl(object sender, EventArgs e)
        {
            _host.SetError((Control) sender, string.Empty);
        }

        /// <summary>
        /// RadioButton raises CheckedChanged on both the unchecked and the newly checked button, so
        /// panelIsDefDirty runs for each; the reset block runs only on the checked side.
        /// </summary>
        private void radHighRiskByImmunoName_CheckedChanged(object sender, EventArgs e)
        {
            if (radHighRiskByImmunoName.Checked)
            {
                /* HIGH RISK BY IMMUNOCOMPROMISED NAME */
                //Turn other things off
                cboHighRiskNumberQual.SelectedIndexChanged -= cboHighRiskNumberQual_SelectedIndexChanged;
                cboHighRiskNumberQual.Enabled = false;
                cboHighRiskNumberQual.SelectedIndex = -1;
                txtHighRiskNumberFrom.Enabled = false;
                txtHighRiskNumberFrom.Text = "";
                txtHighRiskNumberTo.Enabled = false;
                txtHighRiskNumberTo.Text = "";
                cboHighRiskNumberQual.SelectedIndexChanged += cboHighRiskNumberQual_SelectedIndexChanged;

                //Turn off high risk controls
                ubtnEditHighRiskName.Enabled = false;
                chkHighRiskOperator.Enabled = false;
                chkHighRiskOperator.Checked = false;
                // The high-risk-name list stays enabled but its selection rows are cleared, so it
                // shows empty.
                lstSelectedHighRiskName.Enabled = true;
                lstSelectedHighRiskName.ClearSelected();
                // Clearing rows of the bound table empties the list through its DataView.
                if (_tableCache.Contains("SelectedHighRisk")) _tableCache["SelectedHighRisk"].Rows.Clear();

                //Turn on Immuno controls
                ubtnEditHighRiskImmunName.Enabled = true;
                lstSelectedHighRiskImmunName.Enabled = true;
                lstSelectedHighRiskImmunName.ClearSelected();

                // Entering this mode starts with an empty immuno selection too; earlier picks are
                // dropped.
                if (_tableCache.Contains("SelectedHRImmuno")) _tableCache["SelectedHRImmuno"].Rows.Clear();
            }

            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Same pattern as the immuno radio handler, with the high-risk-name controls turned on
        /// instead.
        /// </summary>
        private void radHighRiskByName_CheckedChanged(object sender, EventArgs e)
        {
            if (radHighRiskByName.Checked)
            {
                /* HIGH RISK BY NAME */
                //Turn other things off
                cboHighRiskNumberQual.SelectedIndexChanged -= cboHighRiskNumberQual_SelectedIndexChanged;
                cboHighRiskNumberQual.Enabled = false;
                cboHighRiskNumberQual.SelectedIndex = -1;
                txtHighRiskNumberFrom.Enabled = false;
                txtHighRiskNumberFrom.Text = "";
                txtHighRiskNumberTo.Enabled = false;
                txtHighRiskNumberTo.Text = "";
                cboHighRiskNumberQual.SelectedIndexChanged += cboHighRiskNumberQual_SelectedIndexChanged;

                //Turn on high risk controls
                ubtnEditHighRiskName.Enabled = true;
                // The AND box is enabled right away, though the Edit handler disables it again
                // when fewer than two names are chosen.
                chkHighRiskOperator.Enabled = true;
                chkHighRiskOperator.Checked = false;
                lstSelectedHighRiskName.Enabled = true;
                lstSelectedHighRiskName.ClearSelected();
                if (_tableCache.Contains("SelectedHighRisk")) _tableCache["SelectedHighRisk"].Rows.Clear();

                //Turn off Immuno controls
                ubtnEditHighRiskImmunName.Enabled = false;
                lstSelectedHighRiskImmunName.Enabled = false;
                lstSelectedHighRiskImmunName.ClearSelected();
                // Both selection tables are cleared, so switching modes always starts with empty
                // lists.
                if (_tableCache.Contains("SelectedHRImmuno")) _tableCache["SelectedHRImmuno"].Rows.Clear();
            }

            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Turns the number controls back on and clears both name selections; the qualifier and
        /// numbers are kept as they were.
        /// </summary>
        private void radHighRiskNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (radHighRiskNumber.Checked)
            {
                /* HIGH RISK BY NUMBER */
                cboHighRiskNumberQual.Enabled = true;
                txtHighRiskNumberFrom.Enabled = true;
                txtHighRiskNumberTo.Enabled = true;

                //Turn off high risk controls
                ubtnEditHighRiskName.Enabled = false;
                chkHighRiskOperator.Enabled = false;
                chkHighRiskOperator.Checked = false;
                lstSelectedHighRiskName.Enabled = false;
                lstSelectedHighRiskName.ClearSelected();
                // The cached full tables stay in _tableCache; only the picked rows are dropped.
                if (_tableCache.Contains("SelectedHighRisk")) _tableCache["SelectedHighRisk"].Rows.Clear();

                //Turn off Immuno controls
                ubtnEditHighRiskImmunName.Enabled = false;
                lstSelectedHighRiskImmunName.Enabled = false;
                lstSelectedHighRiskImmunName.ClearSelected();
                if (_tableCache.Contains("SelectedHRImmuno")) _tableCache["SelectedHRImmuno"].Rows.Clear();
            }

            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Selecting all text on entry lets a typed number replace the old one.
        /// </summary>
        private void txt_Enter(object sender, EventArgs e)
        {
            ((TextBox) sender).SelectAll();
            ClearErrorOnControl(sender, e);
        }

        /// <summary>
        /// Typed characters other than digits and backspace (code 8) are dropped; with MaxLength 3
        /// a typed value is at most 999, which fits the Int16 conversions in the Leave handlers.
        /// </summary>
        private void txt_NumOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
                if (e.KeyChar != 8)
                    e.Handled = true;
        }

        /// <summary>
        /// Keeps To from falling below From while a range is shown, then checks From against the
        /// maximum.
        /// </summary>
        private void txtHighRiskNumberFrom_Leave(object sender, EventArgs e)
        {
            if (txtHighRiskNumberFrom.Text != null && txtHighRiskNumberFrom.Text != "")
            {
                var newNum = txtHighRiskNumberFrom.Text;
                // Converted to Int16, which holds any three-digit number typed into the box.
                var min = Convert.ToInt16(newNum);

                // To is visible only for the range qualifiers, so single comparisons skip the
                // adjustment.
                if (txtHighRiskNumberTo.Visible)
                {
                    _host.SetError(txtHighRiskNumberTo, string.Empty);
                    var max = min;

                    if (txtHighRiskNumberTo.Text != null && txtHighRiskNumberTo.Text != "")
                    {
                        max = Convert.ToInt16(txtHighRiskNumberTo.Text);
                        // A lower To is raised to From; for example From 5 and To 2 set To to "5".
                        if (min > max) txtHighRiskNumberTo.Text = newNum;
                    }
                    else
                    {
                        // An empty To is filled with From, giving a one-value range until the user
                        // changes it.
                        txtHighRiskNumberTo.Text = newNum;
                    }
                }

                /* error checking to update the error condition */
                if (min > iHighRiskMaxConditions)
                    _host.SetError(txtHighRiskNumberFrom,
                        "Invalid High Risk Number Range:  Must be less than or equal to Maximum # of High Risk Conditions.");
                else
                    _host.SetError(txtHighRiskNumberFrom, string.Empty);
            }
            else
            {
                // An empty From is an error only when a real qualifier is chosen.
                if (cboHighRiskNumberQual.SelectedIndex != -1 && cboHighRiskNumberQual.SelectedIndex != 0)
                    _host.SetError(txtHighRiskNumberFrom, "Please enter a valid number value.");
            }
        }

        private void txtHighRiskNumberFrom_TextChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Checks To against the maximum first, then against From; an empty To is always reported
        /// as missing.
        /// </summary>
        private void txtHighRiskNumberTo_Leave(object sender, EventArgs e)
        {
            var fromValue = txtHighRiskNumberFrom.Text;
            if (txtHighRiskNumberTo.Text != null && txtHighRiskNumberTo.Text != "")
            {
                // Only digits can be typed, so the text converts directly; the value is compared
                // below with both the maximum and From.
                var toVal = Convert.ToInt16(txtHighRiskNumberTo.Text);

                /* error checking to update the error condition */
                if (toVal > iHighRiskMaxConditions)
                {
                    _host.SetError(txtHighRiskNumberTo,
                        "Invalid High Risk Number Range:  Must be less than or equal to Maximum # of High Risk Conditions.");
                }
                else if (txtHighRiskNumberFrom.Text != null && txtHighRiskNumberFrom.Text != "")
                {
                    // fromValue was read at the start of the handler and holds the same text as
                    // the box.
                    var fromVal = Convert.ToInt16(fromValue);
                    if (fromVal > iHighRiskMaxConditions)
                        _host.SetError(txtHighRiskNumberFrom,
                            "Invalid High Risk Number Range:  Must be less than or equal to Maximum # of High Risk Conditions.");
                    else if (fromVal > toVal)
                        _host.SetError(txtHighRiskNumberTo,
                            "Invalid High Risk Number Range:  Enter Lower High Risk Number First.");
                    else
                        _host.SetError(txtHighRiskNumberTo, string.Empty);
                }
            }
            else
            {
                // This message is set whenever To is left empty, since the box is only shown for
                // range qualifiers.
                _host.SetError(txtHighRiskNumberTo,
                    "High Risk Number To must be populated based on the selected High Risk Number Qualifier.");
            }
        }

        private void txtHighRiskNumberTo_TextChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Opens the add/remove dialog for high-risk names with the current picks, then rebuilds
        /// the selection table from the dialog's result. A cancelled dialog changes nothing.
        /// </summary>
        private void ubtnEditHighRisk_Click(object sender, EventArgs e)
        {
            var iTableRef = "";
            iTableRef = "HighRisk";

            // The IENs of the listed rows are passed in so the dialog starts with the current
            // picks.
            var ienValues = new string[lstSelectedHighRiskName.Items.Count];
            for (var i = 0; i < lstSelectedHighRiskName.Items.Count; i++)
            {
                var row = ((DataRowView) lstSelectedHighRiskName.Items[i]).Row;
                ienValues[i] = row["IEN"].ToString();
            }

            using (var vHighRiskDlg = new DValAddRemove(iTableRef, ienValues))
            {
                // Any result other than OK leaves the list, cache and dirty flag as they were.
                if (vHighRiskDlg.ShowDialog(this) != DialogResult.OK) return;

                _host.SetError(lstSelectedHighRiskName, string.Empty);

                // The table may not be cached yet when no saved filter has loaded it.
                if (!_tableCache.Contains(iTableRef))
                    _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(iTableRef, false).Copy());
                if (!_tableCache.Contains("SelectedHighRisk"))
                {
                    var dt = _tableCache[iTableRef].Clone();
                    dt.TableName = "SelectedHighRisk";
                    _tableCache.Add(dt);
                }

                _tableCache["SelectedHighRisk"].Rows.Clear();
                // GetUpperBound(0) is the last index, so the loop covers every entry of
                // SelectedArray, and none when it is empty.
                for (var i = 0; i <= vHighRiskDlg.SelectedArray.GetUpperBound(0); i++)
                {
                    // IENs not found in the cached table are skipped.
                    var dr = _tableCache[iTableRef].Rows.Find(vHighRiskDlg.SelectedArray[i].ToString());
                    if (dr != null)
                        _tableCache["SelectedHighRisk"].ImportRow(dr);
                }

                /* another way to bind to a particular display column */
                lstSelectedHighRiskName.DataSource = _tableCache["SelectedHighRisk"].DefaultView;
                lstSelectedHighRiskName.DisplayMember = "Column1";
                lstSelectedHighRiskName.ValueMember = "IEN";
                lstSelectedHighRiskName.Visible = true;

                // Zero or one pick unchecks and disables the AND box, so UpdateFilters2 writes no
                // HROP; two or more enable it.
                if (_tableCache["SelectedHighRisk"].Rows.Count > 0)
                {
                    if (_tableCache["SelectedHighRisk"].Rows.Count > 1)
                    {
                        chkHighRiskOperator.Enabled = true;
                    }
                    else
                    {
                        /* no need to show the checkbox for an operator */
                        chkHighRiskOperator.Checked = false;
                        chkHighRiskOperator.Enabled = false;
                    }
                }
                else
                {
                    /* no need to show the checkbox for an operator */
                    chkHighRiskOperator.Checked = false;
                    chkHighRiskOperator.Enabled = false;
                }

                panelIsDefDirty(sender, e, true);
            }
        }

        /// <summary>
        /// Same flow as the high-risk Edit button on the immunocompromised table, without the
        /// operator checkbox.
        /// </summary>
        private void ubtnEditHighRiskImmunName_Click(object sender, EventArgs e)
        {
            var iTableRef = "";
            iTableRef = "HRImmuno";

            var ienValues = new string[lstSelectedHighRiskImmunName.Items.Count];
            for (var i = 0; i < lstSelectedHighRiskImmunName.Items.Count; i++)
            {
                var row = ((DataRowView) lstSelectedHighRiskImmunName.Items[i]).Row;
                ienValues[i] = row["IEN"].ToString();
            }

            using (var vHighRiskDlg = new DValAddRemove(iTableRef, ienValues))
            {
                // Nothing is refreshed or marked dirty when the dialog is not accepted.
                if (vHighRiskDlg.ShowDialog(this) != DialogResult.OK) return;

                _host.SetError(lstSelectedHighRiskImmunName, string.Empty);

                if (!_tableCache.Contains(iTableRef))
                    _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(iTableRef, false).Copy());
                if (!_tableCache.Contains("SelectedHRImmuno"))
                {
                    var dt = _tableCache[iTableRef].Clone();
                    dt.TableName = "SelectedHRImmuno";
                    _tableCache.Add(dt);
                }

                // The selection is rebuilt in full from the dialog's array rather than merged with
                // the old rows.
                _tableCache["SelectedHRImmuno"].Rows.Clear();
                for (var i = 0; i <= vHighRiskDlg.SelectedArray.GetUpperBound(0); i++)
                {
                    var dr = _tableCache[iTableRef].Rows.Find(vHighRiskDlg.SelectedArray[i].ToString());
                    if (dr != null)
                        _tableCache["SelectedHRImmuno"].ImportRow(dr);
                }

                /* another way to bind to a particular display column */
                lstSelectedHighRiskImmunName.DataSource = _tableCache["SelectedHRImmuno"].DefaultView;
                lstSelectedHighRiskImmunName.DisplayMember = "Column1";
                lstSelectedHighRiskImmunName.ValueMember = "IEN";
                lstSelectedHighRiskImmunName.Visible = true;

                // Marked dirty after every accepted dialog, even when the picks did not change.
                panelIsDefDirty(sender, e, true);
            }
        }
    }
}
