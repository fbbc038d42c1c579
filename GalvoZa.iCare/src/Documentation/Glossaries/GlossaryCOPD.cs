/*
 * Plain glossary that fetches its rows with the command below and joins each row's REPORT_TEXT
 * unchanged.
 */
namespace GalvoZa.iCare.Documentation.Glossaries
{
    public class GlossaryCOPD : TextDocumentationBase
    {
        #region ITextDocumentation Members

        public override string Title => @"COPD Glossary";

        protected override string CommandText => @"BQI GET COPD GLOSSARY";
        protected override string TableName => @"COPDGlossary";

        #endregion
    }
}
