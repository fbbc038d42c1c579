/*
 * A borderless start-up window showing the title, the running version and a status line that the
 * start-up code updates as it proceeds.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Start-up window: shows the product name and version and the step the start-up is on.
    /// It is also the owner of the login and division dialogs.
    /// </summary>
    public class DSplash : Form
    {
        private Label lblTitle;
        private Label lblVersion;
        private Label lblStatus;

        public DSplash()
        {
            InitializeComponent();
            this.lblVersion.Text = "Version " + Application.ProductVersion;
        }

        /// <summary>
        /// Refresh repaints the label at once, so the new step shows even while the calling thread
        /// stays busy and does not pump messages.
        /// </summary>
        public void SetStatus(string strStatus)
        {
            this.lblStatus.Text = strStatus;
            this.lblStatus.Refresh();
        }

        public string Status
        {
            get { return lblStatus.Text; }
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblVersion = new Label();
            this.lblStatus = new Label();
            this.SuspendLayout();
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold);
            this.lblTitle.Location = new Point(12, 30);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(396, 40);
            this.lblTitle.Text = "RPMS iCare";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.lblVersion.Location = new Point(12, 76);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(396, 20);
            this.lblVersion.TextAlign = ContentAlignment.MiddleCenter;
            this.lblStatus.Location = new Point(12, 150);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(396, 20);
            this.lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            this.BackColor = Color.FromArgb(191, 219, 255);
            this.ClientSize = new Size(420, 190);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "DSplash";
            this.ShowInTaskbar = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "RPMS iCare";
            this.ResumeLayout(false);
        }
    }
}
