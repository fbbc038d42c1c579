using System.Collections;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Hides and restores the program's windows when iCare is locked and unlocked.
    /// </summary>
    public static class iCareUser32
    {
        /// <summary>
        /// Hides every visible top-level window of the program and adds it to alWindows, which
        /// the caller passes back unchanged to UnlockiCare. MDI children and owned windows go
        /// with their owner.
        /// </summary>
        public static void LockiCare(ArrayList alWindows)
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Visible && !frm.IsMdiChild && frm.Owner == null)
                {
                    alWindows.Add(frm);
                }
            }
            foreach (Form frm in alWindows)
            {
                frm.Hide();
            }
        }

        /// <summary>
        /// Shows again the windows LockiCare hid, skipping any closed since.
        /// </summary>
        public static void UnlockiCare(ArrayList alWindows)
        {
            foreach (Form frm in alWindows)
            {
                if (!frm.IsDisposed)
                {
                    frm.Show();
                }
            }
            alWindows.Clear();
        }
    }
}
