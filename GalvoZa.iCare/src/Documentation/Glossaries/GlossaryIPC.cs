/*
 * Builds the IPC measures glossary from the TEXT column of every row rather than REPORT_TEXT.
 */
using GalvoZa.iCare.Extensions;
using System.Text;
using System.Data;

namespace GalvoZa.iCare.Documentation.Glossaries
{
    public class GlossaryIPC : TextDocumentationBase
    {
        #region ITextDocumentation Members

        public override string Title => @"IPC Measures Glossary";

        protected override string CommandText => @"BQI GET IPC GLOSSARY";
        protected override string TableName => @"IPCMeasuresGlossary";

        /// <summary>
        /// Nothing is added between rows, so any line breaks come from the TEXT values themselves.
        /// </summary>
        protected override void BuildFromRow(DataRow dr, StringBuilder sb)
        {
            sb.Append(dr.Str("TEXT"));
        }

        #endregion
    }
}
