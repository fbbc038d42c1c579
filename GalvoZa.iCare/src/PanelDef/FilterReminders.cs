/*
 * Drives the reminders filter of a panel definition: a tree of chosen reminders, an Overdue/Due
 * choice, a due range given either as from/to dates or as a timeframe picked from a lookup table,
 * and an AND toggle. Saved state comes in through InitDefinitions2Tab, from a document's
 * parameters, or through InitFilterValues2, from stored filters, and both set the controls.
 * UpdateFilters2 and UpdateParams2 read the controls back out under the same names (FUT, OVD,
 * RMDFROM, RMDTHRU, RMDRANGE, REMCODE, RMOP). The timeframe combo is bound on first need to a copy
 * of the cached "RemindersDueRanges" table. Event handlers keep the two dates in order, enable
 * controls by the chosen mode and mark the panel dirty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GalvoZa.iCare.Extensions;
using GalvoZa.iCare.Model;
using GalvoZa.iCare.PanelDef.GroupProfiles;
using GalvoZa.iCare.Util;

namespace GalvoZa.iCare.PanelDef
{
    /// <summary>
    /// Not declared partial, so _tableCache, _host, Export, SetBackgroundForDesignOrRun,
    /// panelIsDefDirty and NotifyPanelDirtied all come from PanelDefFilterBase.
    /// </summary>
    public class FilterReminders : PanelDefFilterBase, IPanelDefFilter, IUpdateParams2, IInitDefinitions2Tab, ITimeframeFiltersEnabled
    {
        /// <summary>
        /// Holds designer-created components so that Dispose can release them; it stays null unless
        /// the designer assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ComboBox cboDueTimeframe;
        private Label lblDueDateTo;
        private RadioButton radDueByDate;
        private RadioButton radDueByTimeframe;
        private RadioButton radRemindersDue;
        private RadioButton radRemindersOverdue;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDueDateTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDueFromDate;
        private Infragistics.Win.Misc.UltraGroupBox ugbDueRange;
        /// <summary>
        /// Tree of selected reminders; when it has no nodes, the Due/Overdue choice is disabled and
        /// UpdateFilters2 writes nothing at all.
        /// </summary>
        private Controls.FilterTreeGroup ftgReminders;
        /// <summary>
        /// Checked writes RMOP as "&amp;", unchecked as "!"; InitFilterValues2 reads only "&amp;"
        /// back as checked.
        /// </summary>
        private CheckBox chkUseAnd;

        #region Constructors

        /// <summary>
        /// Parameterless form used by the designer; without a host the tree gets no edit handling.
        /// </summary>
        public FilterReminders()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }

        public FilterReminders(IPanelDefHost host) : base(host)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
            // Wires the tree's edit button to the shared table cache, the host's top window and
            // the default reminders profile; it needs _host, so it appears only in this
            // constructor.
            ftgReminders.InitializeDefaultEditHandling(_tableCache, _host.TopLevelWindow, RemindersProfiles.DefaultProfile);
        }

        #endregion Constructors

        #region IPanelDefFilter Members

        public string GetFilterList()
        {
            // The selected set is read from the "Reminders" table in the cache, not from the tree
            // control.
            DataTablePair pairs = DataHelper.LoadDTAndSelected( _tableCache, "Reminders");

            StringBuilder result = new StringBuilder();

            // Picks the summary by count: 0 rows gives "None", 1 row gives that row's
            // DISPLAY_NAME, and 3 rows gives "3 Reminders".
            switch( pairs.Selected.Rows.Count)
            {
                case 0:
                    result.Append( "None" );
                    break;
                case 1:
                    result.Append( pairs.Selected.Rows[0]["DISPLAY_NAME"] );
                    break;
                default:
                    result.Append( $"{pairs.Selected.Rows.Count} Reminders" );
                    break;
            }

            return result.ToString();
        }

        #endregion IPanelDefFilter Members

        #region IPanelDefFilter2

        /// <summary>
        /// This filter has no indexed filters, so it always reports zero of them and marks the
        /// result valid.
        /// </summary>
        public int GetIndexedFiltersCount(out Boolean isValid)
        {
            isValid = true;
            return 0;
        }

        public void InitDefinitions2Tab(PnlDocument panel)
        {
            // Only documents whose source type is "P" and source name is "REMINDERS" are loaded
            // here; any other document leaves the controls as they are.
            if ((panel.SourceType != "P") || (panel.SourceName != "REMINDERS"))
                return;

            PnlParams loadParams = panel.Parameters;

            // Due mode is restored only when FUT is present and its first value is exactly "Y";
            // the range choice is read only inside this branch.
            if (loadParams.Contains(loadParams["FUT"]) && loadParams["FUT"].ParamValues.Values[0].ToString() == "Y")
            {
                radRemindersDue.Checked = true;

                string rmFrom;
                // Date mode wins whenever RMDFROM exists, even with an empty value; in that case
                // RMDRANGE is not examined and the range is left unset.
                if (loadParams["RMDFROM"] != null)
                {
                    rmFrom = loadParams["RMDFROM"].ParamValues.Values[0].ToString();

                    if (rmFrom != "")
                    {
                        radDueByDate.Checked = true;
                        udtDueFromDate.Value = Convert.ToDateTime(rmFrom);

                        // RMDTHRU is read only once RMDFROM was non-empty, so a saved end date
                        // with no start date is ignored.
                        if (loadParams["RMDTHRU"] != null)
                        {
                            string rmThru = loadParams["RMDTHRU"].ParamValues.Values[0].ToString();
                            if (rmThru != "")
                            {
                                udtDueDateTo.Value = Convert.ToDateTime(rmThru);
                            }
                        }
                    }
                }
                else if (loadParams["RMDRANGE"] != null)
                {
                    radDueByTimeframe.Checked = true;

                    rmFrom = loadParams["RMDRANGE"].ParamValues.Values[0].ToString();

                    if (rmFrom != "")
                    {
                        // The try/finally puts the default cursor back even if loading the lookup
                        // table throws.
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            if (!_tableCache.Contains( "RemindersDueRanges" ))
                            {
                                // The global table is copied once into the cache; later calls in
                                // this class reuse that cached copy.
                                _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("RemindersDueRanges").Copy());
                            }

                            if (cboDueTimeframe.DataSource == null)
                            {
                                // Since the combo changes content, use a copy to avoid changing the cache
                                var cacheCopy = _tableCache["RemindersDueRanges"].Copy();

                                cboDueTimeframe.DataSource    = cacheCopy.DefaultView;
                                cboDueTimeframe.DisplayMember = "Column1";
                                cboDueTimeframe.ValueMember   = "IEN";
                            }
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }

                        // The saved value is the display text (Column1), so the matching row is
                        // found by text; if no row matches, the current selection is kept.
                        for (int i = 0; i < cboDueTimeframe.Items.Count; i++)
                        {
                            DataRowView row = (DataRowView)cboDueTimeframe.Items[i];

                            if (row["Column1"].ToString() == rmFrom)
                            {
                                cboDueTimeframe.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                }
            }

            // OVD is checked independently of FUT; because the Due and Overdue radios share a
            // parent, checking Overdue here unchecks Due.
            if (loadParams.Contains(loadParams["OVD"]))
            {
                if (loadParams["OVD"].ParamValues.Values[0].ToString() == "Y")
                {
                    radRemindersOverdue.Checked = true;
                }
            }
        }

        /// <summary>
        /// Filters are applied in collection order; names not listed in the switch are ignored.
        /// </summary>
        public void InitFilterValues2(PnlFilters filters)
        {
            foreach (PnlFilter filter in filters)
            {
                string filterName       = filter.FilterName;
                string futFilterValue   = null;
                string rmFromFilterValue= null;
                string rmdThruFilterValue = null;
                    
                switch (filterName)
                {
                    case "REMCODE"  : ftgReminders.InitializeTree( filter ); break;
                    // A FUT value other than "Y" only unchecks Due and does not itself check
                    // Overdue.
                    case "FUT"      : futFilterValue = filter.FilterValues[0]; radRemindersDue.Checked   = (futFilterValue == "Y") ? true : false; break;
                    case "RMDFROM"  : rmFromFilterValue = filter.FilterValues[0]; radDueByDate.Checked = true; udtDueFromDate.Value = Convert.ToDateTime(rmFromFilterValue); break;
                    case "RMOP"     :
                        // FirstOrDefault tolerates an empty value list: no value gives null, which
                        // leaves the box unchecked.
                        String filterValue = filter.FilterValues.FirstOrDefault();
                        chkUseAnd.Checked = filterValue == "&";
                        break;
                    case "RMDTHRU"  : rmdThruFilterValue = filter.FilterValues[0]; radDueByDate.Checked = true; udtDueDateTo.Value = Convert.ToDateTime(rmdThruFilterValue); break;
                    case "RMDRANGE" :
                        // Checking this radio fires its handler, which clears and disables both
                        // date editors before the combo is bound below.
                        radDueByTimeframe.Checked = true;
                        if (!_tableCache.Contains("RemindersDueRanges"))
                        {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("RemindersDueRanges").Copy());
                        }

                        if (cboDueTimeframe.DataSource == null)
                        {
                            // Since the combo changes content, use a copy to avoid changing the cache
                            var cacheCopy = _tableCache["RemindersDueRanges"].Copy();

                            cboDueTimeframe.DataSource    = cacheCopy.DefaultView;
                            cboDueTimeframe.DisplayMember = "Column1";
                            cboDueTimeframe.ValueMember   = "IEN";
                        }

                        for (int i = 0; i < cboDueTimeframe.Items.Count; i++)
                        {
                            DataRowView row = (DataRowView)cboDueTimeframe.Items[i];

                            // Matches on display text, the same form UpdateFilters2 writes for
                            // RMDRANGE.
                            if (row["Column1"].ToString() == filter.FilterValues[0])
                            {
                                cboDueTimeframe.SelectedIndex = i;
                                break;
                            }
                        }
                        break;
                    case "OVD"      : radRemindersOverdue.Checked = (filter.FilterValues[0] == "Y") ? true : false; break;
                    default: break;
                }
            }
            // The tree and checkbox handlers are attached only after loading, so filling them here
            // raises no dirty notice; each call attaches them again.
            _hookHandlers();
            _updateEnableStates();
        }

        /// <summary>
        /// Control.Enabled is false whenever the parent group box is disabled, so this is false in
        /// Overdue mode or with an empty tree; index 0 is the entry the By Date handler resets to,
        /// and it counts as no timeframe.
        /// </summary>
        public bool TimeframeFiltersEnabled()
        {
            return radDueByTimeframe.Checked && radDueByTimeframe.Enabled && cboDueTimeframe.SelectedIndex > 0;
        }

        public void UpdateFilters2(PnlFilters filters)
        {
            // With no reminders chosen, no filter is written, not even RMOP.
            if (ftgReminders.Tree.Nodes.Count == 0)
                return;

            // Export writes the tree's own selections into the filters before the mode filters are
            // added.
            Export(filters, ftgReminders);

            if (radRemindersDue.Checked)
            {
                filters.AddNew("FUT",   new string[] { "Y" });

                if (radDueByDate.Checked)
                {
                    // Each date is written only when its editor holds a value, so a range can
                    // carry just a start date.
                    if (udtDueFromDate.Value != null)
                    {
                        filters.AddNew("RMDFROM", new string[] { iCareUtilities.FormatDTforRPC(udtDueFromDate.DateTime) });
                    }

                    if (udtDueDateTo.Value != null)
                    {
                        filters.AddNew("RMDTHRU", new string[] { iCareUtilities.FormatDTforRPC(udtDueDateTo.DateTime) });
                    }
                }
                else
                {
                    // SelectedItem is null when no timeframe was picked, or a plain string before
                    // the table is bound. RMDRANGE is written only for a selection bound from the
                    // table.
                    DataRowView row = cboDueTimeframe.SelectedItem as DataRowView;
                    if (row != null)
                    {
                        filters.AddNew("RMDRANGE", new string[] { row["Column1"].ToString() });
                    }
                }
            }
            else if (radRemindersOverdue.Checked)
            {
                filters.AddNew("OVD",   new string[] { "Y" });
            }

            // RMOP is always written once the tree has nodes, whatever the Due/Overdue mode.
            filters.AddNew("RMOP", new string[] {chkUseAnd.Checked ? "&" : "!"});
        }

        public void UpdateParams2(PnlParams parameters, PanelParameterValues values)
        {
            PnlParam param;

            // A provider parameter is added only for a real pick: -1 means nothing is selected and
            // index 0 is skipped as well.
            if (values.RemindersProviderSelectedIndex != -1 && values.RemindersProviderSelectedIndex !=  0 )
            {
                param = new PnlParam("PROV", typeof(System.String));
                parameters.Add( param );
                parameters["PROV"].ParamValues.Add( values.RemindersProviderSelectedValue );
            }

            var dataTablePair = DataHelper.LoadDTAndSelected( _tableCache, "Reminders");

            if ((dataTablePair.Selected != null) && (dataTablePair.Selected.Rows.Count > 0))
            {
                var reminderText = String.Join( "\u001D",
                                           dataTablePair.Selected.Rows
                                                        .Cast<DataRow>()
                                                        .Select( x => x.Str("IEN")));

                param = new PnlParam("REMCODE", typeof(System.String));
                parameters.Add(param);
                parameters["REMCODE"].ParamValues.Add(reminderText);
            }

            if (radRemindersDue.Checked)
            {
                param = new PnlParam("FUT", typeof(System.String));
                parameters.Add(param);
                parameters["FUT"].ParamValues.Add("Y");

                // Mirrors UpdateFilters2 but builds typed PnlParam entries; RMDFROM and RMDTHRU
                // are declared as DateTime while still holding the RPC-formatted text.
                if (radDueByDate.Checked)
                {
                    if (udtDueFromDate.Value != null)
                    {
                        param = new PnlParam("RMDFROM", typeof(System.DateTime));
                        parameters.Add(param);
                        parameters["RMDFROM"].ParamValues.Add(iCareUtilities.FormatDTforRPC( udtDueFromDate.DateTime));
                    }

                    if (udtDueDateTo.Value != null)
                    {
                        param = new PnlParam("RMDTHRU", typeof(System.DateTime));
                        parameters.Add(param);
                        parameters["RMDTHRU"].ParamValues.Add(iCareUtilities.FormatDTforRPC( udtDueDateTo.DateTime ));
                    }
                }
                else
                {
                    DataRowView row = cboDueTimeframe.SelectedItem as DataRowView;
                    if (row != null)
                    {
                        param = new PnlParam("RMDRANGE", typeof(System.String));
                        parameters.Add(param);
                        parameters["RMDRANGE"].ParamValues.Add(row["Column1"].ToString());
                    }
                }
            }
            else if (radRemindersOverdue.Checked)
            {
                param = new PnlParam("OVD", typeof(System.String));
                parameters.Add(param);
                parameters["OVD"].ParamValues.Add("Y");
            }
        }

        #endregion IPanelDefFilter2

        #region Private Implementation

        private void _hookHandlers()
        {
            ftgReminders.TreeChanged    += FtgReminders_TreeChanged;
            chkUseAnd.CheckedChanged    += ChkUseAnd_CheckedChanged;
        }

        private void _updateEnableStates()
        {
            // The Due and Overdue radios are usable only when the tree has at least one reminder.
            Boolean remindersExist  = ftgReminders.Tree.Nodes.Count != 0;

            radRemindersDue.Enabled =
            radRemindersOverdue.Enabled = remindersExist;

            // The range box opens only when Due is both usable and chosen, so an emptied tree also
            // locks it.
            ugbDueRange.Enabled = radRemindersDue.Enabled && radRemindersDue.Checked;
        }

        private void cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Marks the panel definition dirty; none of the designer wiring shown attaches this
            // handler.
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Binds the combo the first time its list is opened; the same steps run in
        /// InitDefinitions2Tab and InitFilterValues2 when a saved timeframe has to be shown.
        /// </summary>
        private void cboDueTimeframe_DropDown(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (!_tableCache.Contains("RemindersDueRanges"))
                {
                    _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("RemindersDueRanges").Copy());
                }

                if (cboDueTimeframe.DataSource == null)
                {
                    // Since the combo changes content, use a copy to avoid changing the cache
                    var cacheCopy = _tableCache["RemindersDueRanges"].Copy();
                    
                    // Binding replaces the designer's four fixed strings with rows of the cached
                    // table, and from then on SelectedItem is a DataRowView.
                    cboDueTimeframe.DataSource = cacheCopy.DefaultView;

                    cboDueTimeframe.DisplayMember = "Column1";
                    cboDueTimeframe.ValueMember   = "IEN";
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void cboDueTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void cboRemindersMinNumOfVisits_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void cboRemindersProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void cboRemindersTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Attached by _hookHandlers, so changes made while loading values do not reach it.
        /// </summary>
        private void ChkUseAnd_CheckedChanged(object sender, System.EventArgs e)
        {
            NotifyPanelDirtied(true);
        }

        /// <summary>
        /// Re-evaluates the enable states first, so adding the first reminder or removing the last
        /// takes effect at once.
        /// </summary>
        private void FtgReminders_TreeChanged(object sender, EventArgs e)
        {
            _updateEnableStates();
            NotifyPanelDirtied(true);
        }

        /// <summary>
        /// Runs on both check and uncheck, so the panel is marked dirty for both radios of each
        /// switch.
        /// </summary>
        private void radDueByDate_CheckedChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);

            if (radDueByDate.Checked)
            {
                udtDueFromDate.Enabled = true;
                udtDueDateTo.Enabled = true;
                lblDueDateTo.Enabled = true;

                cboDueTimeframe.Enabled = false;

                if (cboDueTimeframe.DataSource != null)
                {
                    // Index 0 is the reset value that TimeframeFiltersEnabled treats as no
                    // timeframe; before binding there is nothing to reset.
                    cboDueTimeframe.SelectedIndex = 0;
                }
            }
        }

        private void radDueByTimeframe_CheckedChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);

            if (radDueByTimeframe.Checked)
            {
                // Clearing From fires udtDueFromDate_ValueChanged, which also clears To, so both
                // dates are gone before the editors are disabled.
                udtDueFromDate.Value    = null;
                udtDueFromDate.Enabled  = false;

                udtDueDateTo.Value = null;
                udtDueDateTo.Enabled = false;

                lblDueDateTo.Enabled    = false;

                cboDueTimeframe.Enabled = true;
            }
        }

        private void radRemindersDue_CheckedChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);

            // Only enables here; the Overdue handler disables the box when the choice switches
            // back.
            if (radRemindersDue.Checked)
            {
                ugbDueRange.Enabled = true;
            }
        }

        private void radRemindersOverdue_CheckedChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);

            if (radRemindersOverdue.Checked)
            {
                ugbDueRange.Enabled = false;
            }
        }

        private void udtDueDateTo_Leave(object sender, EventArgs e)
        {
            // Leaving To empty while From is set copies From into it, giving a one-day range.
            if ((udtDueFromDate.Value != null) && (udtDueDateTo.Value == null))
            {
                // The result of this conversion is not used; the assignment below sets the value.
                Convert.ToDateTime(udtDueDateTo.Value);

                // Ipopulate due date with the from date
                udtDueDateTo.Value = udtDueFromDate.Value;
            }
            if ((udtDueFromDate.Value != null) && (udtDueDateTo.Value != null))
            {
                DateTime dtThrough = Convert.ToDateTime(udtDueDateTo.Value);
                DateTime dtFrom = Convert.ToDateTime(udtDueFromDate.Value);

                // For example, a To day three days before From shows the warning and resets To to
                // the From day.
                if (dtThrough < dtFrom)
                {
                    MessageBox.Show(this, "The end date cannot be before the start date.", "RPMS iCare",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    udtDueDateTo.Value = udtDueFromDate.Value;
                }
            }
        }

        private void udtDueDateTo_ValueChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Leaving From adjusts To without any message: a later From moves To up to it, an empty To
        /// takes From's value, and an empty From clears To.
        /// </summary>
        private void udtDueFromDate_Leave(object sender, EventArgs e)
        {
            if (udtDueFromDate.Value != null)
            {
                if (udtDueDateTo.Value != null)
                {
                    DateTime dtFrom = Convert.ToDateTime(udtDueFromDate.Value);
                    DateTime dtTo   = Convert.ToDateTime(udtDueDateTo.Value);

                    if (dtFrom > dtTo)
                    {
                        udtDueDateTo.Value = udtDueFromDate.Value;
                    }
                }
                else
                {
                    Convert.ToDateTime(udtDueDateTo.Value);
                    udtDueDateTo.Value = udtDueFromDate.Value;
                }
            }
            else
            {
                udtDueDateTo.Value = null;
            }
        }

        private void udtDueFromDate_ValueChanged(object sender, EventArgs e)
        {
            // A cleared start date also clears the end date, so an end date never stands alone.
            if (udtDueFromDate.Value == null)
            {
                udtDueDateTo.Value = null;
            }

            panelIsDefDirty(sender, e, true);
        }

        #endregion Private Implementation

        #region Windows Form Designer Generated Code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ugbDueRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.radDueByDate = new System.Windows.Forms.RadioButton();
            this.radDueByTimeframe = new System.Windows.Forms.RadioButton();
            this.udtDueDateTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtDueFromDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblDueDateTo = new System.Windows.Forms.Label();
            this.cboDueTimeframe = new System.Windows.Forms.ComboBox();
            this.radRemindersOverdue = new System.Windows.Forms.RadioButton();
            this.radRemindersDue = new System.Windows.Forms.RadioButton();
            this.ftgReminders = new GalvoZa.iCare.Controls.FilterTreeGroup();
            this.chkUseAnd = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDueRange)).BeginInit();
            this.ugbDueRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtDueDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDueFromDate)).BeginInit();
            this.SuspendLayout();
            // 
            // ugbDueRange
            // 
            this.ugbDueRange.Controls.Add(this.radDueByDate);
            this.ugbDueRange.Controls.Add(this.radDueByTimeframe);
            this.ugbDueRange.Controls.Add(this.udtDueDateTo);
            this.ugbDueRange.Controls.Add(this.udtDueFromDate);
            this.ugbDueRange.Controls.Add(this.lblDueDateTo);
            this.ugbDueRange.Controls.Add(this.cboDueTimeframe);
            this.ugbDueRange.Enabled = false;
            this.ugbDueRange.Location = new System.Drawing.Point(192, 123);
            this.ugbDueRange.Name = "ugbDueRange";
            this.ugbDueRange.Size = new System.Drawing.Size(332, 75);
            this.ugbDueRange.TabIndex = 52;
            this.ugbDueRange.Text = "Range";
            // 
            // radDueByDate
            // 
            this.radDueByDate.AutoSize = true;
            this.radDueByDate.Checked = true;
            this.radDueByDate.Location = new System.Drawing.Point(12, 19);
            this.radDueByDate.Name = "radDueByDate";
            this.radDueByDate.Size = new System.Drawing.Size(63, 17);
            this.radDueByDate.TabIndex = 1;
            this.radDueByDate.TabStop = true;
            this.radDueByDate.Text = "By Date";
            this.radDueByDate.CheckedChanged += new System.EventHandler(this.radDueByDate_CheckedChanged);
            // 
            // radDueByTimeframe
            // 
            this.radDueByTimeframe.AutoSize = true;
            this.radDueByTimeframe.Location = new System.Drawing.Point(12, 47);
            this.radDueByTimeframe.Name = "radDueByTimeframe";
            this.radDueByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radDueByTimeframe.TabIndex = 4;
            this.radDueByTimeframe.Text = "By Timeframe";
            this.radDueByTimeframe.CheckedChanged += new System.EventHandler(this.radDueByTimeframe_CheckedChanged);
            // 
            // udtDueDateTo
            // 
            this.udtDueDateTo.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtDueDateTo.Location = new System.Drawing.Point(226, 17);
            this.udtDueDateTo.Name = "udtDueDateTo";
            this.udtDueDateTo.NullText = "(none)";
            this.udtDueDateTo.Size = new System.Drawing.Size(88, 21);
            this.udtDueDateTo.TabIndex = 3;
            this.udtDueDateTo.Value = null;
            this.udtDueDateTo.ValueChanged += new System.EventHandler(this.udtDueDateTo_ValueChanged);
            this.udtDueDateTo.Leave += new System.EventHandler(this.udtDueDateTo_Leave);
            // 
            // udtDueFromDate
            // 
            this.udtDueFromDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtDueFromDate.Location = new System.Drawing.Point(105, 17);
            this.udtDueFromDate.Name = "udtDueFromDate";
            this.udtDueFromDate.NullText = "(none)";
            this.udtDueFromDate.Size = new System.Drawing.Size(88, 21);
            this.udtDueFromDate.TabIndex = 2;
            this.udtDueFromDate.Value = null;
            this.udtDueFromDate.ValueChanged += new System.EventHandler(this.udtDueFromDate_ValueChanged);
            this.udtDueFromDate.Leave += new System.EventHandler(this.udtDueFromDate_Leave);
            // 
            // lblDueDateTo
            // 
            this.lblDueDateTo.Location = new System.Drawing.Point(210, 21);
            this.lblDueDateTo.Name = "lblDueDateTo";
            this.lblDueDateTo.Size = new System.Drawing.Size(16, 16);
            this.lblDueDateTo.TabIndex = 70;
            this.lblDueDateTo.Text = "to";
            // 
            // cboDueTimeframe
            // 
            this.cboDueTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboDueTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDueTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDueTimeframe.Enabled = false;
            this.cboDueTimeframe.Items.AddRange(new object[] {
            "Last Year",
            "Last Two Years",
            "Last Three Years",
            "Ever"});
            this.cboDueTimeframe.Location = new System.Drawing.Point(105, 46);
            this.cboDueTimeframe.Name = "cboDueTimeframe";
            this.cboDueTimeframe.Size = new System.Drawing.Size(120, 21);
            this.cboDueTimeframe.TabIndex = 5;
            this.cboDueTimeframe.DropDown += new System.EventHandler(this.cboDueTimeframe_DropDown);
            this.cboDueTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboDueTimeframe_SelectedIndexChanged);
            // 
            // radRemindersOverdue
            // 
            this.radRemindersOverdue.AutoSize = true;
            this.radRemindersOverdue.Checked = true;
            this.radRemindersOverdue.Location = new System.Drawing.Point(60, 122);
            this.radRemindersOverdue.Name = "radRemindersOverdue";
            this.radRemindersOverdue.Size = new System.Drawing.Size(66, 17);
            this.radRemindersOverdue.TabIndex = 51;
            this.radRemindersOverdue.TabStop = true;
            this.radRemindersOverdue.Text = "Overdue";
            this.radRemindersOverdue.CheckedChanged += new System.EventHandler(this.radRemindersOverdue_CheckedChanged);
            // 
            // radRemindersDue
            // 
            this.radRemindersDue.AutoSize = true;
            this.radRemindersDue.Location = new System.Drawing.Point(141, 122);
            this.radRemindersDue.Name = "radRemindersDue";
            this.radRemindersDue.Size = new System.Drawing.Size(45, 17);
            this.radRemindersDue.TabIndex = 50;
            this.radRemindersDue.Text = "Due";
            this.radRemindersDue.CheckedChanged += new System.EventHandler(this.radRemindersDue_CheckedChanged);
            // 
            // ftgReminders
            // 
            this.ftgReminders.EditButtonLocation = new System.Drawing.Point(30, 25);
            this.ftgReminders.Location = new System.Drawing.Point(6, 5);
            this.ftgReminders.Name = "ftgReminders";
            this.ftgReminders.Size = new System.Drawing.Size(522, 102);
            this.ftgReminders.TabIndex = 53;
            this.ftgReminders.Title = "Reminders:";
            this.ftgReminders.TitleLocation = new System.Drawing.Point(15, 3);
            // 
            // chkUseAnd
            // 
            this.chkUseAnd.AutoSize = true;
            this.chkUseAnd.Location = new System.Drawing.Point(37, 64);
            this.chkUseAnd.Name = "chkUseAnd";
            this.chkUseAnd.Size = new System.Drawing.Size(55, 30);
            this.chkUseAnd.TabIndex = 54;
            this.chkUseAnd.Text = "Use\r\nAND?";
            this.chkUseAnd.UseVisualStyleBackColor = true;
            // 
            // FilterReminders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkUseAnd);
            this.Controls.Add(this.ftgReminders);
            this.Controls.Add(this.ugbDueRange);
            this.Controls.Add(this.radRemindersOverdue);
            this.Controls.Add(this.radRemindersDue);
            this.Name = "FilterReminders";
            this.Size = new System.Drawing.Size(541, 216);
            ((System.ComponentModel.ISupportInitialize)(this.ugbDueRange)).EndInit();
            this.ugbDueRange.ResumeLayout(false);
            this.ugbDueRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtDueDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDueFromDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion Designer Generated code
    }
}
