namespace GalvoZa.iCare.PanelDef
{
        partial class FilterCommunity
        {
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
                this.lblCommTaxList = new System.Windows.Forms.Label();
                this.radCommByTax = new System.Windows.Forms.RadioButton();
                this.lstCommTaxList = new System.Windows.Forms.ListBox();
                this.cboCommTax2 = new System.Windows.Forms.ComboBox();
                this.cboCommunityType = new System.Windows.Forms.ComboBox();
                this.lstCommunities2 = new System.Windows.Forms.ListBox();
                this.ubtnCommTax = new Infragistics.Win.Misc.UltraButton();
                this.radCommBySelection = new System.Windows.Forms.RadioButton();
                this.ubtnCommEdit2 = new Infragistics.Win.Misc.UltraButton();
                this.SuspendLayout();
                // 
                // lblCommTaxList
                // 
                this.lblCommTaxList.AutoSize = true;
                this.lblCommTaxList.Location = new System.Drawing.Point(313, 3);
                this.lblCommTaxList.Name = "lblCommTaxList";
                this.lblCommTaxList.Size = new System.Drawing.Size(147, 13);
                this.lblCommTaxList.TabIndex = 109;
                this.lblCommTaxList.Text = "Selected Taxonomy Includes:";
                // 
                // radCommByTax
                // 
                this.radCommByTax.AutoSize = true;
                this.radCommByTax.Checked = true;
                this.radCommByTax.Location = new System.Drawing.Point(6, 1);
                this.radCommByTax.Name = "radCommByTax";
                this.radCommByTax.Size = new System.Drawing.Size(89, 17);
                this.radCommByTax.TabIndex = 1;
                this.radCommByTax.TabStop = true;
                this.radCommByTax.Text = "By Taxonomy";
                this.radCommByTax.CheckedChanged += new System.EventHandler(this.radCommByTax2_CheckedChanged);
                // 
                // lstCommTaxList
                // 
                this.lstCommTaxList.BackColor = System.Drawing.SystemColors.Window;
                this.lstCommTaxList.Location = new System.Drawing.Point(316, 28);
                this.lstCommTaxList.Name = "lstCommTaxList";
                this.lstCommTaxList.SelectionMode = System.Windows.Forms.SelectionMode.None;
                this.lstCommTaxList.Size = new System.Drawing.Size(241, 82);
                this.lstCommTaxList.TabIndex = 3;
                this.lstCommTaxList.TabStop = false;
                // 
                // cboCommTax2
                // 
                this.cboCommTax2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
                this.cboCommTax2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.cboCommTax2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboCommTax2.Location = new System.Drawing.Point(101, 0);
                this.cboCommTax2.Name = "cboCommTax2";
                this.cboCommTax2.Size = new System.Drawing.Size(199, 21);
                this.cboCommTax2.TabIndex = 2;
                this.cboCommTax2.Tag = "";      
                this.cboCommTax2.DropDown += new System.EventHandler(this.cboCommTax2_DropDown);
                this.cboCommTax2.SelectedIndexChanged += new System.EventHandler(this.cboCommTax2_SelectedIndexChanged);
                this.cboCommTax2.Enter += new System.EventHandler(this.cboCommTax2_Enter);
                // 
                // cboCommunityType
                // 
                this.cboCommunityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboCommunityType.Enabled = false;
                this.cboCommunityType.FormattingEnabled = true;
                this.cboCommunityType.Items.AddRange(new object[] {
            "With At Least One Patient",
            "All"});
                this.cboCommunityType.Location = new System.Drawing.Point(101, 27);
                this.cboCommunityType.Name = "cboCommunityType";
                this.cboCommunityType.Size = new System.Drawing.Size(200, 21);
                this.cboCommunityType.TabIndex = 5;
                this.cboCommunityType.SelectedIndexChanged += new System.EventHandler(this.cboCommunityType_SelectedIndexChanged);
                // 
                // lstCommunities2
                // 
                this.lstCommunities2.BackColor = System.Drawing.SystemColors.Window;
                this.lstCommunities2.Location = new System.Drawing.Point(102, 54);
                this.lstCommunities2.Name = "lstCommunities2";
                this.lstCommunities2.Size = new System.Drawing.Size(199, 56);
                this.lstCommunities2.TabIndex = 7;
                this.lstCommunities2.TabStop = false;
                this.lstCommunities2.SelectedIndexChanged += new System.EventHandler(this.lstCommunities2_SelectedIndexChanged);
                // 
                // ubtnCommTax
                // 
                this.ubtnCommTax.Enabled = false;
                this.ubtnCommTax.Location = new System.Drawing.Point(23, 80);
                this.ubtnCommTax.Name = "ubtnCommTax";
                this.ubtnCommTax.Size = new System.Drawing.Size(72, 43);
                this.ubtnCommTax.TabIndex = 8;
                this.ubtnCommTax.Text = "Create Taxonomy";
                this.ubtnCommTax.Click += new System.EventHandler(this.ubtnCommTax_Click);
                // 
                // radCommBySelection
                // 
                this.radCommBySelection.AutoSize = true;
                this.radCommBySelection.Location = new System.Drawing.Point(6, 28);
                this.radCommBySelection.Name = "radCommBySelection";
                this.radCommBySelection.Size = new System.Drawing.Size(68, 17);
                this.radCommBySelection.TabIndex = 4;
                this.radCommBySelection.Text = "By Name";
                this.radCommBySelection.CheckedChanged += new System.EventHandler(this.radCommBySelection2_CheckedChanged);
                // 
                // ubtnCommEdit2
                // 
                this.ubtnCommEdit2.Enabled = false;
                this.ubtnCommEdit2.Location = new System.Drawing.Point(23, 51);
                this.ubtnCommEdit2.Name = "ubtnCommEdit2";
                this.ubtnCommEdit2.Size = new System.Drawing.Size(73, 23);
                this.ubtnCommEdit2.TabIndex = 6;
                this.ubtnCommEdit2.Text = "Edit";
                this.ubtnCommEdit2.Click += new System.EventHandler(this.ubtnCommEdit2_Click);
                // 
                // FilterCommunity
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.lblCommTaxList);
                this.Controls.Add(this.radCommByTax);
                this.Controls.Add(this.lstCommTaxList);
                this.Controls.Add(this.cboCommTax2);
                this.Controls.Add(this.cboCommunityType);
                this.Controls.Add(this.lstCommunities2);
                this.Controls.Add(this.ubtnCommTax);
                this.Controls.Add(this.radCommBySelection);
                this.Controls.Add(this.ubtnCommEdit2);
                this.Name = "FilterCommunity";
                this.Size = new System.Drawing.Size(574, 133);
                this.ResumeLayout(false);
                this.PerformLayout();

            }

            #endregion

            private System.ComponentModel.IContainer components = null;
            private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpCommunity;
            private System.Windows.Forms.Label lblCommTaxList;
            private System.Windows.Forms.RadioButton radCommByTax;
            private System.Windows.Forms.ListBox lstCommTaxList;
            private System.Windows.Forms.ComboBox cboCommTax2;
            private System.Windows.Forms.ComboBox cboCommunityType;
            private System.Windows.Forms.ListBox lstCommunities2;
            private Infragistics.Win.Misc.UltraButton ubtnCommTax;
            private System.Windows.Forms.RadioButton radCommBySelection;
            private Infragistics.Win.Misc.UltraButton ubtnCommEdit2;
        }
}
