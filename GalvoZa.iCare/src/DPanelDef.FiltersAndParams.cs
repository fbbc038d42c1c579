/*
 * Translates the panel-definition dialog's controls into the query criteria kept on Panel.
 * UpdateFilters2 rebuilds Panel.Filters from two sources: every entry in _discreteFilters and the
 * demographic controls. UpdateParams2 rebuilds Panel.Parameters from the controls that belong to
 * the source named by Panel.SourceName. Both methods add a named entry (PnlFilter or PnlParam) and
 * then append string values to it, finding the entry again by its key through the collection
 * indexer. Combo boxes at SelectedIndex -1 or 0 count as unset and add nothing, while list boxes
 * send one value per item they hold. Dates are turned into text by iCareUtilities.FormatDTforRPC.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalvoZa.iCare.Model;
using GalvoZa.iCare.PanelDef;
using GalvoZa.iCare.Util;

namespace GalvoZa.iCare
{
    public partial class DPanelDef : Form, IPanelDefHost, ISetError
    {
       
        
        #region "FILTERS Function"

        /// <summary>
        /// Rebuilds Panel.Filters from scratch on each call, so no filter from an earlier call
        /// survives. Entries are added in the order of the steps below. This method's own code adds
        /// each of its keys (SEX, AGE, DBFROM, DBTHRU, DMON, PCOMM, PLANG) at most once, and the
        /// Filters["KEY"] lookups that follow each Add rely on that.
        /// </summary>
        private void UpdateFilters2()
        {
            // Every later step only adds to the collection, so without this Clear the entries from
            // earlier calls would stay next to the new ones.
            Panel.Filters.Clear();

            // Scratch holder shared by the communication-method and language steps. Each step
            // assigns it before use, so no value carries over between them.
            string strValue = "";

            // Each discrete filter writes its own entries into the shared Filters collection
            // first, so the built-in demographic filters below come after them.
            foreach (IPanelDefFilter filter in _discreteFilters)
                filter.UpdateFilters2(Panel.Filters);

            
            // gender
            if (cboGender2.SelectedIndex != -1 && cboGender2.SelectedIndex != 0)
            {

                // Index 0 is skipped along with -1, so the first item works as a "no choice" row.
                // The filter carries the selected row's CODE column, not its display text.
                PnlFilter iFilter = new PnlFilter("SEX");
                Panel.Filters.Add(iFilter);

                // The cast holds when the combo is bound to a DataTable or DataView, whose items
                // are DataRowView. Any other item type makes it throw InvalidCastException.
                DataRowView tDR = (DataRowView)cboGender2.SelectedItem;

                Panel.Filters["SEX"].FilterValues.Add(tDR["CODE"].ToString());
            }

            // age
            if (radByAge.Checked && cboAgeQual2.Enabled)
            {
                // A qualifier at index 0, or no qualifier at all, adds no AGE filter. A qualifier
                // text that matches none of the cases below leaves AGE present but with no values.
                if (cboAgeQual2.SelectedIndex != -1 && cboAgeQual2.SelectedIndex != 0)
                {
                    PnlFilter iFilter = new PnlFilter("AGE");
                    Panel.Filters.Add(iFilter);

                    // Dispatch is on the qualifier's display text, so these case strings must
                    // match the combo items exactly, spacing included. Each value is prefix +
                    // txtAgeFrom2.Text + the item selected in cboAgeFromType2. For example, "30"
                    // typed with "Y" selected under "greater than" gives ">30Y". The text box is
                    // not checked here, so an empty box gives the prefix and item alone.
                    switch (cboAgeQual2.SelectedItem.ToString())
                    {
                        case "less than":
                            Panel.Filters["AGE"].FilterValues.Add("<" + txtAgeFrom2.Text + cboAgeFromType2.SelectedItem);
                            break;
                        case "less than or equal to":
                            // Prefixes go into FilterValues exactly as written in each case,
                            // including the ones that start with an apostrophe. Nothing here
                            // parses or checks them; their meaning is left to whatever reads
                            // FilterValues.
                            Panel.Filters["AGE"].FilterValues.Add("'>" + txtAgeFrom2.Text + cboAgeFromType2.SelectedItem);
                            break;
                        case "equal to":
                            Panel.Filters["AGE"].FilterValues.Add("=" + txtAgeFrom2.Text + cboAgeFromType2.SelectedItem);
                            break;
                        case "greater than or equal to":
                            Panel.Filters["AGE"].FilterValues.Add("'<" + txtAgeFrom2.Text + cboAgeFromType2.SelectedItem);
                            break;
                        case "greater than":
                            Panel.Filters["AGE"].FilterValues.Add(">" + txtAgeFrom2.Text + cboAgeFromType2.SelectedItem);
                            break;
                        case "in range (inclusive)":
                            // The two-bound cases add two values to the same AGE entry: the
                            // txtAgeFrom2 bound first, then the txtAgeTo2 bound. Both take their
                            // suffix from cboAgeFromType2, since no separate selection is read for
                            // the upper bound.
                            Panel.Filters["AGE"].FilterValues.Add("'<" + txtAgeFrom2.Text + cboAgeFromType2.SelectedItem);
                            Panel.Filters["AGE"].FilterValues.Add("'>" + txtAgeTo2.Text + cboAgeFromType2.SelectedItem);
                            break;
                        case "out of range (exclusive)":
                            // Same two-value shape as the inclusive case but with the plain "<"
                            // and ">" prefixes. With 18 and 65 typed and "Y" selected, the values
                            // are "<18Y" then ">65Y".
                            Panel.Filters["AGE"].FilterValues.Add("<" + txtAgeFrom2.Text + cboAgeFromType2.SelectedItem);
                            Panel.Filters["AGE"].FilterValues.Add(">" + txtAgeTo2.Text + cboAgeFromType2.SelectedItem);
                            break;
                    }
                }
            }

            // dob
            if (radByDOB.Checked && udtDOBFrom.Enabled)
            {
                // The two DOB bounds are independent, so setting only the start date gives DBFROM
                // without DBTHRU. The cast assumes any non-null Value is a boxed DateTime, which
                // FormatDTforRPC then renders as the stored text.
                if (udtDOBFrom.Value != null)
                {
                    PnlFilter iFilter = new PnlFilter("DBFROM");
                    Panel.Filters.Add(iFilter);
                    Panel.Filters["DBFROM"].FilterValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtDOBFrom.Value));
                }

                if (udtDOBTo.Value != null)
                {
                    PnlFilter iFilter = new PnlFilter("DBTHRU");
                    Panel.Filters.Add(iFilter);
                    Panel.Filters["DBTHRU"].FilterValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtDOBTo.Value));
                }
            }

            // date of birth month
            if (radByBirthMonth.Checked && cboByBirthMonth.SelectedIndex != -1)
            {
                // Unlike the other combos, only -1 is excluded here, so the item at index 0 is a
                // real choice. A null SelectedValue would make ToString throw
                // NullReferenceException.
                PnlFilter iFilter = new PnlFilter("DMON");
                Panel.Filters.Add(iFilter);
                // Writes through the local iFilter reference instead of the key lookup used by the
                // other steps.
                iFilter.FilterValues.Add(cboByBirthMonth.SelectedValue.ToString());
            }

            // Preferred Communication Method
            if (cboPrefCommMethod.SelectedIndex != -1 && cboPrefCommMethod.SelectedIndex != 0)
            {
                // Preferred communication sends the row's CODE column, while preferred language
                // below sends IEN. Each combo's row source must supply that column, or the
                // DataRowView indexer throws.
                DataRowView tDR = (DataRowView)cboPrefCommMethod.SelectedItem;
                PnlFilter iFilter = new PnlFilter("PCOMM");
                Panel.Filters.Add(iFilter);
                strValue = tDR["CODE"].ToString();
                Panel.Filters["PCOMM"].FilterValues.Add(strValue);
            }

            // Preferred Language
            if (cboPrefLanguage.SelectedIndex != -1 && cboPrefLanguage.SelectedIndex != 0)
            {
                DataRowView tDR = (DataRowView)cboPrefLanguage.SelectedItem;
                PnlFilter iFilter = new PnlFilter("PLANG");
                Panel.Filters.Add(iFilter);
                strValue = tDR["IEN"].ToString();
                Panel.Filters["PLANG"].FilterValues.Add(strValue);
            }

        }

        #endregion "FILTERS Function"

        #region "PARAMETERS Function"

        /// <summary>
        /// Rebuilds Panel.Parameters for the current source only: each case clears the collection
        /// and then adds the parameters its controls call for. A SourceName that matches no case
        /// leaves Parameters untouched, because Clear is called inside each case rather than before
        /// the switch.
        /// </summary>
        private void UpdateParams2()
        {
            // Snapshot of the reminders-provider combo, passed to the Reminder discrete filter. It
            // is built for every source but read only in the REMINDERS case.
            PanelParameterValues ppv = new PanelParameterValues();
            ppv.RemindersProviderSelectedIndex = cboRemindersProvider.SelectedIndex;
            // The null-conditional stores null for an unset combo instead of throwing.
            // SelectedIndex is copied as is, including -1.
            ppv.RemindersProviderSelectedValue = cboRemindersProvider.SelectedValue?.ToString();


            // Case labels are matched to SourceName by exact, case-sensitive string equality.
            switch (Panel.SourceName)
            {
                case "RPMS REGISTER PATIENTS":
                    // Register sources send three things: REG as the register combo's
                    // SelectedValue, SUBREG as the sub-register row's SUBREG_NAME text rather than
                    // an IEN, and STAT as one IEN per status in the list.
                    Panel.Parameters.Clear();

                    // register
                    if (cboRegister2.SelectedIndex != -1 && cboRegister2.SelectedIndex != 0)
                    {
                        PnlParam i_param = new PnlParam("REG", typeof(string));
                        Panel.Parameters.Add(i_param);
                        Panel.Parameters["REG"].ParamValues.Add(cboRegister2.SelectedValue.ToString());
                    }

                    // sub-register
                    if (cboSubRegister2.SelectedIndex != -1 && cboSubRegister2.SelectedIndex != 0)
                    {
                        PnlParam i_param = new PnlParam("SUBREG", typeof(string));
                        Panel.Parameters.Add(i_param);
                        DataRowView tDR = (DataRowView)cboSubRegister2.SelectedItem;
                        Panel.Parameters["SUBREG"].ParamValues.Add(tDR["SUBREG_NAME"].ToString());

                        // SUBREGDL always carries a single "-" and is added only together with
                        // SUBREG, so the two are either both present or both absent.
                        i_param = new PnlParam("SUBREGDL", typeof(string));
                        Panel.Parameters.Add(i_param);
                        Panel.Parameters["SUBREGDL"].ParamValues.Add("-");
                    }

                    // statuses
                    if (lstRegisterStatus2.Items.Count > 0)
                    {
                        // Every item in the list box is sent, not just the highlighted ones,
                        // because Items.Count is what is checked. An empty list adds no STAT entry
                        // at all.
                        PnlParam i_param = new PnlParam("STAT", typeof(string));
                        Panel.Parameters.Add(i_param);
                        for (int i = 0; i < lstRegisterStatus2.Items.Count; i++)
                        {
                            DataRowView tDR = (DataRowView)lstRegisterStatus2.Items[i];
                            Panel.Parameters["STAT"].ParamValues.Add(tDR["IEN"].ToString());
                        }
                    }
                    break;

                case "SCHEDULED APPTS BY CLINIC":
                    Panel.Parameters.Clear();

                    // When the date radio is checked, explicit bounds are used; otherwise the
                    // timeframe combo is read. FROM/THRU and APRANGE therefore never appear
                    // together. With the radio off and the timeframe at index 0 or unset, neither
                    // is sent.
                    if (radApptRangeByDate.Checked)
                    {
                        if (udtApptDtFrom2.Value != null)
                        {
                            PnlParam i_param = new PnlParam("FROM", typeof(DateTime));
                            Panel.Parameters.Add(i_param);
                            Panel.Parameters["FROM"].ParamValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtApptDtFrom2.Value));
                        }

                        if (udtApptDtTo2.Value != null)
                        {
                            PnlParam i_param = new PnlParam("THRU", typeof(DateTime));
                            Panel.Parameters.Add(i_param);
                            Panel.Parameters["THRU"].ParamValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtApptDtTo2.Value));
                        }
                    }
                    else if (cboApptTmframe.SelectedIndex != -1 && cboApptTmframe.SelectedIndex != 0)
                    {
                        DataRowView tDR = (DataRowView)cboApptTmframe.SelectedItem;
                        PnlParam i_param = new PnlParam("APRANGE", typeof(string));
                        Panel.Parameters.Add(i_param);
                        // The value sent is the timeframe row's "Column1" field, which ties this
                        // code to that column name in the table bound to the combo.
                        Panel.Parameters["APRANGE"].ParamValues.Add(tDR["Column1"].ToString());
                    }

                    // clinics
                    if (lstSchedApptsParams2.Items.Count > 0)
                    {
                        // Clinic IENs from lstSchedApptsParams2 go under HLOC. The stop-code case
                        // reads the same list box but sends its IENs under CLIN.
                        PnlParam i_param = new PnlParam("HLOC", typeof(string));
                        Panel.Parameters.Add(i_param);
                        for (int i = 0; i < lstSchedApptsParams2.Items.Count; i++)
                        {
                            DataRowView tDR = (DataRowView)lstSchedApptsParams2.Items[i];
                            Panel.Parameters["HLOC"].ParamValues.Add(tDR["IEN"].ToString());
                        }
                    }

                    // statuses
                    if (lstSchedApptStatuses.Items.Count > 0)
                    {
                        // Appointment status IENs go under APTYPE for both appointment sources.
                        PnlParam i_param = new PnlParam("APTYPE", typeof(string));
                        Panel.Parameters.Add(i_param);
                        for (int i = 0; i < lstSchedApptStatuses.Items.Count; i++)
                        {
                            DataRowView tDR = (DataRowView)lstSchedApptStatuses.Items[i];
                            Panel.Parameters["APTYPE"].ParamValues.Add(tDR["IEN"].ToString());
                        }
                    }
                    break;

                // Built step for step like the clinic case; only the key used for the shared
                // list's IENs differs.
                case "SCHEDULED APPTS BY STOP CODE":
                    Panel.Parameters.Clear();

                    if (radApptRangeByDate.Checked)
                    {
                        if (udtApptDtFrom2.Value != null)
                        {
                            PnlParam i_param = new PnlParam("FROM", typeof(DateTime));
                            Panel.Parameters.Add(i_param);
                            Panel.Parameters["FROM"].ParamValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtApptDtFrom2.Value));
                        }

                        if (udtApptDtTo2.Value != null)
                        {
                            PnlParam i_param = new PnlParam("THRU", typeof(DateTime));
                            Panel.Parameters.Add(i_param);
                            Panel.Parameters["THRU"].ParamValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtApptDtTo2.Value));
                        }
                    }
                    else if (cboApptTmframe.SelectedIndex != -1 && cboApptTmframe.SelectedIndex != 0)
                    {
                        DataRowView tDR = (DataRowView)cboApptTmframe.SelectedItem;
                        PnlParam i_param = new PnlParam("APRANGE", typeof(string));
                        Panel.Parameters.Add(i_param);
                        Panel.Parameters["APRANGE"].ParamValues.Add(tDR["Column1"].ToString());
                    }

                    // stop codes
                    if (lstSchedApptsParams2.Items.Count > 0)
                    {
                        PnlParam i_param = new PnlParam("CLIN", typeof(string));
                        Panel.Parameters.Add(i_param);
                        for (int i = 0; i < lstSchedApptsParams2.Items.Count; i++)
                        {
                            DataRowView tDR = (DataRowView)lstSchedApptsParams2.Items[i];
                            Panel.Parameters["CLIN"].ParamValues.Add(tDR["IEN"].ToString());
                        }
                    }

                    // statuses
                    if (lstSchedApptStatuses.Items.Count > 0)
                    {
                        PnlParam i_param = new PnlParam("APTYPE", typeof(string));
                        Panel.Parameters.Add(i_param);
                        for (int i = 0; i < lstSchedApptStatuses.Items.Count; i++)
                        {
                            DataRowView tDR = (DataRowView)lstSchedApptStatuses.Items[i];
                            Panel.Parameters["APTYPE"].ParamValues.Add(tDR["IEN"].ToString());
                        }
                    }
                    break;
                case "PATIENTS ASSIGNED TO":
                    Panel.Parameters.Clear();

                    // Choosing "not assigned" sends only NOTA=Y. This break leaves the switch at
                    // once, so no provider or team parameters are added even if those controls are
                    // still filled in.
                    if (radPatsNotAssigned.Checked)
                    {
                        PnlParam i_param = new PnlParam("NOTA", typeof(string));
                        Panel.Parameters.Add(i_param);
                        Panel.Parameters["NOTA"].ParamValues.Add("Y");
                        break;
                    }

                    // PROV lists provider IENs only when the list has items, but TYPE is always
                    // added in this branch, with no values if no box is checked.
                    if (radPatsAssignedToProviders.Checked)
                    {
                        if (lstPatsAssignedProvs.Items.Count > 0)
                        {
                            PnlParam i_param = new PnlParam("PROV", typeof(string));
                            Panel.Parameters.Add(i_param);
                            for (int i = 0; i < lstPatsAssignedProvs.Items.Count; i++)
                            {
                                DataRowView tDR = (DataRowView)lstPatsAssignedProvs.Items[i];
                                Panel.Parameters["PROV"].ParamValues.Add(tDR["IEN"].ToString());
                            }
                        }

                        // TYPE collects one code per checked box, in the fixed order DPCP, SPEC,
                        // PRIM, PRSC. For example, primary and both checked give PRIM then PRSC.
                        PnlParam i_param2 = new PnlParam("TYPE", typeof(string));
                        Panel.Parameters.Add(i_param2);
                        if (chkDPCP2.Checked)
                        {
                            Panel.Parameters["TYPE"].ParamValues.Add("DPCP");
                        }
                        if (chkCaseManager2.Checked)
                        {
                            Panel.Parameters["TYPE"].ParamValues.Add("SPEC");
                        }
                        if (chkPrimary2.Checked)
                        {
                            Panel.Parameters["TYPE"].ParamValues.Add("PRIM");
                        }
                        if (chkBoth2.Checked)
                        {
                            Panel.Parameters["TYPE"].ParamValues.Add("PRSC");
                        }

                        // Primary and both each add a visit-count and timeframe pair. The count
                        // comes from SelectedValue and the timeframe from the selected row's
                        // Column1, so both combos need a selection whenever their box is checked;
                        // otherwise NullReferenceException is thrown.
                        if (chkPrimary2.Checked)
                        {
                            PnlParam i_param3 = new PnlParam("PVISITS", typeof(string));
                            Panel.Parameters.Add(i_param3);
                            Panel.Parameters["PVISITS"].ParamValues.Add(cboPrimNumOfVisits2.SelectedValue.ToString());

                            PnlParam i_param4 = new PnlParam("PTMFRAME", typeof(string));
                            Panel.Parameters.Add(i_param4);
                            DataRowView tDR = (DataRowView)cboPrimTimeframe2.SelectedItem;
                            Panel.Parameters["PTMFRAME"].ParamValues.Add(tDR["Column1"].ToString());
                        }

                        if (chkBoth2.Checked)
                        {
                            PnlParam i_param5 = new PnlParam("PSVISITS", typeof(string));
                            Panel.Parameters.Add(i_param5);
                            Panel.Parameters["PSVISITS"].ParamValues.Add(cboBothNumOfVisits2.SelectedValue.ToString());

                            PnlParam i_param6 = new PnlParam("PSTMFRAM", typeof(string));
                            Panel.Parameters.Add(i_param6);
                            DataRowView tDR = (DataRowView)cboBothTimeframe2.SelectedItem;
                            Panel.Parameters["PSTMFRAM"].ParamValues.Add(tDR["Column1"].ToString());
                        }

                        // Special provider types go under SPEC only when the SPEC type code is
                        // also in TYPE, and only if the list has entries.
                        if (chkCaseManager2.Checked)
                        {
                            if (lstSpecProvTypes.Items.Count > 0)
                            {
                                PnlParam i_param = new PnlParam("SPEC", typeof(string));
                                Panel.Parameters.Add(i_param);
                                for (int i = 0; i < lstSpecProvTypes.Items.Count; i++)
                                {
                                    DataRowView tDR = (DataRowView)lstSpecProvTypes.Items[i];
                                    Panel.Parameters["SPEC"].ParamValues.Add(tDR["IEN"].ToString());
                                }
                            }
                        }
                    }
                    else if (radPatsAssignedToTeam.Checked)
                    {
                        // Team assignment sends a single TEAM value. If neither the providers
                        // radio nor the team radio is checked, this case leaves Parameters empty
                        // after the Clear.
                        if (cboPatsAssignedToTeam.SelectedIndex != -1 && cboPatsAssignedToTeam.SelectedIndex != 0)
                        {
                            PnlParam i_param = new PnlParam("TEAM", typeof(string));
                            Panel.Parameters.Add(i_param);
                            Panel.Parameters["TEAM"].ParamValues.Add(cboPatsAssignedToTeam.SelectedValue.ToString());
                        }
                    }
                    break;

                case "EHR PERSONAL LIST":
                    Panel.Parameters.Clear();
                    // One EHRPLIEN value per personal list in the list box. An empty list leaves
                    // Parameters empty.
                    if (lstEHRPersonalLists.Items.Count > 0)
                    {
                        PnlParam i_param = new PnlParam("EHRPLIEN", typeof(string));
                        Panel.Parameters.Add(i_param);
                        for (int i = 0; i < lstEHRPersonalLists.Items.Count; i++)
                        {
                            DataRowView tDR = (DataRowView)lstEHRPersonalLists.Items[i];
                            Panel.Parameters["EHRPLIEN"].ParamValues.Add(tDR["IEN"].ToString());
                        }
                    }
                    break;

                case "INPATIENTS":
                    Panel.Parameters.Clear();
                    // CURINP=Y is added regardless of the admission and discharge settings, so it
                    // can be combined with them.
                    if (chkInpatientCurrent.Checked)
                    {
                        PnlParam i_param = new PnlParam("CURINP", typeof(string));
                        Panel.Parameters.Add(i_param);
                        Panel.Parameters["CURINP"].ParamValues.Add("Y");
                    }

                    // Admission and discharge each pick, by their own radio, between explicit
                    // dates and a timeframe. Admission gives AFROM/ATHRU or ARANGE, and discharge
                    // gives DFROM/DTHRU or DRANGE; neither choice affects the other.
                    if (radInpatientAdmitByDate.Checked)
                    {
                        if (udtInpatientAdmitDateFrom.Value != null)
                        {
                            PnlParam i_param = new PnlParam("AFROM", typeof(DateTime));
                            Panel.Parameters.Add(i_param);
                            Panel.Parameters["AFROM"].ParamValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtInpatientAdmitDateFrom.Value));
                        }

                        if (udtInpatientAdmitDateTo.Value != null)
                        {
                            PnlParam i_param = new PnlParam("ATHRU", typeof(DateTime));
                            Panel.Parameters.Add(i_param);
                            Panel.Parameters["ATHRU"].ParamValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtInpatientAdmitDateTo.Value));
                        }
                    }
                    else if (cboInpatientAdmitTimeframe.SelectedIndex != -1 && cboInpatientAdmitTimeframe.SelectedIndex != 0)
                    {
                        DataRowView tDR = (DataRowView)cboInpatientAdmitTimeframe.SelectedItem;
                        PnlParam i_param = new PnlParam("ARANGE", typeof(string));
                        Panel.Parameters.Add(i_param);
                        Panel.Parameters["ARANGE"].ParamValues.Add(tDR["Column1"].ToString());
                    }

                    if (radInpatientDischargeByDate.Checked)
                    {
                        if (udtInpatientDischargeDateFrom.Value != null)
                        {
                            PnlParam i_param = new PnlParam("DFROM", typeof(DateTime));
                            Panel.Parameters.Add(i_param);
                            Panel.Parameters["DFROM"].ParamValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtInpatientDischargeDateFrom.Value));
                        }
                        if (udtInpatientDischargeDateTo.Value != null)
                        {
                            PnlParam i_param = new PnlParam("DTHRU", typeof(DateTime));
                            Panel.Parameters.Add(i_param);
                            Panel.Parameters["DTHRU"].ParamValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtInpatientDischargeDateTo.Value));
                        }
                    }
                    else if (cboInpatientDischargeTimeframe.SelectedIndex != -1 && cboInpatientDischargeTimeframe.SelectedIndex != 0)
                    {
                        DataRowView tDR = (DataRowView)cboInpatientDischargeTimeframe.SelectedItem;
                        PnlParam i_param = new PnlParam("DRANGE", typeof(string));
                        Panel.Parameters.Add(i_param);
                        Panel.Parameters["DRANGE"].ParamValues.Add(tDR["Column1"].ToString());
                    }

                    // Each of the six lists that follow adds one keyed parameter holding the IEN
                    // of every item it contains, and is skipped when empty. The order here is the
                    // order the entries are added.
                    if (lstAttendings.Items.Count > 0)
                    {
                        PnlParam i_param = new PnlParam("APROV", typeof(string));
                        Panel.Parameters.Add(i_param);
                        for (int i = 0; i < lstAttendings.Items.Count; i++)
                        {
                            DataRowView tDR = (DataRowView)lstAttendings.Items[i];
                            Panel.Parameters["APROV"].ParamValues.Add(tDR["IEN"].ToString());
                        }
                    }

                    if (lstAdmitTypes.Items.Count > 0)
                    {
                        PnlParam i_param = new PnlParam("ATYP", typeof(string));
                        Panel.Parameters.Add(i_param);
                        for (int i = 0; i < lstAdmitTypes.Items.Count; i++)
                        {
                            DataRowView tDR = (DataRowView)lstAdmitTypes.Items[i];
                            Panel.Parameters["ATYP"].ParamValues.Add(tDR["IEN"].ToString());
                        }
                    }

                    if (lstDispositionTypes.Items.Count > 0)
                    {
                        PnlParam i_param = new PnlParam("DTYP", typeof(string));
                        Panel.Parameters.Add(i_param);
                        for (int i = 0; i < lstDispositionTypes.Items.Count; i++)
                        {
                            DataRowView tDR = (DataRowView)lstDispositionTypes.Items[i];
                            Panel.Parameters["DTYP"].ParamValues.Add(tDR["IEN"].ToString());
                        }
                    }

                    if (lstWards.Items.Count > 0)
                    {
                        PnlParam i_param = new PnlParam("WARD", typeof(string));
                        Panel.Parameters.Add(i_param);
                        for (int i = 0; i < lstWards.Items.Count; i++)
                        {
                            DataRowView tDR = (DataRowView)lstWards.Items[i];
                            Panel.Parameters["WARD"].ParamValues.Add(tDR["IEN"].ToString());
                        }
                    }

                    if (lstSpecialties.Items.Count > 0)
                    {
                        PnlParam i_param = new PnlParam("FTSPEC", typeof(string));
                        Panel.Parameters.Add(i_param);
                        for (int i = 0; i < lstSpecialties.Items.Count; i++)
                        {
                            DataRowView tDR = (DataRowView)lstSpecialties.Items[i];
                            Panel.Parameters["FTSPEC"].ParamValues.Add(tDR["IEN"].ToString());
                        }
                    }

                    if (lstNurses.Items.Count > 0)
                    {
                        PnlParam i_param = new PnlParam("NURSE", typeof(string));
                        Panel.Parameters.Add(i_param);
                        for (int i = 0; i < lstNurses.Items.Count; i++)
                        {
                            DataRowView tDR = (DataRowView)lstNurses.Items[i];
                            Panel.Parameters["NURSE"].ParamValues.Add(tDR["IEN"].ToString());
                        }
                    }

                    break;
                case "ER VISITS":
                    Panel.Parameters.Clear();
                    // ER visits follow the inpatient layout with E-prefixed keys: CURERV for
                    // current visits, EAFROM/EATHRU or EARANGE for admission, and EDFROM/EDTHRU or
                    // EDRANGE for discharge.
                    if (chkERCurrent.Checked)
                    {
                        PnlParam i_param = new PnlParam("CURERV", typeof(string));
                        Panel.Parameters.Add(i_param);
                        Panel.Parameters["CURERV"].ParamValues.Add("Y");
                    }

                    if (radERAdmitRangeByDate.Checked)
                    {
                        if (udtERAdmitDateFrom.Value != null)
                        {
                            PnlParam i_param = new PnlParam("EAFROM", typeof(DateTime));
                            Panel.Parameters.Add(i_param);
                            Panel.Parameters["EAFROM"].ParamValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtERAdmitDateFrom.Value));
                        }
                        if (udtERAdmitRangeDateTo.Value != null)
                        {
                            PnlParam i_param = new PnlParam("EATHRU", typeof(DateTime));
                            Panel.Parameters.Add(i_param);
                            Panel.Parameters["EATHRU"].ParamValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtERAdmitRangeDateTo.Value));
                        }
                    }
                    else if (cboERAdmitTimeframe.SelectedIndex != -1 && cboERAdmitTimeframe.SelectedIndex != 0)
                    {
                        DataRowView tDR = (DataRowView)cboERAdmitTimeframe.SelectedItem;
                        PnlParam i_param = new PnlParam("EARANGE", typeof(string));
                        Panel.Parameters.Add(i_param);
                        Panel.Parameters["EARANGE"].ParamValues.Add(tDR["Column1"].ToString());
                    }
                    if (radERDischargeRangeByDate.Checked)
                    {
                        if (udtERDischargeRangeDateFrom.Value != null)
                        {
                            PnlParam i_param = new PnlParam("EDFROM", typeof(DateTime));
                            Panel.Parameters.Add(i_param);
                            Panel.Parameters["EDFROM"].ParamValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtERDischargeRangeDateFrom.Value));
                        }
                        if (udtERDischargeRangeDateTo.Value != null)
                        {
                            PnlParam i_param = new PnlParam("EDTHRU", typeof(DateTime));
                            Panel.Parameters.Add(i_param);
                            Panel.Parameters["EDTHRU"].ParamValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtERDischargeRangeDateTo.Value));
                        }
                    }
                    else if (cboERDischargeRangeTimeframe.SelectedIndex != -1 && cboERDischargeRangeTimeframe.SelectedIndex != 0)
                    {
                        DataRowView tDR = (DataRowView)cboERDischargeRangeTimeframe.SelectedItem;
                        PnlParam i_param = new PnlParam("EDRANGE", typeof(string));
                        Panel.Parameters.Add(i_param);
                        Panel.Parameters["EDRANGE"].ParamValues.Add(tDR["Column1"].ToString());
                    }

                    // Visit types, discharge types and discharge acuities send their IENs under
                    // EVTYP, EDTYP and EDACU, each only when its list is non-empty.
                    if (lstVisitTypes.Items.Count > 0)
                    {
                        PnlParam i_param = new PnlParam("EVTYP", typeof(string));
                        Panel.Parameters.Add(i_param);
                        for (int i = 0; i < lstVisitTypes.Items.Count; i++)
                        {
                            DataRowView tDR = (DataRowView)lstVisitTypes.Items[i];
                            Panel.Parameters["EVTYP"].ParamValues.Add(tDR["IEN"].ToString());
                        }
                    }

                    if (lstDischargeTypes.Items.Count > 0)
                    {
                        PnlParam i_param = new PnlParam("EDTYP", typeof(string));
                        Panel.Parameters.Add(i_param);
                        for (int i = 0; i < lstDischargeTypes.Items.Count; i++)
                        {
                            DataRowView tDR = (DataRowView)lstDischargeTypes.Items[i];
                            Panel.Parameters["EDTYP"].ParamValues.Add(tDR["IEN"].ToString());
                        }
                    }

                    if (lstDischargeAcuities.Items.Count > 0)
                    {
                        PnlParam i_param = new PnlParam("EDACU", typeof(string));
                        Panel.Parameters.Add(i_param);
                        for (int i = 0; i < lstDischargeAcuities.Items.Count; i++)
                        {
                            DataRowView tDR = (DataRowView)lstDischargeAcuities.Items[i];
                            Panel.Parameters["EDACU"].ParamValues.Add(tDR["IEN"].ToString());
                        }
                    }

                    break;
                case "REMINDERS":
                    Panel.Parameters.Clear();


                    // The Reminder discrete filter adds its own parameters first, using ppv for
                    // the provider selection. That entry must implement IUpdateParams2 or the cast
                    // throws InvalidCastException. With no Reminder entry, this step is skipped.
                    if (_discreteFilterLookup.TryGetValue("Reminder", out IPanelDefFilter filter))
                    {
                        ((IUpdateParams2)filter).UpdateParams2(Panel.Parameters, ppv);
                    }

                    // PVISITS is always sent for reminders, taken from the selected item's text,
                    // so the minimum-visits combo must have a selection or ToString on null
                    // throws.
                    PnlParam visitsParam = new PnlParam("PVISITS", typeof(string));
                    Panel.Parameters.Add(visitsParam);
                    Panel.Parameters["PVISITS"].ParamValues.Add(cboRemindersMinNumOfVisits.SelectedItem.ToString());

                    // Sends either PFROM/PTHRU from the date pickers or PTMFRAME from the
                    // timeframe combo. Unlike the other sources, the timeframe branch has no index
                    // check: index 0 is sent like any other row, and having no selection throws.
                    if (radRemindersByDate.Checked)
                    {
                        if (udtRemindersDateFrom.Value != null)
                        {
                            PnlParam i_param = new PnlParam("PFROM", typeof(DateTime));
                            Panel.Parameters.Add(i_param);
                            Panel.Parameters["PFROM"].ParamValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtRemindersDateFrom.Value));
                        }
                        if (udtRemindersDateTo.Value != null)
                        {
                            PnlParam i_param = new PnlParam("PTHRU", typeof(DateTime));
                            Panel.Parameters.Add(i_param);
                            Panel.Parameters["PTHRU"].ParamValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtRemindersDateTo.Value));
                        }
                    }
                    else
                    {
                        PnlParam i_param2 = new PnlParam("PTMFRAME", typeof(string));
                        Panel.Parameters.Add(i_param2);
                        DataRowView tDR2 = (DataRowView)cboRemindersTimeframe.SelectedItem;
                        Panel.Parameters["PTMFRAME"].ParamValues.Add(tDR2["Column1"].ToString());
                    }
                    break;
            }
        }

        #endregion "PARAMETERS Function"


    }
}
