using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public class DVisitFilterNew : Form
    {
        private System.Windows.Forms.TextBox txtNumVisitsTo;
        private System.Windows.Forms.Label lblNumVisitsTo;
        private System.Windows.Forms.ComboBox cboNumVisitsQual;
        private System.Windows.Forms.TextBox txtNumVisits;
        private System.Windows.Forms.ComboBox cboVisitProvider;
        private System.Windows.Forms.Label lblVisitProvider2;
        private System.Windows.Forms.ComboBox cboVisitClinic;
        private Infragistics.Win.Misc.UltraButton ubtnOK;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private System.Windows.Forms.Label lblNumOfVisits;
        private System.Windows.Forms.ErrorProvider errVisitFilter;
        private System.Data.DataSet m_dsVisitFilter = new DataSet();
        private string m_strClinicIEN = string.Empty;
        private string m_strClinic = string.Empty;
        private string m_strProvIEN = string.Empty;
        private string m_strProv = string.Empty;
        private string m_strQualifier = string.Empty;
        private string m_strQualFrom = string.Empty;
        private string m_strQualTo = string.Empty;
        private bool m_bFilterIsDirty = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public DVisitFilterNew()
        {
            InitializeComponent();
            InitializeForm();
        }


        public DVisitFilterNew(string strClinicIEN, string strProvIEN, string strQualifer, string strQualFrom, string strQualTo)
        {
            InitializeComponent();
            ClinicIEN = strClinicIEN;
            ProviderIEN = strProvIEN;
            Qualifier = strQualifer;
            QualifierFrom = strQualFrom;
            QualifierTo = strQualTo;

            InitializeForm();
        }

        #region "Properties"

        public string ClinicIEN
        {
            get { return m_strClinicIEN; }
            set { m_strClinicIEN = value; }
        }


        public string Clinic
        {
            get { return m_strClinic; }
            set { m_strClinic = value; }
        }


        public string ProviderIEN
        {
            get { return m_strProvIEN; }
            set { m_strProvIEN = value; }
        }

        public string Prov
        {
            get { return m_strProv; }
            set { m_strProv = value; }
        }

        public string Qualifier
        {
            get { return m_strQualifier; }
            set { m_strQualifier = value; }
        }


        public string QualifierFrom
        {
            get { return m_strQualFrom; }
            set { m_strQualFrom = value; }
        }


        public string QualifierTo
        {
            get { return m_strQualTo; }
            set { m_strQualTo = value; }
        }


        public bool Edited
        {
            get { return m_bFilterIsDirty; }
            set { m_bFilterIsDirty = value; }
        }

        #endregion

        /*
         * Initialization method for Providers ComboBox
         * */
        private void InitializeProviders()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (m_dsVisitFilter.Tables.IndexOf("Users") == -1)
                {
                    m_dsVisitFilter.Tables.Add(iCareUtilities.RPMSGetGlobalTable("Users", false).Copy());
                    m_dsVisitFilter.Tables["Users"].DefaultView.Sort = "Column1";
                }
                if (cboVisitProvider.DataSource == null)
                {
                    DataTable dt = m_dsVisitFilter.Tables["Users"].Copy();
                    DataRow dr = dt.NewRow();
                    dr["Column1"] = "";
                    dr["IEN"] = "0";
                    dt.Rows.Add(dr);
                    dt.DefaultView.Sort = "Column1";
                    cboVisitProvider.DataSource = dt.DefaultView;
                    cboVisitProvider.DisplayMember = "Column1";
                    cboVisitProvider.ValueMember = "IEN";
                    if (cboVisitProvider.SelectedIndex == -1)
                        cboVisitProvider.SelectedIndex = 0;
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /*
         * Initialize Clinics combo with global
         * */
        private void InitializeClinics()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (m_dsVisitFilter.Tables.IndexOf("ClinicStops") == -1)
                {
                    m_dsVisitFilter.Tables.Add(iCareUtilities.RPMSGetGlobalTable("ClinicStops", false).Copy());
                    m_dsVisitFilter.Tables["ClinicStops"].DefaultView.Sort = "Column1";
                }
                if (cboVisitClinic.DataSource == null)
                {
                    DataTable dt = m_dsVisitFilter.Tables["ClinicStops"].Copy();
                    DataRow dr = dt.NewRow();
                    dr["Column1"] = "";
                    dr["IEN"] = "0";
                    dt.Rows.Add(dr);
                    dt.DefaultView.Sort = "Column1";
                    cboVisitClinic.DataSource = dt.DefaultView;
                    cboVisitClinic.DisplayMember = "Column1";
                    cboVisitClinic.ValueMember = "IEN";
                    if (cboVisitClinic.SelectedIndex == -1)
                        cboVisitClinic.SelectedIndex = 0;
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /*
         * Initialization Method for the form - this method is run every time the form is created, regardless of whether the filter is new or existing
         * */
        private void InitializeForm()
        {
            if (ProviderIEN.Length > 0)
            {
                this.InitializeProviders();
                for (int nIndex = 0; nIndex < cboVisitProvider.Items.Count; nIndex++)
                {
                    DataRowView dr;
                    dr = ((DataRowView)(cboVisitProvider.Items[nIndex]));
                    if (dr["IEN"].ToString() == ProviderIEN)
                    {
                        cboVisitProvider.SelectedIndex = nIndex;
                        break;
                    }
                }
            }
            if (ClinicIEN.Length > 0)
            {
                this.InitializeClinics();
                for (int nIndex = 0; nIndex < cboVisitClinic.Items.Count; nIndex++)
                {
                    DataRowView dr;
                    dr = ((DataRowView)(cboVisitClinic.Items[nIndex]));
                    if (dr["IEN"].ToString() == ClinicIEN)  
                    {
                        cboVisitClinic.SelectedIndex = nIndex;
                        break;
                    }
                }
            }

            if (Qualifier.Length > 0)
            {
                cboNumVisitsQual.SelectedIndex = cboNumVisitsQual.FindStringExact(Qualifier);
                txtNumVisits.Text = QualifierFrom;
                if (QualifierTo.Length > 0)
                {
                    txtNumVisitsTo.Text = QualifierTo;
                }
            }
            else
            {
                cboNumVisitsQual.SelectedIndex = cboNumVisitsQual.FindStringExact("greater than or equal to");
                txtNumVisits.Text = "1";
            }

            // setting to not dirty
            if (ProviderIEN.Length > 0 || ClinicIEN.Length > 0 || Qualifier.Length > 0 || QualifierFrom.Length > 0 || QualifierTo.Length > 0)
            {
                Edited = false;
            }
        }

        /*
         * Method to validate form prior to saving
         * */
        private bool ValidateForm()
        {
            bool bValid = true;
            if (Edited)
            {
                string strErrorMessage = string.Empty;

                if (cboNumVisitsQual.SelectedIndex == -1)
                {
                    errVisitFilter.SetError(cboNumVisitsQual, "Please select a valid # of Visits before saving./nThis is a required field.");
                    bValid = false;
                }
                else
                {
                    string strInvalidFilterMsg = "Invalid # of Visits Filter:  Enter integers greater than or equal to 0";
                    string strInvalidRangeMsg = "Invalid # of Visits Range:  Enter lesser # of visits first";

                    switch (cboNumVisitsQual.SelectedItem.ToString())
                    {
                        case "less than":
                        case "less than or equal to":
                        case "equal to":
                        case "greater than or equal to":
                        case "greater than":
                            if (!iCareUtilities.IsInteger(txtNumVisits.Text))
                            {
                                errVisitFilter.SetError(txtNumVisits, strInvalidFilterMsg);
                                bValid = false;
                            }
                            else
                            {
                                errVisitFilter.SetError(txtNumVisits, string.Empty);
                            }
                            break;
                        case "in range (inclusive)":
                            if (!iCareUtilities.IsInteger(txtNumVisits.Text))
                            {
                                errVisitFilter.SetError(txtNumVisits, strInvalidFilterMsg);
                                bValid = false;
                                if (!iCareUtilities.IsInteger(txtNumVisitsTo.Text))
                                {
                                    errVisitFilter.SetError(txtNumVisitsTo, strInvalidFilterMsg);
                                }
                                else errVisitFilter.SetError(txtNumVisitsTo, string.Empty);
                            }
                            else
                            {
                                errVisitFilter.SetError(txtNumVisits, string.Empty);
                                if (!iCareUtilities.IsInteger(txtNumVisitsTo.Text))
                                {
                                    errVisitFilter.SetError(txtNumVisitsTo, strInvalidFilterMsg);
                                    bValid = false;
                                }
                                else
                                {
                                    int intFrom = Convert.ToInt32(txtNumVisits.Text);
                                    int intTo = Convert.ToInt32(txtNumVisitsTo.Text);
                                    if (intFrom <= intTo)
                                    {
                                        errVisitFilter.SetError(txtNumVisitsTo, string.Empty);
                                    }
                                    else
                                    {
                                        errVisitFilter.SetError(txtNumVisitsTo, strInvalidRangeMsg);
                                        errVisitFilter.SetError(this.txtNumVisits, strInvalidRangeMsg);
                                        bValid = false;
                                    }
                                }
                            }
                            break;
                        case "out of range (exclusive)":
                            if (!iCareUtilities.IsInteger(txtNumVisits.Text))
                            {
                                errVisitFilter.SetError(txtNumVisits, strInvalidFilterMsg);
                                bValid = false;
                                if (!iCareUtilities.IsInteger(txtNumVisitsTo.Text))
                                {
                                    errVisitFilter.SetError(txtNumVisitsTo, strInvalidFilterMsg);
                                }
                                else errVisitFilter.SetError(txtNumVisitsTo, string.Empty);
                            }
                            else
                            {
                                errVisitFilter.SetError(txtNumVisits, string.Empty);
                                if (!iCareUtilities.IsInteger(txtNumVisitsTo.Text))
                                {
                                    errVisitFilter.SetError(txtNumVisitsTo, strInvalidFilterMsg);
                                    bValid = false;
                                }
                                else
                                {
                                    int intFrom = Convert.ToInt32(txtNumVisits.Text);
                                    int intTo = Convert.ToInt32(txtNumVisitsTo.Text);
                                    if (intFrom <= intTo)
                                    {
                                        errVisitFilter.SetError(txtNumVisitsTo, string.Empty);
                                    }
                                    else
                                    {
                                        errVisitFilter.SetError(txtNumVisitsTo, strInvalidRangeMsg);
                                        errVisitFilter.SetError(this.txtNumVisits, strInvalidRangeMsg);
                                        bValid = false;
                                    }
                                }
                            }
                            break;
                    }
                }
                if (bValid)
                {
                    errVisitFilter.SetError(cboNumVisitsQual, string.Empty);
                    errVisitFilter.SetError(txtNumVisits, string.Empty);
                    errVisitFilter.SetError(txtNumVisitsTo, string.Empty);
                }
            }
            return bValid;
        }

        /*
         * Method to save the form - updating values for controls
         */
        private void SaveForm()
        {
            Qualifier = cboNumVisitsQual.SelectedItem != null ? cboNumVisitsQual.SelectedItem.ToString() : Qualifier;
            QualifierFrom = txtNumVisits.Text;
            QualifierTo = txtNumVisitsTo.Text;

            if (cboVisitClinic.SelectedIndex != -1 && cboVisitClinic.SelectedIndex != 0)
            {
                DataRowView dr = (DataRowView)cboVisitClinic.SelectedItem;
                Clinic = iCareUtilities.RowToValStr(dr.Row, "Column1");
                ClinicIEN = iCareUtilities.RowToValStr(dr.Row, "IEN");
            }
            else
            {
                Clinic = string.Empty;
                ClinicIEN = string.Empty;
            }
            // This allows for the field to be saved, albeit empty.
            // in this way the action occurs but there is no problem with the foreign linking
            if (cboVisitProvider.SelectedIndex != -1 && cboVisitProvider.SelectedIndex != 0)
            {
                DataRowView dr = (DataRowView)cboVisitProvider.SelectedItem;
                Prov = iCareUtilities.RowToValStr(dr.Row, "Column1");
                ProviderIEN = iCareUtilities.RowToValStr(dr.Row, "IEN");
            }
            else
            {
                Prov = string.Empty;
                ProviderIEN = string.Empty;
            }

            // setting to not dirty.
            Edited = false;

            DialogResult = DialogResult.OK;
        }

        /*
         * Here are the events events
         * */

        /* CANCEL BUTTON */
        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /* OK BUTTON */
        private void ubtnOK_Click(object sender, EventArgs e)
        {
            if (!(ValidateForm())) return;

            SaveForm();

            Close();
        }

        /* This event ensures that we have handled the closing of the screen appropriately */
        private void DVisitFilter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (this.Tag != null && this.Tag.ToString() == "Locked")
            {
                this.Tag = "";
                e.Cancel = true;
                return;
            }
            if (Edited)
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    if (MessageBox.Show("Unsaved changes detected.  Do you wish to save these changes?", "Save Changes", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        if (!(ValidateForm()))
                        {
                            e.Cancel = true;
                            return;
                        }
                        SaveForm();
                    }
                }
            }
        }

        private void cboNumVisitsQual_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboNumVisitsQual.SelectedItem.ToString() == "in range (inclusive)" || cboNumVisitsQual.SelectedItem.ToString() == "out of range (exclusive)")
            {
                lblNumVisitsTo.Visible = true;
                txtNumVisitsTo.Visible = true;
            }
            else
            {
                lblNumVisitsTo.Visible = false;
                txtNumVisitsTo.Text = "";
                txtNumVisitsTo.Visible = false;
            }
            Edited = true;
        }

        private void txtNumVisits_TextChanged(object sender, EventArgs e)
        {
            Edited = true;
        }

        private void txtNumVisits_Leave(object sender, EventArgs e)
        {
            if ((txtNumVisits.Text != null) && (txtNumVisits.Text != ""))
            {
                //check to make sure that a more than number is less than the lesser of the two
                if (txtNumVisitsTo.Visible == true)
                {
                    string strMo = txtNumVisits.Text;
                    short intMoFr = Convert.ToInt16(strMo);
                    string strMoTo = strMo;
                    short intMoTo = intMoFr;

                    if ((txtNumVisitsTo.Text != null) && (txtNumVisitsTo.Text != ""))
                    {
                        strMoTo = txtNumVisitsTo.Text;
                        intMoTo = Convert.ToInt16(strMoTo);

                        if (intMoFr > intMoTo) txtNumVisitsTo.Text = strMo;
                    }
                    else
                    {
                        txtNumVisitsTo.Text = strMo;
                    }
                }

                errVisitFilter.SetError(txtNumVisits, string.Empty);
            }
            else if (cboNumVisitsQual.SelectedIndex != -1)
            {
                errVisitFilter.SetError(txtNumVisits, "Please enter a valid # of visits value.");
            }
        }

        private void txtNumVisitsTo_TextChanged(object sender, EventArgs e)
        {
            Edited = true;
        }

        private void txtNumVisitsTo_Leave(object sender, EventArgs e)
        {
            string strMoFrom = txtNumVisits.Text;
            string strMoTo = strMoFrom;

            if ((txtNumVisitsTo.Text != null) && (txtNumVisitsTo.Text != ""))
            {
                strMoTo = txtNumVisitsTo.Text;
                short intMoTo = Convert.ToInt16(strMoTo);

                if ((txtNumVisits.Text != null) && (txtNumVisits.Text != ""))
                {
                    short intMoFr = Convert.ToInt16(strMoFrom);
                    if (intMoFr > intMoTo)
                    {
                        errVisitFilter.SetError(txtNumVisitsTo, "Invalid # of Visits Range:  Enter lesser # of visits first.");
                    }
                    else
                    {
                        errVisitFilter.SetError(txtNumVisitsTo, string.Empty);
                    }
                }
            }
            else
            {
                errVisitFilter.SetError(txtNumVisitsTo, "# of Visits To must be populated based on the selected # of Visits Qualifier.");
            }
        }

        /* Makes it so each time they enter into a text box all text is selected so they can overwrite easily */
        private void txt_Enter(object sender, EventArgs e)
        {
            TextBox txtControl = (TextBox)sender;
            txtControl.SelectAll();
            errVisitFilter.SetError(txtControl, string.Empty);
        }

        /* Only allows for numeric values in the numbers boxes */
        private void txt_NumOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
                e.Handled = true;
        }

        /* PROVIDER COMBO BOX */
        private void cboVisitProvider_Enter(object sender, EventArgs e)
        {
            this.InitializeProviders();
        }

        private void cboVisitProvider_DropDown(object sender, EventArgs e)
        {
            this.InitializeProviders();
        }

        private void cboVisitProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            Edited = true;
        }

        /* CLINIC COMBO BOX*/
        private void cboVisitClinic_Enter(object sender, EventArgs e)
        {
            this.InitializeClinics();
        }

        private void cboVisitClinic_DropDown(object sender, EventArgs e)
        {
            this.InitializeClinics();
        }

        private void cboVisitClinic_SelectedIndexChanged(object sender, EventArgs e)
        {
            Edited = true;
        }

        private void DVisitFilter_KeyUp(object sender, KeyEventArgs e)
        {
            // Key Number 44 is the Printscreen key - its use is written to the audit log.
            if (e.KeyValue == 44)
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Visit Filter ", "");
            }
        }

        private void DVisitFilterNew_Load(object sender, EventArgs e)
        {
        }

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNumVisitsTo = new System.Windows.Forms.TextBox();
            this.lblNumVisitsTo = new System.Windows.Forms.Label();
            this.cboNumVisitsQual = new System.Windows.Forms.ComboBox();
            this.txtNumVisits = new System.Windows.Forms.TextBox();
            this.cboVisitProvider = new System.Windows.Forms.ComboBox();
            this.lblVisitProvider2 = new System.Windows.Forms.Label();
            this.cboVisitClinic = new System.Windows.Forms.ComboBox();
            this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.lblNumOfVisits = new System.Windows.Forms.Label();
            this.errVisitFilter = new System.Windows.Forms.ErrorProvider(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.radVisitByTmframe = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.errVisitFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNumVisitsTo
            // 
            this.txtNumVisitsTo.Location = new System.Drawing.Point(335, 13);
            this.txtNumVisitsTo.MaxLength = 3;
            this.txtNumVisitsTo.Name = "txtNumVisitsTo";
            this.txtNumVisitsTo.Size = new System.Drawing.Size(27, 20);
            this.txtNumVisitsTo.TabIndex = 2;
            this.txtNumVisitsTo.Tag = "NUMVISTO";
            this.txtNumVisitsTo.Visible = false;
            this.txtNumVisitsTo.TextChanged += new System.EventHandler(this.txtNumVisitsTo_TextChanged);
            this.txtNumVisitsTo.Enter += new System.EventHandler(this.txt_Enter);
            this.txtNumVisitsTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumOnly_KeyPress);
            this.txtNumVisitsTo.Leave += new System.EventHandler(this.txtNumVisitsTo_Leave);
            // 
            // lblNumVisitsTo
            // 
            this.lblNumVisitsTo.Location = new System.Drawing.Point(313, 16);
            this.lblNumVisitsTo.Name = "lblNumVisitsTo";
            this.lblNumVisitsTo.Size = new System.Drawing.Size(16, 16);
            this.lblNumVisitsTo.TabIndex = 122;
            this.lblNumVisitsTo.Text = "to";
            this.lblNumVisitsTo.Visible = false;
            // 
            // cboNumVisitsQual
            // 
            this.cboNumVisitsQual.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboNumVisitsQual.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboNumVisitsQual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNumVisitsQual.Items.AddRange(new object[] {
            "less than",
            "less than or equal to",
            "equal to",
            "greater than or equal to",
            "greater than",
            "in range (inclusive)",
            "out of range (exclusive)"});
            this.cboNumVisitsQual.Location = new System.Drawing.Point(116, 12);
            this.cboNumVisitsQual.Name = "cboNumVisitsQual";
            this.cboNumVisitsQual.Size = new System.Drawing.Size(140, 21);
            this.cboNumVisitsQual.TabIndex = 0;
            this.cboNumVisitsQual.Tag = "NUMVISQ";
            this.cboNumVisitsQual.SelectedIndexChanged += new System.EventHandler(this.cboNumVisitsQual_SelectedIndexChanged);
            // 
            // txtNumVisits
            // 
            this.txtNumVisits.Location = new System.Drawing.Point(262, 13);
            this.txtNumVisits.MaxLength = 2;
            this.txtNumVisits.Name = "txtNumVisits";
            this.txtNumVisits.Size = new System.Drawing.Size(27, 20);
            this.txtNumVisits.TabIndex = 1;
            this.txtNumVisits.Tag = "NUMVIS";
            this.txtNumVisits.Text = "1";
            this.txtNumVisits.TextChanged += new System.EventHandler(this.txtNumVisits_TextChanged);
            this.txtNumVisits.Enter += new System.EventHandler(this.txt_Enter);
            this.txtNumVisits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumOnly_KeyPress);
            this.txtNumVisits.Leave += new System.EventHandler(this.txtNumVisits_Leave);
            // 
            // cboVisitProvider
            // 
            this.cboVisitProvider.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboVisitProvider.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVisitProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVisitProvider.Location = new System.Drawing.Point(197, 176);
            this.cboVisitProvider.Name = "cboVisitProvider";
            this.cboVisitProvider.Size = new System.Drawing.Size(246, 21);
            this.cboVisitProvider.TabIndex = 4;
            this.cboVisitProvider.Tag = "PROV";
            this.cboVisitProvider.DropDown += new System.EventHandler(this.cboVisitProvider_DropDown);
            this.cboVisitProvider.SelectedIndexChanged += new System.EventHandler(this.cboVisitProvider_SelectedIndexChanged);
            this.cboVisitProvider.Enter += new System.EventHandler(this.cboVisitProvider_Enter);
            // 
            // lblVisitProvider2
            // 
            this.lblVisitProvider2.Location = new System.Drawing.Point(42, 180);
            this.lblVisitProvider2.Name = "lblVisitProvider2";
            this.lblVisitProvider2.Size = new System.Drawing.Size(102, 16);
            this.lblVisitProvider2.TabIndex = 124;
            this.lblVisitProvider2.Text = "Visit Provider:";
            // 
            // cboVisitClinic
            // 
            this.cboVisitClinic.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboVisitClinic.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVisitClinic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVisitClinic.Location = new System.Drawing.Point(197, 116);
            this.cboVisitClinic.Name = "cboVisitClinic";
            this.cboVisitClinic.Size = new System.Drawing.Size(246, 21);
            this.cboVisitClinic.TabIndex = 3;
            this.cboVisitClinic.Tag = "PROV";
            this.cboVisitClinic.DropDown += new System.EventHandler(this.cboVisitClinic_DropDown);
            this.cboVisitClinic.SelectedIndexChanged += new System.EventHandler(this.cboVisitClinic_SelectedIndexChanged);
            // 
            // ubtnOK
            // 
            this.ubtnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ubtnOK.Location = new System.Drawing.Point(214, 358);
            this.ubtnOK.Name = "ubtnOK";
            this.ubtnOK.Size = new System.Drawing.Size(75, 23);
            this.ubtnOK.TabIndex = 5;
            this.ubtnOK.Text = "OK";
            this.ubtnOK.Click += new System.EventHandler(this.ubtnOK_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(295, 358);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 6;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // lblNumOfVisits
            // 
            this.lblNumOfVisits.AutoSize = true;
            this.lblNumOfVisits.Location = new System.Drawing.Point(12, 16);
            this.lblNumOfVisits.Name = "lblNumOfVisits";
            this.lblNumOfVisits.Size = new System.Drawing.Size(60, 13);
            this.lblNumOfVisits.TabIndex = 128;
            this.lblNumOfVisits.Text = "# of Visits*:";
            // 
            // errVisitFilter
            // 
            this.errVisitFilter.ContainerControl = this;
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(197, 86);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(246, 21);
            this.comboBox1.TabIndex = 129;
            this.comboBox1.Tag = "PROV";
            // 
            // comboBox2
            // 
            this.comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Location = new System.Drawing.Point(197, 147);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(246, 21);
            this.comboBox2.TabIndex = 131;
            this.comboBox2.Tag = "PROV";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(222, 13);
            this.label3.TabIndex = 133;
            this.label3.Text = "If not multi divisional, site location not required";
            // 
            // radVisitByTmframe
            // 
            this.radVisitByTmframe.AutoSize = true;
            this.radVisitByTmframe.Location = new System.Drawing.Point(32, 86);
            this.radVisitByTmframe.Name = "radVisitByTmframe";
            this.radVisitByTmframe.Size = new System.Drawing.Size(102, 17);
            this.radVisitByTmframe.TabIndex = 134;
            this.radVisitByTmframe.Text = "By Site Location";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(32, 120);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(87, 17);
            this.radioButton1.TabIndex = 135;
            this.radioButton1.Text = "By Visit Clinic";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(22, 151);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(122, 17);
            this.radioButton2.TabIndex = 136;
            this.radioButton2.Text = "By Hospital Location";
            // 
            // DVisitFilterNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 411);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.radVisitByTmframe);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.lblNumOfVisits);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ubtnOK);
            this.Controls.Add(this.cboVisitClinic);
            this.Controls.Add(this.cboVisitProvider);
            this.Controls.Add(this.lblVisitProvider2);
            this.Controls.Add(this.txtNumVisitsTo);
            this.Controls.Add(this.lblNumVisitsTo);
            this.Controls.Add(this.cboNumVisitsQual);
            this.Controls.Add(this.txtNumVisits);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DVisitFilterNew";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Visit Details";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DVisitFilter_FormClosing);
            
            this.Load += new System.EventHandler(this.DVisitFilterNew_Load);

            this.KeyUp += new KeyEventHandler(DVisitFilter_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.errVisitFilter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();


        }
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radVisitByTmframe;

        #endregion
    }
}
