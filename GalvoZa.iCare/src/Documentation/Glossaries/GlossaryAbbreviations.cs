/*
 * Defines seven glossaries that rely entirely on TextDocumentationBase. Each supplies only a
 * title, the remote command that fetches its rows and the name under which its table is kept in
 * the global data set. The inherited build appends each row's REPORT_TEXT in the order of the
 * table's default view, with no RTF header or closing, and keeps the result for the instance.
 */
namespace GalvoZa.iCare.Documentation.Glossaries
{
    public class GlossaryAsthma : TextDocumentationBase
    {
        #region ITextDocumentation Members

        public override string Title => @"Asthma / Care Management Glossary";

        protected override string CommandText => @"BQI GET ASTHMA GLOSSARY";
        /// <summary>
        /// Table names must stay distinct across glossaries, because a table already stored under a
        /// name is reused instead of being fetched with this class's command.
        /// </summary>
        protected override string TableName => @"AsthmaGlossary";

        #endregion
    }

    public class GlossaryCMET : TextDocumentationBase
    {
        #region ITextDocumentation Members

        public override string Title => @"CMET Glossary";

        protected override string CommandText => @"BTPW GET CMET GLOSSARY";
        protected override string TableName => @"CMETGlossary";

        #endregion
    }

    public class GlossaryCOVID : TextDocumentationBase
    {
        #region ITextDocumentation Members

        public override string Title => @"COVID Glossary";

        protected override string CommandText => @"BQI GET COVID GLOSSARY";
        protected override string TableName => @"COVIDGlossary";

        #endregion
    }

    public class GlossaryDiabetes : TextDocumentationBase
    {
        #region ITextDocumentation Members

        public override string Title => @"Diabetes Glossary";

        protected override string CommandText => @"BQI GET DIABETES GLOSSARY";
        protected override string TableName => @"DiabetesGlossary";

        #endregion
    }

    public class GlossaryDMAudit : TextDocumentationBase
    {
        #region ITextDocumentation Members

        /// <summary>
        /// GlossaryDMAudit is the only class here that reports IsRichText as false; the other six
        /// keep the inherited true.
        /// </summary>
        public override bool IsRichText => false;

        public override string Title => @"DM Audit / Care Management Glossary";

        protected override string CommandText => @"BQI GET DM AUDIT GLOSSARY";
        protected override string TableName => @"DMAuditGlossary";

        #endregion ITextDocumentation Members
    }

    public class GlossaryHMSRegister : TextDocumentationBase
    {
        #region ITextDocumentation Members

        public override string Title => @"HIV/AIDS / Care Management Glossary";

        protected override string CommandText => @"BQI GET HMS GLOSSARY";
        protected override string TableName => @"HMSGlossary";

        #endregion ITextDocumentation Members
    }

    public class GlossaryImmunizations : TextDocumentationBase
    {
        #region ITextDocumentation Members

        public override string Title => @"Immunizations";

        protected override string CommandText => @"BQI GET IMMUNIZATIONS GLOSSARY";
        protected override string TableName => @"ImmunizationsGlossary";

        #endregion
    }
}
