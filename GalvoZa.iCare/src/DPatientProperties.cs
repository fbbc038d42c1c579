/*
 * Loads one patient's additional demographics from RPMS through a series of remote requests and
 * writes them into the labels and list boxes laid out by InitializeComponent. The constructor
 * stores the patient identifier before InitializeForm runs, because RefreshInfo builds every
 * request string from it. The five edit buttons all route to EditDemographics, which hands the
 * edit to an owning DPatientView and reloads both views only when that edit reports success. The
 * remaining handlers show tooltips for list box items, cancel a single close while Tag reads
 * "Locked", and write an audit entry when the print-screen key is released.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Shared.Serialization;

using GalvoZa;
using GalvoZa.iCare;

namespace GalvoZa.iCare
{
    // This class displays "Personal information" for a patient
	public partial class DPatientProperties : Form
	{
		#region private members

		private DataSet m_dsUserPrefs = new DataSet();

		#endregion

		#region constructor
		public DPatientProperties(string strPatientDFN)
		{
			InitializeComponent();
            // Must be assigned before InitializeForm, since RefreshInfo appends PatientDFN to each
            // request; reversing the two lines would send requests without the patient identifier.
            PatientDFN = strPatientDFN;
			InitializeForm();
		}

		#endregion

		#region public members
		public String PatientDFN { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components owns the ImageList and ToolTip created in InitializeComponent, so
                // disposing it releases both.
                if (components != null)
                    components.Dispose();

                if (m_dsUserPrefs != null)
                    m_dsUserPrefs.Dispose();

            }
            base.Dispose(disposing);
        }

		#endregion

		#region event handlers

        public void InitializeForm()
        {
            RefreshInfo();
        }

        public void RefreshInfo()
        {
            string sRetVal;

            // There is no catch, so a failed request, or Rows[0] on an empty result table, throws
            // to the caller; the finally block still restores the default cursor.
            try
            {
                // obtain patient data from RPMS
                sRetVal = "BQI GET PATIENT DEMOGRAPHICS^" + PatientDFN;

                // Each request is a command name and its argument joined by a caret, for example
                // "BQI GET PATIENT DEMOGRAPHICS^" followed by the identifier; only the first
                // returned row is read.
                DataTable dt = iCareDocumentManager.Current.RPMSDataTable(sRetVal, "tmpPatient");
                DataRow patRow = dt.Rows[0];

                // update the form title per the patient's name
                string strFormTitle;
                strFormTitle = "RPMS iCare - " + iCareUtilities.RowToValStr(patRow, "PATIENT_NAME") + " - Additional Demographics";
                this.Text = strFormTitle;

                // The wait cursor is set after the first request and the title update, so it
                // covers only the requests that follow.
                Cursor.Current = Cursors.WaitCursor;

                //[ICARE-2978 Household Number In Demographics is Not Updating]
                sRetVal = "BQI PATIENT HOUSEHOLD^" + PatientDFN;
                DataTable drHouseholdDataTable = iCareDocumentManager.Current.RPMSDataTable(sRetVal, "Result");
                iCareUtilities.UpdateTableValues(drHouseholdDataTable);
                DataRow drHousehold = drHouseholdDataTable.Rows[0];
                lblNumHouseholdDisp.Text = iCareUtilities.RowToValStr(drHousehold, "NUM_HOUSE");
                lblEmergContactNameDisp.Text = iCareUtilities.RowToValStr(drHousehold, "EMER_NAME");
                lblEmergRelationDisp.Text = iCareUtilities.RowToValStr(drHousehold, "EMER_RELAT");
                lblEmergPhoneDisp.Text = iCareUtilities.RowToValStr(drHousehold, "EMER_PHONE");
                lblNOKNameDisp.Text = iCareUtilities.RowToValStr(drHousehold, "NOK_NAME");
                lblNOKRelationshipDisp.Text = iCareUtilities.RowToValStr(drHousehold, "NOK_RELAT");
                lblNOKPhoneDisp.Text = iCareUtilities.RowToValStr(drHousehold, "NOK_PHONE");
                lblMotherMaidenNameDisp.Text = iCareUtilities.RowToValStr(drHousehold, "MOTH_MAID_NAME");
                lblMotherBirthDisp.Text = iCareUtilities.RowToValStr(drHousehold, "MOTH_BIRTHPLACE");
                lblFatherNameDisp.Text = iCareUtilities.RowToValStr(drHousehold, "FATH_NAME");
                lblFatherBirthDisp.Text = iCareUtilities.RowToValStr(drHousehold, "FATH_BIRTHPLACE");

                sRetVal = "BQI PATIENT DETAIL DEMOG^" + PatientDFN;
                DataTable dtbl = iCareDocumentManager.Current.RPMSDataTable(sRetVal, "PatientDetailResult");
                DataRow drow = dtbl.Rows[0];

                lblMaritalStatusDisp.Text = iCareUtilities.RowToValStr(drow, "MARITAL_STATUS");
                lblRaceDisp.Text = iCareUtilities.RowToValStr(drow, "RACE");
                lblEthnicityDisp.Text = iCareUtilities.RowToValStr(drow, "ETHNICITY");
                lblClassificationBeneficiaryDisp.Text = iCareUtilities.RowToValStr(drow, "CLASS");
                lblTribeDisp.Text = iCareUtilities.RowToValStr(drow, "TRIBE");
                lblTribalEnrollmentNumberDisp.Text = iCareUtilities.RowToValStr(drow, "ENROLL_NO");
                lblTribeQuantumDisp.Text = iCareUtilities.RowToValStr(drow, "TRIBE_QUANTUM");
                lblIndianBloodQuantumDisp.Text = iCareUtilities.RowToValStr(drow, "INDIAN_BLOOD");
                lblOtherTribeDisp.Text = iCareUtilities.RowToValStr(drow, "OTHER_TRIBES");
                lblPlaceofBirthDisp.Text = iCareUtilities.RowToValStr(drow, "PLACE_OF_BIRTH");
                // Communication preference and preferred language are read from the first
                // request's row (patRow), not from the detail row used by the fields around them.
                lblCommunicationPrefData.Text = iCareUtilities.RowToValStr(patRow, "REMMETH");
                lblLocationofHomeData.Text = iCareUtilities.RowToValStr(drow, "HMLOC");
                string PFLANGFileManVal = iCareUtilities.RowToValStr(patRow, "PFLANG");
                if (PFLANGFileManVal.Split('\u001C').Length > 1)
                    lblPreferredLanguageData.Text = PFLANGFileManVal.Split('\u001C')[1].ToString();
                else
                    lblPreferredLanguageData.Text = PFLANGFileManVal;

                sRetVal = "BQI CHECK PATCH STATUS^AG*7.1*9";
                DataTable dtbl2 = iCareDocumentManager.Current.RPMSDataTable(sRetVal, "PatchCheck");
                bool blAGPatch = false;
                // The edit buttons stay hidden when the result table is empty or RESULT is
                // anything other than "1". The race and ethnicity buttons are hidden in the
                // designer, and this code does not change them.
                if (dtbl2.Rows.Count > 0)
                    blAGPatch = iCareUtilities.RowToValStr(dtbl2.Rows[0], "RESULT") == "1";
                ubtnCommunicationPref.Visible = blAGPatch;
                ubtnPreferredLanguage.Visible = blAGPatch;


                #region Patient Personal Info
                sRetVal = "BQI GET PATIENT PERSONAL^" + PatientDFN;
                DataTable patientPersonalInfo = iCareDocumentManager.Current.RPMSDataTable(sRetVal, "Patient Personal Info");
                DataRow patientPersonalRow = patientPersonalInfo.Rows[0];
                lblPatientNameDisp.Text    = iCareUtilities.RowToValStr(patientPersonalRow, "PATIENT_NAME");
                lblPreferredNameDisp.Text = iCareUtilities.RowToValStr(patientPersonalRow, "PREFER_NAME");

                string legalNames = iCareUtilities.RowToValStr(patientPersonalRow, "LEGAL NAMES");
                string aliases = iCareUtilities.RowToValStr(patientPersonalRow, "ALIAS");

                // A blank value hides the list box, which uncovers the "No other legal names"
                // label placed beneath it; the list box was added to the page before that label,
                // so it sits on top while visible.
                lbLegalNames.Visible = !String.IsNullOrWhiteSpace(legalNames);
                // The value is split on both '\r' and '\n' and empty pieces are dropped, so
                // "A\r\nB" gives the two items "A" and "B" rather than an empty item between them.
                lbLegalNames.DataSource =  legalNames.Split(new char[] {'\n', '\r'}, System.StringSplitOptions.RemoveEmptyEntries);

                lbAliases.Visible = !String.IsNullOrWhiteSpace(aliases);
                lbAliases.DataSource = aliases.Split(new char[] { '\n', '\r' }, System.StringSplitOptions.RemoveEmptyEntries);

                #endregion

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void EditDemographics()
        {
            // The exact-type comparison matches only a DPatientView owner, not a subclass of it;
            // with no owner, or any other owner, the click does nothing.
            if (this.Owner != null && this.Owner.GetType() == typeof(DPatientView))
            {
                DPatientView view = (DPatientView)this.Owner;
                // A true result from the edit reloads this form first and then the owner; a false
                // result leaves both views as they are.
                if (view.EditDemographicInfo())
                {
                    RefreshInfo();
                    view.RefreshDemographics();
                }
            }
        }

        void ListBox_MouseMove(object sender, MouseEventArgs e)
        {
            ListBox listBox = (ListBox)sender;
            int idx = listBox.IndexFromPoint(e.Location);
            // IndexFromPoint returns a negative value when the pointer is below the last item, and
            // the tooltip is then cleared so the previous item's text does not linger.
            if (idx < 0 || idx >= listBox.Items.Count)
            {
                toolTip1.SetToolTip(listBox, null);
                return;
            }

            toolTip1.SetToolTip(listBox, listBox.Items[idx].ToString());
        }

        private void ubtnRaceEdit_Click(object sender, EventArgs e)
        {
            EditDemographics();
        }

        private void ubtnEthnicityEdit_Click(object sender, EventArgs e)
        {
            EditDemographics();
        }

        private void ubtnNuminHouseholdEdit_Click(object sender, EventArgs e)
        {
            EditDemographics();
        }

        private void ubtnPreferredLanguage_Click(object sender, EventArgs e)
        {
            EditDemographics();
        }

        private void ubtnCommunicationPref_Click(object sender, EventArgs e)
        {
            EditDemographics();
        }


        private void DPatientProperties_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A "Locked" Tag cancels exactly one close attempt and resets Tag to an empty string,
            // so the next close goes through.
            if (this.Tag != null && this.Tag.ToString() == "Locked")
            {
                this.Tag = "";
                e.Cancel = true;
            }

        }

        private void DPatientProperties_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so the release of the print-screen key is seen here
            // even while a child control has focus.
            if (e.KeyValue == (int)Keys.Snapshot)
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Patient Properties ", "");
            }
        }
        #endregion

    }
}
