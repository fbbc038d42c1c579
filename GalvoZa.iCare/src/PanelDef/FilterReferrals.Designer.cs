namespace GalvoZa.iCare.PanelDef {
    partial class FilterReferrals {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
        	this.fdgReferralDate = new GalvoZa.iCare.Controls.FilterDateGroup();
        	this.gbVisitType = new System.Windows.Forms.GroupBox();
        	this.radVisitBoth = new System.Windows.Forms.RadioButton();
        	this.radVisitInpatient = new System.Windows.Forms.RadioButton();
        	this.radVisitOutpatient = new System.Windows.Forms.RadioButton();
        	this.gbFilters = new System.Windows.Forms.GroupBox();
        	this.btnRefPriority = new System.Windows.Forms.Button();
        	this.btnRefType = new System.Windows.Forms.Button();
        	this.btnRefSnomed = new System.Windows.Forms.Button();
        	this.btnRefPayer = new System.Windows.Forms.Button();
        	this.btnRefProvider = new System.Windows.Forms.Button();
        	this.btnRefICD = new System.Windows.Forms.Button();
        	this.btnRefFacility = new System.Windows.Forms.Button();
        	this.btnRefStatus = new System.Windows.Forms.Button();
        	this.btnRefVendor = new System.Windows.Forms.Button();
        	this.tvReferrals = new GalvoZa.iCare.Controls.AggregateTreeView();
        	this.btnClear = new System.Windows.Forms.Button();
        	this.gbVisitType.SuspendLayout();
        	this.gbFilters.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// fdgReferralDate
        	// 
        	this.fdgReferralDate.HideTimeframe = false;
        	this.fdgReferralDate.Location = new System.Drawing.Point(177, 15);
        	this.fdgReferralDate.Name = "fdgReferralDate";
        	this.fdgReferralDate.Size = new System.Drawing.Size(344, 83);
        	this.fdgReferralDate.TabIndex = 1;
        	this.fdgReferralDate.Title = "Referral Date";
        	// 
        	// gbVisitType
        	// 
        	this.gbVisitType.Controls.Add(this.radVisitBoth);
        	this.gbVisitType.Controls.Add(this.radVisitInpatient);
        	this.gbVisitType.Controls.Add(this.radVisitOutpatient);
        	this.gbVisitType.Location = new System.Drawing.Point(3, 6);
        	this.gbVisitType.Name = "gbVisitType";
        	this.gbVisitType.Size = new System.Drawing.Size(164, 87);
        	this.gbVisitType.TabIndex = 2;
        	this.gbVisitType.TabStop = false;
        	this.gbVisitType.Text = "Visit Type";
        	// 
        	// radVisitBoth
        	// 
        	this.radVisitBoth.AutoSize = true;
        	this.radVisitBoth.CausesValidation = false;
        	this.radVisitBoth.Location = new System.Drawing.Point(15, 65);
        	this.radVisitBoth.Name = "radVisitBoth";
        	this.radVisitBoth.Size = new System.Drawing.Size(47, 17);
        	this.radVisitBoth.TabIndex = 6;
        	this.radVisitBoth.TabStop = true;
        	this.radVisitBoth.Text = "Both";
        	this.radVisitBoth.UseVisualStyleBackColor = true;
        	// 
        	// radVisitInpatient
        	// 
        	this.radVisitInpatient.AutoSize = true;
        	this.radVisitInpatient.CausesValidation = false;
        	this.radVisitInpatient.Location = new System.Drawing.Point(15, 42);
        	this.radVisitInpatient.Name = "radVisitInpatient";
        	this.radVisitInpatient.Size = new System.Drawing.Size(66, 17);
        	this.radVisitInpatient.TabIndex = 5;
        	this.radVisitInpatient.TabStop = true;
        	this.radVisitInpatient.Text = "Inpatient";
        	this.radVisitInpatient.UseVisualStyleBackColor = true;
        	// 
        	// radVisitOutpatient
        	// 
        	this.radVisitOutpatient.AutoSize = true;
        	this.radVisitOutpatient.CausesValidation = false;
        	this.radVisitOutpatient.Checked = true;
        	this.radVisitOutpatient.Location = new System.Drawing.Point(15, 19);
        	this.radVisitOutpatient.Name = "radVisitOutpatient";
        	this.radVisitOutpatient.Size = new System.Drawing.Size(74, 17);
        	this.radVisitOutpatient.TabIndex = 4;
        	this.radVisitOutpatient.TabStop = true;
        	this.radVisitOutpatient.Text = "Outpatient";
        	this.radVisitOutpatient.UseVisualStyleBackColor = true;
        	// 
        	// gbFilters
        	// 
        	this.gbFilters.Controls.Add(this.btnRefPriority);
        	this.gbFilters.Controls.Add(this.btnRefType);
        	this.gbFilters.Controls.Add(this.btnRefSnomed);
        	this.gbFilters.Controls.Add(this.btnRefPayer);
        	this.gbFilters.Controls.Add(this.btnRefProvider);
        	this.gbFilters.Controls.Add(this.btnRefICD);
        	this.gbFilters.Controls.Add(this.btnRefFacility);
        	this.gbFilters.Controls.Add(this.btnRefStatus);
        	this.gbFilters.Controls.Add(this.btnRefVendor);
        	this.gbFilters.Location = new System.Drawing.Point(3, 104);
        	this.gbFilters.Name = "gbFilters";
        	this.gbFilters.Size = new System.Drawing.Size(164, 284);
        	this.gbFilters.TabIndex = 3;
        	this.gbFilters.TabStop = false;
        	this.gbFilters.Text = "Referral Filters";
        	// 
        	// btnRefPriority
        	// 
        	this.btnRefPriority.BackColor = System.Drawing.SystemColors.Control;
        	this.btnRefPriority.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnRefPriority.Location = new System.Drawing.Point(9, 222);
        	this.btnRefPriority.Name = "btnRefPriority";
        	this.btnRefPriority.Size = new System.Drawing.Size(146, 23);
        	this.btnRefPriority.TabIndex = 8;
        	this.btnRefPriority.Text = "Priority";
        	this.btnRefPriority.UseVisualStyleBackColor = false;
        	this.btnRefPriority.Click += new System.EventHandler(this.btnRefFilterListButton_Click);
        	// 
        	// btnRefType
        	// 
        	this.btnRefType.BackColor = System.Drawing.SystemColors.Control;
        	this.btnRefType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnRefType.Location = new System.Drawing.Point(9, 193);
        	this.btnRefType.Name = "btnRefType";
        	this.btnRefType.Size = new System.Drawing.Size(146, 23);
        	this.btnRefType.TabIndex = 7;
        	this.btnRefType.Text = "Referral Type";
        	this.btnRefType.UseVisualStyleBackColor = false;
        	this.btnRefType.Click += new System.EventHandler(this.btnRefFilterListButton_Click);
        	// 
        	// btnRefSnomed
        	// 
        	this.btnRefSnomed.BackColor = System.Drawing.SystemColors.Control;
        	this.btnRefSnomed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnRefSnomed.Location = new System.Drawing.Point(9, 135);
        	this.btnRefSnomed.Name = "btnRefSnomed";
        	this.btnRefSnomed.Size = new System.Drawing.Size(146, 23);
        	this.btnRefSnomed.TabIndex = 6;
        	this.btnRefSnomed.Text = "Referral SNOMED";
        	this.btnRefSnomed.UseVisualStyleBackColor = false;
        	this.btnRefSnomed.Click += new System.EventHandler(this.btnRefFilterListButton_Click);
        	// 
        	// btnRefPayer
        	// 
        	this.btnRefPayer.BackColor = System.Drawing.SystemColors.Control;
        	this.btnRefPayer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnRefPayer.Location = new System.Drawing.Point(9, 164);
        	this.btnRefPayer.Name = "btnRefPayer";
        	this.btnRefPayer.Size = new System.Drawing.Size(146, 23);
        	this.btnRefPayer.TabIndex = 5;
        	this.btnRefPayer.Text = "Primary Payer";
        	this.btnRefPayer.UseVisualStyleBackColor = false;
        	this.btnRefPayer.Click += new System.EventHandler(this.btnRefFilterListButton_Click);
        	// 
        	// btnRefProvider
        	// 
        	this.btnRefProvider.BackColor = System.Drawing.SystemColors.Control;
        	this.btnRefProvider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnRefProvider.Location = new System.Drawing.Point(9, 19);
        	this.btnRefProvider.Name = "btnRefProvider";
        	this.btnRefProvider.Size = new System.Drawing.Size(146, 23);
        	this.btnRefProvider.TabIndex = 2;
        	this.btnRefProvider.Text = "Referring Provider";
        	this.btnRefProvider.UseVisualStyleBackColor = false;
        	this.btnRefProvider.Click += new System.EventHandler(this.btnRefFilterListButton_Click);
        	// 
        	// btnRefICD
        	// 
        	this.btnRefICD.BackColor = System.Drawing.SystemColors.Control;
        	this.btnRefICD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnRefICD.Location = new System.Drawing.Point(9, 106);
        	this.btnRefICD.Name = "btnRefICD";
        	this.btnRefICD.Size = new System.Drawing.Size(146, 23);
        	this.btnRefICD.TabIndex = 4;
        	this.btnRefICD.Text = "ICD Diagnostic Category";
        	this.btnRefICD.UseVisualStyleBackColor = false;
        	this.btnRefICD.Click += new System.EventHandler(this.btnRefFilterListButton_Click);
        	// 
        	// btnRefFacility
        	// 
        	this.btnRefFacility.BackColor = System.Drawing.SystemColors.Control;
        	this.btnRefFacility.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnRefFacility.Location = new System.Drawing.Point(9, 251);
        	this.btnRefFacility.Name = "btnRefFacility";
        	this.btnRefFacility.Size = new System.Drawing.Size(146, 23);
        	this.btnRefFacility.TabIndex = 3;
        	this.btnRefFacility.Text = "Requesting Facility";
        	this.btnRefFacility.UseVisualStyleBackColor = false;
        	this.btnRefFacility.Click += new System.EventHandler(this.btnRefFilterListButton_Click);
        	// 
        	// btnRefStatus
        	// 
        	this.btnRefStatus.BackColor = System.Drawing.SystemColors.Control;
        	this.btnRefStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnRefStatus.Location = new System.Drawing.Point(9, 77);
        	this.btnRefStatus.Name = "btnRefStatus";
        	this.btnRefStatus.Size = new System.Drawing.Size(146, 23);
        	this.btnRefStatus.TabIndex = 1;
        	this.btnRefStatus.Text = "Status";
        	this.btnRefStatus.UseVisualStyleBackColor = false;
        	this.btnRefStatus.Click += new System.EventHandler(this.btnRefFilterListButton_Click);
        	// 
        	// btnRefVendor
        	// 
        	this.btnRefVendor.BackColor = System.Drawing.SystemColors.Control;
        	this.btnRefVendor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnRefVendor.Location = new System.Drawing.Point(9, 48);
        	this.btnRefVendor.Name = "btnRefVendor";
        	this.btnRefVendor.Size = new System.Drawing.Size(146, 23);
        	this.btnRefVendor.TabIndex = 0;
        	this.btnRefVendor.Text = "Vendor";
        	this.btnRefVendor.UseVisualStyleBackColor = false;
        	this.btnRefVendor.Click += new System.EventHandler(this.btnRefFilterListButton_Click);
        	// 
        	// tvReferrals
        	// 
        	this.tvReferrals.LabelWithChildCount = true;
        	this.tvReferrals.Location = new System.Drawing.Point(175, 111);
        	this.tvReferrals.Name = "tvReferrals";
        	this.tvReferrals.Size = new System.Drawing.Size(342, 277);
        	this.tvReferrals.TabIndex = 4;
        	// 
        	// btnClear
        	// 
        	this.btnClear.BackColor = System.Drawing.SystemColors.Control;
        	this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnClear.Location = new System.Drawing.Point(537, 25);
        	this.btnClear.Name = "btnClear";
        	this.btnClear.Size = new System.Drawing.Size(75, 23);
        	this.btnClear.TabIndex = 5;
        	this.btnClear.Text = "Clear";
        	this.btnClear.UseVisualStyleBackColor = false;
        	this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
        	// 
        	// FilterReferrals
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(232)))), ((int)(((byte)(244)))));
        	this.Controls.Add(this.btnClear);
        	this.Controls.Add(this.tvReferrals);
        	this.Controls.Add(this.gbFilters);
        	this.Controls.Add(this.gbVisitType);
        	this.Controls.Add(this.fdgReferralDate);
        	this.Name = "FilterReferrals";
        	this.Size = new System.Drawing.Size(632, 404);
        	this.Load += new System.EventHandler(this.FilterReferrals_Load);
        	this.gbVisitType.ResumeLayout(false);
        	this.gbVisitType.PerformLayout();
        	this.gbFilters.ResumeLayout(false);
        	this.ResumeLayout(false);
        }
        private GalvoZa.iCare.Controls.FilterDateGroup fdgReferralDate;
        private System.Windows.Forms.GroupBox gbVisitType;
        private System.Windows.Forms.RadioButton radVisitBoth;
        private System.Windows.Forms.RadioButton radVisitInpatient;
        private System.Windows.Forms.RadioButton radVisitOutpatient;
        private System.Windows.Forms.GroupBox gbFilters;
        private System.Windows.Forms.Button btnRefSnomed;
        private System.Windows.Forms.Button btnRefPayer;
        private System.Windows.Forms.Button btnRefICD;
        private System.Windows.Forms.Button btnRefFacility;
        private System.Windows.Forms.Button btnRefProvider;
        private System.Windows.Forms.Button btnRefStatus;
        private System.Windows.Forms.Button btnRefVendor;
        private System.Windows.Forms.Button btnRefPriority;
        private System.Windows.Forms.Button btnRefType;
        private GalvoZa.iCare.Controls.AggregateTreeView tvReferrals;
        private System.Windows.Forms.Button btnClear;

        #endregion
    }
}
