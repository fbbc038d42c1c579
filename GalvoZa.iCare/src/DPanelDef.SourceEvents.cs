using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using GalvoZa.iCare.Data;
using GalvoZa.iCare.Data.TableCache;
using GalvoZa.iCare.PanelDef;
using GalvoZa.iCare.Panels;
using GalvoZa.iCare.Util;
using static GalvoZa.iCare.Util.WinformsHelper;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Provide the iCare Document Panel Definition.
    /// </summary>
    public partial class DPanelDef : Form, IPanelDefHost, ISetError
    {
        #region Event Handlers

        private void chkFilters2_CheckedChanged(object sender, EventArgs e)
        {
            // The wait cursor is reset at the end of the using block; if a step throws before
            // that, the cursor is not reset here.
            Cursor.Current = Cursors.WaitCursor;

            using (DeferRefresh(splParameters))
            {
                if (chkFilters2.Checked)
                {
                    uegbFilters.Text = @"Filters";
                    uegbFilters.Expanded = true;
                    uegbFilters.Enabled = true;
                }
                else
                {
                    uegbFilters.Text = @"Filters - n/a";
                    uegbFilters.Expanded = false;
                    uegbFilters.Enabled = false;
                }

                // get total height of filter groupboxes
                var filterGroupHeight = uegbPatientFilters.Height + uegbPCCFilters.Height
                                        + uegbProblemFilters.Height + uegbPOVFilters.Height
                                        + uegbReminders.Height + uegbVisitFilters.Height
                                        + uegbOrdersFilters.Height + uegbNotesFilters.Height + uegbOtherFilters.Height + 24;

                //determine if the filter container panel is larger than the filter groupboxes
                //if yes, do not change
                //if no, then resize the container to best fit the filter groupboxes
                if (splParameters.Panel2.Height < filterGroupHeight)
                {
                    uegbFilters.Height = splParameters.Panel2.Height;
                }
                else
                {
                    uegbFilters.Height = filterGroupHeight;
                }

                //Change the panel to reflect it being dirty - mimics dirtying the panel by "changing" the other selectors.
                panelIsDefDirty(sender, e, true);
                Cursor.Current = Cursors.Default;
            }
        }
        private void radAdHoc2_CheckedChanged(object sender, EventArgs e)
        {
            if (radAdHoc2.Checked)
            {
                using (DeferRefresh(splParameters))
                {
                    //Disable and set the value of the uegbParameters's Text property.
                    uegbParameters.Enabled = false;
                    uegbParameters.Expanded = false;
                    uegbParameters.Text = @"Parameters - n/a";
                    // Only direct children whose exact type is Panel are hidden; subclasses of
                    // Panel and other control types keep their visibility.
                    foreach (Control c in uegbpParameters.Controls)
                    {
                        if (c.GetType() == typeof(Panel))
                        {
                            c.Visible = false;
                        }
                    }
                    // With the parameters collapsed, the splitter sits at the group's collapsed
                    // height so the filters get the remaining space.
                    splParameters.SplitterDistance = uegbParameters.Height;
                    uegbFilters.Enabled = true;
                    uegbFilters.Expanded = true;
                    uegbFilters.Text = @"Filters";

                    //Turn off the chkFilters then check it to make sure the property is set to True.
                    chkFilters2.Visible = false;
                    chkFilters2.Checked = true;

                    // get total height of filter groupboxes
                    var filterGroupHeight = uegbPatientFilters.Height + uegbPCCFilters.Height
                                          + uegbProblemFilters.Height + uegbPOVFilters.Height
                                          + uegbReminders.Height + uegbVisitFilters.Height
                                          + uegbOrdersFilters.Height + uegbNotesFilters.Height + uegbOtherFilters.Height + 24;

                    //determine if the filter container panel is larger than the filter groupboxes
                    //if yes, do not change
                    //if no, then resize the container to best fit the filter groupboxes
                    if (splParameters.Panel2.Height < filterGroupHeight)
                    {
                        uegbFilters.Height = splParameters.Panel2.Height;
                    }
                    else
                    {
                        uegbFilters.Height = filterGroupHeight;
                    }
                }
            }
            //Change the panel to reflect it being dirty - mimics dirtying the panel by "changing" the other selectors.
            panelIsDefDirty(sender, e, true);
        }
        private void radEHRPersonalList_CheckedChanged(object sender, EventArgs e)
        {
            if (radEHRPersonalList.Checked)
            {
                using (DeferRefresh(splParameters))
                {
                    //Enable and set the value of the uegbParameters's Text property.
                    uegbParameters.Enabled = true;
                    uegbParameters.Expanded = true;
                    uegbParameters.Text = @"EHR Personal List Parameters";
                    foreach (Control c in uegbpParameters.Controls)
                    {
                        if (c.GetType() == typeof(Panel))
                        {
                            // Exactly one parameter panel is shown and docked to the top by
                            // matching its name; every other Panel child is hidden so only one
                            // section shows.
                            if (c.Name == @"pnlEHRPersonalList")
                            {
                                c.Visible = true;
                                c.Dock = DockStyle.Top;
                            }
                            else
                            {
                                c.Visible = false;
                            }
                        }
                    }
                    // The group height is the visible panel's height plus 24 for the group header;
                    // the splitter is then moved to that height so Panel2 gets the rest.
                    uegbParameters.Height = pnlEHRPersonalList.Height + 24;
                    splParameters.SplitterDistance = uegbParameters.Height;
                    chkFilters2.Visible = true;
                    if (!chkFilters2.Checked)
                    {
                        uegbFilters.Expanded = false;
                        uegbFilters.Enabled = false;
                    }
                    else
                    {
                        // With filters on, a filter list of "None" unchecks chkFilters2, which
                        // raises chkFilters2_CheckedChanged and collapses and disables the filter
                        // group.
                        if (BuildFilterList("All") == "None")
                        {
                            chkFilters2.Checked = false;
                        }
                    }

                    // get total height of filter groupboxes
                    var filterGroupHeight = uegbPatientFilters.Height + uegbPCCFilters.Height
                                          + uegbProblemFilters.Height + uegbPOVFilters.Height
                                          + uegbReminders.Height + uegbVisitFilters.Height
                                          + uegbOrdersFilters.Height + uegbNotesFilters.Height + uegbOtherFilters.Height + 24;

                    //determine if the filter container panel is larger than the filter groupboxes
                    //if yes, do not change
                    //if no, then resize the container to best fit the filter groupboxes
                    if (splParameters.Panel2.Height < filterGroupHeight)
                    {
                        uegbFilters.Height = splParameters.Panel2.Height;
                    }
                    else
                    {
                        uegbFilters.Height = filterGroupHeight;
                    }
                    // A copy of the cached EHRPersonalList table is counted; zero rows means the
                    // parameter panel has nothing to choose, so the user is warned after the
                    // layout is set.
                    if (iCareUtilities.RPMSGetGlobalTable(@"EHRPersonalList", false).Copy().Rows.Count == 0)
                    {
                        MessageBox.Show(@"There are no EHR Personal Lists for selection.", @"Warning: No Selections Available");
                    }
                }
            }
            panelIsDefDirty(sender, e, true);
        }
        private void radInpatient_CheckedChanged(object sender, EventArgs e)
        {
            if (radInpatient.Checked)
            {
                using (DeferRefresh(splParameters))
                {
                    //Enable and set the value of the uegbParameters's Text property.
                    uegbParameters.Enabled = true;
                    uegbParameters.Expanded = true;
                    uegbParameters.Text = @"Inpatient Visits Parameters";
                    foreach (Control c in uegbpParameters.Controls)
                    {
                        if (c.GetType() == typeof(Panel))
                        {
                            if (c.Name == @"pnlInpatient")
                            {
                                c.Visible = true;
                                c.Dock = DockStyle.Top;
                            }
                            else
                            {
                                c.Visible = false;
                            }
                        }
                    }
                    uegbParameters.Height = pnlInpatient.Height + 24;
                    splParameters.SplitterDistance = uegbParameters.Height;
                    chkFilters2.Visible = true;
                    if (!chkFilters2.Checked)
                    {
                        uegbFilters.Expanded = false;
                        uegbFilters.Enabled = false;
                    }
                    else
                    {
                        if (BuildFilterList("All") == "None")
                        {
                            chkFilters2.Checked = false;
                        }
                    }

                    // get total height of filter groupboxes
                    var filterGroupHeight = uegbPatientFilters.Height + uegbPCCFilters.Height
                                          + uegbProblemFilters.Height + uegbPOVFilters.Height
                                          + uegbReminders.Height + uegbVisitFilters.Height
                                          + uegbOrdersFilters.Height + uegbNotesFilters.Height + uegbOtherFilters.Height + 24;

                    //determine if the filter container panel is larger than the filter groupboxes
                    //if yes, do not change
                    //if no, then resize the container to best fit the filter groupboxes
                    if (splParameters.Panel2.Height < filterGroupHeight)
                    {
                        uegbFilters.Height = splParameters.Panel2.Height;
                    }
                    else
                    {
                        uegbFilters.Height = filterGroupHeight;
                    }
                }
            }
            panelIsDefDirty(sender, e, true);
        }
        private void radManual2_CheckedChanged(object sender, EventArgs e)
        {
            if (radManual2.Checked)
            {
                //Code added on 2006-08-08 to optimize refereshes when performing tasks.
                using (DeferRefresh(splParameters))
                {
                    //disables repoplate tab refresh toggle
                    if (_autoRepopTab != null)
                    {
                        _autoRepopTab.EnableRefreshOption(false);
                    }

                    foreach (Control c in uegbpParameters.Controls)
                    {
                        if (c.GetType() == typeof(Panel))
                        {
                            c.Visible = false;
                        }
                    }

                    //Disable and set the value of the uegbParameters's Text property.
                    uegbParameters.Expanded = false;
                    uegbParameters.Enabled = false;
                    uegbParameters.Text = "Parameters - n/a";
                    splParameters.SplitterDistance = uegbParameters.Height;

                    //Disable and set the value of the uegbFilters's Text property.
                    uegbFilters.Expanded = false;
                    uegbFilters.Enabled = false;
                    uegbFilters.Text = "Filters - n/a";

                    //Turn off the chkFilters then uncheck it to make sure the property is set to False.
                    chkFilters2.Visible = false;
                    chkFilters2.Checked = false;

                    // get total height of filter groupboxes
                    var filterGroupHeight = uegbPatientFilters.Height + uegbPCCFilters.Height
                                          + uegbProblemFilters.Height + uegbPOVFilters.Height
                                          + uegbReminders.Height + uegbVisitFilters.Height
                                          + uegbOrdersFilters.Height + uegbOtherFilters.Height + 24;
                    //determine if the filter container panel is larger than the filter groupboxes
                    //if yes, do not change
                    //if no, then resize the container to best fit the filter groupboxes
                    if (splParameters.Panel2.Height < filterGroupHeight)
                    {
                        uegbFilters.Height = splParameters.Panel2.Height;
                    }
                    else
                    {
                        uegbFilters.Height = filterGroupHeight;
                    }
                }
            }
            else
            {
                //enable repoplate tab refresh toggle
                if (_autoRepopTab != null)
                {
                    _autoRepopTab.EnableRefreshOption(true);
                }
            }
            panelIsDefDirty(sender, e, true);
        }
        private void radMyPatients2_CheckedChanged(object sender, EventArgs e)
        {
            if (radMyPatients2.Checked)
            {
                using (DeferRefresh(splParameters))
                {
                    //Enable and set the value of the uegbParameters's Text property.
                    uegbParameters.Enabled = true;
                    uegbParameters.Expanded = true;
                    uegbParameters.Text = "My Patients Definition";
                    foreach (Control c in uegbpParameters.Controls)
                    {
                        if (c.GetType() == typeof(Panel))
                        {
                            if (c.Name == @"pnlMyPatients")
                            {
                                c.Visible = true;
                                c.Dock = DockStyle.Top;
                            }
                            else
                            {
                                c.Visible = false;
                            }
                        }
                    }

                    //Create the text to display in the MyPats Lbl
                    var sRPMSCall = "BQI GET USER MY PATIENTS DEF";
                    // The owner is compared with the session user's DUZ as strings; only when they
                    // differ is "^owner" appended, so the server returns the owner's My Patients
                    // definition instead of the current user's.
                    if (Panel.Owner.ToString() != iCareDocumentManager.Current.RemoteSession.User.Duz.ToString())
                    {
                        sRPMSCall += "^" + Panel.Owner;
                    }

                    string sDef;
                    var sy1 = sDef = "";

                    var dt64 = iCareDocumentManager.Current.RPMSDataTable(sRPMSCall, "tmp_UserMyPatDef");
                    _tableCache.Add(dt64.Copy());

                    //Change the tooltip to show the correct user's My Patients information.
                    this.ttpMyPatsDesc.ToolTipTitle = "My Patients Definition";
                    if (Panel.Owner.ToString() != iCareDocumentManager.Current.RemoteSession.User.Duz.ToString())
                    {
                        this.ttpMyPatsDesc.ToolTipTitle += " for " + Panel.OwnerName;
                    }

                    // Reads back through the cache under "tmp_UserMyPatDef" rather than using dt64
                    // directly, so the loop sees whatever table the cache holds under that name
                    // after the Add above.
                    foreach (DataRow r64 in _tableCache["tmp_UserMyPatDef"].Rows)
                    {
                        // Rows with an empty PARMS value are skipped even when they carry a
                        // description; only rows with parameters contribute to the label.
                        if (iCareUtilities.RowToValStr(r64, "PARMS") != "")
                        {
                            sy1 = iCareUtilities.RowToValStr(r64, "GENERATED_DESCRIPTION");
                            if (sy1 != "")
                            {
                                // Descriptions are joined with "\nOR ", so two rows "A" and "B"
                                // give "A\nOR B"; the first non-empty description is taken without
                                // a prefix.
                                if (sDef != "")
                                {
                                    sDef = sDef + "\nOR " + sy1;
                                }
                                else
                                {
                                    sDef += sy1;
                                }
                            }
                        }
                    }
                    // An empty result means no row had both PARMS and a description, which the
                    // message text treats as the "No Provider Selected" case.
                    if (sDef == "")
                    {
                        lblDef1.Text = @"No Provider Selected";
                        sDef =
                            "Please update the definition on your 'Define My Patients' tab in the RPMS iCare - User Preferences.\nYou have most recently checked the 'No Provider Selected' box and so use of this population\nsearch option is not possible.";
                        if (Panel.Owner.ToString() != iCareDocumentManager.Current.RemoteSession.User.Duz.ToString())
                        {
                            sDef =
                                "Please update the definition on the panel owner's 'Define My Patients' tab in the RPMS iCare - User Preferences.\nThe owner has most recently checked the 'No Provider Selected' box and so use of this population\nsearch option is not possible.";
                        }
                        //Only warn when the Definition tab is selected.
                        if (utcPanelDef.SelectedTab == utcPanelDef.Tabs["Definition2"])
                        {
                            MessageBox.Show(this, sDef, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        lblDef1.Text = sDef;
                    }

                    uegbParameters.Height = pnlMyPatients.Height + 24;
                    splParameters.SplitterDistance = uegbParameters.Height;
                    chkFilters2.Visible = true;
                    // The category group is disabled only while My Patients is checked and
                    // re-enabled in the else branch when it is unchecked.
                    uegbCategory.Enabled = false;
                    if (!chkFilters2.Checked)
                    {
                        uegbFilters.Expanded = false;
                        uegbFilters.Enabled = false;
                    }
                    else
                    {
                        if (BuildFilterList("All") == "None")
                        {
                            chkFilters2.Checked = false;
                        }
                    }

                    // get total height of filter groupboxes
                    var filterGroupHeight = uegbPatientFilters.Height + uegbPCCFilters.Height
                                     + uegbProblemFilters.Height + uegbPOVFilters.Height
                                     + uegbReminders.Height + uegbVisitFilters.Height
                                     + uegbOrdersFilters.Height + uegbNotesFilters.Height + uegbOtherFilters.Height + 24;

                    //determine if the filter container panel is larger than the filter groupboxes
                    //if yes, do not change
                    //if no, then resize the container to best fit the filter groupboxes
                    if (splParameters.Panel2.Height < filterGroupHeight)
                    {
                        uegbFilters.Height = splParameters.Panel2.Height;
                    }
                    else
                    {
                        uegbFilters.Height = filterGroupHeight;
                    }
                }
            }
            else
            {
                uegbCategory.Enabled = true;
            }

            //Change the panel to reflect it being dirty - mimics dirtying the panel by "changing" the other selectors.
            panelIsDefDirty(sender, e, true);
        }
        private void radPatsAssignedTo2_CheckedChanged(object sender, EventArgs e)
        {
            if (radPatsAssignedTo2.Checked)
            {
                using (DeferRefresh(splParameters))
                {
                    //Enable and set the value of the uegbParameters's Text property.
                    uegbParameters.Enabled = true;
                    uegbParameters.Expanded = true;
                    uegbParameters.Text = @"Patients Assigned to Parameters";
                    foreach (Control c in uegbpParameters.Controls)
                    {
                        if (c.GetType() == typeof(Panel))
                        {
                            if (c.Name == @"pnlPatsAssignedTo2")
                            {
                                c.Visible = true;
                                c.Dock = DockStyle.Top;
                            }
                            else
                            {
                                c.Visible = false;
                            }
                        }
                    }
                    uegbParameters.Height = pnlPatsAssignedTo2.Height + 24;
                    splParameters.SplitterDistance = uegbParameters.Height;
                    chkFilters2.Visible = true;
                    if (!chkFilters2.Checked)
                    {
                        uegbFilters.Expanded = false;
                        uegbFilters.Enabled = false;
                    }
                    else
                    {
                        if (BuildFilterList("All") == "None")
                        {
                            chkFilters2.Checked = false;
                        }
                    }

                    // get total height of filter groupboxes
                    var filterGroupHeight = uegbPatientFilters.Height + uegbPCCFilters.Height
                                     + uegbProblemFilters.Height + uegbPOVFilters.Height
                                     + uegbReminders.Height + uegbVisitFilters.Height
                                     + uegbOrdersFilters.Height + uegbNotesFilters.Height + uegbOtherFilters.Height + 24;

                    //determine if the filter container panel is larger than the filter groupboxes
                    //if yes, do not change
                    //if no, then resize the container to best fit the filter groupboxes
                    if (splParameters.Panel2.Height < filterGroupHeight)
                    {
                        uegbFilters.Height = splParameters.Panel2.Height;
                    }
                    else
                    {
                        uegbFilters.Height = filterGroupHeight;
                    }
                }
            }
            else
            {
                // Leaving "Patients Assigned to" clears the error marks on its controls, so stale
                // validation icons do not remain once that panel is hidden.
                errDPanelDef.SetError(lstSpecProvTypes, @"");
                errDPanelDef.SetError(cboPatsAssignedProv2, @"");
                errDPanelDef.SetError(lblSelectTypeMsg2, @"");
                errDPanelDef.SetError(cboPrimNumOfVisits2, @"");
                errDPanelDef.SetError(cboPrimTimeframe2, @"");
                errDPanelDef.SetError(cboBothNumOfVisits2, @"");
                errDPanelDef.SetError(cboBothTimeframe2, @"");
            }
            //Change the panel to reflect it being dirty - mimics dirtying the panel by "changing" the other selectors.
            panelIsDefDirty(sender, e, true);
        }
        private void radQMan2_CheckedChanged(object sender, EventArgs e)
        {
            if (radQMan2.Checked)
            {
                using (DeferRefresh(splParameters))
                {
                    //Enable and set the value of the uegbParameters's Text property.
                    uegbParameters.Enabled = true;
                    uegbParameters.Expanded = true;
                    uegbParameters.Text = "QMan Template Parameters";
                    foreach (Control c in uegbpParameters.Controls)
                    {
                        if (c.GetType() == typeof(Panel))
                        {
                            if (c.Name == @"pnlQMan2")
                            {
                                c.Visible = true;
                                c.Dock = DockStyle.Top;
                            }
                            else
                            {
                                c.Visible = false;
                            }
                        }
                    }
                    uegbParameters.Height = pnlQMan2.Height + 24;
                    splParameters.SplitterDistance = uegbParameters.Height;
                    chkFilters2.Visible = true;
                    if (!chkFilters2.Checked)
                    {
                        uegbFilters.Expanded = false;
                        uegbFilters.Enabled = false;
                    }
                    else
                    {
                        if (BuildFilterList("All") == "None")
                        {
                            chkFilters2.Checked = false;
                        }
                    }

                    // get total height of filter groupboxes
                    var filterGroupHeight = uegbPatientFilters.Height + uegbPCCFilters.Height
                                     + uegbProblemFilters.Height + uegbPOVFilters.Height
                                     + uegbReminders.Height + uegbVisitFilters.Height
                                     + uegbOrdersFilters.Height + uegbNotesFilters.Height + uegbOtherFilters.Height + 24;

                    //determine if the filter container panel is larger than the filter groupboxes
                    //if yes, do not change
                    //if no, then resize the container to best fit the filter groupboxes
                    if (splParameters.Panel2.Height < filterGroupHeight)
                    {
                        uegbFilters.Height = splParameters.Panel2.Height;
                    }
                    else
                    {
                        uegbFilters.Height = filterGroupHeight;
                    }
                }
            }
            //Change the panel to reflect it being dirty - mimics dirtying the panel by "changing" the other selectors.
            panelIsDefDirty(sender, e, true);
        }
        private void radRegister2_CheckedChanged(object sender, EventArgs e)
        {
            if (radRegister2.Checked)
            {
                using (DeferRefresh(splParameters))
                {
                    //Enable and set the value of the uegbParameters's Text property.
                    uegbParameters.Enabled = true;
                    uegbParameters.Expanded = true;
                    uegbParameters.Text = "RPMS Register Parameters";
                    foreach (Control c in uegbpParameters.Controls)
                    {
                        if (c.GetType() == typeof(Panel))
                        {
                            if (c.Name == @"pnlRegister2")
                            {
                                c.Visible = true;
                                c.Dock = DockStyle.Top;
                            }
                            else
                            {
                                c.Visible = false;
                            }
                        }
                    }
                    uegbParameters.Height = pnlRegister2.Height + 24;
                    splParameters.SplitterDistance = uegbParameters.Height;
                    chkFilters2.Visible = true;
                    if (!chkFilters2.Checked)
                    {
                        uegbFilters.Expanded = false;
                        uegbFilters.Enabled = false;
                    }
                    else
                    {
                        if (BuildFilterList("All") == "None")
                        {
                            chkFilters2.Checked = false;
                        }
                    }

                    // get total height of filter groupboxes
                    var filterGroupHeight = uegbPatientFilters.Height + uegbPCCFilters.Height
                                     + uegbProblemFilters.Height + uegbPOVFilters.Height
                                     + uegbReminders.Height + uegbVisitFilters.Height
                                     + uegbOrdersFilters.Height + uegbNotesFilters.Height + uegbOtherFilters.Height + 24;

                    //determine if the filter container panel is larger than the filter groupboxes
                    //if yes, do not change
                    //if no, then resize the container to best fit the filter groupboxes
                    if (splParameters.Panel2.Height < filterGroupHeight)
                    {
                        uegbFilters.Height = splParameters.Panel2.Height;
                    }
                    else
                    {
                        uegbFilters.Height = filterGroupHeight;
                    }
                }
            }
            //Change the panel to reflect it being dirty - mimics dirtying the panel by "changing" the other selectors.
            panelIsDefDirty(sender, e, true);
        }
        private void radSchedAppts2_CheckedChanged(object sender, EventArgs e)
        {
            if (radSchedAppts2.Checked)
            {
                using (DeferRefresh(splParameters))
                {
                    //Enable and set the value of the uegbParameters's Text property.
                    uegbParameters.Enabled = true;
                    uegbParameters.Expanded = true;
                    uegbParameters.Text = "Scheduled Appts Parameters";
                    foreach (Control c in uegbpParameters.Controls)
                    {
                        if (c.GetType() == typeof(Panel))
                        {
                            if (c.Name == @"pnlSchedAppts2")
                            {
                                c.Visible = true;
                                c.Dock = DockStyle.Top;
                            }
                            else
                            {
                                c.Visible = false;
                            }
                        }
                    }
                    uegbParameters.Height = pnlSchedAppts2.Height + 24;
                    splParameters.SplitterDistance = uegbParameters.Height;
                    chkFilters2.Visible = true;
                    if (!chkFilters2.Checked)
                    {
                        uegbFilters.Expanded = false;
                        uegbFilters.Enabled = false;
                    }
                    else
                    {
                        if (BuildFilterList("All") == "None")
                        {
                            chkFilters2.Checked = false;
                        }
                    }

                    // get total height of filter groupboxes
                    var filterGroupHeight = uegbPatientFilters.Height + uegbPCCFilters.Height
                                     + uegbProblemFilters.Height + uegbPOVFilters.Height
                                     + uegbReminders.Height + uegbVisitFilters.Height
                                     + uegbOrdersFilters.Height + uegbNotesFilters.Height + uegbOtherFilters.Height + 24;

                    //determine if the filter container panel is larger than the filter groupboxes
                    //if yes, do not change
                    //if no, then resize the container to best fit the filter groupboxes
                    if (splParameters.Panel2.Height < filterGroupHeight)
                    {
                        uegbFilters.Height = splParameters.Panel2.Height;
                    }
                    else
                    {
                        uegbFilters.Height = filterGroupHeight;
                    }
                }
            }
            //Change the panel to reflect it being dirty - mimics dirtying the panel by "changing" the other selectors.
            panelIsDefDirty(sender, e, true);
        }
        private void uegbSearchOptions_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            //Don't allow the collapse/expand operation. Changing the checked property of radSchedAppts, etc
            //will handle making the groupbox appear expanded or collapsed.
            e.Cancel = true;
        }
        private void uegbParameters_ExpandedStateChanged(object sender, EventArgs e)
        {
            // Collapsed, only the 24-pixel header remains and the splitter moves up to it.
            if (!uegbParameters.Expanded)
            {
                uegbParameters.Height = 24;
                splParameters.SplitterDistance = uegbParameters.Height;
            }
            else if (radMyPatients2.Checked)
            {
                uegbParameters.Height = pnlMyPatients.Height + 24;
                splParameters.SplitterDistance = uegbParameters.Height;
            }
            else if (radPatsAssignedTo2.Checked)
            {
                uegbParameters.Height = pnlPatsAssignedTo2.Height + 24;
                splParameters.SplitterDistance = uegbParameters.Height;
            }
            else if (radSchedAppts2.Checked)
            {
                uegbParameters.Height = pnlSchedAppts2.Height + 24;
                splParameters.SplitterDistance = uegbParameters.Height;
            }
            else if (radInpatient.Checked)
            {
                uegbParameters.Height = pnlInpatient.Height + 24;
                splParameters.SplitterDistance = uegbParameters.Height;
            }
            else if (radERVisits.Checked)
            {
                uegbParameters.Height = pnlER.Height + 24;
                splParameters.SplitterDistance = uegbParameters.Height;
            }
            else if (radQMan2.Checked)
            {
                uegbParameters.Height = pnlQMan2.Height + 24;
                splParameters.SplitterDistance = uegbParameters.Height;
            }
            else if (radRegister2.Checked)
            {
                uegbParameters.Height = pnlRegister2.Height + 24;
                splParameters.SplitterDistance = uegbParameters.Height;
            }
            else if (radEHRPersonalList.Checked)
            {
                uegbParameters.Height = pnlEHRPersonalList.Height + 24;
                splParameters.SplitterDistance = uegbParameters.Height;
            }
            else
            {
                uegbParameters.Height = 24;
                splParameters.SplitterDistance = uegbParameters.Height;
            }

            var FilterHeight = uegbPatientFilters.Height + uegbPCCFilters.Height
                              + uegbProblemFilters.Height + uegbPOVFilters.Height
                              + uegbReminders.Height + uegbVisitFilters.Height
                              + uegbOrdersFilters.Height + uegbNotesFilters.Height + uegbOtherFilters.Height + 24;
            // Same clamp as in the option handlers, so the filter group never grows taller than
            // the space below the splitter.
            if (splParameters.Panel2.Height < FilterHeight)
            {
                uegbFilters.Height = splParameters.Panel2.Height;
            }
            else
            {
                uegbFilters.Height = FilterHeight;
            }

            //Don't call EndDrawDeferral if this is called by InitializeControls() because BeginDrawDeferral will never be called.
            if (!m_bInitializing)
            {
                //Code added on 2006-08-09 to optimize refereshes when performing tasks.
                StaticDeferrals.EndDrawDeferral(splParameters);
            }
        }
        private void uegbParameters_ExpandedStateChanging(object sender, EventArgs e)
        {
            //Don't call BeginDrawDeferral if this is called by InitializeControls() because EndDrawDeferral will never be called.
            if (!m_bInitializing)
            {
                //Code added on 2006-08-09 to optimize refereshes when performing tasks.
                StaticDeferrals.BeginDrawDeferral(splParameters);
            }
        }

        #endregion
    }
}
