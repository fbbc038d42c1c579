/*
 * Builds the national measures glossary as RTF for the current measure year instead of using the
 * base fetch. It first asks for the last run to learn that year, then requests the glossary for
 * that year. Each row becomes a measure name from GPRACodetoDisplayName, a line with category and
 * clinical group, and the report text.
 */
using iCareCore;
using System;
using System.Data;
using System.Text;
using iCareCore.Logging;
using iCareCore.Util;
using GalvoZa.iCare.Extensions;

namespace GalvoZa.iCare.Documentation.Glossaries
{
    public class GlossaryGPRA : RichTextDocumentationBase
    {
        #region ITextDocumentation Members

        public override string Title => @"National Measures Glossary";

        protected override string CommandText => @"BQI GET LAST GPRA RUN";
        protected override string TableName => @"GPRAGlossary";

        protected override void BuildFromRow(DataRow dr, StringBuilder sb)
        {
            sb.Append(@"\b Measure Name: ");
            sb.Append(@"\i " + iCareUtilities.GPRACodetoDisplayName(dr["CODE"].ToString()) + @"\i0\b0\par ");

            sb.Append(@"\b     Category: ");
            sb.Append(@"\i " + iCareUtilities.RowToValStr(dr, "CATEGORY") + @"\i0\b0 , ");

            sb.Append(@"\b Clinical Group: ");
            sb.Append(@"\i " + iCareUtilities.RowToValStr(dr, "CLIN_GROUP") + @"\i0\b0\par\par ");

            // Only the first line of REPORT_TEXT is italic, so a three-line value gives an italic
            // first line and two plain lines, each ended by \par.
            string[] ss = dr["REPORT_TEXT"].ToString().Split('\n');
            for (int x = 0; x < ss.GetLength(0); x++)
            {
                if (x == 0) sb.Append(@"\i " + ss[x] + @"\i0\par ");
                else sb.Append(ss[x] + @"\par ");
            }
        }

        #endregion

        protected override string GetDocumentText()
        {
            // Get the current GPRA Year
            var dt = iCareDocumentManager.Current.RPMSDataTable("BQI GET LAST GPRA RUN", "GPRALastRun");
            // Without a last-run row there is no year to ask for, so the plain string "No Data" is
            // returned without the RTF framing.
            if (dt.Rows.Count == 0) return @"No Data";

            var curGPRAyear = dt.Rows[0].Str("CURRENT_GPRA_YEAR");
            // The year follows a caret, so a year value Y produces the command BQI GET GPRA
            // GLOSSARY^Y.
            var qry = "BQI GET GPRA GLOSSARY^" + curGPRAyear;

            if (ProgramContext.AppConfig.Logging.ShouldLogDebug)
            {
                LogService.LogDebug($"Retrieving document '{Title}'", "Docuemnt Retrieval", Caller.MyCaller());
            }

            var preTableGet = DateTime.Now;

            // Unlike the base class, this fetches on every build without checking the global data
            // set, and it walks Rows in stored order with no AfterTableRetrieved step.
            var doctable = iCareDocumentManager.Current.RemoteSession.TableFromCommand(
                qry,
                iCareDocumentManager.Current.GlobalDataSet,
                TableName);

            var postTableGet = DateTime.Now;

            if (ProgramContext.AppConfig.Logging.ShouldLogDebug)
            {
                LogService.LogDebug($"Retrieving glossary table took {(postTableGet - preTableGet).TotalMilliseconds}ms");
            }

            var sb = new StringBuilder();

            BeforeBuildingFromRows(sb);

            foreach (DataRow dr in doctable.Rows)
            {
                BuildFromRow(dr, sb);
            }

            AfterBuildingFromRows(sb);

            return sb.ToString();
        }
    }
}
