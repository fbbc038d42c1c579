/*
 * Uses the base class unchanged, so the document is the REPORT_TEXT of each SuicideGlossary row
 * joined with no separator.
 */
namespace GalvoZa.iCare.Documentation.Glossaries
{
    public class GlossarySuicide : TextDocumentationBase
    {
        #region ITextDocumentation Members

        public override string Title => @"Suicide Prevention Glossary";

        protected override string CommandText => @"BQI GET SUICIDE GLOSSARY";
        protected override string TableName => @"SuicideGlossary";

        #endregion
    }
}
