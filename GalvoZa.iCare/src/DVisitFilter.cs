/*
 * Presents a fixed-size dialog for building a visit filter from three parts: a comparison
 * qualifier with one or two visit counts, an optional clinic and an optional provider. It hands
 * the chosen values back to the caller through public properties. Callers pass existing values to
 * the five-argument constructor, and InitializeForm reflects them into the controls. SaveForm
 * copies the controls back into the properties and sets DialogResult to OK. Clinic and provider
 * lists are fetched lazily through iCareUtilities.RPMSGetGlobalTable into a form-level DataSet,
 * and the combo boxes are bound to copies that carry an extra blank row. Every change handler sets
 * Edited, which ValidateForm and FormClosing read to decide whether to check input and whether to
 * prompt before closing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace GalvoZa.iCare
{
    public partial class DVisitFilter : Form
    {
        /// <summary>
        /// Caches the ClinicStops and Users tables for the life of the dialog, so each list is
        /// fetched at most once per instance. The combo boxes bind to copies of these tables, not
        /// to the tables themselves.
        /// </summary>
        DataSet m_dsVisitFilter = new DataSet();

        /// <summary>
        /// Display text of the chosen clinic. Only SaveForm sets it, and it is empty when no clinic
        /// is chosen.
        /// </summary>
        public String Clinic { get; set; } = String.Empty;

        /// <summary>
        /// Used both ways: on construction it picks the clinic row with this IEN, and after
        /// SaveForm it holds the chosen IEN, or empty for the blank row.
        /// </summary>
        public String ClinicIEN { get; set; } = String.Empty;

        /// <summary>
        /// Display text of the chosen provider, written by SaveForm together with ProviderIEN.
        /// </summary>
        public String Prov { get; set; } = String.Empty;

        /// <summary>
        /// Matched against the IEN column of the provider list on construction and rewritten by
        /// SaveForm. Empty means no provider.
        /// </summary>
        public String ProviderIEN { get; set; } = String.Empty;

        /// <summary>
        /// Must equal one of the cboNumVisitsQual item strings exactly, because InitializeForm
        /// looks it up with FindStringExact and ValidateForm switches on that text.
        /// </summary>
        public String Qualifier { get; set; } = string.Empty;

        public String QualifierFrom { get; set; } = string.Empty;

        /// <summary>
        /// Upper count, which only the two range qualifiers use. For the other qualifiers SaveForm
        /// stores an empty string, because the qualifier handler clears the To box.
        /// </summary>
        public String QualifierTo { get; set; } = string.Empty;

        /// <summary>
        /// With no values passed, InitializeForm selects "greater than or equal to" with a count of
        /// 1. The clinic and provider lists stay unloaded until the user opens or focuses them.
        /// </summary>
        public DVisitFilter()
        {
            InitializeComponent();
            InitializeForm();
        }

        /// <summary>
        /// The properties are assigned before InitializeForm runs because it reads them to choose
        /// the initial selections. Passing null for any argument would throw on the Length checks
        /// there.
        /// </summary>
        public DVisitFilter(String strClinicIEN, String strProvIEN, String strQualifer, String strQualFrom, String strQualTo)
        {
            InitializeComponent();
            this.ClinicIEN = strClinicIEN;
            this.ProviderIEN = strProvIEN;
            this.Qualifier = strQualifer;
            this.QualifierFrom = strQualFrom;
            this.QualifierTo = strQualTo;

            InitializeForm();
        }

#region Properties
        /// <summary>
        /// Becomes true once any control changes. ValidateForm skips every check while it is false,
        /// and FormClosing prompts to save only while it is true.
        /// </summary>
        public bool Edited { get; set; }
#endregion

        /// <summary>
        /// Loads clinic stops on first use and binds them once, so later calls do almost nothing.
        /// The bound copy gets an extra row with empty text and IEN "0" to offer a blank choice.
        /// SaveForm treats index 0 as no clinic, which relies on that blank row sorting first by
        /// Column1.
        /// </summary>
        private void InitializeClinics()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (m_dsVisitFilter.Tables.IndexOf("ClinicStops") == -1)
                {
                    m_dsVisitFilter.Tables.Add(iCareUtilities.RPMSGetGlobalTable("ClinicStops", false).Copy());
                    m_dsVisitFilter.Tables["ClinicStops"].DefaultView.Sort = "Column1";
                }

                // Binding only while DataSource is null keeps a repeated DropDown from rebinding
                // the list and losing the user's current selection.
                if (cboVisitClinic.DataSource == null)
                {
                    DataTable dtClinicStops = m_dsVisitFilter.Tables["ClinicStops"].Copy();
                    DataRow drClinicStops = dtClinicStops.NewRow();
                    drClinicStops["Column1"] = "";
                    drClinicStops["IEN"] = "0";
                    dtClinicStops.Rows.Add(drClinicStops);
                    dtClinicStops.DefaultView.Sort = "Column1";
                    cboVisitClinic.DataSource = dtClinicStops.DefaultView;
                    cboVisitClinic.DisplayMember = "Column1";
                    cboVisitClinic.ValueMember = "IEN";

                    // Selects the first row explicitly so the combo never sits at index -1 after
                    // binding.
                    if (cboVisitClinic.SelectedIndex == -1)
                        cboVisitClinic.SelectedIndex = 0;
                }
            }
            finally
            {
                // Runs even when the fetch throws, so the wait cursor never stays on screen.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads a list only when a matching IEN was passed, then scans the bound rows for that
        /// IEN. When no row matches, the selection stays on the first row chosen during binding.
        /// </summary>
        private void InitializeForm()
        {
            //select visit provider based on passed value, otherwise leave as blank selection
            if (ProviderIEN.Length > 0)
            {
                InitializeProviders();
                for (Int32 i = 0; i < cboVisitProvider.Items.Count; i++)
                {
                    if (((DataRowView)cboVisitProvider.Items[i])["IEN"].ToString() == ProviderIEN)
                    {
                        cboVisitProvider.SelectedIndex = i;
                        break;
                    }
                }
            }
            //selecte visit clinic based on passed value, otherwise leave as blank selection
            if (ClinicIEN.Length > 0)
            {
                InitializeClinics();
                for (Int32 i = 0; i < cboVisitClinic.Items.Count; i++)
                {
                    if (((DataRowView)cboVisitClinic.Items[i])["IEN"].ToString() == ClinicIEN)
                    {
                        cboVisitClinic.SelectedIndex = i;
                        break;
                    }
                }
            }
            //select # of visits based on passed value, otherwise default to "greater than or equal to" "1"
            if (Qualifier.Length > 0)
            {
                // Setting the index fires cboNumVisitsQual_SelectedIndexChanged, so for range
                // qualifiers the To box is already visible before it is filled below.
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
            
            // Filling the controls above fires the change handlers that set Edited. When the
            // caller supplied any value, the flag is cleared so an untouched dialog does not
            // prompt on close; with nothing supplied, it stays as the handlers left it.
            if (ProviderIEN.Length > 0 || ClinicIEN.Length > 0 || Qualifier.Length > 0 || QualifierFrom.Length > 0 || QualifierTo.Length > 0)
                this.Edited = false;
        }

        /// <summary>
        /// Same lazy load-and-bind pattern as InitializeClinics, applied to the Users table and
        /// cboVisitProvider, including the blank row with IEN "0".
        /// </summary>
        private void InitializeProviders()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (m_dsVisitFilter.Tables.IndexOf("Users") == -1)
                {
                    m_dsVisitFilter.Tables.Add(iCareUtilities.RPMSGetGlobalTable("Users", false).Copy());
                    m_dsVisitFilter.Tables["Users"].DefaultView.Sort = "Column1";
                }

                if (cboVisitProvider.DataSource == null)
                {
                    DataTable dtProvider = m_dsVisitFilter.Tables["Users"].Copy();
                    DataRow drProvider = dtProvider.NewRow();
                    drProvider["Column1"] = "";
                    drProvider["IEN"] = "0";
                    dtProvider.Rows.Add(drProvider);
                    dtProvider.DefaultView.Sort = "Column1";
                    cboVisitProvider.DataSource = dtProvider.DefaultView;
                    cboVisitProvider.DisplayMember = "Column1";
                    cboVisitProvider.ValueMember = "IEN";

                    if (cboVisitProvider.SelectedIndex == -1)
                        cboVisitProvider.SelectedIndex = 0;
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Both index -1 and index 0 (the blank row) map to empty clinic or provider strings. If
        /// the dialog is shown modally, setting DialogResult closes it, so Edited is cleared first
        /// to keep FormClosing from prompting a second time.
        /// </summary>
        private void SaveForm()
        {
            // Keeps the previous Qualifier when nothing is selected, instead of overwriting it
            // with null.
            Qualifier = cboNumVisitsQual.SelectedItem != null ? cboNumVisitsQual.SelectedItem.ToString() : Qualifier;
            QualifierFrom = txtNumVisits.Text;
            QualifierTo = txtNumVisitsTo.Text;
           
            if (cboVisitClinic.SelectedIndex != -1 && cboVisitClinic.SelectedIndex != 0)
            {
                DataRowView dr = (DataRowView)cboVisitClinic.SelectedItem;
                this.Clinic = iCareUtilities.RowToValStr(dr.Row, "Column1");
                this.ClinicIEN = iCareUtilities.RowToValStr(dr.Row, "IEN");
            }
            else
            {
                Clinic = string.Empty;
                ClinicIEN = string.Empty;
            }

            if (cboVisitProvider.SelectedIndex != -1 && cboVisitProvider.SelectedIndex != 0)
            {
                DataRowView dr = (DataRowView)cboVisitProvider.SelectedItem;
                this.Prov =  iCareUtilities.RowToValStr(dr.Row, "Column1");
                this.ProviderIEN = iCareUtilities.RowToValStr(dr.Row, "IEN");
            }
            else
            {
                Prov = string.Empty;
                ProviderIEN = string.Empty;
            }
            
            Edited = false;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Marks every bad control through errVisitFilter rather than stopping at the first error.
        /// Single-value qualifiers need an integer From; both range qualifiers need integers in
        /// both boxes with From no greater than To. For example, 3 to 7 passes, while 7 to 3 flags
        /// both boxes. When Edited is false it returns true without checking anything.
        /// </summary>
        private bool ValidateForm()
        {
            bool blnIsValid = true;

            if (!this.Edited)
                return blnIsValid;

            if (this.cboNumVisitsQual.SelectedIndex == -1)
            {
                errVisitFilter.SetError(this.cboNumVisitsQual, "Please select a valid # of Visits before saving.\nThis is a required field.");
                blnIsValid = false;
            }
            else
            {
                string strMessageLabel = "Invalid # of Visits Filter:  Enter integers greater than or equal to 0";
                string strMessageRange = "Invalid # of Visits Range:  Enter lesser # of visits first";

                switch (this.cboNumVisitsQual.SelectedItem.ToString())
                {
                    case "less than":
                    case "less than or equal to":
                    case "equal to":
                    case "greater than or equal to":
                    case "greater than":
                        //validate numeric entry
                        if (!iCareUtilities.IsInteger(this.txtNumVisits.Text))
                        {
                            errVisitFilter.SetError(this.txtNumVisits, strMessageLabel);
                            blnIsValid = false;
                        }
                        else
                        {
                            errVisitFilter.SetError(this.txtNumVisits, string.Empty);
                        }
                        break;
                    case "in range (inclusive)":
                        //validate numeric From entry
                        if (!iCareUtilities.IsInteger(this.txtNumVisits.Text))
                        {
                            // Even though From is already invalid, To is still checked so both
                            // marks can appear at once. blnIsValid is already false, so the To
                            // branch does not set it again.
                            errVisitFilter.SetError(this.txtNumVisits, strMessageLabel);
                            blnIsValid = false;
                            //validate To entry
                            if (!iCareUtilities.IsInteger(this.txtNumVisitsTo.Text))
                            {
                                errVisitFilter.SetError(this.txtNumVisitsTo, strMessageLabel);
                            }
                            else
                            {
                                errVisitFilter.SetError(this.txtNumVisitsTo, string.Empty);
                            }
                        }
                        else
                        {
                            errVisitFilter.SetError(this.txtNumVisits, string.Empty);
                            //validate To entry
                            if (!iCareUtilities.IsInteger(this.txtNumVisitsTo.Text))
                            {
                                errVisitFilter.SetError(this.txtNumVisitsTo, strMessageLabel);
                                blnIsValid = false;
                            }
                            else
                            {
                                //validate greater than From
                                Int32 iFrom = Convert.ToInt32(this.txtNumVisits.Text);
                                Int32 iTo = Convert.ToInt32(this.txtNumVisitsTo.Text);
                                // Equal bounds pass, so a range of 4 to 4 is accepted.
                                if (iFrom <= iTo)
                                {
                                    errVisitFilter.SetError(this.txtNumVisitsTo, string.Empty);
                                }
                                else
                                {
                                    errVisitFilter.SetError(this.txtNumVisitsTo, strMessageRange);
                                    errVisitFilter.SetError(this.txtNumVisits, strMessageRange);
                                    blnIsValid = false;
                                }
                            }

                        }
                        break;
                    case "out of range (exclusive)":
                        //validate numeric From entry
                        if (!iCareUtilities.IsInteger(this.txtNumVisits.Text))
                        {
                            errVisitFilter.SetError(this.txtNumVisits, strMessageLabel);
                            blnIsValid = false;
                            //validate Range entry
                            if (!iCareUtilities.IsInteger(this.txtNumVisitsTo.Text))
                            {
                                errVisitFilter.SetError(this.txtNumVisitsTo, strMessageLabel);
                            }
                            else
                            {
                                errVisitFilter.SetError(this.txtNumVisitsTo, string.Empty);
                            }
                        }
                        else
                        {
                            errVisitFilter.SetError(this.txtNumVisits, string.Empty);
                            //validate Range entry
                            if (!iCareUtilities.IsInteger(this.txtNumVisitsTo.Text))
                            {
                                errVisitFilter.SetError(this.txtNumVisitsTo, strMessageLabel);
                                blnIsValid = false;
                            }
                            else
                            {
                                //validate greater than From
                                Int32 iFrom = Convert.ToInt32(this.txtNumVisits.Text);
                                Int32 iTo = Convert.ToInt32(this.txtNumVisitsTo.Text);
                                if (iFrom <= iTo)
                                {
                                    errVisitFilter.SetError(this.txtNumVisitsTo, string.Empty);
                                }
                                else
                                {
                                    errVisitFilter.SetError(this.txtNumVisitsTo, strMessageRange);
                                    errVisitFilter.SetError(this.txtNumVisits, strMessageRange);
                                    blnIsValid = false;
                                }
                            }

                        }

                        break;
                    default:
                        
                        break;
                }
            }

            // Clears all three marks only on success, so the marks set above stay visible when
            // validation fails.
            if (blnIsValid)
            {
                errVisitFilter.SetError(this.cboNumVisitsQual, string.Empty);
                errVisitFilter.SetError(this.txtNumVisits, string.Empty);
                errVisitFilter.SetError(this.txtNumVisitsTo, string.Empty);
            }
  
            return blnIsValid;
        }
#region EventHandlers
        private void DVisitFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Locked" cancels exactly one close attempt and then resets itself, so the
            // next attempt proceeds normally.
            if (this.Tag != null && this.Tag.ToString() == "Locked")
            {
                this.Tag = "";
                e.Cancel = true;
            }
            else
            {
                // Only the UserClosing reason prompts; other reasons, such as an application exit,
                // close without asking and without saving.
                if (this.Edited && e.CloseReason == CloseReason.UserClosing)
                {
                    // Choosing Cancel in the message box closes the dialog without saving.
                    // Choosing OK validates first and keeps the dialog open if validation fails.
                    if (MessageBox.Show("Unsaved changes detected.  Do you wish to save these changes?", "Save Changes", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        if (!this.ValidateForm())
                        {
                            e.Cancel = true;
                            return;
                        }

                        SaveForm();
                    }
                }
            }
        }

        /// <summary>
        /// Print Screen key handling at the form level: writes an audit log entry.
        /// </summary>
        private void DVisitFilter_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so key events reach this handler before the focused
            // control. 44 is the value of Keys.PrintScreen.
            if (e.KeyValue == 44)
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Visit Filter ", "");
            }
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            // The resulting close still goes through FormClosing, which prompts if Edited is true.
            this.Close();
        }

        /// <summary>
        /// The OK button's DialogResult is None, so a failed validation leaves the dialog open with
        /// its error marks showing. SaveForm clears Edited before Close, so no save prompt follows.
        /// </summary>
        private void ubtnOK_Click(object sender, EventArgs e)
        {
            if (!ValidateForm())
            {
                return;
            }

            SaveForm();

            this.Close();
        }

        /// <summary>
        /// Clearing the To box for single-value qualifiers keeps a stale upper bound out of
        /// QualifierTo when SaveForm runs. Clearing it also fires txtNumVisitsTo_TextChanged, which
        /// marks the dialog edited.
        /// </summary>
        private void cboNumVisitsQual_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboNumVisitsQual.SelectedItem.ToString() == "in range (inclusive)" ||
                this.cboNumVisitsQual.SelectedItem.ToString() == "out of range (exclusive)")
            {
                this.lblNumVisitsTo.Visible = true;
                this.txtNumVisitsTo.Visible = true;
            }
            else
            {
                this.lblNumVisitsTo.Visible = false;
                this.txtNumVisitsTo.Text = "";
                this.txtNumVisitsTo.Visible = false;
            }
            Edited = true;
        }

        /// <summary>
        /// Shared by both count boxes. Selecting all lets the first typed digit replace the old
        /// value, and the box's error mark is cleared while the user edits it.
        /// </summary>
        private void txt_Enter(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            tb.SelectAll();
            errVisitFilter.SetError(tb, string.Empty);
        }

        /// <summary>
        /// Marks every keystroke except a digit or backspace (char 8) as handled, so typing alone
        /// cannot enter a sign or a separator. MaxLength caps From at two characters and To at
        /// three.
        /// </summary>
        private void txt_NumOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if(e.KeyChar != (char)8)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// While the range box is visible, an empty To, or a To smaller than From, is set to From;
        /// for example, From 5 with To 3 becomes To 5. Both lengths fit in Int16. An empty From is
        /// flagged only once a qualifier has been chosen.
        /// </summary>
        private void txtNumVisits_Leave(object sender, EventArgs e)
        {
            if (txtNumVisits.Text != null && txtNumVisits.Text != "")
            {
                if (txtNumVisitsTo.Visible)
                {
                    string strFrom = txtNumVisits.Text;
                    Int16 iFrom = Convert.ToInt16(strFrom);
                    Int16 iTo = iFrom;
                    if (txtNumVisitsTo.Text != null && txtNumVisitsTo.Text != "")
                    {
                        iTo = Convert.ToInt16(txtNumVisitsTo.Text);
                        if (iFrom > iTo)
                        {
                            txtNumVisitsTo.Text = strFrom;
                        }
                    }
                    else
                    {
                        txtNumVisitsTo.Text = strFrom;
                    }
                }
                errVisitFilter.SetError(txtNumVisits, string.Empty);
            }
            else
            {
                if (cboNumVisitsQual.SelectedIndex != -1)
                {
                    errVisitFilter.SetError(this.txtNumVisits, "Please enter a valid # of visits value.");
                }
            }
        }

        private void txtNumVisits_TextChanged(object sender, EventArgs e)
        {
            Edited = true;
        }

        /// <summary>
        /// Unlike the From handler, this handler changes neither box. It only flags a From greater
        /// than To, and it always flags an empty To.
        /// </summary>
        private void txtNumVisitsTo_Leave(object sender, EventArgs e)
        {
            string strFrom = txtNumVisits.Text;
            if (txtNumVisitsTo.Text != null && txtNumVisitsTo.Text != "")
            {
                Int16 iTo = Convert.ToInt16(txtNumVisitsTo.Text);

                if (txtNumVisits.Text != null && txtNumVisits.Text != "")
                {
                    if (Convert.ToInt16(strFrom) > iTo)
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
                return;
            }
        }

        private void txtNumVisitsTo_TextChanged(object sender, EventArgs e)
        {
            Edited = true;
        }

        /// <summary>
        /// Lists load on first open or focus rather than at construction, so the provider fetch
        /// happens only when the user actually reaches the box.
        /// </summary>
        private void cboVisitProvider_DropDown(object sender, EventArgs e)
        {
            InitializeProviders();
        }

        private void cboVisitProvider_Enter(object sender, EventArgs e)
        {
            InitializeProviders();
        }

        /// <summary>
        /// Every selection change marks the dialog edited, including changes made while binding or
        /// by InitializeForm.
        /// </summary>
        private void cboVisitProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            Edited = true;
        }

        /// <summary>
        /// Same lazy load as the provider list, using the clinic stops table.
        /// </summary>
        private void cboVisitClinic_DropDown(object sender, EventArgs e)
        {
            InitializeClinics();
        }

        private void cboVisitClinic_Enter(object sender, EventArgs e)
        {
            InitializeClinics();
        }

        private void cboVisitClinic_SelectedIndexChanged(object sender, EventArgs e)
        {
            Edited = true;
        }

#endregion

    }
}
