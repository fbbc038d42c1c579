// Stand-in RPMS server: the panel view's Note Process (notes for the selected patients): one letter a patient
// (BTPW BATCH NOTES) in documents.txt, an unsigned note of the user, signed afterwards with BTPW SIGN TIU DOCUMENT.
using System;
using System.Data;

namespace RpmsServer.Rpcs
{
    internal sealed class BatchNoteRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BTPW BATCH NOTES", BatchNote);
        }

        /// <summary>^dfn^^title TIEN^subject^^notification type^text: a new unsigned note of the user for the patient,
        /// with no visit. TIUDA, BTPWVIEN (empty).</summary>
        private static DataTable BatchNote(RpcCall call)
        {
            string dfn = PatientRecordRpcs.Dfn(call);
            DataRow title = PatientEditRpcs.Title(call);
            string text = PatientEditRpcs.NoteBody(call, 7);
            DataTable documents = call.Data.Table("documents");
            string tiuda = PatientEditRpcs.NextIen(documents, "TIUDA").ToString();
            documents.Rows.Add(tiuda, dfn, 0, title["CLASS"], title["TITLE"], call.Piece(4), "UNSIGNED", call.Duz, text)["DATE"] = DateTime.Now;
            call.Data.Save("documents");
            DataTable result = Results.Table("TIUDA", "BTPWVIEN");
            result.Rows.Add(tiuda, "");
            return result;
        }
    }
}
