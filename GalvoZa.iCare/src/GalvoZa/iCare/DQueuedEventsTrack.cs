/*
 * Extends the shared comment dialog with a findings due date and an optional "enter findings now"
 * check box. The constructor limits the date to no earlier than the screening date and starts it
 * at the later of that date and today. The caller reads FindingsDate, EnterFindings and
 * TrackComment after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalvoZa.iCare.Controls;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Collects what tracking queued events needs: the date findings are due (not before the
    /// screening date), an optional comment and, for a single event, whether to enter the
    /// findings now in the worksheet.
    /// </summary>
    public class DQueuedEventsTrack : DEventCommentDialog
    {
        private Label lblDue;
        private DateTimePicker dtpFindingsDate;
        private CheckBox chkEnterFindings;

        public DQueuedEventsTrack(DateTime dtScreening, bool bWorksheetAllowed)
        {
            InitializeComponent();
            // DateTime.MinValue means no screening date, so the earliest allowed date falls back
            // to today.
            DateTime dtEarliest = dtScreening == DateTime.MinValue ? DateTime.Today : dtScreening.Date;
            this.dtpFindingsDate.MinDate = dtEarliest;
            // A future screening date starts the picker on that date. A past one starts it on
            // today, while still allowing a back-date to the screening day.
            this.dtpFindingsDate.Value = dtEarliest > DateTime.Today ? dtEarliest : DateTime.Today;
            this.chkEnterFindings.Enabled = bWorksheetAllowed;
        }

        public DateTime FindingsDate
        {
            get { return this.dtpFindingsDate.Value.Date; }
        }

        public bool EnterFindings
        {
            // Reports false whenever the worksheet is not allowed, even if the box is checked.
            get { return this.chkEnterFindings.Enabled && this.chkEnterFindings.Checked; }
        }

        public string TrackComment
        {
            // The comment box comes from the base dialog; surrounding spaces are dropped.
            get { return this.txtComment.Text.Trim(); }
        }

        private void InitializeComponent()
        {
            this.lblDue = new Label();
            this.dtpFindingsDate = new DateTimePicker();
            this.chkEnterFindings = new CheckBox();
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
            this.Controls.Add(this.lblDue);
            this.Controls.Add(this.dtpFindingsDate);
            this.Controls.Add(this.chkEnterFindings);
            InitializeCommentPart("DQueuedEventsTrack", "RPMS iCare - Track Event", 70, 356);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
