/*
 * Refreshes the patient view's problem list, referrals and register panels by calling RPMS remote
 * procedures through the document manager. The results are stored as named tables in the shared
 * DataSet m_dsPatientView and bound to Infragistics grids, the timeframe combo, the bsRegData
 * binding source and the dynamic controls in pnlRegDataFill. A grid reloads only when it has no
 * data source yet or its Tag is set. RefreshRegisterMain drives the register side. It asks the
 * server to recalculate, then either builds the data-entry form through RefreshRegisterData or
 * shows report text. RefreshRegisterData expects the "Register Params" table to already be in the
 * DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace GalvoZa.iCare
{
    public partial class DPatientView : System.Windows.Forms.Form
    {

        /// <summary>
        /// Sets the "No Active Problems" indicator on every call. The full problem list is reloaded
        /// only on first load or when the grid's Tag is set. A reload rebuilds column visibility,
        /// captions, order and sorting, and captures a "DesignTime" layout snapshot.
        /// </summary>
        private void RefreshProblems()
        {

            // The wait cursor covers the synchronous RPMS calls below.
            Cursor.Current = Cursors.WaitCursor;

            // Clear Problem List 'No Active Problems' Indicator
            utbmProbList.Tools["No Active Problems"].SharedProps.Enabled = false;
            (utbmProbList.Tools["No Active Problems"] as ButtonTool).SharedProps.Visible = false;
            // The indicator exists on two toolbar managers, so both copies are hidden first. They
            // stay hidden unless the active-problem check below turns them back on.
            utbmPatientMain.Tools["No Active Problems"].SharedProps.Enabled = false;
            utbmPatientMain.Tools["No Active Problems"].SharedProps.Visible = false;

            string strDFN;
            string strMeth;
            DataTable dt;

            strDFN = Patient.DFN.ToString();
            strMeth = "BQI ACTIVE PROBLEM LIST^" + strDFN;
            dt = DocManager.RPMSDataTable(strMeth, "tmp_ActiveProblems");
            // The indicator shows only when the first row's ACTIVE value is 0. An empty result
            // leaves it hidden. For example, ACTIVE "0" shows it and ACTIVE "3" keeps it hidden.
            if ((dt.Rows.Count > 0) && (iCareUtilities.RowToValInt(dt.Rows[0], "ACTIVE") == 0))
            {
                utbmProbList.Tools["No Active Problems"].SharedProps.Enabled = true;
                (utbmProbList.Tools["No Active Problems"] as ButtonTool).SharedProps.Visible = true;
                utbmPatientMain.Tools["No Active Problems"].SharedProps.Enabled = true;
                utbmPatientMain.Tools["No Active Problems"].SharedProps.Visible = true;
            }


            // '  If this is a FIRST TIME LOAD   OR   SOME EVENT TRIGGERED THAT THE PROBLEM LIST REQUIRES REFRESHING
            if ((ugdProblemList.DataSource == null) | ugdProblemList.Tag != null)
            {
                // LOAD DATA INTO DATATABLE
                string strStatus = "";

                // The status piece is empty, so the request always ends with a caret. For DFN 1234
                // it is "BQI PATIENT PROBLEM LIST^1234^".
                strMeth = "BQI PATIENT PROBLEM LIST^" + strDFN;
                strMeth = strMeth + "^" + strStatus;
                DataTable ProbData = DocManager.RPMSDataTable(strMeth, "tmp_PtProbs");

                // BIND DATA TO GRID
                if (m_dsPatientView.Tables.IndexOf("tmp_PtProbs") != -1)
                {
                    // On a reload the existing table is cleared and refilled row by row instead of
                    // replaced. The grid stays bound to the same DataTable object, which is why
                    // DataSource is assigned only on first load.
                    m_dsPatientView.Tables["tmp_PtProbs"].Clear();
                    foreach (DataRow dr in ProbData.Rows) m_dsPatientView.Tables["tmp_PtProbs"].ImportRow(dr);
                }
                else
                {
                    // On first load the fetched table itself, named "tmp_PtProbs" by the call,
                    // joins the DataSet and becomes the grid's source.
                    m_dsPatientView.Tables.Add(ProbData);
                    ugdProblemList.DataSource = m_dsPatientView.Tables["tmp_PtProbs"];
                }

                // CONVERTING LOOKUP COLUMNS

                iCareUtilities.ConvertLookupColumns(ugdProblemList, "BQI GET VFILE DISPLAY^Problem List^O");

                // CODED SETTING THE CAPTIONS AND FORMATTING ON THE COLUMNS
                foreach (UltraGridColumn ugc in ugdProblemList.Rows.Band.Columns) ugc.Hidden = true;

                // All columns were hidden just above, so only columns named in this
                // comma-separated order list and present in the band become visible. Empty pieces
                // and unknown names are skipped without using up a position. For example,
                // "APCDSTAT,,XYZ,APCDDTE" gives APCDSTAT position 0 and APCDDTE position 1.
                string strColumnOrder = iCareUtilities.ProblemColumnOrder("Problem List", "V");
                string[] arrColumnOrder = strColumnOrder.Split(new char[] { Convert.ToChar(",") });
                int intVisiblePosition = 0;
                foreach (string strColumnName in arrColumnOrder)
                {
                    if (strColumnName.Length == 0) continue;
                    if (ugdProblemList.Rows.Band.Columns.Exists(strColumnName))
                    {
                        UltraGridColumn ugcShow = ugdProblemList.Rows.Band.Columns[strColumnName];
                        ugcShow.Hidden = false;

                        // Columns whose display name is "Date" are styled to look clickable, with
                        // underline and a hand cursor for normal and merged cells.
                        String strCaption = iCareUtilities.ProblemCodetoDisplayName("Problem List", strColumnName);
                        if (strCaption == "Date")
                        {
                            //  turn on the underlining
                            ugcShow.CellAppearance.FontData.Underline = DefaultableBoolean.True;

                            //set the hand cursor
                            ugcShow.CellAppearance.Cursor = Cursors.Hand;
                            ugcShow.MergedCellAppearance.Cursor = Cursors.Hand;
                        }

                        // An empty display name leaves the column's existing header caption
                        // unchanged.
                        if (strCaption.Length > 0) ugcShow.Header.Caption = strCaption;
                        // The post-increment keeps visible positions consecutive across only the
                        // columns actually shown.
                        ugcShow.Header.VisiblePosition = intVisiblePosition++;
                    }
                }

                // Clearing the sort first prevents earlier sort keys from piling up. APCDSTAT
                // becomes the primary key and APCDDTE the secondary, both ascending.
                ugdProblemList.Rows.Band.ResetSortedColumns();
                ugdProblemList.Rows.Band.SortedColumns.Add("APCDSTAT", false);
                ugdProblemList.Rows.Band.SortedColumns.Add("APCDDTE", false);

                ugdProblemList.Refresh();

                // REFRESH STATUS BAR NUMBER ROWS
                iCareUtilities.UpdateStatusBarRowCounts(ugdProblemList, ustsProblemList);
                // Row counts and display formats are applied after binding so they reflect the new
                // rows.
                iCareUtilities.SetUGDisplayFormats(ugdProblemList);

                // A DataSet rejects two tables with the same name, so the old "ProblemLastUpdated"
                // table is removed before the new one is added.
                strMeth = "BQI GET VFILE INFO^" + strDFN + "^PROBLEM LIST";
                DataTable dtLastUpdate = DocManager.RPMSDataTable(strMeth, "ProblemLastUpdated");
                if (m_dsPatientView.Tables.IndexOf("ProblemLastUpdated") != -1) m_dsPatientView.Tables.Remove("ProblemLastUpdated");
                m_dsPatientView.Tables.Add(dtLastUpdate);

                // The text is rebuilt with one line per update row, and a newline goes only
                // between lines. A row with ACTION "Edited" reads "Edited On: <date> by
                // <provider>", with the date in the app's display format.
                tftbProblemList.Text = string.Empty;
                foreach (DataRow drLastUpdate in dtLastUpdate.Rows)
                {
                    if (tftbProblemList.Text.ToString().Length > 0) tftbProblemList.Text += "\n";
                    tftbProblemList.Text += iCareUtilities.RowToValStr(drLastUpdate, "ACTION") + " On: " + iCareUtilities.RowToValDT(drLastUpdate, "DATE").ToString(iCareUtilities.DateTimeDispFormat()) + " by " + iCareUtilities.RowToValStr(drLastUpdate, "ENCOUNTER_PROVIDER");
                }

                // SET ROW HEIGHT
                foreach (UltraGridRow ugr in ugdProblemList.Rows) ugr.PerformAutoSize();

                // The "DesignTime" layout is replaced on each reload so it captures the column
                // setup just built.
                if (ugdProblemList.Layouts.Exists("DesignTime")) ugdProblemList.Layouts.Remove(ugdProblemList.Layouts["DesignTime"]);
                ugdProblemList.Layouts.Add("DesignTime");
                ugdProblemList.Layouts["DesignTime"].Load(ugdProblemList.DisplayLayout, PropertyCategories.All);
            }
        }


        /// <summary>
        /// On the first call, fills the timeframe combo from the global "ReferralsTimeframes" table
        /// and preselects "T-12M". Referrals are then loaded when the grid is unbound or its Tag is
        /// set.
        /// </summary>
        private void RefreshReferrals()
        {

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            if (cboRefTimeframe.DataSource == null)
            {
                // The global table is copied into the DataSet only once. The combo binds to the
                // DefaultView of a further copy, so combo filtering or sorting does not touch the
                // DataSet table.
                if (m_dsPatientView.Tables.IndexOf("ReferralsTimeframes") == -1)
                    m_dsPatientView.Tables.Add(iCareUtilities.RPMSGetGlobalTable("ReferralsTimeframes", false).Copy());

                cboRefTimeframe.Refresh();
                cboRefTimeframe.DisplayMember = "DESC";
                cboRefTimeframe.ValueMember = "CODE";
                DataTable dt = m_dsPatientView.Tables["ReferralsTimeframes"].Copy();
                cboRefTimeframe.DataSource = dt.DefaultView;

                // HAVE 12 MONTHS SELECTED AS DEFAULT.
                for (int i = 0; i < cboRefTimeframe.Items.Count; i++)
                {
                    // The scan looks for the item whose CODE is "T-12M". If none matches, the
                    // selection stays wherever binding left it.
                    if(((DataRowView)cboRefTimeframe.Items[i])["CODE"].ToString() == "T-12M")
                    {
                        cboRefTimeframe.SelectedIndex = i;
                        break;
                    }
                }
            }

            // Data Not Loaded
            if ((ugdRefs.DataSource == null) || (ugdRefs.Tag != null))
            {
                // "ALL" becomes an empty timeframe piece. "T-12M" gives "BQI PATIENT
                // REFERRALS^1234^T-12M", while "ALL" gives "BQI PATIENT REFERRALS^1234^".
                string strTimeframe = cboRefTimeframe.SelectedValue.ToString();
                if (strTimeframe == "ALL") strTimeframe = "";
                string strDFN = Patient.DFN.ToString();
                string strBQICall = "BQI PATIENT REFERRALS^" + strDFN + "^" + strTimeframe;

                DataTable tmpData = DocManager.RPMSDataTable(strBQICall, "tmp_PtRefs");
                // Unlike the problem list, the referral table is replaced and the grid rebound on
                // each reload.
                if (m_dsPatientView.Tables.IndexOf("tmp_PtRefs") != -1) m_dsPatientView.Tables.Remove("tmp_PtRefs");
                m_dsPatientView.Tables.Add(tmpData.Copy());

                ugdRefs.DataSource = m_dsPatientView.Tables["tmp_PtRefs"];

                // REFRESH STATUS BAR NUMBER ROWS
                iCareUtilities.UpdateStatusBarRowCounts(ugdRefs, ustsRefs);
                iCareUtilities.SetUGDisplayFormats(ugdRefs);
                foreach (UltraGridRow ugr in ugdRefs.Rows) ugr.PerformAutoSize();

                // Referrals are sorted by INITIAL_DATE descending, so the newest come first.
                ugdRefs.DisplayLayout.Bands[0].ResetSortedColumns();
                ugdRefs.DisplayLayout.Bands[0].SortedColumns.Add("INITIAL_DATE", true);

                // The "DesignTime" layout is captured only on the first load, and later reloads
                // keep that snapshot.
                if (!ugdRefs.Layouts.Exists("DesignTime"))
                {
                    ugdRefs.Layouts.Add("DesignTime");
                    ugdRefs.Layouts["DesignTime"].Load(ugdRefs.DisplayLayout, PropertyCategories.All);
                }

            }
        }


        /// <summary>
        /// Loads one register-data row for the patient, keeps only the first delimited piece of
        /// each value, and swaps it into the "RegisterData" table behind bsRegData. Each parameter
        /// with CODE_TYPE "M" then gets its sub-table loaded into the matching MultipleItemEditor.
        /// </summary>
        private void RefreshRegisterData(string strRegister)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            DataTable dtRegData = null;
            // The code below reads Rows[0] throughout, so the result is expected to hold at least
            // one row.
            dtRegData = iCareDocumentManager.Current.RPMSDataTable("BQI GET REG DATA BY PATIENT^" + Patient.DFN + "^" + strRegister, "RegisterData");

            // VALIDATED is added before the loop, so it also passes through the piece stripping
            // and the empty-to-DBNull conversion.
            dtRegData.Columns.Add("VALIDATED");

            foreach (DataColumn dc in dtRegData.Columns)
            {
                string strFMData = iCareUtilities.RowToValStr(dtRegData.Rows[0], dc.ColumnName);

                // Values holding the char 28 separator keep only their first piece. For example,
                // "12\x1CTwelve" becomes "12".
                if (strFMData.Contains("\x1C"))
                {
                    string[] arrInput = strFMData.Split(new char[] { Convert.ToChar(28) });
                    dtRegData.Rows[0][dc.ColumnName] = arrInput[0];
                }
            }

            // Empty strings become DBNull according to "Register Params" before the row is
            // imported.
            iCareUtilities.ConvertRowStringEmptytoDBNull(dtRegData.Rows[0], m_dsPatientView.Tables["Register Params"]);
            // The fetched table is added only when none exists. Later calls import into the table
            // already bound.
            if (!m_dsPatientView.Tables.Contains("RegisterData")) m_dsPatientView.Tables.Add(dtRegData);

            // The new row is appended and made current in bsRegData. The previous first row is
            // then deleted, and AcceptChanges removes it and marks the remaining row unchanged.
            // Starting from one row, exactly the imported row is left.
            m_dsPatientView.Tables["RegisterData"].ImportRow(dtRegData.Rows[0]);
            bsRegData.CurrencyManager.Position = bsRegData.Count - 1;
            m_dsPatientView.Tables["RegisterData"].Rows[0].Delete();
            m_dsPatientView.Tables["RegisterData"].AcceptChanges();

            foreach (DataRow drParam in m_dsPatientView.Tables["Register Params"].Rows)
            {
                string strCodeType = iCareUtilities.RowToValStr(drParam, "CODE_TYPE");
                // Only code type "M" parameters are handled. CODE names both the editor control in
                // pnlRegDataFill and the stored table, and DISPLAY_COLUMN names the sub-table
                // requested.
                if (strCodeType == "M")
                {
                    string strCodeTag = iCareUtilities.RowToValStr(drParam, "CODE");
                    string strSubDefTable = iCareUtilities.RowToValStr(drParam, "DISPLAY_COLUMN");
                    Controls.MultipleItemEditor mie = (Controls.MultipleItemEditor)GetControl(pnlRegDataFill, strCodeTag);

                    if (mie != null)
                    {
                        DataTable dtSubDef = iCareDocumentManager.Current.RPMSDataTable("BQI GET REG DATA BY PATIENT^" + Patient.DFN + "^" + strSubDefTable, strCodeTag);
                        foreach (DataRow dr in dtSubDef.Rows)
                        {
                            foreach (DataColumn dc in dtSubDef.Columns)
                            {
                                string strFMData = iCareUtilities.RowToValStr(dr, dc.ColumnName);

                                // For a delimited sub-row value, the first piece goes into the
                                // row. The second piece is added as display text to the editor
                                // grid column's value list when not already there, so the cell
                                // shows text for the code. This happens only if some
                                // SubDefDataTable row has CODE_TYPE "T" and the column exists with
                                // a value list. For example, "3\x1CMild" stores 3 and adds the
                                // item (3, "Mild") once.
                                if (strFMData.Contains("\x1C"))
                                {
                                    string[] arrInput = strFMData.Split(new char[] { '\x1C' });
                                    dr[dc.ColumnName] = arrInput[0];

                                    foreach (object o in mie.SubDefDataTable.Rows)
                                    {
                                        if (iCareUtilities.RowToValStr((DataRow)o, "CODE_TYPE") == "T")
                                        {
                                            if (mie.UltraGrid.DisplayLayout.Bands[0].Columns.IndexOf(dc.ColumnName.ToString()) != -1)
                                            {
                                                UltraGridColumn ugc = mie.UltraGrid.DisplayLayout.Bands[0].Columns[dc.ColumnName.ToString()];
                                                if (ugc.ValueList != null)
                                                {
                                                    bool bFound = false;
                                                    for (int i = 0; i < ugc.ValueList.ItemCount; i++)
                                                    {
                                                        if (ugc.ValueList.GetValue(i).ToString() == arrInput[0])
                                                        {
                                                            bFound = true;
                                                            break;
                                                        }
                                                    }
                                                    if (!bFound) ((ValueList)ugc.ValueList).ValueListItems.Add(arrInput[0], arrInput[1]);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // The stored table is replaced under the CODE name. The editor gets its
                        // own copy with changes accepted, so its edits start unchanged and don't
                        // alter the DataSet copy.
                        if (m_dsPatientView.Tables.Contains(strCodeTag)) m_dsPatientView.Tables.Remove(strCodeTag);
                        m_dsPatientView.Tables.Add(dtSubDef.Copy());

                        mie.DataSource = m_dsPatientView.Tables[strCodeTag].Copy();
                        ((DataTable)mie.DataSource).AcceptChanges();
                    }
                }
            }
        }


        /// <summary>
        /// Tears down any existing dynamic register controls and the bsRegData binding, then
        /// rebuilds the form for the selected register from the supplied tables. Afterwards it
        /// expands and re-lays out the group boxes.
        /// </summary>
        private void RefreshRegisterForm(DataTable dtRegData, DataTable dtRegDataPacked)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            bool bNone = false;

            if (m_dsPatientView.Tables.IndexOf("Register Params") != -1)
            {
                // First Remove All Dynamic Controls
                DataTable dt = m_dsPatientView.Tables["Register Params"];

                int index = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    // RemoveControl_New returns the index carried into the next call. The
                    // remaining controls are then removed from the highest index down, so indices
                    // stay valid during removal.
                    index = RemoveControl_New(dr, index, pnlRegDataFill);
                }

                index = pnlRegDataFill.Controls.Count - 1;
                for (; index >= 0; index--) pnlRegDataFill.Controls.RemoveAt(index);

                // Remove binding

                bsRegData.SuspendBinding();
                // Binding is suspended while DataSource and DataMember are cleared, so bound
                // controls are not updated halfway through the change.
                bsRegData.DataSource = null;
                bsRegData.DataMember = null;
                bsRegData.ResumeBinding();
            }

            // Set Register Parameters
            string strRegister = ((System.Data.DataRowView)cboRegisters.SelectedItem)["REGISTER"].ToString();


            // The form is rebuilt for the REGISTER value of the combo's selected item.
            InitializeRegisterFormWithData_New(pnlRegDataFill, strRegister, dtRegData, dtRegDataPacked);

            // bNone starts true so the first DBUltraExpandableGroupBox met, scanning from the
            // highest index, is forced open.
            bNone = true;
            for (int i = pnlRegDataFill.Controls.Count - 1; i >= 0; i--)
            {
                System.Windows.Forms.Control c = pnlRegDataFill.Controls[i];
                if (c.GetType() == typeof(DBUltraExpandableGroupBox))
                {
                    DBUltraExpandableGroupBox uegb = (DBUltraExpandableGroupBox)c;

                    if (bNone) { uegb.Expanded = true; bNone = false; }

                    // Layout is resumed on each group panel's first child. Expanded boxes are
                    // collapsed and reopened so their expansion handling runs again with the new
                    // content.
                    uegb.Panel.Controls[0].ResumeLayout();

                    if (uegb.Expanded)
                    {
                        uegb.Expanded = false;
                        uegb.Expanded = true;
                    }
                }
            }
        }

        /// <summary>
        /// For the selected register, shows a wait box and has the server recalculate. PAT_VIEW "F"
        /// then sets up the locked or editable data form or the entry buttons, and "R" shows report
        /// text. The finally block disposes the wait box even if a call throws.
        /// </summary>
        private void RefreshRegisterMain()
        {

            try
            {


                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (cboRegisters.SelectedIndex != -1)
                {
                    DataRowView RowView = (System.Data.DataRowView)cboRegisters.SelectedItem;

                    String strRegister = RowView["REGISTER"].ToString();
                    string strDFN = Patient.DFN.ToString();
                    string strViewTypeData = RowView["PAT_VIEW"].ToString();

                    // The box is shown, refreshed and updated, along with the form, so it paints
                    // before the blocking recalculation call.
                    dmb = new DMsgBox("Recalculating Patient Care Mgmt - " + strRegister + " Data\n\nPlease wait...");
                    dmb.Show();
                    dmb.Refresh();
                    dmb.Update();
                    this.Update();

                    // The returned table is ignored. The call is made only to trigger the
                    // recalculation.
                    iCareDocumentManager.Current.RPMSDataTable("BQI REFRESH PATIENT CARE MGT^" + strDFN + "^" + strRegister, "RecalcData");

                    dmb?.Dispose();

                    // Full Form Report
                    if (strViewTypeData == "F")
                    {
                        // This data is fetched only to read BKMIENS, which decides between the
                        // edit form and the entry buttons.
                        DataTable dtLU = iCareDocumentManager.Current.RPMSDataTable("BQI GET REG DATA BY PATIENT^" + strDFN + "^" + strRegister, "RegisterData");

                        // Find and the print-related tools are off in form view and turned back on
                        // in report view.
                        utbmPatientMain.Tools["Find"].SharedProps.Visible = false;
                        utbmPatientMain.Tools["Find"].SharedProps.Enabled = false;
                        utbmPatientMain.Tools["Page Setup"].SharedProps.Enabled = false;
                        utbmPatientMain.Tools["Print"].SharedProps.Enabled = false;
                        utbmPatientMain.Tools["Print Preview"].SharedProps.Enabled = false;
                        utbmPatientMain.Tools["Page Setup"].SharedProps.Enabled = false;

                        string strCurrentLock = string.Empty;
                        // A non-empty BKMIENS means a register record exists. Without the column
                        // the lock string stays empty and the entry path is taken.
                        if (dtLU.Columns.IndexOf("BKMIENS") != -1) strCurrentLock = iCareUtilities.RowToValStr(dtLU.Rows[0], "BKMIENS");

                        bool bLock = false;
                        // The form ends up locked if the user holds neither the editor key nor the
                        // package manager key, or if the server lock request fails. The lock
                        // request is sent in both cases.
                        if (strCurrentLock.Length > 0)
                        {
                            // Lock unless the user has the editor or package manager key
                            if (!Authorization.AuthService.CurrentUserHasEditorKey && !Authorization.AuthService.CurrentUserHasPackageManagerKey) bLock = true;

                            // SEND REQUEST TO LOCK RECORD
                            if (!iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK PATIENT BY REGISTER", strDFN, strRegister, strCurrentLock)) bLock = true;

                            // Entry tools are hidden because a record already exists.
                            utbmRegisters.Tools["Enter"].SharedProps.Visible = false;
                            utbmPatientMain.Tools["RegEnterData"].SharedProps.Visible = false;


                            utcRegisters.Enabled = true;

                            // The order matters. Data is loaded, triggers run, then EndEdit and
                            // AcceptChanges make trigger-set values the unchanged baseline rather
                            // than pending edits.
                            RefreshRegisterData(strRegister);

                            // do this only when form is being set
                            ProcessRegMainTriggers();

                            // This accepts the fields not the form
                            bsRegData.EndEdit();
                            m_dsPatientView.Tables["RegisterData"].AcceptChanges();

                            if (bLock)
                            {
                                // The "Locked" Tag marks the panel as read-only alongside the
                                // disabled form and Save tools.
                                pnlRegDataFill.Tag = "Locked";
                                EnableRegMainForm(false);
                                utbmRegMain.Tools["Save"].SharedProps.Enabled = false;
                                utbmPatientMain.Tools["RegSave"].SharedProps.Enabled = false;
                            }
                            else
                            {
                                pnlRegDataFill.Tag = null;
                                EnableRegMainForm(true);
                                utbmRegMain.Tools["Save"].SharedProps.Enabled = true;
                                utbmPatientMain.Tools["RegSave"].SharedProps.Enabled = true;
                            }
                        }
                        else
                        {
                            // With no record, Enter tools are shown but enabled only for key
                            // holders. Leftover dynamic controls and binding are cleared as in
                            // RefreshRegisterForm, and the register tabs are disabled.
                            if (!Authorization.AuthService.CurrentUserHasEditorKey && !Authorization.AuthService.CurrentUserHasPackageManagerKey) bLock = true;

                            utbmPatientMain.Tools["RegMain"].SharedProps.Enabled = false;
                            utbmRegisters.Tools["Enter"].SharedProps.Visible = true;
                            utbmPatientMain.Tools["RegEnterData"].SharedProps.Visible = true;
                            if (!bLock)
                            {
                                utbmRegisters.Tools["Enter"].SharedProps.Enabled = true;
                                utbmPatientMain.Tools["RegEnterData"].SharedProps.Enabled = true;
                            }

                            // Remove Register Data - If any is in the form
                            if (m_dsPatientView.Tables.IndexOf("Register Params") != -1)
                            {
                                // First Remove All Dynamic Controls
                                DataTable dt = m_dsPatientView.Tables["Register Params"];

                                int index = 0;
                                foreach (DataRow dr in dt.Rows)
                                {
                                    index = RemoveControl_New(dr, index, pnlRegDataFill);
                                }

                                index = pnlRegDataFill.Controls.Count - 1;
                                for (; index >= 0; index--) pnlRegDataFill.Controls.RemoveAt(index);

                                // Remove binding

                                bsRegData.SuspendBinding();
                                bsRegData.DataSource = null;
                                bsRegData.DataMember = null;
                                bsRegData.ResumeBinding();
                            }

                            utcRegisters.Enabled = false;
                        }
                    }


                    // REPORT names the RPMS call, which is sent as "<REPORT>^<DFN>". An empty name
                    // returns early, and the finally block still runs.
                    if (strViewTypeData == "R")
                    {
                        utbmPatientMain.Tools["Find"].SharedProps.Visible = true;
                        utbmPatientMain.Tools["Find"].SharedProps.Enabled = true;
                        utbmPatientMain.Tools["Page Setup"].SharedProps.Enabled = true;
                        utbmPatientMain.Tools["Print"].SharedProps.Enabled = true;
                        utbmPatientMain.Tools["Print Preview"].SharedProps.Enabled = true;
                        utbmPatientMain.Tools["Page Setup"].SharedProps.Enabled = true;

                        utcRegisters.Enabled = true;
                        rtbpRegMain.Visible = true;

                        string strReport = RowView["REPORT"].ToString();
                        if (strReport.Length == 0) return;
                        DataTable tmpData = DocManager.RPMSDataTable(strReport + "^" + strDFN, "tmp_RegReport");
                        if (m_dsPatientView.Tables.IndexOf("tmp_RegReport") != -1) m_dsPatientView.Tables.Remove("tmp_RegReport");
                        m_dsPatientView.Tables.Add(tmpData.Copy());

                        // No rows, or whitespace-only REPORT_TEXT in the first row, shows the "{No
                        // Data Available}" placeholder.
                        if (tmpData.Rows.Count > 0)
                        {
                            DataRow dr = tmpData.Rows[0];
                            if (dr["REPORT_TEXT"].ToString().Trim().Length > 0)
                                rtbpRegMain.Text = dr["REPORT_TEXT"].ToString();
                            else
                                rtbpRegMain.Text = "{No Data Available}";
                        }
                        else
                            rtbpRegMain.Text = "{No Data Available}";
                    }
                }
            }
            finally
            {
                // This runs on every exit path, including the early return and exceptions. The
                // null-conditional call skips disposal when dmb is null.
                dmb?.Dispose();
            }
        }

    }
}
