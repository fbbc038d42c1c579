using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;

namespace GalvoZa.iCare
{
    public partial class mdiIPC : Form
    {
        #region event handlers - tabs and measure trees
        /// <summary>
        /// Shows the menu of the selected IPC tab on the merged MDI toolbar and loads the tab's
        /// grid when it has no data yet or is tagged "Refresh".
        /// </summary>
        private void utcIPC_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (utcIPC.SelectedTab == null)
            {
                return;
            }

            string strTabKey = utcIPC.SelectedTab.Key.ToString();
            string[] arTabKeys = new string[] { "Patient Detail", "Provider Detail", "Provider Aggregated",
                "Facility Aggregated", "Team Aggregated", "Clinic Detail" };
            for (int i = 0; i < arTabKeys.Length; i++)
            {
                utbmMDIMerge.Tools[arTabKeys[i]].SharedProps.Visible = (arTabKeys[i] == strTabKey);
                utbmMDIMerge.Tools[arTabKeys[i]].SharedProps.Enabled = (arTabKeys[i] == strTabKey);
            }

            // Nothing is loaded while the form sets itself up or while the main window holds
            // back tab loading.
            if (bInitializing || (iCareDocumentManager.DiCareMain != null && iCareDocumentManager.DiCareMain.blnPreventTabLoading))
            {
                return;
            }

            switch (strTabKey)
            {
                case "Patient Detail":
                    if (ugdPatientDetail.DataSource == null || ugdPatientDetail.Tag == null || ugdPatientDetail.Tag.ToString() == "Refresh")
                    {
                        GetPatientDetailAsync();
                    }
                    break;
                case "Provider Detail":
                    if (ugdProviderDetail.DataSource == null || ugdProviderDetail.Tag == null || ugdProviderDetail.Tag.ToString() == "Refresh")
                    {
                        GetProviderDetailAsync();
                    }
                    break;
                case "Provider Aggregated":
                    if (ugdProviderAggregated.DataSource == null || ugdProviderAggregated.Tag == null || ugdProviderAggregated.Tag.ToString() == "Refresh")
                    {
                        GetProviderAggregatedAsync();
                    }
                    break;
                case "Facility Aggregated":
                    if (ugdFacilityAggregated.DataSource == null || ugdFacilityAggregated.Tag == null || ugdFacilityAggregated.Tag.ToString() == "Refresh")
                    {
                        GetFacilityAggregatedAsync();
                    }
                    break;
                case "Team Aggregated":
                    if (ugdTeamAggregated.DataSource == null || ugdTeamAggregated.Tag == null || ugdTeamAggregated.Tag.ToString() == "Refresh")
                    {
                        GetTeamAggregatedAsync();
                    }
                    break;
                case "Clinic Detail":
                    if (ugdClinicDetail.DataSource == null || ugdClinicDetail.Tag == null || ugdClinicDetail.Tag.ToString() == "Refresh")
                    {
                        GetClinicDetailAsync();
                    }
                    break;
            }
        }

        /// <summary>
        /// A checked or unchecked category carries its sub-categories with it, and a
        /// sub-category updates its category; then the provider detail rows are filtered again.
        /// </summary>
        private void utrProviderMeasureSet_AfterCheck(object sender, NodeEventArgs e)
        {
            utrProviderMeasureSet.AfterCheck -= new AfterNodeChangedEventHandler(utrProviderMeasureSet_AfterCheck);
            try
            {
                SyncMeasureSetNodes(e.TreeNode);
            }
            finally
            {
                utrProviderMeasureSet.AfterCheck += new AfterNodeChangedEventHandler(utrProviderMeasureSet_AfterCheck);
            }

            if (ugdProviderDetail.DataSource != null && dsIPC.Tables.Contains("AsyncIPCProviderDetail"))
            {
                ApplyPanelFilters();
            }
        }

        /// <summary>
        /// Same rules as the provider tree, for the patient detail measure set.
        /// </summary>
        private void utrPatientMeasureSet_AfterCheck(object sender, NodeEventArgs e)
        {
            utrPatientMeasureSet.AfterCheck -= new AfterNodeChangedEventHandler(utrPatientMeasureSet_AfterCheck);
            try
            {
                SyncMeasureSetNodes(e.TreeNode);
            }
            finally
            {
                utrPatientMeasureSet.AfterCheck += new AfterNodeChangedEventHandler(utrPatientMeasureSet_AfterCheck);
            }

            // While the version changes, the tree holds the new version's categories before the grid
            // is reloaded with their groups; the reload applies the filters itself.
            if (ugdPatientDetail.DataSource != null && cboPatIPCVersion.SelectedValue != null
                && utrPatientMeasureSet.Nodes.Cast<UltraTreeNode>().All(n => ugdPatientDetail.DisplayLayout.Bands[0].Groups.Exists(n.Key)))
            {
                ApplyPatientFilters();
            }
        }

        /// <summary>
        /// Copies a category's state to its sub-categories, or sets a category to checked, unchecked
        /// or indeterminate from the states of its sub-categories.
        /// </summary>
        private static void SyncMeasureSetNodes(UltraTreeNode node)
        {
            if (node == null)
            {
                return;
            }

            if (node.HasNodes)
            {
                if (node.CheckedState != CheckState.Indeterminate)
                {
                    for (int i = 0; i < node.Nodes.Count; i++)
                    {
                        node.Nodes[i].CheckedState = node.CheckedState;
                    }
                }
            }
            else if (node.Parent != null)
            {
                int intChecked = 0;
                for (int i = 0; i < node.Parent.Nodes.Count; i++)
                {
                    if (node.Parent.Nodes[i].CheckedState == CheckState.Checked)
                    {
                        intChecked++;
                    }
                }

                if (intChecked == 0)
                {
                    node.Parent.CheckedState = CheckState.Unchecked;
                }
                else if (intChecked == node.Parent.Nodes.Count)
                {
                    node.Parent.CheckedState = CheckState.Checked;
                }
                else
                {
                    node.Parent.CheckedState = CheckState.Indeterminate;
                }
            }
        }
        #endregion
    }
}
