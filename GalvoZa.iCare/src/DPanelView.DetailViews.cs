using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare
{	
	public partial class DPanelView : System.Windows.Forms.Form
	{
		#region Private Methods

        /// <summary>
        /// Displays detail behind the detail link that was clicked
        /// </summary>
        /// <param name="ugCell"></param>
        private void ViewLinkDetail(UltraGridCell ugCell)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // The hidden companion column holds fields separated by (char)26; only the second
            // field is used as the link, so a value with no separator leaves the link empty and
            // shows the "no detail" message.
            string[] tmpInfo = iCareUtilities.UGCToStr(ugCell.Row, ugCell.Column.Key + "_HIDDEN").Split((char)26);
            string sHLink = String.Empty;

            if (tmpInfo.GetUpperBound(0) > 0)
            {
                sHLink = tmpInfo[1];
            }
          
            string myRPC = "", sResult = "", sAuditDetail = "";
            string myTitle = "";

            if (sHLink != String.Empty)
            {
                    // A link containing ':' is handled as a linked record, and any other link is
                    // treated as a visit IEN.
                    if (sHLink.Contains(":"))
                    {
                        myRPC = "BQI GET LINK RECORD^" + sHLink;
                        myTitle = this.Text + " - Detail";
                    }
                    else
                    {
                        myRPC = "BQI GET VISIT RECORD^" + sHLink;
                        myTitle = this.Text + " - Visit Detail";
                    }
                // Only the first returned row is read, so an empty result table throws here
                // instead of showing a message.
                sResult = iCareUtilities.RowToValStr(iCareDocumentManager.Current.RPMSDataTable(myRPC, "tmp_Item").Rows[0], "REPORT_TEXT");
            }
            else
            {
                MessageBox.Show(this, "There is no detail to display for this item.", "RPMS iCare");
                return;
            }

            DTextView detWindow = new DTextView(myTitle, sResult, false);
            detWindow.AuditCategory = "P";
            detWindow.AuditDescription = "iCare, Panel View, View Link Detail ";

            string ptDFN = String.Empty;
            if (ugCell.Row.Band.Columns.Exists("DFN"))
            {
                ptDFN = iCareUtilities.UGCToStr(ugCell.Row, "DFN");
            }
            // HIDE_DFN is checked after DFN, so when a band has both columns the hidden one wins;
            // when it has neither, the audit detail stays empty.
            if (ugCell.Row.Band.Columns.Exists("HIDE_DFN"))
            {
                ptDFN = iCareUtilities.UGCToStr(ugCell.Row, "HIDE_DFN");
            }
            detWindow.AuditDetail = ptDFN;

            detWindow.ShowDialog(this);
        }
        
        /// <summary>
        /// Allow user to view the entire result of the item they select in the grid; required for overly long result strings
        /// </summary>
        /// <param name="ugdResults"></param>
        private void ViewSelectedResult(UltraGrid ugdResults)
        {
            if (ugdResults.Selected.Rows.Count != 1)
            {
                if (ugdResults.Selected.Rows.Count == 0)
                {
                    MessageBox.Show(this, "No event was selected to display", "RPMS iCare");
                    return;
                }
                else
                {
                    MessageBox.Show(this, "Please only select one event at a time for display.", "RPMS iCare");
                    return;
                }
            }

            string sLinkDFN = String.Empty;
            // Only the queued and tracked event grids are known; any other grid leaves sLinkDFN
            // empty, and the split below then throws.
            switch (ugdResults.Name)
            {
                case "ugdQueuedEvents":
                    sLinkDFN = iCareUtilities.UGCToStr(ugdResults.Selected.Rows[0], "BTPWQRES_HIDDEN");
                    break;
                case "ugdTrackedEvents":
                    sLinkDFN = iCareUtilities.UGCToStr(ugdResults.Selected.Rows[0], "BTPWTRES_HIDDEN");
                    break;
            }

            // The hidden value is split on (char)28 and the second part is split on ':' (char 58),
            // so it must read like "x<FS>R:123", giving event type "R" and IEN "123"; a value
            // without both separators throws IndexOutOfRangeException here.
            string[] tmpDetail = sLinkDFN.Split((char)28)[1].Split((char)58);
            string sEventType = tmpDetail[0];
            string sIEN = tmpDetail[1];

            string sDFN = iCareUtilities.UGCToStr(ugdResults.Selected.Rows[0], "HIDE_DFN");
            string myRPC = String.Empty, myTitle = String.Empty;

            // An unknown event type leaves myRPC empty, so nothing is shown and the user gets no
            // message.
            switch (sEventType)
            {
                case "R":
                    myRPC = "BTPW RAD REPORT DISPLAY^" + sDFN + "^" + sIEN;
                    myTitle = " - Radiology Case Number Detail";
                    break;
                case "V":
                    myRPC = "BQI GET VISIT RECORD^" + sIEN;
                    myTitle = " - Visit Detail";
                    break;
                case "W":
                    myRPC = "BTPW WH DISPLAY^" + sIEN;
                    myTitle = " - Women's Health Detail";
                    break;
                case "L":
                    myRPC = "BTPW LAB RESULT DISPLAY^" + sDFN + "^" + sIEN;
                    myTitle = " - Lab Detail";
                    break;
            }

            if (myRPC.Length > 0)
            {
                DataTable tResults = iCareDocumentManager.Current.RPMSDataTable(myRPC, "tmp_Results");
                // The report is shown only when exactly one row comes back; zero or several rows
                // both count as an unidentified result.
                if (tResults.Rows.Count == 1)
                {
                    String sResults = iCareUtilities.RowToValStr(tResults.Rows[0], "REPORT_TEXT");
                    DTextView tv = new DTextView(this.Text + myTitle, sResults, false);
                    tv.AuditCategory = "P";
                    tv.AuditDescription = "iCare, Panel View, View Selected Result ";
                    tv.AuditDetail = sDFN;
                    tv.ShowDialog(this);
                }
                else
                {
                    MessageBox.Show("Unable to identify result detail.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Allow user to view the entire result of the item they select in the grid; required for overly long result strings
        /// </summary>
        /// <param name="ugdResults"></param>
        private void ViewSelectedVisit(UltraGrid ugdResults)
        {
            if (ugdResults.Selected.Rows.Count != 1)
            {
                if (ugdResults.Selected.Rows.Count == 0)
                {
                    MessageBox.Show(this, "No visits were selected for display", "RPMS iCare");
                    return;
                }
                else
                {
                    MessageBox.Show(this, "Please only select one visit at a time for display.", "RPMS iCare");
                    return;
                }
            }

            string sIEN = iCareUtilities.UGCToStr(ugdResults.Selected.Rows[0], "HIDE_VISIT_IEN");
            string myRPC = "BQI GET VISIT RECORD^" + sIEN;

            DataTable tVisit = iCareDocumentManager.Current.RPMSDataTable(myRPC, "tmp_Visit");
            // Unlike ViewSelectedResult, there is no row count check here, so an empty visit table
            // throws.
            String sResults = iCareUtilities.RowToValStr(tVisit.Rows[0], "REPORT_TEXT");
            DTextView tv = new DTextView(this.Text + " - Visit Detail", sResults, false);
            tv.AuditCategory = "P";
            tv.AuditDescription = "iCare, Panel View, View Selected Visit ";
            
            string ptDFN = String.Empty;
            if (ugdResults.Selected.Rows[0].Band.Columns.Exists("DFN"))
            {
                ptDFN = iCareUtilities.UGCToStr(ugdResults.Selected.Rows[0], "DFN");
            }
            if (ugdResults.Selected.Rows[0].Band.Columns.Exists("HIDE_DFN"))
            {
                ptDFN = iCareUtilities.UGCToStr(ugdResults.Selected.Rows[0], "HIDE_DFN");
            }
            // The audit detail joins patient DFN and visit IEN with a group separator, e.g. DFN
            // "45" and IEN "900" give "45\x1D900"; a grid with no DFN column yields "\x1D900".
            tv.AuditDetail = ptDFN + '\x1D' + sIEN;

            tv.ShowDialog(this);
        }
        #endregion

		#region Public Events

        /// <summary>
        /// Occurs when the KeyValue changes to a new legal value.
        /// </summary>
        public event LabelLookupKeyValueChangedEventHandler KeyValue_Changed;

        /// <summary>
        /// Occurs when edits are saved in an editable LabelLookup control.
        /// </summary>
        public event LabelLookupValueEditedEventHandler Value_Edited;
		#endregion
		
		#region Public Properties

        /// <summary>
        /// Gets or sets the data source for the lookup display and list items
        /// </summary>
        [Category("Data")]
        [DefaultValue(null)]
        public object DataSource
        {
            get
            {
                return m_bs.DataSource;
            }
            set
            {
                // Assigning the same reference again skips rebinding.
                if (m_bs.DataSource == value) return;

                // Clearing the bindings before the source is nulled keeps the label from staying
                // bound to a list that is being removed.
                if (value == null)
                {
                    lblLabel.DataBindings.Clear();
                    m_bs.DataSource = value;
                    return;
                }

                m_bs.DataSource = value;
                tryDataBinding();
            }
        }

        /// <summary>
        /// Gets or sets the column name whose value will display in the LabelLookup label.
        /// </summary>
        [Category("Data")]
        [DefaultValue("")]
        public string DisplayMember{ get; set; }

        /// <summary>
        /// Gets or sets a value that will select an item in the list by its value.
        /// </summary>
        public String KeyValue
        {
            get { return m_strKeyValue; }
            set
            {
                string oldValue = m_strKeyValue;
                // Setting the same value is a no-op and raises no event.
                if (m_strKeyValue == value) return;
                // The new value is stored even when no list row matches it; in that case the
                // position is not moved and no change event is raised.
                m_strKeyValue = value;

                for (int n = 0; n < m_bs.List.Count; n++)
                {
                    if (iCareUtilities.RowToValStr(((DataRowView)m_bs.List[n]).Row, ValueMember) == m_strKeyValue)
                    {
                        m_bs.Position = n;

                        // Listeners never see a null old value; the first assignment reports an
                        // empty string as the old value.
                        if (oldValue == null) oldValue = "";

                        iCare.LabelLookup.LabelLookupKeyValueEventArgs evnt = new LabelLookup.LabelLookupKeyValueEventArgs(oldValue, m_strKeyValue);
                        OnKeyValueChanged(evnt);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the column name that will determine a source value.
        /// </summary>
        [Category("Data")]
        [DefaultValue("")]
        public string ValueMember{ get; set; }
        #endregion

		#region Public Methods
        /// <summary>
        /// Display the Lookup window based on the passed in parameters; allows value selection for all types (Provider, etc)
        /// </summary>
        public void ExecuteLookup(string strTable, string strTableScreen, string strScreen)
        {
            DTableLookup dtl = new DTableLookup(strTableScreen, strTable, strScreen, false);
            dtl.EnableClearButton = true;

            if (dtl.ShowDialog() == DialogResult.OK)
            {
                ArrayList lookupArrayList = dtl.LookupResults;

                // Only a single chosen row is applied; an OK with none or several rows leaves the
                // key value unchanged.
                if (lookupArrayList.Count == 1)
                {
                    UltraGridRow ugr = (UltraGridRow)lookupArrayList[0];

                    // When there is no LOOK_DISPLAY column, the second column of the lookup band
                    // is used as the display text, so the band must have at least two columns.
                    if (ugr.Band.Columns.Exists("LOOK_DISPLAY"))
                    {
                        AddListItem(iCareUtilities.UGCToStr(ugr, "IEN"), iCareUtilities.UGCToStr(ugr, "LOOK_DISPLAY"));
                    }
                    else
                    {
                        AddListItem(iCareUtilities.UGCToStr(ugr, "IEN"), iCareUtilities.UGCToStr(ugr, ugr.Band.Columns[1].Key));
                    }

                    // The list item is added before KeyValue is set, so the new key can be shown
                    // in the list once it is selected.
                    this.KeyValue = iCareUtilities.UGCToStr(ugr, "IEN");
                }
            }
        }

        /// <summary>
        /// Add an item to the value list to indicate a new quantum 
        /// </summary>
        /// <param name="strKeyVal"></param>
        /// <param name="strDisplayVal"></param>
        internal void AddListItem(string strKeyVal, string strDisplayVal)
        {
            // This assumes the data source is a DataTable; the display text goes in its
            // DisplayMember column, the one the label binds to.
            DataTable dt = (DataTable)DataSource;
            DataRow dr = dt.NewRow();
            dr[ValueMember] = strKeyVal;
            dr[DisplayMember] = strDisplayVal;
            // No duplicate check is done, so looking up the same IEN again adds another entry.
            dt.Rows.Add(dr);
        }

        /// <summary>
        /// Raise the KeyValueChanged event.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnKeyValueChanged(LabelLookup.LabelLookupKeyValueEventArgs e)
        {
            if (KeyValue_Changed != null) KeyValue_Changed(this, e);
        }

        /// <summary>
        /// Raise the ValueEdited event.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnValueEdited(LabelLookup.LabelLookupValueEditedEventArgs e)
        {
            if (Value_Edited != null) Value_Edited(this, e);
        }
        #endregion

        #region Private DataBinding

        private void tryDataBinding()
        {
            if (DataSource == null) return;

            // Existing bindings are cleared first because adding a second binding for Text on the
            // same label throws.
            if (lblLabel.DataBindings.Count != 0)
            {
                lblLabel.DataBindings.Clear();
            }

            // The label binds to the DisplayMember column of the source, a DataTable or a DataView.
            lblLabel.DataBindings.Add("Text", m_bs, DisplayMember);
        }
        #endregion
	}
}
