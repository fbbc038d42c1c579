/*
 * Queues server requests that fill the IPC window's detail and aggregated grids, and manages the
 * window's controls around those requests. Each Get...Async method first checks its loading flag.
 * It then reads its combo boxes to build a caret-delimited command, disables the related toolbar
 * tools and controls, and removes the previous result table from dsIPC. Finally it passes the
 * command to the remote session, stores the returned future in a field and subscribes that
 * future's Returned handler. The matching Cancel method cancels the stored future and restores the
 * header label, the animation and some controls. ClearView reloads the panel choices and user
 * preferences and empties the bound grids; the GetActive helpers map the active tab key to that
 * tab's grid, status bar or grid toolbar.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

using iCareCore;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Documentation;
using GalvoZa.iCare.Documentation.Glossaries;

namespace GalvoZa.iCare
{
   public partial class mdiIPC : Form
	{
      /// <summary>
      /// These flags guard against re-entry. Each Get...Async method that reads one returns at once
      /// while it is true, and sets it to true before disabling controls and scheduling its
      /// request, so a repeated click cannot queue a second request for the same grid.
      /// </summary>
      public bool IPCFacilityAggregatedLoading { get; set; } = false;
      public bool IPCPatientDetailLoading { get; set; } = false;
      public bool IPCProviderAggregatedLoading { get; set; } = false;
      public bool IPCProviderDetailLoading { get; set; } = false;
      public bool IPCTeamAggregatedLoading { get; set; } = false;
      public bool IPCClinicDetailLoading { get; set; } = false;

      /// <summary>
      /// Dispatches the team-aggregated toolbar by tool key; a key not listed falls through the
      /// switch and nothing happens.
      /// </summary>
      private void utbmTeamAggregated_ToolClick( object sender, ToolClickEventArgs e )
      {
         switch ( e.Tool.Key )
         {
            case "Background Jobs":
               // The using block disposes the modal background-jobs dialog as soon as ShowDialog
               // returns.
               using ( DBackProcProperties dFacility = new DBackProcProperties() )
               {
                  dFacility.ShowDialog();
               }
               break;
            case "By Measure":
               this.TeamAggGraphIt(true); // Graph by measure
               break;
            case "By Team":
               // Passing false groups the team graph by team instead of by measure.
               this.TeamAggGraphIt(false);
               break;
            case "Glossary":
               DocumentationService.ShowDocumentation<GlossaryIPC>( null );
               break;
            case "Get Measures":
               this.GetMeasures();
               break;
         }
      }

      /// <summary>
      /// Returns the same utcIPC instance, so callers can attach handlers to the tab control's
      /// events directly.
      /// </summary>
      public UltraTabControl UltraTabControlEvents // Expose events from iCareTabControl.
      {
         get { return this.utcIPC; }
      }

      /// <summary>
      /// Clears all the grids, toolbars, status bars, combobox' on the screen prior to 
      /// re-queueing a new set of asynchronous database requests.
      /// </summary>
      public void ClearView()
      {
         // bInitializing is raised for the whole reset and lowered only at the last statement, so
         // it stays true if any step in between throws.
         this.bInitializing = true;

         //Get Panels for ComboBox
         string sPanelList = "BQI GET PANEL LIST";
         // The filter keeps only rows whose IPC_PANEL is 'YES', sorted by PANEL_NAME. ToTable
         // turns that filtered, sorted view into a separate table, so the blank row can be
         // appended without touching the source.
         DataTable dtPanelList = iCareDocumentManager.Current.RPMSDataTable( sPanelList,  "tmp_PanelList");
         dtPanelList.DefaultView.RowFilter = "IPC_PANEL = 'YES'";
         dtPanelList.DefaultView.Sort = "PANEL_NAME";
         DataTable dt = dtPanelList.DefaultView.ToTable();

         // Whether any IPC panel exists decides whether the detail-tab filters are usable. The
         // check runs before the blank row is added, so the blank row never counts.
         if ( dt.Rows.Count == 0 )
         {
            UpdateAllDetailsTabFilters( false );
         }
         else
         {
            UpdateAllDetailsTabFilters( true );
         }

         // Appends a blank choice with PANEL_IEN 0 after the sorted rows. GetPatientDetailAsync
         // and GetProviderDetailAsync treat a PANEL_IEN of "0" as this empty choice and clear
         // their grid instead of querying.
         DataRow drNewRow = dt.NewRow();
         drNewRow[ "PANEL_NAME" ] = "";
         drNewRow[ "PANEL_IEN" ] = 0;
         dt.Rows.Add( drNewRow );

         // Each combo gets its own copy of the table. Two controls bound to the same view in one
         // binding context share a current position, so choosing a panel in one combo would move
         // the other.
         DataTable dt2 = dt.Copy();
         DataTable dt3 = dt.Copy();

         cboPatientPanel.DisplayMember = "PANEL_NAME";
         cboPatientPanel.ValueMember = "PANEL_IEN";
         cboPatientPanel.DataSource = dt2.DefaultView;

         cboPanelPanel.DisplayMember = "PANEL_NAME";
         cboPanelPanel.ValueMember = "PANEL_IEN";
         cboPanelPanel.DataSource = dt3.DefaultView;

         RestorePatientDetail();
         RestorePanelDetail();

         // set entire screen back to default choice from user prefs
         // Get user prefs
         string sGetUserPrefs = "BQI GET USER PREFS";
         // Only the first preferences row is read. Each group box is expanded when its column
         // holds exactly "S" and collapsed for any other value. For example, IPC_PT_TIP "S"
         // expands the patient tips box, while an empty value collapses it. If no row comes back,
         // the boxes keep their current state.
         DataTable dt4 = iCareDocumentManager.Current.RPMSDataTable( sGetUserPrefs,  "tmp_UserPrefs" );

         if ( dt4.Rows.Count > 0 )
         {
            DataRow dr = dt4.Rows[ 0 ];

            this.uegbPatientDetailTips.Expanded = iCareUtilities.RowToValStr( dr, "IPC_PT_TIP" ) == "S" ? true : false;
            this.uegbPatientFilters.Expanded = iCareUtilities.RowToValStr( dr, "IPC_PT_FILTER" ) == "S" ? true : false;
            this.uegbProviderFilters.Expanded = iCareUtilities.RowToValStr( dr, "IPC_PV_FILTER" ) == "S" ? true : false;
            this.uegbProviderDetailTips.Expanded = iCareUtilities.RowToValStr( dr, "IPC_PV_TIP" ) == "S" ? true : false;
         }

         // Clear Patient Detail
         this.ulblPatientDetailLoadHeader.SuspendLayout();
         // The header text is cleared between SuspendLayout and ResumeLayout, matching how the Get
         // methods set "Retrieving data...".
         this.ulblPatientDetailLoadHeader.Text = "";
         this.ulblPatientDetailLoadHeader.ResumeLayout();
         // Only a grid that is already bound is reset. Its table is cleared in place and rebound
         // to its default view, and its Tag is set to "Refresh". The status bar row counts are
         // then recomputed from the grid. If the table is missing, only the counts are refreshed.
         if ( this.ugdPatientDetail.DataSource != null )
         {
            if ( dsIPC.Tables.Contains( "AsyncIPCPatientDetail" ) )
            {
               dsIPC.Tables[ "AsyncIPCPatientDetail" ].Clear();
               this.ugdPatientDetail.DataSource = dsIPC.Tables[ "AsyncIPCPatientDetail" ].DefaultView;
               this.ugdPatientDetail.Tag = "Refresh";
            }

            iCareUtilities.UpdateStatusBarRowCounts( ugdPatientDetail, ustsPatientDetail );
         }


         // Clear Panel Detail
         this.ulblProviderDetailLoadHeader.SuspendLayout();
         // Same reset as the patient grid, applied to the provider detail grid and its
         // AsyncIPCProviderDetail table.
         this.ulblProviderDetailLoadHeader.Text = "";
         this.ulblProviderDetailLoadHeader.ResumeLayout();
         if ( this.ugdProviderDetail.DataSource != null )
         {
            if ( dsIPC.Tables.Contains( "AsyncIPCProviderDetail" ) )
            {
               dsIPC.Tables[ "AsyncIPCProviderDetail" ].Clear();
               this.ugdProviderDetail.DataSource = dsIPC.Tables[ "AsyncIPCProviderDetail" ].DefaultView;
               this.ugdProviderDetail.Tag = "Refresh";
            }

            iCareUtilities.UpdateStatusBarRowCounts( ugdProviderDetail, ustsProviderDetail );
         }

         // Clear Panel Agg
         this.ulblProviderAggLoadHeader.SuspendLayout();
         // Same reset for the provider aggregated grid and its AsyncIPCProviderAggregated table.
         this.ulblProviderAggLoadHeader.Text = "";
         this.ulblProviderAggLoadHeader.ResumeLayout();
         if ( this.ugdProviderAggregated.DataSource != null )
         {
            if ( dsIPC.Tables.Contains( "AsyncIPCProviderAggregated" ) )
            {
               dsIPC.Tables[ "AsyncIPCProviderAggregated" ].Clear();
               this.ugdProviderAggregated.DataSource = dsIPC.Tables[ "AsyncIPCProviderAggregated" ].DefaultView;
               this.ugdProviderAggregated.Tag = "Refresh";
            }

            iCareUtilities.UpdateStatusBarRowCounts( ugdProviderAggregated, ustsProviderAggregated );
         }

         // Clear Facility Agg
         this.ulblFacilityAggregated.SuspendLayout();
         // Same reset for the facility aggregated grid, which uses ulblFacilityAggregated as its
         // header label.
         this.ulblFacilityAggregated.Text = "";
         this.ulblFacilityAggregated.ResumeLayout();
         if ( this.ugdFacilityAggregated.DataSource != null )
         {
            if ( dsIPC.Tables.Contains( "AsyncIPCFacilityAggregated" ) )
            {
               dsIPC.Tables[ "AsyncIPCFacilityAggregated" ].Clear();
               this.ugdFacilityAggregated.DataSource = dsIPC.Tables[ "AsyncIPCFacilityAggregated" ].DefaultView;
               this.ugdFacilityAggregated.Tag = "Refresh";
            }

            iCareUtilities.UpdateStatusBarRowCounts( ugdFacilityAggregated, ustsFacilityAggregated );
         }

         this.bInitializing = false;
      }

      /// <summary>
      /// Builds and queues the patient detail request for the panel chosen in cboPatientPanel,
      /// using cboPatIPCVersion for the version field.
      /// </summary>
      public void GetPatientDetailAsync()
      {
         if ( this.IPCPatientDetailLoading )
         {
            return;
         }

         string sSiteId = string.Empty;
         string sPanelIEN = string.Empty;

         // With no selection, the method hides the animation and disables the patient filters. It
         // returns before setting the loading flag, so a later call can still proceed.
         if ( cboPatientPanel.SelectedIndex == -1 )
         {
            this.pictureUpdateAnimPatientDetail.Visible = false; // Stop working.
            this.utbmPatientDetail.Tools[ "UpdatingAnimation" ].SharedProps.Visible = false;
            UpdatePatDetailsTabFilters( false );
            return;
         }

         DataRowView drPatient = (DataRowView) cboPatientPanel.SelectedItem;
         // OWNER supplies the site id and PANEL_IEN supplies the panel number that go into the
         // command.
         sSiteId = iCareUtilities.RowToValStr( drPatient.Row, "OWNER" );
         sPanelIEN = iCareUtilities.RowToValStr( drPatient.Row, "PANEL_IEN" );

         // On the blank choice, existing results are cleared rather than removed, so a bound grid
         // shows zero rows, and no request is sent.
         if ( sPanelIEN == "0" ) // Empty option
         {
            if ( dsIPC.Tables.Contains( "AsyncIPCPatientDetail" ) )
            {
               dsIPC.Tables[ "AsyncIPCPatientDetail" ].Clear();
            }

            this.pictureUpdateAnimPatientDetail.Visible = false; // Stop working.
            this.utbmPatientDetail.Tools[ "UpdatingAnimation" ].SharedProps.Visible = false;
            UpdatePatDetailsTabFilters( false );
            return;
         }
         else
         {
            UpdatePatDetailsTabFilters( true );
         }

         // Row counts are refreshed from the grid's current contents before the old table is
         // removed below.
         iCareUtilities.UpdateStatusBarRowCounts( ugdPatientDetail, ustsPatientDetail );

         this.IPCPatientDetailLoading = true;
         this.ulblPatientDetailLoadHeader.SuspendLayout();
         this.ulblPatientDetailLoadHeader.Text = "Retrieving data...";
         this.ulblPatientDetailLoadHeader.ResumeLayout();
         this.pictureUpdateAnimPatientDetail.Visible = true; // Start working.
         this.utbmPatientDetail.Tools[ "UpdatingAnimation" ].SharedProps.Visible = true;
         // Locks the panel's own toolbar tools, the matching tools on the merged MDI toolbar, and
         // the grid toolbar, combo, filters and expand check box while the request is outstanding.
         string[] asListOfToolsToDisable = { "ugtb", "Panel", "Refresh List", "Expand Patient" };
         foreach ( string item in asListOfToolsToDisable )
         {
            this.utbmPatientDetail.Tools[ item ].SharedProps.Enabled = false;
         }

         string[] asListOfToolsToDisableMaster = { "Refresh List Patient", "Refresh", "Reset View" };
         foreach ( string item in asListOfToolsToDisableMaster )
         {
            this.utbmMDIMerge.Tools[ item ].SharedProps.Enabled = false;
         }
         this.ugdtPatientDetail.Enabled = false;
         this.cboPatientPanel.Enabled = false;
         this.uegbPatientFilters.Enabled = false;
         this.chkExpandPatient.Enabled = false;

         // The previous result table is removed from dsIPC, but only when the grid is already
         // bound, before a request that targets the same table name is queued.
         if ( this.ugdPatientDetail.DataSource != null )
         {
            if ( dsIPC.Tables.Contains( "AsyncIPCPatientDetail" ) )
            {
               dsIPC.Tables.Remove( "AsyncIPCPatientDetail" );
            }
         }

         // The command has the form name^site^panelIEN^version. For example, site "5", panel IEN
         // "12" and version "IPC5" give "BQI GET IPC PATIENT DETAIL^5^12^IPC5".
         if ( sSiteId.Length > 0 && sPanelIEN.Length > 0 )
         {
            //Notice we use the ien of the combo not the index of the combo.
            string sQuery = "BQI GET IPC PATIENT DETAIL^" + sSiteId + "^" + sPanelIEN + "^" + this.cboPatIPCVersion.SelectedValue.ToString();

            iCareCore.Logging.LogService.LogInfo( "Async Job Scheduled: " + sQuery );

            // The future is kept in a field so CancelPatientDetailAsync can reach it. Its Returned
            // handler is attached right after the request is scheduled.
            this.IPCPatientDetailDataTableFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand( sQuery, dsIPC, "AsyncIPCPatientDetail" );
            this.IPCPatientDetailDataTableFuture.Returned += this.IPCPatientDetailDataTableFuture_Returned;
         }
      }

      /// <summary>
      /// Cancels any stored patient detail future, then resets the header, hides the animation, and
      /// re-enables the grid toolbar, panel combo and filter box.
      /// </summary>
      public void CancelPatientDetailAsync()
      {
         if ( IPCPatientDetailDataTableFuture != null )
         {
            this.IPCPatientDetailDataTableFuture.Cancel();
         }
         this.ulblPatientDetailLoadHeader.Text = "";
         this.pictureUpdateAnimPatientDetail.Visible = false; // Stop working.
         this.utbmPatientDetail.Tools[ "UpdatingAnimation" ].SharedProps.Visible = false;
         //This is basically what we do when async finishes so we need to do it here as well
         this.ugdtPatientDetail.Enabled = true;
         this.cboPatientPanel.Enabled = true;
         this.uegbPatientFilters.Enabled = true;
      }

      /// <summary>
      /// Builds and queues the provider detail request for the panel in cboPanelPanel. It follows
      /// the same steps as GetPatientDetailAsync and also honours the aggregated check box.
      /// </summary>
      public void GetProviderDetailAsync()
      {
         if ( this.IPCProviderDetailLoading )
         {
            return;
         }

         string sSiteId = string.Empty;
         string sPanelIEN = string.Empty;

         // With no selection, the method hides the animation, disables the panel filters and
         // returns without setting the loading flag.
         if ( cboPanelPanel.SelectedIndex == -1 )
         {
            this.pictureUpdateAnimProviderDetail.Visible = false;
            this.utbmProviderDetail.Tools[ "UpdatingAnimation" ].SharedProps.Visible = false;
            UpdatePanelDetailsTabFilters( false );
            return;
         }

         DataRowView drPanel = (DataRowView) cboPanelPanel.SelectedItem;
         sSiteId = iCareUtilities.RowToValStr( drPanel.Row, "OWNER" );
         sPanelIEN = iCareUtilities.RowToValStr( drPanel.Row, "PANEL_IEN" );

         // On the blank choice, the old provider detail rows are cleared and no request is sent.
         if ( sPanelIEN == "0" ) // Empty option
         {
            if ( dsIPC.Tables.Contains( "AsyncIPCProviderDetail" ) )
            {
               dsIPC.Tables[ "AsyncIPCProviderDetail" ].Clear();
            }

            this.pictureUpdateAnimProviderDetail.Visible = false; // Stop working.
            this.utbmProviderDetail.Tools[ "UpdatingAnimation" ].SharedProps.Visible = false;
            UpdatePanelDetailsTabFilters( false );
            return;
         }
         else
         {
            UpdatePanelDetailsTabFilters( true );
         }

         iCareUtilities.UpdateStatusBarRowCounts( ugdProviderDetail, ustsProviderDetail );

         this.IPCProviderDetailLoading = true;
         this.ulblProviderDetailLoadHeader.SuspendLayout();
         this.ulblProviderDetailLoadHeader.Text = "Retrieving data...";
         this.ulblProviderDetailLoadHeader.ResumeLayout();

         this.pictureUpdateAnimProviderDetail.Visible = true; // Start working.
         this.utbmProviderDetail.Tools[ "UpdatingAnimation" ].SharedProps.Visible = true;

         // The disabled tools include chkAgg and the master Aggregate tool, so the user cannot
         // switch between detail and aggregated mode mid-request.
         string[] asListOfToolsToDisable = { "ugtb", "Panel", "chkAgg", "Refresh List" };

         foreach ( string item in asListOfToolsToDisable )
         {
            this.utbmProviderDetail.Tools[ item ].SharedProps.Enabled = false;
         }

         string[] asListOfToolsToDisableMaster = { "Refresh List Provider", "Aggregate", "Refresh", "Reset View" };
         foreach ( string item in asListOfToolsToDisableMaster )
         {
            this.utbmMDIMerge.Tools[ item ].SharedProps.Enabled = false;
         }
         this.cboPanelPanel.Enabled = false;
         this.uegbProviderFilters.Enabled = false;
         this.chkAggregated.Enabled = false;

         this.ugdtProviderDetail.Enabled = false;

         if ( this.ugdProviderDetail.DataSource != null )
         {
            if ( dsIPC.Tables.Contains( "AsyncIPCProviderDetail" ) )
            {
               dsIPC.Tables.Remove( "AsyncIPCProviderDetail" );
            }
         }

         // The site and panel are read again from the selected combo row just before the command
         // is built.
         if ( cboPanelPanel.SelectedIndex != -1 )
         {
            DataRowView drPanelComboItem = (DataRowView) cboPanelPanel.SelectedItem;
            sSiteId = iCareUtilities.RowToValStr( drPanelComboItem.Row, "OWNER" );
            sPanelIEN = iCareUtilities.RowToValStr( drPanelComboItem.Row, "PANEL_IEN" );
         }

         if ( sSiteId.Length > 0 && sPanelIEN.Length > 0 )
         {
            // Notice we are using the ien of the combo not the index of the combo.
            string sQuery = "BQI GET IPC PROV DETAIL^" + sSiteId + "^" + sPanelIEN + "^" + this.cboPanelIPCVersion.SelectedValue.ToString();
            // When chkAggregated is checked, the command becomes BQI GET IPC PROV AGG with the
            // same site, panel and version fields. Its result still goes into the
            // AsyncIPCProviderDetail table.
            if ( this.chkAggregated.Checked )
            {
               sQuery = "BQI GET IPC PROV AGG^" + sSiteId + "^" + sPanelIEN + "^" + this.cboPanelIPCVersion.SelectedValue.ToString();
            }

            iCareCore.Logging.LogService.LogInfo( "Async Job Scheduled: " + sQuery );

            // The future is stored for CancelProviderDetailAsync, and its Returned handler is
            // attached after scheduling.
            this.IPCProviderDetailDataTableFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand( sQuery, dsIPC, "AsyncIPCProviderDetail" );

            this.IPCProviderDetailDataTableFuture.Returned += this.IPCProviderDetailDataTableFuture_Returned;
         }
      }

      /// <summary>
      /// Cancels any stored provider detail future, resets the header and animation, and re-enables
      /// the ugtb and Panel tools and the panel combo.
      /// </summary>
      public void CancelProviderDetailAsync()
      {
         if ( IPCProviderDetailDataTableFuture != null )
         {
            this.IPCProviderDetailDataTableFuture.Cancel();
         }
         this.ulblProviderDetailLoadHeader.Text = "";
         this.pictureUpdateAnimProviderDetail.Visible = false; // Stop working.
         this.utbmProviderDetail.Tools[ "UpdatingAnimation" ].SharedProps.Visible = false;
         //This is basically what we do when async finishes so we need to do it here as well
         string[] asListOfToolsToDisable = { "ugtb", "Panel" };
         foreach ( string item in asListOfToolsToDisable )
         {
            this.utbmProviderDetail.Tools[ item ].SharedProps.Enabled = true;
         }
         this.cboPanelPanel.Enabled = true;
      }

      /// <summary>
      /// Queues the provider aggregated request. It uses no panel selection; its inputs are the
      /// timeframe, IPC version and report period combos.
      /// </summary>
      public void GetProviderAggregatedAsync()
      {
         if ( this.IPCProviderAggregatedLoading )
         {
            return;
         }

         // The flag is set before any other step, so every later early exit leaves the guard
         // raised.
         this.IPCProviderAggregatedLoading = true;

         this.ulblProviderAggLoadHeader.SuspendLayout();
         this.ulblProviderAggLoadHeader.Text = "Retrieving data...";
         this.ulblProviderAggLoadHeader.ResumeLayout();
         this.pictureUpdateAnimProviderAggregated.Visible = true;
         this.utbmProviderAggregated.Tools[ "UpdatingAnimation" ].SharedProps.Visible = true;

         string[] asListOfToolsToDisable = { "ugtb", "By Measure", "By Provider", "Export to Template" };
         foreach ( string item in asListOfToolsToDisable )
         {
            this.utbmProviderAggregated.Tools[ item ].SharedProps.Enabled = false;
         }
         string[] asListOfToolsToDisableMaster = { "By Measure", "By Provider", "Export to Template", "Refresh", "Reset View" };
         foreach ( string item in asListOfToolsToDisableMaster )
         {
            this.utbmMDIMerge.Tools[ item ].SharedProps.Enabled = false;
         }

         // Locks the measure button and both microsystem check boxes along with the toolbar tools
         // until the request finishes.
         this.ubtnPAGetMeasures.Enabled = false;
         this.chkFilterByMicrosystem.Enabled = false;
         this.chkAggregateByMicrosystem.Enabled = false;

         // The old aggregated table is removed from dsIPC only when the grid is already bound.
         if ( this.ugdProviderAggregated.DataSource != null )
         {
            if ( dsIPC.Tables.Contains( "AsyncIPCProviderAggregated" ) )
            {
               dsIPC.Tables.Remove( "AsyncIPCProviderAggregated" );
            }
         }

         // must figure out freq from combo, compose query string..
         // needs to be an async call
         string sQueryProviderAgg = "BQI GET IPC PROV MONTHLY";
         // These are defaults. The timeframe is always overwritten from cboPATimeframe's DESC
         // column, which requires that combo to have a selected item.
         string sVersion = "IPC4/IPC5";
         string sTimeframe = "This Calendar Year";
         string sView = "MONTHLY";

         sTimeframe = ( (DataRowView) cboPATimeframe.SelectedItem )[ "DESC" ].ToString();

         // The default version is kept when no version is selected or the selected value is an
         // empty string.
         if ( cboPAIPCVersion.SelectedIndex != -1 && cboPAIPCVersion.SelectedValue.ToString() != string.Empty )
         {
            sVersion = cboPAIPCVersion.SelectedValue.ToString();
         }

         if ( cboPAReportPeriod.SelectedIndex != -1 )
         {
            sView = iCareUtilities.RowToValStr( ( (DataRowView) cboPAReportPeriod.SelectedItem ).Row, "VIEW" );
         }

         // Only a view of exactly "WEEKLY" switches to the weekly command; any other value keeps
         // the monthly one.
         if ( sView == "WEEKLY" )
         {
            sQueryProviderAgg = "BQI GET IPC PROV WEEKLY";
         }

         // The second field is left empty. With the defaults, the command is "BQI GET IPC PROV
         // MONTHLY^^This Calendar Year^IPC4/IPC5".
         sQueryProviderAgg = sQueryProviderAgg + "^" + "" + "^" + sTimeframe + "^" + sVersion;

         iCareCore.Logging.LogService.LogInfo( "Async Job Scheduled: " + sQueryProviderAgg );

         // The future is stored for CancelProviderAggregatedAsync, and its Returned handler is
         // attached after scheduling.
         this.IPCProviderAggregatedDataTableFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand( sQueryProviderAgg, dsIPC, "AsyncIPCProviderAggregated" );
         this.IPCProviderAggregatedDataTableFuture.Returned += this.IPCProviderAggregatedDataTableFuture_Returned;
      }

      /// <summary>
      /// Cancels any stored provider aggregated future, clears the header, hides the animation and
      /// re-enables the ugtb tool.
      /// </summary>
      public void CancelProviderAggregatedAsync()
      {
         if ( IPCProviderAggregatedDataTableFuture != null )
         {
            this.IPCProviderAggregatedDataTableFuture.Cancel();
         }

         this.ulblProviderAggLoadHeader.Text = "";
         this.pictureUpdateAnimProviderAggregated.Visible = false; // Stop working.
         this.utbmProviderAggregated.Tools[ "UpdatingAnimation" ].SharedProps.Visible = false;
         //This is basically what we do when async finishes so we need to do it here as well
         string[] asListOfToolsToEnable = { "ugtb" };
         foreach ( string item in asListOfToolsToEnable )
         {
            this.utbmProviderAggregated.Tools[ item ].SharedProps.Enabled = true;
         }
      }

      /// <summary>
      /// Queues the facility aggregated request from the FA timeframe, version and period combos.
      /// It follows the same steps as GetProviderAggregatedAsync.
      /// </summary>
      public void GetFacilityAggregatedAsync()
      {
         if ( this.IPCFacilityAggregatedLoading )
         {
            return;
         }

         this.IPCFacilityAggregatedLoading = true;
         // Unlike the other Get methods, this header label is set without a
         // SuspendLayout/ResumeLayout pair.
         this.ulblFacilityAggregated.Text = "Retrieving data...";
         this.pictureUpdateAnimFacilityAggregated.Visible = true;
         this.utbmFacilityAggregated.Tools[ "UpdatingAnimation" ].SharedProps.Visible = true;

         string[] asListOfToolsToDisable = { "Refresh", "ugtb", "Graph It!" };

         foreach ( string item in asListOfToolsToDisable )
         {
            this.utbmFacilityAggregated.Tools[ item ].SharedProps.Enabled = false;
         }

         string[] asListOfToolsToDisableMaster = { "Facility Graph It!", "Refresh", "Reset View" };
         foreach ( string item in asListOfToolsToDisableMaster )
         {
            this.utbmMDIMerge.Tools[ item ].SharedProps.Enabled = false;
         }

         this.ubtnFAGetMeasures.Enabled = false;

         if ( this.ugdFacilityAggregated.DataSource != null )
         {
            if ( dsIPC.Tables.Contains( "AsyncIPCFacilityAggregated" ) )
            {
               dsIPC.Tables.Remove( "AsyncIPCFacilityAggregated" );
            }
         }

         // must figure out freq from combo, compose query string..
         // needs to be an async call
         string sQueryFacilityAgg = "BQI GET IPC FAC MONTHLY";
         string sVersion = "IPC4/IPC5";
         string sTimeframe = "This Calendar Year";
         string sView = "MONTHLY";

         // The timeframe again comes from the DESC column of the selected row and needs
         // cboFATimeframe to have a selection.
         sTimeframe = ( (DataRowView) cboFATimeframe.SelectedItem )[ "DESC" ].ToString();

         if ( cboFAIPCVersion.SelectedIndex != -1 && cboFAIPCVersion.SelectedValue.ToString() != string.Empty )
         {
            sVersion = cboFAIPCVersion.SelectedValue.ToString();
         }

         if ( cboFAReportPeriod.SelectedIndex != -1 )
         {
            sView = iCareUtilities.RowToValStr( ( (DataRowView) cboFAReportPeriod.SelectedItem ).Row, "VIEW" );
         }

         if ( sView == "WEEKLY" )
         {
            sQueryFacilityAgg = "BQI GET IPC FAC WEEKLY";
         }

         // The facility command has no empty second field. With a weekly view and default values,
         // it reads "BQI GET IPC FAC WEEKLY^This Calendar Year^IPC4/IPC5".
         sQueryFacilityAgg = sQueryFacilityAgg + "^" + sTimeframe + "^" + sVersion;

         iCareCore.Logging.LogService.LogInfo( "Async Job Scheduled: " + sQueryFacilityAgg );

         // The future is stored for CancelFacilityAggregatedAsync, and its Returned handler is
         // attached after scheduling.
         this.IPCFacilityAggregatedDataTableFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand( sQueryFacilityAgg, dsIPC, "AsyncIPCFacilityAggregated" );
         this.IPCFacilityAggregatedDataTableFuture.Returned += this.IPCFacilityAggregatedDataTableFuture_Returned;
      }
      /// <summary>
      /// Cancels any stored facility future, clears the label, hides the animation and re-enables
      /// the Refresh and ugtb tools.
      /// </summary>
      public void CancelFacilityAggregatedAsync()
      {
         if ( this.IPCFacilityAggregatedDataTableFuture != null )
         {
            this.IPCFacilityAggregatedDataTableFuture.Cancel();
         }

         this.ulblFacilityAggregated.Text = "";
         this.pictureUpdateAnimFacilityAggregated.Visible = false; // Stop working.
         this.utbmFacilityAggregated.Tools[ "UpdatingAnimation" ].SharedProps.Visible = false;
         //This is basically what we do when async finishes so we need to do it here as well
         string[] asListOfToolsToDisable = { "Refresh", "ugtb" };

         foreach ( string item in asListOfToolsToDisable )
         {
            this.utbmFacilityAggregated.Tools[ item ].SharedProps.Enabled = true;
         }
      }

      /// <summary>
      /// Maps the active tab's key to that tab's grid. Any key not listed returns null, so callers
      /// must handle null.
      /// </summary>
      public UltraGrid GetActiveugd()
      {
         switch ( this.utcIPC.ActiveTab.Key )
         {
            case "Patient Detail":
               return this.ugdPatientDetail;
            case "Provider Detail":
               return this.ugdProviderDetail;
            case "Provider Aggregated":
               return this.ugdProviderAggregated;
            case "Facility Aggregated":
               return this.ugdFacilityAggregated;
            case "Team Aggregated":
               return this.ugdTeamAggregated;
            case "Clinical Detail":
               return this.ugdClinicDetail;
         }

         return null;
      }

      /// <summary>
      /// Same tab-key mapping as GetActiveugd, returning the tab's status bar, or null for a key
      /// not listed.
      /// </summary>
      public UltraStatusBar GetActiveusts()
      {
         switch ( this.utcIPC.ActiveTab.Key )
         {
            case "Patient Detail":
               return this.ustsPatientDetail;
            case "Provider Detail":
               return this.ustsProviderDetail;
            case "Provider Aggregated":
               return this.ustsProviderAggregated;
            case "Facility Aggregated":
               return this.ustsFacilityAggregated;
            case "Team Aggregated":
               return this.ustsTeamAggregated;
            case "Clinical Detail":
               return this.ustsClinicDetail;
         }

         return null;
      }

      /// <summary>
      /// Same mapping for the grid toolbars. The keys are compared exactly, and a key not listed
      /// here returns null.
      /// </summary>
      public ultraGridToolbar GetActiveugtb()
      {
         switch ( this.utcIPC.ActiveTab.Key )
         {
            case "Patient Detail":
               return this.ugdtPatientDetail;
            case "Provider Detail":
               return this.ugdtProviderDetail;
            case "Provider Aggregated":
               return this.ugdtProviderAggregated;
            case "Facility Aggregated":
               return this.ugdtFacilityAggregated;
            case "Team Aggregated":
               return this.ugdtTeamAggregated;
            case "Clinic Detail":
               return this.ugdtClinicDetail;
         }

         return null;
      }
   }
}
