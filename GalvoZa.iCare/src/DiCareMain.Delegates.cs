/*
 * Declares private delegate types inside the partial DiCareMain form class, so its methods with
 * matching parameter lists can be wrapped as delegate instances.
 */
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    #region DiCareMain Form

    /// <summary>
    /// Summary description for DiCareMain.
    /// </summary>
    public partial class DiCareMain : System.Windows.Forms.Form
    {
        #region DATA_MEMBERS
        /// <summary>
        /// Takes only the patient view; the _New variant below adds one bool parameter.
        /// </summary>
        private delegate void InitPatientViewDelegate(DPatientView dpv);
        private delegate void InitPatientViewDelegate_New(DPatientView dpv, bool bMaximize);
        private delegate void delOpenWindowFromList(string strWindowKey);
        /// <summary>
        /// Seven bool flags are positional, so callers must pass them in exactly this order.
        /// </summary>
        private delegate void delRefreshView(bool bRefreshPanelList, bool bRefreshFlagList, bool bResetStartupScreen, bool bRefreshCommunityAlerts, bool bRefreshCMET, bool bRefreshNationalMeasures, bool bRefreshIPC);
        #endregion
    }
    #endregion
}
