/*
 * Extends the input box with a check box for whether the copy takes the panel's layouts; the
 * caller reads CopyLayouts after the dialog closes.
 */
using System.Drawing;
using System.Windows.Forms;
using GalvoZa.iCare.Controls;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Asks for the name of the panel copy and whether the panel's layouts are copied too.
    /// </summary>
    public class DCopyPanel : DInputBox
    {
        private CheckBox chkCopyLayouts;

        public DCopyPanel(string strCaption, string strPrompt, string strDefault, bool bCopyLayouts)
            : base(strCaption, strPrompt, strDefault)
        {
            this.chkCopyLayouts = new CheckBox();
            this.chkCopyLayouts.AutoSize = true;
            this.chkCopyLayouts.Checked = bCopyLayouts;
            this.chkCopyLayouts.Location = new Point(12, 60);
            this.chkCopyLayouts.Name = "chkCopyLayouts";
            this.chkCopyLayouts.Text = "Copy the panel's layouts";
            // The dialog grows 24 pixels taller to make room for the check box placed at y=60.
            this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + 24);
            this.Controls.Add(this.chkCopyLayouts);
        }

        public bool CopyLayouts
        {
            get { return this.chkCopyLayouts.Checked; }
        }
    }
}
