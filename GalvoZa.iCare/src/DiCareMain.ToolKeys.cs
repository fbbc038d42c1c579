/*
 * Handles Enter in the toolbar's patient search box by running QuickSearch on the typed text, or
 * warning when the box is empty, and releases the form's components when the form is disposed.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using BMXNet;


namespace GalvoZa.iCare
{
    public partial class DiCareMain : System.Windows.Forms.Form
    {
        #region Toolbar Keys

        private void utbmDiCareMain_ToolKeyPress(object sender, Infragistics.Win.UltraWinToolbars.ToolKeyPressEventArgs e)
        {
            // Only Enter in the "txtPatientSearch" tool acts here; other keys and tools pass
            // through unhandled.
            if (e.Tool.Key == "txtPatientSearch" && e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                try
                {
                    string strSearch = ((TextBoxTool)utbmDiCareMain.Tools["txtPatientSearch"]).Text;
                    if (strSearch != "")
                    {
                        QuickSearch(strSearch, this);
                        return;
                    }
                    MessageBox.Show(this, "Please enter search text, before clicking the Find button.");
                    return;
                }
                finally
                {
                    // Runs on both the search and empty-text paths, so this Enter press is not
                    // processed further.
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose with a non-null container;
            // base.Dispose still always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
