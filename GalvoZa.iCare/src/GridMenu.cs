using System;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinPrintPreviewDialog;
using Infragistics.Win;
using System.Windows.Forms.VisualStyles;


namespace GalvoZa.iCare {
    /// <summary>
    /// Event argument for GridMenu.BeforePrint and GridMenu.AfterPrint.
    /// </summary>
    public class PrintAuditEventArgs : EventArgs {
        /// <summary>
        /// Carries no data: the type alone tells audit handlers that a print is about to run or has
        /// run, so one handler can serve both events and tell them apart only by which event it was
        /// wired to.
        /// </summary>
        public PrintAuditEventArgs() {
        }
    }

    /// <summary>
    /// Event argument for GridMenu.BeforeExport and GridMenu.AfterExport.
    /// </summary>
    public class ExportAuditEventArgs : EventArgs {
        /// <summary>
        /// Holds no state. The distinct type keeps export auditing separate from print and copy
        /// auditing, so a handler written for one kind cannot be attached to another.
        /// </summary>
        public ExportAuditEventArgs() {
        }
    }
    /// <summary>
    /// Event argument for GridMenu.BeforeCopy and GridMenu.AfterCopy.
    /// </summary>
    public class CopyAuditEventArgs : EventArgs {
        /// <summary>
        /// Empty like the print and export arguments. A handler learns only that a copy of grid
        /// data happened, not which rows or cells were copied.
        /// </summary>
        public CopyAuditEventArgs() {
        }
    }

    /// <summary>
    /// Provides options for where to search for content in INGM user interface.
    /// </summary>
    /// <seealso cref="Infragistics.Win.UltraWinGrid.SearchContentEnum"/>
    public enum SearchContentEnum {
        /// <summary>
        /// Search content anywhere within a cell's text.
        /// </summary>
        AnyPartOfField = 0,
        /// <summary>
        /// Search only for complete matches of the entire value in the text of a cell.
        /// </summary>
        WholeField = 1,
        /// <summary>
        /// Search for text at the start of the text of a cell.
        /// </summary>
        StartOfField = 2,
    }

    /// <summary>
    /// Options for where to search / direction to search using INGM UI.
    /// </summary>
    /// <seealso cref="Infragistics.Win.UltraWinGrid.SearchDirectionEnum"/>
    public enum SearchDirectionEnum {
        /// <summary>
        /// Search within all rows
        /// </summary>
        All = 2,
        /// <summary>
        /// Search only up.
        /// </summary>
        Up = 1,
        /// <summary>
        /// Search only down.
        /// </summary>
        Down = 0,
    }
}
