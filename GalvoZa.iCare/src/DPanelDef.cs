/*
 * Loads the form's Panel into the controls of the second definition tab: name, description,
 * categories, the IPC flag, a properties tooltip for saved panels and the age help tips. It then
 * reads Panel.SourceType and, for type "P", Panel.SourceName, checks the matching source radio
 * buttons, and loads that source's stored parameters into date pickers, combo boxes and list
 * boxes. Lookup tables come from RPMS through iCareUtilities.RPMSGetGlobalTable or an RPC and are
 * kept by name in the form's _tableCache, so each is fetched at most once per cache. The per-panel
 * selection tables are cleared and refilled from the cached rows on every call. After the source
 * controls are set, InitFilterValues2 runs, and then each discrete filter that implements
 * IInitDefinitions2Tab sets up its own controls.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using GalvoZa.iCare.Util;
using GalvoZa.iCare.PanelDef;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using iCareUtilities = GalvoZa.iCare.iCareUtilities;

#endregion // Using directives

namespace GalvoZa.iCare
{
    ///<summary>
    ///Panel definition form.
    ///</summary>
    public partial class DPanelDef : Form, IPanelDefHost, ISetError
    {
        /// <summary>
        /// Fills the second definition tab from this.Panel in a fixed order: plain fields, then
        /// group-box folding, then the source-type switch, and last the filter setup. Most
        /// parameter lists use one pattern. First the full lookup table is made sure to be in
        /// _tableCache. Then a selection table with the same schema is created or cleared. Each
        /// stored IEN found in the full table is imported into it, and the selection table's view
        /// is bound to a list with Column1 as the shown text and IEN as the value.
        /// </summary>
        private void InitDefinition2Tab()
    {
       // The flag is set before any other work, so it is already true if a later step throws
       // partway through the method.
       m_bInitDefinitions2TabCalled = true;

        // set panel and description
        if (this.Panel.PanelName != string.Empty)
            txtPanelName2.Text = this.Panel.PanelName;
        // The description follows the same rule as the name: an empty PanelDesc leaves
        // txtPanelDesc2 as it was.
        if (this.Panel.PanelDesc != string.Empty)
            txtPanelDesc2.Text = this.Panel.PanelDesc;

        // Categories are refreshed here, before the source controls are loaded, and the category
        // tooltip is attached to the edit button right after.
        RefreshPanelCategories();
        ttpCategory.SetToolTip(ubtnEditCategories, "Edit Category");
      
        

        // init ipc hm panel
        this.chkIPC.Checked = Panel.IsIPCPanel;

        // set searching filters to collapsed
        foreach (UltraExpandableGroupBox cg in FindGroupBoxes(
           this.uegbFilters, null))
        {
            // Each group box that FindGroupBoxes returns under uegbFilters is folded, so the
            // filter section opens with its sub-groups closed. Boxes that are already folded are
            // not touched, which avoids needless Expanded changes and the events they may raise.
            if( cg.Expanded )
               cg.Expanded = false;
        }

        // dr, drv and param are scratch values shared by many cases below. param holds the first
        // stored value of whichever parameter is being read at that point, and it is overwritten
        // freely from one step to the next.
        DataRow dr;
        DataRowView drv;
        string param;

        // Only a saved panel gets the properties tooltip and the visible generated-description
        // label. A new panel instead has both the parameter group and the filter group folded.
        if (this.NewPanel == false)
        {
            // The tooltip title is fixed; only its body text changes with the panel.
            ttpGeneratedDesc.ToolTipTitle = "Properties";
            string toolTipDescription = this.Panel.PanelGeneratedDesc;
            // The body is built by plain concatenation: the generated description, then "Created
            // by: " and the owner name, and, when a creation time is known, a new line with
            // "Created: " and the time. For example, a generated description X and owner Y with no
            // creation time give "XCreated by: Y".
            toolTipDescription = toolTipDescription +
               "Created by: " + this.Panel.OwnerName;

            // DateTime.MinValue marks a creation time that was never set, so no "Created:" line is
            // added in that case.
            if (this.Panel.DTCreated != DateTime.MinValue)
            {
                // The creation time is shown in the format that
                // iCareUtilities.DateTimeDispFormat() returns, so the display changes if that
                // format changes.
                toolTipDescription = toolTipDescription +
                   "\nCreated: " + this.Panel.DTCreated.ToString(
                   iCareUtilities.DateTimeDispFormat());
            }

            // The tooltip is attached to lblGeneratedDesc2, which is made visible next; nothing in
            // this method hides it again for new panels.
            this.ttpGeneratedDesc.SetToolTip(
               this.lblGeneratedDesc2, toolTipDescription);

            this.lblGeneratedDesc2.Visible = true;
        }

        else
        {
            // A new panel has no stored parameters or filters to show, so both groups start
            // folded.
            this.uegbParameters.Expanded = false;
            this.uegbFilters.Expanded = false;
        }

       


        string sHelp;

        // One help text is shared by both age boxes. It is shown only as a tooltip, and nothing in
        // this method checks the entered ages against the 36 and 30 limits it mentions.
        sHelp = "Please enter value <= 36 for MOS <= 30 for DYS";

        // The same ttpAgeHelp instance serves both boxes; each SetToolTip call binds the text to
        // one control.
        ttpAgeHelp.SetToolTip(txtAgeFrom2, sHelp);
        
        ttpAgeHelp.SetToolTip(txtAgeTo2, sHelp);
        // source type & name
        if (Panel.PanelIEN == 0)
        {
            // new panel default to 'by clinic'
            this.radByClinic2.Checked = true;
        }
        // For a new panel (PanelIEN of 0) the by-clinic radio has just been checked, but the
        // switch may still check another radio for the stored source type. "M" checks radManual2,
        // "Q" selects a QMAN row, "Y" checks radMyPatients2, and "P" branches again on SourceName.
        // Any other value leaves the source radios as they were before the switch.
        switch(Panel.SourceType)
        {
            case "M":
               // A manual panel keeps the filter group folded whatever filters it stores, and
               // chkFilters2 is not touched for it.
               this.radManual2.Checked = true;
               this.uegbFilters.Expanded = false;
               break;

            case "Q":
               // panel is based on QMAN
               
               this.radQMan2.Checked = true;
               // For this source type SourceName holds the QMAN IEN that is compared below; an
               // empty value skips the row search entirely.
               string iens = Panel.SourceName;
               if (iens != "")
               {
                  // The drop-down handler is called directly with a null sender and null arguments
                  // to fill ucboQMan's rows before they are searched. Any change to that handler
                  // has to keep working when both arguments are null.
                  this.ucboQMan_BeforeDropDown(null, null);
                  for (int n = 0; n < ucboQMan.Rows.Count; n++)
                  {
                     UltraGridRow dr_n = this.ucboQMan.Rows[n];
                     // Rows with an empty QMAN_TEMPLATE_NAME are skipped. The first named row
                     // whose QMAN_IEN equals SourceName exactly, as a string, is selected, and the
                     // search stops there.
                     if (iCareUtilities.UGCToStr(dr_n, "QMAN_TEMPLATE_NAME") != string.Empty)
                     {
                        // The match is an exact string comparison, so an IEN stored with extra
                        // spaces or different formatting will not select any row.
                        if (iCareUtilities.UGCToStr(dr_n, "QMAN_IEN") == iens)
                        {
                           dr_n.Selected = true;
                           break;
                        }
                     }
                  }
               }

               // Stored filters tick chkFilters2; with none, the filter group is folded instead.
               // Every source case below except manual and ad hoc ends with this same rule.
               if (Panel.Filters.Count > 0)
               {
                  this.chkFilters2.Checked = true;
               }
               else
               {
                  this.uegbFilters.Expanded = false;
               }

               break;

            // The my-patients source has no parameters of its own; only its radio and the filter
            // rule apply.
            case "Y": // my patients
               this.radMyPatients2.Checked = true;
               if (Panel.Filters.Count > 0)
               {
                  this.chkFilters2.Checked = true;
               }
               else
               {
                  this.uegbFilters.Expanded = false;
               }
               break;

            // Type "P" covers the predefined sources, which are told apart by SourceName.
            case "P":
               
               // A SourceName not listed here leaves only the radios set before the switch and
               // goes straight on to the filter setup.
               switch (Panel.SourceName)
               {
                  // source-specific parameters
                  case "SCHEDULED APPTS BY CLINIC":// Scheduled Appts By Clinic

                     // Two radios are checked: the scheduled-appointments source and its by-clinic
                     // mode.
                     this.radSchedAppts2.Checked = true;
                     this.radByClinic2.Checked = true;

                     // RPC returns different HL strings based on conditions
                     // be sure to add "Column1" to every HL (ValueMember)
                     if (_tableCache.Contains("HospitalLocations") == false)
                     {
                        // Copy gives the cache its own table with both schema and rows, so sorting
                        // its DefaultView by Column1 does not change the table that
                        // RPMSGetGlobalTable returned.
                        _tableCache.Add(
                           iCareUtilities.RPMSGetGlobalTable("HospitalLocations",
                           false).Copy());
                        // The sort is set only when the table is first cached, so later calls
                        // reuse the already sorted view.
                        _tableCache["HospitalLocations"].DefaultView.Sort = "Column1";
                     }

                     // copy source from cache instead of retrieving it from
                     // rpms twice
                     if (_tableCache.Contains("SchedApptsParams") == false)
                     {
                        // Clone copies only the schema, including columns and primary key, so
                        // SchedApptsParams starts empty but can accept rows imported from
                        // HospitalLocations. The stop-code case uses the same table name, so
                        // whichever of the two runs first fixes its schema for the life of the
                        // cache, and later runs only clear it.
                        DataTable hlByClinicsParams =
                           _tableCache["HospitalLocations"].Clone();
                        hlByClinicsParams.TableName = "SchedApptsParams";
                        _tableCache.Add(hlByClinicsParams);
                     }
                     else
                     {
                        // Clearing drops rows left from an earlier call, so the list shows only
                        // this panel's HLOC values.
                        _tableCache["SchedApptsParams"].Clear();
                     }
                     // Each non-empty HLOC value is looked up as a primary-key value of
                     // HospitalLocations, and values with no matching row are skipped without
                     // notice. A location that is no longer in the table therefore just disappears
                     // from the list.
                     foreach (string n in Panel.Parameters["HLOC"].ParamValues)
                     {
                        if (n != "")
                        {
                           // Rows.Find needs the cached table to carry a primary key. ImportRow is
                           // used because a row that already belongs to one table cannot be added
                           // to another through Rows.Add.
                           DataRow iparam = _tableCache["HospitalLocations"
                              ].Rows.Find(n);
                           if (iparam != null)
                           {
                              _tableCache["SchedApptsParams"].ImportRow(iparam);
                           }
                        }
                     }

                     // Display text comes from Column1 and each item's value is its IEN. Every
                     // lookup table in this method follows this column pair.
                     this.lstSchedApptsParams2.DisplayMember = "Column1";
                     this.lstSchedApptsParams2.ValueMember = "IEN";
                     // The list is bound to the selection table's view, so it shows only the
                     // panel's chosen locations, sorted as that view is.
                     ValueListBinding.Bind(this.lstSchedApptsParams2, _tableCache["SchedApptsParams"].DefaultView);

                     // Selection is cleared after binding so that no location appears highlighted.
                     // The list holds the chosen locations; it is not a pick list.
                     this.lstSchedApptsParams2.ClearSelected();

                     // A FROM parameter means the range is set by date; without FROM, the range is
                     // a named timeframe taken from APRANGE.
                     if(Panel.Parameters["FROM"] != null)
                     {
                        // Only the first stored value is read; THRU is read only when this FROM
                        // value is not empty.
                        param = Panel.Parameters["FROM"].ParamValues.Values[0].
                        ToString();

                        // An empty FROM value leaves both the date radio and the date pickers
                        // unchanged and does not fall back to APRANGE.
                        if (param != "")
                        {
                           this.radApptRangeByDate.Checked = true;

                           // Convert.ToDateTime parses with the current culture; a stored date
                           // that does not parse throws FormatException out of this method.
                           this.udtApptDtFrom2.Value = 
                              Convert.ToDateTime(param);

                           this.radApptRangeByDate.Checked = true;

                           // An empty THRU leaves the end-date picker at its current value while
                           // the start date is still set.
                           param = Panel.Parameters["THRU"].ParamValues.Values[0]
                              .ToString();
                           if (param != "")
                           {
                              this.udtApptDtTo2.Value =
                                 Convert.ToDateTime(param);
                           }
                        }
                     }
                     else
                     {
                        // The timeframe radio is checked even when APRANGE turns out to be empty;
                        // the combo is loaded and searched only for a non-empty value.
                        this.radApptRangeByTmframe.Checked = true;
                        // Reaching this branch means FROM was absent, and APRANGE is then read by
                        // indexer with no presence test.
                        param = Panel.Parameters["APRANGE"].ParamValues.Values[0].
                        ToString();

                        if (param != "")
                        {
                           try
                           {
                              // The wait cursor covers the possible RPMS fetch, and the finally
                              // block restores the default cursor even if that fetch throws.
                              Cursor.Current = Cursors.WaitCursor;
                              if (_tableCache.Contains("ApptRanges") == false)
                              {
                                 _tableCache.Add(
                                    iCareUtilities.RPMSGetGlobalTable("ApptRanges", false).Copy());
                              }
                              // The combo is bound only once. After the first binding its
                              // DataSource is set, and later calls just search the items it
                              // already has.
                              if (this.cboApptTmframe.DataSource == null)
                              {
                                 // The combo gets its own Copy, so sorting or editing through the
                                 // combo's view leaves the cached ApptRanges rows alone.
                                 DataTable apptRangesTblClone =
                                    _tableCache["ApptRanges"].Copy();

                                 // copy startConfig display members and ien values from
                                 // already retrieved rpms data
                                 this.cboApptTmframe.DataSource =
                                    apptRangesTblClone.DefaultView;
                                 this.cboApptTmframe.DisplayMember = "Column1";
                                 this.cboApptTmframe.ValueMember = "IEN";
                              }
                           }
                           finally
                           {
                              Cursor.Current = Cursors.Default;
                           }

                           // The stored APRANGE value is display text, so items are matched on
                           // Column1, not on IEN. For example, with items "A", "B", "C" and
                           // APRANGE "B", SelectedIndex becomes 1. With no exact match the combo
                           // keeps its current selection.
                           for (int n = 0; n < this.cboApptTmframe.Items.Count;
                           n++)
                           {
                              // Each item is a DataRowView because the combo is bound to a
                              // DataView; the cast fails if the combo is ever bound to another
                              // kind of source.
                              if (((DataRowView)this.cboApptTmframe.Items[n])[
                              "Column1"].ToString() == param)
                              {
                                 this.cboApptTmframe.SelectedIndex = n;
                                 break;
                              }
                           }
                        }
                     }

                     // Appointment types follow the shared pattern: the full ApptTypes table in
                     // the cache, an empty sorted clone named SelectedApptTypes, and then rows for
                     // the panel's APTYPE values.
                     if (_tableCache.Contains("ApptTypes") == false)
                     {
                        _tableCache.Add(
                           iCareUtilities.RPMSGetGlobalTable("ApptTypes", false).Copy());
                     }

                     // The clone is created once per cache and keeps its Column1 sort for every
                     // later call.
                     if (_tableCache.Contains("SelectedApptTypes") == false)
                     {
                        DataTable apptTypesTblClone =
                           _tableCache["ApptTypes"].Clone();
                        apptTypesTblClone.DefaultView.Sort = "Column1";
                        apptTypesTblClone.TableName = "SelectedApptTypes";
                        _tableCache.Add(apptTypesTblClone);
                     }
                     // The clear runs on every call, including right after the table was created,
                     // so rows from a previous panel never remain.
                     _tableCache["SelectedApptTypes"].Clear();
                     // Contains is passed the indexer's own result, so the body runs only when the
                     // item the indexer returns for APTYPE is one the collection holds. The same
                     // test guards many optional parameters below.
                     if (this.Panel.Parameters.Contains(
                     this.Panel.Parameters["APTYPE"]))
                     {
                        // Empty values and values with no matching ApptTypes key are skipped, as
                        // in the location list.
                        foreach (string n in Panel.Parameters["APTYPE"].
                           ParamValues)
                        {
                           if (n != "")
                           {
                              DataRow apTypesRow = _tableCache["ApptTypes"
                                 ].Rows.Find(n);
                              if (apTypesRow != null)
                              {
                                 _tableCache["SelectedApptTypes"].ImportRow(
                                 apTypesRow);
                              }
                           }
                        }
                     }

                     // The selected appointment types are shown in lstSchedApptStatuses, using the
                     // same Column1 and IEN pair as the other lists.
                     this.lstSchedApptStatuses.DisplayMember = "Column1";
                     this.lstSchedApptStatuses.ValueMember = "IEN";
                     // Binding to the selection table's view means later changes to
                     // SelectedApptTypes show up in this list.
                     ValueListBinding.Bind(this.lstSchedApptStatuses, _tableCache["SelectedApptTypes"].DefaultView);

                     this.lstSchedApptStatuses.ClearSelected();

                     if (this.Panel.Filters.Count > 0)
                     {
                        this.chkFilters2.Checked = true;
                     }
                     else
                     {
                        this.uegbFilters.Expanded = false;
                     }

                     break;

                  // Stop-code mode follows the by-clinic case, with ClinicStops as the lookup
                  // table and CLIN as the stored selection.
                  case "SCHEDULED APPTS BY STOP CODE": //Scheduled Appts By Stop Code

                     // The same scheduled-appointments radio is checked, and the by-stop-code mode
                     // replaces the by-clinic mode.
                     this.radSchedAppts2.Checked = true;
                     this.radByStopCode2.Checked = true;

                     // RPC returns different HL strings based on conditions
                     // be sure to add "Column1" to every HL (ValueMember)
                     if (_tableCache.Contains("ClinicStops") == false)
                     {
                        // ClinicStops is fetched once per cache and its view sorted by Column1,
                        // like HospitalLocations.
                        _tableCache.Add(
                           iCareUtilities.RPMSGetGlobalTable("ClinicStops",
                           false).Copy());
                        _tableCache["ClinicStops"].DefaultView.Sort = "Column1";
                     }

                     // copy source from cache instead of retrieving it from
                     // rpms twice
                     if (_tableCache.Contains("SchedApptsParams") == false)
                     {
                        // If the by-clinic case created SchedApptsParams earlier, this branch only
                        // clears it and keeps that table's schema. Clone from ClinicStops happens
                        // only when no table of that name is cached yet.
                        DataTable hlByClinicsParams =
                           _tableCache["ClinicStops"].Clone();
                        hlByClinicsParams.TableName = "SchedApptsParams";
                        _tableCache.Add(hlByClinicsParams);
                     }
                     else
                     {
                        _tableCache["SchedApptsParams"].Clear();
                     }
                     // CLIN values are looked up as ClinicStops keys; empty and unknown values are
                     // skipped.
                     foreach (string n in Panel.Parameters["CLIN"].ParamValues)
                     {
                        if (n != "")
                        {
                           DataRow iparam = _tableCache["ClinicStops"
                           ].Rows.Find(n);
                           if (iparam != null)
                           {
                              _tableCache["SchedApptsParams"].ImportRow(iparam);
                           }
                        }
                     }

                     // Here the selection is cleared before the list is bound, not after.
                     this.lstSchedApptsParams2.ClearSelected();

                     this.lstSchedApptsParams2.DisplayMember = "Column1";
                     this.lstSchedApptsParams2.ValueMember = "IEN";
                     ValueListBinding.Bind(this.lstSchedApptsParams2, _tableCache["SchedApptsParams"].DefaultView);

                     // The date-or-timeframe choice works as in the by-clinic case: a present FROM
                     // means by date, otherwise APRANGE is read.
                     if (this.Panel.Parameters["FROM"] != null)
                     {
                        param = Panel.Parameters["FROM"].ParamValues.Values[0].
                        ToString();

                        if (param != "")
                        {
                           this.udtApptDtFrom2.Value =
                              Convert.ToDateTime(param);

                           this.radApptRangeByDate.Checked = true;

                           param = Panel.Parameters["THRU"].ParamValues.Values[0].ToString();
                           if (param != "")
                           {
                              this.udtApptDtTo2.Value =
                                 Convert.ToDateTime(param);
                           }
                        }
                     }
                     else
                     {
                        // The timeframe radio is checked before APRANGE is read, so it stays
                        // checked even for an empty value.
                        this.radApptRangeByTmframe.Checked = true;
                        param = Panel.Parameters["APRANGE"].ParamValues.Values[0].
                        ToString();

                        if (param != "")
                        {
                           try
                           {
                              Cursor.Current = Cursors.WaitCursor;
                              if (_tableCache.Contains("ApptRanges") == false)
                              {
                                 _tableCache.Add(
                                    iCareUtilities.RPMSGetGlobalTable("ApptRanges", false).Copy());
                              }
                              // This case shares the ApptRanges cache entry and the bind-once rule
                              // for cboApptTmframe with the by-clinic case, so whichever runs
                              // first loads the combo.
                              if (this.cboApptTmframe.DataSource == null)
                              {
                                 DataTable apptRangesTblClone =
                                    _tableCache["ApptRanges"].Copy();

                                 // copy startConfig display members and ien values from
                                 // already retrieved rpms data
                                 this.cboApptTmframe.DataSource =
                                    apptRangesTblClone.DefaultView;
                                 this.cboApptTmframe.DisplayMember = "Column1";
                                 this.cboApptTmframe.ValueMember = "IEN";
                              }
                           }
                           finally
                           {
                              Cursor.Current = Cursors.Default;
                           }

                           // Timeframes are matched by display text, as in the by-clinic case.
                           for (int n = 0; n < this.cboApptTmframe.Items.Count;
                           n++)
                           {
                              if (((DataRowView)this.cboApptTmframe.Items[n])[
                              "Column1"].ToString() == param)
                              {
                                 this.cboApptTmframe.SelectedIndex = n;
                                 break;
                              }
                           }
                        }
                     }
                     // Appointment types are handled exactly as in the by-clinic case, including
                     // the shared SelectedApptTypes table.
                     if (_tableCache.Contains("ApptTypes") == false)
                     {
                        _tableCache.Add(
                           iCareUtilities.RPMSGetGlobalTable("ApptTypes", false).Copy());
                     }

                     // The SelectedApptTypes clone may already exist from the by-clinic case; in
                     // that case only the clear below applies.
                     if (_tableCache.Contains("SelectedApptTypes") == false)
                     {
                        DataTable apptTypesTblClone =
                           _tableCache["ApptTypes"].Clone();
                        apptTypesTblClone.DefaultView.Sort = "Column1";
                        apptTypesTblClone.TableName = "SelectedApptTypes";
                        _tableCache.Add(apptTypesTblClone);
                     }
                     // The clear keeps the list from mixing types from a previous panel.
                     _tableCache["SelectedApptTypes"].Clear();
                     if (this.Panel.Parameters.Contains(
                     this.Panel.Parameters["APTYPE"]))
                     {
                        foreach (string n in Panel.Parameters["APTYPE"].
                           ParamValues)
                        {
                           if (n != "")
                           {
                              DataRow apTypesRow = _tableCache["ApptTypes"
                                 ].Rows.Find(n);
                              if (apTypesRow != null)
                              {
                                 _tableCache["SelectedApptTypes"].ImportRow(
                                 apTypesRow);
                              }
                           }
                        }
                     }

                     // The appointment-type list is bound the same way as in the by-clinic case.
                     this.lstSchedApptStatuses.DisplayMember = "Column1";
                     this.lstSchedApptStatuses.ValueMember = "IEN";
                     ValueListBinding.Bind(this.lstSchedApptStatuses, _tableCache["SelectedApptTypes"].DefaultView);

                     this.lstSchedApptStatuses.ClearSelected();

                     if (this.Panel.Filters.Count > 0)
                     {
                        this.chkFilters2.Checked = true;
                     }
                     else
                     {
                        this.uegbFilters.Expanded = false;
                     }
                     break;

                  // Register sources read REG for the register IEN and then, depending on flags in
                  // that register's row, a sub-register name and a set of statuses.
                  case "RPMS REGISTER PATIENTS"://RPMS Register Patients

                     // The register radio is checked even when REG is empty; only the combo search
                     // depends on its value.
                     this.radRegister2.Checked = true;

                     // set register
                     param = Panel.Parameters["REG"].ParamValues.Values[0].
                     ToString();
                     // An empty REG skips the combo search, and with it the sub-register and
                     // status loading.
                     if (param != "")
                     {
                        // The register combo's drop-down handler is called directly, with null
                        // arguments, so that its items are loaded before they are searched.
                        this.cboRegister2_DropDown(null, null);

                        for (int n = 0; n < this.cboRegister2.Items.Count; n++)
                        {
                           drv = (DataRowView)this.cboRegister2.Items[n];
                           // Registers are matched on REG_IEN. If none matches, the sub-register
                           // and status controls are left untouched.
                           if (drv["REG_IEN"].ToString() == param)
                           {
                              // setting the registry index will retrieve the
                              // subregisters and the registry statuses too
                              // (in _Leave event)

                              this.cboRegister2.SelectedIndex = n;

                              // The SUB_REG flag on the matched row decides whether a sub-register
                              // is looked up at all; any value other than "Y" skips it.
                              if (drv["SUB_REG"].ToString() == "Y")
                              {
                                 // SUBREG holds the sub-register's name, so cboSubRegister2 is
                                 // searched on SUBREG_NAME. The search runs over whatever items
                                 // that combo holds at this point, and with none, nothing is
                                 // selected.
                                 string subreg = Panel.Parameters["SUBREG"].
                                 ParamValues.Values[0].ToString();

                                 for (int m = 0; m < this.cboSubRegister2.Items.Count;
                                 m++)
                                 {
                                    if (((DataRowView)this.cboSubRegister2.Items[m])[
                                    "SUBREG_NAME"].ToString() == subreg)
                                    {
                                       this.cboSubRegister2.SelectedIndex = m;
                                       break;
                                    }
                                 }
                              }

                              // select the panel's statuses
                              if (drv["STATUS"].ToString() == "Y")
                              {
                                 // Statuses are fetched by RPC for the register in param only when
                                 // no RegisterStatuses table is cached yet. The cache name does
                                 // not include the register IEN, so a table already cached is
                                 // reused as it is.
                                 if (_tableCache.Contains("RegisterStatuses") == false)
                                 {
                                    // if statuses are required they're always in the same order

                                    string rpcCall = "BQI GET REGISTER STATUS^" + param;

                                    // The RPC string joins the RPC name and the register IEN with
                                    // a caret; for example, a register IEN of 12 sends "BQI GET
                                    // REGISTER STATUS^12".
                                    DataTable regStattable = iCareDocumentManager.Current.RPMSDataTable(rpcCall, "RegisterStatuses");
                                    // CaseSensitive makes key lookups in this table tell upper and
                                    // lower case apart, so a stored STAT value must match a status
                                    // code's case exactly.
                                    regStattable.CaseSensitive = true;
                                    // Renaming the columns to IEN and Column1 lets this table use
                                    // the same Find and binding code as every other lookup table
                                    // in this method.
                                    regStattable.Columns["STATUS_CODE"].ColumnName = "IEN";
                                    regStattable.Columns["STATUS_NAME"].ColumnName = "Column1";
                                    // The primary key on IEN is what Rows.Find relies on below,
                                    // and Clone carries it over to RegStatParams.
                                    DataColumn[] key = new DataColumn[1];
                                    DataColumn dc = regStattable.Columns["IEN"];
                                    key[0] = dc;
                                    regStattable.PrimaryKey = key;
                                    _tableCache.Add(regStattable);
                                 }

                                 // RegStatParams is cloned once from RegisterStatuses and sorted
                                 // by Column1 for display.
                                 if (_tableCache.Contains("RegStatParams") == false)
                                 {
                                    DataTable regStatTableCopy = _tableCache["RegisterStatuses"].Clone();
                                    regStatTableCopy.DefaultView.Sort = "Column1";
                                    regStatTableCopy.TableName = "RegStatParams";
                                    _tableCache.Add(regStatTableCopy);
                                 }
                                 // The clear removes statuses left from an earlier call before
                                 // this panel's STAT values are imported.
                                 _tableCache["RegStatParams"].Clear();

                                 // STAT values are status codes, which are now in the IEN column;
                                 // empty and unmatched codes are skipped.
                                 if (this.Panel.Parameters.Contains(this.Panel.Parameters["STAT"]))
                                 {
                                    foreach (string ln in Panel.Parameters["STAT"].ParamValues)
                                    {
                                       if (ln != "")
                                       {
                                          DataRow regStatRow =
                                             _tableCache["RegisterStatuses"].Rows.Find(ln);
                                          if (regStatRow != null)
                                          {
                                             _tableCache["RegStatParams"].ImportRow(regStatRow);
                                          }
                                       }
                                    }
                                 }

                                 // Registry statuses are shown by name with the status code as the
                                 // value, through the same ValueListBinding.Bind call used
                                 // elsewhere.
                                 this.lstRegisterStatus2.DisplayMember = "Column1";
                                 this.lstRegisterStatus2.ValueMember = "IEN";
                                 ValueListBinding.Bind(this.lstRegisterStatus2, _tableCache["RegStatParams"].DefaultView);


                                 this.lstRegisterStatus2.ClearSelected();
                              }

                              // The register search stops after the first match, whether or not
                              // statuses were loaded.
                              break;
                           }
                        }
                     }
                     if (Panel.Filters.Count > 0)
                     {
                        this.chkFilters2.Checked = true;
                     }
                     else
                     {
                        this.uegbFilters.Expanded = false;
                     }
                     break;

                  // Ad hoc searches carry no parameters here.
                  case "AD HOC SEARCH": // Ad Hoc

                     // Only the radio is set: stored filters neither tick chkFilters2 nor fold the
                     // filter group in this case.
                     this.radAdHoc2.Checked = true;
                     break;

                  // This source loads one of three modes: not assigned, by provider, or by team.
                  case "PATIENTS ASSIGNED TO":// Patients Assigned To
                     this.radPatsAssignedTo2.Checked = true;

                     // The modes are tested in order: NOTA, then PROV, then TEAM. A panel that
                     // holds NOTA never reaches the provider or team branches, even if it also
                     // stores those parameters.
                     if (Panel.Parameters.Contains(Panel.Parameters["NOTA"]))
                     {
                        // The not-assigned radio follows NOTA's first value: it is checked only
                        // for "Y", and any other value sets it unchecked.
                        this.radPatsNotAssigned.Checked =
                           (Panel.Parameters["NOTA"].ParamValues.Values[0].ToString() == "Y");
                     }

                     else if (Panel.Parameters.Contains(Panel.Parameters["PROV"]))
                     {
                        // Provider mode loads the chosen providers, the assignment types, and the
                        // visit count and timeframe combos.
                        this.radPatsAssignedToProviders.Checked = true;
                        if (Panel.Parameters.Contains(Panel.Parameters["PROV"]))
                        {
                           // Users is fetched once and its view sorted by Column1. The same cache
                           // entry also serves the inpatient and reminders cases.
                           if (_tableCache.Contains("Users") == false)
                           {
                              _tableCache.Add(
                                 iCareUtilities.RPMSGetGlobalTable("Users", false).Copy());
                              _tableCache["Users"].DefaultView.Sort = "Column1";
                           }

                           // The selection table takes the Users schema through Clone and is only
                           // cleared when it already exists from an earlier call.
                           if (_tableCache.Contains("SelectedPatsAssignedProvs") == false)
                           {
                              DataTable selectedPatsasgProvsClone = _tableCache["Users"].Clone();
                              selectedPatsasgProvsClone.TableName = "SelectedPatsAssignedProvs";
                              _tableCache.Add(selectedPatsasgProvsClone);

                           }
                           else
                           {
                              _tableCache["SelectedPatsAssignedProvs"].Clear();
                           }

                           // PROV values are keys into Users; empty and unmatched values are
                           // skipped.
                           foreach (string ln in Panel.Parameters["PROV"].ParamValues)
                           {
                              if (ln != "")
                              {
                                 DataRow provRow =
                                    _tableCache["Users"].Rows.Find(ln);
                                 if (provRow != null)
                                 {
                                    _tableCache["SelectedPatsAssignedProvs"].ImportRow(provRow);
                                 }
                              }
                           }

                           // This list is bound by setting DataSource directly rather than through
                           // ValueListBinding.Bind.
                           this.lstPatsAssignedProvs.DisplayMember = "Column1";
                           this.lstPatsAssignedProvs.ValueMember = "IEN";
                           this.lstPatsAssignedProvs.DataSource =
                              _tableCache["SelectedPatsAssignedProvs"].DefaultView;

                           // The type checkboxes and their labels are enabled only when at least
                           // one stored provider was found. With none they are disabled, though
                           // their checked state is still set from TYPE below.
                           if (_tableCache["SelectedPatsAssignedProvs"].Rows.Count > 0)
                           {
                              this.lblType2.Enabled = true;
                              this.chkDPCP2.Enabled = true;
                              this.chkCaseManager2.Enabled = true;
                              this.chkPrimary2.Enabled = true;
                              this.chkBoth2.Enabled = true;
                              this.lblSelectTypeMsg2.Enabled = true;
                           }
                           else
                           {
                              this.lblType2.Enabled = false;
                              this.chkDPCP2.Enabled = false;
                              this.chkCaseManager2.Enabled = false;
                              this.chkPrimary2.Enabled = false;
                              this.chkBoth2.Enabled = false;
                              this.lblSelectTypeMsg2.Enabled = false;
                           }
                        }
                        // TYPE values map to checkboxes: DPCP, CMGR or SPEC, PRIM, and PRSC, and a
                        // panel may tick several of them. Unknown and empty values are ignored,
                        // and nothing here unticks a box.
                        foreach (string n in Panel.Parameters["TYPE"].ParamValues)
                        {
                           if (n != "")
                           {
                              switch (n)
                              {
                                 case "DPCP":
                                    this.chkDPCP2.Checked = true;
                                    break;

                                 case "CMGR":
                                 case "SPEC": // Convert SPEC to CMGR for backwards
                                    // compatibility
                                    this.chkCaseManager2.Checked = true;
                                    break;

                                 case "PRIM":
                                    this.chkPrimary2.Checked = true;
                                    break;

                                 case "PRSC":
                                    this.chkBoth2.Checked = true;
                                    break;
                              }
                           }
                        }
                        if (this.Panel.Parameters.Contains(
                        this.Panel.Parameters["PVISITS"]))
                        {
                           // FindString returns the index of the first item whose text starts with
                           // the stored value, or -1 when none does, which clears the selection.
                           // For items "1", "2", "10" and a stored "1", index 0 is chosen because
                           // prefix matching stops at the first hit.
                           this.cboPrimNumOfVisits2.SelectedIndex =
                              this.cboPrimNumOfVisits2.FindString(Panel.Parameters
                              ["PVISITS"].ParamValues.Values[0].ToString());
                        }
                        if (this.Panel.Parameters.Contains(
                        this.Panel.Parameters["PTMFRAME"]))
                        {
                           // PTMFRAME holds display text, so the timeframe combo is searched on
                           // Column1; with no match it keeps its current selection.
                           for (int n = 0; n < this.cboPrimTimeframe2.Items.Count;
                           n++)
                           {
                              drv = (DataRowView)this.cboPrimTimeframe2.Items[n];
                              if (drv["Column1"].ToString() ==
                              Panel.Parameters["PTMFRAME"].ParamValues.Values[0].
                              ToString())
                              {
                                 this.cboPrimTimeframe2.SelectedIndex = n;
                                 break;
                              }
                           }
                        }
                        if (this.Panel.Parameters.Contains(
                        this.Panel.Parameters["PSVISITS"]))
                        {
                           // PSVISITS fills the cboBoth visit count by the same prefix search as
                           // PVISITS.
                           this.cboBothNumOfVisits2.SelectedIndex =
                              this.cboBothNumOfVisits2.FindString(Panel.Parameters
                              ["PSVISITS"].ParamValues.Values[0].ToString());
                        }
                        // PSTMFRAM fills cboBothTimeframe2 by display text, the same way PTMFRAME
                        // fills the primary timeframe combo.
                        if (this.Panel.Parameters.Contains(
                        this.Panel.Parameters["PSTMFRAM"]))
                        {
                           for (int n = 0; n < this.cboBothTimeframe2.Items.Count;
                           n++)
                           {
                              drv = (DataRowView)this.cboBothTimeframe2.Items[n];
                              if (drv["Column1"].ToString() ==
                              Panel.Parameters["PSTMFRAM"].ParamValues.Values[0].
                              ToString())
                              {
                                 this.cboBothTimeframe2.SelectedIndex = n;
                                 break;
                              }
                           }
                        }
                        if (this.Panel.Parameters.Contains(this.Panel.Parameters["SPEC"]))
                        {
                           // Specialty provider types follow the shared lookup pattern with the
                           // SPEC parameter's values as keys. This SPEC parameter is separate from
                           // a SPEC value inside TYPE.
                           if (_tableCache.Contains("SpecialtyProviderTypes") == false)
                           {
                              _tableCache.Add(
                                 iCareUtilities.RPMSGetGlobalTable("SpecialtyProviderTypes",
                                 false).Copy());
                              _tableCache["SpecialtyProviderTypes"].DefaultView.Sort = "Column1";
                           }

                           // SpecProvParams is created once from the SpecialtyProviderTypes schema
                           // and cleared on later calls.
                           if (_tableCache.Contains("SpecProvParams") == false)
                           {
                              DataTable specProvTypesClone =
                                 _tableCache["SpecialtyProviderTypes"].Clone();
                              specProvTypesClone.TableName = "SpecProvParams";
                              _tableCache.Add(specProvTypesClone);

                           }
                           else
                           {
                              _tableCache["SpecProvParams"].Clear();
                           }

                           // Empty SPEC values and values with no matching type row are skipped.
                           foreach (string ln in Panel.Parameters["SPEC"].ParamValues)
                           {
                              if (ln != "")
                              {
                                 DataRow specProvRow = _tableCache["SpecialtyProviderTypes"].
                                    Rows.Find(ln);
                                 if (specProvRow != null)
                                 {
                                    _tableCache["SpecProvParams"].ImportRow(specProvRow);
                                 }
                              }
                           }

                           // Like the provider list, this list is bound by setting DataSource
                           // directly.
                           this.lstSpecProvTypes.DisplayMember = "Column1";
                           this.lstSpecProvTypes.ValueMember = "IEN";
                           this.lstSpecProvTypes.DataSource =
                              _tableCache["SpecProvParams"].DefaultView;
                        }
                     }

                     else if (Panel.Parameters.Contains(Panel.Parameters["TEAM"]))
                     {
                        // Team mode shows a combo of all teams instead of a selection list.
                        this.radPatsAssignedToTeam.Checked = true;

                        // Teams is fetched once per cache; its rows feed only the copy made below.
                        if (_tableCache.Contains("Teams") == false)
                        {
                           _tableCache.Add(
                              iCareUtilities.RPMSGetGlobalTable("Teams", false).Copy());
                        }

                        // A fresh Copy is made on each call, so the blank row added next never
                        // enters the cached Teams table.
                        DataTable tTblClone = _tableCache["Teams"].Copy();

                        // starts with blank
                        dr = tTblClone.NewRow();
                        // The blank row with IEN "0" gives the combo an empty first choice. An
                        // empty Column1 sorts before any other text, so it sits at the top of the
                        // sorted view.
                        dr["Column1"] = "";
                        dr["IEN"] = "0";
                        tTblClone.Rows.Add(dr);
                        tTblClone.DefaultView.Sort = "Column1";
                        this.cboPatsAssignedToTeam.DataSource = tTblClone.DefaultView;
                        this.cboPatsAssignedToTeam.DisplayMember = "Column1";
                        this.cboPatsAssignedToTeam.ValueMember = "IEN";
                        this.cboPatsAssignedToTeam.Visible = true;
                        // The team is matched on IEN against TEAM's first value; with no match the
                        // combo keeps whatever selection it got when it was bound.
                        for (int n = 0; n < this.cboPatsAssignedToTeam.Items.Count;
                        n++)
                        {
                           drv = (DataRowView)this.cboPatsAssignedToTeam.Items[n];
                           if (drv["IEN"].ToString() ==
                           Panel.Parameters["TEAM"].ParamValues.Values[0].
                           ToString())
                           {
                              this.cboPatsAssignedToTeam.SelectedIndex = n;
                              break;
                           }
                        }
                     }
                     if (Panel.Filters.Count > 0)
                     {
                        this.chkFilters2.Checked = true;
                     }
                     else
                     {
                        this.uegbFilters.Expanded = false;
                     }
                     break;

                  case "EHR PERSONAL LIST"://EHR Personal List

                     // EHR personal lists follow the shared pattern, keyed by the values of
                     // EHRPLIEN.
                     this.radEHRPersonalList.Checked = true;

                     // EHRPersonalList is cached unsorted; only the selection clone below gets a
                     // Column1 sort.
                     if (_tableCache.Contains("EHRPersonalList") == false)
                     {
                        _tableCache.Add(
                           iCareUtilities.RPMSGetGlobalTable("EHRPersonalList",
                           false).Copy());
                     }

                     // The selection clone is made once per cache and cleared on every call.
                     if (_tableCache.Contains("SelectedEHRPersonalLists") == false)
                     {
                        DataTable ehrpersonalListsTblClone =
                           _tableCache["EHRPersonalList"].Clone();
                        ehrpersonalListsTblClone.DefaultView.Sort = "Column1";
                        ehrpersonalListsTblClone.TableName = "SelectedEHRPersonalLists";
                        _tableCache.Add(ehrpersonalListsTblClone);
                     }
                     _tableCache["SelectedEHRPersonalLists"].Clear();
                     // EHRPLIEN values that are empty or missing from the cached table are
                     // skipped.
                     if (this.Panel.Parameters.Contains(
                     this.Panel.Parameters["EHRPLIEN"]))
                     {
                        foreach (string n in Panel.Parameters["EHRPLIEN"].
                           ParamValues)
                        {
                           if (n != "")
                           {
                              DataRow ehrRow = _tableCache["EHRPersonalList"
                                 ].Rows.Find(n);
                              if (ehrRow != null)
                              {
                                 _tableCache["SelectedEHRPersonalLists"].ImportRow(
                                 ehrRow);
                              }
                           }
                        }
                     }

                     // The personal lists are bound by setting DataSource directly.
                     this.lstEHRPersonalLists.DisplayMember = "Column1";
                     this.lstEHRPersonalLists.ValueMember = "IEN";
                     this.lstEHRPersonalLists.DataSource =
                        _tableCache["SelectedEHRPersonalLists"].DefaultView;

                     if (this.Panel.Filters.Count > 0)
                     {
                        this.chkFilters2.Checked = true;
                     }
                     else
                     {
                        this.uegbFilters.Expanded = false;
                     }
                     break;

                  // Inpatient sources have two independent ranges, admission and discharge, each
                  // set by date or by a named timeframe, followed by several selection lists.
                  case "INPATIENTS": // INPATIENTS

                     // Within this method ugbInpatientOther is enabled only in this case: when a
                     // start date loads, when a timeframe item matches, or when any list gets a
                     // row. Nothing here disables it.
                     this.radInpatient.Checked = true;

                     // The presence of AFROM, even with an empty value, rules out the ARANGE
                     // branch; an empty AFROM then leaves both admission controls unset.
                     if (Panel.Parameters["AFROM"] != null)
                     {
                        param = Panel.Parameters["AFROM"].ParamValues.Values[0].
                        ToString();

                        if (param != string.Empty)
                        {
                           // The by-date radio is checked only after AFROM has proved non-empty.
                           this.radInpatientAdmitByDate.Checked = true;

                           this.udtInpatientAdmitDateFrom.Value =
                              Convert.ToDateTime(param);

                           param = Panel.Parameters["ATHRU"].ParamValues.Values[0].ToString();
                           if (param != "")
                           {
                              this.udtInpatientAdmitDateTo.Value =
                                 Convert.ToDateTime(param);
                           }
                           // The other-criteria group is enabled once an admission start date is
                           // loaded, whether or not ATHRU had a value.
                           ugbInpatientOther.Enabled = true;
                        }
                     }
                     else if (Panel.Parameters["ARANGE"] != null)
                     {
                        // The timeframe radio is checked before ARANGE's value is tested, so it
                        // stays checked even when that value is empty.
                        this.radInpatientAdmitByTimeframe.Checked = true;
                        param = Panel.Parameters["ARANGE"].ParamValues.Values[0].
                        ToString();

                        if (param != "")
                        {
                           try
                           {
                              Cursor.Current = Cursors.WaitCursor;
                              // InpatientAdmitRanges is fetched once, and the combo is bound only
                              // while it has no DataSource, as with appointment ranges.
                              if (_tableCache.Contains("InpatientAdmitRanges") == false)
                              {
                                 _tableCache.Add(
                                    iCareUtilities.RPMSGetGlobalTable("InpatientAdmitRanges", false).Copy());
                              }
                              // The combo is bound to its own Copy so the cached admit ranges stay
                              // unsorted and unchanged.
                              if (this.cboInpatientAdmitTimeframe.DataSource == null)
                              {
                                 DataTable inpatientAdmitRangesTblClone =
                                    _tableCache["InpatientAdmitRanges"].Copy();

                                 // copy startConfig display members and ien values from
                                 // already retrieved rpms data
                                 this.cboInpatientAdmitTimeframe.DataSource =
                                    inpatientAdmitRangesTblClone.DefaultView;
                                 this.cboInpatientAdmitTimeframe.DisplayMember = "Column1";
                                 this.cboInpatientAdmitTimeframe.ValueMember = "IEN";
                              }
                           }
                           finally
                           {
                              Cursor.Current = Cursors.Default;
                           }

                           // Only a matching timeframe, found by display text, enables the
                           // other-criteria group; an unmatched ARANGE leaves the group as it was.
                           for (int n = 0; n < this.cboInpatientAdmitTimeframe.Items.Count;
                           n++)
                           {
                              if (((DataRowView)this.cboInpatientAdmitTimeframe.Items[n])[
                              "Column1"].ToString() == param)
                              {
                                 this.cboInpatientAdmitTimeframe.SelectedIndex = n;
                                 ugbInpatientOther.Enabled = true;
                                 break;
                              }
                           }
                        }
                     }
                     // The discharge range is tested separately from the admission range, so a
                     // panel may load both.
                     if (Panel.Parameters["DFROM"] != null)
                     {
                        param = Panel.Parameters["DFROM"].ParamValues.Values[0].
                        ToString();

                        if (param != string.Empty)
                        {
                           this.radInpatientDischargeByDate.Checked = true;

                           this.udtInpatientDischargeDateFrom.Value =
                              Convert.ToDateTime(param);

                           param = Panel.Parameters["DTHRU"].ParamValues.Values[0].ToString();
                           if (param != "")
                           {
                              this.udtInpatientDischargeDateTo.Value =
                                 Convert.ToDateTime(param);
                           }
                           ugbInpatientOther.Enabled = true;
                        }
                     }
                     else if (Panel.Parameters["DRANGE"] != null)
                     {
                        // The discharge timeframe branch mirrors the admission one, using
                        // InpatientDischargeRanges and DRANGE.
                        this.radInpatientDischargeByTimeframe.Checked = true;
                        param = Panel.Parameters["DRANGE"].ParamValues.Values[0].
                        ToString();

                        if (param != "")
                        {
                           try
                           {
                              Cursor.Current = Cursors.WaitCursor;
                              if (_tableCache.Contains("InpatientDischargeRanges") == false)
                              {
                                 _tableCache.Add(
                                    iCareUtilities.RPMSGetGlobalTable("InpatientDischargeRanges", false).Copy());
                              }
                              if (this.cboInpatientDischargeTimeframe.DataSource == null)
                              {
                                 DataTable inpatientDischargeRangesTblClone =
                                    _tableCache["InpatientDischargeRanges"].Copy();

                                 // copy startConfig display members and ien values from
                                 // already retrieved rpms data
                                 this.cboInpatientDischargeTimeframe.DataSource =
                                    inpatientDischargeRangesTblClone.DefaultView;
                                 this.cboInpatientDischargeTimeframe.DisplayMember = "Column1";
                                 this.cboInpatientDischargeTimeframe.ValueMember = "IEN";
                              }
                           }
                           finally
                           {
                              Cursor.Current = Cursors.Default;
                           }

                           for (int n = 0; n < this.cboInpatientDischargeTimeframe.Items.Count;
                           n++)
                           {
                              if (((DataRowView)this.cboInpatientDischargeTimeframe.Items[n])[
                              "Column1"].ToString() == param)
                              {
                                 this.cboInpatientDischargeTimeframe.SelectedIndex = n;
                                 ugbInpatientOther.Enabled = true;
                                 break;
                              }
                           }
                        }
                     }

                     // CURINP sets the current-inpatient box both ways: "Y" ticks it and any other
                     // value unticks it. With no CURINP the box is left alone.
                     if (Panel.Parameters["CURINP"] != null)
                     {
                        if (Panel.Parameters["CURINP"].ParamValues.Values[0].ToString() == "Y")
                        {
                           this.chkInpatientCurrent.Checked = true;
                        }
                        else
                        {
                           this.chkInpatientCurrent.Checked = false;
                        }
                     }

                     // Users may already be cached from another case; either way, the same table
                     // serves both attendings and nurses.
                     if (_tableCache.Contains("Users") == false)
                     {
                        _tableCache.Add(
                           iCareUtilities.RPMSGetGlobalTable("Users", false).Copy());
                     }

                     // Attendings get their own clone of the Users schema, sorted by Column1.
                     if (_tableCache.Contains("SelectedInpatientProviders") == false)
                     {
                        DataTable selectedInpatientProvidersTblClone =
                           _tableCache["Users"].Clone();
                        selectedInpatientProvidersTblClone.DefaultView.Sort = "Column1";
                        selectedInpatientProvidersTblClone.TableName = "SelectedInpatientProviders";
                        _tableCache.Add(selectedInpatientProvidersTblClone);
                     }
                     _tableCache["SelectedInpatientProviders"].Clear();
                     // Each APROV value found in Users is imported and also enables the
                     // other-criteria group; unmatched values do neither.
                     if (this.Panel.Parameters.Contains(
                     this.Panel.Parameters["APROV"]))
                     {
                        foreach (string n in Panel.Parameters["APROV"].
                           ParamValues)
                        {
                           if (n != "")
                           {
                              DataRow ip_provsRow = _tableCache["Users"
                                 ].Rows.Find(n);
                              if (ip_provsRow != null)
                              {
                                 _tableCache["SelectedInpatientProviders"].ImportRow(
                                 ip_provsRow);
                                 ugbInpatientOther.Enabled = true;
                              }
                           }
                        }
                     }

                     // Attendings are shown by name with the user IEN as the value.
                     this.lstAttendings.DisplayMember = "Column1";
                     this.lstAttendings.ValueMember = "IEN";
                     ValueListBinding.Bind(this.lstAttendings, _tableCache["SelectedInpatientProviders"].DefaultView);

                     // Users was put in the cache a few steps earlier, so this test finds it and
                     // no second fetch happens.
                     if (_tableCache.Contains("Users") == false)
                     {
                        _tableCache.Add(
                           iCareUtilities.RPMSGetGlobalTable("Users", false).Copy());
                     }

                     // Nurses use a separate selection table cloned from the same Users schema, so
                     // they never mix with attendings.
                     if (_tableCache.Contains("SelectedInpatientNurses") == false)
                     {
                        DataTable selectedInpatientNursesTblClone =
                           _tableCache["Users"].Clone();
                        selectedInpatientNursesTblClone.DefaultView.Sort = "Column1";
                        selectedInpatientNursesTblClone.TableName = "SelectedInpatientNurses";
                        _tableCache.Add(selectedInpatientNursesTblClone);
                     }
                     _tableCache["SelectedInpatientNurses"].Clear();
                     // NURSE values are Users keys, handled with the same skip-if-missing rule and
                     // the same enabling of the other-criteria group.
                     if (this.Panel.Parameters.Contains(
                     this.Panel.Parameters["NURSE"]))
                     {
                        foreach (string n in Panel.Parameters["NURSE"].
                           ParamValues)
                        {
                           if (n != "")
                           {
                              DataRow inNurseRow = _tableCache["Users"
                                 ].Rows.Find(n);
                              if (inNurseRow != null)
                              {
                                 _tableCache["SelectedInpatientNurses"].ImportRow(
                                 inNurseRow);
                                 ugbInpatientOther.Enabled = true;
                              }
                           }
                        }
                     }

                     // Nurses are bound the same way as attendings.
                     this.lstNurses.DisplayMember = "Column1";
                     this.lstNurses.ValueMember = "IEN";
                     ValueListBinding.Bind(this.lstNurses, _tableCache["SelectedInpatientNurses"].DefaultView);

                     // Admit types follow the shared pattern with ATYP values as keys into
                     // InpatientAdmitTypes.
                     if (_tableCache.Contains("InpatientAdmitTypes") == false)
                     {
                        _tableCache.Add(
                           iCareUtilities.RPMSGetGlobalTable("InpatientAdmitTypes",
                           false).Copy());
                     }

                     // The admit-type selection clone is created once and cleared on every call.
                     if (_tableCache.Contains("SelectedInpatientAdmitTypes") == false)
                     {
                        DataTable selectedInpatientAdmitTypesTblClone =
                           _tableCache["InpatientAdmitTypes"].Clone();
                        selectedInpatientAdmitTypesTblClone.DefaultView.Sort = "Column1";
                        selectedInpatientAdmitTypesTblClone.TableName = "SelectedInpatientAdmitTypes";
                        _tableCache.Add(selectedInpatientAdmitTypesTblClone);
                     }
                     _tableCache["SelectedInpatientAdmitTypes"].Clear();
                     // Each ATYP match also enables the other-criteria group.
                     if (this.Panel.Parameters.Contains(
                     this.Panel.Parameters["ATYP"]))
                     {
                        foreach (string n in Panel.Parameters["ATYP"].
                           ParamValues)
                        {
                           if (n != "")
                           {
                              DataRow inAdmtypesRow = _tableCache["InpatientAdmitTypes"
                                 ].Rows.Find(n);
                              if (inAdmtypesRow != null)
                              {
                                 _tableCache["SelectedInpatientAdmitTypes"].ImportRow(
                                 inAdmtypesRow);
                                 ugbInpatientOther.Enabled = true;
                              }
                           }
                        }
                     }

                     // The admit-type selection goes to lstAdmitTypes.
                     this.lstAdmitTypes.DisplayMember = "Column1";
                     this.lstAdmitTypes.ValueMember = "IEN";
                     ValueListBinding.Bind(this.lstAdmitTypes, _tableCache["SelectedInpatientAdmitTypes"].DefaultView);

                     // Discharge types use DTYP values as keys into InpatientDischargeTypes.
                     if (_tableCache.Contains("InpatientDischargeTypes") == false)
                     {
                        _tableCache.Add(
                           iCareUtilities.RPMSGetGlobalTable("InpatientDischargeTypes",
                           false).Copy());
                     }

                     if (_tableCache.Contains("SelectedInpatientDischargeTypes") == false)
                     {
                        DataTable selectedInpatientDischargeTypesTblClone =
                           _tableCache["InpatientDischargeTypes"].Clone();
                        selectedInpatientDischargeTypesTblClone.DefaultView.Sort = "Column1";
                        selectedInpatientDischargeTypesTblClone.TableName = "SelectedInpatientDischargeTypes";
                        _tableCache.Add(selectedInpatientDischargeTypesTblClone);
                     }
                     _tableCache["SelectedInpatientDischargeTypes"].Clear();
                     // Each matched DTYP row enables the other-criteria group.
                     if (this.Panel.Parameters.Contains(
                     this.Panel.Parameters["DTYP"]))
                     {
                        foreach (string n in Panel.Parameters["DTYP"].
                           ParamValues)
                        {
                           if (n != "")
                           {
                              DataRow indischtypesRow = _tableCache["InpatientDischargeTypes"
                                 ].Rows.Find(n);
                              if (indischtypesRow != null)
                              {
                                 _tableCache["SelectedInpatientDischargeTypes"].ImportRow(
                                 indischtypesRow);
                                 ugbInpatientOther.Enabled = true;
                              }
                           }
                        }
                     }

                     // The discharge-type selection is shown in lstDispositionTypes.
                     this.lstDispositionTypes.DisplayMember = "Column1";
                     this.lstDispositionTypes.ValueMember = "IEN";
                     ValueListBinding.Bind(this.lstDispositionTypes, _tableCache["SelectedInpatientDischargeTypes"].DefaultView);

                     // Wards follow the same pattern, with WARD values as keys.
                     if (_tableCache.Contains("Wards") == false)
                     {
                        _tableCache.Add(
                           iCareUtilities.RPMSGetGlobalTable("Wards", false).Copy());
                     }

                     if (_tableCache.Contains("SelectedWards") == false)
                     {
                        DataTable selectedWardsTblClone =
                           _tableCache["Wards"].Clone();
                        selectedWardsTblClone.DefaultView.Sort = "Column1";
                        selectedWardsTblClone.TableName = "SelectedWards";
                        _tableCache.Add(selectedWardsTblClone);
                     }
                     _tableCache["SelectedWards"].Clear();
                     // Each matched ward enables the other-criteria group.
                     if (this.Panel.Parameters.Contains(
                     this.Panel.Parameters["WARD"]))
                     {
                        foreach (string n in Panel.Parameters["WARD"].
                           ParamValues)
                        {
                           if (n != "")
                           {
                              DataRow wardsRow = _tableCache["Wards"
                                 ].Rows.Find(n);
                              if (wardsRow != null)
                              {
                                 _tableCache["SelectedWards"].ImportRow(
                                 wardsRow);
                                 ugbInpatientOther.Enabled = true;
                              }
                           }
                        }
                     }

                     this.lstWards.DisplayMember = "Column1";
                     this.lstWards.ValueMember = "IEN";
                     ValueListBinding.Bind(this.lstWards, _tableCache["SelectedWards"].DefaultView);

                     // Specialties follow the same pattern, with FTSPEC values as keys into
                     // FTSpecialties.
                     if (_tableCache.Contains("FTSpecialties") == false)
                     {
                        _tableCache.Add(
                           iCareUtilities.RPMSGetGlobalTable("FTSpecialties",
                           false).Copy());
                     }

                     if (_tableCache.Contains("SelectedFTSpecialties") == false)
                     {
                        DataTable selectedFTSpecialtiesTblClone =
                           _tableCache["FTSpecialties"].Clone();
                        selectedFTSpecialtiesTblClone.DefaultView.Sort = "Column1";
                        selectedFTSpecialtiesTblClone.TableName = "SelectedFTSpecialties";
                        _tableCache.Add(selectedFTSpecialtiesTblClone);
                     }
                     _tableCache["SelectedFTSpecialties"].Clear();
                     // Empty and unmatched FTSPEC values are skipped; each match enables the
                     // other-criteria group.
                     if (this.Panel.Parameters.Contains(
                     this.Panel.Parameters["FTSPEC"]))
                     {
                        foreach (string n in Panel.Parameters["FTSPEC"].
                           ParamValues)
                        {
                           if (n != "")
                           {
                              DataRow ftspecRow = _tableCache["FTSpecialties"
                                 ].Rows.Find(n);
                              if (ftspecRow != null)
                              {
                                 _tableCache["SelectedFTSpecialties"].ImportRow(
                                 ftspecRow);
                                 ugbInpatientOther.Enabled = true;
                              }
                           }
                        }
                     }

                     this.lstSpecialties.DisplayMember = "Column1";
                     this.lstSpecialties.ValueMember = "IEN";
                     ValueListBinding.Bind(this.lstSpecialties, _tableCache["SelectedFTSpecialties"].DefaultView);
                     // The filter rule runs after all inpatient lists are loaded.
                     if (this.Panel.Filters.Count > 0)
                     {
                        this.chkFilters2.Checked = true;
                     }
                     else
                     {
                        this.uegbFilters.Expanded = false;
                     }
                     break;

                  case "ER VISITS"://ER VISITS

                     // ER visits have the same layout as inpatients: a current flag, an admission
                     // range, a discharge range and three selection lists. ugbEROther is enabled
                     // under the same kind of conditions as ugbInpatientOther.
                     this.radERVisits.Checked = true;

                     // CURERV sets the current-ER box both ways: "Y" ticks it and any other value
                     // unticks it. With no CURERV the box is left alone.
                     if (Panel.Parameters["CURERV"] != null)
                     {
                        if (Panel.Parameters["CURERV"].ParamValues.Values[0].ToString() == "Y")
                        {
                           this.chkERCurrent.Checked = true;
                        }
                        else
                        {
                           this.chkERCurrent.Checked = false;
                        }
                     }

                     // A present EAFROM, even when empty, rules out the EARANGE branch.
                     if (Panel.Parameters["EAFROM"] != null)
                     {
                        param = Panel.Parameters["EAFROM"].ParamValues.Values[0].
                        ToString();

                        if (param != string.Empty)
                        {
                           this.radERAdmitRangeByDate.Checked = true;

                           this.udtERAdmitDateFrom.Value =
                              Convert.ToDateTime(param);

                           param = Panel.Parameters["EATHRU"].ParamValues.Values[0].ToString();
                           if (param != "")
                           {
                              this.udtERAdmitRangeDateTo.Value =
                                 Convert.ToDateTime(param);
                           }
                           // The ER other-criteria group is enabled once the admission start date
                           // is loaded, whether or not EATHRU had a value.
                           ugbEROther.Enabled = true;
                        }
                     }
                     else if (Panel.Parameters["EARANGE"] != null)
                     {
                        // The timeframe radio is checked before EARANGE's value is tested.
                        this.radERAdmitRangeByTimeframe.Checked = true;
                        param = Panel.Parameters["EARANGE"].ParamValues.Values[0].
                        ToString();

                        if (param != "")
                        {
                           try
                           {
                              Cursor.Current = Cursors.WaitCursor;
                              if (_tableCache.Contains("ERAdmitRanges") == false)
                              {
                                 _tableCache.Add(
                                    iCareUtilities.RPMSGetGlobalTable("ERAdmitRanges", false).Copy());
                              }
                              // The ER admit combo is bound once, to its own Copy of
                              // ERAdmitRanges.
                              if (this.cboERAdmitTimeframe.DataSource == null)
                              {
                                 DataTable eRAdmitRangestblClone =
                                    _tableCache["ERAdmitRanges"].Copy();

                                 // copy startConfig display members and ien values from
                                 // already retrieved rpms data
                                 this.cboERAdmitTimeframe.DataSource =
                                    eRAdmitRangestblClone.DefaultView;
                                 this.cboERAdmitTimeframe.DisplayMember = "Column1";
                                 this.cboERAdmitTimeframe.ValueMember = "IEN";
                              }
                           }
                           finally
                           {
                              Cursor.Current = Cursors.Default;
                           }

                           // EARANGE is matched on display text; only a match enables the ER
                           // other-criteria group.
                           for (int n = 0; n < this.cboERAdmitTimeframe.Items.Count;
                           n++)
                           {
                              if (((DataRowView)this.cboERAdmitTimeframe.Items[n])[
                              "Column1"].ToString() == param)
                              {
                                 this.cboERAdmitTimeframe.SelectedIndex = n;
                                 ugbEROther.Enabled = true;
                                 break;
                              }
                           }
                        }
                     }

                     // The discharge range is tested separately from the admission range, by
                     // EDFROM and EDTHRU or by EDRANGE.
                     if (Panel.Parameters["EDFROM"] != null)
                     {
                        param = Panel.Parameters["EDFROM"].ParamValues.Values[0].
                        ToString();

                        if (param != string.Empty)
                        {
                           this.radERDischargeRangeByDate.Checked = true;

                           this.udtERDischargeRangeDateFrom.Value =
                              Convert.ToDateTime(param);

                           param = Panel.Parameters["EDTHRU"].ParamValues.Values[0].ToString();
                           if (param != "")
                           {
                              this.udtERDischargeRangeDateTo.Value =
                                 Convert.ToDateTime(param);
                           }
                           ugbEROther.Enabled = true;
                        }
                     }
                     else if (Panel.Parameters["EDRANGE"] != null)
                     {
                        // The discharge timeframe uses ERDischargeRanges, with the same bind-once
                        // rule and display-text match.
                        this.radERDischargeRangeByTimeframe.Checked = true;
                        param = Panel.Parameters["EDRANGE"].ParamValues.Values[0].
                        ToString();

                        if (param != "")
                        {
                           try
                           {
                              Cursor.Current = Cursors.WaitCursor;
                              if (_tableCache.Contains("ERDischargeRanges") == false)
                              {
                                 _tableCache.Add(
                                    iCareUtilities.RPMSGetGlobalTable("ERDischargeRanges", false).Copy());
                              }
                              if (this.cboERDischargeRangeTimeframe.DataSource == null)
                              {
                                 DataTable eRDischargeRangestblClone =
                                    _tableCache["ERDischargeRanges"].Copy();

                                 // copy startConfig display members and ien values from
                                 // already retrieved rpms data
                                 this.cboERDischargeRangeTimeframe.DataSource =
                                    eRDischargeRangestblClone.DefaultView;
                                 this.cboERDischargeRangeTimeframe.DisplayMember = "Column1";
                                 this.cboERDischargeRangeTimeframe.ValueMember = "IEN";
                              }
                           }
                           finally
                           {
                              Cursor.Current = Cursors.Default;
                           }

                           for (int n = 0; n < this.cboERDischargeRangeTimeframe.Items.Count;
                           n++)
                           {
                              if (((DataRowView)this.cboERDischargeRangeTimeframe.Items[n])[
                              "Column1"].ToString() == param)
                              {
                                 this.cboERDischargeRangeTimeframe.SelectedIndex = n;
                                 ugbEROther.Enabled = true;
                                 break;
                              }
                           }
                        }
                     }

                     // ER visit types use EVTYP values as keys into ERVisitTypes.
                     if (_tableCache.Contains("ERVisitTypes") == false)
                     {
                        _tableCache.Add(
                           iCareUtilities.RPMSGetGlobalTable("ERVisitTypes",
                           false).Copy());
                     }

                     if (_tableCache.Contains("SelectedERVisitTypes") == false)
                     {
                        DataTable selectedERVisitTypesTblClone =
                           _tableCache["ERVisitTypes"].Clone();
                        selectedERVisitTypesTblClone.DefaultView.Sort = "Column1";
                        selectedERVisitTypesTblClone.TableName = "SelectedERVisitTypes";
                        _tableCache.Add(selectedERVisitTypesTblClone);
                     }
                     _tableCache["SelectedERVisitTypes"].Clear();
                     // Each matched EVTYP row enables the ER other-criteria group.
                     if (this.Panel.Parameters.Contains(
                     this.Panel.Parameters["EVTYP"]))
                     {
                        foreach (string n in Panel.Parameters["EVTYP"].
                           ParamValues)
                        {
                           if (n != "")
                           {
                              DataRow eRvisittypesRow = _tableCache["ERVisitTypes"
                                 ].Rows.Find(n);
                              if (eRvisittypesRow != null)
                              {
                                 _tableCache["SelectedERVisitTypes"].ImportRow(
                                 eRvisittypesRow);
                                 ugbEROther.Enabled = true;
                              }
                           }
                        }
                     }

                     this.lstVisitTypes.DisplayMember = "Column1";
                     this.lstVisitTypes.ValueMember = "IEN";
                     ValueListBinding.Bind(this.lstVisitTypes, _tableCache["SelectedERVisitTypes"].DefaultView);

                     // ER discharge types use EDTYP values as keys into ERDischargeTypes.
                     if (_tableCache.Contains("ERDischargeTypes") == false)
                     {
                        _tableCache.Add(
                           iCareUtilities.RPMSGetGlobalTable("ERDischargeTypes",
                           false).Copy());
                     }

                     if (_tableCache.Contains("SelectedERDischargeTypes") == false)
                     {
                        DataTable selectedERDischargeTypesTblClone =
                           _tableCache["ERDischargeTypes"].Clone();
                        selectedERDischargeTypesTblClone.DefaultView.Sort = "Column1";
                        selectedERDischargeTypesTblClone.TableName = "SelectedERDischargeTypes";
                        _tableCache.Add(selectedERDischargeTypesTblClone);
                     }
                     _tableCache["SelectedERDischargeTypes"].Clear();
                     // Empty and unmatched EDTYP values are skipped; each match enables the ER
                     // other-criteria group.
                     if (this.Panel.Parameters.Contains(
                     this.Panel.Parameters["EDTYP"]))
                     {
                        foreach (string n in Panel.Parameters["EDTYP"].
                           ParamValues)
                        {
                           if (n != "")
                           {
                              DataRow eRdischtypesRow = _tableCache["ERDischargeTypes"
                                 ].Rows.Find(n);
                              if (eRdischtypesRow != null)
                              {
                                 _tableCache["SelectedERDischargeTypes"].ImportRow(
                                 eRdischtypesRow);
                                 ugbEROther.Enabled = true;
                              }
                           }
                        }
                     }

                     this.lstDischargeTypes.DisplayMember = "Column1";
                     this.lstDischargeTypes.ValueMember = "IEN";
                     ValueListBinding.Bind(this.lstDischargeTypes, _tableCache["SelectedERDischargeTypes"].DefaultView);

                     // Discharge acuities use EDACU values as keys into ERDischargeAcuities.
                     if (_tableCache.Contains("ERDischargeAcuities") == false)
                     {
                        _tableCache.Add(
                           iCareUtilities.RPMSGetGlobalTable("ERDischargeAcuities",
                           false).Copy());
                     }

                     if (_tableCache.Contains("SelectedERDischargeAcuities") == false)
                     {
                        DataTable selectedERDischargeAcuTypesTblClone =
                           _tableCache["ERDischargeAcuities"].Clone();
                        selectedERDischargeAcuTypesTblClone.DefaultView.Sort = "Column1";
                        selectedERDischargeAcuTypesTblClone.TableName = "SelectedERDischargeAcuities";
                        _tableCache.Add(selectedERDischargeAcuTypesTblClone);
                     }
                     _tableCache["SelectedERDischargeAcuities"].Clear();
                     // Each matched acuity enables the ER other-criteria group, the same as the
                     // other ER lists.
                     if (this.Panel.Parameters.Contains(
                     this.Panel.Parameters["EDACU"]))
                     {
                        foreach (string n in Panel.Parameters["EDACU"].
                           ParamValues)
                        {
                           if (n != "")
                           {
                              DataRow eRdischAcutypesRow = _tableCache["ERDischargeAcuities"
                                 ].Rows.Find(n);
                              if (eRdischAcutypesRow != null)
                              {
                                 _tableCache["SelectedERDischargeAcuities"].ImportRow(
                                 eRdischAcutypesRow);
                                 ugbEROther.Enabled = true;
                              }
                           }
                        }
                     }


                     // Acuities are shown by name with their IEN as the value.
                     this.lstDischargeAcuities.DisplayMember = "Column1";
                     this.lstDischargeAcuities.ValueMember = "IEN";
                     ValueListBinding.Bind(this.lstDischargeAcuities, _tableCache["SelectedERDischargeAcuities"].DefaultView);

                     if (this.Panel.Filters.Count > 0)
                     {
                        this.chkFilters2.Checked = true;
                     }
                     else
                     {
                        this.uegbFilters.Expanded = false;
                     }
                     break;

                  case "REMINDERS"://REMINDERS

                     // Reminders read PFROM and PTHRU or PTMFRAME for the range, PVISITS for the
                     // minimum visit count, and PROV for a single provider. PTMFRAME and PVISITS
                     // are also read in the patients-assigned case, but here they fill the
                     // reminders controls.
                     this.radReminders.Checked = true;

                     // A present PFROM, even when empty, rules out the PTMFRAME branch. Unlike the
                     // inpatient and ER cases, no group is enabled here.
                     if (Panel.Parameters["PFROM"] != null)
                     {
                        param = Panel.Parameters["PFROM"].ParamValues.Values[0].
                        ToString();

                        if (param != string.Empty)
                        {
                           this.radRemindersByDate.Checked = true;

                           this.udtRemindersDateFrom.Value =
                              Convert.ToDateTime(param);

                           param = Panel.Parameters["PTHRU"].ParamValues.Values[0].ToString();
                           if (param != "")
                           {
                              this.udtRemindersDateTo.Value =
                                 Convert.ToDateTime(param);
                           }
                        }
                     }
                     else if (Panel.Parameters["PTMFRAME"] != null)
                     {
                        // The timeframe radio is checked before PTMFRAME's value is tested.
                        this.radRemindersByTimeframe.Checked = true;
                        param = Panel.Parameters["PTMFRAME"].ParamValues.Values[0].
                        ToString();

                        if (param != "")
                        {
                           try
                           {
                              Cursor.Current = Cursors.WaitCursor;
                              // Reminder timeframes come from the table cached under
                              // PrimaryRanges.
                              if (_tableCache.Contains("PrimaryRanges") == false)
                              {
                                 _tableCache.Add(
                                    iCareUtilities.RPMSGetGlobalTable("PrimaryRanges", false).Copy());
                              }
                              // The combo is bound once, to its own Copy, so the cached
                              // PrimaryRanges rows stay unchanged.
                              if (this.cboRemindersTimeframe.DataSource == null)
                              {
                                 DataTable remPrimRangestblClone =
                                    _tableCache["PrimaryRanges"].Copy();

                                 // copy startConfig display members and ien values from
                                 // already retrieved rpms data
                                 this.cboRemindersTimeframe.DataSource =
                                    remPrimRangestblClone.DefaultView;
                                 this.cboRemindersTimeframe.DisplayMember = "Column1";
                                 this.cboRemindersTimeframe.ValueMember = "IEN";
                              }
                           }
                           finally
                           {
                              Cursor.Current = Cursors.Default;
                           }

                           // PTMFRAME is matched by display text; with no match the combo keeps
                           // its selection.
                           for (int n = 0; n < this.cboRemindersTimeframe.Items.Count;
                           n++)
                           {
                              if (((DataRowView)this.cboRemindersTimeframe.Items[n])[
                              "Column1"].ToString() == param)
                              {
                                 this.cboRemindersTimeframe.SelectedIndex = n;
                                 break;
                              }
                           }
                        }
                     }

                     // PVISITS uses the same prefix search as in the patients-assigned case, so no
                     // match gives -1 and clears the selection.
                     if (Panel.Parameters.Contains(
                     Panel.Parameters["PVISITS"]))
                     {
                        this.cboRemindersMinNumOfVisits.SelectedIndex =
                           this.cboRemindersMinNumOfVisits.FindString(Panel.Parameters
                           ["PVISITS"].ParamValues.Values[0].ToString());
                     }

                     // Users may already be cached from another source case.
                     if (_tableCache.Contains("Users") == false)
                     {
                        _tableCache.Add(
                           iCareUtilities.RPMSGetGlobalTable("Users", false).Copy());
                     }

                     // A Copy of Users with a blank row of IEN "0" feeds the provider combo, so
                     // the cached Users table never gets the blank row.
                     DataTable tTbl = _tableCache["Users"].Copy();

                     // starts with blank
                     dr = tTbl.NewRow();
                     // The empty Column1 sorts the blank choice to the top of the provider list.
                     dr["Column1"] = "";
                     dr["IEN"] = "0";
                     tTbl.Rows.Add(dr);
                     tTbl.DefaultView.Sort = "Column1";
                     this.cboRemindersProvider.DataSource = tTbl.DefaultView;
                     this.cboRemindersProvider.DisplayMember = "Column1";
                     this.cboRemindersProvider.ValueMember = "IEN";
                     this.cboRemindersProvider.Visible = true;
                     // The stored provider is matched on IEN against PROV's first value; when no
                     // row matches, the combo keeps the selection it got when it was bound.
                     for (int n = 0; n < this.cboRemindersProvider.Items.Count;
                     n++)
                     {
                        drv = (DataRowView)this.cboRemindersProvider.Items[n];
                        if (drv["IEN"].ToString() ==
                        Panel.Parameters["PROV"].ParamValues.Values[0].
                        ToString())
                        {
                           this.cboRemindersProvider.SelectedIndex = n;
                           break;
                        }
                     }

                     // The filter rule applies to reminders the same way as to the other
                     // predefined sources.
                     if (Panel.Filters.Count > 0)
                     {
                        this.chkFilters2.Checked = true;
                     }
                     else
                     {
                        this.uegbFilters.Expanded = false;
                     }
                     break;
               }

            // Leaves the outer switch after the source-name cases; every source type then goes on
            // to the filter setup.
            break;
        }

        // Filter values are loaded after the source controls for every source type, including
        // manual and ad hoc panels.
        InitFilterValues2();

        // let each panel def. filter that implements the additional
        // initialization interface call its respective method to initialize
        // discrete controls in the second dialog. but only do this for
        // filters that have implemented the interface -
        // this should be the standard discrete filters (basically where a
        // comma-delimited list is
        // replaced by a combo-boxed selection of items)
        foreach (IInitDefinitions2Tab initdefsfilter in
            from x in _discreteFilters
            where x is IInitDefinitions2Tab
            select x as IInitDefinitions2Tab)
        {
            // The query keeps only discrete filters that implement IInitDefinitions2Tab, so the as
            // cast in the select never yields null. Each filter receives the same Panel and sets
            // its own controls, in the order they appear in _discreteFilters.
            initdefsfilter.InitDefinitions2Tab(this.Panel);
        }
    }
    }
}
