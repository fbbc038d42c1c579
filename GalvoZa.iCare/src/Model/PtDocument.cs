/*
 * Holds one patient's demographics plus tracking fields for who added or removed the patient and
 * when. Load fetches one demographics row for a DFN through the RPMS data call and copies its
 * columns into the properties, overwriting any earlier values.
 */
using System;
using GalvoZa.iCare.DataModels.RPMS;
using GalvoZa.iCare.Extensions;
using GalvoZa.iCare.Util;

namespace GalvoZa.iCare.Model
{
    public class PtDocument
    {
        public PtDocument (int iDFN)
        {
            DFN = iDFN;
        }

        /// <summary>
        /// Loads the demographics of the passed IDFN into this patient document
        /// </summary>
        /// <param name="intDFN">Integer IDFN.</param>
        public void Load(int intDFN)
        {
            // The call name and DFN are joined by '^'; for example, DFN 42 gives "BQI GET PATIENT
            // DEMOGRAPHICS^42".
            string rpc = $"BQI GET PATIENT DEMOGRAPHICS^{intDFN}";
            // Only the first row of the "Patient" table is read, and indexing Rows[0] throws when
            // the table has no rows.
            var row = iCareDocumentManager.Current.RPMSDataTable(rpc, "Patient").Rows[0];

            PatientName = iCareUtilities.RowToValStr(row, "PATIENT_NAME");
            // DFN is reset to the loaded value, so Load can repoint a document built with a
            // different DFN.
            DFN         = intDFN;
            Age         = iCareUtilities.RowToValStr(row, "AGE");
            DOB         = iCareUtilities.RowToValDT(row, "DOB");
            DPCP        = iCareUtilities.RowToValStr(row, "DPCP");
            Gender      = iCareUtilities.RowToValStr(row, "SEX");
            HRN         = iCareUtilities.RowToValStr(row, "HRN");
            DOD         = iCareUtilities.RowToValDT(row, "DOD");
            CommunityName = iCareUtilities.RowToValStr(row, "COMMUNITY");
        }

        /// <summary>
        /// Loads the demographics of the passed IDFN into this patient document
        /// </summary>
        /// <param name="strDFN">String IDFN.</param>
        public void Load(string strDFN)
        {
            // The parse result is ignored, so a null or non-numeric string such as "abc" leaves
            // intDFN at 0 and the load runs for DFN 0.
            int.TryParse(strDFN, out var intDFN);
            this.Load(intDFN);
        }

        public int AddedBy { get; set; }

        public DateTime DTInitialLoad { get; set; }

        public DateTime DTAdded { get; set; }

        public DateTime DTRemoved { get; set; }

        public int RemovedBy { get; set; }

        public override string ToString()
        {
            // HRN and name are joined with a hyphen; for example, HRN "1234" and name "X" give
            // "1234-X".
            return HRN + "-" + PatientName;
        }

        public string Age { get; set; }

        public string CommunityName { get; set; }

        public int DFN { get; set; }

        public DateTime DOB { get; set; }

        public DateTime DOD { get; set; }

        public string DPCP { get; set; }

        public string Gender { get; set; }

        public string HRN { get; set; }

        public string PatientName { get; set; }

        public string StatusFlag { get; set; }
    }
}
