/*
 * A plain "please wait" window whose only content is a centred message label; it has no control
 * box, stays on top of other windows and is kept out of the taskbar.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// A small modeless "please wait" box. Callers Show(), Update() and Dispose() it around a
    /// long call, so it has no buttons.
    /// </summary>
    public class DMsgBox : Form
    {
        private Label lblMessage;

        /// <summary>
        /// Uses the standard product caption as the title.
        /// </summary>
        public DMsgBox(string strMessage) : this(strMessage, "RPMS iCare")
        {
        }

        public DMsgBox(string strMessage, string strTitle)
        {
            InitializeComponent();
            this.Text = strTitle;
            this.lblMessage.Text = strMessage;
        }

        /// <summary>
        /// Read-only view of the text shown, as set in the constructor.
        /// </summary>
        public string Message
        {
            get { return lblMessage.Text; }
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.SuspendLayout();
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.Padding = new Padding(12);
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.lblMessage.Name = "lblMessage";
            this.ClientSize = new Size(340, 120);
            this.Controls.Add(this.lblMessage);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DMsgBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
