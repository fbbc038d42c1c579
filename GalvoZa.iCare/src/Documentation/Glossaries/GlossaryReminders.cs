/*
 * Builds the reminders glossary as RTF, sorted by category and clinical group. A clinical group
 * heading comes before the first reminder of each run of equal groups, and each reminder lists its
 * name, status and report text lines.
 */
using GalvoZa.iCare.Extensions;
using System.Data;
using System.Text;

namespace GalvoZa.iCare.Documentation.Glossaries
{
    public class GlossaryReminders : RichTextDocumentationBase
    {
        /// <summary>
        /// Holds the last group written between BuildFromRow calls, and is reset in
        /// AfterTableRetrieved so each build starts with no group.
        /// </summary>
        private string _previousClinGrp = "";

        #region ITextDocumentation Members

        public override string Title => @"Reminders Glossary";

        protected override string CommandText => @"BQI GET REMINDERS GLOSSARY";
        protected override string TableName => @"RemindersGlossary";

        #endregion

        protected override DataTable AfterTableRetrieved(DataTable table)
        {
            _previousClinGrp = "";
            table.DefaultView.Sort = "CATEGORY,CLIN_GROUP";
            // ToTable returns a new table whose rows are already in sorted order, which the base
            // loop then reads through that table's own view.
            return table.DefaultView.ToTable();
        }

        protected override void BuildFromRow(DataRow dr, StringBuilder sb)
        {
            var newClinGrp = dr.Str("CLIN_GROUP");
            if (_previousClinGrp != newClinGrp)
            {
                _previousClinGrp = newClinGrp;
                sb.Append(@"\b Clinical Group: \i " + _previousClinGrp + @"\i0\b0\par  \par ");
            }
            sb.Append(@"\b Reminder Name: \i " + dr.Str("REM_NAME") + @"\i0\b0\par ");
            sb.Append(@"Status: " + dr.Str("STATUS") + @"\par\par ");
            var ss = dr.Str("REPORT_TEXT").Split('\n');
            foreach (var s in ss)
            {
                sb.Append(s + @"\par ");
            }
            sb.Append(@"\par\par");
        }
    }
}
