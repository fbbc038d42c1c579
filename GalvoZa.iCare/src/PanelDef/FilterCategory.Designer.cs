namespace GalvoZa.iCare.PanelDef
{
    partial class FilterCategory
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.lblCauseOfDeath = new System.Windows.Forms.Label();
            this.ubtnEditCauseOfDeath = new Infragistics.Win.Misc.UltraButton();
            this.lstCausesOfDeath = new System.Windows.Forms.ListBox();
            this.chkLiving = new System.Windows.Forms.CheckBox();
            this.udtDeceasedAsOfThru = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.chkDeceased = new System.Windows.Forms.CheckBox();
            this.udtDeceasedAsOf = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.lblDeceasedAsOf = new System.Windows.Forms.Label();
            this.lblDeceasedDtTo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.udtDeceasedAsOfThru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDeceasedAsOf)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCauseOfDeath
            // 
            this.lblCauseOfDeath.AutoSize = true;
            this.lblCauseOfDeath.Location = new System.Drawing.Point(210, 28);
            this.lblCauseOfDeath.Name = "lblCauseOfDeath";
            this.lblCauseOfDeath.Size = new System.Drawing.Size(84, 13);
            this.lblCauseOfDeath.TabIndex = 124;
            this.lblCauseOfDeath.Text = "Cause of Death:";
            // 
            // ubtnEditCauseOfDeath
            // 
            this.ubtnEditCauseOfDeath.Enabled = false;
            this.ubtnEditCauseOfDeath.Location = new System.Drawing.Point(227, 52);
            this.ubtnEditCauseOfDeath.Name = "ubtnEditCauseOfDeath";
            this.ubtnEditCauseOfDeath.Size = new System.Drawing.Size(73, 23);
            this.ubtnEditCauseOfDeath.TabIndex = 6;
            this.ubtnEditCauseOfDeath.Text = "Edit";
            this.ubtnEditCauseOfDeath.Click += new System.EventHandler(this.ubtnEditCauseOfDeath_Click);
            // 
            // lstCausesOfDeath
            // 
            this.lstCausesOfDeath.Enabled = false;
            this.lstCausesOfDeath.Location = new System.Drawing.Point(316, 28);
            this.lstCausesOfDeath.Name = "lstCausesOfDeath";
            this.lstCausesOfDeath.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstCausesOfDeath.Size = new System.Drawing.Size(241, 43);
            this.lstCausesOfDeath.TabIndex = 7;
            this.lstCausesOfDeath.TabStop = false;
            // 
            // chkLiving
            // 
            this.chkLiving.AutoSize = true;
            this.chkLiving.Checked = true;
            this.chkLiving.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLiving.Location = new System.Drawing.Point(6, 3);
            this.chkLiving.Name = "chkLiving";
            this.chkLiving.Size = new System.Drawing.Size(54, 17);
            this.chkLiving.TabIndex = 1;
            this.chkLiving.Text = "Living";
            this.chkLiving.UseVisualStyleBackColor = true;
            this.chkLiving.CheckedChanged += new System.EventHandler(this.chkLiving_CheckedChanged);
            // 
            // udtDeceasedAsOfThru
            // 
            this.udtDeceasedAsOfThru.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtDeceasedAsOfThru.Enabled = false;
            this.udtDeceasedAsOfThru.Location = new System.Drawing.Point(468, 0);
            this.udtDeceasedAsOfThru.Name = "udtDeceasedAsOfThru";
            this.udtDeceasedAsOfThru.NullText = "(none)";
            this.udtDeceasedAsOfThru.Size = new System.Drawing.Size(89, 21);
            this.udtDeceasedAsOfThru.TabIndex = 5;
            this.udtDeceasedAsOfThru.Value = null;
            this.udtDeceasedAsOfThru.ValueChanged += new System.EventHandler(this.udtDeceasedAsOfThru_ValueChanged);
            this.udtDeceasedAsOfThru.Leave += new System.EventHandler(this.udtDeceasedAsOfThru_Leave);
            // 
            // chkDeceased
            // 
            this.chkDeceased.AutoSize = true;
            this.chkDeceased.Location = new System.Drawing.Point(134, 3);
            this.chkDeceased.Name = "chkDeceased";
            this.chkDeceased.Size = new System.Drawing.Size(75, 17);
            this.chkDeceased.TabIndex = 3;
            this.chkDeceased.Text = "Deceased";
            this.chkDeceased.UseVisualStyleBackColor = true;
            this.chkDeceased.CheckedChanged += new System.EventHandler(this.chkDeceased_CheckedChanged);
            // 
            // udtDeceasedAsOf
            // 
            this.udtDeceasedAsOf.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtDeceasedAsOf.Enabled = false;
            this.udtDeceasedAsOf.Location = new System.Drawing.Point(316, 1);
            this.udtDeceasedAsOf.Name = "udtDeceasedAsOf";
            this.udtDeceasedAsOf.NullText = "(none)";
            this.udtDeceasedAsOf.Size = new System.Drawing.Size(88, 21);
            this.udtDeceasedAsOf.TabIndex = 4;
            this.udtDeceasedAsOf.Value = null;
            this.udtDeceasedAsOf.ValueChanged += new System.EventHandler(this.udtDeceasedAsOf_ValueChanged);
            this.udtDeceasedAsOf.Leave += new System.EventHandler(this.udtDeceasedAsOf_Leave);
            // 
            // chkInactive
            // 
            this.chkInactive.AutoSize = true;
            this.chkInactive.Location = new System.Drawing.Point(64, 3);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(64, 17);
            this.chkInactive.TabIndex = 2;
            this.chkInactive.Text = "Inactive";
            this.chkInactive.UseVisualStyleBackColor = true;
            this.chkInactive.CheckedChanged += new System.EventHandler(this.chkInactive_CheckedChanged);
            // 
            // lblDeceasedAsOf
            // 
            this.lblDeceasedAsOf.AutoSize = true;
            this.lblDeceasedAsOf.Location = new System.Drawing.Point(217, 3);
            this.lblDeceasedAsOf.Name = "lblDeceasedAsOf";
            this.lblDeceasedAsOf.Size = new System.Drawing.Size(77, 13);
            this.lblDeceasedAsOf.TabIndex = 41;
            this.lblDeceasedAsOf.Text = "Date of Death:";
            // 
            // lblDeceasedDtTo
            // 
            this.lblDeceasedDtTo.Location = new System.Drawing.Point(430, 4);
            this.lblDeceasedDtTo.Name = "lblDeceasedDtTo";
            this.lblDeceasedDtTo.Size = new System.Drawing.Size(22, 16);
            this.lblDeceasedDtTo.TabIndex = 103;
            this.lblDeceasedDtTo.Text = "to";
            // 
            // FilterCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCauseOfDeath);
            this.Controls.Add(this.ubtnEditCauseOfDeath);
            this.Controls.Add(this.lstCausesOfDeath);
            this.Controls.Add(this.chkLiving);
            this.Controls.Add(this.udtDeceasedAsOfThru);
            this.Controls.Add(this.chkDeceased);
            this.Controls.Add(this.udtDeceasedAsOf);
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.lblDeceasedAsOf);
            this.Controls.Add(this.lblDeceasedDtTo);
            this.Name = "FilterCategory";
            this.Size = new System.Drawing.Size(576, 89);
            ((System.ComponentModel.ISupportInitialize)(this.udtDeceasedAsOfThru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDeceasedAsOf)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.CheckBox chkDeceased;
        private System.Windows.Forms.CheckBox chkInactive;
        private System.Windows.Forms.CheckBox chkLiving;
        private System.Windows.Forms.Label lblCauseOfDeath;
        private System.Windows.Forms.Label lblDeceasedAsOf;
        private System.Windows.Forms.Label lblDeceasedDtTo;
        private System.Windows.Forms.ListBox lstCausesOfDeath;
        private Infragistics.Win.Misc.UltraButton ubtnEditCauseOfDeath;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDeceasedAsOf;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDeceasedAsOfThru;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpCategory;
    }
}
