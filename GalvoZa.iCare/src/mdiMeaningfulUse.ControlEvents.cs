/*
 * Event handlers for the meaningful-use form cover five jobs: grid tooltips, timeframe reloads,
 * help-panel preferences, measure-filter panels and report parameters. Timeframe combo boxes start
 * the async loaders only when bInitializing is false, so filling the controls during setup does
 * not fire loads. The Update*Grid methods rely on the Set*Groups helpers to show or hide measure
 * groups, then show or hide previous-period columns or groups from the matching Previous checkbox.
 * Help group boxes write their expanded state back to RPMS as user preferences. Form closing calls
 * the Cancel*Async methods for the grid and tooltip loaders it lists.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace GalvoZa.iCare
{
    /// <summary>
    ///Display Stage 1 Meaningful Use and SGM Reports.
    /// </summary>
    public partial class mdiMeaningfulUse : System.Windows.Forms.Form
    {

    /// <summary>
    ///When the mouse pointer enters the UltraGridCell of the Hospital's Clinical Quality Measures
    ///grid, the description of the measure that appears in the Measure ID column is displayed.
    /// </summary>
    private void ugdHospitalCQ_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
    {
        // Both flags are forced to true below, so the code takes the cell branch and then falls
        // back to column or group headers when the element is not inside a cell.
        bool isCell = false;
        bool isHeader = false;
        UltraGridCell ugCell = null;
        Infragistics.Win.UltraWinGrid.ColumnHeader ugColHeader = null;
        // The sender is cast directly, so this handler must only be wired to an UltraGrid.
        UltraGrid ugdSender = (UltraGrid)sender;
        GroupHeader ugGroupHeader = null;

        // allow for UltraGridCell or UltraGridHeaders
        isCell = true;
        isHeader = true;

        // if this is a cell or a header
        if (isCell == false)
        {
            // Header-only mode: hovering a plain cell or filter cell clears the tooltip instead of
            // showing a header description.
            if (isHeader == true)
            {
                if (e.Element.GetType() != typeof(HeaderUIElement) && (e.Element.GetType() == typeof(FilterCellUIElement) || e.Element.GetType() == typeof(CellUIElement)))
                {
                    ClearToolTipMsg(ttpHospitalCQ, ugdSender);
                    return;
                }
                else
                {
                    // GetContext walks up from the hovered UI element to the column header it
                    // belongs to; a null result means the pointer is over something else, so the
                    // handler leaves the tooltip unchanged.
                    ugColHeader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                    if (ugColHeader == null)
                        return;
                }
            }
            else
            {
                ClearToolTipMsg(ttpHospitalCQ, ugdSender);
                return;
            }
        }
        else
        {
            // GetContext returns the owning cell for any element nested inside it, such as the
            // cell text, so a non-null result means the pointer is somewhere within a data cell.
            ugCell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (ugCell == null)
            {
                if (isHeader == true)
                {
                    string strElementType = e.Element.GetType().ToString();
                    ugGroupHeader = e.Element.GetContext(typeof(GroupHeader)) as GroupHeader;
                    // The fixed-header pin and the filter drop-down button sit inside a header but
                    // carry no measure text, so they clear the tooltip rather than describe the
                    // column.
                    if (e.Element.GetType() != typeof(HeaderUIElement) && (e.Element.GetType() == typeof(FixedHeaderIndicatorUIElement) || e.Element.GetType() == typeof(FilterDropDownButtonUIElement)))
                    {
                        ClearToolTipMsg(ttpHospitalCQ, ugdSender);
                        return;
                    }
                    else
                    {
                        ugColHeader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                        ugGroupHeader = e.Element.GetContext(typeof(GroupHeader)) as GroupHeader;
                        // Neither a column header nor a group header was found, so there is
                        // nothing to describe and the current tooltip stays.
                        if (ugColHeader == null && ugGroupHeader == null)
                            return;
                    }
                }
                else
                {
                    ClearToolTipMsg(ttpHospitalCQ, ugdSender);
                    return;
                }
            }
        }

        // A cell is passed with true and either kind of header with false, so CreateToolTipMsg can
        // tell which kind of context it received.
        if (isCell == true)
        {
            if (ugCell != null)
                this.CreateToolTipMsg(isCell, ugCell, ugdSender);
            else if (ugColHeader != null)
                this.CreateToolTipMsg(!isCell, ugColHeader, ugdSender);
            else if (ugGroupHeader != null)
                this.CreateToolTipMsg(!isCell, ugGroupHeader, ugdSender);
        }
        else if (isHeader == true)
        {
            if (ugColHeader != null)
                this.CreateToolTipMsg(isCell, ugColHeader, ugdSender);
            else if (ugGroupHeader != null)
                this.CreateToolTipMsg(!isCell, ugGroupHeader, ugdSender);
        }

        // The leave handler disposes the tooltip and sets this field to null, so a new ToolTip is
        // created here on the next enter.
        if (ttpHospitalCQ == null)
        {
            ttpHospitalCQ = new ToolTip();
        }
        // The title and message come from the shared strToolTipTitle and strToolTipMsg fields,
        // which are read after the CreateToolTipMsg calls above.
        ttpHospitalCQ.ToolTipTitle = strToolTipTitle;
        ttpHospitalCQ.SetToolTip(ugdSender, strToolTipMsg);
        // Delays are in milliseconds: the tip stays up for 32 seconds and appears or reappears
        // after a tenth of a second.
        ttpHospitalCQ.AutoPopDelay = 32000;
        ttpHospitalCQ.InitialDelay = 100;
        ttpHospitalCQ.ReshowDelay = 100;
    }

    /// <summary>
    ///When the mouse pointer leaves the UltraGridCell of the Hospital's Core CQM Grid, the tool tip is reset.
    /// </summary>
    private void ugdHospitalCQ_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
    {
        // Only leaving a cell or a merged cell resets the tooltip; leaving any other element keeps
        // it.
        if (!(e.Element is CellUIElement) && !(e.Element is MergedCellUIElement))
        { }
        else if (ttpHospitalCQ != null)
        {
            ttpHospitalCQ.SetToolTip(this, string.Empty);
            // The tooltip is disposed and the field is set to null, so the enter handler must
            // build a fresh one before it is used again.
            ttpHospitalCQ.Dispose();
            ttpHospitalCQ = null;
        }
    }

    /// <summary>
    ///Cancel any outstanding tasks on form closing.  
    /// </summary>
    private void mdiMeaningfulUse_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        // The wait cursor covers the cancel calls and is set back to the default once they return.
        Cursor.Current = Cursors.WaitCursor;
        // Each loader and its tooltip loader are cancelled as a pair, across providers, facility
        // and division views.
        CancelProvidersPerformanceAsync();
        CancelProvidersPerformanceTooltipsAsync();
        CancelProvidersCQAsync();
        CancelProvidersCQTooltipsAsync();
        CancelFacilityAsync();
        CancelFacilityCQAsync();
        CancelCQMByDivisionAsync();
        CancelCQMByDivisionTooltipsAsync();
        CancelPerformanceByDivisionAsync();
        CancelPerformanceByDivisionTooltipsAsync();
        Cursor.Current = Cursors.Default;
    }

    /// <summary>
    ///Reload Provider SGM grid info using selected timeframe.
    /// </summary>
    private void cboProvidersTimeFrame_SelectedIndexChanged(System.Object sender, System.EventArgs e)
    {
        // During initialization, setting the combo's index raises this event; the guard keeps that
        // from starting the performance and tooltip loads.
        if (this.bInitializing == false)
        {
            this.GetProvidersPerformanceAsync();
            this.GetProvidersPerformanceTooltipsAsync();
        }
    }

    /// <summary>
    ///Reload Provider Clinical Quality grid info using selected timeframe.
    /// </summary>
    private void cboProvidersCQTimeFrame_SelectedIndexChanged(System.Object sender, System.EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        // The Tag check and the SelectedIndex != -1 check keep the value comparison from running
        // when no item is selected.
        if (cboProvidersCQTimeframe.Tag == null && cboProvidersCQTimeframe.SelectedIndex != -1)
        {
            string sVal = cboProvidersCQTimeframe.SelectedValue.ToString();
            // When the selected value matches the cached one, the method returns, so reselecting
            // the same timeframe does not reload the grid; otherwise the new value is cached
            // before loading.
            if (m_strCurrentProvidersCQTimeFrame == sVal) { return; } else { m_strCurrentProvidersCQTimeFrame = sVal; }
        }
        // The cache above is still updated during initialization, so the first real change after
        // setup is compared against the value chosen during setup.
        if (this.bInitializing == false)
        {
            this.GetProvidersCQAsync();
            this.GetProvidersCQTooltipsAsync();
        }
    }

    /// <summary>
    ///Reload Facility SGM grid info using selected timeframe.
    /// </summary>
    private void cboFacilityTimeFrame_SelectedIndexChanged(System.Object sender, System.EventArgs e)
    {
        if (this.bInitializing == false)
        {
            this.GetFacilityAsync();
        }
    }

    /// <summary>
    ///Reload Hospital Clinical Quality grid info using selected timeframe.
    /// </summary>
    private void cboHospitalCQTimeframe_SelectedIndexChanged(System.Object sender, System.EventArgs e)
    {
        // Same duplicate-selection guard as the providers timeframe, using its own cached value
        // m_strCurrentFacilityCQTimeFrame.
        if (cboHospitalCQTimeframe.Tag == null && cboHospitalCQTimeframe.SelectedIndex != -1)
        {
            string sVal = cboHospitalCQTimeframe.SelectedValue.ToString();
            // For example, choosing the same timeframe twice returns on the second choice and
            // leaves the grid unchanged.
            if (m_strCurrentFacilityCQTimeFrame == sVal) { return; } else { m_strCurrentFacilityCQTimeFrame = sVal; }
        }
        if (this.bInitializing == false)
        {
            this.GetFacilityQCAsync();
        }
    }

    /// <summary>
    ///Toggle picture and caption on expansion indicator.
    /// </summary>
    private void uegbHelp_ExpandedStateChanged(System.Object sender, System.EventArgs e)
    {
        Infragistics.Win.Misc.UltraExpandableGroupBox ueGroupBox = (Infragistics.Win.Misc.UltraExpandableGroupBox)sender;
        string strHelpState = "S"; // assume help display is on "S" and display font size to small
        string strRPMSParameters = string.Empty;

        // A collapsed help box gets a larger bold caption and reports "H"; an expanded one gets
        // the small regular font and keeps the default "S".
        if (ueGroupBox.Expanded == false)
        {
            ueGroupBox.Font =new Font("Microsoft Sans Serif", 10.25f, FontStyle.Bold);
            strHelpState = "H";
        }
        else
        {
            ueGroupBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
        }

        // Preferences are only saved after setup, so restoring the saved expanded state on load
        // does not write it straight back to RPMS.
        if (this.bInitializing == false)
        {
            // Each help box maps to its own preference prefix, and its TIP setting is sent
            // together with the expanded state of the matching filters box.
            switch (ueGroupBox.Name)
            {
                case "uegbProvidersCQHelp":
                    strRPMSParameters = "BQI SET USER PREFS^MPQ^";
                    strRPMSParameters = strRPMSParameters + "MPQTIP=" + strHelpState;
                    if (this.uegbProvidersCQFilters.Expanded == true)
                    {
                        strRPMSParameters = strRPMSParameters + "\u001CMPQFIL=S";
                    }
                    else
                    {
                        strRPMSParameters = strRPMSParameters + "\u001CMPQFIL=H";
                    }
                    break;

                case "uegbProvidersPerformanceHelp":
                    strRPMSParameters = "BQI SET USER PREFS^MP^";
                    strRPMSParameters = strRPMSParameters + "MPTIP=" + strHelpState;
                    if (this.uegbProvidersPerformanceFilters.Expanded == true)
                    {
                        strRPMSParameters = strRPMSParameters + "\u001CMPFIL=S";
                    }
                    else
                    {
                        strRPMSParameters = strRPMSParameters + "\u001CMPFIL=H";
                    }
                    break;

                case "uegbHospitalsPerformanceHelp":
                    strRPMSParameters = "BQI SET USER PREFS^MH^";
                    strRPMSParameters = strRPMSParameters + "MHTIP=" + strHelpState;
                    if (this.uegbHospitalPerfFilters.Expanded == true)
                    {
                        strRPMSParameters = strRPMSParameters + "\u001CMHFIL=S";
                    }
                    else
                    {
                        strRPMSParameters = strRPMSParameters + "\u001CMHFIL=H";
                    }
                    break;

                case "uegbHospitalsCQHelp":
                    strRPMSParameters = "BQI SET USER PREFS^MHQ^";
                    strRPMSParameters = strRPMSParameters + "MHQTIP=" + strHelpState;
                    if (this.uegbHospitalCQFilters.Expanded == true)
                    {
                        strRPMSParameters = strRPMSParameters + "\u001CMHQFIL=S";
                    }
                    else
                    {
                        strRPMSParameters = strRPMSParameters + "\u001CMHQFIL=H";
                    }
                    break;

                case "uegbPerformanceByDivisionHelp":
                    strRPMSParameters = "BQI SET USER PREFS^MPD^";
                    strRPMSParameters = strRPMSParameters + "MPATIP=" + strHelpState;
                    if (this.uegbPerformanceByDivisionFilters.Expanded == true)
                    {
                        strRPMSParameters = strRPMSParameters + "\u001CMPAFIL=S";
                    }
                    else
                    {
                        strRPMSParameters = strRPMSParameters + "\u001CMPAFIL=H";
                    }
                    break;

                case "uegbCQMByDivisionHelp":
                    strRPMSParameters = "BQI SET USER PREFS^MCD^";
                    strRPMSParameters = strRPMSParameters + "MQATIP=" + strHelpState;
                    if (this.uegbCQMByDivisionFilters.Expanded == true)
                    {
                        strRPMSParameters = strRPMSParameters + "\u001CMQAFIL=S";
                    }
                    else
                    {
                        strRPMSParameters = strRPMSParameters + "\u001CMQAFIL=H";
                    }
                    break;
            }

            // A group box whose name is not in the switch leaves the string empty, and no RPMS
            // call is made.
            if (strRPMSParameters.Length == 0) return;

            // The call's first row carries a RESULT value, read here; "1" marks success, but
            // neither branch changes the UI.
            DataTable dtbl_RPMS = iCareDocumentManager.Current.RPMSDataTable(strRPMSParameters, "tmp_HelpParams");
            if (dtbl_RPMS.Rows.Count > 0)
            {
                DataRow dr = dtbl_RPMS.Rows[0];
                string strResult = iCareUtilities.RowToValStr(dr, "RESULT");

                switch (strResult)
                {
                    case "1":
                        // success       
                        break;

                    default:
                        // error
                        break;
                }
            }
        }
    }

    /// <summary>
    ///Reload Facility Clinical Quality grid info using selected timeframe.
    /// </summary>
    private void cboFacilityCQPeriod_SelectedIndexChanged(System.Object sender, System.EventArgs e)
    {
        // Like the hospital timeframe handler, this reloads through GetFacilityQCAsync, but it
        // does not check for a repeated selection.
        if (this.bInitializing == false)
        {
            this.GetFacilityQCAsync();
        }
    }

    /// <summary>
    ///Method to determine what Menu button was clicked.
    /// </summary>
    private void utbmProvidersCQReports_ToolClick(System.Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
        // Tools are matched on their Key; a click on any other tool does nothing.
        switch (e.Tool.Key)
        {
            case "Background Jobs":
                // The background jobs dialog is modal, and it is disposed only after ShowDialog
                // returns.
                DBackProcProperties dBJ = new DBackProcProperties();
                dBJ.ShowDialog();
                dBJ.Dispose();
                break;
            case "Glossary":
                iCareUtilities.DisplayMUGlossary();
                break;
        }
    }

    /// <summary>
    ///When the Menu Set checkbox is checked, display the menu set checkboxes.  Otherwise,
    ///hide the menu set checkboxes.
    /// </summary>
    private void radProvidersCQMenuSet_CheckedChanged(System.Object sender, System.EventArgs e)
    {
        // Switching to menu-set mode shows the three set checkboxes and empties the measure tree,
        // so choices from measure mode do not carry over.
        if (this.radProvidersCQMenuSet.Checked == true)
        {
            this.cbProvidersCQCore.Visible = true;
            this.cbProvidersCQAlternate.Visible = true;
            this.cbProvidersCQMenuSet.Visible = true;
            this.utrProvidersCQMeasures.Nodes.Clear();
        }
        else
        {
            // Leaving menu-set mode hides the checkboxes but keeps their checked state.
            this.cbProvidersCQCore.Visible = false;
            this.cbProvidersCQAlternate.Visible = false;
            this.cbProvidersCQMenuSet.Visible = false;
        }
    }

    /// <summary>
    ///When the Measure checkbox is checked, display the measure panel which displays all of
    ///the available measures.
    /// </summary>
    private void radProvidersCQMeasures_CheckedChanged(System.Object sender, System.EventArgs e)
    {
        // Measure mode shows the measure panel and tree and unchecks all three set checkboxes, so
        // the two modes never both filter the grid.
        if (this.radProvidersCQMeasures.Checked == true)
        {
            this.pnlProvidersCQMeasures.Visible = true;
            this.utrProvidersCQMeasures.Visible = true;
            this.cbProvidersCQCore.Checked = false;
            this.cbProvidersCQAlternate.Checked = false;
            this.cbProvidersCQMenuSet.Checked = false;
        }
        else
        {
            // Only the panel and tree are hidden when measure mode is left; the tree's nodes are
            // cleared by the menu-set handler instead.
            this.pnlProvidersCQMeasures.Visible = false;
            this.utrProvidersCQMeasures.Visible = false;
        }
    }

    /// <summary>
    ///When the Menu Set checkbox is checked, display the menu set checkboxes.  Otherwise,
    ///hide the menu set checkboxes.
    /// </summary>
    private void radProvidersCQReportsMeasureSet_CheckedChanged(System.Object sender, System.EventArgs e)
    {
        // Same behavior as the grid's menu-set handler, applied to the report parameter controls.
        if (this.radProvidersCQReportsMeasureSet.Checked == true)
        {
            this.cbProvidersCQReportsCore.Visible = true;
            this.cbProvidersCQReportsAlternate.Visible = true;
            this.cbProvidersCQReportsMenuSet.Visible = true;
            this.utrProvidersCQReportsMeasures.Nodes.Clear();
        }
        else
        {
            this.cbProvidersCQReportsCore.Visible = false;
            this.cbProvidersCQReportsAlternate.Visible = false;
            this.cbProvidersCQReportsMenuSet.Visible = false;
        }
    }

    /// <summary>
    ///When the Measure checkbox is checked, display the measure panel which displays all of
    ///the available measures.
    /// </summary>
    private void radProvidersCQReportsMeasure_CheckedChanged(System.Object sender, System.EventArgs e)
    {
        // Same behavior as the grid's measure handler, applied to the report parameter controls.
        if (this.radProvidersCQReportsMeasure.Checked == true)
        {
            this.pnlProvidersCQReportsMeasures.Visible = true;
            this.utrProvidersCQReportsMeasures.Visible = true;
            this.cbProvidersCQReportsCore.Checked = false;
            this.cbProvidersCQReportsAlternate.Checked = false;
            this.cbProvidersCQReportsMenuSet.Checked = false;
        }
        else
        {
            this.pnlProvidersCQReportsMeasures.Visible = false;
            this.utrProvidersCQReportsMeasures.Visible = false;
        }
    }

    /// <summary>
    ///Method to override current button click instead of using menus
    /// </summary>
    private void ubtnEditProvidersCQMeasures_Click(System.Object sender, System.EventArgs e)
    {
        // Editing the measures is handed to EditProvidersCQMeasures; this handler adds no logic of
        // its own.
        this.EditProvidersCQMeasures();
    }

    /// <summary>
    ///Method to override current button click instead of using menus
    /// </summary>
    private void utbnEditProvidersCQReportsMeasures_Click(System.Object sender, System.EventArgs e)
    {
        this.EditProvidersCQReportsMeasures();
    }

    /// <summary>
    ///Method to override current button click instead of using menus
    /// </summary>
    private void utbnEditProvidersCQReportsProviders_Click(System.Object sender, System.EventArgs e)
    {
        // The global table name is used both as the dialog's list name and as the table name
        // inside dsMeaningfulUse.
        string strGBRefName = "";
        strGBRefName = "MUProviders";
        string[] strSelected = new string[lstProvidersCQReportsProviders.Items.Count];
        DataRow derDR;

        // build the selection list from the add / remove
        for (int i = 0; i < lstProvidersCQReportsProviders.Items.Count; i++)
        {
            // Each list item is bound to a DataRowView, so its underlying row supplies the IEN of
            // a provider already selected.
            DataRow dr = ((System.Data.DataRowView)(this.lstProvidersCQReportsProviders.Items[i])).Row;
            strSelected[i] = dr["IEN"].ToString();
        }

        // The dialog opens with the current IENs preselected; if it returns anything but OK, the
        // list is left as it was.
        DValAddRemove objVAR = new DValAddRemove(strGBRefName, strSelected, 200);
        if (objVAR.ShowDialog(this) != DialogResult.OK) { return; }

        // The provider global table is fetched from RPMS once and a copy is cached in the dataset;
        // later calls reuse the cached table.
        if (dsMeaningfulUse.Tables.IndexOf(strGBRefName) == -1) dsMeaningfulUse.Tables.Add(iCareUtilities.RPMSGetGlobalTable(strGBRefName, false).Copy());
        if (dsMeaningfulUse.Tables.IndexOf("SelectedMUProvidersCQReports") == -1)
        {
            // Clone copies only the schema, so the selection table has the same columns as the
            // provider table but starts with no rows.
            DataTable dtblSelCQReports = dsMeaningfulUse.Tables[strGBRefName].Clone();
            dtblSelCQReports.TableName = "SelectedMUProvidersCQReports";
            dsMeaningfulUse.Tables.Add(dtblSelCQReports);
        }

        // The selection is rebuilt from scratch each time, so providers removed in the dialog drop
        // out of the list.
        dsMeaningfulUse.Tables["SelectedMUProvidersCQReports"].Rows.Clear();

        for (int i = 0; i <= objVAR.SelectedArray.GetUpperBound(0); i++)
        {
            // Rows.Find looks up each selected key by the table's primary key; keys with no
            // matching row are skipped.
            derDR = dsMeaningfulUse.Tables[strGBRefName].Rows.Find(objVAR.SelectedArray[i].ToString());
            if (derDR != null)
            {
                // ImportRow copies the row into the selection table, so the cached provider table
                // itself is left unchanged.
                dsMeaningfulUse.Tables["SelectedMUProvidersCQReports"].ImportRow(derDR);
            }
        }

        // The list binds to the selection table's DefaultView, showing Column1 as the text and
        // keeping IEN as the value, which the loop above reads back next time.
        lstProvidersCQReportsProviders.DataSource = dsMeaningfulUse.Tables["SelectedMUProvidersCQReports"].DefaultView;
        lstProvidersCQReportsProviders.DisplayMember = "Column1";
        lstProvidersCQReportsProviders.ValueMember = "IEN";

        lstProvidersCQReportsProviders.Visible = true;
        objVAR.Dispose();
    }

    /// <summary>
    ///When the checkboxes are selected or cleared on the Clinical Quality grid, hide and show
    ///the necessary columns.
    /// </summary>
    private void UpdateHospitalCQGrid()
    {
        // Unlike the other Update methods, this one has no menu-set branch and always applies the
        // by-measure group settings.
        this.SetHospitalCQGroupsbyMeasure();

        foreach (UltraGridGroup ugGrp in ugdHospitalCQ.Rows.Band.Groups)
        {
            string strGrpKey = ugGrp.Key.ToString();
            // Here previous-period data is grouped, so whole groups whose key contains "Previous"
            // are shown or hidden rather than single columns.
            if (strGrpKey.Contains("Previous"))
            {
                if (this.cbHospitalCQPrevious.Checked == true)
                {
                    ugGrp.Hidden = false;
                }
                else
                {
                    ugGrp.Hidden = true;
                }
            }
        }
    }

    /// <summary>
    ///When the checkboxes are selected or cleared on the Performance by division grid, hide and show
    ///the necessary columns.
    /// </summary>
    private void UpdatePerformanceByDivisionGrid()
    {
        // In menu-set mode the core ("C") and menu set ("M") groups are each set from their own
        // checkbox; this grid has no alternate group.
        if (this.radPerformanceByDivisionMenuSet.Checked == true)
        {
            if (this.cbPerformanceByDivisionCore.Checked == true)
            {
                this.SetPerformanceByDivisionGroups("C", true);
            }
            else
            {
                this.SetPerformanceByDivisionGroups("C", false);
            }

            if (this.cbPerformanceByDivisionMenuSet.Checked == true)
            {
                this.SetPerformanceByDivisionGroups("M", true);
            }
            else
            {
                this.SetPerformanceByDivisionGroups("M", false);
            }
        }

        // Both radio checks run in turn, so if neither is checked, only the previous-period step
        // below changes the grid.
        if (this.radPerformanceByDivisionMeasures.Checked == true)
        {
            this.SetPerformanceByDivisionGroupsbyMeasure();
        }

        foreach (UltraGridColumn ugCol in ugdPerformanceByDivision.Rows.Band.Columns)
        {
            string strColKey = ugCol.Key.ToString();
            // Any column whose key contains "_PREV" follows the Previous checkbox, whichever
            // measure mode is active.
            if (strColKey.Contains("_PREV"))
            {
                if (this.cbPerformanceByDivisionPrevious.Checked == true)
                {
                    ugCol.Hidden = false;
                }
                else
                {
                    ugCol.Hidden = true;
                }
            }
        }
    }

    /// <summary>
    ///When the checkboxes are selected or cleared on the Clinical Quality by division grid, hide and show
    ///the necessary columns.
    /// </summary>
    private void UpdateCQMByDivisionGrid()
    {
        // The division CQM grid uses full group names and, unlike the performance grids, also has
        // an alternate core group.
        if (this.radCQMByDivisionMenuSet.Checked == true)
        {
            if (this.cbCQMByDivisionCore.Checked == true)
            {
                this.SetCQMByDivisionGroups("CORE MEASURES", true);
            }
            else
            {
                this.SetCQMByDivisionGroups("CORE MEASURES", false);
            }
            if (this.cbCQMByDivisionAlternate.Checked == true)
            {
                this.SetCQMByDivisionGroups("ALTERNATE CORE MEASURES", true);
            }
            else
            {
                this.SetCQMByDivisionGroups("ALTERNATE CORE MEASURES", false);
            }
            if (this.cbCQMByDivisionMenuSet.Checked == true)
            {
                this.SetCQMByDivisionGroups("MENU SET MEASURES", true);
            }
            else
            {
                this.SetCQMByDivisionGroups("MENU SET MEASURES", false);
            }
        }

        if (this.radCQMByDivisionMeasures.Checked == true)
        {
            this.SetCQMByDivisionGroupsbyMeasure();
        }

        // For example, clearing the Previous checkbox hides every column whose key contains
        // "_PREV", leaving only current-period columns.
        foreach (UltraGridColumn ugCol in ugdCQMByDivision.Rows.Band.Columns)
        {
            string strColKey = ugCol.Key.ToString();
            if (strColKey.Contains("_PREV"))
            {
                if (this.cbCQMByDivisionPrevious.Checked == true)
                {
                    ugCol.Hidden = false;
                }
                else
                {
                    ugCol.Hidden = true;
                }
            }
        }
    }

    /// <summary>
    ///When the checkboxes are selected or cleared on the Clinical Quality grid, hide and show
    ///the necessary columns.
    /// </summary>
    private void UpdateProvidersCQGrid()
    {
        // Same three-group menu-set logic as the division CQM grid, applied to the providers
        // clinical quality grid.
        if (this.radProvidersCQMenuSet.Checked == true)
        {
            if (this.cbProvidersCQCore.Checked == true)
            {
                this.SetProvidersCQGroups("CORE MEASURES", true);
            }
            else
            {
                this.SetProvidersCQGroups("CORE MEASURES", false);
            }
            if (this.cbProvidersCQAlternate.Checked == true)
            {
                this.SetProvidersCQGroups("ALTERNATE CORE MEASURES", true);
            }
            else
            {
                this.SetProvidersCQGroups("ALTERNATE CORE MEASURES", false);
            }
            if (this.cbProvidersCQMenuSet.Checked == true)
            {
                this.SetProvidersCQGroups("MENU SET MEASURES", true);
            }
            else
            {
                this.SetProvidersCQGroups("MENU SET MEASURES", false);
            }
        }

        if (this.radProvidersCQMeasures.Checked == true)
        {
            this.SetProvidersCQGroupsbyMeasure();
        }

        foreach (UltraGridColumn ugCol in ugdProvidersCQ.Rows.Band.Columns)
        {
            string strColKey = ugCol.Key.ToString();
            if (strColKey.Contains("_PREV"))
            {
                if (this.cbProvidersCQPrevious.Checked == true)
                {
                    ugCol.Hidden = false;
                }
                else
                {
                    ugCol.Hidden = true;
                }
            }
        }
    }

    /// <summary>
    ///When the checkboxes are selected or cleared on the Hospital Performance grid, hide and show
    ///the necessary columns.
    /// </summary>
    private void UpdateHospitalPerformanceGrid()
    {
        // The hospital grid uses the short "C" and "M" codes like the other performance grids, but
        // its previous-period data is held in groups.
        if (this.radHospitalPerfMenuSet.Checked == true)
        {
            if (this.cbHospitalPerfCore.Checked == true)
            {
                this.SetHospitalGroups("C", true);
            }
            else
            {
                this.SetHospitalGroups("C", false);
            }

            if (this.cbHospitalPerfMenuSet.Checked == true)
            {
                this.SetHospitalGroups("M", true);
            }
            else
            {
                this.SetHospitalGroups("M", false);
            }
        }

        if (this.radHospitalPerfMeasures.Checked == true)
        {
            this.SetHospitalGroupsbyMeasure();
        }

        // A group is hidden when its key contains "Previous" and the Previous checkbox is cleared,
        // and shown again when the checkbox is checked.
        foreach (UltraGridGroup ugGrp in ugdHospital.Rows.Band.Groups)
        {
            string strGrpKey = ugGrp.Key.ToString();
            if (strGrpKey.Contains("Previous"))
            {
                if (cbHospitalPerfPrevious.Checked == true)
                {
                    ugGrp.Hidden = false;
                }
                else
                {
                    ugGrp.Hidden = true;
                }
            }
        }
    }

    /// <summary>
    ///When the checkboxes are selected or cleared on the Providers Performance grid, hide and show
    ///the necessary columns.
    /// </summary>
    private void UpdateProvidersPerformanceGrid()
    {
        // Same core and menu-set handling as the hospital grid, but previous-period data here is
        // in "_PREV" columns.
        if (this.radProvidersPerformanceMenuSet.Checked == true)
        {
            if (this.cbProvidersPerformanceCore.Checked == true)
            {
                this.SetProvidersGroups("C", true);
            }
            else
            {
                this.SetProvidersGroups("C", false);
            }

            if (this.cbProvidersPerformanceMenuSet.Checked == true)
            {
                this.SetProvidersGroups("M", true);
            }
            else
            {
                this.SetProvidersGroups("M", false);
            }
        }

        if (this.radProvidersPerformanceMeasures.Checked == true)
        {
            this.SetProvidersGroupsbyMeasure();
        }

        foreach (UltraGridColumn ugCol in ugdProviders.Rows.Band.Columns)
        {
            string strColKey = ugCol.Key.ToString();
            if (strColKey.Contains("_PREV"))
            {
                if (this.cbProvidersPerformancePrevious.Checked == true)
                {
                    ugCol.Hidden = false;
                }
                else
                {
                    ugCol.Hidden = true;
                }
            }
        }
    }

    /// <summary>
    ///Method to override current button click instead of using menus
    /// </summary>
    private void ubtnFilterPatientView_Click(System.Object sender, System.EventArgs e)
    {
        // Applying the filter only re-runs the column and group visibility on the data already
        // loaded; it does not query RPMS again.
        this.UpdateProvidersCQGrid();
    }

    /// <summary>
    ///Method to override current button click instead of using menus
    /// </summary>
    private void ubtnParameterProvidersCQReports_Click(System.Object sender, System.EventArgs e)
    {
        if (this.bInitializing == false)
        {
            // When a report run is still in progress, the cancel notice is hidden before a new
            // request is started.
            if (bwProvidersCQReports.IsBusy == true)
            {
                lblProvidersCQReportCancel.Visible = false;
            }
            this.GetProvidersCQReportsAsync();
        }
    }


    /// <summary>
    ///Method to override current button click instead of using menus
    /// </summary>
    private void ubtnParameterProvidersCQReportsCancel_Click(System.Object sender, System.EventArgs e)
    {
        if (bwProvidersCQReports.IsBusy == true)
        {
            // The form's worker reference is set to null, the cancel notice is shown, and only
            // then is CancelProvidersCQReportsAsync called.
            bwProvidersCQReports = null;
            lblProvidersCQReportCancel.Visible = true;
            this.CancelProvidersCQReportsAsync();
        }
    }

    /// <summary>
    ///Method to set the ending date to 90 days from the starting date
    /// </summary>
    private void udtProvidersCQReportsStartingDate_ValueChanged(System.Object sender, System.EventArgs e)
    {
        // The starting value is cast straight to DateTime, so it must hold a date. AddDays carries
        // the count across month and year ends, so the ending date is always exactly 90 days after
        // the start.
        this.udtProvidersCQReportsEndingDate.Value = ((DateTime)this.udtProvidersCQReportsStartingDate.Value).AddDays(90);
    }
    }
}
