// Stand-in RPMS server: patient registers and QMan search templates. Registers are data/registers.txt (SUB_REG /
// STATUS "Y" = the register has sub-registers / statuses: register_subregs.txt, register_statuses.txt), their
// patients register_patients.txt; QMan templates are qman_templates.txt (PATIENTS = DFNs joined by commas).
// Case management registers made by users are tables/ACM (patients acm_patients.txt).
// A panel of source "RPMS REGISTER PATIENTS" (REG, SUBREG, STAT) or of type Q (source = template IEN) holds
// those patients (Population.Matches).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class RegisterRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET REGISTER LIST", c => Results.Select(c.Data.Table("registers"), null, "CATEGORY"));
            registry.Add("BQI GET SUBREGISTER LIST", c => Results.Select(c.Data.Table("register_subregs"),
                r => Results.Str(r, "REG_IEN") == Results.Str(Register(c, c.RequiredPiece(1, "the register")), "REG_IEN"), "REG_IEN"));
            registry.Add("BQI GET REGISTER STATUS", c => Results.Select(c.Data.Table("register_statuses"),
                r => Results.Str(r, "REG_IEN") == Results.Str(Register(c, c.RequiredPiece(1, "the register")), "REG_IEN"), "REG_IEN"));
            registry.Add("BQI GET QMAN TEMPLATES", c => Results.Select(c.Data.Table("qman_templates"), null, "CREATED_BY", "PATIENTS"));
            registry.Add("BQI PATIENT REGISTERS", GetPatientRegisters);
            registry.Add("BQI GET REG DATA BY PANEL", GetRegDataByPanel);
            registry.Add("BQI REGISTER REMIND BY PANEL", GetRegisterRemindersByPanel);
            registry.Add("BQI CREATE REGISTER", CreateRegister);
            registry.Add("BQI ADD PATIENTS TO REGISTER", AddPatientsToRegister);
            registry.Add("BQI GET LAST CARE MGT RUN", LastCareMgtRun);
        }

        /// <summary>LAST_RUN_DATETIME: when the care management data was last computed: the newest register refresh of a
        /// patient (refresh_runs.txt KIND "REG ..."), else the site's nightly run (reminder_run.txt).</summary>
        private static DataTable LastCareMgtRun(RpcCall call)
        {
            DataRow nightly = call.Data.Table("reminder_run").Rows[0];
            DateTime last = FlagRpcs.DaysAgo(nightly).Add(TimeSpan.Parse(Results.Str(nightly, "TIME"), CultureInfo.InvariantCulture));
            foreach (DataRow run in call.Data.Table("refresh_runs").Rows.Cast<DataRow>().Where(r => Results.Str(r, "KIND").StartsWith("REG ")))
            {
                last = new[] { last, (DateTime)run["LAST_RUN"] }.Max();
            }
            DataTable result = Results.Table("LAST_RUN_DATETIME:D");
            result.Rows.Add(last);
            return result;
        }

        /// <summary>^name^description: a new case management register (tables/ACM): RESULT, MSG, REG_IEN.</summary>
        private static DataTable CreateRegister(RpcCall call)
        {
            string name = call.RequiredPiece(1, "the register name").Trim();
            DataTable registers = call.Data.Table("tables/ACM");
            DataTable result = Results.Table("RESULT:I", "MSG", "REG_IEN:I");
            if (name.Length < 3 || name.Length > 30)
            {
                throw new RpcException("Invalid parameter: a register name has 3 to 30 characters.");
            }
            if (registers.Rows.Cast<DataRow>().Any(r => string.Equals(Results.Str(r, "Column1"), name, StringComparison.OrdinalIgnoreCase)))
            {
                result.Rows.Add(0, "Register name already exists", 0);
                return result;
            }
            int ien = registers.Rows.Cast<DataRow>().Select(r => int.Parse(Results.Str(r, "REGIEN"))).DefaultIfEmpty(0).Max() + 1;
            registers.Rows.Add(ien.ToString(), name.ToUpperInvariant(), call.Piece(2), call.Duz);
            call.Data.Save("tables/ACM");
            result.Rows.Add(1, "", ien);
            return result;
        }

        /// <summary>^REGIEN^dfn FS dfn...: adds the patients to the case management register: RESULT, MSG, NUM_ADDED
        /// (patients not on it before).</summary>
        private static DataTable AddPatientsToRegister(RpcCall call)
        {
            string ien = call.RequiredPiece(1, "the register");
            if (!call.Data.Table("tables/ACM").Rows.Cast<DataRow>().Any(r => Results.Str(r, "REGIEN") == ien))
            {
                throw new RpcException("Invalid parameter: register " + ien + " does not exist.");
            }
            List<string> dfns = call.RequiredPiece(2, "the patients").Split(RpcCall.FS).Where(d => d.Length > 0).Distinct().ToList();
            foreach (string dfn in dfns)
            {
                Population.Patient(call, dfn);
            }
            DataTable members = call.Data.Table("acm_patients");
            int added = 0;
            foreach (string dfn in dfns)
            {
                if (!members.Rows.Cast<DataRow>().Any(r => Results.Str(r, "REGIEN") == ien && Results.Str(r, "DFN") == dfn))
                {
                    members.Rows.Add(ien, dfn);
                    added++;
                }
            }
            call.Data.Save("acm_patients");
            DataTable result = Results.Table("RESULT:I", "MSG", "NUM_ADDED:I");
            result.Rows.Add(1, "", added);
            return result;
        }

        /// <summary>The register of a care management group (tables/CARE) named by its LAYOUT or REGISTER.</summary>
        private static DataRow GroupRegister(RpcCall call, string name)
        {
            DataRow group = call.Data.Table("tables/CARE").Rows.Cast<DataRow>().FirstOrDefault(r =>
                string.Equals(Results.Str(r, "LAYOUT"), name, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(Results.Str(r, "REGISTER"), name, StringComparison.OrdinalIgnoreCase));
            return Register(call, group == null ? name : Results.Str(group, "REGISTER"));
        }

        /// <summary>The register's entries of the panel's patients (piece 3 names the register).</summary>
        private static List<DataRow> PanelEntries(RpcCall call, out DataRow register)
        {
            DataRow panel = PanelDefRpcs.Panel(call, false);
            register = GroupRegister(call, call.RequiredPiece(3, "the register"));
            string ien = Results.Str(register, "REG_IEN");
            HashSet<string> patients = new HashSet<string>(PanelDefRpcs.Rows(call, "panel_patients", Results.Str(panel, "OWNER"), Results.Str(panel, "PANEL_IEN"))
                .Where(r => Results.Str(r, "MANUAL") != "R").Select(r => Results.Str(r, "DFN")));
            return call.Data.Table("register_patients").Rows.Cast<DataRow>()
                .Where(r => Results.Str(r, "REG_IEN") == ien && patients.Contains(Results.Str(r, "DFN"))).ToList();
        }

        /// <summary>^owner^ien^register (care group LAYOUT or register name): the panel's patients on the register:
        /// DFN, PN, SENS_FLAG, the tables/VIEW patient columns, REGISTER, SUBREG, REG_STATUS, REG_STATDT, BKMIENS.</summary>
        private static DataTable GetRegDataByPanel(RpcCall call)
        {
            DataRow register;
            List<DataRow> entries = PanelEntries(call, out register);
            DataTable result = Results.Table("DFN", "PN", "SENS_FLAG");
            LayoutRpcs.AddViewColumns(call, result);
            foreach (string column in new[] { "REGISTER", "SUBREG", "REG_STATUS", "REG_STATDT:D", "BKMIENS" })
            {
                result.Columns.Add(column.Split(':')[0], column.EndsWith(":D") ? typeof(DateTime) : typeof(string));
            }
            foreach (DataRow entry in entries)
            {
                DataRow patient = Population.Patient(call, Results.Str(entry, "DFN"));
                DataRow status = call.Data.Table("register_statuses").Rows.Cast<DataRow>().FirstOrDefault(r =>
                    Results.Str(r, "REG_IEN") == Results.Str(entry, "REG_IEN") && Results.Str(r, "STATUS_CODE") == Results.Str(entry, "STATUS_CODE"));
                DataRow row = result.NewRow();
                row["DFN"] = entry["DFN"];
                row["PN"] = patient["NAME"];
                row["SENS_FLAG"] = PatientRecordRpcs.Sensitive(call, Results.Str(entry, "DFN"));
                LayoutRpcs.FillViewColumns(call, row, patient);
                row["REGISTER"] = register["REG_NAME"];
                row["SUBREG"] = entry["SUBREG"];
                row["REG_STATUS"] = status == null ? entry["STATUS_CODE"] : status["STATUS_NAME"];
                row["REG_STATDT"] = entry["STATUS_DT"];
                row["BKMIENS"] = entry["BKMIENS"];
                result.Rows.Add(row);
            }
            return result;
        }

        /// <summary>^owner^ien^register: the panel's patients on the register who have reminders due today or
        /// overdue: DFN, the tables/VIEW patient columns, one date column per tables/REMCOL code (due date, empty when
        /// not due).</summary>
        private static DataTable GetRegisterRemindersByPanel(RpcCall call)
        {
            DataRow register;
            List<DataRow> entries = PanelEntries(call, out register);
            List<string> codes = call.Data.Table("tables/REMCOL").Rows.Cast<DataRow>().Select(r => Results.Str(r, "CODE")).ToList();
            DataTable result = Results.Table("DFN");
            LayoutRpcs.AddViewColumns(call, result);
            foreach (string code in codes)
            {
                result.Columns.Add(code, typeof(DateTime));
            }
            foreach (DataRow entry in entries)
            {
                string dfn = Results.Str(entry, "DFN");
                List<DataRow> due = call.Data.Table("reminders").Rows.Cast<DataRow>()
                    .Where(r => Results.Str(r, "DFN") == dfn && (int)r["DUE_IN_DAYS"] <= 0).ToList();
                if (due.Count == 0)
                {
                    continue;
                }
                DataRow row = result.NewRow();
                row["DFN"] = dfn;
                LayoutRpcs.FillViewColumns(call, row, Population.Patient(call, dfn));
                foreach (DataRow reminder in due.Where(r => codes.Contains(Results.Str(r, "CODE"))))
                {
                    row[Results.Str(reminder, "CODE")] = DateTime.Today.AddDays((int)reminder["DUE_IN_DAYS"]);
                }
                result.Rows.Add(row);
            }
            return result;
        }

        /// <summary>The register of that IEN or name.</summary>
        public static DataRow Register(RpcCall call, string ienOrName)
        {
            DataRow row = call.Data.Table("registers").Rows.Cast<DataRow>().FirstOrDefault(r =>
                Results.Str(r, "REG_IEN") == ienOrName || string.Equals(Results.Str(r, "REG_NAME"), ienOrName, StringComparison.OrdinalIgnoreCase));
            if (row == null)
            {
                throw new RpcException("Invalid parameter: register " + ienOrName + " does not exist.");
            }
            return row;
        }

        /// <summary>Whether the patient is active (STATUS_CODE A) on the register of that IEN or name.</summary>
        public static bool IsActive(RpcCall call, string dfn, string register)
        {
            string ien = Results.Str(Register(call, register), "REG_IEN");
            return call.Data.Table("register_patients").Rows.Cast<DataRow>()
                .Any(r => Results.Str(r, "REG_IEN") == ien && Results.Str(r, "DFN") == dfn && Results.Str(r, "STATUS_CODE") == "A");
        }

        /// <summary>The DFNs on the register named by REG, narrowed by SUBREG and STAT when given.</summary>
        public static HashSet<string> RegisterPatients(RpcCall call, List<KeyValuePair<string, string[]>> parms)
        {
            string[] reg = parms.Where(p => p.Key == "REG").SelectMany(p => p.Value).Where(v => v.Length > 0).ToArray();
            if (reg.Length == 0)
            {
                throw new RpcException("Invalid parameter: the register is required.");
            }
            string ien = Results.Str(Register(call, reg[0]), "REG_IEN");
            string[] subregs = parms.Where(p => p.Key == "SUBREG").SelectMany(p => p.Value).Where(v => v.Length > 0).ToArray();
            string[] statuses = parms.Where(p => p.Key == "STAT").SelectMany(p => p.Value).Where(v => v.Length > 0).ToArray();
            return new HashSet<string>(call.Data.Table("register_patients").Rows.Cast<DataRow>()
                .Where(r => Results.Str(r, "REG_IEN") == ien
                    && (subregs.Length == 0 || subregs.Contains(Results.Str(r, "SUBREG")))
                    && (statuses.Length == 0 || statuses.Contains(Results.Str(r, "STATUS_CODE"))))
                .Select(r => Results.Str(r, "DFN")));
        }

        /// <summary>The DFNs of a QMan template.</summary>
        public static HashSet<string> TemplatePatients(RpcCall call, string ien)
        {
            DataRow template = call.Data.Table("qman_templates").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "QMAN_IEN") == ien);
            if (template == null)
            {
                throw new RpcException("Invalid parameter: QMan template " + ien + " does not exist.");
            }
            return new HashSet<string>(Results.Str(template, "PATIENTS").Split(',').Where(s => s.Length > 0));
        }

        /// <summary>^dfn: the registers the patient is on: REGISTER, REG_STAT, REG_STATDT, REG_CAT, BKMIENS.</summary>
        private static DataTable GetPatientRegisters(RpcCall call)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            Population.Patient(call, dfn);
            DataTable result = Results.Table("REGISTER", "REG_STAT", "REG_STATDT:D", "REG_CAT", "BKMIENS");
            foreach (DataRow entry in call.Data.Table("register_patients").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn))
            {
                DataRow register = Register(call, Results.Str(entry, "REG_IEN"));
                DataRow status = call.Data.Table("register_statuses").Rows.Cast<DataRow>().FirstOrDefault(r =>
                    Results.Str(r, "REG_IEN") == Results.Str(entry, "REG_IEN") && Results.Str(r, "STATUS_CODE") == Results.Str(entry, "STATUS_CODE"));
                result.Rows.Add(register["REG_NAME"], status == null ? entry["STATUS_CODE"] : status["STATUS_NAME"], entry["STATUS_DT"],
                    register["CATEGORY"], entry["BKMIENS"]);
            }
            return result;
        }
    }
}
