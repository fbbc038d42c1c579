/*
 * Keeps the application behind a top-most dialog until the logged-in user's verify code passes a
 * server check, or until the user chooses to exit. The constructor puts the current session user's
 * name in the message. Unlock calls VerifyCodeIsValid and closes with OK on success; it is also
 * the Accept button, so Enter triggers it. Exit iCare asks for confirmation, closes with Abort and
 * then calls ExitApp.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Shown while iCare is locked. Only the logged-in user can unlock it, by entering a verify
    /// code that the server accepts; the other way out is to exit iCare.
    /// </summary>
    public class DUnLock : Form
    {
        private Label lblMessage;
        private Label lblVerify;
        private TextBox txtVerify;
        private Button btnUnlock;
        private Button btnExit;

        public DUnLock()
        {
            InitializeComponent();
            this.lblMessage.Text = "iCare is locked by " + iCareDocumentManager.Current.RemoteSession.User.Name +
                ".\n\nEnter your verify code to unlock it.";
        }

        /// <summary>
        /// Asks the server whether the code is the logged-in user's verify code.
        /// </summary>
        public static bool VerifyCodeIsValid(string strVerifyCode)
        {
            // An empty code never reaches the server. A caret is refused because the RPC text uses
            // it to separate the code from the RPC name. Either case returns false.
            if (strVerifyCode.Length == 0 || strVerifyCode.Contains("^"))
            {
                return false;
            }
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable("BQI CHECK VERIFY CODE^" + strVerifyCode, "VerifyCode");
            // The code is valid only when the reply has a row whose RESULT is 1; an empty reply or
            // any other result counts as invalid.
            return dt.Rows.Count > 0 && iCareUtilities.RowToValInt(dt.Rows[0], "RESULT") == 1;
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            if (VerifyCodeIsValid(this.txtVerify.Text))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            MessageBox.Show(this, "The verify code is not valid, please try again.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // After a failed try the box is emptied and focused, and the dialog stays open for the
            // next attempt.
            this.txtVerify.Clear();
            this.txtVerify.Select();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Exit iCare?", "RPMS iCare", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Abort tells the caller the user left by exiting rather than unlocking; ExitApp
                // runs only after the dialog has closed.
                this.DialogResult = DialogResult.Abort;
                this.Close();
                iCareDocumentManager.Current.ExitApp();
            }
        }

        /// <summary>
        /// With no control box the title bar offers no way to close the dialog, so the two buttons
        /// are the only ways out, and TopMost keeps it above other windows.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.lblVerify = new Label();
            this.txtVerify = new TextBox();
            this.btnUnlock = new Button();
            this.btnExit = new Button();
            this.SuspendLayout();
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(316, 60);
            this.lblVerify.AutoSize = true;
            this.lblVerify.Location = new Point(12, 84);
            this.lblVerify.Name = "lblVerify";
            this.lblVerify.Text = "Verify Code:";
            this.txtVerify.Location = new Point(100, 81);
            this.txtVerify.Name = "txtVerify";
            this.txtVerify.Size = new Size(228, 20);
            this.txtVerify.UseSystemPasswordChar = true;
            this.btnUnlock.Location = new Point(172, 116);
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.Size = new Size(75, 23);
            this.btnUnlock.Text = "&Unlock";
            this.btnUnlock.Click += new EventHandler(this.btnUnlock_Click);
            this.btnExit.Location = new Point(253, 116);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(75, 23);
            this.btnExit.Text = "E&xit iCare";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.AcceptButton = this.btnUnlock;
            this.ClientSize = new Size(340, 152);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblVerify);
            this.Controls.Add(this.txtVerify);
            this.Controls.Add(this.btnUnlock);
            this.Controls.Add(this.btnExit);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "DUnLock";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "RPMS iCare - Locked";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
