using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using GalvoZa.iCare.PanelDef;

namespace GalvoZa.iCare
{
    /// <summary>
    /// DPanelDef's definition logic: copying the controls into the panel and back, checking them,
    /// the filter group boxes and the working panels of a preview.
    /// </summary>
    public partial class DPanelDef
    {
        /// <summary>
        /// Puts a filter count or list after a filter group box's name in its header.
        /// </summary>
        private const string FilterNameSeparator = " - ";

        /// <summary>
        /// The filters that the dialog's own patient controls write in UpdateFilters2; every other
        /// filter belongs to one of the filter controls.
        /// </summary>
        private static readonly string[] OwnFilterNames = { "SEX", "AGE", "DBFROM", "DBTHRU", "DMON", "PCOMM", "PLANG" };

        #region Definition

        /// <summary>
        /// Copies the Definition2 tab into this.Panel: name, description, IPC flag, the source type
        /// and name of the checked population option, its parameters and, when filters apply, the
        /// filters.
        /// </summary>
        private void UpdateDefinition2()
        {
            Panel.PanelName = txtPanelName2.Text;
            Panel.PanelDesc = txtPanelDesc2.Text;
            Panel.IsIPCPanel = chkIPC.Checked;

            if (radManual2.Checked)
            {
                Panel.SourceType = "M";
                Panel.SourceName = string.Empty;
            }
            else if (radQMan2.Checked)
            {
                // A QMAN panel keeps the template's IEN as its source name.
                Panel.SourceType = "Q";
                Panel.SourceName = GetSelectedQManIEN();
            }
            else if (radMyPatients2.Checked)
            {
                Panel.SourceType = "Y";
                Panel.SourceName = string.Empty;
            }
            else
            {
                Panel.SourceType = "P";
                Panel.SourceName = GetPredefinedSourceName();
            }

            // UpdateParams2 rebuilds the parameters of the sources it knows; the others have none,
            // so parameters of an earlier source are not kept.
            Panel.Parameters.Clear();
            UpdateParams2();

            if (radAdHoc2.Checked || chkFilters2.Checked)
            {
                UpdateFilters2();
            }
            else
            {
                Panel.Filters.Clear();
            }
        }

        /// <summary>
        /// The IEN of the chosen QMan template: the combo's value, or the row InitDefinition2Tab
        /// selected for a saved panel; empty when there is none.
        /// </summary>
        private string GetSelectedQManIEN()
        {
            if (ucboQMan.Value != null)
            {
                return ucboQMan.Value.ToString();
            }
            if (ucboQMan.Selected.Rows.Count > 0)
            {
                return iCareUtilities.UGCToStr(ucboQMan.Selected.Rows[0], "QMAN_IEN");
            }
            return string.Empty;
        }

        /// <summary>
        /// The SourceName of the checked predefined population option, as InitDefinition2Tab reads
        /// it back.
        /// </summary>
        private string GetPredefinedSourceName()
        {
            if (radSchedAppts2.Checked)
            {
                return radByStopCode2.Checked ? "SCHEDULED APPTS BY STOP CODE" : "SCHEDULED APPTS BY CLINIC";
            }
            if (radRegister2.Checked)
            {
                return "RPMS REGISTER PATIENTS";
            }
            if (radAdHoc2.Checked)
            {
                return "AD HOC SEARCH";
            }
            if (radPatsAssignedTo2.Checked)
            {
                return "PATIENTS ASSIGNED TO";
            }
            if (radEHRPersonalList.Checked)
            {
                return "EHR PERSONAL LIST";
            }
            if (radInpatient.Checked)
            {
                return "INPATIENTS";
            }
            if (radERVisits.Checked)
            {
                return "ER VISITS";
            }
            if (radReminders.Checked)
            {
                return "REMINDERS";
            }
            return string.Empty;
        }

        /// <summary>
        /// Checks the Definition2 tab and marks each problem on its control. Returns true when the
        /// definition can be used, false when a control holds a problem, and null when the check
        /// stopped after telling the user why. For ad hoc and filtered definitions it shows the
        /// message itself, because the callers show none for them.
        /// </summary>
        private bool? ValidateDefinition2()
        {
            bool blnValid = true;

            // The name check (length, '^', unique among the owner's panels) is the one run when
            // the name box is left.
            txtPanelName2_Leave(txtPanelName2, EventArgs.Empty);
            if (errDPanelDef.GetError(txtPanelName2) != string.Empty)
            {
                blnValid = false;
            }

            if (txtPanelDesc2.Text.Contains("^"))
            {
                errDPanelDef.SetError(txtPanelDesc2, "Please remove '^' characters from the panel description.");
                blnValid = false;
            }
            else
            {
                errDPanelDef.SetError(txtPanelDesc2, string.Empty);
            }

            if (radMyPatients2.Checked && lblDef1.Text == "No Provider Selected")
            {
                // The owner's My Patients definition names no provider, which the user was told
                // when the option was chosen; nothing here can mend it.
                MessageBox.Show(this, "The panel cannot be based on 'My Patients' until the 'Define My Patients' definition in the RPMS iCare - User Preferences names a provider.",
                    "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }

            if (!ValidateSource())
            {
                blnValid = false;
            }

            bool blnFiltersValid = true;
            if (radAdHoc2.Checked || chkFilters2.Checked)
            {
                if (!ValidatePatientFilters())
                {
                    blnFiltersValid = false;
                }

                // Each filter control checks its own selection; the count of indexed filters it
                // returns is not a condition of the definition.
                foreach (IPanelDefFilter filter in _discreteFilters)
                {
                    bool blnFilterValid;
                    filter.GetIndexedFiltersCount(out blnFilterValid);
                    if (!blnFilterValid)
                    {
                        blnFiltersValid = false;
                    }
                }
            }

            if (blnValid && blnFiltersValid)
            {
                return true;
            }

            if (radAdHoc2.Checked || chkFilters2.Checked)
            {
                MessageBox.Show(this, "Complete or correct the required information in the highlighted field(s).\n" + "Move your cursor to the Error Icon to see the specific problem.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return false;
        }

        /// <summary>
        /// Checks the parameters of the checked population option; false when one is missing or
        /// wrong.
        /// </summary>
        private bool ValidateSource()
        {
            bool blnValid = true;

            if (!(radManual2.Checked || radAdHoc2.Checked || radMyPatients2.Checked || radPatsAssignedTo2.Checked ||
                radSchedAppts2.Checked || radRegister2.Checked || radQMan2.Checked || radEHRPersonalList.Checked ||
                radInpatient.Checked || radERVisits.Checked || radReminders.Checked))
            {
                errDPanelDef.SetError(uegbSearchOptions, "Please select how the panel's patients are found.");
                return false;
            }

            if (radPatsAssignedTo2.Checked)
            {
                if (radPatsAssignedToProviders.Checked)
                {
                    blnValid &= CheckListHasItems(lstPatsAssignedProvs, "Please select at least one provider.");
                    if (!(chkDPCP2.Checked || chkCaseManager2.Checked || chkPrimary2.Checked || chkBoth2.Checked))
                    {
                        errDPanelDef.SetError(lblSelectTypeMsg2, "Please select at least one type.");
                        blnValid = false;
                    }
                    if (chkCaseManager2.Checked)
                    {
                        blnValid &= CheckListHasItems(lstSpecProvTypes, "Please select at least one provider category.");
                    }
                    if (chkPrimary2.Checked)
                    {
                        blnValid &= CheckComboSelected(cboPrimNumOfVisits2, -1, "Please select the number of visits.");
                        blnValid &= CheckComboSelected(cboPrimTimeframe2, -1, "Please select a timeframe.");
                    }
                    if (chkBoth2.Checked)
                    {
                        blnValid &= CheckComboSelected(cboBothNumOfVisits2, -1, "Please select the number of visits.");
                        blnValid &= CheckComboSelected(cboBothTimeframe2, -1, "Please select a timeframe.");
                    }
                }
                else if (radPatsAssignedToTeam.Checked)
                {
                    blnValid &= CheckComboSelected(cboPatsAssignedToTeam, 0, "Please select a team.");
                }
            }
            else if (radSchedAppts2.Checked)
            {
                blnValid &= CheckListHasItems(lstSchedApptsParams2, "Please select at least one location.");
                if (radApptRangeByDate.Checked)
                {
                    blnValid &= CheckDateRange(udtApptDtFrom2, udtApptDtTo2, true);
                }
                else
                {
                    blnValid &= CheckComboSelected(cboApptTmframe, 0, "Please select a timeframe.");
                }
            }
            else if (radRegister2.Checked)
            {
                blnValid &= CheckComboSelected(cboRegister2, 0, "Please select a register.");
                if (cboSubRegister2.Visible)
                {
                    blnValid &= CheckComboSelected(cboSubRegister2, 0, "Please select a sub register.");
                }
            }
            else if (radQMan2.Checked)
            {
                if (GetSelectedQManIEN() == string.Empty)
                {
                    errDPanelDef.SetError(ucboQMan, "Please select a QMan template.");
                    blnValid = false;
                }
                else
                {
                    errDPanelDef.SetError(ucboQMan, string.Empty);
                }
            }
            else if (radEHRPersonalList.Checked)
            {
                blnValid &= CheckListHasItems(lstEHRPersonalLists, "Please select at least one EHR Personal List.");
            }
            else if (radInpatient.Checked)
            {
                blnValid &= ValidateVisitRanges(chkInpatientCurrent, ugbInpatientAdmitRange,
                    radInpatientAdmitByDate, udtInpatientAdmitDateFrom, udtInpatientAdmitDateTo, cboInpatientAdmitTimeframe,
                    radInpatientDischargeByDate, udtInpatientDischargeDateFrom, udtInpatientDischargeDateTo, cboInpatientDischargeTimeframe);
            }
            else if (radERVisits.Checked)
            {
                blnValid &= ValidateVisitRanges(chkERCurrent, ugbERAdmitRange,
                    radERAdmitRangeByDate, udtERAdmitDateFrom, udtERAdmitRangeDateTo, cboERAdmitTimeframe,
                    radERDischargeRangeByDate, udtERDischargeRangeDateFrom, udtERDischargeRangeDateTo, cboERDischargeRangeTimeframe);
            }
            else if (radReminders.Checked)
            {
                if (radRemindersByDate.Checked)
                {
                    blnValid &= CheckDateRange(udtRemindersDateFrom, udtRemindersDateTo, true);
                }
                else
                {
                    blnValid &= CheckComboSelected(cboRemindersTimeframe, -1, "Please select a timeframe.");
                }
                blnValid &= CheckComboSelected(cboRemindersMinNumOfVisits, -1, "Please select the number of visits.");
            }

            return blnValid;
        }

        /// <summary>
        /// An inpatient or ER visit source needs the current-visit box, an admit range or a
        /// discharge range; a range by date must not end before it starts, a range by timeframe
        /// needs a timeframe.
        /// </summary>
        private bool ValidateVisitRanges(CheckBox chkCurrent, Control ctlRangeError,
            RadioButton radAdmitByDate, Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtAdmitFrom,
            Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtAdmitTo, ComboBox cboAdmitTimeframe,
            RadioButton radDischargeByDate, Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDischargeFrom,
            Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDischargeTo, ComboBox cboDischargeTimeframe)
        {
            bool blnAdmit = radAdmitByDate.Checked ? udtAdmitFrom.Value != null : cboAdmitTimeframe.SelectedIndex > 0;
            bool blnDischarge = radDischargeByDate.Checked ? udtDischargeFrom.Value != null : cboDischargeTimeframe.SelectedIndex > 0;

            if (!chkCurrent.Checked && !blnAdmit && !blnDischarge)
            {
                errDPanelDef.SetError(ctlRangeError, "Please enter an admit or discharge range, or check the current visit box.");
                return false;
            }
            errDPanelDef.SetError(ctlRangeError, string.Empty);

            bool blnValid = true;
            if (radAdmitByDate.Checked)
            {
                blnValid &= CheckDateRange(udtAdmitFrom, udtAdmitTo, false);
            }
            if (radDischargeByDate.Checked)
            {
                blnValid &= CheckDateRange(udtDischargeFrom, udtDischargeTo, false);
            }
            return blnValid;
        }

        /// <summary>
        /// Checks the dialog's own patient filters: an age qualifier needs its age (within the
        /// limits the age hint gives for months and days) and a range needs its upper age; a date
        /// of birth range must not end before it starts; by birth month needs a month.
        /// </summary>
        private bool ValidatePatientFilters()
        {
            bool blnValid = true;

            if (radByAge.Checked && cboAgeQual2.SelectedIndex > 0)
            {
                blnValid &= CheckAgeValue(txtAgeFrom2, "Please enter a valid age value.");
                if (txtAgeTo2.Visible)
                {
                    int iFrom;
                    if (CheckAgeValue(txtAgeTo2, "Age To must be populated based on the selected Age Qualifier."))
                    {
                        if (int.TryParse(txtAgeFrom2.Text, NumberStyles.None, CultureInfo.InvariantCulture, out iFrom) &&
                            iFrom > int.Parse(txtAgeTo2.Text, NumberStyles.None, CultureInfo.InvariantCulture))
                        {
                            errDPanelDef.SetError(txtAgeTo2, "Invalid Age Range:  Enter Younger Age First.");
                            blnValid = false;
                        }
                    }
                    else
                    {
                        blnValid = false;
                    }
                }
            }
            else if (radByDOB.Checked)
            {
                blnValid &= CheckDateRange(udtDOBFrom, udtDOBTo, false);
            }
            else if (radByBirthMonth.Checked && cboByBirthMonth.DataSource != null)
            {
                blnValid &= CheckComboSelected(cboByBirthMonth, -1, "Please select a birth month.");
            }

            return blnValid;
        }

        private bool CheckAgeValue(TextBox txtAge, string sMessage)
        {
            int iAge;
            if (!int.TryParse(txtAge.Text, NumberStyles.None, CultureInfo.InvariantCulture, out iAge))
            {
                errDPanelDef.SetError(txtAge, sMessage);
                return false;
            }

            // The unit of both ages is the one chosen beside the first.
            string sUnit = cboAgeFromType2.SelectedItem == null ? string.Empty : cboAgeFromType2.SelectedItem.ToString();
            if ((sUnit == "MOS" && iAge > 36) || (sUnit == "DYS" && iAge > 30))
            {
                errDPanelDef.SetError(txtAge, "Please enter value <= 36 for MOS <= 30 for DYS");
                return false;
            }

            errDPanelDef.SetError(txtAge, string.Empty);
            return true;
        }

        private bool CheckListHasItems(ListBox lst, string sMessage)
        {
            if (lst.Items.Count == 0)
            {
                errDPanelDef.SetError(lst, sMessage);
                return false;
            }
            errDPanelDef.SetError(lst, string.Empty);
            return true;
        }

        /// <summary>
        /// A combo counts as chosen when its index is above iNoneIndex: -1 for lists without a
        /// blank first row, 0 for lists that start with one.
        /// </summary>
        private bool CheckComboSelected(ComboBox cbo, int iNoneIndex, string sMessage)
        {
            if (cbo.SelectedIndex <= iNoneIndex)
            {
                errDPanelDef.SetError(cbo, sMessage);
                return false;
            }
            errDPanelDef.SetError(cbo, string.Empty);
            return true;
        }

        private bool CheckDateRange(Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtFrom,
            Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtTo, bool blnStartRequired)
        {
            if (udtFrom.Value == null)
            {
                if (blnStartRequired)
                {
                    errDPanelDef.SetError(udtFrom, "Please enter a start date.");
                    return false;
                }
                errDPanelDef.SetError(udtFrom, string.Empty);
                return true;
            }
            errDPanelDef.SetError(udtFrom, string.Empty);

            if (udtTo.Value != null && Convert.ToDateTime(udtTo.Value) < Convert.ToDateTime(udtFrom.Value))
            {
                errDPanelDef.SetError(udtTo, "The end date cannot be before the start date.");
                return false;
            }
            errDPanelDef.SetError(udtTo, string.Empty);
            return true;
        }

        /// <summary>
        /// Loads the panel's filters into the dialog's own patient controls (the reverse of
        /// UpdateFilters2), then builds the filter controls that own the other stored filters, so
        /// that each shows them.
        /// </summary>
        private void InitFilterValues2()
        {
            PnlFilter filter = Panel.Filters["SEX"];
            if (filter != null && filter.FilterValues.Count > 0)
            {
                cboGender2_DropDown(cboGender2, EventArgs.Empty);
                SelectComboRow(cboGender2, "CODE", filter.FilterValues[0]);
            }

            filter = Panel.Filters["AGE"];
            if (filter != null && filter.FilterValues.Count > 0)
            {
                radByAge.Checked = true;
                InitAgeFilter(filter);
            }

            PnlFilter filterTo = Panel.Filters["DBTHRU"];
            filter = Panel.Filters["DBFROM"];
            if ((filter != null && filter.FilterValues.Count > 0) || (filterTo != null && filterTo.FilterValues.Count > 0))
            {
                radByDOB.Checked = true;
                if (filter != null && filter.FilterValues.Count > 0)
                {
                    udtDOBFrom.Value = Convert.ToDateTime(filter.FilterValues[0]);
                }
                if (filterTo != null && filterTo.FilterValues.Count > 0)
                {
                    udtDOBTo.Value = Convert.ToDateTime(filterTo.FilterValues[0]);
                }
            }

            filter = Panel.Filters["DMON"];
            if (filter != null && filter.FilterValues.Count > 0)
            {
                radByBirthMonth.Checked = true;
                cboByBirthMonth_DropDown(cboByBirthMonth, EventArgs.Empty);
                SelectComboRow(cboByBirthMonth, "IEN", filter.FilterValues[0]);
            }

            filter = Panel.Filters["PCOMM"];
            if (filter != null && filter.FilterValues.Count > 0)
            {
                cboPrefCommMethod_DropDown(cboPrefCommMethod, EventArgs.Empty);
                SelectComboRow(cboPrefCommMethod, "CODE", filter.FilterValues[0]);
            }

            filter = Panel.Filters["PLANG"];
            if (filter != null && filter.FilterValues.Count > 0)
            {
                cboPrefLanguage_DropDown(cboPrefLanguage, EventArgs.Empty);
                SelectComboRow(cboPrefLanguage, "IEN", filter.FilterValues[0]);
            }

            // Which filter control owns a stored filter is known only to the controls themselves:
            // one owns the filters it writes back. Filter controls are built one after another,
            // Category and Demo (which the dialog always builds) first, until every stored filter
            // has its control; the others wait for their group box to be expanded. A reminders
            // panel keeps its reminders in the Reminder filter control, which its parameters are
            // read from.
            HashSet<string> unclaimed = new HashSet<string>(Panel.Filters.Select(f => f.FilterName).Where(n => !OwnFilterNames.Contains(n)));
            List<UltraExpandableGroupBox> leaves = new List<UltraExpandableGroupBox> { uegbCategory, uegbDemo };
            leaves.AddRange(FindGroupBoxes(uegbFilters.Panel).Where(g => !leaves.Contains(g) && !IsFilterGroup(GetFilterName(g))));
            foreach (UltraExpandableGroupBox expander in leaves)
            {
                string sName = GetFilterName(expander);
                bool blnReminders = sName == FilterNames.REMINDERS && Panel.SourceName == "REMINDERS";
                if (unclaimed.Count == 0 && !blnReminders)
                {
                    continue;
                }
                if (expander.Panel.Controls.Count == 0)
                {
                    Type ctrlType = FilterNames.FindFilterType(sName);
                    if (ctrlType == null)
                    {
                        continue;
                    }
                    InitExpanderContent(expander, ctrlType);
                }
                IPanelDefFilter owner = GetExpanderFilter(expander);
                if (owner != null)
                {
                    PnlFilters written = new PnlFilters();
                    owner.UpdateFilters2(written);
                    unclaimed.ExceptWith(written.Select(f => f.FilterName));
                }
            }
        }

        /// <summary>
        /// Sets the age controls from an AGE filter: one value is an operator, a number and a unit
        /// (for example "'&lt;5YRS"); two values are a range, inclusive when it starts with "'&lt;".
        /// </summary>
        private void InitAgeFilter(PnlFilter filter)
        {
            string sValue = filter.FilterValues[0];
            string sOperator = sValue.StartsWith("'") ? sValue.Substring(0, 2) : sValue.Substring(0, 1);
            string sQualifier;
            if (filter.FilterValues.Count > 1)
            {
                sQualifier = sOperator == "'<" ? "in range (inclusive)" : "out of range (exclusive)";
            }
            else
            {
                switch (sOperator)
                {
                    case "<":
                        sQualifier = "less than";
                        break;
                    case "'>":
                        sQualifier = "less than or equal to";
                        break;
                    case "'<":
                        sQualifier = "greater than or equal to";
                        break;
                    case ">":
                        sQualifier = "greater than";
                        break;
                    default:
                        sQualifier = "equal to";
                        break;
                }
            }
            cboAgeQual2.SelectedItem = sQualifier;

            string sUnit;
            txtAgeFrom2.Text = SplitAgeValue(sValue.Substring(sOperator.Length), out sUnit);
            cboAgeFromType2.SelectedItem = sUnit;
            if (filter.FilterValues.Count > 1)
            {
                string sTo = filter.FilterValues[1];
                string sToOperator = sTo.StartsWith("'") ? sTo.Substring(0, 2) : sTo.Substring(0, 1);
                string sToUnit;
                txtAgeTo2.Text = SplitAgeValue(sTo.Substring(sToOperator.Length), out sToUnit);
            }
        }

        private static string SplitAgeValue(string sValue, out string sUnit)
        {
            int i = 0;
            while (i < sValue.Length && char.IsDigit(sValue[i]))
            {
                i++;
            }
            sUnit = i < sValue.Length ? sValue.Substring(i) : "YRS";
            return sValue.Substring(0, i);
        }

        /// <summary>
        /// Selects the first item of a bound combo whose column holds the value; leaves the
        /// selection alone when none does.
        /// </summary>
        private static void SelectComboRow(ComboBox cbo, string sColumn, string sValue)
        {
            for (int n = 0; n < cbo.Items.Count; n++)
            {
                if (((DataRowView)cbo.Items[n])[sColumn].ToString() == sValue)
                {
                    cbo.SelectedIndex = n;
                    break;
                }
            }
        }

        /// <summary>
        /// True when the definition selects patients by something that moves with time (a
        /// timeframe rather than fixed dates, or an EHR Personal List that changes on its own), so
        /// the panel should be repopulated now and then to stay current.
        /// </summary>
        private bool TimeframeFiltersEnabled()
        {
            if (radEHRPersonalList.Checked)
            {
                return true;
            }
            if (radSchedAppts2.Checked && radApptRangeByTmframe.Checked && cboApptTmframe.SelectedIndex > 0)
            {
                return true;
            }
            if (radInpatient.Checked && ((radInpatientAdmitByTimeframe.Checked && cboInpatientAdmitTimeframe.SelectedIndex > 0) ||
                (radInpatientDischargeByTimeframe.Checked && cboInpatientDischargeTimeframe.SelectedIndex > 0)))
            {
                return true;
            }
            if (radERVisits.Checked && ((radERAdmitRangeByTimeframe.Checked && cboERAdmitTimeframe.SelectedIndex > 0) ||
                (radERDischargeRangeByTimeframe.Checked && cboERDischargeRangeTimeframe.SelectedIndex > 0)))
            {
                return true;
            }
            if (radPatsAssignedTo2.Checked && radPatsAssignedToProviders.Checked && (chkPrimary2.Checked || chkBoth2.Checked))
            {
                return true;
            }
            if (radReminders.Checked && !radRemindersByDate.Checked && cboRemindersTimeframe.SelectedIndex != -1)
            {
                return true;
            }
            if (radAdHoc2.Checked || chkFilters2.Checked)
            {
                foreach (ITimeframeFiltersEnabled filter in _discreteFilters.OfType<ITimeframeFiltersEnabled>())
                {
                    if (filter.TimeframeFiltersEnabled())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Asks whether a panel whose patients follow a timeframe is to be repopulated each night.
        /// sReason, when not empty, is shown first.
        /// </summary>
        private DialogResult ConfirmAutoRepopulate(string sReason)
        {
            string sMessage = sReason == string.Empty ? string.Empty : sReason + "\n";
            sMessage += "The patients this panel finds change as time passes.\n" +
                "Do you want the panel to be repopulated automatically during the nightly job?\n" +
                "(This can be changed later on the Auto Refresh tab.)";
            return MessageBox.Show(this, sMessage, "RPMS iCare", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        #endregion Definition

        #region Dirty state and errors

        /// <summary>
        /// Marks the dialog and the panel definition as changed, and the patients as needing a
        /// repopulate when bNeedsPopulate. Changes made while the dialog fills its controls are not
        /// edits and are ignored.
        /// </summary>
        private void panelIsDefDirty(object sender, EventArgs e, bool bNeedsPopulate)
        {
            if (m_bInitializing)
            {
                return;
            }
            IsPanelDirty = true;
            Panel.IsDefDirty = true;
            if (bNeedsPopulate)
            {
                Panel.NeedsPopulate = true;
            }
        }

        private void ClearErrorOnControl(object sender, EventArgs e)
        {
            errDPanelDef.SetError((Control)sender, string.Empty);
        }

        #endregion Dirty state and errors

        #region Filter group boxes

        /// <summary>
        /// Every expandable group box inside parent, at any depth, outer boxes before the boxes
        /// they hold.
        /// </summary>
        private List<UltraExpandableGroupBox> FindGroupBoxes(Control parent, List<UltraExpandableGroupBox> found = null)
        {
            if (found == null)
            {
                found = new List<UltraExpandableGroupBox>();
            }
            foreach (Control child in parent.Controls)
            {
                UltraExpandableGroupBox box = child as UltraExpandableGroupBox;
                if (box != null)
                {
                    found.Add(box);
                }
                if (child.HasChildren)
                {
                    FindGroupBoxes(child, found);
                }
            }
            return found;
        }

        /// <summary>
        /// True for the names of the group boxes that hold other filter group boxes.
        /// </summary>
        private bool IsFilterGroup(string filterName)
        {
            return FilterGroups.Contains(filterName);
        }

        /// <summary>
        /// The filter name of a group box: its header text without what PopulateFilterName adds.
        /// </summary>
        private string GetFilterName(UltraExpandableGroupBox expander)
        {
            string sText = expander.Text;
            int i = sText.IndexOf(FilterNameSeparator, StringComparison.Ordinal);
            return i < 0 ? sText : sText.Substring(0, i);
        }

        /// <summary>
        /// Shows a collapsed group box's selections after its name ("Lab Tests - 2", "PCC - Exams,
        /// Lab Tests"), and the bare name while it is expanded or holds no selection.
        /// </summary>
        private void PopulateFilterName(UltraExpandableGroupBox expander)
        {
            string sName = GetFilterName(expander);
            string sList = "None";
            if (!expander.Expanded)
            {
                if (IsFilterGroup(sName))
                {
                    sList = BuildFilterList(sName);
                }
                else
                {
                    IPanelDefFilter filter = GetExpanderFilter(expander);
                    if (filter != null)
                    {
                        sList = filter.GetFilterList();
                    }
                }
            }
            expander.Text = (sList == "None" || string.IsNullOrEmpty(sList)) ? sName : sName + FilterNameSeparator + sList;
        }

        /// <summary>
        /// The names of the filters with a selection, joined with commas, or "None". "All" covers
        /// every filter; a group name ("PCC", "Patient") covers the filters in that group box.
        /// </summary>
        private string BuildFilterList(string category)
        {
            List<string> names = new List<string>();
            bool blnAll = category == "All";

            if (blnAll || category == "Patient")
            {
                if (cboGender2.SelectedIndex > 0)
                {
                    names.Add("Gender");
                }
                if (radByAge.Checked && cboAgeQual2.SelectedIndex > 0)
                {
                    names.Add("Age");
                }
                if (radByDOB.Checked && (udtDOBFrom.Value != null || udtDOBTo.Value != null))
                {
                    names.Add("Date of Birth");
                }
                if (radByBirthMonth.Checked && cboByBirthMonth.DataSource != null && cboByBirthMonth.SelectedIndex != -1)
                {
                    names.Add("Birth Month");
                }
                if (cboPrefCommMethod.SelectedIndex > 0)
                {
                    names.Add("Preferred Communication Method");
                }
                if (cboPrefLanguage.SelectedIndex > 0)
                {
                    names.Add("Preferred Language");
                }
            }

            foreach (UltraExpandableGroupBox expander in FindGroupBoxes(uegbFilters.Panel))
            {
                string sName = GetFilterName(expander);
                if (IsFilterGroup(sName))
                {
                    continue;
                }
                if (!blnAll)
                {
                    UltraExpandableGroupBox group = GetParentGroupBox(expander);
                    if (group == null || GetFilterName(group) != category)
                    {
                        continue;
                    }
                }
                IPanelDefFilter filter = GetExpanderFilter(expander);
                if (filter == null || filter.GetFilterList() == "None")
                {
                    continue;
                }
                string sText = null;
                if (filter is IPccFilter)
                {
                    sText = ((IPccFilter)filter).GetPccFilterListText();
                }
                else if (filter is IPatientFilter)
                {
                    sText = ((IPatientFilter)filter).GetPatientFilterListText();
                }
                names.Add(string.IsNullOrEmpty(sText) ? sName : sText);
            }

            return names.Count == 0 ? "None" : string.Join(", ", names);
        }

        /// <summary>
        /// The filter control a group box holds, or null while it has not been built.
        /// </summary>
        private static IPanelDefFilter GetExpanderFilter(UltraExpandableGroupBox expander)
        {
            return expander.Panel.Controls.OfType<IPanelDefFilter>().FirstOrDefault();
        }

        private static UltraExpandableGroupBox GetParentGroupBox(Control control)
        {
            UltraExpandableGroupBoxPanel pnl = control.Parent as UltraExpandableGroupBoxPanel;
            return pnl == null ? null : pnl.Parent as UltraExpandableGroupBox;
        }

        /// <summary>
        /// Builds the filter control of a group box: it is placed in the box, registered under its
        /// filter name, shown the panel's stored filters, and its edits mark the definition dirty.
        /// </summary>
        private void InitExpanderContent(UltraExpandableGroupBox expander, Type ctrlType)
        {
            Cursor.Current = Cursors.WaitCursor;
            bool blnInitializing = m_bInitializing;
            // Filling the new control from the panel is no edit of the definition.
            m_bInitializing = true;
            try
            {
                Control ctrl = (Control)Activator.CreateInstance(ctrlType, new object[] { this });
                ctrl.Dock = DockStyle.Top;

                IRaisePanelDirtied dirtier = ctrl as IRaisePanelDirtied;
                if (dirtier != null)
                {
                    dirtier.PanelDirtied += (s, args) => panelIsDefDirty(s, args, args.NeedsPopulate);
                }

                IPanelDefFilter filter = ctrl as IPanelDefFilter;
                if (filter != null)
                {
                    _discreteFilters.Add(filter);
                    _discreteFilterLookup[GetFilterName(expander)] = filter;
                }

                expander.Panel.Controls.Add(ctrl);
                // A control taller than the box's panel grows the box so that all of it shows.
                int iMissing = ctrl.Height - expander.Panel.ClientSize.Height;
                if (iMissing > 0)
                {
                    expander.ExpandedSize = new Size(expander.ExpandedSize.Width, expander.ExpandedSize.Height + iMissing);
                }

                if (filter != null)
                {
                    filter.InitFilterValues2(Panel.Filters);
                }
                // While the dialog loads, InitDefinition2Tab hands the panel to these controls
                // itself once all are built.
                IInitDefinitions2Tab initDefinitions = ctrl as IInitDefinitions2Tab;
                if (initDefinitions != null && !blnInitializing)
                {
                    initDefinitions.InitDefinitions2Tab(Panel);
                }
            }
            finally
            {
                m_bInitializing = blnInitializing;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fits an expanded group box to the boxes it holds, which are docked one above the other.
        /// </summary>
        private void ResizeGroupContainer(UltraExpandableGroupBox group)
        {
            if (group == null || !group.Expanded)
            {
                return;
            }
            int iHeight = (group.Height - group.Panel.Height) + group.Panel.Padding.Vertical;
            foreach (Control child in group.Panel.Controls)
            {
                iHeight += child.Height;
            }
            group.Height = iHeight;
        }

        #endregion Filter group boxes

        #region Working panels and patients

        /// <summary>
        /// Deletes the working panel that a preview saved: the new panel ("I") or the temporary
        /// copy of an edited panel ("T"). The document of a copy goes back to the original panel.
        /// </summary>
        private void DeletePanel()
        {
            if (Panel.PanelIEN == 0 || Panel.PanelIEN == Panel.OrigPanelIEN)
            {
                return;
            }
            iCareDocumentManager.Current.RPMSDataTable("BQI DELETE PANEL^" + Panel.Owner.ToString() + "^" + Panel.PanelIEN.ToString(), "DeletePanel");

            if (Panel.Status == "T")
            {
                Panel.PanelIEN = Panel.OrigPanelIEN;
                Panel.OrigPanelIEN = 0;
                Panel.Status = null;
            }
        }

        /// <summary>
        /// After a temporary copy was saved in place of its original panel, the document stands
        /// for the original again, so the reload that follows reads it.
        /// </summary>
        private void ReplacePanel()
        {
            Panel.PanelIEN = Panel.OrigPanelIEN;
            Panel.OrigPanelIEN = 0;
            Panel.Status = null;
        }

        /// <summary>
        /// Whether the panel holds patients added or removed by hand, in the loaded list or on the
        /// server.
        /// </summary>
        private bool ManualPatientsExist()
        {
            if (Panel.PatientList != null && Panel.PatientList.Columns.IndexOf("HIDE_MANUAL") != -1)
            {
                foreach (DataRow dr in Panel.PatientList.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    string strManual = iCareUtilities.RowToValStr(dr, "HIDE_MANUAL");
                    if (strManual == "A" || strManual == "R")
                    {
                        return true;
                    }
                }
            }
            if (Panel.PanelIEN == 0)
            {
                return false;
            }
            return iCareUtilities.ManualPatientsExist(Panel.Owner.ToString(), Panel.PanelIEN.ToString());
        }

        /// <summary>
        /// True once a layout edit added a column whose data the loaded patients lack.
        /// </summary>
        private bool CheckNewColumn()
        {
            return NewColumn;
        }

        /// <summary>
        /// Shows the panel's category name and colour beside the Category label.
        /// </summary>
        private void RefreshPanelCategories()
        {
            // The colour box shows only for a category that has a colour.
            lblCategoryValue.Text = string.Empty;
            upbCategory.Visible = false;
            if (string.IsNullOrEmpty(Panel.PanelCategory))
            {
                return;
            }

            DataTable dtCategories = iCareDocumentManager.Current.RPMSDataTable("BQI GET PANEL CATEGORIES", "PanelCategories");
            foreach (DataRow dr in dtCategories.Rows)
            {
                if (iCareUtilities.RowToValStr(dr, "IEN") == Panel.PanelCategory)
                {
                    lblCategoryValue.Text = iCareUtilities.RowToValStr(dr, "NAME");
                    string strColor = iCareUtilities.RowToValStr(dr, "COLOR");
                    if (strColor != string.Empty)
                    {
                        upbCategory.BackColor = Color.FromName(strColor);
                        upbCategory.Visible = true;
                    }
                    break;
                }
            }
        }

        #endregion Working panels and patients
    }
}
