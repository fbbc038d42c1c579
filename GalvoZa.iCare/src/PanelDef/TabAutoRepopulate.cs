/*
 * Lets the user edit a panel's auto-repopulate setting and shows when the panel was last populated
 * and the nightly background job's status. Construction builds the controls, fills them from the
 * host's panel, pulls the job status through a one-row data table, and then clears the
 * _initializing guard. While that guard is set, the CheckedChanged handlers still toggle radio
 * visibility but do not write back to the panel. Once it is cleared, each user change goes through
 * _updateAutoPopulateFlag, which stores one of the three flag codes and marks the panel definition
 * dirty.
 */
using System;
using System.Windows.Forms;
using iCareCore;
using System.Data;

namespace GalvoZa.iCare.PanelDef
{
    // =====================================================================
    // TabAutoRepopulate
    // ---------------------------------------------------------------------
    // Used to set panel properties pertaining to the ability of a panel to
    // be automatically repopulated on login or by the nightly background process.
    //
    // DATE        PATCH           DESCRIPTION
    // 08/20/12    2.6.10.4        Format the datetime correctly
    // 09/17/12    2.6.10.4.2      Removed obsolete CAUTION regarding MSAS
    // 02/26/2014  2.8.5.8         Fixed "Cannot convert null to type date" error when refreshing background job status
    // =====================================================================
    
    public class TabAutoRepopulate : PanelDefTabBase
    {
        /// <summary>
        /// Codes stored in the panel's AutoPopulateFlag: "A" means the first login each day, "N"
        /// means the nightly job, and "@" means no repopulation.
        /// </summary>
        public const string AT_LOGIN = "A";
        public const string NIGHTLY  = "N";
        public const string NO_POPULATE = "@";

        /// <summary>
        /// Starts true so that checkbox and radio events raised while the controls are loaded from
        /// the panel do not write the flag back or mark the panel dirty.
        /// </summary>
        bool _initializing = true;

        #region Constructors
        [Obsolete("Designer use only")]
        public TabAutoRepopulate()
            : base()
        {
            // Controls must exist before InitAutoRefreshTab reads the panel into them, and
            // ResetControlsToPanelSettings runs after it so the "@" code ends up unchecked.
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);

            InitAutoRefreshTab();
            ResetControlsToPanelSettings();

            _initializing = false;
        }

        public TabAutoRepopulate(IPanelDefHost host)
            : base(host)
        {
            // Same order as the designer constructor: build controls, load panel values, correct
            // the checkbox for "@", and only then clear the guard.
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);

            InitAutoRefreshTab();
            ResetControlsToPanelSettings();

            _initializing = false;
        }
        #endregion

        /// <summary>
        /// Disabling first unchecks the box, and that raises CheckedChanged; outside initialization
        /// this writes "@" to the panel and marks it dirty.
        /// </summary>
        public void EnableRefreshOption(bool enabled)
        {
            if (!enabled)
            {
                chkAutoRefresh.Checked = false;
            }
            chkAutoRefresh.Enabled = enabled;
        }

        /// <summary>
        /// Saves the current guard value so a call made during construction leaves the guard set.
        /// For example, "N" checks the box and the nightly radio, while null, empty or "@" unchecks
        /// the box. Any other value checks the box but leaves the radios as they were.
        /// </summary>
        public void ResetControlsToPanelSettings()
        {
            bool old = _initializing;
            _initializing = true;
            string value = _host.Panel.AutoPopulateFlag;
            if (!string.IsNullOrEmpty(value) && value != NO_POPULATE)
            {
                chkAutoRefresh.Checked = true;
                radRefreshAtLogin.Checked = (value == AT_LOGIN);
                radRefreshNightly.Checked = (value == NIGHTLY);
            }
            else
            {
                chkAutoRefresh.Checked = false;
            }
            if (!old)
            {
                _initializing = false;
            }
        }

        /// <summary>
        /// Turns the control state into a flag code: checked with nightly selected gives "N",
        /// checked otherwise (even with no radio selected) gives "A", and unchecked gives "@". It
        /// passes false, so NeedsPopulate is left alone.
        /// </summary>
        private void _updateAutoPopulateFlag()
        {
            if (_initializing)
            {
                return;
            }
            if (chkAutoRefresh.Checked)
            {
                _host.Panel.AutoPopulateFlag = radRefreshNightly.Checked ? NIGHTLY : AT_LOGIN;
            }
            else
            {
                _host.Panel.AutoPopulateFlag = NO_POPULATE;
            }
            panelIsDefDirty(this, EventArgs.Empty, false);
        }

        /// <summary>
        /// Visibility is updated even during initialization, because only the flag write is
        /// guarded.
        /// </summary>
        private void chkAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoRefresh.Checked)
            {
                radRefreshNightly.Visible = true;  //Only show radio buttons if chkAutoRefresh checked.
                radRefreshAtLogin.Visible = true;
            }
            else
            {
                radRefreshNightly.Visible = false;
                radRefreshAtLogin.Visible = false;
            }
            
            _updateAutoPopulateFlag();
        }

        #region AutoRefresh Tab
        //=============================================================
            private void InitAutoRefreshTab()
        //
        // Initialize the AutoRefresh tab with this panel's current values.
        //
        // Parameters:
        //    none
        //
        // Returns:
        //    nothing
        //==============================================================
        {
            // If no modifications have been done to the panel, or if the panel source
            // was set to "M" (manual), then auto populate controls should be disabled.  
            // Otherwise, set them with the correct values.

            if (_host.NewPanel)
            {
                // This is a new panel, disable chkUpdate to disallow any auto population
                chkAutoRefresh.Enabled = false;
            }
            else
            {
                // Source type "M" means the panel is manual, so the checkbox stays disabled.
                if (_host.Panel.SourceType != "M")
                {
                    chkAutoRefresh.Enabled = true;
                    // Any non-empty flag other than "A", including "@", selects the nightly radio
                    // here; the later reset call then unchecks the box for "@".
                    if ((_host.Panel.AutoPopulateFlag != null) && (_host.Panel.AutoPopulateFlag != string.Empty))
                    {
                        chkAutoRefresh.Checked = true;
                        if (_host.Panel.AutoPopulateFlag == "A")
                        {
                            radRefreshAtLogin.Checked = true;
                        }
                        else
                        {
                            radRefreshNightly.Checked = true;
                        }
                    }
                    else
                    {
                        chkAutoRefresh.Checked = false;
                    }
                }
                else
                {
                    // Panel source is manual; no auto population allowed.
                    chkAutoRefresh.Enabled = false;
                }
            }

            // Populate the labels - Date Last Populated, Last Populated By
            if (_host.Panel.DTLastPopulated != DateTime.MinValue)
            {
                // DateTime.MinValue is treated as never populated and shown as a blank label.
                lblDTLastPopulatedData.Text = _host.Panel.DTLastPopulated.ToString(iCareUtilities.DateTimeDispFormat());
            }
            else
            {
                lblDTLastPopulatedData.Text = "";
            }
            if (_host.Panel.LastPopulatedBy != null)
            {
                lblLastPopulatedData.Text = _host.Panel.LastPopulatedBy.ToString();
            }
            else
            {
                lblLastPopulatedData.Text = "";
            }

            // Populate the Nightly Job label: 
            string tmp = "The BQI NIGHTLY BACKGROUND option's next run is";
            string RPCName = "BQI GET NIGHT STATUS";
            // Fetches the background job status from the server; exactly one row is expected.
            DataTable dtStatusData = iCareDocumentManager.Current.RPMSDataTable(RPCName, "tmp_NightStatus");

            if (dtStatusData.Rows.Count == 1)
            {
                // A MinValue result means no scheduled time, and the label then reads "not
                // scheduled".
                DateTime schedTime = iCareUtilities.RowToValDT(dtStatusData.Rows[0], "SCHEDULED_TO_RUN");
                if (schedTime == DateTime.MinValue)
                  tmp += " not scheduled";
                else
                   tmp = tmp + " scheduled to run " + schedTime.ToString(iCareUtilities.DateTimeDispFormat());

                string freq = iCareUtilities.RowToValStr(dtStatusData.Rows[0], "FREQUENCY");
                string freqDesc = "";
                // Maps the frequency code to a phrase. For example, "1W" with no schedule gives
                // "...next run is not scheduled and has a weekly frequency." An unrecognised code
                // gives "an unknown".
                switch (freq)
                {
                    case "1D":
                        freqDesc = "a daily";
                        break;
                    case "1W":
                        freqDesc = "a weekly";
                        break;
                    case "1M":
                        freqDesc = "a monthly";
                        break;
                    default:
                        freqDesc = "an unknown";
                        break;
                }
                tmp = tmp + " and has " + freqDesc + " frequency.";
                lblNightlyJobDesc.Text = tmp;
            }
            else
            {
                // Zero rows or more than one row both fall back to this text.
                lblNightlyJobDesc.Text = "{Unable to determine background job status}";
            }
            
        }

        #endregion AutoRefresh Tab
        /// <summary>
        /// Flags both the host and its panel as changed. NeedsPopulate is only ever set to true
        /// here, never cleared.
        /// </summary>
        private void panelIsDefDirty(object sender, System.EventArgs e, bool bNeedsPopulate)
        {
            _host.IsPanelDirty = true;
            _host.Panel.IsDefDirty = true;
            if (bNeedsPopulate)
                _host.Panel.NeedsPopulate = true;
        }

        /// <summary>
        /// Switching radios raises this event and the other radio's event. Each call reads both
        /// controls afresh, so the last write reflects the final selection.
        /// </summary>
        private void radRefreshAtLogin_CheckedChanged(object sender, EventArgs e)
        {
            _updateAutoPopulateFlag();
        }

        private void radRefreshNightly_CheckedChanged(object sender, EventArgs e)
        {
            _updateAutoPopulateFlag();
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when it exists, then lets the base class release its
            // own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
        #region Designer code
        /// <summary>
        /// Required method for designer.
        /// Don't modify; changes may force re-initialization, resulting
        /// in lost values.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPanelSpecific = new System.Windows.Forms.GroupBox();
            this.grpAutoRefreshSettings = new System.Windows.Forms.GroupBox();
            this.radRefreshNightly = new System.Windows.Forms.RadioButton();
            this.chkAutoRefresh = new System.Windows.Forms.CheckBox();
            this.radRefreshAtLogin = new System.Windows.Forms.RadioButton();
            this.grpRefreshProps = new System.Windows.Forms.GroupBox();
            this.lblLastPopulatedData = new System.Windows.Forms.Label();
            this.lblDTLastPopulatedData = new System.Windows.Forms.Label();
            this.lblLastPopulatedBy = new System.Windows.Forms.Label();
            this.lblDTLastPopulated = new System.Windows.Forms.Label();
            this.grpiCareGeneral = new System.Windows.Forms.GroupBox();
            this.grpNightlyJobSettings = new System.Windows.Forms.GroupBox();
            this.lblNightlyJobDesc = new System.Windows.Forms.Label();
            this.grpPanelSpecific.SuspendLayout();
            this.grpAutoRefreshSettings.SuspendLayout();
            this.grpRefreshProps.SuspendLayout();
            this.grpiCareGeneral.SuspendLayout();
            this.grpNightlyJobSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPanelSpecific
            // 
            this.grpPanelSpecific.BackColor = System.Drawing.Color.Transparent;
            this.grpPanelSpecific.Controls.Add(this.grpAutoRefreshSettings);
            this.grpPanelSpecific.Controls.Add(this.grpRefreshProps);
            this.grpPanelSpecific.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPanelSpecific.Location = new System.Drawing.Point(3, 19);
            this.grpPanelSpecific.Name = "grpPanelSpecific";
            this.grpPanelSpecific.Size = new System.Drawing.Size(780, 185);
            this.grpPanelSpecific.TabIndex = 15;
            this.grpPanelSpecific.TabStop = false;
            this.grpPanelSpecific.Text = "Panel Specific";
            // 
            // grpAutoRefreshSettings
            // 
            this.grpAutoRefreshSettings.BackColor = System.Drawing.Color.Transparent;
            this.grpAutoRefreshSettings.Controls.Add(this.radRefreshNightly);
            this.grpAutoRefreshSettings.Controls.Add(this.chkAutoRefresh);
            this.grpAutoRefreshSettings.Controls.Add(this.radRefreshAtLogin);
            this.grpAutoRefreshSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAutoRefreshSettings.Location = new System.Drawing.Point(24, 19);
            this.grpAutoRefreshSettings.Name = "grpAutoRefreshSettings";
            this.grpAutoRefreshSettings.Size = new System.Drawing.Size(732, 64);
            this.grpAutoRefreshSettings.TabIndex = 14;
            this.grpAutoRefreshSettings.TabStop = false;
            this.grpAutoRefreshSettings.Text = "Repopulate Settings";
            // 
            // radRefreshNightly
            // 
            this.radRefreshNightly.AutoSize = true;
            this.radRefreshNightly.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radRefreshNightly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radRefreshNightly.Location = new System.Drawing.Point(312, 23);
            this.radRefreshNightly.Name = "radRefreshNightly";
            this.radRefreshNightly.Size = new System.Drawing.Size(111, 17);
            this.radRefreshNightly.TabIndex = 8;
            this.radRefreshNightly.TabStop = true;
            this.radRefreshNightly.Text = "During Nightly Job";
            this.radRefreshNightly.UseVisualStyleBackColor = true;
            this.radRefreshNightly.Visible = false;
            this.radRefreshNightly.CheckedChanged += new System.EventHandler(this.radRefreshNightly_CheckedChanged);
            // 
            // chkAutoRefresh
            // 
            this.chkAutoRefresh.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoRefresh.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutoRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoRefresh.Location = new System.Drawing.Point(167, 20);
            this.chkAutoRefresh.Name = "chkAutoRefresh";
            this.chkAutoRefresh.Size = new System.Drawing.Size(124, 24);
            this.chkAutoRefresh.TabIndex = 7;
            this.chkAutoRefresh.Text = "Auto Repopulate?";
            this.chkAutoRefresh.UseVisualStyleBackColor = false;
            this.chkAutoRefresh.CheckedChanged += new System.EventHandler(this.chkAutoRefresh_CheckedChanged);
            // 
            // radRefreshAtLogin
            // 
            this.radRefreshAtLogin.AutoSize = true;
            this.radRefreshAtLogin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radRefreshAtLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radRefreshAtLogin.Location = new System.Drawing.Point(429, 23);
            this.radRefreshAtLogin.Name = "radRefreshAtLogin";
            this.radRefreshAtLogin.Size = new System.Drawing.Size(123, 17);
            this.radRefreshAtLogin.TabIndex = 9;
            this.radRefreshAtLogin.TabStop = true;
            this.radRefreshAtLogin.Text = "First Login Each Day";
            this.radRefreshAtLogin.UseVisualStyleBackColor = true;
            this.radRefreshAtLogin.Visible = false;
            this.radRefreshAtLogin.CheckedChanged += new System.EventHandler(this.radRefreshAtLogin_CheckedChanged);
            // 
            // grpRefreshProps
            // 
            this.grpRefreshProps.BackColor = System.Drawing.Color.Transparent;
            this.grpRefreshProps.Controls.Add(this.lblLastPopulatedData);
            this.grpRefreshProps.Controls.Add(this.lblDTLastPopulatedData);
            this.grpRefreshProps.Controls.Add(this.lblLastPopulatedBy);
            this.grpRefreshProps.Controls.Add(this.lblDTLastPopulated);
            this.grpRefreshProps.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpRefreshProps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpRefreshProps.Location = new System.Drawing.Point(24, 92);
            this.grpRefreshProps.Name = "grpRefreshProps";
            this.grpRefreshProps.Size = new System.Drawing.Size(732, 78);
            this.grpRefreshProps.TabIndex = 14;
            this.grpRefreshProps.TabStop = false;
            this.grpRefreshProps.Text = "Repopulate Properties";
            // 
            // lblLastPopulatedData
            // 
            this.lblLastPopulatedData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastPopulatedData.Location = new System.Drawing.Point(318, 46);
            this.lblLastPopulatedData.Name = "lblLastPopulatedData";
            this.lblLastPopulatedData.Size = new System.Drawing.Size(234, 16);
            this.lblLastPopulatedData.TabIndex = 3;
            this.lblLastPopulatedData.Text = "{Username}";
            // 
            // lblDTLastPopulatedData
            // 
            this.lblDTLastPopulatedData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDTLastPopulatedData.Location = new System.Drawing.Point(318, 30);
            this.lblDTLastPopulatedData.Name = "lblDTLastPopulatedData";
            this.lblDTLastPopulatedData.Size = new System.Drawing.Size(234, 16);
            this.lblDTLastPopulatedData.TabIndex = 2;
            this.lblDTLastPopulatedData.Text = "{Date/time}";
            // 
            // lblLastPopulatedBy
            // 
            this.lblLastPopulatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastPopulatedBy.Location = new System.Drawing.Point(164, 46);
            this.lblLastPopulatedBy.Name = "lblLastPopulatedBy";
            this.lblLastPopulatedBy.Size = new System.Drawing.Size(151, 16);
            this.lblLastPopulatedBy.TabIndex = 1;
            this.lblLastPopulatedBy.Text = "Last Populated By:";
            // 
            // lblDTLastPopulated
            // 
            this.lblDTLastPopulated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDTLastPopulated.Location = new System.Drawing.Point(164, 30);
            this.lblDTLastPopulated.Name = "lblDTLastPopulated";
            this.lblDTLastPopulated.Size = new System.Drawing.Size(151, 16);
            this.lblDTLastPopulated.TabIndex = 0;
            this.lblDTLastPopulated.Text = "Date/time Last Populated:";
            // 
            // grpiCareGeneral
            // 
            this.grpiCareGeneral.BackColor = System.Drawing.Color.Transparent;
            this.grpiCareGeneral.Controls.Add(this.grpNightlyJobSettings);
            this.grpiCareGeneral.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpiCareGeneral.Location = new System.Drawing.Point(3, 210);
            this.grpiCareGeneral.Name = "grpiCareGeneral";
            this.grpiCareGeneral.Size = new System.Drawing.Size(780, 218);
            this.grpiCareGeneral.TabIndex = 16;
            this.grpiCareGeneral.TabStop = false;
            this.grpiCareGeneral.Text = "iCare";
            // 
            // grpNightlyJobSettings
            // 
            this.grpNightlyJobSettings.BackColor = System.Drawing.Color.Transparent;
            this.grpNightlyJobSettings.Controls.Add(this.lblNightlyJobDesc);
            this.grpNightlyJobSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNightlyJobSettings.Location = new System.Drawing.Point(24, 19);
            this.grpNightlyJobSettings.Name = "grpNightlyJobSettings";
            this.grpNightlyJobSettings.Size = new System.Drawing.Size(732, 183);
            this.grpNightlyJobSettings.TabIndex = 13;
            this.grpNightlyJobSettings.TabStop = false;
            this.grpNightlyJobSettings.Text = "Nightly Job Settings";
            // 
            // lblNightlyJobDesc
            // 
            this.lblNightlyJobDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNightlyJobDesc.Location = new System.Drawing.Point(167, 24);
            this.lblNightlyJobDesc.Name = "lblNightlyJobDesc";
            this.lblNightlyJobDesc.Size = new System.Drawing.Size(565, 153);
            this.lblNightlyJobDesc.TabIndex = 1;
            this.lblNightlyJobDesc.Text = "{Insert Nightly Job Settings Description Here}";
            // 
            // TabAutoRepopulate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpPanelSpecific);
            this.Controls.Add(this.grpiCareGeneral);
            this.Name = "TabAutoRepopulate";
            this.Size = new System.Drawing.Size(814, 462);
            this.grpPanelSpecific.ResumeLayout(false);
            this.grpAutoRefreshSettings.ResumeLayout(false);
            this.grpAutoRefreshSettings.PerformLayout();
            this.grpRefreshProps.ResumeLayout(false);
            this.grpiCareGeneral.ResumeLayout(false);
            this.grpNightlyJobSettings.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region private vars for designer
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpPanelSpecific;
        private System.Windows.Forms.GroupBox grpAutoRefreshSettings;
        private System.Windows.Forms.RadioButton radRefreshNightly;
        private System.Windows.Forms.CheckBox chkAutoRefresh;
        private System.Windows.Forms.RadioButton radRefreshAtLogin;
        private System.Windows.Forms.GroupBox grpRefreshProps;
        private System.Windows.Forms.Label lblLastPopulatedData;
        private System.Windows.Forms.Label lblDTLastPopulatedData;
        private System.Windows.Forms.Label lblLastPopulatedBy;
        private System.Windows.Forms.Label lblDTLastPopulated;
        private System.Windows.Forms.GroupBox grpiCareGeneral;
        private System.Windows.Forms.GroupBox grpNightlyJobSettings;
        private System.Windows.Forms.Label lblNightlyJobDesc;
        #endregion
    }
}
