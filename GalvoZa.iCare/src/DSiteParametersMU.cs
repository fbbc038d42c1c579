/*
 * Loads, edits and saves the site-wide Meaningful Use settings in one dialog: default performance
 * and clinical-quality timeframes, the Show Types box, the user classes that filter provider
 * performance, the provider list and, when a patch check passes, the current performance report.
 * The constructor lays out the controls, then InitializeForm issues a series of RPMSDataTable
 * requests. It binds the returned tables to comboboxes and fills the selection tables in
 * m_dsMUSiteParameters by looking up stored IENs in copies of the global UserClasses and
 * MUProviders tables. The Edit buttons rebuild those selection tables from a DValAddRemove dialog.
 * The Save button packs the controls into up to three update requests and checks each reply's
 * RESULT for 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace GalvoZa.iCare
{
    /// <summary>
    /// The constructor issues the load requests itself, so each instance reads fresh settings, and
    /// a failing request surfaces while the form is being created, before it is shown.
    /// </summary>
    public class DSiteParametersMU : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblUserTypes;
        private Infragistics.Win.Misc.UltraButton ubtnSave;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private System.Windows.Forms.ListBox lbUserTypes;
        private Infragistics.Win.Misc.UltraButton ubtnEditUserTypes;
        private System.Windows.Forms.CheckBox cbShowTypes;
        private System.Windows.Forms.Label lblShowTypes;
        private Infragistics.Win.Misc.UltraGroupBox ugbProviders;
        private Infragistics.Win.Misc.UltraButton ubtnEditProviders;
        private System.Windows.Forms.ListBox lbProviders;
        private System.Windows.Forms.Label lblProviders;
        private Infragistics.Win.Misc.UltraGroupBox ugbPerformance;
        private Infragistics.Win.Misc.UltraGroupBox ugbNote;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraGroupBox ugbClinicalQuality;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboCQTimeFrame;
        private System.Windows.Forms.Label lblDefaultTimeframe;
        private System.Windows.Forms.ComboBox cboTimeFrame;
        private System.Windows.Forms.HelpProvider hlpMU;
        private System.Windows.Forms.Label lblCurrentPerformance;
        private System.Windows.Forms.ComboBox cboCurrentPerformance;
        /// <summary>
        /// Holds the master lists (UserClasses, MUProviders), the selection tables cloned from them
        /// (SelectedUserClasses, SelectedMUProviders) that the listboxes show, and copies of the
        /// last save replies. Tables are looked up by name, so each name may appear only once.
        /// </summary>
        private DataSet m_dsMUSiteParameters = new DataSet();
        private FlowLayoutPanel flowLayoutPanel1;


        /// <summary>
        /// InitializeComponent must run first, because InitializeForm binds data to the controls it
        /// creates and sets their values.
        /// </summary>
        public DSiteParametersMU()
        {
            InitializeComponent();

            InitializeForm();

        }

        /// <summary>
        /// Reads the server state into the controls. Order matters: comboboxes are bound before the
        /// site parameters select values in them, and the master tables are loaded before stored
        /// IENs are looked up in them.
        /// </summary>
        private void InitializeForm()
        {

            bool blnShow = false;

            string strDicParams = string.Empty;

            strDicParams = "BQI CHECK PATCH STATUS^APCM*1.0*2";

            DataRow drResult;
            // Patch check: only a RESULT other than -1 shows the current performance controls.
            // With -1 they stay hidden and unbound, so Save later finds SelectedIndex -1 and skips
            // that request.
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strDicParams, "CheckPatchStatus");
            drResult = dt.Rows[0];
            int iResult = (int)drResult["RESULT"];

            if (iResult != -1)
            {
                blnShow = true;
            }

            cboCurrentPerformance.Visible = blnShow;
            lblCurrentPerformance.Visible = blnShow;
           
            if (blnShow)
            {
                //populate current performance combobox
                strDicParams = "BQI MU PERF REPORT^SITE";
                DataTable dtAllReports = iCareDocumentManager.Current.RPMSDataTable(strDicParams, "tmp_MUCurrentPerformance");

                // Binds once, with REPORT as both text and value, so the stored report name read
                // below can be selected directly through SelectedValue.
                if (cboCurrentPerformance.DataSource == null)
                {
                    cboCurrentPerformance.DisplayMember = "REPORT";
                    cboCurrentPerformance.ValueMember = "REPORT";
                    cboCurrentPerformance.DataSource = dtAllReports.DefaultView;
                    cboCurrentPerformance.SelectedIndex = 0;

                }


                strDicParams = "BQI GET MU CURRENT PERF";
                DataTable dtCurrentPerformanceIEN = iCareDocumentManager.Current.RPMSDataTable(strDicParams, "tmp_ReportingPeriod");
                string strCurrentPerformance = string.Empty;
                
                // An empty reply or a blank REPORT leaves the first report selected, as set by the
                // binding above.
                if (dtCurrentPerformanceIEN.Rows.Count > 0)
                {
                    DataRow drCurrentPerformance = dtCurrentPerformanceIEN.Rows[0];
                    strCurrentPerformance = iCareUtilities.RowToValStr(drCurrentPerformance, "REPORT");

                    if (strCurrentPerformance != string.Empty)
                    {
                        cboCurrentPerformance.SelectedValue = strCurrentPerformance;
                    }
                }
            }


            // The performance and CQ timeframe lists come from separate requests with the same
            // shape: ID is the stored value and Column1 is the shown text.
            strDicParams = "BQI GET MU DATES^PF";
            DataTable dtPerformanceDates = iCareDocumentManager.Current.RPMSDataTable(strDicParams, "tmp_MUPerformanceDates");

            // The combobox binds to a copy, so its view is independent of the table the request
            // returned.
            DataTable dtPerformanceD = dtPerformanceDates.Copy();
            if (cboTimeFrame.DataSource == null)
            {
                cboTimeFrame.DisplayMember = "Column1";
                cboTimeFrame.ValueMember = "ID";
                cboTimeFrame.DataSource = dtPerformanceD.DefaultView;
                cboTimeFrame.SelectedIndex = 0;

            }

            strDicParams = "BQI GET MU DATES^CQ";
            DataTable dtCQDates = iCareDocumentManager.Current.RPMSDataTable(strDicParams, "tmp_MUCQDates");

            DataTable dtCQDatesD = dtCQDates.Copy();

            if (cboCQTimeFrame.DataSource == null)
            {
                cboCQTimeFrame.DisplayMember = "Column1";
                cboCQTimeFrame.ValueMember = "ID";
                cboCQTimeFrame.DataSource = dtCQDatesD.DefaultView;
                cboCQTimeFrame.SelectedIndex = 0;

            }

            strDicParams = string.Empty;

            // The master list is loaded once and sorted by display name. Working on a copy keeps
            // this sort off the global table's own view.
            if (m_dsMUSiteParameters.Tables.IndexOf("UserClasses") == -1)
            {
                m_dsMUSiteParameters.Tables.Add(iCareUtilities.RPMSGetGlobalTable("UserClasses", false).Copy());
                m_dsMUSiteParameters.Tables["UserClasses"].DefaultView.Sort = "Column1";
            }

            // The selection table is a schema-only Clone, so it has the master's columns and key
            // and ImportRow can copy master rows into it. When it already exists it is emptied
            // instead.
            if (m_dsMUSiteParameters.Tables.IndexOf("SelectedUserClasses") == -1)
            {
                DataTable dt1 = m_dsMUSiteParameters.Tables["UserClasses"].Clone();
                dt1.TableName = "SelectedUserClasses";
                m_dsMUSiteParameters.Tables.Add(dt1);
            }
            else
                m_dsMUSiteParameters.Tables["SelectedUserClasses"].Clear();

            strDicParams = string.Empty;

            if (m_dsMUSiteParameters.Tables.IndexOf("MUProviders") == -1)
            {
                m_dsMUSiteParameters.Tables.Add(iCareUtilities.RPMSGetGlobalTable("MUProviders", false).Copy());
                m_dsMUSiteParameters.Tables["MUProviders"].DefaultView.Sort = "Column1";
            }

            if (m_dsMUSiteParameters.Tables.IndexOf("SelectedMUProviders") == -1)
            {
                DataTable dt1 = m_dsMUSiteParameters.Tables["MUProviders"].Clone();
                dt1.TableName = "SelectedMUProviders";
                m_dsMUSiteParameters.Tables.Add(dt1);
            }
            else
                m_dsMUSiteParameters.Tables["SelectedMUProviders"].Clear();


            // Single-row reply holding TYPE, TIMEFRAME, CQTIMEFRAME and USER_CLASSES. With no row,
            // every control keeps the defaults chosen above, including the designer's checked Show
            // Types box.
            strDicParams = "BQI MU GET SITE PARAMETERS";
            DataTable dtNo = iCareDocumentManager.Current.RPMSDataTable(strDicParams, "tmp_SiteParams");

            string strTimeframe = string.Empty;
            string strCQTimeframe = string.Empty;
            string strUserClasses = string.Empty;
            string strType = string.Empty;


            if (dtNo.Rows.Count > 0)
            {
                DataRow drNo = dtNo.Rows[0];
                strType = iCareUtilities.RowToValStr(drNo, "TYPE");

                // Only the exact value Y checks the box; any other value, blank included, clears
                // it. This matches the TYPE=Y and TYPE= pair that Save writes.
                if (iCareUtilities.RowToValStr(drNo, "TYPE") == "Y")
                {
                    cbShowTypes.Checked = true;
                }
                else
                {
                    cbShowTypes.Checked = false;
                }
                
                strTimeframe = iCareUtilities.RowToValStr(drNo, "TIMEFRAME");
                
                if (strTimeframe != string.Empty)
                {
                    // A stored timeframe may carry more fields after a code-28 separator; only the
                    // first field, the ID, is matched. For example, ID 3 followed by a separator
                    // and more text selects the row whose ID is 3.
                    string[] aString = strTimeframe.Split(Convert.ToChar(28));
                    cboTimeFrame.SelectedValue = aString[0].ToString();
                }

                strCQTimeframe = iCareUtilities.RowToValStr(drNo, "CQTIMEFRAME");

                if (strCQTimeframe != string.Empty)
                {
                    string[] aString = strCQTimeframe.Split(Convert.ToChar(28));
                    cboCQTimeFrame.SelectedValue = aString[0].ToString();
                }

                // USER_CLASSES is a list of entries separated by code 29, and each entry's fields
                // are separated by code 28 with the IEN first. For entries 10 and 12, the outer
                // split yields two entries, each inner split yields its IEN, and each row found is
                // imported. Empty entries and IENs missing from the master list are skipped.
                strUserClasses = iCareUtilities.RowToValStr(drNo, "USER_CLASSES");

                //ADD USER TYPES TO DATASET AND LISTBOX
                string[] arrayTypes = strUserClasses.Split(Convert.ToChar(29));
                foreach (string strType1 in arrayTypes)
                {
                    string[] arrayTypeValues = strType1.Split(Convert.ToChar(28));
                    if (arrayTypeValues[0].ToString() != "")
                    {
                        // Rows.Find searches on the master table's primary key and returns null
                        // when nothing matches; it throws if the table has no primary key.
                        DataRow drTypes = m_dsMUSiteParameters.Tables["UserClasses"].Rows.Find(arrayTypeValues[0].ToString());
                        if (drTypes != null)
                        {
                            m_dsMUSiteParameters.Tables["SelectedUserClasses"].ImportRow(drTypes);
                        }
                    }
                }
            }

            // The listbox shows SelectedUserClasses directly, so later changes to that table
            // appear in it. ClearSelected leaves no row highlighted at load.
            lbUserTypes.DisplayMember = "Column1";
            lbUserTypes.ValueMember = "IEN";
            lbUserTypes.DataSource = m_dsMUSiteParameters.Tables["SelectedUserClasses"].DefaultView;
            lbUserTypes.ClearSelected();

            //POPULATE PROVIDER LIST
            strDicParams = "BQI GET LIST MU PROV";
            // Stored providers come back as rows with an IEN column. Each IEN is resolved against
            // MUProviders the same way as the user classes, skipping blanks and unknown IENs.
            DataTable dtMUProviders = iCareDocumentManager.Current.RPMSDataTable(strDicParams, "tmp_MUProviders");

            if (dtMUProviders.Rows.Count > 0)
            {
                foreach (DataRow dr in dtMUProviders.Rows)
                {
                    string IEN = dr["IEN"].ToString();
                    if (IEN != "")
                    {
                        DataRow drProv = m_dsMUSiteParameters.Tables["MUProviders"].Rows.Find(IEN);
                        if (drProv != null)
                        {
                            m_dsMUSiteParameters.Tables["SelectedMUProviders"].ImportRow(drProv);
                        }
                    }
                }
            }

            // The provider listbox binds to a sorted copy instead of the selection table itself;
            // the provider Edit handler later rebinds it to the table's own view.
            DataTable dt1x = m_dsMUSiteParameters.Tables["SelectedMUProviders"].Copy();
            dt1x.DefaultView.Sort = "Column1";

            lbProviders.DisplayMember = "Column1";
            lbProviders.ValueMember = "IEN";
            lbProviders.DataSource = dt1x;
            lbProviders.ClearSelected();
        }


        /// <summary>
        /// Writes the form back in up to three requests. The first packs the settings into
        /// name=value pairs separated by code 28. For example, timeframe ID 3, CQ ID 5, a checked
        /// box and classes 10 and 12 give TIMEFRAME=3, CQTIMEFRAME=5, TYPE=Y and CLASS=10, code 29,
        /// 12. Failures are reported only by message box.
        /// </summary>
        private void Save()
        {

            DataRowView drv;
            string lstrAction = "";

            // A timeframe pair is left out when nothing is selected. The check before each pair
            // adds code 28 only after an earlier pair.
            if (cboTimeFrame.SelectedIndex != -1)
            {
                drv = (DataRowView)cboTimeFrame.SelectedItem;
                if (lstrAction.ToString() != "")
                {
                    lstrAction += Convert.ToChar(28);
                }
                lstrAction = lstrAction + "TIMEFRAME=" + drv["ID"].ToString();
            }

            if (cboCQTimeFrame.SelectedIndex != -1)
            {
                drv = (DataRowView)cboCQTimeFrame.SelectedItem;
                if (lstrAction.ToString() != "")
                {
                    lstrAction += Convert.ToChar(28);
                }
                lstrAction = lstrAction + "CQTIMEFRAME=" + drv["ID"].ToString();
            }

            // A TYPE pair is always written, with Y or an empty value, so every later pair is
            // preceded by a separator.
            if (cbShowTypes.Checked == true)
            {
                if (lstrAction.ToString() != "")
                {
                    lstrAction += Convert.ToChar(28);
                }
                lstrAction += "TYPE=Y";
            }
            else
            {
                if (lstrAction.ToString() != "")
                {
                    lstrAction += Convert.ToChar(28);
                }
                lstrAction += "TYPE=";
            }

        
            // CLASS lists the IENs in listbox order joined by code 29. With no items the pair is
            // omitted, though the Save button already refuses that case.
            if (lbUserTypes.Items.Count >= 1)
            {
                if (lstrAction.ToString() != "")
                {
                    lstrAction += Convert.ToChar(28);
                }
                lstrAction += "CLASS=";
                string strValues = "";

                for (int I = 0; I < lbUserTypes.Items.Count; I++)
                {
                    drv = (DataRowView)lbUserTypes.Items[I];
                    if (strValues == "")
                    {
                        strValues = drv["IEN"].ToString();
                    }
                    else
                    {
                        strValues = strValues + Convert.ToChar(29) + drv["IEN"].ToString();
                    }
                }
                lstrAction += strValues;
            }

            //save MU Site Parameters
            string strParams;
            DataTable objReturn;
            DataRow drResult;

            // The reply table is kept in the DataSet under its name. Any earlier copy is removed
            // first, because a DataSet rejects two tables with the same name.
            strParams = "BQI MU UPDATE SITE PARAMETERS^" + lstrAction;
            objReturn = iCareDocumentManager.Current.RPMSDataTable(strParams, "tmp_Save");
            if (m_dsMUSiteParameters.Tables.IndexOf("tmp_Save") != -1)
                m_dsMUSiteParameters.Tables.Remove("tmp_Save");
            m_dsMUSiteParameters.Tables.Add(objReturn.Copy());

            drResult = objReturn.Rows[0];
            int iResult = (int)drResult["RESULT"];

            // Any RESULT other than 1 is a failure. The message is shown, and the provider save
            // still runs afterwards.
            if (iResult != 1)
            {
                MessageBox.Show(this, "Error: Unable to save MU Site Parameters, please try again later.");
            }

            //save partner providers list
            string lstrMedString = string.Empty;

            // Provider IENs are joined by code 29 in listbox order. An empty list sends the
            // request with nothing after the caret.
            if (lbProviders.Items.Count >= 1)
            {
                string strProvValues = "";

                for (int I = 0; I < lbProviders.Items.Count; I++)
                {
                    drv = (DataRowView)lbProviders.Items[I];
                    if (strProvValues == "")
                    {
                        strProvValues = drv["IEN"].ToString();
                    }
                    else
                    {
                        strProvValues = strProvValues + Convert.ToChar(29) + drv["IEN"].ToString();
                    }
                }
                lstrMedString += strProvValues;
            }

            strParams = "BQI UPDATE LIST MU PROV^" + lstrMedString;
            DataTable objReturnP = iCareDocumentManager.Current.RPMSDataTable(strParams, "tmp_ProvSave");
            if (m_dsMUSiteParameters.Tables.IndexOf("tmp_ProvSave") != -1)
                m_dsMUSiteParameters.Tables.Remove("tmp_ProvSave");
            m_dsMUSiteParameters.Tables.Add(objReturnP.Copy());

            DataRow drResultP = objReturnP.Rows[0];
            int iResultP = (int)drResultP["RESULT"];

            // The current performance request is sent only when the provider save returned 1 and a
            // report is selected.
            if (iResultP != 1)
            {
                MessageBox.Show(this, "Error: Unable to save MU Providers, please try again later.");
            }
            //save selected Current Performance Period
            else if (cboCurrentPerformance.SelectedIndex != -1)
            {
                // The report name itself is sent, since REPORT is both the text and the value of
                // this combobox.
                drv = (DataRowView)cboCurrentPerformance.SelectedItem;

                strParams = "BQI SET MU CURRENT PERF^" + drv["REPORT"].ToString();
                DataTable objReturnC = iCareDocumentManager.Current.RPMSDataTable(strParams, "tmp_MUSaveCurrentPerformance");

                if (m_dsMUSiteParameters.Tables.IndexOf("tmp_MUSaveCurrentPerformance") != -1)
                    m_dsMUSiteParameters.Tables.Remove("tmp_MUSaveCurrentPerformance");
                m_dsMUSiteParameters.Tables.Add(objReturnC.Copy());

                DataRow drResultC = objReturnC.Rows[0];
                int iResultC = (int)drResultC["RESULT"];

                if (iResultC != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save MU Current Performance Period, please try again later.");
                }

            }
        }

        private void ubtnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// At least one user class is required; otherwise a message is shown and the form stays
        /// open. Once Save returns, Close is called even if a reply reported failure.
        /// </summary>
        private void ubtnSave_Click(object sender, System.EventArgs e)
        {
            if (lbUserTypes.Items.Count == 0)
            {
                MessageBox.Show(this, "You must select at least one user class.");
            }
            else
            {
                Save();
                Close();
            }
        }

        /// <summary>
        /// Passes the IENs now listed, the table name and 200 to DValAddRemove. On OK, it rebuilds
        /// SelectedUserClasses from the dialog's SelectedArray; any other result leaves the list as
        /// it was.
        /// </summary>
        private void ubtnEditUserTypes_Click(object sender, System.EventArgs e)
        {
            string strTable = "";
            strTable = "UserClasses";
            string[] myArray = new string[lbUserTypes.Items.Count];
            for (int i = 0; i < lbUserTypes.Items.Count; i++)
            {
                DataRow drV = ((DataRowView)lbUserTypes.Items[i]).Row;
                myArray[i] = drV["IEN"].ToString();
            }

            DValAddRemove objAddRemove = new DValAddRemove(strTable, myArray, 200);

            if (objAddRemove.ShowDialog(this) == DialogResult.OK)
            {
                if (m_dsMUSiteParameters.Tables.IndexOf(strTable) == -1)
                    m_dsMUSiteParameters.Tables.Add(iCareUtilities.RPMSGetGlobalTable(strTable, false).Copy());

                if (m_dsMUSiteParameters.Tables.IndexOf("SelectedUserClasses") == -1)
                {
                    DataTable dt1 = m_dsMUSiteParameters.Tables[strTable].Clone();
                    dt1.TableName = "SelectedUserClasses";
                    m_dsMUSiteParameters.Tables.Add(dt1);
                }

                // The table is cleared rather than recreated, so the listbox binding to its view
                // stays valid. Rows are then imported in SelectedArray order, skipping IENs not
                // found.
                m_dsMUSiteParameters.Tables["SelectedUserClasses"].Rows.Clear();

                // Runs from 0 through GetUpperBound(0), which covers every element of the array.
                // An empty array has upper bound -1, so the loop does not run.
                for (int I = 0; I <= objAddRemove.SelectedArray.GetUpperBound(0); I++)
                {
                    DataRow drTypes = m_dsMUSiteParameters.Tables[strTable].Rows.Find(objAddRemove.SelectedArray[I].ToString());
                    if (drTypes != null)
                    {
                        m_dsMUSiteParameters.Tables["SelectedUserClasses"].ImportRow(drTypes);
                    }
                }

                // DataSource is reassigned before DisplayMember and ValueMember, the reverse of
                // the load order. The listbox is also made visible.
                lbUserTypes.DataSource = m_dsMUSiteParameters.Tables["SelectedUserClasses"].DefaultView;
                lbUserTypes.DisplayMember = "Column1";
                lbUserTypes.ValueMember = "IEN";
                lbUserTypes.Visible = true;
                objAddRemove.Dispose();
            }
        }

        /// <summary>
        /// Same flow as the user-class editor, applied to MUProviders and SelectedMUProviders.
        /// </summary>
        private void ubtnEditProviders_Click(object sender, System.EventArgs e)
        {
            string strTable = "";
            strTable = "MUProviders";
            string[] myArray = new string[lbProviders.Items.Count];
            for (int i = 0; i < lbProviders.Items.Count; i++)
            {
                DataRow drV = ((DataRowView)lbProviders.Items[i]).Row;
                myArray[i] = drV["IEN"].ToString();
            }

            DValAddRemove objAddRemove = new DValAddRemove(strTable, myArray, 200);

            if (objAddRemove.ShowDialog(this) == DialogResult.OK)
            {
                if (m_dsMUSiteParameters.Tables.IndexOf(strTable) == -1)
                    m_dsMUSiteParameters.Tables.Add(iCareUtilities.RPMSGetGlobalTable(strTable, false).Copy());

                if (m_dsMUSiteParameters.Tables.IndexOf("SelectedMUProviders") == -1)
                {
                    DataTable dt1 = m_dsMUSiteParameters.Tables[strTable].Clone();
                    dt1.TableName = "SelectedMUProviders";
                    m_dsMUSiteParameters.Tables.Add(dt1);
                }

                m_dsMUSiteParameters.Tables["SelectedMUProviders"].Rows.Clear();

                for (int I = 0; I <= objAddRemove.SelectedArray.GetUpperBound(0); I++)
                {
                    DataRow drProv = m_dsMUSiteParameters.Tables[strTable].Rows.Find(objAddRemove.SelectedArray[I].ToString());
                    if (drProv != null)
                    {
                        m_dsMUSiteParameters.Tables["SelectedMUProviders"].ImportRow(drProv);
                    }
                }

                // Rebinding to the selection table's view replaces the sorted copy bound at load,
                // so Save then reads the edited rows.
                lbProviders.DataSource = m_dsMUSiteParameters.Tables["SelectedMUProviders"].DefaultView;
                lbProviders.DisplayMember = "Column1";
                lbProviders.ValueMember = "IEN";
                lbProviders.Visible = true;
                objAddRemove.Dispose();
            }
        }

        /// <summary>
        /// A Tag of Locked blocks one close attempt and resets Tag, so the next attempt closes
        /// unless Tag is set to Locked again.
        /// </summary>
        private void DSiteParametersMU_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (this.Tag != null && this.Tag.ToString() == "Locked")
            {
                this.Tag = "";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A help request opens a fixed topic in the help file named by hlpMU.HelpNamespace, which
        /// InitializeComponent sets.
        /// </summary>
        private void DSiteParametersMU_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, hlpMU.HelpNamespace, "/site_parameters_no.htm");
        }

        /// <summary>
        /// InitializeComponent sets KeyPreview, so this handler sees keys pressed in any child
        /// control and logs the screen capture whichever control has focus.
        /// </summary>
        private void DSiteParametersMU_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 44) //print screen key
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Site Parameters, MU ", "");
            }
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, then wires the Click, FormClosing, HelpRequested and
        /// KeyUp handlers. The three comboboxes use DropDownList, so only bound values can be
        /// picked, and Cancel carries DialogResult.Cancel. SuspendLayout and ResumeLayout bracket
        /// the setup so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUserTypes = new System.Windows.Forms.Label();
            this.ubtnSave = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.lbUserTypes = new System.Windows.Forms.ListBox();
            this.ubtnEditUserTypes = new Infragistics.Win.Misc.UltraButton();
            this.cbShowTypes = new System.Windows.Forms.CheckBox();
            this.lblShowTypes = new System.Windows.Forms.Label();
            this.ugbProviders = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtnEditProviders = new Infragistics.Win.Misc.UltraButton();
            this.lbProviders = new System.Windows.Forms.ListBox();
            this.lblProviders = new System.Windows.Forms.Label();
            this.ugbPerformance = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblCurrentPerformance = new System.Windows.Forms.Label();
            this.cboCurrentPerformance = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTimeFrame = new System.Windows.Forms.ComboBox();
            this.ugbNote = new Infragistics.Win.Misc.UltraGroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ugbClinicalQuality = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboCQTimeFrame = new System.Windows.Forms.ComboBox();
            this.lblDefaultTimeframe = new System.Windows.Forms.Label();
            this.hlpMU = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ugbProviders)).BeginInit();
            this.ugbProviders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPerformance)).BeginInit();
            this.ugbPerformance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbNote)).BeginInit();
            this.ugbNote.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbClinicalQuality)).BeginInit();
            this.ugbClinicalQuality.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUserTypes
            // 
            this.lblUserTypes.AutoSize = true;
            this.lblUserTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserTypes.Location = new System.Drawing.Point(11, 162);
            this.lblUserTypes.Name = "lblUserTypes";
            this.lblUserTypes.Size = new System.Drawing.Size(64, 13);
            this.lblUserTypes.TabIndex = 120;
            this.lblUserTypes.Text = "User Types:";
            // 
            // ubtnSave
            // 
            this.ubtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnSave.Location = new System.Drawing.Point(690, 492);
            this.ubtnSave.Name = "ubtnSave";
            this.ubtnSave.Size = new System.Drawing.Size(75, 23);
            this.ubtnSave.TabIndex = 1;
            this.ubtnSave.Text = "Save";
            this.ubtnSave.Click += new System.EventHandler(this.ubtnSave_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(771, 492);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 2;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // lbUserTypes
            // 
            this.lbUserTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserTypes.FormattingEnabled = true;
            this.lbUserTypes.Location = new System.Drawing.Point(133, 159);
            this.lbUserTypes.Name = "lbUserTypes";
            this.lbUserTypes.Size = new System.Drawing.Size(194, 95);
            this.lbUserTypes.TabIndex = 2;
            // 
            // ubtnEditUserTypes
            // 
            this.ubtnEditUserTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnEditUserTypes.Location = new System.Drawing.Point(14, 188);
            this.ubtnEditUserTypes.Name = "ubtnEditUserTypes";
            this.ubtnEditUserTypes.Size = new System.Drawing.Size(75, 23);
            this.ubtnEditUserTypes.TabIndex = 1;
            this.ubtnEditUserTypes.Text = "Edit";
            this.ubtnEditUserTypes.Click += new System.EventHandler(this.ubtnEditUserTypes_Click);
            // 
            // cbShowTypes
            // 
            this.cbShowTypes.AutoSize = true;
            this.cbShowTypes.Checked = true;
            this.cbShowTypes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbShowTypes.Location = new System.Drawing.Point(133, 133);
            this.cbShowTypes.Name = "cbShowTypes";
            this.cbShowTypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbShowTypes.Size = new System.Drawing.Size(15, 14);
            this.cbShowTypes.TabIndex = 0;
            this.cbShowTypes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbShowTypes.UseCompatibleTextRendering = true;
            this.cbShowTypes.UseVisualStyleBackColor = true;
            // 
            // lblShowTypes
            // 
            this.lblShowTypes.AutoSize = true;
            this.lblShowTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShowTypes.Location = new System.Drawing.Point(11, 133);
            this.lblShowTypes.Name = "lblShowTypes";
            this.lblShowTypes.Size = new System.Drawing.Size(72, 13);
            this.lblShowTypes.TabIndex = 131;
            this.lblShowTypes.Text = "Show Types?";
            // 
            // ugbProviders
            // 
            this.ugbProviders.Controls.Add(this.ubtnEditProviders);
            this.ugbProviders.Controls.Add(this.lbProviders);
            this.ugbProviders.Controls.Add(this.lblProviders);
            this.ugbProviders.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbProviders.Location = new System.Drawing.Point(7, 6);
            this.ugbProviders.Name = "ugbProviders";
            this.ugbProviders.Size = new System.Drawing.Size(491, 188);
            this.ugbProviders.TabIndex = 132;
            this.ugbProviders.Text = "Providers based on ORES key";
            // 
            // ubtnEditProviders
            // 
            this.ubtnEditProviders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnEditProviders.Location = new System.Drawing.Point(19, 51);
            this.ubtnEditProviders.Name = "ubtnEditProviders";
            this.ubtnEditProviders.Size = new System.Drawing.Size(75, 24);
            this.ubtnEditProviders.TabIndex = 0;
            this.ubtnEditProviders.Text = "Edit";
            this.ubtnEditProviders.Click += new System.EventHandler(this.ubtnEditProviders_Click);
            // 
            // lbProviders
            // 
            this.lbProviders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbProviders.FormattingEnabled = true;
            this.lbProviders.Location = new System.Drawing.Point(109, 25);
            this.lbProviders.Name = "lbProviders";
            this.lbProviders.Size = new System.Drawing.Size(375, 147);
            this.lbProviders.TabIndex = 1;
            // 
            // lblProviders
            // 
            this.lblProviders.AutoSize = true;
            this.lblProviders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProviders.Location = new System.Drawing.Point(16, 25);
            this.lblProviders.Name = "lblProviders";
            this.lblProviders.Size = new System.Drawing.Size(54, 13);
            this.lblProviders.TabIndex = 130;
            this.lblProviders.Text = "Providers:";
            // 
            // ugbPerformance
            // 
            this.ugbPerformance.Controls.Add(this.lblCurrentPerformance);
            this.ugbPerformance.Controls.Add(this.cboCurrentPerformance);
            this.ugbPerformance.Controls.Add(this.label1);
            this.ugbPerformance.Controls.Add(this.label2);
            this.ugbPerformance.Controls.Add(this.lblUserTypes);
            this.ugbPerformance.Controls.Add(this.cboTimeFrame);
            this.ugbPerformance.Controls.Add(this.lblShowTypes);
            this.ugbPerformance.Controls.Add(this.cbShowTypes);
            this.ugbPerformance.Controls.Add(this.lbUserTypes);
            this.ugbPerformance.Controls.Add(this.ubtnEditUserTypes);
            this.ugbPerformance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbPerformance.Location = new System.Drawing.Point(12, 200);
            this.ugbPerformance.Name = "ugbPerformance";
            this.ugbPerformance.Size = new System.Drawing.Size(399, 280);
            this.ugbPerformance.TabIndex = 133;
            this.ugbPerformance.Text = "Performance";
            // 
            // lblCurrentPerformance
            // 
            this.lblCurrentPerformance.AutoSize = true;
            this.lblCurrentPerformance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentPerformance.Location = new System.Drawing.Point(12, 56);
            this.lblCurrentPerformance.Name = "lblCurrentPerformance";
            this.lblCurrentPerformance.Size = new System.Drawing.Size(107, 13);
            this.lblCurrentPerformance.TabIndex = 142;
            this.lblCurrentPerformance.Text = "Current Performance:";
            // 
            // cboCurrentPerformance
            // 
            this.cboCurrentPerformance.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboCurrentPerformance.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCurrentPerformance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrentPerformance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCurrentPerformance.Location = new System.Drawing.Point(140, 53);
            this.cboCurrentPerformance.Name = "cboCurrentPerformance";
            this.cboCurrentPerformance.Size = new System.Drawing.Size(187, 21);
            this.cboCurrentPerformance.TabIndex = 141;
            this.cboCurrentPerformance.Tag = "NUMVISQ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 13);
            this.label1.TabIndex = 140;
            this.label1.Text = "Default for Performance:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(11, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(277, 39);
            this.label2.TabIndex = 132;
            this.label2.Text = "Provider Performance can be further filtered to only include the following User Types.";
            // 
            // cboTimeFrame
            // 
            this.cboTimeFrame.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboTimeFrame.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTimeFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTimeFrame.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTimeFrame.Location = new System.Drawing.Point(140, 19);
            this.cboTimeFrame.Name = "cboTimeFrame";
            this.cboTimeFrame.Size = new System.Drawing.Size(187, 21);
            this.cboTimeFrame.TabIndex = 137;
            this.cboTimeFrame.Tag = "NUMVISQ";
            // 
            // ugbNote
            // 
            this.ugbNote.Controls.Add(this.flowLayoutPanel1);
            this.ugbNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbNote.Location = new System.Drawing.Point(500, 6);
            this.ugbNote.Name = "ugbNote";
            this.ugbNote.Size = new System.Drawing.Size(346, 188);
            this.ugbNote.TabIndex = 134;
            this.ugbNote.Text = "NOTE:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel2);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel3);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(340, 166);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(315, 32);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "1. If Provider is not assigned a User Class/Type in RPMS, their data will not disp" +
    "lay in the MU tabs.  ";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(8, 46);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(315, 108);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = @"2. As of iCare 2.9.5 only providers with Reports identified as PRIMARY will display in the Clinical Quality Tab.
Report Ranking: PRIMARY = Reported in the RPMS Meaningful Use Clinical Quality Measure - Provider, Report
					   PARTIAL = Optional/Reported in the RPMS Meaningful Use Clinical Quality Measure - Provider, Partial Report
					   MEDICARE = Provider Reported in Medicare ONLY (i.e. Web Based dMU Tool)
3. Providers reporting in the Clinical Quality Tab as Partial or Medicare will need to have all of their Rank changed to PRIMARY.";
            // 
            // ugbClinicalQuality
            // 
            this.ugbClinicalQuality.Controls.Add(this.cboCQTimeFrame);
            this.ugbClinicalQuality.Controls.Add(this.lblDefaultTimeframe);
            this.ugbClinicalQuality.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbClinicalQuality.Location = new System.Drawing.Point(417, 200);
            this.ugbClinicalQuality.Name = "ugbClinicalQuality";
            this.ugbClinicalQuality.Size = new System.Drawing.Size(429, 280);
            this.ugbClinicalQuality.TabIndex = 137;
            this.ugbClinicalQuality.Text = "Clinical Quality";
            // 
            // cboCQTimeFrame
            // 
            this.cboCQTimeFrame.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboCQTimeFrame.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCQTimeFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCQTimeFrame.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCQTimeFrame.Location = new System.Drawing.Point(189, 19);
            this.cboCQTimeFrame.Name = "cboCQTimeFrame";
            this.cboCQTimeFrame.Size = new System.Drawing.Size(187, 21);
            this.cboCQTimeFrame.TabIndex = 139;
            this.cboCQTimeFrame.Tag = "NUMVISQ";
            // 
            // lblDefaultTimeframe
            // 
            this.lblDefaultTimeframe.AutoSize = true;
            this.lblDefaultTimeframe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultTimeframe.Location = new System.Drawing.Point(10, 26);
            this.lblDefaultTimeframe.Name = "lblDefaultTimeframe";
            this.lblDefaultTimeframe.Size = new System.Drawing.Size(154, 13);
            this.lblDefaultTimeframe.TabIndex = 138;
            this.lblDefaultTimeframe.Text = "Default for Clinical Quality (CQ):";
            // 
            // hlpMU
            // 
            this.hlpMU.HelpNamespace = "Meaningful_Use.chm";
            // 
            // DSiteParametersMU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 527);
            this.Controls.Add(this.ugbClinicalQuality);
            this.Controls.Add(this.ugbNote);
            this.Controls.Add(this.ugbPerformance);
            this.Controls.Add(this.ugbProviders);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ubtnSave);
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.KeyPreview = true;
            this.Name = "DSiteParametersMU";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Meaningful Use Site Parameters";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DSiteParametersMU_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.DSiteParametersMU_HelpRequested);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DSiteParametersMU_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ugbProviders)).EndInit();
            this.ugbProviders.ResumeLayout(false);
            this.ugbProviders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPerformance)).EndInit();
            this.ugbPerformance.ResumeLayout(false);
            this.ugbPerformance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbNote)).EndInit();
            this.ugbNote.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbClinicalQuality)).EndInit();
            this.ugbClinicalQuality.ResumeLayout(false);
            this.ugbClinicalQuality.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
