/*
 * A Windows Forms control that holds an ethnicity filter for a panel definition, showing the
 * chosen ethnicities in a display-only list beside an Edit button. InitFilterValues2 loads saved
 * "ETHN" filter values into the list, UpdateFilters2 writes the list back as an "ETHN" filter, and
 * the Edit click rebuilds the list from an add/remove dialog. Both loading paths share the base
 * class's _tableCache: an "Ethnicities" table copied from the global table when first needed, and
 * a "SelectedEthnicities" table cloned from it. The list box binds to the selected table's default
 * view, so its items are DataRowView objects.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace GalvoZa.iCare.PanelDef
{
    public class FilterEthnicity : PanelDefFilterBase, IPanelDefFilter, IPatientFilter
    {
        private IContainer components = null;
        private ListBox lstEthnicities;
        private UltraButton ubtnEditEthnicity;
        private UltraExpandableGroupBoxPanel uegbpEthnicity;

        public FilterEthnicity()
        {
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }

        public FilterEthnicity(IPanelDefHost host) : base(host)
        {
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }

        /// <summary>
        /// Returns the number of listed ethnicities as text, so three items give "3", and an empty
        /// list gives "None"; selected can only reach 1.
        /// </summary>
        public string GetFilterList()
        {
            Int32 selected = 0;
            string result = string.Empty;

            if (lstEthnicities.Items.Count > 0)
            {
                selected++;
                result = lstEthnicities.Items.Count.ToString();
            }

            if (selected == 0)
            {
                result = "None";
            }

            return result;
        }

        /// <summary>
        /// Reports no indexed filters and always sets returnValue to true.
        /// </summary>
        public int GetIndexedFiltersCount(out bool returnValue)
        {
            returnValue = true;
            return 0;
        }

        /// <summary>
        /// Null for an empty list, the singular label for one item and the plural label for two or
        /// more.
        /// </summary>
        public string GetPatientFilterListText()
        {
            if (lstEthnicities.Items.Count == 0)
            {
                return null;
            }
            else if (lstEthnicities.Items.Count == 1)
            {
                return "Ethnicity";
            }
            else
            {
                return "Ethnicities";
            }
        }

        public void InitFilterValues2(PnlFilters filters)
        {
            DataTable table = null;
            DataRow row = null;

            foreach (PnlFilter filter in filters)
            {
                // Only "ETHN" filters are used; if several are present, each one rebuilds the list
                // and the last one wins.
                if (filter.FilterName == "ETHN")
                {
                    if (!_tableCache.Contains("Ethnicities"))
                    {
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("Ethnicities", false).Copy());
                    }

                    if (!_tableCache.Contains("SelectedEthnicities"))
                    {
                        // Clone copies the columns and constraints without rows, so imported rows
                        // keep the same shape and Find works on both tables.
                        table = _tableCache["Ethnicities"].Clone();
                        table.TableName = "SelectedEthnicities";
                        _tableCache.Add(table);
                    }

                    // Clearing first keeps an earlier selection from piling up with the new one.
                    _tableCache["SelectedEthnicities"].Rows.Clear();

                    for (int i = 0; i < filter.FilterValues.Count; i++)
                    {
                        // Values missing from the global table are skipped without error.
                        row = _tableCache["Ethnicities"].Rows.Find(filter.FilterValues[i]);

                        if (row != null)
                        {
                            _tableCache["SelectedEthnicities"].ImportRow(row);
                        }
                    }

                    ValueListBinding.Bind(lstEthnicities, _tableCache["SelectedEthnicities"].DefaultView);
                    // Items show "Column1", while "IEN" is the value read back in UpdateFilters2
                    // and the edit handler.
                    lstEthnicities.DisplayMember = "Column1";
                    lstEthnicities.ValueMember = "IEN";
                    lstEthnicities.Visible = true;
                }
            }
        }

        public void UpdateFilters2(PnlFilters filters)
        {
            // An empty list adds no filter at all, not an empty "ETHN" entry.
            if (lstEthnicities.Items.Count > 0)
            {
                filters.Add(new PnlFilter("ETHN"));

                foreach (DataRowView row in lstEthnicities.Items)
                {
                    filters["ETHN"].FilterValues.Add(row["IEN"].ToString());
                }
            }
        }

        private void ubtnEditEthnicity_Click(object sender, EventArgs e)
        {
            string tableName = "";

            tableName = "Ethnicities";

            // The current IENs are handed to the dialog as its starting selection.
            string[] selectedArray = new string[lstEthnicities.Items.Count];

            for (int i = 0; i < lstEthnicities.Items.Count; i++)
            {
                DataRow eRow = ((DataRowView)lstEthnicities.Items[i]).Row;
                selectedArray[i] = eRow["IEN"].ToString();
            }


            using (DValAddRemove av = new DValAddRemove(tableName, selectedArray))
            {
                // Any result other than OK leaves the list and the dirty flag unchanged.
                if (av.ShowDialog(this) == DialogResult.OK)
                {
                    if (!_tableCache.Contains(tableName))
                    {
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(tableName, false).Copy());
                    }

                    if (!_tableCache.Contains("SelectedEthnicities"))
                    {
                        DataTable table = _tableCache[tableName].Clone();
                        table.TableName = "SelectedEthnicities";
                        _tableCache.Add(table);
                    }

                    _tableCache["SelectedEthnicities"].Rows.Clear();

                    DataRow row;

                    // GetUpperBound(0) is the last index, so the inclusive loop covers every
                    // returned value.
                    for (int i = 0; i <= av.SelectedArray.GetUpperBound(0); i++)
                    {
                        row = _tableCache[tableName].Rows.Find(av.SelectedArray[i].ToString());

                        if (row != null)
                        {
                            _tableCache["SelectedEthnicities"].ImportRow(row);
                        }
                    }

                    ValueListBinding.Bind(lstEthnicities, _tableCache["SelectedEthnicities"].DefaultView);
                    lstEthnicities.DisplayMember = "Column1";
                    lstEthnicities.ValueMember = "IEN";
                    lstEthnicities.Visible = true;

                    // Marks the panel definition as changed, so the new selection can be saved.
                    panelIsDefDirty(sender, e, true);
                }
            }
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            //Always call parent method
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the Edit button and a list box whose SelectionMode of None makes it display-only,
        /// and wires the button's Click to the edit handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.ubtnEditEthnicity = new Infragistics.Win.Misc.UltraButton();
            this.lstEthnicities = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // ubtnEditEthnicity
            // 
            this.ubtnEditEthnicity.Location = new System.Drawing.Point(5, 3);
            this.ubtnEditEthnicity.Name = "ubtnEditEthnicity";
            this.ubtnEditEthnicity.Size = new System.Drawing.Size(54, 23);
            this.ubtnEditEthnicity.TabIndex = 1;
            this.ubtnEditEthnicity.Text = "Edit";
            this.ubtnEditEthnicity.Click += new System.EventHandler(this.ubtnEditEthnicity_Click);
            // 
            // lstEthnicities
            // 
            this.lstEthnicities.Location = new System.Drawing.Point(65, 3);
            this.lstEthnicities.Name = "lstEthnicities";
            this.lstEthnicities.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstEthnicities.Size = new System.Drawing.Size(320, 43);
            this.lstEthnicities.TabIndex = 2;
            this.lstEthnicities.TabStop = false;
            // 
            // FilterEthnicity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ubtnEditEthnicity);
            this.Controls.Add(this.lstEthnicities);
            this.Name = "FilterEthnicity";
            this.Size = new System.Drawing.Size(396, 53);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
