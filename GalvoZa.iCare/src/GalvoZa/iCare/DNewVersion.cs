/*
 * A fixed-size dialog with three buttons, each mapped to its own DialogResult, so the caller
 * branches on the value ShowDialog returns. The text names the running version.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Tells the user that this iCare version is new to them. Review Preferences ends with OK
    /// (the caller opens the preferences and records the version), Continue with Cancel (the
    /// version is recorded), Remind Me Later with Ignore (asked again at the next login).
    /// </summary>
    public class DNewVersion : Form
    {
        private Label lblMessage;
        private Button btnPreferences;
        private Button btnContinue;
        private Button btnLater;

        public DNewVersion()
        {
            InitializeComponent();
            this.lblMessage.Text = "You are using iCare version " + Application.ProductVersion + " for the first time.\n\n" +
                "New options may have been added to your user preferences. " +
                "Click Review Preferences to look at them now.";
        }

        /// <summary>
        /// Enter triggers Review Preferences (OK). Escape triggers Remind Me Later, so dismissing
        /// with the keyboard yields Ignore, not Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnPreferences = new Button();
            this.btnContinue = new Button();
            this.btnLater = new Button();
            this.SuspendLayout();
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(376, 80);
            this.btnPreferences.DialogResult = DialogResult.OK;
            this.btnPreferences.Location = new Point(12, 104);
            this.btnPreferences.Name = "btnPreferences";
            this.btnPreferences.Size = new Size(120, 23);
            this.btnPreferences.Text = "&Review Preferences";
            this.btnContinue.DialogResult = DialogResult.Cancel;
            this.btnContinue.Location = new Point(140, 104);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size(120, 23);
            this.btnContinue.Text = "&Continue";
            this.btnLater.DialogResult = DialogResult.Ignore;
            this.btnLater.Location = new Point(268, 104);
            this.btnLater.Name = "btnLater";
            this.btnLater.Size = new Size(120, 23);
            this.btnLater.Text = "Remind Me &Later";
            this.AcceptButton = this.btnPreferences;
            this.CancelButton = this.btnLater;
            this.ClientSize = new Size(400, 140);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnPreferences);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnLater);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DNewVersion";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "RPMS iCare - New Version";
            this.ResumeLayout(false);
        }
    }
}
