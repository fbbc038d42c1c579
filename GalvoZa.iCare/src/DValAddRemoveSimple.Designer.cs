namespace GalvoZa.iCare
{
	partial class DValAddRemoveSimple
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblAvailableSelections;
		private System.Windows.Forms.Label lblCurrentSelections;
		private Infragistics.Win.Misc.UltraButton ubtnOK;
		private Infragistics.Win.Misc.UltraButton ubtnCancel;
		private Infragistics.Win.Misc.UltraButton ubtnRemove;
		private Infragistics.Win.Misc.UltraButton ubtnAdd;
		private System.Windows.Forms.ListBox lstSelected;
		private System.Windows.Forms.ListBox lstAvailable;
		private System.Windows.Forms.BindingSource bindingSourceAvailable;
		private System.Windows.Forms.BindingSource bindingSourceSelected;

		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblAvailableSelections = new System.Windows.Forms.Label();
			this.lblCurrentSelections = new System.Windows.Forms.Label();
			this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
			this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
			this.ubtnRemove = new Infragistics.Win.Misc.UltraButton();
			this.ubtnAdd = new Infragistics.Win.Misc.UltraButton();
			this.lstSelected = new System.Windows.Forms.ListBox();
			this.bindingSourceSelected = new System.Windows.Forms.BindingSource(this.components);
			this.lstAvailable = new System.Windows.Forms.ListBox();
			this.bindingSourceAvailable = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceAvailable)).BeginInit();
			this.SuspendLayout();
			// 
			// lblAvailableSelections
			// 
			this.lblAvailableSelections.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAvailableSelections.Location = new System.Drawing.Point(12, 9);
			this.lblAvailableSelections.Name = "lblAvailableSelections";
			this.lblAvailableSelections.Size = new System.Drawing.Size(133, 23);
			this.lblAvailableSelections.TabIndex = 24;
			this.lblAvailableSelections.Text = "Available Selections";
			this.lblAvailableSelections.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCurrentSelections
			// 
			this.lblCurrentSelections.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrentSelections.Location = new System.Drawing.Point(349, 9);
			this.lblCurrentSelections.Name = "lblCurrentSelections";
			this.lblCurrentSelections.Size = new System.Drawing.Size(162, 23);
			this.lblCurrentSelections.TabIndex = 22;
			this.lblCurrentSelections.Text = "Current Selections";
			this.lblCurrentSelections.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ubtnOK
			// 
			this.ubtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ubtnOK.Location = new System.Drawing.Point(439, 201);
			this.ubtnOK.Name = "ubtnOK";
			this.ubtnOK.Size = new System.Drawing.Size(75, 23);
			this.ubtnOK.TabIndex = 23;
			this.ubtnOK.Text = "OK";
			this.ubtnOK.Click += new System.EventHandler(this.ubtnOK_Click);
			// 
			// ubtnCancel
			// 
			this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ubtnCancel.Location = new System.Drawing.Point(520, 201);
			this.ubtnCancel.Name = "ubtnCancel";
			this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
			this.ubtnCancel.TabIndex = 25;
			this.ubtnCancel.Text = "Cancel";
			this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
			// 
			// ubtnRemove
			// 
			this.ubtnRemove.Location = new System.Drawing.Point(266, 95);
			this.ubtnRemove.Name = "ubtnRemove";
			this.ubtnRemove.Size = new System.Drawing.Size(75, 23);
			this.ubtnRemove.TabIndex = 20;
			this.ubtnRemove.Text = "<< Remove";
			this.ubtnRemove.Click += new System.EventHandler(this.ubtnRemove_Click);
			// 
			// ubtnAdd
			// 
			this.ubtnAdd.Location = new System.Drawing.Point(266, 66);
			this.ubtnAdd.Name = "ubtnAdd";
			this.ubtnAdd.Size = new System.Drawing.Size(75, 23);
			this.ubtnAdd.TabIndex = 19;
			this.ubtnAdd.Text = "Add >>";
			this.ubtnAdd.Click += new System.EventHandler(this.ubtnAdd_Click);
			// 
			// lstSelected
			// 
			this.lstSelected.DataSource = this.bindingSourceSelected;
			this.lstSelected.Location = new System.Drawing.Point(349, 35);
			this.lstSelected.Name = "lstSelected";
			this.lstSelected.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstSelected.Size = new System.Drawing.Size(246, 160);
			this.lstSelected.TabIndex = 21;
			this.lstSelected.DoubleClick += new System.EventHandler(this.lst_DoubleClick);
			// 
			// lstAvailable
			// 
			this.lstAvailable.DataSource = this.bindingSourceAvailable;
			this.lstAvailable.Location = new System.Drawing.Point(12, 35);
			this.lstAvailable.Name = "lstAvailable";
			this.lstAvailable.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstAvailable.Size = new System.Drawing.Size(246, 160);
			this.lstAvailable.TabIndex = 18;
			this.lstAvailable.DoubleClick += new System.EventHandler(this.lst_DoubleClick);
			// 
			// DValAddRemoveSimple
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(610, 232);
			this.Controls.Add(this.lblAvailableSelections);
			this.Controls.Add(this.lblCurrentSelections);
			this.Controls.Add(this.ubtnOK);
			this.Controls.Add(this.ubtnCancel);
			this.Controls.Add(this.ubtnRemove);
			this.Controls.Add(this.ubtnAdd);
			this.Controls.Add(this.lstSelected);
			this.Controls.Add(this.lstAvailable);
			this.Name = "DValAddRemoveSimple";
			this.Text = "Add/Remove Selections";
			this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DValAddRemoveSimple_PreviewKeyDown);
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceAvailable)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
