// Stand-in RPMS server: the panel view's Note Process (notes for the selected patients): one letter a patient
// (BTPW BATCH NOTES) in documents.txt, an unsigned note of the user, signed afterwards with BTPW SIGN TIU DOCUMENT.
using System.Data;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class PanelView3Rpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BTPW BATCH NOTES", BatchNote);
        }

        /// <summary>^dfn^^title TIEN^subject^^notification type^text: a new unsigned note of the user for the patient,
        /// with no visit. TIUDA, BTPWVIEN (empty).</summary>
        private static DataTable BatchNote(RpcCall call)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            Population.Patient(call, dfn);
            DataRow title = call.Data.Table("tiu_titles").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "TIEN") == call.Piece(3));
            if (title == null)
            {
                throw new RpcException("Invalid parameter: a note title is required for " + call.Name + ".");
            }
            string text = string.Join("^", Enumerable.Range(7, 200).Select(call.Piece)).TrimEnd('^').TrimEnd('\n');
            DataTable documents = call.Data.Table("documents");
            string tiuda = (documents.Rows.Cast<DataRow>().Select(r => int.Parse(Results.Str(r, "TIUDA"))).DefaultIfEmpty(0).Max() + 1).ToString();
            documents.Rows.Add(tiuda, dfn, 0, title["CLASS"], title["TITLE"], call.Piece(4), "UNSIGNED", call.Duz, text);
            call.Data.Save("documents");
            DataTable result = Results.Table("TIUDA", "BTPWVIEN");
            result.Rows.Add(tiuda, "");
            return result;
        }
    }
}
