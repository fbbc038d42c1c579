/*
 * Edits and saves the beneficiary part of a panel definition filter as a list of chosen
 * beneficiaries. The edit button and InitFilterValues2 both rebuild a SelectedBeneficiaries table
 * in the shared _tableCache from rows of a cached Beneficiaries table. Both bind the list box to
 * that table's view through ValueListBinding.Bind. UpdateFilters2 writes the list back as one BEN
 * filter holding each IEN, which InitFilterValues2 reads. The three summary methods report on the
 * list alone, as no other control holds filter state.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace GalvoZa.iCare.PanelDef
{
    public partial class FilterBeneficiary : PanelDefFilterBase, IPanelDefFilter, IPatientFilter
    {
        /// <summary>
        /// InitializeComponent must run first, as it creates the list box and the edit button that
        /// the other members use.
        /// </summary>
        public FilterBeneficiary() :
            base()
        {
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }


        /// <summary>
        /// Same setup as the parameterless constructor, with the host passed to the base class.
        /// </summary>
        public FilterBeneficiary(IPanelDefHost host) :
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
            // Gives the number of selected beneficiaries as text, for example "2" for two items,
            // or "None" for an empty list.
            int list = 0;
            string text = string.Empty;

            //evaluate each value
            if (lstBeneficiaries.Items.Count > 0)
            {
                list += 1;
                text = lstBeneficiaries.Items.Count.ToString();
            }
            if (list == 0)
            {
                text = "None";
            }
            return text;
        }
        /// <summary>
        /// Returns 1 when any beneficiary is selected and 0 otherwise, whatever the count.
        /// </summary>
        public int GetIndexedFiltersCount(out bool returnValue)
        {
            returnValue = true; //We just use this to flip the signature from what it usually is, returnValue is extraneous.
            int list = 0;

            //evaluate each value
            if (lstBeneficiaries.Items.Count > 0)
            {
                list += 1;
            }
            return list;
        }
        /// <summary>
        /// Gives a singular or plural label by item count, or null when nothing is selected.
        /// </summary>
        public string GetPatientFilterListText()
        {
            if (lstBeneficiaries.Items.Count > 0)
            {
                if (lstBeneficiaries.Items.Count == 1)
                {
                    return "Beneficiary";
                }
                else
                {
                    return "Beneficiaries";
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
            DataRow dr = null;

            // Only filters named BEN are read. If several were present, each would replace the
            // previous selection, because the selected table is cleared before each import.
            foreach (PnlFilter filter in filters)
            {
                if (filter.FilterName == "BEN")
                {
                    // The full table is loaded and copied only once. The selected table is a
                    // schema-only clone, so imported rows keep the IEN and Column1 columns.
                    if (_tableCache.Contains("Beneficiaries") == false)
                    {
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("Beneficiaries", false).Copy());

                    }
                    if (_tableCache.Contains("SelectedBeneficiaries") == false)
                    {
                        DataTable newTable;
                        newTable = _tableCache["Beneficiaries"].Clone();
                        newTable.TableName = "SelectedBeneficiaries";
                        _tableCache.Add(newTable);
                    }
                    _tableCache["SelectedBeneficiaries"].Rows.Clear();
                    for (int j = 0; j < filter.FilterValues.Count; j++)
                    {
                        // Rows.Find matches each stored value against the table's primary key;
                        // unmatched values give null and are skipped.
                        dr = _tableCache["Beneficiaries"].Rows.Find(filter.FilterValues[j]);
                        if (dr != null)
                        {
                            _tableCache["SelectedBeneficiaries"].ImportRow(dr);
                        }
                    }

                    // Binds the list to the selection's view, then shows Column1 and uses IEN as
                    // each item's value.
                    ValueListBinding.Bind(lstBeneficiaries, _tableCache["SelectedBeneficiaries"].DefaultView);
                    lstBeneficiaries.DisplayMember = "Column1";
                    lstBeneficiaries.ValueMember = "IEN";
                    lstBeneficiaries.Visible = true;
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

            // No BEN filter is added for an empty list, so an empty selection leaves nothing for
            // InitFilterValues2 to restore.
            if (lstBeneficiaries.Items.Count > 0)
            {
                thisFilter = new PnlFilter("BEN");
                filters.Add(thisFilter);
                foreach (DataRowView drv in lstBeneficiaries.Items)
                {
                    // Each IEN is added to the new filter; these are the keys InitFilterValues2
                    // later looks up.
                    thisFilter.FilterValues.Add(drv["IEN"].ToString());
                }
            }
        }

        private void ubtnBeneficiaryEdit_Click(object sender, EventArgs e)
        {
            string gtn = "Beneficiaries";
            // The current IENs seed the dialog, so it opens with the present selection.
            string[] items = new string[lstBeneficiaries.Items.Count];

            for (int i = 0; i < lstBeneficiaries.Items.Count; i++)
            {
                DataRow r = ((DataRowView)lstBeneficiaries.Items[i]).Row;
                items[i] = r["IEN"].ToString();
            }

            using (DValAddRemove editDialog = new DValAddRemove(gtn, items))
            {
                // Only an OK result rebuilds the selection; cancelling leaves the list and the
                // cache untouched.
                if (editDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {

                    if (_tableCache.Contains(gtn) == false)
                    {
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(gtn, false).Copy());

                    }
                    if (_tableCache.Contains("SelectedBeneficiaries") == false)
                    {
                        DataTable newTable;
                        newTable = _tableCache[gtn].Clone();
                        newTable.TableName = "SelectedBeneficiaries";
                        _tableCache.Add(newTable);
                    }
                    _tableCache["SelectedBeneficiaries"].Rows.Clear();
                    // GetUpperBound(0) is the last index, hence the <= test. An empty selection
                    // gives -1 and imports nothing.
                    for (int j = 0; j <= editDialog.SelectedArray.GetUpperBound(0); j++)
                    {
                        DataRow dr = _tableCache[gtn].Rows.Find(editDialog.SelectedArray[j].ToString());
                        if (dr != null)
                        {
                            _tableCache["SelectedBeneficiaries"].ImportRow(dr);
                        }
                    }

                    ValueListBinding.Bind(lstBeneficiaries, _tableCache["SelectedBeneficiaries"].DefaultView);
                    lstBeneficiaries.DisplayMember = "Column1";
                    lstBeneficiaries.ValueMember = "IEN";
                    lstBeneficiaries.Visible = true;
                    lstBeneficiaries.BackColor = Color.White;
                    // The change is reported through panelIsDefDirty only after the list has been
                    // rebound.
                    panelIsDefDirty(sender, e, true);
                }
            }
        }
    }
}
