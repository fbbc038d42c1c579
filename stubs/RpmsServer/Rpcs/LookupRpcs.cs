// Stand-in RPMS server: lookup tables served from files: BQI GET TABLE^<code> (data/tables/<code>.txt; PCCFLT, the
// PCC tab's tag filters, is computed: PatientTabRpcs.TagFilters),
// BQI GET TIMEFRAMES^<code> (data/timeframes/<code>.txt), the IPC release/view/measure/category lists
// (data/ipc/) and the tables of the files the edit forms look up (data/vfile_tables.txt: FILE number, TABLE).
using System;
using System.Data;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class LookupRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET TABLE", c => c.Piece(1) == "PCCFLT" ? PatientTabRpcs.TagFilters(c) : FromFolder(c, "tables"));
            registry.Add("BQI GET TIMEFRAMES", c => FromFolder(c, "timeframes"));
            registry.Add("BQI GET IPC RELEASES", c => Results.Select(c.Data.Table("ipc/releases"), null));
            registry.Add("BQI GET IPC VIEW", c => Results.Select(c.Data.Table("ipc/views"), null));
            registry.Add("BQI GET IPC MEASURES", c => ForRelease(c, "ipc/measures"));
            registry.Add("BQI GET IPC CATEGORIES", c => ForRelease(c, "ipc/categories"));
            registry.Add("BQI GET VFILE TABLE", c => Results.Select(FileTable(c), null));
            registry.Add("BQI VFILE TABLE LOOKUP", LookUp);
        }

        /// <summary>^file number: the site table of that file.</summary>
        private static DataTable FileTable(RpcCall call)
        {
            string file = call.RequiredPiece(1, "the file");
            DataRow map = call.Data.Table("vfile_tables").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "FILE") == file);
            if (map == null)
            {
                throw new RpcException("Invalid parameter: file " + file + " has no table.");
            }
            return call.Data.Table(Results.Str(map, "TABLE"));
        }

        /// <summary>^file number^text^screen: the entries of the file's table whose name (Column1) starts with the text;
        /// `IEN: that entry; 'name: the entry of exactly that name. The screen, an M expression, is not applied.</summary>
        private static DataTable LookUp(RpcCall call)
        {
            DataTable table = FileTable(call);
            string text = call.Piece(2);
            string key = text.Length > 0 ? text.Substring(1) : "";
            return Results.Select(table, r => text.StartsWith("`") ? Results.Str(r, "IEN") == key
                : text.StartsWith("'") ? string.Equals(Results.Str(r, "Column1"), key, StringComparison.OrdinalIgnoreCase)
                : Results.Str(r, "Column1").StartsWith(text, StringComparison.OrdinalIgnoreCase));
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
