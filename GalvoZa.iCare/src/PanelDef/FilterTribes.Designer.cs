namespace GalvoZa.iCare.PanelDef
{
    partial class FilterTribes
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flgTribes = new GalvoZa.iCare.Controls.FilterListGroup();
            this.lblAdditionalInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // flgTribes
            // 
            this.flgTribes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flgTribes.EditButtonLocation = new System.Drawing.Point(50, 25);
            this.flgTribes.Location = new System.Drawing.Point(3, 3);
            this.flgTribes.Name = "flgTribes";
            this.flgTribes.Size = new System.Drawing.Size(470, 118);
            this.flgTribes.TabIndex = 0;
            this.flgTribes.Title = "Tribe";
            this.flgTribes.TitleLocation = new System.Drawing.Point(3, 3);
            // 
            // lblAdditionalInfo
            // 
            this.lblAdditionalInfo.AutoSize = true;
            this.lblAdditionalInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdditionalInfo.Location = new System.Drawing.Point(333, 120);
            this.lblAdditionalInfo.Name = "lblAdditionalInfo";
            this.lblAdditionalInfo.Size = new System.Drawing.Size(135, 13);
            this.lblAdditionalInfo.TabIndex = 1;
            this.lblAdditionalInfo.Text = "Search includes Other tribe";
            // 
            // FilterTribes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblAdditionalInfo);
            this.Controls.Add(this.flgTribes);
            this.Name = "FilterTribes";
            this.Size = new System.Drawing.Size(477, 149);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private GalvoZa.iCare.Controls.FilterListGroup flgTribes;
        private System.Windows.Forms.Label lblAdditionalInfo;
    }
}
