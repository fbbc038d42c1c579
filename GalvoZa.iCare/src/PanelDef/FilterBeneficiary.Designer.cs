namespace GalvoZa.iCare.PanelDef
{
    partial class FilterBeneficiary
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ubtnBeneficiaryEdit = new Infragistics.Win.Misc.UltraButton();
            this.lstBeneficiaries = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // ubtnBeneficiaryEdit
            // 
            this.ubtnBeneficiaryEdit.Location = new System.Drawing.Point(5, 3);
            this.ubtnBeneficiaryEdit.Name = "ubtnBeneficiaryEdit";
            this.ubtnBeneficiaryEdit.Size = new System.Drawing.Size(54, 23);
            this.ubtnBeneficiaryEdit.TabIndex = 1;
            this.ubtnBeneficiaryEdit.Text = "Edit";
            this.ubtnBeneficiaryEdit.Click += new System.EventHandler(this.ubtnBeneficiaryEdit_Click);
            // 
            // lstBeneficiaries
            // 
            this.lstBeneficiaries.Location = new System.Drawing.Point(65, 2);
            this.lstBeneficiaries.Name = "lstBeneficiaries";
            this.lstBeneficiaries.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstBeneficiaries.Size = new System.Drawing.Size(320, 43);
            this.lstBeneficiaries.TabIndex = 2;
            this.lstBeneficiaries.TabStop = false;
            // 
            // FilterBeneficiary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ubtnBeneficiaryEdit);
            this.Controls.Add(this.lstBeneficiaries);
            this.Name = "FilterBeneficiary";
            this.Size = new System.Drawing.Size(396, 52);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lstBeneficiaries;
        private Infragistics.Win.Misc.UltraButton ubtnBeneficiaryEdit;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpBeneficiary;
    }
}
