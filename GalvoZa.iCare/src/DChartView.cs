/*
 * Shows a patient's charted measurements in a form with a grid, a chart and option controls, and
 * writes an audit entry when grid data is copied, exported or printed. A caller fills the public
 * properties, above all FormDataInformationTable, DefaultTimeInterval and PatientDFN, and then
 * calls InitializeForm. InitializeForm binds the measurement list, picks the starting measurement,
 * and sets the time interval and x-axis unit combos from DefaultTimeInterval. It then hooks the
 * grid toolbar's audit events and ends by calling RefreshView. While a control's selection is
 * being set in code its Tag holds "Initializing", and the Tag is reset to null straight
 * afterwards.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Documents.Excel;
using GalvoZa.iCare.Controls;




namespace GalvoZa.iCare
{
    public partial class DChartView : Form
    {
        #region Controls
        /// <summary>
        /// Designer container that holds the components created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmTextViewMainMenu;
        private System.Windows.Forms.ImageList imageListTextView;
        private System.Windows.Forms.ContextMenuStrip cmnuRichTextBox;
        private System.Windows.Forms.PageSetupDialog psDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel1_Fill_Panel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdGeneric;
        private System.Windows.Forms.ImageList imageGridView;
        private Infragistics.Win.UltraWinChart.UltraChart ucGeneric;
        private System.Windows.Forms.Label lblNoData;
        private System.Windows.Forms.SplitContainer scTop;
        private System.Windows.Forms.SplitContainer scBottom;
        private System.Windows.Forms.Panel pnlChartOptions;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbChartData;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DChartView_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DChartView_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DChartView_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DChartView_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private System.Windows.Forms.ListBox lbMeasurementType;
        private Infragistics.Win.Misc.UltraLabel ulblMeasurementType;
        private System.Windows.Forms.CheckBox cbZoomScroll;
        private Infragistics.Win.Misc.UltraLabel ulblXaxisDateRange;
        private System.Windows.Forms.ComboBox cboXaxisDateRange;
        private System.Windows.Forms.CheckBox cbTitle;
        private System.Windows.Forms.ComboBox cboChartLegendPosition;
        private System.Windows.Forms.CheckBox cbChartLegend;
        private System.Windows.Forms.ComboBox cboIconType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.CheckBox cbLinesVisible;
        private System.Windows.Forms.CheckBox cbZero;
        private System.Windows.Forms.ComboBox cboTimeInterval;
        private Infragistics.Win.Misc.UltraLabel ulblTimeInterval;
        private System.Windows.Forms.CheckBox cbValues;
        private System.Windows.Forms.CheckBox cbGrid;
        private System.Windows.Forms.ComboBox cboChartType;
        private Infragistics.Win.Misc.UltraLabel ulblChartType;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can reach the chart options
        /// group box directly.
        /// </summary>
        public Infragistics.Win.Misc.UltraExpandableGroupBox uegbChartOptions;
        private System.Windows.Forms.TrackBar trkbrXAxis;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.TrackBar trkbrYAxis;
        /// <summary>
        /// Grid toolbar whose copy, export and print audit events are subscribed to in
        /// InitializeForm.
        /// </summary>
        private GalvoZa.iCare.Controls.ultraGridToolbar ugtbGeneric;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _uegbGrid_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _uegbGrid_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _uegbGrid_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _uegbGrid_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.CheckBox cbSelectedRows;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbGrid;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.PrintDialog dlgPrint;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmChartMenu;
        private System.Windows.Forms.Panel scBottom_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Panel2_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Panel2_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Panel2_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Panel2_Toolbars_Dock_Area_Bottom;
        #endregion

        #region Class Variables
        /// <summary>
        /// Inputs the caller sets before InitializeForm. PatientDFN goes into every audit entry,
        /// and DefaultTimeInterval and DefaultMeasurementType decide the first selections.
        /// </summary>
        public string PatientDFN { get; set; }
        public bool RemoveUnderlines { get; set; }
        public DataTable FormDefTable { get; set; }
        public DataTable FormDataTable { get; set; }
        public DataTable FormDataInformationTable { get; set; }
        /// <summary>
        /// These expose the grid and the main menu toolbar manager read-only, so callers can work
        /// with them but cannot replace the fields.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGrid GenericGrid { get { return ugdGeneric; } }
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager MainMenuToolBarManager { get { return utbmTextViewMainMenu; } }
        public string HeaderText { get; set; }
        public string DefaultTimeInterval { get; set; }
        public string DefaultMeasurementType { get; set; }
        #endregion

        #region Private Properties
        private DataTable FormWorkDataTable { get; set; }        
        #endregion

        #region Constructor
        /// <summary>
        /// Only builds the controls; nothing is bound or selected until InitializeForm runs.
        /// </summary>
        public DChartView()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Must run after the properties are set. FormDataInformationTable and DefaultTimeInterval
        /// are used without a null check, and DefaultTimeInterval.ToString() throws if the property
        /// is null.
        /// </summary>
        public void InitializeForm()
        {
            // DisplayMember and ValueMember are set before DataSource so the binding uses the
            // Display and Field columns from the start; the bound table needs both columns.
            lbMeasurementType.DisplayMember = "Display";
            lbMeasurementType.ValueMember = "Field";
            // The Tag is set before binding because assigning DataSource can change the selection
            // and raise selection events while the list fills.
            lbMeasurementType.Tag = "Initializing";
            lbMeasurementType.DataSource = FormDataInformationTable.DefaultView;

            // FindStringExact matches the Display text, not the Field value, so
            // DefaultMeasurementType has to be a display name. A result of -1 means no match and
            // sends control to the else branch.
            if (DefaultMeasurementType != "" && lbMeasurementType.FindStringExact(DefaultMeasurementType) >= 0)
            {
                lbMeasurementType.SetSelected(lbMeasurementType.FindStringExact(DefaultMeasurementType.ToString()), true);
                lbMeasurementType.Update();
            }
            else
            {
                // With no default, or one not in the list, the first row is taken, so the table needs at least one row.
                lbMeasurementType.SelectedIndex = 0;
                // The first row's display name is written back to DefaultMeasurementType, so from
                // here on the property names a row that is really in the list.
                string val = ((System.Data.DataRowView)(lbMeasurementType.SelectedItem))["Display"].ToString();
                DefaultMeasurementType = val;
                lbMeasurementType.Update();
            }
            // Reset so that later selection changes are no longer marked as initializing.
            lbMeasurementType.Tag = null;
            cboTimeInterval.Tag = "Initializing";
            // Maps the spelled-out interval names to the combo's item text, for example "Three
            // months" becomes "3 months". "Date Range" and any name not listed fall back to
            // "Ever".
            switch (DefaultTimeInterval.ToString())
            {
                case "One week":
                    cboTimeInterval.SelectedItem = "1 week";
                    break;
                case "Two weeks":
                    cboTimeInterval.SelectedItem = "2 weeks";
                    break;
                case "One month":
                    cboTimeInterval.SelectedItem = "1 month";
                    break;
                case "Three months":
                    cboTimeInterval.SelectedItem = "3 months";
                    break;
                case "Six months":
                    cboTimeInterval.SelectedItem = "6 months";
                    break;
                case "One year":
                    cboTimeInterval.SelectedItem = "1 year";
                    break;
                case "Two years":
                    cboTimeInterval.SelectedItem = "2 years";
                    break;
                case "Ever":
                    cboTimeInterval.SelectedItem = "Ever";
                    break;
                case "Date Range":
                    cboTimeInterval.SelectedItem = "Ever";
                    break;
                default:
                    cboTimeInterval.SelectedItem = "Ever";
                    break;
            }
            cboTimeInterval.Tag = null;
            cboXaxisDateRange.Tag = "Initializing";
            // Picks the x-axis unit from the same interval. One week gives Days, two weeks Weeks,
            // one to six months Months, and one or two years, "Ever", "Date Range" and unlisted
            // names give Years. For example, "Six months" selects "6 months" above and "Months"
            // here.
            switch (DefaultTimeInterval.ToString())
            {
                case "One week":
                    cboXaxisDateRange.SelectedItem = "Days";
                    break;
                case "Two weeks":
                    cboXaxisDateRange.SelectedItem = "Weeks";
                    break;
                case "One month":
                    cboXaxisDateRange.SelectedItem = "Months";
                    break;
                case "Three months":
                    cboXaxisDateRange.SelectedItem = "Months";
                    break;
                case "Six months":
                    cboXaxisDateRange.SelectedItem = "Months";
                    break;
                case "One year":
                    cboXaxisDateRange.SelectedItem = "Years";
                    break;
                case "Two years":
                    cboXaxisDateRange.SelectedItem = "Years";
                    break;
                case "Ever":
                    cboXaxisDateRange.SelectedItem = "Years";
                    break;
                case "Date Range":
                    cboXaxisDateRange.SelectedItem = "Years";
                    break;
                default:
                    cboXaxisDateRange.SelectedItem = "Years";
                    break;
            }
            cboXaxisDateRange.Tag = null;

            // These handlers are added on every call of InitializeForm, so after two calls each
            // copy, export or print writes two audit entries.
            ugtbGeneric.Do_Export_Audit += new ExportAuditEventHandler(Notification_OnExportAudit);
            ugtbGeneric.Do_Print_Audit += new PrintAuditEventHandler(Notification_OnPrintAudit);
            ugtbGeneric.Do_Copy_Audit += new CopyAuditEventHandler(Notification_OnCopyAudit);

            // Refresh the screen per parameters sent.
            RefreshView();
        }
        /// <summary>
        /// Writes an audit entry carrying PatientDFN when the toolbar reports a copy. PatientDFN
        /// must be set by now, because ToString() is called on it.
        /// </summary>
        public void Notification_OnCopyAudit(object sender, CopyAuditEventArgs e)
        {
            iCareUtilities.WriteToAuditLog("P", "C", "iCare, Chart View ", PatientDFN.ToString());
        }
        /// <summary>
        /// Export is logged with the same arguments as copy, so the two actions leave identical
        /// audit entries.
        /// </summary>
        public void Notification_OnExportAudit(object sender, ExportAuditEventArgs e)
        {
            iCareUtilities.WriteToAuditLog("P", "C", "iCare, Chart View ", PatientDFN.ToString());
        }
        /// <summary>
        /// Print differs from copy and export only in the second argument, which gives print its
        /// own kind of entry in the audit log.
        /// </summary>
        public void Notification_OnPrintAudit(object sender, PrintAuditEventArgs e)
        {
            iCareUtilities.WriteToAuditLog("P", "P", "iCare, Chart View ", PatientDFN.ToString());
        }
        #endregion
    }
}
