/*
 * Shows the help text of one care management group. All groups share the RegisterMainHelp table,
 * and this document keeps only rows whose REG_NAME equals its UniqueID, ending each row's text
 * with a paragraph break.
 */
using System;
using GalvoZa.iCare.Extensions;
using System.Data;

namespace GalvoZa.iCare.Documentation.Glossaries
{
    public class VariantGlossaryCareMgmtGroup : NamedRichDocumentBase
    {
        public VariantGlossaryCareMgmtGroup(string uniqueId) : base(uniqueId)
        {
        }

        #region ITextDocumentation Members

        public override string Title => $@"Glossary for CareMgmt Group '{UniqueID}'";

        protected override string CommandText => @"BQI GET REGISTER HELP TEXT";
        protected override string TableName => @"RegisterMainHelp";

        #endregion ITextDocumentation Members

        protected override DataTable AfterTableRetrieved(DataTable table)
        {
            // Single quotes are doubled for the filter expression, so a UniqueID of a'b yields
            // REG_NAME = 'a''b'.
            table.DefaultView.RowFilter = $"REG_NAME = '{UniqueID?.Replace("'", "''")}'";
            return table;
        }

        protected override void BuildFromRow(DataRow dr, System.Text.StringBuilder sb)
        {
            base.BuildFromRow(dr, sb);
            sb.Append(@"\par ");
        }
    }
}
