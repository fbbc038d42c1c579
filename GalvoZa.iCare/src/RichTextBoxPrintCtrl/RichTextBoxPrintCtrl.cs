namespace RichTextBoxPrintCtrl
{
    /// <summary>
    /// The printing RichTextBox under the name the forms use for it.
    /// </summary>
    public class RichTextBoxPrintCtrl : iCareCore.Controls.RichTextBoxEx
    {
    }
}
