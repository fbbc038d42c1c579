using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GalvoZa.iCare.Authorization;
using iCareCore.Logging;
using iCareCore.ProgramContext;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Helpers the whole program shares: reading server values, RPC text, display formats,
    /// server time, the audit log, the session log and the checks made before opening panels
    /// and patients. The grid helpers, column captions and global tables are in the other
    /// iCareUtilities files; UGCToStr and the date formats are in 002's ultraGridUtilities.cs.
    /// </summary>
    public static partial class iCareUtilities
    {
        /// <summary>
        /// Separates NAME=value pairs inside one piece of an RPC text.
        /// </summary>
        public const char FS = '\x1C';

        /// <summary>
        /// Separates several values of one name inside one piece of an RPC text.
        /// </summary>
        public const char GS = '\x1D';

        private static TimeSpan? _serverClockOffset;

        #region Server values

        /// <summary>
        /// The column's value as text; "" for a missing row, a missing column or a null value.
        /// </summary>
        public static string RowToValStr(this DataRow row, string columnName)
        {
            if (row == null || row.Table == null || !row.Table.Columns.Contains(columnName))
            {
                return string.Empty;
            }
            object value = row[columnName];
            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }

        /// <summary>
        /// The column's value as a whole number; 0 when it is empty or not a number ("12.0" and
        /// " 12 " give 12).
        /// </summary>
        public static int RowToValInt(this DataRow row, string columnName)
        {
            return ToInt(RowToValStr(row, columnName));
        }

        public static decimal RowToValDec(this DataRow row, string columnName)
        {
            return ToDec(RowToValStr(row, columnName));
        }

        /// <summary>
        /// The column's value as a date; DateTime.MinValue when it is empty or not a date. Takes a
        /// DateTime column as it is, display text ("Mar 04, 2020 02:30 PM") and FileMan dates
        /// ("3200304.143").
        /// </summary>
        public static DateTime RowToValDT(this DataRow row, string columnName)
        {
            if (row != null && row.Table != null && row.Table.Columns.Contains(columnName) && row[columnName] is DateTime)
            {
                return (DateTime)row[columnName];
            }
            return ToDT(RowToValStr(row, columnName));
        }

        /// <summary>
        /// Sets every empty text value of the row to DBNull, for the columns that the parameter
        /// table lists by CODE (all columns when it lists none).
        /// </summary>
        public static void ConvertRowStringEmptytoDBNull(DataRow row, DataTable parameters)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                if (parameters != null && parameters.Columns.Contains("CODE") && parameters.Rows.Count > 0
                    && parameters.Select("CODE = '" + column.ColumnName.Replace("'", "''") + "'").Length == 0)
                {
                    continue;
                }
                if (row[column] is string && ((string)row[column]).Length == 0)
                {
                    if (!column.AllowDBNull)
                    {
                        column.AllowDBNull = true;
                    }
                    row[column] = DBNull.Value;
                }
            }
        }

        /// <summary>
        /// Tidies a table as it comes from the server before it is shown: text values lose their
        /// surrounding blanks and empty text becomes DBNull, so blank cells sort and filter as
        /// empty.
        /// </summary>
        public static void UpdateTableValues(DataTable table)
        {
            if (table == null)
            {
                return;
            }
            foreach (DataColumn column in table.Columns)
            {
                if (column.DataType != typeof(string) || column.ReadOnly)
                {
                    continue;
                }
                column.AllowDBNull = true;
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted || row[column] == DBNull.Value)
                    {
                        continue;
                    }
                    string text = ((string)row[column]).Trim();
                    if (text.Length == 0)
                    {
                        row[column] = DBNull.Value;
                    }
                    else if (text != (string)row[column])
                    {
                        row[column] = text;
                    }
                }
            }
            table.AcceptChanges();
        }

        internal static int ToInt(string text)
        {
            text = (text ?? string.Empty).Trim();
            int result;
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            decimal dec;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out dec)
                && dec >= int.MinValue && dec <= int.MaxValue)
            {
                return (int)Math.Truncate(dec);
            }
            return 0;
        }

        internal static decimal ToDec(string text)
        {
            text = (text ?? string.Empty).Trim().TrimEnd('%');
            decimal result;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out result) ? result : 0m;
        }

        internal static DateTime ToDT(string text)
        {
            text = (text ?? string.Empty).Trim();
            if (text.Length == 0)
            {
                return DateTime.MinValue;
            }

            DateTime result;
            if (TryParseFileManDate(text, out result))
            {
                return result;
            }
            string[] formats = { DateTimeDispFormat(), DateDispFormat(), "MMM dd,yyyy@HH:mm", "MMM dd, yyyy@HH:mm", "MMM dd,yyyy", "yyyyMMdd", "yyyyMMddHHmm", "yyyyMMddHHmmss" };
            if (DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out result))
            {
                return result;
            }
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out result)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out result))
            {
                return result;
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// FileMan dates: YYYMMDD[.HHMMSS], the year counted from 1700 (3200304.1430 = Mar 4, 2020
        /// 14:30).
        /// </summary>
        private static bool TryParseFileManDate(string text, out DateTime result)
        {
            result = DateTime.MinValue;
            string datePart = text;
            string timePart = string.Empty;
            int dot = text.IndexOf('.');
            if (dot >= 0)
            {
                datePart = text.Substring(0, dot);
                timePart = text.Substring(dot + 1);
            }
            if (datePart.Length != 7 || !IsInteger(datePart) || (timePart.Length > 0 && !IsInteger(timePart)))
            {
                return false;
            }

            int year = 1700 + int.Parse(datePart.Substring(0, 3), CultureInfo.InvariantCulture);
            int month = int.Parse(datePart.Substring(3, 2), CultureInfo.InvariantCulture);
            int day = int.Parse(datePart.Substring(5, 2), CultureInfo.InvariantCulture);
            timePart = timePart.PadRight(6, '0');
            int hour = int.Parse(timePart.Substring(0, 2), CultureInfo.InvariantCulture);
            int minute = int.Parse(timePart.Substring(2, 2), CultureInfo.InvariantCulture);
            int second = int.Parse(timePart.Substring(4, 2), CultureInfo.InvariantCulture);
            if (month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month) || hour > 24 || minute > 59 || second > 59)
            {
                return false;
            }
            result = new DateTime(year, month, day).AddHours(hour).AddMinutes(minute).AddSeconds(second);
            return true;
        }

        public static bool IsNumeric(string text)
        {
            decimal result;
            return decimal.TryParse((text ?? string.Empty).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out result);
        }

        public static bool IsNumeric(decimal value)
        {
            return true;
        }

        public static bool IsInteger(string text)
        {
            text = (text ?? string.Empty).Trim();
            if (text.Length == 0)
            {
                return false;
            }
            long result;
            return long.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out result);
        }

        public static bool IsInteger(object value)
        {
            return value != null && value != DBNull.Value && IsInteger(value.ToString());
        }

        public static bool IsDateTime(string text)
        {
            return ToDT(text) != DateTime.MinValue;
        }

        #endregion

        #region RPC text

        /// <summary>
        /// The NAME=value pairs of one piece of an RPC text or result (a panel's PARMS or
        /// FILTERS): "A=1\x1CB=2" gives { "A=1", "B=2" }.
        /// </summary>
        public static string[] ParseRPCstring(string text)
        {
            return (text ?? string.Empty).Split(FS);
        }

        /// <summary>
        /// The values of one piece: "1\x1D2\x1D3" gives { "1", "2", "3" }.
        /// </summary>
        public static string[] ParseRPCmultiple(string text)
        {
            return (text ?? string.Empty).Split(GS);
        }

        /// <summary>
        /// A date as the server takes it in RPC pieces, e.g. "03/04/2020 14:30".
        /// </summary>
        public static string FormatDTforRPC(DateTime value)
        {
            if (value.TimeOfDay == TimeSpan.Zero)
            {
                return value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            }
            return value.ToString("MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture);
        }

        #endregion

        #region Display formats

        /// <summary>
        /// The date and time printed on confidential headers, e.g. "Mar 04, 2020 14:30".
        /// </summary>
        public static string DateConfDispFormat()
        {
            return "MMM dd, yyyy HH:mm";
        }

        /// <summary>
        /// Whole numbers with thousands separators, e.g. 12,345.
        /// </summary>
        public static string IntegerDispFormat()
        {
            return "#,##0";
        }

        #endregion

        #region Server time

        /// <summary>
        /// The server's current date and time. The server is asked once; later calls add the
        /// time passed on this machine to what it answered.
        /// </summary>
        public static DateTime GetServerDateTime()
        {
            if (!_serverClockOffset.HasValue)
            {
                DataTable table = iCareDocumentManager.Current.RPMSDataTable("BQI GET SERVER DATE TIME", "tmp_ServerDateTime");
                DateTime server = table.Rows.Count > 0 ? RowToValDT(table.Rows[0], "SERVER_DATETIME") : DateTime.MinValue;
                if (server == DateTime.MinValue)
                {
                    throw new InvalidOperationException("The server did not return its date and time.");
                }
                _serverClockOffset = server - DateTime.Now;
            }
            return DateTime.Now + _serverClockOffset.Value;
        }

        /// <summary>
        /// Today on the server at 12:00.
        /// </summary>
        public static DateTime GetServerDateNoon()
        {
            return GetServerDateTime().Date.AddHours(12);
        }

        #endregion

        #region Logging and audit

        /// <summary>
        /// Starts the session log: a file per day under the user's local application data
        /// (iCare\Logs), with debug entries when the program was started with /LogDebug and the
        /// first-chance exceptions with /LogFirstChanceExceptions.
        /// </summary>
        public static void InitializeLogging()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "iCare", "Logs");
            string file = null;
            try
            {
                Directory.CreateDirectory(folder);
                file = Path.Combine(folder, "iCare_" + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".log");
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            bool debug = ProgramContext.AppConfig.Logging.ShouldLogDebug;
            LogService.Initialize(file, debug, debug || CoreArguments.Logging.ArgLogFirstChanceExceptions.IsDefined);
            LogService.LogInfo("iCare session log started" + (file == null ? " (memory only)" : ": " + file));
        }

        public static void UpdateDebugLogText(string text)
        {
            LogService.LogInfo(text);
        }

        /// <summary>
        /// Shows the session log in a text window; modal when the program is about to end.
        /// </summary>
        public static void DisplayDebugLogText(IWin32Window owner, string title, bool modal)
        {
            var view = new DTextView(title, LogService.GetLogText(), false);
            if (modal)
            {
                view.ShowDialog(owner);
                view.Dispose();
            }
            else if (owner != null)
            {
                view.Show(owner);
            }
            else
            {
                view.Show();
            }
        }

        /// <summary>
        /// Records in the server's audit log that the user printed ("P") or copied ("C") data:
        /// category "P" for patient data, "O" for other.
        /// </summary>
        public static void WriteToAuditLog(string category, string type, string description, string detail)
        {
            string rpc = "BUSA WRITE AUDIT^" + Piece(category) + "^" + Piece(type) + "^" + Piece(description) + "^" + Piece(detail);
            iCareDocumentManager.Current.RPMSDataTable(rpc, "tmp_AuditLog");
        }

        /// <summary>
        /// Free text made safe for one RPC piece: carets become spaces.
        /// </summary>
        private static string Piece(string text)
        {
            return (text ?? string.Empty).Replace('^', ' ');
        }

        #endregion

        #region Panels

        /// <summary>
        /// True when none of the user's panels has this name (case ignored).
        /// </summary>
        public static bool UniquePanelName(string panelName)
        {
            string name = (panelName ?? string.Empty).Trim();
            DataTable panels = iCareDocumentManager.Current.RPMSDataTable("BQI GET PANEL LIST", "tmp_UniquePanelName");
            foreach (DataRow row in panels.Rows)
            {
                if (RowToValStr(row, "OWNER") == iCareDocumentManager.Current.RemoteSession.User.Duz
                    && string.Equals(RowToValStr(row, "PANEL_NAME").Trim(), name, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The user's access to a panel: "O" for the owner, otherwise the SHARE_ACCESS the owner
        /// gave the user ("E" edit, "R" read only), or "" when it is not shared with the user.
        /// </summary>
        public static string SharedAccess(string owner, string panelIEN)
        {
            string duz = iCareDocumentManager.Current.RemoteSession.User.Duz;
            if (owner == duz)
            {
                return "O";
            }
            DataTable shares = iCareDocumentManager.Current.RPMSDataTable("BQI GET SHARE LIST BY PANEL^" + owner + "^" + panelIEN, "tmp_SharedAccess");
            foreach (DataRow row in shares.Rows)
            {
                if (RowToValStr(row, "SHARE_DUZ") == duz)
                {
                    return RowToValStr(row, "SHARE_ACCESS");
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// True when patients were added to or removed from the panel by hand.
        /// </summary>
        public static bool ManualPatientsExist(string owner, string panelIEN)
        {
            DataTable patients = iCareDocumentManager.Current.RPMSDataTable("BQI GET PATIENT LIST BY PANEL^" + owner + "^" + panelIEN, "tmp_ManualPatients");
            foreach (DataRow row in patients.Rows)
            {
                string manual = RowToValStr(row, "HIDE_MANUAL");
                if (manual == "A" || manual == "R")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Counts the user's panels whose definition filters on this panel and tells the user of
        /// them: a panel others filter on is not deleted ("DELETE") or reassigned ("REASSIGN"),
        /// and repopulating it ("REPOP") changes theirs too.
        /// </summary>
        public static int DisplayFilteredPanels(string owner, string panelIEN, string panelName, IWin32Window window, string action)
        {
            DataTable filtered = iCareDocumentManager.Current.RPMSDataTable("BQI GET FILTER PANELS^" + owner + "^" + panelIEN, "FilteredBy");
            if (filtered.Rows.Count == 0)
            {
                return 0;
            }

            var names = new StringBuilder();
            foreach (DataRow row in filtered.Rows)
            {
                names.Append("\n    ").Append(RowToValStr(row, "PANEL_NAME"));
            }

            string message;
            switch (action)
            {
                case "DELETE":
                    message = "Panel '" + panelName + "' cannot be deleted because these panels use it as a filter:" + names;
                    break;
                case "REASSIGN":
                    message = "Panel '" + panelName + "' cannot be reassigned because these panels use it as a filter:" + names;
                    break;
                default:
                    message = "These panels use panel '" + panelName + "' as a filter and will change when it is repopulated:" + names;
                    break;
            }
            MessageBox.Show(window, message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return filtered.Rows.Count;
        }

        /// <summary>
        /// Asks how to populate a panel whose definition is saved: OK to populate in the
        /// background, No to populate now and wait, Cancel to go back to the definition.
        /// </summary>
        public static DialogResult CancellablePromptAsyncPopulate(bool isDefDirty)
        {
            string message = (isDefDirty ? "The panel definition has changed." : "The panel needs to be populated.")
                + "\n\nPopulate the panel in the background? Choose 'Yes' to keep working while the server populates it, "
                + "'No' to wait for it now, or 'Cancel' to return to the definition.";
            DialogResult answer = MessageBox.Show(message, "Populate Panel", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            switch (answer)
            {
                case DialogResult.Yes:
                    return DialogResult.OK;
                case DialogResult.No:
                    return DialogResult.No;
                default:
                    return DialogResult.Cancel;
            }
        }

        #endregion

        #region Patients and keys

        /// <summary>
        /// Whether the user may open a patient's record. The server says whether the record is
        /// sensitive ("1": the user is warned and chooses, the access being recorded) or closed to
        /// the user ("2").
        /// </summary>
        public static bool SensitivePatientCheck(int dfn, string patientName, string hrn)
        {
            DataTable table = iCareDocumentManager.Current.RPMSDataTable("BQI CHECK SENSITIVE PATIENT^" + dfn.ToString(CultureInfo.InvariantCulture), "tmp_SensitivePatient");
            if (table.Rows.Count == 0)
            {
                return true;
            }

            DataRow row = table.Rows[0];
            string message = RowToValStr(row, "MSG");
            string who = patientName.Length > 0 ? patientName + (hrn.Length > 0 ? " (" + hrn + ")" : string.Empty) + "\n\n" : string.Empty;
            switch (RowToValInt(row, "RESULT"))
            {
                case 0:
                    return true;
                case 1:
                    return MessageBox.Show(who + message + "\n\nDo you want to continue?", "Sensitive Patient", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
                default:
                    MessageBox.Show(who + message, "Sensitive Patient", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
            }
        }

        public static bool CurrentUserHasEmployerHealthKey()
        {
            return AuthService.CurrentUserHasAllKeys("BQIZEMPH");
        }

        public static bool CurrentUserHasMUPackageManagerKey()
        {
            return AuthService.CurrentUserHasAllKeys("BQIZMUMGR");
        }

        /// <summary>
        /// Before a report runs: lists the taxonomies it uses that the server finds empty or
        /// missing, and asks whether to run it anyway. True when there are none or the user goes
        /// on.
        /// </summary>
        public static bool TaxonomyReportCheck(string taxonomyCheck, string reportName)
        {
            string problems = TaxonomyProblems(taxonomyCheck);
            if (problems.Length == 0)
            {
                return true;
            }
            return MessageBox.Show("The following taxonomies used by " + reportName + " have no entries or do not exist:" + problems
                + "\n\nThe report may be incomplete. Do you want to display it anyway?",
                "Taxonomy Check", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        /// <summary>
        /// Warns about empty or missing taxonomies behind the diagnostic tags.
        /// </summary>
        public static void TaxonomyDxTagCheck()
        {
            string problems = TaxonomyProblems("DX TAGS");
            if (problems.Length > 0)
            {
                MessageBox.Show("The following taxonomies used by the diagnostic tags have no entries or do not exist:" + problems
                    + "\n\nPatients may be missing from the tags that use them.", "Taxonomy Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private static string TaxonomyProblems(string taxonomyCheck)
        {
            DataTable table = iCareDocumentManager.Current.RPMSDataTable("BQI CHECK TAXONOMIES^" + taxonomyCheck, "tmp_TaxonomyCheck");
            var sb = new StringBuilder();
            foreach (DataRow row in table.Rows)
            {
                sb.Append("\n    ").Append(RowToValStr(row, "TAXONOMY"));
                string status = RowToValStr(row, "STATUS");
                if (status.Length > 0)
                {
                    sb.Append(" (").Append(status).Append(')');
                }
            }
            return sb.ToString();
        }

        #endregion

        #region Flags

        /// <summary>
        /// When the server last built the flags; DateTime.MinValue when it never has.
        /// </summary>
        public static DateTime GetFlagLastRunDT()
        {
            DataTable table = iCareDocumentManager.Current.RPMSDataTable("BQI GET LAST FLAG RUN", "tmp_FlagLastRun");
            return table.Rows.Count > 0 ? RowToValDT(table.Rows[0], "LAST_RUN_DATETIME") : DateTime.MinValue;
        }

        /// <summary>
        /// The user's flag setup as one line, e.g. "ABNORMAL LAB (T-30), ER VISIT (T-7)", or
        /// "{No flags selected for display}".
        /// </summary>
        public static string FlagSettings()
        {
            DataTable prefs = iCareDocumentManager.Current.RPMSDataTable("BQI GET FLAG PREFS", "tmp_UserFlagPrefs");
            var sb = new StringBuilder();
            foreach (DataRow row in prefs.Rows)
            {
                string parms = RowToValStr(row, "PARMS");
                if (parms.Length == 0)
                {
                    continue;
                }
                if (sb.Length > 0)
                {
                    sb.Append(", ");
                }
                sb.Append(RowToValStr(row, "SOURCE_NAME"));
                string timeframe = FlagTimeframe(parms);
                if (timeframe.Length > 0)
                {
                    sb.Append(" (").Append(timeframe).Append(')');
                }
            }
            return sb.Length == 0 ? "{No flags selected for display}" : sb.ToString();
        }

        /// <summary>
        /// The TMFRAME value of a flag preference's PARMS ("TMFRAME=T-30\x1C..."), or "".
        /// </summary>
        private static string FlagTimeframe(string parms)
        {
            foreach (string pair in parms.Split(FS))
            {
                if (pair.StartsWith("TMFRAME=", StringComparison.Ordinal))
                {
                    return pair.Substring("TMFRAME=".Length);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Brings another flag grid's table in line with a flag cleared ("Clear") or shown again
        /// ("Show") elsewhere: its FLAG_STATUS becomes "H" or "S" and the action it offers the
        /// other one, as mdiAlerts does for its own rows.
        /// </summary>
        public static void UpdateFlagRow(DataTable flags, string flagDefIEN, string flagIEN, string dfn, string action)
        {
            string status = action == "Clear" || action == "H" ? "H" : "S";
            foreach (DataRow row in flags.Rows)
            {
                if (RowToValStr(row, "FLAG_DEF_IEN") == flagDefIEN && RowToValStr(row, "FLAG_IEN") == flagIEN
                    && RowToValStr(row, "DFN") == dfn)
                {
                    row.BeginEdit();
                    row["FLAG_STATUS"] = status;
                    row["FLAG_ACTION"] = status == "H" ? "S" : "H";
                    row.EndEdit();
                }
            }
        }

        #endregion
    }
}
