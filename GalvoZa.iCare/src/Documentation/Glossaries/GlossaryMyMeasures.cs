/*
 * Combines two tables into one RTF glossary with a National Measures section and a Reminders
 * section. It reads GPRAGlossary and RemindersHelp through iCareUtilities.RPMSGetGlobalTable, so
 * CommandText and TableName are never used. Measures are written in stored row order. Reminders
 * are sorted by category and clinical group, with a clinical group heading whenever the group
 * changes.
 */
using GalvoZa.iCare.Extensions;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GalvoZa.iCare.Documentation.Glossaries
{
    public class GlossaryMyMeasures : RichTextDocumentationBase
    {
        #region ITextDocumentation Members

        public override string Title => @"My Measures Glossary";

        protected override string CommandText => string.Empty;
        protected override string TableName => string.Empty;

        protected override string GetDocumentText()
        {
            Cursor.Current = Cursors.WaitCursor;

            //***** get data tables
            var gprasTable = iCareUtilities.RPMSGetGlobalTable("GPRAGlossary", false);

            //***** process data into glossary page strings
            var sb = new StringBuilder(1000000);
            BeforeBuildingFromRows(sb);


            sb.Append(@"\b National Measures\b0\par \par ");

            foreach (DataRow dr in gprasTable.Rows)
            {
                string mn = iCareUtilities.GPRACodetoDisplayName(dr.Str("CODE"));
                sb.Append(@"\b Measure Name: \i " + mn + @"\i0\b0\par ");

                string[] s = dr.Str("REPORT_TEXT").Split('\n');
                if (s.Length > 0) sb.Append(@"\i " + s[0] + @"\i0\par ");

                foreach (string s1 in s.Skip(1))
                {
                    sb.Append(s1 + @"\par ");
                }
            }

            // Sorting a copy leaves the default view of the stored RemindersHelp table untouched
            // for other readers.
            var remindersTable = iCareUtilities.RPMSGetGlobalTable("RemindersHelp", false).Copy();
            remindersTable.DefaultView.Sort = "CATEGORY,CLIN_GROUP";
            sb.Append(@"\b Reminders \b0\par \par ");
            var previousClinGrp = string.Empty;
            foreach (DataRowView drv in remindersTable.DefaultView)
            {
                var newClinGrp = drv.Str("CLIN_GROUP");
                // previousClinGrp starts empty, so the first non-empty group gets a heading;
                // sorted rows (A,X), (A,Y), (B,X) give the headings X, Y, X, because only a change
                // from the previous row counts.
                if (previousClinGrp != newClinGrp)
                {
                    sb.Append(@"\b Clinical Group: \i " + newClinGrp + @"\i0\b0\par  \par ");
                    previousClinGrp = newClinGrp;
                }
                sb.Append(@"\b Reminder Name: \i " + drv.Str("REM_NAME") + @"\i0\b0\par ");
                var ss = drv.Str("REPORT_TEXT").Split('\n');
                foreach (var s2 in ss)
                {
                    sb.Append(s2 + @"\par ");
                }
            }

            AfterBuildingFromRows(sb);

            return sb.ToString();
        }

        #endregion
    }
}
