namespace GalvoZa.iCare
{
    partial class DUserAppPrefs
    {
        private void InitializeComponentPart2()        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DUserAppPrefs));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DISPLAY_GROUP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LABEL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMFRAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ON_OFF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DISPLAY_GROUP_TYPE");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DISPLAY_GROUP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LABEL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMFRAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ON_OFF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DISPLAY_GROUP_TYPE");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            this.ubtnRestorePlanned.Location = new System.Drawing.Point(11, 243);
            this.ubtnRestorePlanned.Name = "ubtnRestorePlanned";
            this.ubtnRestorePlanned.Size = new System.Drawing.Size(157, 23);
            this.ubtnRestorePlanned.TabIndex = 123;
            this.ubtnRestorePlanned.Text = "Restore to System Default";
            this.ubtnRestorePlanned.Click += new System.EventHandler(this.ubtnRestorePlanned_Click);
            // 
            // ubtnPlannedCommTax
            // 
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            appearance88.BackColor = System.Drawing.Color.Transparent;
            this.ubtnPlannedCommTax.Appearance = appearance88;
            this.ubtnPlannedCommTax.Enabled = false;
            this.ubtnPlannedCommTax.Location = new System.Drawing.Point(396, 92);
            this.ubtnPlannedCommTax.Name = "ubtnPlannedCommTax";
            this.ubtnPlannedCommTax.Size = new System.Drawing.Size(67, 37);
            this.ubtnPlannedCommTax.TabIndex = 122;
            this.ubtnPlannedCommTax.Text = "Create Taxonomy";
            this.ubtnPlannedCommTax.Click += new System.EventHandler(this.ubtnPlannedCommTax_Click);
            // 
            // cboPlannedCommunityType
            // 
            this.cboPlannedCommunityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlannedCommunityType.Enabled = false;
            this.cboPlannedCommunityType.FormattingEnabled = true;
            this.cboPlannedCommunityType.Items.AddRange(new object[] {
            "With At Least One Patient",
            "All"});
            this.cboPlannedCommunityType.Location = new System.Drawing.Point(263, 135);
            this.cboPlannedCommunityType.Name = "cboPlannedCommunityType";
            this.cboPlannedCommunityType.Size = new System.Drawing.Size(200, 21);
            this.cboPlannedCommunityType.TabIndex = 121;
            this.cboPlannedCommunityType.SelectedIndexChanged += new System.EventHandler(this.cboPlannedCommunityType_SelectedIndexChanged);
            // 
            // lblPlannedTimeFrame
            // 
            this.lblPlannedTimeFrame.AutoSize = true;
            this.lblPlannedTimeFrame.BackColor = System.Drawing.Color.Transparent;
            this.lblPlannedTimeFrame.Location = new System.Drawing.Point(8, 129);
            this.lblPlannedTimeFrame.Name = "lblPlannedTimeFrame";
            this.lblPlannedTimeFrame.Size = new System.Drawing.Size(65, 13);
            this.lblPlannedTimeFrame.TabIndex = 120;
            this.lblPlannedTimeFrame.Text = "Time Frame:";
            // 
            // cboPlannedTimeFrame
            // 
            this.cboPlannedTimeFrame.FormattingEnabled = true;
            this.cboPlannedTimeFrame.Location = new System.Drawing.Point(98, 126);
            this.cboPlannedTimeFrame.Name = "cboPlannedTimeFrame";
            this.cboPlannedTimeFrame.Size = new System.Drawing.Size(121, 21);
            this.cboPlannedTimeFrame.TabIndex = 119;
            this.cboPlannedTimeFrame.SelectedIndexChanged += new System.EventHandler(this.PlannedEventsIsDirty);
            // 
            // ubtnEditPlannedCategory
            // 
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            appearance89.BackColor = System.Drawing.Color.Transparent;
            this.ubtnEditPlannedCategory.Appearance = appearance89;
            this.ubtnEditPlannedCategory.Location = new System.Drawing.Point(11, 81);
            this.ubtnEditPlannedCategory.Name = "ubtnEditPlannedCategory";
            this.ubtnEditPlannedCategory.Size = new System.Drawing.Size(48, 23);
            this.ubtnEditPlannedCategory.TabIndex = 118;
            this.ubtnEditPlannedCategory.Text = "Edit";
            this.ubtnEditPlannedCategory.Click += new System.EventHandler(this.ubtnEditPlannedCategory_Click);
            // 
            // lbPlannedCategory
            // 
            this.lbPlannedCategory.FormattingEnabled = true;
            this.lbPlannedCategory.Location = new System.Drawing.Point(98, 65);
            this.lbPlannedCategory.Name = "lbPlannedCategory";
            this.lbPlannedCategory.Size = new System.Drawing.Size(121, 56);
            this.lbPlannedCategory.TabIndex = 117;
            // 
            // ubtnEditPlannedCommunity
            // 
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            appearance90.BackColor = System.Drawing.Color.Transparent;
            this.ubtnEditPlannedCommunity.Appearance = appearance90;
            this.ubtnEditPlannedCommunity.Location = new System.Drawing.Point(415, 63);
            this.ubtnEditPlannedCommunity.Name = "ubtnEditPlannedCommunity";
            this.ubtnEditPlannedCommunity.Size = new System.Drawing.Size(48, 23);
            this.ubtnEditPlannedCommunity.TabIndex = 116;
            this.ubtnEditPlannedCommunity.Text = "Edit";
            this.ubtnEditPlannedCommunity.Click += new System.EventHandler(this.ubtnEditPlannedCommunity_Click);
            // 
            // radPlannedCommunityByTaxonomy
            // 
            this.radPlannedCommunityByTaxonomy.AutoSize = true;
            this.radPlannedCommunityByTaxonomy.BackColor = System.Drawing.Color.Transparent;
            this.radPlannedCommunityByTaxonomy.Location = new System.Drawing.Point(263, 92);
            this.radPlannedCommunityByTaxonomy.Name = "radPlannedCommunityByTaxonomy";
            this.radPlannedCommunityByTaxonomy.Size = new System.Drawing.Size(89, 17);
            this.radPlannedCommunityByTaxonomy.TabIndex = 115;
            this.radPlannedCommunityByTaxonomy.TabStop = true;
            this.radPlannedCommunityByTaxonomy.Text = "By Taxonomy";
            this.radPlannedCommunityByTaxonomy.UseVisualStyleBackColor = false;
            this.radPlannedCommunityByTaxonomy.CheckedChanged += new System.EventHandler(this.radPlannedCommunityByTaxonomy_CheckedChanged);
            // 
            // radPlannedCommunitybyName
            // 
            this.radPlannedCommunitybyName.AutoSize = true;
            this.radPlannedCommunitybyName.BackColor = System.Drawing.Color.Transparent;
            this.radPlannedCommunitybyName.Location = new System.Drawing.Point(263, 112);
            this.radPlannedCommunitybyName.Name = "radPlannedCommunitybyName";
            this.radPlannedCommunitybyName.Size = new System.Drawing.Size(68, 17);
            this.radPlannedCommunitybyName.TabIndex = 114;
            this.radPlannedCommunitybyName.TabStop = true;
            this.radPlannedCommunitybyName.Text = "By Name";
            this.radPlannedCommunitybyName.UseVisualStyleBackColor = false;
            this.radPlannedCommunitybyName.CheckedChanged += new System.EventHandler(this.radPlannedCommunitybyName_CheckedChanged);
            // 
            // lblPlannedCategory
            // 
            this.lblPlannedCategory.AutoSize = true;
            this.lblPlannedCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblPlannedCategory.Location = new System.Drawing.Point(8, 65);
            this.lblPlannedCategory.Name = "lblPlannedCategory";
            this.lblPlannedCategory.Size = new System.Drawing.Size(52, 13);
            this.lblPlannedCategory.TabIndex = 109;
            this.lblPlannedCategory.Text = "Category:";
            // 
            // lblPlannedCommunity
            // 
            this.lblPlannedCommunity.AutoSize = true;
            this.lblPlannedCommunity.BackColor = System.Drawing.Color.Transparent;
            this.lblPlannedCommunity.Location = new System.Drawing.Point(260, 65);
            this.lblPlannedCommunity.Name = "lblPlannedCommunity";
            this.lblPlannedCommunity.Size = new System.Drawing.Size(61, 13);
            this.lblPlannedCommunity.TabIndex = 112;
            this.lblPlannedCommunity.Text = "Community:";
            // 
            // lbPlannedCommunity
            // 
            this.lbPlannedCommunity.FormattingEnabled = true;
            this.lbPlannedCommunity.Location = new System.Drawing.Point(263, 162);
            this.lbPlannedCommunity.Name = "lbPlannedCommunity";
            this.lbPlannedCommunity.Size = new System.Drawing.Size(200, 69);
            this.lbPlannedCommunity.TabIndex = 113;
            // 
            // utpcPanelEvents
            // 
            this.utpcPanelEvents.Controls.Add(this.chkPanelQueuedFilters);
            this.utpcPanelEvents.Controls.Add(this.chkPanelQueuedTips);
            this.utpcPanelEvents.Controls.Add(this.lblPanelQueuedEventsHelp);
            this.utpcPanelEvents.Controls.Add(this.ubtnRestorePanelQueued);
            this.utpcPanelEvents.Controls.Add(this.ubtnPanelQueuedCommTax);
            this.utpcPanelEvents.Controls.Add(this.ubtnEditPanelQueuedCategory);
            this.utpcPanelEvents.Controls.Add(this.cboPanelQueuedCommunityType);
            this.utpcPanelEvents.Controls.Add(this.lbPanelQueuedCategory);
            this.utpcPanelEvents.Controls.Add(this.ubtnEditPanelQueuedCommunity);
            this.utpcPanelEvents.Controls.Add(this.radPanelQueuedCommunityByTaxonomy);
            this.utpcPanelEvents.Controls.Add(this.radPanelQueuedCommunitybyName);
            this.utpcPanelEvents.Controls.Add(this.lblPanelQueuedCategory);
            this.utpcPanelEvents.Controls.Add(this.lblPanelQueuedStatus);
            this.utpcPanelEvents.Controls.Add(this.cboPanelQueuedStatus);
            this.utpcPanelEvents.Controls.Add(this.lblPanelQueuedTimeFrame);
            this.utpcPanelEvents.Controls.Add(this.cboPanelQueuedTimeFrame);
            this.utpcPanelEvents.Controls.Add(this.lblPanelQueuedCommunity);
            this.utpcPanelEvents.Controls.Add(this.lbPanelQueuedCommunity);
            this.utpcPanelEvents.Location = new System.Drawing.Point(2, 21);
            this.utpcPanelEvents.Name = "utpcPanelEvents";
            this.utpcPanelEvents.Size = new System.Drawing.Size(1044, 567);
            // 
            // chkPanelQueuedFilters
            // 
            this.chkPanelQueuedFilters.AutoSize = true;
            this.chkPanelQueuedFilters.BackColor = System.Drawing.Color.Transparent;
            this.chkPanelQueuedFilters.Location = new System.Drawing.Point(522, 95);
            this.chkPanelQueuedFilters.Name = "chkPanelQueuedFilters";
            this.chkPanelQueuedFilters.Size = new System.Drawing.Size(133, 17);
            this.chkPanelQueuedFilters.TabIndex = 131;
            this.chkPanelQueuedFilters.Text = "Collapse Filters Display";
            this.chkPanelQueuedFilters.UseVisualStyleBackColor = false;
            this.chkPanelQueuedFilters.CheckedChanged += new System.EventHandler(this.PanelQueuedEventsIsDirty);
            // 
            // chkPanelQueuedTips
            // 
            this.chkPanelQueuedTips.AutoSize = true;
            this.chkPanelQueuedTips.BackColor = System.Drawing.Color.Transparent;
            this.chkPanelQueuedTips.Location = new System.Drawing.Point(522, 69);
            this.chkPanelQueuedTips.Name = "chkPanelQueuedTips";
            this.chkPanelQueuedTips.Size = new System.Drawing.Size(126, 17);
            this.chkPanelQueuedTips.TabIndex = 130;
            this.chkPanelQueuedTips.Text = "Collapse Tips Display";
            this.chkPanelQueuedTips.UseVisualStyleBackColor = false;
            this.chkPanelQueuedTips.CheckedChanged += new System.EventHandler(this.PanelQueuedEventsIsDirty);
            // 
            // lblPanelQueuedEventsHelp
            // 
            this.lblPanelQueuedEventsHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblPanelQueuedEventsHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPanelQueuedEventsHelp.Location = new System.Drawing.Point(8, 8);
            this.lblPanelQueuedEventsHelp.Name = "lblPanelQueuedEventsHelp";
            this.lblPanelQueuedEventsHelp.Size = new System.Drawing.Size(717, 44);
            this.lblPanelQueuedEventsHelp.TabIndex = 126;
            this.lblPanelQueuedEventsHelp.Text = resources.GetString("lblPanelQueuedEventsHelp.Text");
            // 
            // ubtnRestorePanelQueued
            // 
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            appearance110.BackColor = System.Drawing.Color.Transparent;
            this.ubtnRestorePanelQueued.Appearance = appearance110;
            this.ubtnRestorePanelQueued.Location = new System.Drawing.Point(11, 243);
            this.ubtnRestorePanelQueued.Name = "ubtnRestorePanelQueued";
            this.ubtnRestorePanelQueued.Size = new System.Drawing.Size(157, 23);
            this.ubtnRestorePanelQueued.TabIndex = 125;
            this.ubtnRestorePanelQueued.Text = "Restore to System Default";
            this.ubtnRestorePanelQueued.Click += new System.EventHandler(this.ubtnRestorePanelQueued_Click);
            // 
            // ubtnPanelQueuedCommTax
            // 
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            appearance111.BackColor = System.Drawing.Color.Transparent;
            this.ubtnPanelQueuedCommTax.Appearance = appearance111;
            this.ubtnPanelQueuedCommTax.Enabled = false;
            this.ubtnPanelQueuedCommTax.Location = new System.Drawing.Point(396, 92);
            this.ubtnPanelQueuedCommTax.Name = "ubtnPanelQueuedCommTax";
            this.ubtnPanelQueuedCommTax.Size = new System.Drawing.Size(67, 37);
            this.ubtnPanelQueuedCommTax.TabIndex = 97;
            this.ubtnPanelQueuedCommTax.Text = "Create Taxonomy";
            this.ubtnPanelQueuedCommTax.Click += new System.EventHandler(this.ubtnPanelQueuedCommTax_Click);
            // 
            // ubtnEditPanelQueuedCategory
            // 
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            appearance112.BackColor = System.Drawing.Color.Transparent;
            this.ubtnEditPanelQueuedCategory.Appearance = appearance112;
            this.ubtnEditPanelQueuedCategory.Location = new System.Drawing.Point(11, 81);
            this.ubtnEditPanelQueuedCategory.Name = "ubtnEditPanelQueuedCategory";
            this.ubtnEditPanelQueuedCategory.Size = new System.Drawing.Size(48, 23);
            this.ubtnEditPanelQueuedCategory.TabIndex = 95;
            this.ubtnEditPanelQueuedCategory.Text = "Edit";
            this.ubtnEditPanelQueuedCategory.Click += new System.EventHandler(this.ubtnEditPanelQueuedCategory_Click);
            // 
            // cboPanelQueuedCommunityType
            // 
            this.cboPanelQueuedCommunityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPanelQueuedCommunityType.Enabled = false;
            this.cboPanelQueuedCommunityType.FormattingEnabled = true;
            this.cboPanelQueuedCommunityType.Items.AddRange(new object[] {
            "With At Least One Patient",
            "All"});
            this.cboPanelQueuedCommunityType.Location = new System.Drawing.Point(263, 135);
            this.cboPanelQueuedCommunityType.Name = "cboPanelQueuedCommunityType";
            this.cboPanelQueuedCommunityType.Size = new System.Drawing.Size(200, 21);
            this.cboPanelQueuedCommunityType.TabIndex = 96;
            this.cboPanelQueuedCommunityType.SelectedIndexChanged += new System.EventHandler(this.cboPanelQueuedCommunityType_SelectedIndexChanged);
            // 
            // lbPanelQueuedCategory
            // 
            this.lbPanelQueuedCategory.FormattingEnabled = true;
            this.lbPanelQueuedCategory.Location = new System.Drawing.Point(98, 65);
            this.lbPanelQueuedCategory.Name = "lbPanelQueuedCategory";
            this.lbPanelQueuedCategory.Size = new System.Drawing.Size(121, 56);
            this.lbPanelQueuedCategory.TabIndex = 94;
            // 
            // ubtnEditPanelQueuedCommunity
            // 
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            appearance113.BackColor = System.Drawing.Color.Transparent;
            this.ubtnEditPanelQueuedCommunity.Appearance = appearance113;
            this.ubtnEditPanelQueuedCommunity.Location = new System.Drawing.Point(415, 63);
            this.ubtnEditPanelQueuedCommunity.Name = "ubtnEditPanelQueuedCommunity";
            this.ubtnEditPanelQueuedCommunity.Size = new System.Drawing.Size(48, 23);
            this.ubtnEditPanelQueuedCommunity.TabIndex = 93;
            this.ubtnEditPanelQueuedCommunity.Text = "Edit";
            this.ubtnEditPanelQueuedCommunity.Click += new System.EventHandler(this.ubtnEditPanelQueuedCommunity_Click);
            // 
            // radPanelQueuedCommunityByTaxonomy
            // 
            this.radPanelQueuedCommunityByTaxonomy.AutoSize = true;
            this.radPanelQueuedCommunityByTaxonomy.BackColor = System.Drawing.Color.Transparent;
            this.radPanelQueuedCommunityByTaxonomy.Location = new System.Drawing.Point(263, 92);
            this.radPanelQueuedCommunityByTaxonomy.Name = "radPanelQueuedCommunityByTaxonomy";
            this.radPanelQueuedCommunityByTaxonomy.Size = new System.Drawing.Size(89, 17);
            this.radPanelQueuedCommunityByTaxonomy.TabIndex = 92;
            this.radPanelQueuedCommunityByTaxonomy.TabStop = true;
            this.radPanelQueuedCommunityByTaxonomy.Text = "By Taxonomy";
            this.radPanelQueuedCommunityByTaxonomy.UseVisualStyleBackColor = false;
            this.radPanelQueuedCommunityByTaxonomy.CheckedChanged += new System.EventHandler(this.radPanelQueuedCommunityByTaxonomy_CheckedChanged);
            // 
            // radPanelQueuedCommunitybyName
            // 
            this.radPanelQueuedCommunitybyName.AutoSize = true;
            this.radPanelQueuedCommunitybyName.BackColor = System.Drawing.Color.Transparent;
            this.radPanelQueuedCommunitybyName.Location = new System.Drawing.Point(263, 112);
            this.radPanelQueuedCommunitybyName.Name = "radPanelQueuedCommunitybyName";
            this.radPanelQueuedCommunitybyName.Size = new System.Drawing.Size(68, 17);
            this.radPanelQueuedCommunitybyName.TabIndex = 91;
            this.radPanelQueuedCommunitybyName.TabStop = true;
            this.radPanelQueuedCommunitybyName.Text = "By Name";
            this.radPanelQueuedCommunitybyName.UseVisualStyleBackColor = false;
            this.radPanelQueuedCommunitybyName.CheckedChanged += new System.EventHandler(this.radPanelQueuedCommunitybyName_CheckedChanged);
            // 
            // lblPanelQueuedCategory
            // 
            this.lblPanelQueuedCategory.AutoSize = true;
            this.lblPanelQueuedCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblPanelQueuedCategory.Location = new System.Drawing.Point(8, 65);
            this.lblPanelQueuedCategory.Name = "lblPanelQueuedCategory";
            this.lblPanelQueuedCategory.Size = new System.Drawing.Size(52, 13);
            this.lblPanelQueuedCategory.TabIndex = 84;
            this.lblPanelQueuedCategory.Text = "Category:";
            // 
            // lblPanelQueuedStatus
            // 
            this.lblPanelQueuedStatus.AutoSize = true;
            this.lblPanelQueuedStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblPanelQueuedStatus.Location = new System.Drawing.Point(8, 129);
            this.lblPanelQueuedStatus.Name = "lblPanelQueuedStatus";
            this.lblPanelQueuedStatus.Size = new System.Drawing.Size(40, 13);
            this.lblPanelQueuedStatus.TabIndex = 86;
            this.lblPanelQueuedStatus.Text = "Status:";
            // 
            // cboPanelQueuedStatus
            // 
            this.cboPanelQueuedStatus.FormattingEnabled = true;
            this.cboPanelQueuedStatus.Location = new System.Drawing.Point(98, 126);
            this.cboPanelQueuedStatus.Name = "cboPanelQueuedStatus";
            this.cboPanelQueuedStatus.Size = new System.Drawing.Size(121, 21);
            this.cboPanelQueuedStatus.TabIndex = 85;
            this.cboPanelQueuedStatus.SelectedIndexChanged += new System.EventHandler(this.PanelQueuedEventsIsDirty);
            // 
            // lblPanelQueuedTimeFrame
            // 
            this.lblPanelQueuedTimeFrame.AutoSize = true;
            this.lblPanelQueuedTimeFrame.BackColor = System.Drawing.Color.Transparent;
            this.lblPanelQueuedTimeFrame.Location = new System.Drawing.Point(8, 156);
            this.lblPanelQueuedTimeFrame.Name = "lblPanelQueuedTimeFrame";
            this.lblPanelQueuedTimeFrame.Size = new System.Drawing.Size(65, 13);
            this.lblPanelQueuedTimeFrame.TabIndex = 88;
            this.lblPanelQueuedTimeFrame.Text = "Time Frame:";
            // 
            // cboPanelQueuedTimeFrame
            // 
            this.cboPanelQueuedTimeFrame.FormattingEnabled = true;
            this.cboPanelQueuedTimeFrame.Location = new System.Drawing.Point(98, 153);
            this.cboPanelQueuedTimeFrame.Name = "cboPanelQueuedTimeFrame";
            this.cboPanelQueuedTimeFrame.Size = new System.Drawing.Size(121, 21);
            this.cboPanelQueuedTimeFrame.TabIndex = 87;
            this.cboPanelQueuedTimeFrame.SelectedIndexChanged += new System.EventHandler(this.PanelQueuedEventsIsDirty);
            // 
            // lblPanelQueuedCommunity
            // 
            this.lblPanelQueuedCommunity.AutoSize = true;
            this.lblPanelQueuedCommunity.BackColor = System.Drawing.Color.Transparent;
            this.lblPanelQueuedCommunity.Location = new System.Drawing.Point(260, 65);
            this.lblPanelQueuedCommunity.Name = "lblPanelQueuedCommunity";
            this.lblPanelQueuedCommunity.Size = new System.Drawing.Size(61, 13);
            this.lblPanelQueuedCommunity.TabIndex = 89;
            this.lblPanelQueuedCommunity.Text = "Community:";
            // 
            // lbPanelQueuedCommunity
            // 
            this.lbPanelQueuedCommunity.FormattingEnabled = true;
            this.lbPanelQueuedCommunity.Location = new System.Drawing.Point(263, 162);
            this.lbPanelQueuedCommunity.Name = "lbPanelQueuedCommunity";
            this.lbPanelQueuedCommunity.Size = new System.Drawing.Size(200, 69);
            this.lbPanelQueuedCommunity.TabIndex = 90;
            // 
            // utpcMandatory
            // 
            this.utpcMandatory.Controls.Add(this.ugdCommAlertsMandatory);
            this.utpcMandatory.Location = new System.Drawing.Point(2, 21);
            this.utpcMandatory.Name = "utpcMandatory";
            this.utpcMandatory.Size = new System.Drawing.Size(1048, 533);
            // 
            // ugdCommAlertsMandatory
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdCommAlertsMandatory.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1.Header.Caption = "Category";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn1.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn1.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn1.Width = 119;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn2.Header.Caption = "Diagnosis";
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Width = 158;
            ultraGridColumn4.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn4.Header.Caption = "Timeframe";
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Width = 82;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn3.Header.Caption = "Status";
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn5.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn5.Header.Caption = "On/Off";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 69;
            ultraGridColumn6.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn6.Header.Caption = "Type";
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn6.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn6.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn6.Width = 92;
            ultraGridColumn11.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn11.Header.Caption = "Type";
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn11.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn11.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn11.Width = 81;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn4,
            ultraGridColumn3,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn11});
            ultraGridBand1.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdCommAlertsMandatory.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdCommAlertsMandatory.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.FontData.BoldAsString = "True";
            appearance8.TextHAlignAsString = "Left";
            this.ugdCommAlertsMandatory.DisplayLayout.CaptionAppearance = appearance8;
            this.ugdCommAlertsMandatory.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCommAlertsMandatory.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCommAlertsMandatory.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.ugdCommAlertsMandatory.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdCommAlertsMandatory.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCommAlertsMandatory.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugdCommAlertsMandatory.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdCommAlertsMandatory.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.CellAppearance = appearance15;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.CellPadding = 0;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance13.TextHAlignAsString = "Left";
            this.ugdCommAlertsMandatory.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdCommAlertsMandatory.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ugdCommAlertsMandatory.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdCommAlertsMandatory.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdCommAlertsMandatory.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdCommAlertsMandatory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdCommAlertsMandatory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdCommAlertsMandatory.Location = new System.Drawing.Point(0, 0);
            this.ugdCommAlertsMandatory.Name = "ugdCommAlertsMandatory";
            this.ugdCommAlertsMandatory.Size = new System.Drawing.Size(1048, 533);
            this.ugdCommAlertsMandatory.TabIndex = 0;
            this.ugdCommAlertsMandatory.Text = "NND & Public Health Preferences";
            this.ugdCommAlertsMandatory.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdCommAlerts_InitializeLayout);
            this.ugdCommAlertsMandatory.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdCommAlerts_InitializeRow);
            this.ugdCommAlertsMandatory.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugdCommAlerts_CellChange);
            this.ugdCommAlertsMandatory.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdCommAlerts_AfterSelectChange);
            this.ugdCommAlertsMandatory.BeforePerformAction += new Infragistics.Win.UltraWinGrid.BeforeUltraGridPerformActionEventHandler(this.ugdCommAlerts_BeforePerformAction);
            this.ugdCommAlertsMandatory.Enter += new System.EventHandler(this.ugdCommAlerts_Enter);
            this.ugdCommAlertsMandatory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ugdCommAlerts_KeyDown);
            this.ugdCommAlertsMandatory.Leave += new System.EventHandler(this.ugdCommAlerts_Leave);
            // 
            // utpcRecommended
            // 
            this.utpcRecommended.Controls.Add(this.ugdCommAlertsRecommended);
            this.utpcRecommended.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcRecommended.Name = "utpcRecommended";
            this.utpcRecommended.Size = new System.Drawing.Size(1048, 533);
            // 
            // ugdCommAlertsRecommended
            // 
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdCommAlertsRecommended.DisplayLayout.Appearance = appearance18;
            ultraGridColumn7.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn7.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn7.Header.Caption = "Category";
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn7.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn7.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn7.Width = 119;
            ultraGridColumn8.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn8.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn8.Header.Caption = "Diagnosis";
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.Width = 158;
            ultraGridColumn9.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn9.Header.Caption = "Timeframe";
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.Width = 82;
            ultraGridColumn10.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn10.Header.Caption = "Status";
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn12.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn12.Header.Caption = "On/Off";
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn12.Width = 69;
            ultraGridColumn13.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn13.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn13.Header.Caption = "Type";
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn13.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn13.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn13.Width = 92;
            ultraGridColumn14.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn14.Header.Caption = "Type";
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn14.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn14.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn14.Width = 81;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            ultraGridBand2.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdCommAlertsRecommended.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugdCommAlertsRecommended.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance21.FontData.BoldAsString = "True";
            appearance21.TextHAlignAsString = "Left";
            this.ugdCommAlertsRecommended.DisplayLayout.CaptionAppearance = appearance21;
            this.ugdCommAlertsRecommended.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCommAlertsRecommended.DisplayLayout.GroupByBox.Appearance = appearance19;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCommAlertsRecommended.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            this.ugdCommAlertsRecommended.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdCommAlertsRecommended.DisplayLayout.GroupByBox.Hidden = true;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance24.BackColor2 = System.Drawing.SystemColors.Control;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCommAlertsRecommended.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
            this.ugdCommAlertsRecommended.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdCommAlertsRecommended.DisplayLayout.MaxRowScrollRegions = 1;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.ActiveCellAppearance = appearance28;
            appearance29.BackColor = System.Drawing.SystemColors.Highlight;
            appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.ActiveRowAppearance = appearance29;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.CellAppearance = appearance33;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.CellPadding = 0;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted;
            appearance32.BackColor = System.Drawing.SystemColors.Control;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.GroupByRowAppearance = appearance32;
            appearance31.TextHAlignAsString = "Left";
            this.ugdCommAlertsRecommended.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.RowAppearance = appearance30;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdCommAlertsRecommended.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ugdCommAlertsRecommended.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdCommAlertsRecommended.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdCommAlertsRecommended.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdCommAlertsRecommended.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdCommAlertsRecommended.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdCommAlertsRecommended.Location = new System.Drawing.Point(0, 0);
            this.ugdCommAlertsRecommended.Name = "ugdCommAlertsRecommended";
            this.ugdCommAlertsRecommended.Size = new System.Drawing.Size(1048, 533);
            this.ugdCommAlertsRecommended.TabIndex = 1;
            this.ugdCommAlertsRecommended.Text = "NND & Public Health Preferences";
            this.ugdCommAlertsRecommended.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdCommAlerts_InitializeLayout);
            this.ugdCommAlertsRecommended.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdCommAlerts_InitializeRow);
            this.ugdCommAlertsRecommended.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugdCommAlerts_CellChange);
            this.ugdCommAlertsRecommended.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdCommAlerts_AfterSelectChange);
            this.ugdCommAlertsRecommended.BeforePerformAction += new Infragistics.Win.UltraWinGrid.BeforeUltraGridPerformActionEventHandler(this.ugdCommAlerts_BeforePerformAction);
            this.ugdCommAlertsRecommended.Enter += new System.EventHandler(this.ugdCommAlerts_Enter);
            this.ugdCommAlertsRecommended.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ugdCommAlerts_KeyDown);
            this.ugdCommAlertsRecommended.Leave += new System.EventHandler(this.ugdCommAlerts_Leave);
            // 
            // utpcOptional
            // 
            this.utpcOptional.Controls.Add(this.ugdCommAlertsOptional);
            this.utpcOptional.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcOptional.Name = "utpcOptional";
            this.utpcOptional.Size = new System.Drawing.Size(1048, 533);
            // 
            // ugdCommAlertsOptional
            // 
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            appearance54.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdCommAlertsOptional.DisplayLayout.Appearance = appearance54;
        }
    }
}
