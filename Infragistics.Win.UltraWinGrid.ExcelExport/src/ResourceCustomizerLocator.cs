/*
 * Holds one static ResourceCustomizer, created once by its field initializer and reachable
 * assembly-wide.
 */
namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    internal class ResourceCustomizerLocator
    {
        public ResourceCustomizerLocator()
        {
        }

		internal readonly static Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer();
    }
}
