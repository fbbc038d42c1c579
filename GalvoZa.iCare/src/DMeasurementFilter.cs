/*
 * Lets the user edit one measurement's filter in a modal dialog. The constructor takes the
 * previously saved settings, and InitializeForm fetches the measurement's detail row and sets up
 * one of two panels. The numeric panel has one or two qualifier rows, with each text box's Tag
 * holding "min;max;ndec" limits. The set panel has two DataTables bound to the Available and
 * Selected lists. Change handlers set Edited, Leave handlers flag bad entries on errVisitFilter,
 * and ValidateForm re-checks everything before SaveForm writes the choices back to the public
 * properties, which the caller reads once the dialog returns OK.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace GalvoZa.iCare
{
    public partial class DMeasurementFilter : Form
    {

        #region Properties

        /// <summary>
        ///     Flag indicates if form has been edited or updated.
        /// </summary>
        public bool Edited { get; set; }
        /// <summary>
        /// Key used both in the detail request sent by InitializeForm and to pick the matching row
        /// out of the table that comes back.
        /// </summary>
        public string MeasurementIEN { get; set; }
        public string MeasurementName { get; set; }
        /// <summary>
        /// Text of the first row's qualifier. It has to match one of the combo items exactly,
        /// because InitializeForm restores it with FindStringExact and SaveForm writes back
        /// SelectedItem.ToString().
        /// </summary>
        public string Qualifier { get; set; }
        public string Qualifier2 { get; set; }
        /// <summary>
        /// From value of the first row, kept as the raw text box text with no numeric conversion;
        /// SaveForm copies txtNumMeasurements.Text into it unchanged.
        /// </summary>
        public string QualifierFrom { get; set; }
        public string QualifierFrom2 { get; set; }
        /// <summary>
        /// Upper limit of the first row, meaningful for the two range qualifiers. InitializeForm
        /// writes it into the To box only when it is non-empty.
        /// </summary>
        public string QualifierTo { get; set; }
        public string QualifierTo2 { get; set; }
        /// <summary>
        /// Chooses the panel. "NUMERIC" shows the qualifier rows and "SET" shows the code lists;
        /// any other value leaves both panels visible, ValidateForm accepts, and SaveForm stores
        /// nothing but still sets DialogResult to OK.
        /// </summary>
        public string ResultType { get; set; }
        /// <summary>
        /// For SET measurements, the allowed values as a semicolon-separated list whose entries are
        /// either CODE:DESCRIPTION or a bare code, e.g. "1:Yes;2:No;3".
        /// </summary>
        public string ResultValue { get; set; }
        public string SelectedValues { get; set; }
        /// <summary>
        /// "AND" checks chkUseAND on load. SaveForm writes "AND" or "OR" only when the AND box is
        /// enabled and the second row has a qualifier; otherwise the value passed to the
        /// constructor is kept.
        /// </summary>
        public string UseAnd { get; set; }

        #endregion Properties

        #region Data Members

        /// <summary>
        ///         Private storage for the DataSet which stores the available and selected values.
        /// </summary>
        private DataSet m_dsMeasurementFilter = new DataSet();

        #endregion Data Members

        #region Constructor

        /// <summary>
        ///         Constructor for the DMeasurementFilter class
        /// </summary>
        /// <param name="strMeasurementIEN">Measurement IEN</param>
        /// <param name="strMeasurementName">Measurement Name</param>
        /// <param name="strType">Measurement Type</param>
        /// <param name="strValue">Value(s) for selected type (r.g. Range (1:2) or Values (1,2,3)</param>
        /// <param name="strQualifer">Previously Selected Qualifer</param>
        /// <param name="strQualFrom">Previously Selected From Qualifer</param>
        /// <param name="strQualTo">Previously Selected To Qualifer</param>
        /// <param name="strValues">Previously Selected Values</param>
        public DMeasurementFilter(string strMeasurementIEN, string strMeasurementName, string strType, string strValue,
            string strQualifer,
            string strQualFrom, string strQualTo,
            string strValues, string strQualifer2,
            string strQualFrom2, string strQualTo2, string strUseAnd)
        {
            // Controls must exist before InitializeForm runs, because it writes tags, tooltips,
            // text and data sources into them.
            InitializeComponent();

            // Properties are assigned before InitializeForm since it reads every one of them.
            // Unset values should arrive as empty strings, not null, because InitializeForm reads
            // .Length on the qualifiers and calls Split on ResultValue and SelectedValues.
            MeasurementIEN = strMeasurementIEN;
            MeasurementName = strMeasurementName;
            ResultType = strType;
            ResultValue = strValue;
            Qualifier = strQualifer;
            QualifierFrom = strQualFrom;
            QualifierTo = strQualTo;
            SelectedValues = strValues;
            Qualifier2 = strQualifer2;
            QualifierFrom2 = strQualFrom2;
            QualifierTo2 = strQualTo2;
            UseAnd = strUseAnd;

            InitializeForm();
        } // end DMeasurementFilter method

        #endregion Constructor

        #region Methods

        #region Methods (private, helper)

        /// <summary>
        ///         Initialize the form for input.
        /// </summary>
        private void InitializeForm()
        {
            this.Text = this.Text + " " + MeasurementName;
            // The request text is the command name followed by the measurement IEN after a caret.
            // The returned table may hold several rows, so the loop below picks the one whose IEN
            // column matches.
            string strRPCMeasurement = "BQI GET MEASUREMENT DETAIL^" + MeasurementIEN.ToString();
            DataTable dtMeasurementDet = iCareDocumentManager.Current.RPMSDataTable(strRPCMeasurement, "MeasurementDetail");
            DataRow drMeasurement = null;
            // Defaults used when no matching row comes back: one box, and minimum and maximum of
            // zero. These end up in the Tags, so the bound checks then accept only 0.
            int nbox = 1;
            decimal box1min = 0.0M;
            decimal box1max = 0.0M;
            decimal box2min = 0.0M;
            decimal box2max = 0.0M;
            int ndec = 0;
            string tooltip = string.Empty;
            // Linear scan that stops at the first row whose IEN equals MeasurementIEN. If none
            // matches, drMeasurement stays null and the defaults above stand.
            for (int i = 0; i < dtMeasurementDet.Rows.Count; i++)
            {
                if (iCareUtilities.RowToValStr(dtMeasurementDet.Rows[i], "IEN") == MeasurementIEN)
                {
                    drMeasurement = dtMeasurementDet.Rows[i];
                    break;
                }
            }

            if (drMeasurement != null)
            {
                // NBOX is the number of value rows to offer, and only 2 turns on the second row
                // below. B1MIN/B1MAX bound the first row, B2MIN/B2MAX bound the second, and NDEC
                // is carried along as the third part of each Tag.
                nbox = iCareUtilities.RowToValInt(drMeasurement, "NBOX");
                box1min = iCareUtilities.RowToValDec(drMeasurement, "B1MIN");
                box1max = iCareUtilities.RowToValDec(drMeasurement, "B1MAX");
                box2min = iCareUtilities.RowToValDec(drMeasurement, "B2MIN");
                box2max = iCareUtilities.RowToValDec(drMeasurement, "B2MAX");
                ndec = iCareUtilities.RowToValInt(drMeasurement, "NDEC");
                tooltip = iCareUtilities.RowToValStr(drMeasurement, "TOOLTIP");
            }


            // Only one panel is meant to show, so the panel for the other result type is hidden.
            if (ResultType == "NUMERIC")
            {
                this.pnlSetOfCodesMeasurement.Visible = false;


                // Every Leave handler and ValidateForm split each numeric box's Tag on ';' to get
                // its bounds. For example, bounds of 40 and 300 with NDEC 0 give a Tag like
                // "40;300;0", so entering 350 later fails with "less than or equal to 300". The
                // From and To boxes of one row share the same limits.
                txtNumMeasurements.Tag = box1min.ToString() + ";" + box1max.ToString() + ";" + ndec.ToString();
                txtNumMeasurementsTo.Tag = box1min.ToString() + ";" + box1max.ToString() + ";" + ndec.ToString();
                // A TOOLTIP from the detail row replaces the generated "between min and max" hint,
                // but only for the first row; the second row always gets the generated text.
                if (tooltip.Length > 0)
                {
                    ttpMeasurementFilter.SetToolTip(this.txtNumMeasurements, tooltip);
                    ttpMeasurementFilter.SetToolTip(this.txtNumMeasurementsTo, tooltip);
                }
                else
                {
                    ttpMeasurementFilter.SetToolTip(this.txtNumMeasurements, "Please enter a numeric value between " + box1min.ToString() + " and " + box1max.ToString());
                    ttpMeasurementFilter.SetToolTip(this.txtNumMeasurementsTo, "Please enter a numeric value between " + box1min.ToString() + " and " + box1max.ToString());
                }
                // Restores the first row from the saved filter. FindStringExact returns -1 when
                // the saved text is not one of the items, which leaves the combo without a
                // selection. Choosing a range qualifier here also shows the To box through
                // cboNumMeasurementQual_SelectedIndexChanged before QualifierTo is written into
                // it.
                if (Qualifier.Length > 0)
                {
                    cboNumMeasurementQual.SelectedIndex = cboNumMeasurementQual.FindStringExact(Qualifier);
                    txtNumMeasurements.Text = QualifierFrom;
                    if (QualifierTo.Length > 0)
                    {
                        txtNumMeasurementsTo.Text = QualifierTo;
                    }
                }
                else if (Qualifier2.Length > 0)
                {
                    chkSystolic.Checked = false;
                }
                // With two boxes, the Systolic and Diastolic checkboxes gate the rows: each
                // checkbox handler enables its row when checked and clears and disables it when
                // unchecked. Both start checked, then a box is unchecked when only the other row
                // has a saved qualifier; with no saved qualifiers both rows stay enabled.
                if (nbox == 2)
                {
                    this.chkSystolic.Visible = true;
                    this.chkSystolic.Enabled = true;
                    chkSystolic.Checked = true;
                    // Checking and then unchecking raises chkSystolic_CheckedChanged twice,
                    // leaving the first row disabled and empty. Nothing is lost here because
                    // Qualifier is empty in this case.
                    if (Qualifier.Length == 0 && Qualifier2.Length > 0)
                    {
                        chkSystolic.Checked = false;
                    }
                    this.chkDiastolic.Visible = true;
                    this.chkDiastolic.Enabled = true;
                    chkDiastolic.Checked = true;
                    if (Qualifier2.Length == 0 && Qualifier.Length > 0)
                    {
                        chkDiastolic.Checked = false;
                    }
                    this.chkUseAND.Visible = true;
                    this.cboNumMeasurementQual2.Visible = true;
                    this.txtNumMeasurements2.Visible = true;
                    // The second row gets its own limits from B2MIN/B2MAX in the same
                    // "min;max;ndec" form. Its tooltip always uses these generated bounds.
                    txtNumMeasurements2.Tag = box2min.ToString() + ";" + box2max.ToString() + ";" + ndec.ToString();
                    ttpMeasurementFilter.SetToolTip(this.txtNumMeasurements2, "Please enter a numeric value between " + box2min.ToString() + " and " + box2max.ToString());
                    this.txtNumMeasurementsTo2.Tag = box2min.ToString() + ";" + box2max.ToString() + ";" + ndec.ToString();
                    ttpMeasurementFilter.SetToolTip(this.txtNumMeasurementsTo2, "Please enter a numeric value between " + box2min.ToString() + " and " + box2max.ToString());
                    // The second row's saved values are written only after the Diastolic box has
                    // been settled, since unchecking that box clears cboNumMeasurementQual2 and
                    // both of its text boxes.
                    if (Qualifier2.Length > 0)
                    {
                        cboNumMeasurementQual2.Visible = true;
                        cboNumMeasurementQual2.SelectedIndex = cboNumMeasurementQual2.FindStringExact(Qualifier2);
                        txtNumMeasurements2.Text = QualifierFrom2;
                        if (QualifierTo2.Length > 0)
                        {
                            txtNumMeasurementsTo2.Text = QualifierTo2;
                        }
                    }
                    // Only the exact text "AND" checks the box. Any other value, including "OR" or
                    // empty, leaves it unchecked, which SaveForm reads back as OR when the box is
                    // enabled.
                    if (UseAnd == "AND")
                    {
                        chkUseAND.Checked = true;
                    }
                }
            }
            else if (ResultType == "SET")
            {
                // Builds two tables with the same CODE/DESCRIPTION schema keyed on CODE: Available
                // holds codes not yet chosen and Selected holds the chosen ones. The key lets the
                // add and remove handlers find rows by code with Rows.Find. It also means a code
                // may appear only once per table, so a repeated code in ResultValue makes Rows.Add
                // throw.
                this.pnlNumericMeasurement.Visible = false;


                DataTable dtAvailable = new DataTable("Available");
                dtAvailable.Columns.Add("CODE");
                dtAvailable.Columns.Add("DESCRIPTION");
                DataColumn[] availableKey = new DataColumn[1];
                DataColumn availablePrimaryKeyColumn = dtAvailable.Columns["CODE"];
                availableKey[0] = availablePrimaryKeyColumn;
                dtAvailable.PrimaryKey = availableKey;
                dtAvailable.AcceptChanges();
                m_dsMeasurementFilter.Tables.Add(dtAvailable);
                // Clone copies the columns and the primary key but no rows, so the two tables
                // share one schema and ImportRow can move rows between them.
                DataTable dtSelected = dtAvailable.Clone();
                dtSelected.TableName = "Selected";
                dtSelected.AcceptChanges();
                m_dsMeasurementFilter.Tables.Add(dtSelected);

                // Each ResultValue entry is compared with every selected code. Example:
                // ResultValue "1:Yes;2:No;3" with SelectedValues "2" puts 2/No in Selected and
                // 1/Yes and 3/3 in Available. Only entries containing a ':' can match, so a bare
                // code such as 3 always lands in Available.
                string[] valArray = this.ResultValue.Split(';');
                string[] selArray = this.SelectedValues.Split('\u0018');
                for (int i = 0; i < valArray.GetLength(0); i++)
                {
                    // Empty entries, such as the one after a trailing ';', add no row to either
                    // table.
                    if (valArray[i].Length > 0)
                    {
                        bool bsel = false;
                        for (int j = 0; j < selArray.GetLength(0); j++)
                        {
                            // Only the first two ':'-separated parts are used as code and
                            // description; any further parts are ignored.
                            if (valArray[i].Split(':').GetLength(0) > 1)
                            {
                                string[] strVals = valArray[i].Split(':');
                                string strCode = strVals[0];
                                string strDesc = strVals[1];
                                if (strCode == selArray[j])
                                {
                                    bsel = true;
                                    DataRow drSelRow = m_dsMeasurementFilter.Tables["Selected"].NewRow();
                                    drSelRow["CODE"] = strCode;
                                    drSelRow["DESCRIPTION"] = strDesc;
                                    m_dsMeasurementFilter.Tables["Selected"].Rows.Add(drSelRow);
                                    break;
                                }
                            }

                        }
                        // Entries that matched no selected code go to Available.
                        if (!bsel)
                        {
                            string[] strVals = valArray[i].Split(':');
                            if (strVals.GetLength(0) > 0)
                            {
                                DataRow drAvailRow = m_dsMeasurementFilter.Tables["Available"].NewRow();
                                // A bare code without ':' uses the code itself as its description,
                                // so the list shows the code.
                                if (strVals.GetLength(0) == 1)
                                {
                                    drAvailRow["CODE"] = strVals[0];
                                    drAvailRow["DESCRIPTION"] = strVals[0];
                                }
                                else
                                {
                                    drAvailRow["CODE"] = strVals[0];
                                    drAvailRow["DESCRIPTION"] = strVals[1];
                                }
                                m_dsMeasurementFilter.Tables["Available"].Rows.Add(drAvailRow);
                            }
                        }
                    }
                }
                // The lists bind directly to the two tables, so the add and remove handlers update
                // the screen just by moving rows between them. DESCRIPTION is what the user sees
                // and CODE is the value.
                lstAvailable.DataSource = m_dsMeasurementFilter.Tables["Available"];
                lstAvailable.ValueMember = "CODE";
                lstAvailable.DisplayMember = "DESCRIPTION";
                lstSelected.DataSource = m_dsMeasurementFilter.Tables["Selected"];
                lstSelected.ValueMember = "CODE";
                lstSelected.DisplayMember = "DESCRIPTION";
            }

            // Setting controls above raised their change handlers, which set Edited. Clearing it
            // when a first-row filter was passed in means that a reopened filter left untouched
            // skips ValidateForm's checks and the unsaved-changes prompt on close.
            if (Qualifier.Length > 0 || QualifierFrom.Length > 0 || QualifierTo.Length > 0)
            {
                Edited = false;
            }
        } // end InitializeForm method

        /// <summary>
        ///         Save the data from the form
        /// </summary>
        private void SaveForm()
        {
            // Copies the dialog's state into the public properties the caller reads, then sets
            // DialogResult to OK. It is reached from ubtnOK_Click or the close prompt, both times
            // only after ValidateForm has returned true.
            if (ResultType == "NUMERIC")
            {
                if (pnlNumericMeasurement.Visible == true)
                {
                    // A disabled combo means the Systolic box is unchecked, so the first row is
                    // stored as three empty strings. An enabled combo with no selection is stored
                    // the same way.
                    if (cboNumMeasurementQual.Enabled == true && cboNumMeasurementQual.SelectedItem != null)
                    {
                        Qualifier = cboNumMeasurementQual.SelectedItem.ToString();
                        QualifierFrom = txtNumMeasurements.Text;
                        // The To text is stored as is. Choosing a single-value qualifier empties
                        // that box through cboNumMeasurementQual_SelectedIndexChanged.
                        QualifierTo = txtNumMeasurementsTo.Text;
                    }
                    else
                    {
                        Qualifier = string.Empty;
                        QualifierFrom = string.Empty;
                        QualifierTo = string.Empty;
                    }
                    // The second row mirrors the first. UseAnd is rewritten only when the AND box
                    // is enabled, which needs both Systolic and Diastolic checked; otherwise the
                    // constructor's value is kept.
                    if (cboNumMeasurementQual2.Enabled == true)
                    {
                        if (!(cboNumMeasurementQual2.SelectedItem == null))
                        {
                            Qualifier2 = cboNumMeasurementQual2.SelectedItem.ToString();
                            QualifierFrom2 = txtNumMeasurements2.Text;
                            QualifierTo2 = txtNumMeasurementsTo2.Text;
                            if (chkUseAND.Enabled == true)
                            {
                                if (chkUseAND.Checked == true)
                                {
                                    UseAnd = "AND";
                                }
                                else
                                {
                                    UseAnd = "OR";
                                }
                            }
                        }
                        else
                        {
                            Qualifier2 = string.Empty;
                            QualifierFrom2 = string.Empty;
                            QualifierTo2 = string.Empty;
                        }
                    }
                    else
                    {
                        Qualifier2 = string.Empty;
                        QualifierFrom2 = string.Empty;
                        QualifierTo2 = string.Empty;
                    }
                }
            }
            else if (ResultType == "SET")
            {
                string strSelected = string.Empty;
                for (int i = 0; i < m_dsMeasurementFilter.Tables["Selected"].Rows.Count; i++)
                {
                    if (strSelected.Length > 0)
                    {
                        strSelected = strSelected + "\u0018" + iCareUtilities.RowToValStr(m_dsMeasurementFilter.Tables["Selected"].Rows[i], "CODE");
                    }
                    else
                        strSelected = iCareUtilities.RowToValStr(m_dsMeasurementFilter.Tables["Selected"].Rows[i], "CODE");
                }
                SelectedValues = strSelected;
            }
            // Clearing Edited lets the Close that follows pass through
            // DMeasurementFilter_FormClosing without the unsaved-changes prompt.
            Edited = false;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        ///         Validate the form for input
        /// </summary>
        /// <returns>Boolean</returns>
        private bool ValidateForm()
        {
            bool bOk = true;
            string strRangeError;

            // An unedited dialog is accepted without any checks, so a filter that was reopened and
            // left alone passes even if its stored values would fail.
            if (Edited == false)
            {
                return bOk;
            }

            // Numeric checks run for each row whose combo is enabled. Failures are recorded on
            // errVisitFilter and in bOk without returning early, so both rows can show errors at
            // the same time.
            if (ResultType == "NUMERIC")
            {
                if (this.pnlNumericMeasurement.Visible == true)
                {
                    if (cboNumMeasurementQual.Enabled == true)
                    {
                        // An enabled row with no qualifier chosen fails, whatever its text boxes
                        // hold.
                        if (cboNumMeasurementQual.SelectedItem == null)
                        {
                            errVisitFilter.SetError(cboNumMeasurementQual, "Please select a valid numeric range before saving./nThis is a required field.");
                            bOk = false;
                        }
                        else
                        {
                            strRangeError = "Invalid Measurement Value Filter:  Enter a valid number";

                            string strRangeError2 = "Invalid Measurement Value Range:  Enter lesser range limit first";
                            string boxlim = string.Empty;

                            string strQualifier = cboNumMeasurementQual.SelectedItem.ToString();

                            // determine opts to validate
                            switch (strQualifier)
                            {
                                // Single-value qualifiers need only the From box. It must be
                                // numeric and lie within the inclusive min and max in its Tag, so
                                // with "40;300;0" the values 40 and 300 pass while 39 and 301
                                // fail.
                                case "less than":
                                case "less than or equal to":
                                case "equal to":
                                case "greater than or equal to":
                                case "greater than":
                                    {
                                        // if first range limit is not numeric, display error  
                                        if (!iCareUtilities.IsNumeric(txtNumMeasurements.Text))
                                        {
                                            errVisitFilter.SetError(txtNumMeasurements, strRangeError);
                                            bOk = false;
                                        }
                                        else
                                        {
                                            // An empty Tag skips the bound checks, leaving only
                                            // the numeric test above.
                                            boxlim = txtNumMeasurements.Tag.ToString();
                                            if (boxlim != string.Empty)
                                            {
                                                string[] lims = boxlim.Split(';');
                                                decimal box1min = Convert.ToDecimal(lims[0]);
                                                decimal box1max = Convert.ToDecimal(lims[1]);
                                                if (box1min > Convert.ToDecimal(txtNumMeasurements.Text))
                                                {
                                                    errVisitFilter.SetError(txtNumMeasurements, "Please enter a valid numeric measurement result value greater than or equal to " + lims[0] + ".");
                                                    bOk = false;
                                                    // break leaves the switch, so only the first bound
                                                    // failure for this row is reported.
                                                    break;
                                                }
                                                if (Convert.ToDecimal(txtNumMeasurements.Text) > box1max)
                                                {
                                                    errVisitFilter.SetError(txtNumMeasurements, "Please enter a valid numeric measurement result value less than or equal to " + lims[1] + ".");
                                                    bOk = false;
                                                    break;
                                                }
                                            }
                                        }
                                        break;
                                    } // end Range

                                // Range qualifiers need both boxes numeric and within bounds, with
                                // From no larger than To. Each failure breaks out of the switch
                                // and skips the checks after it, so an out-of-bounds From hides
                                // any problem with To.
                                case "out of range (exclusive)":
                                case "in range (inclusive)":
                                    {
                                        if (!iCareUtilities.IsNumeric(txtNumMeasurements.Text))
                                        {
                                            errVisitFilter.SetError(txtNumMeasurements, strRangeError);
                                            bOk = false;
                                        }
                                        else if (!iCareUtilities.IsNumeric(txtNumMeasurementsTo.Text))
                                        {
                                            errVisitFilter.SetError(txtNumMeasurementsTo, strRangeError);
                                            bOk = false;
                                        }
                                        // measurement range from is numeric - continue validating
                                        else
                                        {
                                            boxlim = txtNumMeasurements.Tag.ToString();
                                            if (boxlim != string.Empty)
                                            {
                                                string[] lims1 = boxlim.Split(';');
                                                decimal box1min = Convert.ToDecimal(lims1[0]);
                                                decimal box1max = Convert.ToDecimal(lims1[1]);
                                                if (box1min > Convert.ToDecimal(txtNumMeasurements.Text))
                                                {
                                                    errVisitFilter.SetError(txtNumMeasurements, "Please enter a valid numeric measurement result value greater than or equal to " + lims1[0] + ".");
                                                    bOk = false;
                                                    break;
                                                }
                                                if (Convert.ToDecimal(txtNumMeasurements.Text) > box1max)
                                                {
                                                    errVisitFilter.SetError(txtNumMeasurements, "Please enter a valid numeric measurement result value less than or equal to " + lims1[1] + ".");
                                                    bOk = false;
                                                    break;
                                                }
                                            }
                                            boxlim = txtNumMeasurementsTo.Tag.ToString();
                                            if (boxlim != string.Empty)
                                            {
                                                string[] lims2 = boxlim.Split(';');
                                                decimal box1min = Convert.ToDecimal(lims2[0]);
                                                decimal box1max = Convert.ToDecimal(lims2[1]);
                                                if (box1min > Convert.ToDecimal(txtNumMeasurementsTo.Text))
                                                {
                                                    errVisitFilter.SetError(txtNumMeasurementsTo, "Please enter a valid numeric measurement result value greater than or equal to " + lims2[0] + ".");
                                                    bOk = false;
                                                    break;
                                                }
                                                if (Convert.ToDecimal(txtNumMeasurementsTo.Text) > box1max)
                                                {
                                                    errVisitFilter.SetError(txtNumMeasurementsTo, "Please enter a valid numeric measurement result value less than or equal to " + lims2[1] + ".");
                                                    bOk = false;
                                                    break;
                                                }
                                            }
                                            // The order test is done in double. Example: From 120
                                            // and To 80 gives 120 > 80, so both boxes get the
                                            // "Enter lesser range limit first" message. Equal
                                            // limits pass.
                                            if (iCareUtilities.IsNumeric(txtNumMeasurementsTo.Text))
                                            {
                                                double minValue = Convert.ToDouble(txtNumMeasurements.Text);
                                                double maxValue = Convert.ToDouble(txtNumMeasurementsTo.Text);
                                                if (minValue > maxValue)
                                                {
                                                    errVisitFilter.SetError(txtNumMeasurementsTo, strRangeError2);
                                                    errVisitFilter.SetError(txtNumMeasurements, strRangeError2);
                                                    bOk = false;
                                                    break;
                                                }
                                            }
                                        }
                                        break;
                                    } // end OOR
                                default:
                                    break;
                            }
                        }
                        // A passing row clears its three error icons, which may still be showing
                        // from the Leave handlers or an earlier attempt.
                        if (bOk)
                        {
                            errVisitFilter.SetError(cboNumMeasurementQual, string.Empty);
                            errVisitFilter.SetError(txtNumMeasurements, string.Empty);
                            errVisitFilter.SetError(txtNumMeasurementsTo, string.Empty);
                        }
                    }
                }
                // The second row is checked outside the panel test. Its combo starts disabled and
                // is enabled only while the Diastolic box is checked.
                if (cboNumMeasurementQual2.Enabled == true)
                {
                    if (cboNumMeasurementQual2.SelectedItem == null)
                    {
                        errVisitFilter.SetError(cboNumMeasurementQual2, "Please select a valid numeric range before saving./nThis is a required field.");
                        bOk = false;
                    }
                    else
                    {
                        strRangeError = "Invalid Measurement Value Filter:  Enter a valid number";

                        string strRangeError2 = "Invalid Measurement Value Range:  Enter lesser range limit first";
                        string boxlim2 = string.Empty;

                        string strQualifier2 = cboNumMeasurementQual2.SelectedItem.ToString();

                        // determine opts to validate
                        switch (strQualifier2)
                        {
                            case "less than":
                            case "less than or equal to":
                            case "equal to":
                            case "greater than or equal to":
                            case "greater than":
                                {
                                    // if first range limit is not numeric, display error  
                                    if (!iCareUtilities.IsNumeric(txtNumMeasurements2.Text))
                                    {
                                        errVisitFilter.SetError(txtNumMeasurements2, strRangeError);
                                        bOk = false;
                                    }
                                    else
                                    {
                                        boxlim2 = txtNumMeasurements2.Tag.ToString();
                                        if (boxlim2 != string.Empty)
                                        {
                                            string[] lims = boxlim2.Split(';');
                                            decimal box2min = Convert.ToDecimal(lims[0]);
                                            decimal box2max = Convert.ToDecimal(lims[1]);
                                            if (box2min > Convert.ToDecimal(txtNumMeasurements2.Text))
                                            {
                                                errVisitFilter.SetError(txtNumMeasurements2, "Please enter a valid numeric measurement result value greater than or equal to " + lims[0] + ".");
                                                bOk = false;
                                                break;
                                            }
                                            if (Convert.ToDecimal(txtNumMeasurements2.Text) > box2max)
                                            {
                                                errVisitFilter.SetError(txtNumMeasurements2, "Please enter a valid numeric measurement result value less than or equal to " + lims[1] + ".");
                                                bOk = false;
                                                break;
                                            }
                                        }
                                    }
                                    break;
                                } // end Range
                            case "out of range (exclusive)":
                            case "in range (inclusive)":
                                {
                                    if (!iCareUtilities.IsNumeric(txtNumMeasurements2.Text))
                                    {
                                        errVisitFilter.SetError(txtNumMeasurements2, strRangeError);
                                        bOk = false;
                                    }
                                    else if (!iCareUtilities.IsNumeric(txtNumMeasurementsTo2.Text))
                                    {
                                        errVisitFilter.SetError(txtNumMeasurementsTo2, strRangeError);
                                        bOk = false;
                                    }
                                    // measurement range from is numeric - continue validating
                                    else
                                    {
                                        boxlim2 = txtNumMeasurements2.Tag.ToString();
                                        if (boxlim2 != string.Empty)
                                        {
                                            string[] lims3 = boxlim2.Split(';');
                                            decimal box2min = Convert.ToDecimal(lims3[0]);
                                            decimal box2max = Convert.ToDecimal(lims3[1]);
                                            if (box2min > Convert.ToDecimal(txtNumMeasurements2.Text))
                                            {
                                                errVisitFilter.SetError(txtNumMeasurements2, "Please enter a valid numeric measurement result value greater than or equal to " + lims3[0] + ".");
                                                bOk = false;
                                                break;
                                            }
                                            if (Convert.ToDecimal(txtNumMeasurements2.Text) > box2max)
                                            {
                                                errVisitFilter.SetError(txtNumMeasurements2, "Please enter a valid numeric measurement result value less than or equal to " + lims3[1] + ".");
                                                bOk = false;
                                                break;
                                            }
                                        }
                                        boxlim2 = txtNumMeasurementsTo2.Tag.ToString();
                                        if (boxlim2 != string.Empty)
                                        {
                                            string[] lims4 = boxlim2.Split(';');
                                            decimal box2min = Convert.ToDecimal(lims4[0]);
                                            decimal box2max = Convert.ToDecimal(lims4[1]);
                                            if (box2min > Convert.ToDecimal(txtNumMeasurementsTo2.Text))
                                            {
                                                errVisitFilter.SetError(txtNumMeasurementsTo2, "Please enter a valid numeric measurement result value greater than or equal to " + lims4[0] + ".");
                                                bOk = false;
                                                break;
                                            }
                                            if (Convert.ToDecimal(txtNumMeasurementsTo2.Text) > box2max)
                                            {
                                                errVisitFilter.SetError(txtNumMeasurementsTo2, "Please enter a valid numeric measurement result value less than or equal to " + lims4[1] + ".");
                                                bOk = false;
                                                break;
                                            }
                                        }
                                        if (iCareUtilities.IsNumeric(txtNumMeasurementsTo2.Text))
                                        {
                                            double minValue = Convert.ToDouble(txtNumMeasurements2.Text);
                                            double maxValue = Convert.ToDouble(txtNumMeasurementsTo2.Text);
                                            if (minValue > maxValue)
                                            {
                                                errVisitFilter.SetError(txtNumMeasurementsTo2, strRangeError2);
                                                errVisitFilter.SetError(txtNumMeasurements2, strRangeError2);
                                                bOk = false;
                                                break;
                                            }
                                        }
                                    }
                                    break;
                                } // end OOR
                            default:
                                break;
                        }
                    }
                    // bOk is shared with the first row, so a first-row failure also leaves the
                    // second row's old error icons in place, even when the second row itself is
                    // valid.
                    if (bOk)
                    {
                        errVisitFilter.SetError(cboNumMeasurementQual2, string.Empty);
                        errVisitFilter.SetError(txtNumMeasurements2, string.Empty);
                        errVisitFilter.SetError(txtNumMeasurementsTo2, string.Empty);
                    }
                }
            }

            // True lets ubtnOK_Click or the close prompt go on to SaveForm.
            return bOk;
        } // end ValidateForm method

        #endregion

        #endregion

        #region Event Methods
        /// <summary>
        /// Runs on every close, including the one after SaveForm. SaveForm clears Edited, so that
        /// path skips the prompt.
        /// </summary>
        private void DMeasurementFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Locked" cancels this close once and resets the tag, so the next close
            // attempt goes ahead.
            if (this.Tag != null && this.Tag.ToString() == "Locked")
            {
                this.Tag = "";
                e.Cancel = true;
                return;
            }
            // Only user closes with pending edits are intercepted. Form.Close calls such as the
            // one in ubtnCancel_Click count as user closing, while other close reasons go ahead
            // without asking.
            if (Edited == true && e.CloseReason == CloseReason.UserClosing)
            {
                // The prompt appears only when none of the first row's three controls shows an
                // error. If any of them does, e.Cancel is left alone and the form closes without
                // saving.
                if (errVisitFilter.GetError(txtNumMeasurements) == ""
                    && errVisitFilter.GetError(txtNumMeasurementsTo) == ""
                    && errVisitFilter.GetError(cboNumMeasurementQual) == "")
                {
                    DialogResult result = MessageBox.Show("Unsaved changes detected.  Do you wish to save these changes?",
                      "Save Changes", MessageBoxButtons.OKCancel,
                      MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    // Choosing Cancel still lets the form close without saving; failing
                    // validation keeps it open.
                    if ((result == DialogResult.OK) && ValidateForm())
                    {
                        SaveForm();
                    }
                    else if (result == DialogResult.OK)
                    {
                        // Answering OK while validation fails cancels the close, so the error
                        // icons stay visible for correction.
                        e.Cancel = true;
                    }
                } // end if no error - validate form
            } // end if edited and closing via a user (not stepping forward)
        }// end DMeasurementFilter_FormClosing method

        /// <summary>
        /// KeyPreview is set on the form, so this sees key-ups even when a child control has focus.
        /// A Print Screen key-up writes an audit record naming this dialog.
        /// </summary>
        private void DMeasurementFilter_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == Convert.ToInt32(Keys.PrintScreen))
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Measurement Filter ", "");
            }
        } // end DMeasurementFilter_KeyUp method
        /// <summary>
        /// Moves the selected rows from Available to Selected and then resets both selections so
        /// the user can keep working. Afterwards the item that followed the moved one is selected
        /// in Available, and the moved items are highlighted in Selected. lstAvailable's
        /// double-click is wired here too.
        /// </summary>
        private void ubtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // moving single record
                if (lstAvailable.SelectedIndex != -1)
                {

                    ArrayList selIds = new ArrayList();
                    int selCount = lstAvailable.SelectedItems.Count; // we aren't in multiselect mode
                    int selAvailCount = lstSelected.Items.Count;
                    int maxindex = 0;
                    // maxindex picks the Available item to select afterwards: the item after the
                    // last selected one or, when that is the last item, the nearest unselected
                    // item above it. With five items, choosing index 2 gives 3, and choosing index
                    // 4 makes the scan stop at 3.
                    int curMaxInd = lstAvailable.SelectedIndices[selCount - 1];
                    if (curMaxInd == lstAvailable.Items.Count - 1)
                    {
                        for (int curUnselInd = lstAvailable.Items.Count - 1; curUnselInd > -1; curUnselInd--)
                        {
                            if (!lstAvailable.SelectedIndices.Contains(curUnselInd))
                            {
                                maxindex = curUnselInd;
                                break;
                            }
                        }
                    }
                    else
                    {
                        maxindex = curMaxInd + 1;
                    }
                    // The neighbour's code is kept rather than its index, because positions shift
                    // once the moved rows are deleted.
                    string lastVisitRow = iCareUtilities.RowToValStr(((DataRowView)lstAvailable.Items[maxindex]).Row, "CODE");
                    // ImportRow copies each row's values into Selected. The codes are gathered so
                    // that the originals are deleted in a separate pass, after SelectedItems has
                    // been read in full.
                    for (int i = 0; i < selCount; i++)
                    {
                        DataRow dr = ((DataRowView)lstAvailable.SelectedItems[i]).Row;
                        m_dsMeasurementFilter.Tables["Selected"].ImportRow(dr);
                        selIds.Add(iCareUtilities.RowToValStr(dr, "CODE"));
                    }
                    m_dsMeasurementFilter.Tables["Selected"].AcceptChanges();
                    foreach (string id in selIds)
                    {
                        // Rows.Find looks up the CODE primary key, and Delete followed by
                        // AcceptChanges removes the row from the table and from the bound list.
                        DataRow myRow = m_dsMeasurementFilter.Tables["Available"].Rows.Find(id);
                        if (myRow != null)
                        {
                            myRow.Delete();
                        }
                    }
                    m_dsMeasurementFilter.Tables["Available"].AcceptChanges();
                    lstAvailable.Refresh();
                    lstAvailable.SelectedIndices.Clear();
                    // Reselects the remembered neighbour by its code. When Available is now empty,
                    // nothing gets selected.
                    for (int i = 0; i < lstAvailable.Items.Count; i++)
                    {
                        DataRow myRow = ((DataRowView)lstAvailable.Items[i]).Row;
                        if (myRow != null && (iCareUtilities.RowToValStr(myRow, "CODE") == lastVisitRow))
                        {
                            lstAvailable.SetSelected(i, true);
                            break;
                        }
                    }
                    lstSelected.Refresh();
                    lstSelected.SelectedIndices.Clear();
                    lstSelected.SelectedIndex = -1;
                    // Highlights every moved code in Selected so the user can see what was just
                    // added.
                    for (int i = 0; i < lstSelected.Items.Count; i++)
                    {
                        DataRow myRow = ((DataRowView)lstSelected.Items[i]).Row;
                        if (myRow != null && selIds.Contains(iCareUtilities.RowToValStr(myRow, "CODE")))
                        {
                            lstSelected.SetSelected(i, true);
                        }
                    }
                }
            }
            finally
            {
                // Flag that the measurement filter information has been edited.
                Edited = true;
                lstAvailable.ResumeLayout(true);
                lstSelected.ResumeLayout(true);
                // The cursor is restored in finally, so an exception while moving rows does not
                // leave the wait cursor showing.
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Close goes through DMeasurementFilter_FormClosing, so pending edits still bring up the
        /// save prompt. The caller sees the button's Cancel result unless SaveForm runs there and
        /// sets OK.
        /// </summary>
        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The button's DialogResult is OK, so the click would otherwise close the dialog. Setting
        /// None when validation fails keeps it open with the error icons shown.
        /// </summary>
        private void ubtnOK_Click(object sender, EventArgs e)
        {
            if (!ValidateForm())
            {
                this.DialogResult = DialogResult.None;
            }
            else
            {
                // SaveForm clears Edited, so the Close that follows passes FormClosing without
                // prompting.
                SaveForm();
                Close();
            }
        }

        /// <summary>
        /// Shows the To box and its label only for the two range qualifiers. Any other choice
        /// empties and hides the box so no leftover upper limit is saved. Edited is set even when
        /// chkSystolic_CheckedChanged clears the selection to null.
        /// </summary>
        private void cboNumMeasurementQual_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(cboNumMeasurementQual.SelectedItem == null))
            {
                errVisitFilter.SetError(cboNumMeasurementQual, string.Empty);

                if ((cboNumMeasurementQual.SelectedItem.ToString() == "in range (inclusive)" ||
                     cboNumMeasurementQual.SelectedItem.ToString() == "out of range (exclusive)"))
                {
                    lblNumMeasurementsTo.Visible = true;
                    txtNumMeasurementsTo.Visible = true;
                }
                else
                {
                    lblNumMeasurementsTo.Visible = false;
                    txtNumMeasurementsTo.Text = "";
                    txtNumMeasurementsTo.Visible = false;
                }
            }
            Edited = true;
        }

        /// <summary>
        /// Selecting all text lets a new value replace the old one as the user types. The error
        /// icon is cleared until a Leave handler or ValidateForm checks the box again.
        /// </summary>
        private void txt_Enter(object sender, EventArgs e)
        {
            TextBox myText = (TextBox)sender;
            myText.SelectAll();
            errVisitFilter.SetError(myText, string.Empty);
        }
        private void txt_NumOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Checks the first From value on leaving the box. An empty box is flagged only when a
        /// qualifier is chosen; non-numeric text and values outside the Tag bounds are flagged; and
        /// a valid value clears the icon.
        /// </summary>
        private void txtNumMeasurements_Leave(object sender, EventArgs e)
        {
            if (txtNumMeasurements.Text != null && txtNumMeasurements.Text != "")
            {
                string entText = txtNumMeasurements.Text;
                string boxlim = txtNumMeasurements.Tag.ToString();
                if (iCareUtilities.IsNumeric(entText))
                {
                    if (boxlim != string.Empty)
                    {
                        string[] lims = boxlim.Split(';');
                        decimal box1min = Convert.ToDecimal(lims[0]);
                        decimal box1max = Convert.ToDecimal(lims[1]);
                        int ndec = Convert.ToInt16(lims[2]);
                        if (box1min > Convert.ToDecimal(entText))
                        {
                            errVisitFilter.SetError(txtNumMeasurements, "Please enter a valid numeric measurement result value greater than or equal to " + lims[0] + ".");
                            // Returning here leaves the error showing and the To box untouched.
                            return;
                        }
                        if (Convert.ToDecimal(entText) > box1max)
                        {
                            errVisitFilter.SetError(txtNumMeasurements, "Please enter a valid numeric measurement result value less than or equal to " + lims[1] + ".");
                            return;
                        }
                    }
                    // For range qualifiers the To box is kept in step: it is copied from From when
                    // empty, or raised to From when it holds a smaller number. Example: From 90
                    // with To 80 sets To to 90, while To 120 is left alone.
                    if (txtNumMeasurementsTo.Visible == true)
                    {
                        // Populate the "To" box with what the user typed in, for visual completness
                        double numVal = Convert.ToDouble(entText);
                        string toText = entText;
                        double numValTo = numVal;

                        if (txtNumMeasurementsTo.Text != null && txtNumMeasurementsTo.Text != "")
                        {
                            toText = txtNumMeasurementsTo.Text;
                            if (iCareUtilities.IsNumeric(toText))
                            {
                                numValTo = Convert.ToDouble(toText);
                                if (numVal > numValTo)
                                {
                                    txtNumMeasurementsTo.Text = entText;
                                }
                            }
                        }
                        else
                        {
                            txtNumMeasurementsTo.Text = entText;
                        }
                    }
                    errVisitFilter.SetError(txtNumMeasurements, string.Empty);
                }
                else
                {
                    errVisitFilter.SetError(txtNumMeasurements, "Please enter a valid numeric measurement result value.");
                }
            }
            else
            {
                if (cboNumMeasurementQual.SelectedIndex != -1)
                {
                    errVisitFilter.SetError(txtNumMeasurements, "Please enter a valid measurement result value.");
                }
            }
        }

        /// <summary>
        /// Every text change sets Edited, including those made in code by InitializeForm or by the
        /// Leave handlers copying From into To. ValidateForm and the close prompt both depend on
        /// this flag.
        /// </summary>
        private void txtNumMeasurements_TextChanged(object sender, EventArgs e)
        {
            Edited = true;
        }
        /// <summary>
        /// Checks the To box on leaving it. An empty box is an error here, since the box is visible
        /// only for range qualifiers. Otherwise its value must be numeric, within the Tag bounds,
        /// and not below a numeric From.
        /// </summary>
        private void txtNumMeasurementsTo_Leave(object sender, EventArgs e)
        {
            string entTextFrom = txtNumMeasurements.Text;
            string entText = entTextFrom;
            string boxlim = txtNumMeasurementsTo.Tag.ToString();
            if (txtNumMeasurementsTo.Text != null && txtNumMeasurementsTo.Text != "")
            {
                entText = txtNumMeasurementsTo.Text;
                if (iCareUtilities.IsNumeric(entText))
                {
                    if (boxlim != string.Empty)
                    {
                        string[] lims = boxlim.Split(';');
                        decimal box1min = Convert.ToDecimal(lims[0]);
                        decimal box1max = Convert.ToDecimal(lims[1]);
                        int ndec = Convert.ToInt16(lims[2]);
                        if (box1min > Convert.ToDecimal(entText))
                        {
                            errVisitFilter.SetError(txtNumMeasurementsTo, "Please enter a valid numeric measurement result value greater than or equal to " + lims[0] + ".");
                            return;
                        }
                        if (Convert.ToDecimal(entText) > box1max)
                        {
                            errVisitFilter.SetError(txtNumMeasurementsTo, "Please enter a valid numeric measurement result value less than or equal to " + lims[1] + ".");
                            return;
                        }
                    }
                    double numVal = Convert.ToDouble(entText);
                    if (txtNumMeasurements.Text != null && txtNumMeasurements.Text != "")
                    {
                        if (iCareUtilities.IsNumeric(entTextFrom))
                        {
                            if (Convert.ToDouble(entTextFrom) > numVal)
                            {
                                errVisitFilter.SetError(txtNumMeasurementsTo, "Invalid Measurement Result Range:  Enter lesser measurement result first.");
                                return;
                            }
                            else
                            {
                                // A valid, ordered To clears only its own icon; From keeps
                                // whatever error it had.
                                errVisitFilter.SetError(txtNumMeasurementsTo, string.Empty);
                                return;
                            }
                        }
                        else if (iCareUtilities.IsNumeric(entText) && errVisitFilter.GetError(txtNumMeasurements) == "")
                        {
                            errVisitFilter.SetError(txtNumMeasurements, "Invalid Measurement Result Range:  Please " +
                                "enter a valid numeric measurement result value.");
                            return;
                        }
                    }
                }
                else
                {
                    errVisitFilter.SetError(txtNumMeasurementsTo, "Please enter a valid numeric measurement result value.");
                    return;
                }
            }
            else
            {
                errVisitFilter.SetError(txtNumMeasurementsTo, "Measurement Result To must be populated based on the selected Measurement Result Qualifier.");
            }
        }

        private void txtNumMeasurementsTo_TextChanged(object sender, EventArgs e)
        {
            Edited = true;
        }

        /// <summary>
        /// Mirror of ubtnAdd_Click with the tables swapped. Rows go from Selected back to
        /// Available, the item after the last removed one becomes selected in Selected, and the
        /// returned items are highlighted in Available. Returned rows are appended, so they show at
        /// the end of Available rather than in their first order. lstSelected's double-click is
        /// wired here too.
        /// </summary>
        private void ubtnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Layout of both lists is held while rows move between the bound tables and is
                // resumed in finally.
                lstAvailable.SuspendLayout();
                lstSelected.SuspendLayout();
                if (lstSelected.SelectedIndex != -1)
                {
                    ArrayList selIds = new ArrayList();
                    int selCount = lstSelected.SelectedItems.Count; // we aren't in multiselect mode
                    int maxindex = 0;
                    int curMaxInd = lstSelected.SelectedIndices[selCount - 1];
                    if (curMaxInd == lstSelected.Items.Count - 1)
                    {
                        for (int curUnselInd = lstSelected.Items.Count - 1; curUnselInd > -1; curUnselInd--)
                        {
                            if (!lstSelected.SelectedIndices.Contains(curUnselInd))
                            {
                                maxindex = curUnselInd;
                                break;
                            }
                        }
                    }
                    else
                    {
                        maxindex = curMaxInd + 1;
                    }
                    // The neighbour's code is stored before any deletion shifts item positions in
                    // lstSelected.
                    string lastVisitRow = iCareUtilities.RowToValStr(((DataRowView)lstSelected.Items[maxindex]).Row, "CODE");
                    for (int i = 0; i < selCount; i++)
                    {
                        DataRow dr = ((DataRowView)lstSelected.SelectedItems[i]).Row;
                        m_dsMeasurementFilter.Tables["Available"].ImportRow(dr);
                        selIds.Add(iCareUtilities.RowToValStr(dr, "CODE"));
                    }
                    m_dsMeasurementFilter.Tables["Available"].AcceptChanges();
                    foreach (string id in selIds)
                    {
                        DataRow myRow = m_dsMeasurementFilter.Tables["Selected"].Rows.Find(id);
                        if (myRow != null)
                        {
                            myRow.Delete();
                        }
                    }
                    m_dsMeasurementFilter.Tables["Selected"].AcceptChanges();
                    lstSelected.Refresh();
                    lstSelected.SelectedIndices.Clear();
                    for (int i = 0; i < lstSelected.Items.Count; i++)
                    {
                        DataRow myRow = ((DataRowView)lstSelected.Items[i]).Row;
                        if (myRow != null && (iCareUtilities.RowToValStr(myRow, "CODE") == lastVisitRow))
                        {
                            lstSelected.SetSelected(i, true);
                            break;
                        }
                    }
                    lstAvailable.Refresh();
                    lstAvailable.SelectedIndices.Clear();
                    lstAvailable.SelectedIndex = -1;
                    for (int i = 0; i < lstAvailable.Items.Count; i++)
                    {
                        DataRow myRow = ((DataRowView)lstAvailable.Items[i]).Row;
                        if (myRow != null && selIds.Contains(iCareUtilities.RowToValStr(myRow, "CODE")))
                        {
                            lstAvailable.SetSelected(i, true);
                        }
                    }
                }
            }
            finally
            {
                // Flag that the measurement filter information has been edited.
                Edited = true;
                lstAvailable.ResumeLayout(true);
                lstSelected.ResumeLayout(true);
                Cursor.Current = Cursors.Default;
            }
        }

        private void cboNum2QualItem1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cboNum2QualOpt2Item2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        

        /// <summary>
        /// Same rule as the first row: the second To box appears only for range qualifiers and is
        /// emptied when any other qualifier is picked.
        /// </summary>
        private void cboNumMeasurementQual2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(cboNumMeasurementQual2.SelectedItem == null))
            {
                errVisitFilter.SetError(cboNumMeasurementQual2, string.Empty);

                if ((cboNumMeasurementQual2.SelectedItem.ToString() == "in range (inclusive)" ||
                     cboNumMeasurementQual2.SelectedItem.ToString() == "out of range (exclusive)"))
                {
                    lblNumMeasurementsTo2.Visible = true;
                    txtNumMeasurementsTo2.Visible = true;
                }
                else
                {
                    lblNumMeasurementsTo2.Visible = false;
                    txtNumMeasurementsTo2.Text = "";
                    txtNumMeasurementsTo2.Visible = false;
                }
            }
            Edited = true;
        }

        /// <summary>
        /// Gates the second row. Checking enables its combo and From box and, when Systolic is also
        /// checked, the AND box. Unchecking clears the selection and both text boxes, then unchecks
        /// and disables AND, so SaveForm stores the second row as empty and leaves UseAnd as it
        /// was.
        /// </summary>
        private void chkDiastolic_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDiastolic.Checked == true)
            {
                cboNumMeasurementQual2.Enabled = true;
                txtNumMeasurements2.Enabled = true;
                if (chkSystolic.Checked == true)
                {
                    chkUseAND.Enabled = true;
                }
            }
            else
            {
                // When an item was selected, clearing it raises
                // cboNumMeasurementQual2_SelectedIndexChanged with a null item, which only sets
                // Edited.
                cboNumMeasurementQual2.SelectedItem = null;
                cboNumMeasurementQual2.Enabled = false;
                txtNumMeasurements2.Enabled = false;
                txtNumMeasurements2.Text = string.Empty;
                txtNumMeasurementsTo2.Text = string.Empty;
                chkUseAND.Checked = false;
                chkUseAND.Enabled = false;
            }
            Edited = true;
        }

        /// <summary>
        /// Same gating for the first row. The AND box is enabled only while both rows are enabled,
        /// since it joins the two conditions.
        /// </summary>
        private void chkSystolic_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSystolic.Checked == true)
            {
                cboNumMeasurementQual.Enabled = true;
                txtNumMeasurements.Enabled = true;
                if (chkDiastolic.Checked == true)
                {
                    chkUseAND.Enabled = true;
                }
            }
            else
            {
                cboNumMeasurementQual.SelectedItem = null;
                cboNumMeasurementQual.Enabled = false;
                txtNumMeasurements.Enabled = false;
                txtNumMeasurements.Text = string.Empty;
                txtNumMeasurementsTo.Text = string.Empty;
                chkUseAND.Checked = false;
                chkUseAND.Enabled = false;
            }
            Edited = true;
        }

        private void chkUseAND_CheckedChanged(object sender, EventArgs e)
        {
            Edited = true;
        }

        private void txtNumBox2_Enter(object sender, EventArgs e)
        {
        }

        private void txtNumBox2_Leave(object sender, EventArgs e)
        {
            if (txtNumMeasurements2.Text != null && txtNumMeasurements2.Text != "")
            {
                string entText = txtNumMeasurements2.Text;
                string boxlim = txtNumMeasurements2.Tag.ToString();
                if (iCareUtilities.IsNumeric(entText))
                {
                    if (boxlim != string.Empty)
                    {
                        string[] lims = boxlim.Split(';');
                        decimal box2min = Convert.ToDecimal(lims[0]);
                        decimal box2max = Convert.ToDecimal(lims[1]);
                        if (box2min > Convert.ToDecimal(entText))
                        {
                            errVisitFilter.SetError(txtNumMeasurements2, "Please enter a valid numeric measurement result value greater than or equal to " + lims[0] + ".");
                            return;
                        }
                        if (Convert.ToDecimal(entText) > box2max)
                        {
                            errVisitFilter.SetError(txtNumMeasurements2, "Please enter a valid numeric measurement result value less than or equal to " + lims[1] + ".");
                            return;
                        }
                    }
                    errVisitFilter.SetError(txtNumMeasurements2, string.Empty);
                }
                else
                {
                    errVisitFilter.SetError(txtNumMeasurements2, "Please enter a valid numeric measurement result value.");
                }
            }
            else
            {
                if (cboNumMeasurementQual2.SelectedIndex != -1)
                {
                    errVisitFilter.SetError(txtNumMeasurements2, "Please enter a valid measurement result value.");
                }
            }
        }

        private void txtNumBox2_TextChanged(object sender, EventArgs e)
        {
            Edited = true;
        }

        private void txtNumBox2To_Leave(object sender, EventArgs e)
        {
            if (txtNumMeasurementsTo2.Text != null && txtNumMeasurementsTo2.Text != "")
            {
                string entText = txtNumMeasurementsTo2.Text;
                string boxlim = txtNumMeasurementsTo2.Tag.ToString();
                if (iCareUtilities.IsNumeric(entText))
                {
                    if (boxlim != string.Empty)
                    {
                        string[] lims = boxlim.Split(';');
                        decimal box2min = Convert.ToDecimal(lims[0]);
                        decimal box2max = Convert.ToDecimal(lims[1]);
                        if (box2min > Convert.ToDecimal(entText))
                        {
                            errVisitFilter.SetError(txtNumMeasurementsTo2, "Please enter a valid numeric measurement result value greater than or equal to " + lims[0] + ".");
                            return;
                        }
                        if (Convert.ToDecimal(entText) > box2max)
                        {
                            errVisitFilter.SetError(txtNumMeasurementsTo2, "Please enter a valid numeric measurement result value less than or equal to " + lims[1] + ".");
                            return;
                        }
                    }
                    errVisitFilter.SetError(txtNumMeasurementsTo2, string.Empty);
                }
                else
                {
                    errVisitFilter.SetError(txtNumMeasurementsTo2, "Please enter a valid numeric measurement result value.");
                }
            }
            else
            {
                if (cboNumMeasurementQual2.SelectedIndex != -1)
                {
                    errVisitFilter.SetError(txtNumMeasurementsTo2, "Please enter a valid measurement result value.");
                }
            }
        }

        /// <summary>
        /// Second-row counterpart of txtNumMeasurements_Leave: it uses the B2 limits in
        /// txtNumMeasurements2.Tag and fills or raises txtNumMeasurementsTo2 the same way when that
        /// box is visible. Example: with a Tag of "40;200;0", entering 30 shows the "greater than
        /// or equal to 40" error and leaves the To box unchanged.
        /// </summary>
        private void txtNumMeasurements2_Leave(object sender, EventArgs e)
        {
            if (txtNumMeasurements2.Text != null && txtNumMeasurements2.Text != "")
            {
                string entText = txtNumMeasurements2.Text;
                string boxlim = txtNumMeasurements2.Tag.ToString();
                if (iCareUtilities.IsNumeric(entText))
                {
                    if(boxlim != string.Empty)
                    {
                        string[] lims = boxlim.Split(';');
                        decimal box1min = Convert.ToDecimal(lims[0]);
                        decimal box1max = Convert.ToDecimal(lims[1]);
                        int ndec = Convert.ToInt16(lims[2]);
                        if (box1min > Convert.ToDecimal(entText))
                        {
                            errVisitFilter.SetError(txtNumMeasurements2, "Please enter a valid numeric measurement result value greater than or equal to " + lims[0] + ".");
                            return;
                        }
                        if (Convert.ToDecimal(entText) > box1max)
                        {
                            errVisitFilter.SetError(txtNumMeasurements2, "Please enter a valid numeric measurement result value less than or equal to " + lims[1] + ".");
                            return;
                        }
                    }
                    if (txtNumMeasurementsTo2.Visible == true)
                    {
                        // Populate the "To" box with what the user typed in, for visual completness
                        double numVal = Convert.ToDouble(entText);

                        string toText = entText;
                        double numValTo = numVal;

                        if (txtNumMeasurementsTo2.Text != null && txtNumMeasurementsTo2.Text != "")
                        {
                            toText = txtNumMeasurementsTo2.Text;
                            if (iCareUtilities.IsNumeric(toText))
                            {
                                numValTo = Convert.ToDouble(toText);
                                if (numVal > numValTo)
                                {
                                    txtNumMeasurementsTo2.Text = entText;
                                }
                            }
                        }
                        else
                        {
                            txtNumMeasurementsTo2.Text = entText;
                        }

                        
                    }
                    errVisitFilter.SetError(txtNumMeasurements2, string.Empty);
                }
                else
                {
                    errVisitFilter.SetError(txtNumMeasurements2, "Please enter a valid numeric measurement result value.");
                }
            }
            else
            {
                if (cboNumMeasurementQual2.SelectedIndex != -1)
                {
                    errVisitFilter.SetError(txtNumMeasurements2, "Please enter a valid measurement result value.");
                }
            }
        }

        private void txtNumMeasurements2_TextChanged(object sender, EventArgs e)
        {
            Edited = true;
        }

        private void txtNumMeasurementsTo2_TextChanged(object sender, EventArgs e)
        {
            Edited = true;
        }
        #endregion 

    }
}
