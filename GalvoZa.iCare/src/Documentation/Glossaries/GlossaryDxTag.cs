/*
 * Renders the diagnostic tag glossary as RTF, one entry per row. Each entry has a bold heading
 * with the italic DIAG_CAT and the DX_CAT in brackets, followed by DESC_TEXT split on newlines,
 * each piece ended by a paragraph break.
 */
using System.Data;
using System.Text;
using GalvoZa.iCare.Extensions;

namespace GalvoZa.iCare.Documentation.Glossaries
{
    public class GlossaryDxTag : RichTextDocumentationBase
    {
        #region ITextDocumentation Members

        public override string Title => @"Diagnostic Tag Glossary";

        protected override string CommandText => @"BQI GET DX CAT GLOSSARY";
        protected override string TableName => @"DxTagGlossary";

        #endregion

        protected override void BuildFromRow(DataRow dr, StringBuilder sb)
        {
            sb.Append(@"\b\i " + dr.Str("DIAG_CAT") + @"\i0    [" + dr.Str("DX_CAT") + @"]\b0\par ");

            var ab = dr.Str("DESC_TEXT").Split('\n');

            foreach (var s in ab)
            {
                sb.Append(s);
                sb.Append(@"\par ");
            }
        }
    }
}
