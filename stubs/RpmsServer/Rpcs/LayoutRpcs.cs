// Stand-in RPMS server: view layouts. A panel's layout per tab type (data/panel_layouts.txt: TYPE mnemonic,
// either a template (TEMPL_IEN) or its own column list DISPLAY_ORDER with SORT_ORDER/SORT_DIRECTION, lists
// joined by GS), the users' named layout templates (data/layouts.txt), the system default layouts
// (data/layout_defaults.txt) and the patient list columns the layouts can name (data/tables/VIEW.txt:
// CODE and the patient field SOURCE it shows). The columns of the care management and CMET lists, each with
// the layout type of its default layout, are data/care_mgmt_columns.txt.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class LayoutRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET PANEL LAYOUTS", GetPanelLayouts);
            registry.Add("BQI SET PANEL LAYOUTS", SetPanelLayouts);
            registry.Add("BQI GET LAYOUTS", GetLayouts);
            registry.Add("BQI GET LAYOUT", GetLayout);
            registry.Add("BQI SAVE LAYOUTS", SaveLayouts);
            registry.Add("BQI DELETE TEMPLATE", DeleteTemplateRpc);
            registry.Add("BQI GET PANEL VIEW", c => SystemDefault(c, "D"));
            registry.Add("BQI GET GPRA VIEW", c => SystemDefault(c, "G"));
            registry.Add("BQI GET REMINDERS VIEW", c => SystemDefault(c, "R"));
            registry.Add("BQI GET GPRA MEASURE LIST", GetGpraColumns);
            registry.Add("BQI GET REMINDERS LIST", GetReminderColumns);
            registry.Add("BQI GET CARE MGMT LIST", GetCareMgmtColumns);
            registry.Add("BQI GET CARE MGMT VIEW", ListDefault);
            registry.Add("BQI GET CMET VIEW", ListDefault);
        }

        private static DataRow Template(RpcCall call, string ien)
        {
            return call.Data.Table("layouts").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "TEMPL_IEN") == ien);
        }

        /// <summary>The column codes of the panel's patient list layout (its own, its template's or the default).</summary>
        public static List<string> PatientColumns(RpcCall call, string owner, string ien)
        {
            DataRow layout = PanelDefRpcs.Rows(call, "panel_layouts", owner, ien).FirstOrDefault(r => Results.Str(r, "TYPE") == "D");
            string order = "";
            if (layout != null)
            {
                DataRow template = Template(call, Results.Str(layout, "TEMPL_IEN"));
                order = template != null ? Results.Str(template, "DISPLAY_ORDER") : Results.Str(layout, "DISPLAY_ORDER");
            }
            if (order.Length == 0)
            {
                DataRow def = call.Data.Table("layout_defaults").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "TYPE") == "D");
                order = def == null ? "" : Results.Str(def, "DISPLAY_ORDER");
            }
            return order.Split(RpcCall.GS).Where(c => c.Length > 0).ToList();
        }

        /// <summary>The patient's value for a patient list column code (tables/VIEW SOURCE); "" for a code
        /// the site has no data for.</summary>
        public static object PatientValue(RpcCall call, DataRow patient, string code)
        {
            DataRow view = call.Data.Table("tables/VIEW").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "CODE") == code);
            string source = view == null ? "" : Results.Str(view, "SOURCE");
            switch (source)
            {
                case "":
                    return "";
                case "AGE":
                    return Population.AgeText(patient);
                case "DOB":
                    return patient["DOB"];
                case "DPCP":
                case "PRIMARY_PROVIDER":
                case "CASE_MANAGER":
                    return People.Name(call, Results.Str(patient, source));
                case "DIVISION":
                    DataRow division = call.Data.Table("divisions").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "IEN") == Results.Str(patient, "DIVISION"));
                    return division == null ? "" : Results.Str(division, "NAME");
                default:
                    return Results.Str(patient, source);
            }
        }

        /// <summary>Adds a column per patient column code of tables/VIEW that the table lacks.</summary>
        public static void AddViewColumns(RpcCall call, DataTable table)
        {
            foreach (DataRow view in call.Data.Table("tables/VIEW").Rows)
            {
                string code = Results.Str(view, "CODE");
                if (!table.Columns.Contains(code))
                {
                    table.Columns.Add(code, Results.Str(view, "SOURCE") == "DOB" ? typeof(DateTime) : typeof(string));
                }
            }
        }

        /// <summary>Fills the patient's values of the tables/VIEW columns of the row.</summary>
        public static void FillViewColumns(RpcCall call, DataRow row, DataRow patient)
        {
            foreach (DataRow view in call.Data.Table("tables/VIEW").Rows)
            {
                string code = Results.Str(view, "CODE");
                if (row.Table.Columns.Contains(code))
                {
                    row[code] = PatientValue(call, patient, code);
                }
            }
        }

        /// <summary>^owner^ien: TYPE, TEMPL_IEN, TEMPLATE_NAME, DISPLAY_ORDER, SORT_ORDER, SORT_DIRECTION per tab
        /// type (a template's columns come from the template); a type the panel has no columns of its own for has the
        /// system default (layout_defaults.txt) under the name "System Default".</summary>
        private static DataTable GetPanelLayouts(RpcCall call)
        {
            DataRow panel = PanelDefRpcs.Panel(call, false);
            DataTable result = Results.Table("TYPE", "TEMPL_IEN", "TEMPLATE_NAME", "DISPLAY_ORDER", "SORT_ORDER", "SORT_DIRECTION");
            List<DataRow> layouts = PanelDefRpcs.Rows(call, "panel_layouts", Results.Str(panel, "OWNER"), Results.Str(panel, "PANEL_IEN")).ToList();
            foreach (DataRow layout in layouts)
            {
                DataRow template = Template(call, Results.Str(layout, "TEMPL_IEN"));
                DataRow from = template ?? layout;
                if (Results.Str(from, "DISPLAY_ORDER").Length > 0)
                {
                    result.Rows.Add(layout["TYPE"], template == null ? "" : Results.Str(template, "TEMPL_IEN"), template == null ? "" : Results.Str(template, "TEMPLATE_NAME"),
                        from["DISPLAY_ORDER"], from["SORT_ORDER"], from["SORT_DIRECTION"]);
                }
            }
            foreach (DataRow def in call.Data.Table("layout_defaults").Rows)
            {
                if (!result.Rows.Cast<DataRow>().Any(r => Results.Str(r, "TYPE") == Results.Str(def, "TYPE")))
                {
                    result.Rows.Add(def["TYPE"], "", "System Default", def["DISPLAY_ORDER"], def["SORT_ORDER"], def["SORT_DIRECTION"]);
                }
            }
            return result;
        }

        /// <summary>^owner^ien^type^template name^sort order^sort direction^column order: the panel's layout of
        /// that tab type is the named template (of the caller or the owner) or, with no name, the columns given.</summary>
        private static DataTable SetPanelLayouts(RpcCall call)
        {
            DataRow panel = PanelDefRpcs.Panel(call, false);
            string owner = Results.Str(panel, "OWNER");
            string ien = Results.Str(panel, "PANEL_IEN");
            string type = call.RequiredPiece(3, "the layout type");
            string name = call.Piece(4);
            DataRow template = null;
            if (name.Length > 0)
            {
                template = call.Data.Table("layouts").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "TYPE") == type &&
                    (Results.Str(r, "OWNER") == call.Duz || Results.Str(r, "OWNER") == owner) &&
                    string.Equals(Results.Str(r, "TEMPLATE_NAME"), name, StringComparison.OrdinalIgnoreCase));
                if (template == null)
                {
                    throw new RpcException("Invalid parameter: there is no layout template " + name + ".");
                }
            }
            DataTable layouts = call.Data.Table("panel_layouts");
            DataRow layout = PanelDefRpcs.Rows(call, "panel_layouts", owner, ien).FirstOrDefault(r => Results.Str(r, "TYPE") == type);
            if (layout == null)
            {
                layout = layouts.NewRow();
                layout["OWNER"] = owner;
                layout["PANEL_IEN"] = ien;
                layout["TYPE"] = type;
                layouts.Rows.Add(layout);
            }
            layout["TEMPL_IEN"] = template == null ? "" : Results.Str(template, "TEMPL_IEN");
            layout["TEMPLATE_NAME"] = template == null ? "" : Results.Str(template, "TEMPLATE_NAME");
            layout["SORT_ORDER"] = template == null ? call.Piece(5) : "";
            layout["SORT_DIRECTION"] = template == null ? call.Piece(6) : "";
            layout["DISPLAY_ORDER"] = template == null ? call.Piece(7) : "";
            call.Data.Save("panel_layouts");
            return Results.Result(1);
        }

        /// <summary>^DUZ: the user's templates: TEMPL_IEN, TEMPLATE_NAME, TYPE, VIEW, DISPLAY_ORDER, SORT_ORDER,
        /// SORT_DIRECTION, DEFAULT ("Y" for the user's default of that type).</summary>
        private static DataTable GetLayouts(RpcCall call)
        {
            string duz = call.RequiredPiece(1, "the user");
            if (call.Site.User(duz) == null)
            {
                throw new RpcException("Invalid parameter: user " + duz + " does not exist.");
            }
            DataTable result = Results.Table("TEMPL_IEN", "TEMPLATE_NAME", "TYPE", "VIEW", "OWNER", "DISPLAY_ORDER", "SORT_ORDER", "SORT_DIRECTION", "DEFAULT");
            DataTable defaults = call.Data.Table("user_templates");
            foreach (DataRow template in call.Data.Table("layouts").Rows.Cast<DataRow>().Where(r => Results.Str(r, "OWNER") == duz))
            {
                bool isDefault = defaults.Rows.Cast<DataRow>().Any(r => Results.Str(r, "DUZ") == duz &&
                    Results.Str(r, "TYPE") == Results.Str(template, "TYPE") && Results.Str(r, "TEMPL_IEN") == Results.Str(template, "TEMPL_IEN"));
                result.Rows.Add(template["TEMPL_IEN"], template["TEMPLATE_NAME"], template["TYPE"], template["TYPE"], template["OWNER"],
                    template["DISPLAY_ORDER"], template["SORT_ORDER"], template["SORT_DIRECTION"], isDefault ? "Y" : "");
            }
            return result;
        }

        /// <summary>^owner^template ien: TEMPLATE_NAME, LAYOUT_TYPE, DISPLAY_ORDER, SORT_ORDER, SORT_DIRECTION.</summary>
        private static DataTable GetLayout(RpcCall call)
        {
            DataRow template = Template(call, call.RequiredPiece(2, "the template"));
            if (template == null || Results.Str(template, "OWNER") != call.Piece(1))
            {
                throw new RpcException("Invalid parameter: layout template " + call.Piece(2) + " does not exist.");
            }
            DataTable result = Results.Table("TEMPLATE_NAME", "LAYOUT_TYPE", "DISPLAY_ORDER", "SORT_ORDER", "SORT_DIRECTION");
            result.Rows.Add(template["TEMPLATE_NAME"], template["TYPE"], template["DISPLAY_ORDER"], template["SORT_ORDER"], template["SORT_DIRECTION"]);
            return result;
        }

        /// <summary>^owner^template ien^name^type^NEW|DEL|(update)^sort order^sort direction^column order: the
        /// user's own templates; RESULT 1.</summary>
        private static DataTable SaveLayouts(RpcCall call)
        {
            string owner = call.RequiredPiece(1, "the owner");
            if (owner != call.Duz)
            {
                throw new RpcException("Only your own layout templates can be changed.");
            }
            string action = call.Piece(5);
            DataTable layouts = call.Data.Table("layouts");
            DataRow template = null;
            if (action != "NEW")
            {
                template = Template(call, call.RequiredPiece(2, "the template"));
                if (template == null || Results.Str(template, "OWNER") != owner)
                {
                    throw new RpcException("Invalid parameter: layout template " + call.Piece(2) + " does not exist.");
                }
            }
            if (action == "DEL")
            {
                DeleteTemplate(call, template);
                return Results.Result(1);
            }
            if (action != "NEW" && action != "")
            {
                throw new RpcException("Invalid parameter: layout action " + action + " (NEW, DEL or empty).");
            }
            string name = call.RequiredPiece(3, "the template name");
            string type = action == "NEW" ? call.RequiredPiece(4, "the layout type") : Results.Str(template, "TYPE");
            if (layouts.Rows.Cast<DataRow>().Any(r => r != template && Results.Str(r, "OWNER") == owner && Results.Str(r, "TYPE") == type &&
                string.Equals(Results.Str(r, "TEMPLATE_NAME"), name, StringComparison.OrdinalIgnoreCase)))
            {
                throw new RpcException("A layout template named " + name + " already exists.");
            }
            if (template == null)
            {
                template = layouts.NewRow();
                template["TEMPL_IEN"] = (layouts.Rows.Cast<DataRow>().Select(r => int.Parse(Results.Str(r, "TEMPL_IEN"), CultureInfo.InvariantCulture))
                    .DefaultIfEmpty(0).Max() + 1).ToString(CultureInfo.InvariantCulture);
                template["OWNER"] = owner;
                template["TYPE"] = type;
                layouts.Rows.Add(template);
            }
            template["TEMPLATE_NAME"] = name;
            template["SORT_ORDER"] = call.Piece(6);
            template["SORT_DIRECTION"] = call.Piece(7);
            template["DISPLAY_ORDER"] = call.Piece(8);
            call.Data.Save("layouts");
            return Results.Result(1);
        }

        /// <summary>^DUZ^template ien: deletes one of the user's own templates; RESULT 1.</summary>
        private static DataTable DeleteTemplateRpc(RpcCall call)
        {
            string duz = call.RequiredPiece(1, "the user");
            DataRow template = Template(call, call.RequiredPiece(2, "the template"));
            if (duz != call.Duz || template == null || Results.Str(template, "OWNER") != duz)
            {
                throw new RpcException("Invalid parameter: layout template " + call.Piece(2) + " is not one of your templates.");
            }
            DeleteTemplate(call, template);
            return Results.Result(1);
        }

        /// <summary>Removes a template; panels that used it keep its columns as their own and it stops being a default.</summary>
        private static void DeleteTemplate(RpcCall call, DataRow template)
        {
            string ien = Results.Str(template, "TEMPL_IEN");
            foreach (DataRow layout in call.Data.Table("panel_layouts").Rows.Cast<DataRow>().Where(r => Results.Str(r, "TEMPL_IEN") == ien).ToList())
            {
                layout["TEMPL_IEN"] = "";
                layout["TEMPLATE_NAME"] = "";
                layout["DISPLAY_ORDER"] = template["DISPLAY_ORDER"];
                layout["SORT_ORDER"] = template["SORT_ORDER"];
                layout["SORT_DIRECTION"] = template["SORT_DIRECTION"];
            }
            foreach (DataRow pick in call.Data.Table("user_templates").Rows.Cast<DataRow>().Where(r => Results.Str(r, "TEMPL_IEN") == ien).ToList())
            {
                call.Data.Table("user_templates").Rows.Remove(pick);
            }
            call.Data.Table("layouts").Rows.Remove(template);
            call.Data.Save("panel_layouts");
            call.Data.Save("user_templates");
            call.Data.Save("layouts");
        }

        /// <summary>The columns a GPRA layout can show: CODE, DISPLAY_NAME, COLUMN_SIZE, TYPE, CATEGORY, CLIN_GROUP,
        /// MEAS_IEN (the patient columns of tables/VIEW, then one per national measure).</summary>
        private static DataTable GetGpraColumns(RpcCall call)
        {
            DataTable result = PatientColumnList(call);
            foreach (DataRow measure in call.Data.Table("gpra_measures").Rows)
            {
                result.Rows.Add(measure["CODE"], measure["INDICATOR"], "120", "Performance", measure["CATEGORY"], measure["CLIN_GROUP"], measure["MEAS_IEN"]);
            }
            return result;
        }

        /// <summary>The columns a reminders layout can show (patient columns, then one per reminder of tables/REMCOL).</summary>
        private static DataTable GetReminderColumns(RpcCall call)
        {
            DataTable result = PatientColumnList(call);
            foreach (DataRow reminder in call.Data.Table("tables/REMCOL").Rows)
            {
                result.Rows.Add(reminder["CODE"], reminder["DISPLAY_NAME"], "100", "Reminders", "", reminder["CLIN_GROUP"], reminder["MEAS_IEN"]);
            }
            return result;
        }

        private static DataTable PatientColumnList(RpcCall call)
        {
            DataTable result = Results.Table("CODE", "DISPLAY_NAME", "COLUMN_SIZE", "TYPE", "CATEGORY", "CLIN_GROUP", "MEAS_IEN");
            foreach (DataRow column in call.Data.Table("tables/VIEW").Rows)
            {
                result.Rows.Add(column["CODE"], column["DISPLAY_NAME"], column["COLUMN_SIZE"], column["TYPE"], "", "", "");
            }
            return result;
        }

        /// <summary>^Patient GS list name: the columns a layout of that care management or CMET list can show: CODE,
        /// DISPLAY_NAME, COLUMN_SIZE, TYPE, CATEGORY, CLIN_GROUP.</summary>
        private static DataTable GetCareMgmtColumns(RpcCall call)
        {
            string name = CareMgmtList(call, call.RequiredPiece(1, "the list").Split(RpcCall.GS).Last())["LIST"].ToString();
            return Results.Select(call.Data.Table("care_mgmt_columns"), r => Results.Str(r, "LIST") == name, "LIST", "LAYOUT_TYPE");
        }

        /// <summary>^^^list name: the system default layout of the list's layout type.</summary>
        private static DataTable ListDefault(RpcCall call)
        {
            return SystemDefault(call, Results.Str(CareMgmtList(call, call.RequiredPiece(3, "the list")), "LAYOUT_TYPE"));
        }

        /// <summary>The first column row of a care management or CMET list (a Definition Details view may name its list without " DD").</summary>
        private static DataRow CareMgmtList(RpcCall call, string name)
        {
            DataRow row = call.Data.Table("care_mgmt_columns").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "LIST") == name || Results.Str(r, "LIST") == name + " DD");
            if (row == null)
            {
                throw new RpcException("Invalid parameter: " + name + " is not a care management list.");
            }
            return row;
        }

        /// <summary>One row DISPLAY_ORDER, SORT_ORDER, SORT_DIRECTION: the system default layout of a type.</summary>
        private static DataTable SystemDefault(RpcCall call, string type)
        {
            return Results.Select(call.Data.Table("layout_defaults"), r => Results.Str(r, "TYPE") == type, "TYPE");
        }
    }
}
