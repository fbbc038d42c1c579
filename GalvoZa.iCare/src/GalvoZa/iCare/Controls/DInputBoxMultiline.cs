using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare.Controls
{
    /// <summary>
    /// Asks for a comment of several lines: the one-line input box with a taller text box in which
    /// Enter starts a new line.
    /// </summary>
    public class DInputBoxMultiline : DInputBox
    {
        public DInputBoxMultiline(string strCaption, string strPrompt, string strDefault) : base(strCaption, strPrompt, strDefault)
        {
            this.txtInput.AcceptsReturn = true;
            this.txtInput.Multiline = true;
            this.txtInput.ScrollBars = ScrollBars.Vertical;
            this.txtInput.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.AcceptButton = null;
            this.ClientSize = new Size(420, 216);
            this.Name = "DInputBoxMultiline";
        }
    }
}
