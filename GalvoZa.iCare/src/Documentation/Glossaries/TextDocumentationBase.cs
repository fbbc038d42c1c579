/*
 * Base for documents built from one table of the shared global data set. GetText builds once
 * through GetDocumentText and afterwards returns the stored string. The build takes the table
 * named TableName from the global data set or, if it is absent, fetches it with CommandText.
 * AfterTableRetrieved may then sort, filter or replace it, BeforeBuildingFromRows writes any
 * header, BuildFromRow runs for each row of the default view, and AfterBuildingFromRows writes any
 * closing.
 */
using System;
using System.Data;
using System.Text;
using GalvoZa.iCare.Extensions;
using iCareCore;
using iCareCore.Logging;
using iCareCore.Util;

namespace GalvoZa.iCare.Documentation.Glossaries
{
    public abstract class TextDocumentationBase : ITextDocumentation
    {
        /// <summary>
        /// Null until the first GetText; after that the same text is returned for this instance,
        /// even if the table changes.
        /// </summary>
        protected string _text;

        #region ITextDocumentation Members

        public abstract string Title { get; }

        protected abstract string CommandText { get; }
        protected abstract string TableName { get; }

        public virtual bool IsRichText => true;

        public string GetText()
        {
            return _text ?? (_text = GetDocumentText());
        }

        #endregion ITextDocumentation Members

        protected virtual void AfterBuildingFromRows(StringBuilder sb)
        {
        }

        protected virtual DataTable AfterTableRetrieved(DataTable table)
        {
            return table;
        }

        protected virtual void BeforeBuildingFromRows(StringBuilder sb)
        {
        }

        /// <summary>
        /// The default appends REPORT_TEXT with nothing between rows, so subclasses that want
        /// breaks add them.
        /// </summary>
        protected virtual void BuildFromRow(DataRow dr, StringBuilder sb)
        {
            sb.Append(dr.Str("REPORT_TEXT"));
        }

        protected virtual string GetDocumentText()
        {
            if (ProgramContext.AppConfig.Logging.ShouldLogDebug)
            {
                LogService.LogDebug($"Retrieving document '{Title}'", "Document Retrieval", Caller.MyCaller());
            }

            DataTable table;
            // A table already in the global data set is reused as stored; AfterTableRetrieved runs
            // on every build, since documents sharing a TableName (the registers') each filter it.
            if (iCareDocumentManager.Current.GlobalDataSet.Tables.Contains(TableName))
            {
                table = iCareDocumentManager.Current.GlobalDataSet.Tables[TableName];
            }
            else
            {
                var preTableGet = DateTime.Now;
                table = iCareDocumentManager.Current.RemoteSession.TableFromCommand(
                    CommandText,
                    iCareDocumentManager.Current.GlobalDataSet,
                    TableName);

                var postTableGet = DateTime.Now;

                if (ProgramContext.AppConfig.Logging.ShouldLogDebug)
                {
                    LogService.LogDebug($"Retrieving glossary table took {(postTableGet - preTableGet).TotalMilliseconds}ms", null);
                }
            }
            table = AfterTableRetrieved(table);

            var sb = new StringBuilder();

            BeforeBuildingFromRows(sb);

            // Reading the default view rather than Rows means any Sort or RowFilter set in
            // AfterTableRetrieved decides which rows appear and in what order.
            foreach (DataRowView drv in table.DefaultView)
            {
                BuildFromRow(drv.Row, sb);
            }

            AfterBuildingFromRows(sb);

            return sb.ToString();
        }
    }
}
