/*
 * Drives the alerts grid's tooltip from mouse movement: entering a cell element shows that cell's
 * text, and leaving a cell element clears it.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare
{
    public partial class DCommAlerts
    {
        /// <summary>
        /// Hovering over a cell shows its whole text, which a narrow column may cut off.
        /// </summary>
        private void ugdCommAlerts_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            if (!(e.Element is CellUIElement))
            {
                return;
            }
            // A cell element that yields no cell context leaves the tooltip as it was.
            UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (cell != null)
            {
                ttpCommAlerts.SetToolTip(ugdCommAlerts, cell.Text);
            }
        }

        private void ugdCommAlerts_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if (e.Element is CellUIElement)
            {
                // Empty text hides the tooltip until another cell is entered.
                ttpCommAlerts.SetToolTip(ugdCommAlerts, string.Empty);
            }
        }
    }
}
