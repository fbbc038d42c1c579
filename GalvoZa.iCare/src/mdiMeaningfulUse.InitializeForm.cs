/*
 * Prepares the form for use by configuring seven grid controls, loading the site's default
 * timeframes, loading tip and panel settings, and then running the per-tab initializers. Print
 * headers and export titles are built from the signed-in user's name and the current time. Each
 * grid's toolbar clicks go to a per-grid handler, and its export, print and copy events go to the
 * main window's audit notifications. Three remote calls follow in order: site parameters, then tip
 * definitions, then user preferences. The user preferences run last, so they override any panel
 * states the tip definitions set.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace GalvoZa.iCare
{
    public partial class mdiMeaningfulUse : Form
    {
        /// <summary>
        /// Flips bInitializing at its start and end, builds the user's initials, and fills every
        /// control from the data that comes back from the remote calls.
        /// </summary>
        public void InitializeForm()
        {
            // Stays true for the whole body so that any code reading bInitializing can tell setup
            // is in progress. It is reset only on the last line, so an exception thrown earlier
            // leaves it true.
            bInitializing = true;
            // The user name is expected to have a comma, with the last name before it and the
            // first name after it. With no comma, sa has one element and sa[1] throws
            // IndexOutOfRangeException.
            string[] sa = iCareDocumentManager.Current.RemoteSession.User.Name.Split(',');
            // Each part must be non-empty, or Substring(0, 1) throws. For example, "ABC,XYZ" gives
            // f_loc_ln = "A" and f_loc_fn = "X", which are later joined first-name-first as "XA".
            string f_loc_ln = sa[0].Substring(0, 1);
            string f_loc_fn = sa[1].Substring(0, 1);

            #region Configure CONFIDENTIAL Header and CanClose/Refresh/ColumnChooser on ultraGridToolbar
            // Only the four grids below get a print header: providers, hospitals, providers CQ and
            // hospitals CQ. The by-division and CQ Reports grids keep their default print
            // settings.
            ugdtProviders.PrintDocument.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            ugdtProviders.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
            // The timestamp is taken once, when the form is initialized, and not when printing
            // happens. A header printed hours later still shows the time the form was opened. The
            // two trailing newlines leave a blank line before the grid body.
            ugdtProviders.PrintDocument.Header.TextCenter =
                "CONFIDENTIAL PROVIDER INFORMATION - [" +
                DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) +
                "] - [" + f_loc_fn + f_loc_ln + "]" +
                "\nProviders Performance for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString() +
                "\n\n";
            (ugdtProviders.PrintDocument as PrintDocument).DefaultPageSettings.Landscape = true;
            // In the Infragistics print document, zero means no fit-to-width limit. Landscape
            // pages are therefore not shrunk to a set page count, and wide grids flow onto extra
            // pages.
            ugdtProviders.PrintDocument.FitWidthToPages = 0;
            // When columns spill past the page width, the clipped columns are repeated on the
            // following pages rather than dropped.
            ugdtProviders.PrintDocument.ColumnClipMode = ColumnClipMode.RepeatClippedColumns;
            // Print preview opens zoomed to the page width, which suits the landscape layout set
            // above.
            ugdtProviders.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;


            // Uses the same header recipe as the providers grid: bold 14-point text, landscape, no
            // fit-to-width limit, and repeated clipped columns. Only the title wording differs.
            ugdtHospital.PrintDocument.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            ugdtHospital.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
            ugdtHospital.PrintDocument.Header.TextCenter =
                "CONFIDENTIAL FACILITY INFORMATION - [" +
                DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) +
                "] - [" + f_loc_fn + f_loc_ln + "]" +
                "\nHospitals/CAHs Performance for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString() +
                "\n\n";
            (ugdtHospital.PrintDocument as PrintDocument).DefaultPageSettings.Landscape = true;
            ugdtHospital.PrintDocument.FitWidthToPages = 0;
            ugdtHospital.PrintDocument.ColumnClipMode = ColumnClipMode.RepeatClippedColumns;
            ugdtHospital.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;


            // This is the third of the four headers. Any change to the header layout has to be
            // repeated in each block, because nothing shares it.
            ugdtProvidersCQ.PrintDocument.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            ugdtProvidersCQ.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
            ugdtProvidersCQ.PrintDocument.Header.TextCenter =
                "CONFIDENTIAL PROVIDER INFORMATION - [" +
                DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) +
                "] - [" + f_loc_fn + f_loc_ln + "]" +
                "\nProviders CQ for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString() +
                "\n\n";
            (ugdtProvidersCQ.PrintDocument as PrintDocument).DefaultPageSettings.Landscape = true;
            ugdtProvidersCQ.PrintDocument.FitWidthToPages = 0;
            ugdtProvidersCQ.PrintDocument.ColumnClipMode = ColumnClipMode.RepeatClippedColumns;
            ugdtProvidersCQ.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;

            // This is the last of the four print headers. It is built in the same way as the
            // others, with the "Hospitals/CAHs CQ" title.
            ugdtHospitalCQ.PrintDocument.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            ugdtHospitalCQ.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
            ugdtHospitalCQ.PrintDocument.Header.TextCenter =
                "CONFIDENTIAL FACILITY INFORMATION - [" +
                DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) +
                "] - [" + f_loc_fn + f_loc_ln + "]" +
                "\nHospitals/CAHs CQ for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString() +
                "\n\n";
            (ugdtHospitalCQ.PrintDocument as PrintDocument).DefaultPageSettings.Landscape = true;
            ugdtHospitalCQ.PrintDocument.FitWidthToPages = 0;
            ugdtHospitalCQ.PrintDocument.ColumnClipMode = ColumnClipMode.RepeatClippedColumns;
            ugdtHospitalCQ.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;
            #endregion

            #region Configure Providers

            // Stored on the grid control alongside the export title, so the control has the same
            // initials that appear in the print headers.
            ugdtProviders.UserInitials = f_loc_fn + f_loc_ln;
            ugdtProviders.ExcelExportDocumentTitle = "Meaningful Use Providers Performance for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
            // The same four-tool pattern is applied to all seven grids: Refresh, Reset View and
            // Glossary are shown and enabled, and Mail Merge is hidden and disabled. Each tool is
            // looked up by its key string, so the keys must match tools defined on the grid's
            // toolbar manager.
            ugdtProviders.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            ugdtProviders.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            ugdtProviders.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            ugdtProviders.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            // Mail Merge is set both invisible and disabled, so it can be neither seen nor
            // triggered from this grid.
            ugdtProviders.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = false;
            ugdtProviders.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = false;
            ugdtProviders.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
            ugdtProviders.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
            // Each grid's toolbar clicks go to its own handler, so the Refresh and Reset View
            // actions are specific to each tab.
            ugdtProviders.ultraToolbarManager.ToolClick += ugdtProviders_ToolClick;

            // Export, print and copy actions on this grid raise events that reach the main
            // window's audit notifications. Every grid configured here subscribes to the same
            // three handlers.
            ugdtProviders.Do_Export_Audit += iCareDocumentManager.DiCareMain.Notification_OnExportAudit;
            ugdtProviders.Do_Print_Audit += iCareDocumentManager.DiCareMain.Notification_OnPrintAudit;
            ugdtProviders.Do_Copy_Audit += iCareDocumentManager.DiCareMain.Notification_OnCopyAudit;
            #endregion

            #region Configure Performance by division
            // Gets the same toolbar and audit setup as the providers grid. It has no print header,
            // so printing uses the control's defaults.
            ugtbPerformanceByDivision.UserInitials = f_loc_fn + f_loc_ln;
            ugtbPerformanceByDivision.ExcelExportDocumentTitle = "Meaningful Use Performance By Division for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
            ugtbPerformanceByDivision.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            ugtbPerformanceByDivision.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            ugtbPerformanceByDivision.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            ugtbPerformanceByDivision.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            ugtbPerformanceByDivision.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = false;
            ugtbPerformanceByDivision.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = false;
            ugtbPerformanceByDivision.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
            ugtbPerformanceByDivision.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
            ugtbPerformanceByDivision.ultraToolbarManager.ToolClick += ugtbPerformanceByDivision_ToolClick;

            ugtbPerformanceByDivision.Do_Export_Audit += iCareDocumentManager.DiCareMain.Notification_OnExportAudit;
            ugtbPerformanceByDivision.Do_Print_Audit += iCareDocumentManager.DiCareMain.Notification_OnPrintAudit;
            ugtbPerformanceByDivision.Do_Copy_Audit += iCareDocumentManager.DiCareMain.Notification_OnCopyAudit;
            #endregion

            #region Configure Hospitals / CAHs

            // Configured like the providers grid. Its print header was set in the header region
            // above.
            ugdtHospital.UserInitials = f_loc_fn + f_loc_ln;
            ugdtHospital.ExcelExportDocumentTitle = "Meaningful Use Hospitals/CAHs Performance for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
            ugdtHospital.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            ugdtHospital.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            ugdtHospital.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            ugdtHospital.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            ugdtHospital.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = false;
            ugdtHospital.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = false;
            ugdtHospital.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
            ugdtHospital.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
            ugdtHospital.ultraToolbarManager.ToolClick += ugdtHospital_ToolClick;

            ugdtHospital.Do_Export_Audit += iCareDocumentManager.DiCareMain.Notification_OnExportAudit;
            ugdtHospital.Do_Print_Audit += iCareDocumentManager.DiCareMain.Notification_OnPrintAudit;
            ugdtHospital.Do_Copy_Audit += iCareDocumentManager.DiCareMain.Notification_OnCopyAudit;

            #endregion

            #region Configure Providers CQ
            // Toolbar and audit wiring match the other grids. The CQ print header was set earlier.
            ugdtProvidersCQ.UserInitials = f_loc_fn + f_loc_ln;
            ugdtProvidersCQ.ExcelExportDocumentTitle = "Meaningful Use Providers CQ for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
            ugdtProvidersCQ.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            ugdtProvidersCQ.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            ugdtProvidersCQ.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            ugdtProvidersCQ.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            ugdtProvidersCQ.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = false;
            ugdtProvidersCQ.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = false;
            ugdtProvidersCQ.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
            ugdtProvidersCQ.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
            ugdtProvidersCQ.ultraToolbarManager.ToolClick += ugdtProvidersCQ_ToolClick;

            ugdtProvidersCQ.Do_Export_Audit += iCareDocumentManager.DiCareMain.Notification_OnExportAudit;
            ugdtProvidersCQ.Do_Print_Audit += iCareDocumentManager.DiCareMain.Notification_OnPrintAudit;
            ugdtProvidersCQ.Do_Copy_Audit += iCareDocumentManager.DiCareMain.Notification_OnCopyAudit;
            #endregion

            #region Configure CQM by Division
            // Like the performance-by-division control, this one gets toolbar and audit wiring but
            // no print header.
            ugtbCQMByDivision.UserInitials = f_loc_fn + f_loc_ln;
            ugtbCQMByDivision.ExcelExportDocumentTitle = "Meaningful Use CQM By Division for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
            ugtbCQMByDivision.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            ugtbCQMByDivision.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            ugtbCQMByDivision.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            ugtbCQMByDivision.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            ugtbCQMByDivision.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = false;
            ugtbCQMByDivision.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = false;
            ugtbCQMByDivision.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
            ugtbCQMByDivision.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
            ugtbCQMByDivision.ultraToolbarManager.ToolClick += ugtbCQMByDivision_ToolClick;

            ugtbCQMByDivision.Do_Export_Audit += iCareDocumentManager.DiCareMain.Notification_OnExportAudit;
            ugtbCQMByDivision.Do_Print_Audit += iCareDocumentManager.DiCareMain.Notification_OnPrintAudit;
            ugtbCQMByDivision.Do_Copy_Audit += iCareDocumentManager.DiCareMain.Notification_OnCopyAudit;
            #endregion

            #region Configure Providers CQ Reports
            // The CQ Reports grid gets the standard toolbar and audit wiring and no print header.
            ugdtProvidersCQReports.UserInitials = f_loc_fn + f_loc_ln;
            ugdtProvidersCQReports.ExcelExportDocumentTitle = "Meaningful Use Providers CQ Reports for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
            ugdtProvidersCQReports.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            ugdtProvidersCQReports.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            ugdtProvidersCQReports.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            ugdtProvidersCQReports.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            ugdtProvidersCQReports.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = false;
            ugdtProvidersCQReports.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = false;
            ugdtProvidersCQReports.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
            ugdtProvidersCQReports.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
            ugdtProvidersCQReports.ultraToolbarManager.ToolClick += ugdtProvidersCQReports_ToolClick;

            ugdtProvidersCQReports.Do_Export_Audit += iCareDocumentManager.DiCareMain.Notification_OnExportAudit;
            ugdtProvidersCQReports.Do_Print_Audit += iCareDocumentManager.DiCareMain.Notification_OnPrintAudit;
            ugdtProvidersCQReports.Do_Copy_Audit += iCareDocumentManager.DiCareMain.Notification_OnCopyAudit;
            #endregion

            #region Configure Hospitals/CAHs CQ
            // This is the last of the seven grids to be wired. Its print header was set in the
            // first region.
            ugdtHospitalCQ.UserInitials = f_loc_fn + f_loc_ln;
            ugdtHospitalCQ.ExcelExportDocumentTitle = "Meaningful Use Hospitals/CAHs CQ for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
            ugdtHospitalCQ.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            ugdtHospitalCQ.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            ugdtHospitalCQ.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            ugdtHospitalCQ.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            ugdtHospitalCQ.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = false;
            ugdtHospitalCQ.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = false;
            ugdtHospitalCQ.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
            ugdtHospitalCQ.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
            ugdtHospitalCQ.ultraToolbarManager.ToolClick += ugdtHospitalCQ_ToolClick;

            ugdtHospitalCQ.Do_Export_Audit += iCareDocumentManager.DiCareMain.Notification_OnExportAudit;
            ugdtHospitalCQ.Do_Print_Audit += iCareDocumentManager.DiCareMain.Notification_OnPrintAudit;
            ugdtHospitalCQ.Do_Copy_Audit += iCareDocumentManager.DiCareMain.Notification_OnCopyAudit;
            #endregion

            #region Configure Site Parameters

            // The site parameters supply two default timeframes: one for the performance tabs and
            // one for the CQ tabs.
            string lod = "BQI MU GET SITE PARAMETERS";
            // Only the first row of the returned table is used. If the table is empty, every
            // timeframe combo keeps its current selection.
            DataTable siteParamTable = iCareDocumentManager.Current.RPMSDataTable(lod, "tmp_SiteParams");
            string sTimeframe = String.Empty;
            string sMUTimeframe = String.Empty;
            // RowToValStr reads the two timeframe columns as strings. An empty value for either
            // one skips that group of combos.
            if (siteParamTable.Rows.Count > 0)
            {
                DataRow drSiteParams = siteParamTable.Rows[0];
                
                sTimeframe = iCareUtilities.RowToValStr(drSiteParams, "TIMEFRAME");
                sMUTimeframe = iCareUtilities.RowToValStr(drSiteParams, "CQTIMEFRAME");

                // The three performance combos (facility, providers and performance by division)
                // share the TIMEFRAME default.
                if (sTimeframe != String.Empty)
                {
                    string[] saPiece = sTimeframe.Split(Convert.ToChar('\u001C'));

                    // Setting SelectedValue only selects an item if a matching value is already in
                    // the combo's data. Here this happens before the Init methods at the end run.
                    this.cboFacilityTimeFrame.SelectedValue = saPiece[0].ToString();
                    this.cboProvidersTimeFrame.SelectedValue = saPiece[0].ToString();
                    this.cboPerformanceByDivisionTimeFrame.SelectedValue = saPiece[0].ToString();
                }   
                // The three CQ combos share the CQTIMEFRAME default and are handled with extra
                // steps around each selection.
                if (sMUTimeframe != String.Empty)
                {
                    string[] saPiece = sMUTimeframe.Split(Convert.ToChar('\u001C'));

                    // Tag holds "Initializing" only while the selection changes, then goes back to
                    // null. Any handler that reads the combo's Tag during the change event can see
                    // the marker.
                    cboHospitalCQTimeframe.Tag = "Initializing";
                    // The current-timeframe field is stored before SelectedValue changes, so it
                    // already holds the new value when change events fire. The same order is used
                    // for the providers CQ and CQM-by-division combos below.
                    m_strCurrentFacilityCQTimeFrame = saPiece[0].ToString();
                    cboHospitalCQTimeframe.SelectedValue = saPiece[0].ToString();
                    cboHospitalCQTimeframe.Tag = null;

                    cboProvidersCQTimeframe.Tag = "Initializing";
                    m_strCurrentProvidersCQTimeFrame = saPiece[0].ToString();
                    cboProvidersCQTimeframe.SelectedValue = saPiece[0].ToString();
                    cboProvidersCQTimeframe.Tag = null;

                    cboCQMByDivisionTimeFrame.Tag = "Initializing";
                    m_strCQMByDivisionTimeFrame = saPiece[0].ToString();
                    cboCQMByDivisionTimeFrame.SelectedValue = saPiece[0].ToString();
                    cboCQMByDivisionTimeFrame.Tag = null;
                }                
            }
            #endregion

            #region Configure Tip Definitions

            // Tip definitions set the system-wide default for whether three help panels start
            // expanded.
            string tipParmCall = "BQI MU GET TIP DEF";
            DataTable tipParmTable = iCareDocumentManager.Current.RPMSDataTable(tipParmCall, "tmp_TipParams");
            // The table must have at least one row. If it has none, the three help panels keep
            // their current state.
            if (tipParmTable.Rows.Count > 0)
            { 
                DataRow productRow = tipParmTable.Rows[0];
                if (productRow != null)
                {
                    // Each display shows or hides their TIP at system level
                    // Note - if the field "Show TIP" is checked, then TIP = S
                    //      - if the field "Show TIP" is not checked, then TIP = null                    
                    uegbProvidersPerformanceHelp.Expanded = iCareUtilities.RowToValStr(productRow, "PRV_PERF") == "S";
                    // The comparison is exact: only "S" expands a panel, and any other value,
                    // including an empty one, collapses it.
                    uegbHospitalsPerformanceHelp.Expanded = iCareUtilities.RowToValStr(productRow, "HSP_PERF") == "S";
                    uegbHospitalsCQHelp.Expanded = iCareUtilities.RowToValStr(productRow, "HSP_CQ") == "S";
                }
            }
            #endregion

            #region Configure User Preferences

            string strMask = String.Empty;

            string lodrqst = "BQI GET USER PREFS";
            // User preferences run after the tip definitions. When a row comes back, they
            // overwrite the expanded state of the providers-performance, hospitals-performance and
            // hospitals-CQ help panels set above.
            DataTable userPrefsTable = iCareDocumentManager.Current.RPMSDataTable(lodrqst, "tmp_UserPrefs");
            // Without a preferences row, the panels keep the tip-definition state, or their
            // designer default for the panels not set there.
            if (userPrefsTable.Rows.Count > 0)
            {
                DataRow userPrefsRow = userPrefsTable.Rows[0];
                // Each panel's Expanded change is wrapped in SuspendLayout and ResumeLayout, so
                // the group box lays itself out once per change.
                this.uegbProvidersPerformanceHelp.SuspendLayout();
                // As with the tips, only the exact value "S" expands a panel. Each of the twelve
                // help and filter panels reads its own preference column.
                uegbProvidersPerformanceHelp.Expanded = iCareUtilities.RowToValStr(userPrefsRow, "MPTIP") == "S";
                this.uegbProvidersPerformanceHelp.ResumeLayout();

                this.uegbProvidersPerformanceFilters.SuspendLayout();
                uegbProvidersPerformanceFilters.Expanded = iCareUtilities.RowToValStr(userPrefsRow, "MPFIL") == "S";
                this.uegbProvidersPerformanceFilters.ResumeLayout();

                this.uegbPerformanceByDivisionHelp.SuspendLayout();
                uegbPerformanceByDivisionHelp.Expanded = iCareUtilities.RowToValStr(userPrefsRow, "MPATIP") == "S";
                this.uegbPerformanceByDivisionHelp.ResumeLayout();

                this.uegbPerformanceByDivisionFilters.SuspendLayout();
                uegbPerformanceByDivisionFilters.Expanded = iCareUtilities.RowToValStr(userPrefsRow, "MPAFIL") == "S";
                this.uegbPerformanceByDivisionFilters.ResumeLayout();

                this.uegbProvidersCQHelp.SuspendLayout();
                uegbProvidersCQHelp.Expanded = iCareUtilities.RowToValStr(userPrefsRow, "MPQTIP") == "S";
                this.uegbProvidersCQHelp.ResumeLayout();

                this.uegbProvidersCQFilters.SuspendLayout();
                uegbProvidersCQFilters.Expanded = iCareUtilities.RowToValStr(userPrefsRow, "MPQFIL") == "S";
                this.uegbProvidersCQFilters.ResumeLayout();

                this.uegbHospitalsPerformanceHelp.SuspendLayout();
                uegbHospitalsPerformanceHelp.Expanded = iCareUtilities.RowToValStr(userPrefsRow, "MHTIP") == "S";
                this.uegbHospitalsPerformanceHelp.ResumeLayout();

                this.uegbHospitalPerfFilters.SuspendLayout();
                uegbHospitalPerfFilters.Expanded = iCareUtilities.RowToValStr(userPrefsRow, "MHFIL") == "S";
                this.uegbHospitalPerfFilters.ResumeLayout();

                this.uegbCQMByDivisionHelp.SuspendLayout();
                uegbCQMByDivisionHelp.Expanded = iCareUtilities.RowToValStr(userPrefsRow, "MQATIP") == "S";
                this.uegbCQMByDivisionHelp.ResumeLayout();

                this.uegbCQMByDivisionFilters.SuspendLayout();
                uegbCQMByDivisionFilters.Expanded = iCareUtilities.RowToValStr(userPrefsRow, "MQAFIL") == "S";
                this.uegbCQMByDivisionFilters.ResumeLayout();

                this.uegbHospitalsCQHelp.SuspendLayout();
                uegbHospitalsCQHelp.Expanded = iCareUtilities.RowToValStr(userPrefsRow, "MHQTIP") == "S";
                this.uegbHospitalsCQHelp.ResumeLayout();

                this.uegbHospitalCQFilters.SuspendLayout();
                uegbHospitalCQFilters.Expanded = iCareUtilities.RowToValStr(userPrefsRow, "MHQFIL") == "S";
                this.uegbHospitalCQFilters.ResumeLayout();                
            }
            #endregion
            // The per-tab initializers run only after the timeframes and panel states above have
            // been applied.
            InitMUProvidersPerformance();
            InitMUHospitalPerformance();
            InitMUProvidersCQ();
            InitMUHospitalCQM();
            InitMUCQMByDivision();
            InitMUPerformanceByDivision();

            ((PopupMenuTool)this.utbmMDIMerge.Tools["Providers"]).BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(Providers_BeforeToolDropdown);
            ((PopupMenuTool)this.utbmMDIMerge.Tools["Hospital"]).BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(Hospitals_BeforeToolDropdown);
            // The two popup handlers above are added with +=, so calling this method again would
            // subscribe them a second time. Both tools must be PopupMenuTool instances, or the
            // casts throw InvalidCastException.
            bInitializing = false;
        }
    }
}
