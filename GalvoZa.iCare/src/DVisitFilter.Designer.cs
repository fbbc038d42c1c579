namespace GalvoZa.iCare
{
    partial class DVisitFilter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNumVisitsTo = new System.Windows.Forms.TextBox();
            this.lblNumVisitsTo = new System.Windows.Forms.Label();
            this.cboNumVisitsQual = new System.Windows.Forms.ComboBox();
            this.lblVisitClinic = new System.Windows.Forms.Label();
            this.txtNumVisits = new System.Windows.Forms.TextBox();
            this.cboVisitProvider = new System.Windows.Forms.ComboBox();
            this.lblVisitProvider2 = new System.Windows.Forms.Label();
            this.cboVisitClinic = new System.Windows.Forms.ComboBox();
            this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.lblNumOfVisits = new System.Windows.Forms.Label();
            this.errVisitFilter = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errVisitFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNumVisitsTo
            // 
            this.txtNumVisitsTo.Location = new System.Drawing.Point(335, 13);
            this.txtNumVisitsTo.MaxLength = 3;
            this.txtNumVisitsTo.Name = "txtNumVisitsTo";
            this.txtNumVisitsTo.Size = new System.Drawing.Size(27, 20);
            this.txtNumVisitsTo.TabIndex = 2;
            this.txtNumVisitsTo.Tag = "NUMVISTO";
            this.txtNumVisitsTo.Visible = false;
            this.txtNumVisitsTo.TextChanged += new System.EventHandler(this.txtNumVisitsTo_TextChanged);
            this.txtNumVisitsTo.Enter += new System.EventHandler(this.txt_Enter);
            this.txtNumVisitsTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumOnly_KeyPress);
            this.txtNumVisitsTo.Leave += new System.EventHandler(this.txtNumVisitsTo_Leave);
            // 
            // lblNumVisitsTo
            // 
            this.lblNumVisitsTo.Location = new System.Drawing.Point(313, 16);
            this.lblNumVisitsTo.Name = "lblNumVisitsTo";
            this.lblNumVisitsTo.Size = new System.Drawing.Size(16, 16);
            this.lblNumVisitsTo.TabIndex = 122;
            this.lblNumVisitsTo.Text = "to";
            this.lblNumVisitsTo.Visible = false;
            // 
            // cboNumVisitsQual
            // 
            this.cboNumVisitsQual.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboNumVisitsQual.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboNumVisitsQual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNumVisitsQual.Items.AddRange(new object[] {
            "less than",
            "less than or equal to",
            "equal to",
            "greater than or equal to",
            "greater than",
            "in range (inclusive)",
            "out of range (exclusive)"});
            this.cboNumVisitsQual.Location = new System.Drawing.Point(116, 12);
            this.cboNumVisitsQual.Name = "cboNumVisitsQual";
            this.cboNumVisitsQual.Size = new System.Drawing.Size(140, 21);
            this.cboNumVisitsQual.TabIndex = 0;
            this.cboNumVisitsQual.Tag = "NUMVISQ";
            this.cboNumVisitsQual.SelectedIndexChanged += new System.EventHandler(this.cboNumVisitsQual_SelectedIndexChanged);
            // 
            // lblVisitClinic
            // 
            this.lblVisitClinic.AutoSize = true;
            this.lblVisitClinic.Location = new System.Drawing.Point(8, 42);
            this.lblVisitClinic.Name = "lblVisitClinic";
            this.lblVisitClinic.Size = new System.Drawing.Size(57, 13);
            this.lblVisitClinic.TabIndex = 120;
            this.lblVisitClinic.Text = "Visit Clinic:";
            // 
            // txtNumVisits
            // 
            this.txtNumVisits.Location = new System.Drawing.Point(262, 13);
            this.txtNumVisits.MaxLength = 2;
            this.txtNumVisits.Name = "txtNumVisits";
            this.txtNumVisits.Size = new System.Drawing.Size(27, 20);
            this.txtNumVisits.TabIndex = 1;
            this.txtNumVisits.Tag = "NUMVIS";
            this.txtNumVisits.Text = "1";
            this.txtNumVisits.TextChanged += new System.EventHandler(this.txtNumVisits_TextChanged);
            this.txtNumVisits.Enter += new System.EventHandler(this.txt_Enter);
            this.txtNumVisits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumOnly_KeyPress);
            this.txtNumVisits.Leave += new System.EventHandler(this.txtNumVisits_Leave);
            // 
            // cboVisitProvider
            // 
            this.cboVisitProvider.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboVisitProvider.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVisitProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVisitProvider.Location = new System.Drawing.Point(116, 66);
            this.cboVisitProvider.Name = "cboVisitProvider";
            this.cboVisitProvider.Size = new System.Drawing.Size(246, 21);
            this.cboVisitProvider.TabIndex = 4;
            this.cboVisitProvider.Tag = "PROV";
            this.cboVisitProvider.DropDown += new System.EventHandler(this.cboVisitProvider_DropDown);
            this.cboVisitProvider.SelectedIndexChanged += new System.EventHandler(this.cboVisitProvider_SelectedIndexChanged);
            this.cboVisitProvider.Enter += new System.EventHandler(this.cboVisitProvider_Enter);
            // 
            // lblVisitProvider2
            // 
            this.lblVisitProvider2.Location = new System.Drawing.Point(8, 70);
            this.lblVisitProvider2.Name = "lblVisitProvider2";
            this.lblVisitProvider2.Size = new System.Drawing.Size(102, 16);
            this.lblVisitProvider2.TabIndex = 124;
            this.lblVisitProvider2.Text = "Visit Provider:";
            // 
            // cboVisitClinic
            // 
            this.cboVisitClinic.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboVisitClinic.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVisitClinic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVisitClinic.Location = new System.Drawing.Point(116, 39);
            this.cboVisitClinic.Name = "cboVisitClinic";
            this.cboVisitClinic.Size = new System.Drawing.Size(246, 21);
            this.cboVisitClinic.TabIndex = 3;
            this.cboVisitClinic.Tag = "PROV";
            this.cboVisitClinic.DropDown += new System.EventHandler(this.cboVisitClinic_DropDown);
            this.cboVisitClinic.SelectedIndexChanged += new System.EventHandler(this.cboVisitClinic_SelectedIndexChanged);
            // 
            // ubtnOK
            // 
            this.ubtnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ubtnOK.Location = new System.Drawing.Point(218, 108);
            this.ubtnOK.Name = "ubtnOK";
            this.ubtnOK.Size = new System.Drawing.Size(75, 23);
            this.ubtnOK.TabIndex = 5;
            this.ubtnOK.Text = "OK";
            this.ubtnOK.Click += new System.EventHandler(this.ubtnOK_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(299, 108);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 6;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // lblNumOfVisits
            // 
            this.lblNumOfVisits.AutoSize = true;
            this.lblNumOfVisits.Location = new System.Drawing.Point(12, 16);
            this.lblNumOfVisits.Name = "lblNumOfVisits";
            this.lblNumOfVisits.Size = new System.Drawing.Size(60, 13);
            this.lblNumOfVisits.TabIndex = 128;
            this.lblNumOfVisits.Text = "# of Visits*:";
            // 
            // errVisitFilter
            // 
            this.errVisitFilter.ContainerControl = this;
            // 
            // DVisitFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 143);
            this.Controls.Add(this.lblNumOfVisits);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ubtnOK);
            this.Controls.Add(this.cboVisitClinic);
            this.Controls.Add(this.cboVisitProvider);
            this.Controls.Add(this.lblVisitProvider2);
            this.Controls.Add(this.txtNumVisitsTo);
            this.Controls.Add(this.lblNumVisitsTo);
            this.Controls.Add(this.cboNumVisitsQual);
            this.Controls.Add(this.lblVisitClinic);
            this.Controls.Add(this.txtNumVisits);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DVisitFilter";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Visit Details";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DVisitFilter_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DVisitFilter_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.errVisitFilter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtNumVisitsTo;
        private System.Windows.Forms.Label lblNumVisitsTo;
        private System.Windows.Forms.ComboBox cboNumVisitsQual;
        private System.Windows.Forms.Label lblVisitClinic;
        private System.Windows.Forms.TextBox txtNumVisits;
        private System.Windows.Forms.ComboBox cboVisitProvider;
        private System.Windows.Forms.Label lblVisitProvider2;
        private System.Windows.Forms.ComboBox cboVisitClinic;
        private Infragistics.Win.Misc.UltraButton ubtnOK;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private System.Windows.Forms.Label lblNumOfVisits;
        private System.Windows.Forms.ErrorProvider errVisitFilter;
    }
}
