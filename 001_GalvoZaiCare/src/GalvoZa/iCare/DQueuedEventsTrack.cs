using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Collects what tracking queued events needs: the date findings are due (not before the
    /// screening date), an optional comment and, for a single event, whether to enter the
    /// findings now in the worksheet.
    /// </summary>
    public class DQueuedEventsTrack : Form
    {
        private Label lblDue;
        private DateTimePicker dtpFindingsDate;
        private CheckBox chkEnterFindings;
        private Label lblComment;
        private TextBox txtComment;
        private Button btnOK;
        private Button btnCancel;

        public DQueuedEventsTrack(DateTime dtScreening, bool bWorksheetAllowed)
        {
            InitializeComponent();
            DateTime dtEarliest = dtScreening == DateTime.MinValue ? DateTime.Today : dtScreening.Date;
            this.dtpFindingsDate.MinDate = dtEarliest;
            this.dtpFindingsDate.Value = dtEarliest > DateTime.Today ? dtEarliest : DateTime.Today;
            this.chkEnterFindings.Enabled = bWorksheetAllowed;
        }

        public DateTime FindingsDate
        {
            get { return this.dtpFindingsDate.Value.Date; }
        }

        public bool EnterFindings
        {
            get { return this.chkEnterFindings.Enabled && this.chkEnterFindings.Checked; }
        }

        public string TrackComment
        {
            get { return this.txtComment.Text.Trim(); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.txtComment.Text.Contains("^"))
            {
                MessageBox.Show(this, "The \"^\" character is not allowed in the comment.", "RPMS iCare");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblDue = new Label();
            this.dtpFindingsDate = new DateTimePicker();
            this.chkEnterFindings = new CheckBox();
            this.lblComment = new Label();
            this.txtComment = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblDue.AutoSize = true;
            this.lblDue.Location = new Point(12, 15);
            this.lblDue.Name = "lblDue";
            this.lblDue.Text = "Findings Due Date:";
            this.dtpFindingsDate.Format = DateTimePickerFormat.Short;
            this.dtpFindingsDate.Location = new Point(130, 12);
            this.dtpFindingsDate.Name = "dtpFindingsDate";
            this.dtpFindingsDate.Size = new Size(110, 20);
            this.chkEnterFindings.AutoSize = true;
            this.chkEnterFindings.Location = new Point(12, 42);
            this.chkEnterFindings.Name = "chkEnterFindings";
            this.chkEnterFindings.Text = "Enter findings now (open the CMET worksheet)";
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new Point(12, 70);
            this.lblComment.Name = "lblComment";
            this.lblComment.Text = "Comment (optional):";
            this.txtComment.Location = new Point(12, 88);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ScrollBars = ScrollBars.Vertical;
            this.txtComment.Size = new Size(356, 80);
            this.btnOK.Location = new Point(212, 178);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(293, 178);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(380, 212);
            this.Controls.Add(this.lblDue);
            this.Controls.Add(this.dtpFindingsDate);
            this.Controls.Add(this.chkEnterFindings);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DQueuedEventsTrack";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "RPMS iCare - Track Event";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
