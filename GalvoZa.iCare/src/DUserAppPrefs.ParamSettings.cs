/*
 * Declares a private struct nested in the form class that groups three string fields.
 */
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace GalvoZa.iCare
{
    public partial class DUserAppPrefs : Form
    {
        #region ***** Private types

        /// <summary>
        /// As a struct, a default instance holds null in every field until each is assigned.
        /// </summary>
        private struct ParamSettings
        {
            public string dflt;
            public string lower;
            public string upper;
        }

        #endregion
    }
}
