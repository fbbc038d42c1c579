/*
 * Drives the clinical quality measure tabs and the tooltips on four grids of the meaningful-use
 * MDI form. Selecting a tab loads that tab's grid data when needed, updates its status-bar row
 * count, and shows exactly one matching tool in the merged toolbar. A grid loads when it has no
 * data source or its Tag reads "Refresh", unless the shared blnPreventTabLoading flag on the main
 * document manager is set. For tooltips, each grid keeps its own ToolTip field. The enter handler
 * calls CreateToolTipMsg and then reads the shared strToolTipTitle and strToolTipMsg fields, and
 * the leave handler disposes that ToolTip and nulls the field, so the next enter builds a fresh
 * one.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using BMXNet;
using GalvoZa.iCare;
using GalvoZa.iCare.WindowsManagement;
using ColumnHeader = Infragistics.Win.UltraWinGrid.ColumnHeader;
using UIElementEventArgs = Infragistics.Win.UIElementEventArgs;

namespace GalvoZa.iCare
{
    public partial class mdiMeaningfulUse : Form
    {
        #region EVENTS
        
        /// <summary>
        /// Switches on the selected tab's key text. A key that matches none of the four cases
        /// changes nothing: no load, no row count update, no toolbar change.
        /// </summary>
        private void utcClinicalQualityMeasures_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            switch (utcClinicalQualityMeasures.SelectedTab.Key.ToString())
            {
                case "By Division":
                    // The flag only suppresses loading. The status bar and toolbar updates below
                    // still run when it is set.
                    if (!iCareDocumentManager.DiCareMain.blnPreventTabLoading)
                    {
                        // Short-circuit evaluation means Tag is only read once DataSource is
                        // non-null, and in that case Tag must be non-null because ToString is
                        // called on it.
                        if (ugdCQMByDivision.DataSource == null || ugdCQMByDivision.Tag.ToString() == "Refresh")
                        {
                            // Both the grid data and its tooltip data are requested together.
                            // Their results are not awaited or checked here.
                            GetCQMByDivisionAsync();
                            GetCQMByDivisionTooltipsAsync();
                        }
                    }
                    // Counts are taken from the grid as it stands when the tab is selected, which
                    // may be the previous data if a reload was just started.
                    iCareUtilities.UpdateStatusBarRowCounts(ugdCQMByDivision, ustsCQMByDivision);
                    // The merged toolbar has seven named tools. Each case sets all seven, so only
                    // the tool for the current tab is visible and enabled. "Providers" and
                    // "Hospital" stay hidden in every case shown here.
                    utbmMDIMerge.Tools["Providers"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Hospital"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Hospital"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Providers CQ"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers CQ"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Providers CQ Reports"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers CQ Reports"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Hospital CQ"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Hospital CQ"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Performance By Division"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Performance By Division"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["CQM By Division"].SharedProps.Visible = true;
                    utbmMDIMerge.Tools["CQM By Division"].SharedProps.Enabled = true;
                    break;
                // Same load rule as the division tab, applied to ugdProvidersCQ. This tab shows
                // the "Providers CQ" tool.
                case "Providers CQ":
                    if (!iCareDocumentManager.DiCareMain.blnPreventTabLoading)
                    {
                        if (ugdProvidersCQ.DataSource == null || ugdProvidersCQ.Tag.ToString() == "Refresh")
                        {
                            GetProvidersCQAsync();
                            GetProvidersCQTooltipsAsync();
                        }
                    }
                    iCareUtilities.UpdateStatusBarRowCounts(ugdProvidersCQ, ustsProvidersCQ);
                    utbmMDIMerge.Tools["Providers"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Hospital"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Hospital"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Providers CQ"].SharedProps.Visible = true;
                    utbmMDIMerge.Tools["Providers CQ"].SharedProps.Enabled = true;
                    utbmMDIMerge.Tools["Providers CQ Reports"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers CQ Reports"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Hospital CQ"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Hospital CQ"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Performance By Division"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Performance By Division"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["CQM By Division"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["CQM By Division"].SharedProps.Enabled = false;
                    break;
                // This tab never starts a load from here. It only refreshes the row count and
                // swaps the toolbar to "Providers CQ Reports".
                case "Providers CQ Reports":
                    iCareUtilities.UpdateStatusBarRowCounts(ugdProvidersCQReports, ustsProvidersCQReports);
                    utbmMDIMerge.Tools["Providers"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Hospital"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Hospital"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Providers CQ"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers CQ"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Providers CQ Reports"].SharedProps.Visible = true;
                    utbmMDIMerge.Tools["Providers CQ Reports"].SharedProps.Enabled = true;
                    utbmMDIMerge.Tools["Hospital CQ"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Hospital CQ"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Performance By Division"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Performance By Division"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["CQM By Division"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["CQM By Division"].SharedProps.Enabled = false;
                    break;
                // The tab key "Hospitals/CAHs CQ" maps to the toolbar tool named "Hospital CQ".
                // Unlike the provider and division tabs, only the grid data is requested, with no
                // tooltip loader.
                case "Hospitals/CAHs CQ":
                    if (!iCareDocumentManager.DiCareMain.blnPreventTabLoading)
                    {
                        if (ugdHospitalCQ.DataSource == null || ugdHospitalCQ.Tag.ToString() == "Refresh")
                        {
                            GetFacilityQCAsync();
                        }
                    }
                    iCareUtilities.UpdateStatusBarRowCounts(ugdHospitalCQ, ustsHospitalCQ);
                    utbmMDIMerge.Tools["Providers"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Hospital"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Hospital"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Providers CQ"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers CQ"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Providers CQ Reports"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers CQ Reports"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Hospital CQ"].SharedProps.Visible = true;
                    utbmMDIMerge.Tools["Hospital CQ"].SharedProps.Enabled = true;
                    utbmMDIMerge.Tools["Performance By Division"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Performance By Division"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["CQM By Division"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["CQM By Division"].SharedProps.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Builds a tooltip for ugdProviders from whatever the mouse entered: a cell, a column
        /// header or a group header. The same grid instance comes in as sender and is the control
        /// the tooltip attaches to.
        /// </summary>
        private void ugdProviders_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            UltraGridCell ugcTemp = null;
            ColumnHeader chTemp = null;
            UltraGrid ugdTemp = (UltraGrid)sender;
            GroupHeader ghTemp = null;

            // The cell context is tried first. A non-null result skips every header check below.
            ugcTemp = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (ugcTemp == null)
            {
                // An element that is exactly a HeaderUIElement skips the clearing check. Only the
                // fixed-header indicator and filter drop-down button elements clear the tooltip
                // and end the handler. The checks compare exact types, so subclasses do not match.
                if (e.Element.GetType() != typeof(HeaderUIElement))
                {
                    if ((e.Element.GetType() == typeof(FixedHeaderIndicatorUIElement))
                        || (e.Element.GetType() == typeof(FilterDropDownButtonUIElement)))
                    {
                        ClearToolTipMsg(ttpProviders, ugdTemp);
                        return;
                    }
                }

                // Both header contexts are looked up. If neither exists, the handler returns and
                // leaves any current tooltip text as it is.
                chTemp = e.Element.GetContext(typeof(ColumnHeader)) as ColumnHeader;
                ghTemp = e.Element.GetContext(typeof(GroupHeader)) as GroupHeader;

                if (chTemp == null && ghTemp == null)
                    return;
            }

            // Priority is cell, then column header, then group header. The first argument is true
            // only for a cell.
            if (ugcTemp != null)
            {
                CreateToolTipMsg(true, ugcTemp, ugdTemp);
            }
            else if (chTemp != null)
            {
                CreateToolTipMsg(false, chTemp, ugdTemp);
            }
            else if (ghTemp != null)
            {
                CreateToolTipMsg(false, ghTemp, ugdTemp);
            }

            // The field can be null here because the leave handler disposes and clears it.
            if (ttpProviders == null)
            {
                ttpProviders = new ToolTip();
            }

            ttpProviders.ToolTipTitle = strToolTipTitle;
            // The tooltip is registered on the whole grid, not on a single cell. Moving between
            // elements replaces the grid's text with the latest message.
            ttpProviders.SetToolTip(ugdTemp, strToolTipMsg);
            // The tooltip stays up for 32000 ms, about 32 seconds, and appears 100 ms after hover
            // or after moving between elements.
            ttpProviders.AutoPopDelay = 32000;
            ttpProviders.InitialDelay = 100;
            ttpProviders.ReshowDelay = 100;
        }

        /// <summary>
        /// Only leaving a cell or merged cell tears the tooltip down. Leaving headers, indicators
        /// or empty grid area keeps it alive.
        /// </summary>
        private void ugdProviders_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if (!(e.Element is CellUIElement) && !(e.Element is MergedCellUIElement))
            {
                return;
            }

            if (ttpProviders != null)
            {
                ToolTip tt = ttpProviders;
                // Clears any text registered for the form itself, then disposes the component.
                // Setting the field to null makes the next enter create a new ToolTip.
                tt.SetToolTip(this, string.Empty);
                tt.Dispose();
                ttpProviders = null;
            }
        }

        /// <summary>
        /// Cell-leave teardown for ugdHospital. It works on ttpHospital, so the providers tooltip
        /// is untouched.
        /// </summary>
        private void ugdHospital_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if (!(e.Element is CellUIElement) && !(e.Element is MergedCellUIElement))
            {
                return;
            }

            // A null field means no tooltip is alive, for example after an earlier leave, so
            // nothing is disposed twice.
            if (ttpHospital != null)
            {
                ToolTip tt = ttpHospital;
                tt.SetToolTip(this, string.Empty);
                tt.Dispose();
                ttpHospital = null;
            }
        }

        /// <summary>
        /// Hospital grid counterpart of the providers enter handler. It uses the same cell, column
        /// header, group header lookup order and the same shared title and message fields, but
        /// stores the result in ttpHospital.
        /// </summary>
        private void ugdHospital_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            UltraGridCell ugcTemp = null;
            ColumnHeader chTemp = null;
            UltraGrid ugdTemp = (UltraGrid)sender;
            GroupHeader ghTemp = null;

            ugcTemp = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (ugcTemp == null)
            {
                if (e.Element.GetType() != typeof(HeaderUIElement))
                {
                    if ((e.Element.GetType() == typeof(FixedHeaderIndicatorUIElement))
                        || (e.Element.GetType() == typeof(FilterDropDownButtonUIElement)))
                    {
                        // The fixed-header indicator and filter button clear ttpHospital through
                        // ClearToolTipMsg, which receives the field's current value and may
                        // receive null.
                        ClearToolTipMsg(ttpHospital, ugdTemp);
                        return;
                    }
                }

                chTemp = e.Element.GetContext(typeof(ColumnHeader)) as ColumnHeader;
                ghTemp = e.Element.GetContext(typeof(GroupHeader)) as GroupHeader;

                if (chTemp == null && ghTemp == null)
                    return;
            }

            if (ugcTemp != null)
            {
                CreateToolTipMsg(true, ugcTemp, ugdTemp);
            }
            else if (chTemp != null)
            {
                CreateToolTipMsg(false, chTemp, ugdTemp);
            }
            else if (ghTemp != null)
            {
                CreateToolTipMsg(false, ghTemp, ugdTemp);
            }

            // Created on demand, because the matching leave handler disposes it after each cell
            // exit.
            if (ttpHospital == null)
            {
                ttpHospital = new ToolTip();
            }

            ttpHospital.ToolTipTitle = strToolTipTitle;
            ttpHospital.SetToolTip(ugdTemp, strToolTipMsg);
            ttpHospital.AutoPopDelay = 32000;
            ttpHospital.InitialDelay = 100;
            ttpHospital.ReshowDelay = 100;
        }

        /// <summary>
        /// Enter handler for the Providers CQ grid, with ttpProvidersCQ as its tooltip holder. The
        /// grid cast from sender must be an UltraGrid, or the cast throws.
        /// </summary>
        private void ugdProvidersCQ_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            UltraGridCell ugcTemp = null;
            ColumnHeader chTemp = null;
            UltraGrid ugdTemp = (UltraGrid)sender;
            GroupHeader ghTemp = null;

            ugcTemp = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (ugcTemp == null)
            {
                if (e.Element.GetType() != typeof(HeaderUIElement))
                {
                    if ((e.Element.GetType() == typeof(FixedHeaderIndicatorUIElement))
                        || (e.Element.GetType() == typeof(FilterDropDownButtonUIElement)))
                    {
                        // Clears the Providers CQ tooltip when the pointer is over the
                        // fixed-header indicator or filter button, and stops before any message is
                        // built.
                        ClearToolTipMsg(ttpProvidersCQ, ugdTemp);
                        return;
                    }
                }

                chTemp = e.Element.GetContext(typeof(ColumnHeader)) as ColumnHeader;
                ghTemp = e.Element.GetContext(typeof(GroupHeader)) as GroupHeader;

                if (chTemp == null && ghTemp == null)
                    return;
            }

            if (ugcTemp != null)
            {
                CreateToolTipMsg(true, ugcTemp, ugdTemp);
            }
            else if (chTemp != null)
            {
                CreateToolTipMsg(false, chTemp, ugdTemp);
            }
            else if (ghTemp != null)
            {
                CreateToolTipMsg(false, ghTemp, ugdTemp);
            }

            // Lazy creation keeps one ToolTip for each grid, even when enter events repeat across
            // many cells.
            if (ttpProvidersCQ == null)
            {
                ttpProvidersCQ = new ToolTip();
            }

            ttpProvidersCQ.ToolTipTitle = strToolTipTitle;
            ttpProvidersCQ.SetToolTip(ugdTemp, strToolTipMsg);
            ttpProvidersCQ.AutoPopDelay = 32000;
            ttpProvidersCQ.InitialDelay = 100;
            ttpProvidersCQ.ReshowDelay = 100;
        }

        /// <summary>
        /// Disposes the Providers CQ tooltip only when a cell or merged cell is left. Header exits
        /// keep it alive.
        /// </summary>
        private void ugdProvidersCQ_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if (!(e.Element is CellUIElement) && !(e.Element is MergedCellUIElement))
            {
                return;
            }

            if (ttpProvidersCQ != null)
            {
                ToolTip tt = ttpProvidersCQ;
                tt.SetToolTip(this, string.Empty);
                tt.Dispose();
                ttpProvidersCQ = null;
            }
        }

        /// <summary>
        /// Enter handler for the Providers CQ Reports grid. That tab loads no data on selection,
        /// but hovering still builds tooltips here into ttpProvidersCQReports.
        /// </summary>
        private void ugdProvidersCQReports_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            UltraGridCell ugcTemp = null;
            ColumnHeader chTemp = null;
            UltraGrid ugdTemp = (UltraGrid)sender;
            GroupHeader ghTemp = null;

            ugcTemp = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (ugcTemp == null)
            {
                if (e.Element.GetType() != typeof(HeaderUIElement))
                {
                    if ((e.Element.GetType() == typeof(FixedHeaderIndicatorUIElement))
                        || (e.Element.GetType() == typeof(FilterDropDownButtonUIElement)))
                    {
                        // Same exit path as the other grids: fixed-header indicator and filter
                        // button elements clear this grid's tooltip.
                        ClearToolTipMsg(ttpProvidersCQReports, ugdTemp);
                        return;
                    }
                }

                chTemp = e.Element.GetContext(typeof(ColumnHeader)) as ColumnHeader;
                ghTemp = e.Element.GetContext(typeof(GroupHeader)) as GroupHeader;

                // Elements with no cell and no header context, such as row selectors or scroll
                // areas, return without touching the tooltip.
                if (chTemp == null && ghTemp == null)
                    return;
            }

            if (ugcTemp != null)
            {
                CreateToolTipMsg(true, ugcTemp, ugdTemp);
            }
            else if (chTemp != null)
            {
                CreateToolTipMsg(false, chTemp, ugdTemp);
            }
            else if (ghTemp != null)
            {
                CreateToolTipMsg(false, ghTemp, ugdTemp);
            }

            // Created only after a message has been built, so the title and text set just below
            // come from this hover.
            if (ttpProvidersCQReports == null)
            {
                ttpProvidersCQReports = new ToolTip();
            }

            ttpProvidersCQReports.ToolTipTitle = strToolTipTitle;
            ttpProvidersCQReports.SetToolTip(ugdTemp, strToolTipMsg);
            ttpProvidersCQReports.AutoPopDelay = 32000;
            ttpProvidersCQReports.InitialDelay = 100;
            ttpProvidersCQReports.ReshowDelay = 100;
        }

        /// <summary>
        /// Cell-leave teardown for the Providers CQ Reports tooltip. It mirrors the other three
        /// leave handlers with its own field.
        /// </summary>
        private void ugdProvidersCQReports_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if (!(e.Element is CellUIElement) && !(e.Element is MergedCellUIElement))
            {
                return;
            }

            if (ttpProvidersCQReports != null)
            {
                ToolTip tt = ttpProvidersCQReports;
                tt.SetToolTip(this, string.Empty);
                tt.Dispose();
                ttpProvidersCQReports = null;
            }
        }
        #endregion
    }
}
