/*
 * Shows an always-on-top inactivity warning with the caller's message and a countdown that starts
 * only once the form is shown. A one-second timer decrements the seconds left and refreshes the
 * label; at zero it stops and closes the form with OK. Enter and Escape both map to Continue,
 * which returns Abort.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Warns that iCare is about to lock and counts down. Continue ends with Abort (the user is
    /// still working); when the count reaches zero, or on Lock Now, it ends with OK and the
    /// caller locks iCare.
    /// </summary>
    public class DAppTimeoutCountdown : Form
    {
        public const int CountdownSeconds = 60;

        private Label lblMessage;
        private Label lblCountdown;
        private Button btnContinue;
        private Button btnLock;
        private Timer tmrCountdown;
        /// <summary>
        /// Starts at CountdownSeconds, so the first tick shows 59 and the sixtieth tick closes the
        /// form, about a minute after it appears.
        /// </summary>
        private int iSecondsLeft = CountdownSeconds;

        public DAppTimeoutCountdown(string strMessage)
        {
            InitializeComponent();
            this.lblMessage.Text = strMessage;
            ShowSecondsLeft();
        }

        public int SecondsLeft
        {
            get { return iSecondsLeft; }
        }

        /// <summary>
        /// Starting the timer here rather than in the constructor keeps the count from running
        /// before the form is visible.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.tmrCountdown.Start();
        }

        private void ShowSecondsLeft()
        {
            this.lblCountdown.Text = "iCare will lock in " + iSecondsLeft + " seconds.";
        }

        private void tmrCountdown_Tick(object sender, EventArgs e)
        {
            iSecondsLeft--;
            ShowSecondsLeft();
            if (iSecondsLeft <= 0)
            {
                this.tmrCountdown.Stop();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.lblCountdown = new Label();
            this.btnContinue = new Button();
            this.btnLock = new Button();
            this.tmrCountdown = new Timer();
            this.SuspendLayout();
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(336, 60);
            this.lblCountdown.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.lblCountdown.Location = new Point(12, 78);
            this.lblCountdown.Name = "lblCountdown";
            this.lblCountdown.Size = new Size(336, 20);
            this.btnContinue.DialogResult = DialogResult.Abort;
            this.btnContinue.Location = new Point(192, 108);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size(75, 23);
            this.btnContinue.Text = "&Continue";
            this.btnLock.DialogResult = DialogResult.OK;
            this.btnLock.Location = new Point(273, 108);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new Size(75, 23);
            this.btnLock.Text = "&Lock Now";
            this.tmrCountdown.Interval = 1000;
            this.tmrCountdown.Tick += new EventHandler(this.tmrCountdown_Tick);
            this.AcceptButton = this.btnContinue;
            this.CancelButton = this.btnContinue;
            this.ClientSize = new Size(360, 144);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblCountdown);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnLock);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DAppTimeoutCountdown";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "RPMS iCare - Inactivity";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.tmrCountdown.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
