using System;
using System.Windows.Forms;

namespace GalvoZa.iCare.PanelDef
{
    partial class FilterAllergies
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
            this.pnlAllergies = new System.Windows.Forms.Panel();
            this.ubtnEditAllergies = new Infragistics.Win.Misc.UltraButton();
            this.lstAllergies = new System.Windows.Forms.ListBox();
            this.chkAllergiesUseAND = new System.Windows.Forms.CheckBox();
            this.ugbAllergiesReviewed = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkAllergiesNotAssessed = new System.Windows.Forms.CheckBox();
            this.chkNoKnownAllergies = new System.Windows.Forms.CheckBox();
            this.pnlAllergies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbAllergiesReviewed)).BeginInit();
            this.ugbAllergiesReviewed.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAllergies
            // 
            this.pnlAllergies.Controls.Add(this.ubtnEditAllergies);
            this.pnlAllergies.Controls.Add(this.lstAllergies);
            this.pnlAllergies.Controls.Add(this.chkAllergiesUseAND);
            this.pnlAllergies.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAllergies.Location = new System.Drawing.Point(0, 25);
            this.pnlAllergies.Name = "pnlAllergies";
            this.pnlAllergies.Size = new System.Drawing.Size(389, 84);
            this.pnlAllergies.TabIndex = 3;
            // 
            // ubtnEditAllergies
            // 
            this.ubtnEditAllergies.Location = new System.Drawing.Point(7, 6);
            this.ubtnEditAllergies.Name = "ubtnEditAllergies";
            this.ubtnEditAllergies.Size = new System.Drawing.Size(54, 23);
            this.ubtnEditAllergies.TabIndex = 1;
            this.ubtnEditAllergies.Text = "Edit";
            this.ubtnEditAllergies.Click += new System.EventHandler(this.ubtnEditAllergies_Click);
            // 
            // lstAllergies
            // 
            this.lstAllergies.BackColor = System.Drawing.SystemColors.Window;
            this.lstAllergies.Location = new System.Drawing.Point(69, 6);
            this.lstAllergies.Name = "lstAllergies";
            this.lstAllergies.Size = new System.Drawing.Size(316, 69);
            this.lstAllergies.TabIndex = 2;
            this.lstAllergies.TabStop = false;
            // 
            // chkAllergiesUseAND
            // 
            this.chkAllergiesUseAND.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAllergiesUseAND.Enabled = false;
            this.chkAllergiesUseAND.Location = new System.Drawing.Point(7, 32);
            this.chkAllergiesUseAND.Name = "chkAllergiesUseAND";
            this.chkAllergiesUseAND.Size = new System.Drawing.Size(56, 34);
            this.chkAllergiesUseAND.TabIndex = 3;
            this.chkAllergiesUseAND.Text = "Use AND?";
            this.chkAllergiesUseAND.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkAllergiesUseAND.UseVisualStyleBackColor = true;
            this.chkAllergiesUseAND.CheckedChanged += new System.EventHandler(this.chkAllergiesUseAND_CheckedChanged);
            // 
            // ugbAllergiesReviewed
            // 
            this.ugbAllergiesReviewed.Controls.Add(this.chkAllergiesNotAssessed);
            this.ugbAllergiesReviewed.Controls.Add(this.chkNoKnownAllergies);
            this.ugbAllergiesReviewed.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbAllergiesReviewed.Location = new System.Drawing.Point(0, 0);
            this.ugbAllergiesReviewed.Name = "ugbAllergiesReviewed";
            this.ugbAllergiesReviewed.Size = new System.Drawing.Size(389, 25);
            this.ugbAllergiesReviewed.TabIndex = 10;
            // 
            // chkAllergiesNotAssessed
            // 
            this.chkAllergiesNotAssessed.AutoSize = true;
            this.chkAllergiesNotAssessed.Location = new System.Drawing.Point(7, 2);
            this.chkAllergiesNotAssessed.Name = "chkAllergiesNotAssessed";
            this.chkAllergiesNotAssessed.Size = new System.Drawing.Size(133, 17);
            this.chkAllergiesNotAssessed.TabIndex = 1;
            this.chkAllergiesNotAssessed.Text = "No Allergy Assessment";
            this.chkAllergiesNotAssessed.UseVisualStyleBackColor = true;
            this.chkAllergiesNotAssessed.CheckedChanged += new System.EventHandler(this.chkAllergiesNotAssessed_CheckedChanged);
            // 
            // chkNoKnownAllergies
            // 
            this.chkNoKnownAllergies.AutoSize = true;
            this.chkNoKnownAllergies.Location = new System.Drawing.Point(161, 2);
            this.chkNoKnownAllergies.Name = "chkNoKnownAllergies";
            this.chkNoKnownAllergies.Size = new System.Drawing.Size(118, 17);
            this.chkNoKnownAllergies.TabIndex = 2;
            this.chkNoKnownAllergies.Text = "No Known Allergies";
            this.chkNoKnownAllergies.UseVisualStyleBackColor = true;
            this.chkNoKnownAllergies.CheckedChanged += new System.EventHandler(this.chkNoKnownAllergies_CheckedChanged);
            // 
            // FilterAllergies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlAllergies);
            this.Controls.Add(this.ugbAllergiesReviewed);
            this.Name = "FilterAllergies";
            this.Size = new System.Drawing.Size(389, 106);
            this.pnlAllergies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbAllergiesReviewed)).EndInit();
            this.ugbAllergiesReviewed.ResumeLayout(false);
            this.ugbAllergiesReviewed.PerformLayout();
            this.ResumeLayout(false);

        }

        private CheckBox chkAllergiesNotAssessed;
        private CheckBox chkAllergiesUseAND;
        private CheckBox chkNoKnownAllergies;
        private ListBox lstAllergies;
        private Panel pnlAllergies;
        private Infragistics.Win.Misc.UltraButton ubtnEditAllergies;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpAllergies;
        private Infragistics.Win.Misc.UltraGroupBox ugbAllergiesReviewed;
        #endregion
    }
}
