/*
 * Declares three private delegate types on the mdiCommunityAlerts form, each taking one DataTable
 * and returning nothing.
 */
using System.Collections.Concurrent;
using System.Data;
using BMX;
using BMXNet;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Data.OleDb;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using rpt = TSPIndividualReportPrint;

namespace GalvoZa.iCare {
    public partial class mdiCommunityAlerts : Form {
        #region Threading delegates & event handlers
        // delegate
        private delegate void UpdateAsyncCommunityAlertsListDelegate(DataTable dtCommunityAlerts);
        /// <summary>
        /// Has the same single-DataTable signature as the alerts-list delegate; only the type name
        /// differs.
        /// </summary>
        private delegate void UpdateAsyncCommunityDetailsDelegate(DataTable dtCommunityDetails);
        /// <summary>
        /// Any void method taking one DataTable can bind to this delegate.
        /// </summary>
        private delegate void UpdateAsyncCommunityHistoryDelegate(DataTable dtCommunityReports);
        #endregion
    }
}
