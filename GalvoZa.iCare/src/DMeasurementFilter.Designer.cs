namespace GalvoZa.iCare
{
    partial class DMeasurementFilter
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNumMeasurementsTo = new System.Windows.Forms.TextBox();
            this.lblNumMeasurementsTo = new System.Windows.Forms.Label();
            this.cboNumMeasurementQual = new System.Windows.Forms.ComboBox();
            this.txtNumMeasurements = new System.Windows.Forms.TextBox();
            this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.errVisitFilter = new System.Windows.Forms.ErrorProvider(this.components);
            this.lstAvailable = new System.Windows.Forms.ListBox();
            this.lstSelected = new System.Windows.Forms.ListBox();
            this.ubtnAdd = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemove = new Infragistics.Win.Misc.UltraButton();
            this.pnlNumericMeasurement = new System.Windows.Forms.Panel();
            this.chkDiastolic = new System.Windows.Forms.CheckBox();
            this.chkSystolic = new System.Windows.Forms.CheckBox();
            this.chkUseAND = new System.Windows.Forms.CheckBox();
            this.lblRange = new System.Windows.Forms.Label();
            this.lblNumMeasurementsTo2 = new System.Windows.Forms.Label();
            this.txtNumMeasurementsTo2 = new System.Windows.Forms.TextBox();
            this.cboNumMeasurementQual2 = new System.Windows.Forms.ComboBox();
            this.txtNumMeasurements2 = new System.Windows.Forms.TextBox();
            this.pnlSetOfCodesMeasurement = new System.Windows.Forms.Panel();
            this.lblSelectValues = new System.Windows.Forms.Label();
            this.ttpMeasurementFilter = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errVisitFilter)).BeginInit();
            this.pnlNumericMeasurement.SuspendLayout();
            this.pnlSetOfCodesMeasurement.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNumMeasurementsTo
            // 
            this.txtNumMeasurementsTo.Location = new System.Drawing.Point(375, 36);
            this.txtNumMeasurementsTo.MaxLength = 20;
            this.txtNumMeasurementsTo.Name = "txtNumMeasurementsTo";
            this.txtNumMeasurementsTo.Size = new System.Drawing.Size(85, 20);
            this.txtNumMeasurementsTo.TabIndex = 3;
            this.txtNumMeasurementsTo.Tag = "NUMLABTO";
            this.txtNumMeasurementsTo.Visible = false;
            this.txtNumMeasurementsTo.TextChanged += new System.EventHandler(this.txtNumMeasurementsTo_TextChanged);
            this.txtNumMeasurementsTo.Enter += new System.EventHandler(this.txt_Enter);
            this.txtNumMeasurementsTo.Leave += new System.EventHandler(this.txtNumMeasurementsTo_Leave);
            // 
            // lblNumMeasurementsTo
            // 
            this.lblNumMeasurementsTo.Location = new System.Drawing.Point(353, 40);
            this.lblNumMeasurementsTo.Name = "lblNumMeasurementsTo";
            this.lblNumMeasurementsTo.Size = new System.Drawing.Size(16, 16);
            this.lblNumMeasurementsTo.TabIndex = 122;
            this.lblNumMeasurementsTo.Text = "to";
            this.lblNumMeasurementsTo.Visible = false;
            // 
            // cboNumMeasurementQual
            // 
            this.cboNumMeasurementQual.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboNumMeasurementQual.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboNumMeasurementQual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNumMeasurementQual.Items.AddRange(new object[] {
            "less than",
            "less than or equal to",
            "equal to",
            "greater than or equal to",
            "greater than",
            "in range (inclusive)",
            "out of range (exclusive)"});
            this.cboNumMeasurementQual.Location = new System.Drawing.Point(95, 35);
            this.cboNumMeasurementQual.Name = "cboNumMeasurementQual";
            this.cboNumMeasurementQual.Size = new System.Drawing.Size(140, 21);
            this.cboNumMeasurementQual.TabIndex = 1;
            this.cboNumMeasurementQual.Tag = "NUMLABQ";
            this.cboNumMeasurementQual.SelectedIndexChanged += new System.EventHandler(this.cboNumMeasurementQual_SelectedIndexChanged);
            // 
            // txtNumMeasurements
            // 
            this.txtNumMeasurements.Location = new System.Drawing.Point(253, 36);
            this.txtNumMeasurements.MaxLength = 20;
            this.txtNumMeasurements.Name = "txtNumMeasurements";
            this.txtNumMeasurements.Size = new System.Drawing.Size(85, 20);
            this.txtNumMeasurements.TabIndex = 2;
            this.txtNumMeasurements.Tag = "NUMLAB";
            this.txtNumMeasurements.TextChanged += new System.EventHandler(this.txtNumMeasurements_TextChanged);
            this.txtNumMeasurements.Enter += new System.EventHandler(this.txt_Enter);
            this.txtNumMeasurements.Leave += new System.EventHandler(this.txtNumMeasurements_Leave);
            // 
            // ubtnOK
            // 
            this.ubtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnOK.Location = new System.Drawing.Point(304, 250);
            this.ubtnOK.Name = "ubtnOK";
            this.ubtnOK.Size = new System.Drawing.Size(75, 23);
            this.ubtnOK.TabIndex = 9;
            this.ubtnOK.Text = "OK";
            this.ubtnOK.Click += new System.EventHandler(this.ubtnOK_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(385, 250);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 10;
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
            this.lstAvailable.Location = new System.Drawing.Point(36, 20);
            this.lstAvailable.Name = "lstAvailable";
            this.lstAvailable.Size = new System.Drawing.Size(199, 82);
            this.lstAvailable.TabIndex = 0;
            this.lstAvailable.DoubleClick += new System.EventHandler(this.ubtnAdd_Click);
            // 
            // lstSelected
            // 
            this.lstSelected.FormattingEnabled = true;
            this.lstSelected.Location = new System.Drawing.Point(304, 20);
            this.lstSelected.Name = "lstSelected";
            this.lstSelected.Size = new System.Drawing.Size(156, 82);
            this.lstSelected.TabIndex = 3;
            this.lstSelected.DoubleClick += new System.EventHandler(this.ubtnRemove_Click);
            // 
            // ubtnAdd
            // 
            this.ubtnAdd.Location = new System.Drawing.Point(253, 20);
            this.ubtnAdd.Name = "ubtnAdd";
            this.ubtnAdd.Size = new System.Drawing.Size(36, 23);
            this.ubtnAdd.TabIndex = 1;
            this.ubtnAdd.Text = ">>";
            this.ubtnAdd.Click += new System.EventHandler(this.ubtnAdd_Click);
            // 
            // ubtnRemove
            // 
            this.ubtnRemove.Location = new System.Drawing.Point(253, 49);
            this.ubtnRemove.Name = "ubtnRemove";
            this.ubtnRemove.Size = new System.Drawing.Size(36, 23);
            this.ubtnRemove.TabIndex = 2;
            this.ubtnRemove.Text = "<<";
            this.ubtnRemove.Click += new System.EventHandler(this.ubtnRemove_Click);
            // 
            // pnlNumericMeasurement
            // 
            this.pnlNumericMeasurement.Controls.Add(this.chkDiastolic);
            this.pnlNumericMeasurement.Controls.Add(this.chkSystolic);
            this.pnlNumericMeasurement.Controls.Add(this.chkUseAND);
            this.pnlNumericMeasurement.Controls.Add(this.lblRange);
            this.pnlNumericMeasurement.Controls.Add(this.lblNumMeasurementsTo2);
            this.pnlNumericMeasurement.Controls.Add(this.txtNumMeasurementsTo2);
            this.pnlNumericMeasurement.Controls.Add(this.cboNumMeasurementQual);
            this.pnlNumericMeasurement.Controls.Add(this.cboNumMeasurementQual2);
            this.pnlNumericMeasurement.Controls.Add(this.txtNumMeasurements);
            this.pnlNumericMeasurement.Controls.Add(this.txtNumMeasurements2);
            this.pnlNumericMeasurement.Controls.Add(this.lblNumMeasurementsTo);
            this.pnlNumericMeasurement.Controls.Add(this.txtNumMeasurementsTo);
            this.pnlNumericMeasurement.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNumericMeasurement.Location = new System.Drawing.Point(0, 0);
            this.pnlNumericMeasurement.Name = "pnlNumericMeasurement";
            this.pnlNumericMeasurement.Size = new System.Drawing.Size(488, 132);
            this.pnlNumericMeasurement.TabIndex = 133;
            // 
            // chkDiastolic
            // 
            this.chkDiastolic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDiastolic.Location = new System.Drawing.Point(14, 64);
            this.chkDiastolic.Name = "chkDiastolic";
            this.chkDiastolic.Size = new System.Drawing.Size(75, 26);
            this.chkDiastolic.TabIndex = 4;
            this.chkDiastolic.Text = "Diastolic";
            this.chkDiastolic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDiastolic.UseVisualStyleBackColor = true;
            this.chkDiastolic.Visible = false;
            this.chkDiastolic.CheckedChanged += new System.EventHandler(this.chkDiastolic_CheckedChanged);
            // 
            // chkSystolic
            // 
            this.chkSystolic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSystolic.Location = new System.Drawing.Point(14, 32);
            this.chkSystolic.Name = "chkSystolic";
            this.chkSystolic.Size = new System.Drawing.Size(75, 26);
            this.chkSystolic.TabIndex = 0;
            this.chkSystolic.Text = "Systolic";
            this.chkSystolic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSystolic.UseVisualStyleBackColor = true;
            this.chkSystolic.Visible = false;
            this.chkSystolic.CheckedChanged += new System.EventHandler(this.chkSystolic_CheckedChanged);
            // 
            // chkUseAND
            // 
            this.chkUseAND.Enabled = false;
            this.chkUseAND.Location = new System.Drawing.Point(14, 96);
            this.chkUseAND.Name = "chkUseAND";
            this.chkUseAND.Size = new System.Drawing.Size(355, 26);
            this.chkUseAND.TabIndex = 8;
            this.chkUseAND.Text = "Use AND?  If not checked, the ranges will be evaluated as an OR.";
            this.chkUseAND.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkUseAND.UseVisualStyleBackColor = true;
            this.chkUseAND.Visible = false;
            this.chkUseAND.CheckedChanged += new System.EventHandler(this.chkUseAND_CheckedChanged);
            // 
            // lblRange
            // 
            this.lblRange.AutoSize = true;
            this.lblRange.Location = new System.Drawing.Point(92, 16);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(146, 13);
            this.lblRange.TabIndex = 123;
            this.lblRange.Text = "Please enter the value range:";
            // 
            // lblNumMeasurementsTo2
            // 
            this.lblNumMeasurementsTo2.Location = new System.Drawing.Point(353, 70);
            this.lblNumMeasurementsTo2.Name = "lblNumMeasurementsTo2";
            this.lblNumMeasurementsTo2.Size = new System.Drawing.Size(16, 16);
            this.lblNumMeasurementsTo2.TabIndex = 131;
            this.lblNumMeasurementsTo2.Text = "to";
            this.lblNumMeasurementsTo2.Visible = false;
            // 
            // txtNumMeasurementsTo2
            // 
            this.txtNumMeasurementsTo2.Location = new System.Drawing.Point(375, 68);
            this.txtNumMeasurementsTo2.MaxLength = 20;
            this.txtNumMeasurementsTo2.Name = "txtNumMeasurementsTo2";
            this.txtNumMeasurementsTo2.Size = new System.Drawing.Size(85, 20);
            this.txtNumMeasurementsTo2.TabIndex = 7;
            this.txtNumMeasurementsTo2.Tag = "NUMLABTO";
            this.txtNumMeasurementsTo2.Visible = false;
            this.txtNumMeasurementsTo2.TextChanged += new System.EventHandler(this.txtNumMeasurementsTo2_TextChanged);
            // 
            // cboNumMeasurementQual2
            // 
            this.cboNumMeasurementQual2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboNumMeasurementQual2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboNumMeasurementQual2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNumMeasurementQual2.Enabled = false;
            this.cboNumMeasurementQual2.Items.AddRange(new object[] {
            "less than",
            "less than or equal to",
            "equal to",
            "greater than or equal to",
            "greater than",
            "in range (inclusive)",
            "out of range (exclusive)"});
            this.cboNumMeasurementQual2.Location = new System.Drawing.Point(95, 67);
            this.cboNumMeasurementQual2.Name = "cboNumMeasurementQual2";
            this.cboNumMeasurementQual2.Size = new System.Drawing.Size(140, 21);
            this.cboNumMeasurementQual2.TabIndex = 5;
            this.cboNumMeasurementQual2.Tag = "NUMLABQ";
            this.cboNumMeasurementQual2.Visible = false;
            this.cboNumMeasurementQual2.SelectedIndexChanged += new System.EventHandler(this.cboNumMeasurementQual2_SelectedIndexChanged);
            // 
            // txtNumMeasurements2
            // 
            this.txtNumMeasurements2.Location = new System.Drawing.Point(253, 67);
            this.txtNumMeasurements2.MaxLength = 20;
            this.txtNumMeasurements2.Name = "txtNumMeasurements2";
            this.txtNumMeasurements2.Size = new System.Drawing.Size(85, 20);
            this.txtNumMeasurements2.TabIndex = 6;
            this.txtNumMeasurements2.Tag = "NUMLAB";
            this.txtNumMeasurements2.Visible = false;
            this.txtNumMeasurements2.TextChanged += new System.EventHandler(this.txtNumMeasurements2_TextChanged);
            this.txtNumMeasurements2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtNumMeasurements2.Leave += new System.EventHandler(this.txtNumMeasurements2_Leave);
            // 
            // pnlSetOfCodesMeasurement
            // 
            this.pnlSetOfCodesMeasurement.Controls.Add(this.lblSelectValues);
            this.pnlSetOfCodesMeasurement.Controls.Add(this.lstAvailable);
            this.pnlSetOfCodesMeasurement.Controls.Add(this.lstSelected);
            this.pnlSetOfCodesMeasurement.Controls.Add(this.ubtnRemove);
            this.pnlSetOfCodesMeasurement.Controls.Add(this.ubtnAdd);
            this.pnlSetOfCodesMeasurement.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSetOfCodesMeasurement.Location = new System.Drawing.Point(0, 132);
            this.pnlSetOfCodesMeasurement.Name = "pnlSetOfCodesMeasurement";
            this.pnlSetOfCodesMeasurement.Size = new System.Drawing.Size(488, 112);
            this.pnlSetOfCodesMeasurement.TabIndex = 134;
            // 
            // lblSelectValues
            // 
            this.lblSelectValues.AutoSize = true;
            this.lblSelectValues.Location = new System.Drawing.Point(33, 4);
            this.lblSelectValues.Name = "lblSelectValues";
            this.lblSelectValues.Size = new System.Drawing.Size(125, 13);
            this.lblSelectValues.TabIndex = 124;
            this.lblSelectValues.Text = "Please select the values:";
            // 
            // DMeasurementFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 282);
            this.Controls.Add(this.pnlSetOfCodesMeasurement);
            this.Controls.Add(this.pnlNumericMeasurement);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ubtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DMeasurementFilter";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Measurement Detail for ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DMeasurementFilter_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DMeasurementFilter_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.errVisitFilter)).EndInit();
            this.pnlNumericMeasurement.ResumeLayout(false);
            this.pnlNumericMeasurement.PerformLayout();
            this.pnlSetOfCodesMeasurement.ResumeLayout(false);
            this.pnlSetOfCodesMeasurement.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtNumMeasurementsTo;
        private System.Windows.Forms.Label lblNumMeasurementsTo;
        private System.Windows.Forms.ComboBox cboNumMeasurementQual;
        private System.Windows.Forms.TextBox txtNumMeasurements;
        private Infragistics.Win.Misc.UltraButton ubtnOK;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private System.Windows.Forms.ErrorProvider errVisitFilter;
        private Infragistics.Win.Misc.UltraButton ubtnRemove;
        private Infragistics.Win.Misc.UltraButton ubtnAdd;
        private System.Windows.Forms.ListBox lstSelected;
        private System.Windows.Forms.ListBox lstAvailable;
        private System.Windows.Forms.Panel pnlNumericMeasurement;
        private System.Windows.Forms.Panel pnlSetOfCodesMeasurement;
        private System.Windows.Forms.Label lblSelectValues;
        private System.Windows.Forms.Label lblRange;
        private System.Windows.Forms.ToolTip ttpMeasurementFilter;
        private System.Windows.Forms.Label lblNumMeasurementsTo2;
        private System.Windows.Forms.ComboBox cboNumMeasurementQual2;
        private System.Windows.Forms.TextBox txtNumMeasurements2;
        private System.Windows.Forms.TextBox txtNumMeasurementsTo2;
        private System.Windows.Forms.CheckBox chkUseAND;
        private System.Windows.Forms.CheckBox chkDiastolic;
        private System.Windows.Forms.CheckBox chkSystolic;
    }
}
