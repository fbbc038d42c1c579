/*
 * Gives named documents the same RTF framing as RichTextDocumentationBase: an opening group with
 * the bold Title and a blank line, closed by a brace.
 */
using System.Text;

namespace GalvoZa.iCare.Documentation.Glossaries
{
    public abstract class NamedRichDocumentBase : NamedDocumentBase
    {
        protected NamedRichDocumentBase(string uniqueId) : base(uniqueId)
        {
        }

        protected override void AfterBuildingFromRows(StringBuilder sb)
        {
            sb.Append(@"}");
        }

        protected override void BeforeBuildingFromRows(StringBuilder sb)
        {
            sb.Append(@"{\rtf1\ansi\b " + Title + @" \b0\par \par ");
        }
    }
}
