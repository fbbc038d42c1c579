/*
 * Frames the base build as an RTF document that opens with the bold Title and two paragraph breaks
 * and closes the group after all rows.
 */
using System.Text;

namespace GalvoZa.iCare.Documentation.Glossaries
{
    public abstract class RichTextDocumentationBase : TextDocumentationBase
    {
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
