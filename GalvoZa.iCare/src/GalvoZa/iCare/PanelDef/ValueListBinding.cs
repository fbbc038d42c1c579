using System.Windows.Forms;

namespace GalvoZa.iCare.PanelDef
{
    /// <summary>
    /// Binds the lists that show chosen values and take no selection (SelectionMode.None).
    /// Mono's ListBox selects the first bound row when its DataSource changes, which such a list
    /// refuses, so the list is bound with a selection mode and given back its own afterwards.
    /// </summary>
    internal static class ValueListBinding
    {
        public static void Bind(ListBox lst, object dataSource)
        {
            SelectionMode mode = lst.SelectionMode;
            lst.SelectionMode = SelectionMode.One;
            lst.DataSource = dataSource;
            lst.ClearSelected();
            lst.SelectionMode = mode;
        }
    }
}
