/*
 * Edits and saves the allergy part of a panel definition filter. The filter holds either a list of
 * chosen allergies with an optional AND operator, or one of two mutually exclusive flags: no
 * allergy assessment, or no known allergies. The edit button and InitFilterValues2 both rebuild a
 * SelectedAllergies table in the shared _tableCache from rows of a cached Allergies table, and
 * bind the list box to that table's view. UpdateFilters2 writes the controls out as ALLERGY,
 * ALLOP, ALNAS and ALNKN filters, the same names InitFilterValues2 reads back. The remaining
 * public methods summarize the current state for display and counting.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace GalvoZa.iCare.PanelDef
{
    public partial class FilterAllergies : PanelDefFilterBase, IPanelDefFilter, IPatientFilter
    {
        /// <summary>
        /// InitializeComponent must run first, as it creates every child control the other members
        /// use.
        /// </summary>
        public FilterAllergies() :
            base()
        {
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }


        /// <summary>
        /// Same setup as the parameterless constructor, with the host passed to the base class.
        /// </summary>
        public FilterAllergies(IPanelDefHost host) :
            base(host)
        {
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }


        /// <summary>
        /// returns a string with user friendly list of filter choices 
        /// </summary>
        public string GetFilterList()
        {
            // list counts the parts that matched. The allergy list takes precedence over the
            // flags, so with three allergies the result is "3" and the checkboxes are not read.
            int list = 0;
            string text = string.Empty;

            if (lstAllergies.Items.Count > 0)
            {
                list += 1;
                text = lstAllergies.Items.Count.ToString();
            }
            else
            {
                // With an empty list, each checked flag is appended, joined by a comma. Both
                // checked gives "Not Assessed, No Known"; neither checked leaves list at 0, and
                // the result is "None".
                if (chkAllergiesNotAssessed.Checked == true)
                {
                    list += 1;
                    text = text + "Not Assessed";
                }
                if (chkNoKnownAllergies.Checked == true)
                {
                    list += 1;
                    if (list > 1)
                    {
                        text = text + ", ";
                    }
                    text = text + "No Known";
                }
            }
            if (list == 0)
            {
                text = "None";
            }
            return text;
        }
        /// <summary>
        /// Only the allergy list counts as an indexed filter, so the result is 1 when the list has
        /// items and 0 otherwise. The two flags never add to it.
        /// </summary>
        public int GetIndexedFiltersCount(out bool returnValue)
        {
            returnValue = true; //We just use this to flip the signature from what it usually is, returnValue is extraneous.
            int list = 0;

            //evaluate each value

            if (lstAllergies.Items.Count > 0)
            {
                list += 1;
            }

            return list;
        }




        /// <summary>
        /// Gives a singular or plural label by item count. With an empty list it gives the first
        /// checked flag, in the order Not Assessed then No Known, or null when nothing is set.
        /// </summary>
        public string GetPatientFilterListText()
        {
            if (lstAllergies.Items.Count > 0)
            {
                if (lstAllergies.Items.Count == 1)
                {
                    return "Allergy";
                }
                else
                {
                    return "Allergies";
                }
            }
            else
            {
                if (chkAllergiesNotAssessed.Checked == true)
                {
                    return "Not Assessed";
                }
                if (chkNoKnownAllergies.Checked == true)
                {
                    
                    return "No Known";
                }
            }
            return null;
        }

        /// <summary>
        /// initializes panel objects to previous filter choices
        /// also called PanelSetExecute=That Sets the flags to prevent Dirty Filter Error
        /// </summary>
        /// <param name="filters">collection of externalized filter components</param>
        public void InitFilterValues2(PnlFilters filters)
        {
            // Restores the control that matches each stored filter by name. Filter names not
            // handled by the switch are ignored.
            string gtn = "";
            DataRow dr = null;

            foreach (PnlFilter filter in filters)
            {
                switch (filter.FilterName)
                {

                    case "ALLERGY":
                        gtn = "Allergies";
                        // The full table is loaded only once and stored as a copy, so later calls
                        // reuse the cached copy.
                        if (_tableCache.Contains(gtn) == false)
                        {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(gtn, false).Copy());

                        }
                        // SelectedAllergies is a schema-only clone of the full table, so imported
                        // rows keep the same columns, including the IEN and Column1 columns used
                        // for binding.
                        if (_tableCache.Contains("SelectedAllergies") == false)
                        {
                            DataTable newTable;
                            newTable = _tableCache[gtn].Clone();
                            newTable.TableName = "SelectedAllergies";
                            _tableCache.Add(newTable);
                        }
                        // The table is cleared before importing, so a repeated call replaces the
                        // selection instead of appending to it.
                        _tableCache["SelectedAllergies"].Rows.Clear();
                        for (int j = 0; j < filter.FilterValues.Count; j++)
                        {
                            // Rows.Find looks up each stored value by the table's primary key.
                            // Values with no matching row give null and are skipped.
                            dr = _tableCache[gtn].Rows.Find(filter.FilterValues[j]);
                            if (dr != null)
                            {
                                _tableCache["SelectedAllergies"].ImportRow(dr);
                            }
                        }

                        lstAllergies.DataSource = _tableCache["SelectedAllergies"].DefaultView;
                        lstAllergies.DisplayMember = "Column1";
                        lstAllergies.ValueMember = "IEN";
                        // AND is offered only when two or more allergies are selected; with one or
                        // none, this step leaves it disabled.
                        if (_tableCache["SelectedAllergies"].Rows.Count > 1)
                        {
                            chkAllergiesUseAND.Enabled = true;
                        }
                        break;

                    // ALLOP with "&" enables and checks AND; any other first value leaves the
                    // checkbox as it is.
                    case "ALLOP":
                        {
                            if (filter.FilterValues[0] == "&")
                            {
                                chkAllergiesUseAND.Enabled = true;
                                chkAllergiesUseAND.Checked = true;
                            }

                            break;
                        }
                    // Setting Checked to true raises CheckedChanged, so restoring a flag also runs
                    // its handler, which disables the allergy panel and the other flag.
                    case "ALNAS":
                        {
                            if (filter.FilterValues[0] == "Y")
                            {
                                chkAllergiesNotAssessed.Checked = true;
                            }
                            break;
                        }
                    case "ALNKN":
                        {
                            if (filter.FilterValues[0] == "Y")
                            {
                                chkNoKnownAllergies.Checked = true;
                            }
                            break;
                        }

                }
            }
        }

        /// <summary>
        /// update collection of filter values
        /// </summary>
        /// <param name="filters">collection of externalized filter components</param>
        public void UpdateFilters2(PnlFilters filters)
        {
            PnlFilter thisFilter;
            // The list and AND operator are written only while the panel is enabled. Checking
            // either flag disables the panel, so a checked flag suppresses the ALLERGY and ALLOP
            // filters even if the list still holds items.
            if (pnlAllergies.Enabled == true && lstAllergies.Items.Count > 0)
            {
                thisFilter = new PnlFilter("ALLERGY");
                filters.Add(thisFilter);
                foreach (DataRowView drv in lstAllergies.Items)
                {
                    // Each item is a DataRowView of SelectedAllergies. Its IEN is the value
                    // InitFilterValues2 later passes to Rows.Find.
                    filters["ALLERGY"].FilterValues.Add(drv["IEN"].ToString());
                }
            }

            // ALLOP requires the checkbox to be both enabled and checked. A checked AND that was
            // disabled after the list shrank to one item is therefore not saved.
            if (pnlAllergies.Enabled == true && chkAllergiesUseAND.Enabled == true && chkAllergiesUseAND.Checked == true)
            {
                thisFilter = new PnlFilter("ALLOP");
                filters.Add(thisFilter);
                filters["ALLOP"].FilterValues.Add("&");
            }



            // The two flags are written regardless of the panel state, each as a single "Y" value.
            if (chkAllergiesNotAssessed.Checked == true)
            {
                thisFilter = new PnlFilter("ALNAS");
                filters.Add(thisFilter);
                filters["ALNAS"].FilterValues.Add("Y");
            }
            if (chkNoKnownAllergies.Checked == true)
            {
                thisFilter = new PnlFilter("ALNKN");
                filters.Add(thisFilter);
                filters["ALNKN"].FilterValues.Add("Y");
            }
        }




        /// <summary>
        /// method to set flags and prevent error 'Dirty Filters without being executed'
        /// </summary>
        private void chkAllergiesNotAssessed_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box disables the allergy list panel and the No Known Allergies box;
            // unchecking it enables both again. This keeps the list and the two flags mutually
            // exclusive in the UI.
            if (chkAllergiesNotAssessed.Checked == true)
            {
                pnlAllergies.Enabled = false;
                chkNoKnownAllergies.Enabled = false;
            }
            else
            {
                pnlAllergies.Enabled = true;
                chkNoKnownAllergies.Enabled = true;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void chkAllergiesUseAND_CheckedChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void chkNoKnownAllergies_CheckedChanged(object sender, EventArgs e)
        {
            // Works like the No Allergy Assessment handler, with the roles of the two checkboxes
            // swapped.
            if (chkNoKnownAllergies.Checked == true)
            {
                pnlAllergies.Enabled = false;
                chkAllergiesNotAssessed.Enabled = false;
            }
            else
            {
                pnlAllergies.Enabled = true;
                chkAllergiesNotAssessed.Enabled = true;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void ubtnEditAllergies_Click(object sender, EventArgs e)
        {
            string gtn = "";
            gtn = "Allergies";
            // Collects the IEN of each current item so the dialog opens with the present
            // selection. An empty list gives an empty array.
            string[] items = new string[lstAllergies.Items.Count];

            for (int i = 0; i < lstAllergies.Items.Count; i++)
            {
                DataRow r = ((DataRowView)lstAllergies.Items[i]).Row;
                items[i] = r["IEN"].ToString();
            }

            using (DValAddRemove editDialog = new DValAddRemove(gtn, items))
            {
                // Nothing changes unless the dialog returns OK; cancelling keeps the list and the
                // cache as they were.
                if (editDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {

                    // Repeats the load-once and clone steps of InitFilterValues2, because the edit
                    // button can be used before any stored filter has been restored.
                    if (_tableCache.Contains(gtn) == false)
                    {
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(gtn, false).Copy());

                    }
                    if (_tableCache.Contains("SelectedAllergies") == false)
                    {
                        DataTable newTable;
                        newTable = _tableCache[gtn].Clone();
                        newTable.TableName = "SelectedAllergies";
                        _tableCache.Add(newTable);
                    }
                    _tableCache["SelectedAllergies"].Rows.Clear();
                    // GetUpperBound(0) is the last index, hence the <= test. An empty selection
                    // has upper bound -1 and imports nothing.
                    for (int j = 0; j <= editDialog.SelectedArray.GetUpperBound(0); j++)
                    {
                        DataRow dr = _tableCache[gtn].Rows.Find(editDialog.SelectedArray[j].ToString());
                        if (dr != null)
                        {
                            _tableCache["SelectedAllergies"].ImportRow(dr);
                        }
                    }

                    lstAllergies.DataSource = _tableCache["SelectedAllergies"].DefaultView;
                    lstAllergies.DisplayMember = "Column1";
                    lstAllergies.ValueMember = "IEN";
                    lstAllergies.Visible = true;
                    lstAllergies.BackColor = Color.White;
                    panelIsDefDirty(sender, e, true);
                    // Enabled is recomputed from the new count: two items enable AND, one disables
                    // it. Its checked state is not changed.
                    chkAllergiesUseAND.Enabled = (lstAllergies.Items.Count > 1);
                }
            }
        }
    }
}
