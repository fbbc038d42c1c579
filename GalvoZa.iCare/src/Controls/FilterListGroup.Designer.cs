namespace GalvoZa.iCare.Controls
{
    partial class FilterListGroup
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.lstSelected = new System.Windows.Forms.ListBox();
            this.ubtnEdit = new Infragistics.Win.Misc.UltraButton();
            this.lblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lstSelected
            // 
            this.lstSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSelected.Location = new System.Drawing.Point(120, 3);
            this.lstSelected.Margin = new System.Windows.Forms.Padding(0);
            this.lstSelected.Name = "lstSelected";
            this.lstSelected.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelected.Size = new System.Drawing.Size(233, 95);
            this.lstSelected.TabIndex = 2;
            this.lstSelected.TabStop = false;
            this.lstSelected.UseTabStops = false;
            // 
            // ubtnEdit
            // 
            this.ubtnEdit.Location = new System.Drawing.Point(51, 29);
            this.ubtnEdit.Name = "ubtnEdit";
            this.ubtnEdit.Size = new System.Drawing.Size(55, 23);
            this.ubtnEdit.TabIndex = 1;
            this.ubtnEdit.Text = "Edit";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(15, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(27, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Title";
            // 
            // FilterListGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lstSelected);
            this.Controls.Add(this.ubtnEdit);
            this.Controls.Add(this.lblTitle);
            this.Name = "FilterListGroup";
            this.Size = new System.Drawing.Size(356, 102);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lstSelected;
        private Infragistics.Win.Misc.UltraButton ubtnEdit;
        private System.Windows.Forms.Label lblTitle;
    }
}
