/*
 * Shows a DGenEdit control docked to fill a window and exposes it through GenEditControl. Closing
 * is cancelled once while Tag holds "Locked", and Print Screen key releases are written to the
 * audit log.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// The window for the Data entry Generic Editor
    /// </summary>
    public class DGenEditForm : Form
    {
        private System.ComponentModel.IContainer components;
        private DGenEdit dGenEdit1;

        /// <summary>
        /// main constructor
        /// </summary>
        public DGenEditForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Provides access to the underlying GenEdit Control
        /// </summary>
        public DGenEdit GenEditControl { get { return dGenEdit1; } }

        private void DGenEditForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // A "Locked" tag blocks a single close attempt only: the tag is cleared, so the next
            // close goes through unless Tag is set to "Locked" again.
            if (Tag != null && Tag.ToString() == "Locked")
            {
                Tag = "";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Also sees keys released inside the hosted control, because InitializeComponent sets
        /// KeyPreview.
        /// </summary>
        private void DGenEditForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 44) // Print Screen
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, DGenEdit ", "");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ExternalRPCText externalRPCText1 = new ExternalRPCText();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DGenEditForm));
            this.dGenEdit1 = new DGenEdit();
            this.SuspendLayout();
            // 
            // dGenEdit1
            // 
            this.dGenEdit1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.dGenEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGenEdit1.DocManager = null;
            externalRPCText1.DeleteDataCall = "";
            externalRPCText1.FieldDefinitionCall = "";
            externalRPCText1.FieldDefinitionFilter = "";
            externalRPCText1.FormType = "";
            externalRPCText1.LoadDatatoEditCall = "";
            externalRPCText1.SaveDataCall = "";
            this.dGenEdit1.ExternalRPCText = externalRPCText1;
            this.dGenEdit1.FormDataTable = null;
            this.dGenEdit1.FormDataTableOld = null;
            this.dGenEdit1.FormDefTable = null;
            this.dGenEdit1.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;
            this.dGenEdit1.IsBoundRecordChanging = false;
            this.dGenEdit1.IsCurrentRecordModified = false;
            this.dGenEdit1.LayoutControl = null;
            this.dGenEdit1.Location = new System.Drawing.Point(0, 0);
            this.dGenEdit1.Name = "dGenEdit1";
            this.dGenEdit1.NumberOfColumns = 2;
            this.dGenEdit1.Patient = null;
            this.dGenEdit1.Size = new System.Drawing.Size(777, 417);
            this.dGenEdit1.TabIndex = 0;
            this.dGenEdit1.WarningText = "";
            // 
            // DGenEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(777, 417);
            this.Controls.Add(this.dGenEdit1);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(725, 38);
            this.Name = "DGenEditForm";
            this.Text = "DGenEditForm";
            this.TransparencyKey = System.Drawing.Color.Lime;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DGenEditForm_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGenEditForm_KeyUp);
            this.ResumeLayout(false);

        }

    }
}
