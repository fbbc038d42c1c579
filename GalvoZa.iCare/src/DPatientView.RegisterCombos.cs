/*
 * Event handlers for a patient view form: choosing a care-management register, choosing a view
 * type and timeframe for the care grid, filtering register reminders by clinical group, reacting
 * to tag filter changes, copying report text, and the File and Tools menu items. They share the
 * form's m_dsPatientView DataSet, which caches server tables by name ("RegisterData",
 * "tmp_RegReport", "PCCFilters", "RegisterTabList", "Register Params"), and they show, hide,
 * enable or disable tools by key on the same toolbar managers. The register handler keeps the last
 * loaded register in m_strCurrentRegister and uses pnlRegDataFill.Tag as a flag for edits or a
 * lock. The care grid is only rebuilt through RefreshPCCView once both a view type past index 0
 * and a timeframe source exist, so the type and timeframe handlers each check the other combo
 * before refreshing.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.OleDb;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

using BMX.NET;

using RichTextBoxPrintCtrl;
using GalvoZa.iCare.iCareWS;
using GalvoZa.iCare.Model;
using GalvoZa.iCare.Authorization;
using GalvoZa.iCare.Repositories;

namespace GalvoZa.iCare
{
    public partial class DPatientView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the chosen register: while the combo's Tag is null and an item is selected, it
        /// toggles HMS Help, returns early if the name matches m_strCurrentRegister, asks the
        /// server to recalculate, then builds either an editable form ("F") or a text report ("R")
        /// from the row's PAT_VIEW column. A non-null Tag takes the clearing branch instead.
        /// Activate and RefreshRegisterToolbar run after either branch unless an early return skips
        /// them, and the finally block always disposes the wait box.
        /// </summary>
        private void cboRegisters_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Repaints the form before the blocking server calls so the new selection is visible
            // while they run.
            this.Update();

            try
            {
                // Wait cursor covers the recalculation and data loading calls below.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (cboRegisters.Tag == null) // Flag to denote that the datasource has just been assigned or updated
                {
                    // With no item selected nothing is loaded or cleared, but the form is still
                    // activated and the toolbar refreshed.
                    if (cboRegisters.SelectedIndex != -1)
                    {
                        // Items are DataRowView objects from a bound table; the cast throws if the
                        // combo is bound to anything else.
                        DataRowView drv = (DataRowView)cboRegisters.SelectedItem;
                        string strRegisterName = drv["REGISTER"].ToString();

                        // The help tool is tied to this exact register name; this toggle runs even
                        // when the same register is picked again and the method returns below.
                        if (strRegisterName == "HIV Management System")
                        {
                            utbmPatientMain.Tools["HMS Help"].SharedProps.Visible = true;
                            utbmPatientMain.Tools["HMS Help"].SharedProps.Enabled = true;
                        }
                        else
                        {
                            utbmPatientMain.Tools["HMS Help"].SharedProps.Visible = false;
                            utbmPatientMain.Tools["HMS Help"].SharedProps.Enabled = false;
                        }

                        if (m_strCurrentRegister == strRegisterName)  // Don't recalculate if user selects same register
                        {
                            return;
                        }
                        else
                        {
                            m_strCurrentRegister = strRegisterName;
                        }

                        // dmb is a form field, not a local, so the finally block can dispose it if
                        // the recalculation or any later step throws. Refresh and Update force it
                        // to paint before the UI thread blocks on the server call.
                        dmb = new DMsgBox("Recalculating Patient Care Mgmt - " + strRegisterName + " Data" + "\n\nPlease wait...");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();
                        this.Update();

                        // Recalculate data for current register
                        iCareDocumentManager.Current.RPMSDataTable("BQI REFRESH PATIENT CARE MGT^" + Patient.DFN + "^" + strRegisterName, "RecalcData");

                        // The recalculation call above returns only when the server is done, so
                        // closing the wait box here marks the end of that blocking step; its
                        // result table is not used.
                        dmb.Dispose();

                        // Reset the control to the 'Main' tab
                        this.utcRegisters.SelectedTab = this.utcRegisters.Tabs[0];

                        // A non-null Tag means the previous register's form was edited; EndEdit
                        // pushes pending binding edits into the table first so UnSavedDataExists
                        // works on current values.
                        if (this.pnlRegDataFill.Tag != null) // Data on the Main tab was changed, insure that changes are saved
                        {
                            bsRegData.EndEdit();
                            UnSavedDataExists();
                        }
                        this.pnlRegDataFill.Tag = null;  // Reset the change flag

                        // Load the new register data
                        string strDFN = Patient.DFN.ToString();
                        // The register name doubles as the id passed in the data, lock and menu
                        // calls that follow.
                        string strPatId = strRegisterName;

                        // PAT_VIEW picks the layout: "F" builds data-bound controls, "R" shows a
                        // report; any other value skips both branches and only the main menu is
                        // refreshed.
                        string strDataAccess = drv["PAT_VIEW"].ToString();

                        // The Reminders tab shows only for an exact "Y"; any other value,
                        // including empty, hides it.
                        this.utcRegisters.Tabs["Reminders"].Visible = (drv["REMINDERS"].ToString() == "Y") ? true : false;

                        utbmPatientMain.Tools["RegMain"].SharedProps.Visible = true;
                        // Form registers hide the report text box and turn off refresh, find and
                        // print tools, which apply only to the report layout.
                        if (strDataAccess == "F")  // Form based register
                        {
                            rtbpRegMain.Visible = false;

                            utbmPatientMain.Tools["RegRefresh"].SharedProps.Visible = false;
                            utbmPatientMain.Tools["RegRefresh"].SharedProps.Enabled = false;
                            utbmPatientMain.Tools["Find"].SharedProps.Visible = false;
                            utbmPatientMain.Tools["Find"].SharedProps.Enabled = false;

                            utbmPatientMain.Tools["Print"].SharedProps.Enabled = false;
                            utbmPatientMain.Tools["Print Preview"].SharedProps.Enabled = false;
                            utbmPatientMain.Tools["Page Setup"].SharedProps.Enabled = false;

                            // The untouched copy is taken before the piece stripping below, so
                            // RefreshRegisterForm receives both the first-piece values and the
                            // full original strings.
                            DataTable dtblRegData = iCareDocumentManager.Current.RPMSDataTable("BQI GET REG DATA BY PATIENT^" + strDFN + "^" + strPatId, "RegisterData");
                            DataTable dtblRegDataBak = dtblRegData.Copy();

                            // Remove pcs from data
                            foreach (DataColumn dcol in dtblRegData.Columns)
                            {
                                // Only the first row is read, so the server must return at least
                                // one row; Rows[0] throws on an empty table.
                                string strData = iCareUtilities.RowToValStr(dtblRegData.Rows[0], dcol.ColumnName);

                                if (strData.Contains("\u001C"))
                                {
                                    string[] arrPcs = strData.Split('\u001C');
                                    dtblRegData.Rows[0][dcol.ColumnName] = arrPcs[0];
                                }
                            }
                            // Runs after stripping, so the conversion sees the shortened values.
                            iCareUtilities.ConvertRowStringEmptytoDBNull(dtblRegData.Rows[0], m_dsPatientView.Tables["Register Params"]);

                            // DataSet.Tables.Add throws on a duplicate table name, so the earlier
                            // register's table has to be removed first.
                            if (m_dsPatientView.Tables.Contains("RegisterData"))
                            {
                                m_dsPatientView.Tables.Remove("RegisterData");
                            }

                            // always overwrite current data - may have accepted new.
                            m_dsPatientView.Tables.Add(dtblRegData);

                            // An empty BKMIENS value, or no such column, sends control to the
                            // new-entry branch, where nothing can be edited until data is entered.
                            string strRegID = string.Empty;
                            if (dtblRegData.Columns.IndexOf("BKMIENS") != -1)
                            {
                                strRegID = iCareUtilities.RowToValStr(dtblRegData.Rows[0], "BKMIENS");
                            }

                            // Set by either a missing security key or a failed server lock; both
                            // lead to the same read-only form.
                            bool blnLocked = false;

                            // check if user has edit access, else auto lock
                            if (strRegID.Length > 0)
                            {
                                ulblRegMain.Text = "";
                                // A user holding neither key gets a read-only form and an
                                // explanatory label; holding either one is enough to edit.
                                if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey)
                                {
                                    blnLocked = true;
                                    ulblRegMain.Text = "Edit access requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.";
                                }

                                // The lock is requested even if the key check already locked the
                                // form, and a refusal from the server also makes the form
                                // read-only.
                                if (!iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK PATIENT BY REGISTER", this.Patient.DFN.ToString(), strPatId, strRegID)) // Locked by another user
                                {
                                    blnLocked = true;
                                }

                                // An entry already exists, so the Enter tools are hidden and the
                                // Main and Reports tools are enabled.
                                this.utbmRegisters.Tools["Enter"].SharedProps.Visible = false;
                                utbmPatientMain.Tools["RegEnterData"].SharedProps.Visible = false;

                                utbmPatientMain.Tools["RegMain"].SharedProps.Enabled = true;
                                utbmPatientMain.Tools["RegReports"].SharedProps.Visible = true;
                                utbmPatientMain.Tools["RegReports"].SharedProps.Enabled = true;
                                this.utcRegisters.Enabled = true;

                                // Controls are rebuilt first so the trigger processing that
                                // follows acts on the new controls.
                                RefreshRegisterForm(dtblRegData, dtblRegDataBak);
                                ProcessRegMainTriggers();  // Call Process Main Register triggers - conditional formatting, etc...

                                // Committing and then accepting changes makes the freshly loaded
                                // values the unchanged baseline, so only later user edits show up
                                // as changes.
                                bsRegData.EndEdit();

                                m_dsPatientView.Tables["RegisterData"].AcceptChanges();

                                // "Locked" is stored in the same Tag used as the change flag; both
                                // Save tools are disabled along with the form.
                                if (blnLocked)
                                {
                                    this.pnlRegDataFill.Tag = "Locked";
                                    EnableRegMainForm(false);
                                    utbmRegMain.Tools["Save"].SharedProps.Enabled = false;
                                    utbmPatientMain.Tools["RegSave"].SharedProps.Enabled = false;
                                }
                                else
                                {
                                    this.pnlRegDataFill.Tag = null;  // Reset the change flag
                                    EnableRegMainForm(true);
                                    utbmRegMain.Tools["Save"].SharedProps.Enabled = true;
                                    utbmPatientMain.Tools["RegSave"].SharedProps.Enabled = true;
                                }

                                // Report menu entries are rebuilt for the register just loaded.
                                RefreshRegisterReportsMenu(strPatId);
                            }
                            else  // New Register Entry - Empty / Enter data
                            {
                                // No register entry yet: Enter tools are shown, Main is disabled
                                // and the previous register's controls are torn down.
                                this.utbmRegisters.Tools["Enter"].SharedProps.Visible = true;
                                utbmPatientMain.Tools["RegEnterData"].SharedProps.Visible = true;
                                utbmPatientMain.Tools["RegMain"].SharedProps.Enabled = false;

                                // The teardown runs only when the "Register Params" table has been
                                // loaded; otherwise the panel keeps whatever controls it has.
                                if (m_dsPatientView.Tables.IndexOf("Register Params") != -1)
                                {
                                    DataTable dtblParms = m_dsPatientView.Tables["Register Params"];

                                    // Delete all data-bound controls
                                    int iTop = 0;
                                    foreach (DataRow drow in dtblParms.Rows)
                                    {
                                        // RemoveControl_New is handed the running top offset and
                                        // returns the next one for each parameter row.
                                        iTop = RemoveControl_New(drow, iTop, pnlRegDataFill);
                                    }

                                    // Any controls left after the per-parameter removal are
                                    // removed from last index to first, so each RemoveAt leaves
                                    // the remaining indexes valid.
                                    iTop = (pnlRegDataFill.Controls.Count - 1);
                                    for (; iTop >= 0; iTop--)
                                    {
                                        this.pnlRegDataFill.Controls.RemoveAt(iTop);
                                    }

                                    // Binding is suspended while the source and member are cleared
                                    // so bound controls are not updated against a half-cleared
                                    // source.
                                    this.bsRegData.SuspendBinding();
                                    this.bsRegData.DataSource = null;
                                    this.bsRegData.DataMember = null;
                                    this.bsRegData.ResumeBinding();
                                }
                                // Register tabs stay disabled until an entry exists.
                                this.utcRegisters.Enabled = false;
                            }
                        }
                        else if (strDataAccess == "R")  // Report
                        {
                            // Report registers turn on refresh, find and print tools and hide the
                            // Reports menu, since the text box is the only content.
                            this.utbmRegisters.Tools["Enter"].SharedProps.Visible = false;
                            utbmPatientMain.Tools["RegEnterData"].SharedProps.Visible = false;
                            utbmPatientMain.Tools["RegMain"].SharedProps.Enabled = true;
                            utbmPatientMain.Tools["RegRefresh"].SharedProps.Visible = true;
                            utbmPatientMain.Tools["RegRefresh"].SharedProps.Enabled = true;
                            utbmPatientMain.Tools["RegReports"].SharedProps.Visible = false;
                            utbmPatientMain.Tools["RegReports"].SharedProps.Enabled = false;
                            utbmPatientMain.Tools["Find"].SharedProps.Visible = true;
                            utbmPatientMain.Tools["Find"].SharedProps.Enabled = true;

                            utbmPatientMain.Tools["Print"].SharedProps.Enabled = true;
                            utbmPatientMain.Tools["Print Preview"].SharedProps.Enabled = true;
                            utbmPatientMain.Tools["Page Setup"].SharedProps.Enabled = true;

                            this.utcRegisters.Enabled = true;
                            this.rtbpRegMain.Visible = true;

                            // REPORT holds the server call name; when empty the method returns
                            // here, skipping the main menu and toolbar refresh while the finally
                            // block still runs.
                            string strReportProcName = drv["REPORT"].ToString();

                            if (strReportProcName.Length == 0)
                            {
                                return;
                            }

                            // The call string is the report name followed by "^" and the patient
                            // DFN.
                            DataTable dltblRegReport = DocManager.RPMSDataTable(strReportProcName + "^" + strDFN, "tmp_RegReport");

                            // Always overwrite current data
                            if (m_dsPatientView.Tables.IndexOf("tmp_RegReport") != -1)
                            {
                                m_dsPatientView.Tables.Remove("tmp_RegReport");
                            }
                            // A copy is stored, so the cached "tmp_RegReport" table is separate
                            // from the one returned by the call.
                            m_dsPatientView.Tables.Add(dltblRegReport.Copy());

                            // No rows, or text that is blank after trimming, both show the same
                            // placeholder.
                            if (dltblRegReport.Rows.Count > 0)
                            {
                                DataRow drReport = dltblRegReport.Rows[0];

                                if (drReport["REPORT_TEXT"].ToString().Trim().Length > 0)
                                {
                                    this.rtbpRegMain.Text = drReport["REPORT_TEXT"].ToString();
                                }
                                else
                                {
                                    this.rtbpRegMain.Text = "{No Data Available}";
                                }
                            }
                            else
                            {
                                this.rtbpRegMain.Text = "{No Data Available}";
                            }
                        }

                        // customized menu
                        RefreshRegisterMainMenu(strPatId, strDataAccess);
                    }
                }
                else
                {
                    // Non-null combo Tag path: register entry, tag and help tools are hidden, Save
                    // and Reports disabled, and the data panel and binding source emptied.
                    utbmRegisters.Tools["Enter"].SharedProps.Visible = false;
                    utbmPatientMain.Tools["RegEnterData"].SharedProps.Visible = false;
                    ulblRegistersHeader.Text = "";

                    this.utbmRegisters.Tools["Add Tag"].SharedProps.Visible = false;
                    this.utbmRegisters.Tools["Accept"].SharedProps.Visible = false;

                    utbmPatientMain.Tools["RegAddTag"].SharedProps.Visible = false;
                    utbmPatientMain.Tools["RegAcceptTag"].SharedProps.Visible = false;
                    utbmPatientMain.Tools["RegSave"].SharedProps.Enabled = false;
                    utbmPatientMain.Tools["RegReports"].SharedProps.Enabled = false;
                    utbmPatientMain.Tools["HMS Help"].SharedProps.Visible = false;  // Hide HMS Help
                    utbmPatientMain.Tools["HMS Help"].SharedProps.Enabled = false;  // Disable HMS Help

                    this.utcRegisters.Enabled = false;

                    // Iterating a snapshot in an ArrayList lets controls be removed from the panel
                    // without changing the collection being enumerated.
                    foreach (Control ctrl in new ArrayList(this.pnlRegDataFill.Controls))
                    {
                        pnlRegDataFill.Controls.Remove(ctrl);
                    }

                    bsRegData.Clear();
                }

                // Brings the form back to the front after the wait box has been shown and closed.
                this.Activate();

                // Reached on both branches, but not after the same-register or empty-report
                // returns.
                RefreshRegisterToolbar();
            }
            finally
            {
                // Closes the wait box if any step after it was created throws.
                dmb?.Dispose();
            }
        }

        /// <summary>
        /// Refreshes the care grid when a view type past index 0 and a timeframe are both selected,
        /// first enabling Add Event on both toolbars unless the type row's VIEW_ONLY is "Y" in any
        /// case; otherwise Add Event is disabled and the grid emptied.
        /// </summary>
        private void cboTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Update();

            if ((cboType.SelectedIndex != -1) && (cboType.SelectedIndex != 0) && (cboTimeframe.SelectedIndex != -1))  // else DataSource clear generates a selectedIndexChanged call
            {
                DataRowView drv = (DataRowView)cboType.SelectedItem;
                string strView = drv["Column1"].ToString();

                if (drv["VIEW_ONLY"].ToString().ToUpper() == "Y")
                {
                    this.utbmPCC.Tools["Add Event"].SharedProps.Enabled = false;
                    utbmPatientMain.Tools["Add Event"].SharedProps.Enabled = false;
                }
                else
                {
                    this.utbmPCC.Tools["Add Event"].SharedProps.Enabled = true;
                    utbmPatientMain.Tools["Add Event"].SharedProps.Enabled = true;
                }

                // With both selections valid the grid is rebuilt for the new timeframe.
                RefreshPCCView();
            }
            else
            {
                this.utbmPCC.Tools["Add Event"].SharedProps.Enabled = false;
                utbmPatientMain.Tools["Add Event"].SharedProps.Enabled = false;

                // Unbinds the grid and repaints it empty.
                ugdPCC.DataSource = null;
                this.ugdPCC.Update();
            }
        }

        /// <summary>
        /// Sets up the care grid for a new view type: loads a tag filter tree when the type's
        /// FILTER is "Y", sets Graph It! and tag tool visibility by view name, then refreshes the
        /// grid if the timeframe combo already has a data source. Every other outcome falls through
        /// to the end, which hides those tools, disables Add Event and empties the grid.
        /// </summary>
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Update();

            if ((cboType.SelectedIndex != -1) && (cboType.SelectedIndex != 0))  // else DataSource clear generates a selectedIndexChanged call
            {
                DataRowView drv = (DataRowView)cboType.SelectedItem;
                string strView = drv["Column1"].ToString();

                // Load Tag Filter tree items
                if (drv["FILTER"].ToString() == "Y")
                {
                    // The global filter table is fetched once and cached in the DataSet; later
                    // type changes reuse the cached copy.
                    if (m_dsPatientView.Tables.IndexOf("PCCFilters") == -1)  // Tags not loaded
                    {
                        DataTable dtblTagFilters = iCareUtilities.RPMSGetGlobalTable("PCCFilters", false);
                        m_dsPatientView.Tables.Add(dtblTagFilters.Copy());
                    }      
                                               
                    // Works on a copy so the row filter and sort set on its DefaultView leave the
                    // cached table unchanged.
                    DataTable dtblTags = m_dsPatientView.Tables["PCCFilters"].Copy();

                    // Keeps only filters for this view type, sorted so rows of the same filter
                    // group arrive together.
                    dtblTags.DefaultView.RowFilter = "[VDEF_IEN] = '" + drv["IEN"].ToString() + "'";
                    dtblTags.DefaultView.Sort = "FILTER_NAME,FILTER_CLINICAL_GROUP";

                    // With no matching filters the tree keeps its previous nodes and the tag tools
                    // keep their visibility.
                    if (dtblTags.DefaultView.Count > 0)
                    {
                        DataTable dtblFilters = dtblTags.DefaultView.ToTable();
                        this.utbmPCC.BeginUpdate();

                        this.utrPCCFilters.SuspendLayout();

                        this.utrPCCFilters.Nodes.Clear();

                        // Dynamic pixel height = # of items * 19 + 16 xtra for tag group description(s)
                        int iNewHeight = 0;

                        // Height example: a group with no clinical group adds 19; a group with two
                        // clinical groups adds 16 + 19 + 19 = 54; together the tree is 73 pixels
                        // tall.
                        foreach (DataRow drow in dtblFilters.Rows)
                        {
                            string strFilterGroup = iCareUtilities.RowToValStr(drow, "FILTER_NAME");
                            string strClinicalGroup = iCareUtilities.RowToValStr(drow, "FILTER_CLINICAL_GROUP");

                            if (strFilterGroup.Length != 0)
                            {
                                // Groups are looked up by the same string they were added with, so
                                // each group appears once however many rows name it.
                                if (this.utrPCCFilters.Nodes.IndexOf(strFilterGroup) == -1)
                                {
                                    utrPCCFilters.Nodes.Add(strFilterGroup);
                                    // A group with no clinical group stays a leaf; continue skips
                                    // the child step for this row.
                                    if (strClinicalGroup.Length == 0)
                                    {
                                        iNewHeight = iNewHeight + 19;
                                        continue;
                                    }
                                    else
                                    {
                                        iNewHeight = iNewHeight + 16;  // Decrease height to allow level indend
                                    }                                    
                                }

                                // Each clinical group is added once under its group, adding 19 to
                                // the height, and its parent switches to checkbox style with
                                // checkbox space reserved.
                                if (this.utrPCCFilters.Nodes[strFilterGroup].Nodes.IndexOf(strClinicalGroup) == -1)
                                {
                                    utrPCCFilters.Nodes[strFilterGroup].Nodes.Add(strClinicalGroup);
                                    iNewHeight = iNewHeight + 19;

                                    utrPCCFilters.Nodes[strFilterGroup].Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                                    utrPCCFilters.Nodes[strFilterGroup].Override.ReserveCheckBoxSpace = Infragistics.Win.DefaultableBoolean.True;
                                }
                            }
                        }

                        // The computed height fits the tree only fully expanded, hence ExpandAll
                        // right after.
                        utrPCCFilters.Height = iNewHeight;

                        utrPCCFilters.ExpandAll();

                        this.utrPCCFilters.ResumeLayout(true);

                        // Tag tools are shown only when a filter tree was built; the switch below
                        // may hide them again.
                        this.utbmPCC.Tools["Related to"].SharedProps.Visible = true;
                        this.utbmPCC.Tools["Tag Related"].SharedProps.Visible = true;

                        this.utbmPCC.EndUpdate();
                    }
                }

                // Lab and Medication hide Graph It! and keep the tag tools as the filter step left
                // them; Measurement shows Graph It! and hides the tag tools; any other view hides
                // all three.
                switch (strView)
                {
                    case "Lab":
                        this.utbmPCC.BeginUpdate();

                        this.utbmPCC.Tools["Graph It!"].SharedProps.Visible = false;
                        this.utbmPatientMain.Tools["Graph It!"].SharedProps.Visible = false;

                        this.utbmPCC.EndUpdate();
                        break;
                    case "Medication":
                        this.utbmPCC.BeginUpdate();

                        this.utbmPCC.Tools["Graph It!"].SharedProps.Visible = false;
                        this.utbmPatientMain.Tools["Graph It!"].SharedProps.Visible = false;

                        this.utbmPCC.EndUpdate();
                        break;

                    case "Measurement":
                        this.utbmPCC.Tools["Graph It!"].SharedProps.Visible = true;
                        this.utbmPCC.Tools["Related to"].SharedProps.Visible = false;
                        this.utbmPCC.Tools["Tag Related"].SharedProps.Visible = false;

                        this.utbmPatientMain.Tools["Graph It!"].SharedProps.Visible = true;

                        break;

                    default:
                        this.utbmPCC.Tools["Graph It!"].SharedProps.Visible = false;
                        this.utbmPCC.Tools["Related to"].SharedProps.Visible = false;
                        this.utbmPCC.Tools["Tag Related"].SharedProps.Visible = false;

                        this.utbmPatientMain.Tools["Graph It!"].SharedProps.Visible = false;

                        break;
                }

                // Without a timeframe source the grid is not built yet; control falls to the code
                // below, which hides the tools the switch may just have shown.
                if (cboTimeframe.DataSource != null)
                {
                    if (drv["VIEW_ONLY"].ToString().ToUpper() == "Y")
                    {
                        this.utbmPCC.Tools["Add Event"].SharedProps.Enabled = false;
                        utbmPatientMain.Tools["Add Event"].SharedProps.Enabled = false;
                    }
                    else
                    {
                        this.utbmPCC.Tools["Add Event"].SharedProps.Enabled = true;
                        utbmPatientMain.Tools["Add Event"].SharedProps.Enabled = true;
                    }

                    RefreshPCCView();
                    // Returning here skips the hide-and-clear block at the end of the method.
                    return;
                }
            }

            // Reached when the type selection is empty or index 0, or when no timeframe source
            // exists yet.
            this.utbmPCC.Tools["Related to"].SharedProps.Visible = false;
            this.utbmPCC.Tools["Tag Related"].SharedProps.Visible = false;
            this.utbmPCC.Tools["Graph It!"].SharedProps.Visible = false;

            utbmPatientMain.Tools["Graph It!"].SharedProps.Visible = false;
            this.utbmPCC.Tools["Add Event"].SharedProps.Enabled = false;
            utbmPatientMain.Tools["Add Event"].SharedProps.Enabled = false;

            ugdPCC.DataSource = null;
            this.ugdPCC.Update();
        }

        /// <summary>
        /// Rebuilds the reminders grid's row filter from the checked clinical groups, joined with
        /// OR: "HEALTH SUMMARY" filters on category alone, any other item uses the category and
        /// clinical group of the matching "RegisterTabList" row. For the item at SelectedIndex it
        /// also checks the associated tag and warns when its status is not active.
        /// </summary>
        private void clstClinicalGroup2_SelectedIndexChanged(object sender, EventArgs e)    // RPMS Issue #5821
        {
            this.clstClinicalGroup2.Update();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Show RowFilter change so HTN Checkbox (checked) is ignored during check cells on initialize
            this.ugdRegReminders.Tag = "RowFilterChange";

            // The grid must be bound to a DataView; the cast throws otherwise.
            DataView dvwRegisterReminders = (DataView)(this.ugdRegReminders.DataSource);

            int iOrigRowCount = dvwRegisterReminders.Count;
            string strTest = string.Empty;

            if (this.clstClinicalGroup2.CheckedItems.Count > 0)
            {
                string strCategory = string.Empty;
                string strClinGroup = string.Empty;

                // Two checked items give, for example, "(CATEGORY = 'HEALTH SUMMARY') OR (CATEGORY
                // ='X' AND CLIN_GROUP='Y')".
                for (int lCtr = 0; lCtr < this.clstClinicalGroup2.CheckedItems.Count; lCtr++)
                {
                    if (lCtr > 0)
                    {
                        strTest = strTest + " OR ";
                    }

                    if (this.clstClinicalGroup2.CheckedItems[lCtr].ToString() == "HEALTH SUMMARY")
            {
                strTest = strTest + "(CATEGORY = 'HEALTH SUMMARY')";
            }
            else
            {
                // The first row whose REGISTER equals the checked item supplies the category and
                // clinical group; break stops the scan there.
                foreach (DataRow dr in m_dsPatientView.Tables["RegisterTabList"].Copy().Rows)
                {
                    if (this.clstClinicalGroup2.CheckedItems[lCtr].ToString() == iCareUtilities.RowToValStr(dr, "REGISTER"))
                    {
                        strCategory = iCareUtilities.RowToValStr(dr, "REMINDER_CATEGORY");
                        strClinGroup = iCareUtilities.RowToValStr(dr, "REMINDER_CLIN_GROUP");

                        // The tag check runs only for the row matching the item at SelectedIndex,
                        // so an item must be selected; Items[-1] would throw.
                        if (this.clstClinicalGroup2.Items[this.clstClinicalGroup2.SelectedIndex].ToString() == iCareUtilities.RowToValStr(dr, "REGISTER"))
                        {
                            string strAssocTagInfo = GetAssocDxTagInfo(iCareUtilities.RowToValStr(dr, "REGISTER"));

                            // GetAssocDxTagInfo must return at least four "^"-separated pieces;
                            // fewer makes the indexing below throw.
                            string[] arrAssocTagInfo = strAssocTagInfo.Split('^');
                            string strTagIen = arrAssocTagInfo[0];
                            string strItemTag = arrAssocTagInfo[1];
                            string strEventHxIen = arrAssocTagInfo[2];
                            string strAssocTag = arrAssocTagInfo[3];
                            string strAssocDx = string.Empty;

                            // The warning needs a tag value and a status value, and shows only
                            // when the status is neither ACCEPTED nor PROPOSED.
                            if (strTagIen.Length > 0 && strEventHxIen.Length > 0 && (strEventHxIen != "ACCEPTED" && strEventHxIen != "PROPOSED"))
                            {
                                MessageBox.Show("Patient has does not have an associated " + strTagIen + " tag\nin an active status, so " + iCareUtilities.RowToValStr(dr, "REGISTER") + " reminders will not display");
                            }
                        }
                        break;
                    }
                }
                strTest = strTest + "(CATEGORY ='" + strCategory + "' AND CLIN_GROUP='" + strClinGroup + "')";
            }
        }
    }
            else
        {
            // With nothing checked the filter matches only rows whose CATEGORY is exactly "^".
            strTest = "CATEGORY = '^'";
        }

        dvwRegisterReminders.RowFilter = strTest;
        dvwRegisterReminders.RowFilter = strTest;       // reset as datasource may have loaded at previous rowfilter
        // Clears the marker set before filtering, so checkbox handling on later cell
        // initialization runs normally again.
        this.ugdRegReminders.Tag = null;

        // Status bar counts are recomputed after the filter changes the visible rows.
        iCareUtilities.UpdateStatusBarRowCounts(this.ugdRegReminders, ustsRegReminders);
        }

        /// <summary>
        /// Tag filter changes affect only Lab and Medication views, and the grid is rebuilt only
        /// when a timeframe source exists.
        /// </summary>
        private void clstTagFilters_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((cboType.SelectedIndex != -1) && (cboType.SelectedIndex != 0))  // else DataSource clear generates a selectedIndexChanged call
            {
                DataRowView drv = (DataRowView)cboType.SelectedItem;
                string strView = drv["Column1"].ToString();

                if (strView == "Lab" || strView == "Medication")
                {
                    if (cboTimeframe.DataSource != null)
                    {
                        RefreshPCCView();
                    }
                }
            }
        }

        /// <summary>
        /// Copies the active rich text box's selected text to the clipboard; with no box or an
        /// empty selection nothing happens. An audit entry is written for the Summ/Supp tab, and
        /// for the Registers tab only when its Main tab shows the report text box.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtbpCurrent = GetActivertbp();
            if (rtbpCurrent != null)
            {
                if (rtbpCurrent.SelectedText != null && rtbpCurrent.SelectedText != "")
                {
                    Clipboard.SetText(rtbpCurrent.SelectedText.ToString());

                    switch (this.utcPatientView.ActiveTab.Key)
                    {
                        case "Summ/Supp":
                            iCareUtilities.WriteToAuditLog("O", "C", "iCare, Patient View, Summ/Supp ", Patient.DFN.ToString());
                            break;

                        case "Registers":
                            // On the Registers tab only a copy from the report text box on Main is
                            // logged; form-based registers hide that box.
                            if (this.utcRegisters.ActiveTab.Key != null && this.utcRegisters.ActiveTab.Key.ToString() == "Main"
                                && this.rtbpRegMain.Visible == true)
                            {
                                iCareUtilities.WriteToAuditLog("O", "C", "iCare, Patient View, Care Mgmt, Main ", Patient.DFN.ToString());
                            }
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        private void menuFileClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void menuFileOpen_Click(object sender, System.EventArgs e)
        {
            // Opens the patient selector without blocking this form.
            DSelectPatient dlog = new DSelectPatient("", 5);
            dlog.Show();
        }

        /// <summary>
        /// Shows the preferences dialog modally; any exception becomes a warning box with its
        /// message, or with the inner exception's message when the outer one is null.
        /// </summary>
        private void menuToolsUserPrefs_Click(object sender, EventArgs e)
        {
            try
            {
                DUserAppPrefs frm = new DUserAppPrefs();
                frm.ShowDialog(this);
            }
            catch (Exception exc)
            {
                if (exc.Message != null)
                    MessageBox.Show(this, exc.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (exc.InnerException != null && exc.InnerException.Message != null)
                    MessageBox.Show(this, exc.InnerException.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
