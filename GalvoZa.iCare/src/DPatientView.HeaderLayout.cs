namespace GalvoZa.iCare
{
	partial class DPatientView
	{
		/// <summary>
		/// Places the demographic labels, buttons and barriers grid of the header group, sets up the
		/// print document and preview dialog, and docks the main tool bar manager on the form with
		/// its menu bar; InitializeComponentPart22 adds the menu bar's root tools.
		/// </summary>
		private void InitializeComponentPart21()
		{
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbPatientViewMain");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Flags");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reminders");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("National Measures");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Problem List");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PCC");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Diagnostic Tags");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Registers");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CMET");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Family HX");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Treatment Prompts");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Behavioral Health");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Notes");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Window");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Patient Search Label");
			Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtPatientSearch");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPatientSearchGo");
			// 
			// ubtnCommunity
			// 
			this.ubtnCommunity.Location = new System.Drawing.Point(233, 27);
			this.ubtnCommunity.Margin = new System.Windows.Forms.Padding(1);
			this.ubtnCommunity.Name = "ubtnCommunity";
			this.ubtnCommunity.Size = new System.Drawing.Size(23, 23);
			this.ubtnCommunity.TabIndex = 35;
			this.ubtnCommunity.Text = "...";
			this.ubtnCommunity.Click += new System.EventHandler(this.ubtnCommunity_Click);
			this.ubtnCommunity.MouseHover += new System.EventHandler(this.ubtnCommunity_MouseHover);
			// 
			// ubtnHouseHold
			// 
			this.ubtnHouseHold.Location = new System.Drawing.Point(3, 173);
			this.ubtnHouseHold.Name = "ubtnHouseHold";
			this.ubtnHouseHold.Size = new System.Drawing.Size(146, 23);
			this.ubtnHouseHold.TabIndex = 36;
			this.ubtnHouseHold.Text = "Household";
			this.ubtnHouseHold.Click += new System.EventHandler(this.ubtnHouseHold_Click);
			// 
			// lblSensitiveImg
			// 
			this.lblSensitiveImg.BackColor = System.Drawing.Color.Transparent;
			this.lblSensitiveImg.Location = new System.Drawing.Point(60, 7);
			this.lblSensitiveImg.Name = "lblSensitiveImg";
			this.lblSensitiveImg.Size = new System.Drawing.Size(20, 20);
			this.lblSensitiveImg.TabIndex = 37;
			this.lblSensitiveImg.Visible = false;
			// 
			// lblName
			// 
			this.lblName.AutoEllipsis = true;
			this.lblName.BackColor = System.Drawing.Color.Transparent;
			this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblName.Location = new System.Drawing.Point(3, 9);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(55, 16);
			this.lblName.TabIndex = 40;
			this.lblName.Text = "Name:";
			// 
			// lblDOB
			// 
			this.lblDOB.AutoEllipsis = true;
			this.lblDOB.BackColor = System.Drawing.Color.Transparent;
			this.lblDOB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDOB.Location = new System.Drawing.Point(3, 27);
			this.lblDOB.Name = "lblDOB";
			this.lblDOB.Size = new System.Drawing.Size(55, 16);
			this.lblDOB.TabIndex = 41;
			this.lblDOB.Text = "DOB:";
			// 
			// lblDOBData
			// 
			this.lblDOBData.AutoEllipsis = true;
			this.lblDOBData.BackColor = System.Drawing.Color.Transparent;
			this.lblDOBData.Location = new System.Drawing.Point(60, 27);
			this.lblDOBData.Name = "lblDOBData";
			this.lblDOBData.Size = new System.Drawing.Size(170, 16);
			this.lblDOBData.TabIndex = 42;
			this.lblDOBData.Text = "{DOB}";
			// 
			// lblAge
			// 
			this.lblAge.AutoEllipsis = true;
			this.lblAge.BackColor = System.Drawing.Color.Transparent;
			this.lblAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAge.Location = new System.Drawing.Point(3, 43);
			this.lblAge.Name = "lblAge";
			this.lblAge.Size = new System.Drawing.Size(55, 16);
			this.lblAge.TabIndex = 43;
			this.lblAge.Text = "Age:";
			// 
			// lblAgeData
			// 
			this.lblAgeData.AutoEllipsis = true;
			this.lblAgeData.BackColor = System.Drawing.Color.Transparent;
			this.lblAgeData.Location = new System.Drawing.Point(60, 43);
			this.lblAgeData.Name = "lblAgeData";
			this.lblAgeData.Size = new System.Drawing.Size(170, 16);
			this.lblAgeData.TabIndex = 44;
			this.lblAgeData.Text = "{Age}";
			// 
			// lblGender
			// 
			this.lblGender.AutoEllipsis = true;
			this.lblGender.BackColor = System.Drawing.Color.Transparent;
			this.lblGender.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGender.Location = new System.Drawing.Point(3, 59);
			this.lblGender.Name = "lblGender";
			this.lblGender.Size = new System.Drawing.Size(55, 16);
			this.lblGender.TabIndex = 45;
			this.lblGender.Text = "Gender:";
			// 
			// lblGenderData
			// 
			this.lblGenderData.AutoEllipsis = true;
			this.lblGenderData.BackColor = System.Drawing.Color.Transparent;
			this.lblGenderData.Location = new System.Drawing.Point(60, 59);
			this.lblGenderData.Name = "lblGenderData";
			this.lblGenderData.Size = new System.Drawing.Size(170, 16);
			this.lblGenderData.TabIndex = 46;
			this.lblGenderData.Text = "{Gender}";
			// 
			// lblHRN
			// 
			this.lblHRN.AutoEllipsis = true;
			this.lblHRN.BackColor = System.Drawing.Color.Transparent;
			this.lblHRN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHRN.Location = new System.Drawing.Point(3, 75);
			this.lblHRN.Name = "lblHRN";
			this.lblHRN.Size = new System.Drawing.Size(55, 16);
			this.lblHRN.TabIndex = 47;
			this.lblHRN.Text = "HRN:";
			// 
			// lblHRNData
			// 
			this.lblHRNData.AutoEllipsis = true;
			this.lblHRNData.BackColor = System.Drawing.Color.Transparent;
			this.lblHRNData.Location = new System.Drawing.Point(60, 75);
			this.lblHRNData.Name = "lblHRNData";
			this.lblHRNData.Size = new System.Drawing.Size(170, 16);
			this.lblHRNData.TabIndex = 48;
			this.lblHRNData.Text = "{HRN}";
			this.lblHRNData.MouseHover += new System.EventHandler(this.lblHRNData_MouseHover);
			// 
			// lblSSN
			// 
			this.lblSSN.AutoEllipsis = true;
			this.lblSSN.BackColor = System.Drawing.Color.Transparent;
			this.lblSSN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSSN.Location = new System.Drawing.Point(3, 91);
			this.lblSSN.Name = "lblSSN";
			this.lblSSN.Size = new System.Drawing.Size(55, 16);
			this.lblSSN.TabIndex = 49;
			this.lblSSN.Text = "SSN:";
			// 
			// lblSSNData
			// 
			this.lblSSNData.AutoEllipsis = true;
			this.lblSSNData.BackColor = System.Drawing.Color.Transparent;
			this.lblSSNData.Location = new System.Drawing.Point(60, 91);
			this.lblSSNData.Name = "lblSSNData";
			this.lblSSNData.Size = new System.Drawing.Size(170, 16);
			this.lblSSNData.TabIndex = 50;
			this.lblSSNData.Text = "{SSN}";
			// 
			// lblDOD
			// 
			this.lblDOD.AutoEllipsis = true;
			this.lblDOD.BackColor = System.Drawing.Color.Transparent;
			this.lblDOD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDOD.Location = new System.Drawing.Point(3, 107);
			this.lblDOD.Name = "lblDOD";
			this.lblDOD.Size = new System.Drawing.Size(55, 16);
			this.lblDOD.TabIndex = 51;
			this.lblDOD.Text = "DOD:";
			// 
			// lblDODData
			// 
			this.lblDODData.AutoEllipsis = true;
			this.lblDODData.BackColor = System.Drawing.Color.Transparent;
			this.lblDODData.Location = new System.Drawing.Point(60, 107);
			this.lblDODData.Name = "lblDODData";
			this.lblDODData.Size = new System.Drawing.Size(170, 16);
			this.lblDODData.TabIndex = 52;
			this.lblDODData.Text = "{DOD}";
			// 
			// lblCommunity
			// 
			this.lblCommunity.AutoEllipsis = true;
			this.lblCommunity.BackColor = System.Drawing.Color.Transparent;
			this.lblCommunity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCommunity.Location = new System.Drawing.Point(260, 27);
			this.lblCommunity.Name = "lblCommunity";
			this.lblCommunity.Size = new System.Drawing.Size(85, 16);
			this.lblCommunity.TabIndex = 53;
			this.lblCommunity.Text = "Community:";
			// 
			// lblCommunityData
			// 
			this.lblCommunityData.AutoEllipsis = true;
			this.lblCommunityData.BackColor = System.Drawing.Color.Transparent;
			this.lblCommunityData.Location = new System.Drawing.Point(345, 27);
			this.lblCommunityData.Name = "lblCommunityData";
			this.lblCommunityData.Size = new System.Drawing.Size(170, 16);
			this.lblCommunityData.TabIndex = 54;
			this.lblCommunityData.Text = "{Community}";
			// 
			// lblAddress
			// 
			this.lblAddress.AutoEllipsis = true;
			this.lblAddress.BackColor = System.Drawing.Color.Transparent;
			this.lblAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAddress.Location = new System.Drawing.Point(260, 43);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(85, 16);
			this.lblAddress.TabIndex = 55;
			this.lblAddress.Text = "Address:";
			// 
			// lblAddressData
			// 
			this.lblAddressData.AutoEllipsis = true;
			this.lblAddressData.BackColor = System.Drawing.Color.Transparent;
			this.lblAddressData.Location = new System.Drawing.Point(345, 43);
			this.lblAddressData.Name = "lblAddressData";
			this.lblAddressData.Size = new System.Drawing.Size(170, 16);
			this.lblAddressData.TabIndex = 56;
			this.lblAddressData.Text = "{Address}";
			// 
			// lblCSZData
			// 
			this.lblCSZData.AutoEllipsis = true;
			this.lblCSZData.BackColor = System.Drawing.Color.Transparent;
			this.lblCSZData.Location = new System.Drawing.Point(345, 59);
			this.lblCSZData.Name = "lblCSZData";
			this.lblCSZData.Size = new System.Drawing.Size(170, 16);
			this.lblCSZData.TabIndex = 57;
			this.lblCSZData.Text = "{City, State Zip}";
			// 
			// lblPhone
			// 
			this.lblPhone.AutoEllipsis = true;
			this.lblPhone.BackColor = System.Drawing.Color.Transparent;
			this.lblPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPhone.Location = new System.Drawing.Point(260, 75);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(85, 16);
			this.lblPhone.TabIndex = 58;
			this.lblPhone.Text = "Home Phone:";
			// 
			// lblPhoneData
			// 
			this.lblPhoneData.AutoEllipsis = true;
			this.lblPhoneData.BackColor = System.Drawing.Color.Transparent;
			this.lblPhoneData.Location = new System.Drawing.Point(345, 75);
			this.lblPhoneData.Name = "lblPhoneData";
			this.lblPhoneData.Size = new System.Drawing.Size(170, 16);
			this.lblPhoneData.TabIndex = 59;
			this.lblPhoneData.Text = "{Phone}";
			// 
			// lblWorkPhone
			// 
			this.lblWorkPhone.AutoEllipsis = true;
			this.lblWorkPhone.BackColor = System.Drawing.Color.Transparent;
			this.lblWorkPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWorkPhone.Location = new System.Drawing.Point(260, 91);
			this.lblWorkPhone.Name = "lblWorkPhone";
			this.lblWorkPhone.Size = new System.Drawing.Size(85, 16);
			this.lblWorkPhone.TabIndex = 60;
			this.lblWorkPhone.Text = "Work Phone:";
			this.lblWorkPhone.Click += new System.EventHandler(this.lblWorkPhone_Click);
			// 
			// lblWorkPhoneData
			// 
			this.lblWorkPhoneData.AutoEllipsis = true;
			this.lblWorkPhoneData.BackColor = System.Drawing.Color.Transparent;
			this.lblWorkPhoneData.Location = new System.Drawing.Point(345, 91);
			this.lblWorkPhoneData.Name = "lblWorkPhoneData";
			this.lblWorkPhoneData.Size = new System.Drawing.Size(170, 16);
			this.lblWorkPhoneData.TabIndex = 61;
			this.lblWorkPhoneData.Text = "{WorkPhone}";
			// 
			// lblAltPhone
			// 
			this.lblAltPhone.AutoEllipsis = true;
			this.lblAltPhone.BackColor = System.Drawing.Color.Transparent;
			this.lblAltPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAltPhone.Location = new System.Drawing.Point(260, 107);
			this.lblAltPhone.Name = "lblAltPhone";
			this.lblAltPhone.Size = new System.Drawing.Size(85, 16);
			this.lblAltPhone.TabIndex = 62;
			this.lblAltPhone.Text = "Other Phone:";
			// 
			// lblAltPhoneData
			// 
			this.lblAltPhoneData.AutoEllipsis = true;
			this.lblAltPhoneData.BackColor = System.Drawing.Color.Transparent;
			this.lblAltPhoneData.Location = new System.Drawing.Point(345, 107);
			this.lblAltPhoneData.Name = "lblAltPhoneData";
			this.lblAltPhoneData.Size = new System.Drawing.Size(170, 16);
			this.lblAltPhoneData.TabIndex = 63;
			this.lblAltPhoneData.Text = "{AltPhone}";
			// 
			// lblDPCP
			// 
			this.lblDPCP.AutoEllipsis = true;
			this.lblDPCP.BackColor = System.Drawing.Color.Transparent;
			this.lblDPCP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDPCP.Location = new System.Drawing.Point(260, 123);
			this.lblDPCP.Name = "lblDPCP";
			this.lblDPCP.Size = new System.Drawing.Size(85, 16);
			this.lblDPCP.TabIndex = 64;
			this.lblDPCP.Text = "DPCP:";
			// 
			// lblDPCPData
			// 
			this.lblDPCPData.AutoEllipsis = true;
			this.lblDPCPData.BackColor = System.Drawing.Color.Transparent;
			this.lblDPCPData.Location = new System.Drawing.Point(345, 123);
			this.lblDPCPData.Name = "lblDPCPData";
			this.lblDPCPData.Size = new System.Drawing.Size(170, 16);
			this.lblDPCPData.TabIndex = 65;
			this.lblDPCPData.Text = "{DPCP}";			// 
			// ugdBarriers
			// 
			this.ugdBarriers.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.ugdBarriers.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ugdBarriers.DisplayLayout.GroupByBox.Hidden = true;
			this.ugdBarriers.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ugdBarriers.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugdBarriers.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ugdBarriers.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ugdBarriers.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.ugdBarriers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugdBarriers.Location = new System.Drawing.Point(519, 108);
			this.ugdBarriers.Name = "ugdBarriers";
			this.ugdBarriers.Size = new System.Drawing.Size(246, 60);
			this.ugdBarriers.TabIndex = 70;
			this.ugdBarriers.Text = "ultraGrid1";
			this.ugdBarriers.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdBarriers_InitializeLayout);
			// 
			// ubtnCancel
			// 
			this.ubtnCancel.Location = new System.Drawing.Point(460, 173);
			this.ubtnCancel.Name = "ubtnCancel";
			this.ubtnCancel.Size = new System.Drawing.Size(55, 23);
			this.ubtnCancel.TabIndex = 71;
			this.ubtnCancel.Text = "Cancel";
			this.ubtnCancel.Visible = false;
			this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
			// 
			// uprintDocument
			// 
			this.uprintDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.uprintDocument_BeginPrint);
			this.uprintDocument.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.uprintDocument_EndPrint);
			this.uprintDocument.PageFooterPrinting += new Infragistics.Win.Printing.HeaderFooterPrintingEventHandler(this.uprintDocument_PageFooterPrinting);
			this.uprintDocument.PagePrinting += new Infragistics.Win.Printing.PagePrintingEventHandler(this.uprintDocument_PagePrinting);
			this.uprintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.uprintDocument_PrintPage);
			// 
			// udlgPrintPreview
			// 
			this.udlgPrintPreview.Document = this.uprintDocument;
			this.udlgPrintPreview.Name = "udlgPrintPreview";
			this.udlgPrintPreview.Printed += new System.EventHandler(this.udlgPrintPreview_Printed);
			this.udlgPrintPreview.Printing += new Infragistics.Win.Printing.PrintingEventHandler(this.udlgPrintPreview_Printing);
			// 
			// pageSetupDialogHS
			// 
			this.pageSetupDialogHS.Document = this.uprintDocument;
			// 
			// _DPatientView_Toolbars_Dock_Area_Left
			// 
			this._DPatientView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._DPatientView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
			this._DPatientView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._DPatientView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._DPatientView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
			this._DPatientView_Toolbars_Dock_Area_Left.Name = "_DPatientView_Toolbars_Dock_Area_Left";
			this._DPatientView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 520);
			this._DPatientView_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmPatientMain;
			// 
			// utbmPatientMain
			// 
			this.utbmPatientMain.DesignerFlags = 1;
			this.utbmPatientMain.DockWithinContainer = this;
			this.utbmPatientMain.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.utbmPatientMain.ImageListSmall = this.ilstPatientView;
			this.utbmPatientMain.LockToolbars = true;
			this.utbmPatientMain.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.utbmPatientMain.ShowFullMenusDelay = 500;
			this.utbmPatientMain.ShowQuickCustomizeButton = false;
			this.utbmPatientMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.IsMainMenuBar = true;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7,
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool10,
            popupMenuTool11,
            popupMenuTool12,
            popupMenuTool13,
            popupMenuTool14,
            popupMenuTool15,
            popupMenuTool16,
            popupMenuTool17,
            labelTool1,
            labelTool2,
            textBoxTool1,
            buttonTool1});
			ultraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
			ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar1.Text = "utbPatientViewMain";
			this.utbmPatientMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
		}
	}
}
