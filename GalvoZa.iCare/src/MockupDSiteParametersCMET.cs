using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.iCare.Authorization;
using GalvoZa.iCare.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Util;
namespace GalvoZa.iCare
{
    /// <summary>
    /// Summary description for DSiteParameters.
    /// </summary>
    public class MockupDSiteParametersCMET : Form
    {
        /// <summary>
        /// Container that the designer gives the tooltips, image list, binding source and error
        /// providers; Dispose releases it and, with it, those components.
        /// </summary>
        System.ComponentModel.IContainer components;
        Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcBatchProcessing;
        /// <summary>
        /// Tab control holding the three pages; SaveCMETEvents looks up the events page by the key
        /// "Events", so that tab key must not change.
        /// </summary>
        Infragistics.Win.UltraWinTabControl.UltraTabControl utbcCMETSitePrefs;
        Infragistics.Win.Misc.UltraButton ubtnOK;
        Infragistics.Win.Misc.UltraButton ubtnCancel;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcTicklerTimeframes;
        System.Windows.Forms.Label lblEventsTimeframe;
        System.Windows.Forms.ToolTip ttpCMETTimeframe;
        System.Windows.Forms.ComboBox cboMammogramScreen;
        System.Windows.Forms.ComboBox cboPapSmear;
        private System.Windows.Forms.ImageList imgDCMETSiteParameters;
        System.Windows.Forms.ErrorProvider errDCMETSiteParameters;
        System.Windows.Forms.Label lblMammogram;
        System.Windows.Forms.Label lblPapSmear;
        /// <summary>
        /// Form-wide cache: the lookup tables read by InitializeForm, the "Events" table bound to
        /// the grid, and the latest reply of each update command, which is replaced on every save.
        /// It is disposed together with the form.
        /// </summary>
        System.Data.DataSet m_dsCMETParameters = new System.Data.DataSet();
        private System.Windows.Forms.Label lblNotificationTicklers;
        private System.Windows.Forms.Label lblFollowupTicklers;
        private System.Windows.Forms.Label lblFindingTicklers;
        private System.Windows.Forms.Label lblLastEditedFollowupBy;
        private System.Windows.Forms.Label lblLastEditedNotificationBy;
        private System.Windows.Forms.Label lblLastEditedFindingsBy;
        private System.Windows.Forms.Label lblLastEditedNotificationDate;
        private System.Windows.Forms.Label lblLastEditedFollowupDate;
        private System.Windows.Forms.Label lblLastEditedFindingsDate;
        private System.Windows.Forms.Label lblTicklerLastEditedBy;
        private System.Windows.Forms.Label lblTicklerLastEdited;
        private System.Windows.Forms.ComboBox cboFindingTicklers;
        private System.Windows.Forms.ComboBox cboNotificationTicklers;
        private System.Windows.Forms.ComboBox cboFollowupTicklers;
        private System.Windows.Forms.Label lblNotificationType;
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
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcEvents;
        private Panel pnlEventsFill;
        private ToolTip ttpEvents;
        private BindingSource bsEvents;
        private ErrorProvider errorEvents;
        /// <summary>
        /// Bound by LoadTaxonomyItems to IVALDESC (shown) and IVALIEN (value); its SelectedValue is
        /// what SaveCMETEvents sends as IVALIEN.
        /// </summary>
        private ComboBox cboEventDefaultValue;
        private Label label1;
        /// <summary>
        /// Bound on double-click to EVTYPE (shown) and TAXIEN (value); the selected TAXIEN decides
        /// which taxonomy items fill the default-value combo.
        /// </summary>
        private ComboBox cboEventTypes;
        private Label label2;
        private Label lblEventData;
        private Label lblEvent;
        private Label lblEventsCategoryData;
        private Label lblEventsCategory;
        private Panel pnlPCCData;
        private Infragistics.Win.Misc.UltraGroupBox ugbPending;
        private Panel pnlPending;
        /// <summary>
        /// Read-only events grid, filled by LoadEvents; a double-clicked row loads that event into
        /// the editor below it.
        /// </summary>
        private UltraGrid ugdEvents;
        private ultraGridToolbar ugdtPCC;
        private UltraToolbarsDockArea _pnlPending_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _pnlPending_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _pnlPending_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _pnlPending_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Starts disabled and is turned on only when a non-empty default value is chosen, so a
        /// save from this button always has a value to send.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ubtnSave;
        /// <summary>
        /// Hidden label that carries the EVIEN of the event being edited, from the double-click
        /// until SaveCMETEvents reads it back for the update command.
        /// </summary>
        private Label lblEventIEN;
        private Panel pnlData;
        private Label lblLastEditedbyCOVID;
        private Label lblLastEditedCOVID;
        private ComboBox cboCOVIDNotificationType;
        private Label lblCOVID;
        private ComboBox cboPapSmearNotificationType;
        private Panel panel1;
        private ComboBox comboBox3;
        private Label label4;
        private Label label5;
        private Label label7;
        private Label label8;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private Label label10;
        private Label label11;
        private CheckBox checkBox1;
        private Label label3;


        /// <summary>
        /// InitializeForm must run after InitializeComponent, because it binds and selects values
        /// in combos that only exist once the designer code has created them.
        /// </summary>
        public MockupDSiteParametersCMET()
        {
            InitializeComponent();

            // Setting selections here raises SelectedIndexChanged on the combos wired to
            // CMETIsDirty, so IsCMETDirty becomes true during construction; DSiteParameters_Load
            // clears it again before the user sees the form.
            InitializeForm();
        }

        /// <summary>
        /// True once any tickler or batch-processing combo changes (through CMETIsDirty); SaveCMET
        /// clears it after it sends its updates.
        /// </summary>
        public bool IsCMETDirty { get; set; }

        /// <summary>
        /// True once the event type or default value is changed on the Events tab; cleared by a
        /// successful SaveCMETEvents or when the user discards changes on switching events.
        /// </summary>
        public bool IsCMETEventsDirty { get; set; }

        public bool WasCMETSaved { get; set; }

        /// <summary>
        /// Fills every combo from the server, preselects the stored values and finally loads the
        /// events grid. An exception from any server call or date conversion propagates, and the
        /// finally block still restores the cursor.
        /// </summary>
        public void InitializeForm()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                ubtnOK.Visible = true;
                ubtnCancel.Visible = true;

                //22 Store all required remote global in tables
                if (m_dsCMETParameters.Tables.IndexOf("SiteParmTimeframes") == -1)
                    m_dsCMETParameters.Tables.Add(iCareUtilities.RPMSGetGlobalTable("SiteParmTimeframes", false).Copy());

                // Like SiteParmTimeframes above, each lookup table is fetched only when the
                // dataset does not yet hold it, so calling this method again reuses the cached
                // tables. Copy() gives the dataset its own instance rather than the table
                // RPMSGetGlobalTable returned.
                if (m_dsCMETParameters.Tables.IndexOf("CMETTicklerTimeframes") == -1)
                    m_dsCMETParameters.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CMETTicklerTimeframes", false).Copy());

                if (m_dsCMETParameters.Tables.IndexOf("CMETBatchProcessingTimeframes") == -1)
                    m_dsCMETParameters.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CMETBatchProcessingTimeframes", false).Copy());

                if (m_dsCMETParameters.Tables.IndexOf("EventsNotification") == -1)
                    m_dsCMETParameters.Tables.Add(iCareUtilities.RPMSGetGlobalTable("EventsNotification", false).Copy());

                // The ^24 argument is the same event IEN that the follow-up loop below routes to
                // the mammogram controls; this result feeds cboMammogramNormalFinding.
                string strCommand = "BTPW GET NORMAL FINDINGS^24";
                DataTable tmp_Findings = iCareDocumentManager.Current.RPMSDataTable(strCommand, "tmp_Findings");

                strCommand = "BTPW GET NORMAL FINDINGS^29";
                DataTable tmp_Findings1 = iCareDocumentManager.Current.RPMSDataTable(strCommand, "tmp_Findings");

                // Every combo gets its own Copy().DefaultView, not a shared view. WinForms combos
                // bound to the same list share one currency position, so picking a value in one
                // would move the others.
                cboPapSmear.DisplayMember = "REL_TF_DESC";
                cboPapSmear.ValueMember = "REL_TF_CODE";
                cboPapSmear.DataSource = m_dsCMETParameters.Tables["CMETBatchProcessingTimeframes"].Copy().DefaultView;

                cboMammogramScreen.DisplayMember = "REL_TF_DESC";
                cboMammogramScreen.ValueMember = "REL_TF_CODE";
                cboMammogramScreen.DataSource = m_dsCMETParameters.Tables["CMETBatchProcessingTimeframes"].Copy().DefaultView;

                cboFindingTicklers.DisplayMember = "REL_TF_DESC";
                cboFindingTicklers.ValueMember = "REL_TF_CODE";
                cboFindingTicklers.DataSource = m_dsCMETParameters.Tables["CMETTicklerTimeframes"].Copy().DefaultView;

                cboFollowupTicklers.DisplayMember = "REL_TF_DESC";
                cboFollowupTicklers.ValueMember = "REL_TF_CODE";
                cboFollowupTicklers.DataSource = m_dsCMETParameters.Tables["CMETTicklerTimeframes"].Copy().DefaultView;

                cboNotificationTicklers.DisplayMember = "REL_TF_DESC";
                cboNotificationTicklers.ValueMember = "REL_TF_CODE";
                cboNotificationTicklers.DataSource = m_dsCMETParameters.Tables["CMETTicklerTimeframes"].Copy().DefaultView;

                // The three notification-type combos show the table's "Column1" text and use "IEN"
                // as their value, which SaveCMET later sends as EVNOT.
                cboCOVIDNotificationType.DisplayMember = "Column1";
                cboCOVIDNotificationType.ValueMember = "IEN";
                cboCOVIDNotificationType.DataSource = m_dsCMETParameters.Tables["EventsNotification"].Copy().DefaultView;

                cboPapSmearNotificationType.DisplayMember = "Column1";
                cboPapSmearNotificationType.ValueMember = "IEN";
                cboPapSmearNotificationType.DataSource = m_dsCMETParameters.Tables["EventsNotification"].Copy().DefaultView;

                cboMammogramScreenNotificationType.DisplayMember = "Column1";
                cboMammogramScreenNotificationType.ValueMember = "IEN";
                cboMammogramScreenNotificationType.DataSource = m_dsCMETParameters.Tables["EventsNotification"].Copy().DefaultView;

                // Normal findings show BTPNFIND text and carry FNIEN as the value; SaveCMET sends
                // the chosen FNIEN back under the name BTPNFIND.
                cboMammogramNormalFinding.DisplayMember = "BTPNFIND";
                cboMammogramNormalFinding.ValueMember = "FNIEN";
                cboMammogramNormalFinding.DataSource = tmp_Findings.Copy().DefaultView;

                DataTable tmp_SiteParmsPrefs;
                
                string strLastEditedDateER = string.Empty;
                string strLastEditedDateEF = string.Empty;
                string strLastEditedDateEN = string.Empty;

                string strLastEditedDateMammoEN = string.Empty;
                string strLastEditedDatePapEN = string.Empty;
                string strLastEditedDateCOVIDEN = string.Empty;

                string strTimeframeCodeER = string.Empty;
                string strTimeframeCodeEF = string.Empty;
                string strTimeframeCodeEN = string.Empty;

                string strEditedCodeER = string.Empty;
                string strEditedCodeEF = string.Empty;
                string strEditedCodeEN = string.Empty;

                string strEVWHEN = string.Empty;
                string strEVWHOM = string.Empty;
                int intNormalFinding;
                int intFollowUpIEN;

                string strBTPWPFRQ = string.Empty;
                string strEVNOT = string.Empty;

                strCommand = "BTPW GET EVENT DUE PARAMS";
                // The event-due parameters come back as a single row holding three groups: ER, EF
                // and EN, each with a timeframe code, an edit date and an editor.
                tmp_SiteParmsPrefs = iCareDocumentManager.Current.RPMSDataTable(strCommand, "tmp_SiteParmsPrefs");

                // Any row count other than exactly one leaves all nine strings empty. The tickler
                // combos then get "" as their value and the last-edited labels keep their text.
                if (tmp_SiteParmsPrefs.Rows.Count == 1)
                {
                    strTimeframeCodeER = iCareUtilities.RowToValStr(tmp_SiteParmsPrefs.Rows[0], "BTPWERDU");
                    strLastEditedDateER = iCareUtilities.RowToValStr(tmp_SiteParmsPrefs.Rows[0], "ERWHEN");
                    strEditedCodeER = iCareUtilities.RowToValStr(tmp_SiteParmsPrefs.Rows[0], "ERWHO");

                    strTimeframeCodeEF = iCareUtilities.RowToValStr(tmp_SiteParmsPrefs.Rows[0], "BTPWEFDU");
                    strLastEditedDateEF = iCareUtilities.RowToValStr(tmp_SiteParmsPrefs.Rows[0], "EFWHEN");
                    strEditedCodeEF = iCareUtilities.RowToValStr(tmp_SiteParmsPrefs.Rows[0], "EFWHO");

                    strTimeframeCodeEN = iCareUtilities.RowToValStr(tmp_SiteParmsPrefs.Rows[0], "BTPWENDU");
                    strLastEditedDateEN = iCareUtilities.RowToValStr(tmp_SiteParmsPrefs.Rows[0], "ENWHEN");
                    strEditedCodeEN = iCareUtilities.RowToValStr(tmp_SiteParmsPrefs.Rows[0], "ENWHO");
                }

                // Assigning SelectedValue selects the item whose REL_TF_CODE matches; a code
                // missing from the CMETTicklerTimeframes list selects nothing.
                cboFindingTicklers.SelectedValue = strTimeframeCodeER.ToString();

                // An empty date leaves the label unchanged. A non-empty one must parse with
                // Convert.ToDateTime under the current culture, or the exception ends
                // InitializeForm early.
                if (strLastEditedDateER.ToString() != "")
                    lblLastEditedFindingsDate.Text = Convert.ToDateTime(strLastEditedDateER.ToString()).ToShortDateString();

                lblLastEditedFindingsBy.Text = strEditedCodeER.ToString();

                cboFollowupTicklers.SelectedValue = strTimeframeCodeEF.ToString();

                if (strLastEditedDateEF.ToString() != "")
                    lblLastEditedFollowupDate.Text = Convert.ToDateTime(strLastEditedDateEF.ToString()).ToShortDateString();

                lblLastEditedFollowupBy.Text = strEditedCodeEF.ToString();

                cboNotificationTicklers.SelectedValue = strTimeframeCodeEN.ToString();

                if (strLastEditedDateEN.ToString() != "")
                    lblLastEditedNotificationDate.Text = Convert.ToDateTime(strLastEditedDateEN.ToString()).ToShortDateString();

                lblLastEditedNotificationBy.Text = strEditedCodeEN.ToString();

                strCommand = "BTPW GET FOLLOWUP PARAMETERS";
                // Returns one row per follow-up event. The EVIEN column decides which controls a
                // row feeds, and rows with other EVIEN values are skipped by the switch's default
                // case.
                DataTable tmp_FollowUpParmsPrefs = iCareDocumentManager.Current.RPMSDataTable(strCommand, "tmp_FollowUpParmsPrefs");

                foreach (DataRow dr in tmp_FollowUpParmsPrefs.Rows)
                {
                    strBTPWPFRQ = iCareUtilities.RowToValStr(dr, "BTPWPFRQ");
                    strEVNOT = iCareUtilities.RowToValStr(dr, "EVNOT");
                    strEVWHEN = iCareUtilities.RowToValStr(dr, "EVWHEN");
                    strEVWHOM = iCareUtilities.RowToValStr(dr, "EVWHOM");
                    intNormalFinding = iCareUtilities.RowToValInt(dr, "BTPNFIND");
                    intFollowUpIEN = iCareUtilities.RowToValInt(dr, "EVIEN");

                    // For example, a row with EVIEN 29 and BTPWPFRQ "" preselects item index 6 in
                    // cboPapSmear and notification value 1. The same row with a stored frequency
                    // selects that frequency and shows who edited it and when.
                    switch (intFollowUpIEN)
                    {
                        case 29:
                            // An empty frequency means nothing is stored yet, so fixed defaults
                            // are selected and the last-edited labels stay blank.
                            if (strBTPWPFRQ == "")
                            {
                                cboPapSmear.SelectedIndex = 6;
                                cboPapSmearNotificationType.SelectedValue = 1;
                            }
                            else
                            {
                                // SelectedValue here is a string and must equal a REL_TF_CODE in
                                // the batch-processing timeframes to select anything.
                                cboPapSmear.SelectedValue = strBTPWPFRQ;
                                cboPapSmearNotificationType.SelectedValue = strEVNOT;
                                lblLastEditedbyPapSmear.Text = strEVWHOM;
                                if (strEVWHEN.ToString() != "")
                                    lblLastEditedPapSmear.Text = Convert.ToDateTime(strEVWHEN.ToString()).ToShortDateString();
                            }

                            break;
                        case 24:
                            if (strBTPWPFRQ == "")
                            {
                                // The mammogram defaults choose the notification type by position
                                // (index 1) rather than by value, and clear the normal finding so
                                // nothing is preselected there.
                                cboMammogramScreen.SelectedIndex = 6;
                                cboMammogramScreenNotificationType.SelectedIndex = 1;
                                cboMammogramNormalFinding.SelectedIndex = -1;
                            }
                            else
                            {
                                cboMammogramScreen.SelectedValue = strBTPWPFRQ;
                                cboMammogramScreenNotificationType.SelectedValue = strEVNOT;

                                if (intNormalFinding.ToString() == String.Empty)
                                    intNormalFinding = 108;

                                // The finding is matched by value against FNIEN from the ^24
                                // normal-findings list loaded above.
                                cboMammogramNormalFinding.SelectedValue = intNormalFinding;
                                lblLastEditedbyMammogram.Text = strEVWHOM;

                                if (strEVWHEN.ToString() != "")
                                    lblLastEditedMammogram.Text = Convert.ToDateTime(strEVWHEN.ToString()).ToShortDateString();
                            }
                            break;
                        // The COVID row has no frequency combo, so only its notification type and
                        // last-edit details are shown.
                        case 68:
                            cboCOVIDNotificationType.SelectedValue = strEVNOT;
                            lblLastEditedbyCOVID.Text = strEVWHOM;

                            if (strEVWHEN.ToString() != "")
                                lblLastEditedCOVID.Text = Convert.ToDateTime(strEVWHEN.ToString()).ToShortDateString();

                            break;
                        default: break;
                    }
                }

                //loads the events tab
                LoadEvents();
            }
            finally
            {
                // Always restores the default cursor, even when a server call or date parse threw.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing is true; the base class is called
            // in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // The dataset holds every cached and reply table, so disposing it releases all of
                // them at once.
                if (m_dsCMETParameters != null)
                {
                    m_dsCMETParameters.Dispose();
                }
            }
            base.Dispose(disposing);
        }   // end Dispose()


        #region Events Methods
        /// <summary>
        /// This method retrieves all events from the site parameters
        /// </summary>
        private void LoadEvents()
        {
            // Fills the events grid from the server. It is called at the end of InitializeForm and
            // again after each successful event save, so the grid shows fresh data.
            try
            {
                //check the authorization of the user
                if (!(AuthService.CurrentUserHasEditorKey || AuthService.CurrentUserHasPackageManagerKey))
                {
                    // Users without either key get this message and the grid is left without a
                    // data source, so no row can be double-clicked into the editor.
                    MessageBox.Show("This option requires either the " + "iCare Editor (BQIZCMED)" + " " + "or " + "iCare Package Manager (BQIZMGR)" + " security key.", "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The cached table is always dropped first, so the check below always passes and
                // every call fetches the events again.
                if (m_dsCMETParameters.Tables.IndexOf("Events") != -1)
                    m_dsCMETParameters.Tables.Remove("Events");

                //load all the events for display
                if (m_dsCMETParameters.Tables.IndexOf("Events") == -1)
                {
                    // DefaultView.ToTable() makes a standalone table. It is renamed "Events"
                    // because that is the name later used to look it up in the dataset.
                    DataTable dtValues = iCareDocumentManager.Current.RPMSDataTable("BTPW DISPLAY EVENT DEF", "Events").DefaultView.ToTable();
                    dtValues.TableName = "Events";
                    m_dsCMETParameters.Tables.Add(dtValues);
                }
                //bind the grid
                ugdEvents.DataSource = m_dsCMETParameters.Tables["Events"].DefaultView;
            }
            finally
            {
                Cursor.Current = Cursors.WaitCursor;
            }
        }

        /// <summary>
        /// Fills the default-value combo with the taxonomy items for strTAXIEN and preselects
        /// strIVALIEN when one is given. An empty TAXIEN leaves the combo unchanged and shows a
        /// message instead.
        /// </summary>
        private void LoadTaxonomyItems(string strTAXIEN, string strEVTYPE, string strIVALIEN)
        {
            if (strTAXIEN != string.Empty)
            {
                string strCommand = "BTPW GET TAXONOMY ITEMS^" + strTAXIEN;
                DataTable tmp_EventDefaultValues = iCareDocumentManager.Current.RPMSDataTable(strCommand, "tmp_EventDefaultValues");

                // Adds a blank choice whose IVALIEN is DBNull. Selecting it makes SelectedValue
                // convert to "", which both cboEventDefaultValue_SelectedIndexChanged and
                // SaveCMETEvents treat as no value.
                DataRow dr = tmp_EventDefaultValues.NewRow();
                dr["IVALDESC"] = "";
                // The column must accept nulls before DBNull can be stored; otherwise the
                // assignment below throws.
                dr.Table.Columns["IVALIEN"].AllowDBNull = true;
                dr["IVALIEN"] = System.DBNull.Value;
                tmp_EventDefaultValues.Rows.Add(dr);
                // AcceptChanges marks the added blank row as unchanged, so the table carries no
                // pending edit.
                tmp_EventDefaultValues.AcceptChanges();
                // Sorting by description puts the blank entry, with its empty text, ahead of the
                // real items.
                tmp_EventDefaultValues.DefaultView.Sort = "IVALDESC";
                cboEventDefaultValue.DisplayMember = "IVALDESC";
                cboEventDefaultValue.ValueMember = "IVALIEN";
                cboEventDefaultValue.DataSource = tmp_EventDefaultValues.DefaultView;

                //an ivalien exists and the type is not a lab, or is a lab with an ivalien
                if ((strEVTYPE.ToUpper() != "LAB" || (strEVTYPE.ToUpper() == "LAB" && strIVALIEN != "")) && strIVALIEN != string.Empty)
                {
                    // The condition reduces to strIVALIEN being non-empty, for any event type:
                    // IVALIEN "12" with type LAB is selected, while IVALIEN "" leaves the combo as
                    // binding left it.
                    cboEventDefaultValue.SelectedValue = strIVALIEN;

                }
                    
            }
            else
            {
                // Reached when the chosen event type had no TAXIEN, for example a double-clicked
                // event whose EVTYPE matched none of its types.
                MessageBox.Show(this, "There are no events to display for this item.", "RPMS iCare");
                return;
            }            
        }
        #endregion


        /// <summary>
        /// Sends four updates in turn: follow-up params for events 29, 68 and 24, then the
        /// event-due tickler timeframes. A failed RESULT shows a message but does not stop the
        /// later updates, and IsCMETDirty is cleared at the end either way.
        /// </summary>
        private void SaveCMET()
        {
            string strBTPWPFRQ_PapSmear = string.Empty;
            string strEVNOT_PapSmear = string.Empty;
            string strBTPWPFRQ_COVID = string.Empty;
            string strEVNOT_COVID = string.Empty;
            string strBTPWPFRQ_Mammogram = string.Empty;
            string strEVNOT_Mammogram = string.Empty;

            string strERDU = string.Empty;
            string strEFDU = string.Empty;
            string strENDU = string.Empty;

            string strBTPNFIND = string.Empty;

            string strCommand;
            string strArgument = string.Empty;

            DataTable tmp_CMETSiteParameters;

            // A combo with no selection adds nothing, so that field is left out of the argument
            // rather than sent empty.
            if (cboPapSmear.SelectedIndex != -1)
            {
                strBTPWPFRQ_PapSmear = ((DataRowView)cboPapSmear.SelectedItem)["REL_TF_CODE"].ToString();
            }

            if (cboPapSmearNotificationType.SelectedIndex != -1)
            {
                strEVNOT_PapSmear = ((DataRowView)cboPapSmearNotificationType.SelectedItem)["IEN"].ToString();
            }

            if (strBTPWPFRQ_PapSmear.ToString() != "")
                strArgument = "BTPWPFRQ=" + strBTPWPFRQ_PapSmear.ToString();

            if (strEVNOT_PapSmear.ToString() != "")
            {
                if (strArgument.ToString() != "")
                    strArgument = strArgument + "\u001C" + "EVNOT=" + strEVNOT_PapSmear.ToString();
                else
                    strArgument = "EVNOT=" + strEVNOT_PapSmear.ToString();
            }

            // The command joins event IEN and argument with "^". If both combos are empty the
            // argument is "", and the command still goes out with nothing after the last caret.
            strCommand = "BTPW UPDATE FOLLOWUP PARAMS^29^" + strArgument;
            tmp_CMETSiteParameters = iCareDocumentManager.Current.RPMSDataTable(strCommand, "tmp_CMETSiteParameters");

            // Only the newest reply is kept under this name, so the old one must be removed first;
            // adding a second table with the same name to a DataSet would throw.
            if (m_dsCMETParameters.Tables.IndexOf("tmp_CMETSiteParameters") != -1)
                m_dsCMETParameters.Tables.Remove("tmp_CMETSiteParameters");

            m_dsCMETParameters.Tables.Add(tmp_CMETSiteParameters.Copy());

            // The reply must have at least one row with an int RESULT column; any value other than
            // 1 is reported as failure.
            if ((int)tmp_CMETSiteParameters.Rows[0]["RESULT"] != 1)
            {
                MessageBox.Show(this, "Error: Unable to update CMET site parameters, please try again later.");
            }

            strCommand = string.Empty;
            strArgument = string.Empty;

            // Only the notification type comes from a control for COVID, and strBTPWPFRQ_COVID
            // stays empty, so this argument is either "" or a lone EVNOT pair.
            if (cboCOVIDNotificationType.SelectedIndex != -1)
            {
                strEVNOT_COVID = ((DataRowView)cboCOVIDNotificationType.SelectedItem)["IEN"].ToString();
            }

            if (strBTPWPFRQ_COVID.ToString() != "")
                strArgument = "BTPWPFRQ=" + strBTPWPFRQ_COVID.ToString();

            if (strEVNOT_COVID.ToString() != "")
            {
                if (strArgument.ToString() != "")
                    strArgument = strArgument + "\u001C" + "EVNOT=" + strEVNOT_COVID.ToString();
                else
                    strArgument = "EVNOT=" + strEVNOT_COVID.ToString();
            }

            // The COVID settings go under event IEN 68, the same IEN InitializeForm routes to the
            // COVID controls.
            strCommand = "BTPW UPDATE FOLLOWUP PARAMS^68^" + strArgument;
            tmp_CMETSiteParameters = iCareDocumentManager.Current.RPMSDataTable(strCommand, "tmp_CMETSiteParameters");

            if (m_dsCMETParameters.Tables.IndexOf("tmp_CMETSiteParameters") != -1)
                m_dsCMETParameters.Tables.Remove("tmp_CMETSiteParameters");

            m_dsCMETParameters.Tables.Add(tmp_CMETSiteParameters.Copy());

            if ((int)tmp_CMETSiteParameters.Rows[0]["RESULT"] != 1)
            {
                MessageBox.Show(this, "Error: Unable to update CMET site parameters, please try again later.");
            }

            strCommand = string.Empty;
            strArgument = string.Empty;

            if (cboMammogramScreen.SelectedIndex != -1)
            {
                strBTPWPFRQ_Mammogram = ((DataRowView)cboMammogramScreen.SelectedItem)["REL_TF_CODE"].ToString();
            }

            if (cboMammogramScreenNotificationType.SelectedIndex != -1)
            {
                strEVNOT_Mammogram = ((DataRowView)cboMammogramScreenNotificationType.SelectedItem)["IEN"].ToString();
            }

            if (strBTPWPFRQ_Mammogram.ToString() != "")
                strArgument = "BTPWPFRQ=" + strBTPWPFRQ_Mammogram.ToString();

            if (strEVNOT_Mammogram.ToString() != "")
            {
                if (strArgument.ToString() != "")
                    strArgument = strArgument + "\u001C" + "EVNOT=" + strEVNOT_Mammogram.ToString();
                else
                    strArgument = "EVNOT=" + strEVNOT_Mammogram.ToString();
            }

            // For the mammogram the chosen normal finding's FNIEN is appended as a third pair,
            // BTPNFIND=..., after frequency and notification.
            if (cboMammogramNormalFinding.SelectedIndex != -1)
            {
                strBTPNFIND = ((DataRowView)cboMammogramNormalFinding.SelectedItem)["FNIEN"].ToString();
            }

            if (strBTPNFIND.ToString() != "")
            {
                if (strArgument.ToString() != "")
                    strArgument = strArgument + "\u001C" + "BTPNFIND=" + strBTPNFIND.ToString();
                else
                    strArgument = "BTPNFIND=" + strBTPNFIND.ToString();
            }

            strCommand = "BTPW UPDATE FOLLOWUP PARAMS^24^" + strArgument;
            tmp_CMETSiteParameters = iCareDocumentManager.Current.RPMSDataTable(strCommand, "tmp_CMETSiteParameters");

            if (m_dsCMETParameters.Tables.IndexOf("tmp_CMETSiteParameters") != -1)
                m_dsCMETParameters.Tables.Remove("tmp_CMETSiteParameters");

            m_dsCMETParameters.Tables.Add(tmp_CMETSiteParameters.Copy());

            if ((int)tmp_CMETSiteParameters.Rows[0]["RESULT"] != 1)
            {
                MessageBox.Show(this, "Error: Unable to update CMET site parameters, please try again later.");
            }

            strCommand = string.Empty;
            strArgument = string.Empty;

            // The three tickler combos map to the BTPWERDU, BTPWEFDU and BTPWENDU fields that
            // InitializeForm read from the event-due parameters.
            if (cboFindingTicklers.SelectedIndex != -1)
            {
                strERDU = ((DataRowView)cboFindingTicklers.SelectedItem)["REL_TF_CODE"].ToString();
            }

            if (cboFollowupTicklers.SelectedIndex != -1)
            {
                strEFDU = ((DataRowView)cboFollowupTicklers.SelectedItem)["REL_TF_CODE"].ToString();
            }

            if (cboNotificationTicklers.SelectedIndex != -1)
            {
                strENDU = ((DataRowView)cboNotificationTicklers.SelectedItem)["REL_TF_CODE"].ToString();
            }

            if (strERDU.ToString() != "")
                strArgument = "BTPWERDU=" + strERDU.ToString();
            
            if (strEFDU.ToString() != "")
            {
                if (strArgument.ToString() != "")
                    strArgument = strArgument + "\u001C" + "BTPWEFDU=" + strEFDU.ToString();
                else
                    strArgument = "BTPWEFDU=" + strEFDU.ToString();
            }

            if (strENDU.ToString() != "")
            {
                if (strArgument.ToString() != "")
                    strArgument = strArgument + "\u001C" + "BTPWENDU=" + strENDU.ToString();
                else
                    strArgument = "BTPWENDU=" + strENDU.ToString();
            }

            // This command carries no event IEN; it updates the site-wide event-due timeframes
            // directly.
            strCommand = "BTPW UPDATE EVENT DUE^" + strArgument;
            tmp_CMETSiteParameters = iCareDocumentManager.Current.RPMSDataTable(strCommand, "tmp_CMETSiteParameters");

            if (m_dsCMETParameters.Tables.IndexOf("tmp_CMETSiteParameters") != -1)
                m_dsCMETParameters.Tables.Remove("tmp_CMETSiteParameters");

            m_dsCMETParameters.Tables.Add(tmp_CMETSiteParameters.Copy());

            if ((int)tmp_CMETSiteParameters.Rows[0]["RESULT"] != 1)
            {
                MessageBox.Show(this, "Error: Unable to update CMET site parameters, please try again later.");
            }

            // Cleared whatever RESULT was returned, so a failed save does not prompt again on
            // close.
            IsCMETDirty = false;
        }


        /// <summary>
        /// Shared SelectedIndexChanged handler for all tickler and batch-processing combos. It also
        /// fires during binding and preselection, which is why the Load handler resets the flag.
        /// </summary>
        private void CMETIsDirty(object sender, EventArgs e)
        {
            IsCMETDirty = true;
        }

        #region Events Methods
        /// <summary>
        /// This method saves the default value for the event that is currently selected
        /// </summary>
        private bool SaveCMETEvents()
        {
            // Saves the type and default value for the event in lblEventIEN. It returns false,
            // keeping the user on the Events tab, when no usable value is selected or the server
            // rejects the update; on success it reloads the grid and reselects that event.
            string strCommand = string.Empty;
            string strArgument = string.Empty;
            DataTable tmp_CMETEventsSiteParameters;
            string strIVALIEN = string.Empty;
            string strEVIEN;
            string strEVTYPE = string.Empty;

            // A selected value is required; the user is sent to the Events tab and focused on the
            // combo before the message appears.
            if (cboEventDefaultValue.SelectedIndex == -1)
            {
                utbcCMETSitePrefs.SelectedTab = utbcCMETSitePrefs.Tabs["Events"];
                cboEventDefaultValue.Focus();
                MessageBox.Show("Please select a default value before saving.");
                return false;
            }

            // Catches the blank entry added by LoadTaxonomyItems: its DBNull value converts to "",
            // so the length is 0.
            if (cboEventDefaultValue.SelectedValue.ToString().Length == 0)
            {
                utbcCMETSitePrefs.SelectedTab = utbcCMETSitePrefs.Tabs["Events"];
                cboEventDefaultValue.Focus();
                MessageBox.Show("Please select a default value before saving.");
                return false;
            }

            // The EVIEN comes from the hidden label filled by ugdEvents_DoubleClickRow; it is what
            // identifies the event to the server.
            strEVIEN = lblEventIEN.Text;

            // The event type is sent by its display text (EVTYPE), not by the TAXIEN value behind
            // it.
            if (cboEventTypes.SelectedIndex != -1)
            {
                strEVTYPE = cboEventTypes.Text.ToString();
                strArgument = "EVTYPE=" + strEVTYPE.ToString();
            }

            if (cboEventDefaultValue.SelectedIndex != -1)
            {
                strIVALIEN = cboEventDefaultValue.SelectedValue.ToString();
                if (strArgument.ToString() != "")
                    strArgument = strArgument + "\u001C" + "IVALIEN=" + strIVALIEN.ToString();
                else
                    strArgument = "IVALIEN=" + strIVALIEN.ToString();
            }

            strCommand = "BTPW UPDATE EVENT DEF DETAIL^" + strEVIEN + "^" + strArgument;
            tmp_CMETEventsSiteParameters = iCareDocumentManager.Current.RPMSDataTable(strCommand, "tmp_CMETEventsSiteParameters");

            if (m_dsCMETParameters.Tables.IndexOf("tmp_CMETEventsSiteParameters") != -1)
                m_dsCMETParameters.Tables.Remove("tmp_CMETEventsSiteParameters");

            m_dsCMETParameters.Tables.Add(tmp_CMETEventsSiteParameters.Copy());

            // On failure the dirty flag stays set, so closing or switching events will offer to
            // save again.
            if ((int)tmp_CMETEventsSiteParameters.Rows[0]["RESULT"] != 1)
            {
                MessageBox.Show(this, "Error: Unable to update CMET Events site parameters, please try again later.");
                return false;
            }

            // The flag is cleared before LoadEvents rebinds the grid, and Save is disabled until
            // the default value changes again.
            IsCMETEventsDirty = false;
            ubtnSave.Enabled = false;          
            // Reloading discards the old "Events" table and rebinds the grid, so the selection is
            // lost and must be restored below.
            LoadEvents();

            // Every row whose EVIEN matches is selected and scrolled into view; with unique EVIENs
            // that is just the saved event.
            foreach (UltraGridRow row in ugdEvents.Rows)
            {
                if (iCareUtilities.UGCToStr(row, "EVIEN") == strEVIEN)
                {
                    row.Selected = true;
                    ugdEvents.DisplayLayout.RowScrollRegions[0].ScrollPosition = row.VisibleIndex;
                }
            }

            return true;
        }
        #endregion

        #region Control Methods
        /// <summary>
        /// Saves changes to all forms if necessary (IsDirty == True) before closing the tab
        /// </summary>
        private void DSiteParameters_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A Tag of "Locked" cancels this one close attempt and clears the Tag, so the next
            // attempt goes ahead.
            if (this.Tag != null && (Tag.ToString() == "Locked"))
            {
                Tag = "";

                e.Cancel = true;

                return;
            }

            // Any close, including the Close() call from OK, passes here. Yes saves the dirty
            // parts, No closes without saving and Cancel keeps the form open.
            if (IsCMETDirty || IsCMETEventsDirty)
            {
                DialogResult mbr = MessageBox.Show(this, "Do you want to save changes to CMET Site Parameters?", "RPMS iCare", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                if (mbr == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // SaveCMET failures only show messages and do not stop the close; only a
                    // failed event save keeps the form open.
                    if (IsCMETDirty)
                        SaveCMET();

                    //The events were pending to be saved
                    if (IsCMETEventsDirty && !SaveCMETEvents())
                    {
                        // A failed event save cancels the close and returns with the wait cursor
                        // still set.
                        e.Cancel = true;
                        return;
                    }

                    Cursor.Current = Cursors.Default;
                }
                else if (mbr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }   //DSiteParameters_Closing
        #pragma warning restore
        
        private void DSiteParameters_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void DSiteParameters_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
        }

        /// <summary>
        /// Clears the dirty flag that programmatic selections in InitializeForm set, so a form
        /// opened and closed untouched does not ask to save.
        /// </summary>
        private void DSiteParameters_Load(object sender, System.EventArgs e)
        {
            IsCMETDirty = false;
            WasCMETSaved = false;
        }
        #endregion

        #region Event
        /// <summary>
        /// Closes the window when the OK button is pressed
        /// </summary>
        private void ubtnOK_Click(object sender, System.EventArgs e)
        {
            // Saves whatever is dirty and then closes. Because both saves clear their flags on
            // success, the Closing handler then finds nothing to prompt about.
            bool bolClose = true;

            if (IsCMETDirty)
                SaveCMET();

            //The events were pending to be saved
            if (IsCMETEventsDirty && !SaveCMETEvents())
            {
                bolClose = false;
                return;
            }

            if (bolClose)
                Close();
        }
        #endregion

        #region Events Event Handling
        /// <summary>
        /// Cancelling cell activation keeps every cell read-only. The clicked row is instead made
        /// the only selected row and the selection pivot, so a click always selects one whole row.
        /// </summary>
        private void ugdEvents_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            //method prevents user from editing cell and activating it.
            UltraGrid ultraGrid = (UltraGrid)sender;
            e.Cancel = true;
            ultraGrid.Selected.Rows.Clear();
            e.Cell.Row.Selected = true;
            ((ISelectionManager)ultraGrid).SetPivotItem(e.Cell.Row, false);
        }
        #endregion

        #region Events Control Methods
        /// <summary>
        /// Any change of default value marks the event as needing a save and keeps both editors
        /// enabled.
        /// </summary>
        private void cboEventDefaultValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsCMETEventsDirty = true;
            cboEventDefaultValue.Enabled = true;
            cboEventTypes.Enabled = true;
            // The blank entry has a DBNull value that converts to "", so choosing it disables
            // Save, the same case SaveCMETEvents rejects.
            if (cboEventDefaultValue.SelectedValue == null || cboEventDefaultValue.SelectedValue.ToString().Length == 0) //can't save
                ubtnSave.Enabled = false;
            else
                ubtnSave.Enabled = true; //can save
        }

        /// <summary>
        /// This method is called when the user selects a different lab or vital panel type
        /// </summary>
        private void cboEventTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs when the user picks another event type. It clears the old default value and
            // reloads the items for the new type's TAXIEN, with no preselection.
            string strTAXIEN;
            string strEVTYPE;
            string strIVALIEN;

            IsCMETEventsDirty = true;
            cboEventDefaultValue.Enabled = true;
            cboEventTypes.Enabled = true;

            // Clearing the selection raises cboEventDefaultValue_SelectedIndexChanged, which still
            // runs here because that handler is attached during a user change.
            cboEventDefaultValue.SelectedIndex = -1;
            ubtnSave.Enabled = false;

            // SelectedValue is the TAXIEN bound as the combo's ValueMember.
            strTAXIEN = cboEventTypes.SelectedValue.ToString();
            strEVTYPE = cboEventTypes.Text.ToString();
            strIVALIEN = string.Empty;

            // The empty IVALIEN makes LoadTaxonomyItems leave the new list without a chosen item,
            // so the user must pick one before Save enables.
            LoadTaxonomyItems(strTAXIEN, strEVTYPE, strIVALIEN); 
        }
        #endregion

        /// <summary>
        /// Detects Print Screen key being pressed
        /// </summary>       
        private void DCMETSiteParameters_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so the form sees keys from any control; 44 is Keys.PrintScreen,
            // and releasing it writes an audit-log entry.
            if (e.KeyValue == 44)
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Site Parameters, CMET ", "");
        }

        // Event click for Save button
        private void ubtnSave_Click(object sender, EventArgs e)
        {
            // The bool result is ignored; SaveCMETEvents shows its own messages on failure.
            if (IsCMETEventsDirty)
                SaveCMETEvents();
        }

        //loads the display data fields when an event is double clicked
        private void ugdEvents_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Loads the double-clicked event into the editor. Unsaved edits to the previous event
            // are offered for saving first, and the cursor is restored in finally on every return.
            try
            {

                //selects only one event
                if (ugdEvents.Selected.Rows.Count != 1)
                {
                    // No selected rows and more than one selected row each get their own message;
                    // nothing in the editor changes.
                    if (ugdEvents.Selected.Rows.Count == 0)
                    {
                        MessageBox.Show(this, "No event was selected.", "RPMS iCare");
                        return;
                    }

                    MessageBox.Show(this, "Please only select one event at a time.", "RPMS iCare");
                    return;
                }

                //checks if a previous event has been edited and prompts the user to save or discard changes
                if (IsCMETEventsDirty)
                {
                    // Yes saves the previous event and stops if that fails; Cancel keeps the
                    // previous event in the editor; No discards its edits and disables the editors
                    // before the new event loads.
                    DialogResult mbr = MessageBox.Show(this, "Do you want to save changes to the selected event?", "RPMS iCare", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    //Saves the changes
                    if (mbr == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (!SaveCMETEvents())
                            return;
                        Cursor.Current = Cursors.Default;
                    }
                    //Cancels the selections of this new event
                    else if (mbr == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        IsCMETEventsDirty = false;
                        cboEventDefaultValue.Enabled = false;
                        cboEventTypes.Enabled = false;
                        ubtnSave.Enabled = false;
                    }
                }

                // All values are read from the single selected row. IVALIEN is the stored default,
                // used below to preselect it.
                Cursor.Current = Cursors.WaitCursor;
                string strEVCAT = iCareUtilities.UGCToStr(ugdEvents.Selected.Rows[0], "EVCAT");
                string strEVNAME = iCareUtilities.UGCToStr(ugdEvents.Selected.Rows[0], "EVNAME");
                string strEVIEN = iCareUtilities.UGCToStr(ugdEvents.Selected.Rows[0], "EVIEN");
                string strEVTYPE = iCareUtilities.UGCToStr(ugdEvents.Selected.Rows[0], "EVTYPE");
                string strIVALIEN = iCareUtilities.UGCToStr(ugdEvents.Selected.Rows[0], "IVALIEN");
                string strTAXIEN = string.Empty;
                string strCommand = "";

                // lblEventIEN is the hidden label that SaveCMETEvents later reads to know which
                // event to update.
                lblEventIEN.Text = strEVIEN; 
                lblEventsCategoryData.Text = strEVCAT;
                lblEventData.Text = strEVNAME;

                if (strEVIEN != string.Empty)
                {
                    // The type handler is detached while the types are rebound and preselected, so
                    // loading does not mark the event dirty or reload items for every intermediate
                    // selection.
                    cboEventTypes.SelectedIndexChanged -= new System.EventHandler(cboEventTypes_SelectedIndexChanged);
                    strCommand = "BTPW GET EVENT DEF DETAIL^" + strEVIEN;
                    DataTable tmp_EventTypes = iCareDocumentManager.Current.RPMSDataTable(strCommand, "tmp_EventTypes");
                    cboEventTypes.DisplayMember = "EVTYPE";
                    cboEventTypes.ValueMember = "TAXIEN";
                    cboEventTypes.DataSource = tmp_EventTypes.DefaultView;

                    if (strEVTYPE != string.Empty)
                    {
                        // The stored type is matched by its exact display text; strTAXIEN then
                        // comes from the matched entry's value.
                        cboEventTypes.SelectedIndex = cboEventTypes.FindStringExact(strEVTYPE);
                        cboEventTypes.Update();
                        strTAXIEN = cboEventTypes.SelectedValue.ToString();
                    }
                    cboEventTypes.SelectedIndexChanged += new System.EventHandler(cboEventTypes_SelectedIndexChanged);
                }
                else
                {
                    // An empty EVIEN ends here, before either handler is detached, so both stay
                    // attached.
                    MessageBox.Show(this, "There is no visit or problem to display for this item.", "RPMS iCare");
                    return;
                }

                // The default-value handler is detached while items load and the stored value is
                // preselected, so showing an event does not mark it dirty or enable Save.
                cboEventDefaultValue.SelectedIndexChanged -= new System.EventHandler(cboEventDefaultValue_SelectedIndexChanged);
                LoadTaxonomyItems(strTAXIEN, strEVTYPE, strIVALIEN);
                cboEventDefaultValue.SelectedIndexChanged += new System.EventHandler(cboEventDefaultValue_SelectedIndexChanged);

                cboEventDefaultValue.Enabled = true;
                cboEventTypes.Enabled = true;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region Events Events
        /// <summary>
        /// Grid focus styling on enter and leave is delegated to shared iCareUtilities helpers.
        /// </summary>
        private void ugdEvents_Enter(object sender, EventArgs e)
        {
            iCareUtilities.ugd_Enter_Common((UltraGrid)sender);
        }

        private void ugdEvents_Leave(object sender, EventArgs e)
        {
            iCareUtilities.ugd_Leave_Common((UltraGrid)sender);
        }
        #endregion


        #region Code added by Visual Studio .NET Designer
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MockupDSiteParametersCMET));
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVNAME", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVCAT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVTYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVVALUE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVMODDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVMODBY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IVALIEN");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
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
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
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
            this.panel1.SuspendLayout();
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
            this.utpcTicklerTimeframes.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcTicklerTimeframes.Name = "utpcTicklerTimeframes";
            this.utpcTicklerTimeframes.Size = new System.Drawing.Size(725, 479);
            // 
            // lblNotificationDesc
            // 
            this.lblNotificationDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblNotificationDesc.Location = new System.Drawing.Point(218, 135);
            this.lblNotificationDesc.Name = "lblNotificationDesc";
            this.lblNotificationDesc.Size = new System.Drawing.Size(220, 33);
            this.lblNotificationDesc.TabIndex = 52;
            this.lblNotificationDesc.Text = "After the date the Follow-up recommendation was entered";
            // 
            // lblFollowupDesc
            // 
            this.lblFollowupDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblFollowupDesc.Location = new System.Drawing.Point(218, 108);
            this.lblFollowupDesc.Name = "lblFollowupDesc";
            this.lblFollowupDesc.Size = new System.Drawing.Size(220, 15);
            this.lblFollowupDesc.TabIndex = 51;
            this.lblFollowupDesc.Text = "After the date the Findings were entered";
            // 
            // lblFindingsDesc
            // 
            this.lblFindingsDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblFindingsDesc.Location = new System.Drawing.Point(218, 81);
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
            this.cboNotificationTicklers.Size = new System.Drawing.Size(66, 21);
            this.cboNotificationTicklers.TabIndex = 46;
            this.cboNotificationTicklers.SelectedIndexChanged += new System.EventHandler(this.CMETIsDirty);
            // 
            // cboFollowupTicklers
            // 
            this.cboFollowupTicklers.FormattingEnabled = true;
            this.cboFollowupTicklers.Location = new System.Drawing.Point(149, 105);
            this.cboFollowupTicklers.Name = "cboFollowupTicklers";
            this.cboFollowupTicklers.Size = new System.Drawing.Size(66, 21);
            this.cboFollowupTicklers.TabIndex = 45;
            this.cboFollowupTicklers.SelectedIndexChanged += new System.EventHandler(this.CMETIsDirty);
            // 
            // cboFindingTicklers
            // 
            this.cboFindingTicklers.FormattingEnabled = true;
            this.cboFindingTicklers.Location = new System.Drawing.Point(149, 78);
            this.cboFindingTicklers.Name = "cboFindingTicklers";
            this.cboFindingTicklers.Size = new System.Drawing.Size(66, 21);
            this.cboFindingTicklers.TabIndex = 44;
            this.cboFindingTicklers.SelectedIndexChanged += new System.EventHandler(this.CMETIsDirty);
            // 
            // lblLastEditedFollowupBy
            // 
            this.lblLastEditedFollowupBy.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedFollowupBy.Location = new System.Drawing.Point(540, 108);
            this.lblLastEditedFollowupBy.Name = "lblLastEditedFollowupBy";
            this.lblLastEditedFollowupBy.Size = new System.Drawing.Size(161, 17);
            this.lblLastEditedFollowupBy.TabIndex = 43;
            // 
            // lblLastEditedNotificationBy
            // 
            this.lblLastEditedNotificationBy.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedNotificationBy.Location = new System.Drawing.Point(540, 135);
            this.lblLastEditedNotificationBy.Name = "lblLastEditedNotificationBy";
            this.lblLastEditedNotificationBy.Size = new System.Drawing.Size(161, 17);
            this.lblLastEditedNotificationBy.TabIndex = 42;
            // 
            // lblLastEditedFindingsBy
            // 
            this.lblLastEditedFindingsBy.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedFindingsBy.Location = new System.Drawing.Point(540, 81);
            this.lblLastEditedFindingsBy.Name = "lblLastEditedFindingsBy";
            this.lblLastEditedFindingsBy.Size = new System.Drawing.Size(161, 17);
            this.lblLastEditedFindingsBy.TabIndex = 41;
            // 
            // lblLastEditedNotificationDate
            // 
            this.lblLastEditedNotificationDate.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedNotificationDate.Location = new System.Drawing.Point(461, 135);
            this.lblLastEditedNotificationDate.Name = "lblLastEditedNotificationDate";
            this.lblLastEditedNotificationDate.Size = new System.Drawing.Size(73, 15);
            this.lblLastEditedNotificationDate.TabIndex = 40;
            // 
            // lblLastEditedFollowupDate
            // 
            this.lblLastEditedFollowupDate.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedFollowupDate.Location = new System.Drawing.Point(461, 108);
            this.lblLastEditedFollowupDate.Name = "lblLastEditedFollowupDate";
            this.lblLastEditedFollowupDate.Size = new System.Drawing.Size(73, 15);
            this.lblLastEditedFollowupDate.TabIndex = 39;
            // 
            // lblLastEditedFindingsDate
            // 
            this.lblLastEditedFindingsDate.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEditedFindingsDate.Location = new System.Drawing.Point(461, 81);
            this.lblLastEditedFindingsDate.Name = "lblLastEditedFindingsDate";
            this.lblLastEditedFindingsDate.Size = new System.Drawing.Size(73, 15);
            this.lblLastEditedFindingsDate.TabIndex = 38;
            // 
            // lblTicklerLastEditedBy
            // 
            this.lblTicklerLastEditedBy.BackColor = System.Drawing.Color.Transparent;
            this.lblTicklerLastEditedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTicklerLastEditedBy.Location = new System.Drawing.Point(540, 59);
            this.lblTicklerLastEditedBy.Name = "lblTicklerLastEditedBy";
            this.lblTicklerLastEditedBy.Size = new System.Drawing.Size(100, 15);
            this.lblTicklerLastEditedBy.TabIndex = 37;
            this.lblTicklerLastEditedBy.Text = "By";
            // 
            // lblTicklerLastEdited
            // 
            this.lblTicklerLastEdited.BackColor = System.Drawing.Color.Transparent;
            this.lblTicklerLastEdited.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTicklerLastEdited.Location = new System.Drawing.Point(461, 59);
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
            this.utpcBatchProcessing.Enabled = false;
            this.utpcBatchProcessing.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcBatchProcessing.Name = "utpcBatchProcessing";
            this.utpcBatchProcessing.Size = new System.Drawing.Size(725, 479);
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
            this.utpcEvents.Location = new System.Drawing.Point(2, 21);
            this.utpcEvents.Name = "utpcEvents";
            this.utpcEvents.Size = new System.Drawing.Size(725, 479);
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
            this.pnlEventsFill.Size = new System.Drawing.Size(725, 479);
            this.pnlEventsFill.TabIndex = 5;
            // 
            // pnlData
            // 
            this.pnlData.Controls.Add(this.panel1);
            this.pnlData.Controls.Add(this.checkBox1);
            this.pnlData.Controls.Add(this.label3);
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
            this.pnlData.Location = new System.Drawing.Point(0, 205);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(704, 273);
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
            this.ubtnSave.Location = new System.Drawing.Point(624, 241);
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
            this.pnlPCCData.Size = new System.Drawing.Size(704, 205);
            this.pnlPCCData.TabIndex = 87;
            // 
            // ugbPending
            // 
            this.ugbPending.Controls.Add(this.pnlPending);
            this.ugbPending.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbPending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbPending.Location = new System.Drawing.Point(0, 0);
            this.ugbPending.Name = "ugbPending";
            this.ugbPending.Size = new System.Drawing.Size(704, 205);
            this.ugbPending.TabIndex = 40;
            this.ugbPending.Text = "Select an event to edit by double clicking on a row";
            this.ugbPending.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.HeaderLine;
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
            this.pnlPending.Size = new System.Drawing.Size(698, 186);
            this.pnlPending.TabIndex = 0;
            // 
            // ugdEvents
            // 
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdEvents.DisplayLayout.Appearance = appearance44;
            this.ugdEvents.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.Caption = "Event";
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn17.Width = 179;
            ultraGridColumn18.Header.Caption = "Category";
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn18.Width = 85;
            ultraGridColumn19.Header.Caption = "PCC File";
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn19.Width = 74;
            ultraGridColumn20.Header.Caption = "Default Value";
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridColumn20.Width = 124;
            ultraGridColumn21.Header.Caption = "Last Modified Date";
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn21.Width = 101;
            ultraGridColumn30.Header.Caption = "Last Modified By";
            ultraGridColumn30.Header.VisiblePosition = 6;
            ultraGridColumn30.Width = 97;
            ultraGridColumn31.Header.VisiblePosition = 7;
            ultraGridColumn31.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn30,
            ultraGridColumn31});
            ultraGridBand1.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.GroupByRowInitialExpansionState = Infragistics.Win.UltraWinGrid.GroupByRowInitialExpansionState.Expanded;
            this.ugdEvents.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdEvents.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdEvents.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdEvents.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdEvents.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ugdEvents.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdEvents.DisplayLayout.GroupByBox.Hidden = true;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdEvents.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
            this.ugdEvents.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdEvents.DisplayLayout.MaxRowScrollRegions = 1;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdEvents.DisplayLayout.Override.ActiveCellAppearance = appearance15;
            this.ugdEvents.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdEvents.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdEvents.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdEvents.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdEvents.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdEvents.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdEvents.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdEvents.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ugdEvents.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdEvents.DisplayLayout.Override.CellAppearance = appearance22;
            this.ugdEvents.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdEvents.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdEvents.DisplayLayout.Override.CellPadding = 0;
            this.ugdEvents.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdEvents.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            this.ugdEvents.DisplayLayout.Override.GroupByRowInitialExpansionState = Infragistics.Win.UltraWinGrid.GroupByRowInitialExpansionState.Expanded;
            this.ugdEvents.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.Text;
            appearance27.TextHAlignAsString = "Left";
            appearance27.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdEvents.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.ugdEvents.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdEvents.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdEvents.DisplayLayout.Override.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            this.ugdEvents.DisplayLayout.Override.RowAppearance = appearance28;
            this.ugdEvents.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdEvents.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdEvents.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance29.BackColor = System.Drawing.SystemColors.Highlight;
            appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdEvents.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            this.ugdEvents.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdEvents.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdEvents.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdEvents.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.ugdEvents.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdEvents.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdEvents.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdEvents.Location = new System.Drawing.Point(0, 0);
            this.ugdEvents.MinimumSize = new System.Drawing.Size(0, 60);
            this.ugdEvents.Name = "ugdEvents";
            this.ugdEvents.Size = new System.Drawing.Size(698, 186);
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
            this.ugdtPCC.Location = new System.Drawing.Point(604, -24);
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
            this._pnlPending_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPending_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlPending_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPending_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._pnlPending_Toolbars_Dock_Area_Left.Name = "_pnlPending_Toolbars_Dock_Area_Left";
            this._pnlPending_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 186);
            // 
            // _pnlPending_Toolbars_Dock_Area_Right
            // 
            this._pnlPending_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPending_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPending_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlPending_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPending_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(698, 0);
            this._pnlPending_Toolbars_Dock_Area_Right.Name = "_pnlPending_Toolbars_Dock_Area_Right";
            this._pnlPending_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 186);
            // 
            // _pnlPending_Toolbars_Dock_Area_Bottom
            // 
            this._pnlPending_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPending_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPending_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlPending_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPending_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 186);
            this._pnlPending_Toolbars_Dock_Area_Bottom.Name = "_pnlPending_Toolbars_Dock_Area_Bottom";
            this._pnlPending_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(698, 0);
            // 
            // _pnlPending_Toolbars_Dock_Area_Top
            // 
            this._pnlPending_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPending_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPending_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlPending_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPending_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlPending_Toolbars_Dock_Area_Top.Name = "_pnlPending_Toolbars_Dock_Area_Top";
            this._pnlPending_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(698, 0);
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
            this.utbcCMETSitePrefs.Size = new System.Drawing.Size(729, 502);
            this.utbcCMETSitePrefs.TabIndex = 10;
            ultraTab4.Key = "Tickler Timeframes";
            ultraTab4.TabPage = this.utpcTicklerTimeframes;
            ultraTab4.Text = "Tickler Timeframes";
            ultraTab2.Key = "Batch Processing";
            ultraTab2.TabPage = this.utpcBatchProcessing;
            ultraTab2.Text = "Batch Processing";
            ultraTab2.Visible = false;
            ultraTab1.Key = "Events";
            ultraTab1.TabPage = this.utpcEvents;
            ultraTab1.Text = "Events";
            this.utbcCMETSitePrefs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab2,
            ultraTab1});
            this.utbcCMETSitePrefs.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(725, 479);
            // 
            // ubtnOK
            // 
            this.ubtnOK.AccessibleDescription = "OK button to save changes to user preferences and close the window";
            this.ubtnOK.AccessibleName = "OK button";
            this.ubtnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ubtnOK.Location = new System.Drawing.Point(567, 520);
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
            this.ubtnCancel.Location = new System.Drawing.Point(653, 520);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.CausesValidation = false;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 90;
            this.label3.Text = "Batch Processing?:";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(131, 102);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(65, 17);
            this.checkBox1.TabIndex = 91;
            this.checkBox1.Text = "Enabled";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.comboBox2);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Location = new System.Drawing.Point(29, 125);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(611, 110);
            this.panel1.TabIndex = 92;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.CausesValidation = false;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 13);
            this.label4.TabIndex = 90;
            this.label4.Text = "Notification Type:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.CausesValidation = false;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(653, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 13);
            this.label5.TabIndex = 89;
            this.label5.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.CausesValidation = false;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(109, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 13);
            this.label7.TabIndex = 71;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.CausesValidation = false;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(4, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 13);
            this.label8.TabIndex = 72;
            this.label8.Text = "Default Finding*:";
            // 
            // comboBox1
            // 
            this.comboBox1.AccessibleDescription = "";
            this.comboBox1.AccessibleName = "";
            this.comboBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.comboBox1.Enabled = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(112, 10);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(193, 21);
            this.comboBox1.TabIndex = 73;
            // 
            // comboBox2
            // 
            this.comboBox2.AccessibleDescription = "";
            this.comboBox2.AccessibleName = "";
            this.comboBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.comboBox2.Enabled = false;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(151, 38);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(356, 21);
            this.comboBox2.TabIndex = 75;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.CausesValidation = false;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(109, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 13);
            this.label10.TabIndex = 69;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.CausesValidation = false;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(3, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(142, 13);
            this.label11.TabIndex = 74;
            this.label11.Text = "Next Due (TimeFrame)*:";
            // 
            // comboBox3
            // 
            this.comboBox3.AccessibleDescription = "";
            this.comboBox3.AccessibleName = "";
            this.comboBox3.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.comboBox3.Enabled = false;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(131, 64);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(356, 21);
            this.comboBox3.TabIndex = 92;
            // 
            // DSiteParametersCMET_MockUp
            // 
            this.AcceptButton = this.ubtnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.ubtnCancel;
            this.ClientSize = new System.Drawing.Size(737, 548);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.utbcCMETSitePrefs);
            this.Controls.Add(this.ubtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DSiteParametersCMET_MockUp";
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
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
