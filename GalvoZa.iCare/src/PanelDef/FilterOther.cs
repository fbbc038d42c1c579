/*
 * Shows which panels are chosen as a filter for a panel definition, and moves that choice to and
 * from a PnlFilters collection. InitFilterValues2 reads saved PLID or PLIDEN filters into a
 * "SelectedPanels" table in _tableCache. The list box is bound to that table's default view. The
 * Edit button opens DPnlAddRemove on a copy of the selection and rebuilds the table from the rows
 * the dialog returns. UpdateFilters2 writes the listed rows back as PLIDEN values, and
 * GetFilterList and GetIndexedFiltersCount summarise the selection from the list box's item count.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare.PanelDef
{
    public class FilterOther : PanelDefFilterBase, IPanelDefFilter
    {
        #region Implementation of IPanelDefFilter
        public FilterOther()
        {
            InitializeComponent();
            this.SetBackgroundForDesignOrRun(this);
        }
        /// <summary>
        /// The host goes to the base constructor; the methods below read the current panel's owner
        /// and IENs through _host.
        /// </summary>
        public FilterOther(IPanelDefHost host)
            : base(host)
        {
            InitializeComponent();
            this.SetBackgroundForDesignOrRun(this);
        }
        /// <summary>
        /// Returns "Panel" for one listed panel, "Panels" for two or more, and "None" when the list
        /// box is empty.
        /// </summary>
        public string GetFilterList()
        {
            int trueCount = 0;
            string retVal = string.Empty;
            if (lstPanels2.Items.Count > 0)
            {
                trueCount++;
                if (lstPanels2.Items.Count == 1)
                    retVal = "Panel";
                else
                    retVal = "Panels";
            }
            if (trueCount == 0)
                retVal = "None";
            return retVal;
        }
        /// <summary>
        /// Counts one when any panel is listed and zero otherwise; returnValue is set to true in
        /// every case.
        /// </summary>
        public int GetIndexedFiltersCount(out bool returnValue)
        {
            returnValue = true;
            int trueCount = 0;

            if (lstPanels2.Items.Count > 0)
                trueCount++;

            return trueCount;
        }
        public void InitFilterValues2(PnlFilters filters)
        {
            // The Edit button is disabled unless SharedAccess returns "O" for this panel's owner
            // and IEN; the saved filters are still loaded either way.
            if (iCareUtilities.SharedAccess(_host.Panel.Owner.ToString(), _host.Panel.PanelIEN.ToString()) != "O")
            {
                ubtnPanelEdit2.Enabled = false;
            }

            DataTable dtSourceView = null;
            DataRow dr = null;
            // Filter names other than PLID and PLIDEN fall to the default case and are ignored.
            foreach (PnlFilter filter in filters)
            {
                switch (filter.FilterName)
                {
                    case "PLID":
                        // The full panel list is fetched only when the cache lacks a "Panels"
                        // table. PANEL_ID becomes the primary key so Rows.Find can look up saved
                        // ids, and a copy of the fetched table is what the cache keeps.
                        if (!_tableCache.Contains("Panels"))
                        {
                            string mListQuery = "BQI GET PANEL LIST";
                            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(mListQuery, "Panels");
                            DataColumn dc = new DataColumn();
                            DataColumn[] dcs = new DataColumn[1];
                            dc = dt.Columns["PANEL_ID"];
                            dcs[0] = dc;
                            dt.PrimaryKey = dcs;
                            _tableCache.Add(dt.Copy());
                            _tableCache["Panels"].DefaultView.Sort = "PANEL_NAME";
                        }
                        if (!_tableCache.Contains("SelectedPanels"))
                        {
                            // Clone copies the columns and key of Panels but no rows, so ImportRow
                            // can copy panel rows across unchanged.
                            dtSourceView = _tableCache["Panels"].Clone();
                            dtSourceView.TableName = "SelectedPanels";
                            _tableCache.Add(dtSourceView);
                        }
                        // Cleared first so a repeated load replaces the selection instead of
                        // adding to it.
                        _tableCache["SelectedPanels"].Rows.Clear();
                        for (int i = 0; i < filter.FilterValues.Count; i++)
                        {
                            // Each PLID value is a panel id; ids missing from the cached list are
                            // dropped without notice.
                            dr = _tableCache["Panels"].Rows.Find(filter.FilterValues[i]);
                            if (dr != null)
                                _tableCache["SelectedPanels"].ImportRow(dr);
                        }
                        lstPanels2.DataSource = _tableCache["SelectedPanels"].DefaultView;
                        lstPanels2.DisplayMember = "PANEL_NAME";
                        lstPanels2.ValueMember = "PANEL_ID";
                        lstPanels2.Visible = true;
                        break;
                    case "PLIDEN":
                        // Chooses the branch by comparing the panel's owner with the signed-in
                        // user's Duz.
                        if (_host.Panel.Owner.ToString() == iCareDocumentManager.Current.RemoteSession.User.Duz) 
                        { 
                            // IF OWNER REQUIRES ONLY THEIR PANELS IN THIS FILTER
                            if (!_tableCache.Contains("Panels"))
                            {
                                string mListQuery = "BQI GET PANEL LIST";
                                DataTable dt = iCareDocumentManager.Current.RPMSDataTable(mListQuery, "Panels");
                                DataColumn dc = new DataColumn();
                                DataColumn[] dcs = new DataColumn[1];
                                dc = dt.Columns["PANEL_ID"];
                                dcs[0] = dc;
                                dt.PrimaryKey = dcs;
                                _tableCache.Add(dt.Copy());
                                // RowFilter and Sort shape only the default view and are applied
                                // only when Panels is first cached; the loop below reads Rows
                                // directly and still scans every row.
                                _tableCache["Panels"].DefaultView.RowFilter = "OWNER = '" + iCareDocumentManager.Current.RemoteSession.User.Duz.ToString() + "' AND PANEL_IEN='" + _host.Panel.PanelIEN.ToString() + "'";
                                _tableCache["Panels"].DefaultView.Sort = "PANEL_NAME";
                            }
                            if (!_tableCache.Contains("SelectedPanels"))
                            {
                                dtSourceView = _tableCache["Panels"].Clone();
                                dtSourceView.TableName = "SelectedPanels";
                                _tableCache.Add(dtSourceView);
                            }
                            _tableCache["SelectedPanels"].Rows.Clear();
                            for (int i = 0; i < filter.FilterValues.Count; i++)
                            {
                                string[] ary = filter.FilterValues[i].Split('\u001A');
                                string own_ = ary[0];
                                string name_ = ary[1];
                                // Every panel row whose owner and name both match is imported, so
                                // matching duplicates in the panel list all appear.
                                for (int j = 0; j < _tableCache["Panels"].Rows.Count; j++)
                                {
                                    dr = _tableCache["Panels"].Rows[j];
                                    if ((iCareUtilities.RowToValStr(dr, "OWNER") == own_) && (iCareUtilities.RowToValStr(dr, "PANEL_NAME") == name_))
                                    {
                                        _tableCache["SelectedPanels"].ImportRow(dr);
                                    }
                                }
                            }
                            lstPanels2.DataSource = _tableCache["SelectedPanels"].DefaultView;
                            lstPanels2.DisplayMember = "PANEL_NAME";
                            lstPanels2.ValueMember = "PANEL_ID";
                            lstPanels2.Visible = true;
                        }
                        else 
                        { // IF NOT OWNER SHOW ALL IN THIS FILTER
                            if (!_tableCache.Contains("Panels"))
                            {
                                string mListQuery = "BQI GET PANEL LIST";
                                DataTable dt = iCareDocumentManager.Current.RPMSDataTable(mListQuery, "Panels");
                                DataColumn dc = new DataColumn();
                                DataColumn[] dcs = new DataColumn[1];
                                dc = dt.Columns["PANEL_ID"];
                                dcs[0] = dc;
                                dt.PrimaryKey = dcs;
                                _tableCache.Add(dt.Copy());
                                _tableCache["Panels"].DefaultView.RowFilter = "OWNER = '" + iCareDocumentManager.Current.RemoteSession.User.Duz.ToString() + "' AND PANEL_IEN='" + _host.Panel.PanelIEN.ToString() + "'";
                                _tableCache["Panels"].DefaultView.Sort = "PANEL_NAME";
                            }
                            if (!_tableCache.Contains("SelectedPanels"))
                            {
                                dtSourceView = _tableCache["Panels"].Clone();
                                dtSourceView.TableName = "SelectedPanels";
                                _tableCache.Add(dtSourceView);
                            }
                            _tableCache["SelectedPanels"].Rows.Clear();
                            for (int i = 0; i < filter.FilterValues.Count; i++)
                            {
                                string[] ary = filter.FilterValues[i].Split('\u001A');
                                string own_ = ary[0];
                                string name_ = ary[1];
                                // Rows are built here from the saved text rather than found in the
                                // panel list. Owner and name come from the value, and PANEL_IEN
                                // and PANEL_ID both take the loop index: the first value gets "0",
                                // the second "1". This keeps the PANEL_ID key distinct even when
                                // two values are the same.
                                dr = _tableCache["SelectedPanels"].NewRow();
                                dr.BeginEdit();
                                dr["OWNER"] = own_;
                                dr["PANEL_NAME"] = name_;
                                dr["PANEL_IEN"] = i.ToString();
                                dr["PANEL_ID"] = i.ToString();
                                dr.EndEdit();
                                _tableCache["SelectedPanels"].Rows.Add(dr);
                            }
                            lstPanels2.DataSource = _tableCache["SelectedPanels"].DefaultView;
                            lstPanels2.DisplayMember = "PANEL_NAME";
                            lstPanels2.ValueMember = "PANEL_ID";
                            lstPanels2.Visible = true;
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        public void UpdateFilters2(PnlFilters filters)
        {
            if (lstPanels2.Items.Count > 0)
            {
                PnlFilter panelPF = new PnlFilter("PLIDEN");
                filters.Add(panelPF);
                // Items are DataRowView objects because the list box is bound to the
                // SelectedPanels default view.
                foreach (DataRowView dr in lstPanels2.Items)
                    filters["PLIDEN"].FilterValues.Add(dr["OWNER"].ToString() + "\u001A" + dr["PANEL_NAME"].ToString());
            }
        }
        #endregion

        private void ubtnPanelEdit2_Click(object sender, EventArgs e)
        {
            // Makes sure both cached tables exist before the dialog is given a copy of the
            // selection.
            if (!_tableCache.Contains("Panels"))
            {
                string mListQuery = "BQI GET PANEL LIST";
                DataTable dt = iCareDocumentManager.Current.RPMSDataTable(mListQuery, "Panels");
                DataColumn[] dcs = new DataColumn[1];
                dcs[0] = dt.Columns["PANEL_ID"];
                dt.PrimaryKey = dcs;
                _tableCache.Add(dt.Copy());
                _tableCache["Panels"].DefaultView.Sort = "PANEL_NAME";
            }
            if (!_tableCache.Contains("SelectedPanels"))
            {
                DataTable selected = _tableCache["Panels"].Clone();
                selected.TableName = "SelectedPanels";
                _tableCache.Add(selected);
            }

            // The dialog receives OrigPanelIEN when it is not "0", otherwise the current PanelIEN.
            string panelIen = _host.Panel.PanelIEN.ToString();
            if (_host.Panel.OrigPanelIEN.ToString() != "0")
                panelIen = _host.Panel.OrigPanelIEN.ToString();

            // The dialog works on a copy, so Cancel or closing returns early and leaves
            // SelectedPanels and the list box unchanged.
            using (DPnlAddRemove dlg = new DPnlAddRemove(_tableCache["SelectedPanels"].Copy(), false, panelIen))
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;

                Cursor.Current = Cursors.WaitCursor;
                // The cache is checked again after the dialog so both tables are present before
                // rows are copied into SelectedPanels.
                if (!_tableCache.Contains("Panels"))
                {
                    string mListQuery = "BQI GET PANEL LIST";
                    DataTable dt = iCareDocumentManager.Current.RPMSDataTable(mListQuery, "Panels");
                    DataColumn[] dcs = new DataColumn[1];
                    dcs[0] = dt.Columns["PANEL_ID"];
                    dt.PrimaryKey = dcs;
                    _tableCache.Add(dt.Copy());
                    _tableCache["Panels"].DefaultView.Sort = "PANEL_NAME";
                }
                if (!_tableCache.Contains("SelectedPanels"))
                {
                    DataTable selected = _tableCache["Panels"].Clone();
                    selected.TableName = "SelectedPanels";
                    _tableCache.Add(selected);
                }
                _tableCache["SelectedPanels"].Rows.Clear();
                // The dialog's rows supply only PANEL_ID. The other columns come from the cached
                // panel row, and ids absent from the cache are skipped.
                foreach (DataRow row in dlg.SelectedPnlsByPat.Rows)
                {
                    string panelId = iCareUtilities.RowToValStr(row, "PANEL_ID");
                    DataRow found = _tableCache["Panels"].Rows.Find(panelId);
                    if (found != null)
                        _tableCache["SelectedPanels"].ImportRow(found);
                }
                lstPanels2.DataSource = _tableCache["SelectedPanels"].DefaultView;
                lstPanels2.DisplayMember = "PANEL_NAME";
                lstPanels2.ValueMember = "PANEL_ID";
                lstPanels2.Visible = true;
                // Marks the panel definition as changed only on the OK path.
                panelIsDefDirty(sender, e, true);
            }
        }

        #region Component Designer
        private IContainer components;
        private Label lblPanel2;
        /// <summary>
        /// Set to SelectionMode.None in InitializeComponent, so the list only displays the
        /// selection and is changed through the Edit button.
        /// </summary>
        private ListBox lstPanels2;
        private Infragistics.Win.Misc.UltraButton ubtnPanelEdit2;
        #endregion

        #region Cleanup
        /// <summary>
        /// Disposes the designer container when called with disposing true, then lets the base
        /// class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Lays out the label, the Edit button and the display-only list box, and connects the
        /// button's Click to ubtnPanelEdit2_Click. The list box has no DataSource until a filter
        /// load or an edit binds it.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstPanels2 = new System.Windows.Forms.ListBox();
            this.ubtnPanelEdit2 = new Infragistics.Win.Misc.UltraButton();
            this.lblPanel2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lstPanels2
            // 
            this.lstPanels2.Location = new System.Drawing.Point(77, 3);
            this.lstPanels2.Name = "lstPanels2";
            this.lstPanels2.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstPanels2.Size = new System.Drawing.Size(525, 56);
            this.lstPanels2.TabIndex = 82;
            this.lstPanels2.TabStop = false;
            // 
            // ubtnPanelEdit2
            // 
            this.ubtnPanelEdit2.Location = new System.Drawing.Point(7, 23);
            this.ubtnPanelEdit2.Name = "ubtnPanelEdit2";
            this.ubtnPanelEdit2.Size = new System.Drawing.Size(64, 23);
            this.ubtnPanelEdit2.TabIndex = 0;
            this.ubtnPanelEdit2.Text = "Edit";
            this.ubtnPanelEdit2.Click += new System.EventHandler(this.ubtnPanelEdit2_Click);
            // 
            // lblPanel2
            // 
            this.lblPanel2.AutoSize = true;
            this.lblPanel2.Location = new System.Drawing.Point(4, 3);
            this.lblPanel2.Name = "lblPanel2";
            this.lblPanel2.Size = new System.Drawing.Size(37, 13);
            this.lblPanel2.TabIndex = 93;
            this.lblPanel2.Text = "Panel:";
            // 
            // FilterOther
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lstPanels2);
            this.Controls.Add(this.ubtnPanelEdit2);
            this.Controls.Add(this.lblPanel2);
            this.Name = "FilterOther";
            this.Size = new System.Drawing.Size(608, 65);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
