/*
 * Hepatitis C glossary built by the inherited defaults: one remote command, one stored table, and
 * each row's REPORT_TEXT appended in order.
 */
namespace GalvoZa.iCare.Documentation.Glossaries
{
    public class GlossaryHepC : TextDocumentationBase
    {
        #region ITextDocumentation Members

        public override string Title => @"Hepatitis C Glossary";

        protected override string CommandText => @"BQI GET HEP C GLOSSARY";
        protected override string TableName => @"HepCGlossary";

        #endregion
    }
}
