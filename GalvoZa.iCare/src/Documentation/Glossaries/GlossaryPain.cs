/*
 * Builds the pain glossary from the inherited defaults, appending every row's REPORT_TEXT from
 * PainGlossary with no added formatting.
 */
namespace GalvoZa.iCare.Documentation.Glossaries
{
    public class GlossaryPain : TextDocumentationBase
    {
        #region ITextDocumentation Members

        public override string Title => @"Pain Management (HOPE)";

        protected override string CommandText => @"BQI GET PAIN GLOSSARY";
        protected override string TableName => @"PainGlossary";

        #endregion
    }
}
