// Stand-in RPMS server: the panel view's edits of register data (the batch edit of a register field) and the
// choice lists of the edit forms. A register's edit form is the FORM of data/vfile_display.txt named after the
// register (BATCH = YES: offered in the batch edit); its choices come from the register's statuses and
// sub-registers, the choices of other forms from data/vfile_choices.txt (FORM, CODE, CHOICE_CODE, CHOICE_TEXT,
// CHOICE_HELP, HELP_ASSOC).
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class RegisterEditRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET VFILE CHOICE", GetChoices);
            registry.Add("BQI SAVE REGISTER DATA", SaveRegisterData);
        }

        private static DataRow RegisterOrNull(RpcCall call, string name)
        {
            return call.Data.Table("registers").Rows.Cast<DataRow>().FirstOrDefault(r =>
                string.Equals(Results.Str(r, "REG_NAME"), name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The register of that name (refused when there is none).</summary>
        internal static DataRow RegisterNamed(RpcCall call, string name)
        {
            DataRow register = RegisterOrNull(call, name);
            if (register == null)
            {
                throw new RpcException("Invalid parameter: register " + name + " does not exist.");
            }
            return register;
        }

        /// <summary>^form^field CODE: CHOICE_CODE, CHOICE_TEXT, CHOICE_HELP (the help shown beside the field named by
        /// HELP_ASSOC while the choice is made) of a choice field.</summary>
        private static DataTable GetChoices(RpcCall call)
        {
            string form = call.RequiredPiece(1, "the form");
            string code = call.RequiredPiece(2, "the field");
            DataRow register = RegisterOrNull(call, form);
            if (register == null)
            {
                return Results.Select(call.Data.Table("vfile_choices"), r => Results.Str(r, "FORM") == form && Results.Str(r, "CODE") == code, "FORM", "CODE");
            }
            string ien = Results.Str(register, "REG_IEN");
            DataTable result = Results.Table("CHOICE_CODE", "CHOICE_TEXT", "CHOICE_HELP", "HELP_ASSOC");
            switch (code)
            {
                case "REG_STATUS":
                    foreach (DataRow r in call.Data.Table("register_statuses").Rows.Cast<DataRow>().Where(r => Results.Str(r, "REG_IEN") == ien))
                    {
                        result.Rows.Add(r["STATUS_CODE"], r["STATUS_NAME"], "", "");
                    }
                    break;
                case "SUBREG":
                    foreach (DataRow r in call.Data.Table("register_subregs").Rows.Cast<DataRow>().Where(r => Results.Str(r, "REG_IEN") == ien))
                    {
                        result.Rows.Add(r["SUBREG_NAME"], r["SUBREG_NAME"], "", "");
                    }
                    break;
                default:
                    throw new RpcException("Invalid parameter: register " + form + " has no choice field " + code + ".");
            }
            return result;
        }

        /// <summary>^register^dfn^record IEN (BKMIENS)^A|E^CODE=value: sets one field of the patient's register
        /// record (A: the record is made, E: the record of that IEN is edited): RESULT 1, or 0 with MSG.</summary>
        private static DataTable SaveRegisterData(RpcCall call)
        {
            string name = call.RequiredPiece(1, "the register");
            DataRow register = RegisterNamed(call, name);
            string ien = Results.Str(register, "REG_IEN");
            string dfn = call.RequiredPiece(2, "the patient");
            Population.Patient(call, dfn);
            string record = call.Piece(3);
            string action = call.RequiredPiece(4, "the action");
            var pairs = call.Pairs(5);
            if (pairs.Count != 1)
            {
                throw new RpcException("Invalid parameter: one CODE=value is required for " + call.Name + ".");
            }
            string code = pairs[0].Key;
            string value = pairs[0].Value.Trim();

            // The value is checked before the record is touched.
            string column;
            object stored = value;
            switch (code)
            {
                case "REG_STATUS":
                    if (value.Length > 0 && !call.Data.Table("register_statuses").Rows.Cast<DataRow>().Any(r => Results.Str(r, "REG_IEN") == ien && Results.Str(r, "STATUS_CODE") == value))
                    {
                        throw new RpcException("Invalid parameter: " + value + " is not a status of the " + name + " register.");
                    }
                    column = "STATUS_CODE";
                    break;
                case "REG_STATDT":
                    DateTime date;
                    column = "STATUS_DT";
                    if (value.Length == 0)
                    {
                        stored = DBNull.Value;
                    }
                    else if (DateTime.TryParseExact(value, new[] { "MMM dd, yyyy", "MMM dd, yyyy hh:mm tt", "MM/dd/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    {
                        if (date.Date > DateTime.Today)
                        {
                            throw new RpcException("Invalid parameter: the status date cannot be in the future.");
                        }
                        stored = date.Date;
                    }
                    else
                    {
                        throw new RpcException("Invalid parameter: status date " + value + ".");
                    }
                    break;
                case "SUBREG":
                    if (value.Length > 0 && !call.Data.Table("register_subregs").Rows.Cast<DataRow>().Any(r => Results.Str(r, "REG_IEN") == ien && Results.Str(r, "SUBREG_NAME") == value))
                    {
                        throw new RpcException("Invalid parameter: " + value + " is not a subregister of the " + name + " register.");
                    }
                    column = "SUBREG";
                    break;
                default:
                    throw new RpcException("Invalid parameter: the " + name + " register has no field " + code + ".");
            }

            DataTable result = Results.Table("RESULT:I", "MSG");
            DataTable entries = call.Data.Table("register_patients");
            DataRow entry;
            if (action == "E")
            {
                entry = entries.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "REG_IEN") == ien && Results.Str(r, "DFN") == dfn
                    && record.Length > 0 && Results.Str(r, "BKMIENS") == record);
                if (entry == null)
                {
                    result.Rows.Add(0, "The patient has no record " + record + " on the " + name + " register.");
                    return result;
                }
            }
            else if (action == "A")
            {
                entry = entries.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "REG_IEN") == ien && Results.Str(r, "DFN") == dfn);
                if (entry != null && Results.Str(entry, "BKMIENS").Length > 0)
                {
                    result.Rows.Add(0, "The patient already has record " + Results.Str(entry, "BKMIENS") + " on the " + name + " register.");
                    return result;
                }
                if (entry == null)
                {
                    entry = entries.NewRow();
                    entry["REG_IEN"] = ien;
                    entry["DFN"] = dfn;
                    entry["STATUS_CODE"] = "A";
                    entry["STATUS_DT"] = DateTime.Today;
                    entries.Rows.Add(entry);
                }
                int next = entries.Rows.Cast<DataRow>().Select(r => Results.Str(r, "BKMIENS")).Where(b => b.Length > 0)
                    .Select(b => int.Parse(b, CultureInfo.InvariantCulture)).DefaultIfEmpty(0).Max() + 1;
                entry["BKMIENS"] = next.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                throw new RpcException("Invalid parameter: action " + action + " (A or E).");
            }
            entry[column] = stored;
            call.Data.Save("register_patients");
            result.Rows.Add(1, "");
            return result;
        }
    }
}
