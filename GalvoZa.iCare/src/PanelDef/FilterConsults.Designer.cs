namespace GalvoZa.iCare.PanelDef
{
    public partial class FilterConsults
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
            this.grbRequestType = new System.Windows.Forms.GroupBox();
            this.radRequestBoth = new System.Windows.Forms.RadioButton();
            this.radRequestProcedure = new System.Windows.Forms.RadioButton();
            this.radRequestConsult = new System.Windows.Forms.RadioButton();
            this.fdgRequestDate = new GalvoZa.iCare.Controls.FilterDateGroup();
            this.btnClear = new System.Windows.Forms.Button();
            this.grbCatgegory = new System.Windows.Forms.GroupBox();
            this.radCategoryBoth = new System.Windows.Forms.RadioButton();
            this.radCategoryInpatient = new System.Windows.Forms.RadioButton();
            this.radCategoryOutpatient = new System.Windows.Forms.RadioButton();
            this.gbFilters = new System.Windows.Forms.GroupBox();
            this.btnUrgency = new System.Windows.Forms.Button();
            this.btnSnomed = new System.Windows.Forms.Button();
            this.btnOrderingFacility = new System.Windows.Forms.Button();
            this.btnSendingProvider = new System.Windows.Forms.Button();
            this.btnServiceSpec = new System.Windows.Forms.Button();
            this.btnFrom = new System.Windows.Forms.Button();
            this.btnStatus = new System.Windows.Forms.Button();
            this.btnAttention = new System.Windows.Forms.Button();
            this.btnConsultPlace = new System.Windows.Forms.Button();
            this.tvConsults = new GalvoZa.iCare.Controls.AggregateTreeView();
            this.grbRequestType.SuspendLayout();
            this.grbCatgegory.SuspendLayout();
            this.gbFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbRequestType
            // 
            this.grbRequestType.Controls.Add(this.radRequestBoth);
            this.grbRequestType.Controls.Add(this.radRequestProcedure);
            this.grbRequestType.Controls.Add(this.radRequestConsult);
            this.grbRequestType.Location = new System.Drawing.Point(3, 3);
            this.grbRequestType.Name = "grbRequestType";
            this.grbRequestType.Size = new System.Drawing.Size(164, 90);
            this.grbRequestType.TabIndex = 0;
            this.grbRequestType.TabStop = false;
            this.grbRequestType.Text = "Request Type";
            // 
            // radRequestBoth
            // 
            this.radRequestBoth.AutoSize = true;
            this.radRequestBoth.Location = new System.Drawing.Point(6, 65);
            this.radRequestBoth.Name = "radRequestBoth";
            this.radRequestBoth.Size = new System.Drawing.Size(47, 17);
            this.radRequestBoth.TabIndex = 2;
            this.radRequestBoth.TabStop = true;
            this.radRequestBoth.Text = "Both";
            this.radRequestBoth.UseVisualStyleBackColor = true;
            // 
            // radRequestProcedure
            // 
            this.radRequestProcedure.AutoSize = true;
            this.radRequestProcedure.Location = new System.Drawing.Point(6, 42);
            this.radRequestProcedure.Name = "radRequestProcedure";
            this.radRequestProcedure.Size = new System.Drawing.Size(74, 17);
            this.radRequestProcedure.TabIndex = 1;
            this.radRequestProcedure.TabStop = true;
            this.radRequestProcedure.Text = "Procedure";
            this.radRequestProcedure.UseVisualStyleBackColor = true;
            // 
            // radRequestConsult
            // 
            this.radRequestConsult.AutoSize = true;
            this.radRequestConsult.Location = new System.Drawing.Point(6, 19);
            this.radRequestConsult.Name = "radRequestConsult";
            this.radRequestConsult.Size = new System.Drawing.Size(60, 17);
            this.radRequestConsult.TabIndex = 0;
            this.radRequestConsult.TabStop = true;
            this.radRequestConsult.Text = "Consult";
            this.radRequestConsult.UseVisualStyleBackColor = true;
            // 
            // fdgRequestDate
            // 
            this.fdgRequestDate.HideTimeframe = false;
            this.fdgRequestDate.Location = new System.Drawing.Point(173, 10);
            this.fdgRequestDate.Name = "fdgRequestDate";
            this.fdgRequestDate.ShowErrorsWhenDisabled = false;
            this.fdgRequestDate.Size = new System.Drawing.Size(361, 83);
            this.fdgRequestDate.TabIndex = 1;
            this.fdgRequestDate.Title = "Request Date";
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.SystemColors.Control;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Location = new System.Drawing.Point(554, 22);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // grbCatgegory
            // 
            this.grbCatgegory.Controls.Add(this.radCategoryBoth);
            this.grbCatgegory.Controls.Add(this.radCategoryInpatient);
            this.grbCatgegory.Controls.Add(this.radCategoryOutpatient);
            this.grbCatgegory.Location = new System.Drawing.Point(3, 99);
            this.grbCatgegory.Name = "grbCatgegory";
            this.grbCatgegory.Size = new System.Drawing.Size(164, 90);
            this.grbCatgegory.TabIndex = 3;
            this.grbCatgegory.TabStop = false;
            this.grbCatgegory.Text = "Category";
            // 
            // radCategoryBoth
            // 
            this.radCategoryBoth.AutoSize = true;
            this.radCategoryBoth.Location = new System.Drawing.Point(6, 65);
            this.radCategoryBoth.Name = "radCategoryBoth";
            this.radCategoryBoth.Size = new System.Drawing.Size(47, 17);
            this.radCategoryBoth.TabIndex = 2;
            this.radCategoryBoth.TabStop = true;
            this.radCategoryBoth.Text = "Both";
            this.radCategoryBoth.UseVisualStyleBackColor = true;
            // 
            // radCategoryInpatient
            // 
            this.radCategoryInpatient.AutoSize = true;
            this.radCategoryInpatient.Location = new System.Drawing.Point(6, 42);
            this.radCategoryInpatient.Name = "radCategoryInpatient";
            this.radCategoryInpatient.Size = new System.Drawing.Size(66, 17);
            this.radCategoryInpatient.TabIndex = 1;
            this.radCategoryInpatient.TabStop = true;
            this.radCategoryInpatient.Text = "Inpatient";
            this.radCategoryInpatient.UseVisualStyleBackColor = true;
            // 
            // radCategoryOutpatient
            // 
            this.radCategoryOutpatient.AutoSize = true;
            this.radCategoryOutpatient.Location = new System.Drawing.Point(6, 19);
            this.radCategoryOutpatient.Name = "radCategoryOutpatient";
            this.radCategoryOutpatient.Size = new System.Drawing.Size(74, 17);
            this.radCategoryOutpatient.TabIndex = 0;
            this.radCategoryOutpatient.TabStop = true;
            this.radCategoryOutpatient.Text = "Outpatient";
            this.radCategoryOutpatient.UseVisualStyleBackColor = true;
            // 
            // gbFilters
            // 
            this.gbFilters.Controls.Add(this.btnUrgency);
            this.gbFilters.Controls.Add(this.btnSnomed);
            this.gbFilters.Controls.Add(this.btnOrderingFacility);
            this.gbFilters.Controls.Add(this.btnSendingProvider);
            this.gbFilters.Controls.Add(this.btnServiceSpec);
            this.gbFilters.Controls.Add(this.btnFrom);
            this.gbFilters.Controls.Add(this.btnStatus);
            this.gbFilters.Controls.Add(this.btnAttention);
            this.gbFilters.Controls.Add(this.btnConsultPlace);
            this.gbFilters.Location = new System.Drawing.Point(3, 195);
            this.gbFilters.Name = "gbFilters";
            this.gbFilters.Size = new System.Drawing.Size(164, 284);
            this.gbFilters.TabIndex = 4;
            this.gbFilters.TabStop = false;
            this.gbFilters.Text = "Consult Filters";
            // 
            // btnUrgency
            // 
            this.btnUrgency.BackColor = System.Drawing.SystemColors.Control;
            this.btnUrgency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUrgency.Location = new System.Drawing.Point(9, 222);
            this.btnUrgency.Name = "btnUrgency";
            this.btnUrgency.Size = new System.Drawing.Size(146, 23);
            this.btnUrgency.TabIndex = 8;
            this.btnUrgency.Tag = "";
            this.btnUrgency.Text = "Urgency";
            this.btnUrgency.UseVisualStyleBackColor = false;
            this.btnUrgency.Click += new System.EventHandler(this.btnConFilterListButton_Click);
            // 
            // btnSnomed
            // 
            this.btnSnomed.BackColor = System.Drawing.SystemColors.Control;
            this.btnSnomed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSnomed.Location = new System.Drawing.Point(9, 193);
            this.btnSnomed.Name = "btnSnomed";
            this.btnSnomed.Size = new System.Drawing.Size(146, 23);
            this.btnSnomed.TabIndex = 7;
            this.btnSnomed.Tag = "";
            this.btnSnomed.Text = "Snomed Concept";
            this.btnSnomed.UseVisualStyleBackColor = false;
            this.btnSnomed.Click += new System.EventHandler(this.btnConFilterListButton_Click);
            // 
            // btnOrderingFacility
            // 
            this.btnOrderingFacility.BackColor = System.Drawing.SystemColors.Control;
            this.btnOrderingFacility.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrderingFacility.Location = new System.Drawing.Point(9, 135);
            this.btnOrderingFacility.Name = "btnOrderingFacility";
            this.btnOrderingFacility.Size = new System.Drawing.Size(146, 23);
            this.btnOrderingFacility.TabIndex = 6;
            this.btnOrderingFacility.Tag = "";
            this.btnOrderingFacility.Text = "Ordering Facility";
            this.btnOrderingFacility.UseVisualStyleBackColor = false;
            this.btnOrderingFacility.Click += new System.EventHandler(this.btnConFilterListButton_Click);
            // 
            // btnSendingProvider
            // 
            this.btnSendingProvider.BackColor = System.Drawing.SystemColors.Control;
            this.btnSendingProvider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendingProvider.Location = new System.Drawing.Point(9, 164);
            this.btnSendingProvider.Name = "btnSendingProvider";
            this.btnSendingProvider.Size = new System.Drawing.Size(146, 23);
            this.btnSendingProvider.TabIndex = 5;
            this.btnSendingProvider.Tag = "";
            this.btnSendingProvider.Text = "Sending Provider";
            this.btnSendingProvider.UseVisualStyleBackColor = false;
            this.btnSendingProvider.Click += new System.EventHandler(this.btnConFilterListButton_Click);
            // 
            // btnServiceSpec
            // 
            this.btnServiceSpec.BackColor = System.Drawing.SystemColors.Control;
            this.btnServiceSpec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnServiceSpec.Location = new System.Drawing.Point(9, 19);
            this.btnServiceSpec.Name = "btnServiceSpec";
            this.btnServiceSpec.Size = new System.Drawing.Size(146, 23);
            this.btnServiceSpec.TabIndex = 2;
            this.btnServiceSpec.Tag = "";
            this.btnServiceSpec.Text = "To Service/Specialty";
            this.btnServiceSpec.UseVisualStyleBackColor = false;
            this.btnServiceSpec.Click += new System.EventHandler(this.btnConFilterListButton_Click);
            // 
            // btnFrom
            // 
            this.btnFrom.BackColor = System.Drawing.SystemColors.Control;
            this.btnFrom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFrom.Location = new System.Drawing.Point(9, 106);
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(146, 23);
            this.btnFrom.TabIndex = 4;
            this.btnFrom.Tag = "";
            this.btnFrom.Text = "From";
            this.btnFrom.UseVisualStyleBackColor = false;
            this.btnFrom.Click += new System.EventHandler(this.btnConFilterListButton_Click);
            // 
            // btnStatus
            // 
            this.btnStatus.BackColor = System.Drawing.SystemColors.Control;
            this.btnStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStatus.Location = new System.Drawing.Point(9, 251);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(146, 23);
            this.btnStatus.TabIndex = 3;
            this.btnStatus.Tag = "";
            this.btnStatus.Text = "Status";
            this.btnStatus.UseVisualStyleBackColor = false;
            this.btnStatus.Click += new System.EventHandler(this.btnConFilterListButton_Click);
            // 
            // btnAttention
            // 
            this.btnAttention.BackColor = System.Drawing.SystemColors.Control;
            this.btnAttention.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAttention.Location = new System.Drawing.Point(9, 77);
            this.btnAttention.Name = "btnAttention";
            this.btnAttention.Size = new System.Drawing.Size(146, 23);
            this.btnAttention.TabIndex = 1;
            this.btnAttention.Tag = "";
            this.btnAttention.Text = "Attention";
            this.btnAttention.UseVisualStyleBackColor = false;
            this.btnAttention.Click += new System.EventHandler(this.btnConFilterListButton_Click);
            // 
            // btnConsultPlace
            // 
            this.btnConsultPlace.BackColor = System.Drawing.SystemColors.Control;
            this.btnConsultPlace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConsultPlace.Location = new System.Drawing.Point(9, 48);
            this.btnConsultPlace.Name = "btnConsultPlace";
            this.btnConsultPlace.Size = new System.Drawing.Size(146, 23);
            this.btnConsultPlace.TabIndex = 0;
            this.btnConsultPlace.Tag = "";
            this.btnConsultPlace.Text = "Place of Consultation";
            this.btnConsultPlace.UseVisualStyleBackColor = false;
            this.btnConsultPlace.Click += new System.EventHandler(this.btnConFilterListButton_Click);
            // 
            // tvConsults
            // 
            this.tvConsults.LabelWithChildCount = true;
            this.tvConsults.Location = new System.Drawing.Point(173, 201);
            this.tvConsults.Name = "tvConsults";
            this.tvConsults.Size = new System.Drawing.Size(352, 278);
            this.tvConsults.TabIndex = 5;
            // 
            // FilterConsults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvConsults);
            this.Controls.Add(this.gbFilters);
            this.Controls.Add(this.grbCatgegory);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.fdgRequestDate);
            this.Controls.Add(this.grbRequestType);
            this.Name = "FilterConsults";
            this.Size = new System.Drawing.Size(632, 489);
            this.grbRequestType.ResumeLayout(false);
            this.grbRequestType.PerformLayout();
            this.grbCatgegory.ResumeLayout(false);
            this.grbCatgegory.PerformLayout();
            this.gbFilters.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grbRequestType;
        private System.Windows.Forms.RadioButton radRequestBoth;
        private System.Windows.Forms.RadioButton radRequestProcedure;
        private System.Windows.Forms.RadioButton radRequestConsult;
        private Controls.FilterDateGroup fdgRequestDate;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.GroupBox grbCatgegory;
        private System.Windows.Forms.RadioButton radCategoryOutpatient;
        private System.Windows.Forms.RadioButton radCategoryBoth;
        private System.Windows.Forms.RadioButton radCategoryInpatient;
        private System.Windows.Forms.GroupBox gbFilters;
        private System.Windows.Forms.Button btnUrgency;
        private System.Windows.Forms.Button btnSnomed;
        private System.Windows.Forms.Button btnOrderingFacility;
        private System.Windows.Forms.Button btnSendingProvider;
        private System.Windows.Forms.Button btnServiceSpec;
        private System.Windows.Forms.Button btnFrom;
        private System.Windows.Forms.Button btnStatus;
        private System.Windows.Forms.Button btnAttention;
        private System.Windows.Forms.Button btnConsultPlace;
        private Controls.AggregateTreeView tvConsults;

    }
}
