/*
 * Prenatal glossary with no custom steps: the base class fetches or reuses PrenatalGlossary and
 * appends each row's REPORT_TEXT.
 */
namespace GalvoZa.iCare.Documentation.Glossaries
{
    public class GlossaryPrenatal : TextDocumentationBase
    {
        #region ITextDocumentation Members

        public override string Title => @"Prenatal Glossary";

        protected override string CommandText => @"BQI GET PRENATAL GLOSSARY";
        protected override string TableName => @"PrenatalGlossary";

        #endregion
    }
}
