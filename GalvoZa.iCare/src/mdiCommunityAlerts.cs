/*
 * Responds to the user switching tabs on the community alerts form. The selected tab's key picks
 * one of three grids, and that grid is reloaded only if it has no data source yet or its Tag holds
 * "Refresh". The merged toolbar is then set so that only the tool matching that tab is visible and
 * enabled. Only the Alerts tab also checks a shared flag on the main document manager that can
 * block loading.
 */
using System.Windows.Forms;
using BMXEventLogManager;
using BMXControlLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using iCareWin.forms;
using iCareCore;

namespace GalvoZa.iCare
{
    public partial class mdiCommunityAlerts : Form
    {
        #region Tab Events
        private void utcCommunityAlerts_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Tab keys other than "Alerts", "Details" and "History" match no case, so neither the
            // grids nor the toolbar change.
            switch (this.utcCommunityAlerts.SelectedTab.Key.ToString())
            {
                case "Alerts":
                    {
                        // Load the data only when necessary (tab loading is allowed, grid is empty, 'Refresh' is pressed)
                        if (iCareDocumentManager.DiCareMain.blnPreventTabLoading == false)
                        {
                            // Because || short-circuits, Tag is read only once the grid already
                            // has a data source, so a grid that is already bound reloads only when
                            // its Tag is "Refresh".
                            if (ugdCommunityAlerts.DataSource == null || this.ugdCommunityAlerts.Tag.ToString() == "Refresh")
                            {
                                // Whatever this call returns is not awaited here, so the toolbar
                                // updates below run straight away.
                                GetCommunityAlertsAsync();
                            }
                        }

                        // Each case sets Visible and Enabled on all three tools, so the result
                        // does not depend on which tab was active before.
                        this.utbmMDIMerge.Tools["Community Alerts"].SharedProps.Visible = true;
                        this.utbmMDIMerge.Tools["Community Alerts"].SharedProps.Enabled = true;
                        this.utbmMDIMerge.Tools["Community Details"].SharedProps.Visible = false;
                        this.utbmMDIMerge.Tools["Community Details"].SharedProps.Enabled = false;
                        this.utbmMDIMerge.Tools["Community History"].SharedProps.Visible = false;
                        this.utbmMDIMerge.Tools["Community History"].SharedProps.Enabled = false;
                        break;
                    }
                // Unlike Alerts, this tab ignores blnPreventTabLoading, so it can load even while
                // tab loading is blocked.
                case "Details":
                    {
                        // Load the data only when necessary (grid is empty, 'Refresh' is pressed)
                        if (ugdCommunityDetails.DataSource == null || this.ugdCommunityDetails.Tag.ToString() == "Refresh")
                        {
                            GetCommunityDetailsAsync();
                        }

                        this.utbmMDIMerge.Tools["Community Alerts"].SharedProps.Visible = false;
                        this.utbmMDIMerge.Tools["Community Alerts"].SharedProps.Enabled = false;
                        this.utbmMDIMerge.Tools["Community Details"].SharedProps.Visible = true;
                        this.utbmMDIMerge.Tools["Community Details"].SharedProps.Enabled = true;
                        this.utbmMDIMerge.Tools["Community History"].SharedProps.Visible = false;
                        this.utbmMDIMerge.Tools["Community History"].SharedProps.Enabled = false;
                        break;
                    }
                // Uses the same load rule and toolbar pattern as Details, with the History grid
                // and tool.
                case "History":
                    {
                        // Load the data only when necessary (grid is empty, 'Refresh' is pressed)
                        if (ugdCommunityHistory.DataSource == null || this.ugdCommunityHistory.Tag.ToString() == "Refresh")
                        {
                            GetCommunityHistoryAsync();
                        }

                        this.utbmMDIMerge.Tools["Community Alerts"].SharedProps.Visible = false;
                        this.utbmMDIMerge.Tools["Community Alerts"].SharedProps.Enabled = false;
                        this.utbmMDIMerge.Tools["Community Details"].SharedProps.Visible = false;
                        this.utbmMDIMerge.Tools["Community Details"].SharedProps.Enabled = false;
                        this.utbmMDIMerge.Tools["Community History"].SharedProps.Visible = true;
                        this.utbmMDIMerge.Tools["Community History"].SharedProps.Enabled = true;
                        break;
                    }
            }
        }
        #endregion
    }
}
