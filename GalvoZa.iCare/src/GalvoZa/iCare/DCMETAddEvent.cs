/*
 * Collects a manual event for the patient given by iDFN and sends it to the server in one BTPW ADD
 * MANUAL EVENT request. Categories and events come from copies of two global tables, and choosing
 * a category refilters the event list. Save checks the input, builds a caret-separated request and
 * closes with OK only when the server answers RESULT 1; otherwise the dialog stays open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Adds a manual CMET event for one patient: category, event, date and an optional comment.
    /// </summary>
    public class DCMETAddEvent : Form
    {
        private readonly int iDFN;
        private DataTable dtEvents;
        private Label lblCategory;
        private ComboBox cboCategory;
        private Label lblEvent;
        private ComboBox cboEvent;
        private Label lblDate;
        private DateTimePicker dtpEventDate;
        private Label lblComment;
        private TextBox txtComment;
        private Button btnSave;
        private Button btnCancel;

        public DCMETAddEvent(int iDFN)
        {
            InitializeComponent();
            this.iDFN = iDFN;
            // MaxDate of today keeps the event date from lying in the future.
            this.dtpEventDate.MaxDate = DateTime.Today;
            this.dtpEventDate.Value = DateTime.Today;

            // The copy has its own DefaultView, so sorting it leaves the shared table's view
            // untouched.
            DataTable dtCategories = iCareUtilities.RPMSGetGlobalTable("EventsCategory", false).Copy();
            dtCategories.DefaultView.Sort = "Column1";
            this.cboCategory.DisplayMember = "Column1";
            this.cboCategory.ValueMember = "IEN";
            this.cboCategory.DataSource = dtCategories.DefaultView;

            this.dtEvents = iCareUtilities.RPMSGetGlobalTable("EventsProcedures", false).Copy();
            this.cboCategory.SelectedIndexChanged += new EventHandler(this.cboCategory_SelectedIndexChanged);
            // Called directly once because the handler is attached only after binding has already
            // selected the first category.
            FilterEvents();
        }

        /// <summary>
        /// The event list shows the events of the chosen category (all events when the table has
        /// no CATEGORY column).
        /// </summary>
        private void FilterEvents()
        {
            DataView dv = new DataView(this.dtEvents);
            if (this.dtEvents.Columns.Contains("CATEGORY") && this.cboCategory.SelectedIndex != -1)
            {
                // Filters on the shown category name rather than its IEN; doubling single quotes
                // keeps a quote in the name from ending the filter string.
                dv.RowFilter = "CATEGORY = '" + this.cboCategory.Text.Replace("'", "''") + "'";
            }
            // The list shows the event names (Column1) and hands on the event type's key.
            string strKey = this.dtEvents.PrimaryKey.Length > 0 ? this.dtEvents.PrimaryKey[0].ColumnName : "Column1";
            // The key is the table's first primary key column, otherwise Column1; the shown name
            // is Column1 when present, otherwise the key.
            string strName = this.dtEvents.Columns.Contains("Column1") ? "Column1" : strKey;
            dv.Sort = strName;
            this.cboEvent.DataSource = null;
            this.cboEvent.DisplayMember = strName;
            this.cboEvent.ValueMember = strKey;
            this.cboEvent.DataSource = dv;
            this.cboEvent.SelectedIndex = -1;
        }

        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterEvents();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.cboEvent.SelectedIndex == -1)
            {
                MessageBox.Show(this, "Please select an event.", "RPMS iCare");
                return;
            }
            // The request is caret-separated, so a caret in the comment would shift the fields
            // that follow it.
            if (this.txtComment.Text.Contains("^"))
            {
                MessageBox.Show(this, "The \"^\" character is not allowed in the comment.", "RPMS iCare");
                return;
            }
            // Example: patient 123, event 45 and comment "ok" give BTPW ADD MANUAL EVENT^123^45^
            // followed by the formatted date, then ^ok; CRLF line breaks become LF.
            string strRPC = "BTPW ADD MANUAL EVENT^" + this.iDFN + "^" + this.cboEvent.SelectedValue + "^" +
                iCareUtilities.FormatDTforRPC(this.dtpEventDate.Value.Date) + "^" + this.txtComment.Text.Trim().Replace("\r\n", "\n");
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_AddManualEvent");
            // An empty result or any RESULT other than 1 counts as a failure and keeps the dialog
            // open.
            if (dt.Rows.Count == 0 || iCareUtilities.RowToValInt(dt.Rows[0], "RESULT") != 1)
            {
                MessageBox.Show(this, "Unable to add the event, please try again later.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblCategory = new Label();
            this.cboCategory = new ComboBox();
            this.lblEvent = new Label();
            this.cboEvent = new ComboBox();
            this.lblDate = new Label();
            this.dtpEventDate = new DateTimePicker();
            this.lblComment = new Label();
            this.txtComment = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new Point(12, 15);
            this.lblCategory.Text = "Category:";
            this.cboCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCategory.Location = new Point(100, 12);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new Size(268, 21);
            this.lblEvent.AutoSize = true;
            this.lblEvent.Location = new Point(12, 42);
            this.lblEvent.Text = "Event:";
            this.cboEvent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEvent.Location = new Point(100, 39);
            this.cboEvent.Name = "cboEvent";
            this.cboEvent.Size = new Size(268, 21);
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new Point(12, 69);
            this.lblDate.Text = "Event Date:";
            this.dtpEventDate.Format = DateTimePickerFormat.Short;
            this.dtpEventDate.Location = new Point(100, 66);
            this.dtpEventDate.Name = "dtpEventDate";
            this.dtpEventDate.Size = new Size(110, 20);
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new Point(12, 96);
            this.lblComment.Text = "Comment (optional):";
            this.txtComment.Location = new Point(12, 114);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new Size(356, 70);
            this.btnSave.Location = new Point(212, 194);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(293, 194);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(380, 228);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.cboCategory);
            this.Controls.Add(this.lblEvent);
            this.Controls.Add(this.cboEvent);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpEventDate);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DCMETAddEvent";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "RPMS iCare - Add Manual Event";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
