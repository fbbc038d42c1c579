using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public partial class DSearchText : Form
    {
        internal System.Windows.Forms.ComboBox cboFindWhat;
        internal System.Windows.Forms.ComboBox cboMatch;
        internal System.Windows.Forms.ComboBox cboSearchDirection;
        internal System.Windows.Forms.CheckBox chkMatchCase;
        internal System.Windows.Forms.Button cmdCancel;
        internal System.Windows.Forms.Button cmdFindNext;
        internal System.Windows.Forms.Label lblFindWhat;
        internal System.Windows.Forms.Label lblMatch;
        internal System.Windows.Forms.Label lblSearchDirection;
        private System.Windows.Forms.CheckBox chkAddSearch;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region WinForm Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkMatchCase = new System.Windows.Forms.CheckBox();
            this.cboSearchDirection = new System.Windows.Forms.ComboBox();
            this.lblSearchDirection = new System.Windows.Forms.Label();
            this.cboMatch = new System.Windows.Forms.ComboBox();
            this.lblMatch = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdFindNext = new System.Windows.Forms.Button();
            this.cboFindWhat = new System.Windows.Forms.ComboBox();
            this.lblFindWhat = new System.Windows.Forms.Label();
            this.chkAddSearch = new System.Windows.Forms.CheckBox();
            this.panel1 = new Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkMatchCase
            // 
            this.chkMatchCase.Location = new System.Drawing.Point(240, 12);
            this.chkMatchCase.Name = "chkMatchCase";
            this.chkMatchCase.Size = new System.Drawing.Size(96, 24);
            this.chkMatchCase.TabIndex = 21;
            this.chkMatchCase.Text = "Match Case";
            // 
            // cboSearchDirection
            // 
            this.cboSearchDirection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboSearchDirection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSearchDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchDirection.Location = new System.Drawing.Point(64, 12);
            this.cboSearchDirection.Name = "cboSearchDirection";
            this.cboSearchDirection.Size = new System.Drawing.Size(168, 21);
            this.cboSearchDirection.TabIndex = 20;
            // 
            // lblSearchDirection
            // 
            this.lblSearchDirection.AutoSize = true;
            this.lblSearchDirection.Location = new System.Drawing.Point(8, 12);
            this.lblSearchDirection.Name = "lblSearchDirection";
            this.lblSearchDirection.Size = new System.Drawing.Size(44, 13);
            this.lblSearchDirection.TabIndex = 19;
            this.lblSearchDirection.Text = "Search:";
            // 
            // cboMatch
            // 
            this.cboMatch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboMatch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMatch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMatch.Location = new System.Drawing.Point(64, 39);
            this.cboMatch.Name = "cboMatch";
            this.cboMatch.Size = new System.Drawing.Size(168, 21);
            this.cboMatch.TabIndex = 18;
            this.cboMatch.Visible = false;
            // 
            // lblMatch
            // 
            this.lblMatch.AutoSize = true;
            this.lblMatch.Location = new System.Drawing.Point(8, 39);
            this.lblMatch.Name = "lblMatch";
            this.lblMatch.Size = new System.Drawing.Size(40, 13);
            this.lblMatch.TabIndex = 17;
            this.lblMatch.Text = "Match:";
            this.lblMatch.Visible = false;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(352, 40);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 14;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdFindNext
            // 
            this.cmdFindNext.Location = new System.Drawing.Point(352, 8);
            this.cmdFindNext.Name = "cmdFindNext";
            this.cmdFindNext.Size = new System.Drawing.Size(75, 23);
            this.cmdFindNext.TabIndex = 13;
            this.cmdFindNext.Text = "Find Next";
            this.cmdFindNext.Click += new System.EventHandler(this.cmdFindNext_Click);
            // 
            // cboFindWhat
            // 
            this.cboFindWhat.Location = new System.Drawing.Point(72, 8);
            this.cboFindWhat.Name = "cboFindWhat";
            this.cboFindWhat.Size = new System.Drawing.Size(240, 21);
            this.cboFindWhat.TabIndex = 12;
            // 
            // lblFindWhat
            // 
            this.lblFindWhat.AutoSize = true;
            this.lblFindWhat.Location = new System.Drawing.Point(8, 16);
            this.lblFindWhat.Name = "lblFindWhat";
            this.lblFindWhat.Size = new System.Drawing.Size(59, 13);
            this.lblFindWhat.TabIndex = 11;
            this.lblFindWhat.Text = "Find What:";
            // 
            // chkAddSearch
            // 
            this.chkAddSearch.Location = new System.Drawing.Point(8, 40);
            this.chkAddSearch.Name = "chkAddSearch";
            this.chkAddSearch.Size = new System.Drawing.Size(192, 16);
            this.chkAddSearch.TabIndex = 22;
            this.chkAddSearch.Text = "Show Additional Search Options";
            this.chkAddSearch.CheckedChanged += new System.EventHandler(this.chkAddSearch_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkMatchCase);
            this.panel1.Controls.Add(this.cboSearchDirection);
            this.panel1.Controls.Add(this.lblSearchDirection);
            this.panel1.Controls.Add(this.cboMatch);
            this.panel1.Controls.Add(this.lblMatch);
            this.panel1.Location = new System.Drawing.Point(8, 72);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(416, 75);
            this.panel1.TabIndex = 23;
            this.panel1.Visible = false;
            // 
            // DSearchText
            // 
            this.AcceptButton = this.cmdFindNext;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(434, 156);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chkAddSearch);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdFindNext);
            this.Controls.Add(this.cboFindWhat);
            this.Controls.Add(this.lblFindWhat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "DSearchText";
            this.Text = "DSearchText";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.DSearchInfo_Closing);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DSearchText_FormClosing);
            this.Load += new System.EventHandler(this.DSearchInfo_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DSearchText_KeyUp);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
