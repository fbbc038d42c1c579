/*
 * Builds the Meaningful Use form's filter combos from RPMS queries run through
 * iCareDocumentManager: divisions, performance and CQ time frames, starting periods and stage
 * reports. Most query results are copied once per combo, so each bound combo gets its own table
 * and view. The shared bInitializing flag is true only while the constructor binds and preselects
 * these combos. The partial class also exposes the tab control, a background-worker busy check and
 * a set of tooltip and loading properties, and it disposes its components, data set and two grids.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using System.Data.SqlClient;
using Microsoft.Win32;                              // Registry Access
using Infragistics.Win.UltraWinStatusBar;

namespace GalvoZa.iCare
{
    public partial class mdiMeaningfulUse : System.Windows.Forms.Form
    {
        #region Member Properties

        /// <summary>
        /// All four time frame strings start as empty strings, not null.
        /// </summary>
        private string m_strCurrentProvidersCQTimeFrame = string.Empty;
        private string m_strCQMByDivisionTimeFrame = string.Empty;
        private string m_strPerformanceByDivisionTimeFrame = string.Empty;
        private string m_strCurrentFacilityCQTimeFrame = string.Empty;

        /// <summary>
        /// Created with the form and released in Dispose when disposing is true.
        /// </summary>
        DataSet dsMeaningfulUse = new DataSet();
        #endregion

        string strToolTipTitle = string.Empty;
        string strToolTipMsg = string.Empty;
        /// <summary>
        /// False outside construction; the constructor sets it true after InitializeComponent and
        /// false again as its last step.
        /// </summary>
        bool bInitializing = false;

        #region Constructor

        public mdiMeaningfulUse()
        {
            InitializeComponent();
            bInitializing = true;
            // The Providers CQ Reports tab is made visible only for users holding the MU package
            // manager key; for everyone else its visibility is left as InitializeComponent set it.
            if (iCareUtilities.CurrentUserHasMUPackageManagerKey())
            {
                ((UltraTabControlBase)utcClinicalQualityMeasures).Tabs["Providers CQ Reports"].Visible = true;
            }


            // Load user's divisions.

            string sqlCommandText = string.Empty;
            sqlCommandText = "BQI GET USER DIVISIONS";
            DataTable dtDivisions = iCareDocumentManager.Current.RPMSDataTable(sqlCommandText, "tmp_Divisions");
            // 3/8/2013	Portions of Meaningful Use are not limited to the users defined division.
            //			For each Division Combo, insert Select All Divisions as value 0 for all Divisions.
            DataColumn[] key = new DataColumn[1];
            // FACILITY_IEN becomes the primary key so Rows.Contains can look up the user's
            // division by key; Contains throws on a table with no primary key. Setting the key
            // requires unique IENs in the query result.
            DataColumn column = dtDivisions.Columns["FACILITY_IEN"];
            key[0] = column;
            dtDivisions.PrimaryKey = key;

            // A synthetic row with IEN "0" stands for all divisions. Because FACILITY_IEN is the
            // key, adding it fails if the query already returned a row with that IEN.
            DataRow documentTypeRecord = dtDivisions.NewRow();
            documentTypeRecord["FACILITY_IEN"] = "0";
            documentTypeRecord["FACILITY_NAME"] = "Select All Divisions";

            dtDivisions.Rows.Add(documentTypeRecord);


            // The user's division IEN as a string, used as the key value for the Contains checks
            // and for SelectedValue below.
            string myUserDivision = iCareDocumentManager.Current.Framework.LocalSession.User.Division.Ien.ToString();

            // DataTable.Copy copies the schema, including the primary key, and the rows, so each
            // copy still supports Rows.Contains. A separate copy per combo gives each combo its
            // own view. Sorting by FACILITY_IEN places the "0" row by its key value rather than
            // leaving it last.
            DataTable dtProvidersPerformanceDivisions = dtDivisions.Copy();
            dtProvidersPerformanceDivisions.DefaultView.Sort = ("FACILITY_IEN");

            DataTable dtProvidersCQMDivisions = dtDivisions.Copy();
            dtProvidersCQMDivisions.DefaultView.Sort = ("FACILITY_IEN");

            DataTable dtCQMByDivisionDivisions = dtDivisions.Copy();
            dtCQMByDivisionDivisions.DefaultView.Sort = ("FACILITY_IEN");

            DataTable dtPerformanceByDivisionDivisions = dtDivisions.Copy();
            dtPerformanceByDivisionDivisions.DefaultView.Sort = ("FACILITY_IEN");

            // Binds only when the combo has no data source yet; an existing binding is left
            // untouched.
            if (cboProvidersPerformanceDivisions.DataSource == null)
            {

                // The members are set before DataSource, so the combo binds once with the right
                // display and value columns.
                cboProvidersPerformanceDivisions.DisplayMember = "FACILITY_NAME";
                cboProvidersPerformanceDivisions.ValueMember = "FACILITY_IEN";

                cboProvidersPerformanceDivisions.DataSource = dtProvidersPerformanceDivisions.DefaultView;
                // If the user's division, say IEN 2345, is among the returned rows, it is
                // preselected; otherwise the combo falls back to "0", Select All Divisions.
                if (dtProvidersPerformanceDivisions.Rows.Contains(myUserDivision))
                {
                    cboProvidersPerformanceDivisions.SelectedValue = myUserDivision;
                }
                else
                {
                    cboProvidersPerformanceDivisions.SelectedValue = "0";
                }
            }
            // Same bind-and-preselect pattern as above, on its own copy of the divisions.
            if (cboProvidersCQMDivisions.DataSource == null)
            {

                cboProvidersCQMDivisions.DisplayMember = "FACILITY_NAME";
                cboProvidersCQMDivisions.ValueMember = "FACILITY_IEN";

                cboProvidersCQMDivisions.DataSource = dtProvidersCQMDivisions.DefaultView;
                if (dtProvidersCQMDivisions.Rows.Contains(myUserDivision))
                {
                    cboProvidersCQMDivisions.SelectedValue = myUserDivision;
                }
                else
                {
                    cboProvidersCQMDivisions.SelectedValue = "0";
                }
            }
            // Same pattern for the CQM by division combo.
            if (cboCQMByDivisionDivisions.DataSource == null)
            {

                cboCQMByDivisionDivisions.DisplayMember = "FACILITY_NAME";
                cboCQMByDivisionDivisions.ValueMember = "FACILITY_IEN";

                cboCQMByDivisionDivisions.DataSource = dtCQMByDivisionDivisions.DefaultView;
                if (dtCQMByDivisionDivisions.Rows.Contains(myUserDivision))
                {
                    cboCQMByDivisionDivisions.SelectedValue = myUserDivision;
                }
                else
                {
                    cboCQMByDivisionDivisions.SelectedValue = "0";
                }
            }
            // Same pattern for the performance by division combo.
            if (cboPerformanceByDivisionDivisions.DataSource == null)
            {

                cboPerformanceByDivisionDivisions.DisplayMember = "FACILITY_NAME";
                cboPerformanceByDivisionDivisions.ValueMember = "FACILITY_IEN";

                cboPerformanceByDivisionDivisions.DataSource = dtPerformanceByDivisionDivisions.DefaultView;
                if (dtPerformanceByDivisionDivisions.Rows.Contains(myUserDivision))
                {
                    cboPerformanceByDivisionDivisions.SelectedValue = myUserDivision;
                }
                else
                {
                    cboPerformanceByDivisionDivisions.SelectedValue = "0";
                }
            }

            // Setup time frames.
            sqlCommandText = "BQI GET MU DATES^PF";
            // dtDivisions is reused to hold the performance time frames. Each combo shows Column1
            // and uses ID as its value. No preselection is made here, so the combo's default
            // selection applies.
            dtDivisions = iCareDocumentManager.Current.RPMSDataTable(sqlCommandText, "tmp_MUDates");

            // Three copies for the three performance time frame combos.
            DataTable dtProvidersTimeFrame = dtDivisions.Copy();
            DataTable dtHospitalTimeFrame = dtDivisions.Copy();
            DataTable dtPerformanceByDivisionTimeFrame = dtDivisions.Copy();


            if (cboProvidersTimeFrame.DataSource == null)
            {
                cboProvidersTimeFrame.DisplayMember = "Column1";
                cboProvidersTimeFrame.ValueMember = "ID";

                cboProvidersTimeFrame.DataSource = dtProvidersTimeFrame.DefaultView;
            }

            if (cboFacilityTimeFrame.DataSource == null)
            {
                cboFacilityTimeFrame.DisplayMember = "Column1";
                cboFacilityTimeFrame.ValueMember = "ID";
                cboFacilityTimeFrame.DataSource = dtHospitalTimeFrame.DefaultView;
            }
            if (cboPerformanceByDivisionTimeFrame.DataSource == null)
            {
                cboPerformanceByDivisionTimeFrame.DisplayMember = "Column1";
                cboPerformanceByDivisionTimeFrame.ValueMember = "ID";
                cboPerformanceByDivisionTimeFrame.DataSource = dtPerformanceByDivisionTimeFrame.DefaultView;
            }

            // CQ dropdown lists
            sqlCommandText = "BQI GET MU DATES^CQ";
            // dtDivisions now holds the CQ time frames, again shown by Column1 and valued by ID.
            dtDivisions = iCareDocumentManager.Current.RPMSDataTable(sqlCommandText, "tmp_MUDates");

            DataTable dtProvidersCQTimeframe = dtDivisions.Copy();
            DataTable dtHospitalCQTimeframe = dtDivisions.Copy();
            DataTable dtCQMByDivisionTimeFrame = dtDivisions.Copy();

            if (cboProvidersCQTimeframe.DataSource == null)
            {
                cboProvidersCQTimeframe.DisplayMember = "Column1";
                cboProvidersCQTimeframe.ValueMember = "ID";
                cboProvidersCQTimeframe.DataSource = dtProvidersCQTimeframe.DefaultView;
            }
            if (cboCQMByDivisionTimeFrame.DataSource == null)
            {
                cboCQMByDivisionTimeFrame.DisplayMember = "Column1";
                cboCQMByDivisionTimeFrame.ValueMember = "ID";
                cboCQMByDivisionTimeFrame.DataSource = dtCQMByDivisionTimeFrame.DefaultView;
            }
            if (cboProvidersCQReportsTimeFrame.DataSource == null)
            {
                cboProvidersCQReportsTimeFrame.DisplayMember = "Column1";
                cboProvidersCQReportsTimeFrame.ValueMember = "ID";
                // The CQ reports combo is bound to the view of dtProvidersCQTimeframe, the table
                // cboProvidersCQTimeframe also uses.
                cboProvidersCQReportsTimeFrame.DataSource = dtProvidersCQTimeframe.DefaultView;
            }

            if (cboHospitalCQTimeframe.DataSource == null)
            {
                cboHospitalCQTimeframe.DisplayMember = "Column1";
                cboHospitalCQTimeframe.ValueMember = "ID";
                cboHospitalCQTimeframe.DataSource = dtHospitalCQTimeframe.DefaultView;

            }

            // Setup starting periods.
            sqlCommandText = "BQI MU GET MU PERIODS";
            // dtDivisions now holds the performance periods. The view is unsorted, so rows keep
            // the order the query returned them in.
            dtDivisions = iCareDocumentManager.Current.RPMSDataTable(sqlCommandText, "tmp_PerfPeriod");

            // The row count is read once and used to select the last period in each combo below.
            int numRows = dtDivisions.Rows.Count;

            if (cboProvidersCQStartingDate.DataSource == null)
            {
                cboProvidersCQStartingDate.DisplayMember = "PERIOD";
                cboProvidersCQStartingDate.ValueMember = "PERIOD";
                cboProvidersCQStartingDate.DataSource = dtDivisions.DefaultView;
                // Selects the last period; with four periods the index is 3. An empty result gives
                // -1, which leaves the combo with no selection.
                cboProvidersCQStartingDate.SelectedIndex = numRows - 1;
            }

            if (cboCQMByDivisionStartingMonth.DataSource == null)
            {
                cboCQMByDivisionStartingMonth.DisplayMember = "PERIOD";
                cboCQMByDivisionStartingMonth.ValueMember = "PERIOD";
                // Same last-period selection, bound to the same uncopied period view.
                cboCQMByDivisionStartingMonth.DataSource = dtDivisions.DefaultView;
                cboCQMByDivisionStartingMonth.SelectedIndex = numRows - 1;
            }

            if (cboFacilityCQPeriod.DataSource == null)
            {
                cboFacilityCQPeriod.DisplayMember = "PERIOD";
                cboFacilityCQPeriod.ValueMember = "PERIOD";
                // Same last-period selection for the facility CQ period combo.
                cboFacilityCQPeriod.DataSource = dtDivisions.DefaultView;
                cboFacilityCQPeriod.SelectedIndex = numRows - 1;
            }

            // Stage Combos.
            sqlCommandText = "BQI MU PERF REPORT";
            // dtDivisions now holds the stage reports; REPORT is both the shown text and the
            // value.
            dtDivisions = iCareDocumentManager.Current.RPMSDataTable(sqlCommandText, "tmp_PerfReport");

            // One copy per stage combo, so each keeps its own view.
            DataTable dtProvidersPerformanceStage = dtDivisions.Copy();
            DataTable dtPerformanceByDivisionStage = dtDivisions.Copy();
            DataTable dtHospitalPerfStage = dtDivisions.Copy();

            if (cbProvidersPerformanceStage.DataSource == null)
            {
                cbProvidersPerformanceStage.DisplayMember = "REPORT";
                cbProvidersPerformanceStage.ValueMember = "REPORT";
                cbProvidersPerformanceStage.DataSource = dtProvidersPerformanceStage.DefaultView;
            }

            if (cbPerformanceByDivisionStage.DataSource == null)
            {
                cbPerformanceByDivisionStage.DisplayMember = "REPORT";
                cbPerformanceByDivisionStage.ValueMember = "REPORT";
                cbPerformanceByDivisionStage.DataSource = dtPerformanceByDivisionStage.DefaultView;
            }

            if (cbHospitalPerfStage.DataSource == null)
            {
                cbHospitalPerfStage.DisplayMember = "REPORT";
                cbHospitalPerfStage.ValueMember = "REPORT";
                cbHospitalPerfStage.DataSource = dtHospitalPerfStage.DefaultView;
            }

            // Each of the four toolbar managers gets a draw filter that paints tool separators in
            // black.
            utbmHospital.DrawFilter = new ToolSeparatorDrawFilter(System.Drawing.Color.Black);
            utbmHospitalCQ.DrawFilter = new ToolSeparatorDrawFilter(System.Drawing.Color.Black);
            utbmProviders.DrawFilter = new ToolSeparatorDrawFilter(System.Drawing.Color.Black);
            utbmProvidersCQ.DrawFilter = new ToolSeparatorDrawFilter(System.Drawing.Color.Black);

            // Construction is complete; the flag returns to false.
            bInitializing = false;
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Exposes the clinical quality measures tab control, typed as UltraTabControl, to callers
        /// outside the form.
        /// </summary>
        public Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControlEvents
        {
            get
            {
                return utcClinicalQualityMeasures;
            }
        }
        
        /// <summary>
        /// True while bwProvidersCQReports is running, based on BackgroundWorker.IsBusy.
        /// </summary>
        public bool ProvidersCQReportsRunning
        {
            get
            {
                return bwProvidersCQReports.IsBusy;
            }
        }
        #endregion

        #region Tool Tip Processing

        /// <summary>
        /// Header tooltip texts are paired as previous and current for each of the provider,
        /// provider CQ, facility and facility CQ views. These are plain auto-properties with no
        /// logic here.
        /// </summary>
        public string ProviderPreviousHeaderToolTip { get; set; }
        public string ProviderCurrentHeaderToolTip { get; set; }
        
        public string ProviderCQPreviousHeaderToolTip { get; set; }
        public string ProviderCQCurrentHeaderToolTip { get; set; }
        
        public string FacilityPreviousHeaderToolTip { get; set; }
        public string FacilityCurrentHeaderToolTip { get; set; }

        public string FacilityCQPreviousHeaderToolTip { get; set; }
        public string FacilityCQCurrentHeaderToolTip { get; set; }

        /// <summary>
        /// Plain auto-properties that default to false; nothing in this part of the class sets or
        /// reads them.
        /// </summary>
        public bool FacilityCQLoading { get; set; }
        public bool FacilityLoading { get; set; }
        public bool ProvidersPerformanceLoading { get; set; }
        public bool ProvidersPerformanceTooltipsLoading { get; set; }
        public bool PerformanceByDivisionTooltipsLoading { get; set; }
        public bool ProvidersCQLoading { get; set; }
        public bool CQMByDivisionLoading { get; set; }
        public bool PerformanceByDivisionLoading { get; set; }
        public bool ProvidersCQTooltipsLoading { get; set; }
        public bool CQMByDivisionTooltipsLoading { get; set; }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components, the data set and the grids are released only when disposing is true;
            // base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Releases the data set created with the form.
                if (dsMeaningfulUse != null)
                {
                    dsMeaningfulUse.Dispose();
                }

                // Primary Provider Performance Ugrid
                if (ugdProviders != null) ugdProviders.Dispose();
                // Hospital Ugrid
                if (ugdHospital != null) ugdHospital.Dispose();
            }
            // Always runs after the class's own cleanup, whether or not disposing is true.
            base.Dispose( disposing );
        }
        #endregion
    }
}
