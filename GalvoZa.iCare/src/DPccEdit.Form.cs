using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Model;

namespace GalvoZa.iCare
{
    /// <summary>
    /// DPccEdit's constructor and the building of its fields: the form shows one PCC type (a V
    /// file) at a time. The visit fields come from the "Visit" V file definition and the event
    /// fields from the definition of the chosen type; both are read with BQI GET VFILE DISPLAY.
    /// Records are entered in the fields, applied to the pending grid and saved together.
    /// </summary>
    public partial class DPccEdit
    {
        /// <summary>
        /// Name of the V file whose definition holds the visit fields shared by every PCC type.
        /// </summary>
        private const string VisitVFile = "Visit";

        /// <param name="docMgr">The document manager the server calls go through.</param>
        /// <param name="patient">The patient the records are entered for.</param>
        /// <param name="strPCCType">The PCC type (V file name) shown first.</param>
        public DPccEdit(iCareDocumentManager docMgr, PtDocument patient, string strPCCType)
        {
            InitializeComponent();
            this.DocManager = docMgr;
            this.Patient = patient;
            this.m_strPCCType = strPCCType;
            // Add, Add New and Save start the next record with bsPCC.AddNew(), which on .NET makes
            // the new record current; Mono's leaves the old one current and the new one uncommitted
            // (a later removal drops it), so the record added is made current here.
            bsPCC.ListChanged += (sender, e) =>
            {
                if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                {
                    bsPCC.Position = e.NewIndex;
                }
            };
        }

        /// <summary>
        /// The form is shown modal: .NET closes a modal form without validating its fields (the
        /// closing handler deals with an unfinished record), while Mono refuses to close it while a
        /// required field is empty, as on the blank record the form starts on and after Add or Save.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            e.Cancel = false;
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Fills the PCC type list and builds the fields and the pending grid for the type the
        /// form was opened with, starting on a new blank record.
        /// </summary>
        private void InitializeForm()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                BuildForm(m_strPCCType);

                // The type list is filled with its change handler detached, so binding and
                // selecting the opening type does not rebuild the form.
                cboPCCType.SelectedIndexChanged -= OnComboBox_SelectedIndexChanged;
                cboPCCType.DisplayMember = "Column1";
                cboPCCType.ValueMember = "IEN";
                DataTable dtVFiles = iCareUtilities.RPMSGetGlobalTable("VFiles", false).Copy();
                dtVFiles.DefaultView.Sort = "Column1";
                cboPCCType.DataSource = dtVFiles.DefaultView;
                cboPCCType.SelectedIndex = cboPCCType.FindStringExact(m_strPCCType);
                cboPCCType.SelectedIndexChanged += OnComboBox_SelectedIndexChanged;

                // The print and export headers name the patient's data and the user's initials,
                // taken from the "LAST,FIRST" user name.
                string[] workOnName = iCareDocumentManager.Current.RemoteSession.User.Name.Split(',');
                string strInitials = string.Empty;
                if (workOnName.Length > 1 && workOnName[1].Trim().Length > 0)
                {
                    strInitials += workOnName[1].Trim().Substring(0, 1);
                }
                if (workOnName[0].Trim().Length > 0)
                {
                    strInitials += workOnName[0].Trim().Substring(0, 1);
                }
                ugdtPCC.UserInitials = strInitials;
                ugdtPCC.ExcelExportDocumentTitle = "Pending PCC Events";
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces the fields of the current PCC type with those of another. The caller has
        /// already dealt with any pending or unsaved records, which are dropped here.
        /// </summary>
        /// <param name="strPCCType">The PCC type (V file name) to show.</param>
        private void ResetForm(string strPCCType)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.SuspendLayout();
                tblpPCCPanel.SuspendLayout();

                DataTable dtPCC = m_dsPCCEdit.Tables["PCCData"];
                dtPCC.TableNewRow -= dtPCC_TableNewRow;
                ugdPCC.DataSource = null;
                bsPCC.DataSource = null;

                foreach (string strTable in new string[] { "Event Params", "Visit Params" })
                {
                    foreach (DataRow dr in m_dsPCCEdit.Tables[strTable].Rows)
                    {
                        RemoveControl(dr, 0, dtPCC, m_strPCCType);
                    }
                    m_dsPCCEdit.Tables.Remove(strTable);
                }
                foreach (string strName in new string[] { "lblEventSep", "lblEventSpacer" })
                {
                    Control ctrl = tblpPCCPanel.Controls[strName];
                    if (ctrl != null)
                    {
                        tblpPCCPanel.Controls.Remove(ctrl);
                        ctrl.Dispose();
                    }
                }
                m_dsPCCEdit.Tables.Remove(dtPCC);

                m_strPCCType = strPCCType;
                BuildForm(strPCCType);
            }
            finally
            {
                tblpPCCPanel.ResumeLayout(true);
                this.ResumeLayout(true);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the field definitions of the visit and of the PCC type, creates the pending
        /// record table with a column for each field, the field controls bound to it and the grid
        /// columns, and starts a new record.
        /// </summary>
        private void BuildForm(string strPCCType)
        {
            DataTable dtVisit = DocManager.RPMSDataTable("BQI GET VFILE DISPLAY^" + VisitVFile + "^O", "Visit Params").Copy();
            dtVisit.TableName = "Visit Params";
            m_dsPCCEdit.Tables.Add(dtVisit);

            DataTable dtEvent = DocManager.RPMSDataTable("BQI GET VFILE DISPLAY^" + strPCCType + "^O", "Event Params").Copy();
            dtEvent.TableName = "Event Params";
            m_dsPCCEdit.Tables.Add(dtEvent);

            DataTable dtPCC = new DataTable("PCCData");
            dtPCC.Columns.Add("DFN");
            dtPCC.Columns.Add("VALIDATED");
            dtPCC.Columns.Add("MODIFIED");
            // Every field gets its column before anything is bound, so each control binds to a
            // column that exists.
            foreach (DataTable dtParams in new DataTable[] { dtVisit, dtEvent })
            {
                foreach (DataRow dr in dtParams.Rows)
                {
                    string strColumn = iCareUtilities.RowToValStr(dr, "INTERNAL_COLUMN");
                    if (strColumn != string.Empty && !dtPCC.Columns.Contains(strColumn))
                    {
                        dtPCC.Columns.Add(strColumn, iCareUtilities.RowToValStr(dr, "CODE_TYPE") == "D" ? typeof(DateTime) : typeof(string));
                    }
                }
            }
            m_dsPCCEdit.Tables.Add(dtPCC);

            // The visit fields of the last applied record carry over to the next one, also
            // across a change of PCC type.
            if (m_dtLastApplied.Rows.Count == 0)
            {
                m_dtLastApplied = dtPCC.Clone();
            }

            bsPCC.DataMember = "PCCData";
            bsPCC.DataSource = m_dsPCCEdit;
            bsPCC.SuspendBinding();

            tblpPCCPanel.SuspendLayout();
            // Spare rows (an empty row takes no height): Mono's table layout refuses a control
            // that does not fit in the rows it has instead of adding one.
            tblpPCCPanel.RowCount = tblpPCCPanel.Controls.Count + 4 * (dtVisit.Rows.Count + dtEvent.Rows.Count) + 4;
            int iCount = cboPCCType.TabIndex + 1;
            int iVisitStart = iCount;
            foreach (DataRow dr in dtVisit.Rows)
            {
                iCount = CreateControl(dr, iCount, dtPCC, strPCCType);
            }

            // The event fields start on a row of their own below a separator line; a visit part
            // that ends half way along a row is filled with a spacer first. Each field takes two
            // cells, its label and its control.
            if ((iCount - iVisitStart) % 2 == 1)
            {
                Label lblSpacer = CreateLabel("EventSpacer", string.Empty);
                tblpPCCPanel.Controls.Add(lblSpacer);
                tblpPCCPanel.SetColumnSpan(lblSpacer, 2);
            }
            Label lblEventSep = CreateLabel("EventSep", string.Empty);
            lblEventSep.AutoSize = false;
            lblEventSep.Height = 2;
            lblEventSep.BorderStyle = BorderStyle.Fixed3D;
            lblEventSep.Width = tblpPCCPanel.Width;
            tblpPCCPanel.Controls.Add(lblEventSep);
            tblpPCCPanel.SetColumnSpan(lblEventSep, 4);

            foreach (DataRow dr in dtEvent.Rows)
            {
                iCount = CreateControl(dr, iCount, dtPCC, strPCCType);
            }
            tblpPCCPanel.ResumeLayout(true);

            ugdPCC.DataSource = bsPCC;
            int iColumnPos = 0;
            foreach (DataTable dtParams in new DataTable[] { dtVisit, dtEvent })
            {
                foreach (DataRow dr in dtParams.Rows)
                {
                    if (ugdPCC.Rows.Band.Columns.Exists(iCareUtilities.RowToValStr(dr, "INTERNAL_COLUMN")))
                    {
                        iColumnPos = UpdateColumn(dr, iColumnPos);
                    }
                }
            }
            foreach (string strColumn in new string[] { "VALIDATED", "MODIFIED" })
            {
                ugdPCC.Rows.Band.Columns[strColumn].Hidden = true;
            }

            dtPCC.TableNewRow += dtPCC_TableNewRow;
            bsPCC.ResumeBinding();

            bsPCC.AddNew();
            bsPCC.EndEdit();
            ((DataRowView)bsPCC.Current).Row["MODIFIED"] = "";
            UpdateEditWindowButtons();

            // The fields get the room they need above the pending grid, as far as the form allows.
            int iSplitter = tblpPCCPanel.Height + pnlButtons.Height + 24;
            int iMaxSplitter = scPCCEdit.Height - scPCCEdit.Panel2MinSize - scPCCEdit.SplitterWidth;
            if (iSplitter > iMaxSplitter)
            {
                iSplitter = iMaxSplitter;
            }
            if (iSplitter >= scPCCEdit.Panel1MinSize)
            {
                scPCCEdit.SplitterDistance = iSplitter;
            }
        }

        /// <summary>
        /// Finds a field control by its name, the CODE of its definition; null when the form has
        /// no such field.
        /// </summary>
        private Control GetControl(string strControlName)
        {
            Control[] ctlControl = tblpPCCPanel.Controls.Find(strControlName, true);
            if (ctlControl.Length != 0)
            {
                return ctlControl[0];
            }
            return null;
        }

        /// <summary>
        /// Checks the fields and writes the current record to the pending grid, marking it
        /// validated. Returns false, with nothing applied, when a field fails its check.
        /// </summary>
        private bool ApplyFormToGrid()
        {
            if (this.ValidateChildren() == false)
            {
                return false;
            }

            bsPCC.EndEdit();
            if (bsPCC.Position < 0)
            {
                return false;
            }

            UltraGridRow ugr = ugdPCC.Rows.GetRowWithListIndex(bsPCC.Position);
            foreach (Control ctrl in tblpPCCPanel.Controls)
            {
                if (ctrl.GetType() == typeof(LabelLookup))
                {
                    // A lookup's value is not carried by EndEdit, so its bindings are written
                    // to the record explicitly.
                    foreach (Binding bind in ctrl.DataBindings)
                    {
                        bind.WriteValue();
                    }
                }
                else if (ctrl.GetType() == typeof(MultipleItemEditor) && ugr != null && ugr.Band.Columns.Exists(ctrl.Name))
                {
                    MultipleItemEditor mie = (MultipleItemEditor)ctrl;
                    // The items stay as a table in the cell's Tag, where the save reads them;
                    // the cell shows them as text, columns joined by ',' and rows by ';'.
                    ugr.Cells[mie.Name].Tag = mie.DataSource;

                    string strItems = string.Empty;
                    int iRowCounter = 0;
                    foreach (UltraGridRow g in mie.UltraGrid.Rows)
                    {
                        if (iRowCounter > 0)
                        {
                            strItems += ";";
                        }
                        int iColCounter = 0;
                        foreach (UltraGridColumn ugc in mie.UltraGrid.DisplayLayout.Bands[0].Columns)
                        {
                            if (!ugc.Hidden)
                            {
                                if (iColCounter > 0)
                                {
                                    strItems += ",";
                                }
                                strItems += g.Cells[ugc.Key].Text;
                                iColCounter++;
                            }
                        }
                        iRowCounter++;
                    }
                    ugr.Cells[mie.Name].Value = strItems;
                }
            }

            DataRow drCurrent = ((DataRowView)bsPCC.Current).Row;
            drCurrent["VALIDATED"] = "Y";
            drCurrent["MODIFIED"] = "";

            m_dtLastApplied.Clear();
            m_dtLastApplied.ImportRow(drCurrent);

            if (ugr != null)
            {
                ugr.Hidden = false;
            }
            ugdPCC.Refresh();
            UpdateEditWindowButtons();

            return true;
        }

        /// <summary>
        /// Replaces each {TOKEN} in the string: the patient's DFN and sex, the user, the division,
        /// the server date, and otherwise the value of the form field of that name. A field token
        /// whose field is empty throws an ArgumentException that names the field.
        /// </summary>
        public string ReplaceTokenValues(string strSource)
        {
            string strResult = strSource;
            foreach (string strPiece in strSource.Split(new[] { '{' }))
            {
                string[] tokenSplit = strPiece.Split(new[] { '}' });
                if (tokenSplit.Length < 2)
                {
                    continue;
                }
                string token = tokenSplit[0];
                switch (token)
                {
                    case "DFN":
                    case "PATDFN":
                        if (Patient != null)
                            strResult = strResult.Replace("{" + token + "}", Patient.DFN.ToString());
                        break;
                    case "SX":
                        if (Patient != null)
                            strResult = strResult.Replace("{" + token + "}", Patient.Gender);
                        break;
                    case "DUZ":
                        strResult = strResult.Replace("{" + token + "}", iCareDocumentManager.Current.RemoteSession.User.Duz.ToString());
                        break;
                    case "DUZ(2)":
                        strResult = strResult.Replace("{" + token + "}",
                            iCareDocumentManager.Current.Framework.LocalSession.User.Division.Ien.ToString());
                        break;
                    case "TODAY":
                        strResult = strResult.Replace("{" + token + "}",
                            iCareUtilities.GetServerDateNoon().ToString(iCareUtilities.DateDispFormat()));
                        break;
                    case "DT":
                    case "NOW":
                        strResult = strResult.Replace("{" + token + "}",
                            iCareUtilities.GetServerDateNoon().ToString(iCareUtilities.DateTimeDispFormat()));
                        break;
                    default:
                        Control ctrl = GetControl(token);
                        if (ctrl != null && ctrl.Tag is DataRow)
                        {
                            string strControlValue = GetControlValue(ctrl);
                            if (string.IsNullOrEmpty(strControlValue))
                            {
                                throw new ArgumentException("Please enter a value for " +
                                    iCareUtilities.RowToValStr((DataRow)ctrl.Tag, "DISPLAY_COLUMN"));
                            }
                            strResult = strResult.Replace("{" + token + "}", strControlValue);
                        }
                        break;
                }
            }
            return strResult;
        }

        /// <summary>
        /// A table lookup column of a multiple item field has no list until its search button has
        /// found a value, so its empty list is not dropped down.
        /// </summary>
        private void UltraGrid_BeforeCellListDropDown(object sender, CancelableCellEventArgs e)
        {
            DataRow drDef = e.Cell.Column.Tag as DataRow;
            ValueList vlItems = e.Cell.Column.ValueList as ValueList;
            if (drDef != null && vlItems != null &&
                iCareUtilities.RowToValStr(drDef, "CODE_TYPE") == "T" &&
                iCareUtilities.RowToValStr(drDef, "TABLE_LOOKUP") == "Y" &&
                vlItems.ValueListItems.Count == 0)
            {
                e.Cancel = true;
            }
        }
    }
}
