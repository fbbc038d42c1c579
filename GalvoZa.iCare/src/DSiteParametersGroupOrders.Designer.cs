using System.Windows.Forms;

namespace GalvoZa.iCare
{
    partial class DSiteParametersGroupOrders : Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ubtnSave = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ugbEmployers = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkGroupOrder = new System.Windows.Forms.CheckBox();
            this.lblEmployers = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ugbEmployers)).BeginInit();
            this.ugbEmployers.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubtnSave
            // 
            this.ubtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnSave.Location = new System.Drawing.Point(372, 101);
            this.ubtnSave.Name = "ubtnSave";
            this.ubtnSave.Size = new System.Drawing.Size(75, 23);
            this.ubtnSave.TabIndex = 1;
            this.ubtnSave.Text = "Save";
            this.ubtnSave.Click += new System.EventHandler(this.ubtnSave_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(453, 101);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 2;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // ugbEmployers
            // 
            this.ugbEmployers.Controls.Add(this.chkGroupOrder);
            this.ugbEmployers.Controls.Add(this.lblEmployers);
            this.ugbEmployers.Location = new System.Drawing.Point(13, 12);
            this.ugbEmployers.Name = "ugbEmployers";
            this.ugbEmployers.Size = new System.Drawing.Size(515, 69);
            this.ugbEmployers.TabIndex = 132;
            this.ugbEmployers.Text = "Group Orders";
            // 
            // chkGroupOrder
            // 
            this.chkGroupOrder.AutoSize = true;
            this.chkGroupOrder.BackColor = System.Drawing.Color.Transparent;
            this.chkGroupOrder.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGroupOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGroupOrder.Location = new System.Drawing.Point(17, 25);
            this.chkGroupOrder.Name = "chkGroupOrder";
            this.chkGroupOrder.Size = new System.Drawing.Size(432, 17);
            this.chkGroupOrder.TabIndex = 131;
            this.chkGroupOrder.Text = "Would you like to enable Group Order entry for Mammogram Screening?";
            this.chkGroupOrder.UseVisualStyleBackColor = false;
            this.chkGroupOrder.CheckedChanged += new System.EventHandler(this.chkGroupOrder_CheckedChanged);
            // 
            // lblEmployers
            // 
            this.lblEmployers.AutoSize = true;
            this.lblEmployers.Location = new System.Drawing.Point(16, 25);
            this.lblEmployers.Name = "lblEmployers";
            this.lblEmployers.Size = new System.Drawing.Size(0, 13);
            this.lblEmployers.TabIndex = 130;
            // 
            // DSiteParametersGroupOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 136);
            this.Controls.Add(this.ugbEmployers);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ubtnSave);
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.KeyPreview = true;
            this.Name = "DSiteParametersGroupOrders";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "iCare Site Parameters - Group Order";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DSiteParametersGroupOrders_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DSiteParametersGroupOrders_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ugbEmployers)).EndInit();
            this.ugbEmployers.ResumeLayout(false);
            this.ugbEmployers.PerformLayout();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraButton ubtnSave;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Infragistics.Win.Misc.UltraGroupBox ugbEmployers;
        private Label lblEmployers;
        private CheckBox chkGroupOrder;
    }
}
