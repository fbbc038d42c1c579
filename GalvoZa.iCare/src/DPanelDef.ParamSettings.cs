/*
 * Adds two group names, two bottom-only paddings and a three-string parameter struct to the
 * DPanelDef form.
 */
using GalvoZa.iCare.PanelDef;
using GalvoZa.iCare.Util;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public partial class DPanelDef : Form, IPanelDefHost, ISetError
    {
        private static readonly string[] FilterGroups = { "PCC", "Patient" };
        /// <summary>
        /// Padding order is left, top, right, bottom, so this leaves only a 20-pixel bottom gap.
        /// </summary>
        private static readonly Padding PaddingGroup = new Padding(0, 0, 0, 20);
        private static readonly Padding PaddingFilter = new Padding(0, 0, 0, 10);

        private struct ParamSettings
        {
            public string dflt;
            public string lower;
            public string upper;
        }
    }
}
