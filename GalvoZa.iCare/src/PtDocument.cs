/*
 * Holds one patient's record keyed by DFN. Load asks the server for demographics by DFN and copies
 * the first returned row into the name, age, DOB, DOD, DPCP, sex, HRN and community properties.
 * The status and added/removed fields are set only through their properties. The string overload
 * of Load converts its argument to a number first.
 */
using System.Diagnostics;

namespace GalvoZa.iCare
{
	/// <summary>
	/// DebuggerStepThrough makes the debugger step over this class's members instead of into them.
	/// </summary>
	[DebuggerStepThrough()]
    public class PtDocument
	{
		// Required Data
		private int m_iDFN;

		// Database Data
		private string m_strStatusFlag;
		private int m_iRemovedBy;
		private System.DateTime m_DTRemoved;
		private int m_iAddedBy;
		private System.DateTime m_DTAdded;
		private System.DateTime m_DTInitialLoad;

		// RPC Data
		private string m_strPatientName;
		private System.DateTime m_DTBirth;
		private System.DateTime m_DTDeath;
		private string m_strHRN;
		private string m_strGender;
		private string m_strAge;
		private string m_strDPCP;
		private string m_strCommunity;

		public PtDocument(int iDFN)
		{
			DFN = iDFN;
		}

		/// <summary>
		/// Fields that are unset before Load are null, and null concatenates as empty, so a new
		/// document prints "-". With HRN "123456789" and the name "SAMPLE PATIENT" it prints
		/// "123456789-SAMPLE PATIENT".
		/// </summary>
		public override string ToString()
		{
			return HRN + "-" + PatientName;
		}

		#region Properties

		public int DFN
		{
			get
			{
				return m_iDFN;
			}
			set
			{
				m_iDFN = value;
			}
		}

		public string StatusFlag
		{
			get
			{
				return m_strStatusFlag;
			}
			set
			{
				m_strStatusFlag = value;
			}
		}

		public int RemovedBy
		{
			get
			{
				return m_iRemovedBy;
			}
			set
			{
				m_iRemovedBy = value;
			}
		}

		public System.DateTime DTRemoved
		{
			get
			{
				return m_DTRemoved;
			}
			set
			{
				m_DTRemoved = value;
			}
		}

		public int AddedBy
		{
			get
			{
				return m_iAddedBy;
			}
			set
			{
				m_iAddedBy = value;
			}
		}

		public System.DateTime DTAdded
		{
			get
			{
				return m_DTAdded;
			}
			set
			{
				m_DTAdded = value;
			}
		}

		public System.DateTime DTInitialLoad
		{
			get
			{
				return m_DTInitialLoad;
			}
			set
			{
				m_DTInitialLoad = value;
			}
		}

		public string PatientName
		{
			get
			{
				return m_strPatientName;
			}
			set
			{
				m_strPatientName = value;
			}
		}

		public System.DateTime DOB
		{
			get
			{
				return m_DTBirth;
			}
			set
			{
				m_DTBirth = value;
			}
		}
		public System.DateTime DOD
		{
			get
			{
				return m_DTDeath;
			}
			set
			{
				m_DTDeath = value;
			}
		}

		public string HRN
		{
			get
			{
				return m_strHRN;
			}
			set
			{
				m_strHRN = value;
			}
		}

		public string Gender
		{
			get
			{
				return m_strGender;
			}
			set
			{
				m_strGender = value;
			}
		}

		public string Age
		{
			get
			{
				return m_strAge;
			}
			set
			{
				m_strAge = value;
			}
		}

		public string DPCP
		{
			get
			{
				return m_strDPCP;
			}
			set
			{
				m_strDPCP = value;
			}
		}

		public string CommunityName
		{
			get
			{
				return m_strCommunity;
			}
			set
			{
				m_strCommunity = value;
			}
		}

		#endregion

		public void Load(int intDFN)
		{
			System.Data.DataTable rptTable;
			string strRPC;

			strRPC = "FENRAZO GET PATIENT DEMOGRAPHICS^" + intDFN.ToString();
			using (rptTable = iCareDocumentManager.Current.RPMSDataTable(strRPC, "Patient"))
			{ 

				// Only the first row is read; an empty result makes Rows[0] throw
				// IndexOutOfRangeException.
				System.Data.DataRow iRow = rptTable.Rows[0];

				PatientName = iCareUtilities.RowToValStr(iRow, "PATIENT_NAME");
				// DFN is overwritten with the argument, so loading a different id switches this
				// document to that patient.
				DFN = intDFN;
				Age = iCareUtilities.RowToValStr(iRow, "AGE");
				DOB = iCareUtilities.RowToValDT(iRow, "DOB");
				DPCP = iCareUtilities.RowToValStr(iRow, "DPCP");
				Gender = iCareUtilities.RowToValStr(iRow, "SEX");
				HRN = iCareUtilities.RowToValStr(iRow, "HRN");
				DOD = iCareUtilities.RowToValDT(iRow, "DOD");
				CommunityName = iCareUtilities.RowToValStr(iRow, "COMMUNITY");
			}
		}

		public void Load(string strDFN)
		{
			int iDFN = 0;
			// TryParse sets iDFN to 0 when the text is not an integer, so "abc" or an empty string
			// loads DFN 0.
			int.TryParse(strDFN, out iDFN);
			Load(iDFN);
		}
	}
}
