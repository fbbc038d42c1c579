// Stand-in RPMS server: diagnostic tags of the panel view. A patient's tags are data/dx_tags.txt (TAG_IEN of
// tables/DXCAT, STATUS a code of tables/TAGSTAT: P proposed, A accepted, N not accepted, ...; COMMENT the reason, an
// IEN of tables/TAGCOM); every status a tag has had is data/dx_tag_history.txt, and the problems (problems.txt) and
// visits (visits.txt) whose ICD starts with the tag's ICD (tables/DXCAT) are its factors, from which BQI POPULATE DX
// CAT BY PATIENT recomputes the patient's tags. A tag is locked per patient while one session changes it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class DxTagRpcs : IRpcArea
    {
        /// <summary>"dfn^tag name" -> the session changing that tag of the patient.</summary>
        private readonly Dictionary<string, ClientSession> _locks = new Dictionary<string, ClientSession>();

        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET DX CAT BY PANEL", GetByPanel);
            registry.Add("BQI LOCK PATIENT BY DX TAG", LockTag);
            registry.Add("BQI UNLOCK PATIENT BY DX TAG", UnlockTag);
            registry.Add("BQI DX TAG VALIDATION", Validate);
            registry.Add("BQI UPDATE DX CAT", UpdateTag);
            registry.Add("BQI GET DX CAT HISTORY", c => History(c, false));
            registry.Add("BQI GET DX CAT HIS DETAIL", c => History(c, true));
            registry.Add("BQI POPULATE DX CAT BY PATIENT", Recalculate);
            registry.Add("BQI GET DX CAT HELP TEXT", HelpText);
        }

        /// <summary>^tag IEN: DIAG_CAT (the tag's name) and DESC_TEXT of its help text (tables/DXHELP).</summary>
        private static DataTable HelpText(RpcCall call)
        {
            string ien = Results.Str(Tag(call, call.RequiredPiece(1, "the diagnostic tag")), "IEN");
            DataTable result = Results.Table("DIAG_CAT", "DESC_TEXT");
            foreach (DataRow help in call.Data.Table("tables/DXHELP").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DIAG_IEN") == ien))
            {
                result.Rows.Add(help["TAG_NAME"], help["DESC_TEXT"]);
            }
            return result;
        }

        internal static DataRow Tag(RpcCall call, string ienOrName)
        {
            DataRow tag = call.Data.Table("tables/DXCAT").Rows.Cast<DataRow>().FirstOrDefault(r =>
                Results.Str(r, "IEN") == ienOrName || string.Equals(Results.Str(r, "Column1"), ienOrName, StringComparison.OrdinalIgnoreCase));
            if (tag == null)
            {
                throw new RpcException("Invalid parameter: diagnostic tag " + ienOrName + " does not exist.");
            }
            return tag;
        }

        private static DataRow PatientTag(RpcCall call, string dfn, string tagIen)
        {
            return call.Data.Table("dx_tags").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "TAG_IEN") == tagIen);
        }

        /// <summary>^owner^ien^TAG=ien GS ien (none: every tag): one row per tag of each patient of the panel:
        /// DFN, PATIENT_NAME, HRN, DOB, SEX, DOD, AGE, TAG_NAME, TAG_IEN (= DIAG_CAT_IEN), STATUS (code),
        /// DATE_LASTUPDATE, UPDATED_BY, COMMENT (the reason's text of tables/TAGCOM), OTHER_COMMENT, FLAG_INDICATOR, SENS_FLAG.</summary>
        private static DataTable GetByPanel(RpcCall call)
        {
            DataRow panel = PanelDefRpcs.Panel(call, false);
            string[] wanted = PanelDefRpcs.ParseList(call.Piece(3)).Where(f => f.Key == "TAG").SelectMany(f => f.Value).Where(v => v.Length > 0).ToArray();
            foreach (string ien in wanted)
            {
                Tag(call, ien);
            }
            HashSet<string> members = new HashSet<string>(PanelDefRpcs.Rows(call, "panel_patients", Results.Str(panel, "OWNER"), Results.Str(panel, "PANEL_IEN"))
                .Where(r => Results.Str(r, "MANUAL") != "R").Select(r => Results.Str(r, "DFN")));
            HashSet<string> flagged = FlagRpcs.FlaggedPatients(call);
            DataTable result = Results.Table("DFN", "PATIENT_NAME", "HRN", "DOB:D", "SEX", "DOD", "AGE", "TAG_NAME", "TAG_IEN", "DIAG_CAT_IEN", "STATUS",
                "DATE_LASTUPDATE:D", "UPDATED_BY", "COMMENT", "OTHER_COMMENT", "FLAG_INDICATOR", "SENS_FLAG");
            foreach (DataRow row in call.Data.Table("dx_tags").Rows)
            {
                string dfn = Results.Str(row, "DFN");
                string ien = Results.Str(row, "TAG_IEN");
                if (!members.Contains(dfn) || (wanted.Length > 0 && !wanted.Contains(ien)))
                {
                    continue;
                }
                DataRow patient = Population.Patient(call, dfn);
                result.Rows.Add(dfn, patient["NAME"], patient["HRN"], patient["DOB"], patient["SEX"], "", Population.AgeText(patient),
                    Tag(call, ien)["Column1"], ien, ien, row["STATUS"], row["DATE_LASTUPDATE"], People.Name(call, Results.Str(row, "UPDATED_BY")),
                    Population.Named(call.Data.Table("tables/TAGCOM"), Results.Str(row, "COMMENT")),
                    row["OTHER_COMMENT"], flagged.Contains(dfn) ? "Y" : "", "");
            }
            return result;
        }

        private static string LockKey(RpcCall call)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            Population.Patient(call, dfn);
            return dfn + "^" + Results.Str(Tag(call, call.RequiredPiece(2, "the tag")), "IEN");
        }

        /// <summary>^dfn^tag (IEN or name): RESULT 1, or 0 with MESSAGE naming the user who holds it.</summary>
        private DataTable LockTag(RpcCall call)
        {
            string key = LockKey(call);
            DataTable result = Results.Table("RESULT:I", "MESSAGE");
            ClientSession holder;
            if (_locks.TryGetValue(key, out holder) && holder != call.Session && call.Site.IsConnected(holder))
            {
                result.Rows.Add(0, holder.Login.Name + " is editing this diagnostic tag of the patient");
                return result;
            }
            _locks[key] = call.Session;
            result.Rows.Add(1, "");
            return result;
        }

        private DataTable UnlockTag(RpcCall call)
        {
            string key = LockKey(call);
            ClientSession holder;
            if (_locks.TryGetValue(key, out holder) && holder != call.Session && call.Site.IsConnected(holder))
            {
                return Results.Result(0);
            }
            _locks.Remove(key);
            return Results.Result(1);
        }

        private static string CheckStatus(RpcCall call, string status)
        {
            if (!call.Data.Table("tables/TAGSTAT").Rows.Cast<DataRow>().Any(r => Results.Str(r, "CODE") == status))
            {
                throw new RpcException("Invalid parameter: tag status " + status + ".");
            }
            return status;
        }

        /// <summary>^dfn^tag^new status: RESULT 1 when the change may be made; else RESULT 0 with HANDLER (W =
        /// refused, O = the user may override) and MSG.</summary>
        private static DataTable Validate(RpcCall call)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            Population.Patient(call, dfn);
            string ien = Results.Str(Tag(call, call.RequiredPiece(2, "the tag")), "IEN");
            string status = CheckStatus(call, call.RequiredPiece(3, "the status"));
            DataRow current = PatientTag(call, dfn, ien);
            DataTable result = Results.Table("RESULT:I", "HANDLER", "MSG");
            if (current != null && Results.Str(current, "STATUS") == status)
            {
                result.Rows.Add(0, "W", "The tag already has that status.");
            }
            else if (current != null && Results.Str(current, "STATUS") == "A" && status == "P")
            {
                result.Rows.Add(0, "O", "The tag was accepted; it will be proposed again.");
            }
            else
            {
                result.Rows.Add(1, "", "");
            }
            return result;
        }

        /// <summary>^dfn^tag^status^^^reason IEN (tables/TAGCOM, kept as COMMENT)^comment: sets the patient's tag (adding
        /// it when new); NOT ACCEPTED needs a reason or a comment; RESULT 1.</summary>
        private static DataTable UpdateTag(RpcCall call)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            Population.Patient(call, dfn);
            string ien = Results.Str(Tag(call, call.RequiredPiece(2, "the tag")), "IEN");
            string status = CheckStatus(call, call.RequiredPiece(3, "the status"));
            string comment = call.Piece(7);
            string reason = call.Piece(6);
            if (reason.Length > 0 && !call.Data.Table("tables/TAGCOM").Rows.Cast<DataRow>().Any(r => Results.Str(r, "IEN") == reason))
            {
                throw new RpcException("Invalid parameter: tag reason " + reason + " does not exist.");
            }
            if (status == "N" && comment.Trim().Length == 0 && reason.Length == 0)
            {
                throw new RpcException("A reason or a comment is required to set a tag to NOT ACCEPTED.");
            }
            DataTable tags = call.Data.Table("dx_tags");
            DataRow row = PatientTag(call, dfn, ien);
            if (row == null)
            {
                row = tags.NewRow();
                row["DFN"] = dfn;
                row["TAG_IEN"] = ien;
                row["COMMENT"] = "";
                tags.Rows.Add(row);
            }
            row["STATUS"] = status;
            row["DATE_LASTUPDATE"] = PanelDefRpcs.Now();
            row["UPDATED_BY"] = call.Duz;
            row["COMMENT"] = reason;
            row["OTHER_COMMENT"] = comment;
            call.Data.Save("dx_tags");
            call.Data.Table("dx_tag_history").Rows.Add(dfn, ien, status, row["DATE_LASTUPDATE"], call.Duz, reason, comment);
            call.Data.Save("dx_tag_history");
            return Results.Result(1);
        }

        /// <summary>^dfn: recomputes the patient's tags from their factors: a tag with factors that the patient lacks is
        /// PROPOSED, a PROPOSED tag left with none is NO LONGER VALID (reason 6, the run; kept in the history); accepted
        /// and not accepted tags stay as the users set them. RESULT 1.</summary>
        private static DataTable Recalculate(RpcCall call)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            Population.Patient(call, dfn);
            DataTable tags = call.Data.Table("dx_tags");
            foreach (DataRow tag in call.Data.Table("tables/DXCAT").Rows)
            {
                string ien = Results.Str(tag, "IEN");
                bool factors = Factors(call, dfn, Results.Str(tag, "ICD")).Count > 0;
                DataRow row = PatientTag(call, dfn, ien);
                string status = row == null ? (factors ? "P" : null) : Results.Str(row, "STATUS") == "P" && !factors ? "X" : null;
                if (status != null)
                {
                    row = row ?? tags.Rows.Add(dfn, ien);
                    row.ItemArray = new object[] { dfn, ien, status, PanelDefRpcs.Now(), "", "6", "" };
                    call.Data.Table("dx_tag_history").Rows.Add(row.ItemArray);
                }
            }
            call.Data.Save("dx_tags");
            call.Data.Save("dx_tag_history");
            return Results.Result(1);
        }

        /// <summary>^dfn: each status the patient's tags have had: TAG_NAME, TAG_IEN, STATUS, COMMENT (reason IEN),
        /// OTHER_COMMENT, DATE_LASTUPDATE, UPDATED_BY and the patient's DFN, PATIENT_NAME, HRN, DOB, AGE; detail: one row
        /// per factor of the tag (none: one row) with FACTOR, PROBVISIT, PROB_VISIT_IEN (P or V and the IEN),
        /// COMPLIANCE_VALUE and VISIT_DATETIME.</summary>
        private static DataTable History(RpcCall call, bool detail)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            DataRow patient = Population.Patient(call, dfn);
            string[] columns = { "TAG_NAME", "TAG_IEN", "STATUS", "COMMENT", "OTHER_COMMENT", "DATE_LASTUPDATE:D", "UPDATED_BY",
                "DFN", "PATIENT_NAME", "HRN", "DOB:D", "AGE" };
            DataTable result = Results.Table(detail ? columns.Concat(new[] { "FACTOR", "PROBVISIT", "PROB_VISIT_IEN", "COMPLIANCE_VALUE", "VISIT_DATETIME:D" }).ToArray() : columns);
            foreach (DataRow change in call.Data.Table("dx_tag_history").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn))
            {
                DataRow tag = Tag(call, Results.Str(change, "TAG_IEN"));
                object[] values = { tag["Column1"], tag["IEN"], change["STATUS"], change["COMMENT"], change["OTHER_COMMENT"], change["DATE_LASTUPDATE"],
                    People.Name(call, Results.Str(change, "UPDATED_BY")), dfn, patient["NAME"], patient["HRN"], patient["DOB"], Population.AgeText(patient) };
                List<object[]> factors = !detail ? new List<object[]> { new object[0] } : Factors(call, dfn, Results.Str(tag, "ICD"));
                foreach (object[] factor in factors.DefaultIfEmpty(new object[] { "", "", "", "", DBNull.Value }))
                {
                    result.Rows.Add(values.Concat(factor).ToArray());
                }
            }
            return result;
        }

        /// <summary>The patient's problems and visits coded under the ICD given: FACTOR, PROBVISIT, PROB_VISIT_IEN,
        /// COMPLIANCE_VALUE (the code that meets the tag's ICD), VISIT_DATETIME.</summary>
        internal static List<object[]> Factors(RpcCall call, string dfn, string icd)
        {
            Func<DataRow, bool> coded = r => Results.Str(r, "DFN") == dfn && icd.Length > 0 && Results.Str(r, "ICD").StartsWith(icd, StringComparison.Ordinal);
            return call.Data.Table("problems").Rows.Cast<DataRow>().Where(coded)
                .Select(p => new object[] { "Problem List: " + Results.Str(p, "ICD") + " " + Results.Str(p, "NARRATIVE"), "PROBLEM", "P" + Results.Str(p, "PBLIEN"), Results.Str(p, "ICD"), FlagRpcs.DaysAgo(p) })
                .Concat(call.Data.Table("visits").Rows.Cast<DataRow>().Where(coded)
                .Select(v => new object[] { "POV: " + Results.Str(v, "ICD") + " " + Results.Str(v, "POV"), "VISIT", "V" + Results.Str(v, "VISIT_IEN"), Results.Str(v, "ICD"), FlagRpcs.DaysAgo(v) }))
                .ToList();
        }
    }
}
