using System.Data;
using GalvoZa.iCare.Model;

namespace GalvoZa.iCare
{
    /// <summary>
    /// The controls that DPccEdit's InitializeComponent creates and places, and the form's state.
    /// </summary>
    public partial class DPccEdit
    {
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdPCC;
        private DBLayoutPanel tblpPCCPanel;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.BindingSource bsPCC;
        private System.Windows.Forms.SplitContainer scPCCEdit;
        private System.Windows.Forms.ToolTip ttPCC;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmPCCEdit;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmMain;
        private GalvoZa.iCare.Controls.ultraGridToolbar ugdtPCC;
        private Infragistics.Win.Misc.UltraGroupBox ugbEdit;
        private System.Windows.Forms.Panel pnlSpacer;
        private System.Windows.Forms.Panel pnlPending;
        private Infragistics.Win.Misc.UltraButton ubtnApply;
        private System.Windows.Forms.Panel pnlButtons;
        private Infragistics.Win.Misc.UltraGroupBox ugbPending;
        private System.Windows.Forms.ComboBox cboPCCType;
        private System.Windows.Forms.Panel pnlPCCData;
        private Infragistics.Win.Misc.UltraButton ubtnApplyAndAdd;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlPending_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlPending_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlPending_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlPending_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.Label lblPCCType;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DPCCEdit_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DPCCEdit_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DPCCEdit_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DPCCEdit_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblBlank2;
        private System.Windows.Forms.Label lblBlank1;
        private System.Windows.Forms.ErrorProvider infoProvider1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private DMsgBox dmb;

        /// <summary>
        /// Holds the field definitions ("Visit Params", "Event Params"), the pending records
        /// ("PCCData") and the lookup tables the fields are filled from.
        /// </summary>
        private DataSet m_dsPCCEdit = new DataSet();

        /// <summary>
        /// A copy of the last record applied to the pending list; a new record takes its visit
        /// fields from it.
        /// </summary>
        private DataTable m_dtLastApplied = new DataTable();

        /// <summary>
        /// True once a record has been saved to the server during this session.
        /// </summary>
        private bool m_bAddDuringSession;

        /// <summary>
        /// The PCC type (a V file name) whose fields the form shows.
        /// </summary>
        private string m_strPCCType;

        public iCareDocumentManager DocManager { get; set; }

        /// <summary>
        /// The patient the records are entered for.
        /// </summary>
        public PtDocument Patient { get; set; }

        /// <summary>
        /// True while the grid moves from one record to another, so that the field events raised
        /// by the move are not taken for edits.
        /// </summary>
        public bool IsBoundRecordChanging { get; set; }
    }
}
