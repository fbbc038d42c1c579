/*
 * Edits CMET site parameters on three tabs: Tickler Timeframes, Batch Processing and Events. The
 * constructor builds the controls, then InitializeForm caches lookup tables in m_dsCMETParameters,
 * binds them to combo boxes, and reads the current values through
 * iCareDocumentManager.Current.RPMSDataTable command strings. LoadEvents then fills the events
 * grid. Combo changes raise one of two dirty flags. OK, the Events Save button and the Closing
 * prompt use those flags to choose between SaveCMET and SaveCMETEvents, which write values back as
 * caret-separated commands whose payload is NAME=value pairs joined by the \x1C character.
 */
#region Namespaces

using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Cursor = System.Windows.Forms.Cursor;
using Cursors = System.Windows.Forms.Cursors;
using ContextMenu = System.Windows.Forms.ContextMenu;
using DataTable = System.Data.DataTable;
using DialogResult = System.Windows.Forms.DialogResult;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.ExcelExport;

#endregion

namespace GalvoZa.iCare
{
    /// <summary>
    /// Dialog form whose working state is m_dsCMETParameters plus the two dirty flags; each save
    /// step reports a RESULT other than 1 with a message box instead of throwing.
    /// </summary>
    public class DSiteParametersCMET : System.Windows.Forms.Form
    {
        #region Private Members

        private System.Windows.Forms.ToolTip ttpCMETTimeframe;

        /// <summary>
        /// Holds the cached lookup tables and the latest result table of each update command.
        /// Tables are looked up by name and replaced by a remove-then-add, because adding a second
        /// table with an existing name to a DataSet throws.
        /// </summary>
        private DataSet m_dsCMETParameters = new DataSet();
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcBatchProcessing;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utbcCMETSitePrefs;
        private Infragistics.Win.Misc.UltraButton ubtnOK;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcTicklerTimeframes;

        private System.Windows.Forms.Label lblEventsTimeframe;
        private System.Windows.Forms.ComboBox cboMammogramScreen;
        private System.Windows.Forms.ComboBox cboPapSmear;

        private System.Windows.Forms.ImageList imgDCMETSiteParameters;
        private System.Windows.Forms.Label lblMammogram;
        private System.Windows.Forms.Label lblPapSmear;
        private System.Windows.Forms.Label lblNotificationTicklers;
        private System.Windows.Forms.Label lblFollowupTicklers;
        private System.Windows.Forms.Label lblFindingTicklers;
        private System.Windows.Forms.Label lblLastEditedFollowupBy;
        private System.Windows.Forms.Label lblLastEditedNotificationBy;
        private System.Windows.Forms.Label lblLastEditedFindingsBy;
        private System.Windows.Forms.Label lblLastEditedNotificationDate;
        private Label lblLastEditedFollowupDate;
        private Label lblLastEditedFindingsDate;
        private Label lblTicklerLastEditedBy;
        private Label lblTicklerLastEdited;
        private System.Windows.Forms.ComboBox cboFindingTicklers;
        private System.Windows.Forms.ComboBox cboNotificationTicklers;
        private System.Windows.Forms.ComboBox cboFollowupTicklers;
        private System.Windows.Forms.ComboBox cboMammogramScreenNotificationType;
        private System.Windows.Forms.Label lblLastEditedbyMammogram;
        private System.Windows.Forms.Label lblLastEditedbyPapSmear;
        private System.Windows.Forms.Label lblLastEditedMammogram;
        private System.Windows.Forms.Label lblLastEditedPapSmear;
        private System.Windows.Forms.Label lblBatchLastEditedBy;
        private System.Windows.Forms.Label lblBatchLastEdited;
        private System.Windows.Forms.ComboBox cboMammogramNormalFinding;
        private System.Windows.Forms.Label lblNormalFinding;
        private System.Windows.Forms.Label lblEventName;
        private System.Windows.Forms.Label lblTicklerTimeframesText;
        private System.Windows.Forms.Label lblBatchProcessingText;
        private System.Windows.Forms.Label lblTicklerTimeframe;
        private System.Windows.Forms.Label lblNotificationDesc;
        private System.Windows.Forms.Label lblFollowupDesc;
        private System.Windows.Forms.Label lblFindingsDesc;
        private System.Windows.Forms.ErrorProvider errDCMETSiteParameters;
        private System.Windows.Forms.Label lblNotificationType;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcEvents;
        private IContainer components;
        private System.Windows.Forms.ToolTip ttpEvents;
        private System.Windows.Forms.BindingSource bsEvents;
        
        private Panel pnlEventsFill;
        private ErrorProvider errorEvents;
        private ComboBox cboEventDefaultValue;
        private Label label1;
        private ComboBox cboEventTypes;
        private Label label2;
        private Label lblEventData;
        private Label lblEvent;
        private Label lblEventsCategoryData;
        private Label lblEventsCategory;
        private Panel pnlPCCData;
        private Infragistics.Win.Misc.UltraGroupBox ugbPending;
        private Panel pnlPending;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdEvents;
        private GalvoZa.iCare.Controls.ultraGridToolbar ugdtPCC;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlPending_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlPending_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlPending_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlPending_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraButton ubtnSave;
        private Label lblEventIEN;
        private Panel pnlData;
        private Label lblLastEditedbyCOVID;
        private Label lblLastEditedCOVID;
        private ComboBox cboCOVIDNotificationType;
        private Label lblCOVID;
        private ComboBox cboPapSmearNotificationType;

        #endregion

        /// <summary>
        /// InitializeComponent must run first because InitializeForm binds data to the controls it
        /// creates.
        /// </summary>
        public DSiteParametersCMET()
        {
            InitializeComponent();

            InitializeForm();
        }

        #region Properties

        /// <summary>
        /// Set by CMETIsDirty whenever a Tickler or Batch Processing combo changes, and cleared by
        /// SaveCMET and by the Load handler; OK and Closing call SaveCMET only while it is true.
        /// </summary>
        public bool IsCMETDirty { get; set; }

        /// <summary>
        /// Set by the two Events-tab combo handlers; cleared after a successful SaveCMETEvents, or
        /// when the user answers No to the save prompt on double-click.
        /// </summary>
        public bool IsCMETEventsDirty { get; set; }

        public bool WasCMETSaved { get; set; }

        #endregion


        #region Private Methods

        /// <summary>
        /// Fills every settings control from the server. Binding the combos raises their
        /// SelectedIndexChanged events, so IsCMETDirty becomes true here; DSiteParameters_Load
        /// resets it after construction.
        /// </summary>
        public void InitializeForm()
        {
            String sFrequency = String.Empty;
            String sNotification = String.Empty;
            String sOER_TF_DESC = String.Empty;
            String sONR_TF_DESC = String.Empty;
            String sERWHEN = String.Empty;
            String sERWHO = String.Empty;
            String sOERHEN = String.Empty;
            String sOERHO = String.Empty;
            String sONRHEN = String.Empty;
            String sONRHO = String.Empty;
            String sEventsWHEN = String.Empty;
            String sEventsWHO = String.Empty;
            int iNormalFinding;
                        
            try
            {
                // The finally block restores the cursor even when a server call throws.
                Cursor.Current = Cursors.WaitCursor;
                ubtnOK.Visible = true;
                ubtnCancel.Visible = true;
                
                // Each lookup table is fetched only if not already cached. Copy() gives this
                // DataSet its own table, so the shared table returned by RPMSGetGlobalTable is
                // never added here.
                if (m_dsCMETParameters.Tables.IndexOf("SiteParmTimeframes") == -1)
                {
                    m_dsCMETParameters.Tables.Add(iCareUtilities.RPMSGetGlobalTable("SiteParmTimeframes", false).Copy());
                }                
                if (m_dsCMETParameters.Tables.IndexOf("CMETTicklerTimeframes") == -1)
                {
                    m_dsCMETParameters.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CMETTicklerTimeframes", false).Copy());
                }
                if (m_dsCMETParameters.Tables.IndexOf("CMETBatchProcessingTimeframes") == -1)
                {
                    m_dsCMETParameters.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CMETBatchProcessingTimeframes", false).Copy());
                }
                if (m_dsCMETParameters.Tables.IndexOf("EventsNotification") == -1)
                {
                    m_dsCMETParameters.Tables.Add(iCareUtilities.RPMSGetGlobalTable("EventsNotification", false).Copy());
                }

                //Get Normal Finding Data From Respective Events
                String sParams = "BTPW GET NORMAL FINDINGS^24";
                // The number after the caret picks the event whose normal findings come back; 24
                // matches the Mammogram Screening case further down, and this table is bound to
                // cboMammogramNormalFinding.
                DataTable dtbMamogramFindings = iCareDocumentManager.Current.RPMSDataTable(sParams, "tmp_Findings");

                sParams = "BTPW GET NORMAL FINDINGS^29";
                DataTable dtbCervicalFindings = iCareDocumentManager.Current.RPMSDataTable(sParams, "tmp_Findings");


                cboPapSmear.DisplayMember = "REL_TF_DESC";
                cboPapSmear.ValueMember = "REL_TF_CODE";
                // Each combo gets a separate Copy of the table. Combos bound to the same view
                // share one CurrencyManager, so they would always show the same selection.
                cboPapSmear.DataSource = m_dsCMETParameters.Tables["CMETBatchProcessingTimeframes"].Copy().DefaultView;
                                                
                cboMammogramScreen.DisplayMember = "REL_TF_DESC";
                cboMammogramScreen.ValueMember = "REL_TF_CODE";
                cboMammogramScreen.DataSource = m_dsCMETParameters.Tables["CMETBatchProcessingTimeframes"].Copy().DefaultView;
                                                                        
                cboFindingTicklers.DisplayMember = "REL_TF_DESC";
                cboFindingTicklers.ValueMember = "REL_TF_CODE";
                // The three tickler combos all list CMETTicklerTimeframes. Each has its own copy,
                // so each keeps its own selection.
                cboFindingTicklers.DataSource = m_dsCMETParameters.Tables["CMETTicklerTimeframes"].Copy().DefaultView;

                cboFollowupTicklers.DisplayMember = "REL_TF_DESC";
                cboFollowupTicklers.ValueMember = "REL_TF_CODE";
                cboFollowupTicklers.DataSource = m_dsCMETParameters.Tables["CMETTicklerTimeframes"].Copy().DefaultView;

                cboNotificationTicklers.DisplayMember = "REL_TF_DESC";
                cboNotificationTicklers.ValueMember = "REL_TF_CODE";
                cboNotificationTicklers.DataSource = m_dsCMETParameters.Tables["CMETTicklerTimeframes"].Copy().DefaultView;

                cboCOVIDNotificationType.DisplayMember = "Column1";
                cboCOVIDNotificationType.ValueMember = "IEN";
                // Notification-type combos show Column1 and carry IEN as their value. The saved
                // EVNOT values are matched against that IEN.
                cboCOVIDNotificationType.DataSource = m_dsCMETParameters.Tables["EventsNotification"].Copy().DefaultView;

                cboPapSmearNotificationType.DisplayMember = "Column1";
                cboPapSmearNotificationType.ValueMember = "IEN";
                cboPapSmearNotificationType.DataSource = m_dsCMETParameters.Tables["EventsNotification"].Copy().DefaultView;

                cboMammogramScreenNotificationType.DisplayMember = "Column1";
                cboMammogramScreenNotificationType.ValueMember = "IEN";
                cboMammogramScreenNotificationType.DataSource = m_dsCMETParameters.Tables["EventsNotification"].Copy().DefaultView;
                
                cboMammogramNormalFinding.DisplayMember = "BTPNFIND";
                cboMammogramNormalFinding.ValueMember = "FNIEN";
                cboMammogramNormalFinding.DataSource = dtbMamogramFindings.Copy().DefaultView;

                sParams = "BTPW GET EVENT DUE PARAMS";
                // A single row is expected. With any other row count all nine strings stay empty,
                // no date label is filled, and each tickler combo is given an empty SelectedValue.
                DataTable dtEventDuePrefs = iCareDocumentManager.Current.RPMSDataTable(sParams, "tmp_SiteParmsPrefs");

                if (dtEventDuePrefs.Rows.Count == 1)
                {
                    sFrequency = iCareUtilities.RowToValStr(dtEventDuePrefs.Rows[0], "BTPWERDU");
                    sERWHEN = iCareUtilities.RowToValStr(dtEventDuePrefs.Rows[0], "ERWHEN");
                    sERWHO = iCareUtilities.RowToValStr(dtEventDuePrefs.Rows[0], "ERWHO");
                    sOER_TF_DESC = iCareUtilities.RowToValStr(dtEventDuePrefs.Rows[0], "BTPWEFDU");
                    sOERHEN = iCareUtilities.RowToValStr(dtEventDuePrefs.Rows[0], "EFWHEN");
                    sOERHO = iCareUtilities.RowToValStr(dtEventDuePrefs.Rows[0], "EFWHO");
                    sONR_TF_DESC = iCareUtilities.RowToValStr(dtEventDuePrefs.Rows[0], "BTPWENDU");
                    sONRHEN = iCareUtilities.RowToValStr(dtEventDuePrefs.Rows[0], "ENWHEN");
                    sONRHO = iCareUtilities.RowToValStr(dtEventDuePrefs.Rows[0], "ENWHO");
                }

                // Dates are converted only when present, because Convert.ToDateTime("") throws a
                // FormatException.
                cboFindingTicklers.SelectedValue = sFrequency.ToString();
                if (sERWHEN.ToString() != "") 
                    lblLastEditedFindingsDate.Text = Convert.ToDateTime(sERWHEN.ToString()).ToShortDateString();
                lblLastEditedFindingsBy.Text = sERWHO.ToString();

                cboFollowupTicklers.SelectedValue = sOER_TF_DESC.ToString();
                if (sOERHEN.ToString() != "") 
                    lblLastEditedFollowupDate.Text = Convert.ToDateTime(sOERHEN.ToString()).ToShortDateString();
                lblLastEditedFollowupBy.Text = sOERHO.ToString();

                cboNotificationTicklers.SelectedValue = sONR_TF_DESC.ToString();
                if (sONRHEN.ToString() != "") 
                    lblLastEditedNotificationDate.Text = Convert.ToDateTime(sONRHEN.ToString()).ToShortDateString();
                lblLastEditedNotificationBy.Text = sONRHO.ToString();


                // Returns one row per configured event. EVIEN decides which controls a row fills;
                // rows with any other EVIEN fall through the switch and are ignored.
                sParams = "BTPW GET FOLLOWUP PARAMETERS";
                DataTable dtSiteParameters = iCareDocumentManager.Current.RPMSDataTable(sParams, "tmp_FollowUpParmsPrefs");

                foreach (DataRow row in dtSiteParameters.Rows)
                {
                    sFrequency = iCareUtilities.RowToValStr(row, "BTPWPFRQ");
                    sNotification = iCareUtilities.RowToValStr(row, "EVNOT");
                    sEventsWHEN = iCareUtilities.RowToValStr(row, "EVWHEN");
                    sEventsWHO = iCareUtilities.RowToValStr(row, "EVWHOM");
                    iNormalFinding = iCareUtilities.RowToValInt(row, "BTPNFIND");
                                        
                    switch (iCareUtilities.RowToValInt(row, "EVIEN"))
                    {
                        case 29: //PAP Smear
                            // An empty frequency means this event has no saved setting. The combos
                            // fall back to list position 6 and notification value 1, and the
                            // last-edited labels stay blank.
                            if (sFrequency == "")
                            {
                                cboPapSmear.SelectedIndex = 6;
                                cboPapSmearNotificationType.SelectedValue = 1;
                            }
                            else
                            {
                                cboPapSmear.SelectedValue = sFrequency;
                                cboPapSmearNotificationType.SelectedValue = sNotification;
                                lblLastEditedbyPapSmear.Text = sEventsWHO;
                                if (sEventsWHEN.ToString() != "") 
                                    lblLastEditedPapSmear.Text = Convert.ToDateTime(sEventsWHEN.ToString()).ToShortDateString();
                            }
                            break;
                        case 24: //Mammogram Screening
                            // Same fallback for Mammogram Screening; the normal-finding combo is
                            // cleared by setting its index to -1.
                            if (sFrequency == "")
                            {
                                cboMammogramScreen.SelectedIndex = 6;
                                cboMammogramScreenNotificationType.SelectedIndex = 1;
                                cboMammogramNormalFinding.SelectedIndex = -1;
                            }
                            else
                            {
                                cboMammogramScreen.SelectedValue = sFrequency;
                                cboMammogramScreenNotificationType.SelectedValue = sNotification;
                                if (iNormalFinding.ToString() == string.Empty)
                                    iNormalFinding = 108; // Will map to: Not Found
                                cboMammogramNormalFinding.SelectedValue = iNormalFinding;
                                lblLastEditedbyMammogram.Text = sEventsWHO;
                                if (sEventsWHEN.ToString() != "") 
                                    lblLastEditedMammogram.Text = Convert.ToDateTime(sEventsWHEN.ToString()).ToShortDateString();
                            }
                            break;
                        // COVID stores only a notification type, so it has no frequency fallback
                        // branch.
                        case 68: //COVID
                            cboCOVIDNotificationType.SelectedValue = sNotification;
                            lblLastEditedbyCOVID.Text = sEventsWHO;
                            if (sEventsWHEN.ToString() != "")
                                lblLastEditedCOVID.Text = Convert.ToDateTime(sEventsWHEN.ToString()).ToShortDateString();
                            break;

                    }
                }

                // The grid loads after all combos are bound, still under the wait cursor of this
                // method.
                LoadEvents();
                
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Besides the designer container, disposes m_dsCMETParameters, which the container does
        /// not own.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
                if (m_dsCMETParameters != null)
                {
                    m_dsCMETParameters.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Rebinds the events grid from a fresh server read. It runs at startup and again after
        /// each successful SaveCMETEvents, so Last Modified columns reflect the save.
        /// </summary>
        private void LoadEvents()
        {
            try
            {
                // Without the editor or package manager key the method returns early and the grid
                // stays unbound.
                if (!Authorization.AuthService.CurrentUserHasEditorKey && !Authorization.AuthService.CurrentUserHasPackageManagerKey)
                {
                    MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.", "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Drops the previous Events table so the fresh copy can be added under the same
                // name.
                if (m_dsCMETParameters.Tables.IndexOf("Events") != -1)
                {
                    m_dsCMETParameters.Tables.Remove("Events");
                }
                
                if (m_dsCMETParameters.Tables.IndexOf("Events") == -1)
                {
                    // ToTable() produces a new table separate from the one returned by the call.
                    // It is renamed Events so later lookups by name find it.
                    var dt = iCareDocumentManager.Current.RPMSDataTable("BTPW DISPLAY EVENT DEF", "Events").DefaultView.ToTable();
                    dt.TableName = "Events";
                    m_dsCMETParameters.Tables.Add(dt);
                }

                ugdEvents.DataSource = m_dsCMETParameters.Tables["Events"].DefaultView;
            }
            finally
            {
                Cursor.Current = Cursors.WaitCursor;
            }
        }

        /// <summary>
        /// Fills cboEventDefaultValue with the taxonomy items behind a PCC file. strTAXIEN is the
        /// TAXIEN value of the chosen cboEventTypes item; an empty one shows a message and leaves
        /// the list as it was.
        /// </summary>
        private void LoadTaxonomyItems(string strTAXIEN, string strEVTYPE, string strIVALIEN)
        {

            if (strTAXIEN != string.Empty)
            {
                var sbParams = "BTPW GET TAXONOMY ITEMS^" + strTAXIEN;
                var dtVitalDescriptions = iCareDocumentManager.Current.RPMSDataTable(sbParams, "tmp_EventDefaultValues");
                // Adds a blank entry with a DBNull IVALIEN so the list can show no default.
                // AllowDBNull is set first because a column that disallows nulls rejects
                // DBNull.Value.
                var newRow = dtVitalDescriptions.NewRow();
                newRow["IVALDESC"] = "";
                newRow.Table.Columns["IVALIEN"].AllowDBNull = true;
                newRow["IVALIEN"] = DBNull.Value;
                dtVitalDescriptions.Rows.Add(newRow);
                // AcceptChanges marks the added row as unchanged. The sort by IVALDESC places the
                // empty description first.
                dtVitalDescriptions.AcceptChanges();
                dtVitalDescriptions.DefaultView.Sort = "IVALDESC";
                cboEventDefaultValue.DisplayMember = "IVALDESC";
                cboEventDefaultValue.ValueMember = "IVALIEN";
                cboEventDefaultValue.DataSource = dtVitalDescriptions.DefaultView;
                // Whatever strEVTYPE is, this condition reduces to strIVALIEN being non-empty.
                // When nothing is preselected, the bound combo shows its first item, the blank
                // row, whose DBNull value prints as an empty string and counts as no selection in
                // the save checks.
                if (((strEVTYPE.ToUpper() != "LAB") || ((strEVTYPE.ToUpper() == "LAB") && (strIVALIEN != ""))) && strIVALIEN != string.Empty)
                    cboEventDefaultValue.SelectedValue = strIVALIEN;
            }
            else
            {
                MessageBox.Show(this, "There are no events to display for this item.", "RPMS iCare");
                return;
            }
        }

        /// <summary>
        /// Sends four update commands in fixed order: event 29, event 68, event 24, then the
        /// event-due tickler timeframes. A failed command shows a message, but the remaining
        /// commands still run.
        /// </summary>
        private void SaveCMET()
        {
            String strBatchTP = string.Empty;
            String strBatchTPVal = string.Empty;
            String strNotVal = string.Empty;

            String strCOVIDTPVal = string.Empty;
            String strCOVIDNotVal = string.Empty;

            String strMammogramVal = string.Empty;
            String strMamogramEventNot = string.Empty;
            String strMamogramEventNorVal = string.Empty;

            String strParams; 
            String strTicklerVal = string.Empty;
            String strEventsTicklerVal = string.Empty;
            String strNotificationTicklerVal = string.Empty;

            // The code is read from the selected DataRowView rather than SelectedValue; an index
            // of -1 leaves the string empty and that field is left out.
            if (cboPapSmear.SelectedIndex != -1)
                strBatchTPVal = ((DataRowView)(cboPapSmear.SelectedItem))["REL_TF_CODE"].ToString();

            if (cboPapSmearNotificationType.SelectedIndex != -1)
                strNotVal = ((DataRowView)(cboPapSmearNotificationType.SelectedItem))["IEN"].ToString();


            // Only non-empty fields are added. Example: timeframe code 12 and notification IEN 3
            // give "BTPW UPDATE FOLLOWUP PARAMS^29^BTPWPFRQ=12\x1CEVNOT=3"; with only the
            // notification set, the payload is "EVNOT=3".
            if (strBatchTPVal.ToString() != "")
                strBatchTP = "BTPWPFRQ=" + strBatchTPVal.ToString();

            if (strNotVal.ToString() != "")
            {
                if (strBatchTP.ToString() != "")
                    strBatchTP = strBatchTP + "\x1C" + "EVNOT=" + strNotVal.ToString();
                else
                    strBatchTP = "EVNOT=" + strNotVal.ToString();
            }

            strParams = "BTPW UPDATE FOLLOWUP PARAMS^29^" + strBatchTP;
            DataTable dtResult = iCareDocumentManager.Current.RPMSDataTable(strParams, "tmp_CMETSiteParameters");


            // Only the newest result is kept under tmp_CMETSiteParameters, replacing the previous
            // command's table.
            if (m_dsCMETParameters.Tables.IndexOf("tmp_CMETSiteParameters") != -1)
            {
                m_dsCMETParameters.Tables.Remove("tmp_CMETSiteParameters");
            }
            m_dsCMETParameters.Tables.Add(dtResult.Copy());

            // Rows[0]["RESULT"] is unboxed directly to int, so the column must hold an Int32. Any
            // value other than 1 is reported as a failure.
            if ((int)dtResult.Rows[0]["RESULT"] != 1)
            {
                MessageBox.Show(this, "Error: Unable to update CMET site parameters, please try again later.");
            }

            strBatchTP = string.Empty;
            strParams = string.Empty;

            // The COVID row carries only a notification type, read like the Pap Smear one.
            if (cboCOVIDNotificationType.SelectedIndex != -1)
                strCOVIDNotVal = ((DataRowView)(cboCOVIDNotificationType.SelectedItem))["IEN"].ToString();

            if (strCOVIDTPVal.ToString() != "")
                strBatchTP = "BTPWPFRQ=" + strCOVIDTPVal.ToString();

            if (strCOVIDNotVal.ToString() != "")
            {
                if (strBatchTP.ToString() != "")
                    strBatchTP = strBatchTP + "\x1C" + "EVNOT=" + strCOVIDNotVal.ToString();
                else
                    strBatchTP = "EVNOT=" + strCOVIDNotVal.ToString();
            }

            // With a notification IEN of 3 the command becomes "BTPW UPDATE FOLLOWUP
            // PARAMS^68^EVNOT=3".
            strParams = "BTPW UPDATE FOLLOWUP PARAMS^68^" + strBatchTP;
            dtResult = iCareDocumentManager.Current.RPMSDataTable(strParams, "tmp_CMETSiteParameters");


            if (m_dsCMETParameters.Tables.IndexOf("tmp_CMETSiteParameters") != -1)
            {
                m_dsCMETParameters.Tables.Remove("tmp_CMETSiteParameters");
            }
            m_dsCMETParameters.Tables.Add(dtResult.Copy());

            if ((int)dtResult.Rows[0]["RESULT"] != 1)
            {
                MessageBox.Show(this, "Error: Unable to update CMET site parameters, please try again later.");
            }
            
            strBatchTP = string.Empty;
            strParams = string.Empty;
            
            if (cboMammogramScreen.SelectedIndex != -1)
                strMammogramVal = ((DataRowView)(cboMammogramScreen.SelectedItem))["REL_TF_CODE"].ToString();

            if (cboMammogramScreenNotificationType.SelectedIndex != -1)
                strMamogramEventNot = ((DataRowView)(cboMammogramScreenNotificationType.SelectedItem))["IEN"].ToString();

            if (strMammogramVal.ToString() != "")
                strBatchTP = "BTPWPFRQ=" + strMammogramVal.ToString();

            if (strMamogramEventNot.ToString() != "")
            {
                if (strBatchTP.ToString() != "")
                    strBatchTP = strBatchTP + "\x1C" + "EVNOT=" + strMamogramEventNot.ToString();
                else
                    strBatchTP = "EVNOT=" + strMamogramEventNot.ToString();
            }
            
            // The normal finding is appended third. With all three set, the payload reads
            // "BTPWPFRQ=a\x1CEVNOT=b\x1CBTPNFIND=c".
            if (cboMammogramNormalFinding.SelectedIndex != -1)
                strMamogramEventNorVal = ((DataRowView)(cboMammogramNormalFinding.SelectedItem))["FNIEN"].ToString();

            if (strMamogramEventNorVal.ToString() != "")
            {
                if (strBatchTP.ToString() != "")
                    strBatchTP = strBatchTP + "\x1C" + "BTPNFIND=" + strMamogramEventNorVal.ToString();
                else
                    strBatchTP = "BTPNFIND=" + strMamogramEventNorVal.ToString();
            }

            strParams = "BTPW UPDATE FOLLOWUP PARAMS^24^" + strBatchTP;
            dtResult = iCareDocumentManager.Current.RPMSDataTable(strParams, "tmp_CMETSiteParameters");


            if (m_dsCMETParameters.Tables.IndexOf("tmp_CMETSiteParameters") != -1)
            {
                m_dsCMETParameters.Tables.Remove("tmp_CMETSiteParameters");
            }
            m_dsCMETParameters.Tables.Add(dtResult.Copy());

            if ((int)dtResult.Rows[0]["RESULT"] != 1)
            {
                MessageBox.Show(this, "Error: Unable to update CMET site parameters, please try again later.");
            }

            strBatchTP = string.Empty;
            strParams = string.Empty;

            // The three tickler codes go out under the same field names InitializeForm reads back:
            // Finding to BTPWERDU, Follow-up to BTPWEFDU, and Notification to BTPWENDU.
            if (cboFindingTicklers.SelectedIndex != -1)
                 strTicklerVal = ((DataRowView)(cboFindingTicklers.SelectedItem))["REL_TF_CODE"].ToString();

            if (cboFollowupTicklers.SelectedIndex != -1)
                 strEventsTicklerVal = ((DataRowView)(cboFollowupTicklers.SelectedItem))["REL_TF_CODE"].ToString();

            if (cboNotificationTicklers.SelectedIndex != -1)
                 strNotificationTicklerVal = ((DataRowView)(cboNotificationTicklers.SelectedItem))["REL_TF_CODE"].ToString();

            if (strTicklerVal.ToString() != "")
                strBatchTP = "BTPWERDU=" + strTicklerVal.ToString();

            if (strEventsTicklerVal.ToString() != "")
            {
                if (strBatchTP.ToString() != "")
                    strBatchTP = strBatchTP + "\x1C" + "BTPWEFDU=" + strEventsTicklerVal.ToString();
                else
                    strBatchTP = "BTPWEFDU=" + strEventsTicklerVal.ToString();
            }

            if (strNotificationTicklerVal.ToString() != "")
            {
                if (strBatchTP.ToString() != "")
                    strBatchTP = strBatchTP + "\x1C" + "BTPWENDU=" + strNotificationTicklerVal.ToString();
                else
                    strBatchTP = "BTPWENDU=" + strNotificationTicklerVal.ToString();
            }

            // One command covers all three ticklers, with no event number before the payload.
            strParams = "BTPW UPDATE EVENT DUE^" + strBatchTP;
            dtResult = iCareDocumentManager.Current.RPMSDataTable(strParams, "tmp_CMETSiteParameters");

            if (m_dsCMETParameters.Tables.IndexOf("tmp_CMETSiteParameters") != -1)
            {
                m_dsCMETParameters.Tables.Remove("tmp_CMETSiteParameters");
            }
            m_dsCMETParameters.Tables.Add(dtResult.Copy());

            if ((int)dtResult.Rows[0]["RESULT"] != 1)
            {
                MessageBox.Show(this, "Error: Unable to update CMET site parameters, please try again later.");
            }

            // Cleared even when a command reported failure, so the closing prompt does not offer
            // to save these values again.
            IsCMETDirty = false;
        }

        /// <summary>
        /// Wired to SelectedIndexChanged on all eight Tickler and Batch Processing combos. It also
        /// fires while InitializeForm binds and selects values.
        /// </summary>
        private void CMETIsDirty(object sender, EventArgs e)
        {
            IsCMETDirty = true;
        }

        /// <summary>
        /// Validates the default value, then sends the PCC file and default value for the event
        /// whose IEN is in lblEventIEN. On success it reloads the grid and reselects that event;
        /// false tells callers to keep the form open.
        /// </summary>
        private Boolean SaveCMETEvents()
        {
            //First check to see if the event default value is empty
            if (cboEventDefaultValue.SelectedIndex == -1)
            {
                //Select the Events tab
                utbcCMETSitePrefs.SelectedTab = utbcCMETSitePrefs.Tabs["Events"];
                // Switching to the Events tab first lets the focus and message point at the empty
                // field.
                cboEventDefaultValue.Focus();
                MessageBox.Show("Please select a default value before saving.");
                return false;
            }
            else
            {
                //Double check if there is a default value
                if (cboEventDefaultValue.SelectedValue.ToString().Length == 0)
                {
                    //Select the Events tab
                    utbcCMETSitePrefs.SelectedTab = utbcCMETSitePrefs.Tabs["Events"];
                    cboEventDefaultValue.Focus();
                    MessageBox.Show("Please select a default value before saving.");
                    return false;
                }
            }

            string strParams;
            String strPCCEvent = string.Empty;
            // The hidden label holds the EVIEN set by ugdEvents_DoubleClickRow and is empty until
            // a row has been double-clicked.
            String strEventsTicklerVal = lblEventIEN.Text; //Take the iEN
            String strPCCEventValue = string.Empty;
            String strDefaultValue = string.Empty;

            if (cboEventTypes.SelectedIndex != -1)
            {
                // The PCC file is sent by its display text, not by the TAXIEN value of the combo.
                strPCCEventValue = cboEventTypes.Text.ToString();
                strPCCEvent = "EVTYPE=" + strPCCEventValue.ToString();
            }

            if (cboEventDefaultValue.SelectedIndex != -1)
            {
                strDefaultValue = cboEventDefaultValue.SelectedValue.ToString();

                if (strPCCEvent.ToString() != "")
                    strPCCEvent = strPCCEvent + "\x1C" + "IVALIEN=" + strDefaultValue.ToString();
                else
                    strPCCEvent = "IVALIEN=" + strDefaultValue.ToString();
            }

            // Example: event IEN 15, PCC file LAB and default IEN 7 give "BTPW UPDATE EVENT DEF
            // DETAIL^15^EVTYPE=LAB\x1CIVALIEN=7".
            strParams = "BTPW UPDATE EVENT DEF DETAIL^" + strEventsTicklerVal + "^" + strPCCEvent;
            DataTable dtResult = iCareDocumentManager.Current.RPMSDataTable(strParams, "tmp_CMETEventsSiteParameters");

            if (m_dsCMETParameters.Tables.IndexOf("tmp_CMETEventsSiteParameters") != -1)
            {
                m_dsCMETParameters.Tables.Remove("tmp_CMETEventsSiteParameters");
            }
            m_dsCMETParameters.Tables.Add(dtResult.Copy());

            // Returning before the flag is cleared keeps the edits marked dirty, so callers can
            // keep the form open.
            if ((int)dtResult.Rows[0]["RESULT"] != 1)
            {
                MessageBox.Show(this, "Error: Unable to update CMET Events site parameters, please try again later.");
                return false;
            }

            IsCMETEventsDirty = false;
            ubtnSave.Enabled = false;
            // LoadEvents replaces the grid's data source, which drops the selection. The loop
            // below finds the saved event by EVIEN, selects it and scrolls to it.
            LoadEvents();

            foreach(UltraGridRow row in ugdEvents.Rows)
            { 
                if (iCareUtilities.UGCToStr(row, "EVIEN") == strEventsTicklerVal)
                {
                    //Select the Row that was just saved
                    row.Selected = true;
                    ugdEvents.DisplayLayout.RowScrollRegions[0].ScrollPosition = row.VisibleIndex;
                }
            }

            return true;
        }
        #endregion

        #region Event Handlers


        /// <summary>
        /// Closing handler. A Tag of "Locked" vetoes exactly one close, because the tag is cleared
        /// as the close is cancelled.
        /// </summary>
        private void DSiteParameters_Closing(object sender, CancelEventArgs e)
        {
            if (Tag != null)
            {
                if (Tag.ToString() == "Locked")
                {
                    Tag = "";
                    e.Cancel = true;
                    return;
                }
            }

            DialogResult cmetDialog;

            // Yes saves whatever is dirty, Cancel keeps the form open, and No closes without
            // saving.
            if (IsCMETDirty || IsCMETEventsDirty)
            {
                cmetDialog = MessageBox.Show(this, "Do you want to save changes to CMET Site Parameters?", "RPMS iCare", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                if (cmetDialog == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    if (IsCMETDirty)
                    {
                        SaveCMET();
                    }

                    if (IsCMETEventsDirty)
                    {
                        // Only an events save that returns false cancels the close; failures
                        // inside SaveCMET do not.
                        if(!SaveCMETEvents())
                        {
                            e.Cancel = true;
                            return;
                        }
                    }

                    Cursor.Current = Cursors.Default;
                    return;
                }
                else if (cmetDialog == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }

            }
            
        }

        private void DSiteParameters_HelpButtonClicked(object sender, CancelEventArgs e)
        {
        }

        private void DSiteParameters_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
        }


        /// <summary>
        /// Clears the dirty flag raised while InitializeForm bound the combos, so a form the user
        /// has not touched closes without a prompt.
        /// </summary>
        private void DSiteParameters_Load(object sender, EventArgs e)
        {
            this.IsCMETDirty = false;
            this.WasCMETSaved = false;
        }

        /// <summary>
        /// Saves whatever is dirty and closes unless the events save fails. Successful saves clear
        /// both flags, so the Closing handler raised by Close() does not prompt again.
        /// </summary>
        private void ubtnOK_Click(object sender, EventArgs e)
        {
            var closeDialog = true;

            if (IsCMETDirty)
                SaveCMET();

            if (IsCMETEventsDirty)
                if (!SaveCMETEvents())
                {
                    closeDialog = false;
                }

            if (closeDialog)
            { 
                Close();
            }
        }
             
        /// <summary>
        /// Cancels cell activation so no cell is ever focused or edited. The whole row is selected
        /// instead and made the selection manager's pivot, so range selection anchors on it.
        /// </summary>
        private void ugdEvents_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            var grid = ((UltraGrid)sender);
            e.Cancel = true;
            grid.Selected.Rows.Clear();
            e.Cell.Row.Selected = true;
            ((ISelectionManager)grid).SetPivotItem(e.Cell.Row, false);
        }

        /// <summary>
        /// Marks the events as dirty. Save is enabled only for a real value: a null value or the
        /// blank row's empty value keeps it disabled.
        /// </summary>
        private void cboEventDefaultValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsCMETEventsDirty = true;
            cboEventDefaultValue.Enabled = true;
            cboEventTypes.Enabled = true;

            if (cboEventDefaultValue.SelectedValue == null)
            {
                ubtnSave.Enabled = false;
            }
            else
            {
                if (cboEventDefaultValue.SelectedValue.ToString().Length == 0)
                {
                    ubtnSave.Enabled = false;
                }
                else
                {
                    ubtnSave.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Choosing another PCC file clears the default value, disables Save and reloads the
        /// taxonomy items for the new TAXIEN. strIVALIEN is empty, so no default is preselected.
        /// </summary>
        private void cboEventTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsCMETEventsDirty = true;
            cboEventDefaultValue.Enabled = true;
            cboEventTypes.Enabled = true;
            cboEventDefaultValue.SelectedIndex = -1;
            ubtnSave.Enabled = false;

            String strEVTAXIEN = cboEventTypes.SelectedValue.ToString();
            String strEVTYPE = cboEventTypes.Text.ToString();
            String strIVALIEN = String.Empty;

            LoadTaxonomyItems(strEVTAXIEN, strEVTYPE, strIVALIEN);
        }

        private void DCMETSiteParameters_KeyUp(object sender, KeyEventArgs e)
        {
            // 44 is the value of Keys.PrintScreen. KeyPreview on the form lets this handler see
            // the key while a child control has focus.
            if (e.KeyValue == 44)
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Site Parameters, CMET ", "");
            }
        }

        /// <summary>
        /// The result of SaveCMETEvents is not checked here; on failure the flag stays set and Save
        /// remains enabled.
        /// </summary>
        private void ubtnSave_Click(object sender, EventArgs e)
        {
            if (IsCMETEventsDirty)
            {
                SaveCMETEvents();
            }
        }

        /// <summary>
        /// Loads one grid row into the edit panel. It asks about unsaved edits first, and detaches
        /// the combo handlers while it fills the combos in code, so loading does not mark edits or
        /// clear the stored default.
        /// </summary>
        private void ugdEvents_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {

                // Zero or several selected rows show a message and leave the edit panel unchanged.
                if (ugdEvents.Selected.Rows.Count != 1)
                {
                    if (ugdEvents.Selected.Rows.Count == 0)
                        MessageBox.Show(this, "No event was selected.", "RPMS iCare");
                    else
                        MessageBox.Show(this, "Please only select one event at a time.", "RPMS iCare");

                    return;
                }

                if (IsCMETEventsDirty)
                {
                    var cmetDialog = MessageBox.Show(this, "Do you want to save changes to the selected event?", "RPMS iCare", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    if (cmetDialog == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (!SaveCMETEvents())
                        {
                            return;
                        }
                        Cursor.Current = Cursors.Default;

                    }
                    else if (cmetDialog == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        // No discards the pending edits: the flag is cleared and the edit controls
                        // are disabled until the new row loads.
                        IsCMETEventsDirty = false;
                        cboEventDefaultValue.Enabled = false;
                        cboEventTypes.Enabled = false;
                        ubtnSave.Enabled = false;
                    }
                }

                Cursor.Current = Cursors.WaitCursor;

                // EVCAT feeds the Category label and EVNAME the Event label. EVIEN is kept in the
                // hidden lblEventIEN for SaveCMETEvents.
                String strEVAttribute = iCareUtilities.UGCToStr(ugdEvents.Selected.Rows[0], "EVCAT");
                String strEVCategory = iCareUtilities.UGCToStr(ugdEvents.Selected.Rows[0], "EVNAME");
                String strEventsTicklerVal = iCareUtilities.UGCToStr(ugdEvents.Selected.Rows[0], "EVIEN");
                String strPCCEventValue = iCareUtilities.UGCToStr(ugdEvents.Selected.Rows[0], "EVTYPE");
                String strDefaultValue = iCareUtilities.UGCToStr(ugdEvents.Selected.Rows[0], "IVALIEN");

                String strEVCATAXIEN = string.Empty; // Selected PCC File
                String strParams = string.Empty;

                //Set Form Text
                lblEventIEN.Text = strEventsTicklerVal;
                lblEventsCategoryData.Text = strEVAttribute;
                lblEventData.Text = strEVCategory;

                if (strEventsTicklerVal != string.Empty)
                {
                    // Detached so that binding and selecting below do not run
                    // cboEventTypes_SelectedIndexChanged, which would clear the default and mark
                    // the event dirty.
                    cboEventTypes.SelectedIndexChanged -= cboEventTypes_SelectedIndexChanged;
                    strParams = "BTPW GET EVENT DEF DETAIL^" + strEventsTicklerVal;
                    var dtEventDefaultValue = iCareDocumentManager.Current.RPMSDataTable(strParams, "tmp_EventTypes");

                    cboEventTypes.DisplayMember = "EVTYPE";
                    cboEventTypes.ValueMember = "TAXIEN";
                    cboEventTypes.DataSource = dtEventDefaultValue.DefaultView;

                    if (strPCCEventValue != string.Empty)
                    {
                        // Selects the saved PCC file by exact text, and its TAXIEN becomes the
                        // taxonomy key. With no saved PCC file, strEVCATAXIEN stays empty and
                        // LoadTaxonomyItems shows its no-events message.
                        cboEventTypes.SelectedIndex = cboEventTypes.FindStringExact(strPCCEventValue);
                        //populate the event default values combo box
                        cboEventTypes.Update();
                        strEVCATAXIEN = cboEventTypes.SelectedValue.ToString();
                    }

                    cboEventTypes.SelectedIndexChanged += cboEventTypes_SelectedIndexChanged;
                }
                else
                {
                    MessageBox.Show(this, "There is no visit or problem to display for this item.", "RPMS iCare");
                    return;
                }

                // Detached for the same reason, so preselecting the saved default neither marks
                // the event dirty nor changes the Save button.
                cboEventDefaultValue.SelectedIndexChanged -= cboEventDefaultValue_SelectedIndexChanged;

                LoadTaxonomyItems(strEVCATAXIEN, strPCCEventValue, strDefaultValue);

                cboEventDefaultValue.SelectedIndexChanged += cboEventDefaultValue_SelectedIndexChanged;
                // The combos are enabled only after a row has loaded; until then they stay
                // disabled as the designer set them.
                cboEventDefaultValue.Enabled = true;
                cboEventTypes.Enabled = true;


            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void ugdEvents_Enter(object sender, EventArgs e)
        {
            // Grid focus entry and exit are handled by the shared iCareUtilities helpers used by
            // other grids.
            iCareUtilities.ugd_Enter_Common((UltraGrid)sender);
        }

        private void ugdEvents_Leave(object sender, EventArgs e)
        {
            iCareUtilities.ugd_Leave_Common((UltraGrid)sender);
        }

        #endregion


        #region Component Designer generated code

       

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DSiteParametersCMET));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdc_ID_EVIEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdc_EVNAME_ID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVNAME", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdc_ID_EVCAT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVCAT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdc_ID_EVTYPE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVTYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdc_ID_EVVALUE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVVALUE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdc_ID_EVMODDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVMODDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdc_ID_EVMODBY = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVMODBY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugd_ID_IVALIEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IVALIEN");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.utpcTicklerTimeframes = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblNotificationDesc = new System.Windows.Forms.Label();
            this.lblFollowupDesc = new System.Windows.Forms.Label();
            this.lblFindingsDesc = new System.Windows.Forms.Label();
            this.lblTicklerTimeframe = new System.Windows.Forms.Label();
            this.lblTicklerTimeframesText = new System.Windows.Forms.Label();
            this.cboNotificationTicklers = new System.Windows.Forms.ComboBox();
            this.cboFollowupTicklers = new System.Windows.Forms.ComboBox();
            this.cboFindingTicklers = new System.Windows.Forms.ComboBox();
            this.lblLastEditedFollowupBy = new System.Windows.Forms.Label();
            this.lblLastEditedNotificationBy = new System.Windows.Forms.Label();
            this.lblLastEditedFindingsBy = new System.Windows.Forms.Label();
            this.lblLastEditedNotificationDate = new System.Windows.Forms.Label();
            this.lblLastEditedFollowupDate = new System.Windows.Forms.Label();
            this.lblLastEditedFindingsDate = new System.Windows.Forms.Label();
            this.lblTicklerLastEditedBy = new System.Windows.Forms.Label();
            this.lblTicklerLastEdited = new System.Windows.Forms.Label();
            this.lblNotificationTicklers = new System.Windows.Forms.Label();
            this.lblFollowupTicklers = new System.Windows.Forms.Label();
            this.lblFindingTicklers = new System.Windows.Forms.Label();
            this.utpcBatchProcessing = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblLastEditedbyCOVID = new System.Windows.Forms.Label();
            this.lblLastEditedCOVID = new System.Windows.Forms.Label();
            this.cboCOVIDNotificationType = new System.Windows.Forms.ComboBox();
            this.lblCOVID = new System.Windows.Forms.Label();
            this.lblBatchProcessingText = new System.Windows.Forms.Label();
            this.lblEventName = new System.Windows.Forms.Label();
            this.cboMammogramNormalFinding = new System.Windows.Forms.ComboBox();
            this.lblNormalFinding = new System.Windows.Forms.Label();
            this.lblLastEditedbyMammogram = new System.Windows.Forms.Label();
            this.lblLastEditedbyPapSmear = new System.Windows.Forms.Label();
            this.lblLastEditedMammogram = new System.Windows.Forms.Label();
            this.lblLastEditedPapSmear = new System.Windows.Forms.Label();
            this.lblBatchLastEditedBy = new System.Windows.Forms.Label();
            this.lblBatchLastEdited = new System.Windows.Forms.Label();
            this.lblNotificationType = new System.Windows.Forms.Label();
            this.cboMammogramScreenNotificationType = new System.Windows.Forms.ComboBox();
            this.cboPapSmearNotificationType = new System.Windows.Forms.ComboBox();
            this.lblMammogram = new System.Windows.Forms.Label();
            this.lblPapSmear = new System.Windows.Forms.Label();
            this.cboMammogramScreen = new System.Windows.Forms.ComboBox();
            this.cboPapSmear = new System.Windows.Forms.ComboBox();
            this.lblEventsTimeframe = new System.Windows.Forms.Label();
            this.utpcEvents = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlEventsFill = new System.Windows.Forms.Panel();
            this.pnlData = new System.Windows.Forms.Panel();
            this.lblEventIEN = new System.Windows.Forms.Label();
            this.lblEventsCategory = new System.Windows.Forms.Label();
            this.lblEventData = new System.Windows.Forms.Label();
            this.ubtnSave = new Infragistics.Win.Misc.UltraButton();
            this.label2 = new System.Windows.Forms.Label();
            this.lblEvent = new System.Windows.Forms.Label();
            this.cboEventTypes = new System.Windows.Forms.ComboBox();
            this.cboEventDefaultValue = new System.Windows.Forms.ComboBox();
            this.lblEventsCategoryData = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlPCCData = new System.Windows.Forms.Panel();
            this.ugbPending = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnlPending = new System.Windows.Forms.Panel();
            this.ugdEvents = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugdtPCC = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this._pnlPending_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlPending_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlPending_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlPending_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbcCMETSitePrefs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ttpCMETTimeframe = new System.Windows.Forms.ToolTip(this.components);
            this.imgDCMETSiteParameters = new System.Windows.Forms.ImageList(this.components);
            this.errDCMETSiteParameters = new System.Windows.Forms.ErrorProvider(this.components);
            this.ttpEvents = new System.Windows.Forms.ToolTip(this.components);
            this.bsEvents = new System.Windows.Forms.BindingSource(this.components);
            this.errorEvents = new System.Windows.Forms.ErrorProvider(this.components);
            this.utpcTicklerTimeframes.SuspendLayout();
            this.utpcBatchProcessing.SuspendLayout();
            this.utpcEvents.SuspendLayout();
            this.pnlEventsFill.SuspendLayout();
            this.pnlData.SuspendLayout();
            this.pnlPCCData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPending)).BeginInit();
            this.ugbPending.SuspendLayout();
            this.pnlPending.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbcCMETSitePrefs)).BeginInit();
            this.utbcCMETSitePrefs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errDCMETSiteParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorEvents)).BeginInit();
            this.SuspendLayout();
            // 
            // utpcTicklerTimeframes
            // 
            this.utpcTicklerTimeframes.Controls.Add(this.lblNotificationDesc);
            this.utpcTicklerTimeframes.Controls.Add(this.lblFollowupDesc);
            this.utpcTicklerTimeframes.Controls.Add(this.lblFindingsDesc);
            this.utpcTicklerTimeframes.Controls.Add(this.lblTicklerTimeframe);
            this.utpcTicklerTimeframes.Controls.Add(this.lblTicklerTimeframesText);
            this.utpcTicklerTimeframes.Controls.Add(this.cboNotificationTicklers);
            this.utpcTicklerTimeframes.Controls.Add(this.cboFollowupTicklers);
            this.utpcTicklerTimeframes.Controls.Add(this.cboFindingTicklers);
            this.utpcTicklerTimeframes.Controls.Add(this.lblLastEditedFollowupBy);
            this.utpcTicklerTimeframes.Controls.Add(this.lblLastEditedNotificationBy);
            this.utpcTicklerTimeframes.Controls.Add(this.lblLastEditedFindingsBy);
            this.utpcTicklerTimeframes.Controls.Add(this.lblLastEditedNotificationDate);
            this.utpcTicklerTimeframes.Controls.Add(this.lblLastEditedFollowupDate);
            this.utpcTicklerTimeframes.Controls.Add(this.lblLastEditedFindingsDate);
            this.utpcTicklerTimeframes.Controls.Add(this.lblTicklerLastEditedBy);
            this.utpcTicklerTimeframes.Controls.Add(this.lblTicklerLastEdited);
            this.utpcTicklerTimeframes.Controls.Add(this.lblNotificationTicklers);
            this.utpcTicklerTimeframes.Controls.Add(this.lblFollowupTicklers);
            this.utpcTicklerTimeframes.Controls.Add(this.lblFindingTicklers);
            this.utpcTicklerTimeframes.Location = new System.Drawing.Point(2, 21);
            this.utpcTicklerTimeframes.Name = "utpcTicklerTimeframes";
            this.utpcTicklerTimeframes.Size = new System.Drawing.Size(794, 313);
            // 
            // lblNotificationDesc
            // 
            this.lblNotificationDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblNotificationDesc.Location = new System.Drawing.Point(231, 135);
            this.lblNotificationDesc.Name = "lblNotificationDesc";
            this.lblNotificationDesc.Size = new System.Drawing.Size(220, 33);
            this.lblNotificationDesc.TabIndex = 52;
            this.lblNotificationDesc.Text = "After the date the Follow-up recommendation was entered";
            // 
            // lblFollowupDesc
            // 
            this.lblFollowupDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblFollowupDesc.Location = new System.Drawing.Point(231, 108);
            this.lblFollowupDesc.Name = "lblFollowupDesc";
            this.lblFollowupDesc.Size = new System.Drawing.Size(220, 15);
            this.lblFollowupDesc.TabIndex = 51;
            this.lblFollowupDesc.Text = "After the date the Findings were entered";
            // 
            // lblFindingsDesc
            // 
            this.lblFindingsDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblFindingsDesc.Location = new System.Drawing.Point(231, 81);
            this.lblFindingsDesc.Name = "lblFindingsDesc";
            this.lblFindingsDesc.Size = new System.Drawing.Size(220, 15);
            this.lblFindingsDesc.TabIndex = 50;
            this.lblFindingsDesc.Text = "After the date of the Event";
            // 
            // lblTicklerTimeframe
            // 
            this.lblTicklerTimeframe.BackColor = System.Drawing.Color.Transparent;
            this.lblTicklerTimeframe.CausesValidation = false;
            this.lblTicklerTimeframe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTicklerTimeframe.Location = new System.Drawing.Point(146, 59);
            this.lblTicklerTimeframe.Name = "lblTicklerTimeframe";
            this.lblTicklerTimeframe.Size = new System.Drawing.Size(66, 16);
            this.lblTicklerTimeframe.TabIndex = 48;
            this.lblTicklerTimeframe.Text = "Timeframe";
            this.lblTicklerTimeframe.Visible = false;
            // 
            // lblTicklerTimeframesText
            // 
            this.lblTicklerTimeframesText.BackColor = System.Drawing.Color.Transparent;
            this.lblTicklerTimeframesText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTicklerTimeframesText.Location = new System.Drawing.Point(7, 13);
            this.lblTicklerTimeframesText.Name = "lblTicklerTimeframesText";
            this.lblTicklerTimeframesText.Size = new System.Drawing.Size(694, 36);
            this.lblTicklerTimeframesText.TabIndex = 47;
            this.lblTicklerTimeframesText.Text = resources.GetString("lblTicklerTimeframesText.Text");
            // 
            // cboNotificationTicklers
            // 
            this.cboNotificationTicklers.FormattingEnabled = true;
            this.cboNotificationTicklers.Location = new System.Drawing.Point(149, 132);
            this.cboNotificationTicklers.Name = "cboNotificationTicklers";
            this.cboNotificationTicklers.Size = new System.Drawing.Size(75, 21);
            this.cboNotificationTicklers.TabIndex = 46;
            this.cboNotificationTicklers.SelectedIndexChanged += new System.EventHandler(this.CMETIsDirty);
            // 
            // cboFollowupTicklers
            // 
            this.cboFollowupTicklers.FormattingEnabled = true;
            this.cboFollowupTicklers.Location = new System.Drawing.Point(149, 105);
            this.cboFollowupTicklers.Name = "cboFollowupTicklers";
            this.cboFollowupTicklers.Size = new System.Drawing.Size(75, 21);
            this.cboFollowupTicklers.TabIndex = 45;
            this.cboFollowupTicklers.SelectedIndexChanged += new System.EventHandler(this.CMETIsDirty);
            // 
            // cboFindingTicklers
            // 
            this.cboFindingTicklers.FormattingEnabled = true;
            this.cboFindingTicklers.Location = new System.Drawing.Point(149, 78);
            this.cboFindingTicklers.Name = "cboFindingTicklers";
            this.cboFindingTicklers.Size = new System.Drawing.Size(75, 21);
            this.cboFindingTicklers.TabIndex = 44;
            this.cboFindingTicklers.SelectedIndexChanged += new System.EventHandler(this.CMETIsDirty);
            // 
            // lblLastEditedFollowupBy
            // 
            this.lblLastEditedFollowupBy.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedFollowupBy.Location = new System.Drawing.Point(553, 108);
            this.lblLastEditedFollowupBy.Name = "lblLastEditedFollowupBy";
            this.lblLastEditedFollowupBy.Size = new System.Drawing.Size(161, 17);
            this.lblLastEditedFollowupBy.TabIndex = 43;
            // 
            // lblLastEditedNotificationBy
            // 
            this.lblLastEditedNotificationBy.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedNotificationBy.Location = new System.Drawing.Point(553, 135);
            this.lblLastEditedNotificationBy.Name = "lblLastEditedNotificationBy";
            this.lblLastEditedNotificationBy.Size = new System.Drawing.Size(161, 17);
            this.lblLastEditedNotificationBy.TabIndex = 42;
            // 
            // lblLastEditedFindingsBy
            // 
            this.lblLastEditedFindingsBy.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedFindingsBy.Location = new System.Drawing.Point(553, 81);
            this.lblLastEditedFindingsBy.Name = "lblLastEditedFindingsBy";
            this.lblLastEditedFindingsBy.Size = new System.Drawing.Size(161, 17);
            this.lblLastEditedFindingsBy.TabIndex = 41;
            // 
            // lblLastEditedNotificationDate
            // 
            this.lblLastEditedNotificationDate.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedNotificationDate.Location = new System.Drawing.Point(474, 135);
            this.lblLastEditedNotificationDate.Name = "lblLastEditedNotificationDate";
            this.lblLastEditedNotificationDate.Size = new System.Drawing.Size(73, 15);
            this.lblLastEditedNotificationDate.TabIndex = 40;
            // 
            // lblLastEditedFollowupDate
            // 
            this.lblLastEditedFollowupDate.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedFollowupDate.Location = new System.Drawing.Point(474, 108);
            this.lblLastEditedFollowupDate.Name = "lblLastEditedFollowupDate";
            this.lblLastEditedFollowupDate.Size = new System.Drawing.Size(73, 15);
            this.lblLastEditedFollowupDate.TabIndex = 39;
            // 
            // lblLastEditedFindingsDate
            // 
            this.lblLastEditedFindingsDate.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedFindingsDate.Location = new System.Drawing.Point(474, 81);
            this.lblLastEditedFindingsDate.Name = "lblLastEditedFindingsDate";
            this.lblLastEditedFindingsDate.Size = new System.Drawing.Size(73, 15);
            this.lblLastEditedFindingsDate.TabIndex = 38;
            // 
            // lblTicklerLastEditedBy
            // 
            this.lblTicklerLastEditedBy.BackColor = System.Drawing.Color.Transparent;
            this.lblTicklerLastEditedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTicklerLastEditedBy.Location = new System.Drawing.Point(553, 59);
            this.lblTicklerLastEditedBy.Name = "lblTicklerLastEditedBy";
            this.lblTicklerLastEditedBy.Size = new System.Drawing.Size(100, 15);
            this.lblTicklerLastEditedBy.TabIndex = 37;
            this.lblTicklerLastEditedBy.Text = "By";
            // 
            // lblTicklerLastEdited
            // 
            this.lblTicklerLastEdited.BackColor = System.Drawing.Color.Transparent;
            this.lblTicklerLastEdited.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTicklerLastEdited.Location = new System.Drawing.Point(474, 59);
            this.lblTicklerLastEdited.Name = "lblTicklerLastEdited";
            this.lblTicklerLastEdited.Size = new System.Drawing.Size(73, 15);
            this.lblTicklerLastEdited.TabIndex = 36;
            this.lblTicklerLastEdited.Text = "Last Edited";
            // 
            // lblNotificationTicklers
            // 
            this.lblNotificationTicklers.AutoSize = true;
            this.lblNotificationTicklers.BackColor = System.Drawing.Color.Transparent;
            this.lblNotificationTicklers.Location = new System.Drawing.Point(7, 135);
            this.lblNotificationTicklers.Name = "lblNotificationTicklers";
            this.lblNotificationTicklers.Size = new System.Drawing.Size(136, 13);
            this.lblNotificationTicklers.TabIndex = 18;
            this.lblNotificationTicklers.Text = "Patient Notification Ticklers";
            // 
            // lblFollowupTicklers
            // 
            this.lblFollowupTicklers.AutoSize = true;
            this.lblFollowupTicklers.BackColor = System.Drawing.Color.Transparent;
            this.lblFollowupTicklers.Location = new System.Drawing.Point(7, 108);
            this.lblFollowupTicklers.Name = "lblFollowupTicklers";
            this.lblFollowupTicklers.Size = new System.Drawing.Size(136, 13);
            this.lblFollowupTicklers.TabIndex = 17;
            this.lblFollowupTicklers.Text = "Follow-up Decision Ticklers";
            // 
            // lblFindingTicklers
            // 
            this.lblFindingTicklers.AutoSize = true;
            this.lblFindingTicklers.BackColor = System.Drawing.Color.Transparent;
            this.lblFindingTicklers.Location = new System.Drawing.Point(7, 81);
            this.lblFindingTicklers.Name = "lblFindingTicklers";
            this.lblFindingTicklers.Size = new System.Drawing.Size(81, 13);
            this.lblFindingTicklers.TabIndex = 16;
            this.lblFindingTicklers.Text = "Finding Ticklers";
            // 
            // utpcBatchProcessing
            // 
            this.utpcBatchProcessing.Controls.Add(this.lblLastEditedbyCOVID);
            this.utpcBatchProcessing.Controls.Add(this.lblLastEditedCOVID);
            this.utpcBatchProcessing.Controls.Add(this.cboCOVIDNotificationType);
            this.utpcBatchProcessing.Controls.Add(this.lblCOVID);
            this.utpcBatchProcessing.Controls.Add(this.lblBatchProcessingText);
            this.utpcBatchProcessing.Controls.Add(this.lblEventName);
            this.utpcBatchProcessing.Controls.Add(this.cboMammogramNormalFinding);
            this.utpcBatchProcessing.Controls.Add(this.lblNormalFinding);
            this.utpcBatchProcessing.Controls.Add(this.lblLastEditedbyMammogram);
            this.utpcBatchProcessing.Controls.Add(this.lblLastEditedbyPapSmear);
            this.utpcBatchProcessing.Controls.Add(this.lblLastEditedMammogram);
            this.utpcBatchProcessing.Controls.Add(this.lblLastEditedPapSmear);
            this.utpcBatchProcessing.Controls.Add(this.lblBatchLastEditedBy);
            this.utpcBatchProcessing.Controls.Add(this.lblBatchLastEdited);
            this.utpcBatchProcessing.Controls.Add(this.lblNotificationType);
            this.utpcBatchProcessing.Controls.Add(this.cboMammogramScreenNotificationType);
            this.utpcBatchProcessing.Controls.Add(this.cboPapSmearNotificationType);
            this.utpcBatchProcessing.Controls.Add(this.lblMammogram);
            this.utpcBatchProcessing.Controls.Add(this.lblPapSmear);
            this.utpcBatchProcessing.Controls.Add(this.cboMammogramScreen);
            this.utpcBatchProcessing.Controls.Add(this.cboPapSmear);
            this.utpcBatchProcessing.Controls.Add(this.lblEventsTimeframe);
            this.utpcBatchProcessing.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcBatchProcessing.Name = "utpcBatchProcessing";
            this.utpcBatchProcessing.Size = new System.Drawing.Size(725, 313);
            // 
            // lblLastEditedbyCOVID
            // 
            this.lblLastEditedbyCOVID.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedbyCOVID.Location = new System.Drawing.Point(484, 84);
            this.lblLastEditedbyCOVID.Name = "lblLastEditedbyCOVID";
            this.lblLastEditedbyCOVID.Size = new System.Drawing.Size(217, 17);
            this.lblLastEditedbyCOVID.TabIndex = 73;
            // 
            // lblLastEditedCOVID
            // 
            this.lblLastEditedCOVID.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedCOVID.Location = new System.Drawing.Point(405, 84);
            this.lblLastEditedCOVID.Name = "lblLastEditedCOVID";
            this.lblLastEditedCOVID.Size = new System.Drawing.Size(73, 15);
            this.lblLastEditedCOVID.TabIndex = 72;
            // 
            // cboCOVIDNotificationType
            // 
            this.cboCOVIDNotificationType.AccessibleDescription = "";
            this.cboCOVIDNotificationType.AccessibleName = "";
            this.cboCOVIDNotificationType.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboCOVIDNotificationType.FormattingEnabled = true;
            this.cboCOVIDNotificationType.Location = new System.Drawing.Point(206, 81);
            this.cboCOVIDNotificationType.Name = "cboCOVIDNotificationType";
            this.cboCOVIDNotificationType.Size = new System.Drawing.Size(193, 21);
            this.cboCOVIDNotificationType.TabIndex = 70;
            this.cboCOVIDNotificationType.SelectedIndexChanged += new System.EventHandler(this.CMETIsDirty);
            // 
            // lblCOVID
            // 
            this.lblCOVID.AutoSize = true;
            this.lblCOVID.BackColor = System.Drawing.Color.Transparent;
            this.lblCOVID.Location = new System.Drawing.Point(7, 84);
            this.lblCOVID.Name = "lblCOVID";
            this.lblCOVID.Size = new System.Drawing.Size(40, 13);
            this.lblCOVID.TabIndex = 71;
            this.lblCOVID.Text = "COVID";
            // 
            // lblBatchProcessingText
            // 
            this.lblBatchProcessingText.BackColor = System.Drawing.Color.Transparent;
            this.lblBatchProcessingText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatchProcessingText.Location = new System.Drawing.Point(7, 13);
            this.lblBatchProcessingText.Name = "lblBatchProcessingText";
            this.lblBatchProcessingText.Size = new System.Drawing.Size(694, 36);
            this.lblBatchProcessingText.TabIndex = 68;
            this.lblBatchProcessingText.Text = resources.GetString("lblBatchProcessingText.Text");
            // 
            // lblEventName
            // 
            this.lblEventName.AutoSize = true;
            this.lblEventName.BackColor = System.Drawing.Color.Transparent;
            this.lblEventName.CausesValidation = false;
            this.lblEventName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventName.Location = new System.Drawing.Point(7, 61);
            this.lblEventName.Name = "lblEventName";
            this.lblEventName.Size = new System.Drawing.Size(76, 13);
            this.lblEventName.TabIndex = 67;
            this.lblEventName.Text = "Event Name";
            // 
            // cboMammogramNormalFinding
            // 
            this.cboMammogramNormalFinding.AccessibleDescription = "";
            this.cboMammogramNormalFinding.AccessibleName = "";
            this.cboMammogramNormalFinding.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboMammogramNormalFinding.FormattingEnabled = true;
            this.cboMammogramNormalFinding.Location = new System.Drawing.Point(134, 183);
            this.cboMammogramNormalFinding.Name = "cboMammogramNormalFinding";
            this.cboMammogramNormalFinding.Size = new System.Drawing.Size(265, 21);
            this.cboMammogramNormalFinding.TabIndex = 4;
            this.cboMammogramNormalFinding.SelectedIndexChanged += new System.EventHandler(this.CMETIsDirty);
            // 
            // lblNormalFinding
            // 
            this.lblNormalFinding.AutoSize = true;
            this.lblNormalFinding.BackColor = System.Drawing.Color.Transparent;
            this.lblNormalFinding.CausesValidation = false;
            this.lblNormalFinding.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNormalFinding.Location = new System.Drawing.Point(131, 163);
            this.lblNormalFinding.Name = "lblNormalFinding";
            this.lblNormalFinding.Size = new System.Drawing.Size(244, 13);
            this.lblNormalFinding.TabIndex = 60;
            this.lblNormalFinding.Text = "Normal Finding for Mammogram Screening";
            // 
            // lblLastEditedbyMammogram
            // 
            this.lblLastEditedbyMammogram.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedbyMammogram.Location = new System.Drawing.Point(484, 137);
            this.lblLastEditedbyMammogram.Name = "lblLastEditedbyMammogram";
            this.lblLastEditedbyMammogram.Size = new System.Drawing.Size(217, 17);
            this.lblLastEditedbyMammogram.TabIndex = 59;
            // 
            // lblLastEditedbyPapSmear
            // 
            this.lblLastEditedbyPapSmear.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedbyPapSmear.Location = new System.Drawing.Point(484, 110);
            this.lblLastEditedbyPapSmear.Name = "lblLastEditedbyPapSmear";
            this.lblLastEditedbyPapSmear.Size = new System.Drawing.Size(217, 17);
            this.lblLastEditedbyPapSmear.TabIndex = 57;
            // 
            // lblLastEditedMammogram
            // 
            this.lblLastEditedMammogram.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedMammogram.Location = new System.Drawing.Point(405, 137);
            this.lblLastEditedMammogram.Name = "lblLastEditedMammogram";
            this.lblLastEditedMammogram.Size = new System.Drawing.Size(73, 15);
            this.lblLastEditedMammogram.TabIndex = 55;
            // 
            // lblLastEditedPapSmear
            // 
            this.lblLastEditedPapSmear.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedPapSmear.Location = new System.Drawing.Point(405, 110);
            this.lblLastEditedPapSmear.Name = "lblLastEditedPapSmear";
            this.lblLastEditedPapSmear.Size = new System.Drawing.Size(73, 15);
            this.lblLastEditedPapSmear.TabIndex = 54;
            // 
            // lblBatchLastEditedBy
            // 
            this.lblBatchLastEditedBy.BackColor = System.Drawing.Color.Transparent;
            this.lblBatchLastEditedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatchLastEditedBy.Location = new System.Drawing.Point(484, 61);
            this.lblBatchLastEditedBy.Name = "lblBatchLastEditedBy";
            this.lblBatchLastEditedBy.Size = new System.Drawing.Size(97, 15);
            this.lblBatchLastEditedBy.TabIndex = 53;
            this.lblBatchLastEditedBy.Text = "By";
            // 
            // lblBatchLastEdited
            // 
            this.lblBatchLastEdited.BackColor = System.Drawing.Color.Transparent;
            this.lblBatchLastEdited.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatchLastEdited.Location = new System.Drawing.Point(405, 61);
            this.lblBatchLastEdited.Name = "lblBatchLastEdited";
            this.lblBatchLastEdited.Size = new System.Drawing.Size(73, 15);
            this.lblBatchLastEdited.TabIndex = 52;
            this.lblBatchLastEdited.Text = "Last Edited";
            // 
            // lblNotificationType
            // 
            this.lblNotificationType.AutoSize = true;
            this.lblNotificationType.BackColor = System.Drawing.Color.Transparent;
            this.lblNotificationType.CausesValidation = false;
            this.lblNotificationType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotificationType.Location = new System.Drawing.Point(203, 61);
            this.lblNotificationType.Name = "lblNotificationType";
            this.lblNotificationType.Size = new System.Drawing.Size(104, 13);
            this.lblNotificationType.TabIndex = 51;
            this.lblNotificationType.Text = "Notification Type";
            // 
            // cboMammogramScreenNotificationType
            // 
            this.cboMammogramScreenNotificationType.AccessibleDescription = "";
            this.cboMammogramScreenNotificationType.AccessibleName = "";
            this.cboMammogramScreenNotificationType.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboMammogramScreenNotificationType.FormattingEnabled = true;
            this.cboMammogramScreenNotificationType.Location = new System.Drawing.Point(206, 134);
            this.cboMammogramScreenNotificationType.Name = "cboMammogramScreenNotificationType";
            this.cboMammogramScreenNotificationType.Size = new System.Drawing.Size(193, 21);
            this.cboMammogramScreenNotificationType.TabIndex = 3;
            this.cboMammogramScreenNotificationType.SelectedIndexChanged += new System.EventHandler(this.CMETIsDirty);
            // 
            // cboPapSmearNotificationType
            // 
            this.cboPapSmearNotificationType.AccessibleDescription = "";
            this.cboPapSmearNotificationType.AccessibleName = "";
            this.cboPapSmearNotificationType.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboPapSmearNotificationType.FormattingEnabled = true;
            this.cboPapSmearNotificationType.Location = new System.Drawing.Point(206, 107);
            this.cboPapSmearNotificationType.Name = "cboPapSmearNotificationType";
            this.cboPapSmearNotificationType.Size = new System.Drawing.Size(193, 21);
            this.cboPapSmearNotificationType.TabIndex = 1;
            this.cboPapSmearNotificationType.SelectedIndexChanged += new System.EventHandler(this.CMETIsDirty);
            // 
            // lblMammogram
            // 
            this.lblMammogram.AutoSize = true;
            this.lblMammogram.BackColor = System.Drawing.Color.Transparent;
            this.lblMammogram.Location = new System.Drawing.Point(7, 137);
            this.lblMammogram.Name = "lblMammogram";
            this.lblMammogram.Size = new System.Drawing.Size(118, 13);
            this.lblMammogram.TabIndex = 48;
            this.lblMammogram.Text = "Mammogram Screening";
            // 
            // lblPapSmear
            // 
            this.lblPapSmear.AutoSize = true;
            this.lblPapSmear.BackColor = System.Drawing.Color.Transparent;
            this.lblPapSmear.Location = new System.Drawing.Point(7, 110);
            this.lblPapSmear.Name = "lblPapSmear";
            this.lblPapSmear.Size = new System.Drawing.Size(59, 13);
            this.lblPapSmear.TabIndex = 47;
            this.lblPapSmear.Text = "Pap Smear";
            // 
            // cboMammogramScreen
            // 
            this.cboMammogramScreen.AccessibleDescription = "";
            this.cboMammogramScreen.AccessibleName = "";
            this.cboMammogramScreen.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboMammogramScreen.FormattingEnabled = true;
            this.cboMammogramScreen.Location = new System.Drawing.Point(134, 134);
            this.cboMammogramScreen.Name = "cboMammogramScreen";
            this.cboMammogramScreen.Size = new System.Drawing.Size(66, 21);
            this.cboMammogramScreen.TabIndex = 2;
            this.cboMammogramScreen.SelectedIndexChanged += new System.EventHandler(this.CMETIsDirty);
            // 
            // cboPapSmear
            // 
            this.cboPapSmear.AccessibleDescription = "";
            this.cboPapSmear.AccessibleName = "";
            this.cboPapSmear.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboPapSmear.FormattingEnabled = true;
            this.cboPapSmear.Location = new System.Drawing.Point(134, 107);
            this.cboPapSmear.Name = "cboPapSmear";
            this.cboPapSmear.Size = new System.Drawing.Size(66, 21);
            this.cboPapSmear.TabIndex = 0;
            this.cboPapSmear.SelectedIndexChanged += new System.EventHandler(this.CMETIsDirty);
            // 
            // lblEventsTimeframe
            // 
            this.lblEventsTimeframe.BackColor = System.Drawing.Color.Transparent;
            this.lblEventsTimeframe.CausesValidation = false;
            this.lblEventsTimeframe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventsTimeframe.Location = new System.Drawing.Point(131, 61);
            this.lblEventsTimeframe.Name = "lblEventsTimeframe";
            this.lblEventsTimeframe.Size = new System.Drawing.Size(66, 16);
            this.lblEventsTimeframe.TabIndex = 17;
            this.lblEventsTimeframe.Text = "Timeframe";
            // 
            // utpcEvents
            // 
            this.utpcEvents.Controls.Add(this.pnlEventsFill);
            this.utpcEvents.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcEvents.Name = "utpcEvents";
            this.utpcEvents.Size = new System.Drawing.Size(725, 313);
            // 
            // pnlEventsFill
            // 
            this.pnlEventsFill.AutoScroll = true;
            this.pnlEventsFill.AutoSize = true;
            this.pnlEventsFill.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlEventsFill.BackColor = System.Drawing.Color.Transparent;
            this.pnlEventsFill.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlEventsFill.Controls.Add(this.pnlData);
            this.pnlEventsFill.Controls.Add(this.pnlPCCData);
            this.pnlEventsFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEventsFill.Location = new System.Drawing.Point(0, 0);
            this.pnlEventsFill.Name = "pnlEventsFill";
            this.pnlEventsFill.Size = new System.Drawing.Size(725, 313);
            this.pnlEventsFill.TabIndex = 5;
            // 
            // pnlData
            // 
            this.pnlData.Controls.Add(this.lblEventIEN);
            this.pnlData.Controls.Add(this.lblEventsCategory);
            this.pnlData.Controls.Add(this.lblEventData);
            this.pnlData.Controls.Add(this.ubtnSave);
            this.pnlData.Controls.Add(this.label2);
            this.pnlData.Controls.Add(this.lblEvent);
            this.pnlData.Controls.Add(this.cboEventTypes);
            this.pnlData.Controls.Add(this.cboEventDefaultValue);
            this.pnlData.Controls.Add(this.lblEventsCategoryData);
            this.pnlData.Controls.Add(this.label1);
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlData.Location = new System.Drawing.Point(0, 209);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(721, 100);
            this.pnlData.TabIndex = 88;
            // 
            // lblEventIEN
            // 
            this.lblEventIEN.AutoSize = true;
            this.lblEventIEN.BackColor = System.Drawing.Color.Transparent;
            this.lblEventIEN.CausesValidation = false;
            this.lblEventIEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventIEN.Location = new System.Drawing.Point(653, 8);
            this.lblEventIEN.Name = "lblEventIEN";
            this.lblEventIEN.Size = new System.Drawing.Size(0, 13);
            this.lblEventIEN.TabIndex = 89;
            this.lblEventIEN.Visible = false;
            // 
            // lblEventsCategory
            // 
            this.lblEventsCategory.AutoSize = true;
            this.lblEventsCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblEventsCategory.CausesValidation = false;
            this.lblEventsCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventsCategory.Location = new System.Drawing.Point(4, 13);
            this.lblEventsCategory.Name = "lblEventsCategory";
            this.lblEventsCategory.Size = new System.Drawing.Size(61, 13);
            this.lblEventsCategory.TabIndex = 68;
            this.lblEventsCategory.Text = "Category:";
            // 
            // lblEventData
            // 
            this.lblEventData.AutoSize = true;
            this.lblEventData.BackColor = System.Drawing.Color.Transparent;
            this.lblEventData.CausesValidation = false;
            this.lblEventData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventData.Location = new System.Drawing.Point(109, 32);
            this.lblEventData.Name = "lblEventData";
            this.lblEventData.Size = new System.Drawing.Size(0, 13);
            this.lblEventData.TabIndex = 71;
            // 
            // ubtnSave
            // 
            this.ubtnSave.AccessibleDescription = "Save button to save changes to user preferences and close the window";
            this.ubtnSave.AccessibleName = "Save button";
            this.ubtnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ubtnSave.Enabled = false;
            this.ubtnSave.Location = new System.Drawing.Point(640, 69);
            this.ubtnSave.Name = "ubtnSave";
            this.ubtnSave.Size = new System.Drawing.Size(58, 26);
            this.ubtnSave.TabIndex = 88;
            this.ubtnSave.Text = "Save";
            this.ubtnSave.Click += new System.EventHandler(this.ubtnSave_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.CausesValidation = false;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(4, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 72;
            this.label2.Text = "PCC File*:";
            // 
            // lblEvent
            // 
            this.lblEvent.AutoSize = true;
            this.lblEvent.BackColor = System.Drawing.Color.Transparent;
            this.lblEvent.CausesValidation = false;
            this.lblEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvent.Location = new System.Drawing.Point(4, 32);
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Size = new System.Drawing.Size(44, 13);
            this.lblEvent.TabIndex = 70;
            this.lblEvent.Text = "Event:";
            // 
            // cboEventTypes
            // 
            this.cboEventTypes.AccessibleDescription = "";
            this.cboEventTypes.AccessibleName = "";
            this.cboEventTypes.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboEventTypes.Enabled = false;
            this.cboEventTypes.FormattingEnabled = true;
            this.cboEventTypes.Location = new System.Drawing.Point(112, 48);
            this.cboEventTypes.Name = "cboEventTypes";
            this.cboEventTypes.Size = new System.Drawing.Size(193, 21);
            this.cboEventTypes.TabIndex = 73;
            this.cboEventTypes.SelectedIndexChanged += new System.EventHandler(this.cboEventTypes_SelectedIndexChanged);
            // 
            // cboEventDefaultValue
            // 
            this.cboEventDefaultValue.AccessibleDescription = "";
            this.cboEventDefaultValue.AccessibleName = "";
            this.cboEventDefaultValue.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboEventDefaultValue.Enabled = false;
            this.cboEventDefaultValue.FormattingEnabled = true;
            this.cboEventDefaultValue.Location = new System.Drawing.Point(113, 72);
            this.cboEventDefaultValue.Name = "cboEventDefaultValue";
            this.cboEventDefaultValue.Size = new System.Drawing.Size(356, 21);
            this.cboEventDefaultValue.TabIndex = 75;
            this.cboEventDefaultValue.SelectedIndexChanged += new System.EventHandler(this.cboEventDefaultValue_SelectedIndexChanged);
            // 
            // lblEventsCategoryData
            // 
            this.lblEventsCategoryData.AutoSize = true;
            this.lblEventsCategoryData.BackColor = System.Drawing.Color.Transparent;
            this.lblEventsCategoryData.CausesValidation = false;
            this.lblEventsCategoryData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventsCategoryData.Location = new System.Drawing.Point(109, 13);
            this.lblEventsCategoryData.Name = "lblEventsCategoryData";
            this.lblEventsCategoryData.Size = new System.Drawing.Size(0, 13);
            this.lblEventsCategoryData.TabIndex = 69;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.CausesValidation = false;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 74;
            this.label1.Text = "Default Value*:";
            // 
            // pnlPCCData
            // 
            this.pnlPCCData.BackColor = System.Drawing.Color.Transparent;
            this.pnlPCCData.Controls.Add(this.ugbPending);
            this.pnlPCCData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPCCData.Location = new System.Drawing.Point(0, 0);
            this.pnlPCCData.MinimumSize = new System.Drawing.Size(0, 100);
            this.pnlPCCData.Name = "pnlPCCData";
            this.pnlPCCData.Size = new System.Drawing.Size(721, 205);
            this.pnlPCCData.TabIndex = 87;
            // 
            // ugbPending
            // 
            this.ugbPending.Controls.Add(this.pnlPending);
            this.ugbPending.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbPending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbPending.Location = new System.Drawing.Point(0, 0);
            this.ugbPending.Name = "ugbPending";
            this.ugbPending.Size = new System.Drawing.Size(721, 205);
            this.ugbPending.TabIndex = 40;
            this.ugbPending.Text = "Select an event to edit by double clicking on a row";
            this.ugbPending.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // pnlPending
            // 
            this.pnlPending.Controls.Add(this.ugdEvents);
            this.pnlPending.Controls.Add(this.ugdtPCC);
            this.pnlPending.Controls.Add(this._pnlPending_Toolbars_Dock_Area_Left);
            this.pnlPending.Controls.Add(this._pnlPending_Toolbars_Dock_Area_Right);
            this.pnlPending.Controls.Add(this._pnlPending_Toolbars_Dock_Area_Bottom);
            this.pnlPending.Controls.Add(this._pnlPending_Toolbars_Dock_Area_Top);
            this.pnlPending.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPending.Location = new System.Drawing.Point(3, 16);
            this.pnlPending.Name = "pnlPending";
            this.pnlPending.Size = new System.Drawing.Size(715, 186);
            this.pnlPending.TabIndex = 0;
            // 
            // ugdEvents
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdEvents.DisplayLayout.Appearance = appearance1;
            this.ugdEvents.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ugdc_ID_EVIEN.Header.VisiblePosition = 0;
            ugdc_ID_EVIEN.Hidden = true;
            ugdc_EVNAME_ID.Header.Caption = "Event";
            ugdc_EVNAME_ID.Header.VisiblePosition = 1;
            ugdc_EVNAME_ID.Width = 186;
            ugdc_ID_EVCAT.Header.Caption = "Category";
            ugdc_ID_EVCAT.Header.VisiblePosition = 2;
            ugdc_ID_EVCAT.Width = 84;
            ugdc_ID_EVTYPE.Header.Caption = "PCC File";
            ugdc_ID_EVTYPE.Header.VisiblePosition = 3;
            ugdc_ID_EVTYPE.Width = 78;
            ugdc_ID_EVVALUE.Header.Caption = "Default Value";
            ugdc_ID_EVVALUE.Header.VisiblePosition = 4;
            ugdc_ID_EVVALUE.Width = 127;
            ugdc_ID_EVMODDT.Header.Caption = "Last Modified Date";
            ugdc_ID_EVMODDT.Header.VisiblePosition = 5;
            ugdc_ID_EVMODDT.Width = 103;
            ugdc_ID_EVMODBY.Header.Caption = "Last Modified By";
            ugdc_ID_EVMODBY.Header.VisiblePosition = 6;
            ugdc_ID_EVMODBY.Width = 99;
            ugd_ID_IVALIEN.Header.VisiblePosition = 7;
            ugd_ID_IVALIEN.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ugdc_ID_EVIEN,
            ugdc_EVNAME_ID,
            ugdc_ID_EVCAT,
            ugdc_ID_EVTYPE,
            ugdc_ID_EVVALUE,
            ugdc_ID_EVMODDT,
            ugdc_ID_EVMODBY,
            ugd_ID_IVALIEN});
            ultraGridBand1.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.GroupByRowInitialExpansionState = Infragistics.Win.UltraWinGrid.GroupByRowInitialExpansionState.Collapsed;
            this.ugdEvents.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdEvents.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdEvents.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdEvents.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdEvents.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugdEvents.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdEvents.DisplayLayout.GroupByBox.Hidden = true;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdEvents.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.ugdEvents.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdEvents.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdEvents.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            this.ugdEvents.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugdEvents.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdEvents.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdEvents.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdEvents.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdEvents.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdEvents.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdEvents.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.ugdEvents.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdEvents.DisplayLayout.Override.CellAppearance = appearance12;
            this.ugdEvents.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdEvents.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdEvents.DisplayLayout.Override.CellPadding = 0;
            this.ugdEvents.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdEvents.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            this.ugdEvents.DisplayLayout.Override.GroupByRowInitialExpansionState = Infragistics.Win.UltraWinGrid.GroupByRowInitialExpansionState.Collapsed;
            this.ugdEvents.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.Text;
            appearance14.TextHAlignAsString = "Left";
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdEvents.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ugdEvents.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdEvents.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdEvents.DisplayLayout.Override.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.ugdEvents.DisplayLayout.Override.RowAppearance = appearance15;
            this.ugdEvents.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdEvents.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdEvents.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance16.BackColor = System.Drawing.SystemColors.Highlight;
            appearance16.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdEvents.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this.ugdEvents.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdEvents.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdEvents.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdEvents.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ugdEvents.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdEvents.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdEvents.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdEvents.Location = new System.Drawing.Point(0, 0);
            this.ugdEvents.MinimumSize = new System.Drawing.Size(0, 60);
            this.ugdEvents.Name = "ugdEvents";
            this.ugdEvents.Size = new System.Drawing.Size(715, 186);
            this.ugdEvents.TabIndex = 1;
            this.ugdEvents.Text = "ultraGrid1";
            this.ugdEvents.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdEvents_BeforeCellActivate);
            this.ugdEvents.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdEvents_DoubleClickRow);
            this.ugdEvents.Enter += new System.EventHandler(this.ugdEvents_Enter);
            this.ugdEvents.Leave += new System.EventHandler(this.ugdEvents_Leave);
            // 
            // ugdtPCC
            // 
            this.ugdtPCC.BackColor = System.Drawing.Color.Transparent;
            this.ugdtPCC.ExcelExportConfHeader = "";
            this.ugdtPCC.ExcelExportDocumentTitle = "";
            this.ugdtPCC.IsAutoPositioning = true;
            this.ugdtPCC.Location = new System.Drawing.Point(621, -24);
            this.ugdtPCC.Name = "ugdtPCC";
            this.ugdtPCC.PreventHeader = false;
            this.ugdtPCC.Size = new System.Drawing.Size(94, 22);
            this.ugdtPCC.TabIndex = 0;
            this.ugdtPCC.TabStop = false;
            this.ugdtPCC.ultraGridBinding = this.ugdEvents;
            this.ugdtPCC.UserInitials = "";
            // 
            // _pnlPending_Toolbars_Dock_Area_Left
            // 
            this._pnlPending_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPending_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._pnlPending_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlPending_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPending_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._pnlPending_Toolbars_Dock_Area_Left.Name = "_pnlPending_Toolbars_Dock_Area_Left";
            this._pnlPending_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 186);
            // 
            // _pnlPending_Toolbars_Dock_Area_Right
            // 
            this._pnlPending_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPending_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._pnlPending_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlPending_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPending_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(715, 0);
            this._pnlPending_Toolbars_Dock_Area_Right.Name = "_pnlPending_Toolbars_Dock_Area_Right";
            this._pnlPending_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 186);
            // 
            // _pnlPending_Toolbars_Dock_Area_Bottom
            // 
            this._pnlPending_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPending_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._pnlPending_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlPending_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPending_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 186);
            this._pnlPending_Toolbars_Dock_Area_Bottom.Name = "_pnlPending_Toolbars_Dock_Area_Bottom";
            this._pnlPending_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(715, 0);
            // 
            // _pnlPending_Toolbars_Dock_Area_Top
            // 
            this._pnlPending_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPending_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._pnlPending_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlPending_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPending_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlPending_Toolbars_Dock_Area_Top.Name = "_pnlPending_Toolbars_Dock_Area_Top";
            this._pnlPending_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(715, 0);
            // 
            // utbcCMETSitePrefs
            // 
            this.utbcCMETSitePrefs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utbcCMETSitePrefs.Controls.Add(this.utpcBatchProcessing);
            this.utbcCMETSitePrefs.Controls.Add(this.utpcTicklerTimeframes);
            this.utbcCMETSitePrefs.Controls.Add(this.utpcEvents);
            this.utbcCMETSitePrefs.Location = new System.Drawing.Point(3, 2);
            this.utbcCMETSitePrefs.Name = "utbcCMETSitePrefs";
            this.utbcCMETSitePrefs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utbcCMETSitePrefs.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.utbcCMETSitePrefs.Size = new System.Drawing.Size(798, 336);
            this.utbcCMETSitePrefs.TabIndex = 10;
            ultraTab3.Key = "Tickler Timeframes";
            ultraTab3.TabPage = this.utpcTicklerTimeframes;
            ultraTab3.Text = "Tickler Timeframes";
            ultraTab4.Key = "Batch Processing";
            ultraTab4.TabPage = this.utpcBatchProcessing;
            ultraTab4.Text = "Batch Processing";
            ultraTab5.Key = "Events";
            ultraTab5.TabPage = this.utpcEvents;
            ultraTab5.Text = "Events";
            this.utbcCMETSitePrefs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.utbcCMETSitePrefs.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(794, 313);
            // 
            // ubtnOK
            // 
            this.ubtnOK.AccessibleDescription = "OK button to save changes to user preferences and close the window";
            this.ubtnOK.AccessibleName = "OK button";
            this.ubtnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ubtnOK.Location = new System.Drawing.Point(633, 344);
            this.ubtnOK.Name = "ubtnOK";
            this.ubtnOK.Size = new System.Drawing.Size(80, 26);
            this.ubtnOK.TabIndex = 12;
            this.ubtnOK.Text = "OK";
            this.ubtnOK.Click += new System.EventHandler(this.ubtnOK_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.AccessibleDescription = "Cancel button to quit user preferences without saving";
            this.ubtnCancel.AccessibleName = "Cancel button";
            this.ubtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ubtnCancel.CausesValidation = false;
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(719, 344);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(80, 26);
            this.ubtnCancel.TabIndex = 13;
            this.ubtnCancel.Text = "Cancel";
            // 
            // imgDCMETSiteParameters
            // 
            this.imgDCMETSiteParameters.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgDCMETSiteParameters.ImageStream")));
            this.imgDCMETSiteParameters.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imgDCMETSiteParameters.Images.SetKeyName(0, "EditInformation.bmp");
            // 
            // errDCMETSiteParameters
            // 
            this.errDCMETSiteParameters.ContainerControl = this;
            // 
            // errorEvents
            // 
            this.errorEvents.ContainerControl = this;
            // 
            // DSiteParametersCMET
            // 
            this.AcceptButton = this.ubtnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.ubtnCancel;
            this.ClientSize = new System.Drawing.Size(803, 377);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.utbcCMETSitePrefs);
            this.Controls.Add(this.ubtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DSiteParametersCMET";
            this.Text = "RPMS iCare - CMET Site Parameters";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.DSiteParameters_HelpButtonClicked);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.DSiteParameters_Closing);
            this.Load += new System.EventHandler(this.DSiteParameters_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.DSiteParameters_HelpRequested);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DCMETSiteParameters_KeyUp);
            this.utpcTicklerTimeframes.ResumeLayout(false);
            this.utpcTicklerTimeframes.PerformLayout();
            this.utpcBatchProcessing.ResumeLayout(false);
            this.utpcBatchProcessing.PerformLayout();
            this.utpcEvents.ResumeLayout(false);
            this.utpcEvents.PerformLayout();
            this.pnlEventsFill.ResumeLayout(false);



            this.pnlData.ResumeLayout(false);
            this.pnlData.PerformLayout();
            this.pnlPCCData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbPending)).EndInit();
            this.ugbPending.ResumeLayout(false);
            this.pnlPending.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbcCMETSitePrefs)).EndInit();
            this.utbcCMETSitePrefs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errDCMETSiteParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorEvents)).EndInit();
            this.ResumeLayout(false);



        }
        #endregion Component Designer generated code

    }
}
