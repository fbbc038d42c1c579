namespace GalvoZa.iCare.Controls
{
    /// <summary>
    /// The formatted text box of iCareControlLibrary1 under the name most forms use for it.
    /// </summary>
    public class TabFormattedTextBox : iCareControlLibrary1.TabFormattedTextBox
    {
    }
}
