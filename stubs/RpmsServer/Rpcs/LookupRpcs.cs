// Stand-in RPMS server: lookup tables served from files: BQI GET TABLE^<code> (data/tables/<code>.txt),
// BQI GET TIMEFRAMES^<code> (data/timeframes/<code>.txt) and the IPC release/view/measure/category lists
// (data/ipc/).
using System.Data;

namespace RpmsServer.Rpcs
{
    internal sealed class LookupRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET TABLE", c => FromFolder(c, "tables"));
            registry.Add("BQI GET TIMEFRAMES", c => FromFolder(c, "timeframes"));
            registry.Add("BQI GET IPC RELEASES", c => Results.Select(c.Data.Table("ipc/releases"), null));
            registry.Add("BQI GET IPC VIEW", c => Results.Select(c.Data.Table("ipc/views"), null));
            registry.Add("BQI GET IPC MEASURES", c => ForRelease(c, "ipc/measures"));
            registry.Add("BQI GET IPC CATEGORIES", c => ForRelease(c, "ipc/categories"));
        }

        private static DataTable FromFolder(RpcCall call, string folder)
        {
            string code = call.RequiredPiece(1, "the table code");
            string name = folder + "/" + code;
            if (code.IndexOfAny(new[] { '/', '\\', '.' }) >= 0 || !call.Data.Has(name))
            {
                throw new RpcException("Invalid parameter: " + code + " is not a known table.");
            }
            return Results.Select(call.Data.Table(name), null);
        }

        /// <summary>The rows of a list whose RELEASE column is the release given in piece 1 (none given: the
        /// current release, the first of ipc/releases).</summary>
        private static DataTable ForRelease(RpcCall call, string name)
        {
            string release = call.Piece(1);
            if (release.Length == 0)
            {
                release = Results.Str(call.Data.Table("ipc/releases").Rows[0], "CODE");
            }
            DataTable result = Results.Select(call.Data.Table(name), r => Results.Str(r, "RELEASE") == release, "RELEASE");
            if (result.Rows.Count == 0)
            {
                throw new RpcException("Invalid parameter: " + release + " is not a known IPC release.");
            }
            return result;
        }
    }
}
