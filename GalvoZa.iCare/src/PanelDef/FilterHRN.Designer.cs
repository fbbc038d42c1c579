namespace GalvoZa.iCare.PanelDef
{
    partial class FilterHRN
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
            this.components = new System.ComponentModel.Container();
            this.fdgStatusDate = new GalvoZa.iCare.Controls.FilterDateGroup();
            this.flgDivision = new GalvoZa.iCare.Controls.FilterListGroup();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.chkDeleted = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // fdgStatusDate
            // 
            this.fdgStatusDate.HideTimeframe = true;
            this.fdgStatusDate.Location = new System.Drawing.Point(233, 7);
            this.fdgStatusDate.Name = "fdgStatusDate";
            this.fdgStatusDate.Size = new System.Drawing.Size(249, 49);
            this.fdgStatusDate.TabIndex = 5;
            this.fdgStatusDate.Title = "Status Date";
            // 
            // flgDivision
            // 
            this.flgDivision.EditButtonLocation = new System.Drawing.Point(30, 25);
            this.flgDivision.Location = new System.Drawing.Point(7, 62);
            this.flgDivision.Name = "flgDivision";
            this.flgDivision.Size = new System.Drawing.Size(313, 101);
            this.flgDivision.TabIndex = 6;
            this.flgDivision.Tag = "HRNDV";
            this.flgDivision.Title = "Division";
            this.flgDivision.TitleLocation = new System.Drawing.Point(3, 3);
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Location = new System.Drawing.Point(7, 9);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(56, 17);
            this.chkActive.TabIndex = 2;
            this.chkActive.Tag = "HRNAC";
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // chkInactive
            // 
            this.chkInactive.AutoSize = true;
            this.chkInactive.Location = new System.Drawing.Point(80, 9);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(64, 17);
            this.chkInactive.TabIndex = 3;
            this.chkInactive.Tag = "HRNIN";
            this.chkInactive.Text = "Inactive";
            this.chkInactive.UseVisualStyleBackColor = true;
            // 
            // chkDeleted
            // 
            this.chkDeleted.AutoSize = true;
            this.chkDeleted.Location = new System.Drawing.Point(164, 9);
            this.chkDeleted.Name = "chkDeleted";
            this.chkDeleted.Size = new System.Drawing.Size(63, 17);
            this.chkDeleted.TabIndex = 4;
            this.chkDeleted.Tag = "HRNDL";
            this.chkDeleted.Text = "Deleted";
            this.chkDeleted.UseVisualStyleBackColor = true;
            // 
            // FilterHRN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkDeleted);
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.flgDivision);
            this.Controls.Add(this.fdgStatusDate);
            this.Name = "FilterHRN";
            this.Size = new System.Drawing.Size(485, 158);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private GalvoZa.iCare.Controls.FilterDateGroup fdgStatusDate;
        private GalvoZa.iCare.Controls.FilterListGroup flgDivision;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.CheckBox chkInactive;
        private System.Windows.Forms.CheckBox chkDeleted;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
