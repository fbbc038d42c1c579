namespace GalvoZa.iCare.PanelDef
{
    partial class FilterHighRisk
        {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        /// 
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        /// 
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
        /// 
        private void InitializeComponent()
            {
                this.lstSelectedHighRiskImmunName = new System.Windows.Forms.ListBox();
                this.radHighRiskByImmunoName = new System.Windows.Forms.RadioButton();
                this.ubtnEditHighRiskImmunName = new Infragistics.Win.Misc.UltraButton();
                this.chkHighRiskOperator = new System.Windows.Forms.CheckBox();
                this.lblMaxNumberHighRisk = new System.Windows.Forms.Label();
                this.txtHighRiskNumberTo = new System.Windows.Forms.TextBox();
                this.lblHighRiskNumberTo = new System.Windows.Forms.Label();
                this.txtHighRiskNumberFrom = new System.Windows.Forms.TextBox();
                this.cboHighRiskNumberQual = new System.Windows.Forms.ComboBox();
                this.radHighRiskNumber = new System.Windows.Forms.RadioButton();
                this.lstSelectedHighRiskName = new System.Windows.Forms.ListBox();
                this.radHighRiskByName = new System.Windows.Forms.RadioButton();
                this.ubtnEditHighRiskName = new Infragistics.Win.Misc.UltraButton();
                this.SuspendLayout();
                // 
                // lstSelectedHighRiskImmunName
                // 
                this.lstSelectedHighRiskImmunName.BackColor = System.Drawing.SystemColors.Window;
                this.lstSelectedHighRiskImmunName.Location = new System.Drawing.Point(99, 174);
                this.lstSelectedHighRiskImmunName.Name = "lstSelectedHighRiskImmunName";
                this.lstSelectedHighRiskImmunName.Size = new System.Drawing.Size(199, 56);
                this.lstSelectedHighRiskImmunName.TabIndex = 134;
                this.lstSelectedHighRiskImmunName.TabStop = false;
                // 
                // radHighRiskByImmunoName
                // 
                this.radHighRiskByImmunoName.AutoSize = true;
                this.radHighRiskByImmunoName.Location = new System.Drawing.Point(3, 148);
                this.radHighRiskByImmunoName.Name = "radHighRiskByImmunoName";
                this.radHighRiskByImmunoName.Size = new System.Drawing.Size(170, 17);
                this.radHighRiskByImmunoName.TabIndex = 132;
                this.radHighRiskByImmunoName.Text = "By Immunocompromised Name";
                this.radHighRiskByImmunoName.CheckedChanged += new System.EventHandler(this.radHighRiskByImmunoName_CheckedChanged);
                // 
                // ubtnEditHighRiskImmunName
                // 
                this.ubtnEditHighRiskImmunName.Enabled = false;
                this.ubtnEditHighRiskImmunName.Location = new System.Drawing.Point(20, 171);
                this.ubtnEditHighRiskImmunName.Name = "ubtnEditHighRiskImmunName";
                this.ubtnEditHighRiskImmunName.Size = new System.Drawing.Size(73, 23);
                this.ubtnEditHighRiskImmunName.TabIndex = 133;
                this.ubtnEditHighRiskImmunName.Text = "Edit";
                this.ubtnEditHighRiskImmunName.Click += new System.EventHandler(this.ubtnEditHighRiskImmunName_Click);
                // 
                // chkHighRiskOperator
                // 
                this.chkHighRiskOperator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.chkHighRiskOperator.Enabled = false;
                this.chkHighRiskOperator.Location = new System.Drawing.Point(6, 106);
                this.chkHighRiskOperator.Name = "chkHighRiskOperator";
                this.chkHighRiskOperator.Size = new System.Drawing.Size(87, 19);
                this.chkHighRiskOperator.TabIndex = 131;
                this.chkHighRiskOperator.Text = "Use AND?";
                this.chkHighRiskOperator.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                this.chkHighRiskOperator.UseVisualStyleBackColor = true;
                this.chkHighRiskOperator.CheckedChanged += new System.EventHandler(this.chkHighRiskOperator_CheckedChanged);
                // 
                // lblMaxNumberHighRisk
                // 
                this.lblMaxNumberHighRisk.Location = new System.Drawing.Point(314, -1);
                this.lblMaxNumberHighRisk.Name = "lblMaxNumberHighRisk";
                this.lblMaxNumberHighRisk.Size = new System.Drawing.Size(254, 16);
                this.lblMaxNumberHighRisk.TabIndex = 130;
                this.lblMaxNumberHighRisk.Text = "Maximum # of High Risk Conditions";
                // 
                // txtHighRiskNumberTo
                // 
                this.txtHighRiskNumberTo.Location = new System.Drawing.Point(392, 24);
                this.txtHighRiskNumberTo.MaxLength = 3;
                this.txtHighRiskNumberTo.Name = "txtHighRiskNumberTo";
                this.txtHighRiskNumberTo.Size = new System.Drawing.Size(27, 20);
                this.txtHighRiskNumberTo.TabIndex = 128;
                this.txtHighRiskNumberTo.Tag = "AGE2";
                this.txtHighRiskNumberTo.Visible = false;
                this.txtHighRiskNumberTo.TextChanged += new System.EventHandler(this.txtHighRiskNumberTo_TextChanged);
                this.txtHighRiskNumberTo.Enter += new System.EventHandler(this.txt_Enter);
                this.txtHighRiskNumberTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumOnly_KeyPress);
                this.txtHighRiskNumberTo.Leave += new System.EventHandler(this.txtHighRiskNumberTo_Leave);
                // 
                // lblHighRiskNumberTo
                // 
                this.lblHighRiskNumberTo.Location = new System.Drawing.Point(357, 28);
                this.lblHighRiskNumberTo.Name = "lblHighRiskNumberTo";
                this.lblHighRiskNumberTo.Size = new System.Drawing.Size(28, 16);
                this.lblHighRiskNumberTo.TabIndex = 129;
                this.lblHighRiskNumberTo.Text = "to";
                this.lblHighRiskNumberTo.Visible = false;
                // 
                // txtHighRiskNumberFrom
                // 
                this.txtHighRiskNumberFrom.Location = new System.Drawing.Point(317, 24);
                this.txtHighRiskNumberFrom.MaxLength = 3;
                this.txtHighRiskNumberFrom.Name = "txtHighRiskNumberFrom";
                this.txtHighRiskNumberFrom.Size = new System.Drawing.Size(27, 20);
                this.txtHighRiskNumberFrom.TabIndex = 126;
                this.txtHighRiskNumberFrom.Tag = "AGE1";
                this.txtHighRiskNumberFrom.TextChanged += new System.EventHandler(this.txtHighRiskNumberFrom_TextChanged);
                this.txtHighRiskNumberFrom.Enter += new System.EventHandler(this.txt_Enter);
                this.txtHighRiskNumberFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumOnly_KeyPress);
                this.txtHighRiskNumberFrom.Leave += new System.EventHandler(this.txtHighRiskNumberFrom_Leave);
                // 
                // cboHighRiskNumberQual
                // 
                this.cboHighRiskNumberQual.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
                this.cboHighRiskNumberQual.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.cboHighRiskNumberQual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboHighRiskNumberQual.Items.AddRange(new object[] {
            "",
            "less than",
            "less than or equal to",
            "equal to",
            "greater than or equal to",
            "greater than",
            "in range (inclusive)",
            "out of range (exclusive)"});
                this.cboHighRiskNumberQual.Location = new System.Drawing.Point(158, 24);
                this.cboHighRiskNumberQual.Name = "cboHighRiskNumberQual";
                this.cboHighRiskNumberQual.Size = new System.Drawing.Size(140, 21);
                this.cboHighRiskNumberQual.TabIndex = 125;
                this.cboHighRiskNumberQual.Tag = "AGEQ";
                this.cboHighRiskNumberQual.SelectedIndexChanged += new System.EventHandler(this.cboHighRiskNumberQual_SelectedIndexChanged);
                this.cboHighRiskNumberQual.Enter += new System.EventHandler(this.ClearErrorOnControl);
                this.cboHighRiskNumberQual.Leave += new System.EventHandler(this.cboHighRiskNumberQual_Leave);
                // 
                // radHighRiskNumber
                // 
                this.radHighRiskNumber.AutoSize = true;
                this.radHighRiskNumber.Checked = true;
                this.radHighRiskNumber.Location = new System.Drawing.Point(3, 25);
                this.radHighRiskNumber.Name = "radHighRiskNumber";
                this.radHighRiskNumber.Size = new System.Drawing.Size(133, 17);
                this.radHighRiskNumber.TabIndex = 124;
                this.radHighRiskNumber.TabStop = true;
                this.radHighRiskNumber.Text = "# High Risk Conditions";
                this.radHighRiskNumber.CheckedChanged += new System.EventHandler(this.radHighRiskNumber_CheckedChanged);
                // 
                // lstSelectedHighRiskName
                // 
                this.lstSelectedHighRiskName.BackColor = System.Drawing.SystemColors.Window;
                this.lstSelectedHighRiskName.Location = new System.Drawing.Point(99, 80);
                this.lstSelectedHighRiskName.Name = "lstSelectedHighRiskName";
                this.lstSelectedHighRiskName.Size = new System.Drawing.Size(199, 56);
                this.lstSelectedHighRiskName.TabIndex = 7;
                this.lstSelectedHighRiskName.TabStop = false;
                // 
                // radHighRiskByName
                // 
                this.radHighRiskByName.AutoSize = true;
                this.radHighRiskByName.Location = new System.Drawing.Point(3, 54);
                this.radHighRiskByName.Name = "radHighRiskByName";
                this.radHighRiskByName.Size = new System.Drawing.Size(117, 17);
                this.radHighRiskByName.TabIndex = 4;
                this.radHighRiskByName.Text = "By High Risk Name";
                this.radHighRiskByName.CheckedChanged += new System.EventHandler(this.radHighRiskByName_CheckedChanged);
                // 
                // ubtnEditHighRiskName
                // 
                this.ubtnEditHighRiskName.Enabled = false;
                this.ubtnEditHighRiskName.Location = new System.Drawing.Point(20, 77);
                this.ubtnEditHighRiskName.Name = "ubtnEditHighRiskName";
                this.ubtnEditHighRiskName.Size = new System.Drawing.Size(73, 23);
                this.ubtnEditHighRiskName.TabIndex = 6;
                this.ubtnEditHighRiskName.Text = "Edit";
                this.ubtnEditHighRiskName.Click += new System.EventHandler(this.ubtnEditHighRisk_Click);
                // 
                // FilterHighRisk
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lstSelectedHighRiskImmunName);
            this.Controls.Add(this.radHighRiskByImmunoName);
            this.Controls.Add(this.ubtnEditHighRiskImmunName);
            this.Controls.Add(this.chkHighRiskOperator);
            this.Controls.Add(this.lblMaxNumberHighRisk);
            this.Controls.Add(this.txtHighRiskNumberTo);
            this.Controls.Add(this.lblHighRiskNumberTo);
            this.Controls.Add(this.txtHighRiskNumberFrom);
            this.Controls.Add(this.cboHighRiskNumberQual);
            this.Controls.Add(this.radHighRiskNumber);
            this.Controls.Add(this.lstSelectedHighRiskName);
            this.Controls.Add(this.radHighRiskByName);
            this.Controls.Add(this.ubtnEditHighRiskName);
            this.Name = "FilterHighRisk";
            this.Size = new System.Drawing.Size(600, 247);
                this.ResumeLayout(false);
                this.PerformLayout();

            }

        #endregion

        private Infragistics.Win.Misc.UltraButton ubtnEditHighRiskImmunName;
        private System.Windows.Forms.RadioButton radHighRiskByImmunoName;
        private System.Windows.Forms.ListBox lstSelectedHighRiskImmunName;
        private System.Windows.Forms.CheckBox chkHighRiskOperator;
        private System.Windows.Forms.Label lblMaxNumberHighRisk;
        private System.Windows.Forms.TextBox txtHighRiskNumberTo;
        private System.Windows.Forms.Label lblHighRiskNumberTo;
        private System.Windows.Forms.TextBox txtHighRiskNumberFrom;
        private System.Windows.Forms.ComboBox cboHighRiskNumberQual;
        private System.Windows.Forms.RadioButton radHighRiskNumber;
        private System.Windows.Forms.ListBox lstSelectedHighRiskName;
        private System.Windows.Forms.RadioButton radHighRiskByName;
        private Infragistics.Win.Misc.UltraButton ubtnEditHighRiskName;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpHighRisk;
        }
    }
