/*
 * Adds the patients in a caller-supplied table to a register, either by first creating a new
 * register or by picking an existing one. The constructor stores the patient table and calls
 * InitializeForm, which loads the register list over RPMS into a sorted combo box and shows the
 * patients in the grid with only four columns visible. The New and Existing radio buttons switch
 * which group box can be edited. OK validates the input, gets the register IEN from the create
 * call's result or from the combo's value, joins every grid row's DFN into one request and closes
 * only if the add call reports success.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Infragistics.Win.UltraWinGrid;


namespace GalvoZa.iCare
{
	public class DCreateRegister : System.Windows.Forms.Form
	{
		/// <summary>
		/// Caller's patient table; it is the grid's data source and, through the grid rows, the
		/// source of the DFNs sent on OK.
		/// </summary>
		private System.Data.DataTable dtSelectedPatients;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugdSelectPatients;
		private Infragistics.Win.Misc.UltraButton ubtnCancel;
		private Infragistics.Win.Misc.UltraButton ubtnSelect;
		private System.Windows.Forms.ToolTip ttPatientSearch;
		/// <summary>
		/// Owned by the form and disposed together with the designer components.
		/// </summary>
		private System.Data.DataSet m_dsSelectPatients = new System.Data.DataSet();
		private System.Windows.Forms.ImageList imageListSelectPatient;
		private System.ComponentModel.IContainer components;
        private Label lblDescription;
        private TextBox txtDescription;
        private GroupBox grpRegisterNew;
        private Label lblName;
        private TextBox txtName;
        private Label lblPatientRegister;
        /// <summary>
        /// Shows the duplicate-name message inline, without a message box.
        /// </summary>
        private Label lblNameWarning;
        private GroupBox grpRegisterExisting;
        private Label label3;
        /// <summary>
        /// Bound to a copy of the register table sorted by Column1, so SelectedValue holds the
        /// row's REGIEN.
        /// </summary>
        private ComboBox cboExistingRegister;
        private GroupBox groupBox2;
        private RadioButton radRegisterOld;
        private RadioButton radRegisterNew;

		public DCreateRegister(System.Data.DataTable dtSelected)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Forcing a repaint of the dialog form because with the BMXNetBroker
			// window, the splash screen is redrawn when querying.
			//
			this.Update();

			// Must be set before InitializeForm, which binds the grid to this field.
			dtSelectedPatients = dtSelected;
			InitializeForm();
		}


		public void InitializeForm()
		{
			string strRPCQuery = string.Empty;

            // The result is expected to carry REGIEN and Column1 columns, which are used below as
            // key, value and display text.
            strRPCQuery = "BQI GET TABLE^ACM";

            System.Data.DataTable dtRegisters = iCareDocumentManager.Current.RPMSDataTable(strRPCQuery, "tmp_Registers");

            // Make the REGIEN column the primary key.
            System.Data.DataColumn colPrimary = dtRegisters.Columns["REGIEN"];
            System.Data.DataColumn[] arPrimaryKeyColumns = new System.Data.DataColumn[1];
            arPrimaryKeyColumns[0] = colPrimary;
            // Copy() below keeps the schema, so the copy also has REGIEN as its key.
            dtRegisters.PrimaryKey = arPrimaryKeyColumns;

            System.Data.DataTable dtRegistersCopy = dtRegisters.Copy();
            dtRegistersCopy.DefaultView.Sort = "Column1";

            // The combo is bound only once, so a second call to InitializeForm does not rebind or
            // reset the user's selection.
            if (cboExistingRegister.DataSource == null)
            {
                cboExistingRegister.DisplayMember = "Column1";
                cboExistingRegister.ValueMember = "REGIEN";
                cboExistingRegister.DataSource = dtRegistersCopy.DefaultView;
            }

            //
			// Back to the 'normal' processing for populating the grid.
			//
            ugdSelectPatients.DataSource = dtSelectedPatients;

            // Hide all columns other than the four specified ones.
            foreach (UltraGridColumn column in ugdSelectPatients.Rows.Band.Columns)
            {
                // Captions are compared in upper case, and the designer captions PN as "Patient
                // Name" and SX as "Sex", so those columns stay visible along with HRN and DOB.
                if (column.Header.Caption.ToUpper() != "HRN" &&
                    column.Header.Caption.ToUpper() != "PATIENT NAME" &&
                    column.Header.Caption.ToUpper() != "DOB" &&
                    column.Header.Caption.ToUpper() != "SEX")
                {
                    column.Hidden = true;
                }
            }
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
                if (m_dsSelectPatients != null)
                {
                    m_dsSelectPatients.Dispose();
                }
			}
			base.Dispose( disposing );
		}

		private void DSelectPatient_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Tag "Locked" cancels exactly one close attempt and clears itself, so the next close
			// goes through.
			if(Tag != null && Tag.ToString() == "Locked")
			{
				Tag = "";
				e.Cancel = true;
			}
		}

        private void DSelectPatient_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key value 44, which the audit text names Print Screen, writes an audit entry; every
            // other key is ignored.
            if (e.KeyValue == 44)
            {
                GalvoZa.iCare.iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Select Patient ", "");
            }
        }


		private void radRegisterNew_CheckedChanged(object sender, System.EventArgs e)
		{
            // The designer starts with New checked and the existing group disabled, which matches
            // this state.
            grpRegisterNew.Enabled = true;
            grpRegisterExisting.Enabled = false;
		}

		private void radRegisterOld_CheckedChanged(object sender, System.EventArgs e)
		{
            grpRegisterExisting.Enabled = true;
            grpRegisterNew.Enabled = false;
		}


		private void ubtnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void ubtnSelect_Click(object sender, System.EventArgs e)
		{
			string strRPCQuery = string.Empty;
            int iRegisterIEN = 0;
            string strPatient = string.Empty;
            int iPatientCount = 0;

            // Each failed check focuses the offending field and returns, so no RPC runs until all
            // checks pass.
            if (radRegisterNew.Checked)
            {
                // 1) Make sure they have provided a name for the register
                if (txtName.Text == "")
                {
                    MessageBox.Show("No name has been provided for the register.   Please try again.");
                    txtName.Focus();
                    return;
                }

                // 2) Make sure they have provided an allowable number of characters for the name of the register.
                if (txtName.Text.Length < 3 || txtName.Text.Length > 30)
                {
                    MessageBox.Show("Register name must be between 3 and 30 characters.   Please try again.");
                    txtName.Focus();
                    return;
                }

                // The pattern is unanchored, so it passes if any ASCII letter or digit 1 to 9
                // appears anywhere. For example, "--a" passes and "---" fails.
                if (!System.Text.RegularExpressions.Regex.IsMatch(txtName.Text.ToString(), @"[a-zA-Z1-9]+"))
                {
                    MessageBox.Show("Invalid register name.  You must include at least 1 alpha character.  Please try again.");
                    txtName.Focus();
                    return;
                }

                // 3) Make sure they have provided allowable number of characters for the description of the register.
                if (txtDescription.Text.Length > 65)
                {
                    MessageBox.Show("Register description must be less than 65 characters.   Please try again.");
                    txtDescription.Focus();
                    return;
                }

                // An empty description is allowed; only non-empty text has to contain a letter or
                // digit 1 to 9.
                if (txtDescription.Text.Length > 0 && !System.Text.RegularExpressions.Regex.IsMatch(txtDescription.Text.ToString(), @"[a-zA-Z1-9]+"))
                {
                    MessageBox.Show("Invalid register description.  You must include at least 1 alpha character.  Please try again.");
                    txtDescription.Focus();
                    return;
                }

                // Name and description are joined with '^' into the query string, so the two field
                // values go into a single request.
                strRPCQuery = "BQI CREATE REGISTER^" + txtName.Text.ToString() + "^" + txtDescription.Text.ToString();
                DataTable rpmsData = null;
                DataRow registerRow;

                // First create the new register.
                try
                {
                    rpmsData = iCareDocumentManager.Current.RPMSDataTable(strRPCQuery, "tmp_CreateRegister");
                }
                catch (Exception ex)
                {
                    string strError = string.Empty;

                    // Prefers the outer exception's message and falls back to the inner one, so
                    // the log entry gets the most direct text available.
                    if (ex.Message != null)
                    {
                        strError = ex.Message;
                    }
                    else if (ex.InnerException != null && ex.InnerException.Message != null)
                    {
                        strError = ex.InnerException.Message;
                    }
                    iCareCore.Logging.LogService.LogInfo("RPC call: " + strRPCQuery + " failed with " + strError, null, null);

                    MessageBox.Show("Failed while attempting to create register.", "RPMS iCare");
                    return;
                }

                // The create RPC is expected to return at least one row carrying RESULT, and MSG
                // on failure or REG_IEN on success.
                registerRow = rpmsData.Rows[0];

                if ((int)registerRow["RESULT"] != 1)
                {
                    string strMsg = (string)registerRow["MSG"];

                    // Only this exact server message goes to the inline label. Any other failure
                    // clears the label and shows a message box instead.
                    if (strMsg == "Register name already exists")
                    {
                        lblNameWarning.Text = "Register name already exists, please try again.";
                        return;
                    }
                    else
                        lblNameWarning.Text = "";

                    MessageBox.Show(this, strMsg + " , please try again later.", "RPMS iCare");
                    return;
                }

                iRegisterIEN = (int)registerRow["REG_IEN"];
            }
            else
            {
                // SelectedIndex -1 means nothing is chosen, so SelectedValue cannot be read yet.
                if (cboExistingRegister.SelectedIndex == -1)
                {
                    MessageBox.Show("No register has been selected.  Please select a register and try again");
                    cboExistingRegister.Focus();
                    return;
                }

                iRegisterIEN = Convert.ToInt32(cboExistingRegister.SelectedValue.ToString());
            }

            // Every grid row is sent, not only selected rows.
            foreach (UltraGridRow row in ugdSelectPatients.Rows)
            {
                if (strPatient == string.Empty)
                {
                    strPatient += row.UGCToStr("DFN");
                    iPatientCount++;
                }
                else
                {
                    // The DFNs are joined with character 28 and no trailing separator. For
                    // example, rows with DFN 101 and 205 give "101"+(char)28+"205" and a count of
                    // 2.
                    strPatient = strPatient + (char)28 + row.UGCToStr("DFN");
                    iPatientCount++;
                }
            }

            strRPCQuery = "BQI ADD PATIENTS TO REGISTER^" + iRegisterIEN.ToString() + "^" + strPatient;
            DataTable rpmsAddData = iCareDocumentManager.Current.RPMSDataTable(strRPCQuery, "tmp_AddPatients");
            DataRow resultRow = rpmsAddData.Rows[0];

            // Success needs both RESULT 1 and an empty MSG; a non-empty MSG is treated as failure
            // even when RESULT is 1.
            if ((int)resultRow["RESULT"] != 1)
            {
                MessageBox.Show(this, "Error attempting to save patient(s) to register.", "RPMS iCare");
                return;
            }
            else
            {
                if (string.IsNullOrEmpty((string)resultRow["MSG"]))
                {
                    int iPatientsAdded = (int)resultRow["NUM_ADDED"];

                    // A new register reports the number of rows sent, while an existing register
                    // reports the server's NUM_ADDED.
                    if (radRegisterNew.Checked)
                        MessageBox.Show(this, "New register '" + txtName.Text.ToString() + "' created with " + iPatientCount.ToString() + " patients.", "RPMS iCare");
                    else
                        MessageBox.Show(this, "Register '" + cboExistingRegister.Text.ToString() + "' updated with " + iPatientsAdded.ToString() + " patients.", "RPMS iCare");
                }
                else
                {
                    MessageBox.Show(this, "Error attempting to save patient(s) to register.", "RPMS iCare");
                    return;
                }
            }

            // Reached only after a successful add; every error path returns and leaves the dialog
            // open for another try.
            Close();
		}

		private void ugd_Enter(object sender, EventArgs e)
		{
			// The shared grid helper runs on the grid that raised the event.
			if(sender != null)
			{
				Infragistics.Win.UltraWinGrid.UltraGrid oGrid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
				oGrid.ugd_Enter_Common();
			}						
		}

		private void ugd_Leave(object sender, EventArgs e)
		{
			// Skipped while the form is disposing, because Leave can fire as controls are torn
			// down.
			if(sender != null && !this.Disposing)
			{
				Infragistics.Win.UltraWinGrid.UltraGrid oGrid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
				oGrid.ugd_Leave_Common();
			}
		}


		private void ugdSelectPatients_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HRN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SX");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DCreateRegister));
            this.ugdSelectPatients = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.imageListSelectPatient = new System.Windows.Forms.ImageList(this.components);
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSelect = new Infragistics.Win.Misc.UltraButton();
            this.ttPatientSearch = new System.Windows.Forms.ToolTip(this.components);
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpRegisterNew = new System.Windows.Forms.GroupBox();
            this.lblNameWarning = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblPatientRegister = new System.Windows.Forms.Label();
            this.grpRegisterExisting = new System.Windows.Forms.GroupBox();
            this.cboExistingRegister = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radRegisterOld = new System.Windows.Forms.RadioButton();
            this.radRegisterNew = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ugdSelectPatients)).BeginInit();
            this.grpRegisterNew.SuspendLayout();
            this.grpRegisterExisting.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ugdSelectPatients
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdSelectPatients.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.Caption = "Patient Name";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 273;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 142;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 137;
            ultraGridColumn4.Header.Caption = "Sex";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 67;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ugdSelectPatients.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdSelectPatients.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdSelectPatients.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdSelectPatients.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdSelectPatients.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugdSelectPatients.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdSelectPatients.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdSelectPatients.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugdSelectPatients.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdSelectPatients.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdSelectPatients.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            this.ugdSelectPatients.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdSelectPatients.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdSelectPatients.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdSelectPatients.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdSelectPatients.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugdSelectPatients.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdSelectPatients.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugdSelectPatients.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdSelectPatients.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdSelectPatients.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdSelectPatients.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdSelectPatients.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugdSelectPatients.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdSelectPatients.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugdSelectPatients.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugdSelectPatients.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdSelectPatients.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdSelectPatients.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdSelectPatients.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.ugdSelectPatients.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdSelectPatients.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdSelectPatients.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdSelectPatients.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugdSelectPatients.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugdSelectPatients.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdSelectPatients.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdSelectPatients.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugdSelectPatients.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ugdSelectPatients.ImageList = this.imageListSelectPatient;
            this.ugdSelectPatients.Location = new System.Drawing.Point(18, 276);
            this.ugdSelectPatients.Name = "ugdSelectPatients";
            this.ugdSelectPatients.Size = new System.Drawing.Size(678, 322);
            this.ugdSelectPatients.TabIndex = 2;
            this.ugdSelectPatients.Text = "ultraGrid1";
            this.ugdSelectPatients.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdSelectPatients_InitializeRow);
            this.ugdSelectPatients.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdSelectPatients.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // imageListSelectPatient
            // 
            this.imageListSelectPatient.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSelectPatient.ImageStream")));
            this.imageListSelectPatient.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListSelectPatient.Images.SetKeyName(0, "RestrictedPermission_document.bmp");
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(621, 604);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 4;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // ubtnSelect
            // 
            this.ubtnSelect.Location = new System.Drawing.Point(541, 604);
            this.ubtnSelect.Name = "ubtnSelect";
            this.ubtnSelect.Size = new System.Drawing.Size(75, 23);
            this.ubtnSelect.TabIndex = 3;
            this.ubtnSelect.Text = "OK";
            this.ubtnSelect.Click += new System.EventHandler(this.ubtnSelect_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(94, 49);
            this.txtDescription.MaxLength = 65;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(351, 20);
            this.txtDescription.TabIndex = 58;
            this.ttPatientSearch.SetToolTip(this.txtDescription, "Enter description for register");
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(94, 23);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(205, 20);
            this.txtName.TabIndex = 60;
            this.ttPatientSearch.SetToolTip(this.txtName, "Enter register name");
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(20, 52);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(68, 16);
            this.lblDescription.TabIndex = 59;
            this.lblDescription.Text = "Description:";
            // 
            // grpRegisterNew
            // 
            this.grpRegisterNew.Controls.Add(this.lblNameWarning);
            this.grpRegisterNew.Controls.Add(this.lblDescription);
            this.grpRegisterNew.Controls.Add(this.txtDescription);
            this.grpRegisterNew.Controls.Add(this.lblName);
            this.grpRegisterNew.Controls.Add(this.txtName);
            this.grpRegisterNew.Location = new System.Drawing.Point(6, 42);
            this.grpRegisterNew.Name = "grpRegisterNew";
            this.grpRegisterNew.Size = new System.Drawing.Size(676, 89);
            this.grpRegisterNew.TabIndex = 57;
            this.grpRegisterNew.TabStop = false;
            // 
            // lblNameWarning
            // 
            this.lblNameWarning.Location = new System.Drawing.Point(305, 25);
            this.lblNameWarning.Name = "lblNameWarning";
            this.lblNameWarning.Size = new System.Drawing.Size(349, 16);
            this.lblNameWarning.TabIndex = 62;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(20, 25);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(48, 16);
            this.lblName.TabIndex = 61;
            this.lblName.Text = "Name:";
            // 
            // lblPatientRegister
            // 
            this.lblPatientRegister.Location = new System.Drawing.Point(22, 257);
            this.lblPatientRegister.Name = "lblPatientRegister";
            this.lblPatientRegister.Size = new System.Drawing.Size(461, 16);
            this.lblPatientRegister.TabIndex = 62;
            this.lblPatientRegister.Text = "Patients to add to the the register:";
            // 
            // grpRegisterExisting
            // 
            this.grpRegisterExisting.Controls.Add(this.cboExistingRegister);
            this.grpRegisterExisting.Controls.Add(this.label3);
            this.grpRegisterExisting.Enabled = false;
            this.grpRegisterExisting.Location = new System.Drawing.Point(6, 160);
            this.grpRegisterExisting.Name = "grpRegisterExisting";
            this.grpRegisterExisting.Size = new System.Drawing.Size(676, 65);
            this.grpRegisterExisting.TabIndex = 63;
            this.grpRegisterExisting.TabStop = false;
            // 
            // cboExistingRegister
            // 
            this.cboExistingRegister.AccessibleDescription = "";
            this.cboExistingRegister.AccessibleName = "";
            this.cboExistingRegister.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboExistingRegister.FormattingEnabled = true;
            this.cboExistingRegister.Location = new System.Drawing.Point(94, 25);
            this.cboExistingRegister.Name = "cboExistingRegister";
            this.cboExistingRegister.Size = new System.Drawing.Size(412, 21);
            this.cboExistingRegister.TabIndex = 93;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 16);
            this.label3.TabIndex = 61;
            this.label3.Text = "Name:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radRegisterOld);
            this.groupBox2.Controls.Add(this.radRegisterNew);
            this.groupBox2.Controls.Add(this.grpRegisterNew);
            this.groupBox2.Controls.Add(this.grpRegisterExisting);
            this.groupBox2.Location = new System.Drawing.Point(8, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(688, 233);
            this.groupBox2.TabIndex = 64;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Register";
            // 
            // radRegisterOld
            // 
            this.radRegisterOld.AutoSize = true;
            this.radRegisterOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.radRegisterOld.Location = new System.Drawing.Point(6, 137);
            this.radRegisterOld.Name = "radRegisterOld";
            this.radRegisterOld.Size = new System.Drawing.Size(69, 17);
            this.radRegisterOld.TabIndex = 65;
            this.radRegisterOld.Text = "Existing";
            this.radRegisterOld.UseVisualStyleBackColor = true;
            this.radRegisterOld.CheckedChanged += new System.EventHandler(this.radRegisterOld_CheckedChanged);
            // 
            // radRegisterNew
            // 
            this.radRegisterNew.AutoSize = true;
            this.radRegisterNew.Checked = true;
            this.radRegisterNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.radRegisterNew.Location = new System.Drawing.Point(6, 19);
            this.radRegisterNew.Name = "radRegisterNew";
            this.radRegisterNew.Size = new System.Drawing.Size(50, 17);
            this.radRegisterNew.TabIndex = 64;
            this.radRegisterNew.TabStop = true;
            this.radRegisterNew.Text = "New";
            this.radRegisterNew.UseVisualStyleBackColor = true;
            this.radRegisterNew.CheckedChanged += new System.EventHandler(this.radRegisterNew_CheckedChanged);
            // 
            // DCreateRegister
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.ubtnCancel;
            this.ClientSize = new System.Drawing.Size(708, 641);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lblPatientRegister);
            this.Controls.Add(this.ubtnSelect);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ugdSelectPatients);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DCreateRegister";
            this.Text = "Create or Update Register";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DSelectPatient_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DSelectPatient_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ugdSelectPatients)).EndInit();
            this.grpRegisterNew.ResumeLayout(false);
            this.grpRegisterNew.PerformLayout();
            this.grpRegisterExisting.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
