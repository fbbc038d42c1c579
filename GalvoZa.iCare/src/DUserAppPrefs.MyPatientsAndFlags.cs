/*
 * Loads, checks and saves a user's preference settings on several tabs of the preferences form,
 * and fills a provider measure tree from a server category list. Each Init method fetches rows
 * through iCareDocumentManager.Current.RPMSDataTable, adds a copy to the shared m_dsUserPrefs data
 * set under a fixed table name, and hands each row's SOURCE_NAME and PARMS to a matching Params
 * method that ticks check boxes and selects combo items. Validate methods mark missing choices
 * through errDUserAppPrefs and return whether all passed. Save methods send one SET call per
 * source, built from the controls, and keep only the latest reply as "tmp_UserPrefs". Since
 * DataSet refuses two tables with one name, each Init method can add its table only once to the
 * same m_dsUserPrefs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

namespace GalvoZa.iCare
{
    public partial class DUserAppPrefs : Form
    {
        /// <summary>
        /// Rebuilds utrProviderMeasureSet from the categories of the release selected in
        /// cboIPCReleasesPanelDet, as a two-level tree keyed by CAT1 then CAT2, and then checks the
        /// node of every returned row. For example, rows (IEN 5, "A", ""), (6, "B", "x") and (7,
        /// "B", "y") give a check box leaf "A" with DataKey 5, and a plain parent "B" holding check
        /// box leaves "x" (6) and "y" (7).
        /// </summary>
        private void UpdateIPCProviderDetail()
        {
            string strRPCAlias = "";

            // A release must be selected, because SelectedValue is converted to a string with no
            // null check; the release value follows the caret in the call string.
            strRPCAlias = "BQI GET IPC CATEGORIES^" + cboIPCReleasesPanelDet.SelectedValue.ToString();
            DataTable tblIPCPanDetCategories = iCareDocumentManager.Current.RPMSDataTable(strRPCAlias, "tmp_IPCPanDetCategories");
            // Case-sensitive matching plus a primary key on IEN means two rows whose IENs differ
            // only in letter case are distinct, while exact duplicate IENs make the PrimaryKey
            // assignment throw.
            tblIPCPanDetCategories.CaseSensitive = true;

            DataColumn key = tblIPCPanDetCategories.Columns["IEN"];
            DataColumn[] keyColumn = { key };
            tblIPCPanDetCategories.PrimaryKey = keyColumn;

            // Clearing first stops a second call from mixing categories of the previous release
            // into the tree.
            utrProviderMeasureSet.Nodes.Clear();
            foreach (DataRowView myRow in tblIPCPanDetCategories.DefaultView)
            {
                string strIEN = iCareUtilities.RowToValStr(myRow.Row, "IEN");
                string strCat1 = iCareUtilities.RowToValStr(myRow.Row, "CAT1");
                string strCat2 = iCareUtilities.RowToValStr(myRow.Row, "CAT2");
                // Rows with an empty CAT1 are skipped entirely and never appear in the tree.
                if (strCat1.Length > 0)
                {
                    // Category names serve as node keys, so a CAT1 seen again reuses its existing
                    // node instead of adding a second one.
                    if (utrProviderMeasureSet.Nodes.IndexOf(strCat1) == -1)
                    {
                        utrProviderMeasureSet.Nodes.Add(strCat1);
                        utrProviderMeasureSet.Nodes[strCat1].Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                    }
                    if (strCat2.Length > 0)
                    {
                        if (utrProviderMeasureSet.Nodes[strCat1].Nodes.IndexOf(strCat2) == -1)
                        {
                            utrProviderMeasureSet.Nodes[strCat1].Nodes.Add(strCat2);
                            utrProviderMeasureSet.Nodes[strCat1].Nodes[strCat2].Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                            // A child's DataKey is set only when the child is created, so the
                            // first row for a CAT1/CAT2 pair decides its IEN.
                            utrProviderMeasureSet.Nodes[strCat1].Nodes[strCat2].DataKey = strIEN;
                        }
                    }
                    else
                    {
                        // Unlike children, a top node without a CAT2 gets its DataKey on every
                        // such row, so the last matching row wins.
                        utrProviderMeasureSet.Nodes[strCat1].DataKey = strIEN;
                    }
                }
            }
            // Every top node that gained children is turned into a plain node without its own box,
            // while the reserved check box space keeps it in line with the leaf nodes.
            for (int i = 0; i <= utrProviderMeasureSet.Nodes.Count - 1; i++)
            {
                if (utrProviderMeasureSet.Nodes[i].HasNodes == true)
                {
                    utrProviderMeasureSet.Nodes[i].Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
                    utrProviderMeasureSet.Nodes[i].Override.ReserveCheckBoxSpace = DefaultableBoolean.True;
                }
            }
            utrProviderMeasureSet.ExpandAll();

            // set checks against tree
            foreach (DataRow dtrUserIPC in tblIPCPanDetCategories.Rows)
            {
                string strCat1 = iCareUtilities.RowToValStr(dtrUserIPC, "CAT1");
                string strCat2 = iCareUtilities.RowToValStr(dtrUserIPC, "CAT2");
                UltraTreeNode nodeFind = utrProviderMeasureSet.GetNodeByKey(strCat1);
                if (nodeFind != null)
                {
                    // Each CAT2 was added under its CAT1 in the first pass from these same rows,
                    // so the IndexOf lookup finds the child here.
                    if (strCat2.Length > 0)
                    {
                        int intCat1Pos = nodeFind.Nodes.IndexOf(strCat2);
                        nodeFind = nodeFind.Nodes[intCat1Pos];
                    }
                    nodeFind.CheckedState = CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// Event handler shared by the flag controls; it only raises IsFlagDirty and nothing in
        /// this code clears it.
        /// </summary>
        private void FlagIsDirty(object sender, EventArgs e)
        {
            IsFlagDirty = true;
        }

        /// <summary>
        /// Loads the user's flag preferences and applies each stored source row to the flag
        /// controls; the finally block restores the cursor even when the call fails.
        /// </summary>
        private void InitFlagSetup()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string strRPCAlias = "BQI GET FLAG PREFS";
                DataTable tblUserPrefs = iCareDocumentManager.Current.RPMSDataTable(strRPCAlias, "tmp_UserFlagPrefs");
                // The copy is looked up again by the name "tmp_UserFlagPrefs", so it relies on the
                // table name passed to RPMSDataTable.
                m_dsUserPrefs.Tables.Add(tblUserPrefs.Copy());
                foreach (DataRow drUserPref in m_dsUserPrefs.Tables["tmp_UserFlagPrefs"].Rows)
                {
                    string strName = iCareUtilities.RowToValStr(drUserPref, "SOURCE_NAME");
                    string strValue = iCareUtilities.RowToValStr(drUserPref, "PARMS");
                    InitFlagSetupParams(strName, strValue);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Maps one stored flag source to its check box and timeframe combo, ticks the box when any
        /// parameters are stored, and selects the stored timeframe. Sources other than the four
        /// named ones leave every control as it is.
        /// </summary>
        private void InitFlagSetupParams(string strSource, string strParams)
        {
            int intLoc;
            string strID, strValue;
            ComboBox cboTagObj = null;

            switch (strSource)
            {
                case "ABNORMAL LAB":
                    cboTagObj = cboLabTimeframe;
                    // The Tag receives the settings from SetControlTagValue for this source's
                    // TMFRAME parameter; the TMFRAME branch below casts it to ParamSettings to
                    // read its dflt value.
                    cboTagObj.Tag = SetControlTagValue(strSource, "TMFRAME");
                    if (strParams != "")
                        chkAbnormalLabs.Checked = true;
                    break;
                case "EMERGENCY ROOM VISIT":
                    cboTagObj = cboERTimeframe;
                    cboTagObj.Tag = SetControlTagValue(strSource, "TMFRAME");
                    if (strParams != "")
                        chkERVisit.Checked = true;
                    break;
                case "UNANTICIPATED ER RETURN":
                    cboTagObj = cboUnERTimeframe;
                    cboTagObj.Tag = SetControlTagValue(strSource, "TMFRAME");
                    if (strParams != "")
                        chkUnERVisit.Checked = true;
                    break;
                case "HOSPITAL ADMISSION":
                    cboTagObj = cboHospTimeframe;
                    cboTagObj.Tag = SetControlTagValue(strSource, "TMFRAME");
                    if (strParams != "")
                        chkHospVisit.Checked = true;
                    break;
            }
            if (cboTagObj == null) { return; }
            // Empty parameters mean the flag is off, so the combo keeps whatever selection it
            // already had.
            if (strParams == String.Empty) { return; }

            string[] strRPCArray = iCareUtilities.ParseRPCstring(strParams);
            foreach (string strDetail in strRPCArray)
            {
                // Each piece must look like ID=value; a piece with no "=" or one starting with "="
                // gives intLoc <= 0 and is skipped. For "TMFRAME=3", intLoc is 7, strID is
                // "TMFRAME" and strValue is "3".
                intLoc = strDetail.IndexOf("=");
                if (intLoc <= 0) { continue; }
                strID = strDetail.Substring(0, intLoc);
                strValue = strDetail.Substring(intLoc + 1, strDetail.Length - intLoc - 1);
                switch (strID)
                {
                    case "TMFRAME":
                        // An empty stored timeframe falls back to the default from the control's
                        // settings; the combo items are then matched on REL_TF_CODE, and no match
                        // leaves the selection unchanged.
                        if (strValue == "" && ((ParamSettings)cboTagObj.Tag).dflt != "")
                            strValue = ((ParamSettings)cboTagObj.Tag).dflt.ToString();
                        for (int i = 0; i < cboTagObj.Items.Count; i++)
                        {
                            DataRowView drv = (DataRowView)cboTagObj.Items[i];
                            if (strValue == drv["REL_TF_CODE"].ToString())
                            {
                                cboTagObj.SelectedIndex = i;
                                break;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Saves the four flag types with one server call each, in a fixed order. A flag that is
        /// unchecked or has no timeframe is sent with empty parameters, which InitFlagSetupParams
        /// reads back as unchecked. A failed reply only shows a message; the remaining flags are
        /// still sent and WasFlagSaved is still set.
        /// </summary>
        private void SaveFlagSetup()
        {
            string strAlias = "";
            string strParams = "";
            DataRowView drvRow;

            strAlias = "ABNORMAL LAB";
            strParams = "";
            if (chkAbnormalLabs.Checked == true && cboLabTimeframe.SelectedIndex != -1)
            {
                strParams = "TMFRAME=";
                // The cast needs SelectedValue to be the bound row itself, which is what a
                // data-bound combo returns when no ValueMember is set. For example, a code of "7"
                // for the ER flag sends "BQI SET FLAG PREFS^EMERGENCY ROOM VISIT^TMFRAME=7".
                drvRow = (DataRowView)cboLabTimeframe.SelectedValue;
                strParams += drvRow["REL_TF_CODE"].ToString();
            }
            string strRPCCall = "BQI SET FLAG PREFS^" + strAlias + "^" + strParams;
            DataTable tblUserPref = iCareDocumentManager.Current.RPMSDataTable(strRPCCall, "tmp_UserPrefs");

            // The old reply table must be removed first, since the data set rejects a second table
            // named "tmp_UserPrefs".
            if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
            m_dsUserPrefs.Tables.Add(tblUserPref.Copy());
            // The unboxing cast needs at least one reply row and a RESULT column holding an Int32;
            // any value other than 1 counts as a failure.
            if ((int)tblUserPref.Rows[0]["RESULT"] != 1)
                MessageBox.Show(this, "Error: Unable to save user Abnormal Labs flag setup, please try again later.");

            strAlias = "EMERGENCY ROOM VISIT";
            strParams = "";
            if (chkERVisit.Checked == true && cboERTimeframe.SelectedIndex != -1)
            {
                strParams = "TMFRAME=";
                drvRow = (DataRowView)cboERTimeframe.SelectedValue;
                strParams += drvRow["REL_TF_CODE"].ToString();
            }
            strRPCCall = "BQI SET FLAG PREFS^" + strAlias + "^" + strParams;
            tblUserPref = iCareDocumentManager.Current.RPMSDataTable(strRPCCall, "tmp_UserPrefs");

            if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
            m_dsUserPrefs.Tables.Add(tblUserPref.Copy());
            if ((int)tblUserPref.Rows[0]["RESULT"] != 1)
                MessageBox.Show(this, "Error: Unable to save user Emergency Room flag setup, please try again later.");

            strAlias = "UNANTICIPATED ER RETURN";
            strParams = "";
            if (chkUnERVisit.Checked == true && cboUnERTimeframe.SelectedIndex != -1)
            {
                strParams = "TMFRAME=";
                drvRow = (DataRowView)cboUnERTimeframe.SelectedValue;
                strParams += drvRow["REL_TF_CODE"].ToString();
            }
            strRPCCall = "BQI SET FLAG PREFS^" + strAlias + "^" + strParams;
            tblUserPref = iCareDocumentManager.Current.RPMSDataTable(strRPCCall, "tmp_UserPrefs");

            if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
            m_dsUserPrefs.Tables.Add(tblUserPref.Copy());
            if ((int)tblUserPref.Rows[0]["RESULT"] != 1)
                MessageBox.Show(this, "Error: Unable to save user Unanticipated ER Return flag setup, please try again later.");

            strAlias = "HOSPITAL ADMISSION";
            strParams = "";
            if (chkHospVisit.Checked == true && cboHospTimeframe.SelectedIndex != -1)
            {
                strParams = "TMFRAME=";
                drvRow = (DataRowView)cboHospTimeframe.SelectedValue;
                strParams += drvRow["REL_TF_CODE"].ToString();
            }
            strRPCCall = "BQI SET FLAG PREFS^" + strAlias + "^" + strParams;
            tblUserPref = iCareDocumentManager.Current.RPMSDataTable(strRPCCall, "tmp_UserPrefs");

            if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
            m_dsUserPrefs.Tables.Add(tblUserPref.Copy());
            if ((int)tblUserPref.Rows[0]["RESULT"] != 1)
                MessageBox.Show(this, "Error: Unable to save user Hospital Visits flag setup, please try again later.");

            WasFlagSaved = true;
        }

        /// <summary>
        /// Runs all four timeframe checks without short-circuiting, so every combo's error mark is
        /// refreshed even after an earlier check fails. For example, if the lab check fails and the
        /// ER check passes, bER is already false and the result is false, but the ER combo's error
        /// is still cleared.
        /// </summary>
        private bool ValidateFlagSetup()
        {
            bool bRtn;
            bool bAll;

            bRtn = ValidateTimeframe(chkAbnormalLabs, cboLabTimeframe, "ABNORMAL LAB");
            bool bLab = bRtn;
            bRtn = ValidateTimeframe(chkERVisit, cboERTimeframe, "EMERGENCY ROOM VISIT");
            bool bER = (bLab && bRtn);
            bRtn = ValidateTimeframe(chkUnERVisit, cboUnERTimeframe, "UNANTICIPATED ER RETURN");
            bool bUnER = (bER && bRtn);
            bRtn = ValidateTimeframe(chkHospVisit, cboHospTimeframe, "HOSPITAL VISITS");
            bAll = (bRtn && bUnER);

            return bAll;
        }
        /// <summary>
        /// Fails only when the flag box is checked and no timeframe is selected; an unchecked box
        /// passes and its combo's error text is cleared.
        /// </summary>
        private bool ValidateTimeframe(CheckBox chkFlagType, ComboBox cboTimeframe, string strFlagType)
        {
            bool bRtn = true;

            if (chkFlagType.Checked == true &&
                cboTimeframe.SelectedIndex == -1)
            {
                bRtn = false;
                errDUserAppPrefs.SetError(cboTimeframe, "Please select a timeframe.");
            }

            if (bRtn == true) errDUserAppPrefs.SetError(cboTimeframe, string.Empty);

            return bRtn;
        }

        /// <summary>
        /// Event handler shared by the My Patients definition controls; it only raises IsDefDirty.
        /// </summary>
        private void DefIsDirty(object sender, EventArgs e)
        {
            IsDefDirty = true;
        }

        /// <summary>
        /// Loads the stored My Patients definitions and applies each source row to the provider,
        /// visit, timeframe and specialty controls.
        /// </summary>
        private void InitDefMyPats()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string strRPCAlias = "BQI GET USER MY PATIENTS DEF";
                DataTable tblUserPrefs = iCareDocumentManager.Current.RPMSDataTable(strRPCAlias, "tmp_UserMyPatDef");
                m_dsUserPrefs.Tables.Add(tblUserPrefs.Copy());
                foreach (DataRow drUserPref in m_dsUserPrefs.Tables["tmp_UserMyPatDef"].Rows)
                {
                    string strName = iCareUtilities.RowToValStr(drUserPref, "SOURCE_NAME");
                    string strValue = iCareUtilities.RowToValStr(drUserPref, "PARMS");
                    InitDefMyPatsParams(strName, strValue);
                }
                // Outside wizard mode, if no source row ticked any of the four provider type
                // boxes, the user is shown as having chosen no patients.
                if (!WizardMode &&
                    chkDPCP.Checked == false &&
                    chkCaseManager.Checked == false &&
                    chkPrimary.Checked == false &&
                    chkBoth.Checked == false)
                    chkNoPatients.Checked = true;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Applies one stored My Patients source. Every call rebinds cboDPCPProv's Tag to this
        /// source's PROV settings, so the last row processed sets the default used for the
        /// provider. The two primary sources also attach their visits and timeframe combos, which
        /// the VISITS and TMFRAME branches use. An unknown source shows a message, but its
        /// parameters are still parsed.
        /// </summary>
        private void InitDefMyPatsParams(string strSource, string strParams)
        {
            int intLoc;
            string strID, strValue;
            ComboBox cboTagObj = null;
            ComboBox cboTagObj2 = null;
            ComboBox cboTagObj3 = null;

            cboTagObj = cboDPCPProv;
            cboTagObj.Tag = SetControlTagValue(strSource, "PROV");
            switch (strSource)
            {
                case "MY PATIENTS-DPCP":
                    if (strParams != "")
                        chkDPCP.Checked = true;
                    break;
                case "MY PATIENTS-PRIMARY":
                    cboTagObj2 = cboPrimNumOfVisits;
                    cboTagObj2.Tag = SetControlTagValue(strSource, "VISITS");
                    cboTagObj3 = cboPrimTimeframe;
                    cboTagObj3.Tag = SetControlTagValue(strSource, "TMFRAME");
                    if (strParams != "")
                        chkPrimary.Checked = true;
                    break;
                case "MY PATIENTS-PRIMARY/SECONDARY":
                    cboTagObj2 = cboBothNumOfVisits;
                    cboTagObj2.Tag = SetControlTagValue(strSource, "VISITS");
                    cboTagObj3 = cboBothTimeframe;
                    cboTagObj3.Tag = SetControlTagValue(strSource, "TMFRAME");
                    if (strParams != "")
                        chkBoth.Checked = true;
                    break;
                case "MY PATIENTS-SPECIALTY PROVIDER":
                    if (strParams != "")
                        chkCaseManager.Checked = true;
                    break;
                // The case manager source has no control of its own here; chkCaseManager is ticked
                // by the specialty provider source above.
                case "MY PATIENTS-CASE MANAGER":
                    break;
                default:
                    MessageBox.Show(this, "Unexpected SOURCE_NAME = " + strSource);
                    break;
            }
            if (cboTagObj == null) { return; }

            // Unlike the flag version, empty parameters are not skipped before parsing.
            string[] strRPCArray = iCareUtilities.ParseRPCstring(strParams);
            foreach (string strDetail in strRPCArray)
            {
                intLoc = strDetail.IndexOf("=");
                if (intLoc <= 0) { continue; }
                strID = strDetail.Substring(0, intLoc);
                strValue = strDetail.Substring(intLoc + 1, strDetail.Length - intLoc - 1);
                switch (strID)
                {
                    case "PROV":
                        // The provider combo is bound once, when the first PROV piece arrives. The
                        // global Users table is cached in m_dsUserPrefs, and the combo gets a
                        // sorted copy of it. Setting SelectedIndex to -1 undoes the automatic
                        // selection of the first item that binding causes.
                        if (cboTagObj.DataSource == null)
                        {
                            if (m_dsUserPrefs.Tables.IndexOf("Users") == -1)
                            {
                                m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable("Users", false).Copy());
                            }

                            DataTable tblOrig = m_dsUserPrefs.Tables["Users"].Copy();
                            tblOrig.DefaultView.Sort = "Column1";
                            cboTagObj.DataSource = tblOrig.DefaultView;
                            cboTagObj.DisplayMember = "Column1";
                            cboTagObj.SelectedIndex = -1;
                        }
                        // Providers are matched on IEN; an empty stored value falls back to the
                        // default, and an IEN not in the list leaves the selection unchanged.
                        if (strValue == "" && ((ParamSettings)cboTagObj.Tag).dflt != "")
                            strValue = ((ParamSettings)cboTagObj.Tag).dflt.ToString();
                        for (int i = 0; i < cboTagObj.Items.Count; i++)
                        {
                            DataRowView drv = (DataRowView)cboTagObj.Items[i];
                            if (strValue == drv["IEN"].ToString())
                            {
                                cboTagObj.SelectedIndex = i;
                                break;
                            }
                        }
                        break;
                    case "VISITS":
                        if (strValue == "" && ((ParamSettings)cboTagObj2.Tag).dflt != "")
                            strValue = ((ParamSettings)cboTagObj2.Tag).dflt.ToString();
                        // FindString returns the first item whose text starts with the value,
                        // ignoring case, or -1, which clears the selection. With items "1", "2",
                        // "3", the value "2" selects index 1.
                        cboTagObj2.SelectedIndex = cboTagObj2.FindString(strValue);
                        break;
                    case "TMFRAME":
                        if (strValue == "" && ((ParamSettings)cboTagObj3.Tag).dflt != "")
                            strValue = ((ParamSettings)cboTagObj3.Tag).dflt.ToString();
                        for (int i = 0; i < cboTagObj3.Items.Count; i++)
                        {
                            DataRowView drv = (DataRowView)cboTagObj3.Items[i];
                            // Here the timeframe is matched on Column1, while the flag combos are
                            // matched on REL_TF_CODE.
                            if (strValue == drv["Column1"].ToString())
                            {
                                cboTagObj3.SelectedIndex = i;
                                break;
                            }
                        }
                        break;
                    // The value holds a list of specialty provider type IENs. SpecProvParams is
                    // created once as an empty clone of the global type table, with its schema and
                    // primary key, and is cleared on later calls, so the list shows only the types
                    // from this row.
                    case "SPEC":
                        string[] strArray = iCareUtilities.ParseRPCmultiple(strValue);
                        if (m_dsUserPrefs.Tables.IndexOf("SpecialtyProviderTypes") == -1)
                        {
                            m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable("SpecialtyProviderTypes", false).Copy());
                            m_dsUserPrefs.Tables["SpecialtyProviderTypes"].DefaultView.Sort = "Column1";
                        }
                        if (m_dsUserPrefs.Tables.IndexOf("SpecProvParams") == -1)
                        {
                            DataTable tblSpecProvInit = m_dsUserPrefs.Tables["SpecialtyProviderTypes"].Clone();
                            tblSpecProvInit.TableName = "SpecProvParams";
                            m_dsUserPrefs.Tables.Add(tblSpecProvInit);
                        }
                        else
                            m_dsUserPrefs.Tables["SpecProvParams"].Clear();

                        for (int i = 0; i <= strArray.GetUpperBound(0); i++)
                        {
                            if (strParams[i].ToString() != "")
                            {
                                // Rows.Find needs a primary key on the SpecialtyProviderTypes
                                // table; IENs that match no row are left out.
                                DataRow foundrow = m_dsUserPrefs.Tables["SpecialtyProviderTypes"].Rows.Find(strArray[i].ToString());
                                if (foundrow != null)
                                {
                                    m_dsUserPrefs.Tables["SpecProvParams"].ImportRow(foundrow);
                                }
                            }

                        }
                        // DisplayMember and ValueMember are set before DataSource, and nothing is
                        // left highlighted. SaveDefMyPats saves every item in this list, not only
                        // the selected ones.
                        lstSpecProvTypes.DisplayMember = "Column1";
                        lstSpecProvTypes.ValueMember = "IEN";
                        lstSpecProvTypes.DataSource = m_dsUserPrefs.Tables["SpecProvParams"].DefaultView;
                        lstSpecProvTypes.ClearSelected();
                        break;
                }
            }
        }

        /// <summary>
        /// Saves four My Patients sources with one call each; the case manager source is never
        /// sent. A box that is disabled or unchecked, or lacks a required selection, sends empty
        /// parameters. The Primary and Primary/Secondary definitions reuse the provider from
        /// cboDPCPProv, so they need it selected as well. A failed reply shows a message and saving
        /// continues; WasDefSaved is set at the end regardless.
        /// </summary>
        private void SaveDefMyPats()
        {
            string strAlias = "";
            string strParams = "";
            string strID = "";
            string strSelect = "";
            DataRowView drvRow;

            strAlias = "MY PATIENTS-DPCP";
            strParams = "";
            if (chkDPCP.Enabled == true && chkDPCP.Checked == true && cboDPCPProv.SelectedIndex != -1)
            {
                strParams = "PROV=";
                drvRow = (DataRowView)cboDPCPProv.SelectedValue;
                strID = drvRow["IEN"].ToString();
                strParams += strID;
            }
            string strRPCCall = "BQI SET USER MY PATIENTS DEF^" + strAlias + "^" + strParams;
            DataTable tblUserPref = iCareDocumentManager.Current.RPMSDataTable(strRPCCall, "tmp_UserPrefs");

            if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
            m_dsUserPrefs.Tables.Add(tblUserPref.Copy());
            if ((int)tblUserPref.Rows[0]["RESULT"] != 1)
                MessageBox.Show(this, "Error: Unable to save user My Patients DPCP definition, please try again later.");

            strAlias = "MY PATIENTS-PRIMARY";
            strParams = "";
            if (chkPrimary.Enabled == true && chkPrimary.Checked == true && cboDPCPProv.SelectedIndex != -1
                             && cboPrimNumOfVisits.SelectedIndex != -1 && cboPrimTimeframe.SelectedIndex != -1)
            {
                strParams = "PROV=";
                drvRow = (DataRowView)cboDPCPProv.SelectedValue;
                strID = drvRow["IEN"].ToString();
                strParams += strID + "\u001CVISITS=";
                // Convert.ToString gives an empty string instead of throwing when SelectedValue is
                // null.
                strSelect = System.Convert.ToString(cboPrimNumOfVisits.SelectedValue);
                strParams += strSelect + "\u001CTMFRAME=";
                drvRow = (DataRowView)cboPrimTimeframe.SelectedValue;
                strSelect = drvRow["Column1"].ToString();
                strParams += strSelect;
            }
            strRPCCall = "BQI SET USER MY PATIENTS DEF^" + strAlias + "^" + strParams;
            tblUserPref = iCareDocumentManager.Current.RPMSDataTable(strRPCCall, "tmp_UserPrefs");

            if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
            m_dsUserPrefs.Tables.Add(tblUserPref.Copy());
            if ((int)tblUserPref.Rows[0]["RESULT"] != 1)
                MessageBox.Show(this, "Error: Unable to save user My Patients Primary definition, please try again later.");

            strAlias = "MY PATIENTS-PRIMARY/SECONDARY";
            strParams = "";
            if (chkBoth.Enabled == true && chkBoth.Checked == true && cboDPCPProv.SelectedIndex != -1
                             && cboBothNumOfVisits.SelectedIndex != -1 && cboBothTimeframe.SelectedIndex != -1)
            {
                strParams = "PROV=";
                drvRow = (DataRowView)cboDPCPProv.SelectedValue;
                strID = drvRow["IEN"].ToString();
                strParams += strID + "\u001CVISITS=";
                strSelect = System.Convert.ToString(cboBothNumOfVisits.SelectedValue);
                strParams += strSelect + "\u001CTMFRAME=";
                drvRow = (DataRowView)cboBothTimeframe.SelectedValue;
                strSelect = drvRow["Column1"].ToString();
                strParams += strSelect;
            }
            strRPCCall = "BQI SET USER MY PATIENTS DEF^" + strAlias + "^" + strParams;
            tblUserPref = iCareDocumentManager.Current.RPMSDataTable(strRPCCall, "tmp_UserPrefs");

            if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
            m_dsUserPrefs.Tables.Add(tblUserPref.Copy());
            if ((int)tblUserPref.Rows[0]["RESULT"] != 1)
                MessageBox.Show(this, "Error: Unable to save user My Patients Primary or Secondary definition, please try again later.");

            strAlias = "MY PATIENTS-SPECIALTY PROVIDER";
            strParams = "";
            if (chkCaseManager.Enabled == true && chkCaseManager.Checked == true)
            {
                if (cboDPCPProv.SelectedIndex != -1)
                {
                    strParams = "PROV=";
                    drvRow = (DataRowView)cboDPCPProv.SelectedValue;
                    strID = drvRow["IEN"].ToString();
                    strParams += strID;
                }
                strParams += "\u001CSPEC=";
                for (int i = 0; i < lstSpecProvTypes.Items.Count; i++)
                {
                    drvRow = (DataRowView)lstSpecProvTypes.Items[i];
                    if (i > 0) strParams += "\u001D";
                    strParams += drvRow["IEN"].ToString();
                }
            }
            strRPCCall = "BQI SET USER MY PATIENTS DEF^" + strAlias + "^" + strParams;
            tblUserPref = iCareDocumentManager.Current.RPMSDataTable(strRPCCall, "tmp_UserPrefs");

            if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
            m_dsUserPrefs.Tables.Add(tblUserPref.Copy());
            if ((int)tblUserPref.Rows[0]["RESULT"] != 1)
                MessageBox.Show(this, "Error: Unable to save user My Patients Specialty Provider definition, please try again later.");

            WasDefSaved = true;
        }

        /// <summary>
        /// When "no patients" is checked, every other check is skipped and only that box's own
        /// error is cleared. Otherwise at least one provider type must be checked. Primary and
        /// Primary/Secondary each need a visit count and a timeframe, and specialty needs at least
        /// one entry in the list (items, not selection). Unchecked types have their error marks
        /// cleared.
        /// </summary>
        private bool ValidateDefMyPats()
        {
            bool bRtn = true;

            if (chkNoPatients.Checked == false)
            {
                if (chkDPCP.Checked == false && chkCaseManager.Checked == false && chkPrimary.Checked == false && chkBoth.Checked == false)
                {
                    bRtn = false;
                    errDUserAppPrefs.SetError(chkNoPatients, "Please check at least one provider type.");
                }
                else
                {
                    errDUserAppPrefs.SetError(chkNoPatients, string.Empty);
                    if (chkPrimary.Checked)
                    {
                        if (cboPrimNumOfVisits.SelectedIndex == -1)
                        {
                            bRtn = false;
                            errDUserAppPrefs.SetError(cboPrimNumOfVisits, "Please select a number of visits.");
                        }
                        else
                            errDUserAppPrefs.SetError(cboPrimNumOfVisits, string.Empty);

                        if (cboPrimTimeframe.SelectedIndex == -1)
                        {
                            bRtn = false;
                            errDUserAppPrefs.SetError(cboPrimTimeframe, "Please select a timeframe.");
                        }
                        else
                            errDUserAppPrefs.SetError(cboPrimTimeframe, string.Empty);
                    }
                    else
                    {
                        errDUserAppPrefs.SetError(cboPrimNumOfVisits, string.Empty);
                        errDUserAppPrefs.SetError(cboPrimTimeframe, string.Empty);
                    }

                    if (chkBoth.Checked)
                    {
                        if (cboBothNumOfVisits.SelectedIndex == -1)
                        {
                            bRtn = false;
                            errDUserAppPrefs.SetError(cboBothNumOfVisits, "Please select a number of visits.");
                        }
                        else
                            errDUserAppPrefs.SetError(cboBothNumOfVisits, string.Empty);

                        if (cboBothTimeframe.SelectedIndex == -1)
                        {
                            bRtn = false;
                            errDUserAppPrefs.SetError(cboBothTimeframe, "Please select a timeframe.");
                        }
                        else
                            errDUserAppPrefs.SetError(cboBothTimeframe, string.Empty);
                    }
                    else
                    {
                        errDUserAppPrefs.SetError(cboBothNumOfVisits, string.Empty);
                        errDUserAppPrefs.SetError(cboBothTimeframe, string.Empty);
                    }

                    if (chkCaseManager.Checked)
                    {
                        if (lstSpecProvTypes.Items.Count == 0)
                        {
                            bRtn = false;
                            errDUserAppPrefs.SetError(lstSpecProvTypes, "Please select at least one specialty provider type.");
                        }
                        else
                            errDUserAppPrefs.SetError(lstSpecProvTypes, string.Empty);
                    }
                    else
                        errDUserAppPrefs.SetError(lstSpecProvTypes, string.Empty);

                }
            }
            else
            {
                errDUserAppPrefs.SetError(chkNoPatients, string.Empty);
            }

            return bRtn;
        }

        /// <summary>
        /// Merges the catalog of panel tabs with the user's saved tab settings into the grid's
        /// table. STARTUP marks the original startup tab, or the row keyed "19" when none matched.
        /// SHOW_HIDE comes from the user's row: status "S" enables it and records the tab in
        /// alPanelViewSelectedTabs, a tab whose DESELECT is "NO" is enabled and marks the tabs
        /// dirty, and any other tab is disabled. Catalog tabs with no user row keep a null
        /// SHOW_HIDE.
        /// </summary>
        private void InitPanelView()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string strRPCAlias = "BQI GET USER GUI TABS";
                DataTable tblPanelTabsDefault = iCareDocumentManager.Current.RPMSDataTable(strRPCAlias, "tmp_UserPanelGUIPrefs");
                m_dsUserPrefs.Tables.Add(tblPanelTabsDefault.Copy());

                // DefaultView.Table is the table itself, so Copy gives an independent table.
                // Filtering its view and calling ToTable keeps only the panel rows, while the data
                // set copy above keeps them all.
                DataTable tblPanelTabsUsers = tblPanelTabsDefault.DefaultView.Table.Copy();
                tblPanelTabsUsers.DefaultView.RowFilter = "TYPE = 'Panel'";
                tblPanelTabsUsers = tblPanelTabsUsers.DefaultView.ToTable();
                tblPanelTabsUsers.AcceptChanges();

                strRPCAlias = "BQI GET TABLE^TABS";
                DataTable tblPanelTabsList = iCareDocumentManager.Current.RPMSDataTable(strRPCAlias, "tmp_PanelTabs");
                // The two bool columns are added before the copy, so the data set copy and the
                // grid table both carry them.
                tblPanelTabsList.Columns.Add("SHOW_HIDE", typeof(bool));
                tblPanelTabsList.Columns.Add("STARTUP", typeof(bool));
                m_dsUserPrefs.Tables.Add(tblPanelTabsList.Copy());

                DataTable tblPanelTabs = tblPanelTabsList.DefaultView.Table.Copy();
                tblPanelTabs.DefaultView.RowFilter = "TAB_TYPE = 'Panel'";
                tblPanelTabs.DefaultView.Sort = "TAB_NAME";
                tblPanelTabs = tblPanelTabs.DefaultView.ToTable();
                tblPanelTabs.AcceptChanges();

                foreach (DataRow row1 in tblPanelTabs.Rows)
                {
                    foreach (DataRow row2 in tblPanelTabsUsers.Rows)
                    {
                        // STARTUP is written inside the inner loop, so a catalog row gets it only
                        // when the user table has at least one row; then it is true only when the
                        // IEN equals m_strOrigPanelView.
                        if (row1["IEN"].ToString() == m_strOrigPanelView)
                        {
                            row1["STARTUP"] = true;
                            blnPanelViewStartingTabSelected = true;
                            blnPanelViewStartingTabForcedSet = false;
                        }
                        else
                            (row1["STARTUP"]) = false;
                        if (row1["IEN"].ToString() ==
                        row2["IEN"].ToString())
                        {
                            if (row2["STATUS"].ToString() == "S")
                            {
                                // Ability to control show/hide enabled.
                                row1["SHOW_HIDE"] = true;
                                alPanelViewSelectedTabs.Add(row1["IEN"].ToString());
                            }
                            else if (row1["DESELECT"].ToString() == "NO")
                            {
                                m_bPanelViewTabsDirty = true;
                                row1["SHOW_HIDE"] = true;
                            }
                            else	// Ability to control show/hide disabled.
                                row1["SHOW_HIDE"] = false;
                        }
                    }
                }
                // AcceptChanges leaves every row Unchanged, so later row states show only edits
                // made after loading.
                tblPanelTabs.AcceptChanges();

                // Case-sensitive matching and a primary key on IEN are what allow the Rows.Find
                // lookup below.
                tblPanelTabs.CaseSensitive = true;
                DataColumn key = tblPanelTabs.Columns["IEN"];
                DataColumn[] keyColumn = { key };
                tblPanelTabs.PrimaryKey = keyColumn;
                tblPanelTabs.AcceptChanges();

                if (!blnPanelViewStartingTabSelected)
                {
                    // The fallback also sets blnPanelViewStartingTabForcedSet and
                    // IsPanelViewDirty; if no row has this key, no startup tab is marked.
                    DataRow foundrow = tblPanelTabs.Rows.Find("19");

                    if (foundrow != null)
                    {
                        foundrow["STARTUP"] = true;
                        blnPanelViewStartingTabSelected = true;
                        blnPanelViewStartingTabForcedSet = true;
                        IsPanelViewDirty = true;
                    }
                }

                tblPanelTabs.AcceptChanges();

                ugdPanelTabs.DataSource = tblPanelTabs;

                // "X" selects maximized; "N" and any other value, including an empty one, select
                // minimized.
                switch (m_strOrigPanelViewSize)
                {
                    case "N":
                        radPanelMinimized.Checked = true;
                        break;
                    case "X":
                        radPanelMaxmimized.Checked = true;
                        break;
                    default:
                        radPanelMinimized.Checked = true;
                        break;
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
