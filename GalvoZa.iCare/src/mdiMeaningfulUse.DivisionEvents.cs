/*
 * Runs the event handlers for the Meaningful Use form's performance-by-division, CQM-by-division,
 * hospital and provider views. Toolbar clicks, combo box changes and radio buttons mostly forward
 * to loaders and preference methods kept elsewhere in the class, such as the Get...Async pairs
 * that fetch grid data and grid tooltips together. A stage change asks the RPMS back end for the
 * valid periods, rebinds the starting period combo box, and empties the grid when no period
 * exists. Grid and combo box tooltips are made when the mouse enters an element and disposed when
 * it leaves, so the ToolTip fields are null between uses. The bInitializing flag keeps combo box
 * changes from starting loads while the form sets itself up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections; //WDE3
using System.Collections.Specialized; //WDE3
using BMX.iCare.Database;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabbedMdi;

namespace GalvoZa.iCare
{
    /// <summary>
    /// WDE XXXX Provides data visualization capabilities for Meaningful Use.
    /// </summary>
    public partial class mdiMeaningfulUse : Form
    {
        #region Private

        #region Event handlers

        #region Common Event Handlers
        private void ugdCQMByDivision_MouseEnterElement(object sender, UIElementEventArgs e)
        {   //-------------------------------------------------------
            //  WDE3 Handles display of excess characters in
            //  grid cells via the ToolTip control.
            //-------------------------------------------------------
            bool bCell = false;
            bool bHeader = false;
            UltraGridCell dbCell = null;
            Infragistics.Win.UltraWinGrid.ColumnHeader clHdr = null;
            Infragistics.Win.UltraWinGrid.UltraGrid ugdTarget = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            GroupHeader grpHdr = null;

            // Establish which test should be made based on
            // the type of ugd activity indicated. TRUE matches
            // OnMouseEnterElement event; FALSE on OnMouseMove event.

            bCell = true;
            // Both flags are set true here, so control always goes to the cell-or-header test
            // below rather than the header-only branch.
            bHeader = true;

            // Test for header or fixed header
            if (bCell == false)
            {
                if (bHeader)
                {
                    if (e.Element.GetType() != typeof(HeaderUIElement) &&
                        (e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.FilterCellUIElement) ||
                         e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.CellUIElement)))
                    {
                        ClearToolTipMsg(ttpCQMByDivision, ugdTarget); // WDE3 - 02.21.2013
                        return;
                    }

                    clHdr = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader))
                            as Infragistics.Win.UltraWinGrid.ColumnHeader;

                    if (clHdr == null) { return; }
                }
                else
                {
                    ClearToolTipMsg(ttpCQMByDivision, ugdTarget); // WDE3 - 02.21.2013
                    return;
                }
            }
            else
            {   // Test for cell or cell in filter row
                // GetContext finds the grid cell the hovered element belongs to, if any; a null
                // result means the mouse is over something other than a cell, so header types are
                // tried next.
                dbCell = e.Element.GetContext(typeof(UltraGridCell))
                       as UltraGridCell;


                if (dbCell != null)
                {
                    // intentional no-op
                }
                else
                {
                    if (bHeader)
                    {
                        string sType = e.Element.GetType().ToString();

                        grpHdr = e.Element.GetContext(typeof(GroupHeader))
                                as GroupHeader;

                        // The fixed-header pin and the filter drop-down button sit inside a
                        // header, so they would otherwise resolve to it; for these the tooltip is
                        // cleared and no header text is shown.
                        if (e.Element.GetType() != typeof(HeaderUIElement) &&
                            (e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.FixedHeaderIndicatorUIElement) ||
                             e.Element.GetType() == typeof(FilterDropDownButtonUIElement)))
                        {
                            ClearToolTipMsg(ttpCQMByDivision, ugdTarget); // WDE3 - 02.21.2013
                            return;
                        }

                        clHdr = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader))
                                as Infragistics.Win.UltraWinGrid.ColumnHeader;

                        grpHdr = e.Element.GetContext(typeof(GroupHeader))
                               as GroupHeader;

                        // When the element is neither a column header nor a group header, the
                        // method returns without touching the current tooltip.
                        if (clHdr == null && grpHdr == null) { return; }
                    }
                    else
                    {
                        ClearToolTipMsg(ttpCQMByDivision, ugdTarget); // WDE3 - 02.21.2013
                        return;
                    }
                }
            }

            // Process cell/fixed header element
            if (bCell)
            {
                if (dbCell != null)
                {
                    // The first argument tells CreateToolTipMsg whether it has a cell (true) or a
                    // header (false); with bCell true, the header calls below pass !bCell, which
                    // is false.
                    CreateToolTipMsg(bCell, dbCell, ugdTarget);

                }
                else if (clHdr != null)
                {
                    CreateToolTipMsg(!bCell, clHdr, ugdTarget);
                }
                else if (grpHdr != null)
                {
                    CreateToolTipMsg(!bCell, grpHdr, ugdTarget);
                }
            }
            else if (bHeader)
            {
                if (clHdr != null)
                {
                    CreateToolTipMsg(bCell, clHdr, ugdTarget);
                }
                else if (grpHdr != null)
                {
                    CreateToolTipMsg(!bCell, grpHdr, ugdTarget);
                }
            }

            // Create and show the message window
            if (ttpCQMByDivision == null)
            {
                // The leave handler disposes the ToolTip and sets the field to null, so a new one
                // has to be made on each entry.
                ttpCQMByDivision = new ToolTip();
            }

            // strToolTipTitle and strToolTipMsg are the form fields left by the CreateToolTipMsg
            // call above; the tooltip is attached to the whole grid control rather than to a
            // single cell.
            ttpCQMByDivision.ToolTipTitle = strToolTipTitle;
            ttpCQMByDivision.SetToolTip(ugdTarget, strToolTipMsg);
            // Delays are in milliseconds: the tip stays up for about 32 seconds and shows or
            // reshows 100 ms after the mouse stops.
            ttpCQMByDivision.AutoPopDelay = 32000;
            ttpCQMByDivision.InitialDelay = 100;
            ttpCQMByDivision.ReshowDelay = 100;
        }

        /// <summary>
        /// Only leaving a plain or merged cell ends the tooltip; leaving a header element returns
        /// early and keeps it alive until a cell is left or another element replaces its text.
        /// </summary>
        private void ugdCQMByDivision_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            //  WDE500 - Clear the cell text after a cell leaves the mouse.
            if ((!(e.Element is CellUIElement)) && (!(e.Element is MergedCellUIElement))) // WDE500 - MergedCellUIElement
            { return; }

            // WDE3 Dispose of the ToolTip control & reclaim memory.
            if (ttpCQMByDivision != null)
            {
                // The empty text is set on the form before disposal, then the field is nulled so
                // the enter handler knows to make a new ToolTip.
                ttpCQMByDivision.SetToolTip(this, string.Empty);
                ttpCQMByDivision.Dispose();
                ttpCQMByDivision = null;
            }
        }
        #endregion

        #region MU Performance By Division
        /// WDE XXXX Filter MU performance shown by Division shown in the grid.
        private void ubtnFilterPerformanceByDivision_Click(object sender, EventArgs e)
        {
            // The filter button reloads the grid with the current selections; it does not fetch
            // the tooltip data.
            UpdatePerformanceByDivisionGrid();
        }

        /// WDE XXXX Save preferences used when displaying MU Performance By Division.
        private void ubtnSavePerformanceByDivisionPreferences_Click(object sender, EventArgs e)
        {
            SavePerformanceByDivision();
        }

        private void ubtnRestorePerformanceByDivisionPreferences_Click(object sender, EventArgs e)
        {
            // Restores the saved Performance By Division preferences; together with the save
            // button it shares the preference methods kept elsewhere in the class.
            RestorePerformanceByDivision();
        }
        #endregion

        #region Toolbar Event Handlers
        /// WDE XXXX MU Performance By Division Toolbar
        private void utbmPerformanceByDivision_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Tool keys are matched as exact strings; a click on a tool with any other key does
            // nothing.
            switch (e.Tool.Key)
            {
                case "Reset View":
                    // Reset View only works when a layout stored under the "DesignTime" key
                    // exists; Load with PropertyCategories.All brings back columns, sorting and
                    // appearance, and the status bar row counts are then recomputed for the reset
                    // grid.
                    if (ugdPerformanceByDivision.Layouts.Exists("DesignTime")) // WDE XXXX - 12.03.2012 fixed typo
                    {
                        ugdPerformanceByDivision.DisplayLayout.Load(ugdPerformanceByDivision.Layouts["DesignTime"], PropertyCategories.All);
                        iCareUtilities.UpdateStatusBarRowCounts(ugdPerformanceByDivision, ustsPerformanceByDivision);
                    }
                    break;
                case "Refresh":
                    // Refresh starts the grid data load and the tooltip load as a pair, the same
                    // pair the combo box handlers start.
                    this.GetPerformanceByDivisionAsync();
                    this.GetPerformanceByDivisionTooltipsAsync();
                    break;
                case "Export":
                    ugtbPerformanceByDivision.ExportUG();
                    break;
                case "Glossary":
                    iCareUtilities.DisplayMUGlossary();
                    break;
            }
        }

        /// WDE XXXX MU Performance By Division Toolbar
        private void utbmCQMByDivision_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Same four tools as the Performance By Division toolbar, applied to the CQM grid, its
            // status bar and its export helper.
            switch (e.Tool.Key)
            {
                case "Reset View":
                    if (ugdCQMByDivision.Layouts.Exists("DesignTime")) // WDE XXXX - 12.03.2012 fixed typo
                    {
                        ugdCQMByDivision.DisplayLayout.Load(ugdCQMByDivision.Layouts["DesignTime"], PropertyCategories.All);
                        iCareUtilities.UpdateStatusBarRowCounts(ugdCQMByDivision, ustsCQMByDivision);
                    }
                    break;
                case "Refresh":
                    this.GetCQMByDivisionAsync();
                    this.GetCQMByDivisionTooltipsAsync();
                    break;
                case "Export":
                    ugtbCQMByDivision.ExportUG();
                    break;
                case "Glossary":
                    iCareUtilities.DisplayMUGlossary();
                    break;
            }
        }
        #endregion

        #region MU Performance By Searching

        /// WDE XXXX Handles MU Performance By Searching / Menu Set radio button change.
        private void radPerformanceByDivisionMenuSet_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged is raised both when this button is checked and when it is unchecked,
            // so each branch handles one of the two states.
            if (radPerformanceByDivisionMenuSet.Checked)
            {
                cbPerformanceByDivisionCore.Visible = true;
                cbPerformanceByDivisionMenuSet.Visible = true;
                // Choosing menu sets clears any measures picked in the tree, so the two ways of
                // choosing measures are not mixed.
                utrPerformanceByDivisionMeasures.Nodes.Clear();
            }
            else
            {
                cbPerformanceByDivisionCore.Visible = false;
                cbPerformanceByDivisionMenuSet.Visible = false;
            }
        }

        /// WDE XXXX Handles MU Performance By Searching / Measures radio button change.
        private void radPerformanceByDivisionMeasures_CheckedChanged(object sender, EventArgs e)
        {
            if (radPerformanceByDivisionMeasures.Checked)
            {
                pnlPerformanceByDivisionMeasures.Visible = true;
                utrPerformanceByDivisionMeasures.Visible = true;
                // Choosing individual measures unchecks the core and menu-set boxes, which stay
                // checked but hidden otherwise.
                cbPerformanceByDivisionCore.Checked = false;
                cbPerformanceByDivisionMenuSet.Checked = false;
            }
            else
            {
                pnlPerformanceByDivisionMeasures.Visible = false;
                utrPerformanceByDivisionMeasures.Visible = false;
            }
        }

        /// WDE XXXX Handles Edit button for MU Performance By Searching / Measures.
        private void ubtnEditPerformanceByDivisionMeasures_Click(object sender, EventArgs e)
        {
            EditPerformanceByDivisionMeasures();
        }
        #endregion

        #region cboPerformanceByDivision
        /// <summary>
        /// Changing the division reloads both the grid data and its tooltips unless the form is
        /// still initializing.
        /// </summary>
        private void cboPerformanceByDivisionDivisions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bInitializing)
            {
                this.GetPerformanceByDivisionAsync();
                this.GetPerformanceByDivisionTooltipsAsync();
            }
        }

        private void cboPerformanceByDivisionTimeFrame_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The wait cursor is set before the early return below, so it is shown even when
            // nothing is reloaded.
            Cursor.Current = Cursors.WaitCursor;

            // A null Tag turns on the duplicate check: if the stored time frame is "X" and "X" is
            // picked again, the handler returns without reloading. With a non-null Tag, or with no
            // selection (index -1), the check is skipped.
            if (cboPerformanceByDivisionTimeFrame.Tag == null)
            {
                if (cboPerformanceByDivisionTimeFrame.SelectedIndex != -1)
                {
                    string fooSelectedValue = cboPerformanceByDivisionTimeFrame.SelectedValue.ToString();
                    if (m_strPerformanceByDivisionTimeFrame == fooSelectedValue)
                    {
                        return;
                    }
                    else
                    {
                        // The new value is stored so the next selection can be compared against
                        // it.
                        m_strPerformanceByDivisionTimeFrame = fooSelectedValue;
                    }
                }
            }

            // WDE3 Updated 05/14/2012 for improved grid layout management.
            if (!bInitializing)
            {
                this.GetPerformanceByDivisionAsync();
                this.GetPerformanceByDivisionTooltipsAsync();
            }
        }

        private void cboPerformanceByDivisionStartingMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // WDE3 Updated 05/14/2012 for improved grid layout management.
            if (!bInitializing)
            {
                this.GetPerformanceByDivisionAsync();
                this.GetPerformanceByDivisionTooltipsAsync();
            }
        }
        #endregion

        #region cboHospitalPerfStage
        /// WDE XXXX - Handles use of the Hospital Performance
        /// MU Stage combobox valid stages (excludes test sites).
        private void cbHospitalPerfStage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The caret separates the remote procedure name from its argument, here the chosen MU
            // stage; the resulting periods come back in a table named tmp_PerfPeriod.
            string sGetValidPeriods =
                "BQI MU GET PERF PERIODS^" + cbHospitalPerfStage.SelectedValue.ToString();

            DataTable dbResults =
                iCareDocumentManager.Current.RPMSDataTable(sGetValidPeriods, "tmp_PerfPeriod");

            int intRowCount = dbResults.Rows.Count;

            // The handler is detached while the old selection is blanked, so that step does not
            // start a load; it is attached again before the new binding and index are set, so
            // those changes go through it.
            this.cboHospitalsPerfStartingMonth.SelectedIndexChanged -= new System.EventHandler(this.cboHospitalsPerfStartingMonth_SelectedIndexChanged);
            this.cboHospitalsPerfStartingMonth.SelectedValue = "";
            this.cboHospitalsPerfStartingMonth.SelectedIndexChanged += new System.EventHandler(this.cboHospitalsPerfStartingMonth_SelectedIndexChanged);
            // The combo box shows and returns the PERIOD column of the results.
            this.cboHospitalsPerfStartingMonth.DisplayMember = "PERIOD";
            this.cboHospitalsPerfStartingMonth.ValueMember = "PERIOD";
            this.cboHospitalsPerfStartingMonth.DataSource = dbResults.DefaultView;
            // The last row becomes the selected period: with 3 periods the index is 2; with no
            // rows it is -1, which leaves nothing selected.
            this.cboHospitalsPerfStartingMonth.SelectedIndex = intRowCount - 1;

            // With no valid periods the period label is blanked and the grid is emptied rather
            // than left showing data for the previous stage.
            if (intRowCount == 0)
            {
                ulblHospital.Text = ""; //WDE500 - remove period displayed
                if (this.ugdHospital.DataSource != null)
                {
                    if (dsMeaningfulUse.Tables.IndexOf("AsyncFacility") != -1)
                    {
                        // Clearing the rows of the async table and binding its DefaultView again
                        // empties the grid while keeping its columns; the "Refresh" Tag marks the
                        // grid for reloading.
                        dsMeaningfulUse.Tables["AsyncFacility"].Clear();
                         this.ugdHospital.DataSource = dsMeaningfulUse.Tables["AsyncFacility"].DefaultView;  // 800 performance
                        this.ugdHospital.Tag = "Refresh";
                    }

                    // WDE3 - 12.20.2012 populate status bar record count during DataSource change.
                    iCareUtilities.UpdateStatusBarRowCounts(this.ugdHospital, this.ustsHospital);
                }
            }

            // Measures chosen for the previous stage are dropped from the tree.
            this.utrHospitalPerfMeasures.Nodes.Clear();
        }
        #endregion

        #region cboPerformanceByDivisionStage
        /// WDE XXXX - Handles use of the Performance By Division
        /// MU Stage combobox valid stages (excludes test sites).
        private void cbPerformanceByDivisionStage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same period lookup as the hospital handler, applied to the Performance By Division
            // stage and its starting month combo box.
            string sGetValidPeriods =
                "BQI MU GET PERF PERIODS^" + cbPerformanceByDivisionStage.SelectedValue.ToString();

            DataTable dbResults =
                iCareDocumentManager.Current.RPMSDataTable(sGetValidPeriods, "tmp_PerfPeriod");

            int intRowCount = dbResults.Rows.Count;

            // Detaching the handler keeps the blanking of the old selection from starting a load;
            // reattaching it before the binding lets the newly chosen last period reach it.
            this.cboPerformanceByDivisionStartingMonth.SelectedIndexChanged -= new System.EventHandler(cboPerformanceByDivisionStartingMonth_SelectedIndexChanged);
            this.cboPerformanceByDivisionStartingMonth.SelectedValue = "";
            this.cboPerformanceByDivisionStartingMonth.SelectedIndexChanged += new System.EventHandler(cboPerformanceByDivisionStartingMonth_SelectedIndexChanged);
            this.cboPerformanceByDivisionStartingMonth.DisplayMember = "PERIOD";
            this.cboPerformanceByDivisionStartingMonth.ValueMember = "PERIOD";
            this.cboPerformanceByDivisionStartingMonth.DataSource = dbResults.DefaultView;
            this.cboPerformanceByDivisionStartingMonth.SelectedIndex = intRowCount - 1;

            // With no periods, the grid's async table is emptied and rebound, and the tooltip
            // table is removed from the DataSet, so stale tooltips are not shown against the empty
            // grid.
            if (intRowCount == 0)
            {
                ulblPerformanceByDivision.Text = ""; //WDE500 - remove period displayed

                if (this.ugdPerformanceByDivision.DataSource != null)
                {
                    if ((dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivision") != -1))
                    {
                        dsMeaningfulUse.Tables["AsyncPerformanceByDivision"].Clear();
                        this.ugdPerformanceByDivision.DataSource = dsMeaningfulUse.Tables["AsyncPerformanceByDivision"].DefaultView;
                        this.ugdPerformanceByDivision.Tag = "Refresh";
                    }
                }

                // The tooltip table is removed outright whenever it exists, even when the grid has
                // no data source yet.
                if ((dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivisionTooltips") != -1))
                {
                    dsMeaningfulUse.Tables.Remove("AsyncPerformanceByDivisionTooltips");
                }
            }

            this.utrPerformanceByDivisionMeasures.Nodes.Clear();
        }
        #endregion

        #region cboProvidersPerformance
        /// WDE XXXX - Handles use of the Provider's Performance
        /// MU Stage combobox valid stages (excludes test sites).
        private void cbProvidersPerformanceStage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same period lookup as the other stage handlers, applied to the Provider's
            // Performance stage and its starting date combo box.
            string sGetValidPeriods =
                "BQI MU GET PERF PERIODS^" + cbProvidersPerformanceStage.SelectedValue.ToString();

            DataTable dbResults =
                iCareDocumentManager.Current.RPMSDataTable(sGetValidPeriods, "tmp_PerfPeriod");

            int intRowCount = dbResults.Rows.Count;

            // The starting date handler is detached only while the old value is blanked, then
            // attached again before the new periods are bound and the last one is selected.
            this.cboProvidersPerformanceStartingDate.SelectedIndexChanged -= new System.EventHandler(cboProvidersPerformanceStartingDate_SelectedIndexChanged);
            this.cboProvidersPerformanceStartingDate.SelectedValue = "";
            this.cboProvidersPerformanceStartingDate.SelectedIndexChanged += new System.EventHandler(cboProvidersPerformanceStartingDate_SelectedIndexChanged);
            this.cboProvidersPerformanceStartingDate.DisplayMember = "PERIOD";
            this.cboProvidersPerformanceStartingDate.ValueMember = "PERIOD";
            this.cboProvidersPerformanceStartingDate.DataSource = dbResults.DefaultView;
            this.cboProvidersPerformanceStartingDate.SelectedIndex = intRowCount - 1;

            // No periods: the label is blanked, the providers grid's async table is emptied and
            // rebound, its status bar counts are updated, and the providers tooltip table is
            // removed.
            if (intRowCount == 0)
            {
                ulblProviderPerformance.Text = ""; //WDE500 - remove period displayed

                if (this.ugdProviders.DataSource != null)
                {
                    if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersPerformance") != -1)//WDE3 - 12.03.2012 Grid Clearing Issue DataSource Tables
                    {
                        dsMeaningfulUse.Tables["AsyncProvidersPerformance"].Clear();
                        this.ugdProviders.DataSource = dsMeaningfulUse.Tables["AsyncProvidersPerformance"].DefaultView;
                        this.ugdProviders.Tag = "Refresh";
                    }

                    // WDE3 - 12.20.2012 populate status bar record count during DataSource change.
                    iCareUtilities.UpdateStatusBarRowCounts(this.ugdProviders, this.ustsProviders);
                }

                if ((dsMeaningfulUse.Tables.IndexOf("AsyncProvidersPerformanceTooltips") != -1))
                {
                    dsMeaningfulUse.Tables.Remove("AsyncProvidersPerformanceTooltips");
                }
            }

            // Measures chosen under the previous stage are dropped from the tree.
            this.utrProvidersPerformanceMeasures.Nodes.Clear();
        }
        #endregion

        #region Streamlined ToolTip Code
        /// <summary>
        /// One handler serves any ComboBox wired to it; the sender cast fails for any other control
        /// type.
        /// </summary>
        private void cbo_MouseEnter(object sender, EventArgs e) //WDE3
        {
            ComboBox cboxSender = (ComboBox)sender;

            // WDE3 - 12.14.2012 only display popup when no data items are present in combobox.
            if (cboxSender.Items.Count == 0)
            {
                // The combo box ToolTip is created lazily here because the leave handler disposes
                // it and sets the field to null.
                if (ttpStartingMonth == null)
                {
                    ttpStartingMonth = new ToolTip();
                }

                ttpStartingMonth.ToolTipTitle = "";
                // The message goes into the same strToolTipMsg field that the grid tooltip uses,
                // so it replaces whatever text that field held.
                strToolTipMsg = "If Starting Month selections are not available,\nthe default MU Stage site parameter may have been recently updated.\nCheck with site manager or MU coordinator.";
                ttpStartingMonth.SetToolTip(cboxSender, strToolTipMsg);

                ttpStartingMonth.AutoPopDelay = 32000;
                ttpStartingMonth.InitialDelay = 100;
                ttpStartingMonth.ReshowDelay = 100;
            }
        }

        /// <summary>
        /// Runs on every leave, whether or not a tooltip was shown; the null check makes it do
        /// nothing when none exists.
        /// </summary>
        private void cbo_MouseLeave(object sender, EventArgs e) //WDE3
        {
            // WDE3 Dispose of the ToolTip control & reclaim memory.
            if (ttpStartingMonth != null)
            {
                // The form's tooltip text is emptied before disposal, and the field is set to null
                // so the next entry into an empty combo box makes a new ToolTip.
                ttpStartingMonth.SetToolTip(this, string.Empty);
                ttpStartingMonth.Dispose();
                ttpStartingMonth = null;
            }
        }

        #endregion
        #endregion
        #endregion
    }
}
