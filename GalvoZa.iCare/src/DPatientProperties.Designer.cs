namespace GalvoZa.iCare
{
    partial class DPatientProperties
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton ubtnOK;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcGeneral;
        private Infragistics.Win.Misc.UltraButton ubtnNuminHouseholdEdit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblFatherBirthDisp;
        private System.Windows.Forms.Label lblFatherNameDisp;
        private System.Windows.Forms.Label lblMotherBirthDisp;
        private System.Windows.Forms.Label lblMotherMaidenNameDisp;
        private System.Windows.Forms.Label lblNOKPhoneDisp;
        private System.Windows.Forms.Label lblNOKRelationshipDisp;
        private System.Windows.Forms.Label lblNOKNameDisp;
        private System.Windows.Forms.Label lblEmergPhoneDisp;
        private System.Windows.Forms.Label lblEmergRelationDisp;
        private System.Windows.Forms.Label lblEmergContactNameDisp;
        private System.Windows.Forms.Label lblNumHouseholdDisp;
        private System.Windows.Forms.Label lblNOKName;
        private System.Windows.Forms.Label lblNOKRelationship;
        private System.Windows.Forms.Label lblNOKPhone;
        private System.Windows.Forms.Label lblFatherBirth;
        private System.Windows.Forms.Label lblFatherName;
        private System.Windows.Forms.Label lblMotherBirth;
        private System.Windows.Forms.Label lblMotherMaidenName;
        private System.Windows.Forms.Label lblEmergPhone;
        private System.Windows.Forms.Label lblEmergRelation;
        private System.Windows.Forms.Label lblEmergContactName;
        private System.Windows.Forms.Label lblNumHousehold;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcUpdateHistory;
        private System.Windows.Forms.Label lblLocationofHomeData;
        private System.Windows.Forms.Label lblLocationofHome;
        private Infragistics.Win.Misc.UltraButton ubtnCommunicationPref;
        private Infragistics.Win.Misc.UltraButton ubtnPreferredLanguage;
        private System.Windows.Forms.Label lblCommunicationPrefData;
        private System.Windows.Forms.Label lblPreferredLanguageData;
        private System.Windows.Forms.Label lblPreferredLanguage;
        private System.Windows.Forms.Label lblCommunicationPreference;
        private Infragistics.Win.Misc.UltraButton ubtnEthnicityEdit;
        private Infragistics.Win.Misc.UltraButton ubtnRaceEdit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPlaceofBirthDisp;
        private System.Windows.Forms.Label lblOtherTribeDisp;
        private System.Windows.Forms.Label lblIndianBloodQuantumDisp;
        private System.Windows.Forms.Label lblTribeQuantumDisp;
        private System.Windows.Forms.Label lblTribalEnrollmentNumberDisp;
        private System.Windows.Forms.Label lblTribeDisp;
        private System.Windows.Forms.Label lblClassificationBeneficiaryDisp;
        private System.Windows.Forms.Label lblEthnicityDisp;
        private System.Windows.Forms.Label lblRaceDisp;
        private System.Windows.Forms.Label lblMaritalStatusDisp;
        private System.Windows.Forms.Label lblTribe;
        private System.Windows.Forms.Label lblTribalEnrollmentNumber;
        private System.Windows.Forms.Label lblPlaceofBirth;
        private System.Windows.Forms.Label lblOtherTribe;
        private System.Windows.Forms.Label lblTribeQuantum;
        private System.Windows.Forms.Label lblIndianBloodQuantum;
        private System.Windows.Forms.Label lblClassificationBeneficiary;
        private System.Windows.Forms.Label lblMaritalStatus;
        private System.Windows.Forms.Label lblRace;
        private System.Windows.Forms.Label lblEthnicity;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utbcPanelProperties;
        private System.Windows.Forms.ImageList imageListPatProps;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcPersonalInfo;
        private System.Windows.Forms.Label lblPatientName;
        private System.Windows.Forms.Label lblPreferredNameDisp;
        private System.Windows.Forms.Label lblPatientNameDisp;
        private System.Windows.Forms.Label lblAliases;
        private System.Windows.Forms.Label lblPreferredName;
        private System.Windows.Forms.ListBox lbAliases;
        private System.Windows.Forms.ListBox lbLegalNames;
        private System.Windows.Forms.Label lblNoLegalNames;
        private System.Windows.Forms.Label lblNoAliases;
        private System.Windows.Forms.Label lblLegalNames;
        private System.Windows.Forms.ToolTip toolTip1;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DPatientProperties));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.utpcUpdateHistory = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblLocationofHomeData = new System.Windows.Forms.Label();
            this.lblLocationofHome = new System.Windows.Forms.Label();
            this.ubtnCommunicationPref = new Infragistics.Win.Misc.UltraButton();
            this.imageListPatProps = new System.Windows.Forms.ImageList(this.components);
            this.ubtnPreferredLanguage = new Infragistics.Win.Misc.UltraButton();
            this.lblCommunicationPrefData = new System.Windows.Forms.Label();
            this.lblPreferredLanguageData = new System.Windows.Forms.Label();
            this.lblPreferredLanguage = new System.Windows.Forms.Label();
            this.lblCommunicationPreference = new System.Windows.Forms.Label();
            this.ubtnEthnicityEdit = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRaceEdit = new Infragistics.Win.Misc.UltraButton();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPlaceofBirthDisp = new System.Windows.Forms.Label();
            this.lblOtherTribeDisp = new System.Windows.Forms.Label();
            this.lblIndianBloodQuantumDisp = new System.Windows.Forms.Label();
            this.lblTribeQuantumDisp = new System.Windows.Forms.Label();
            this.lblTribalEnrollmentNumberDisp = new System.Windows.Forms.Label();
            this.lblTribeDisp = new System.Windows.Forms.Label();
            this.lblClassificationBeneficiaryDisp = new System.Windows.Forms.Label();
            this.lblEthnicityDisp = new System.Windows.Forms.Label();
            this.lblRaceDisp = new System.Windows.Forms.Label();
            this.lblMaritalStatusDisp = new System.Windows.Forms.Label();
            this.lblTribe = new System.Windows.Forms.Label();
            this.lblTribalEnrollmentNumber = new System.Windows.Forms.Label();
            this.lblPlaceofBirth = new System.Windows.Forms.Label();
            this.lblOtherTribe = new System.Windows.Forms.Label();
            this.lblTribeQuantum = new System.Windows.Forms.Label();
            this.lblIndianBloodQuantum = new System.Windows.Forms.Label();
            this.lblClassificationBeneficiary = new System.Windows.Forms.Label();
            this.lblMaritalStatus = new System.Windows.Forms.Label();
            this.lblRace = new System.Windows.Forms.Label();
            this.lblEthnicity = new System.Windows.Forms.Label();
            this.utpcGeneral = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ubtnNuminHouseholdEdit = new Infragistics.Win.Misc.UltraButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblFatherBirthDisp = new System.Windows.Forms.Label();
            this.lblFatherNameDisp = new System.Windows.Forms.Label();
            this.lblMotherBirthDisp = new System.Windows.Forms.Label();
            this.lblMotherMaidenNameDisp = new System.Windows.Forms.Label();
            this.lblNOKPhoneDisp = new System.Windows.Forms.Label();
            this.lblNOKRelationshipDisp = new System.Windows.Forms.Label();
            this.lblNOKNameDisp = new System.Windows.Forms.Label();
            this.lblEmergPhoneDisp = new System.Windows.Forms.Label();
            this.lblEmergRelationDisp = new System.Windows.Forms.Label();
            this.lblEmergContactNameDisp = new System.Windows.Forms.Label();
            this.lblNumHouseholdDisp = new System.Windows.Forms.Label();
            this.lblNOKName = new System.Windows.Forms.Label();
            this.lblNOKRelationship = new System.Windows.Forms.Label();
            this.lblNOKPhone = new System.Windows.Forms.Label();
            this.lblFatherBirth = new System.Windows.Forms.Label();
            this.lblFatherName = new System.Windows.Forms.Label();
            this.lblMotherBirth = new System.Windows.Forms.Label();
            this.lblMotherMaidenName = new System.Windows.Forms.Label();
            this.lblEmergPhone = new System.Windows.Forms.Label();
            this.lblEmergRelation = new System.Windows.Forms.Label();
            this.lblEmergContactName = new System.Windows.Forms.Label();
            this.lblNumHousehold = new System.Windows.Forms.Label();
            this.utpcPersonalInfo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblPreferredNameDisp = new System.Windows.Forms.Label();
            this.lblPatientNameDisp = new System.Windows.Forms.Label();
            this.lblAliases = new System.Windows.Forms.Label();
            this.lblPreferredName = new System.Windows.Forms.Label();
            this.lblPatientName = new System.Windows.Forms.Label();
            this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.utbcPanelProperties = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.lblLegalNames = new System.Windows.Forms.Label();
            this.lblNoAliases = new System.Windows.Forms.Label();
            this.lblNoLegalNames = new System.Windows.Forms.Label();
            this.lbLegalNames = new System.Windows.Forms.ListBox();
            this.lbAliases = new System.Windows.Forms.ListBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.utpcUpdateHistory.SuspendLayout();
            this.utpcGeneral.SuspendLayout();
            this.utpcPersonalInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbcPanelProperties)).BeginInit();
            this.utbcPanelProperties.SuspendLayout();
            this.SuspendLayout();
            // 
            // utpcUpdateHistory
            // 
            this.utpcUpdateHistory.Controls.Add(this.lblLocationofHomeData);
            this.utpcUpdateHistory.Controls.Add(this.lblLocationofHome);
            this.utpcUpdateHistory.Controls.Add(this.ubtnCommunicationPref);
            this.utpcUpdateHistory.Controls.Add(this.ubtnPreferredLanguage);
            this.utpcUpdateHistory.Controls.Add(this.lblCommunicationPrefData);
            this.utpcUpdateHistory.Controls.Add(this.lblPreferredLanguageData);
            this.utpcUpdateHistory.Controls.Add(this.lblPreferredLanguage);
            this.utpcUpdateHistory.Controls.Add(this.lblCommunicationPreference);
            this.utpcUpdateHistory.Controls.Add(this.ubtnEthnicityEdit);
            this.utpcUpdateHistory.Controls.Add(this.ubtnRaceEdit);
            this.utpcUpdateHistory.Controls.Add(this.label2);
            this.utpcUpdateHistory.Controls.Add(this.lblPlaceofBirthDisp);
            this.utpcUpdateHistory.Controls.Add(this.lblOtherTribeDisp);
            this.utpcUpdateHistory.Controls.Add(this.lblIndianBloodQuantumDisp);
            this.utpcUpdateHistory.Controls.Add(this.lblTribeQuantumDisp);
            this.utpcUpdateHistory.Controls.Add(this.lblTribalEnrollmentNumberDisp);
            this.utpcUpdateHistory.Controls.Add(this.lblTribeDisp);
            this.utpcUpdateHistory.Controls.Add(this.lblClassificationBeneficiaryDisp);
            this.utpcUpdateHistory.Controls.Add(this.lblEthnicityDisp);
            this.utpcUpdateHistory.Controls.Add(this.lblRaceDisp);
            this.utpcUpdateHistory.Controls.Add(this.lblMaritalStatusDisp);
            this.utpcUpdateHistory.Controls.Add(this.lblTribe);
            this.utpcUpdateHistory.Controls.Add(this.lblTribalEnrollmentNumber);
            this.utpcUpdateHistory.Controls.Add(this.lblPlaceofBirth);
            this.utpcUpdateHistory.Controls.Add(this.lblOtherTribe);
            this.utpcUpdateHistory.Controls.Add(this.lblTribeQuantum);
            this.utpcUpdateHistory.Controls.Add(this.lblIndianBloodQuantum);
            this.utpcUpdateHistory.Controls.Add(this.lblClassificationBeneficiary);
            this.utpcUpdateHistory.Controls.Add(this.lblMaritalStatus);
            this.utpcUpdateHistory.Controls.Add(this.lblRace);
            this.utpcUpdateHistory.Controls.Add(this.lblEthnicity);
            this.utpcUpdateHistory.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcUpdateHistory.Name = "utpcUpdateHistory";
            this.utpcUpdateHistory.Size = new System.Drawing.Size(538, 392);
            // 
            // lblLocationofHomeData
            // 
            this.lblLocationofHomeData.AutoEllipsis = true;
            this.lblLocationofHomeData.BackColor = System.Drawing.Color.Transparent;
            this.lblLocationofHomeData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationofHomeData.Location = new System.Drawing.Point(11, 332);
            this.lblLocationofHomeData.Name = "lblLocationofHomeData";
            this.lblLocationofHomeData.Size = new System.Drawing.Size(514, 49);
            this.lblLocationofHomeData.TabIndex = 84;
            this.lblLocationofHomeData.Text = "Insert Data Here";
            // 
            // lblLocationofHome
            // 
            this.lblLocationofHome.BackColor = System.Drawing.Color.Transparent;
            this.lblLocationofHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationofHome.Location = new System.Drawing.Point(8, 315);
            this.lblLocationofHome.Name = "lblLocationofHome";
            this.lblLocationofHome.Size = new System.Drawing.Size(166, 17);
            this.lblLocationofHome.TabIndex = 83;
            this.lblLocationofHome.Text = "Location of Home: ";
            // 
            // ubtnCommunicationPref
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.Transparent;
            appearance1.Image = "EditInformation-pencil only-small.bmp";
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ubtnCommunicationPref.Appearance = appearance1;
            this.ubtnCommunicationPref.ImageList = this.imageListPatProps;
            this.ubtnCommunicationPref.ImageSize = new System.Drawing.Size(12, 12);
            this.ubtnCommunicationPref.Location = new System.Drawing.Point(180, 287);
            this.ubtnCommunicationPref.Name = "ubtnCommunicationPref";
            this.ubtnCommunicationPref.Size = new System.Drawing.Size(21, 20);
            this.ubtnCommunicationPref.TabIndex = 82;
            this.ubtnCommunicationPref.Click += new System.EventHandler(this.ubtnCommunicationPref_Click);
            // 
            // imageListPatProps
            // 
            this.imageListPatProps.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPatProps.ImageStream")));
            this.imageListPatProps.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListPatProps.Images.SetKeyName(0, "EditInformation.bmp");
            this.imageListPatProps.Images.SetKeyName(1, "EditInformation-pencil only-small.bmp");
            // 
            // ubtnPreferredLanguage
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.Transparent;
            appearance2.Image = "EditInformation-pencil only-small.bmp";
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ubtnPreferredLanguage.Appearance = appearance2;
            this.ubtnPreferredLanguage.ImageList = this.imageListPatProps;
            this.ubtnPreferredLanguage.ImageSize = new System.Drawing.Size(12, 12);
            this.ubtnPreferredLanguage.Location = new System.Drawing.Point(180, 263);
            this.ubtnPreferredLanguage.Margin = new System.Windows.Forms.Padding(1);
            this.ubtnPreferredLanguage.Name = "ubtnPreferredLanguage";
            this.ubtnPreferredLanguage.Size = new System.Drawing.Size(21, 20);
            this.ubtnPreferredLanguage.TabIndex = 81;
            this.ubtnPreferredLanguage.Click += new System.EventHandler(this.ubtnPreferredLanguage_Click);
            // 
            // lblCommunicationPrefData
            // 
            this.lblCommunicationPrefData.BackColor = System.Drawing.Color.Transparent;
            this.lblCommunicationPrefData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommunicationPrefData.Location = new System.Drawing.Point(207, 289);
            this.lblCommunicationPrefData.Name = "lblCommunicationPrefData";
            this.lblCommunicationPrefData.Size = new System.Drawing.Size(318, 16);
            this.lblCommunicationPrefData.TabIndex = 80;
            this.lblCommunicationPrefData.Text = "Insert Data Here";
            // 
            // lblPreferredLanguageData
            // 
            this.lblPreferredLanguageData.AutoEllipsis = true;
            this.lblPreferredLanguageData.BackColor = System.Drawing.Color.Transparent;
            this.lblPreferredLanguageData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreferredLanguageData.Location = new System.Drawing.Point(207, 265);
            this.lblPreferredLanguageData.Name = "lblPreferredLanguageData";
            this.lblPreferredLanguageData.Size = new System.Drawing.Size(318, 16);
            this.lblPreferredLanguageData.TabIndex = 79;
            this.lblPreferredLanguageData.Text = "Insert Data Here";
            // 
            // lblPreferredLanguage
            // 
            this.lblPreferredLanguage.BackColor = System.Drawing.Color.Transparent;
            this.lblPreferredLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreferredLanguage.Location = new System.Drawing.Point(8, 265);
            this.lblPreferredLanguage.Name = "lblPreferredLanguage";
            this.lblPreferredLanguage.Size = new System.Drawing.Size(166, 16);
            this.lblPreferredLanguage.TabIndex = 78;
            this.lblPreferredLanguage.Text = "Preferred Language:  ";
            // 
            // lblCommunicationPreference
            // 
            this.lblCommunicationPreference.BackColor = System.Drawing.Color.Transparent;
            this.lblCommunicationPreference.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommunicationPreference.Location = new System.Drawing.Point(8, 289);
            this.lblCommunicationPreference.Name = "lblCommunicationPreference";
            this.lblCommunicationPreference.Size = new System.Drawing.Size(166, 17);
            this.lblCommunicationPreference.TabIndex = 77;
            this.lblCommunicationPreference.Text = "Communication Preference: ";
            // 
            // ubtnEthnicityEdit
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.ForeColor = System.Drawing.Color.Transparent;
            appearance3.Image = "EditInformation-pencil only-small.bmp";
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ubtnEthnicityEdit.Appearance = appearance3;
            this.ubtnEthnicityEdit.ImageList = this.imageListPatProps;
            this.ubtnEthnicityEdit.ImageSize = new System.Drawing.Size(12, 12);
            this.ubtnEthnicityEdit.Location = new System.Drawing.Point(180, 63);
            this.ubtnEthnicityEdit.Name = "ubtnEthnicityEdit";
            this.ubtnEthnicityEdit.Size = new System.Drawing.Size(21, 20);
            this.ubtnEthnicityEdit.TabIndex = 76;
            this.ubtnEthnicityEdit.Visible = false;
            this.ubtnEthnicityEdit.Click += new System.EventHandler(this.ubtnEthnicityEdit_Click);
            // 
            // ubtnRaceEdit
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.ForeColor = System.Drawing.Color.Transparent;
            appearance4.Image = "EditInformation-pencil only-small.bmp";
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ubtnRaceEdit.Appearance = appearance4;
            this.ubtnRaceEdit.ImageList = this.imageListPatProps;
            this.ubtnRaceEdit.ImageSize = new System.Drawing.Size(12, 12);
            this.ubtnRaceEdit.Location = new System.Drawing.Point(180, 30);
            this.ubtnRaceEdit.Margin = new System.Windows.Forms.Padding(1);
            this.ubtnRaceEdit.Name = "ubtnRaceEdit";
            this.ubtnRaceEdit.Size = new System.Drawing.Size(21, 20);
            this.ubtnRaceEdit.TabIndex = 75;
            this.ubtnRaceEdit.Visible = false;
            this.ubtnRaceEdit.Click += new System.EventHandler(this.ubtnRaceEdit_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(166, 16);
            this.label2.TabIndex = 58;
            this.label2.Text = "Tribe";
            // 
            // lblPlaceofBirthDisp
            // 
            this.lblPlaceofBirthDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblPlaceofBirthDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlaceofBirthDisp.Location = new System.Drawing.Point(207, 240);
            this.lblPlaceofBirthDisp.Name = "lblPlaceofBirthDisp";
            this.lblPlaceofBirthDisp.Size = new System.Drawing.Size(318, 16);
            this.lblPlaceofBirthDisp.TabIndex = 57;
            this.lblPlaceofBirthDisp.Text = "Insert Data Here";
            // 
            // lblOtherTribeDisp
            // 
            this.lblOtherTribeDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblOtherTribeDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOtherTribeDisp.Location = new System.Drawing.Point(207, 224);
            this.lblOtherTribeDisp.Name = "lblOtherTribeDisp";
            this.lblOtherTribeDisp.Size = new System.Drawing.Size(318, 16);
            this.lblOtherTribeDisp.TabIndex = 56;
            this.lblOtherTribeDisp.Text = "Insert Data Here";
            // 
            // lblIndianBloodQuantumDisp
            // 
            this.lblIndianBloodQuantumDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblIndianBloodQuantumDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndianBloodQuantumDisp.Location = new System.Drawing.Point(207, 208);
            this.lblIndianBloodQuantumDisp.Name = "lblIndianBloodQuantumDisp";
            this.lblIndianBloodQuantumDisp.Size = new System.Drawing.Size(318, 16);
            this.lblIndianBloodQuantumDisp.TabIndex = 55;
            this.lblIndianBloodQuantumDisp.Text = "Insert Data Here";
            // 
            // lblTribeQuantumDisp
            // 
            this.lblTribeQuantumDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblTribeQuantumDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTribeQuantumDisp.Location = new System.Drawing.Point(207, 179);
            this.lblTribeQuantumDisp.Name = "lblTribeQuantumDisp";
            this.lblTribeQuantumDisp.Size = new System.Drawing.Size(318, 16);
            this.lblTribeQuantumDisp.TabIndex = 54;
            this.lblTribeQuantumDisp.Text = "Insert Data Here";
            // 
            // lblTribalEnrollmentNumberDisp
            // 
            this.lblTribalEnrollmentNumberDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblTribalEnrollmentNumberDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTribalEnrollmentNumberDisp.Location = new System.Drawing.Point(207, 163);
            this.lblTribalEnrollmentNumberDisp.Name = "lblTribalEnrollmentNumberDisp";
            this.lblTribalEnrollmentNumberDisp.Size = new System.Drawing.Size(318, 16);
            this.lblTribalEnrollmentNumberDisp.TabIndex = 53;
            this.lblTribalEnrollmentNumberDisp.Text = "Insert Data Here";
            // 
            // lblTribeDisp
            // 
            this.lblTribeDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblTribeDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTribeDisp.Location = new System.Drawing.Point(207, 147);
            this.lblTribeDisp.Name = "lblTribeDisp";
            this.lblTribeDisp.Size = new System.Drawing.Size(318, 16);
            this.lblTribeDisp.TabIndex = 52;
            this.lblTribeDisp.Text = "Insert Data Here";
            // 
            // lblClassificationBeneficiaryDisp
            // 
            this.lblClassificationBeneficiaryDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblClassificationBeneficiaryDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClassificationBeneficiaryDisp.Location = new System.Drawing.Point(207, 104);
            this.lblClassificationBeneficiaryDisp.Name = "lblClassificationBeneficiaryDisp";
            this.lblClassificationBeneficiaryDisp.Size = new System.Drawing.Size(318, 16);
            this.lblClassificationBeneficiaryDisp.TabIndex = 51;
            this.lblClassificationBeneficiaryDisp.Text = "Insert Data Here";
            // 
            // lblEthnicityDisp
            // 
            this.lblEthnicityDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblEthnicityDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEthnicityDisp.Location = new System.Drawing.Point(207, 65);
            this.lblEthnicityDisp.Name = "lblEthnicityDisp";
            this.lblEthnicityDisp.Size = new System.Drawing.Size(318, 31);
            this.lblEthnicityDisp.TabIndex = 50;
            this.lblEthnicityDisp.Text = "Insert Data Here";
            // 
            // lblRaceDisp
            // 
            this.lblRaceDisp.AutoEllipsis = true;
            this.lblRaceDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblRaceDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRaceDisp.Location = new System.Drawing.Point(207, 32);
            this.lblRaceDisp.Name = "lblRaceDisp";
            this.lblRaceDisp.Size = new System.Drawing.Size(318, 31);
            this.lblRaceDisp.TabIndex = 49;
            this.lblRaceDisp.Text = "Insert Data Here";
            // 
            // lblMaritalStatusDisp
            // 
            this.lblMaritalStatusDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblMaritalStatusDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaritalStatusDisp.Location = new System.Drawing.Point(207, 16);
            this.lblMaritalStatusDisp.Name = "lblMaritalStatusDisp";
            this.lblMaritalStatusDisp.Size = new System.Drawing.Size(318, 16);
            this.lblMaritalStatusDisp.TabIndex = 48;
            this.lblMaritalStatusDisp.Text = "Insert Data Here";
            // 
            // lblTribe
            // 
            this.lblTribe.BackColor = System.Drawing.Color.Transparent;
            this.lblTribe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTribe.Location = new System.Drawing.Point(29, 147);
            this.lblTribe.Name = "lblTribe";
            this.lblTribe.Size = new System.Drawing.Size(137, 16);
            this.lblTribe.TabIndex = 47;
            this.lblTribe.Text = "Membership: ";
            // 
            // lblTribalEnrollmentNumber
            // 
            this.lblTribalEnrollmentNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblTribalEnrollmentNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTribalEnrollmentNumber.Location = new System.Drawing.Point(29, 163);
            this.lblTribalEnrollmentNumber.Name = "lblTribalEnrollmentNumber";
            this.lblTribalEnrollmentNumber.Size = new System.Drawing.Size(137, 16);
            this.lblTribalEnrollmentNumber.TabIndex = 46;
            this.lblTribalEnrollmentNumber.Text = "Enrollment Number: ";
            // 
            // lblPlaceofBirth
            // 
            this.lblPlaceofBirth.BackColor = System.Drawing.Color.Transparent;
            this.lblPlaceofBirth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlaceofBirth.Location = new System.Drawing.Point(8, 240);
            this.lblPlaceofBirth.Name = "lblPlaceofBirth";
            this.lblPlaceofBirth.Size = new System.Drawing.Size(166, 16);
            this.lblPlaceofBirth.TabIndex = 45;
            this.lblPlaceofBirth.Text = "Place of Birth (City/State):";
            // 
            // lblOtherTribe
            // 
            this.lblOtherTribe.BackColor = System.Drawing.Color.Transparent;
            this.lblOtherTribe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOtherTribe.Location = new System.Drawing.Point(8, 224);
            this.lblOtherTribe.Name = "lblOtherTribe";
            this.lblOtherTribe.Size = new System.Drawing.Size(166, 16);
            this.lblOtherTribe.TabIndex = 44;
            this.lblOtherTribe.Text = "Other Tribe:";
            // 
            // lblTribeQuantum
            // 
            this.lblTribeQuantum.BackColor = System.Drawing.Color.Transparent;
            this.lblTribeQuantum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTribeQuantum.Location = new System.Drawing.Point(29, 179);
            this.lblTribeQuantum.Name = "lblTribeQuantum";
            this.lblTribeQuantum.Size = new System.Drawing.Size(137, 16);
            this.lblTribeQuantum.TabIndex = 43;
            this.lblTribeQuantum.Text = "Quantum:";
            // 
            // lblIndianBloodQuantum
            // 
            this.lblIndianBloodQuantum.BackColor = System.Drawing.Color.Transparent;
            this.lblIndianBloodQuantum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndianBloodQuantum.Location = new System.Drawing.Point(8, 208);
            this.lblIndianBloodQuantum.Name = "lblIndianBloodQuantum";
            this.lblIndianBloodQuantum.Size = new System.Drawing.Size(166, 16);
            this.lblIndianBloodQuantum.TabIndex = 42;
            this.lblIndianBloodQuantum.Text = "Indian Blood Quantum:";
            // 
            // lblClassificationBeneficiary
            // 
            this.lblClassificationBeneficiary.BackColor = System.Drawing.Color.Transparent;
            this.lblClassificationBeneficiary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClassificationBeneficiary.Location = new System.Drawing.Point(8, 104);
            this.lblClassificationBeneficiary.Name = "lblClassificationBeneficiary";
            this.lblClassificationBeneficiary.Size = new System.Drawing.Size(166, 16);
            this.lblClassificationBeneficiary.TabIndex = 41;
            this.lblClassificationBeneficiary.Text = "Classification/Beneficiary: ";
            // 
            // lblMaritalStatus
            // 
            this.lblMaritalStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblMaritalStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaritalStatus.Location = new System.Drawing.Point(8, 16);
            this.lblMaritalStatus.Name = "lblMaritalStatus";
            this.lblMaritalStatus.Size = new System.Drawing.Size(166, 16);
            this.lblMaritalStatus.TabIndex = 33;
            this.lblMaritalStatus.Text = "Marital Status: ";
            // 
            // lblRace
            // 
            this.lblRace.BackColor = System.Drawing.Color.Transparent;
            this.lblRace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRace.Location = new System.Drawing.Point(8, 32);
            this.lblRace.Name = "lblRace";
            this.lblRace.Size = new System.Drawing.Size(166, 16);
            this.lblRace.TabIndex = 27;
            this.lblRace.Text = "Race:  ";
            // 
            // lblEthnicity
            // 
            this.lblEthnicity.BackColor = System.Drawing.Color.Transparent;
            this.lblEthnicity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEthnicity.Location = new System.Drawing.Point(8, 65);
            this.lblEthnicity.Name = "lblEthnicity";
            this.lblEthnicity.Size = new System.Drawing.Size(166, 16);
            this.lblEthnicity.TabIndex = 25;
            this.lblEthnicity.Text = "Ethnicity: ";
            // 
            // utpcGeneral
            // 
            this.utpcGeneral.Controls.Add(this.ubtnNuminHouseholdEdit);
            this.utpcGeneral.Controls.Add(this.label4);
            this.utpcGeneral.Controls.Add(this.label3);
            this.utpcGeneral.Controls.Add(this.lblFatherBirthDisp);
            this.utpcGeneral.Controls.Add(this.lblFatherNameDisp);
            this.utpcGeneral.Controls.Add(this.lblMotherBirthDisp);
            this.utpcGeneral.Controls.Add(this.lblMotherMaidenNameDisp);
            this.utpcGeneral.Controls.Add(this.lblNOKPhoneDisp);
            this.utpcGeneral.Controls.Add(this.lblNOKRelationshipDisp);
            this.utpcGeneral.Controls.Add(this.lblNOKNameDisp);
            this.utpcGeneral.Controls.Add(this.lblEmergPhoneDisp);
            this.utpcGeneral.Controls.Add(this.lblEmergRelationDisp);
            this.utpcGeneral.Controls.Add(this.lblEmergContactNameDisp);
            this.utpcGeneral.Controls.Add(this.lblNumHouseholdDisp);
            this.utpcGeneral.Controls.Add(this.lblNOKName);
            this.utpcGeneral.Controls.Add(this.lblNOKRelationship);
            this.utpcGeneral.Controls.Add(this.lblNOKPhone);
            this.utpcGeneral.Controls.Add(this.lblFatherBirth);
            this.utpcGeneral.Controls.Add(this.lblFatherName);
            this.utpcGeneral.Controls.Add(this.lblMotherBirth);
            this.utpcGeneral.Controls.Add(this.lblMotherMaidenName);
            this.utpcGeneral.Controls.Add(this.lblEmergPhone);
            this.utpcGeneral.Controls.Add(this.lblEmergRelation);
            this.utpcGeneral.Controls.Add(this.lblEmergContactName);
            this.utpcGeneral.Controls.Add(this.lblNumHousehold);
            this.utpcGeneral.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcGeneral.Name = "utpcGeneral";
            this.utpcGeneral.Size = new System.Drawing.Size(538, 392);
            // 
            // ubtnNuminHouseholdEdit
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.Transparent;
            appearance5.Image = "EditInformation-pencil only-small.bmp";
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ubtnNuminHouseholdEdit.Appearance = appearance5;
            this.ubtnNuminHouseholdEdit.ImageList = this.imageListPatProps;
            this.ubtnNuminHouseholdEdit.ImageSize = new System.Drawing.Size(12, 12);
            this.ubtnNuminHouseholdEdit.Location = new System.Drawing.Point(147, 6);
            this.ubtnNuminHouseholdEdit.Margin = new System.Windows.Forms.Padding(1);
            this.ubtnNuminHouseholdEdit.Name = "ubtnNuminHouseholdEdit";
            this.ubtnNuminHouseholdEdit.Size = new System.Drawing.Size(21, 20);
            this.ubtnNuminHouseholdEdit.TabIndex = 76;
            this.ubtnNuminHouseholdEdit.Click += new System.EventHandler(this.ubtnNuminHouseholdEdit_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 16);
            this.label4.TabIndex = 45;
            this.label4.Text = "Next of Kin";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 16);
            this.label3.TabIndex = 44;
            this.label3.Text = "Emergency";
            // 
            // lblFatherBirthDisp
            // 
            this.lblFatherBirthDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblFatherBirthDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFatherBirthDisp.Location = new System.Drawing.Point(169, 243);
            this.lblFatherBirthDisp.Name = "lblFatherBirthDisp";
            this.lblFatherBirthDisp.Size = new System.Drawing.Size(361, 16);
            this.lblFatherBirthDisp.TabIndex = 43;
            this.lblFatherBirthDisp.Text = "Insert Data Here";
            // 
            // lblFatherNameDisp
            // 
            this.lblFatherNameDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblFatherNameDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFatherNameDisp.Location = new System.Drawing.Point(169, 227);
            this.lblFatherNameDisp.Name = "lblFatherNameDisp";
            this.lblFatherNameDisp.Size = new System.Drawing.Size(361, 16);
            this.lblFatherNameDisp.TabIndex = 42;
            this.lblFatherNameDisp.Text = "Insert Data Here";
            // 
            // lblMotherBirthDisp
            // 
            this.lblMotherBirthDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblMotherBirthDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMotherBirthDisp.Location = new System.Drawing.Point(169, 211);
            this.lblMotherBirthDisp.Name = "lblMotherBirthDisp";
            this.lblMotherBirthDisp.Size = new System.Drawing.Size(361, 16);
            this.lblMotherBirthDisp.TabIndex = 41;
            this.lblMotherBirthDisp.Text = "Insert Data Here";
            // 
            // lblMotherMaidenNameDisp
            // 
            this.lblMotherMaidenNameDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblMotherMaidenNameDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMotherMaidenNameDisp.Location = new System.Drawing.Point(169, 195);
            this.lblMotherMaidenNameDisp.Name = "lblMotherMaidenNameDisp";
            this.lblMotherMaidenNameDisp.Size = new System.Drawing.Size(361, 16);
            this.lblMotherMaidenNameDisp.TabIndex = 40;
            this.lblMotherMaidenNameDisp.Text = "Insert Data Here";
            // 
            // lblNOKPhoneDisp
            // 
            this.lblNOKPhoneDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblNOKPhoneDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNOKPhoneDisp.Location = new System.Drawing.Point(169, 154);
            this.lblNOKPhoneDisp.Name = "lblNOKPhoneDisp";
            this.lblNOKPhoneDisp.Size = new System.Drawing.Size(361, 16);
            this.lblNOKPhoneDisp.TabIndex = 39;
            this.lblNOKPhoneDisp.Text = "Insert Data Here";
            // 
            // lblNOKRelationshipDisp
            // 
            this.lblNOKRelationshipDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblNOKRelationshipDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNOKRelationshipDisp.Location = new System.Drawing.Point(169, 138);
            this.lblNOKRelationshipDisp.Name = "lblNOKRelationshipDisp";
            this.lblNOKRelationshipDisp.Size = new System.Drawing.Size(361, 16);
            this.lblNOKRelationshipDisp.TabIndex = 38;
            this.lblNOKRelationshipDisp.Text = "Insert Data Here";
            // 
            // lblNOKNameDisp
            // 
            this.lblNOKNameDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblNOKNameDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNOKNameDisp.Location = new System.Drawing.Point(169, 122);
            this.lblNOKNameDisp.Name = "lblNOKNameDisp";
            this.lblNOKNameDisp.Size = new System.Drawing.Size(361, 16);
            this.lblNOKNameDisp.TabIndex = 37;
            this.lblNOKNameDisp.Text = "Insert Data Here";
            // 
            // lblEmergPhoneDisp
            // 
            this.lblEmergPhoneDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblEmergPhoneDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmergPhoneDisp.Location = new System.Drawing.Point(169, 83);
            this.lblEmergPhoneDisp.Name = "lblEmergPhoneDisp";
            this.lblEmergPhoneDisp.Size = new System.Drawing.Size(361, 16);
            this.lblEmergPhoneDisp.TabIndex = 36;
            this.lblEmergPhoneDisp.Text = "Insert Data Here";
            // 
            // lblEmergRelationDisp
            // 
            this.lblEmergRelationDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblEmergRelationDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmergRelationDisp.Location = new System.Drawing.Point(169, 67);
            this.lblEmergRelationDisp.Name = "lblEmergRelationDisp";
            this.lblEmergRelationDisp.Size = new System.Drawing.Size(361, 16);
            this.lblEmergRelationDisp.TabIndex = 35;
            this.lblEmergRelationDisp.Text = "Insert Data Here";
            // 
            // lblEmergContactNameDisp
            // 
            this.lblEmergContactNameDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblEmergContactNameDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmergContactNameDisp.Location = new System.Drawing.Point(169, 51);
            this.lblEmergContactNameDisp.Name = "lblEmergContactNameDisp";
            this.lblEmergContactNameDisp.Size = new System.Drawing.Size(361, 16);
            this.lblEmergContactNameDisp.TabIndex = 34;
            this.lblEmergContactNameDisp.Text = "Insert Data Here";
            // 
            // lblNumHouseholdDisp
            // 
            this.lblNumHouseholdDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblNumHouseholdDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumHouseholdDisp.Location = new System.Drawing.Point(169, 10);
            this.lblNumHouseholdDisp.Name = "lblNumHouseholdDisp";
            this.lblNumHouseholdDisp.Size = new System.Drawing.Size(361, 16);
            this.lblNumHouseholdDisp.TabIndex = 33;
            this.lblNumHouseholdDisp.Text = "Insert Data Here";
            // 
            // lblNOKName
            // 
            this.lblNOKName.BackColor = System.Drawing.Color.Transparent;
            this.lblNOKName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNOKName.Location = new System.Drawing.Point(23, 122);
            this.lblNOKName.Name = "lblNOKName";
            this.lblNOKName.Size = new System.Drawing.Size(132, 16);
            this.lblNOKName.TabIndex = 32;
            this.lblNOKName.Text = "Primary Name: ";
            // 
            // lblNOKRelationship
            // 
            this.lblNOKRelationship.BackColor = System.Drawing.Color.Transparent;
            this.lblNOKRelationship.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNOKRelationship.Location = new System.Drawing.Point(23, 138);
            this.lblNOKRelationship.Name = "lblNOKRelationship";
            this.lblNOKRelationship.Size = new System.Drawing.Size(132, 16);
            this.lblNOKRelationship.TabIndex = 31;
            this.lblNOKRelationship.Text = "Relationship:";
            // 
            // lblNOKPhone
            // 
            this.lblNOKPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblNOKPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNOKPhone.Location = new System.Drawing.Point(23, 154);
            this.lblNOKPhone.Name = "lblNOKPhone";
            this.lblNOKPhone.Size = new System.Drawing.Size(132, 16);
            this.lblNOKPhone.TabIndex = 30;
            this.lblNOKPhone.Text = "Phone:";
            // 
            // lblFatherBirth
            // 
            this.lblFatherBirth.BackColor = System.Drawing.Color.Transparent;
            this.lblFatherBirth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFatherBirth.Location = new System.Drawing.Point(7, 243);
            this.lblFatherBirth.Name = "lblFatherBirth";
            this.lblFatherBirth.Size = new System.Drawing.Size(161, 16);
            this.lblFatherBirth.TabIndex = 29;
            this.lblFatherBirth.Text = "Father's Birthplace: ";
            // 
            // lblFatherName
            // 
            this.lblFatherName.BackColor = System.Drawing.Color.Transparent;
            this.lblFatherName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFatherName.Location = new System.Drawing.Point(7, 227);
            this.lblFatherName.Name = "lblFatherName";
            this.lblFatherName.Size = new System.Drawing.Size(161, 16);
            this.lblFatherName.TabIndex = 28;
            this.lblFatherName.Text = "Father's Name: ";
            // 
            // lblMotherBirth
            // 
            this.lblMotherBirth.BackColor = System.Drawing.Color.Transparent;
            this.lblMotherBirth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMotherBirth.Location = new System.Drawing.Point(7, 211);
            this.lblMotherBirth.Name = "lblMotherBirth";
            this.lblMotherBirth.Size = new System.Drawing.Size(161, 16);
            this.lblMotherBirth.TabIndex = 27;
            this.lblMotherBirth.Text = "Mother's Birthplace:";
            // 
            // lblMotherMaidenName
            // 
            this.lblMotherMaidenName.BackColor = System.Drawing.Color.Transparent;
            this.lblMotherMaidenName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMotherMaidenName.Location = new System.Drawing.Point(7, 195);
            this.lblMotherMaidenName.Name = "lblMotherMaidenName";
            this.lblMotherMaidenName.Size = new System.Drawing.Size(161, 16);
            this.lblMotherMaidenName.TabIndex = 26;
            this.lblMotherMaidenName.Text = "Mother's Maiden Name:";
            // 
            // lblEmergPhone
            // 
            this.lblEmergPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblEmergPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmergPhone.Location = new System.Drawing.Point(23, 83);
            this.lblEmergPhone.Name = "lblEmergPhone";
            this.lblEmergPhone.Size = new System.Drawing.Size(132, 16);
            this.lblEmergPhone.TabIndex = 25;
            this.lblEmergPhone.Text = "Phone: ";
            // 
            // lblEmergRelation
            // 
            this.lblEmergRelation.BackColor = System.Drawing.Color.Transparent;
            this.lblEmergRelation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmergRelation.Location = new System.Drawing.Point(23, 67);
            this.lblEmergRelation.Name = "lblEmergRelation";
            this.lblEmergRelation.Size = new System.Drawing.Size(132, 16);
            this.lblEmergRelation.TabIndex = 23;
            this.lblEmergRelation.Text = "Relationship:";
            // 
            // lblEmergContactName
            // 
            this.lblEmergContactName.BackColor = System.Drawing.Color.Transparent;
            this.lblEmergContactName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmergContactName.Location = new System.Drawing.Point(23, 51);
            this.lblEmergContactName.Name = "lblEmergContactName";
            this.lblEmergContactName.Size = new System.Drawing.Size(132, 16);
            this.lblEmergContactName.TabIndex = 21;
            this.lblEmergContactName.Text = "Contact Name:";
            // 
            // lblNumHousehold
            // 
            this.lblNumHousehold.BackColor = System.Drawing.Color.Transparent;
            this.lblNumHousehold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumHousehold.Location = new System.Drawing.Point(7, 10);
            this.lblNumHousehold.Name = "lblNumHousehold";
            this.lblNumHousehold.Size = new System.Drawing.Size(135, 16);
            this.lblNumHousehold.TabIndex = 17;
            this.lblNumHousehold.Text = "Number in Household:";
            // 
            // utpcPersonalInfo
            // 
            this.utpcPersonalInfo.Controls.Add(this.lbAliases);
            this.utpcPersonalInfo.Controls.Add(this.lbLegalNames);
            this.utpcPersonalInfo.Controls.Add(this.lblNoLegalNames);
            this.utpcPersonalInfo.Controls.Add(this.lblNoAliases);
            this.utpcPersonalInfo.Controls.Add(this.lblLegalNames);
            this.utpcPersonalInfo.Controls.Add(this.lblPreferredNameDisp);
            this.utpcPersonalInfo.Controls.Add(this.lblPatientNameDisp);
            this.utpcPersonalInfo.Controls.Add(this.lblAliases);
            this.utpcPersonalInfo.Controls.Add(this.lblPreferredName);
            this.utpcPersonalInfo.Controls.Add(this.lblPatientName);
            this.utpcPersonalInfo.Location = new System.Drawing.Point(2, 21);
            this.utpcPersonalInfo.Name = "utpcPersonalInfo";
            this.utpcPersonalInfo.Size = new System.Drawing.Size(538, 392);
            // 
            // lblPreferredNameDisp
            // 
            this.lblPreferredNameDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblPreferredNameDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreferredNameDisp.Location = new System.Drawing.Point(169, 46);
            this.lblPreferredNameDisp.Name = "lblPreferredNameDisp";
            this.lblPreferredNameDisp.Size = new System.Drawing.Size(361, 16);
            this.lblPreferredNameDisp.TabIndex = 5;
            this.lblPreferredNameDisp.Text = "Preferred Name Placeholder";
            // 
            // lblPatientNameDisp
            // 
            this.lblPatientNameDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblPatientNameDisp.Location = new System.Drawing.Point(169, 16);
            this.lblPatientNameDisp.Name = "lblPatientNameDisp";
            this.lblPatientNameDisp.Size = new System.Drawing.Size(361, 16);
            this.lblPatientNameDisp.TabIndex = 4;
            this.lblPatientNameDisp.Text = "Patient Name Placeholder";
            // 
            // lblAliases
            // 
            this.lblAliases.AutoSize = true;
            this.lblAliases.BackColor = System.Drawing.Color.Transparent;
            this.lblAliases.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAliases.Location = new System.Drawing.Point(277, 85);
            this.lblAliases.Name = "lblAliases";
            this.lblAliases.Size = new System.Drawing.Size(59, 13);
            this.lblAliases.TabIndex = 3;
            this.lblAliases.Text = "Alias(es):";
            // 
            // lblPreferredName
            // 
            this.lblPreferredName.AutoSize = true;
            this.lblPreferredName.BackColor = System.Drawing.Color.Transparent;
            this.lblPreferredName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPreferredName.Location = new System.Drawing.Point(8, 46);
            this.lblPreferredName.Name = "lblPreferredName";
            this.lblPreferredName.Size = new System.Drawing.Size(99, 13);
            this.lblPreferredName.TabIndex = 1;
            this.lblPreferredName.Text = "Preferred Name:";
            // 
            // lblPatientName
            // 
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.BackColor = System.Drawing.Color.Transparent;
            this.lblPatientName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPatientName.Location = new System.Drawing.Point(8, 16);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new System.Drawing.Size(124, 13);
            this.lblPatientName.TabIndex = 0;
            this.lblPatientName.Text = "Legal/Patient Name:";
            // 
            // ubtnOK
            // 
            this.ubtnOK.AccessibleDescription = "OK button to save changes to user preferences and close the window";
            this.ubtnOK.AccessibleName = "OK button";
            this.ubtnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ubtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnOK.Location = new System.Drawing.Point(464, 424);
            this.ubtnOK.Name = "ubtnOK";
            this.ubtnOK.Size = new System.Drawing.Size(80, 26);
            this.ubtnOK.TabIndex = 12;
            this.ubtnOK.Text = "OK";
            // 
            // radioButton1
            // 
            this.radioButton1.AccessibleDescription = "Split View, Panel List and Flag List, startup view selection";
            this.radioButton1.AccessibleName = "Split View radiobutton";
            this.radioButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(93, 46);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(256, 24);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Split View (Panel List and Flag List)";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AccessibleDescription = "Panel List startup view selection";
            this.radioButton2.AccessibleName = "Panel List radiobutton";
            this.radioButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.radioButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioButton2.Location = new System.Drawing.Point(93, 106);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(114, 24);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "Panel List";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // comboBox1
            // 
            this.comboBox1.AccessibleDescription = "Panel selection for Panel View startup selection";
            this.comboBox1.AccessibleName = "Panel Name dropdown list";
            this.comboBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(268, 139);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(250, 21);
            this.comboBox1.TabIndex = 4;
            this.comboBox1.Visible = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AccessibleDescription = "Flag List startup view selection";
            this.radioButton3.AccessibleName = "Flag List radiobutton";
            this.radioButton3.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.radioButton3.BackColor = System.Drawing.Color.Transparent;
            this.radioButton3.Location = new System.Drawing.Point(93, 76);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(91, 24);
            this.radioButton3.TabIndex = 1;
            this.radioButton3.Text = "Flag List";
            this.radioButton3.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AccessibleDescription = "Panel name label";
            this.label1.AccessibleName = "Panel Name label";
            this.label1.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(190, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Panel Name:";
            this.label1.Visible = false;
            // 
            // radioButton4
            // 
            this.radioButton4.AccessibleDescription = "Panel View startup view selection";
            this.radioButton4.AccessibleName = "Panel View radiobutton";
            this.radioButton4.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.radioButton4.BackColor = System.Drawing.Color.Transparent;
            this.radioButton4.Location = new System.Drawing.Point(93, 136);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(91, 24);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.Text = "Panel View";
            this.radioButton4.UseVisualStyleBackColor = false;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(538, 392);
            // 
            // utbcPanelProperties
            // 
            this.utbcPanelProperties.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utbcPanelProperties.Controls.Add(this.utpcUpdateHistory);
            this.utbcPanelProperties.Controls.Add(this.utpcGeneral);
            this.utbcPanelProperties.Controls.Add(this.utpcPersonalInfo);
            this.utbcPanelProperties.Location = new System.Drawing.Point(2, 3);
            this.utbcPanelProperties.Name = "utbcPanelProperties";
            this.utbcPanelProperties.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utbcPanelProperties.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.utbcPanelProperties.Size = new System.Drawing.Size(542, 415);
            this.utbcPanelProperties.TabIndex = 10;
            ultraTab1.Key = "Demographic Detail";
            ultraTab1.TabPage = this.utpcUpdateHistory;
            ultraTab1.Text = "Demographic Detail";
            ultraTab2.Key = "Household";
            ultraTab2.TabPage = this.utpcGeneral;
            ultraTab2.Text = "Household";
            ultraTab3.TabPage = this.utpcPersonalInfo;
            ultraTab3.Text = "Personal Info";
            this.utbcPanelProperties.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.utbcPanelProperties.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            // 
            // lblLegalNames
            // 
            this.lblLegalNames.AutoSize = true;
            this.lblLegalNames.BackColor = System.Drawing.Color.Transparent;
            this.lblLegalNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegalNames.Location = new System.Drawing.Point(8, 84);
            this.lblLegalNames.Name = "lblLegalNames";
            this.lblLegalNames.Size = new System.Drawing.Size(84, 13);
            this.lblLegalNames.TabIndex = 6;
            this.lblLegalNames.Text = "Legal Names:";
            // 
            // lblNoAliases
            // 
            this.lblNoAliases.AutoSize = true;
            this.lblNoAliases.BackColor = System.Drawing.Color.Transparent;
            this.lblNoAliases.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoAliases.Location = new System.Drawing.Point(283, 113);
            this.lblNoAliases.Name = "lblNoAliases";
            this.lblNoAliases.Size = new System.Drawing.Size(91, 13);
            this.lblNoAliases.TabIndex = 8;
            this.lblNoAliases.Text = "No known aliases";
            // 
            // lblNoLegalNames
            // 
            this.lblNoLegalNames.AutoSize = true;
            this.lblNoLegalNames.BackColor = System.Drawing.Color.Transparent;
            this.lblNoLegalNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoLegalNames.Location = new System.Drawing.Point(14, 113);
            this.lblNoLegalNames.Name = "lblNoLegalNames";
            this.lblNoLegalNames.Size = new System.Drawing.Size(107, 13);
            this.lblNoLegalNames.TabIndex = 9;
            this.lblNoLegalNames.Text = "No other legal names";
            // 
            // lbLegalNames
            // 
            this.lbLegalNames.FormattingEnabled = true;
            this.lbLegalNames.Location = new System.Drawing.Point(12, 108);
            this.lbLegalNames.Name = "lbLegalNames";
            this.lbLegalNames.Size = new System.Drawing.Size(216, 108);
            this.lbLegalNames.TabIndex = 10;
            this.lbLegalNames.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseMove);
            // 
            // lbAliases
            // 
            this.lbAliases.FormattingEnabled = true;
            this.lbAliases.Location = new System.Drawing.Point(280, 108);
            this.lbAliases.Name = "lbAliases";
            this.lbAliases.Size = new System.Drawing.Size(216, 108);
            this.lbAliases.TabIndex = 11;
            this.lbAliases.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseMove);
            // 
            // DPatientProperties
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(546, 459);
            this.Controls.Add(this.utbcPanelProperties);
            this.Controls.Add(this.ubtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DPatientProperties";
            this.Text = "RPMS iCare - Additional Demographics";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DPatientProperties_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DPatientProperties_KeyUp);
            this.utpcUpdateHistory.ResumeLayout(false);
            this.utpcGeneral.ResumeLayout(false);
            this.utpcPersonalInfo.ResumeLayout(false);
            this.utpcPersonalInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbcPanelProperties)).EndInit();
            this.utbcPanelProperties.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
