namespace GalvoZa.iCare
{
    partial class DLabFilter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNumLabsTo = new System.Windows.Forms.TextBox();
            this.lblNumLabsTo = new System.Windows.Forms.Label();
            this.cboNumLabQual = new System.Windows.Forms.ComboBox();
            this.txtNumLabs = new System.Windows.Forms.TextBox();
            this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.errVisitFilter = new System.Windows.Forms.ErrorProvider(this.components);
            this.lstAvailable = new System.Windows.Forms.ListBox();
            this.lstSelected = new System.Windows.Forms.ListBox();
            this.ubtnAdd = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemove = new Infragistics.Win.Misc.UltraButton();
            this.pnlNumericLab = new System.Windows.Forms.Panel();
            this.lblRange = new System.Windows.Forms.Label();
            this.pnlSetOfCodesLab = new System.Windows.Forms.Panel();
            this.lblSelectValues = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errVisitFilter)).BeginInit();
            this.pnlNumericLab.SuspendLayout();
            this.pnlSetOfCodesLab.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNumLabsTo
            // 
            this.txtNumLabsTo.Location = new System.Drawing.Point(286, 22);
            this.txtNumLabsTo.MaxLength = 20;
            this.txtNumLabsTo.Name = "txtNumLabsTo";
            this.txtNumLabsTo.Size = new System.Drawing.Size(105, 20);
            this.txtNumLabsTo.TabIndex = 2;
            this.txtNumLabsTo.Tag = "NUMLABTO";
            this.txtNumLabsTo.Visible = false;
            this.txtNumLabsTo.TextChanged += new System.EventHandler(this.txtNumLabsTo_TextChanged);
            this.txtNumLabsTo.Enter += new System.EventHandler(this.txt_Enter);
            this.txtNumLabsTo.Leave += new System.EventHandler(this.txtNumLabsTo_Leave);
            // 
            // lblNumLabsTo
            // 
            this.lblNumLabsTo.Location = new System.Drawing.Point(264, 25);
            this.lblNumLabsTo.Name = "lblNumLabsTo";
            this.lblNumLabsTo.Size = new System.Drawing.Size(16, 16);
            this.lblNumLabsTo.TabIndex = 122;
            this.lblNumLabsTo.Text = "to";
            this.lblNumLabsTo.Visible = false;
            // 
            // cboNumLabQual
            // 
            this.cboNumLabQual.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboNumLabQual.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboNumLabQual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNumLabQual.Items.AddRange(new object[] {
            "less than",
            "less than or equal to",
            "equal to",
            "greater than or equal to",
            "greater than",
            "in range (inclusive)",
            "out of range (exclusive)"});
            this.cboNumLabQual.Location = new System.Drawing.Point(9, 22);
            this.cboNumLabQual.Name = "cboNumLabQual";
            this.cboNumLabQual.Size = new System.Drawing.Size(140, 21);
            this.cboNumLabQual.TabIndex = 0;
            this.cboNumLabQual.Tag = "NUMLABQ";
            this.cboNumLabQual.SelectedIndexChanged += new System.EventHandler(this.cboNumLabQual_SelectedIndexChanged);
            // 
            // txtNumLabs
            // 
            this.txtNumLabs.Location = new System.Drawing.Point(155, 22);
            this.txtNumLabs.MaxLength = 20;
            this.txtNumLabs.Name = "txtNumLabs";
            this.txtNumLabs.Size = new System.Drawing.Size(105, 20);
            this.txtNumLabs.TabIndex = 1;
            this.txtNumLabs.Tag = "NUMLAB";
            this.txtNumLabs.Text = "0";
            this.txtNumLabs.TextChanged += new System.EventHandler(this.txtNumLabs_TextChanged);
            this.txtNumLabs.Enter += new System.EventHandler(this.txt_Enter);
            this.txtNumLabs.Leave += new System.EventHandler(this.txtNumLabs_Leave);
            // 
            // ubtnOK
            // 
            this.ubtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnOK.Location = new System.Drawing.Point(249, 168);
            this.ubtnOK.Name = "ubtnOK";
            this.ubtnOK.Size = new System.Drawing.Size(75, 23);
            this.ubtnOK.TabIndex = 5;
            this.ubtnOK.Text = "OK";
            this.ubtnOK.Click += new System.EventHandler(this.ubtnOK_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(330, 168);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 6;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // errVisitFilter
            // 
            this.errVisitFilter.ContainerControl = this;
            // 
            // lstAvailable
            // 
            this.lstAvailable.FormattingEnabled = true;
            this.lstAvailable.Location = new System.Drawing.Point(9, 21);
            this.lstAvailable.Name = "lstAvailable";
            this.lstAvailable.Size = new System.Drawing.Size(165, 82);
            this.lstAvailable.TabIndex = 129;
            this.lstAvailable.DoubleClick += new System.EventHandler(this.ubtnAdd_Click);
            // 
            // lstSelected
            // 
            this.lstSelected.FormattingEnabled = true;
            this.lstSelected.Location = new System.Drawing.Point(229, 21);
            this.lstSelected.Name = "lstSelected";
            this.lstSelected.Size = new System.Drawing.Size(165, 82);
            this.lstSelected.TabIndex = 130;
            this.lstSelected.DoubleClick += new System.EventHandler(this.ubtnRemove_Click);
            // 
            // ubtnAdd
            // 
            this.ubtnAdd.Location = new System.Drawing.Point(187, 21);
            this.ubtnAdd.Name = "ubtnAdd";
            this.ubtnAdd.Size = new System.Drawing.Size(36, 23);
            this.ubtnAdd.TabIndex = 131;
            this.ubtnAdd.Text = ">>";
            this.ubtnAdd.Click += new System.EventHandler(this.ubtnAdd_Click);
            // 
            // ubtnRemove
            // 
            this.ubtnRemove.Location = new System.Drawing.Point(187, 50);
            this.ubtnRemove.Name = "ubtnRemove";
            this.ubtnRemove.Size = new System.Drawing.Size(36, 23);
            this.ubtnRemove.TabIndex = 132;
            this.ubtnRemove.Text = "<<";
            this.ubtnRemove.Click += new System.EventHandler(this.ubtnRemove_Click);
            // 
            // pnlNumericLab
            // 
            this.pnlNumericLab.Controls.Add(this.lblRange);
            this.pnlNumericLab.Controls.Add(this.cboNumLabQual);
            this.pnlNumericLab.Controls.Add(this.txtNumLabs);
            this.pnlNumericLab.Controls.Add(this.lblNumLabsTo);
            this.pnlNumericLab.Controls.Add(this.txtNumLabsTo);
            this.pnlNumericLab.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNumericLab.Location = new System.Drawing.Point(0, 0);
            this.pnlNumericLab.Name = "pnlNumericLab";
            this.pnlNumericLab.Size = new System.Drawing.Size(417, 53);
            this.pnlNumericLab.TabIndex = 133;
            // 
            // lblRange
            // 
            this.lblRange.AutoSize = true;
            this.lblRange.Location = new System.Drawing.Point(6, 6);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(145, 13);
            this.lblRange.TabIndex = 123;
            this.lblRange.Text = "Please enter the result range:";
            // 
            // pnlSetOfCodesLab
            // 
            this.pnlSetOfCodesLab.Controls.Add(this.lblSelectValues);
            this.pnlSetOfCodesLab.Controls.Add(this.lstAvailable);
            this.pnlSetOfCodesLab.Controls.Add(this.lstSelected);
            this.pnlSetOfCodesLab.Controls.Add(this.ubtnRemove);
            this.pnlSetOfCodesLab.Controls.Add(this.ubtnAdd);
            this.pnlSetOfCodesLab.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSetOfCodesLab.Location = new System.Drawing.Point(0, 53);
            this.pnlSetOfCodesLab.Name = "pnlSetOfCodesLab";
            this.pnlSetOfCodesLab.Size = new System.Drawing.Size(417, 109);
            this.pnlSetOfCodesLab.TabIndex = 134;
            // 
            // lblSelectValues
            // 
            this.lblSelectValues.AutoSize = true;
            this.lblSelectValues.Location = new System.Drawing.Point(6, 5);
            this.lblSelectValues.Name = "lblSelectValues";
            this.lblSelectValues.Size = new System.Drawing.Size(153, 13);
            this.lblSelectValues.TabIndex = 124;
            this.lblSelectValues.Text = "Please select the result values:";
            // 
            // DLabFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 198);
            this.Controls.Add(this.pnlSetOfCodesLab);
            this.Controls.Add(this.pnlNumericLab);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ubtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DLabFilter";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lab Result Detail for ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DLabFilter_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DLabFilter_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.errVisitFilter)).EndInit();
            this.pnlNumericLab.ResumeLayout(false);
            this.pnlNumericLab.PerformLayout();
            this.pnlSetOfCodesLab.ResumeLayout(false);
            this.pnlSetOfCodesLab.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtNumLabsTo;
        private System.Windows.Forms.Label lblNumLabsTo;
        private System.Windows.Forms.ComboBox cboNumLabQual;
        private System.Windows.Forms.TextBox txtNumLabs;
        private Infragistics.Win.Misc.UltraButton ubtnOK;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private System.Windows.Forms.ErrorProvider errVisitFilter;
        private Infragistics.Win.Misc.UltraButton ubtnRemove;
        private Infragistics.Win.Misc.UltraButton ubtnAdd;
        private System.Windows.Forms.ListBox lstSelected;
        private System.Windows.Forms.ListBox lstAvailable;
        private System.Windows.Forms.Panel pnlNumericLab;
        private System.Windows.Forms.Panel pnlSetOfCodesLab;
        private System.Windows.Forms.Label lblSelectValues;
        private System.Windows.Forms.Label lblRange;
    }
}
